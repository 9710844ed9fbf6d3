/*
 * A report template that presents the named style classes: a SectionReport whose single detail
 * section holds two instruction labels, a picture and one sample label per style class, with a
 * stylesheet that defines those classes. It also implements IBericht and IBerichtDecorator, but
 * nearly every member of those interfaces gives a fixed answer. Setters discard their values,
 * layout helpers do nothing, and geometry queries and exports throw. Apart from inherited report
 * state, the only field it keeps is the context, set through ErzeugeDecorator or Kontext and read
 * by HatBenutzerGenügendRechte. Decorator, ErzeugeDecorator, ErzeugeUnterbericht and every
 * LiefereBericht overload hand back this same instance.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using DDCssLib;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// The report is its own decorator, so both interfaces are served by one object and one context
    /// field.
    /// </summary>
    public class StilVorlage : SectionReport, IBericht, IBerichtDecorator
    {
        /// <summary>
        /// The context stays null until ErzeugeDecorator runs or Kontext is set.
        /// </summary>
        private IKontext mKontext = null;
        /// <summary>
        /// The only section added to Sections in InitializeComponent; it holds the picture and all
        /// sixteen labels.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        /// <summary>
        /// label1 and label2 carry instruction text, and label3 shows the style without a
        /// ClassName. label4 to label16 each set a ClassName equal to a stylesheet rule name, so
        /// each sample renders in its own class.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        /// <summary>
        /// Its image bytes are read from the resource manager under the key "picture1.ImageBytes"
        /// when InitializeComponent runs.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        /// <summary>
        /// All layout comes from InitializeComponent: the labels and picture in a single detail
        /// section, and a stylesheet with the named classes shown on the page.
        /// </summary>
        public StilVorlage()
        {
            // The samples form a grid. Columns start at about 0.125, 2.312 and 4.510 in, and each
            // label is 2.125 in wide, so the first column ends at 2.250 and the next starts 0.062
            // in later. The right column ends at 6.635 in, inside the 7.4063 in print width. Rows
            // start at about 5.17, 5.69, 6.23, 6.78 and 7.32 in, and the last row ends at 7.323 +
            // 0.460 = 7.783 in, within the 7.885 in detail height.
            InitializeComponent();
        }


        /// <summary>
        /// Every filter is accepted because the template never evaluates it.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Returns true for any filter. Access for this template is read from
        /// HatBenutzerGenügendRechte instead.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }


        /// <summary>
        /// All three SetzeDatenquelle overloads with a value, and this setter, write the same
        /// inherited DataSource, so the last call wins.
        /// </summary>
        public IList DatenQuelle
        {
            get
            {
                // Reads back through an "as" cast. If a single element was stored via
                // SetzeDatenquelle<T>(T), or any value that is not an IList, this returns null
                // rather than throwing.
                return DataSource as IList;
            }

            set
            {
                // Any IList is stored as given, including null, which reads back as null.
                DataSource = value;
            }
        }

        /// <summary>
        /// Stores the element as it is, without wrapping it in a list, so DatenQuelle returns null
        /// afterwards unless the element itself is an IList.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        /// <summary>
        /// A generic IList&lt;T&gt; does not have to implement the non-generic IList, so
        /// DatenQuelle only sees this value if the concrete list type implements both.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }


        /// <summary>
        /// Filter criteria are accepted and ignored; the template shows fixed sample labels and
        /// never loads data.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {

        }


		/// <summary>
		/// The template can never be called for a specific object type.
		/// </summary>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// False for every type, including null; the argument is not inspected.
			return false;
		}


        /// <summary>
        /// Reported as available, although both ZeigeAnMitFilter overloads are empty.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get
            {
                return true;
            }
        }


        /// <summary>
        /// A constant, independent of the state of the report.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Not a main report, so it is only reached as a style reference.
        /// </summary>
        public bool IstHauptbericht
        {
            get
            {
                return false;
            }
        }

		/// <summary>
		/// There is no data source type. DatenquelleTypBasis forwards this value, so both are null.
		/// </summary>
		public System.Type DatenquelleTyp
		{
			get
			{
                return null;
            }
		}

        public System.Type DatenquelleTypBasis
        {
            get
            {
                return DatenquelleTyp;
            }
        }


		/// <summary>
		/// Neither ZeigeAnMitFilter overload touches the preview window or the filter, so nothing
		/// is shown through these calls.
		/// </summary>
		public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster)
		{
		}

        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
        }


        /// <summary>
        /// True for every program variant; there is no variant check.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }


        /// <summary>
        /// The result is the Ändern flag of ZugriffSystemeinstellungen on the context's
        /// AngemeldeterBenutzer, so access to this template follows the system-settings permission
        /// rather than any report-specific right.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                // mKontext is only set by ErzeugeDecorator or the Kontext setter, so one of them
                // must run before this is read; until then mKontext is null.
                return mKontext.AngemeldeterBenutzer.ZugriffSystemeinstellungen.Ändern;
            }
        }


		public BerichtTyp Typ
		{
			get
			{
                // The -1 is passed to BerichtTyp together with the display name. It is built fresh
                // on every read, so callers get a new instance each time.
                return new BerichtTyp("Stil Vorlage", -1);
            }
		}


		/// <summary>
		/// Constant false; the template is not marked as individual.
		/// </summary>
		public bool IstIndividuell
		{
			get
			{
				return false;
			}
		}


		/// <summary>
		/// The decorator is the report itself. The definition is ignored and only the context is
		/// kept, so every call returns the same instance with the latest context.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mKontext = pKontext;
			// Returning this means later changes through Kontext are also seen by the decorator,
			// since both are one object.
			return this;
		}


		/// <summary>
		/// Initialisiere and ReInitialisiere are empty. All layout is built once in the
		/// constructor, so calling them in any order or any number of times changes nothing.
		/// </summary>
		public void Initialisiere()
		{
		}

		
		public void ReInitialisiere()
		{
		}


        /// <summary>
        /// Unlike ErzeugeDecorator, this getter leaves mKontext as it is.
        /// </summary>
        public IBerichtDecorator Decorator
		{
			get
			{
				return this;
			}
		}


        /// <summary>
        /// Both icons come from the project resources, in a 16 and a 32 variant, and are read on
        /// every access.
        /// </summary>
        public System.Drawing.Bitmap SymbolKlein
        {
            get
            {

                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
            }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;

            }
        }


        /// <summary>
        /// Excel export is reported as unavailable, and ExportiereInExcel throws if it is called
        /// anyway.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
			get
			{
				return false;
			}
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Holds whatever ErzeugeDecorator or this setter stored last. Setting null returns
        /// HatBenutzerGenügendRechte to the unset state described there.
        /// </summary>
        public IKontext Kontext
		{
			get
			{
				return mKontext;
			}

			set
			{
				mKontext = value;
			}
		}


		/// <summary>
		/// Reading this property always throws NotSupportedException. It is kept only so the
		/// interface stays satisfied.
		/// </summary>
		[Obsolete]
		public GlobaleDaten GlobaleDaten
		{
			get
			{
                throw new System.NotSupportedException("Darf nicht mehr verwendet werden!");
            }
		}


        /// <summary>
        /// The getter always returns null and the setter discards the value, so a definition passed
        /// in is never stored.
        /// </summary>
        public BerichtsDefinition Berichtsdefinition
        {
            get
            {
                return null;
            }

            set
            {

            }
        }


        /// <summary>
        /// All three Exportiere overloads throw for any format, directory or file name, so no
        /// export file is produced.
        /// </summary>
        public string Exportiere(BerichtExportFormat pBerichtExportFormat)
        {
            throw new NotImplementedException();
        }

        public string Exportiere(string pDateiNameOhneDateiEndung, BerichtExportFormat pBerichtExportFormat)
        {
            throw new NotImplementedException();
        }

        public string Exportiere(string pVerzeichnis, string pDateiNameOhneDateiEndung, BerichtExportFormat pBerichtExportFormat)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// The section and control helpers accept any names and do nothing, so layout changes sent
        /// by callers leave the fixed template untouched.
        /// </summary>
        public void SetzeControlHintergrundFarbe(string pSectionName, string pControlName, Color pColor)
        {

        }

        /// <summary>
        /// Like the background-colour helper, this ignores the section, control and colour.
        /// </summary>
        public void SetzeControlVordergrundFarbe(string pSectionName, string pControlName, Color pColor)
        {

        }



        #region Berichtsmethoden mit LegacyWrapper

        /// <summary>
        /// Each read returns a new, empty Filterkriterien, and the setter discards the value.
        /// Changes made to the returned object are lost.
        /// </summary>
        public Filterkriterien Filterkriterien
        {
            get
            {
                return new Filterkriterien();
            }

            set
            {

            }
        }

        /// <summary>
        /// The current record is not tracked. The getter is fixed to null and the setter discards
        /// the value.
        /// </summary>
        public Object AktuellerDatensatz
        {
            get
            {
                return null;
            }

            set
            {

            }
        }

        /// <summary>
        /// The margins are ignored, so the page settings stay at the 8.5 by 11 in paper set in
        /// InitializeComponent.
        /// </summary>
        public void SetzeSeitenränder(float pRandLinksInCm, float pRandRechtsInCm, float pRandObenInCm, float pRandUntenInCm)
        {
        }

        /// <summary>
        /// The getter is fixed to true and assignments are ignored.
        /// </summary>
        public bool ZeitInIndustrieminuten
        {
            get
            {
                return true;
            }
            set
            {
                return;
            }
        }

        /// <summary>
        /// The format strings are always empty and cannot be set.
        /// </summary>
        public string IndustrieminutenFormatString
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        /// <summary>
        /// Same as IndustrieminutenFormatString: always empty, and assignments are dropped.
        /// </summary>
        public string BeträgeFormatString
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        /// <summary>
        /// Always returns an empty string, whether the input is null, zero or a real number of
        /// seconds.
        /// </summary>
        public string KonvertiereSekundenInString(Nullable<long> pSekunden)
        {
            return string.Empty;
        }

        /// <summary>
        /// All LiefereBericht overloads ignore their argument and return this same instance.
        /// </summary>
        public IBericht LiefereBericht(BerichtsDefinition pBerichtsDefinition)
        {
            return this;
        }

        public IBericht LiefereBericht(string pReferenz)
        {
            return this;
        }

        public IBericht LiefereBericht(Guid pID)
        {
            return this;
        }

        /// <summary>
        /// pNurFallsUndefiniert is ignored as well. No control ever gets a data field, so the
        /// labels keep their fixed sample texts.
        /// </summary>
        public void SetzeControlDataField(string pSectionName, string pControlName, string pDataField, bool pNurFallsUndefiniert = false)
        {
            
        }

        /// <summary>
        /// Both FormatiereControlText overloads ignore their arguments, including the params array,
        /// whether it is empty or null.
        /// </summary>
        public void FormatiereControlText(string pSectionName, string pControlName)
        {
        }

        public void FormatiereControlText(string pSectionName, string pControlName, string pFormat, params string[] pTexte)
        {
        }

        public void SetzeControlAufMaximaleBreite(string pSectionName, string pControlName)
        {
        }

        public void VerschiebeControlGanzNachRechts(string pSectionName, string pControlName)
        {
        }

        public void VerschiebeControlGanzNachLinks(string pSectionName, string pControlName, bool pBreiteMaximieren)
        {
        }

        public void VerschiebeControlsNachRechts(string pSectionName)
        {
        }

        /// <summary>
        /// The ÄnderePositionLinks overloads and the other position and width helpers below ignore
        /// their arguments, so every control keeps the coordinates from InitializeComponent.
        /// </summary>
        public void ÄnderePositionLinks(string pSectionName, string pControlName, float pLinks, bool pPositionRechtsBeibehalten)
        {
        }

        public void ÄnderePositionLinks(string pSectionName, string pControlName, string pControlNameAusrichtenAn, bool pPositionRechtsBeibehalten)
        {
        }

        public void ÄnderePositionLinks(string pSectionName, string pControlName, string pSectionNameControlAusrichtenAn, string pControlNameAusrichtenAn, bool pPositionRechtsBeibehalten)
        {
        }

        public void ÄnderePositionOben(string pSectionName, string pControlName, float pNeuePositionObenInInch)
        {
        }

        public void ÄndereControlBreite(string pSectionName, string pControlName, float pNeueBreiteInInch, bool pRechtePositionBeibehalten)
        {
        }

        /// <summary>
        /// The geometry queries throw NotImplementedException instead of returning null for an
        /// unknown control, so callers cannot probe this template for layout values.
        /// </summary>
        public Nullable<float> LiefereControlTop(string pSectionName, string pControlName)
        {
            throw new NotImplementedException();
        }

        public Nullable<float> LiefereControlLeft(string pSectionName, string pControlName)
        {
            throw new NotImplementedException();
        }

        public Nullable<float> LiefereControlBreite(string pSectionName, string pControlName)
        {
            throw new NotImplementedException();
        }

        public Nullable<float> LiefereControlHöhe(string pSectionName, string pControlName)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Vertical offsets are not applied, so the detail height stays 7.885416 in and the rows
        /// stay where the designer put them.
        /// </summary>
        public void ÄndereAbstandVonOben(string pSectionName, string pControlName, float pVerschiebenUm)
        {
        }

        public void ÄndereAbstandDerControlsVonOben(string pSectionName, float pVerschiebenUm)
        {
        }

        /// <summary>
        /// All SetzteControlBreite overloads ignore their arguments. The sample labels keep their
        /// 2.125197 in width, and the instruction labels keep 6.833465 in.
        /// </summary>
        public void SetzteControlBreite(string pSectionName, string pControlName, float pBreite)
        {
        }

        public void SetzteControlBreite(string pSectionName, string pControlName, string pControlNameÜbernehmeVon)
        {
        }

        public void SetzteControlBreite(string pSectionName, string pControlName, string pSectionNameControlÜbernehmeVon, string pControlNameÜbernehmeVon)
        {
        }

        public void SetzeControlAufMaximaleBreite(string pSectionName, string pControlName, string pControlNameAusrichtenAn)
        {
        }

        /// <summary>
        /// Placing beside another control is ignored whichever control name is given.
        /// </summary>
        public void PlatziereLinksNebenControl(string pSectionName, string pControlName, string pControlNameAusrichtenAn)
        {
        }

        public void PlatziereRechtsNebenControl(string pSectionName, string pControlName, string pControlNameAusrichtenAn)
        {
        }

        /// <summary>
        /// Row alternation is not supported. Alterniere, the colour setters,
        /// AlterniereNächstenDatensatz and DeaktiviereAlternierung all leave the detail section
        /// unchanged.
        /// </summary>
        public void Alterniere(string pSectionName)
        {
        }

        public void SetzeStandardFarbe(string pSectionName, Color pFarbe)
        {
        }

        public void SetzeAlternierendeFarbe(string pSectionName, Color pFarbe)
        {
        }

        public void AlterniereNächstenDatensatz(string pSectionName, bool pAlterniere)
        {
        }

        public void DeaktiviereAlternierung(string pSectionName, bool pAktivieren = false)
        {
        }

        /// <summary>
        /// Nothing is copied back into a definition, which fits Berichtsdefinition discarding any
        /// definition it is given.
        /// </summary>
        public void ÜbernehmeLayoutInBerichtsdefinition()
        {
        }

        public void SetzeGlobaleInitialisierung()
        {
        }

        public void SetzeBerichtsLayoutZurück()
        {
        }

        /// <summary>
        /// The message is neither displayed nor stored.
        /// </summary>
        public void ZeigeFehlermeldung(string pSectionName, string pMeldung)
        {
        }

        public void SetzeTextInControlsOhneInhalt(string pSectionName, string pText)
        {
        }

        /// <summary>
        /// Control texts are not changed, and LiefereControlText keeps returning an empty string
        /// rather than a label's designer text.
        /// </summary>
        public void SetzeControlText(string pSectionName, string pControlName, string pText)
        {
        }

        public void SetzeControlText(string pSectionName, string pControlName, Nullable<long> pSekunden)
        {

        }

        public void SetzeControlWert(string pSectionName, string pControlName, Object pWert)
        {
        }

        public void SetzeSubReportControlReportName(string pSectionName, string pSubReportName, string pReportName)
        {
        }

        /// <summary>
        /// Returns an empty string for any section and control name, known or unknown.
        /// </summary>
        public string LiefereControlText(string pSectionName, string pControlName)
        {
            return string.Empty;
        }

        /// <summary>
        /// Always empty, which matches SetzeControlDataField never storing a field.
        /// </summary>
        public string LiefereControlDataField(string pSectionName, string pControlName)
        {
            return string.Empty;
        }

        public void SetzeControlFormatString(string pSectionName, string pControlName, string pFormatString)
        {
        }

        /// <summary>
        /// Visibility is not changed, and IstControlSichtbar keeps returning false.
        /// </summary>
        public void SetzeControlSichtbar(string pSectionName, string pControlName, bool pSichtbar)
        {
        }

        /// <summary>
        /// The template has no group headers, only the detail section, and the call is ignored.
        /// </summary>
        public void SetzeGroupHeaderDataField(string pGroupHeaderName, string pDataField)
        {
        }

        /// <summary>
        /// Class names are not reassigned at run time; the only ClassName values are the ones set
        /// in InitializeComponent.
        /// </summary>
        public void SetzeControlClassName(string pSectionName, string pControlName, string pClassName)
        {
        }

        /// <summary>
        /// Visibility queries always return false, even for controls that the designer code adds as
        /// visible.
        /// </summary>
        public bool IstControlSichtbar(string pSectionName, string pControlName)
        {
            return false;
        }

        /// <summary>
        /// The section height is not changed, and LiefereSectionHöhe throws instead of reporting
        /// it.
        /// </summary>
        public void ÄndereSectionHöhe(string pSectionName, float pHöheInInch)
        {
        }

        /// <summary>
        /// Throws NotImplementedException instead of returning a height for the section.
        /// </summary>
        public Nullable<float> LiefereSectionHöhe(string pSectionName)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// False for every name, including "detail", even though that section is added to Sections.
        /// </summary>
        public bool IstSectionSichtbar(string pSectionName)
        {
            return false;
        }

        /// <summary>
        /// The image is ignored, and picture1 keeps the image loaded from the resources.
        /// </summary>
        public void SetzeBild(string pSectionName, string pControlName, Image pBild)
        {
        }

        public void SetzeSectionSichtbar(string pSectionName, bool pSichtbar)
        {
        }


        /// <summary>
        /// The currency is always null and cannot be set.
        /// </summary>
        public TMasterCurrency Währung
        {
            get
            {
                return null;
            }

            set
            {
                return;
            }
        }


        /// <summary>
        /// There is no currency calculator; the getter always returns null and there is no setter.
        /// </summary>
        public IWährungsrechner Währungsrechner
        {
            get
            {
                return null;
            }
        }


        /// <summary>
        /// No separate subreport is created; the caller gets the template itself back.
        /// </summary>
        public IBericht ErzeugeUnterbericht(Object pSubReportControl)
        {
            // Calls made on the returned "subreport" act on this template.
            return this;
        }


        /// <summary>
        /// The language is fixed to FR, and assignments are ignored. KulturAdapter uses the same
        /// fixed value.
        /// </summary>
        public TLanguage.SprachenDB Sprache
        {
            get
            {
                return TLanguage.SprachenDB.Francais;
            }

            set
            {
            }
        }


        /// <summary>
        /// Always null, and assignments are dropped.
        /// </summary>
        public TInvoiceRptDefinition RechnungsdruckDefinition
        {
            get
            {
                return null;
            }

            set
            {
            }
        }


        /// <summary>
        /// The resource key is not looked up and the control text stays unchanged.
        /// </summary>
        public void SetzeControlTextAusRessourcen(string pSectionName, string pControlName, string pSchlüssel)
        {
        }


        /// <summary>
        /// A new adapter is built on every read.
        /// </summary>
        public KulturAdapter KulturAdapter
        {
            get
            {
                return new KulturAdapter(TLanguage.SprachenDB.Francais);
            }
        }

        /// <summary>
        /// Neither Drucke overload starts printing; the printer definition is ignored.
        /// </summary>
        public void Drucke()
        {
        }

        public void Drucke(TPrinter pDrukerDefinition)
        {
        }

        #endregion


        #region ActiveReport Designer generated code

        /// <summary>
        /// There are no extra resources to release here; disposal is delegated to SectionReport.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StilVorlage));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.picture1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.label7,
            this.label8,
            this.label9,
            this.label10,
            this.label11,
            this.label12,
            this.label13,
            this.label14,
            this.label15,
            this.label16});
            this.detail.Height = 7.885416F;
            this.detail.Name = "detail";
            // 
            // label1
            // 
            this.label1.Height = 0.3248031F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.1248031F;
            this.label1.Name = "label1";
            this.label1.Style = "";
            this.label1.Text = "Führen Sie einen Doppelklick auf \"Settings\" (rechts oben im Bericht-Designer) aus " +
    "und wählen Sie danach \"Styles\".\r\n";
            this.label1.Top = 0.07283465F;
            this.label1.Width = 6.833465F;
            // 
            // picture1
            // 
            this.picture1.Height = 4.260237F;
            this.picture1.ImageBytes = ((byte[])(resources.GetObject("picture1.ImageBytes")));
            this.picture1.Left = 0.1248032F;
            this.picture1.Name = "picture1";
            this.picture1.Top = 0.3976378F;
            this.picture1.Width = 5.770473F;
            // 
            // label2
            // 
            this.label2.Height = 0.3452748F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.1248032F;
            this.label2.Name = "label2";
            this.label2.Style = "";
            this.label2.Text = "Ändern Sie bestehende Styles oder definieren Sie ihr eigenen. Weisen Sie den Styl" +
    "e der Eigenschaft \"ClassName\" der Controls zu.\r\n";
            this.label2.Top = 4.72756F;
            this.label2.Width = 6.833465F;
            // 
            // label3
            // 
            this.label3.Height = 0.460236F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.1248032F;
            this.label3.Name = "label3";
            this.label3.Style = "";
            this.label3.Text = "\"Normal\" Style";
            this.label3.Top = 5.168898F;
            this.label3.Width = 2.125197F;
            // 
            // label4
            // 
            this.label4.ClassName = "GruppenKopf1";
            this.label4.Height = 0.4602359F;
            this.label4.HyperLink = null;
            this.label4.Left = 4.510237F;
            this.label4.Name = "label4";
            this.label4.Style = "";
            this.label4.Text = "\"GruppenKopf1\" Style";
            this.label4.Top = 5.691733F;
            this.label4.Width = 2.125197F;
            // 
            // label5
            // 
            this.label5.ClassName = "GruppenKopf2";
            this.label5.Height = 0.4602359F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.1248032F;
            this.label5.Name = "label5";
            this.label5.Style = "";
            this.label5.Text = "\"GruppenKopf2\" Style";
            this.label5.Top = 6.229528F;
            this.label5.Width = 2.125197F;
            // 
            // label6
            // 
            this.label6.ClassName = "GruppenFuss1";
            this.label6.Height = 0.4602359F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.1248032F;
            this.label6.Name = "label6";
            this.label6.Style = "";
            this.label6.Text = "\"GruppenFuss1\" Style";
            this.label6.Top = 5.691733F;
            this.label6.Width = 2.125197F;
            // 
            // label7
            // 
            this.label7.ClassName = "Spaltenüberschrift";
            this.label7.Height = 0.4602361F;
            this.label7.HyperLink = null;
            this.label7.Left = 2.312205F;
            this.label7.Name = "label7";
            this.label7.Style = "";
            this.label7.Text = "\"Spaltenüberschrift\" Style";
            this.label7.Top = 5.168898F;
            this.label7.Width = 2.125197F;
            // 
            // label8
            // 
            this.label8.ClassName = "GruppenFuss2";
            this.label8.Height = 0.4602359F;
            this.label8.HyperLink = null;
            this.label8.Left = 2.312205F;
            this.label8.Name = "label8";
            this.label8.Style = "";
            this.label8.Text = "\"GruppenFuss2\" Style";
            this.label8.Top = 5.691733F;
            this.label8.Width = 2.125197F;
            // 
            // label9
            // 
            this.label9.ClassName = "SeitenFuss";
            this.label9.Height = 0.4602361F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.1248031F;
            this.label9.Name = "label9";
            this.label9.Style = "";
            this.label9.Text = "\"SeitenFuss\" Style";
            this.label9.Top = 6.781102F;
            this.label9.Width = 2.125197F;
            // 
            // label10
            // 
            this.label10.ClassName = "Titel";
            this.label10.Height = 0.4602361F;
            this.label10.HyperLink = null;
            this.label10.Left = 4.510237F;
            this.label10.Name = "label10";
            this.label10.Style = "";
            this.label10.Text = "\"Titel\" Style";
            this.label10.Top = 5.168898F;
            this.label10.Width = 2.125197F;
            // 
            // label11
            // 
            this.label11.ClassName = "FilterkriteriumBezeichner";
            this.label11.Height = 0.4602361F;
            this.label11.HyperLink = null;
            this.label11.Left = 2.312205F;
            this.label11.Name = "label11";
            this.label11.Style = "";
            this.label11.Text = "\"FilterkriteriumBezeichner\" Style";
            this.label11.Top = 6.781102F;
            this.label11.Width = 2.125197F;
            // 
            // label12
            // 
            this.label12.ClassName = "FilterkriteriumWert";
            this.label12.Height = 0.4602361F;
            this.label12.HyperLink = null;
            this.label12.Left = 4.510236F;
            this.label12.Name = "label12";
            this.label12.Style = "";
            this.label12.Text = "\"FilterkriteriumWert\" Style";
            this.label12.Top = 6.781102F;
            this.label12.Width = 2.125197F;
            // 
            // label13
            // 
            this.label13.ClassName = "DynamischerWertBezeichner";
            this.label13.Height = 0.4602361F;
            this.label13.HyperLink = null;
            this.label13.Left = 0.1141734F;
            this.label13.Name = "label13";
            this.label13.Style = "";
            this.label13.Text = "\"DynamischerWertBezeichner\" Style";
            this.label13.Top = 7.322834F;
            this.label13.Width = 2.125197F;
            // 
            // label14
            // 
            this.label14.ClassName = "DynamischerWert";
            this.label14.Height = 0.4602361F;
            this.label14.HyperLink = null;
            this.label14.Left = 2.312205F;
            this.label14.Name = "label14";
            this.label14.Style = "";
            this.label14.Text = "\"DynamischerWert\" Style";
            this.label14.Top = 7.322834F;
            this.label14.Width = 2.125197F;
            // 
            // label15
            // 
            this.label15.ClassName = "GruppenKopf3";
            this.label15.Height = 0.4602359F;
            this.label15.HyperLink = null;
            this.label15.Left = 2.312205F;
            this.label15.Name = "label15";
            this.label15.Style = "";
            this.label15.Text = "\"GruppenKopf3\" Style";
            this.label15.Top = 6.229527F;
            this.label15.Width = 2.125197F;
            // 
            // label16
            // 
            this.label16.ClassName = "GruppenFuss3";
            this.label16.Height = 0.4602359F;
            this.label16.HyperLink = null;
            this.label16.Left = 4.510236F;
            this.label16.Name = "label16";
            this.label16.Style = "";
            this.label16.Text = "\"GruppenFuss3\" Style";
            this.label16.Top = 6.229527F;
            this.label16.Width = 2.125197F;
            // 
            // StilVorlage
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.4063F;
            this.Script = "\r\n\r\n\r\n";
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
            "olor: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
            "olor: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
            "olor: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
            "e: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3"));
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        /// <summary>
        /// The explicit interface implementations route IBericht.Run to SectionReport.Run, so
        /// callers that hold only the interface can still run the report.
        /// </summary>
        void IBericht.Run()
        {
            // Inside the class, an explicit interface member cannot be reached through this.Run(),
            // so the call binds to the inherited SectionReport.Run and does not recurse.
            this.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            // syncDocument is passed through unchanged to the inherited overload.
            this.Run(syncDocument);
        }
        #endregion
    }
}
