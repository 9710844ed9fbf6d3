/*
 * Holds one expense entry mapped to the tExpenseServices table. The mapped columns and navigation
 * references at the end hold the stored data, and the unmapped properties above expose them
 * through the application's interfaces. Project, customer and invoice details are reached through
 * the Struktur and TInvoice navigations, with empty, null or int.MinValue results when these are
 * missing. The invoiced amount is kept in step with quantity times external costs through the
 * DecExternallyCosts and _Menge setters, unless the lazily computed _AnderenBetragVerrechnen flag
 * shows a manually different amount. Assigning TMasterExpense or TStructure copies tax key, income
 * account and billability from the project or the expense master data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
	/// <summary>
	/// Fields declared with the m prefix are transient state that is not stored. Initialisiere
	/// resets most of it, and the properties mapped to columns follow further down.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:Interface methods should be callable by child types", Justification = "Geprüft und akzeptiert")]
	[Table("tExpenseServices")]
	[System.Diagnostics.DebuggerDisplay("TExpenseService: {LExpenseServiceID} ")]
	public class TExpenseService : IDatenObjekt, IListenObjekt, IÄnderungsverfolgung, IUmbuchbaresDatenObjekt, ILeistung, IErweiterteDaten, IGehörtZuMitarbeiter, ISpesenMaterialObjekt
	{
		public TExpenseService()
		: base()
		{ }
		/// <summary>
		/// Cached project id. ProjektID fills it on read, and the TStructure setter clears it so
		/// the next read follows the new structure.
		/// </summary>
		private Nullable<int> mProjektID;
		/// <summary>
		/// Selects which master data designation Spesenart returns. It is changed through
		/// SetzeSprache and reset to DeutschProjekt by Initialisiere.
		/// </summary>
		private TLanguage.SprachenDB mSprache;
		private bool mAlsGelöschtMarkiert;
		private bool mIstNeu;
		/// <summary>
		/// Null means not yet determined. InitialisiereAndererBetragVerrechenbar fills it on first
		/// need; true means the stored invoiced amount deliberately differs from quantity times
		/// external costs.
		/// </summary>
		private Nullable<bool> mAnderenBetragVerrechnen;
		private System.Drawing.Image mDatenObjektBild;
		private bool mÄnderungDurchAnderesObjektVerursacht;
		private bool mÄnderungDurchSystemVerursacht;
		/// <summary>
		/// The expense type seen before the latest assignment through TMasterExpense. The setter
		/// compares against it to decide whether tax key and income account must be taken over
		/// again.
		/// </summary>
		private TMasterExpense mZuletztGesetzteSpesenart;
		private bool mZuletztGesetzteSpesenartInitialisiert;
		/// <summary>
		/// Resets the transient flags. The cached project id, the image, the system change flag and
		/// the stored expense type snapshot are left alone; only the snapshot's initialised flag is
		/// cleared, so the next TMasterExpense assignment takes a fresh snapshot.
		/// </summary>
		public void Initialisiere()
		{
			mAnderenBetragVerrechnen = null;
			mZuletztGesetzteSpesenartInitialisiert = false;
			mIstNeu = false;
			mAlsGelöschtMarkiert = false;
			mÄnderungDurchAnderesObjektVerursacht = false;
			mIstMarkiertFürUmbuchung = false;
			mSprache = TLanguage.SprachenDB.DeutschProjekt;
		}
		[NotMapped]
		public Leistungsart ArtDerLeistung => Leistungsart.Spesen;
		[NotMapped]
		public string Bearbeiter
		=> StrEditor;
		[NotMapped]
		public Nullable<System.DateTime> Bearbeitet => DtEdited;
		[NotMapped]
		public Nullable<decimal> DecExternallyCosts
		{
			get
			=> ExterneKostenDB;
			// Stores the costs, then sets the invoiced amount through the rounding setter. For
			// example, with quantity 3, costs 12.50 and BForInvoice true the result is 37.50.
			// Non-billable entries always get 0, and billable entries with null costs get null.
			set
			{
				ExterneKostenDB = value;
				if (value == null)
				{
					if (BForInvoice)
					{
						DecAmountInvoiced = null;
					}
					else
					{
						DecAmountInvoiced = 0m;
					}
				}
				else
				{
					if (BForInvoice)
					{
						// DecExternallyCosts already returns the value stored two lines above, so
						// the product uses the new costs.
						DecAmountInvoiced = DecQuantity * DecExternallyCosts;
					}
					else
					{
						DecAmountInvoiced = 0m;
					}
				}
			}
		}
		[NotMapped]
		public Nullable<decimal> DecAmountInvoiced
		{
			get
			=> BetragVerrechenbarDB;
			// Rounds before storing. It uses the entry's own rounding mode when that mode rounds
			// single positions, and otherwise the Mathematisch0_01 mode from the shared
			// Rundungsarten registry.
			set
			{
				var lRundungsart = Rundungsart.Liefere(this);
				Nullable<decimal> lBetrag;
				if (lRundungsart.RundeEinzelpositionen)
				{
					lBetrag = lRundungsart.Runde(value);
				}
				else
				{
					lBetrag = Rundungsarten.Instanz[Rundungsart.Konstanten.Mathematisch0_01].Runde(value);
				}

				BetragVerrechenbarDB = lBetrag;
			}
		}
		[NotMapped]
		public decimal BruttoBetrag
		{
			// Computed by KonvertierFunktionen from this entry. The setter discards its value.
			get => KonvertierFunktionen.BerechneBruttoBetrag(this);

			set
			{ }
		}
		[NotMapped]
		public decimal BruttoBetragGerundet
		{
			get
			{
				var lBruttoBetrag = BruttoBetrag;
				return Rundungsart.Liefere(this).Runde(lBruttoBetrag);
			}

			// Forwards to BruttoBetrag, whose setter is empty, so assignments here have no effect.
			set
			{
				BruttoBetrag = value;
			}
		}
		[NotMapped]
		public int DatenbankID
		=> ID;
		[NotMapped]
		public System.DateTime Datum
		=> DtDate;
		[NotMapped]
		public string DisplayMember
		{
			get => string.Empty;
			set
			{ }
		}
		[NotMapped]
		public string Ersteller
		{
			get => StrCreator;
			set => StrCreator = value;
		}
		[NotMapped]
		public Nullable<System.DateTime> Erstellt
		=> DtCreated;
		[NotMapped]
		public System.DateTime ErstelltAm
		{
			// Falls back to DateTime.MinValue while no creation date is stored.
			get
			=> DtCreated ?? DateTime.MinValue;
			set => DtCreated = value;
		}
		[NotMapped]
		public TMasterAccount Ertragskonto
		=> this.TMasterAccount;
		[NotMapped]
		public string ErtragskontoNrBezeichnung
		{
			get
			{
				if (Ertragskonto == null)
				{
					return string.Empty;
				}
				return Ertragskonto._KontoNrBezeichnung;
			}
		}
		[NotMapped]
		public string ExternerText
		=> StrRemarks;
		[NotMapped]
		public int GruppenID
		{
			// int.MinValue stands for "no structure assigned", and StrukturID uses the same
			// marker.
			get
			{
				if (Struktur == null)
				{
					return int.MinValue;
				}
				return Struktur.ID;
			}
		}
		[NotMapped]
		public Nullable<decimal> GültigerMWStSatz
		=> KonvertierFunktionen.LiefereMWStSatz(this);
		[NotMapped]
		public int ID
		{
			get => LExpenseServiceID;
			set => LExpenseServiceID = value;
		}
		[NotMapped]
		public IListenObjekt Instanz
		=> this;
		[NotMapped]
		public Nullable<decimal> InterneKosten
		=> DecInternallyCosts;
		[NotMapped]
		public string InternerText
		=> StrIntRemarks;
		[NotMapped]
		public bool IstInternAbgerechnet
		=> DtCleared.HasValue;
		/// <summary>
		/// Starts as false rather than null. Initialisiere sets it back to false.
		/// </summary>
		private Nullable<bool> mIstMarkiertFürUmbuchung = false;
		[NotMapped]
		public Nullable<bool> IstMarkiertFürUmbuchung
		{
			get
			=> mIstMarkiertFürUmbuchung;
			set
			=> mIstMarkiertFürUmbuchung = value;
		}
		[NotMapped]
		public bool IstVerrechnet
		=> this.TInvoice != null;
		[NotMapped]
		public IKunde Kunde
		{
			// Resolves the customer through the structure's project, so it is null when either is
			// missing.
			get
			{
				if (this.TProject == null)
				{
					return null;
				}
				return this.TProject.Kunde;
			}
		}
		[NotMapped]
		public Nullable<int> KundenID
		{
			get
			{
				if (Kunde == null)
				{
					return default(int?);
				}
				return Kunde.KundenID;
			}
		}
		[NotMapped]
		public string KundenNameOhneKundenNr
		{
			get
			{
				if (Kunde == null)
				{
					return string.Empty;
				}
				return Kunde.KundenName;
			}
		}
		[NotMapped]
		public string KundenNr
		{
			get
			{
				if (Kunde == null)
				{
					return string.Empty;
				}
				return Kunde.KundenNr;
			}
		}
		[NotMapped]
		public string LetzterÄnderer
		{
			// Always null; the setter discards the value. The two VaterObjekt properties below
			// behave the same way.
			get => null;
			set
			{ }
		}
		[NotMapped]
		public Nullable<System.DateTime> LetzteÄnderung
		{
			get => DtEdited;
			set => DtEdited = value;
		}
		[NotMapped]
		public Nullable<System.DateTime> VaterObjektLetzteÄnderung
		{
			get => default(System.DateTime?);
			set
			{ }
		}
		[NotMapped]
		public string VaterObjektLetzterÄnderer
		{
			get => null;
			set
			{ }
		}
		[NotMapped]
		public string MandantEinstellungAlsText
		=> Projekt == null ? string.Empty : Projekt.MandantEinstellungAlsText;
		[NotMapped]
		public decimal Menge
		=> DecQuantity;
		[NotMapped]
		public TEmployee Mitarbeiter
		=> this.TEmployee;
		[NotMapped]
		public string MitarbeiterID
		{
			get
			{
				if (Mitarbeiter == null)
				{
					return string.Empty;
				}

				return Mitarbeiter.ID.ToString();
			}
		}
		[NotMapped]
		public string MitarbeiterName
		{
			get
			{
				if (Mitarbeiter == null)
				{
					return string.Empty;
				}

				return Mitarbeiter.GanzerName;
			}
		}
		[NotMapped]
		public Nullable<decimal> MWStSatz
		{
			get => DecTaxRate;
			set => DecTaxRate = value;
		}
		[NotMapped]
		public TMasterTaxKey MWStSchlüssel
		=> this.TMasterTaxKey;
		[NotMapped]
		public decimal NettoBetrag
		{
			// Prefers the stored invoiced amount, including a 0 stored for non-billable entries.
			// Otherwise it falls back to unrounded quantity times external costs, for example 2 ×
			// 15 = 30, or 0 when there are no external costs.
			get
			{
				decimal lNetto;
				if (this.DecAmountInvoiced != null)
				{
					lNetto = this.DecAmountInvoiced.Value;
				}
				else
				{
					//Siehe Mantis 14211
					//ursprünglicher Ansatz: MengeXTarifInWährung. 
					//Inzwischen haben wir aber externe Kosten, nach denen wir verrechnen.
					//Menge x externen Kosten
					if (DecExternallyCosts.HasValue)
					{
						lNetto = DecQuantity * DecExternallyCosts.Value;
					}
					else
					{
						lNetto = 0m;
					}
				}

				return lNetto;
			}
			set
			{ }
		}
		[NotMapped]
		public decimal NettoBetragMengeXExterneKosten
		{
			// Ignores the stored invoiced amount and always multiplies quantity by external costs,
			// or returns 0 when there are none.
			get
			{
				decimal lNetto;
				if (DecExternallyCosts.HasValue)
				{
					lNetto = DecQuantity * DecExternallyCosts.Value;
				}
				else
				{
					lNetto = 0m;
				}

				return lNetto;
			}
		}
		/// <summary>
		/// Runs once before the first assignment, so the first change is compared against the
		/// expense type that was loaded, not against null.
		/// </summary>
		private void InitialisiereZuletztGesetzteSpesenart()
		{
			if (mZuletztGesetzteSpesenartInitialisiert)
			{
				return;
			}

			mZuletztGesetzteSpesenart = SpesenartStammdaten;
			mZuletztGesetzteSpesenartInitialisiert = true;
		}


		[NotMapped]
		public TMasterExpense TMasterExpense
		{
			get => SpesenartStammdaten;

			// Stores the new type first. Tax key and income account are derived only when the type
			// really changes. A null assignment returns before the snapshot is updated, so
			// reassigning the previous type afterwards counts as no change.
			set
			{
				InitialisiereZuletztGesetzteSpesenart();

				SpesenartStammdaten = value;

				if (value == null)
				{
					return;
				}

				if ((mZuletztGesetzteSpesenart == null) || (!mZuletztGesetzteSpesenart.Equals(value)))
				{
					//Wichtige Eigenschaften aus neuer Spesenart ermitteln
					if (this.TProject != null)
					{
						// A project without tax clears the tax key. Otherwise the project's key
						// wins over the expense type's key. Without a project the tax key stays
						// untouched.
						if (this.TProject.BNoTax)
						{
							TMasterTaxKey = null;
						}
						else
						{
							if (this.TProject.TMasterTaxKey == null)
							{
								TMasterTaxKey = SpesenartStammdaten.TMasterTaxKey;
							}
							else
							{
								TMasterTaxKey = this.TProject.TMasterTaxKey;
							}
						}
					}

					//Verrechenbarkeit senden aus Projekt oder aus Spesenartstammdaten bestimmen
					//Menge und Zeit setzt nur Ertragskonto aus Projekt
					if (this.TProject == null || this.TProject.TMasterAccount == null || this.TProject.ErtragskontoSpesenAusStammdaten)
					{
						TMasterAccount = SpesenartStammdaten.TMasterAccount;
					}
					else
					{
						TMasterAccount = this.TProject.TMasterAccount;
					}
				}

				mZuletztGesetzteSpesenart = value;
			}
		}
		[NotMapped]
		public TProject Projekt
		{
			get
			{
				if (Struktur == null)
				{
					return null;
				}
				return Struktur.TProject;
			}
		}
		[NotMapped]
		public TStructure TStructure
		{
			get => Struktur;

			set
			{
				// Order matters here. The structure is stored and the cached project id is dropped
				// before Projekt is read from the new structure. Billability is then copied from
				// the project, and a non-billable entry gets its amount set to 0.
				Struktur = value;
				mProjektID = null;
				if (value == null) { return; }

				//Setze Verrechenbarkeit von Spesen, Material aus Projekt
				BForInvoice = Projekt.BExpenseServicesInvoicible;

				//Betrag löschen wenn die Spesen / das Material nicht verrechenbar ist
				//Standardmässige Vorbelegung = Gemäss Projekt
				//ACHTUNG, früher wurde hier bei "gemäss Projekt" der mWählbareVerrechenbarkeit-Schalter auf true gesetzt.
				//Das war aber nicht korrekt, da hier ggf. die Stammdaten-Einstellung falsch überschrieben wurde.
				if (!BForInvoice)
				{
					DecAmountInvoiced = 0;
				}
			}
		}
		[NotMapped]
		public int ProjektID
		{
			get
			{
				// Cached on first read; assigning TStructure clears the cached value.
				// Without a project the result is int.MinValue.
				if (mProjektID == null)
				{
					// A missing project leaves the cache null, so every later read checks again
					// until a project is found.
					if (Projekt == null)
					{
						mProjektID = default(int?);
					}
					else
					{
						mProjektID = Projekt.LProjectID;
					}
				}
				return (mProjektID ?? int.MinValue);
			}
		}
		[NotMapped]
		public string ProjektNameOhneProjektNr
		{
			get
			{
				if (Projekt == null)
				{
					return string.Empty;
				}
				return Projekt.Name;
			}
		}
		[NotMapped]
		public string ProjektNr
		{
			get
			{
				if (Projekt == null)
				{
					return string.Empty;
				}
				return Projekt.StrProjectNo;
			}
		}
		[NotMapped]
		public TInvoice Rechnung
		{
			get => this.TInvoice;
			set => this.TInvoice = value;
		}
		[NotMapped]
		public Nullable<int> RechnungsNummer
		{
			get
			{
				if (this.TInvoice == null)
				{
					return default(int?);
				}
				return this.TInvoice.LInvoiceNo;
			}
		}
		[NotMapped]
		public string Spesenart
		{
			get
			{
				// German variants, unknown languages and empty or whitespace translations all fall
				// back to StrDesignation.
				if (SpesenartStammdaten == null) { return string.Empty; }

				var lText = string.Empty;
				switch (mSprache)
				{
					case TLanguage.SprachenDB.DeutschProjekt:
					case TLanguage.SprachenDB.DeutschMandat:
						lText = SpesenartStammdaten.StrDesignation;
						break;
					case TLanguage.SprachenDB.English:
						lText = SpesenartStammdaten.Bezeichnung_en;
						break;
					case TLanguage.SprachenDB.Francais:
						lText = SpesenartStammdaten.Bezeichnung_fr;
						break;
					case TLanguage.SprachenDB.Italiano:
						lText = SpesenartStammdaten.Bezeichnung_it;
						break;
					default:
						lText = SpesenartStammdaten.StrDesignation;
						break;
				}

				//Falls der Text leer, dann den deutschen Text nehmen
				if (string.IsNullOrWhiteSpace(lText)) { lText = SpesenartStammdaten.StrDesignation; }

				return lText;
			}
		}
		public void SetzeSprache(TLanguage.SprachenDB pSprache)
		{
			mSprache = pSprache;
		}
		[NotMapped]
		public int StrukturID
		{
			get
			{
				if (Struktur == null)
				{
					return int.MinValue;
				}
				return Struktur.LStructureID;
			}
		}
		[NotMapped]
		public TProject TProject => Projekt;
		[NotMapped]
		public int ValueMember
		{
			get => LExpenseServiceID;
			set
			{ }
		}
		[NotMapped]
		public int VaterStrukturID
		{
			// Reads the parent structure's id through TStructureParent whenever a structure is
			// set.
			get
			{
				if (Struktur == null)
				{
					return int.MinValue;
				}
				return Struktur.TStructureParent.LStructureID;
			}
		}
		[NotMapped]
		public string VerrechnungartAlsText
		{
			get
			{
				// Billable entries report the effort-based text and all others the flat-rate text.
				if (BForInvoice)
				{
					return Strings.VerrechnungsartNachAufwand;
				}
				else
				{
					return Strings.VerrechnungsartPauschal;
				}
			}
		}
		[NotMapped]
		public TMasterCurrency Währung
		{
			get => this.TMasterCurrency;
			set => this.TMasterCurrency = value;
		}
		[NotMapped]
		public string Währungssymbol
		=> this.TMasterCurrency.StrCurrency;
		[NotMapped]
		public Nullable<System.DateTime> _AbgerechnetPer
		=> DtCleared;
		[NotMapped]
		public bool _AlsGelöschtMarkiert
		{
			get => mAlsGelöschtMarkiert;
			set => mAlsGelöschtMarkiert = value;
		}
		[NotMapped]
		public bool _IstNeu
		{
			get => mIstNeu;
			set => mIstNeu = value;
		}
		/// <summary>
		/// Decides once whether the stored amount is a manual deviation. The computed product is
		/// rounded exactly as the DecAmountInvoiced setter would round it. For example, quantity 2
		/// at 10 with 20 stored gives false, while 25 stored gives true. No stored amount gives
		/// false.
		/// </summary>
		private void InitialisiereAndererBetragVerrechenbar()
		{
			if (mAnderenBetragVerrechnen != null)
			{
				return;
			}

			if (BetragVerrechenbarDB != null)
			{
				var lRundungsart = Rundungsart.Liefere(this);
				Nullable<decimal> lBetrag;
				if (lRundungsart.RundeEinzelpositionen)
				{
					lBetrag = lRundungsart.Runde(DecQuantity * DecExternallyCosts);
				}
				else
				{
					lBetrag = Rundungsarten.Instanz[Rundungsart.Konstanten.Mathematisch0_01].Runde(DecQuantity * DecExternallyCosts);
				}

				mAnderenBetragVerrechnen = (DecAmountInvoiced != lBetrag);
			}
			else
			{
				mAnderenBetragVerrechnen = false;
			}
		}
		[NotMapped]
		public bool _AnderenBetragVerrechnen
		{
			// Triggers the lazy evaluation on first read. A set value replaces the computed one
			// until Initialisiere clears it.
			get
			{
				InitialisiereAndererBetragVerrechenbar();

				return mAnderenBetragVerrechnen.Value;
			}
			set => mAnderenBetragVerrechnen = value;
		}
		[NotMapped]
		public Nullable<decimal> _Aufwand
		{
			// Internal costs times quantity. Null when no internal costs are stored.
			get
			{
				if (DecInternallyCosts != null)
				{
					return DecQuantity * DecInternallyCosts.Value;
				}
				else
				{
					return null;
				}
			}
		}
		[NotMapped]
		public Nullable<decimal> _BetragDezimal
		{
			get
			{
				// Rounds through the static Rundungsart.Runde overload for this entry, not through
				// the single-position rule used elsewhere.
				Nullable<decimal> lBetrag;
				if (DecExternallyCosts == null)
				{
					lBetrag = null;
				}
				else
				{
					var lBrutto = DecQuantity * DecExternallyCosts.Value;
					lBetrag = Rundungsart.Runde(this, lBrutto);
				}

				return lBetrag;
			}
		}
		[NotMapped]
		public string _BetragVerrechenbar
		{
			// Returns null while the stored amount equals the rounded product, so an automatic
			// amount shows as blank. A deviating amount is returned as text, and non-billable
			// entries return "0".
			get
			{
				if (BForInvoice)
				{
					Rundungsart lRundungsart = Rundungsart.Liefere(this);
					Nullable<decimal> lBetragAnzeigen;
					if (lRundungsart.RundeEinzelpositionen)
					{
						lBetragAnzeigen = lRundungsart.Runde(DecQuantity * DecExternallyCosts);
					}
					else
					{
						lBetragAnzeigen = Rundungsarten.Instanz[Rundungsart.Konstanten.Mathematisch0_01].Runde(DecQuantity * DecExternallyCosts);
					}

					if (this.DecAmountInvoiced == lBetragAnzeigen)
					{
						return null;
					}
					else
					{
						return Convert.ToString(this.DecAmountInvoiced);
					}
				}
				else
				{
					return "0";
				}
			}
			set
			{
				// Blank text clears the amount. Other text goes through Convert.ToDecimal with the
				// current culture, which throws FormatException on text it cannot parse.
				// Non-billable entries always get 0.
				if (BForInvoice)
				{
					if (string.IsNullOrWhiteSpace(value))
					{
						DecAmountInvoiced = null;
					}
					else
					{
						DecAmountInvoiced = Convert.ToDecimal(value);
					}
				}
				else
				{
					DecAmountInvoiced = 0;
				}
			}
		}
		[NotMapped]
		public string _BetragVerrechenbarFormatiert
		{
			// Same comparison as _BetragVerrechenbar, but the value is formatted through
			// KonvertierFunktionen and there is no setter.
			get
			{
				if (BForInvoice)
				{
					Rundungsart lRundungsart = Rundungsart.Liefere(this);
					Nullable<decimal> lBetragAnzeigen;
					if (lRundungsart.RundeEinzelpositionen)
					{
						lBetragAnzeigen = lRundungsart.Runde(DecQuantity * DecExternallyCosts);
					}
					else
					{
						lBetragAnzeigen = Rundungsarten.Instanz[Rundungsart.Konstanten.Mathematisch0_01].Runde(DecQuantity * DecExternallyCosts);
					}

					if (this.DecAmountInvoiced == lBetragAnzeigen)
					{
						return null;
					}
					else
					{
						return KonvertierFunktionen.FormatiereDezimalWert(this.DecAmountInvoiced);
					}
				}
				else
				{
					return KonvertierFunktionen.FormatiereDezimalWert(0.0M);
				}
			}
		}
		[NotMapped]
		public Image _DatenObjektBild
		{
			get
			{
				// Loads the small expense symbol on first read. A value assigned through the
				// setter takes precedence.
				if (mDatenObjektBild == null)
				{
					mDatenObjektBild = LeistungSymbole.Instanz[LeistungSymbol.Art.Spesen].BildKlein;
				}
				return mDatenObjektBild;
			}
			set => mDatenObjektBild = value;
		}
		[NotMapped]
		public Nullable<decimal> _Ertrag
		{
			get
			{
				// Unrounded quantity times external costs, or null without external costs.
				// _ErtragFormatiert formats this value.
				if (DecExternallyCosts != null)
				{
					return DecQuantity * DecExternallyCosts.Value;
				}
				else
				{
					return null;
				}
			}
		}
		[NotMapped]
		public string _ErtragFormatiert
		=> KonvertierFunktionen.FormatiereDezimalWert(_Ertrag);
		[NotMapped]
		public string _ExterneKostenFormatiert
		=> KonvertierFunktionen.FormatiereDezimalWert(this.DecExternallyCosts);
		[NotMapped]
		public string _InterneKostenFormatiert
		=> KonvertierFunktionen.FormatiereDezimalWert(this.DecInternallyCosts);
		[NotMapped]
		public string _KundenName
		{
			get
			{
				var lTKunde = this.Kunde;
				if (lTKunde == null)
				{
					return string.Empty;
				}
				return lTKunde.KundenNameInklKundenNr;
			}
		}
		[NotMapped]
		public Nullable<decimal> _Menge
		{
			get
			{
				// An unsaved entry (ID 0) with quantity zero reports null, so a new entry shows an
				// empty quantity.
				if ((ID == 0) && decimal.Equals(DecQuantity, decimal.Zero))
				{
					return default(decimal?);
				}
				else
				{
					return DecQuantity;
				}
			}
			set
			{
				// Must run before DecQuantity changes, otherwise the comparison would already see
				// the new quantity.
				InitialisiereAndererBetragVerrechenbar();

				// Null is stored as zero quantity.
				if (value == null)
				{
					DecQuantity = decimal.Zero;
				}
				else
				{
					DecQuantity = value.Value;
				}

				//Betrag bei Menge rechnen, falls Verrechnungsart nach Aufwand gewählt ist
				if (BForInvoice && !mAnderenBetragVerrechnen.Value)
				{
					DecAmountInvoiced = DecQuantity * DecExternallyCosts;
				}
			}
		}
		[NotMapped]
		public string _MengeFormatiert
		=> KonvertierFunktionen.FormatiereDezimalWert(DecQuantity);
		[NotMapped]
		public string _ProjektbezeichnungMitGruppen
		{
			get
			{
				// Without a structure, the three designation properties return null, while the
				// group name below returns an empty string.
				if (Struktur == null)
				{
					return null;
				}
				return Struktur.BezeichnungMitGruppenUndProjekt;
			}
		}
		[NotMapped]
		public string _ProjektbezeichnungMitNummerMitGruppen
		{
			get
			{
				if (Struktur == null)
				{
					return null;
				}
				return Struktur.BezeichnungMitGruppenUndProjektMitProjektNummer;
			}
		}
		[NotMapped]
		public string _ProjektbezeichnungMitOptNummerMitGruppen
		{
			get
			{
				if (Struktur == null)
				{
					return null;
				}
				return Struktur.BezeichnungMitGruppenUndProjektMitOptProjektNummer;
			}
		}
		[NotMapped]
		public string _ProjektGruppenNameInklusiveGruppen
		{
			get
			{
				if (Struktur == null)
				{
					return string.Empty;
				}
				return Struktur.BezeichnungMitGruppen;
			}
		}
		[NotMapped]
		public bool _ÄnderungDurchAnderesObjektVerursacht
		{
			get => mÄnderungDurchAnderesObjektVerursacht;
			set => mÄnderungDurchAnderesObjektVerursacht = value;
		}
		[NotMapped]
		public bool _ÄnderungDurchSystemVerursacht
		{
			get => mÄnderungDurchSystemVerursacht;
			set => mÄnderungDurchSystemVerursacht = value;
		}
		/// <summary>
		/// The properties from here on are mapped to database columns. LExpenseServiceID is the
		/// key, and ID and ValueMember read it.
		/// </summary>
		[Key()]
		[Column("lExpenseServiceID")]
		public int LExpenseServiceID { get; set; }
		/// <summary>
		/// Entity Framework includes the original invoice id in update conditions, so a concurrent
		/// change of the invoice assignment makes the save fail with a concurrency exception.
		/// </summary>
		[ConcurrencyCheck()]
		[Column("lInvoiceID")]
		public Nullable<int> LInvoiceID { get; set; }
		[Column("lStructureID")]
		public int LStructureID { get; set; }
		[Column("lEmployeeID")]
		public int LEmployeeID { get; set; }
		[Column("lMasterExpenseID")]
		public int LMasterExpenseID { get; set; }
		[Column("lCurrencyID")]
		public int LCurrencyID { get; set; }
		[Column("lTaxKeyID")]
		public Nullable<int> LTaxKeyID { get; set; }
		[Column("lIncomeAccountID")]
		public int LIncomeAccountID { get; set; }
		[Column("dtDate")]
		public System.DateTime DtDate { get; set; }
		[Column("decQuantity")]
		public decimal DecQuantity { get; set; }
		[Column("decInternallyCosts")]
		public Nullable<decimal> DecInternallyCosts { get; set; }
		/// <summary>
		/// Writing this column directly skips the invoiced amount recalculation that
		/// DecExternallyCosts performs.
		/// </summary>
		[Column("decExternallyCosts")]
		public Nullable<decimal> ExterneKostenDB { get; set; }
		/// <summary>
		/// Writing this column directly skips the rounding applied by the DecAmountInvoiced setter.
		/// </summary>
		[Column("decAmountInvoiced")]
		public Nullable<decimal> BetragVerrechenbarDB { get; set; }
		[Column("decTaxRate")]
		public Nullable<decimal> DecTaxRate { get; set; }
		/// <summary>
		/// Drives every billing rule above. It is copied from the project when TStructure is
		/// assigned.
		/// </summary>
		[Column("bForInvoice")]
		public bool BForInvoice { get; set; }
		[Column("strRemarks")]
		public string StrRemarks { get; set; }
		[Column("dtCleared")]
		public Nullable<System.DateTime> DtCleared { get; set; }
		[Column("strIntRemarks")]
		public string StrIntRemarks { get; set; }
		[StringLength(50)]
		[Column("strCreator")]
		public string StrCreator { get; set; }
		[StringLength(50)]
		[Column("strEditor")]
		public string StrEditor { get; set; }
		[Column("dtCreated")]
		public Nullable<System.DateTime> DtCreated { get; set; }
		[Column("dtEdited")]
		public Nullable<System.DateTime> DtEdited { get; set; }
		/// <summary>
		/// These navigation references feed most of the unmapped properties. Those properties
		/// return empty, null or int.MinValue when the references they need are null.
		/// </summary>
		public virtual TEmployee TEmployee { get; set; }
		public virtual TInvoice TInvoice { get; set; }
		public virtual TMasterAccount TMasterAccount { get; set; }
		public virtual TMasterCurrency TMasterCurrency { get; set; }
		public virtual TMasterExpense SpesenartStammdaten { get; set; }
		public virtual TMasterTaxKey TMasterTaxKey { get; set; }
		public virtual TStructure Struktur { get; set; }
	}
}
