/*
 * Wraps one service record (ILeistung) and exposes it as flat properties, one value per property,
 * for use as a data and list object. The constructor picks the record's concrete type from
 * ArtDerLeistung and stores a typed reference in exactly one of seven fields, leaving the other
 * six null. Most properties then switch on ArtDerLeistung to read from the matching typed field,
 * or return an empty string or null for kinds the value does not apply to. Money amounts go
 * through the static converter mWährungsrechner with a rounding mode fixed at construction, so
 * that converter must be assigned before any amount is read. Identity and change-tracking
 * properties read and write straight through to the wrapped record.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
	public class VMLeistung : IDatenObjekt, IListenObjekt
	{
		/// <summary>
		/// The wrapped record that every pass-through property reads from; it is set once in the
		/// constructor and never replaced.
		/// </summary>
		private ILeistung mLeistung;
		/// <summary>
		/// Rounding mode obtained once from Rundungsart.Liefere for this record. It is used by
		/// NettoBetrag, NettoBetragVerrechenbar, BruttoBetrag and Stundensatz, but not by
		/// InterneKosten or ExterneKosten.
		/// </summary>
		private Rundungsart mRundungsart;
		/// <summary>
		/// Shared by every instance and assigned from outside. The amount properties call it
		/// without a null check, so reading any converted amount before it is set throws a
		/// NullReferenceException.
		/// </summary>
		public static IWährungsrechner mWährungsrechner;
		/// <summary>
		/// Typed views of mLeistung, of which the constructor fills exactly one. Properties such as
		/// ZeitVon, Aktiv, ZuAbschlag and RechnungsNummerGutschrift rely on the unused ones staying
		/// null, so that ?. yields null for other kinds.
		/// </summary>
		private TTimeService mZeiteintrag;
		private TExpenseService mSpeseneintrag;
		private TMaterialService mMaterialeintrag;
		private TLumpSum mPauschale;
		private TFeeTask mHonorarauftrag;
		private TFee mHonorar;
		private TAccPayment mAkontoeintrag;

		public VMLeistung(ILeistung pLeistung)
		{
			mLeistung = pLeistung;
			// The rounding mode is derived before the kind switch, so it exists for every kind
			// that the constructor accepts.
			mRundungsart = Rundungsart.Liefere(pLeistung);

			// Each cast is an explicit conversion, so a record whose reported kind does not match
			// its runtime type fails here with InvalidCastException. An unknown kind throws, so no
			// instance ever exists with all typed fields null.
			switch (ArtDerLeistung)
			{
				case Leistungsart.Zeit:
					mZeiteintrag = (TTimeService)mLeistung;
					break;
				case Leistungsart.Spesen:
					mSpeseneintrag = (TExpenseService)mLeistung;
					break;
				case Leistungsart.Material:
					mMaterialeintrag = (TMaterialService)mLeistung;
					break;
				case Leistungsart.Pauschale:
					mPauschale = (TLumpSum)mLeistung;
					break;
				case Leistungsart.Honorarauftrag:
					mHonorarauftrag = (TFeeTask)mLeistung;
					break;
				case Leistungsart.Honorar:
					mHonorar = (TFee)mLeistung;
					break;
				case Leistungsart.Akonto:
					mAkontoeintrag = (TAccPayment)mLeistung;
					break;
				default:
					throw new NotSupportedException($"Die Leistungsart '{ArtDerLeistung}' wird nicht unterstützt!");
			}
		}

		/// <summary>
		/// Empty: all setup happens in the constructor.
		/// </summary>
		public void Initialisiere()
		{

		}

		public ILeistung LiefereLeistung()
		{
			return mLeistung;
		}

		public System.Drawing.Image _DatenObjektBild
		{
			get
			{
				return mLeistung._DatenObjektBild;
			}
			set
			{
				mLeistung._DatenObjektBild = value;
			}
		}
		/// <summary>
		/// Read live from the wrapped record on each access rather than cached. Every kind switch
		/// below depends on it.
		/// </summary>
		public Leistungsart ArtDerLeistung
		{
			get
			{
				return mLeistung.ArtDerLeistung;
			}
		}
		/// <summary>
		/// Maps each kind to its localized resource string, for example Spesen gives
		/// Strings.Speseneintrag.
		/// </summary>
		public string ArtDerLeistungAlsText
		{
			get
			{
				switch (ArtDerLeistung)
				{
					case Leistungsart.Zeit:
						return Strings.Zeiteintrag;
					case Leistungsart.Spesen:
						return Strings.Speseneintrag;
					case Leistungsart.Material:
						return Strings.Materialeintrag;
					case Leistungsart.Pauschale:
						return Strings.Pauschale;
					case Leistungsart.Honorarauftrag:
						return Strings.Honorarauftrag;
					case Leistungsart.Honorar:
						return Strings.Honorar;
					case Leistungsart.Akonto:
						return Strings.Akontoeintrag;
					default:
						throw new NotSupportedException($"Die Leistungsart '{ArtDerLeistung}' wird nicht unterstützt!");
				}
			}
		}

		/// <summary>
		/// KundenNr, KundenName and KundenInstanz dereference Projekt and Kunde directly, so both
		/// must be non-null.
		/// </summary>
		public string KundenNr
		{
			get
			{
				return mLeistung.Projekt.Kunde.KundenNr;
			}
		}
		public string KundenName
		{
			get
			{
				return mLeistung.Projekt.Kunde.KundenName;
			}
		}
		public IKunde KundenInstanz
		{
			get
			{
				return mLeistung.Projekt.Kunde;
			}
		}
		public string MandantEinstellungAlsText
		{
			get
			{
				// Unlike the neighbouring project properties, this one tolerates a missing project
				// and then returns null.
				return ProjektInstanz?.MandantEinstellungAlsText;
			}
		}
		public string ProjektNr
		{
			get
			{
				return mLeistung.Projekt.StrProjectNo;
			}
		}
		public int? ProjektNrAlsZahl
		{
			get
			{
				return mLeistung.Projekt.ProjektNrAlsZahl;
			}
		}
		public string ProjektName
		{
			get
			{
				return mLeistung.Projekt.Name;
			}
		}
		/// <summary>
		/// With Name "Umbau" and Gruppe "Phase 2", the result is "Umbau | Phase 2". An empty or
		/// whitespace-only group returns the project name alone.
		/// </summary>
		public string ProjektNameUndGruppe
		{
			get
			{
				string tGruppe = Gruppe;

				if (string.IsNullOrWhiteSpace(tGruppe))
					return ProjektName;
				else
					return $"{mLeistung.Projekt.Name} | {tGruppe}";
			}
		}
		public TProject ProjektInstanz
		{
			get
			{
				return mLeistung.Projekt;
			}
		}
		public TMasterAccount ErtragskontoInstanz
		{
			get
			{
				return mLeistung.Ertragskonto;
			}
		}
		public string Ertragskonto
		{
			get
			{
				// Requires a non-null revenue account. By contrast, MWStSchlüsselAlsText below
				// returns null when the tax key is missing.
				return mLeistung.Ertragskonto.DisplayMember;
			}
		}
		public TMasterTaxKey MWStSchlüssel
		{
			get
			{
				return mLeistung.MWStSchlüssel;
			}
		}
		public string MWStSchlüsselAlsText
		{
			get
			{
				return mLeistung.MWStSchlüssel?.DisplayMember;
			}
		}
		public decimal? MWStSatz
		{
			get
			{
				return mLeistung.GültigerMWStSatz;
			}
		}
		public TMasterCurrency Währung
		{
			get
			{
				return mLeistung.Währung;
			}
		}
		public string Währungssymbol
		{
			get
			{
				return mLeistung.Währungssymbol;
			}
		}

		public DateTime Datum
		{
			get
			{
				// .Date drops the time of day, so an entry at 14:30 on a day reports midnight of
				// that same day.
				return mLeistung.Datum.Date;
			}
		}
		public string MitarbeiterGanzerName
		{
			get
			{
				return mLeistung.Mitarbeiter?.GanzerName;
			}
		}
		public DateTime? Erstelldatum
		{
			get
			{
				return mLeistung.Erstellt;
			}
		}
		public string Ersteller
		{
			get
			{
				return mLeistung.Ersteller;
			}
		}
		public DateTime? Änderungsdatum
		{
			get
			{
				return mLeistung.Bearbeitet;
			}
		}
		public string Bearbeiter
		{
			get
			{
				return mLeistung.Bearbeiter;
			}
		}
		public string ExternerText
		{
			get
			{
				return mLeistung.ExternerText;
			}
		}
		public string InternerText
		{
			get
			{
				return mLeistung.InternerText;
			}
		}

		public TInvoice Rechnung
		{
			get
			{
				return mLeistung.Rechnung;
			}
		}
		public int? RechnungsNummer
		{
			get
			{
				return mLeistung.RechnungsNummer;
			}
		}

		/// <summary>
		/// Only Akonto records have a credit-note invoice number; every other kind returns null
		/// through ?.
		/// </summary>
		public int? RechnungsNummerGutschrift
		{
			get
			{
				return mAkontoeintrag?.RechnungsNummerGutschrift;
			}
		}

		/// <summary>
		/// Converts the amount into the invoice context via mWährungsrechner, using the record's
		/// currency, its invoice and mRundungsart. Spesen and Material take _Ertrag from the typed
		/// entry, and all other kinds take mLeistung.NettoBetrag.
		/// </summary>
		public decimal? NettoBetrag
		{
			get
			{
				decimal? tBetrag;

				switch (ArtDerLeistung)
				{
					case Leistungsart.Zeit:
					case Leistungsart.Pauschale:
					case Leistungsart.Honorarauftrag:
					case Leistungsart.Honorar:
					case Leistungsart.Akonto:
					{
						tBetrag = mWährungsrechner.Umrechnen(mLeistung.NettoBetrag, mLeistung.Währung, mLeistung.Rechnung, mRundungsart);
						break;
					}
					case Leistungsart.Spesen:
					{
						tBetrag = mWährungsrechner.Umrechnen(mSpeseneintrag._Ertrag, mLeistung.Währung, mLeistung.Rechnung, mRundungsart);
						break;
					}
					case Leistungsart.Material:
					{
						tBetrag = mWährungsrechner.Umrechnen(mMaterialeintrag._Ertrag, mLeistung.Währung, mLeistung.Rechnung, mRundungsart);
						break;
					}            
					default:
						throw new NotSupportedException($"Die Leistungsart '{ArtDerLeistung}' wird nicht unterstützt!");
				}

				return tBetrag.Ersetze0DurchNull();
			}
		}
		/// <summary>
		/// Always starts from mLeistung.NettoBetrag, whatever the kind. It can therefore differ
		/// from NettoBetrag only for Spesen and Material, where NettoBetrag uses _Ertrag instead.
		/// </summary>
		public decimal? NettoBetragVerrechenbar
		{
			get
			{
				return mWährungsrechner.Umrechnen(mLeistung.NettoBetrag, mLeistung.Währung, mLeistung.Rechnung, mRundungsart).Ersetze0DurchNull();
			}
		}
		public decimal? BruttoBetrag
		{
			get
			{
				return mWährungsrechner.Umrechnen(mLeistung.BruttoBetrag, mLeistung.Währung, mLeistung.Rechnung, mRundungsart).Ersetze0DurchNull();
			}
		}

		/// <summary>
		/// Time entries return their computed duration text. Every other kind formats
		/// mLeistung.Menge with n2 in the current culture, for example 1234.5 becomes "1,234.50"
		/// under en-US.
		/// </summary>
		public string MengeDauerFormatiert
		{
			get
			{
				switch (ArtDerLeistung)
				{
					case Leistungsart.Zeit:
					{
						return mZeiteintrag._DauerBerrechnet;
					}
					case Leistungsart.Spesen:
					case Leistungsart.Material:
					case Leistungsart.Pauschale:
					case Leistungsart.Honorarauftrag:
					case Leistungsart.Honorar:
					case Leistungsart.Akonto:
					{
						return $"{mLeistung.Menge:n2}";
					}
					default:
						throw new NotSupportedException($"Die Leistungsart '{ArtDerLeistung}' wird nicht unterstützt!");
				}
			}
		}
		/// <summary>
		/// Time entries check the parent of their structure node, while Spesen and Material check
		/// the node itself. The == true comparison means that only an explicit true returns the
		/// group label; otherwise the result is empty.
		/// </summary>
		public string Gruppe
		{
			get
			{
				switch (ArtDerLeistung)
				{
					case Leistungsart.Zeit:
					{
						if(mZeiteintrag.TStructure.TStructureParent.IstGruppe == true)
							return mZeiteintrag.TStructure.TStructureParent.BezeichnungMitGruppen;
						
						return string.Empty;
					}
					case Leistungsart.Pauschale:
					case Leistungsart.Honorarauftrag:
					case Leistungsart.Honorar:
					case Leistungsart.Akonto:
					{
						return string.Empty;
					}
					case Leistungsart.Spesen:
					{
						if (mSpeseneintrag.TStructure.IstGruppe == true)
							return mSpeseneintrag.TStructure.BezeichnungMitGruppen;
						
						return string.Empty;
					}
					case Leistungsart.Material:
					{
						if (mMaterialeintrag.TStructure.IstGruppe == true)
							return mMaterialeintrag.TStructure.BezeichnungMitGruppen;
						
						return string.Empty;
					}
					default:
						throw new NotSupportedException($"Die Leistungsart '{ArtDerLeistung}' wird nicht unterstützt!");
				}
			}
		}
		/// <summary>
		/// Unlike Gruppe, time entries here always return the label of their activity's structure,
		/// with no IstGruppe check. Spesen and Material behave exactly as in Gruppe.
		/// </summary>
		public string GruppeTätigkeit
		{
			get
			{
				switch (ArtDerLeistung)
				{
					case Leistungsart.Zeit:
					{
						return mZeiteintrag.TActivity.Struktur().BezeichnungMitGruppen;
					}
					case Leistungsart.Pauschale:
					case Leistungsart.Honorarauftrag:
					case Leistungsart.Honorar:
					case Leistungsart.Akonto:
					{
						return string.Empty;
					}
					case Leistungsart.Spesen:
					{
						if (mSpeseneintrag.TStructure.IstGruppe == true)
							return mSpeseneintrag.TStructure.BezeichnungMitGruppen;
						
						return string.Empty;
					}
					case Leistungsart.Material:
					{
						if (mMaterialeintrag.TStructure.IstGruppe == true)
							return mMaterialeintrag.TStructure.BezeichnungMitGruppen;
						
						return string.Empty;
					}
					default:
						throw new NotSupportedException($"Die Leistungsart '{ArtDerLeistung}' wird nicht unterstützt!");
				}
			}
		}
		/// <summary>
		/// Filled only for Spesen and Material. Time entries get an empty string here even though
		/// ArtOderTätigkeit would return their activity designation.
		/// </summary>
		public string Art
		{
			get
			{
				switch (ArtDerLeistung)
				{
					case Leistungsart.Zeit:
					case Leistungsart.Pauschale:
					case Leistungsart.Honorarauftrag:
					case Leistungsart.Honorar:
					case Leistungsart.Akonto:
					{
						return string.Empty;
					}
					case Leistungsart.Spesen:
					case Leistungsart.Material:
					{
						// Reuses ArtOderTätigkeit, which for these two kinds returns the expense
						// or material master designation.
						return ArtOderTätigkeit;
					}
					default:
						throw new NotSupportedException($"Die Leistungsart '{ArtDerLeistung}' wird nicht unterstützt!");
				}
			}
		}
		public string ArtOderTätigkeit
		{
			get
			{
				switch (ArtDerLeistung)
				{
					case Leistungsart.Zeit:
					{
						return mZeiteintrag.TActivity.StrDesignation;
					}
					case Leistungsart.Pauschale:
					case Leistungsart.Honorarauftrag:
					case Leistungsart.Honorar:
					case Leistungsart.Akonto:
					{
						return string.Empty;
					}
					case Leistungsart.Spesen:
					{
						return mSpeseneintrag.TMasterExpense.StrDesignation;
					}
					case Leistungsart.Material:
					{
						return mMaterialeintrag.TMasterMaterial.StrDesignation;
					}
					default:
						throw new NotSupportedException($"Die Leistungsart '{ArtDerLeistung}' wird nicht unterstützt!");
				}
			}
		}
		/// <summary>
		/// ZeitVon, ZeitBis, Dauer and DauerVerrechenbar are null for every kind except Zeit,
		/// because mZeiteintrag is null there.
		/// </summary>
		public string ZeitVon
		{
			get
			{
				return mZeiteintrag?._Von;
			}
		}
		public string ZeitBis
		{
			get
			{
				return mZeiteintrag?._Bis;
			}
		}
		public string Dauer
		{
			get
			{
				return mZeiteintrag?._DauerBerrechnet;
			}
		}
		public string DauerVerrechenbar
		{
			get
			{
				return mZeiteintrag?._DauerVerrechenbarBerrechnet;
			}
		}
		/// <summary>
		/// Converted with the time entry's own TMasterCurrency and TInvoice rather than
		/// mLeistung.Währung and Rechnung. Non-time kinds have no rate and return null.
		/// </summary>
		public decimal? Stundensatz
		{
			get
			{
				switch (ArtDerLeistung)
				{
					case Leistungsart.Zeit:
					{
						return mWährungsrechner.Umrechnen(mZeiteintrag.DecHourlyRate, mZeiteintrag.TMasterCurrency, mZeiteintrag.TInvoice, mRundungsart);
					}
					case Leistungsart.Spesen:
					case Leistungsart.Material:
					case Leistungsart.Pauschale:
					case Leistungsart.Honorarauftrag:
					case Leistungsart.Honorar:
					case Leistungsart.Akonto:
					{
						return null;
					}
					default:
						throw new NotSupportedException($"Die Leistungsart '{ArtDerLeistung}' wird nicht unterstützt!");
				}
			}
		}
		/// <summary>
		/// Gives a raw quantity only for Spesen and Material. This differs from
		/// MengeDauerFormatiert, which formats mLeistung.Menge for every non-time kind.
		/// </summary>
		public decimal? Menge
		{
			get
			{
				switch (ArtDerLeistung)
				{
					case Leistungsart.Zeit:
					case Leistungsart.Pauschale:
					case Leistungsart.Honorarauftrag:
						case Leistungsart.Honorar:
						case Leistungsart.Akonto:
					{
						return null;
					}
					case Leistungsart.Spesen:
					{
						return mSpeseneintrag.DecQuantity;
					}
					case Leistungsart.Material:
					{
						return mMaterialeintrag.DecQuantity;
					}
					default:
						throw new NotSupportedException($"Die Leistungsart '{ArtDerLeistung}' wird nicht unterstützt!");
				}
			}
		}
		/// <summary>
		/// Uses the fixed Mathematisch0_01 rounding from Rundungsarten.Instanz instead of
		/// mRundungsart. Unlike the net and gross amounts, the result is not passed through
		/// Ersetze0DurchNull.
		/// </summary>
		public decimal? InterneKosten
		{
			get
			{
				switch (ArtDerLeistung)
				{
					case Leistungsart.Zeit:
					case Leistungsart.Pauschale:
					case Leistungsart.Honorarauftrag:
						case Leistungsart.Honorar:
						case Leistungsart.Akonto:
					{
						return null;
					}
					case Leistungsart.Spesen:
					{
						return mWährungsrechner.Umrechnen(mSpeseneintrag.DecInternallyCosts, mSpeseneintrag.TMasterCurrency, mSpeseneintrag.TInvoice, Rundungsarten.Instanz[Rundungsart.Konstanten.Mathematisch0_01]);
					}
					case Leistungsart.Material:
					{
						return mWährungsrechner.Umrechnen(mMaterialeintrag.DecInternallyCosts, mMaterialeintrag.TMasterCurrency, mMaterialeintrag.TInvoice, Rundungsarten.Instanz[Rundungsart.Konstanten.Mathematisch0_01]);
					}
					default:
						throw new NotSupportedException($"Die Leistungsart '{ArtDerLeistung}' wird nicht unterstützt!");
				}
			}
		}
		/// <summary>
		/// Mirrors InterneKosten, using the external cost field with the same fixed rounding. Kinds
		/// other than Spesen and Material return null.
		/// </summary>
		public decimal? ExterneKosten
		{
			get
			{
				switch (ArtDerLeistung)
				{
					case Leistungsart.Zeit:
					case Leistungsart.Pauschale:
					case Leistungsart.Honorarauftrag:
						case Leistungsart.Honorar:
						case Leistungsart.Akonto:
					{
						return null;
					}
					case Leistungsart.Spesen:
					{
						return mWährungsrechner.Umrechnen(mSpeseneintrag.DecExternallyCosts, mSpeseneintrag.TMasterCurrency, mSpeseneintrag.TInvoice, Rundungsarten.Instanz[Rundungsart.Konstanten.Mathematisch0_01]);
					}
					case Leistungsart.Material:
					{
						return mWährungsrechner.Umrechnen(mMaterialeintrag.DecExternallyCosts, mMaterialeintrag.TMasterCurrency, mMaterialeintrag.TInvoice, Rundungsarten.Instanz[Rundungsart.Konstanten.Mathematisch0_01]);
					}
					default:
						throw new NotSupportedException($"Die Leistungsart '{ArtDerLeistung}' wird nicht unterstützt!");
				}
			}
		}

		/// <summary>
		/// Only time and expense entries carry a billing type text. Material falls into the
		/// empty-string group.
		/// </summary>
		public string Verrechnungsart
		{
			get
			{
				switch (ArtDerLeistung)
				{
					case Leistungsart.Zeit:
					{
						return mZeiteintrag.VerrechnungartAlsText;
					}
					case Leistungsart.Spesen:
					{
						return mSpeseneintrag.VerrechnungartAlsText;
					}
					case Leistungsart.Material:
					case Leistungsart.Pauschale:
					case Leistungsart.Honorarauftrag:
					case Leistungsart.Honorar:
					case Leistungsart.Akonto:
					{
						return string.Empty;
					}
					default:
						throw new NotSupportedException($"Die Leistungsart '{ArtDerLeistung}' wird nicht unterstützt!");
				}
			}
		}
		/// <summary>
		/// Time entries use their own productivity text, and all other kinds fall back to the
		/// project's text, so mLeistung.Projekt must be non-null for them.
		/// </summary>
		public string Produktiv
		{
			get
			{
				switch (ArtDerLeistung)
				{
					case Leistungsart.Zeit:
					{
						return mZeiteintrag.ProduktivAlsText;
					}
					case Leistungsart.Spesen:
					case Leistungsart.Material:
					case Leistungsart.Pauschale:
					case Leistungsart.Honorarauftrag:
					case Leistungsart.Honorar:
					case Leistungsart.Akonto:
					{
						return mLeistung.Projekt.ProduktivAlsText;
					}
					default:
						throw new NotSupportedException($"Die Leistungsart '{ArtDerLeistung}' wird nicht unterstützt!");

				}
			}
		}
		/// <summary>
		/// For Zeit, Spesen and Material, TEmployee must be non-null. A missing cost center yields
		/// null, while the kinds without an employee yield an empty string.
		/// </summary>
		public string Kostenstelle
		{
			get
			{
				switch (ArtDerLeistung)
				{
					case Leistungsart.Zeit:
					{
						return mZeiteintrag.TEmployee.TCostCenter?.DisplayMember;
					}
					case Leistungsart.Spesen:
					{
						return mSpeseneintrag.TEmployee.TCostCenter?.DisplayMember;
					}
					case Leistungsart.Material:
					{
						return mMaterialeintrag.TEmployee.TCostCenter?.DisplayMember;
					}
					case Leistungsart.Pauschale:
					case Leistungsart.Honorarauftrag:
					case Leistungsart.Honorar:
					case Leistungsart.Akonto:
					{
						return string.Empty;
					}
					default:
						throw new NotSupportedException($"Die Leistungsart '{ArtDerLeistung}' wird nicht unterstützt!");

				}
			}
		}
		/// <summary>
		/// Same pattern as Kostenstelle, but reads the employee's department.
		/// </summary>
		public string Organisationseinheit
		{
			get
			{
				switch (ArtDerLeistung)
				{
					case Leistungsart.Zeit:
					{
						return mZeiteintrag.TEmployee.TDepartment?.DisplayMember;
					}
					case Leistungsart.Spesen:
						{
						return mSpeseneintrag.TEmployee.TDepartment?.DisplayMember;
					}
					case Leistungsart.Material:
						{
						return mMaterialeintrag.TEmployee.TDepartment?.DisplayMember;
					}
					case Leistungsart.Pauschale:
					case Leistungsart.Honorarauftrag:
					case Leistungsart.Honorar:
					case Leistungsart.Akonto:
						{
						return string.Empty;
					}
					default:
						throw new NotSupportedException($"Die Leistungsart '{ArtDerLeistung}' wird nicht unterstützt!");
				}
			}
		}

		/// <summary>
		/// Dereferences Projekt and Status directly. The next two properties use ?. and return null
		/// when the project or the looked-up value is missing.
		/// </summary>
		public string Projektstatus
		{
			get
			{
				return mLeistung.Projekt.Status.DisplayMember;
			}
		}

		public string Projekttyp
		{
			get
			{
				return mLeistung.Projekt?.TProjectType?.DisplayMember;
			}
		}

		public string Kostenträger
		{
			get
			{
				return mLeistung.Projekt?.TCostUnit?.DisplayMember;
			}
		}

		/// <summary>
		/// A Honorarauftrag returns its own interval, and a Honorar reads the interval of its
		/// parent TFeeTask. All other kinds return null.
		/// </summary>
		public int? Intervall
		{
			get
			{
				switch (ArtDerLeistung)
				{
					case Leistungsart.Zeit:
					case Leistungsart.Spesen:
					case Leistungsart.Material:
					case Leistungsart.Pauschale:
					case Leistungsart.Akonto:
					{
						return null;
					}
					case Leistungsart.Honorarauftrag:
					{
						return mHonorarauftrag.LInterval;
					}
					case Leistungsart.Honorar:
					{
						return mHonorar.TFeeTask.LInterval;
					}
					default:
						throw new NotSupportedException($"Die Leistungsart '{ArtDerLeistung}' wird nicht unterstützt!");
				}
			}
		}

		/// <summary>
		/// Only Honorarauftrag records are non-null, so a Honorar reports null even though it
		/// belongs to a fee task.
		/// </summary>
		public bool? Aktiv
		{
			get
			{
				return mHonorarauftrag?.IstAktiv();
			}
		}

		/// <summary>
		/// Three-state mapping: null gives an empty string, false gives Strings.Nein and true gives
		/// Strings.Ja.
		/// </summary>
		public string AktivAlsText
		{
			get
			{
				if (Aktiv == null)
					return string.Empty;
				else
				{
					if (Aktiv == false)
						return Strings.Nein;
					else
						return Strings.Ja;
				}
			}
		}

		/// <summary>
		/// AnzahlHonorare and AnzahlUnverrechneteHonorare are null for every kind except
		/// Honorarauftrag.
		/// </summary>
		public int? AnzahlHonorare
		{
			get
			{
				return mHonorarauftrag?._AnzahlHonorare;
			}
		}

		public int? AnzahlUnverrechneteHonorare
		{
			get
			{
				return mHonorarauftrag?._AnzahlUnverrechneteHonorare;
			}
		}

		/// <summary>
		/// ZuAbschlag and its text are set only for Pauschale records; other kinds return null.
		/// </summary>
		public bool? ZuAbschlag
		{
			get
			{
				return mPauschale?.ZuAbschlag;
			}
		}

		public string ZuAbschlagAlsText
		{
			get
			{
				return mPauschale?.ZuAbschlagAlsText;
			}
		}

		/// <summary>
		/// The setters here write into the wrapped record, so changes to ID, the deletion and new
		/// flags, and the last-change data act directly on mLeistung.
		/// </summary>
		public int ID
		{
			get
			{
				return mLeistung.ID;
			}
			set
			{
				mLeistung.ID = value;
			}
		}
		public bool _AlsGelöschtMarkiert
		{
			get
			{
				return mLeistung._AlsGelöschtMarkiert;
			}
			set
			{
				mLeistung._AlsGelöschtMarkiert = value;
			}
		}
		public bool _IstNeu
		{
			get
			{
				return mLeistung._IstNeu;
			}
			set
			{
				mLeistung._IstNeu = value;
			}
		}
		public DateTime? LetzteÄnderung
		{
			get
			{
				return mLeistung.LetzteÄnderung;
			}
			set
			{
				mLeistung.LetzteÄnderung = value;
			}
		}
		public string LetzterÄnderer
		{
			get
			{
				return mLeistung.LetzterÄnderer;
			}
			set
			{
				mLeistung.LetzterÄnderer = value;
			}
		}

		/// <summary>
		/// Returns the constant int.MinValue and ignores assignments, so this value does not
		/// identify the record; ID does.
		/// </summary>
		public int ValueMember
		{
			get
			{
				return int.MinValue;
			}
			set
			{

			}
		}
		/// <summary>
		/// Always empty, and assignments are discarded.
		/// </summary>
		public string DisplayMember
		{
			get
			{
				return string.Empty;
			}
			set
			{

			}
		}
		/// <summary>
		/// Returns this same wrapper as its list-object view.
		/// </summary>
		public IListenObjekt Instanz
		{
			get
			{
				return this;
			}
		}

	}
}
