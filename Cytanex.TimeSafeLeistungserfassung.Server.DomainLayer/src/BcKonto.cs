using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	/// <summary>
	///	Enthält die Logik, die sich auf Konten (kreditoren und debitoren Konten) bezieht.
	/// </summary>
	public class BcKonto : IBcKomponente
	{
		/// <summary>
		///	Enthält den Kontext in dem die Geschäftslogik aufgerufen wird.
		/// </summary>
		private IKontext mKontext;

		/// <summary>
		///	Initialisiert eine Instanz der <see cref="BcKonto"/> Klasse.
		/// </summary>
		public BcKonto(IKontext pKontext)
		{
			this.mKontext = pKontext;
		}


		/// <summary>
		///  Sucht ein Konto anhand seiner ID.
		/// </summary>
		/// <param name="pID">Die ID des zu suchenden Kontos</param>
		public static TMasterAccount Liefere(IKontext pKontext, int pID)
		{
			TMasterAccount konto = pKontext.Speicher.Liefere<TMasterAccount>(pID);
			// The entity is refreshed from the store, so the caller gets the saved values rather
			// than pending local changes.
			pKontext.Speicher.Aktualisiere(konto);
			return konto;
		}


		/// <summary>
		///  Sucht Konti anhand von Filterkriterien
		/// </summary>
		/// <param name="pKontoTyp">KontoTyp</param>
		/// <param name="pNurAktive">NurAktive</param>
		/// <param name="pInklusiveKonto">InklusiveKonto</param>
		public static List<TMasterAccount> Liefere(IKontext pKontext, Kontotyp.Konstanten pKontoTyp, bool pNurAktive, TMasterAccount pInklusiveKonto = null)
		{
			Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
			lFilterkriterien.FügeHinzu(FilterkriteriumArt.KontoTyp, (int)pKontoTyp);
			if (pNurAktive)
			{
				lFilterkriterien.FügeHinzu(FilterkriteriumArt.Account_Aktiv, true);
			}
			var lKonten = BcKonto.Liefere(pKontext, lFilterkriterien);

			// With no extra account, the plain filter result is returned.
			if (pInklusiveKonto == null)
			{
				return lKonten;
			}
			// Contains uses the list's equality for TMasterAccount, so an account that is already
			// in the result is not added a second time.
			if (lKonten.Contains(pInklusiveKonto))
			{
				return lKonten;
			}
			// The extra account is appended after the filtered accounts, even if it is inactive or
			// of another type. This keeps an account that is already assigned selectable.
			lKonten.Add(pInklusiveKonto);
			return lKonten;
		}

		/// <summary>
		///  Sucht das Konto mit der definierten Kontonummer
		/// </summary>
		/// <param name="pNummer">Kontonummer</param>
		private static List<TMasterAccount> Liefere(IKontext pKontext, string pNummer)
		{
			Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
			lFilterkriterien.FügeHinzu(FilterkriteriumArt.Account_Nummer, pNummer);
			return BcKonto.Liefere(pKontext, lFilterkriterien);
		}

		/// <summary>
		///	Sucht alle Konten 
		/// </summary>
		public static List<TMasterAccount> Liefere(IKontext pKontext)
		{
			return BcKonto.Liefere(pKontext, Filterkriterien.LeereListe);
		}

		/// <summary>
		///	Sucht Konten anhand von Filterkriterien
		/// </summary>
		/// <param name="pFilterkriterien">Die Filterkriterien anhand derer gesucht werden soll</param>
		public static List<TMasterAccount> Liefere(IKontext pKontext, Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
		{
			try
			{
				// The store is cast to the EF6 implementation to reach its queries. Any failure,
				// including a failed cast, is rethrown as a database communication error.
				return ((SpeicherEF6x)pKontext.Speicher).Suchabfragen.SucheKonten(pFilterkriterien);
			}
			catch (Exception e)
			{
				throw new DatenbankException(DatenbankException.ExDetail.BeiDerKommunikationMitDerDatenbank, e);
			}
		}
		/// <summary>
		///	Sortiert eine Liste von Konten.</summary>
		/// <param name="pKontoListe">Eine Liste von Konti</param>
		 public static List<TMasterAccount> Sortiere(List<TMasterAccount> pKontoListe)
		{
			return Sortiere(pKontoListe, new BcKonto.DefaultComparer());
		}

		/// <summary>
		///	Sortiert eine Liste von Konten anhand des definierten IComparers.</summary>
		/// <param name="pKontoListe">Eine Liste von Konten</param>
		/// <param name="pComparer">Ein IComparer, der zum Sortieren benützt werden soll</param>
		public static List<TMasterAccount> Sortiere(List<TMasterAccount> pKontoListe, System.Collections.Generic.IComparer<TMasterAccount> pComparer)
		{
			//falls kein Comparer mitgegeben wurde, wird der DefaultComparer benützt
			System.Collections.Generic.IComparer<TMasterAccount> lC;
			// A null comparer falls back to the default order, which compares account numbers as
			// strings.
			if (pComparer == null)
			{
				lC = new BcKonto.DefaultComparer();
			}
			else
			{
				lC = pComparer;
			}
			//Liste wird sortiert
			pKontoListe.Sort(lC);
			return pKontoListe;
		}
		#region IBusinesskomponente Members

		public void ObjektWirdGespeichert(Daten.Interfaces.IDatenObjekt pObjekt)
		{
		}

		public void PrüfeRegelnSpeichern(Daten.Interfaces.IDatenObjekt pObjekt)
		{
			// Objects that are not accounts are ignored, so this component can be asked about any
			// data object.
			TMasterAccount lKonto = pObjekt as TMasterAccount;
			if (lKonto == null)
			{
				return;
			}

			//Zugriffsrechte prüfen
			if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Ändern)
			{
				throw new KontoException(KontoException.ExDetail.ZugriffsrechteErmöglichenNichtDasÄndernVonKonti, null);
			}

			//Haben sich die Kontentype geändert?
			if (!mKontext.Speicher.IstNeu(lKonto))
			{
				// The type is only checked on accounts that already exist; a new account may take
				// any type.
				string lPropertyName = "TinType";
				if (mKontext.Speicher.WurdeGeändert(lKonto, lPropertyName))
				{
					//Konto bereits irgendwo verwendet?
					if (IstKontoInVerwendung(mKontext, lKonto))
					{
						//Änderung rückgängig machen
						mKontext.Speicher.MarkiereAlsUnverändert(lKonto, lPropertyName);
						// The type change is reverted before throwing, so the entity does not stay
						// marked as changed after the save is refused.
						throw new KontoException(KontoException.ExDetail.DerKontotypKannNichtGeändertWerden, null);
					}
				}
			}

			//Eindeutigkeit / Vollständigkeit der Kontonummer?
			if (string.IsNullOrWhiteSpace(lKonto.StrAccountNo))
			{
				throw new KontoException(KontoException.ExDetail.DieKontonummerIstNichtAngegeben, null);
			}
			if (!IstKontoNrEindeutig(mKontext, lKonto))
			{
				throw new KontoException(KontoException.ExDetail.DieKontonummerIstNichtEindeutig, null);
			}

			//Eindeutigkeit / Vollständigkeit der Bezeichnung?
			if (string.IsNullOrWhiteSpace(lKonto.StrDesignation))
			{
				throw new KontoException(KontoException.ExDetail.DieBezeichnungIstNichtAngegeben, null);
			}
		}

		/// <summary>
		///	IstKontoNrEindeutig </summary>
		/// <param name="pKonto"></param>
		public static bool IstKontoNrEindeutig(IKontext pKontext, TMasterAccount pKonto)
		{
			// A missing account or an empty number counts as unique here; the caller checks for a
			// blank number beforehand.
			if (pKonto == null || string.IsNullOrEmpty(pKonto.StrAccountNo))
			{
				return true;
			}
			Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
			lFilterkriterien.FügeHinzu(FilterkriteriumArt.Account_Nummer, pKonto.StrAccountNo);
			// For an account that is already stored, its ID is excluded, so it does not count against itself.
			if (!pKontext.Speicher.IstNeu(pKonto))
			{
				lFilterkriterien.FügeHinzu(FilterkriteriumArt.KontoUngleich, pKonto.ID);
			}
			var lKonten = BcKonto.Liefere(pKontext, lFilterkriterien);
			// The number is unique only if the filtered query returns no account.
			return lKonten.Count == 0;
		}

		public void PrüfeRegelnLöschen(Daten.Interfaces.IDatenObjekt pObjekt)
		{
			TMasterAccount lKonto = pObjekt as TMasterAccount;
			if (lKonto == null)
			{
				return;
			}
			//Zugriffsrechte prüfen
			if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen)
			{
				throw new KontoException(KontoException.ExDetail.ZugriffsrechteErmöglichenNichtDasLöschenVonKonto, null);
			}

			//Verwendung prüfen
			if (IstKontoInVerwendung(mKontext, lKonto))
			{
				throw new KontoException(KontoException.ExDetail.DasKontoWirdNochVerwendet, null);
			}
		}

		#endregion
		/// <summary>
		///     Löscht die mit pObjekt definierte Instanz von TMasterAccount.
		/// </summary>
		public static void Lösche(IKontext pKontext, TMasterAccount pKonto)
		{
			try
			{
				var lKomponente = new BcKonto(pKontext);
				//Konto prüfen
				lKomponente.PrüfeRegelnLöschen(pKonto);
				pKontext.Speicher.Entferne(pKonto);
			}
			catch (KontoException)
			{
				//von der Geschäftslogik ausgelöst, unverändert weitergeben
				throw;
			}
			catch (DatenbankException)
			{
				//von der Geschäftslogik ausgelöst, unverändert weitergeben
				throw;
			}
			catch (Exception e)
			{
				//unbekannter Fehler
				throw new DatenbankException(DatenbankException.ExDetail.BeimEntfernenDesKontosAusDerDatenbankIstEinFehlerAufgetreten, e);
			}
		}
		/// <summary>
		///	Erzeugt ein neues Konto.
		/// </summary>
		public static TMasterAccount Erzeuge(IKontext pKontext)
		{
			TMasterAccount neuesKonto = null;
			//Kreditkonto erzeugen
			try
			{
				// The new account is added to the store at once, so it is saved with the next save
				// unless it is removed.
				neuesKonto = pKontext.Speicher.FügeHinzu<TMasterAccount>();
				// New accounts start as active credit accounts.
				neuesKonto.TinType = (byte)Kontotyp.Konstanten.Passiv;
				neuesKonto.Aktiv = true;
				return neuesKonto;
			}
			catch (Exception e)
			{
				throw new DatenbankException(DatenbankException.ExDetail.BeimErzeugenEinesNeuenKontosIstEinFehlerAufgetreten, e);
			}
		}
		/// <summary>
		///	Prüft, ob ein Konto in der Datenbank gelöscht werden darft oder noch in Verwendung ist
		/// </summary>
		/// <param name="pKonto">Die zu prüfende Instanz eines Kontos Kontos</param>
		private static bool IstKontoInVerwendung(IKontext pKontext, TMasterAccount pKonto)
		{
			// A missing account is treated as not in use.
			if (pKonto == null)
			{
				return false;
			}
			Filterkriterien filter = Filterkriterien.LeereListe;
			// One filter by account ID is reused for every dependent type, under each name a search
			// reads it (the activity and bank-connection searches have their own). The checks stop at the
			// first match, so the cheaper lookups should stay first.
			filter.FügeHinzu(FilterkriteriumArt.Konto, pKonto.ID);
			filter.FügeHinzu(FilterkriteriumArt.KontoAusgewähltGemässInfoliste, pKonto.ID);
			filter.FügeHinzu(FilterkriteriumArt.BerichtReport_ParameterID, pKonto.ID);

			//Tätigkeit:
			if (BcTätigkeitStammdaten.Liefere(pKontext, filter).Count > 0)
			{
				return true;
			}
			//Materialart
			if (BcMaterialart.Liefere(pKontext, filter).Count > 0)
			{
				return true;
			}
			//Spesenart
			if (BcSpesenart.Liefere(pKontext, filter).Count > 0)
			{
				return true;
			}
			//MWSTSchlüssel
			if (BcMWSTSchlüssel.Liefere(pKontext, filter).Count > 0)
			{
				return true;
			}

			//Projekt
			if (BcProjekt.Liefere(pKontext, filter, 0).Count > 0)
			{
				// The extra 0 argument is passed as these Liefere overloads require it.
				return true;
			}

			//Zahlungen
			if (BcZahlungen.Liefere(pKontext, filter).Count > 0)
			{
				return true;
			}

			// Tätigkeit
			if (BcTätigkeit.Liefere(pKontext, filter).Count > 0)
			{
				return true;
			}

			// Pauschale
			if (BcPauschale.Liefere(pKontext, filter, 0).Count > 0)
			{
				return true;
			}

			// HonorarAuftrag
			if (BcHonorarauftrag.Liefere(pKontext, filter, 0).Count > 0)
			{
				return true;
			}

			// Akonto
			if (BcAkontoeintrag.Liefere(pKontext, filter, 0).Count > 0)
			{
				return true;
			}

			//Zeiteintrag
			if (BcZeiteintrag.LiefereAnzahl(pKontext, filter) > 0)
			{
				return true;
			}

			//Speseneintrag
			if (BcSpeseneintrag.LiefereAnzahl(pKontext, filter) > 0)
			{
				return true;
			}

			//Materialeintrag
			if (BcMaterialeintrag.LiefereAnzahl(pKontext, filter) > 0)
			{
				return true;
			}

			//Bankverbindung
			if (BcBankverbindung.Liefere(pKontext, filter).Count > 0)
			{
				return true;
			}

			return false;
		}

		#region Sortieren

		public class DefaultComparer : System.Collections.Generic.IComparer<TMasterAccount>
		{
			public int Compare(TMasterAccount x, TMasterAccount y)
			{
				// The comparison is an ordinal-culture string comparison of account numbers, so
				// "10" sorts before "9".
				return x.StrAccountNo.CompareTo(y.StrAccountNo);
			}
		}

		#endregion
	}
}
