/* ACHTUNG DIESE REPORT DEFINITION WIRD BEI JEDEM GEN-VORGANG ÜBERSCHRIEBEN.
 * ÄNDERUNGEN WERDEN VERLOREN GEHEN! SOLLEN ÄNDERUNGEN VORGENOMMEN WERDEN 
 * DIE ÜBER DIE GENERISCH MÖGLICHEN HMAß NAHMEN HINAUß GEHEN, SO IST 
 * ES EMPFOHLEN EINE DERIVIERTE REPORT-KLASSE ZU ERSTELLEN UND DIE 
 * GENERIERTE KLASSE ALS BASIS ZU VERWENDEN. IN SOLCH EINER DERIVIERTEN KLASSE
 * KÖNNEN ÜBER DIE KLASSEN INHERITANCE & POLYMORPHISMUS ALLE BENÖTIGTEN ERWEITERUNGEN ERZIELT WERDEN
 * DIE ÜBER DIE KLASSEN INHERITANCE & POLYMORPHISMUS GENERIERT WERDEN.
*/
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Export.Excel;
using GrapeCity.ActiveReports.Export.Excel.Section;
using GrapeCity.ActiveReports.Export.Pdf;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusammenfassung für Feiertage.
    /// </summary>
    public class B1036_02_Feiertage : SectionReport, IBericht, IBerichtEreignisse
    {
        #region Membervariablen

        public B1036_02_Feiertage mReport;

        private BerichtDecorator mDecorator;

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFeiertag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerFeiertag;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTitel;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTitel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineKopf;

        #endregion

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="T:B1036_02_Feiertage"/>-Klasse.
        /// </summary>
        public B1036_02_Feiertage()
        {
            InitializeComponent();
            // mReport points back to this instance so that code which only knows the field can
            // still reach the report.
            mReport = this;
        }

        #region IBericht Member

        /// <summary>
        /// Das kleine Symbol des Berichtes
        /// </summary>
        public Bitmap SymbolKlein
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
            }
        }

        /// <summary>
        /// Das grosse Symbol des Berichtes
        /// </summary>
        public Bitmap SymbolGross
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;
            }
        }

        /// <summary>
        /// Flag, welches angibt ob der Report in Excel exportiert werden kann.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get
            {
                // Excel export is reported as unavailable, which matches ExportiereInExcel
                // throwing.
                return false;
            }
        }

        /// <summary>
        /// Exportiert den Bericht (im Speicher) nach Excel 
        /// </summary>
        public void ExportiereInExcel()
        {
            // This is only reached if a caller ignores ExcelExportIstMöglich.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Der Berichtsdecorator verantwortlich für das Initialisieren des Berichtes, 
        /// welcher auch in dynam. Berichtslgoik das Erstellen der Berichtsspalten von extern zulässt.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get
            {
                return mDecorator;
            }
        }

        /// <summary>
        /// Erzeugt den Berichtsdecorator, welcher auch in dynam. Berichtslgoik das Erstellen der Berichtsspalten von extern zulässt,.
        /// </summary>
        /// <param name="pKontext">Der Programmkontext.</param>
        /// <param name="pBerichtsDefinition">Die Definition des Berichtes</param>
        /// <returns>
        /// Den <see cref="T:Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator"/> eines Berichtes
        /// </returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the previous decorator, and all later events go to the newest
            // one.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisiert den Bericht (Spalten erzeugen).
        /// </summary>
        public void Initialisiere()
        {
            // Initialisiere requires that ErzeugeDecorator was called first. The other members
            // that use mDecorator do not check this, and they fail on a null decorator.
            if(mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Re-Initialisiere den Bericht.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        #endregion

        #region IBerichtEreignisse Members

        /// <summary>
        /// Ereignisbehandlung: Report Start
        /// </summary>
        /// <param name="rpt">Der Report</param>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clearing the current record at report start ensures a second run does not begin with
            // the last record of the previous run.
            mDecorator.AktuellerDatensatz = null;
        }


        /// <summary>
        /// Ereignisbehandlung: Format Titelkopf
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
           
        }


        /// <summary>
        /// Ereignisbehandlung: FormatDetail 
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
        }



        /// <summary>
        /// Ereignisbehandlung: Format TitelFuss
        /// </summary>
        public void BerichtEreignis_GruppenFussSummen_Format()
        {
        }


        /// <summary>
        /// Ereignisbehandlung: Format Seitenfuss
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// Ereignisbehandlung: FetchData
        /// </summary>
        /// <param name="pEOF"></param>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Reading records is delegated entirely to the decorator, which receives the
            // end-of-data flag as given by the engine.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Ereignisbehandlung: Format NoData
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            // With no data the report is cancelled instead of printing an empty page, for example
            // when the range contains no holidays.
            mDecorator.Report.Cancel();
        }

        /// <summary>
        /// Prüft ob für den Bericht die Filterkriterien ausreichend & korrekt sind.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien</param>
        /// <returns>
        /// Wahr falls die Filterkriterien ausreichend & korrekt ist, sonst falsch
        /// </returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Prüfen ob der Benutzer berechtigt ist, diesen Bericht auszuführen und anzuschauen.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien, da der Bericht rollenbasierend sein kann (Zugriff auf vertrauliche Kunde nur mit der Rolle).</param>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Die Datenquelle.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get
            {
                // The getter assumes DataSource holds an IList of Berichtsdaten, as set by
                // SetzeDatenquelle(Filterkriterien). Any other type assigned through the generic
                // setters makes this cast throw.
                return (System.Collections.IList)(System.Collections.Generic.IList<Berichtsdaten>)this.DataSource;
            }
            set
            {
                this.DataSource = value;
            }
        }


        /// <summary>
        /// Setzt die Datenquelle.
        /// </summary>
        /// <param name="pElement">Das Element.</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }


        /// <summary>
        /// Setzt die Datenquelle.
        /// </summary>
        /// <param name="pElemente">Die Elemente.</param>
        public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }


        /// <summary>
        /// Setzt die Datenquelle mit Filter
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            // The filter is stored on the decorator first, and the data is then built from the
            // decorator's copy, so both always refer to the same criteria.
            List<Berichtsdaten> vListNew = ErzeugeBerichsdaten(mDecorator.Kontext, mDecorator.Filterkriterien);
            SetzeDatenquelle<Berichtsdaten>(vListNew);
        }
        #endregion

        /// <summary>
        /// 
        /// </summary>
        public class Berichtsdaten
        {
            private Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext mKontext;
            public Berichtsdaten(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext,
                                TMasterPubHoliday pFeiertag,
                                TEmployee pMitarbeiter,
                                DateTime pDatum)
            {
                mKontext = pKontext;
                Feiertag = pFeiertag;
                Mitarbeiter = pMitarbeiter;
                Datum = pDatum;
            }


            /// <summary>
            /// Returns the record itself, so layout expressions can bind to the whole object
            /// through a field name.
            /// </summary>
            public Berichtsdaten Instanz
            {
                get
                {
                    return this;
                }
            }


            public TMasterPubHoliday Feiertag
            { 
                get;
                private set;
            }

            public TEmployee Mitarbeiter
            {
                get;
                private set;
            }


            public String FeiertagName
            {
                get
                {
                    // Throws if Feiertag is null; rows are only created with a found holiday.
                    return Feiertag.StrDesignation;
                }
            }

            public DateTime Datum
            {
                get;
                private set;
            }

            public String DauerFormatiert
            {
                get
                {
                    // This is computed on every read of the property, so each rendered row calls
                    // the business layer twice. The value is not cached on the record.
                    long lStandardSollInSekunden = BcMitarbeiter.BerechneBruttoSollarbeitszeitInSekunden(mKontext, Mitarbeiter, Datum, true);
                    long lTerminabhaengigeSollInSekunden = BcMitarbeiter.BerechneSollarbeitszeitInSekunden(mKontext, Mitarbeiter, Datum);
                    // The credited time is the gross standard target minus the date-dependent
                    // target for that day. For example, a gross target of 30600 s and a holiday
                    // target of 0 s give 30600 s, which is 8.5 hours. A holiday that does not
                    // lower the target gives 0, and a negative result passes through unchanged to
                    // the formatter.
                    long lDifferenz = lStandardSollInSekunden - lTerminabhaengigeSollInSekunden;
                    return KonvertierFunktionen.SekundenToString(lDifferenz);
                }
            }





        }


        /// <summary>
        /// Erzeugt die Berichtsdaten.
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pFilterkriterien">Die Filterkriterien (Parameter).</param>
        /// <returns>
        /// Liste mit den Berichtsdaten
        /// </returns>
        public static List<Berichtsdaten> ErzeugeBerichsdaten(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            //Versionskritische Schnittstelle, insbesondere wenn in aussenliegenden Files wie zB .rpx auf die Schnittstelle zugegriffen wird.

            DateTime pVon = pFilterkriterien[FilterkriteriumArt.ZeitraumVon].Datum;
            DateTime pBis = pFilterkriterien[FilterkriteriumArt.ZeitraumBis].Datum;
            Int32 lMitarbeiterPID = pFilterkriterien[FilterkriteriumArt.Mitarbeiter].Zahl;

            // A single employee is loaded once and shared by every row created below.
            TEmployee pMitarbeiter = BcMitarbeiter.Liefere(pKontext, lMitarbeiterPID);

            List<Berichtsdaten> vListeBerichtdaten = new List<Berichtsdaten>();
            // Both bounds are inclusive, and every day is visited once. If pBis lies before pVon
            // the loop body never runs and the report gets an empty list.
            for(DateTime lDatumSchleifenzähler = pVon; lDatumSchleifenzähler <= pBis; lDatumSchleifenzähler = lDatumSchleifenzähler.AddDays(1))
            {
                // The employment relationship is looked up again for every single day, so the
                // holiday calendar used is always the one valid on that date; a change of
                // employment inside the range switches calendars from that day on. A holiday
                // matches either by exact date or, when BValidEveryYear is set, by day and month
                // alone, ignoring the stored year. FirstOrDefault keeps only the first match in
                // calendar order, so a day covered by two holidays produces a single row.
                var lGefundenerFeiertag = BcAnstellungsverhältnis.LiefereAnstellungsverhältnis(pKontext, pMitarbeiter, lDatumSchleifenzähler).Feiertagskalender.Feiertage.ToList()
                    .FirstOrDefault(lFeiertag => lFeiertag.DtDate == lDatumSchleifenzähler || 
                    (lFeiertag.BValidEveryYear && (lFeiertag.DtDate.Day == lDatumSchleifenzähler.Day && lFeiertag.DtDate.Month == lDatumSchleifenzähler.Month)));
              
                // Days without a holiday produce no row. The list therefore only holds holidays,
                // and the same holiday can appear once per year in a multi-year range.
                if (lGefundenerFeiertag != null)
                {
                    vListeBerichtdaten.Add(new Berichtsdaten(pKontext, lGefundenerFeiertag, pMitarbeiter, lDatumSchleifenzähler));
                }
            }
            // Rows are already created in ascending date order by the loop. This ordering keeps
            // the date sequence as the fixed output contract for the detail section.
            vListeBerichtdaten = vListeBerichtdaten.OrderBy(x => x.Datum).ToList();
            return vListeBerichtdaten;
        }



        /// <summary>
        /// Prüft ob der Bericht für einen bestimmten Typ aufgerufen werden kann.
        /// </summary>
        /// <param name="pObjektTyp">Der Objekttyp.</param>
        /// <returns>
        /// Wahr falls der Bericht für einen bestimmten Typ aufgerufen werden kann, sonst falsch.
        /// </returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // This report is never offered for any object type; it is only reachable as a
            // sub-report.
            return false;
        }

        /// <summary>
        /// Flag vorhanden (wahr) wenn Berichtsvorschau jederzeit ohne Daten verfügbar ist.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Flag vorhanden (wahr) wenn das Berichtlayout importiert oder exportiert werden kann.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Flag welches angibt ob der Bericht ein Hauptbericht ist.
        /// </summary>
        public bool IstHauptbericht
        {
            get
            {
                // Being no main report, it is embedded by a parent report that supplies filter
                // criteria and data.
                return false;
            }
        }

        /// <summary>
        /// Der Datenquellentyp.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                // The rows are Berichtsdaten records, while the base type names the calendar
                // entity they wrap.
                return typeof(Berichtsdaten);
            }
        }

        /// <summary>
        /// Der Datenquellentyp (der Basis eines Collections, wenn vorhanden).
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get
            {
                return typeof(TMasterPubHoliday);
            }
        }

        /// <summary>
        /// Zeigt den Bericht ohne Datenkriterien 
        /// </summary>
        /// <param name="pVorschaufenster">The p vorschaufenster.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Delegates with empty criteria, and ends in the same message.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht mit Datenkriterien 
        /// </summary>
        /// <param name="pVorschaufenster">Das Vorschaufenster.</param>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Standalone display only shows an information message, since the report needs a
            // parent.
            Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        /// <summary>
        /// Flag welches angibt ob der Bericht für Programmvariante verfügbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Flag welches angibt ob der Benutzer genügend Rechte hat für diesen Bericht.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                return true;
            }
        }


        /// <summary>
        /// Der Typ (Datenquelle) des Berichtes.
        /// </summary>
        public BerichtTyp Typ
        {
            get
            {
                // KeinTyp keeps the report out of type-specific report lists.
                return new BerichtTyp(BerichtTyp.Konstanten.KeinTyp);
            }
        }
        /// <summary>
        /// Flag welches angibt ob der Bericht individuell ist.
        /// </summary>
        public bool IstIndividuell
        {
            get
            {
                return false;
            }
        }

        #region IBerichtEreignisse Members


        /// <summary>
        /// ÜBER GENERATOR EINSTELLEN!
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// ÜBER GENERATOR EINSTELLEN!
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        #endregion

        #region Designer generierter Code

        /// <summary>
        /// Gibt die verwendeten Ressourcen frei.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // No own resources are held; disposal is left to the base report.
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is generated layout code; the DataField strings must match the Berichtsdaten
        /// property names exactly, or the boxes stay empty.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1036_02_Feiertage));
            this.mTextBoxFeiertag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerFeiertag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTitel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfTitel = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussTitel = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFeiertag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerFeiertag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxFeiertag
            // 
            this.mTextBoxFeiertag.CanShrink = true;
            this.mTextBoxFeiertag.DataField = "FeiertagName";
            resources.ApplyResources(this.mTextBoxFeiertag, "mTextBoxFeiertag");
            this.mTextBoxFeiertag.Name = "mTextBoxFeiertag";
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.DataField = "Datum";
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mTextBoxDauerFeiertag
            // 
            this.mTextBoxDauerFeiertag.CanShrink = true;
            this.mTextBoxDauerFeiertag.DataField = "DauerFormatiert";
            resources.ApplyResources(this.mTextBoxDauerFeiertag, "mTextBoxDauerFeiertag");
            this.mTextBoxDauerFeiertag.Name = "mTextBoxDauerFeiertag";
            // 
            // mTextBoxTitel
            // 
            this.mTextBoxTitel.CanShrink = true;
            resources.ApplyResources(this.mTextBoxTitel, "mTextBoxTitel");
            this.mTextBoxTitel.Name = "mTextBoxTitel";
            // 
            // mLineKopf
            // 
            resources.ApplyResources(this.mLineKopf, "mLineKopf");
            this.mLineKopf.LineWeight = 1F;
            this.mLineKopf.Name = "mLineKopf";
            this.mLineKopf.X1 = 0F;
            this.mLineKopf.X2 = 0.7807088F;
            this.mLineKopf.Y1 = 0.5125985F;
            this.mLineKopf.Y2 = 0.5125985F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxFeiertag,
            this.mTextBoxDatum,
            this.mTextBoxDauerFeiertag});
            this.Detail.Height = 0.2979167F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfTitel
            // 
            this.GruppenKopfTitel.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTitel,
            this.mLineKopf});
            this.GruppenKopfTitel.Height = 0.5522146F;
            this.GruppenKopfTitel.Name = "GruppenKopfTitel";
            // 
            // GruppenFussTitel
            // 
            this.GruppenFussTitel.Height = 0F;
            this.GruppenFussTitel.Name = "GruppenFussTitel";
            this.GruppenFussTitel.Visible = false;
            // 
            // B1036_02_Feiertage
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.722277F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfTitel);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussTitel);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFeiertag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerFeiertag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
