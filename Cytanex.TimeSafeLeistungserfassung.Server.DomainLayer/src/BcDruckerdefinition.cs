using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	public class BcDruckerdefinition : IBcKomponente
	{
		private IKontext mKontext;

		#region Konstruktoren

		public BcDruckerdefinition(IKontext pKontext)
		{
			mKontext = pKontext;
		}

		#endregion

		#region StaticMethods

		public static TPrinter Liefere(IKontext pKontext, int pID)
		{
			// Aktualisiere is called right after loading, so the returned object reflects the
			// store's current state.
			TPrinter lDruckerdefinition = pKontext.Speicher.Liefere<TPrinter>(pID);
			pKontext.Speicher.Aktualisiere(lDruckerdefinition);
			return lDruckerdefinition;
		}

		public static List<TPrinter> Liefere(IKontext pKontext)
		{
			return Liefere(pKontext, Filterkriterien.LeereListe);
		}
		
		public static List<TPrinter> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
		{
			try
			{
				// The cast ties this query to the EF6 store; any other store implementation throws
				// here and is reported as a load failure.
				return ((SpeicherEF6x)pKontext.Speicher).Suchabfragen.SucheDruckerdefinitionen(pFilterkriterien);
			}
			catch (Exception ex)
			{
				// Every failure, including the cast, surfaces as a DatenbankException that wraps
				// the cause.
				throw new DatenbankException(DatenbankException.ExDetail.KeineDatenDesTypsGeladen, ex);
			}
		}

		/// <summary>
		/// Sort the Collection by Alphabetic order.
		/// </summary>
		/// <param name="pDruckerdefinitionen">List of PrinterDefinitions.</param>
		public static List<TPrinter> Sortiere(List<TPrinter> pDruckerdefinitionen)
		{
			return Sortiere(pDruckerdefinitionen, new DefaultComparer());
		}

		/// <summary>
		/// Sorts the list of printer definitions based on the provided comparer.
		/// </summary>
		/// <param name="pDruckerdefinitionen">The list of printer definitions to be sorted.</param>
		/// <param name="pComparer">The comparer used for sorting the printer definitions. If null, a default comparer is used.</param>
		/// <returns>The sorted list of printer definitions.</returns>
		public static List<TPrinter> Sortiere(List<TPrinter> pDruckerdefinitionen, IComparer<TPrinter> pComparer)
		{
			// The list is sorted in place and the same instance is returned, so the caller's list
			// changes as well.
			pDruckerdefinitionen.Sort(pComparer ?? new DefaultComparer());

			return pDruckerdefinitionen;
		}
		
		public static List<TPrinter> LiefereLokalInstallierteDrucker(IKontext pKontext)
		{
			var lDrucker = new List<TPrinter>();

			foreach(string lDruckerInstallation in PrinterSettings.InstalledPrinters) {
				// Only the device name is set; these objects are not added to the store.
				var lDruckerdefinition = new TPrinter { StrDeviceName = lDruckerInstallation };
				lDrucker.Add(lDruckerdefinition);
			}
			return lDrucker;
		}
		/// <summary>
		/// Liefert den korrekten Druckernamen unabhängig von der Groß-/Kleinschreibung.
		/// </summary>
		/// <param name="pDeviceName">Der gesuchte Druckername.</param>
		/// <returns>
		/// Der passende Druckername wie er im System definiert ist. Wenn kein passender Drucker gefunden wird, wird <paramref name="pDeviceName"/> zurückgegeben.
		/// </returns>
		public static string LiefereDruckerNameCaseSensitive(string pDeviceName)
		{
			foreach(string lDruckerInstallation in PrinterSettings.InstalledPrinters) {
				// ToLower uses the current culture, so a match can depend on the machine's locale.
				if (lDruckerInstallation.ToLower() == pDeviceName.ToLower()) {
					return lDruckerInstallation;
				}
			}
			// Without a match the input comes back unchanged, so callers cannot tell from the
			// result whether a printer was found.
			return pDeviceName;
		}
		
		/// <summary>
		/// Liefert die seitens des lokal installierten Druckers unterstützten Druckerschächte.
		/// Als Alternative wird ein evtl. in den Stammdaten gesetzter Schacht verwendet.
		/// </summary>
		public static List<PaperSourceErweiterung> LiefereSchächteZuDrucker(IKontext pKontext, string pDruckername, List<TPrinter> pDruckerdefinitionen)
		{
			// An empty or null name yields an empty list, so no device lookup or data query runs.
			if(string.IsNullOrEmpty(pDruckername))
				return new List<PaperSourceErweiterung>();

			var lResultat = new List<PaperSourceErweiterung>();

			//lokal definierte Drucker beziehen ihre Schächte aus dem Drucker selbst
			if (BcDruckerdefinition.IstDruckerLokalVerfügbar(new TPrinter { StrDeviceName = pDruckername })) {
				var druckerSettings = new PrinterSettings();
				// PrinterSettings needs the name as the system spells it, so the case-insensitive
				// match maps the given name to the installed spelling first.
				druckerSettings.PrinterName = BcDruckerdefinition.LiefereDruckerNameCaseSensitive(pDruckername);
				foreach (PaperSource lPaperSourceStandard in druckerSettings.PaperSources) {
					PaperSourceErweiterung lPaperSourceErweiterung = new PaperSourceErweiterung {
						SourceName = lPaperSourceStandard.SourceName, //Der Name der Papierquelle
						RawKind = lPaperSourceStandard.RawKind
					}; 
					lResultat.Add(lPaperSourceErweiterung);
				}
			}

			//sollte der Drucker einen Schacht in den Stammdaten eigetragen haben wird dieser auch in die Schachtliste aufgenommen.
			if (lResultat.Count == 0 && pDruckerdefinitionen != null) {
				TPrinter lDruckerdefinition = pDruckerdefinitionen.Find(d => d.StrDeviceName.Equals(pDruckername));
				if (lDruckerdefinition != null && lDruckerdefinition._Schacht != null)
					lResultat.Add(lDruckerdefinition._Schacht);
			}

			// Last resort: query the data store by device name. The tray name comes from
			// StrPaperBin, but the entry is taken only when _Schacht is set.
			if (lResultat.Count == 0) {
				//etzt versuchen wir alle vondefinierten Schächte zu holen
				TPrinter lDruckerdefinition = new TPrinter();
				lDruckerdefinition = BcDruckerdefinition.LiefereDruckerdefinitionZuDrucker(pKontext, pDruckername);
				if (lDruckerdefinition != null && lDruckerdefinition._Schacht != null) {
					PaperSourceErweiterung lPaperSourceErweiterung = new PaperSourceErweiterung {
						SourceName = lDruckerdefinition.StrPaperBin
					};
					if (lDruckerdefinition.LPaperBinCode.HasValue)
						lPaperSourceErweiterung.RawKind = BcDruckerdefinition.LiefereDruckerdefinitionZuDrucker(pKontext, pDruckername).LPaperBinCode.Value;
					lResultat.Add(lPaperSourceErweiterung);
				}
			}
			return lResultat;
		}
		/// <summary>
		/// Liefert die Druckerdefinition zu dem Drucker.
		/// </summary>
		public static TPrinter LiefereDruckerdefinitionZuDrucker(IKontext pKontext, string pDruckername)
		{
			// A fresh criteria list is filled with the device name; the first match wins if
			// several definitions share it.
			Filterkriterien lDruckerdefinitionFilterkriterien = Filterkriterien.LeereListe;
			lDruckerdefinitionFilterkriterien.FügeHinzu(FilterkriteriumArt.Druckerdefinition_StrDeviceName, pDruckername);

			return Liefere(pKontext, lDruckerdefinitionFilterkriterien)
			.FirstOrDefault();
		}

		public static void Lösche(IKontext pKontext, TPrinter pDruckerdefinition)
		{
			try
			{
				BcDruckerdefinition lBcDruckerdefinition = new BcDruckerdefinition(pKontext);
				// The rule check runs before removal, so a missing right or a reference from an
				// invoice sheet stops the delete with nothing removed.
				lBcDruckerdefinition.PrüfeRegelnLöschen(pDruckerdefinition);

				pKontext.Speicher.Entferne(pDruckerdefinition);
			}
			catch (DruckerdefinitionException)
			{
				// Rule and database exceptions pass through unchanged; only other failures are
				// wrapped.
				throw;
			}
			catch (DatenbankException)
			{
				throw;
			}
            catch (Exception ex)
			{
				throw new DatenbankException(DatenbankException.ExDetail.ObjektKonntDurchInstanzNichtEntferntWerden, ex);
			}
		}

		public static TPrinter Erzeuge(IKontext pKontext)
		{
			try
			{
				TPrinter lPrinterdefinition = pKontext.Speicher.FügeHinzu<TPrinter>();
				// New definitions start with one copy, so they pass the copy count check when
				// saved.
				lPrinterdefinition._AnzahlKopien = 1;

				return lPrinterdefinition;
			}
			catch (Exception ex)
			{
				throw new DatenbankException(DatenbankException.ExDetail.ObjektKonntDurchInstanzNichtErzeugtWerden, ex);
			}
		}

		#endregion

		#region IBcKomponente implementation

		public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
		{
            var lPrinterdefinition = pObjekt as TPrinter;
			// Objects of other types are ignored, so this component only checks printer
			// definitions.
			if (lPrinterdefinition == null)
				return;

			if (! mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Ändern) {
				throw new DruckerdefinitionException(DruckerdefinitionException.ExDetail.KeineBerechtigung);
			}
			if (string.IsNullOrWhiteSpace(lPrinterdefinition.StrDesignation)) {
				throw new DruckerdefinitionException(DruckerdefinitionException.ExDetail.Pflichtfeldattribut);
			}
			if (! lPrinterdefinition._AnzahlKopien.HasValue) {
				throw new DruckerdefinitionException(DruckerdefinitionException.ExDetail.AnzahlKopienNichtGesetzt);
			}
			// The device name only has to be non-empty; whitespace passes, unlike the designation
			// check.
			if (string.IsNullOrEmpty(lPrinterdefinition.StrDeviceName)) {
				throw new DruckerdefinitionException(DruckerdefinitionException.ExDetail.ProgramierCodeNichtGesetzt);
			}
		}

		public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
		{
			// Non-printer objects pass without any check.
			if (!(pObjekt is TPrinter))
				return;

			if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen) {
				throw new DruckerdefinitionException(DruckerdefinitionException.ExDetail.KeineBerechtigungZumLöschen);
			}

			Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
			lFilterkriterien.FügeHinzu(FilterkriteriumArt.Druckerdefinition, pObjekt.ID);
			var lSuchabfragen = ((SpeicherEF6x)mKontext.Speicher).Suchabfragen;

			// A definition still referenced by any invoice sheet cannot be deleted.
			if (lSuchabfragen.SucheRechnungsBlätter(lFilterkriterien).Count > 0) {
				throw new DruckerdefinitionException(DruckerdefinitionException.ExDetail.FehlerDruckerDefinitionAnRechnungsBlatt);
			}
		}
		/// <summary>
		/// Der Prozess hat die Änderungen am Objekt consumiert und event. Nebeneffekte abgearbeitet
		/// </summary>
		public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
		{
		}

		#endregion
		#region privateMethods
		/// <summary>
		/// Prüft ob der Drucker lokal verfügbar ist
		/// Kommt nur beim Drucken auf dem Client zu tragen
		/// </summary>
		/// <param name="pDruckerdefinition">Drucker welcher geprüft werden soll</param>
		/// <returns>True wenn der Drucker verfügbar ist</returns>
		public static bool IstDruckerLokalVerfügbar(TPrinter pDruckerdefinition)
		{
			if (pDruckerdefinition == null ||  pDruckerdefinition.StrDeviceName == null)
				return false;
			bool lIstDruckerLokalVerfügbar = false;
			foreach (var PrinterName in PrinterSettings.InstalledPrinters) {

				// Every installed printer is compared even after a match, so the result is true
				// when any name matches ignoring case.
				if (((string)PrinterName).ToLower() == pDruckerdefinition.StrDeviceName.ToLower())
					lIstDruckerLokalVerfügbar = true;
			}

			return lIstDruckerLokalVerfügbar;
		}
		#endregion
		#region DefaultComparer

		public	class DefaultComparer : IComparer<TPrinter>
        {
			public int Compare(TPrinter x, TPrinter y)
            {
				// A null StrDesignation on x throws; on y only, string ordering places it first.
				return x.StrDesignation.CompareTo(y.StrDesignation);
            }
        }
    	#endregion
	}
}
