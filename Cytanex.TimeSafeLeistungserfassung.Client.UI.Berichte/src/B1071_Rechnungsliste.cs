using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Zusammenfassung für B1071_Rechnungsliste.
	/// </summary>
	public partial class B1071_Rechnungsliste : SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>Hält eine interne Kopie der Referenz auf sich selbst um Zugriff auf alle (auch Private) Felder der Basisklasse zu bekommen</summary>
        private B1071_Rechnungsliste mReport;

        /// <summary>
        /// Ein privates Feld des Berichtes, enthält den BerichtsDekorator. Sämtliche öffentlichen Methoden des 
        /// Berichtes werden an den Dekorator delegiert.
        /// </summary>
        protected BerichtDecorator mDecorator;

        public string FilterMandantbezeichnung { get; private set; }

        /// <summary>
        /// True wenn mehr als 1 Mandant vorhanden ist, False wenn nur 1 Mandant vorhanden ist.
        /// </summary>
        public bool MandantbezeichnungEinblenden
        {
            get
            {
                // The tenant count is queried on every read of this property, so each access makes
                // a fresh request through the decorator's context.
                int lAnzahlMandanten = BcMandanteinstellung.LiefereAnzahl(mDecorator.Kontext);
                if (lAnzahlMandanten > 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

		public B1071_Rechnungsliste()
		{
			//
			// Erforderlich für die Unterstützung des Windows Form-Designers
			//
			InitializeComponent();

            // The reference to the report itself is kept in mReport so that event handlers can
            // reach the decorator through it.
            mReport = this;
		}

        #region Eigenschaften

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>Liefert ein Symbol für diesen Bericht, das für das Menü verwendet wird.</summary>
        /// <remarks>Diese Methode liefert bei Reports je nach Report ein passendes Symbol. 
        /// Bei der Viewsverwaltung muss zusätzlich eingestellt werden welches Symbol quadratisch oder wide Format ist.</remarks>
        public virtual Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_16; }
        }

        /// <summary>Liefert ein Symbol für diesen Bericht, das für das Menü verwendet wird.</summary>
        /// <remarks>Diese Methode liefert bei Reports je nach Report ein passendes Symbol.
        /// Bei der Viewsverwaltung muss zusätzlich eingestellt werden welches Symbol quadratisch oder wide Format ist.</remarks>
        public virtual Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_32; }
        }

        /// <summary>Prüft ob der Export in Excel möglich ist.</summary>
        /// <remarks>Der Export in Excel ist für diesen Bericht nicht möglich.</remarks>
        public bool ExcelExportIstMöglich
        {
            // Callers must check this before calling ExportiereInExcel, which always throws.
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Der Datenkatalog verwendet diese Eigenschaft um die erzeugte Datenquelle an den Bericht zu übergeben.
        /// </summary>
        public IList DatenQuelle
        {
            get
            {
                // Returns null when the data source is not an IList.
                return DataSource as IList;
            }
            set
            {
                DataSource = value;
            }
        }

        #endregion

        #region Implementation von Interface -IBericht

        public virtual bool HatBenutzerGenügendRechte
        {
            // Reading this requires a decorator to exist, because the rights come from its
            // context.
            get { return Decorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten; }
        }

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Jeder Bericht (also auch jeder generierte Report) muss die Methode Initialisiere implementieren. Die generierten Reports
        /// erben normalerweise von dieser Basisklasse. Die Implementation der Initialisiere-Methode sollte wie hier die 
        /// Initialisiere Methode des Decorators aufrufen (dieser schaltet z.b. die Zeitlinien ein und setzt den Bezeichner 
        /// des Berichtes) und danach eigene Berichtsspezifische Einstellungen vornehmen.
        /// </summary>
        public virtual void Initialisiere()
        {
            // ErzeugeDecorator must be called before Initialisiere; every other member that uses
            // mDecorator depends on the same order.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            this.mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Bewirkt die Reinitialisierung der Einstelllungen der Berichts-Controls, z.B. Kopfzeile und Logo mit Einstellungen 
        /// des Mandanten.
        /// Im Gegensatz zur Methode Initialisiere werden die Filterkriterien nicht neu ermittelt!
        /// </summary>
        public void ReInitialisiere()
        {
            this.mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Diese Methode wird noch nich überall verwendet, aber Gibt True zurück, wenn der Bericht für die 
        /// in pKlasse definierte Eigenschaft verwendet werden kann.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        /// <summary>Aufrufer von Berichten dürfen den Bericht nur anzeigen wenn IstFürVarianteVerfügbar True liefert.</summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        /// <summary>Export/Import NRW von Berichten ist immer möglich.</summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
            get
            {
                return true;
            }
        }

        public bool IstIndividuell
        {
            get
            {
                return true;
            }
        }

        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        public Type DatenquelleTyp
        {
            get
            {
                return typeof(B1071_Rechnungsliste.BerichtsDaten);
            }
        }

        public Type DatenquelleTypBasis
        {
            get
            {
                return typeof(TInvoice);
            }
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
            // The criteria are stored on the decorator first because ReportStart later reads the
            // period text from there.
            var lQuelle = this.ErzeugeBerichtsDaten(mDecorator.Filterkriterien);
            this.SetzeDatenquelle(lQuelle);
        }

        /// <summary>
        /// Bereitet die Berichtsdaten anhand der übergebenen Filterkriterien für den Bericht auf
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        /// <returns></returns>
        private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
        {
            // Without a tenant criterion the header shows the "all" text instead of a tenant name.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.MandantID))
            {
                this.FilterMandantbezeichnung = BcMandanteinstellung.Liefere(mDecorator.Kontext, pFilterkriterien[FilterkriteriumArt.MandantID].UniqueIdentifier).DisplayMember;
            }
            else
            {
                this.FilterMandantbezeichnung = Strings.ComboBoxAlle;
            }

            // All related tables are included, since the wrapper computes payments from the
            // invoice's Zahlungen.
            List<TInvoice> lBerichtsDaten = BcRechnung.Liefere(mDecorator.Kontext, pFilterkriterien, IncludeTabelle.ALLE);

            // Each invoice is wrapped in BerichtsDaten because the report fields OffenPerHeute and
            // BezahltPerHeute exist only on the wrapper, not on TInvoice.
            List<BerichtsDaten> lBerichtsDatenQuell = new List<BerichtsDaten>();
            foreach (TInvoice lRechnung in lBerichtsDaten)
            {
                // Diese Objekte dürfen nicht wie in anderen Beispielen mit Enumeratoren oder LINQ zurückgegeben 
                // werden, sondern müssen wie hier auf die BerichtsDaten-Klasse gemapt werden 
                // (etwas läufig als Wrapper bezeichnet). 
                // Dieses ist nötig, da der Datenkatalog die Datenquelle über Reflexion ermittelt
                // und der Bericht zur Entwicklungszeit (zum zeitpunkt der Generierung der Datenkatalogs) 
                // den objektmodellmäßig richtigen Typ nicht kennt 
                // und somit die Reflexion sonst zur Entwicklungszeit falsche Eigenschaften liefern würde.
                lBerichtsDatenQuell.Add(new BerichtsDaten(lRechnung));
            }
            // Sorting by currency first is required because the report groups on Währungssymbol
            // and its group footer totals by currency; unsorted rows would split one currency into
            // several groups with partial subtotals. Within a currency, invoices run from highest
            // to lowest number.
            lBerichtsDatenQuell = lBerichtsDatenQuell
                .OrderBy(lDatensatz => lDatensatz.Währungssymbol) // Zuerst nach Währung sortieren, damit die beiden Gruppenfüße
                .ThenByDescending(lDatensatz => lDatensatz.LInvoiceNo) // aufgehen. Die Rechnungsnr ist eine Rolling-Nummer, sortiert nach der Rechnungsnr sind automatisch die Daten auch sortiert.
                .ToList();

            return lBerichtsDatenQuell;
        }

        public BerichtTyp Typ
        {
            get
            {
                return new BerichtTyp(BerichtTyp.Konstanten.FreierBericht);
            }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht mit der Vorschau an
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        /// <param name="pFilterkriterien"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The caller's criteria object itself is stored and then extended, not a copy.
            mDecorator.Filterkriterien = pFilterkriterien;
            // The period defaults to the first day of the current month up to today; these entries
            // are added to whatever criteria the caller passed in before the dialog opens.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumÄndernVon, new Filterkriterium(DateTime.Today.ErsterTagDesMonats()));
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumÄndernBis, new Filterkriterium(DateTime.Today));

            // The dialog is disposed when it closes; the preview is started from within the dialog
            // through the report and preview window handed to it.
            using (FilterDialogBasis lFilterdialog = new FilterDialogB1071())
            {
                lFilterdialog.Bericht = this;
                lFilterdialog.Vorschaufenster = pVorschaufenster;

                IFilterControlsLogik lDatumFilterLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterdialog.FilterControls, mDecorator.Filterkriterien);
                lFilterdialog.FilterControlsLogik = lDatumFilterLogik;

                FilterControlComboBox lFilterControlMandant = (FilterControlComboBox)lFilterdialog[FilterkriteriumArt.MandantID];
                var lMandantListe = BcMandanteinstellung.Liefere(mDecorator.Kontext);
                lMandantListe = lMandantListe.OrderBy(x => x.Bezeichnung).ToList();
                // The "all" entry is inserted after sorting so that it stays first in the combo
                // box regardless of tenant names.
                MandantEinstellung lAlleMandanten = new MandantEinstellung() { GuidID = Konstanten.AlleUniqueidentifier, Bezeichnung = Strings.ComboBoxAlle };
                lMandantListe.Insert(0, lAlleMandanten);
                lFilterControlMandant._Datenquelle = lMandantListe;
                // The list always holds the inserted "all" entry, so the tenant filter is shown
                // only when at least one real tenant exists besides it.
                lFilterdialog[FilterkriteriumArt.MandantID].Visible = lMandantListe.Count > 1;

                lFilterdialog.LadeDaten();
                lFilterdialog.ShowDialog();
            }
        }

        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Das ReportStart-Ereignis tritt auf wenn beim Starten des Drucks der Druckvorgang noch nicht vollständig initialisiert ist.
        /// Dieses Ereignis ist für statische und datengebundene Berichte identisch.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // The current record is cleared at report start so a rerun does not begin with the
            // last record of the previous run.
            mDecorator.AktuellerDatensatz = null;

            // Zeitraum unter Berichtskopf eintragen
            this.mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - ", FilterkriteriumArt.DatumÄndernVon, FilterkriteriumArt.DatumÄndernBis));
            // Mandantbezeichnung unter Berichtskopf eintragen
            this.mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxMandantbezeichnung.Name, FilterMandantbezeichnung);

            // Header and footer texts are set at report start, after the data source and
            // FilterMandantbezeichnung have been set by SetzeDatenquelle.
            mDecorator.SetzeControlText(this.SeitenFuss.Name, this.mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
        }

        /// <summary>
        /// Das Format von Bericht-Kopf-Bereichen wird vor dem Drucken des Bereichs ermittelt.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Das Format von Seiten-Kopf-Bereichen wird vor dem Drucken des Bereichs ermittelt.
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Das Format von Detailabschnitten wird vor dem Drucken des Bereichs ermittelt.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppierungKopfProjektgruppe_Format()
        {
        }

        public void BerichtEreignis_GruppierungFussProjektgruppe_Format()
        {
        }

        /// <summary>
        /// Das Format von Seiten-Fuß-Bereichen wird vor dem Drucken des Bereichs ermittelt.
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// Das Format von Bericht-Fuß-Bereichen wird vor dem Drucken des Bereichs ermittelt.
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Das Ereignis FetchData tritt nach Abrufen des Datenrecords auf.
        /// Hier werden im Decorator diverse Auswertungen für die neuen Datensätze ermittelt
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Das Ereignis NoData tritt, wenn der Bericht keine Daten abrufen kann.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }

        #endregion

        #region Interne Klasse

        public class BerichtsDaten : VMRechnung
        {
            private TInvoice mRechnung;

            /// <summary>
            /// This static field is shared by all report instances and is not set in the code shown
            /// here.
            /// </summary>
            public static BerichtDecorator BerichtDecorator;

            public BerichtsDaten(TInvoice pRechnung)
                : base(pRechnung)
            {
                mRechnung = pRechnung;
            }

            public TInvoice Rechnung
            {
                get
                {
                    return mRechnung;
                }
            }

            public BerichtsDaten Instanz
            {
                get
                {
                    return this;
                }
            }

            /// <summary>
            /// Holt die Zahlungen bis und mit heute
            /// </summary>
            public decimal BezahltPerHeute
            {
                get
                {
                    // Only payments dated today or earlier count, so a payment booked with a
                    // future date is left out of the paid amount and stays in the open balance. An
                    // invoice with no payments gives a sum of zero.
                    return mRechnung.Zahlungen().Where(x => x.DtDate <= DateTime.Today).ToList().Sum(x => x.DecAmount);
                }
            }

            /// <summary>
            /// Holt den Offenen Betrag aus Betrag - Bezahlt
            /// </summary>
            public decimal OffenPerHeute
            {
                get
                {
                    // The open balance is derived from the same cut-off as BezahltPerHeute.
                    // Example: amount 1200.00 with payments of 500.00 yesterday and 300.00 next
                    // week gives 500.00 paid and 700.00 open. Overpayment yields a negative value.
                    return this.DecAmount - this.BezahltPerHeute;
                }
            }

        }
        #endregion

    }
}
