using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	/// <summary>
	/// Diese Klasse wird für die Aktivitäten verwendet.
	/// </summary>
	public class BcAktivität : IBcKomponente, IZugriffsControllerAktivitäten, IZugriffsController, IZugriffsControllerErweiterteDaten, IZugriffsControllerFreieFelder
	{
		#region Felder

		/// <summary>
		/// This is the activity whose rights the instance properties evaluate. It may be null for a
		/// controller without a specific activity.
		/// </summary>
		private TTask mAktivität;
		private IKontext mKontext;

		#endregion // Felder

		#region Konstruktoren

		/// <summary>
		/// Legt eine neue Instanz der Klasse fest.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		public BcAktivität(IKontext pKontext)
			: this(pKontext, null)
		{
			// Nichts zu tun....
		}

		/// <summary>
		/// Legt eine neue Instanz der Klasse fest.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pAktivität">Aktivität</param>
		public BcAktivität(IKontext pKontext, TTask pAktivität)
		{
			mKontext = pKontext;
			mAktivität = pAktivität;
		}

		#endregion // Konstruktoren

		#region Methoden

		/// <summary>
		/// Sortiert die Aktivitäten nach:
		///  (1) Erstellung
		///  (2) Fällig
		///  (3) Start
		///  (4) Ende
		///  (5) Betreff (Alpha)
		/// </summary>
		/// <param name="pAktivitäten">Aktivitäten</param>
		/// <returns>Liste mit sortierten Aktivitäten</returns>
		public static List<VMAktivität> Sortiere(List<TTask> pAktivitäten)
		{
			return SortiereAktivitäten(pAktivitäten).Select(lAktivität => new VMAktivität(lAktivität)).ToList();
		}

		private static IEnumerable<TTask> SortiereAktivitäten(IEnumerable<TTask> pAktivitäten)
		{
			// The sort is ascending, so the oldest creation time comes first. Null dates come
			// before set ones at each level.
			return pAktivitäten.OrderBy(lAktivität => lAktivität.DtCreation).ThenBy(lAktivität => lAktivität.DtDueDate)
				.ThenBy(lAktivität => lAktivität.DtStart).ThenBy(lAktivität => lAktivität.DtEnd).ThenBy(lAktivität => lAktivität.StrSubject);
		}

		/// <summary>
		/// Liefert die übergebene Aktivität sowie die Aktivitäten der Organisation, des Kontakts und des Projekts
		/// der übergebenen Aktivität, sofern sie gelesen werden dürfen. Die Aktivitäten werden absteigend nach Datum
		/// sortiert und auf die maximale Anzahl beschränkt.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pAktivität">Aktivität</param>
		/// <param name="pMaximaleAnzahl">Maximale Anzahl. Übergabe null liefert alle.</param>
		/// <param name="pMaximaleAnzahlÜberschritten">Maximale Anzahl überschritten</param>
		/// <param name="pOffeneAufgabenOrganisationKontakt">Anzahl offener Aufgaben in Organisation/Kontakt, nicht auf Maximalwert beschränkt</param>
		/// <param name="pOffeneAufgabenProjekt">Anzahl offener Aufgaben in Project, nicht auf Maximalwert beschränkt</param>
		/// <returns>Liste mit allen Aktivitäten</returns>
		public static List<VMAktivität> LiefereVerknüpfungen(IKontext pKontext, TTask pAktivität, int? pMaximaleAnzahl, out bool pMaximaleAnzahlÜberschritten, out int pOffeneAufgabenOrganisationKontakt, out int pOffeneAufgabenProjekt)
		{
			pOffeneAufgabenOrganisationKontakt = 0;
			pOffeneAufgabenProjekt = 0;
			// Without an activity the result is an empty list, both counts are 0 and the flag is
			// false.
			if (pAktivität == null)
			{
				pMaximaleAnzahlÜberschritten = false;
				return new List<VMAktivität>();
			}
			var lAktivitäten = new List<TTask>();
			lAktivitäten.Add(pAktivität);
			// One criteria list is reused for all three queries. Each block removes the earlier
			// link criteria before adding its own, so every query filters by exactly one of
			// organisation, contact or project.
			var lFilterkriterien = Filterkriterien.LeereListe;
			if (pAktivität.TOrganization != null)
			{
				lFilterkriterien.FügeHinzu(FilterkriteriumArt.Organisation, pAktivität.TOrganization.ID);
				var lAktivitätenOrganisation = Liefere(pKontext, lFilterkriterien, IncludeTabelle.KEINE | IncludeTabelle.KEINE | IncludeTabelle.Mitarbeiter | IncludeTabelle.Mitarbeiter | IncludeTabelle.KEINE | IncludeTabelle.KEINE | IncludeTabelle.KEINE);
				pOffeneAufgabenOrganisationKontakt = lAktivitätenOrganisation.Where(x => x.IstAufgabe && !x.IstErledigt).Count();
				lAktivitäten.AddRange(lAktivitätenOrganisation);
			}
			if (pAktivität.TContact != null)
			{
				lFilterkriterien.Entferne(FilterkriteriumArt.Organisation);
				lFilterkriterien.FügeHinzu(FilterkriteriumArt.Kontakt, pAktivität.TContact.ID);
				var lAktivitätenKontakt = Liefere(pKontext, lFilterkriterien, IncludeTabelle.KEINE | IncludeTabelle.KEINE | IncludeTabelle.Mitarbeiter | IncludeTabelle.Mitarbeiter | IncludeTabelle.KEINE | IncludeTabelle.KEINE | IncludeTabelle.KEINE);
				pOffeneAufgabenOrganisationKontakt = lAktivitätenKontakt.Where(x => x.IstAufgabe && !x.IstErledigt).Count();
				lAktivitäten.AddRange(lAktivitätenKontakt);
			}
			if (pAktivität.TProject != null)
			{
				// Both earlier criteria are removed because either one may still be set, depending
				// on which blocks ran above.
				lFilterkriterien.Entferne(FilterkriteriumArt.Organisation);
				lFilterkriterien.Entferne(FilterkriteriumArt.Kontakt);
				lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, pAktivität.TProject.ID);
				var lAktivitätenProjekt = Liefere(pKontext, lFilterkriterien, IncludeTabelle.KEINE | IncludeTabelle.KEINE | IncludeTabelle.Mitarbeiter | IncludeTabelle.Mitarbeiter | IncludeTabelle.KEINE | IncludeTabelle.KEINE | IncludeTabelle.KEINE);
				pOffeneAufgabenProjekt = lAktivitätenProjekt.Where(x => x.IstAufgabe && !x.IstErledigt).Count();
				lAktivitäten.AddRange(lAktivitätenProjekt);
			}
			var lLeseAktivitäten = new List<VMAktivität>();
			// Activities found through more than one link are reduced by the default equality of
			// TTask before the read check.
			lAktivitäten = lAktivitäten.Distinct().ToList();
			foreach (var lAktivität in lAktivitäten)
			{
				// Read access is checked per activity with a controller for that activity.
				var lZugriff = new BcAktivität(pKontext, lAktivität);
				if (lZugriff.Lesen)
				{
#pragma warning disable 612
					lLeseAktivitäten.Add(new VMAktivität(lAktivität));
#pragma warning restore 612
				}
			}
			// A null maximum means no limit.
			int lMaximaleAgrument = pMaximaleAnzahl ?? int.MaxValue;
			// The flag is computed from the readable activities before Take cuts the list.
			// Example: a maximum of 10 with 12 readable activities sets the flag to true and keeps
			// 10 of them.
			pMaximaleAnzahlÜberschritten = lLeseAktivitäten.Count > lMaximaleAgrument;

			// The newest Datum comes first; ties are ordered by the newest creation time.
			lLeseAktivitäten =
				lLeseAktivitäten.OrderByDescending(lVMAktivität => lVMAktivität.Datum).ThenByDescending(lVMAktivität => lVMAktivität.DtCreation)
					.Take(lMaximaleAgrument).ToList();

			// The passed activity is added at the end when the read check or the limit left it
			// out. The list can therefore hold one entry more than pMaximaleAnzahl, and the passed
			// activity is not in date order.
			if (!lLeseAktivitäten.Exists(x => x.LiefereAktivität().Equals(pAktivität)))
			{
#pragma warning disable 612
				lLeseAktivitäten.Add(new VMAktivität(pAktivität));
#pragma warning restore 612
			}
			return lLeseAktivitäten;
		}

		/// <summary>
		/// Aktualisiert die Aktivität im aktuellen Kontext
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pAktivität">Aktivität</param>
		public static void Aktualisiere(IKontext pKontext, TTask pAktivität)
		{
			if (pAktivität == null)
			{
				return;
			}
			pKontext.Speicher.Aktualisiere(pAktivität);
			// The step collection is refreshed before the loop, so the loop runs over the
			// refreshed steps.
			pKontext.Speicher.Aktualisiere<TTask, Aktivitaetsschritt>(pAktivität, x => x.Aktivitätsschritte);
			pKontext.Speicher.Aktualisiere(pAktivität.Aktivitätsschritte);
			foreach (var lAktivitätsschritt in pAktivität.Aktivitätsschritte)
			{
				pKontext.Speicher.Aktualisiere<Aktivitaetsschritt, Dokument>(lAktivitätsschritt, x => x.Dokumente);
				pKontext.Speicher.Aktualisiere(lAktivitätsschritt);
				pKontext.Speicher.Aktualisiere(lAktivitätsschritt.Dokumente);
				pKontext.Speicher.Aktualisiere(lAktivitätsschritt.Dokument);
			}
		}

		/// <summary>
		/// Ermittelt anhand des Datentyps, ob ein Datenobjekt ein mögliches Vaterobjekt ist, weil es einen Unterbereich hat.
		/// </summary>
		/// <param name="pObjekt">Von Interesse, ob es ein mögliches Vaterobjekt ist.</param>
		/// <returns>Bool, ob pObjekt ein mögliches Vaterobjekt ist(true) oder nicht (false)</returns>
		public static bool IstMöglichesVaterObjekt(IDatenObjekt pObjekt)
		{
			if (pObjekt is TProject)
			{
				return true;
			}
			// A business process counts as a possible parent only when it is a project.
			if (pObjekt is TStructure lGeschäftsvorgang)
			{
				return lGeschäftsvorgang.IstProjekt;
			}
			if (pObjekt is IKunde)
			{
				return true;
			}
			if (pObjekt is VMAdresse)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Hier kann man alle Aufgaben anhand der Kategorien an den Outlook-Abgleich ändern.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pKategorien">Neue Kategorie</param>
		public static void ÄndereKategorieFürAufgaben(IKontext pKontext, string pKategorien)
		{
			var lAufgaben = LiefereAufgabenFürOutlookAbgleich(pKontext, 0);
			// Only the loaded objects are changed; nothing is saved here.
			lAufgaben.ForEach(lAufgabe => lAufgabe.OutlookKategorien = pKategorien);
		}

		/// <summary>
		/// Liefert die Anzahl der Aktivitäten anhand der Filterkriterien.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pFilterkriterien">Filterkriterien</param>
		/// <returns>Anzahl der Aktivitäten</returns>
		public static int LiefereAnzahl(IKontext pKontext, Filterkriterien pFilterkriterien)
		{
			// Speicher must be a SpeicherEF6x. Any other type makes the as cast yield null, and
			// the call then throws a NullReferenceException.
			return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.LiefereAnzahlAktivitäten(pFilterkriterien);
		}

		/// <summary>
		/// Liefert alle Aufgaben, welche in Outlook angezeigt werden sollen.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pIncludes">Include-Parameter</param>
		/// <returns>Liste mit Aufgaben für Outlook-Ansicht</returns>
		public static List<TTask> LiefereAufgabenFürOutlookAbgleich(IKontext pKontext, IncludeTabelle pIncludes)
		{
			var lFilterkriterien = ErzeugeFilterkriterienFürOutlookAbgleichAufgaben(pKontext);
			return Liefere(pKontext, lFilterkriterien, pIncludes);
		}

		private static Filterkriterien ErzeugeFilterkriterienFürOutlookAbgleichAufgaben(IKontext pKontext)
		{
			var lFilterkriterien = Filterkriterien.LeereListe;
			// Selects only tasks of the free task type with general content that the logged-in
			// user may access.
			lFilterkriterien.FügeHinzu(FilterkriteriumArt.AlleAktivitäten, (int)AktivitätstypKlassifizierung.Entität.Aufgabe);
			lFilterkriterien.FügeHinzu(FilterkriteriumArt.NachZugriffsrecht, pKontext.AngemeldeterBenutzer.ID);
			lFilterkriterien.FügeHinzu(FilterkriteriumArt.Aktivitätstyp, (int)AktivitätstypKlassifizierung.Entität.Aufgabe);
			lFilterkriterien.FügeHinzu(FilterkriteriumArt.AktivitätenNurAllgemeinenInhalt, true);
			return lFilterkriterien;
		}

		/// <summary>
		/// Hier kann man alle Termine anhand der Kategorien an den Outlook-Abgleich ändern.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pKategorien">Neue Kategorie</param>
		public static void ÄndereKategorieFürTermine(IKontext pKontext, string pKategorien)
		{
			var lTermine = LiefereTermineFürOutlookAbgleich(pKontext);
			lTermine.ForEach(lTermin => lTermin.OutlookKategorien = pKategorien);
		}

		/// <summary>
		/// Liefert alle Termine, welche in Outlook angezeigt werden sollen.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <returns>Liste mit Termine für Outlook-Ansicht</returns>
		public static List<TTask> LiefereTermineFürOutlookAbgleich(IKontext pKontext)
		{
			var lFilterkriterien = ErzeugeFilterkriterienFürOutlookAbgleichTermine(pKontext);
			return Liefere(pKontext, lFilterkriterien);
		}

		private static Filterkriterien ErzeugeFilterkriterienFürOutlookAbgleichTermine(IKontext pKontext)
		{
			Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
			lFilterkriterien.FügeHinzu(FilterkriteriumArt.AlleAktivitäten, (int)AktivitätstypKlassifizierung.Entität.Termin);
			lFilterkriterien.FügeHinzu(FilterkriteriumArt.NachZugriffsrecht, pKontext.AngemeldeterBenutzer.ID);
			// The start date lies OutlookTermineMaxAlterInTagen days before today. Example: a
			// value of 30 syncs appointments from 30 days ago onwards.
			DateTime lDatum = DateTime.Today.AddDays(-1 * pKontext.AngemeldeterBenutzer.OutlookTermineMaxAlterInTagen);
			lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, lDatum);
			lFilterkriterien.FügeHinzu(FilterkriteriumArt.AktivitätenNurAllgemeinenInhalt, true);
			return lFilterkriterien;
		}

		/// <summary>
		/// Liefert die Aktivität mit der angegebenen ID
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pID">ID</param>
		/// <returns>Aktivität mit der ID oder null, wenn es diese Aktivität nicht gibt.</returns>
		public static TTask Liefere(IKontext pKontext, int pID)
		{
			return pKontext.Speicher.Liefere<TTask>(pID);
		}

		/// <summary>
		/// Führt Eager-Loads durch.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pFilterkriterien">Filterkriterien</param>
		public static void FühreEagerLoadsDurch(IKontext pKontext, Filterkriterien pFilterkriterien)
		{
			_ = pKontext.Speicher;
		}

		/// <summary>
		/// Sucht die Aktivitäten anhand der Filterkriterien.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pFilterkriterien">Filterkriterien.</param>
		/// <param name="pIncludeTabellen">Include-Parameter</param>
		/// <returns>Aktivitäten anhand der Filterkriterien.</returns>
		public static List<TTask> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien, IncludeTabelle pIncludeTabellen = IncludeTabelle.KEINE | IncludeTabelle.Kunde)
		{
			// The same precondition on the SpeicherEF6x type applies here.
			List<TTask> lAufgaben = (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheAktivitäten(pFilterkriterien, pIncludeTabellen);
			// When the Erinnerungsdatum criterion is true, filtering happens in memory after the
			// query. Tasks without a reminder date, or whose reminder lies in the future, are
			// dropped. Example: a reminder at 10:00 is dropped when the call runs at 09:59.
			bool lNurFälligeErinnerungenLiefern = pFilterkriterien.LiefereWert(FilterkriteriumArt.Erinnerungsdatum, false);
			if (lNurFälligeErinnerungenLiefern)
			{
				lAufgaben.RemoveAll((TTask lAufgabe) => !lAufgabe.Erinnerungsdatum.HasValue || lAufgabe.Erinnerungsdatum.Value > DateTime.Now);
			}
			return lAufgaben;
		} // Liefere

		/// <summary>
		/// Liefert die Aktivität anhand der übergebenen OutlookEntryID und OutlookStoreID, sofern man Zugriff darauf hat.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pOutlookEntryID">Eindeutige ID von Outlook</param>
		/// <param name="pOutlookStoreID">Eindeutige ID von Outlook</param>
		/// <returns>Aktivität anhand der übergebenen OutlookEntryID und OutlookStoreID</returns>
		public static TTask LiefereAktivität(IKontext pKontext, string pOutlookEntryID, string pOutlookStoreID)
		{
			Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
			lFilterkriterien.FügeHinzu(FilterkriteriumArt.OutlookEntry, pOutlookEntryID);
			lFilterkriterien.FügeHinzu(FilterkriteriumArt.OutlookStore, pOutlookStoreID);
			return Liefere(pKontext, lFilterkriterien, IncludeTabelle.KEINE).FirstOrDefault();
		}

		private static TTask Erzeuge(IKontext pKontext, TEmployee pZuständig, Aktivitaetstyp pAktivitaetstyp, TProject pProjekt, IKunde pOrganisationOderKontakt)
		{
			var lAktivitaet = pKontext.Speicher.FügeHinzu<TTask>();

			if (pZuständig == null)
			{
				// A missing responsible person falls back to the logged-in user. The categories
				// below read from pZuständig, so it must be set before the switch.
				pZuständig = pKontext.AngemeldeterBenutzer.MitarbeiterDaten;
			}

			// The creator is always the logged-in user, also for copies and for the next task of a
			// series.
			lAktivitaet.TEmployee = pKontext.AngemeldeterBenutzer.MitarbeiterDaten;
			lAktivitaet.Aktivitaetstyp = pAktivitaetstyp;
			lAktivitaet.TProject = pProjekt;
			lAktivitaet.OrganisationOderKontakt = pOrganisationOderKontakt;
			lAktivitaet.DtCreation = DateTime.Now;
			lAktivitaet.TEmployee2 = pZuständig;
			lAktivitaet.Priorität = AufgabenPrioritäten.Instanz[AufgabenPriorität.Konstanten.Normal];

			if (lAktivitaet.Aktivitaetstyp != null)
			{
				if (lAktivitaet.Aktivitaetstyp.OutlookAbgleich)
				{
					// Types synced with Outlook start as private; all others start with the
					// visibility as sent.
					lAktivitaet.OutlookSichtbarkeit = (byte)AktivitätSichtbarkeitInOutlook.Entität.Privat;
				}
				else
				{
					lAktivitaet.OutlookSichtbarkeit = (byte)AktivitätSichtbarkeitInOutlook.Entität.TeilnehmerInOutlook;
				}
				switch (lAktivitaet.Aktivitaetstyp.AktivitätstypKlassifizierung.Wert)
				{
					case AktivitätstypKlassifizierung.Entität.Aufgabe:
						lAktivitaet.AufgabenStatus = AufgabenStatusListe.Instanz[AufgabenStatus.Konstanten.NichtBegonnen];
						lAktivitaet.OutlookKategorien = pZuständig.OutlookAufgabenKategorien;
						break;
					case AktivitätstypKlassifizierung.Entität.Termin:
						// The appointment starts today on the current full hour, lasts 30 minutes
						// and reminds 15 minutes before. Example: at 14:37 it runs from 14:00 to
						// 14:30 with a reminder at 13:45.
						lAktivitaet.Von = lAktivitaet.Bis = DateTime.Today;
						lAktivitaet.Von = lAktivitaet.Von.Value.AddHours(DateTime.Now.Hour);
						lAktivitaet.Bis = lAktivitaet.Von.Value.AddMinutes(30);
						lAktivitaet.DtRemember = lAktivitaet.Von.Value.AddMinutes(-15);
						lAktivitaet.TerminAnzeigenAls = 3;
						lAktivitaet.OutlookKategorien = pZuständig.OutlookTermineKategorien;
						break;
					case AktivitätstypKlassifizierung.Entität.Notiz:
						lAktivitaet.DtStart = DateTime.Today;
						break;
					default:
						break;
				}
			}

			return lAktivitaet;
		}

		/// <summary>
		/// Erzeugt eine neue Aktivität.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pZuständigerID">Guid des zuständigen Mitarbeiters</param>
		/// <param name="pAktivitaetstyp">Aktivitätstyp</param>
		/// <param name="pProjektId">Projekt-Guid</param>
		/// <param name="pOrganisationId">Organisations-ID</param>
		/// <param name="pKontaktId">Kontakt-ID oder null</param>
		/// <returns>Die neue Aktivität</returns>
		public static TTask Erzeuge(IKontext pKontext, int pZuständigerID, Aktivitaetstyp pAktivitaetstyp, int? pProjektId, int? pOrganisationId, int? pKontaktId)
		{
			TEmployee lZuständiger = BcMitarbeiter.Liefere(pKontext, pZuständigerID);
			TProject lProjekt = null;
			if (pProjektId != null)
			{
				lProjekt = BcProjekt.Liefere(pKontext, (int)pProjektId);
			}

			IKunde lOrganisationOderKontakt = null;
			if (pOrganisationId != null)
			{
				lOrganisationOderKontakt = BcOrganisation.Liefere(pKontext, (int)pOrganisationId);
			}
			// A contact ID is used only when no organisation was resolved, so the organisation
			// takes precedence.
			if (pKontaktId != null && lOrganisationOderKontakt == null)
			{
				lOrganisationOderKontakt = BcKontakt.Liefere(pKontext, (int)pKontaktId);
			}
			// Without an organisation or a contact, the project's organisation is used, and then
			// the project's contact.
			if (lOrganisationOderKontakt == null)
			{
				lOrganisationOderKontakt = lProjekt?.OrganisationKunde;
				if (lOrganisationOderKontakt == null)
				{
					lOrganisationOderKontakt = lProjekt?.TContact;
				}
			}

			var lAktivitätstyp = pAktivitaetstyp;
			if (lAktivitätstyp != null)
			{
				// The type is loaded again by its ID through pKontext, so the new activity refers
				// to the instance from this context rather than the caller's object.
				lAktivitätstyp = BcAktivitätstyp.Liefere(pKontext, lAktivitätstyp.AktivitaetstypID);
			}
			return Erzeuge(pKontext, lZuständiger, lAktivitätstyp, lProjekt, lOrganisationOderKontakt);
		}

		/// <summary>
		/// Erzeugt eine neue Aktivität anhand der übergebenen Aktivität bzw. aus dem aktuellen Kontext, falls pAktivität null ist.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pAktivität">Evt. Vorlage</param>
		/// <returns>Neue Aktivität</returns>
		public static TTask Erzeuge(IKontext pKontext, TTask pAktivität)
		{
			TTask lAktivität;
			if (pAktivität == null)
			{
				lAktivität = Erzeuge(pKontext, pKontext.AngemeldeterBenutzer.MitarbeiterDaten, null, null, null);
			}
			else
			{
				lAktivität = Erzeuge(pKontext, pAktivität.Zuständig, pAktivität.Aktivitaetstyp, pAktivität.TProject, pAktivität.OrganisationOderKontakt);
				if (lAktivität.IstAufgabe)
				{
					lAktivität.AufgabenStatus = new AufgabenStatus(AufgabenStatus.Konstanten.NichtBegonnen);
				}
			}

			return lAktivität;
		}

		/// <summary>
		/// Löscht die übergebene Aktivität.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pAktivität">Aktivität</param>
		public static void Lösche(IKontext pKontext, TTask pAktivität)
		{
			try
			{
				// A second call for an activity already removed here returns at once. LöscheAlle
				// for an employee can meet the same activity in both of its queries.
				if (pAktivität._AlsGelöschtMarkiert)
				{
					return;
				}

				var lBcAkontoeintrag = new BcAkontoeintrag(pKontext);

				// The rule check runs before any dependent data is removed. An exception from it
				// therefore leaves the activity, its steps and its attribute values in place.
				lBcAkontoeintrag.PrüfeRegelnLöschen(pAktivität);

				// Steps and attribute values are removed before the activity itself.
				BcAktivitätsschritt.Lösche(pKontext, pAktivität);

				BcAttributWert.LöscheAlle(pKontext, pAktivität);

				pKontext.Speicher.Entferne(pAktivität);
				pAktivität._AlsGelöschtMarkiert = true;
			}
			catch (AktivitätException)
			{
				throw;
			}
			catch (DatenbankException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new DatenbankException(DatenbankException.ExDetail.MitarbeiterLöschen, ex);
			}
		}

		/// <summary>
		/// Löscht alle Aktivitäten des Mitarbeiters.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pMitarbeiter">Mitarbeiter</param>
		public static void LöscheAlle(IKontext pKontext, TEmployee pMitarbeiter)
		{
			var lFilterkriterien = Filterkriterien.LeereListe;

			lFilterkriterien.FügeHinzu(FilterkriteriumArt.LCreatorID, pMitarbeiter.ID);
			// This first pass covers the activities the employee created, the second those he is
			// responsible for (the criteria the activity query reads; without them it returned all).
			foreach (TTask lAktivität in Liefere(pKontext, lFilterkriterien, IncludeTabelle.KEINE))
			{
				Lösche(pKontext, lAktivität);
			}

			lFilterkriterien.Entferne(FilterkriteriumArt.LCreatorID);
			lFilterkriterien.FügeHinzu(FilterkriteriumArt.LResponsibleID, pMitarbeiter.ID);
			foreach (TTask lAktivität in Liefere(pKontext, lFilterkriterien, IncludeTabelle.KEINE))
			{
				Lösche(pKontext, lAktivität);
			}

		}

		/// <summary>
		/// Löscht alle Aktivitäten des Projektes.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pProjekt">Projekt</param>
		public static void LöscheAlle(IKontext pKontext, TProject pProjekt)
		{
			var lFilterkriterien = Filterkriterien.LeereListe;
			lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, pProjekt.ID);
			foreach (TTask lAktivität in Liefere(pKontext, lFilterkriterien, IncludeTabelle.KEINE))
			{
				Lösche(pKontext, lAktivität);
			}
		}

		/// <summary>
		/// Markiert die Aufgabe als erledigt bzw. nicht erledigt, je nachdem, was vorher gewesen ist.
		/// </summary>
		/// <param name="pAufgabe">Aufgabe</param>
		public static void MarkiereAlsErledigt(TTask pAufgabe)
		{
			if (pAufgabe == null)
			{
				return;
			}
			if (pAufgabe.IstErledigt)
			{
				pAufgabe.AufgabenStatus = AufgabenStatusListe.Instanz[AufgabenStatus.Konstanten.NichtBegonnen];
			}
			else
			{
				pAufgabe.AufgabenStatus = AufgabenStatusListe.Instanz[AufgabenStatus.Konstanten.Erledigt];
			}
		}

		/// <summary>
		/// Erneuert den Zeitpunkt der Wiedervorlage einer Aufgabe, indem zum Zeitpunkt des Methodenaufruf bis zu der angegebenen Zeitspanne die entsprechende Zeiteinheit hinzugefügt wird.
		/// </summary>
		/// <param name="pAufgabe">Aufgabe, wessen Zeitpunkt der Wiedervorlage erneuert werden soll.</param>
		/// <param name="pZeitspanne">Gibt den Zeitraum an, der zur Wiedervorlage hinzugefügt werden soll.</param>
		/// <param name="pZeiteinheit">Zeiteinheit des Zeitraums gibt an, welche Zeiteinheit (Minute, Stunde, Tag, Woche) für den Zeitraum verwendet werden soll.</param>
		public static void ErneuereErinnerung(TTask pAufgabe, int pZeitspanne, AufgabenErinnerungZeiteinheit pZeiteinheit)
		{
			if (pAufgabe == null)
			{
				return;
			}
			// A time span of 0 clears both reminder times. Otherwise only the snooze time is moved
			// and DtRemember stays as it is.
			if (pZeitspanne == 0)
			{
				pAufgabe.DtRemember = null;
				pAufgabe.DtRememberAgain = null;
				return;
			}
			switch (pZeiteinheit.ID)
			{
				case (int)AufgabenErinnerungZeiteinheit.Konstanten.Erinnerung_Minuten: //Minute
					pAufgabe.DtRememberAgain = DateTime.Now.AddMinutes(pZeitspanne);
					break;
				case (int)AufgabenErinnerungZeiteinheit.Konstanten.Erinnerung_Stunden: //Stunden
					pAufgabe.DtRememberAgain = DateTime.Now.AddHours(pZeitspanne);
					break;
				case (int)AufgabenErinnerungZeiteinheit.Konstanten.Erinnerung_Tagen: //Tag
					pAufgabe.DtRememberAgain = DateTime.Now.AddDays(pZeitspanne);
					break;
				case (int)AufgabenErinnerungZeiteinheit.Konstanten.Erinnerung_Wochen: //Woche
					// Weeks are added as days. Example: 2 weeks gives now plus 14 days.
					pAufgabe.DtRememberAgain = DateTime.Now.AddDays(pZeitspanne * 7);
					break;
				default:
					// Every unit of AufgabenErinnerungZeiteinheit needs a case here; an unknown
					// unit throws.
					throw new NotImplementedException("Die Zeiteinheit " + pZeiteinheit.Bezeichnung + " wurde im Code nicht behandelt!");
			}
		}

		/// <summary>
		/// Prüft, ob eine Aktivität mit Outlook abgeglichen werden soll.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pAktivität">Aktivität</param>
		/// <returns>true = Mit Outlook anzugleichen</returns>
		public static bool MussMitOutlookAbgeglichenWerden(IKontext pKontext, TTask pAktivität)
		{
			var lFilterkriterien = Filterkriterien.LeereListe;

			switch (pAktivität.AktivitätstypKlassifizierung.Wert)
			{
				case AktivitätstypKlassifizierung.Entität.Aufgabe:
					if (!pKontext.AngemeldeterBenutzer.OutlookAufgabenAbgleichen)
					{
						return false;
					}
					// The activity is checked against the same criteria that select sync items,
					// narrowed to its own ID. The result is true only when the sync list would
					// contain it.
					lFilterkriterien = ErzeugeFilterkriterienFürOutlookAbgleichAufgaben(pKontext);
					break;
				case AktivitätstypKlassifizierung.Entität.Termin:
					if (!pKontext.AngemeldeterBenutzer.OutlookTermineAbgleichen)
					{
						return false;
					}
					lFilterkriterien = ErzeugeFilterkriterienFürOutlookAbgleichTermine(pKontext);
					break;
				// Notes are never synced. Unknown classifications throw.
				case AktivitätstypKlassifizierung.Entität.Notiz:
					return false;
				default:
					throw new NotImplementedException(string.Format("Die Aktivitätsklassifizierung '{0}' wurde nicht behandelt!", pAktivität.AktivitätstypKlassifizierung.Wert));
			}
			lFilterkriterien.FügeHinzu(FilterkriteriumArt.Aktivität, pAktivität.ID);
			return Liefere(pKontext, lFilterkriterien, IncludeTabelle.KEINE).Any();
		}

		/// <summary>
		/// Prüft, ob eine Aktivität in Outlook gelöscht werden muss.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pAktivität">Aktivität</param>
		/// <returns>true = In Outlook zu löschen</returns>
		public static bool MussInOutlookGelöschtWerden(IKontext pKontext, TTask pAktivität)
		{
			// Without an Outlook entry ID there is nothing to delete in Outlook.
			if (string.IsNullOrWhiteSpace(pAktivität.OutlookItemEntryID))
			{
				return false;
			}
			if (!pKontext.Speicher.WurdeGeändert(pAktivität, MembersOf<TTask>.GetName(x => x.LResponsibleID)))
			{
				return false;
			}
			// Returns true only when the responsible person was changed in this context and the
			// logged-in user was the responsible person before. Example: if the responsible person
			// changes from user 5 to user 8 while user 5 is logged in, the Outlook item has to be
			// deleted.
			return pKontext.AngemeldeterBenutzer.ID == (int)pKontext.Speicher.OriginalWert(pAktivität, MembersOf<TTask>.GetName(x => x.LResponsibleID));
		}

		/// <summary>
		/// Liefert den Betreff für die Benachrichtigungsmail des Aktivitätserstellers.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pWurdeGeradeAlsErledigtMarkiert">Wurde Aktivität gerade als erledigt markiert</param>
		/// <returns>Betreff</returns>
		public static string LiefereMailvorlageBetreff(IKontext pKontext, bool pWurdeGeradeAlsErledigtMarkiert)
		{
			if (pWurdeGeradeAlsErledigtMarkiert)
			{
				return pKontext.SystemEinstellungen.OutlookMailvorlageAktivitätBetreffErledigt;
			}
			return pKontext.SystemEinstellungen.OutlookMailvorlageAktivitätBetreffÄnderungZuständigkeit;
		}

		/// <summary>
		/// Liefert den Text für die Benachrichtigungsmail des Aktivitätserstellers.
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pWurdeGeradeAlsErledigtMarkiert">Wurde Aktivität gerade als erledigt markiert</param>
		/// <returns>Text</returns>
		public static string LiefereMailvorlageText(IKontext pKontext, bool pWurdeGeradeAlsErledigtMarkiert)
		{
			if (pWurdeGeradeAlsErledigtMarkiert)
			{
				return pKontext.SystemEinstellungen.OutlookMailvorlageAktivitätTextErledigt;
			}
			return pKontext.SystemEinstellungen.OutlookMailvorlageAktivitätTextÄnderungZuständigkeit;
		}

		/// <summary>
		/// Erzeugt eine HTML-Darstellung der Verknüpfung zum Datenobjekt.
		/// </summary>
		/// <param name="pDatenObjekt">Datenobjekt</param>
		/// <returns>HTML-Darstellung</returns>
		public static string ErzeugeTSLLinkHtmlHyperlink(IDatenObjekt pDatenObjekt)
		{
			if (pDatenObjekt == null)
			{
				return null;
			}
			var lTSLLink = ErzeugeTSLLink(pDatenObjekt as TTask, Programm.Global.KontextDaten);
			// The types are tried in this order; other data objects yield null. Server and
			// database name come from the global connection string.
			if (lTSLLink != null)
			{
				return lTSLLink.ErzeugeHtmlHyperlink();
			}
			lTSLLink = ErzeugeTSLLink(pDatenObjekt as TProject, Programm.Global.KontextDaten);
			if (lTSLLink != null)
			{
				return lTSLLink.ErzeugeHtmlHyperlink();
			}
			lTSLLink = ErzeugeTSLLink(pDatenObjekt as TOrganization, Programm.Global.KontextDaten);
			if (lTSLLink != null)
			{
				return lTSLLink.ErzeugeHtmlHyperlink();
			}
			lTSLLink = ErzeugeTSLLink(pDatenObjekt as TContact, Programm.Global.KontextDaten);
			if (lTSLLink != null)
			{
				return lTSLLink.ErzeugeHtmlHyperlink();
			}
			return null;
		}

		private static TSLLink ErzeugeTSLLink(TTask pAktivität, IKontextParameter pKontextParameter)
		{
			if (pAktivität == null)
			{
				return null;
			}
			return ErzeugeTSLLink(pAktivität.ID, nameof(TTask), pAktivität.StrSubject, pKontextParameter);
		}

		private static TSLLink ErzeugeTSLLink(TProject pProjekt, IKontextParameter pKontextParameter)
		{
			if (pProjekt == null)
			{
				return null;
			}
			return ErzeugeTSLLink(pProjekt.ID, nameof(TProject), pProjekt.StrProjectName, pKontextParameter);
		}

		private static TSLLink ErzeugeTSLLink(TOrganization pOrganisation, IKontextParameter pKontextParameter)
		{
			if (pOrganisation == null)
			{
				return null;
			}
			return ErzeugeTSLLink(pOrganisation.ID, nameof(TOrganization), pOrganisation.KundenNameOhneZeilenumbruch, pKontextParameter);
		}

		private static TSLLink ErzeugeTSLLink(TContact pKontakt, IKontextParameter pKontextParameter)
		{
			if (pKontakt == null)
			{
				return null;
			}
			return ErzeugeTSLLink(pKontakt.ID, nameof(TContact), pKontakt.GanzerName, pKontextParameter);
		}

		private static TSLLink ErzeugeTSLLink(int pID, string pTyp, string pBezeichnung, IKontextParameter pKontextParameter)
		{
			var lDbParameter = new DatenbankverbindungParameter(pKontextParameter.ConnectionString);
			return new TSLLink() { IDInt = pID, Typ = pTyp, Bezeichnung = pBezeichnung, DbServerName = lDbParameter.ServerName, DbName = lDbParameter.DatenbankName };
		}

		/// <summary>
		/// Wurde gerade als erledigt markiert?
		/// </summary>
		/// <param name="pAktivität">Aktivität</param>
		/// <param name="pKontext">Kontext</param>
		/// <returns>Ja/nein</returns>
		public static bool WurdeGeradeAlsErledigtMarkiert(IKontext pKontext, TTask pAktivität)
		{
			// True only when the task is done and its status changed in this context. A task that
			// was already done returns false.
			return pAktivität.TinState == (int)AufgabenStatus.Konstanten.Erledigt && pKontext.Speicher.WurdeGeändert(pAktivität, MembersOf<TTask>.GetName(x => x.TinState));
		}

		/// <summary>
		/// Muss eine E-Mail auf Benachrichtigung versandet werden?
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pAktivität">Aktivität</param>
		/// <returns>Ja/nein</returns>
		public static bool MussEMailVersendetWerden(IKontext pKontext, TTask pAktivität)
		{
			// This needs a type; a null Aktivitaetstyp leads to a NullReferenceException.
			if (!pAktivität.Aktivitaetstyp.Mailbenachrichtigung)
			{
				return false;
			}
			// Completing a task notifies its creator unless the creator completed it. Otherwise
			// the responsible person is notified when the activity is new or was reassigned,
			// unless they are the current user.
			if (pAktivität.WurdeGeradeAlsErledigtMarkiert)
			{
				return pAktivität.LCreatorID != pKontext.AngemeldeterBenutzer.ID;
			}
			else
			{
				if (pAktivität.TEmployee2.ID == pKontext.AngemeldeterBenutzer.ID)
				{
					return false;
				}
				return pKontext.Speicher.IstNeu(pAktivität) || pKontext.Speicher.WurdeGeändert(pAktivität, MembersOf<TTask>.GetName(x => x.LResponsibleID));
			}
		}

		/// <summary>
		/// Ermittelt den Empfänger der EMail-Benachrichtigung
		/// </summary>
		/// <param name="pAktivität">Aktivität</param>
		/// <param name="pWurdeGeradeAlsErledigtMarkiert">Wurde Aktivität gerade als erledigt markiert</param>
		/// <returns>Empfänger</returns>
		public static TEmployee ErmittleEMailBenachrichtigungEmpfänger(TTask pAktivität, bool pWurdeGeradeAlsErledigtMarkiert)
		{
			// Pass the same flag here as to LiefereMailvorlageBetreff and LiefereMailvorlageText,
			// so that recipient, subject and text belong to the same case.
			if (pWurdeGeradeAlsErledigtMarkiert)
			{
				return pAktivität.ErstellerInstanz;
			}
			else
			{
				return pAktivität.Zuständig;
			}
		}

		/// <summary>
		/// Entfernt evt. gesetzte Erinnerung
		/// </summary>
		/// <param name="pAufgabe">Aufgabe</param>
		public static void EntferneErinnerung(TTask pAufgabe)
		{
			if (pAufgabe == null)
			{
				return;
			}
			pAufgabe.DtRemember = null;
			pAufgabe.DtRememberAgain = null;
		}

		/// <summary>
		/// Erstelle neue Aufgabe der Aufgabenserie und übernehme die Daten 
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pAufgabe">Aufgabe</param>
		/// <returns>Wenn erledigte Aufgabe Teil einer Aufgabenserie ist, wird die neue Aufgabe geliefert. Sonst null.</returns>
		public static TTask ErzeugeAufgabenserie(IKontext pKontext, TTask pAufgabe)
		{
			if (!pAufgabe.IstAufgabenserie)
			{
				return null;
			}

			var lNeueAufgabe = ErstelleKopie(pKontext, pAufgabe);
			pKontext.Speicher.FügeHinzu(lNeueAufgabe);

			// The next dates are shifted from the completed task's own dates, not from today.
			// AddMonths and AddYears clamp to the end of a month. Example: a task due on the 31st
			// with a monthly interval of 1 comes due on the last day of the next month if that
			// month is shorter.
			lNeueAufgabe.DtDueDate = BerechneDatum(pAufgabe.DtDueDate, (int)pAufgabe.LInterval, pAufgabe.IntervallEinheit);
			lNeueAufgabe.DtStart = BerechneDatum(pAufgabe.DtStart, (int)pAufgabe.LInterval, pAufgabe.IntervallEinheit);
			lNeueAufgabe.DtRemember = BerechneDatum(pAufgabe.DtRemember, (int)pAufgabe.LInterval, pAufgabe.IntervallEinheit);
			// The end and snooze times are cleared so the new task starts without a finish time or
			// a pending snooze.
			lNeueAufgabe.DtEnd = null;
			lNeueAufgabe.DtRememberAgain = null;

			// Attribute values are copied as new rows with fresh IDs, so the two tasks never share
			// an AttributWert.
			foreach (var lAttributWert in pAufgabe.AttributWerte)
			{
				var lNeuerAttributWert = pKontext.Speicher.FügeHinzu<AttributWert>();
				lNeuerAttributWert.AttributWertID = Guid.NewGuid();
				lNeuerAttributWert.Attribut = lAttributWert.Attribut;
				lNeuerAttributWert.Aktivität = lNeueAufgabe;
				lNeuerAttributWert.WertDatum = lAttributWert.WertDatum;
				lNeuerAttributWert.WertDezimalzahl = lAttributWert.WertDezimalzahl;
				lNeuerAttributWert.WertGanzzahl = lAttributWert.WertGanzzahl;
				lNeuerAttributWert.WertJaNein = lAttributWert.WertJaNein;
				lNeuerAttributWert.WertZeichen = lAttributWert.WertZeichen;
				lNeueAufgabe.AttributWerte.Add(lNeuerAttributWert);
			}

			// Without this flag the history stays with the completed task only.
			if (!pAufgabe.SollVerlaufAufNeueAufgabeÜbernommenWerden)
			{
				return lNeueAufgabe;
			}
			foreach (var lAufgabenschritt in pAufgabe.Aktivitätsschritte)
			{
				var lNeuerAufgabenschritt = BcAktivitätsschritt.Erzeuge(pKontext, lNeueAufgabe);
				lNeuerAufgabenschritt.Beschreibung = lAufgabenschritt.Beschreibung;
				lNeuerAufgabenschritt.Datum = lAufgabenschritt.Datum;
				lNeuerAufgabenschritt.ErstellerInstanz = lAufgabenschritt.ErstellerInstanz;
				if (lAufgabenschritt.Dokument != null)
				{
					var lDaten = BcDokument.LiefereDaten(lAufgabenschritt.Dokument);
					// The document content is read and stored again as a new document on the new
					// step. Name, kind, compression, creator and creation time are kept.
					var lNeuesDokument = BcDokument.Erzeuge(pKontext: pKontext, pObjektMitDokument: lNeuerAufgabenschritt, pDaten: lDaten, pDokumentName: lAufgabenschritt.Dokument.DateiName, pDokumentArt: lAufgabenschritt.Dokument.Art, pKomprimierung: lAufgabenschritt.Dokument.Komprimierung);
					lNeuesDokument.Ersteller = lAufgabenschritt.Dokument.Ersteller;
					lNeuesDokument.ErstelltAm = lAufgabenschritt.Dokument.ErstelltAm;
				}
			}
			return lNeueAufgabe;
		} // ErzeugeAufgabenserie

		/// <summary>
		/// Erstellte eine Kopie der übergebenen Aktivität in einer neuen Aktivität
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		/// <param name="pAktivität">Aktivität</param>
		/// <returns>Neue Aktivität als Kopie</returns>
		public static TTask ErstelleKopie(IKontext pKontext, TTask pAktivität)
		{
			var lAufgabe = Erzeuge(pKontext, pAktivität.Zuständig, pAktivität.Aktivitaetstyp, pAktivität.TProject, pAktivität.OrganisationOderKontakt);
			lAufgabe.StrSubject = pAktivität.StrSubject;
			lAufgabe.StrText = pAktivität.StrText;
			lAufgabe.TEmployee2 = pAktivität.TEmployee2;
			lAufgabe.Priorität = pAktivität.Priorität;
			lAufgabe.OutlookKategorien = pAktivität.OutlookKategorien;
			lAufgabe.OutlookSichtbarkeit = pAktivität.OutlookSichtbarkeit;
			lAufgabe.Aktivitaetstyp = pAktivität.Aktivitaetstyp;
			// The type must be set here; a null type leads to a NullReferenceException. The task
			// status and percentage done are not copied, so a task copy keeps the status that
			// Erzeuge gave it.
			switch (lAufgabe.Aktivitaetstyp.AktivitätstypKlassifizierung.Wert)
			{
				case AktivitätstypKlassifizierung.Entität.Aufgabe:
					lAufgabe.LInterval = pAktivität.LInterval;
					lAufgabe.IntervallEinheit = pAktivität.IntervallEinheit;
					lAufgabe.DtDueDate = pAktivität.DtDueDate;
					lAufgabe.DtStart = pAktivität.DtStart;
					lAufgabe.DtEnd = pAktivität.DtEnd;
					lAufgabe.DtRemember = pAktivität.DtRemember;
					lAufgabe.DtRememberAgain = pAktivität.DtRememberAgain;
					break;
				case AktivitätstypKlassifizierung.Entität.Termin:
					lAufgabe.Ort = pAktivität.Ort;
					lAufgabe.TerminAnzeigenAls = pAktivität.TerminAnzeigenAls;
					lAufgabe.Von = pAktivität.Von;
					lAufgabe.Bis = pAktivität.Bis;
					lAufgabe.DtRemember = pAktivität.DtRemember;
					lAufgabe.DtRememberAgain = pAktivität.DtRememberAgain;
					break;
				case AktivitätstypKlassifizierung.Entität.Notiz:
					lAufgabe.DtStart = pAktivität.DtStart;
					break;
				default:
					break;
			}
			return lAufgabe;
		} // ErstelleKopie

		/// <summary>
		/// Darf beim Löschen der Aufgabe eine neue Aufgabenserie erstellt werden?
		/// </summary>
		/// <param name="pAktivität">Aufgabe</param>
		/// <returns>Darf eine neue Aufgabenserie erstellt werden?</returns>
		public static bool KannBeimLöschenEineNeueAufgabenserieErstelltWerden(TTask pAktivität)
		{
			if (pAktivität.AktivitätstypKlassifizierung.Wert != AktivitätstypKlassifizierung.Entität.Aufgabe)
			{
				return false;
			}
			if (pAktivität.IstErledigt)
			{
				return false;
			}
			return pAktivität.IstAufgabenserie;
		}

		private static DateTime? BerechneDatum(DateTime? pDatum, int pIntervall, AufgabenIntervallEinheit pIntervallEinheit)
		{
			// A date that was not set stays unset in the next task of the series.
			if (!pDatum.HasValue)
			{
				return null;
			}
			switch (pIntervallEinheit.ID)
			{
				case (int)AufgabenIntervallEinheit.Konstanten.Mindestens_einmal_pro_Monat:
					return pDatum.Value.AddMonths(pIntervall);
				case (int)AufgabenIntervallEinheit.Konstanten.Mindestens_einmal_pro_Tag:
					return pDatum.Value.AddDays(pIntervall);
				case (int)AufgabenIntervallEinheit.Konstanten.Mindestens_einmal_pro_Woche:
					// Weeks are added as days. Example: an interval of 3 gives 21 days.
					return pDatum.Value.AddDays(pIntervall * 7);
				case (int)AufgabenIntervallEinheit.Konstanten.Mindestens_einmal_pro_Jahr:
					return pDatum.Value.AddYears(pIntervall);
				default:
					// Every interval unit needs a case here; an unknown unit throws.
					throw new NotSupportedException(string.Format("Das Intervall '{0}' wird nicht unterstützt!", pIntervallEinheit.ID));
			}
		}

		#endregion // Methoden

		#region IBcKomponente Member

		/// <summary>
		/// Wird aufgerufen, bevor ein Objekt gespeichert wird
		/// </summary>
		/// <param name="pObjekt">Objekt</param>
		public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
		{
			var lAufgabe = pObjekt as TTask;
			// Aktivitätsserie
			if (lAufgabe == null)
			{
				return;
			}
			// Creating the next series task is part of saving the completed one. The rules are
			// then checked on the new task, so an invalid copy stops the save with an
			// AktivitätException.
			if (MussNeueAufgabenserieBeimSpeichernErstelltWerden(lAufgabe))
			{
				var lAufgabenserie = ErzeugeAufgabenserie(mKontext, lAufgabe);
				PrüfeRegelnSpeichern(lAufgabenserie);
			}
			// This runs after the next series task has been created on purpose, because
			// ErzeugeAufgabenserie copies the steps of this task into the new one when
			// SollVerlaufAufNeueAufgabeÜbernommenWerden is set. If the history were deleted first,
			// nothing would be left to copy.
			if (lAufgabe.SollVerlaufDerErledigtenAufgabeGelöschtWerden)
			{
				BcAktivitätsschritt.Lösche(mKontext, lAufgabe);
			}
			if (MussDatumErneutErinnernBeimSpeichernGelöschtWerden(lAufgabe))
			{
				lAufgabe.DtRememberAgain = null;
			}
		}

		private bool MussDatumErneutErinnernBeimSpeichernGelöschtWerden(TTask pAktivität)
		{
			// A new activity has no stored value to compare, so its snooze time is kept.
			if (pAktivität._IstNeu)
			{
				return false;
			}
			// The stored reminder value is compared with the current one. A change in either
			// direction, including set to empty or empty to set, clears the snooze time on save.
			var lDtRemember = (DateTime?)mKontext.Speicher.OriginalWert(pAktivität, "DtRememberDB");
			var lDtRemember2 = pAktivität.DtRemember;
			if (lDtRemember2.HasValue != lDtRemember.HasValue)
			{
				return true;
			}
			if (!lDtRemember2.HasValue)
			{
				return false;
			}
			return lDtRemember2.GetValueOrDefault() != lDtRemember.GetValueOrDefault();
		}

		private bool MussNeueAufgabenserieBeimSpeichernErstelltWerden(TTask pAktivität)
		{
			if (!pAktivität.IstAufgabenserie)
			{
				return false;
			}
			if (!pAktivität.IstErledigt)
			{
				return false;
			}
			// Only a change of TinState in this save triggers the next series task. Saving a task
			// that was already done changes nothing here, so no second follow-up task is created.
			return mKontext.Speicher.WurdeGeändert(pAktivität, MembersOf<TTask>.GetName(x => x.TinState));
		}

		/// <summary>
		/// Ermittelt, ob es sich um eine Aufgabenserie mit Verlauf handelt.
		/// </summary>
		/// <param name="pAktivität">Aktivität.</param>
		public static bool IstAufgabenserieMitVerlauf(TTask pAktivität)
		{
			// Returns true only for a recurring task that has at least one step.
			if (!pAktivität.IstAufgabenserie)
			{
				return false;
			}
			return pAktivität.Aktivitätsschritte.Any();
		}

		/// <summary>
		/// Prüft vor dem Speichern die Regeln der Aktiviät
		/// </summary>
		/// <param name="pObjekt">Objekt</param>
		/// <exception cref="AktivitätException">Regeln wurden verletzt</exception>
		public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
		{
			var lAktivität = pObjekt as TTask;
			if (lAktivität == null)
			{
				return;
			}
			// Changes caused by the system skip every save rule, including the required subject,
			// type, responsible person and priority.
			if (lAktivität._ÄnderungDurchSystemVerursacht)
			{
				return;
			}
			if (string.IsNullOrEmpty(lAktivität.StrSubject))
			{
				throw new AktivitätException(AktivitätException.ExDetail.BetreffMussAngegebenSein);
			}
			if (lAktivität.Aktivitaetstyp == null)
			{
				throw new AktivitätException(AktivitätException.ExDetail.AktivitätstypAngeben);
			}
			if (lAktivität.Zuständig == null)
			{
				throw new AktivitätException(AktivitätException.ExDetail.ZuständigenAngeben);
			}
			if (lAktivität.Priorität == null)
			{
				throw new AktivitätException(AktivitätException.ExDetail.PrioritätMussAngegebenSein);
			}

			// Classifications other than task, appointment and note pass without further checks.
			// This line needs a type with a classification, which the checks above ensure for the
			// type itself.
			switch (lAktivität.Aktivitaetstyp.AktivitätstypKlassifizierung.Wert)
			{
				case AktivitätstypKlassifizierung.Entität.Aufgabe:
					// The percentage range is checked before the required check: 0 and 100 are
					// valid, 101 or -1 are not. A missing value is rejected by the check below.
					if (lAktivität.LDone.HasValue)
					{
						if (lAktivität.LDone.Value < 0 || lAktivität.LDone.Value > 100)
						{
							throw new AktivitätException(AktivitätException.ExDetail.ProzentFertigFalsch);
						}
					}
					if (!lAktivität.TinState.HasValue)
					{
						throw new AktivitätException(AktivitätException.ExDetail.AufgabenstatusMussAngegebenSein);
					}
					if (!lAktivität.LDone.HasValue)
					{
						throw new AktivitätException(AktivitätException.ExDetail.ProzentFertigMussAngegebenSein);
					}
					if (lAktivität.DtDueDate.HasValue)
					{
						if (lAktivität.DtStart.HasValue)
						{
							// Only the calendar days are compared. A due date on the same day as
							// the start is valid even when its time is earlier.
							if (lAktivität.DtDueDate.Value.Date < lAktivität.DtStart.Value.Date)
							{
								throw new AktivitätException(AktivitätException.ExDetail.FälligbisVor);
							}
						}
					}
					break;
				case AktivitätstypKlassifizierung.Entität.Termin:
					// Appointments and notes must carry neither a task status nor a percentage
					// done.
					if (lAktivität.TinState.HasValue)
					{
						throw new AktivitätException(AktivitätException.ExDetail.TerminerledigtLoseSubExceptionArray);
					}
					if (lAktivität.LDone.HasValue)
					{
						throw new AktivitätException(AktivitätException.ExDetail.TerminProzentFertigNichtErlaubt);
					}
					if (!lAktivität.Von.HasValue || !lAktivität.Bis.HasValue)
					{
						throw new AktivitätException(AktivitätException.ExDetail.ZeitVonBisAngeben);
					}
					// Von equal to Bis is allowed; only an end before the start is rejected.
					if (lAktivität.Von.Value > lAktivität.Bis.Value)
					{
						throw new AktivitätException(AktivitätException.ExDetail.ZeitVonVor);
					}
					break;
				case AktivitätstypKlassifizierung.Entität.Notiz:
					if (lAktivität.TinState.HasValue)
					{
						throw new AktivitätException(AktivitätException.ExDetail.NotizErledigtLoseSubExceptionArray);
					}
					if (lAktivität.LDone.HasValue)
					{
						throw new AktivitätException(AktivitätException.ExDetail.NotizProzentFertigNichtErlaubt);
					}
					break;
			}
		}

		/// <summary>
		/// Prüft vor dem Löschen die Regeln der Aktiviät
		/// </summary>
		/// <param name="pObjekt">Objekt</param>
		/// <exception cref="AktivitätException">Regeln wurden verletzt</exception>
		public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
		{
			var lAktivität = pObjekt as TTask;
			if (lAktivität == null)
			{
				return;
			}

			var lZugriffsController = mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lAktivität);
			// Deletion is decided by the logged-in user's controller for this activity, not by the
			// mAktivität of this instance.
			if (!lZugriffsController.Löschen)
			{
				throw new AktivitätException(AktivitätException.ExDetail.LöschenNichtAllowed);
			}
		}

		#endregion // IBcKomponente Member

		#region IZugriffsControllerAktivitäten Members

		/// <summary>
		/// Ermittelt, ob ein neues Objekt erstellt werden kann.
		/// </summary>
		public bool Neu
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Ermittelt, ob das aktuelle Objekt geändert werden kann.
		/// </summary>
		public bool Ändern
		{
			get
			{
				// Eine neue Aktivität zum Ändern freigeben.
				if (mAktivität == null || mKontext.Speicher.IstNeu(mAktivität))
				{
					return true;
				}
				if (ÄndernFremdeDaten)
				{
					return true;
				}
				// A user who has just handed the activity to someone else may still save it, even
				// though they are no longer the responsible person.
				if (mKontext.Speicher.WurdeGeändert(mAktivität, MembersOf<TTask>.GetName(x => x.LResponsibleID)))
				{
					return true;
				}
				return mKontext.AngemeldeterBenutzer.IstIdentisch(mAktivität.Zuständig);
			}
		}

		/// <summary>
		/// Gibt an, ob das Lesen der erweiterten Daten erlaubt ist.
		/// </summary>
		public bool LesenErweiterteDaten
		{
			get
			{
				if (mAktivität == null)
				{
					return true;
				}
				if (ÄndernFremdeDaten)
				{
					return true;
				}
				// Unlike Ändern, the creator may also read the extended data.
				if (mKontext.AngemeldeterBenutzer.IstIdentisch(mAktivität.ErstellerInstanz))
				{
					return true;
				}
				if (mKontext.Speicher.WurdeGeändert(mAktivität, MembersOf<TTask>.GetName(x => x.LResponsibleID)))
				{
					return true;
				}
				return mKontext.AngemeldeterBenutzer.IstIdentisch(mAktivität.Zuständig);
			}
		}

		/// <summary>
		/// Gibt an, ob eine Massenänderung ausgeführt werden kann.
		/// </summary>
		public bool Massenänderung
		{
			get
			{
				return ÄndernFremdeDaten;
			}
		}

		/// <summary>
		/// Gibt an, ob die Werte gespeichert werden dürfen.
		/// </summary>
		public bool Speichern
		{
			get
			{
				return Ändern
					|| ÄndernFremdeDaten
					|| AlsErledigtMarkieren;
			}
		}

		/// <summary>
		/// Gibt an, ob gelöscht werden darf.
		/// </summary>
		public bool Löschen
		{
			get
			{
				// A controller without an activity never allows deletion, while Ändern and Lesen
				// allow everything in that case.
				if (mAktivität == null)
				{
					return false;
				}
				if (ÄndernFremdeDaten)
				{
					return true;
				}
				return mKontext.AngemeldeterBenutzer.IstIdentisch(mAktivität.ErstellerInstanz)
					|| mKontext.AngemeldeterBenutzer.IstIdentisch(mAktivität.Zuständig);
			}
		}

		/// <summary>
		/// Gibt an, ob erlaubt ist, neue Daten von anderen Mitarbeitern
		/// einzufügen.
		/// </summary>
		public bool NeuFremdeDaten
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Erlaubt das Setzen des Flags als erledigt, wenn 
		/// die Aktivität eine Aufgabe ist, die noch nicht auf 
		/// erledigt steht und der aktuelle Benutzer entweder der
		/// Ersteller, der Zuständige bzw. ein Benutzer mit lesen
		/// und schreiben-Recht von der Funktion ist.
		/// </summary>
		public bool AlsErledigtMarkieren
		{
			get
			{
				// Only open tasks can be marked as done; appointments, notes and tasks already
				// done return false.
				if (mAktivität == null || mAktivität.AktivitätstypKlassifizierung == null || mAktivität.AktivitätstypKlassifizierung.Wert != AktivitätstypKlassifizierung.Entität.Aufgabe)
				{
					return false;
				}
				if (mAktivität.IstErledigt)
				{
					return false;
				}
				if (ÄndernFremdeDaten)
				{
					return true;
				}
				return mKontext.AngemeldeterBenutzer.IstIdentisch(mAktivität.ErstellerInstanz)
					|| mKontext.AngemeldeterBenutzer.IstIdentisch(mAktivität.Zuständig);
			}
		}

		/// <summary>
		/// Erlaubt die Möglichkeit die Aktivität als erledigt zu markieren und eine Aufgabe zu erledigen, die keine Aufgabenserie ist.
		/// </summary>
		public bool AlsErledigtMarkierenUndNeu
		{
			get
			{
				if (mAktivität == null)
				{
					return false;
				}
				if (AlsErledigtMarkieren)
				{
					if (mAktivität.IstErledigt)
					{
						return false;
					}
					// Tasks of a series are excluded; completing them creates the next task when
					// they are saved.
					return !mAktivität.IstAufgabenserie;
				}
				return false;
			}
		}

		/// <summary>
		/// Full rights on activities are not needed to read; any right other than Kein lets the
		/// user read other users' activities. Without it, only the creator and the responsible
		/// person may read.
		/// </summary>
		public bool Lesen
		{
			get
			{
				if (mAktivität == null)
				{
					return true;
				}
				if (LesenFremdeDaten)
				{
					return true;
				}
				return mKontext.AngemeldeterBenutzer.IstIdentisch(mAktivität.ErstellerInstanz)
					|| mKontext.AngemeldeterBenutzer.IstIdentisch(mAktivität.Zuständig);
			}
		}

		/// <summary>
		/// Any right other than Kein counts as reading other users' data.
		/// </summary>
		public bool LesenFremdeDaten
		{
			get
			{
				return mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Aktivitaeten].Recht != BerechtigungsAdapter.Zugriffsrecht.Kein;
			}
		}

		/// <summary>
		/// Only the right Alle counts as changing other users' data. It also governs mass changes
		/// and deletion.
		/// </summary>
		public bool ÄndernFremdeDaten
		{
			get
			{
				return mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Aktivitaeten].Recht == BerechtigungsAdapter.Zugriffsrecht.Alle;
			}
		}

		/// <summary>
		/// Ermittelt, ob die Zusätze gelesen werden können.
		/// </summary>
		public bool LesenZusätze
		{
			get { return Lesen; }
		}

		/// <summary>
		/// Ermittelt, ob die Zusätze geändert werden können. 
		/// </summary>
		public bool ÄndernZusätze
		{
			get { return Ändern; }
		}

		#endregion // IZugriffsControllerAktivitäten Members
	}
}
