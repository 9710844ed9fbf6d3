using System;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Stellt den Bericht 'B1090' dar.
    /// </summary>
    public partial class B1090_02_Mitarbeiter : GrapeCity.ActiveReports.SectionReport, 
													IBericht, 
													IBerichtEreignisse
    {
        #region private Felder

        // private: Felder
        public B1090_02_Mitarbeiter mReport;
        private BerichtDecorator mDecorator;

        #endregion

        #region private: Initialisierung

		/// <summary>
		/// Erzeugt eine neue Instanz der Klasse B1090_02_Mitarbeiter.
		/// </summary>
		public B1090_02_Mitarbeiter()
		{
			InitializeComponent();
			
			// mReport always refers to this instance.
			this.mReport = this;
		}
		
        #endregion
        #region IBericht - Members

		
		/// <summary>
		/// Ruft das Bitmap für das 16x16-Symbol des Berichts ab.
		/// </summary>
		public Bitmap SymbolKlein
		{
			get { return Resources.bericht_16; }
		}
			
		/// <summary>
		/// Ruft das Bitmap für das 32x32-Symbol des Berichts ab.
		/// </summary>
		public Bitmap SymbolGross
		{
			get { return Resources.bericht_32; }
		}
		
		/// <summary>
		/// Liefert true, wenn der Export in ein Excel-Workbook möglich ist.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}
		
        #endregion

        #region IBerichtEreignisse-Member

        /// <summary>
        /// Wird ausgelöst, wenn der Bericht gestartet wird.
        /// </summary>
		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
            // ReportStart uses mDecorator without a null check, so ErzeugeDecorator must already
            // have run for this instance before the report starts.
            mDecorator.Report = rpt;
            
            // This report keeps empty-field characters instead of replacing them with spaces.
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;

            if (DatenQuelle != null && DatenQuelle.Count > 0)
            {
				// Only the first element of the data source becomes the current record, so this
				// section shows the data of exactly one employee even if the list holds more.
				mDecorator.AktuellerDatensatz = DatenQuelle[0];
            }
            else
                mDecorator.AktuellerDatensatz = null;
		}

        /// <summary>
        /// Wird ausgelöst, wenn der Bericht den Berichtsseiten-Kopf formatiert.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Bericht den Seiten-Kopf formatiert.
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Bericht Details formatiert.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // Only an empty list returns here; a null DatenQuelle throws, although ReportStart
            // treats null as "no record".
            if (DatenQuelle.Count < 1)   return; 
            
            // Die Datenquelle des Berichts muss auf den Typ "BerichtsDaten" gesetzt sein.
			B1090_Stundenauswertung.BerichtsDaten neuerBerichtsDatensatz = mDecorator.AktuellerDatensatz as B1090_Stundenauswertung.BerichtsDaten;
			// The decorator's current record is cast to BerichtsDaten, so a DataSource of another
			// element type leaves every sub-report unfilled without an error.
			if (neuerBerichtsDatensatz == null) return; 

            // Unterbericht: ExterneZeitleistungenStunden
            IBericht UnterberichtExterneZeitleistungenStunden = mDecorator.ErzeugeUnterbericht(mSubReportControlExterneZeitleistungenStunden);
            // ErzeugeUnterbericht may return null; each sub-report is filled on its own, so a
            // missing one does not stop the others.
            if (UnterberichtExterneZeitleistungenStunden != null)
            {   
                UnterberichtExterneZeitleistungenStunden.SetzeDatenquelle<B1090_Stundenauswertung.ZeitenProMonat>(neuerBerichtsDatensatz.ExterneZeitleistungenStunden);
                // The section and control names are passed as strings, so renaming a section or
                // the caption text box in the sub-report layout breaks these calls without a
                // compile error.
                UnterberichtExterneZeitleistungenStunden.Decorator.SetzeControlText("GruppenFussSummierung", "mTextBoxBeschreibungTotal", "Verrechenbar");
            }

			// Unterbericht: InterneStunden
			IBericht UnterberichtInterneStunden = mDecorator.ErzeugeUnterbericht(mSubReportControlInterneStunden);
			if (UnterberichtInterneStunden != null)
			{	
				UnterberichtInterneStunden.SetzeDatenquelle<B1090_Stundenauswertung.ZeitenProMonat>(neuerBerichtsDatensatz.InterneStunden);
				// Only the non-billable sub-report turns its group title header on explicitly.
				UnterberichtInterneStunden.Decorator.SetzeSectionSichtbar( "GruppenKopfTitel", true );
				UnterberichtInterneStunden.Decorator.SetzeControlText("GruppenFussSummierung", "mTextBoxBeschreibungTotal", "Nicht verrechenbar");
			}
						
			// Unterbericht: Ferien
			IBericht UnterberichtFerien = mDecorator.ErzeugeUnterbericht(mSubReportControlFerien);
			if (UnterberichtFerien	!= null)
			{	
				UnterberichtFerien.SetzeDatenquelle<B1090_Stundenauswertung.ZeitenProMonat>(neuerBerichtsDatensatz.Ferienbezüge);
				UnterberichtFerien.Decorator.SetzeControlText("GruppenFussSummierung", "mTextBoxBeschreibungTotal", "Total Ferien");
			}
						
			// Unterbericht: ISTStunden
			IBericht UnterberichtISTStunden = mDecorator.ErzeugeUnterbericht(mSubReportControlISTStunden);
			if (UnterberichtISTStunden	!= null)
			{	
				UnterberichtISTStunden.SetzeDatenquelle<B1090_Stundenauswertung.ZeitenProMonat>(neuerBerichtsDatensatz.IstStunden);
				// Actual hours are printed without summation footer, spacer and Ist comparison
				// footer; target hours and flextime additionally hide the Soll comparison footer.
				UnterberichtISTStunden.Decorator.SetzeSectionSichtbar( "GruppenFussSummierung", false );
				UnterberichtISTStunden.Decorator.SetzeSectionSichtbar( "GruppenFussAbstand", false );
				UnterberichtISTStunden.Decorator.SetzeSectionSichtbar( "GruppenFussVergleichIst", false );
			}

			// Unterbericht: SollStunden
			IBericht UnterberichtSollStunden = mDecorator.ErzeugeUnterbericht(mSubReportControlSOLLStunden);
			if (UnterberichtSollStunden != null)
			{	
				UnterberichtSollStunden.SetzeDatenquelle<B1090_Stundenauswertung.ZeitenProMonat>(neuerBerichtsDatensatz.SollStunden);
				UnterberichtSollStunden.Decorator.SetzeSectionSichtbar( "GruppenFussSummierung", false );
				UnterberichtSollStunden.Decorator.SetzeSectionSichtbar( "GruppenFussAbstand", false );
				UnterberichtSollStunden.Decorator.SetzeSectionSichtbar( "GruppenFussVergleichIst", false );
				UnterberichtSollStunden.Decorator.SetzeSectionSichtbar( "GruppenFussVergleichSoll", false );
			}
						
			// Unterbericht: Gleitzeit
			IBericht UnterberichtGleitzeit = mDecorator.ErzeugeUnterbericht(mSubReportControlGleitzeit);
			if (UnterberichtGleitzeit != null)
			{	
				// The flextime sub-report gets three ZeitenProMonat rows in a fixed order:
				// Soll/Ist difference, carry-over from the previous month, then time corrections.
				// Reordering the list reorders the printed rows.
				UnterberichtGleitzeit.SetzeDatenquelle<B1090_Stundenauswertung.ZeitenProMonat>(
					new List<B1090_Stundenauswertung.ZeitenProMonat>()
						{ 
							neuerBerichtsDatensatz.DifferenzenSollIst, 
							neuerBerichtsDatensatz.ÜberträgeGleitzeitVormonat,
							neuerBerichtsDatensatz.Zeitkorrekturen
						}
					);
				UnterberichtGleitzeit.Decorator.SetzeSectionSichtbar( "GruppenFussSummierung", false );
				UnterberichtGleitzeit.Decorator.SetzeSectionSichtbar( "GruppenFussAbstand", false );
				UnterberichtGleitzeit.Decorator.SetzeSectionSichtbar( "GruppenFussVergleichIst", false );
				UnterberichtGleitzeit.Decorator.SetzeSectionSichtbar( "GruppenFussVergleichSoll", false );
			}

			// Unterbericht: Gleitzeit-Total
			IBericht UnterberichtGleitzeitTotal = mDecorator.ErzeugeUnterbericht(mSubReportControlGleitzeitTotal);
			if (UnterberichtGleitzeitTotal != null)
			{ 	
				// The flextime total is passed as a single element and wrapped into a one-item
				// list by SetzeDatenquelle<T>(T); its Detail section is hidden below, so only the
				// summation footer with its caption is printed.
				UnterberichtGleitzeitTotal.SetzeDatenquelle<B1090_Stundenauswertung.ZeitenProMonat>(neuerBerichtsDatensatz.GleitzeitTotal);
				UnterberichtGleitzeitTotal.Decorator.SetzeControlText("GruppenFussSummierung", "mTextBoxBeschreibungTotal", "Gleitzeit Total");
				UnterberichtGleitzeitTotal.Decorator.SetzeSectionSichtbar( "Detail", false );
				UnterberichtGleitzeitTotal.Decorator.SetzeSectionSichtbar( "GruppenFussAbstand", false );
				UnterberichtGleitzeitTotal.Decorator.SetzeSectionSichtbar( "GruppenFussVergleichIst", false );
				UnterberichtGleitzeitTotal.Decorator.SetzeSectionSichtbar( "GruppenFussVergleichSoll", false );
			}
			

        }

        /// <summary>
        /// Wird ausgelöst, wenn der Bericht den Fuss der Gruppenspaltenüberschriften formatiert.
        /// </summary>
        public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
        {
        }
        
        /// <summary>
        /// Wird ausgelöst, wenn der Bericht den Seiten-Fuss formatiert.
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Bericht den Berichtsseiten-Fuss formatiert.
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Bericht den nächsten Datensatz fetchen soll.
        /// </summary>
        /// <param name="pEOF">Gibt true zurück, wenn keine Datensätze mehr vorhanden sind, sonst false</param>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
			// Fetching is left entirely to the decorator.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}
		
		/// <summary>
		/// Wird ausgelöst, wenn der Bericht keine Datensätze mehr gefunden hat.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
		}

        #endregion
        #region IBericht-Methoden

        /// <summary>
        /// Gibt den BerichtDecorator zurück.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get{ return mDecorator;}
        }

		/// <summary>
		/// Erzeugt einen neuen Berichtsdecorator für den Bericht.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator( IKontext pKontext, BerichtsDefinition pBerichtsDefinition )
		{
		    // Each call replaces the previous decorator; Decorator and all event handlers then
		    // work with the new instance.
		    mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

        /// <summary>
        /// Initialisiert den Report. Hier sollen keine dynamischen Felder auf dem
        /// Report verändert werden. Das geschieht über den Decorator.
        /// </summary>
		public void Initialisiere()
		{
			// The decorator has to be created through ErzeugeDecorator first; Initialisiere hands
			// this report to it.
			if (mDecorator == null)
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

			mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Reinitialisiert den Bericht.
        /// </summary>
		public void ReInitialisiere()
		{
			// No null check here, so calling ReInitialisiere before ErzeugeDecorator throws.
			mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// Prüft, ob alle Filterkriterien erfüllt sind, die für den Bericht Sinn machen.
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

        /// <summary>
        /// Prüft, ob der aktuelle Benutzer berechtigt ist, diesen Bericht auszudrucken.
        /// </summary>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}
				
        #endregion
        #region IBericht-Eigenschaften

        /// <summary>
        /// Diese Eigenschaft liefert die Datenquelle des Berichts.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            // Yields null when DataSource is not an IList, which ReportStart handles but
            // DetailFormat does not.
            get { return DataSource as System.Collections.IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Hier kann man beliebige Objekte herein geben, die im Bericht enthalten sein sollen.
        /// Diese Version der Methode ist der kleinste gemeinsame Nenner der Berichtsklassen.
        /// </summary>
        /// <typeparam name="T">Der Typ des anzuzeigenden Datenelements</typeparam>
        /// <param name="pElement">Das anzuzeigende Datenelement</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // A single element is wrapped in a one-item list so the report always gets a list as
            // its data source.
            List<T> neueListe = new List<T>();
            neueListe.Add(pElement);
            SetzeDatenquelle<T>(neueListe);
        }


		/// <summary>
		/// Hier kann man beliebige Objekte herein geben, die im Bericht enthalten sein sollen.
		/// Diese Version der Methode ist der kleinste gemeinsame Nenner der Berichtsklassen.
		/// </summary>
		/// <typeparam name="T">Der Typ des anzuzeigenden Listenelements</typeparam>
		/// <param name="pElemente">Die anzuzeigenden Listenelemente</param>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			DataSource = pElemente;
		}

		/// <summary>
		/// Gibt an, ob der aktuelle Bericht für das aktuell angezeigte Objekt aufgerufen werden kann
		/// </summary>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// Es gibt keinen Bericht aktuell angezeigtem Objekt
			return false;
		}

		/// <summary>
		/// Gibt true zurück, wenn der des IBericht verfügbar ist.
		/// </summary>
		public bool IstVorschauVerfügbar
		{
			get { return false; }
		}

		/// <summary>
		/// Gibt true zurück, wenn der Layout-Import und -Export möglich ist.
		/// </summary>
		public bool LayoutImportExportMöglich
		{
			get { return true; }
		}

		
		/// <summary>
		/// Gibt true zurück, wenn der Bericht ein Hauptbericht ist.
		/// </summary>
		public bool IstHauptbericht
		{
			// False because this is a sub-report inside the B1090 report.
			get { return false; }
		}

		/// <summary>
		/// Rückgabe des Datenquellen-Typen
		/// </summary>
		public Type DatenquelleTyp
		{
			// Must match the type cast in BerichtEreignis_DetailFormat.
			get { return typeof(B1090_Stundenauswertung.BerichtsDaten); }
		}

		/// <summary>
		/// Rückgabe des Datenquellen-Typ-Basistypen
		/// </summary>
		public Type DatenquelleTypBasis
		{
			// There is no separate base type, so the data source type is returned.
			get { return DatenquelleTyp; }
		}
		
		/// <summary>
		/// Zeigt die Vorschau mit Filter an
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Delegates with empty filter criteria, ending in the same info message.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}
		
		/// <summary>
		/// Zeigt die Vorschau mit Filter an
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// This section cannot be shown on its own; the preview only shows an info message, and
			// the filter criteria are ignored.
			Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
		}
		/// <summary>
		/// Gibt an, ob der Bericht für diese Programmvariante herausgegeben wird
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}
		
		/// <summary>
        /// Gibt an, ob der aktuelle Benutzer ausreichend Rechte hat, das Berichtsobjekt einzusehen
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }
        
        /// <summary>
        /// Die Typinformationen des Berichts
        /// </summary>
        public BerichtTyp Typ
        {
            // Built from the default value of the Konstanten enumeration, since this section has
            // no report type of its own.
            get { return new BerichtTyp(default(BerichtTyp.Konstanten)); }
        }

        /// <summary>
        /// Gibt an, ob der Bericht vom Bericht-nachbauen-Formular-ausgefüllen-Formular ausgefüllt werden kann
        /// </summary>
        public bool IstIndividuell
        {
            get { return true; }
        }
        #endregion
    }
}
