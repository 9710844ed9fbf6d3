/*
 * Builds a printable project journal: a list of time entries, grouped by day, with the project's
 * header data and a grand total of the amounts. A caller first calls ErzeugeDecorator, which
 * creates the shared BerichtDecorator holding the context and the filter criteria, and then calls
 * Initialisiere, which hands this report to that decorator. ZeigeAnMitFilter resets the date range
 * on the criteria and opens a filter dialog that works on the same criteria object.
 * SetzeDatenquelle(Filterkriterien) loads the entries through BcZeiteintrag, sorts them and wraps
 * each one in BerichtsDaten, whose properties feed the bound text boxes. At ReportStart the header
 * and footer are filled from the project found in the criteria, so the decorator must exist before
 * any of these calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.Printing;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Projektjournal
	/// </summary>
	public class B1024_Projektjournal_Lornezo_AG : SectionReport, IBericht, IBerichtEreignisse
	{
		#region Members

		/// <summary>
		/// Der aktuelle Bericht
		/// </summary>
		public B1024_Projektjournal_Lornezo_AG mReport;

		/// <summary>
		/// Der geladene Berichtstyp
		/// </summary>
		protected BerichtDecorator mDecorator;        

		#endregion

		#region Konstruktor

		/// <summary>
		/// Konstruktor
		/// </summary>
		public B1024_Projektjournal_Lornezo_AG()
		{
			// Creates every section and control and sets their Name values; the header filling in
			// ReportStart looks the controls up by these names, so they exist only after this
			// call.
			InitializeComponent();

			// Self reference; ReportStart reaches the decorator through it, and mReport.Decorator
			// returns the same object as mDecorator.
			mReport = this;
		}

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Liefert das kleine Symbol des Berichtes
        /// </summary>
        public virtual Bitmap SymbolKlein
        {
            // Small and large symbols come from the shared resources; both properties are virtual,
            // so a derived report can replace them.
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_projekt_16; }
        }

        /// <summary>
        /// Liefert das große Symbol des Berichtes
        /// </summary>
        public virtual Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_projekt_32; }
        }


        /// <summary>
        /// Gibt an, ob eine Excelexport für den Bericht möglich ist
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            // Always false, so callers should test this flag before calling ExportiereInExcel.
            get { return false; }
        }

        /// <summary>
        /// Exportiert den Bericht nach Excel
        /// </summary>
        public void ExportiereInExcel()
        {
            // Throws on every call, whatever the report state.
            throw new NotSupportedException();
        }


        /// <summary>
        /// Gibt den Berichtsdecorator zurück
        /// </summary>
        public IBerichtDecorator Decorator
        {
            // Null until ErzeugeDecorator has run, so any member that goes through the decorator
            // before that call fails with a NullReferenceException.
            get { return mDecorator; }
        }

		/// <summary>
		/// Initialisiert den Berichtsdecorator
		/// </summary>
		/// <param name="pKontext">Der Kontext, unter dem der Bericht aufgerufen wird</param>
		/// <param name="pBerichtsDefinition">Die Berichtsdefinition</param>
		/// <returns>Der initialisierte Decorator</returns>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// Dekorator erzeugen
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			// The decorator that is stored is also the one returned, so the caller and the report
			// share one set of filter criteria; a second call replaces the first decorator.
			return mDecorator;
		}

		/// <summary>
		/// Initialisiert den Bericht. Vor dem Aufruf muss der Berichtsdecorator erzeugt worden sein.
		/// </summary>
		public void Initialisiere()
		{
			// Enforces the call order: ErzeugeDecorator must come before Initialisiere.
			if (mDecorator == null)
			{
				// A plain Exception is thrown instead of a null dereference, so the message names
				// the missing step.
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}

            // Decorator dem SectionReport zuweisen
            mDecorator.Initialisiere(this);
		}

		/// <summary>
		/// Setzt die bestehende Initialisierung zurück.
		/// </summary>
		public void ReInitialisiere()
		{
            // Decorator zurücksetzen
		    mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// Prüft, ob die gewünschten Filterkriterien vorhanden sind
		/// </summary>
		/// <param name="pFilterkriterien">Die Filterkriterien</param>
		/// <returns><c>true</c>, wenn die gewünschten Filterkriterien vorhanden sind, ansonsten <c>false</c></returns>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			// No filter criterion is required; the report accepts any criteria, including empty
			// ones.
			return true;
		}

		/// <summary>
		/// Prüft, ob die gewünschten Berechtigungen für die Filterkriterien vorhanden sind
		/// </summary>
		/// <param name="pFilterkriterien">Die Filterkriterien</param>
		/// <returns><c>true</c>, wenn die gewünschten Berechtigungen wurden vorhanden sind, ansonsten <c>false</c></returns>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			// No permission check is done here; every criteria set passes.
			return true;
		}
        
		/// <summary>
		/// Die Datenquelle
		/// </summary>
		public IList DatenQuelle
		{
			// The as cast yields null when DataSource is not an IList, for example after
			// SetzeDatenquelle<T> was given a single element.
			get { return DataSource as IList; }
			// Any object can be assigned, and the getter only sees it again if it is an IList.
			set { DataSource = value; }
		}

		/// <summary>
		/// Setzt die Datenquelle des Berichtes
		/// </summary>
		/// <typeparam name="T">Der Typ des Datenelements</typeparam>
		/// <param name="pElement">Das Datenelement, mit dem der Bericht gefüllt werden soll.</param>
		public void SetzeDatenquelle<T>(T pElement)
		{
			// Binds one object as the whole data source.
			DataSource = pElement;
		}

		/// <summary>
		/// Setzt die Datenquelle des Berichtes
		/// </summary>
		/// <typeparam name="T">Der Typ des Datenelements</typeparam>
		/// <param name="pElemente">Die Datenelemente, mit denen der Bericht gefüllt werden soll. Es wird genau eine Seite pro Datenelement ausgegeben.</param>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			// Binds the list directly; SetzeDatenquelle(Filterkriterien) uses this overload with
			// the sorted BerichtsDaten list.
			DataSource = pElemente;
		}

        /// <summary>
        /// Setzt die Datenquelle des Berichtes
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien gemäss denen gefiltert wird</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Filterkriterien ermitteln
            mDecorator.Filterkriterien = pFilterkriterien;

            // Liste mit Berichtsdaten erstellen
            var lBerichtsDatenListe = ErzeugeBerichtsdaten(mDecorator.Filterkriterien);

            // Datenquelle setzen
            SetzeDatenquelle<BerichtsDaten>(lBerichtsDatenListe);
        }

        /// <summary>
        /// Bereitet die Berichtsdaten für den Bericht auf. Hier können die Inhalte, die im Bericht angezeigt werden sollen, überarbeitet werden.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien</param>
        private List<BerichtsDaten> ErzeugeBerichtsdaten(Filterkriterien pFilterkriterien)
        {
            // The entries are sorted by day first, so that GruppenKopfDatum, which groups on the
            // Datum field, gets each day as one contiguous run. Within a day they are sorted by
            // employee name, then activity, then external text. For example, entries for employee
            // B at 08:00 and employee A at 17:00 on the same day appear as A then B, because
            // DatumOhneZeit drops the time.
            return BcZeiteintrag.Liefere(mDecorator.Kontext, pFilterkriterien).
                OrderBy(lZeiteintrag => lZeiteintrag.DatumOhneZeit).
                ThenBy(lZeiteintrag => lZeiteintrag.MitarbeiterName).
                ThenBy(lZeiteintrag => lZeiteintrag.TätigkeitNameInklusiveGruppen).
                ThenBy(lZeiteintrag => lZeiteintrag.ExternerText).
                Select(lZeiteintrag => new BerichtsDaten(lZeiteintrag)).
                ToList();
        }

		/// <summary>
		/// Prüft, ob der Bericht für einen bestimmten Objekttyp aufgerufen werden kann.
		/// </summary>
		/// <param name="pObjektTyp">Der gewünschte Objekttyp</param>
		/// <returns><c>true</c>, wenn der Bericht für diesen Objekttyp aufgerufen werden kann, ansonsten <c>false</c></returns>
		public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// Type.Equals compares the exact type, so a subclass of TProject does not qualify; a
			// null argument throws a NullReferenceException.
			return pObjektTyp.Equals(typeof(TProject));
		}

		/// <summary>
		/// Liefert den HasPreview-Wert des Berichtes
		/// </summary>
		public bool IstVorschauVerfügbar
		{
			// Preview is always offered.
			get { return true; }
		}

		/// <summary>
		/// Liefert den Export-Import-Layout-Wert des Berichtes
		/// </summary>
		public bool LayoutImportExportMöglich
		{
			// The layout can always be imported and exported.
			get { return true; }
		}

		/// <summary>
		/// Gibt an, ob der Bericht ein Hauptbericht ist
		/// </summary>
		public bool IstHauptbericht
		{
			// The report is always listed as a main report.
			get { return true; }
		}

		/// <summary>
		/// Der Typ des Datenobjektes, mit dem der Bericht arbeitet
		/// </summary>
		public Type DatenquelleTyp
		{
			// BerichtsDaten is the type of the rows actually bound to the controls.
			get { return typeof(BerichtsDaten); }
		}

		/// <summary>
		/// Der Basistyp der Datenquelle
		/// </summary>
		public Type DatenquelleTypBasis
		{
			// TTimeService is the type that each BerichtsDaten wraps.
			get { return typeof(TTimeService); }
		}

		/// <summary>
		/// Zeigt den Bericht an
		/// </summary>
		/// <param name="pVorschaufenster">Das Vorschaufenster, welches zur Anzeige des Berichtes verwendet wird</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
            // Starts from empty criteria; the date range is then filled in by the overload below.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht an
        /// </summary>
        /// <param name="pVorschaufenster">Das Vorschaufenster, welches zur Anzeige des Berichtes verwendet wird</param>
        /// <param name="pFilterkriterien">Die bereits gewünschten Filterkriterien</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
            // Filterkriterien dem Decorator mitgeben
            mDecorator.Filterkriterien = pFilterkriterien;
            // Removing before adding means any date range the caller passed in is always replaced,
            // so the dialog opens with the range that ErsterTagDesMonats and LetzterTagDesMonats
            // derive from today.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumVon);
		    // The start date is built from DateTime.Today.
		    mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(DateTime.Today.ErsterTagDesMonats()));
		    // The end date is treated the same way: it is removed first so that it can be
		    // replaced.
		    mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumBis);
		        // The end date is also built from today.
		        mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis,
		                                             new Filterkriterium(DateTime.Today.LetzterTagDesMonats()));            

            // Den Filterdialog anzeigen, der vor der Darstellung des Berichts verwendet werden soll
            using (FilterDialogBasis lFilterDialog = new FilterDialogKundeProjektOptionalVonBis())
            {
            	// The dialog receives the report so that it can work with it after the user
            	// confirms.
            	lFilterDialog.Bericht = this;
                // The preview window is passed through so that the dialog can show the finished
                // report there.
                lFilterDialog.Vorschaufenster = pVorschaufenster;

                // Die Filtersteuerelemente definieren und laden
				IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
				// The control logic uses the decorator's own criteria object, so whatever the
				// dialog sets ends up in the criteria that SetzeDatenquelle and ReportStart later
				// read.
				lFilterDialog.FilterControlsLogik = lFilterControlsLogik;

				// Lädt die Daten
                lFilterDialog.LadeDaten();

				// Daten anzeigen
				lFilterDialog.ShowDialog();							
			}
        }
		
		/// <summary>
		/// Gibt an, ob der Bericht für die aktuellen Programmvariante und -option zur Verfügung steht.
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar
		{
			// Available in every program variant.
			get { return true; }
		}
		
		/// <summary>
		/// Gibt an, ob der Bericht für den aktuellen Benutzer zur Verfügung steht.
		/// </summary>
		public virtual bool HatBenutzerGenügendRechte
		{
			// Virtual; the base answer grants access to every user.
			get { return true; }
		}     
        
        /// <summary>
		/// Liefert <c>true</c>, falls der aktuell angemeldete Benutzer auf die Leistungen von anderen Benutzern zugreifen darf, ansonsten<c>false</c>.
		/// </summary>
		protected virtual bool DarfDatenAndererMitarbeiterSehen
		{
            // Reads the logged-in user's right to read other employees' entries, taken from the
            // decorator context, which must already exist.
            get { return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten; }
		} 




		/// <summary>
		/// Der Typ des Berichtes
		/// </summary>
		public BerichtTyp Typ
		{
			// A new BerichtTyp with the constant Aktiv is built on every read.
			get { return new BerichtTyp(BerichtTyp.Konstanten.Aktiv); }
		}

		/// <summary>
		/// Liefert <c>true</c> falls der Bericht ein Individualbericht ist, ansonsten <c>false</c>.
		/// </summary>
		public bool IstIndividuell
		{
			// The report is always marked as individual.
			get { return true; }
		}

    	#endregion

        #region Berichtsereignisse

        /// <summary>
        /// Wird am Start des Berichts aufgerufen
        /// </summary>
        /// <param name="rpt">der Bericht</param>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Aktuellen Datensatz zurücksetzen
            mDecorator.AktuellerDatensatz = null;

            // Zeitraum
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, mReport.Decorator.Filterkriterien.BildeZeitraumText(" - "));


// Projektdaten
TProject lProjekt = mReport.Decorator.Filterkriterien.LiefereWert<TProject>(FilterkriteriumArt.Projekt, default(TProject));
// Without a project in the criteria, the whole header block is skipped and the project controls
// keep their designer content; only the period and the page footer text are set.
if (lProjekt != null)
{
    // The as cast gives null when the customer is not a TOrganization, and the organization yes/no
    // checkboxes are then left untouched.
    TOrganization lOrganisation = lProjekt.Kunde as TOrganization;

// Projekt

    string lProjektText = string.Format("{0} / {1}", 
            lProjekt.StrProjectNo, 
            lProjekt.Name);

    // For example, project number P-100 named Umbau gives the text "P-100 / Umbau".
    mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektBezeichnung.Name, lProjektText);
	// The same text goes into the page footer, so every page names the project.
	mReport.Decorator.SetzeControlText(SeitenFuss.Name, mTextBoxProjektSeitenFuss.Name, lProjektText);

// Projekttyp
	mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekttyp.Name, lProjekt.TProjectType.StrDesignation);
 
// Kunde
	mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, lProjekt.Kunde.KundenName);

// Freie Ja/Nein Felder (Attribute) am Kunden
	List<Attribut> lAttribute = BcAttribut.Liefere(mDecorator.Kontext, AttributKlasse.Entität.Projekt, AttributDatentyp.Datentyp.Text);
	// The text attributes are sorted here; the free text slots below pick their attribute by ID,
	// not by position.
	lAttribute = BcAttribut.Sortiere(lAttribute);
	// The project yes/no attributes are loaded for the single project checkbox further down.
	List<Attribut> lProjektAttribute = BcAttribut.Liefere(mDecorator.Kontext, AttributKlasse.Entität.Projekt, AttributDatentyp.Datentyp.JaNein);
	lProjektAttribute = BcAttribut.Sortiere(lProjektAttribute);
    // The organization yes/no attributes are not sorted, so the order returned by Liefere decides
    // which checkbox each one fills.
    List<Attribut> lModulAttribute = BcAttribut.Liefere(mDecorator.Kontext, AttributKlasse.Entität.Organisation, AttributDatentyp.Datentyp.JaNein);
	// One-based slot counter that maps the n-th organization attribute to the n-th checkbox.
	int lIndex = 1;
	if (lOrganisation != null)
	{
		foreach (Attribut lAttribut in lModulAttribute)
		{
			// Only four slots exist. With three attributes, checkboxes 1 to 3 are set and checkbox
			// 4 keeps its designer state; a fifth attribute reaches the default branch.
			switch (lIndex)
			{
				case 1:
					mReport.Decorator.SetzeControlText(BerichtKopf.Name, mCheckBoxFreiesJaNeinFeldOrganisation1.Name, lAttribut.Bezeichnung);
					// The checkbox caption is the attribute name, and its value is read from the
					// organization through the attribute ID.
					mReport.Decorator.SetzeControlWert(BerichtKopf.Name, mCheckBoxFreiesJaNeinFeldOrganisation1.Name, lOrganisation.LiefereAttributWert(lAttribut.AttributID).Wert);
					break;
				case 2:
					mReport.Decorator.SetzeControlText(BerichtKopf.Name, mCheckBoxFreiesJaNeinFeldOrganisation2.Name, lAttribut.Bezeichnung);
					mReport.Decorator.SetzeControlWert(BerichtKopf.Name, mCheckBoxFreiesJaNeinFeldOrganisation2.Name, lOrganisation.LiefereAttributWert(lAttribut.AttributID).Wert);
					break;
				case 3:
					mReport.Decorator.SetzeControlText(BerichtKopf.Name, mCheckBoxFreiesJaNeinFeldOrganisation3.Name, lAttribut.Bezeichnung);
					mReport.Decorator.SetzeControlWert(BerichtKopf.Name, mCheckBoxFreiesJaNeinFeldOrganisation3.Name, lOrganisation.LiefereAttributWert(lAttribut.AttributID).Wert);
					break;
				case 4:
					mReport.Decorator.SetzeControlText(BerichtKopf.Name, mCheckBoxFreiesJaNeinFeldOrganisation4.Name, lAttribut.Bezeichnung);
					mReport.Decorator.SetzeControlWert(BerichtKopf.Name, mCheckBoxFreiesJaNeinFeldOrganisation4.Name, lOrganisation.LiefereAttributWert(lAttribut.AttributID).Wert);
					break;
				default: 
                    // Throwing here aborts ReportStart, so an organization with more than four
                    // yes/no attributes stops the report.
                    throw new NotSupportedException("Ungültiger Index für freies Ja-Nein-Feld auf Organisation - Index: " + lIndex);
			}
            // Advances after each attribute, so the next one lands in the next checkbox.
            lIndex++;
		}
	}

    // Freie Textfelder (Attribute) am Projekt
    Attribut lFreiesWertFeld1 = lAttribute.FirstOrDefault(x => x.AttributID == TProject.LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.Text));
    // Slot 1 is matched by the ID that LiefereAttributIDFreiesFeldV433 gives for slot 1 and type
    // Text; if no such attribute is defined, the label and the value both show "-".
    if (lFreiesWertFeld1 == null)
    {
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelFreiesTextFeldProjekt1.Name, "-");
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFreiesTextFeldProjekt1.Name, "-");
    }
    else
    {
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelFreiesTextFeldProjekt1.Name, lFreiesWertFeld1.Bezeichnung);
        // WertZeichen supplies the attribute value as text for the text box, which cannot grow, so
        // long values are cut off at the designed size.
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFreiesTextFeldProjekt1.Name,lProjekt.LiefereAttributWert(lFreiesWertFeld1.AttributID).WertZeichen);
    }
    // Slot 2 uses the same ID lookup and the same "-" fallback.
    Attribut lFreiesWertFeld2 = lAttribute.FirstOrDefault(x => x.AttributID == TProject.LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.Text));
    if (lFreiesWertFeld2 == null)
    {
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelFreiesTextFeldProjekt2.Name, "-");
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFreiesTextFeldProjekt2.Name, "-");
    }
    else
    {
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelFreiesTextFeldProjekt2.Name, lFreiesWertFeld2.Bezeichnung);
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFreiesTextFeldProjekt2.Name, lProjekt.LiefereAttributWert(lFreiesWertFeld2.AttributID).WertZeichen);
    }
    // Slot 3 follows the same pattern.
    Attribut lFreiesWertFeld3 = lAttribute.FirstOrDefault(x => x.AttributID == TProject.LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.Text));
    if (lFreiesWertFeld3 == null)
    {
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelFreiesTextFeldProjekt3.Name, "-");
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFreiesTextFeldProjekt3.Name, "-");
    }
    else
    {
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelFreiesTextFeldProjekt3.Name, lFreiesWertFeld3.Bezeichnung);
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFreiesTextFeldProjekt3.Name, lProjekt.LiefereAttributWert(lFreiesWertFeld3.AttributID).WertZeichen);
    }

    // Slot 4 follows the same pattern and is the last free text slot.
    Attribut lFreiesWertFeld4 = lAttribute.FirstOrDefault(x => x.AttributID == TProject.LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.Text));
    if (lFreiesWertFeld4 == null)
    {
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelFreiesTextFeldProjekt4.Name, "-");
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFreiesTextFeldProjekt4.Name, "-");
    }
    else
    {
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelFreiesTextFeldProjekt4.Name, lFreiesWertFeld4.Bezeichnung);
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFreiesTextFeldProjekt4.Name, lProjekt.LiefereAttributWert(lFreiesWertFeld4.AttributID).WertZeichen);
    }

    // Freie Ja/Nein-Felder (Attribute) am Projekt
    Attribut lFreiesJaNeinFeld1 = lProjektAttribute.FirstOrDefault(x => x.AttributID == TProject.LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.JaNein));
    // Only yes/no slot 1 of the project is shown. When the attribute is absent there is no "-"
    // fallback, so the checkbox keeps its designer caption and state.
    if (lFreiesJaNeinFeld1!= null)
    {
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mCheckBoxFreiesJaNeinFeldProjekt1.Name, lFreiesJaNeinFeld1.Bezeichnung);
        // The value is read from the project, not from the organization.
        mReport.Decorator.SetzeControlWert(BerichtKopf.Name, mCheckBoxFreiesJaNeinFeldProjekt1.Name, lProjekt.LiefereAttributWert(lFreiesJaNeinFeld1.AttributID).Wert);
    }



}

// Fusszeile
mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));            
        }

		/// <summary>
		/// Wird beim Aufbau des Berichtskopfs aufgerufen
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		/// <summary>
		/// Wird beim Aufbau des Seitenkopfs aufgerufen
		/// </summary>
		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		/// <summary>
		/// Wird beim Aufbau des Details aufgerufen
		/// </summary>
		public void BerichtEreignis_DetailFormat()
		{
		}

		/// <summary>
		/// Wird beim Aufbau der Gruppierung "Projektgruppe-Kopf" aufgerufen
		/// </summary>
		public void BerichtEreignis_GruppierungKopfProjektgruppe_Format()
		{
		}

		/// <summary>
		/// Wird beim Aufbau der Gruppierung "Projektgruppe-Fuss" aufgerufen
		/// </summary>
		public void BerichtEreignis_GruppierungFussProjektgruppe_Format()
		{
		}

		/// <summary>
		/// Wird beim Aufbau des Seitenfusses aufgerufen
		/// </summary>
		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		/// <summary>
		/// Wird beim Aufbau des Berichtsfusses aufgerufen
		/// </summary>
		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Wird am Ende der Datenabfrage aufgerufen
		/// </summary>
		/// <param name="pEOF">gibt an, ob das letzte Element erreicht wurde</param>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// Ereignisnachricht an den Decorator weitergeben
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// Wird aufgerufen, sobald feststeht, dass der Bericht keine Daten hat
		/// </summary>
		public void BerichtEreignis_NoData()
		{
		}

		#endregion

		#region IDispose-Member

        /// <summary>
        /// Gibt die vom verwendeten Ressourcen frei
        /// </summary>
        /// <param name="disposing">True, wenn gleich disposed wird</param>
		protected override void Dispose(bool disposing)
		{
            // Basisklasse
            base.Dispose(disposing);
		}

		#endregion

        #region Komponenten-Designer generierter Code

        /// <summary>
        /// Detail prints one row per BerichtsDaten with its employee, activity, text and amount; it
        /// can shrink when those fields are empty.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        /// <summary>
        /// Report header holding the fields that ReportStart fills by name: period, project, type,
        /// customer and free fields.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        /// <summary>
        /// Page numbering is produced by the report engine from its FormatString.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
        /// <summary>
        /// This group header has no DataField, so it forms one group over all rows; its RepeatStyle
        /// repeats the column titles on every page, and its footer carries the total.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelZeitraum;
        /// <summary>
        /// Filled with the period text built from the criteria, using " - " as the separator.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFreiesTextFeldProjekt4;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFreiesTextFeldProjekt3;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFreiesTextFeldProjekt2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFreiesTextFeldProjekt1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektBezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox mCheckBoxFreiesJaNeinFeldOrganisation1;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox mCheckBoxFreiesJaNeinFeldOrganisation2;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox mCheckBoxFreiesJaNeinFeldOrganisation3;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox mCheckBoxFreiesJaNeinFeldOrganisation4;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekttyp;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekttyp;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        /// <summary>
        /// Starts a new block whenever the Datum field changes, which relies on the date sort in
        /// ErzeugeBerichtsdaten.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfDatum;
        /// <summary>
        /// Hidden, so a day block ends without a printed footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        /// <summary>
        /// GrandTotal with SummaryRunning All sums Betrag over every row of the report and is
        /// printed once in the column header group's footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalOben;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalUnten1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalUnten2;
        /// <summary>
        /// Page footer copy of the project text, set in ReportStart.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFreiesTextFeldProjekt1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFreiesTextFeldProjekt2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFreiesTextFeldProjekt3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFreiesTextFeldProjekt4;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        /// <summary>
        /// The single project yes/no checkbox, filled only when slot 1 exists.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox mCheckBoxFreiesJaNeinFeldProjekt1;

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1024_Projektjournal_Lornezo_AG));
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelTitelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelFreiesTextFeldProjekt4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelFreiesTextFeldProjekt3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelFreiesTextFeldProjekt2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelFreiesTextFeldProjekt1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjektBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mCheckBoxFreiesJaNeinFeldOrganisation1 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.mCheckBoxFreiesJaNeinFeldOrganisation2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.mCheckBoxFreiesJaNeinFeldOrganisation3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.mCheckBoxFreiesJaNeinFeldOrganisation4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.mLabelProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieTotalOben = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLinieTotalUnten1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLinieTotalUnten2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxProjektSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFreiesTextFeldProjekt1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFreiesTextFeldProjekt2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFreiesTextFeldProjekt3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFreiesTextFeldProjekt4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mCheckBoxFreiesJaNeinFeldProjekt1 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFreiesTextFeldProjekt4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFreiesTextFeldProjekt3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFreiesTextFeldProjekt2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFreiesTextFeldProjekt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektBezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektSeitenFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFreiesTextFeldProjekt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFreiesTextFeldProjekt2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFreiesTextFeldProjekt3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFreiesTextFeldProjekt4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldProjekt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mLabelReportTitel
			// 
			resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
			this.mLabelReportTitel.Name = "mLabelReportTitel";
			// 
			// mLinieBerichtKopf
			// 
			resources.ApplyResources(this.mLinieBerichtKopf, "mLinieBerichtKopf");
			this.mLinieBerichtKopf.LineWeight = 3F;
			this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
			this.mLinieBerichtKopf.X1 = 0F;
			this.mLinieBerichtKopf.X2 = 7.159449F;
			this.mLinieBerichtKopf.Y1 = 2.407874F;
			this.mLinieBerichtKopf.Y2 = 2.407874F;
			// 
			// mLabelTitelZeitraum
			// 
			resources.ApplyResources(this.mLabelTitelZeitraum, "mLabelTitelZeitraum");
			this.mLabelTitelZeitraum.Name = "mLabelTitelZeitraum";
			// 
			// mTextBoxZeitraum
			// 
			resources.ApplyResources(this.mTextBoxZeitraum, "mTextBoxZeitraum");
			this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
			// 
			// mLabelFuss
			// 
			resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
			this.mLabelFuss.Name = "mLabelFuss";
			// 
			// mReportInfoFuss
			// 
			this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
			resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
			this.mReportInfoFuss.Name = "mReportInfoFuss";
			// 
			// mLinieSeitenFuss
			// 
			resources.ApplyResources(this.mLinieSeitenFuss, "mLinieSeitenFuss");
			this.mLinieSeitenFuss.LineWeight = 1F;
			this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
			this.mLinieSeitenFuss.X1 = 0F;
			this.mLinieSeitenFuss.X2 = 7.159449F;
			this.mLinieSeitenFuss.Y1 = 7.450581E-09F;
			this.mLinieSeitenFuss.Y2 = 2.980232E-08F;
			// 
			// mLinieSpaltenüberschriften
			// 
			resources.ApplyResources(this.mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
			this.mLinieSpaltenüberschriften.LineWeight = 1F;
			this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
			this.mLinieSpaltenüberschriften.X1 = 0F;
			this.mLinieSpaltenüberschriften.X2 = 7.159449F;
			this.mLinieSpaltenüberschriften.Y1 = 0.2625985F;
			this.mLinieSpaltenüberschriften.Y2 = 0.2625984F;
			// 
			// mLabelFreiesTextFeldProjekt4
			// 
			resources.ApplyResources(this.mLabelFreiesTextFeldProjekt4, "mLabelFreiesTextFeldProjekt4");
			this.mLabelFreiesTextFeldProjekt4.Name = "mLabelFreiesTextFeldProjekt4";
			// 
			// mLabelFreiesTextFeldProjekt3
			// 
			resources.ApplyResources(this.mLabelFreiesTextFeldProjekt3, "mLabelFreiesTextFeldProjekt3");
			this.mLabelFreiesTextFeldProjekt3.Name = "mLabelFreiesTextFeldProjekt3";
			// 
			// mLabelFreiesTextFeldProjekt2
			// 
			resources.ApplyResources(this.mLabelFreiesTextFeldProjekt2, "mLabelFreiesTextFeldProjekt2");
			this.mLabelFreiesTextFeldProjekt2.Name = "mLabelFreiesTextFeldProjekt2";
			// 
			// mLabelFreiesTextFeldProjekt1
			// 
			resources.ApplyResources(this.mLabelFreiesTextFeldProjekt1, "mLabelFreiesTextFeldProjekt1");
			this.mLabelFreiesTextFeldProjekt1.Name = "mLabelFreiesTextFeldProjekt1";
			// 
			// mTextBoxProjektBezeichnung
			// 
			resources.ApplyResources(this.mTextBoxProjektBezeichnung, "mTextBoxProjektBezeichnung");
			this.mTextBoxProjektBezeichnung.Name = "mTextBoxProjektBezeichnung";
			// 
			// mTextBoxKunde
			// 
			resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
			this.mTextBoxKunde.Name = "mTextBoxKunde";
			this.mTextBoxKunde.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			// 
			// mCheckBoxFreiesJaNeinFeldOrganisation1
			// 
			resources.ApplyResources(this.mCheckBoxFreiesJaNeinFeldOrganisation1, "mCheckBoxFreiesJaNeinFeldOrganisation1");
			this.mCheckBoxFreiesJaNeinFeldOrganisation1.Name = "mCheckBoxFreiesJaNeinFeldOrganisation1";
			this.mCheckBoxFreiesJaNeinFeldOrganisation1.Padding = new GrapeCity.ActiveReports.PaddingEx(10, 0, 0, 0);
			// 
			// mCheckBoxFreiesJaNeinFeldOrganisation2
			// 
			resources.ApplyResources(this.mCheckBoxFreiesJaNeinFeldOrganisation2, "mCheckBoxFreiesJaNeinFeldOrganisation2");
			this.mCheckBoxFreiesJaNeinFeldOrganisation2.Name = "mCheckBoxFreiesJaNeinFeldOrganisation2";
			this.mCheckBoxFreiesJaNeinFeldOrganisation2.Padding = new GrapeCity.ActiveReports.PaddingEx(10, 0, 0, 0);
			// 
			// mCheckBoxFreiesJaNeinFeldOrganisation3
			// 
			resources.ApplyResources(this.mCheckBoxFreiesJaNeinFeldOrganisation3, "mCheckBoxFreiesJaNeinFeldOrganisation3");
			this.mCheckBoxFreiesJaNeinFeldOrganisation3.Name = "mCheckBoxFreiesJaNeinFeldOrganisation3";
			this.mCheckBoxFreiesJaNeinFeldOrganisation3.Padding = new GrapeCity.ActiveReports.PaddingEx(10, 0, 0, 0);
			// 
			// mCheckBoxFreiesJaNeinFeldOrganisation4
			// 
			resources.ApplyResources(this.mCheckBoxFreiesJaNeinFeldOrganisation4, "mCheckBoxFreiesJaNeinFeldOrganisation4");
			this.mCheckBoxFreiesJaNeinFeldOrganisation4.Name = "mCheckBoxFreiesJaNeinFeldOrganisation4";
			this.mCheckBoxFreiesJaNeinFeldOrganisation4.Padding = new GrapeCity.ActiveReports.PaddingEx(10, 0, 0, 0);
			// 
			// mLabelProjekttyp
			// 
			resources.ApplyResources(this.mLabelProjekttyp, "mLabelProjekttyp");
			this.mLabelProjekttyp.Name = "mLabelProjekttyp";
			// 
			// mTextBoxProjekttyp
			// 
			resources.ApplyResources(this.mTextBoxProjekttyp, "mTextBoxProjekttyp");
			this.mTextBoxProjekttyp.Name = "mTextBoxProjekttyp";
			// 
			// mLabelSpaltenüberschriftMitarbeiter
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftMitarbeiter, "mLabelSpaltenüberschriftMitarbeiter");
			this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
			// 
			// mLabelSpaltenüberschriftTätigkeit
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftTätigkeit, "mLabelSpaltenüberschriftTätigkeit");
			this.mLabelSpaltenüberschriftTätigkeit.Name = "mLabelSpaltenüberschriftTätigkeit";
			// 
			// mLabelSpaltenüberschriftText
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftText, "mLabelSpaltenüberschriftText");
			this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
			// 
			// mLabelSpaltenüberschriftBetrag
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
			this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
			// 
			// mTextBoxDatum
			// 
			this.mTextBoxDatum.DataField = "Datum";
			resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
			this.mTextBoxDatum.Name = "mTextBoxDatum";
			// 
			// mTextBoxBetrag
			// 
			this.mTextBoxBetrag.CanShrink = true;
			this.mTextBoxBetrag.DataField = "Betrag";
			resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
			this.mTextBoxBetrag.Name = "mTextBoxBetrag";
			// 
			// mTextBoxText
			// 
			this.mTextBoxText.CanShrink = true;
			this.mTextBoxText.DataField = "Text";
			resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
			this.mTextBoxText.Name = "mTextBoxText";
			// 
			// mTextBoxTätigkeit
			// 
			this.mTextBoxTätigkeit.CanShrink = true;
			this.mTextBoxTätigkeit.DataField = "Tätigkeit";
			resources.ApplyResources(this.mTextBoxTätigkeit, "mTextBoxTätigkeit");
			this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
			// 
			// mTextBoxMitarbeiter
			// 
			this.mTextBoxMitarbeiter.CanShrink = true;
			this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
			resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
			this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
			// 
			// mLabelTotal
			// 
			resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
			this.mLabelTotal.Name = "mLabelTotal";
			// 
			// mTextBoxBetragTotal
			// 
			this.mTextBoxBetragTotal.CanShrink = true;
			this.mTextBoxBetragTotal.DataField = "Betrag";
			resources.ApplyResources(this.mTextBoxBetragTotal, "mTextBoxBetragTotal");
			this.mTextBoxBetragTotal.Name = "mTextBoxBetragTotal";
			this.mTextBoxBetragTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxBetragTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mLinieTotalOben
			// 
			resources.ApplyResources(this.mLinieTotalOben, "mLinieTotalOben");
			this.mLinieTotalOben.LineWeight = 1F;
			this.mLinieTotalOben.Name = "mLinieTotalOben";
			this.mLinieTotalOben.X1 = 6.112205F;
			this.mLinieTotalOben.X2 = 7.141339F;
			this.mLinieTotalOben.Y1 = 0.02047244F;
			this.mLinieTotalOben.Y2 = 0.02047244F;
			// 
			// mLinieTotalUnten1
			// 
			resources.ApplyResources(this.mLinieTotalUnten1, "mLinieTotalUnten1");
			this.mLinieTotalUnten1.LineWeight = 1F;
			this.mLinieTotalUnten1.Name = "mLinieTotalUnten1";
			this.mLinieTotalUnten1.X1 = 6.112205F;
			this.mLinieTotalUnten1.X2 = 7.141341F;
			this.mLinieTotalUnten1.Y1 = 0.3228346F;
			this.mLinieTotalUnten1.Y2 = 0.3228346F;
			// 
			// mLinieTotalUnten2
			// 
			resources.ApplyResources(this.mLinieTotalUnten2, "mLinieTotalUnten2");
			this.mLinieTotalUnten2.LineWeight = 1F;
			this.mLinieTotalUnten2.Name = "mLinieTotalUnten2";
			this.mLinieTotalUnten2.X1 = 6.112205F;
			this.mLinieTotalUnten2.X2 = 7.14134F;
			this.mLinieTotalUnten2.Y1 = 0.3853346F;
			this.mLinieTotalUnten2.Y2 = 0.3853346F;
			// 
			// mTextBoxProjektSeitenFuss
			// 
			resources.ApplyResources(this.mTextBoxProjektSeitenFuss, "mTextBoxProjektSeitenFuss");
			this.mTextBoxProjektSeitenFuss.Name = "mTextBoxProjektSeitenFuss";
			// 
			// mTextBoxFreiesTextFeldProjekt1
			// 
			this.mTextBoxFreiesTextFeldProjekt1.CanGrow = false;
			resources.ApplyResources(this.mTextBoxFreiesTextFeldProjekt1, "mTextBoxFreiesTextFeldProjekt1");
			this.mTextBoxFreiesTextFeldProjekt1.Name = "mTextBoxFreiesTextFeldProjekt1";
			// 
			// mTextBoxFreiesTextFeldProjekt2
			// 
			this.mTextBoxFreiesTextFeldProjekt2.CanGrow = false;
			resources.ApplyResources(this.mTextBoxFreiesTextFeldProjekt2, "mTextBoxFreiesTextFeldProjekt2");
			this.mTextBoxFreiesTextFeldProjekt2.Name = "mTextBoxFreiesTextFeldProjekt2";
			// 
			// mTextBoxFreiesTextFeldProjekt3
			// 
			this.mTextBoxFreiesTextFeldProjekt3.CanGrow = false;
			resources.ApplyResources(this.mTextBoxFreiesTextFeldProjekt3, "mTextBoxFreiesTextFeldProjekt3");
			this.mTextBoxFreiesTextFeldProjekt3.Name = "mTextBoxFreiesTextFeldProjekt3";
			// 
			// mTextBoxFreiesTextFeldProjekt4
			// 
			this.mTextBoxFreiesTextFeldProjekt4.CanGrow = false;
			resources.ApplyResources(this.mTextBoxFreiesTextFeldProjekt4, "mTextBoxFreiesTextFeldProjekt4");
			this.mTextBoxFreiesTextFeldProjekt4.Name = "mTextBoxFreiesTextFeldProjekt4";
			// 
			// mCheckBoxFreiesJaNeinFeldProjekt1
			// 
			resources.ApplyResources(this.mCheckBoxFreiesJaNeinFeldProjekt1, "mCheckBoxFreiesJaNeinFeldProjekt1");
			this.mCheckBoxFreiesJaNeinFeldProjekt1.Name = "mCheckBoxFreiesJaNeinFeldProjekt1";
			this.mCheckBoxFreiesJaNeinFeldProjekt1.Padding = new GrapeCity.ActiveReports.PaddingEx(10, 0, 0, 0);
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxText,
            this.mTextBoxTätigkeit,
            this.mTextBoxMitarbeiter});
			this.Detail.Height = 0.30625F;
			this.Detail.Name = "Detail";
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLinieBerichtKopf,
            this.mLabelTitelZeitraum,
            this.mTextBoxZeitraum,
            this.mLabelFreiesTextFeldProjekt4,
            this.mLabelFreiesTextFeldProjekt3,
            this.mLabelFreiesTextFeldProjekt2,
            this.mLabelFreiesTextFeldProjekt1,
            this.mTextBoxProjektBezeichnung,
            this.mTextBoxKunde,
            this.mCheckBoxFreiesJaNeinFeldOrganisation1,
            this.mCheckBoxFreiesJaNeinFeldOrganisation2,
            this.mCheckBoxFreiesJaNeinFeldOrganisation3,
            this.mCheckBoxFreiesJaNeinFeldOrganisation4,
            this.mLabelProjekttyp,
            this.mTextBoxProjekttyp,
            this.mTextBoxFreiesTextFeldProjekt1,
            this.mTextBoxFreiesTextFeldProjekt2,
            this.mTextBoxFreiesTextFeldProjekt3,
            this.mTextBoxFreiesTextFeldProjekt4,
            this.mCheckBoxFreiesJaNeinFeldProjekt1});
			this.BerichtKopf.Height = 2.491437F;
			this.BerichtKopf.Name = "BerichtKopf";
			// 
			// BerichtFuss
			// 
			this.BerichtFuss.Height = 0F;
			this.BerichtFuss.Name = "BerichtFuss";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftMitarbeiter,
            this.mLinieSpaltenüberschriften,
            this.mLabelSpaltenüberschriftTätigkeit,
            this.mLabelSpaltenüberschriftText,
            this.mLabelSpaltenüberschriftBetrag});
			this.GruppenKopfSpaltenüberschriften.Height = 0.3583333F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTotal,
            this.mTextBoxBetragTotal,
            this.mLinieTotalOben,
            this.mLinieTotalUnten1,
            this.mLinieTotalUnten2});
			this.GruppenFussSpaltenüberschriften.Height = 0.4291667F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// GruppenKopfDatum
			// 
			this.GruppenKopfDatum.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDatum});
			this.GruppenKopfDatum.DataField = "Datum";
			this.GruppenKopfDatum.Name = "GruppenKopfDatum";
			// 
			// GruppenFussDatum
			// 
			this.GruppenFussDatum.Height = 0.05208333F;
			this.GruppenFussDatum.Name = "GruppenFussDatum";
			this.GruppenFussDatum.Visible = false;
			// 
			// SeitenKopf
			// 
			this.SeitenKopf.Height = 0.08333334F;
			this.SeitenKopf.Name = "SeitenKopf";
			// 
			// SeitenFuss
			// 
			this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektSeitenFuss,
            this.mLinieSeitenFuss,
            this.mReportInfoFuss,
            this.mLabelFuss});
			this.SeitenFuss.Height = 0.4964895F;
			this.SeitenFuss.Name = "SeitenFuss";
			// 
			// B1024_Projektjournal_Lornezo_AG
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 7.178347F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.GruppenKopfDatum);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussDatum);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\";" +
						" color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
						"nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\";" +
						" color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
						"nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
						"nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
						"nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
						"nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
						"nt-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\";" +
						" color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
						"nt-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
						"nt-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
						"nt-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFreiesTextFeldProjekt4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFreiesTextFeldProjekt3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFreiesTextFeldProjekt2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFreiesTextFeldProjekt1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektBezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektSeitenFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFreiesTextFeldProjekt1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFreiesTextFeldProjekt2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFreiesTextFeldProjekt3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFreiesTextFeldProjekt4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldProjekt1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Führt den Bericht aus
        /// </summary>
        void IBericht.Run()
        {
            // The explicit interface member forwards to SectionReport.Run, so callers that hold
            // only an IBericht can start the engine.
            base.Run();
        }

        /// <summary>
        /// Führt den Bericht aus
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            // Same forwarding, with syncDocument passed through unchanged.
            base.Run(syncDocument);
        }

        #endregion

		#region Datenkapselung

		/// <summary>
		/// Datenkapselungsklasse
		/// </summary>
		public class BerichtsDaten
		{
			#region Felder

			/// <summary>
			/// Der aktuelle Zeiteintrag
			/// </summary>
			private readonly TTimeService mZeiteintrag;

			#endregion

			#region Konstruktoren

			/// <summary>
			/// Standardkonstruktor
			/// </summary>
			/// <param name="pZeiteintrag">Der aktuelle Zeiteintrag</param>
			public BerichtsDaten(TTimeService pZeiteintrag)
			{
				// Holds the entry; every property below reads it at the moment the engine asks for
				// it.
				mZeiteintrag = pZeiteintrag;
			}

			#endregion

			#region Properties

			/// <summary>
			/// Liefert die Instanz der Berichtsdaten zurück
			/// </summary>
			public BerichtsDaten Instanz
			{
				// Returns the wrapper object itself.
				get { return this; }
			}

            /// <summary>
            /// Das Datum des Zeiteintrags
            /// </summary>
            public DateTime Datum
            {
                // DatumOhneZeit is the same key used for sorting and the DataField of
                // GruppenKopfDatum, so entries at different times on one day fall into one block.
                get { return mZeiteintrag.DatumOhneZeit; }
            }

            /// <summary>
            /// Der Mitarbeiter des Zeiteintrags
            /// </summary>
            public string MitarbeiterName
            {
                // Bound to mTextBoxMitarbeiter through the DataField name MitarbeiterName, so
                // renaming this property breaks that binding.
                get { return mZeiteintrag.MitarbeiterName; }
            }
 
            /// <summary>
            /// Die Tätigkeit des Zeiteintrags
            /// </summary>
            public string Tätigkeit
            {
                // Exposed under the name Tätigkeit, which mTextBoxTätigkeit uses as its DataField;
                // the value comes from the activity name including its groups.
                get { return mZeiteintrag.TätigkeitNameInklusiveGruppen; }
            }

            /// <summary>
            /// Der Text des Zeiteintrags
            /// </summary>
            public string Text
            {
                // The external text of the entry, bound to mTextBoxText.
                get { return mZeiteintrag.ExternerText; }
            }

            /// <summary>
            /// Der Betrag des Zeiteintrags
            /// </summary>
            public decimal Betrag
            {
                // Both the row amount and the grand total bind to this value. The total is
                // therefore the sum of the already rounded amounts and can differ from rounding
                // the sum of unrounded amounts.
                get { return mZeiteintrag.NettoBetragGerundet; }
            }

			#endregion
		}

		#endregion
	}
}
