/*
 * Builds a work report per employee, listing the services recorded in a period through one of two
 * subreports: one grouped by date, one grouped by project. ZeigeAnMitFilter reads and checks the
 * XML configuration, presets the filter and opens the filter dialog.
 * SetzeDatenquelle(Filterkriterien) calls ErzeugeBerichtsDaten, which loads all matching services
 * and employees and builds one BerichtsDaten per employee. In the date grouping, the external TSZ
 * system is also queried for bookings and attendance, and Projektleistung compares TSZ absence
 * minutes with recorded absence seconds. The static period on BerichtsDaten and mKonfiguration are
 * shared state that must be set before rows are read.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Ext = Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Mitarbeiter = Cytanex.TimeSafeLeistungserfassung.Daten.TEmployee;
using Projekt = Cytanex.TimeSafeLeistungserfassung.Daten.TProject;
using BuchungTSZ = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TimeSafeZeiterfassungRESTClient.BuchungTSZ;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// A main report typed as an employee report. Its two subreports are named by ReportName in the
	/// layout and receive their data in the group header events.
	/// </summary>
	public class B1022_Arbeitsrapport_renvelioAT : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
        /// <summary>
        /// ReportStart reaches the decorator through this field as well as through mDecorator.
        /// </summary>
        public B1022_Arbeitsrapport_renvelioAT mReport = null;

        /// <summary>
        /// Taken from the filter in ErzeugeBerichtsDaten and exposed read-only through
        /// ZeigeVolltextZuLeistung.
        /// </summary>
        private bool mZeigeVolltextZuLeistung;

        public bool ZeigeVolltextZuLeistung
        {
            get { return mZeigeVolltextZuLeistung; }
        }

        /// <summary>
        /// Created by ErzeugeDecorator. Nearly every member dereferences it without a check, so it
        /// must exist before anything else is called.
        /// </summary>
        private BerichtDecorator mDecorator;
        /// <summary>
        /// Read from the report definition in ZeigeAnMitFilter. ExtrahiereAbsenzBuchungen uses its
        /// list of absence booking types.
        /// </summary>
        private Konfiguration mKonfiguration;

        public B1022_Arbeitsrapport_renvelioAT()
		{
            InitializeComponent();
            // mReport points to the instance itself so code can reach the report through this
            // field.
            mReport = this;
		}

        public System.Drawing.Bitmap SymbolKlein
        {
            get { return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get { return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
        }

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        #region IBericht Members

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // ErzeugeDecorator must be called before Initialisiere.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Delegates to the decorator that ErzeugeDecorator created.
            mDecorator.Reinitialisiere();
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Both dates are required, and Von must not be after Bis. ErzeugeBerichtsDaten relies
            // on this when it reads .Value.
            var lVon = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.Gewählt_Von_Datum);
            var lBis = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.Gewählt_Bis_Datum);

            if (!lVon.HasValue)
            {
                Meldungen.ZeigeInfoMeldung("Bitte wählen Sie ein Von-Datum aus!");
                return false;
            }

            if (!lBis.HasValue)
            {
                Meldungen.ZeigeInfoMeldung("Bitte wählen Sie ein Bis-Datum aus!");
                return false;
            }

            if (lVon > lBis)
            {
                Meldungen.ZeigeInfoMeldung("Das Von-Datum darf nicht grösser sein als das Bis-Datum!");
                return false;
            }

            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // No permission check is made: any user who can open the report may run it.
            return true;
        }

        public System.Collections.IList DatenQuelle
        {
            // Returns null when the current data source is not an IList.
            get { return DataSource as System.Collections.IList; }
            set { DataSource = value; }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// The filter must be stored first, because ErzeugeBerichtsDaten reads every criterion from
        /// mDecorator.Filterkriterien. The resulting List&lt;BerichtsDaten&gt; is bound through the
        /// generic IList overload.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Datenquelle ermitteln ueber die BCs
            mDecorator.Filterkriterien = pFilterkriterien;

            // Eigentliche Berichtsdaten aufbauen
            var lBerichtsDatenliste = ErzeugeBerichtsDaten();

            // Datenquelle setzen
            this.SetzeDatenquelle(lBerichtsDatenliste);
        }

        #region Berichtsdatenklasse BerichtsDaten

        /// <summary>
        /// This builds one data record per employee from the current filter. The full-text flag is
        /// stored for use by the layout.
        /// </summary>
        private List<BerichtsDaten> ErzeugeBerichtsDaten()
        {
            // ZeigeAnMitFilter presets this criterion to false, so it is present when the dialog
            // path is used.
            mZeigeVolltextZuLeistung = mDecorator.Filterkriterien[FilterkriteriumArt.VolltextDerLeistung].JaNein;

            var lDatumVonzuBerichtsdatenklasse = mDecorator.Filterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.Gewählt_Von_Datum).Value;
            var lDatumBisZuBerichtsdatenklasse = mDecorator.Filterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.Gewählt_Bis_Datum).Value;

            // Text for the header field bound to Zeitraum: the two filter dates joined by " - ".
            var lZeitraum = mDecorator.Filterkriterien.BildeZeitraumText(" - ");
            // The TSZ comparison is active only when the date-with-comparison grouping is
            // selected. Grouping by project never queries TSZ.
            var lAbsenzenMitTSZVergleichen = mDecorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.TypDerGruppierung) == (int)BerichtGruppierung.Konstanten.ArbeitsrapportGruppiertNachDatumModusVergleichTSZ;

            var lFerientätigkeitID = mDecorator.Kontext.SystemEinstellungen.FerientätigkeitID;
            // The parent project IDs of all activities of the configured holiday activity are
            // collected. Services on these projects are flagged in IstLeistungZuAbsenzenProjekt.
            var lIDsFerientätigkeitsprojekte = BcTätigkeitStammdaten.Liefere(mDecorator.Kontext, lFerientätigkeitID).Tätigkeiten.Select(x => x.VaterProjekt.ID).ToList();

            var lBerichtsdatenliste = new List<BerichtsDaten>();

            // These static values are shared by every BerichtsDaten instance. They must be set
            // before the rows are read, because LeistungenGruppiertNachDatum uses them. A later
            // report run overwrites them.
            BerichtsDaten.DatumVon = lDatumVonzuBerichtsdatenklasse;
            BerichtsDaten.DatumBis = lDatumBisZuBerichtsdatenklasse;
            BerichtsDaten.Zeitraum = lZeitraum;

            // All services matching the filter are loaded once and split per employee in
            // ErzeugeBerichtsDatensatz.
            var lAlleLeistungen = BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);

            bool lModusVergleicheAbsenzenMitTSZ = lAbsenzenMitTSZVergleichen;

            // When one employee is selected, FilterkriterienMitarbeiter reduces the employee query
            // to that ID alone.
            var lMitarbeiterListe = BcMitarbeiter.Liefere(mDecorator.Kontext, FilterkriterienMitarbeiter);

            // One BerichtsDaten is created per employee in sorted order. The layout groups on
            // MitarbeiterID and starts a new page after each employee.
            foreach (var lMitarbeiter in BcMitarbeiter.Sortiere(lMitarbeiterListe))
            {
                // Each call filters the shared service list down to one employee. In comparison
                // mode it also makes that employee's own TSZ calls, so the number of TSZ requests
                // grows with the number of employees.
                var lNeueDatengruppe = ErzeugeBerichtsDatensatz(lMitarbeiter, lAlleLeistungen, lDatumVonzuBerichtsdatenklasse, lDatumBisZuBerichtsdatenklasse, lModusVergleicheAbsenzenMitTSZ, lIDsFerientätigkeitsprojekte);
                lBerichtsdatenliste.Add(lNeueDatengruppe);
            }

            // An empty employee list gives an empty list, and the report then has no employee
            // groups.
            return lBerichtsdatenliste;
        }

        private Filterkriterien FilterkriterienMitarbeiter
        {
            get
            {
                // Wenn ein bestimmter Mitarbeiter gewählt ist, wird der Bericht auf diesen Mitarbeiter eingeschraenkt
                int? lMitarbeiterID = mDecorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.Gewählter_Mitarbeiter);
                // With no employee selected, or with the "all" entry, the full report filter is
                // passed on unchanged.
                if (!lMitarbeiterID.HasValue) return mDecorator.Filterkriterien;

                if (lMitarbeiterID == Ext.AlleID) return mDecorator.Filterkriterien;

                // With a specific employee chosen, only that employee's ID is passed, and the
                // other report criteria are left out of the employee query.
                Filterkriterien lResult = Filterkriterien.LeereListe;
                lResult.FügeHinzu(FilterkriteriumArt.Gewählter_Mitarbeiter, lMitarbeiterID.Value);
                return lResult;
            }
        }

        private BerichtsDaten ErzeugeBerichtsDatensatz(Mitarbeiter pMitarbeiter, IEnumerable<TTimeService> pZeitleistungen, DateTime pDatumVon, DateTime pDatumBis, bool pVergleicheMitTSZAbsenzen, List<int> pIDsAbsenzenProjekte)
        {
            // Deferred filter on MitarbeiterID. It is enumerated once, by the ToList of the
            // projection below.
            var lLeistungen = pZeitleistungen.Where(lZeitleistung => lZeitleistung.MitarbeiterID == pMitarbeiter.ID);

            // Without the comparison mode TSZ is not queried at all. A failed query also yields
            // null.
            var lTSZBuchungen = pVergleicheMitTSZAbsenzen ? LiefereTSZBuchungen(mDecorator.Kontext, pMitarbeiter.ID, pDatumVon, pDatumBis) : null;

            // A null booking list becomes an empty list, so the per-day sums below are empty
            // rather than null. mKonfiguration is only set in ZeigeAnMitFilter, which must run
            // before this.
            var lTSZAbsenzBuchungen = ExtrahiereAbsenzBuchungen(mKonfiguration, lTSZBuchungen);

            // Each day that has TSZ absence bookings gets an entry holding its summed minutes.
            var lTSZAbsenzBuchungenSummenProTag = BildeDauerSummiertProTag(lTSZAbsenzBuchungen);

            // Argument order matters here. The project-list check lands in
            // IstAdministrativeLeistung, the IstFerientätigkeit result lands in IstAbsenzLeistung,
            // and the TSZ absence minutes for the service's date go into TSZAbsenzzeitInMinuten.
            var lProjektleistungen = lLeistungen
                .Select(lZeitleistung => new Projektleistung(
                    lZeitleistung,
                    IstLeistungZuAbsenzenProjekt(pIDsAbsenzenProjekte, lZeitleistung),
                    lTSZAbsenzBuchungenSummenProTag?.FirstOrDefault(o => o.Key == lZeitleistung.Datum).Value,
                    BcProjekt.IstFerientätigkeit(mDecorator.Kontext, lZeitleistung.TActivity)))
                .ToList();

            var (lZeitFerienInfosTSZ, lFehlermeldungTSZ) = (new List<ZeitFerienInfos>(), null as string);

            // The attendance comparison is fetched only in comparison mode. Otherwise the empty
            // list and the null message from above are kept.
            if (pVergleicheMitTSZAbsenzen)
            {
                (lZeitFerienInfosTSZ, lFehlermeldungTSZ) = LiefereZeitFerienInfosTSZ(pMitarbeiter, pDatumVon, pDatumBis);
            }

            // The per-day absence sums are handed on so that LeistungenGruppiertNachDatum can look
            // up each day's TSZ absence minutes.
            var lNeuerBerichtsDatensatz = new BerichtsDaten(pMitarbeiter, lProjektleistungen, lZeitFerienInfosTSZ, lFehlermeldungTSZ, lTSZAbsenzBuchungenSummenProTag);
            return lNeuerBerichtsDatensatz;
        }

        /// <summary>
        /// Returns one pair per distinct booking date with the summed minutes. For example,
        /// bookings of 240 and 180 minutes on one day give a single pair with 420. An empty list
        /// gives an empty result.
        /// </summary>
        private static List<KeyValuePair<DateTime, long?>> BildeDauerSummiertProTag(List<BuchungTSZ> pBuchungenTSZ)
        {
            // Tag -> Dauer in Minuten
            var lTagZeitPaare = new List<KeyValuePair<DateTime, long?>>() { };
            // Datum.Value throws if a booking has no date, so every TSZ booking here is expected
            // to carry one.
            var lDaten = pBuchungenTSZ.Select(lBuchung => lBuchung.Datum.Value);
            // Dates are compared as full DateTime values, including any time part, both here and
            // in the lookups against service dates.
            var lSummiert = lDaten.Distinct().ToList();

            foreach (var lTag in lSummiert)
            {
                // Each date scans all bookings again, so the work grows with the number of dates
                // times the number of bookings.
                var lDauerInMinutenAnProjektTag = BerechneDauerSummiertAmTag(pBuchungenTSZ, lTag);
                lTagZeitPaare.Add(new KeyValuePair<DateTime, long?>(lTag, lDauerInMinutenAnProjektTag));
            }

            // Days whose absence bookings add up to 0 minutes are dropped, so they count as "no
            // absence" and not as a zero value.
            lTagZeitPaare.RemoveAll(lBuchung => lBuchung.Value == 0);

            return lTagZeitPaare;
        }

        /// <summary>
        /// Sums BestimmeDauerInMinuten over the bookings whose Datum equals pTag. A booking whose
        /// nullable Datum has no value never matches.
        /// </summary>
        private static long BerechneDauerSummiertAmTag(List<BuchungTSZ> pBuchungenTSZ, DateTime pTag)
        {
            long lGesamtdauer = 0;

            foreach (var lBuchung in pBuchungenTSZ.Where(o => o.Datum == pTag))
            {
                lGesamtdauer += BestimmeDauerInMinuten(lBuchung);
            }

            return lGesamtdauer;
        }

        /// <summary>
        /// A stored duration takes precedence. Otherwise Stop minus Start is used, and a booking
        /// missing either end counts as 0 minutes.
        /// </summary>
        private static int BestimmeDauerInMinuten(BuchungTSZ pBuchung)
        {
            if (pBuchung.DauerInMinuten.HasValue) return pBuchung.DauerInMinuten.Value;

            if (!pBuchung.Start.HasValue) return 0;

            if (!pBuchung.Stop.HasValue) return 0;

            // The difference is used directly as minutes, so Start and Stop must share that unit.
            var lDauer = pBuchung.Stop - pBuchung.Start;

            // Both ends were checked above, so Value cannot throw here.
            return lDauer.Value;
        }

        private static List<BuchungTSZ> ExtrahiereAbsenzBuchungen(Konfiguration pKonfiguration, List<BuchungTSZ> pBuchungenTSZ)
        {
            if (pBuchungenTSZ is null) return new List<BuchungTSZ>();

            // The configuration is only read when bookings exist, so a null booking list needs no
            // configuration.
            var lAbsenzBuchungsartenTSZ = pKonfiguration.TSZAbsenzBuchungsarten;
            var lBuchungenTSZAbsenzen = pBuchungenTSZ.Where(o => lAbsenzBuchungsartenTSZ.Contains(o.Buchungsart)).ToList();
            return lBuchungenTSZAbsenzen;
        }

        private bool IstLeistungZuAbsenzenProjekt(List<int> pAbsenzenProjekteIDListe, TTimeService pZeitleistung)
        {
            // Checks against the parent project IDs of the holiday activity collected in
            // ErzeugeBerichtsDaten. Duplicate IDs in that list do not change the result.
            return pAbsenzenProjekteIDListe.Contains(pZeitleistung.ProjektID);
        }

        /// <summary>
        /// Returns the employee's attendance infos for the period. On an error that
        /// BehandleException maps to a TSZWebServiceException, it returns a null list and a message
        /// instead. Any other error propagates to the caller.
        /// </summary>
        public (List<ZeitFerienInfos> ZeitFerienInfosTSZ, string FehlermeldungTSZ) LiefereZeitFerienInfosTSZ(Mitarbeiter pMitarbeiter, DateTime pDatumVon, DateTime pDatumBis)
        {
            // The client is created before the try block, so an exception from this call is not
            // handled by the catch below.
            var lZeiterfassungssystem = ZeiterfassungsSystemFactory.Neu(Decorator.Kontext.SystemEinstellungen.TSZ_Url, Decorator.Kontext.SystemEinstellungen.TSZ_SicherheitsID);

            try
            {
                // A fresh filter holds only the employee and the period and is independent of the
                // report filter.
                var lFilterkriterien = Filterkriterien.LeereListe;
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Gewählter_Mitarbeiter, pMitarbeiter.ID);
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Gewählt_Von_Datum, pDatumVon);
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Gewählt_Bis_Datum, pDatumBis);

                // Dieser Aufruf aktualisiert zuerst den Cache von TSL mit dem von TSZ
                lZeiterfassungssystem.LiefereZeitFerienInfosSummiert(Decorator.Kontext, lFilterkriterien);

                // This second call reads the attendance for the same filter after the refresh
                // above.
                var ZeitFerienInfosMitarbeiterPeriode = lZeiterfassungssystem.LiefereZeitFerienInfos(Decorator.Kontext, lFilterkriterien);
                return (ZeitFerienInfosMitarbeiterPeriode, null);
            }
            catch (Exception lException)
            {
                // This prefix names the product interface so the shown message can be traced to
                // the time-tracking system.
                var lProduktmeldung = lZeiterfassungssystem == null ? string.Empty : "Meldung Schnittstelle zum Produkt " + lZeiterfassungssystem.ProduktName + " " + lZeiterfassungssystem.Version + ":" + Environment.NewLine + Environment.NewLine;

                // The mapped exception is only inspected and used for its message, never thrown
                // itself.
                var lBehandleteMeldung = lZeiterfassungssystem.BehandleException(lException);

                // Only errors that BehandleException maps to a TSZWebServiceException become a
                // message on the report. Everything else is rethrown with its original stack.
                if (lBehandleteMeldung is TSZWebServiceException)
                {
                    // A null list is returned here, and LeistungenGruppiertNachDatum handles it
                    // with ?. and ?? 0.
                    return (null, lProduktmeldung + lBehandleteMeldung.Message + Environment.NewLine);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Static: loads the raw TSZ bookings for one employee and period through the REST client.
        /// After showing a message for a web service error it returns null, and
        /// ExtrahiereAbsenzBuchungen turns that into an empty list.
        /// </summary>
        public static List<BuchungTSZ> LiefereTSZBuchungen(IKontext pKontext, int pMitarbeiterID, DateTime pDatumVon, DateTime pDatumBis)
        {
            var lZeiterfassungssystem = ZeiterfassungsSystemFactory.Neu(pKontext.SystemEinstellungen.TSZ_Url, pKontext.SystemEinstellungen.TSZ_SicherheitsID);

            try
            {
                // The as cast gives null for any other client type, and the type check below
                // throws before that null could be used.
                var lZeiterfassungssystemRestClient = lZeiterfassungssystem as TimeSafeZeiterfassungRESTClient;

                // This exception is thrown inside the try block, so it also goes through
                // BehandleException below.
                if (!(lZeiterfassungssystem is TimeSafeZeiterfassungRESTClient))
                {
                    throw new Exception("In den Systemeinstellungen ist keine gültige URL für die REST-API der TimeSafe Zeiterfassung definiert!");
                }

                return lZeiterfassungssystemRestClient.LiefereBuchungen(pKontext, pMitarbeiterID, pDatumVon, pDatumBis);
            }
            catch (Exception lException)
            {
                // Builds the same product-prefixed message as LiefereZeitFerienInfosTSZ.
                var lProduktmeldung = lZeiterfassungssystem == null ? string.Empty : "Meldung Schnittstelle zum Produkt " + lZeiterfassungssystem.ProduktName + " " + lZeiterfassungssystem.Version + ":" + Environment.NewLine + Environment.NewLine;

                var lBehandleteMeldung = lZeiterfassungssystem.BehandleException(lException);

                if (lBehandleteMeldung is TSZWebServiceException)
                {
                    // On a web service error the user is shown the message and null is returned,
                    // which the callers treat as "no TSZ bookings".
                    Meldungen.ZeigeInfoMeldung(lProduktmeldung + lBehandleteMeldung.Message + Environment.NewLine);
                    return null;
                }
                else
                {
                    throw;
                }
            }
        }

        #endregion

        /// <summary>
        /// The report can be opened for an employee or for the customer interface type. Type.Equals
        /// needs the exact type, so a derived type does not match.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return
                pObjektTyp.Equals(typeof(Mitarbeiter)) ||
                pObjektTyp.Equals(typeof(IKunde));
        }

        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
            get { return true; }
        }

        public Type DatenquelleTyp
        {
            get { return typeof(BerichtsDaten); }
        }

        public Type DatenquelleTypBasis
        {
            // The base type is the employee entity, while the row type bound to the layout is
            // BerichtsDaten.
            get { return typeof(Mitarbeiter); }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from an empty filter, which the presets below then fill.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // An empty stored configuration gives the defaults from Konfiguration.
            mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);

            // On first use the defaults are written into the report definition and saved, so they
            // can then be edited there.
            if (string.IsNullOrWhiteSpace(mDecorator.Berichtsdefinition.XMLKonfiguration))
            {
                mDecorator.Berichtsdefinition.XMLKonfiguration = mKonfiguration.Serialisiere();
                mDecorator.Kontext.Speicher.Speichere(false);
            }

            // If the configuration fails the check, the filter dialog is never shown and the
            // report does not run.
            if (!mKonfiguration.Prüfe(mDecorator.Kontext))
            {
                return;
            }

            // Stored before the presets, because they are added to mDecorator.Filterkriterien.
            mDecorator.Filterkriterien = pFilterkriterien;

            // Preset: Aktuellen Mitarbeiter setzen
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Gewählter_Mitarbeiter, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.ID));

            // Preset: Vormonat als Zeitraum setzen
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Gewählt_Von_Datum);
            // The previous month is used as the period. For example, today 15 March gives 1
            // February to the last day of February. Entferne comes before FügeHinzu so that a
            // preset replaces any value passed in.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Gewählt_Von_Datum, new Filterkriterium(DateTime.Today.ErsterTagDesMonats().AddMonths(-1)));
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Gewählt_Bis_Datum);
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Gewählt_Bis_Datum, new Filterkriterium(DateTime.Today.ErsterTagDesMonats().AddDays(-1)));
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.VolltextDerLeistung);
            // Full service text is off by default every time the dialog opens.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.VolltextDerLeistung, new Filterkriterium(false));

            // The dialog is disposed once ShowDialog returns.
            using (var f = new FilterDialogB1022())
            {
                f.Bericht = this;
                f.Vorschaufenster = pVorschaufenster;

                // Binds the dialog's filter controls to the decorator's filter, so values chosen
                // there end up in mDecorator.Filterkriterien.
                var lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, f.FilterControls, mDecorator.Filterkriterien);

                f.FilterControlsLogik = lFilterControlsLogik;

                // Only these two groupings are offered. The date grouping is always the comparison
                // variant, so choosing it always queries TSZ.
                var lDatenquelle = new List<BerichtGruppierung>();
                lDatenquelle.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.ArbeitsrapportGruppiertNachDatumModusVergleichTSZ));
                lDatenquelle.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.ArbeitsrapportGruppiertNachProjekt));

                // The two groupings are only assigned when the grouping control is a combo box.
                // Otherwise that control keeps its own list.
                if (lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.TypDerGruppierung) is FilterControlComboBox lComboBox)
                {
                    lComboBox._Datenquelle = lDatenquelle;
                }

                // Data is loaded before the modal dialog opens.
                f.LadeDaten();
                f.ShowDialog();
            }
        }

        public bool IstFürProgammVarianteVerfügbar
        {

            get { return true; }
        }

        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        public Daten.BerichtTyp Typ
        {
            // Classified as an employee report.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Mitarbeiter); }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        #endregion

        // Events
        #region BerichtEreignis_ReportStart

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Resets the current record before the first row is fetched.
            mDecorator.AktuellerDatensatz = null;

            // The date box in the employee header is hidden in the layout but still gets today's
            // date at every run start.
            mDecorator.SetzeControlWert(GruppenKopfMitarbeiter.Name, mTextBoxDatumBericht.Name, System.DateTime.Today);

            int? lTypDerGruppierung = mDecorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.TypDerGruppierung);

            var lGruppierteNachDatum = true;
            // Anything other than an explicit project grouping, including no value at all, renders
            // the date layout.
            if (lTypDerGruppierung.HasValue && lTypDerGruppierung == (int)BerichtGruppierung.Konstanten.ArbeitsrapportGruppiertNachProjekt)
            {
                lGruppierteNachDatum = false;
            }

            // Exactly one subreport and its group header are visible, matching the grouping
            // chosen.
            mSubReportLeistungenArbeitsrapportGruppiertNachDatum.Visible = lGruppierteNachDatum;
            mDecorator.SetzeSectionSichtbar(GruppenKopfLeistungenGruppiertNachDatum.Name, lGruppierteNachDatum);

            mSubReportLeistungenArbeitsrapportGruppiertNachProjekt.Visible = !lGruppierteNachDatum;
            mDecorator.SetzeSectionSichtbar(GruppenKopfLeistungenGruppiertNachProjekt.Name, !lGruppierteNachDatum);

            // Section and control are named by string, so a renamed section or line is no longer
            // matched by this call.
            mReport.Decorator.VerschiebeControlGanzNachRechts("GruppenKopfSpaltenüberschriften", "mLinieSpaltenüberschriften");
        }

        #endregion

        #region BerichtEreignis_BerichtKopf_Format

        public void BerichtEreignis_BerichtKopf_Format()
        {
            var lDatensatz = mDecorator.AktuellerDatensatz;

            // fuer den weiteren Verlauf nicht relevant
        }

        #endregion

        #region BerichtEreignis_SeitenKopf_Format

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        #endregion

        #region BerichtEreignis_GruppenKopf_Format

        public void BerichtEreignis_GruppenKopfDatum_Format()
        {

        }

        // Unterberichte je Mitarbeiter: die Leistungen seines Datensatzes, nach Projekt oder nach Datum gruppiert.
        public void BerichtEreignis_GruppenKopfLeistungenGruppiertNachProjekt_Format()
        {
            // The getter runs on every header format, so grouping and sorting are redone for each
            // employee. ?. skips the call when no subreport is created, and a missing current
            // record passes null as the data.
            mDecorator.ErzeugeUnterbericht(mSubReportLeistungenArbeitsrapportGruppiertNachProjekt)?.SetzeDatenquelle<Projektleistung>((mDecorator.AktuellerDatensatz as BerichtsDaten)?.LeistungenGruppiertNachProjekt);
        }

        public void BerichtEreignis_GruppenKopfLeistungenGruppiertNachDatum_Format()
        {
            // Same for the date view. Its getter reads the static period and rebuilds the day rows
            // on every call.
            mDecorator.ErzeugeUnterbericht(mSubReportLeistungenArbeitsrapportGruppiertNachDatum)?.SetzeDatenquelle<Projektleistung>((mDecorator.AktuellerDatensatz as BerichtsDaten)?.LeistungenGruppiertNachDatum);
        }

        #endregion BerichtEreignis_GruppenKopf_Format

        #region BerichtEreignis_Detail_Format

        public void BerichtEreignis_DetailFormat()
        {
        }

        #endregion BerichtEreignis_Detail_Format

        #region BerichtEreignis_GruppenFuss_Format

        public void BerichtEreignis_GruppenFussDatum_Format()
        {
        }

        #endregion BerichtEreignis_GruppenFuss_Format

        #region BerichtEreignis_SeitenFuss_Format

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        #endregion

        #region BerichtEreignis_BerichtFuss_Format

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        #endregion

        #region BerichtEreignis_FetchData

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Row fetching is delegated to the decorator, and the group header handlers read its
            // AktuellerDatensatz.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        #endregion

        #region BerichtEreignis_NoData

        public void BerichtEreignis_NoData()
        {
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Hidden and zero high in the layout: all visible content comes from the group headers and
        /// their subreports.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss2;
        /// <summary>
        /// Holds the title, period and logo, and is grouped on the MitarbeiterID field of
        /// BerichtsDaten.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenKopfUnten;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenKopfOben;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFirma;
        /// <summary>
        /// Hidden in the layout. ReportStart sets its value.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatumBericht;
        /// <summary>
        /// Holds the signature labels and lines. It starts a new page after each employee.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVisumMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieVisumMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVisumWerkstattleiter;
        /// <summary>
        /// Starts hidden. ReportStart shows it only for the project grouping.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfLeistungenGruppiertNachProjekt;
        /// <summary>
        /// Report is null in the layout and ReportName names the subreport. ErzeugeUnterbericht
        /// receives this control in the header event.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportLeistungenArbeitsrapportGruppiertNachProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussLeistungenGruppiertNachProjekt;
        /// <summary>
        /// Starts hidden. ReportStart shows it for the date grouping, which is also used when no
        /// grouping is set.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfLeistungenGruppiertNachDatum;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportLeistungenArbeitsrapportGruppiertNachDatum;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussLeistungenGruppiertNachDatum;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out an A4 landscape page with a PrintWidth of about 10.1 inches. Section order puts
        /// the employee header first, then the two grouping headers, the detail, and the footers in
        /// reverse.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1022_Arbeitsrapport_renvelioAT));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mReportInfoFuss2 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.GruppenKopfMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLinieSeitenKopfUnten = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieSeitenKopfOben = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mKundenLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelFirma = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxDatumBericht = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenFussMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mLabelVisumMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieVisumMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelVisumWerkstattleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenKopfLeistungenGruppiertNachProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mSubReportLeistungenArbeitsrapportGruppiertNachProjekt = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.GruppenFussLeistungenGruppiertNachProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfLeistungenGruppiertNachDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mSubReportLeistungenArbeitsrapportGruppiertNachDatum = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.GruppenFussLeistungenGruppiertNachDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatumBericht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVisumMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVisumWerkstattleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Height = 0F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Height = 0F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mReportInfoFuss2});
            this.SeitenFuss.Height = 0.4646489F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // mReportInfoFuss2
            // 
            this.mReportInfoFuss2.FormatString = "{PageNumber}/{PageCount}";
            this.mReportInfoFuss2.Height = 0.2F;
            this.mReportInfoFuss2.Left = 7.78425F;
            this.mReportInfoFuss2.Name = "mReportInfoFuss2";
            this.mReportInfoFuss2.Style = "text-align: right";
            this.mReportInfoFuss2.Top = 0.09370083F;
            this.mReportInfoFuss2.Width = 2.153543F;
            // 
            // GruppenKopfMitarbeiter
            // 
            this.GruppenKopfMitarbeiter.CanShrink = true;
            this.GruppenKopfMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieSeitenKopfUnten,
            this.mTextBoxMitarbeiter,
            this.mTextBoxZeitraum,
            this.mLinieSeitenKopfOben,
            this.mKundenLogo,
            this.mLabelFirma,
            this.mTextBoxDatumBericht});
            this.GruppenKopfMitarbeiter.DataField = "MitarbeiterID";
            this.GruppenKopfMitarbeiter.Height = 1.416815F;
            this.GruppenKopfMitarbeiter.Name = "GruppenKopfMitarbeiter";
            // 
            // mLinieSeitenKopfUnten
            // 
            this.mLinieSeitenKopfUnten.Height = 0F;
            this.mLinieSeitenKopfUnten.Left = 0F;
            this.mLinieSeitenKopfUnten.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
            this.mLinieSeitenKopfUnten.LineWeight = 2F;
            this.mLinieSeitenKopfUnten.Name = "mLinieSeitenKopfUnten";
            this.mLinieSeitenKopfUnten.Top = 1.390945F;
            this.mLinieSeitenKopfUnten.Width = 6.520866F;
            this.mLinieSeitenKopfUnten.X1 = 0F;
            this.mLinieSeitenKopfUnten.X2 = 6.520866F;
            this.mLinieSeitenKopfUnten.Y1 = 1.390945F;
            this.mLinieSeitenKopfUnten.Y2 = 1.390945F;
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.DataField = "MitarbeiterBeschriftung";
            this.mTextBoxMitarbeiter.Height = 0.3562993F;
            this.mTextBoxMitarbeiter.Left = 0F;
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            this.mTextBoxMitarbeiter.Style = "color: #00A759; font-family: Segoe UI; font-size: 21pt; font-weight: bold; vertica" +
    "l-align: middle";
            this.mTextBoxMitarbeiter.Text = "Arbeitsrapport - Peter Muster";
            this.mTextBoxMitarbeiter.Top = 0.9011813F;
            this.mTextBoxMitarbeiter.Width = 6.312599F;
            // 
            // mTextBoxZeitraum
            // 
            this.mTextBoxZeitraum.DataField = "Zeitraum";
            this.mTextBoxZeitraum.DistinctField = "";
            this.mTextBoxZeitraum.Height = 0.3562993F;
            this.mTextBoxZeitraum.Left = 6.312599F;
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            this.mTextBoxZeitraum.Style = "color: #00A759; font-family: Segoe UI; font-size: 21pt; font-weight: bold; text-a" +
    "lign: right; vertical-align: middle; ddo-char-set: 1";
            this.mTextBoxZeitraum.SummaryGroup = "";
            this.mTextBoxZeitraum.Text = "01.01.1900 - 31.12.1900";
            this.mTextBoxZeitraum.Top = 0.9011813F;
            this.mTextBoxZeitraum.Width = 3.364961F;
            // 
            // mLinieSeitenKopfOben
            // 
            this.mLinieSeitenKopfOben.Height = 0F;
            this.mLinieSeitenKopfOben.Left = 0.03110236F;
            this.mLinieSeitenKopfOben.LineWeight = 1F;
            this.mLinieSeitenKopfOben.Name = "mLinieSeitenKopfOben";
            this.mLinieSeitenKopfOben.Top = 3.130315F;
            this.mLinieSeitenKopfOben.Visible = false;
            this.mLinieSeitenKopfOben.Width = 6.489764F;
            this.mLinieSeitenKopfOben.X1 = 0.03110236F;
            this.mLinieSeitenKopfOben.X2 = 6.520866F;
            this.mLinieSeitenKopfOben.Y1 = 3.130315F;
            this.mLinieSeitenKopfOben.Y2 = 3.130315F;
            // 
            // mKundenLogo
            // 
            this.mKundenLogo.Height = 0.6023622F;
            this.mKundenLogo.HyperLink = null;
            this.mKundenLogo.ImageBytes = ((byte[])(resources.GetObject("mKundenLogo.ImageBytes")));
            this.mKundenLogo.Left = 8.09882F;
            this.mKundenLogo.Name = "mKundenLogo";
            this.mKundenLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            this.mKundenLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.mKundenLogo.Top = 0F;
            this.mKundenLogo.Width = 1.57874F;
            // 
            // mLabelFirma
            // 
            this.mLabelFirma.Height = 0.2F;
            this.mLabelFirma.HyperLink = null;
            this.mLabelFirma.Left = 4.854331F;
            this.mLabelFirma.Name = "mLabelFirma";
            this.mLabelFirma.Style = "font-family: Arial; font-size: 9.75pt; text-align: right";
            this.mLabelFirma.Text = "Abteilung Muster";
            this.mLabelFirma.Top = 2.458661F;
            this.mLabelFirma.Visible = false;
            this.mLabelFirma.Width = 1.666535F;
            // 
            // mTextBoxDatumBericht
            // 
            this.mTextBoxDatumBericht.Height = 0.2F;
            this.mTextBoxDatumBericht.Left = 4.854331F;
            this.mTextBoxDatumBericht.Name = "mTextBoxDatumBericht";
            this.mTextBoxDatumBericht.OutputFormat = resources.GetString("mTextBoxDatumBericht.OutputFormat");
            this.mTextBoxDatumBericht.Style = "font-family: Arial; font-size: 9.75pt; text-align: right";
            this.mTextBoxDatumBericht.Text = "01.01.1900";
            this.mTextBoxDatumBericht.Top = 2.658661F;
            this.mTextBoxDatumBericht.Visible = false;
            this.mTextBoxDatumBericht.Width = 1.666535F;
            // 
            // GruppenFussMitarbeiter
            // 
            this.GruppenFussMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelVisumMitarbeiter,
            this.mLinieVisumMitarbeiter,
            this.line1,
            this.mLabelVisumWerkstattleiter});
            this.GruppenFussMitarbeiter.Height = 0.5063319F;
            this.GruppenFussMitarbeiter.Name = "GruppenFussMitarbeiter";
            this.GruppenFussMitarbeiter.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // mLabelVisumMitarbeiter
            // 
            this.mLabelVisumMitarbeiter.Height = 0.2F;
            this.mLabelVisumMitarbeiter.HyperLink = null;
            this.mLabelVisumMitarbeiter.Left = 5.587935E-09F;
            this.mLabelVisumMitarbeiter.Name = "mLabelVisumMitarbeiter";
            this.mLabelVisumMitarbeiter.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: left; dd" +
    "o-char-set: 1";
            this.mLabelVisumMitarbeiter.Text = "Unterschrift Mitarbeiter*in";
            this.mLabelVisumMitarbeiter.Top = 0.2397638F;
            this.mLabelVisumMitarbeiter.Width = 2.062205F;
            // 
            // mLinieVisumMitarbeiter
            // 
            this.mLinieVisumMitarbeiter.Height = 0F;
            this.mLinieVisumMitarbeiter.Left = 2.062205F;
            this.mLinieVisumMitarbeiter.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.mLinieVisumMitarbeiter.LineWeight = 1F;
            this.mLinieVisumMitarbeiter.Name = "mLinieVisumMitarbeiter";
            this.mLinieVisumMitarbeiter.Top = 0.4397638F;
            this.mLinieVisumMitarbeiter.Width = 2.792126F;
            this.mLinieVisumMitarbeiter.X1 = 2.062205F;
            this.mLinieVisumMitarbeiter.X2 = 4.854331F;
            this.mLinieVisumMitarbeiter.Y1 = 0.4397638F;
            this.mLinieVisumMitarbeiter.Y2 = 0.4397638F;
            // 
            // line1
            // 
            this.line1.Height = 4.920363E-05F;
            this.line1.Left = 7.145667F;
            this.line1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.4397146F;
            this.line1.Width = 2.792132F;
            this.line1.X1 = 7.145667F;
            this.line1.X2 = 9.937799F;
            this.line1.Y1 = 0.4397638F;
            this.line1.Y2 = 0.4397146F;
            // 
            // mLabelVisumWerkstattleiter
            // 
            this.mLabelVisumWerkstattleiter.Height = 0.2F;
            this.mLabelVisumWerkstattleiter.HyperLink = null;
            this.mLabelVisumWerkstattleiter.Left = 5.177166F;
            this.mLabelVisumWerkstattleiter.Name = "mLabelVisumWerkstattleiter";
            this.mLabelVisumWerkstattleiter.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: left";
            this.mLabelVisumWerkstattleiter.Text = "Unterschrift Vorgesetzte*r";
            this.mLabelVisumWerkstattleiter.Top = 0.2397638F;
            this.mLabelVisumWerkstattleiter.Width = 1.968505F;
            // 
            // GruppenKopfLeistungenGruppiertNachProjekt
            // 
            this.GruppenKopfLeistungenGruppiertNachProjekt.CanShrink = true;
            this.GruppenKopfLeistungenGruppiertNachProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportLeistungenArbeitsrapportGruppiertNachProjekt});
            this.GruppenKopfLeistungenGruppiertNachProjekt.Height = 0.3645833F;
            this.GruppenKopfLeistungenGruppiertNachProjekt.Name = "GruppenKopfLeistungenGruppiertNachProjekt";
            this.GruppenKopfLeistungenGruppiertNachProjekt.Visible = false;
            // 
            // mSubReportLeistungenArbeitsrapportGruppiertNachProjekt
            // 
            this.mSubReportLeistungenArbeitsrapportGruppiertNachProjekt.CloseBorder = false;
            this.mSubReportLeistungenArbeitsrapportGruppiertNachProjekt.Height = 0.2811024F;
            this.mSubReportLeistungenArbeitsrapportGruppiertNachProjekt.Left = 0F;
            this.mSubReportLeistungenArbeitsrapportGruppiertNachProjekt.Name = "mSubReportLeistungenArbeitsrapportGruppiertNachProjekt";
            this.mSubReportLeistungenArbeitsrapportGruppiertNachProjekt.Report = null;
            this.mSubReportLeistungenArbeitsrapportGruppiertNachProjekt.ReportName = "B1022_01_LeistungenArbeitsrapportGruppiertNachProjekt";
            this.mSubReportLeistungenArbeitsrapportGruppiertNachProjekt.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwende" +
    "n";
            this.mSubReportLeistungenArbeitsrapportGruppiertNachProjekt.Top = 0F;
            this.mSubReportLeistungenArbeitsrapportGruppiertNachProjekt.Width = 3.666536F;
            // 
            // GruppenFussLeistungenGruppiertNachProjekt
            // 
            this.GruppenFussLeistungenGruppiertNachProjekt.Height = 0F;
            this.GruppenFussLeistungenGruppiertNachProjekt.Name = "GruppenFussLeistungenGruppiertNachProjekt";
            this.GruppenFussLeistungenGruppiertNachProjekt.Visible = false;
            // 
            // GruppenKopfLeistungenGruppiertNachDatum
            // 
            this.GruppenKopfLeistungenGruppiertNachDatum.CanShrink = true;
            this.GruppenKopfLeistungenGruppiertNachDatum.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportLeistungenArbeitsrapportGruppiertNachDatum});
            this.GruppenKopfLeistungenGruppiertNachDatum.Height = 0.2811024F;
            this.GruppenKopfLeistungenGruppiertNachDatum.Name = "GruppenKopfLeistungenGruppiertNachDatum";
            this.GruppenKopfLeistungenGruppiertNachDatum.Visible = false;
            // 
            // mSubReportLeistungenArbeitsrapportGruppiertNachDatum
            // 
            this.mSubReportLeistungenArbeitsrapportGruppiertNachDatum.CloseBorder = false;
            this.mSubReportLeistungenArbeitsrapportGruppiertNachDatum.Height = 0.2811024F;
            this.mSubReportLeistungenArbeitsrapportGruppiertNachDatum.Left = 0F;
            this.mSubReportLeistungenArbeitsrapportGruppiertNachDatum.Name = "mSubReportLeistungenArbeitsrapportGruppiertNachDatum";
            this.mSubReportLeistungenArbeitsrapportGruppiertNachDatum.Report = null;
            this.mSubReportLeistungenArbeitsrapportGruppiertNachDatum.ReportName = "B1022_02_LeistungenArbeitsrapportGruppiertNachDatum";
            this.mSubReportLeistungenArbeitsrapportGruppiertNachDatum.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwende" +
    "n";
            this.mSubReportLeistungenArbeitsrapportGruppiertNachDatum.Top = 0F;
            this.mSubReportLeistungenArbeitsrapportGruppiertNachDatum.Width = 3.666536F;
            // 
            // GruppenFussLeistungenGruppiertNachDatum
            // 
            this.GruppenFussLeistungenGruppiertNachDatum.Height = 0F;
            this.GruppenFussLeistungenGruppiertNachDatum.Name = "GruppenFussLeistungenGruppiertNachDatum";
            this.GruppenFussLeistungenGruppiertNachDatum.Visible = false;
            // 
            // B1022_Arbeitsrapport_renvelioAT
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.5902778F;
            this.PageSettings.Margins.Left = 0.7875F;
            this.PageSettings.Margins.Right = 0.7875F;
            this.PageSettings.Margins.Top = 0.5902778F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 10.10811F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfMitarbeiter);
            this.Sections.Add(this.GruppenKopfLeistungenGruppiertNachProjekt);
            this.Sections.Add(this.GruppenKopfLeistungenGruppiertNachDatum);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussLeistungenGruppiertNachDatum);
            this.Sections.Add(this.GruppenFussLeistungenGruppiertNachProjekt);
            this.Sections.Add(this.GruppenFussMitarbeiter);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calib" +
            "ri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calib" +
            "ri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calib" +
            "ri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
            "ont-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatumBericht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVisumMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVisumWerkstattleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// The interface Run methods forward to the ActiveReports base report.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #region Private Klassen fuer den Bericht

        /// <summary>
        /// One row of a subreport: either a single recorded service, or an aggregated or synthetic
        /// row built in BerichtsDaten. It carries TSZ attendance and absence values for the
        /// comparison.
        /// </summary>
        public class Projektleistung
        {
            /// <summary>
            /// This constructor is used for grouped rows and synthetic rows. It does not set
            /// EffektiveDauer, so that value stays 0 on such rows.
            /// </summary>
            public Projektleistung(System.DateTime pDatumLeistung, string pProjektBezeichnung, string pProjektBezeichnungInklNr, string pTätigkeit, string pTextZuLeistung, long pDauerSummiert, long pTSZIstZeitInSekunden, string pFehlermeldungTSZ, bool pIstAbsenzLeistung, long? pTSZAbsenzInMinuten, long? pTSLAbsenzDauerTotalInSekunden)
            {
                DatumLeistung = pDatumLeistung;
                ProjektBezeichnung = pProjektBezeichnung;
                ProjektBezeichnungInklNr = pProjektBezeichnungInklNr;
                Tätigkeit = pTätigkeit;
                TextZuLeistung = pTextZuLeistung;
                // Grouped rows store a summed duration here. The date view passes sums of
                // EffektiveDauer.
                DauerInSekunden = pDauerSummiert;
                TSZIstZeitInSekunden = pTSZIstZeitInSekunden;
                FehlermeldungTSZ = pFehlermeldungTSZ;

                IstAbsenzLeistung = pIstAbsenzLeistung;
                TSZAbsenzzeitInMinuten = pTSZAbsenzInMinuten;
                TSLAbsenzDauerTotalInSekunden = pTSLAbsenzDauerTotalInSekunden;
            }

            /// <summary>
            /// This overload is used for summed rows without TSZ data: TSZ attendance is 0 and
            /// there is no error message.
            /// </summary>
            public Projektleistung(System.DateTime pDatumLeistung, string pProjektBezeichnung, string pProjektBezeichnungInklNr, string pTätigkeit, string pTextZuLeistung, long pDauerSummiert,
                decimal pBetragSummiert, bool pIstAbsenzLeistung, long? pTSZAbsenzInMinuten, long? pTSLAbsenzDauerTotal)
                : this(pDatumLeistung, pProjektBezeichnung, pProjektBezeichnungInklNr, pTätigkeit, pTextZuLeistung, pDauerSummiert, 0L, null, pIstAbsenzLeistung, pTSZAbsenzInMinuten, pTSLAbsenzDauerTotal)
            {
                // Betrag is set only by this overload and by the single-service constructor. The
                // first constructor leaves it at 0.
                Betrag = pBetragSummiert;
            }

            /// <summary>
            /// This constructor is used for a single recorded service. DauerInSekunden holds the
            /// invoiced duration and EffektiveDauer holds the recorded one.
            /// </summary>
            public Projektleistung(TTimeService pZeitleistung, bool pIstAdministrativeLeistung, long? pTSZAbsenzZeitInMinuten, bool pIstAbsenzLeistung)
            {
                // Kept so that TätigkeitBezeichnung can read the service's activity.
                mZeitleistung = pZeitleistung;

                Projekt = pZeitleistung.Projekt;
                // Projekt must not be null, because its name and number are read directly.
                ProjektBezeichnung = pZeitleistung.Projekt.StrProjectName;
                // The displayed label is made of the project number, " - " and the project name.
                ProjektBezeichnungInklNr = pZeitleistung.Projekt.StrProjectNo + " - " + pZeitleistung.Projekt.StrProjectName;

                DatumLeistung = pZeitleistung.DatumOhneZeit;

                TSZAbsenzzeitInMinuten = pTSZAbsenzZeitInMinuten;
                IstAbsenzLeistung = pIstAbsenzLeistung;

                // Line breaks are flattened to spaces so the text fits on one report line.
                TextZuLeistung = ErsetzeZeilenumbrüche(pZeitleistung.ExternerText);

                DauerInSekunden = pZeitleistung.LDurationInvoiced;
                EffektiveDauer = pZeitleistung.LDuration;
                Betrag = pZeitleistung.NettoBetrag;

                IstAdministrativeLeistung = pIstAdministrativeLeistung;
                // Tätigkeit comes from TätigkeitName, while the grouping keys use
                // TätigkeitBezeichnung from the activity designation.
                Tätigkeit = pZeitleistung.TätigkeitName.ToString();
            }

            private string ErsetzeZeilenumbrüche(string pText, string pErsetzeDurch = " ")
            {
                // Null, empty or whitespace-only text is returned unchanged.
                if (string.IsNullOrWhiteSpace(pText)) return pText;

                // Only the exact Environment.NewLine sequence is replaced. Other line-break
                // characters stay as they are.
                return pText.Replace(Environment.NewLine, pErsetzeDurch);
            }

            /// <summary>
            /// Settable, so grouped rows can carry the day's TSZ absence. Null means no TSZ absence
            /// for this row.
            /// </summary>
            public long? TSZAbsenzzeitInMinuten { get; set; }

            /// <summary>
            /// Read-only, and set only through the first constructor.
            /// </summary>
            public long? TSLAbsenzDauerTotalInSekunden { get; }

            /// <summary>
            /// The absence minutes are formatted for display, and a null value is passed on to the
            /// formatter.
            /// </summary>
            public string TSZAbsenzZeitFormatiert => KonvertierFunktionen.MinutenToString(TSZAbsenzzeitInMinuten);

            public bool IstAbsenzLeistung { get; set; }

            /// <summary>
            /// Computed on every read from the two absence values.
            /// </summary>
            public long? AbsenzDifferenzInMinuten => LiefereAbsenzDifferenz(TSLAbsenzDauerTotalInSekunden, TSZAbsenzzeitInMinuten);

            private static long? LiefereAbsenzDifferenz(long? pTSLAbsenzZeitTotalInSekunden, long? pTSZAbsenzzeitInMinuten)
            {
                
                // The pattern binds as "(TSL is null or 0) and TSZ is null", so no difference is
                // shown only when neither side has absence time. A TSL total of 0 with TSZ 45
                // minutes does not stop here and later gives 0 - 45 = -45.
                if (pTSLAbsenzZeitTotalInSekunden is null or 0L && pTSZAbsenzzeitInMinuten is null) return null;

                // With absence time only in TSZ, the difference is the negated TSZ minutes, for
                // example 45 becomes -45.
                if (pTSLAbsenzZeitTotalInSekunden is null) return -1 * pTSZAbsenzzeitInMinuten;

                const decimal lMinutenProSekunde = 1m / 60;

                // Seconds are turned into whole minutes with decimal Math.Round, which rounds
                // halves to even. For example, 5430 s gives 90.5, which rounds to 90, and 5490 s
                // gives 91.5, which rounds to 92. With TSZ at 60 minutes, the first case yields a
                // difference of +30.
                var lTSLAbsenzZeitTotalAufMinutenGerundet = Math.Round((decimal)pTSLAbsenzZeitTotalInSekunden.Value * lMinutenProSekunde, 0);

                // With absence time only in TSL, the rounded TSL minutes are the difference as
                // they stand.
                if (pTSZAbsenzzeitInMinuten is null)
                {
                    return (long)lTSLAbsenzZeitTotalAufMinutenGerundet;
                }

                // Rounded TSL minutes minus TSZ minutes. For example, 7200 s gives 120 minutes,
                // and with TSZ at 90 minutes the result is +30.
                var lDifferenz = lTSLAbsenzZeitTotalAufMinutenGerundet - pTSZAbsenzzeitInMinuten;

                if (lDifferenz is null) return null;

                return (long)lDifferenz;
            }

            /// <summary>
            /// A null difference is passed to the formatter as well.
            /// </summary>
            public string AbsenzDifferenzFormatiert => KonvertierFunktionen.MinutenToString(AbsenzDifferenzInMinuten);

            public Projektleistung Instanz => this;

            private TTimeService mZeitleistung;

            public string TätigkeitBezeichnung
            {
                get
                {
                    // Synthetic and grouped rows have no underlying service, so they show an empty
                    // activity.
                    if (mZeitleistung == null) return string.Empty;

                    // Expects the service to have an activity.
                    return mZeitleistung.TActivity.StrDesignation;
                }
            }

            public Projekt Projekt { get; set; }

            public double ProjektNummer
            {
                get
                {
                    // The number is taken from the first space-separated token of
                    // ProjektBezeichnungInklNr. For example, "1200 - Umbau" gives 1200, while a
                    // single-word label or a non-numeric first token gives -1, which sorts first.
                    if (string.IsNullOrEmpty(ProjektBezeichnungInklNr)) return -1;

                    var lParts = ProjektBezeichnungInklNr.Split(' ');
                    if (lParts.Length > 1)
                    {
                        double lProjektNumber;
                        // Parses with NumberStyles.Float and a null format provider, which means
                        // the current culture.
                        if (double.TryParse(lParts[0], System.Globalization.NumberStyles.Float, null, out lProjektNumber)) return lProjektNumber;
                        return -1;
                    }

                    return -1;
                }
            }

            public DateTime DatumLeistung { get; set; }

            public string TextZuLeistung { get; set; }

            /// <summary>
            /// Recorded duration in seconds. It is 0 on rows built with the grouped constructors.
            /// </summary>
            public long EffektiveDauer { get; set; }

            /// <summary>
            /// The invoiced duration for a single service, or the summed duration on grouped rows.
            /// </summary>
            public long DauerInSekunden { get; set; }

            public decimal Betrag { get; set; }

            public string ProjektBezeichnung { get; set; }

            public string ProjektBezeichnungInklNr { get; set; }

            public bool IstAdministrativeLeistung { get; set; }

            public string Tätigkeit { get; set; }

            public string FehlermeldungTSZ { get; set; }

            /// <summary>
            /// The full day's TSZ attendance in seconds. It is 0 outside comparison mode or when
            /// the call failed.
            /// </summary>
            public long TSZIstZeitInSekunden { get; set; }

            /// <summary>
            /// A positive value means more recorded TSL seconds than TSZ attendance. For example,
            /// 30600 - 28800 = 1800.
            /// </summary>
            public long DifferenzTSLzuTSZIstZeit => DauerInSekunden - TSZIstZeitInSekunden;
        }

        /// <summary>
        /// One report record per employee. It holds the employee's service rows and TSZ data and
        /// builds the two subreport lists on demand. Attribute lookups are forwarded to the
        /// employee.
        /// </summary>
        public class BerichtsDaten : IZusätzlicheAttribute
        {
            private readonly Mitarbeiter mMitarbeiter;
            private readonly List<Projektleistung> mLeistungen;
            private readonly List<ZeitFerienInfos> mZeitFerienInfosTSZ;
            private readonly string mFehlermeldungTSZ;
            private readonly List<KeyValuePair<DateTime, long?>> mTSZAbsenzzeitenInMinuten;

            public static DateTime DatumVon { get; set; }
            public static DateTime DatumBis { get; set; }
            /// <summary>
            /// Shared by all records and bound by name to the header's period field.
            /// </summary>
            public static string Zeitraum { get; set; }

            public BerichtsDaten(Mitarbeiter pMitarbeiter, List<Projektleistung> pLeistungen,
                List<ZeitFerienInfos> pZeitFerienInfosTSZ, string pFehlermeldungTSZ, List<KeyValuePair<DateTime, long?>> pTSZAbsenzzeitenInMinuten)
            {
                mMitarbeiter = pMitarbeiter;
                mLeistungen = pLeistungen;
                mZeitFerienInfosTSZ = pZeitFerienInfosTSZ;
                mFehlermeldungTSZ = pFehlermeldungTSZ;

                mTSZAbsenzzeitenInMinuten = pTSZAbsenzzeitenInMinuten;
            }

            public BerichtsDaten Instanz => this;

            /// <summary>
            /// Group key of the employee header section.
            /// </summary>
            public int MitarbeiterID => mMitarbeiter.ID;

            /// <summary>
            /// This is the title line of the employee group header.
            /// </summary>
            public string MitarbeiterBeschriftung => $"Arbeitsrapport - {mMitarbeiter.GanzerName}";

            public string FehlermeldungTSZ => mFehlermeldungTSZ;

            /// <summary>
            /// Builds the date view: grouped service rows for each day, plus a synthetic absence
            /// row or an attendance-only placeholder where needed, then sorts all rows.
            /// </summary>
            public List<Projektleistung> LeistungenGruppiertNachDatum
            {
                get
                {
                    var lGesamtAdministrativeLeistungen = new List<Projektleistung>();

                    // The loop runs over every calendar day from DatumVon to DatumBis inclusive,
                    // using the static period set in ErzeugeBerichtsDaten.
                    for (var lDatum = DatumVon.Date; lDatum <= DatumBis.Date; lDatum = lDatum.AddDays(1))
                    {
                        // Deferred query. Each Count, Where and GroupBy below evaluates it again.
                        var lLeistungenAnDatum = mLeistungen.Where(x => x.DatumLeistung.Date == lDatum);

                        // This is the day's total TSZ attendance in seconds. It is 0 when the
                        // comparison is off or the TSZ call failed, because the list is then empty
                        // or null.
                        var lIstszeitSekundenAnDatum = mZeitFerienInfosTSZ?.Where(x => x.Datum.Date == lDatum.Date).Sum(x => x.IstzeitInSekunden) ?? 0;

                        // For a day without an entry, FirstOrDefault gives a default pair whose
                        // Value is null, so that day has no TSZ absence.
                        var lAbsenzAnDatum = mTSZAbsenzzeitenInMinuten?.FirstOrDefault(o => o.Key == lDatum).Value;

                        var lAbsenzLeistungenAnDatum = lLeistungenAnDatum.Where(o => o.IstAbsenzLeistung);
                        // This sums the recorded seconds of the day's absence services only. It is
                        // 0 when there are none.
                        var lAbsenzTotalInSekunden = lAbsenzLeistungenAnDatum.Sum(x => x.EffektiveDauer);

                        // A day produces rows only if it has services, TSZ attendance or TSZ
                        // absence. Days with none of these are left out entirely.
                        if (lLeistungenAnDatum.Count() != 0 || lIstszeitSekundenAnDatum != 0 || lAbsenzAnDatum != null)
                        {
                            // A synthetic absence row is added when TSZ reports non-zero absence
                            // minutes for the day but no recorded service on that day is an
                            // absence. It carries a TSL absence total of 0, so its difference
                            // equals the negated TSZ minutes.
                            var lAbsenzProjektereignisInkl_Time_Absence_to_clear_total = 
                                lAbsenzAnDatum != null && lAbsenzAnDatum != 0 && lAbsenzLeistungenAnDatum.Count() == 0;

                            if (lAbsenzProjektereignisInkl_Time_Absence_to_clear_total)
                            {
                                // The label names the employee's cost centre. Number, activity and
                                // text stay null, so ProjektNummer gives -1.
                                var lProjekt = "Absenzen: " + mMitarbeiter.KostenstelleAlsText;

                                // Duration 0 and the whole day's attendance are passed. Because
                                // the row is flagged as absence, it sorts ahead of the day's
                                // project rows. For example, TSZ at 480 minutes gives a difference
                                // of 0 - 480 = -480.
                                var lProjektleistungFürRezeptierendAbsenzanteil = new Projektleistung(lDatum, lProjekt, null, null, null, 
                                    0, lIstszeitSekundenAnDatum, mFehlermeldungTSZ, true, lAbsenzAnDatum, lAbsenzTotalInSekunden);

                                lGesamtAdministrativeLeistungen.Add(lProjektleistungFürRezeptierendAbsenzanteil);
                            }

                            // On a day with only TSZ attendance, a placeholder row without project
                            // is added. This keeps the attendance visible, and the group loop
                            // below is skipped because there is nothing to group.
                            if (lLeistungenAnDatum.Count() == 0 && lAbsenzAnDatum == null)
                            {
                                // The absence values passed here are null and 0, so
                                // LiefereAbsenzDifferenz returns null and the difference cell
                                // stays empty.
                                var lLeistung = new Projektleistung(lDatum, null, null, null, null,
                                    0, lIstszeitSekundenAnDatum, mFehlermeldungTSZ, false, lAbsenzAnDatum, lAbsenzTotalInSekunden);

                                lGesamtAdministrativeLeistungen.Add(lLeistung);

                                continue;
                            }

                            // Services with the same date, project, activity designation, text and
                            // absence flag merge into one row with summed duration.
                            var lGruppiert2Projektleistungen = lLeistungenAnDatum
                                .GroupBy(x => new
                                {
                                    x.DatumLeistung,
                                    x.ProjektBezeichnung,
                                    x.ProjektBezeichnungInklNr,
                                    Tätigkeit = x.TätigkeitBezeichnung,
                                    x.TextZuLeistung,
                                    x.IstAbsenzLeistung
                                }).ToList();

                            // Only the first group flagged as absence receives the day's TSZ
                            // absence minutes and the TSL absence total. All other groups get
                            // null, so the day's absence difference appears on one row only and is
                            // not repeated.
                            var lProjektleistungGruppiert2Projektleistung = lGruppiert2Projektleistungen.FirstOrDefault(o => o.FirstOrDefault().IstAbsenzLeistung)?.Key;

                            foreach (var lGruppe in lGruppiert2Projektleistungen)
                            {
                                // The rows sum EffektiveDauer, the recorded duration, not the
                                // invoiced duration.
                                var lDauer = lGruppe.Sum(x => x.EffektiveDauer);
                                // Every group of the same day carries the full daily TSZ
                                // attendance, not a share of it.
                                var lIstzeitSekunden = mZeitFerienInfosTSZ?.Where(x => x.Datum.Date == lGruppe.Key.DatumLeistung.Date).Sum(x => x.IstzeitInSekunden) ?? 0;

                                // Anonymous types compare by value, so only the group whose key
                                // equals the chosen absence key matches. When no group is an
                                // absence, that key is null and no group matches.
                                var lIstEinsatzLeistungDenAbsenzbetragerbt = lGruppe.Key.Equals(lProjektleistungGruppiert2Projektleistung);

                                // Groups that do not match get null for both values, so their
                                // difference is null as well.
                                var lTSZAbsenzMengeMinutenBeiAbsenzen = lIstEinsatzLeistungDenAbsenzbetragerbt ? lAbsenzAnDatum : null;

                                var lAbsenzDauerTotalInSekundenBeiAbsenzen = lIstEinsatzLeistungDenAbsenzbetragerbt ? (long?)lAbsenzTotalInSekunden : null;

                                var lLeistung = new Projektleistung(lGruppe.Key.DatumLeistung, lGruppe.Key.ProjektBezeichnung, lGruppe.Key.ProjektBezeichnungInklNr,
                                    lGruppe.Key.Tätigkeit, lGruppe.Key.TextZuLeistung, lDauer, lIstzeitSekunden, mFehlermeldungTSZ, lGruppe.Key.IstAbsenzLeistung, lTSZAbsenzMengeMinutenBeiAbsenzen, lAbsenzDauerTotalInSekundenBeiAbsenzen);

                                lGesamtAdministrativeLeistungen.Add(lLeistung);
                            }
                        }
                    }

                    // Sortierregeln:
                    // 1. DatumLeistung
                    // 2. Absenzleistungen zuerst
                    // 3. ProjektNummer
                    // 4. Tätigkeit
                    // 5. TextZuLeistung
                    var lLeistungen = 
                        lGesamtAdministrativeLeistungen
                            .OrderBy(x => x.DatumLeistung)
                            .ThenByDescending(x => x.IstAbsenzLeistung)
                            .ThenBy(x => x.ProjektNummer)
                            .ThenBy(x => x.Tätigkeit)
                            .ThenBy(x => x.TextZuLeistung)
                            .ToList();

                    // Rows without a project label have ProjektNummer -1, so within their absence
                    // or non-absence block they come first on their day.
                    return lLeistungen;
                }
            }

            /// <summary>
            /// Builds the project view without TSZ data: regular and administrative services are
            /// grouped separately, then merged and sorted by project number.
            /// </summary>
            public List<Projektleistung> LeistungenGruppiertNachProjekt
            {
                get
                {
                    var lGesamtProjekteLeistungen = new List<Projektleistung>();

                    // Non-administrative services are summed by invoiced duration
                    // (DauerInSekunden). Administrative ones below are summed by EffektiveDauer,
                    // so the two kinds use different duration bases.
                    var lDetailsAnProjekt = mLeistungen
                        .Where(lLeistung => !lLeistung.IstAdministrativeLeistung).ToList()
                        .GroupBy(lLeistung => new { lLeistung.DatumLeistung, lLeistung.ProjektBezeichnung, lLeistung.ProjektBezeichnungInklNr, lLeistung.TextZuLeistung, lLeistung.TätigkeitBezeichnung })
                        .Select(lGruppe => new Projektleistung(lGruppe.Key.DatumLeistung, lGruppe.Key.ProjektBezeichnung, lGruppe.Key.ProjektBezeichnungInklNr, lGruppe.Key.TätigkeitBezeichnung, lGruppe.Key.TextZuLeistung, lGruppe.Sum(x => x.DauerInSekunden), lGruppe.Sum(x => x.Betrag), false, null, null))
                        .ToList();

                    // IstAdministrativeLeistung holds the flag for services on the holiday
                    // activity's projects, as set in ErzeugeBerichtsDatensatz.
                    var lAdministrativeLeistungen = mLeistungen
                        .Where(lLeistung => lLeistung.IstAdministrativeLeistung)
                        .GroupBy(lLeistung => new { lLeistung.DatumLeistung, lLeistung.ProjektBezeichnung, lLeistung.ProjektBezeichnungInklNr, lLeistung.TextZuLeistung, lLeistung.TätigkeitBezeichnung })
                        .Select(lGruppe => new Projektleistung(lGruppe.Key.DatumLeistung, lGruppe.Key.ProjektBezeichnung, lGruppe.Key.ProjektBezeichnungInklNr, lGruppe.Key.TätigkeitBezeichnung, lGruppe.Key.TextZuLeistung, lGruppe.Sum(x => x.EffektiveDauer), lGruppe.Sum(x => x.Betrag), false, null, null))
                        .ToList();

                    // Since the two kinds are grouped separately, the same key can appear twice,
                    // once from each list.
                    lGesamtProjekteLeistungen.AddRange(lDetailsAnProjekt);
                    lGesamtProjekteLeistungen.AddRange(lAdministrativeLeistungen);

                    // Sortierregeln:
                    // 1. ProjektNummer
                    // 2. DatumLeistung
                    // 3. Tätigkeit
                    // 4. TextZuLeistung
                    var lLeistungen = 
                        lGesamtProjekteLeistungen
                            .OrderBy(lLeistung => lLeistung.ProjektNummer)
                            .ThenBy(lLeistung => lLeistung.DatumLeistung)
                            .ThenBy(lLeistung => lLeistung.Tätigkeit)
                            .ThenBy(lLeistung => lLeistung.TextZuLeistung)
                            .ToList();

                    // The default string comparer orders null before any text, so rows with no
                    // activity or text come first among equal project numbers and dates.
                    return lLeistungen;
                }
            }

            #region IZusätzlicheAttribute Implementierung

            public AttributWert LiefereAttributWert(Guid pAttributID)
            {
                // Without an employee, an empty attribute value is returned instead of a lookup.
                if (mMitarbeiter == null)
                {
                    return new KeinAttributWert();
                }

                // Forwards to the employee's own attribute lookup.
                return mMitarbeiter.LiefereAttributWert(pAttributID);
            }

            public string LiefereAttributWertFormatiert(Guid pAttributID)
            {
                // Without an employee, the formatted value comes from KeinAttributWert.
                return this.LiefereAttributWert(pAttributID).WertFormatiert;
            }

            #endregion
        }
        #endregion Private Klassen fuer den Bericht

        /// <summary>
        /// Report settings stored as XML in the report definition. They hold the TSZ booking types
        /// that count as absence.
        /// </summary>
        public class Konfiguration
        {
            /// <summary>
            /// These are the default TSZ booking types that count as absence. Matching against
            /// Buchungsart is exact, including case.
            /// </summary>
            public List<string> TSZAbsenzBuchungsarten { get; set; } = new List<string>
            {
                "Abwesend Krankheit",
                "Abwesend Schule",
                "Abwesend Sonderurlaub",
                "Abwesend Unfall",
                "Abwesend Militär"
            };

            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                // An empty or whitespace-only configuration gives the defaults and is not
                // deserialized.
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration)) return new Konfiguration();

                // Non-empty XML is deserialised, and the booking types it yields are the ones that
                // ExtrahiereAbsenzBuchungen matches.
                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }

            public bool Prüfe(IKontext pKontext)
            {
                // At least one absence booking type is required. Otherwise the report is stopped
                // before the dialog.
                if (this.TSZAbsenzBuchungsarten == null || !this.TSZAbsenzBuchungsarten.Any())
                {
                    Meldungen.ZeigeInfoMeldung($"Keine TSZ-Absenz-Buchungsart definiert!'. Bitte überprüfen Sie die Konfiguration.");
                    return false;
                }

                return true;
            }
        }
    }
}
