using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.Export.Excel.Section;
using GrapeCity.ActiveReports.Export.Html.Section;
using GrapeCity.ActiveReports.Export.Image.Section;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using GrapeCity.ActiveReports.Export.Text.Section;
using GrapeCity.ActiveReports.Rendering.Formatters;
using GrapeCity.ActiveReports.Rendering.Formatters.Css;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using IBericht = Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht;
using IBerichtDecorator = Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator;
using IBerichtVorschau = Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau;
using IKontext = Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Ausgabebericht für die MWSt-Einträge
    /// </summary>
    public partial class B2000_10_MWSTEinträge : SectionReport, IBericht, IBerichtEreignisse
    {
        #region class-members

        /// <summary>Der Ereignis-Handler implementiert die nachgebildeten Methoden für die ReportViewer-Ereignisse</summary>
        private BerichtDecorator mDecorator;

        #endregion

        #region ctor
        public B2000_10_MWSTEinträge()
        {
            InitializeComponent();
            // mReport points back to this same instance.
            mReport = this;
        }

        /// <summary>
        /// Verweis auf den Bericht selbst
        /// </summary>
        public B2000_10_MWSTEinträge mReport;
        
        #region IBericht-Implementierung
        /// <summary>
        /// Bitmap/16x16 Symbol.
        /// Entwurfszeitliche Vorgabe.
        /// </summary>
        public Bitmap SymbolKlein
        {
            // This icon and the 32x32 one below come from the shared resources, so other reports
            // using the same names show the same symbol.
            get { return Properties.Resources.bericht_16; }
        }

        /// <summary>
        /// Bitmap/32x32 Symbol.
        /// </summary>
        public Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_32; }
        }

        /// <summary>
        /// Der Bericht kann nicht nach Excel exportiert werden.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            // This property stays false so that callers do not use ExportiereInExcel, which does
            // nothing for this report.
            get { return false; }
        }

        /// <summary>
        /// Der Excel-Export wird von diesem Bericht nicht unterstützt.
        /// </summary>
        public void ExportiereInExcel()
        {
        }

        /// <summary>
        /// Der Berichtsdecorator
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Erzeugt und konfiguriert einen Berichtsdecorator.
        /// </summary>
        /// <returns></returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the previous decorator. Filter criteria set on the old one are
            // not carried over, so they must be set again after this call.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Führt die Initialisierung der ActiveReports-Ereignishandler durch.
        /// Diese kann erst erfolgen, nachdem der Decorator, die Filterkriterien und
        /// die Datenquelle gesetzt wurden.
        /// </summary>
        public void Initialisiere()
        {
            // Initialisiere must run only after ErzeugeDecorator, because the decorator is what
            // wires the ActiveReports event handlers. Without this check a missing decorator would
            // only surface later, inside the event handlers that cast and use it.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            // Passing this lets the decorator attach to this report instance. The filter criteria
            // and the data source should already be set by now, since the handlers rely on both.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Reinitialisiert den Berichtsdecorator.
        /// </summary>
        public void ReInitialisiere()
        {
            // This re-prepares the existing decorator and so expects ErzeugeDecorator and
            // Initialisiere to have run before it.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Die Filterkriterien sind generisch, also stets "OK"
        /// </summary>
        /// <returns></returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Any criteria are accepted, including an empty Filterkriterien object.
            return true;
        }

        /// <summary>
        /// Die Berechtigung für diesen Bericht ist generell.
        /// </summary>
        /// <returns></returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // No permission check applies, so every user may use this report with any criteria.
            return true;
        }

        /// <summary>
        /// Die Datenquelle des Berichtes.
        /// </summary>
        public IList DatenQuelle
        {
            // The cast yields null when the data source is not an IList, for example while no
            // source is set. Callers must allow for a null list.
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Setzt des einzelne Element als Datenquelle
        /// </summary>
        /// <param name="pElement"></param>
        public void SetzeDatenquelle<T>(T pElement)
        {
        }
        /// <summary>
        /// Die Generische Variante zum setzen der Datenquelle.
        /// </summary>
        /// <param name="pElemente"></param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // The typed list is handed straight to ActiveReports. The detail section binds its
            // fields by name (MWSTText, MWStBetrag, Währung), so every element needs properties
            // with those names.
            DataSource = pElemente;
        }

        /// <summary>
        /// Setzt die Filterkriterien
        /// Dieser Bericht hat keine speziellen Ansprüche an die Filterkriterien. Diese werden generic behandelt.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The filter criteria live on the decorator, not on the report. This overload
            // therefore needs ErzeugeDecorator to have been called first, and it stores the
            // criteria unchanged because this report makes no demands on them.
            mDecorator.Filterkriterien = pFilterkriterien;            
        }

        /// <summary>
        /// Wird als Unterbericht verwendet
        /// </summary>
        /// <param name="pObjektTyp"></param>
        /// <returns></returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Returning false keeps this sub-report out of the list of reports that can be started
            // for an object. It is reached only by embedding it in a parent report.
            return false;
        }

        /// <summary>
        /// Vorschau des Berichtes ist nicht verfügbar.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            // No preview is offered, because the sub-report has no meaning outside its parent
            // document.
            get { return false; }
        }

        /// <summary>
        /// Der Design-Import/Export ist für diesen Bericht verfügbar.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            // Unlike the Excel export, the layout can be exported and imported for this report.
            get { return true; }
        }

        /// <summary>
        /// Dieser Bericht ist ein Unterbericht
        /// </summary>
        public bool IstHauptbericht
        {
            // Marking this as not a main report matches the fact that it cannot be called for an
            // object or shown on its own.
            get { return false; }
        }

        /// <summary>
        /// Der Datenquellentyp für den WELROBEX
        /// </summary>
        public Type DatenquelleTyp
        {
            // Every entry is expected to be an MWStEintrag, the type whose fields the detail text
            // boxes bind to.
            get { return typeof(MWStEintrag); }
        }

        public Type DatenquelleTypBasis
        {
            // This report has no separate base type, so the base type is the data source type
            // itself.
            get { return DatenquelleTyp; }
        }

        /// <summary>
        /// Zeigt den Bericht mit einem leeren Filterkriterium an
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // An empty criteria object is passed, so both overloads end in the same message.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }
        /// <summary>
        /// Meldet, dass der Unterbericht nicht eigenständig angezeigt werden kann.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The criteria are ignored here. Asking to show this report on its own only tells the
            // user that the sub-report cannot be shown autonomously.
            Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        /// <summary>
        /// Der Bericht ist für jede Programmvariante verfügbar
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }


        /// <summary>
        /// Der Benutzer hat genügend Rechte
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Liefert den Berichtstyp des aktuellen Berichtes
        /// </summary>
        public BerichtTyp Typ
        {
            // A new BerichtTyp is built on every read, so compare it by its value rather than by
            // reference.
            get { return new BerichtTyp(BerichtTyp.Konstanten.I_10_MWSt_Einträge); }
        }

        /// <summary>
        /// Dieser Bericht ist nicht individuell.
        /// </summary>
        public bool IstIndividuell
	    {
            get
	        {
                return false;
	        }
	    }
        #endregion

        #endregion

        #region berichts-ereignis-handler

        /// <summary>
        /// Ereignishandler für das ReportStart-Ereignis
        /// </summary>
        /// <param name="rpt"></param>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            ((BerichtDecorator)mDecorator).AktuellerDatensatz = null;
        }

        /// <summary>
        /// Ereignishandler für das Detail_Format-Ereignis
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
        }

        /// <summary>
        /// Ereignishandler für das FetchData-Ereignis
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            ((BerichtDecorator)mDecorator).Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Ereignishandler für das NoData-Ereignis
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            ((BerichtDecorator)mDecorator).Report.Cancel();
        }

        /// <summary>
        /// Nachgebildetes Format-Ereignis für Berichtskopf
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Nachgebildetes Format-Ereignis für Seitenkopf
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Nachgebildetes Format-Ereignis für Seitenfuß
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// Nachgebildetes Format-Ereignis für Berichtsfuß
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        #endregion
    }
}
