/*
 * Builds an invoice report: SetzeDatenquelle(Filterkriterien) loads invoice records through
 * BcRechnung.Liefere, wraps each one together with the decorator in a BerichtsDaten row, sorts the
 * rows by invoice date and binds them as the report's DataSource. ErzeugeDecorator must run first,
 * because Initialisiere, ReInitialisiere, SetzeDatenquelle, ZeigeAnMitFilter and
 * HatBenutzerGenügendRechte all read mDecorator. ZeigeAnMitFilter opens a modal filter dialog
 * whose cost-unit, year and payment-status combo boxes are filled here before the dialog loads its
 * data.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1063_RenroBex : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Self-reference, assigned in the constructor right after InitializeComponent.
        /// </summary>
        private B1063_RenroBex mReport;
        /// <summary>
        /// Shared state for the report's context and filter criteria; it stays null until
        /// ErzeugeDecorator is called.
        /// </summary>
        protected BerichtDecorator mDecorator;

        private System.ComponentModel.IContainer components;

        public B1063_RenroBex()
        {
            InitializeComponent();
            this.mReport = this;
        }

        #region IBericht Member

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        public virtual Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
        }

        public virtual Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
        }

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
        }

        public System.Collections.IList DatenQuelle
        {
            // The as-cast yields null when DataSource holds something that is not an IList, such
            // as a single element set through SetzeDatenquelle<T>(T).
            get { return base.DataSource as System.Collections.IList; }
            set { base.DataSource = value; }
        }


        public virtual bool HatBenutzerGenügendRechte
        {
            // Dereferences Decorator.Kontext, so this throws before ErzeugeDecorator has been
            // called.
            get { return Decorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten; }
        }

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return mDecorator;
        }

        public void Initialisiere()
        {
            // Guards the required call order: ErzeugeDecorator must come before Initialisiere.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Has no null guard, unlike Initialisiere, so calling this without a decorator throws
            // a NullReferenceException.
            mDecorator.Reinitialisiere();
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstFürProgammVarianteVerfügbar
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

        public bool IstIndividuell
        {
            get { return true; }
        }

        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        public Type DatenquelleTyp
        {
            get { return typeof(B1062_Offene_Posten.BerichtsDaten); }
        }

        public Type DatenquelleTypBasis
        {
            get { return typeof(TInvoice); }
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Only the presence of a PerDatum key is checked; every other criterion is optional
            // and its value is not inspected.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.PerDatum))
                return true;

            Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte ein Per-Datum!");
            return false;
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
        /// The criteria are stored on the decorator first, because the data is built from
        /// mDecorator.Filterkriterien, and the filter dialog reads the same property.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            this.mDecorator.Filterkriterien = pFilterkriterien;

            var lBerichtsDaten = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);

            // Either generic overload accepts the list and assigns it unchanged to DataSource.
            SetzeDatenquelle(lBerichtsDaten);
        }

        private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
        {
            var lDaten = BcRechnung.Liefere(mDecorator.Kontext, pFilterkriterien);

            List<BerichtsDaten> lBerichtsDaten = new List<BerichtsDaten>();
            foreach (var lDatensatz in lDaten)
            {
                // Every row receives the decorator, giving it access to the context and the filter
                // criteria.
                lBerichtsDaten.Add(new BerichtsDaten(mDecorator, lDatensatz));
            }

            // OrderBy is a stable ascending sort, so rows with equal invoice dates keep the order
            // in which Liefere returned them.
            lBerichtsDaten =
                lBerichtsDaten.OrderBy(lDatensatz => lDatensatz.DtInvoiceDate).ToList();

            return lBerichtsDaten;
        }

        public BerichtTyp Typ
        {
            // A new BerichtTyp is created on every access. It is identified by the B1063_RenroBex
            // constant, not by the object instance.
            get { return new BerichtTyp(BerichtTyp.Konstanten.B1063_RenroBex); }
        }

        #endregion

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts the dialog with an empty criteria set.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Must be set before FilterControlsStandardLogik is created, because that object is
            // handed mDecorator.Filterkriterien.
            mDecorator.Filterkriterien = pFilterkriterien;

            using (FilterDialogBasis lDialog = new FilterDialogB1063())
            {
                lDialog.Bericht = this;
                lDialog.Vorschaufenster = pVorschaufenster;

                IFilterControlsLogik lLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lDialog.FilterControls, mDecorator.Filterkriterien);

                lDialog.FilterControlsLogik = lLogik;


                // The cast requires the dialog's Kostenträger control to be a
                // FilterControlComboBox; any other control type raises InvalidCastException.
                FilterControlComboBox lCostUnitComboBox = (FilterControlComboBox) lDialog[FilterkriteriumArt.Kostenträger];
                List<TCostUnit> lCostUnits = new List<TCostUnit>();
                // The "all" entry, identified by Konstanten.AlleID, stays at index 0 ahead of the
                // active cost units appended after it.
                lCostUnits.Insert(0, new TCostUnit(Strings.ComboBoxAlle, Konstanten.AlleID));
                lCostUnits.AddRange(BcKostenträger.Liefere(mDecorator.Kontext, Konstanten.StammdatenStatus.Aktiv));
                lCostUnitComboBox._Datenquelle = lCostUnits;

                //Jahr (Year)
                int lAnfangsJahr = mDecorator.Kontext.SystemEinstellungen.Systemstart.Year;
                // The range runs inclusively from the system-start year to next year. For example,
                // if the system started three years before the current year, the list holds five
                // years.
                int lEndJahr = DateTime.Today.Year + 1;
                var lJahre = new List<Jahr>();

                for (int i = lAnfangsJahr; i <= lEndJahr; i++)
                {
                    lJahre.Add(new Jahr(i));
                }

                FilterControlComboBox lYearComboBox = (FilterControlComboBox)lDialog[FilterkriteriumArt.PerDatum];
                lYearComboBox._Datenquelle = lJahre;
                // Preselects the current year; Find returns null when that year is not in the
                // list, for example when the system start lies in a later year.
                lYearComboBox._Filterkriterium =
                    new Filterkriterium(lJahre.Find(pJahr => pJahr.Jahreszahl == DateTime.Today.Year));

                var lZahlungsstatus = new List<RechnungZahlungsStatus>();
                FilterControlComboBox lZahlungsstatusComboBox = (FilterControlComboBox)lDialog[FilterkriteriumArt.Zahlungsstatus];
                lZahlungsstatus.AddRange(RechnungZahlungsStatus.LiefereAlleEinträge());
                lZahlungsstatusComboBox._Datenquelle = lZahlungsstatus;
                // Runs only after all three combo-box data sources are assigned, so the dialog
                // loads with complete lists.
                lDialog.LadeDaten();

                // Modal call; the using block disposes the dialog once it closes.
                lDialog.ShowDialog();
            }
        }
    }
}
