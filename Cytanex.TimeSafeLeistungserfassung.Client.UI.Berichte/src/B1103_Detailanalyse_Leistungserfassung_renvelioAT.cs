/*
 * Builds a sectioned report of per-activity hour totals for a date range within one year, with
 * time and vacation info from an external time-tracking system added in. ErzeugeDecorator must run
 * before Initialisiere and before SetzeDatenquelle(Filterkriterien), because both read the
 * decorator. Filters are validated first, then stored on the decorator. Time entries are loaded
 * from them and grouped per activity. Rows for employees who have external info but no entries are
 * filled in, and the list is sorted and bound as the DataSource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
// ReSharper disable CheckNamespace
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
// ReSharper restore CheckNamespace
{
    public partial class B1103_Detailanalyse_Leistungserfassung_renvelioAT : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Stays null until ErzeugeDecorator runs. Only Initialisiere checks for null;
        /// ReInitialisiere and the data-loading methods use it directly.
        /// </summary>
        private BerichtDecorator mDecorator = null;
        private const int ProjektTypNichtDefiniertID = -999999;
        private const string ProjektTypNichtDefiniertBezeichnung = "<kein Projekttyp zugewiesen>";
        private const int mFaktorIndividuelleGruppierung = -1;
        private bool lIstErsterBlock { get; set; } = true;

        /// <summary>
        /// Public reference to this same instance, assigned in the constructor.
        /// </summary>
        public B1103_Detailanalyse_Leistungserfassung_renvelioAT mReport;


        public B1103_Detailanalyse_Leistungserfassung_renvelioAT()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            mReport = this;
        }

        #region Berichtswesen Funktionen

        public System.Drawing.Bitmap SymbolKlein
        {
            get
            {
				return Properties.Resources.bericht_16;
            }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get
            {
				return Properties.Resources.bericht_32;
            }
        }

        /// <summary>
        /// Liefert, ob der Report zu Excel exportiert werden kann oder nicht.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get
            {
                // Excel export is reported as unavailable, which matches ExportiereInExcel
                // throwing NotSupportedException.
                return false;
            }
        }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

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
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Checks run in order: missing Von, missing Bis, Von after Bis, then different years. The
        /// first one that fails shows an info message and returns false.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            var lFilterkriterien = pFilterkriterien;
            DateTime? lVon = lFilterkriterien.LiefereWert(FilterkriteriumArt.ZeiterfassungsdatumVon, (DateTime?)null);
            DateTime? lBis = lFilterkriterien.LiefereWert(FilterkriteriumArt.ZeiterfassungsdatumBis, (DateTime?)null);
            if (lVon == null)
            {
                Meldungen.ZeigeInfoMeldung("Bitte wählen Sie ein Von-Datum aus!");
                return false;
            }
            if (lBis == null)
            {
                Meldungen.ZeigeInfoMeldung("Bitte wählen Sie ein Bis-Datum aus!");
                return false;
            }
            if(lVon > lBis)
            {
                Meldungen.ZeigeInfoMeldung("Das Von-Datum darf nicht grösser sein als das Bis-Datum!");
                return false;
            }
            // For example, 2023-12-15 to 2024-01-10 passes the order check but fails here. Later
            // steps use only lVon.Year, so a range crossing years cannot be reported.
            if (lVon.Value.Year != lBis.Value.Year)
            {
                Meldungen.ZeigeInfoMeldung("Das Von-Datum und das Bis-Datum müssen im gleichen Jahr liegen!");
                return false;
            }

            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public System.Collections.IList DatenQuelle
        {
            get
            {
                // The as cast yields null when DataSource is set to something other than an IList,
                // such as the single element passed to SetzeDatenquelle<T>(T).
                return DataSource as System.Collections.IList;
            }
            set
            {
                DataSource = value;
            }
        }

        /// <summary>
        /// Both generic overloads write straight into DataSource, so it does not matter which one
        /// the compiler picks for a list argument.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Stored on the decorator first because ErzeugeBerichtsDaten reads every filter from
            // mDecorator.Filterkriterien.
            mDecorator.Filterkriterien = pFilterkriterien;
            var lResult = ErzeugeBerichtsDaten();
            // Sort keys in priority order: first sort value, employee name, time-type order,
            // project type, activity.
            lResult = lResult.OrderBy(o => o.ErsteSortierung).ThenBy(o => o.MitarbeiterGanzerName).ThenBy(o => o.ZeitartSortierung).ThenBy(o => o.ProjektTypBezeichnung).ThenBy(o => o.TätigkeitsBezeichnung).ToList();
            SetzeDatenquelle(lResult);
        }

        private List<BerichtsDatenTätigkeitsSummen> ErzeugeBerichtsDaten()
        {
            // .Value assumes PrüfeFilterkriterien already passed. A missing date throws
            // InvalidOperationException here.
            var lVon = mDecorator.Filterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.ZeiterfassungsdatumVon).Value;
            var lBis = mDecorator.Filterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.ZeiterfassungsdatumBis).Value;
            BerichtsDatenTätigkeitsSummen.Zeitraum = mDecorator.Filterkriterien.BildeZeitraumText(" - ");
            var lMitarbeiterListe = WendeMitarbeiterFilterAn(mDecorator.Kontext, mDecorator.Filterkriterien);
            lMitarbeiterListe = BcMitarbeiter.Sortiere(lMitarbeiterListe);
            var llFilterTätigkeitIDs = LiefereFilterTätigkeitIDs();
            // Removed after the employee and activity filters have been read, so the time-entry
            // query does not use it. This changes the decorator's shared filter object, so the
            // removal also affects any later call.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.MitarbeiterIDListe2);
            var lZeitEinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.Tätigkeit | IncludeTabelle.Projekt);
            // The activity filter is applied in memory to the loaded entries, using the IDs
            // captured before the removal above.
            lZeitEinträge = FiltereNachTätigkeit(lZeitEinträge, llFilterTätigkeitIDs);
            // A result with more than one employee is treated as an administrator report.
            var lIstAdministratorBerichte = lMitarbeiterListe.Count() > 1;
            // The text of the two controls is joined and then split on commas into the report
            // labels.
            var lBerichtsTexte = mDecorator.LiefereControlText(GruppenKopfTitel.Name, mTextBoxBezeichnungAbsenzTätigkeit.Name).Split(',');
            // Only the Von year is passed on. This is sound because validation forces Von and Bis
            // into the same year.
            var lBerichtsDaten = BildeDatenProTätigkeit(lZeitEinträge, lVon.Year, lIstAdministratorBerichte, lBerichtsTexte, mDecorator.Währungsrechner);
            var lZeiterfassungssystem = ZeiterfassungsSystemFactory.Neu(Decorator.Kontext.SystemEinstellungen.TSZ_Url, Decorator.Kontext.SystemEinstellungen.TSZ_SicherheitsID);
            // Runs after the grouping so it can check which employees already have rows.
            ErgänzeZeitFerienInfos(lMitarbeiterListe, lZeiterfassungssystem, lBerichtsDaten, lVon, lBis);

            return lBerichtsDaten;
        }

        private void ErgänzeZeitFerienInfos(List<TEmployee> pMitarbeiterListe, IZeiterfassungssystem pZeiterfassungssystem, List<BerichtsDatenTätigkeitsSummen> pBerichtsDaten, DateTime pVon, DateTime pBis)
        {
            // Makes one call to the external system for each employee in the filtered list.
            foreach (var lMitarbeiter in pMitarbeiterListe)
            {
                var lZeitFerienInfoListe = pZeiterfassungssystem.LiefereZeitFerienInfos(mDecorator.Kontext, lMitarbeiter.ID, pVon, pBis);

                // Employees without any external info are skipped. They get neither placeholder
                // rows nor merged info.
                if (lZeitFerienInfoListe.Any())
                {
                    // An employee with external info but no time entries gets three placeholder
                    // rows (billed, unbilled, absences) for the year. These are summed before
                    // being appended, so the info has rows to attach to.
                    if (!pBerichtsDaten.Any(o => o.MitarbeiterID == lMitarbeiter.ID))
                    {
                        List<BerichtsDatenTätigkeitsSummen> lDummyDaten = new List<BerichtsDatenTätigkeitsSummen>()
                        { ErzeugeDummyDatensatz(lMitarbeiter, pVon.Year, BerichtsDatenTätigkeitsSummen.ZeitartWert.LeStundenVerrechnet, mDecorator.Kontext.Währungsrechner)
                        , ErzeugeDummyDatensatz(lMitarbeiter, pVon.Year, BerichtsDatenTätigkeitsSummen.ZeitartWert.LeStundenNichtVerrechnet, mDecorator.Kontext.Währungsrechner)
                        , ErzeugeDummyDatensatz(lMitarbeiter, pVon.Year, BerichtsDatenTätigkeitsSummen.ZeitartWert.Absenzen, mDecorator.Kontext.Währungsrechner) };
                        ErstelleSummen(lDummyDaten);
                        pBerichtsDaten.AddRange(lDummyDaten);
                    }
                    // This is a call to the two-parameter overload, not recursion. It merges the
                    // employee's info into the report rows.
                    ErgänzeZeitFerienInfos(pBerichtsDaten, lZeitFerienInfoListe);
                }
            }
        }
        #endregion
    }


}
