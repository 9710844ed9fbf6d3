using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.Linq;
using System.Text;
using System.Data.Entity;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	/// <summary>
	/// Geschäftslogik für die Komponente Projekt
	/// </summary>
	public partial class BcProjekt: IBcKomponente, IZugriffsControllerProjekte
	{
		#region Methoden

		/// <summary>
		/// Löscht die Favoriten eines Projektes oder einer Projektgruppe, ohne zu speichern
		/// </summary>
		public static void LöscheFavoriten(IKontext pKontext, IProjektGruppe pProjektOderGruppe)
		{
			foreach (TActivity tätigkeit in pProjektOderGruppe._Tätigkeiten())
			{
				// The favourites are copied into a list first because deleting a favourite can
				// change the Favoriten collection while it is being enumerated.
				var favoriten = tätigkeit.Favoriten.ToList();
				// Removes one favourite per round until the copy is empty; an activity without
				// favourites skips the loop.
				while (favoriten.Count > 0)
				{
					var favorit = favoriten.First();
					BcFavorit.Lösche(pKontext, favoriten.First());
					favoriten.Remove(favorit);
				}
			}
			// Recursion covers the whole subtree, so each activity below the given project or
			// group loses its favourites; nothing is saved here.
			foreach (var tUntergruppe in pProjektOderGruppe._Untergruppen())
			{
				LöscheFavoriten(pKontext, tUntergruppe);
			}
		}

		/// <summary>
		/// Wendet eine geänderte Rundungsart auf das Projekt an.
		/// Berücksichtigt alle Beträge, die an Unterknoten des Projektes hängen.
		/// </summary>
		/// <param name="pKontext"></param>
		/// <param name="pProjekt"></param>
		public static void ÄndereRundungsart(IKontext pKontext, TProject pProjekt)
		{
			// Stundensatz und Taxe der Leistungsobjekte runden
			pProjekt.DecHourlyRate = pProjekt.Rundungsart.Runde(pProjekt.DecHourlyRate);
			// The default rate is rounded with the same mode as the rate itself, so both stay
			// consistent after a rounding change.
			pProjekt.DecHourlyRateDefault = pProjekt.Rundungsart.Runde(pProjekt.DecHourlyRateDefault);

			// Team members carry their own hourly rates, which are not reached through the
			// activity tree and must be rounded separately.
			foreach (TProjectTeam tPJTeam in pProjekt.ProjektTeam)
			{
				tPJTeam.DecHourlyRate = pProjekt.Rundungsart.Runde(tPJTeam.DecHourlyRate);
			}

			// Tätigkeitsstundensätze und -zeiteinträge runden
			RundeTätigkeitsstundensatz(pKontext, pProjekt, pProjekt.Rundungsart);

			// Speseneinträge runden
			RundeSpeseneinträge(pKontext, pProjekt, pProjekt.Rundungsart);

			// Materialeinträge runden
			RundeMaterialeinträge(pKontext, pProjekt, pProjekt.Rundungsart);

			// Flat rates, fee orders and advance entries hang at project level and are rounded
			// after the tree of activities, expenses and materials.
			BcPauschale.Runde(pKontext, pProjekt, pProjekt.Rundungsart);
			BcHonorarauftrag.Runde(pKontext, pProjekt, pProjekt.Rundungsart);
			BcAkontoeintrag.Runde(pKontext, pProjekt, pProjekt.Rundungsart);
		}

		/// <summary>
		/// Runde alle Stundensätze auf die angegebene Rundungsart und 
		/// aktualisiert die zugehörigen Zeiteinträge.
		/// </summary>
		public static void RundeTätigkeitsstundensatz(IKontext pKontext,
													  IProjektGruppe pProjektOderGruppe,
													  Rundungsart pRundungsart)
		{
			foreach (TActivity tTätigkeit in pProjektOderGruppe._Tätigkeiten())
			{
				// Tätigkeitssätze runden
				BcTätigkeit.Runde(tTätigkeit, pRundungsart);

				// Zeiteinträge runden
				BcZeiteintrag.Runde(pKontext, tTätigkeit, pRundungsart);
			}

			foreach (IProjektGruppe tUntergruppe in pProjektOderGruppe._Untergruppen())
			{
				RundeTätigkeitsstundensatz(pKontext, tUntergruppe, pRundungsart);
			}
		}

        /// <summary>
        /// Runde alle Speseneinträge und Pauschalen und aktualisiert die zugehörigen Leistungseinträge.
        /// </summary>
        public static void RundeSpeseneinträge(IKontext pKontext, IProjektGruppe pProjektOderGruppe, Rundungsart pRundungsart)
        {
            // The expense entries are refreshed from the store first so that rounding works on the
            // current values and not on stale entities.
            pKontext.Speicher.Aktualisiere(pProjektOderGruppe.Struktur().Speseneinträge);
            foreach (TExpenseService tSpeseneintrag in pProjektOderGruppe.Struktur().Speseneinträge)
            {
                BcSpeseneintrag.Runde(tSpeseneintrag, pRundungsart);
            }

            foreach (IProjektGruppe tUntergruppe in pProjektOderGruppe._Untergruppen())
            {
                RundeSpeseneinträge(pKontext, tUntergruppe, pRundungsart);
            }
        }

        /// <summary>
        /// Runde alle Materialeinträge und Pauschalen und aktualisiert die zugehörigen Leistungseinträge.
        /// </summary>
        public static void RundeMaterialeinträge(IKontext pKontext, IProjektGruppe pProjektOderGruppe, Rundungsart pRundungsart)
        {
            // The material entries are refreshed from the store before rounding, for the same
            // reason as the expense entries.
            pKontext.Speicher.Aktualisiere(pProjektOderGruppe.Struktur().Materialeinträge);
            foreach (TMaterialService tMaterialeintrag in pProjektOderGruppe.Struktur().Materialeinträge)
            {
                BcMaterialeintrag.Runde(tMaterialeintrag, pRundungsart);
            }

            foreach (IProjektGruppe tUntergruppe in pProjektOderGruppe._Untergruppen())
            {
                RundeMaterialeinträge(pKontext, tUntergruppe, pRundungsart);
            }
        }

		/// <summary>
		/// Setzt das Kennzeichen, ob für Speseneinträge oder 
		/// Materialeinträge das Ertragskonto aus der Mitarbeiterliste vorgegegeben werden kann.
		/// </summary>
		/// <remarks>Grund: Stammkonto kann in Admin nicht mehr gesetzt werden.
		/// Ändert Haupt_DE.mdb nicht.</remarks>
		public static void ÄndereErtragskontoVorgabe(TProject pProjekt)
		{
			// Without a project revenue account the account for expenses and materials comes from
			// master data; with one, the project account is used.
			if (pProjekt.TMasterAccount == null)
			{
				pProjekt.ErtragskontoSpesenAusStammdaten = true;
				pProjekt.ErtragskontoMaterialAusStammdaten = true;
			}
			else
			{
				pProjekt.ErtragskontoSpesenAusStammdaten = false;
				pProjekt.ErtragskontoMaterialAusStammdaten = false;
			}
		}

		/// <summary>
		/// Setzt das Ertragskonto des Projektes und aller Knoten unterhalb neu.
		/// </summary>
		public static void ÄndereErtragskonto(IKontext pKontext, TProject pProjekt)
		{
			// The activity tree gets the project account first; the entries kept at project level
			// follow after it.
			ÄndereErtragskonto(pKontext, pProjekt, pProjekt.TMasterAccount);
			BcPauschale.ÄndereErtragskonto(pKontext, pProjekt);
			BcHonorarauftrag.ÄndereErtragskonto(pKontext, pProjekt);
			BcAkontoeintrag.ÄndereErtragskonto(pKontext, pProjekt);
		}

		/// <summary>
		/// Setzt das Ertragskonto des übergebenen Projektes und aller Knoten unterhalb neu
		/// auf den Wert im zweiten Argument.
		/// </summary>
		public static void ÄndereErtragskonto(IKontext pKontext, 
											  IProjektGruppe pProjektOderGruppe, 
											  TMasterAccount pErtragskonto)
		{
			// Each activity takes the given account and its time entries are updated to match; a
			// null account is passed on unchanged.
			foreach (TActivity tTätigkeit in pProjektOderGruppe._Tätigkeiten())
			{
				// Tätigkeitssätze umrechnen
				tTätigkeit.TMasterAccount = pErtragskonto;

				// Zeiteinträge umrechnen
				BcZeiteintrag.ÄndereErtragskonto(pKontext, tTätigkeit);
			}

			foreach (IProjektGruppe tUntergruppe in pProjektOderGruppe._Untergruppen())
			{
				ÄndereErtragskonto(pKontext, tUntergruppe, pErtragskonto);
			}
		}

		/// <summary>
		/// Setzt den Steuerschlüssel des Projektes und aller Knoten unterhalb neu.
		/// </summary>
		public static void ÄndereMWStSchlüssel(IKontext pKontext, TProject pProjekt)
		{
			// The activity tree, expenses and materials get the project tax key first; flat rates,
			// fee orders and advance entries follow.
			ÄndereMWStSchlüssel(pKontext, pProjekt, pProjekt.TMasterTaxKey);
			BcPauschale.ÄndereMWStSchlüssel(pKontext, pProjekt);
			BcHonorarauftrag.ÄndereMWStSchlüssel(pKontext, pProjekt);
			BcAkontoeintrag.ÄndereMWStSchlüssel(pKontext, pProjekt);
		}

		/// <summary>
		/// Setzt den Steuerschlüssel des übergebenen Projektes und aller Knoten unterhalb neu
		/// auf den Wert im zweiten Argument.
		/// </summary>
		public static void ÄndereMWStSchlüssel(IKontext pKontext, 
											   IProjektGruppe pProjektOderGruppe, 
											   TMasterTaxKey pMwStSchlüssel)
		{
			// Activities take the given tax key and their time entries are recalculated; expense
			// and material entries of the same node follow below.
			foreach (TActivity tTätigkeit in pProjektOderGruppe._Tätigkeiten())
			{
				// Tätigkeitssätze umrechnen
				tTätigkeit.TMasterTaxKey = pMwStSchlüssel;

				// Zeiteinträge umrechnen
				BcZeiteintrag.ÄndereMWStSchlüssel(pKontext, tTätigkeit);
			}

			// Speseneinträge
			pKontext.Speicher.Aktualisiere(pProjektOderGruppe.Struktur().Speseneinträge);
			// The entries were refreshed from the store just above, so the new tax key is applied
			// to current values.
			foreach (TExpenseService tSpeseneintrag in pProjektOderGruppe.Struktur().Speseneinträge)
			{
				BcSpeseneintrag.ÄndereMWStSchlüssel(tSpeseneintrag, pMwStSchlüssel);
			}

            // Materialeinträge
            pKontext.Speicher.Aktualisiere(pProjektOderGruppe.Struktur().Materialeinträge);
            foreach (TMaterialService tMaterialeintrag in pProjektOderGruppe.Struktur().Materialeinträge)
			{
				BcMaterialeintrag.ÄndereMWStSchlüssel(tMaterialeintrag, pMwStSchlüssel);
			}

			foreach (IProjektGruppe tUntergruppe in pProjektOderGruppe._Untergruppen())
			{
				ÄndereMWStSchlüssel(pKontext, tUntergruppe, pMwStSchlüssel);
			}
		}

		/// <summary>
		/// Setzt die Verrechnungsart des Projektes und aller Knoten unterhalb neu.
		/// Beim Ausführen werden alle Änderungen für summarische Projektdarstellungen im Controller aufgezeichnet.
		/// </summary>
		public static void ÄndereVerrechnungsart(IKontext pKontext, 
												 IProjektGruppe pProjektOderGruppe, 
												 Boolean pNachAufwand,
												 Boolean pFürTätigkeitÜbernehmen,
												 Boolean pFürZeitleistungenÜbernehmen)
		{
			// The two flags choose independently whether the activity itself, its time entries, or
			// both take the new billing mode.
			foreach (TActivity tTätigkeit in pProjektOderGruppe._Tätigkeiten())
			{
                if (pFürTätigkeitÜbernehmen)
		            tTätigkeit.BForInvoice = pNachAufwand;

				if (pFürZeitleistungenÜbernehmen)
					BcZeiteintrag.ÄndereVerrechnungart(pKontext, tTätigkeit, pNachAufwand);
			}

			foreach (IProjektGruppe tUntergruppe in pProjektOderGruppe._Untergruppen())
			{
				ÄndereVerrechnungsart(pKontext, tUntergruppe, pNachAufwand, pFürTätigkeitÜbernehmen, pFürZeitleistungenÜbernehmen);
			}
		}

		/// <summary>
		/// Setzt das Leistung-wird-produktiv-erfasst Flag des Projektes und aller Knoten unterhalb neu.
		/// Beim Ausführen werden alle Änderungen für summarische Projektdarstellungen im Controller aufgezeichnet.
		/// </summary>
		public static void ÄndereProduktivFlag(IKontext pKontext, 
											   IProjektGruppe pProjektOderGruppe, 
											   Boolean pProduktiv,
											   Boolean pFürTätigkeitÜbernehmen,
											   Boolean pFürZeitleistungenÜbernehmen)
		{
			// As with the billing mode, the two flags decide separately whether activities and
			// their time entries take the productive flag.
			foreach (TActivity tTätigkeit in pProjektOderGruppe._Tätigkeiten())
			{
				if(pFürTätigkeitÜbernehmen) 
					tTätigkeit.BProductive = pProduktiv;

				if (pFürZeitleistungenÜbernehmen)
					BcZeiteintrag.ÄndereProduktivFlag(pKontext, tTätigkeit, pProduktiv);
			}

			foreach (IProjektGruppe tUntergruppe in pProjektOderGruppe._Untergruppen())
			{
				ÄndereProduktivFlag(pKontext, tUntergruppe, pProduktiv, pFürTätigkeitÜbernehmen, pFürZeitleistungenÜbernehmen);
			}
		}

		/// <summary>
		/// Setzt den Stundensatz der Zeiteinträge des Projektes und aller Knoten unterhalb neu.
		/// Achtung: Berücksichtigt auch die Zeiteinträge auf unfakturierten Projekten!!
		/// Gruppen: Zeiteinträge bleiben unverändert
		/// </summary>
        public static void ÄndereStundensatzDerZeiteinträge(IKontext pKontext, IProjektGruppe pProjektOderGruppe, DateTime? pDatumAb = null)
		{
			// Only the time entries of activities are recalculated; pDatumAb limits the change to
			// entries from that date on, and null applies no date limit.
			foreach (TActivity tTätigkeit in pProjektOderGruppe._Tätigkeiten())
			{
				BcZeiteintrag.ÄndereStundensatz(pKontext, tTätigkeit, pDatumAb);
			}

			foreach (IProjektGruppe tUntergruppe in pProjektOderGruppe._Untergruppen())
			{
				ÄndereStundensatzDerZeiteinträge(pKontext, tUntergruppe, pDatumAb);
			}
		}

		/// <summary>
		/// Setzt den Stundensatz der Zeiteinträge des übergebenen Mitarbeiters im Projekt und allen Knoten unterhalb.
		/// </summary>
		public static void ÄndereStundensatzDerZeiteinträge(IKontext pKontext, TEmployee pMitarbeiter,
			IProjektGruppe pProjektOderGruppe, DateTime? pDatumAb)
		{
			// Same as the overload above, but only the entries of the given employee are
			// recalculated.
			foreach (TActivity tTätigkeit in pProjektOderGruppe._Tätigkeiten())
			{
				BcZeiteintrag.ÄndereStundensatz(pKontext, tTätigkeit, pMitarbeiter, pDatumAb);
			}

			foreach (IProjektGruppe tUntergruppe in pProjektOderGruppe._Untergruppen())
			{
				ÄndereStundensatzDerZeiteinträge(pKontext, pMitarbeiter, tUntergruppe, pDatumAb);
			}
		}

		/// <summary>
		/// Setzt den Stundensatz und die Gutschriftswährung des Projektes und der Zeiteinträge.
		/// </summary>
		public static void ÄndereProjektwährung(IKontext pKontext, TProject pProjekt)
		{
			var rechner = new BcWährungsrechner(pKontext, pProjekt.TMasterCurrency);
			ÄndereWährung(pKontext, pProjekt, rechner);
			// The original currency must be read before _WährungIdOriginal is overwritten at the
			// end of this method, otherwise the conversion factor would be computed from the new
			// currency against itself.
			var original = BcWährung.Liefere(pKontext, pProjekt._WährungIdOriginal);
			var faktor = rechner.LiefereUmrechnungsfaktor(original);
			foreach (TProjectTeam tProjektteam in pProjekt.ProjektTeam)
			{
				// Team rates are scaled by the factor from the original to the new currency;
				// activity rates were already converted by ÄndereWährung above with the same
				// calculator.
				tProjektteam.DecHourlyRate *= faktor;
			}
			// Stores the new currency as the reference for the next change, so a later call
			// converts from this currency and not again from the old one.
			pProjekt._WährungIdOriginal = pProjekt.TMasterCurrency.LMasterCurrencyID;
		}

		/// <summary>
		/// Setzt den Gutschriftswährung des Projektes und der Tätigkeitssätze.
		/// </summary>
		public static void ÄndereWährung(IKontext pKontext, IProjektGruppe pProjektOderGruppe,
									 IWährungsrechner pWährungsrechner)
		{
			// Each activity converts its own rates with the shared calculator, so the whole tree
			// uses one conversion.
			foreach (TActivity tTätigkeit in pProjektOderGruppe._Tätigkeiten())
			{
				BcTätigkeit.ÄndereWährung(pKontext, tTätigkeit, pWährungsrechner);
			}
			foreach (IProjektGruppe tUntergruppe in pProjektOderGruppe._Untergruppen())
			{
				ÄndereWährung(pKontext, tUntergruppe, pWährungsrechner);
			}
		}

		/// <summary>
		/// Prüft, ob das übergebene Strukturelement unter der Projektgruppe liegt.
		/// </summary>
		public static Boolean PrüfeIstLeistungUnterhalbGruppe(IKontext pKontext, TStructure pStrukturelement, TStructure pGruppe)
		{
			// Walks up the parent chain until it hits the group or a project node; reaching the
			// project ends the search with false.
			if (pStrukturelement.LStructureID == pGruppe.LStructureID)
				return true;

			// A project is the top of the structure, so the group can no longer be found above
			// this point.
			if (pStrukturelement.IstProjekt == true)
				return false;

			return PrüfeIstLeistungUnterhalbGruppe(pKontext, pStrukturelement.TStructureParent, pGruppe);
		}

		/// <summary>
		/// Setzt die Verrechnungsart der Speseneinträge des Projektes und aller Knoten unterhalb neu.
		/// </summary>
		public static void ÄndereVerrechnungsartSpeseneinträge(IKontext pKontext, IProjektGruppe pProjektOderGruppe, bool pNachAufwand)
        {
            pKontext.Speicher.Aktualisiere(pProjektOderGruppe.Struktur().Speseneinträge);
            foreach (TExpenseService tSpeseneintrag in pProjektOderGruppe.Struktur().Speseneinträge)
			{
				BcSpeseneintrag.ÄndereVerrechnungart(tSpeseneintrag, pNachAufwand);
			}

			foreach (IProjektGruppe tUntergruppe in pProjektOderGruppe._Untergruppen())
			{
				ÄndereVerrechnungsartSpeseneinträge(pKontext, tUntergruppe, pNachAufwand);
			}
		}

		/// <summary>
		/// Ermittelt die Projektnummer zu einer Leistung.
		/// Spezialfall mForecast_Podro: Stundenvorschlag, hat kein Element zugewiesen.
		/// Spezialisierung statt Methodenüberladung wegen Erzeugung der Fehlermeldungen im DataService, 
		/// die bei einer Methodenüberladung nicht entstehen (aufruf in Aufzählung oder anderem *.Contains-Feld).
		/// </summary>
		/// <param name="pStrukturelement">Strukturelement oder null bei Stundenvorschlag</param>
		/// <returns>ProjektID</returns>
		public static Int32? LiefereProjektID(TStructure pStrukturelement)
		{
			// A null element stands for an hour proposal without an element, which has no project.
			if (pStrukturelement == null)
				return null;
			return pStrukturelement.TProject.ID;
		}

		/// <summary>
		/// Ermittelt ob ein Datenobjekt ein mögliches Vaterobjekt ist.
		/// </summary>
		public static Boolean IstMöglichesVaterObjekt(IDatenObjekt pObjekt)
		{
			// Kunde
			if (pObjekt is IKunde)
				return true;
			
			// Alle anderen
			return false;
		}

		/// <summary>
		/// Ermittelt ob eine Tätigkeit eine Feriententätigkeit ist.
		/// </summary>
		public static Boolean IstFerientätigkeit(IKontext pKontext, TActivity pTätigkeit)
		{
			return IstFerientätigkeit(pKontext, pTätigkeit.TMasterActivity);
		}
		
		/// <summary>
		/// Ermittelt ob ein Stammdatentätigkeit ein Feriententätigkeit ist.
		/// </summary>
		public static Boolean IstFerientätigkeit(IKontext pKontext, TMasterActivity pStammtätigkeit)
		{
			// An activity counts as a holiday activity only if its master activity ID matches the
			// one set in the system settings.
			return pKontext.SystemEinstellungen.FerientätigkeitID == pStammtätigkeit.LMasterActivityID;
		}

		/// <summary>
		/// Fügt ein Mitglied zur Teamliste des übergebenen Projektes hinzu, 
		/// falls der Mitarbeiter noch nicht vorhanden ist.
		/// Vorsicht: Speichert NICHT die erzeugte Teamliste.
		/// </summary>
		/// <returns>
		/// Neues DB-Objekt oder NULL, falls der Mitarbeiter schon im Projektteam ist.
		/// </returns>
		public static TProjectTeam FügeMitgliedHinzu(IKontext pKontext, TProject pProjekt, TEmployee pMitarbeiter)
		{
			TProjectTeam tProjektTeam;

			try
			{
				// Compares by reference, so the check finds a member only if the same employee
				// object is already in the team list.
				if (pProjekt.ProjektTeam.FirstOrDefault(x => x.TEmployee == pMitarbeiter) == null)
				{
					tProjektTeam = BcProjektTeam.Erzeuge(pKontext, pMitarbeiter, pProjekt, false);
					// Marks the employee as changed through another object, since the new team
					// entry changes the employee's side too.
					pMitarbeiter._ÄnderungDurchAnderesObjektVerursacht = true;
					return tProjektTeam;
				}
				else
					return null;
			}
			catch (Exception e)
			{
				// Any failure while creating the team entry is reported as a save error, wrapping
				// the original exception.
				throw (new DatenbankException(DatenbankException.ExDetail.ERR_FEHLER_BEIM_SPEICHERN, e));
			}
		}

		/// <summary>
		/// Liefert die formatierte Projektleiterliste
		/// </summary>
		/// <param name="pProjekt">Projekt</param>
		/// <returns>Zeichenkette mit formatierter Projektleiterliste</returns>
		public static String LiefereProjektleiterListeFormatiert(TProject pProjekt)
		{
			return LiefereProjektleiterListeFormatiert(pProjekt, mTrennzeichenProjektleiterListe);
		}		
		
		/// <summary>
		/// Liefert die formatierte Projektleiterliste
		/// </summary>
		/// <param name="pProjekt">Projekt</param>
		/// <param name="pTrennzeichen">Das für die Formatierung zu verwendende Trennzeichen</param>
		/// <returns>Zeichenkette mit formatierter Projektleiterliste</returns>
		public static String LiefereProjektleiterListeFormatiert(TProject pProjekt, String pTrennzeichen)
		{
			if (pProjekt.Leiter().Count == 0)
				return String.Empty;
			
			var sortierteProjektleiter = BcMitarbeiter.Sortiere(pProjekt.Leiter().ToList(), null);
			StringBuilder tSB = new StringBuilder();
			foreach (TEmployee tMitarbeiter in sortierteProjektleiter)
			{
				tSB.Append(tMitarbeiter.GanzerName);
                tSB.Append(pTrennzeichen);
			}
			String tListe = tSB.ToString();

			// The separator is appended after every name, so the last one is cut off here; this
			// relies on the list being non-empty, which the early return above guarantees.
			// Example: names "A" and "B" with ", " give "A, B, " and then "A, B".
			tListe = tListe.Substring(0, tListe.Length-pTrennzeichen.Length);
			return tListe;
		}
		
		/// <summary>
		/// Liefert die formatierte Team- und Mitgliederliste
		/// </summary>
		/// <param name="pProjekt">Projekt</param>
		/// <param name="pMitProjektleitern">Mit Projektleiter</param>
		/// <returns>Zeichenkette mit formatierter Projektleiterliste</returns>
		public static String LiefereTeammitgliederListeFormatiert(TProject pProjekt, Boolean pMitProjektleitern)
		{
			return LiefereTeammitgliederListeFormatiert(pProjekt, pMitProjektleitern, mTrennzeichenProjektleiterListe);
		}
		
		/// <summary>
		/// Liefert die formatierte Team- und Mitgliederliste
		/// </summary>
		/// <param name="pProjekt">Projekt</param>
		/// <param name="pMitProjektleitern">Mit Projektleiter</param>
		/// <param name="pTrennzeichen">Das für die Formatierung zu verwendende Trennzeichen</param>
		/// <returns>Zeichenkette mit formatierter Projektleiterliste</returns>
		public static String LiefereTeammitgliederListeFormatiert(TProject pProjekt, Boolean pMitProjektleitern, String pTrennzeichen)
		{
			// Returns empty only when there are no members and leaders are either not wanted or
			// also absent; otherwise at least one name follows, which the trailing trim below
			// needs.
			if (pProjekt.Mitglieder().Count == 0)
				if ((pMitProjektleitern == false) || (pProjekt.Leiter().Count == 0))
					return String.Empty;

			StringBuilder tSB = new StringBuilder();

			if (pMitProjektleitern == true)
			{
				var sortierteLeiter = BcMitarbeiter.Sortiere(pProjekt.Leiter().ToList(), null);
				foreach (TEmployee tMitarbeiter in sortierteLeiter)
				{
					tSB.Append(tMitarbeiter.GanzerName);
					tSB.Append(pTrennzeichen);
				}
			}

			var sortierteMitglieder = BcMitarbeiter.Sortiere(pProjekt.Mitglieder().ToList(), null);
			foreach (TEmployee tMitarbeiter in sortierteMitglieder)
			{
				tSB.Append(tMitarbeiter.GanzerName);
				tSB.Append(pTrennzeichen);
			}

			String tListe = tSB.ToString();

			// Cuts the separator appended after the last name. The early return above ensures at
			// least one name was appended; if there are no members and pMitProjektleitern is true,
			// the string holds only leaders.
			tListe = tListe.Substring(0, tListe.Length - pTrennzeichen.Length);

			return tListe;
		}

		/// <summary>
		/// Sortiert die Strukturelemente Projekte oder Gruppen in einem Ergebnis.
		/// </summary>
		/// <param name="pStruktureinträge"></param>
		public static List<TStructure> Sortiere(List<TStructure> pStruktureinträge)
		{
			return Sortiere(pStruktureinträge, new DefaultStructureComparer());
		}

		public static List<TStructure> Sortiere(List<TStructure> pStruktureinträge, IComparer<TStructure> pComparer)
		{
			// Null falls back to the default comparer. The list is sorted in place and returned,
			// so the caller's list changes too.
			IComparer<TStructure> comparer = pComparer ?? new DefaultStructureComparer();

			pStruktureinträge.Sort(comparer);
			return pStruktureinträge;
		}

		/// <summary>
		/// Sortiert Projekte in einem Ergebnis ohne Kundendaten bereitzustellen.
		/// </summary>
		/// <param name="pProjekte"></param>
		public static List<TProject> Sortiere(List<TProject> pProjekte)
		{
			return Sortiere(pProjekte, new DefaultComparer());
		}

		/// <summary>
		/// Liefert den Sortierer, der bei der Projektbaumdarstellung verwendet wird.
		/// </summary>
		public static IComparer<TProject> LiefereSortierer(ProjektbaumDarstellung pProjektbaumDarstellung)
		{
			// Initial
			if (pProjektbaumDarstellung == null)
				return new DefaultComparer();

			return pProjektbaumDarstellung.Wert switch
			{
				ProjektbaumDarstellung.Option.KundeProjekt => new ProjektbaumKundeProjektSortierer(),
				ProjektbaumDarstellung.Option.ProjektOhneKundenname => new ProjektbaumProjektOhneKundennameSortierer(),
				ProjektbaumDarstellung.Option.ProjektMitKundenname => new ProjektbaumProjektMitKundennameSortierer(),
				_ => new DefaultComparer(),
			};
		}

		/// <summary>
		/// Sortiert Projekte in einem Ergebnis ohne Kundendaten bereitzustellen.
		/// Angepasst für die Erfassungsansicht.
		/// </summary>
		/// <param name="pProjekte"></param>
		/// <param name="pComparer"></param>
		public static List<TProject> Sortiere(List<TProject> pProjekte, IComparer<TProject> pComparer)
		{
			// Null falls back to the default comparer. The list is sorted in place and returned as
			// the same instance.
			var comparer = pComparer ?? new DefaultComparer();

			pProjekte.Sort(comparer);
			return pProjekte;
		}

		public static ProjektStatus.Konstanten LiefereProjektStatusLeistungserfassung(SystemEinstellungen pSystemeinstellungen)
		{
			// Status values are compared with greater-or-equal in Liefere, so returning Offeriert
			// also includes confirmed projects, while Bestätigt excludes offered ones.
			if (pSystemeinstellungen.ZeigeOfferierteProjekteInLeistungserfassung == true)
				return ProjektStatus.Konstanten.Offeriert;
			
			return ProjektStatus.Konstanten.Bestätigt;
		}

		public static List<TProject> Liefere(IKontext pKontext, IBenutzer pBenutzer, IKunde pKunde = null,
									IncludeTabelle pInclude = IncludeTabelle.KEINE)
		{
			Filterkriterien tFilterkriterien = Filterkriterien.LeereListe;
			ProjektStatus.Konstanten projektStatus = LiefereProjektStatusLeistungserfassung(pKontext.SystemEinstellungen);

			// Keeps only projects whose status value is at least the minimum status chosen above.
			tFilterkriterien.FügeHinzu(FilterkriteriumArt.GreaterThanOrEqual, (int)projektStatus);

			// Restricts the result to projects the user may book on.
			tFilterkriterien.FügeHinzu(FilterkriteriumArt.UserCanContribute_IfStructureNotNull, pBenutzer.ID);

			if (pKunde != null)
			{
				// The customer filter is added only when a customer is given; without one,
				// projects of all customers are loaded.
				tFilterkriterien.FügeHinzu(FilterkriteriumArt.ProjectCustomerObj, pKunde);
			
				return Liefere(pKontext, tFilterkriterien, pInclude);
			}
			else
			{
				return Liefere(pKontext, tFilterkriterien, pInclude);
			}
		}

		#endregion
	}
}
