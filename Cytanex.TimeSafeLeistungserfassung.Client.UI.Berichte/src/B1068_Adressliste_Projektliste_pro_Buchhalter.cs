/*
 * Lists the projects of one Buchhalter for one billing year, with customer and contact address
 * columns, grouped by project type. ZeigeAnMitFilter fills the filter dialog with the years, the
 * preselected current year and the Buchhalter, and locks that choice for non-administrators.
 * PrüfeFilterkriterien then requires both criteria. SetzeDatenquelle stores the criteria on the
 * decorator, loads the projects, filters them by the start date's year and sorts them. During a
 * run, ReportStart writes the Buchhalter name, the year and the footer into the header labels, and
 * FetchData steps through the rows via the decorator. ErzeugeDecorator must run before any of
 * these, because they all work through mDecorator.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Adressliste Projektliste pro Buchhalter
	/// </summary>
	public class B1068_Adressliste_Projektliste_pro_Buchhalter : SectionReport, IBericht, IBerichtEreignisse
	{
		#region Felder

		private B1068_Adressliste_Projektliste_pro_Buchhalter	mReport;
		/// <summary>
		/// Holds the context, the current filter criteria and the current record, shared by the
		/// dialog, the data loading and the report events. It is replaced on every ErzeugeDecorator
		/// call.
		/// </summary>
		protected BerichtDecorator								mDecorator;

		private System.ComponentModel.IContainer components;
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftRechnungsNummer;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektNr;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKontaktStrasse;
		/// <summary>
		/// Has no DataField, so it forms a single group around all rows. Its RepeatStyle prints the
		/// two-language column headings again on every page.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKundenName;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftKunden;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTextBuchhalter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKontaktGanzerName;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBuchhalter;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTextRechnungsjahr;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRechnungsjahr;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTextKontaktNatel1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKontaktPLZ;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKontaktOrt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKontaktTelDirekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKontaktNatel;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private GrapeCity.ActiveReports.SectionReportModel.Label label8;
		private GrapeCity.ActiveReports.SectionReportModel.Label label9;
		private GrapeCity.ActiveReports.SectionReportModel.Label label10;
		private GrapeCity.ActiveReports.SectionReportModel.Label label11;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTextKontaktNatel2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label13;
		/// <summary>
		/// Groups on _Projekttyp, the same field ErzeugeBerichtsDaten sorts by first. The sort
		/// order and the grouping must match.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenKopfProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;

		#endregion

		#region Konstruktor

		/// <summary>
		/// Konstruktor.
		/// </summary>
		public B1068_Adressliste_Projektliste_pro_Buchhalter()
		{
			// Builds the sections and controls and wires GruppenKopfProjekttyp_Format. The section
			// and control names used later by the decorator calls come from here.
			InitializeComponent();
			// The field refers to this report itself, and ReportStart reaches the decorator
			// through it.
			mReport = this;
		}

		#endregion

		#region IBericht Members
		/// <summary>
		/// This is null until ErzeugeDecorator has been called.
		/// </summary>
		public IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}
		/// <summary>
		/// Das Bild, welches in der Symbolleiste des Fensters in der Bezeichnung-Spalte des entsprechenden Navigationsknotens links neben der Beschriftung angezeigt wird
		/// </summary>
		public virtual System.Drawing.Bitmap SymbolKlein
		{
			get
			{
				return Properties.Resources.bericht_mitarbeiter_16;
			}
		}
		/// <summary>
		/// Das Bild, welches im entsprechenden Editor angezeigt wird.
		/// </summary>
		public virtual System.Drawing.Bitmap SymbolGross
		{
			get
			{
				return Properties.Resources.bericht_mitarbeiter_32;
			}
		}
		/// <summary>
		/// Gibt an, ob dieser Bericht in Excel exportiert werden kann.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Ein Excel-Export wird von diesem Bericht nicht unterstützt.
		/// </summary>
		public void ExportiereInExcel()
		{
		}

		/// <summary>
		/// Liefert oder Setzt ein IList, an welches der Bericht bind, wenn der Writer bind anstossen wird bzw. anstösst.
		/// </summary>
		public System.Collections.IList DatenQuelle
		{
			get
			{
				// This returns null when the data source is not an IList.
				return this.DataSource as System.Collections.IList;
			}
			set
			{
				this.DataSource = value;
			}
		}
		/// <summary>
		/// True wenn der aktuell angemeldete Benutzer die nötigen Rechte hat,
		/// den Bericht zu öffnen bzw. einzusehen.
		/// </summary>
		public virtual bool HatBenutzerGenügendRechte
		{
			get
			{
				// Every user may open the report. The restriction to one's own ID is applied in
				// ZeigeAnMitFilter, where non-administrators get a read-only Buchhalter box.
				return true;
			}
		}
		/// <summary>
		/// Erzeugt den Berichtdecorator, welcher benötigt wird, um später Daten an eine Datenquelle zu binden.
		/// </summary>
		/// <param name="pKontext"></param>
		/// <param name="pBerichtsDefinition"></param>
		/// <returns></returns>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// Each call creates a new decorator, so criteria and the current record from an
			// earlier decorator are dropped.
			this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return this.mDecorator;
		}

		public void Initialisiere()
		{
			// ErzeugeDecorator has to be called before Initialisiere, because the decorator binds
			// this report.
			if (this.mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			this.mDecorator.Initialisiere(this);
		}

		/// <summary>
		/// This expects ErzeugeDecorator to have been called earlier.
		/// </summary>
		public void ReInitialisiere()
		{
			this.mDecorator.Reinitialisiere();
		}

        /// <summary>
        /// Liefert true, wenn der Bericht für das übergebene Objekt aufrufbar ist.
        /// </summary>
        /// <param name="pObjektTyp"></param>
        /// <returns></returns>
        public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
        {
            // The report can only be opened from employee objects.
            return (pObjektTyp.Equals(typeof(TEmployee)));
        }

		/// <summary>
		/// True, wenn der Bericht für die aktuelle Programmvariante verfügbar ist; ansonsten false.
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar { get { return true; } }

		public bool LayoutImportExportMöglich { get { return true; } }
		/// <summary>
		/// Gibt an, ob der Bericht als Hauptbericht eingesetzt werden kann.
		/// </summary>
		public bool IstHauptbericht { get { return true; } }

		/// <summary>
        /// Gibt an, ob es sich um einen individuellen Bericht handelt.
        /// </summary>
		public bool IstIndividuell { get { return true; } }
		public bool IstVorschauVerfügbar
		{
			get
			{
				return true;
			}
		}
		public System.Type DatenquelleTyp
		{
			get
			{
				// Both data source types are TProject, which matches the List<TProject> that
				// ErzeugeBerichtsDaten returns.
				return typeof(TProject);
			}
		}
		public System.Type DatenquelleTypBasis
		{
			get
			{
				return typeof(TProject);
			}
		}

		/// <summary>
		/// Prüft ob eine Berechtigung gibt, den Bericht für die übergebenen Filterkriterien auszuführen.
		/// </summary>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			// No check depends on the criteria here; only PrüfeFilterkriterien can refuse a run.
			return true;
		}
		/// <summary>
		/// Prüft die übergegebenen Filterkriterien auf Gültigkeit. Gibt True zurück, wenn die Prüfung erfolgreich ist.
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			// Both the year and the accountant are required. The first one missing stops the check
			// and shows a message.
			if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Rechnungsjahr))
			{
				// Es muss ein Rechnungsjahr als Filterkriterium angegeben werden!
				Meldungen.ZeigeInfoMeldung("Das Rechnungsjahr muss gesetzt sein!");
				return false;
			}

            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Buchhalter))
			{
				// Es muss ein Buchhalter als Filterkriterium angegeben werden!
				Meldungen.ZeigeInfoMeldung("Der Buchhalter muss gesetzt sein!");
				return false;
			}

			return true;
		}
		/// <summary>
		/// After this overload DatenQuelle reads back null, because a single element is not an
		/// IList. ReportStart then fails on DatenQuelle.Count.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			this.DataSource = pElement;
		}
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			this.DataSource = pElemente;
		}
		/// <summary>
		/// Setzt die Datenquelle anhand der übergebenen Filterkriterien.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;
			// The criteria are stored on the decorator first, because ReportStart reads them from
			// there to fill the header.
			List<TProject> lBerichtsDaten = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);
			// Either generic overload only assigns DataSource, so the sorted list becomes the data
			// source whichever one is bound.
			SetzeDatenquelle(lBerichtsDaten);
		}
		private List<TProject> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
		{
			// A fresh criteria list is built, so the caller's criteria stay unchanged. Only the
			// accountant, program variant and project type go to the query; the year is filtered
			// in memory afterwards.
			Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;

			// Buchhalter als Filterkriterium festsetzen
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.AktuellerBenutzer, pFilterkriterien[FilterkriteriumArt.Buchhalter].Zahl);

            // The program variant is fixed here and is not taken from the dialog, so only projects
            // of that variant are requested.
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Programmvariante, Programmvariante.Buchhaltung);
			lFilterkriterien.FügeHinzu(pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.Projekttyp));
			// The detail rows bind to customer and contact fields of each project, such as
			// _KundenName, KontaktAdresse1 and KontaktTelefonMobil. The query is asked to include
			// all related tables.
			List<TProject> lProjekte = BcProjekt.Liefere(mDecorator.Kontext,
														lFilterkriterien,
														Daten.Interfaces.IncludeTabelle.ALLE);

			// PrüfeFilterkriterien already requires a year. This method still works without one
			// and then returns projects of every year.
			if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Rechnungsjahr))
            {
                // Only projects whose start date falls in the chosen billing year are kept. A
                // project without a start date never matches, because a null year is not equal to
                // any number. For example, a start date of 2023-03-01 matches the year 2023.
                lProjekte = lProjekte.Where(x => x.DtStart?.Year == pFilterkriterien[FilterkriteriumArt.Rechnungsjahr].Zahl).ToList();
			}

			// The project type must stay the first sort key. The type group header starts a new
			// group each time _Projekttyp changes between rows, so unsorted types would be printed
			// in several scattered groups.
			lProjekte = lProjekte.OrderBy(lProjekt => lProjekt._Projekttyp)
								.ThenBy(lProjekt => lProjekt._KundenName)
								.ThenBy(lProjekt => lProjekt.StrProjectNo)
								.ThenBy(lProjekt => lProjekt.KontaktNachname)
								.ThenBy(lProjekt => lProjekt.KontaktVorname)
								.ToList();


			// The list may be empty. ReportStart then hides the project type header, because
			// DatenQuelle.Count is 0.
			return lProjekte;
		}

		/// <summary>
		/// <inheritdoc cref="IBericht.Typ"/>
		/// </summary>
		public BerichtTyp Typ
		{
			// A new BerichtTyp is built on each access. It is identified by its constant.
			get { return new BerichtTyp(BerichtTyp.Konstanten.B1068_Adressliste_Projektliste_pro_Buchhalter); }
		}

		/// <summary>
		/// Show report as Modal
		/// </summary>
		/// <param name="pVorschaufenster"></param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Empty criteria mean the dialog starts from its defaults, with the accountant set to
			// the logged-in user.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}
		/// <summary>
		/// Zeigt den Bericht mit dem übergebenen Vorschaufenster an.
		/// </summary>
		/// <param name="pVorschaufenster">Das anzuzeigende Vorschaufenster.</param>
		/// <param name="pFilterkriterien"></param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// The dialog's filter logic below receives this same criteria object, and the
			// Buchhalter adjustments further down also change it. All of this happens before
			// LadeDaten reads it.
			mDecorator.Filterkriterien = pFilterkriterien;

			// The using block disposes the dialog once ShowDialog returns, so it must not be kept
			// afterwards.
			using (FilterDialogBasis lFilterdialog = new FilterDialogB1068())
			{
				lFilterdialog.Bericht = this;
				lFilterdialog.Vorschaufenster = pVorschaufenster;

				IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext,
																							lFilterdialog.FilterControls,
																							mDecorator.Filterkriterien);
				// This hidden criterion is not shown in the dialog but is still passed along with
				// the filter criteria.
				lFilterControlsLogik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.ProjektTypSichtbar, new Filterkriterium(1));
				// The logic has to be assigned before the combo boxes are set up and before
				// LadeDaten runs.
				lFilterdialog.FilterControlsLogik = lFilterControlsLogik;

                // Dropdown für Jahre:
                int lJahresstart = mDecorator.Kontext.SystemEinstellungen.Systemstart.Year;
                // The year list runs from the system start year up to next year, inclusive. For
                // example, a start in 2019 and today in 2025 give the years 2019 to 2026, which is
                // 8 entries.
                int lJahresEnde = DateTime.Today.Year + 1;
                List<Jahr> lAlleJahre = new List<Jahr>();
                for (int jahr = lJahresstart; jahr <= lJahresEnde; jahr++)
                {
                    lAlleJahre.Add(new Jahr(jahr));
                }

                // The cast assumes FilterDialogB1068 puts a combo box on the Rechnungsjahr
                // criterion. Any other control type throws an InvalidCastException.
                FilterControlComboBox lCombo = (FilterControlComboBox)lFilterdialog[FilterkriteriumArt.Rechnungsjahr];
                lCombo._Datenquelle = lAlleJahre;
                // The current year is selected in advance. Find returns null if that year is not
                // in the list.
                lCombo._Filterkriterium = new Filterkriterium(lAlleJahre.Find(pJahr => pJahr.Jahreszahl == DateTime.Today.Year));

                // A non-administrator is always switched to their own ID, even when another
                // accountant was passed in. An administrator keeps the accountant that was given.
                if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Buchhalter))
                {
                    if (!mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator)
                    {
                        // The old entry is removed first, so the set afterwards holds only the
                        // logged-in user's ID under Buchhalter.
                        mDecorator.Filterkriterien.Remove(FilterkriteriumArt.Buchhalter);
                        mDecorator.Filterkriterien.Add(FilterkriteriumArt.Buchhalter, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.ID));
                    }
                }
                else
                {
                    // When no Buchhalter was passed, everyone starts with their own ID.
                    // Administrators can still change it, because the box stays writable for them.
                    mDecorator.Filterkriterien.Add(FilterkriteriumArt.Buchhalter, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.ID));
                }

                ((FilterControlComboBox)lFilterdialog[FilterkriteriumArt.Buchhalter])._Schreibgeschützt = !mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator;

                // The filter data has to be loaded before the modal dialog opens. The dialog
                // itself triggers the preview, using the report and window assigned above.
                lFilterdialog.LadeDaten();
				// Blocks until the dialog is closed.
				lFilterdialog.ShowDialog();
			}

		}

		/// <summary>
		/// This explicit implementation forwards to the ActiveReports run methods.
		/// </summary>
		void IBericht.Run()
		{
			// The explicit interface members just call the ActiveReports run methods of the base
			// class.
			base.Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			// The syncDocument flag is passed on unchanged.
			base.Run(syncDocument);
		}
		#endregion

		#region IBerichtEreignisse Members

		/// <summary>
		/// Runs at the start of each run. It reads the criteria from the decorator, so
		/// SetzeDatenquelle must have stored them first.
		/// </summary>
		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			// The current record is reset so that a repeated run starts again from the first row.
			this.mDecorator.AktuellerDatensatz = null;

			if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Buchhalter))
			{
				// The (int?)null argument makes the lookup yield a nullable int, which is null
				// when no value is stored.
				int? lEmpyID = mDecorator.Filterkriterien.LiefereWert(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Buchhalter, (int?)null);
				// The accountant's name is only filled in when a numeric ID is stored. Otherwise
				// the design-time text stays in place.
				if (lEmpyID.HasValue)
				{
					// Loads the employee by the stored ID only to print the full name.
					TEmployee lEmpy = BcMitarbeiter.Liefere(mDecorator.Kontext, lEmpyID.Value);
					// mReport.Decorator is the same object as mDecorator. The label is addressed
					// by its section name and control name.
					mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mLabelBuchhalter.Name, lEmpy.GanzerName);
				}
			}

			// The year is read whether or not PrüfeFilterkriterien ran, so a missing year only
			// leaves the label as designed.
			int? lJahr = mDecorator.Filterkriterien.LiefereWert(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Rechnungsjahr, (int?)null);
			// When no year is set, the header keeps its design-time text.
			if (lJahr.HasValue)
			{
				// For a year of 2024 the label text becomes "2024".
				mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mLabelRechnungsjahr.Name, lJahr.Value.ToString());
			}

			// The footer is set on every run, so it reflects the current context.
			this.mDecorator.SetzeControlText(this.SeitenFuss.Name, this.mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            // Der Gruppenkopf wird nur sichtbar wenn ein Projekt vorhanden ist
            this.mDecorator.SetzeSectionSichtbar(this.GruppenKopfProjekttyp.Name, (mDecorator.Bericht.DatenQuelle.Count > 0));
		}


		/// <summary>
		/// These format events need no code here. Layout and values come from the designer settings
		/// and the DataField bindings.
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}


		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		public void BerichtEreignis_DetailFormat()
		{
		}

		public void BerichtEreignis_GruppierungKopfProjektgruppe_Format()
		{
		}

		public void BerichtEreignis_GruppierungFussProjektgruppe_Format()
		{
		}

		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Moving through the rows is left to the decorator, which tracks the current record.
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// With no rows nothing extra happens here. ReportStart has already hidden the project type
		/// group header.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
		}
		/// <summary>
		/// Wired to GruppenKopfProjekttyp.Format in InitializeComponent. It runs for each new group
		/// header, after mLabelProjekttyp has received its bound _Projekttyp value.
		/// </summary>
		private void GruppenKopfProjekttyp_Format(object sender, EventArgs e)
		{
            // Projects without a type are grouped under an empty value, and this places the
            // localized placeholder text there instead of an empty heading.
            if (string.IsNullOrEmpty(this.mLabelProjekttyp.Text))
            {
                this.mDecorator.SetzeControlText(this.GruppenKopfProjekttyp.Name, this.mLabelProjekttyp.Name, Properties.Strings.BerichtKeinProjekttyp);
            }

		}
		#endregion

		#region Designer

		/// <summary>
		/// Gibt die verwendeten Ressourcen frei.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is only disposed when it was created and this is a managed dispose.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base report is disposed in every case, so its own resources are released.
			base.Dispose(disposing);
		}

		/// <summary>
		/// The order of Sections.Add sets the nesting. The column header group is the outer pair
		/// and the project type group is the inner pair around Detail, and each footer follows in
		/// reverse order. The page is landscape, and PrintWidth of about 9.46 inches fits the
		/// lines, which end near 9.06 inches.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1068_Adressliste_Projektliste_pro_Buchhalter));
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelTextBuchhalter = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelBuchhalter = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelTextRechnungsjahr = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelRechnungsjahr = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.mLabelSpaltenüberschriftRechnungsNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftProjektName = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftKunden = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.mTextBoxProjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKontaktStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKundenName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKontaktGanzerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKontaktPLZ = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKontaktOrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKontaktTelDirekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKontaktNatel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelTextKontaktNatel1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelTextKontaktNatel2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mLabelProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieGruppenKopfProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.GruppenFussProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTextBuchhalter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelBuchhalter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTextRechnungsjahr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsjahr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsNummer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunden)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontaktStrasse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontaktGanzerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontaktPLZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontaktOrt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontaktTelDirekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontaktNatel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTextKontaktNatel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTextKontaktNatel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mLabelReportTitel,
				this.mLinieBerichtKopf,
				this.mLabelTextBuchhalter,
				this.mLabelBuchhalter,
				this.mLabelTextRechnungsjahr,
				this.mLabelRechnungsjahr,
				this.mKundenlogo});
			this.BerichtKopf.Height = 1.023622F;
			this.BerichtKopf.Name = "BerichtKopf";

			this.mLabelReportTitel.ClassName = "Titel";
			this.mLabelReportTitel.Height = 0.4397638F;
			this.mLabelReportTitel.HyperLink = null;
			this.mLabelReportTitel.Left = 2.14252F;
			this.mLabelReportTitel.Name = "mLabelReportTitel";
			this.mLabelReportTitel.Style = "text-align: center";
			this.mLabelReportTitel.Text = "Adresses du service des comptabilités agricoles de Callavio\r\nAdressen des Buchhaltungskunden von Callavio";
			this.mLabelReportTitel.Top = 0F;
			this.mLabelReportTitel.Width = 4.781103F;

			this.mLinieBerichtKopf.Height = 0.0102362F;
			this.mLinieBerichtKopf.Left = 0.0003937008F;
			this.mLinieBerichtKopf.LineWeight = 3F;
			this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
			this.mLinieBerichtKopf.Top = 0.9149607F;
			this.mLinieBerichtKopf.Width = 9.054725F;
			this.mLinieBerichtKopf.X1 = 0.0003937008F;
			this.mLinieBerichtKopf.X2 = 9.055119F;
			this.mLinieBerichtKopf.Y1 = 0.9251969F;
			this.mLinieBerichtKopf.Y2 = 0.9149607F;

			this.mLabelTextBuchhalter.ClassName = "FilterkriteriumBezeichner";
			this.mLabelTextBuchhalter.Height = 0.2F;
			this.mLabelTextBuchhalter.HyperLink = null;
			this.mLabelTextBuchhalter.Left = 0F;
			this.mLabelTextBuchhalter.Name = "mLabelTextBuchhalter";
			this.mLabelTextBuchhalter.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; vertical-align: bottom";
			this.mLabelTextBuchhalter.Text = "Comptable / Buchhalter";
			this.mLabelTextBuchhalter.Top = 0.6377953F;
			this.mLabelTextBuchhalter.Width = 3.197244F;

			this.mLabelBuchhalter.ClassName = "FilterkriteriumBezeichner";
			this.mLabelBuchhalter.Height = 0.2F;
			this.mLabelBuchhalter.HyperLink = null;
			this.mLabelBuchhalter.Left = 3.197244F;
			this.mLabelBuchhalter.Name = "mLabelBuchhalter";
			this.mLabelBuchhalter.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; vertical-align: bottom";
			this.mLabelBuchhalter.Text = "Muster Hans";
			this.mLabelBuchhalter.Top = 0.6377953F;
			this.mLabelBuchhalter.Width = 2.700001F;

			this.mLabelTextRechnungsjahr.ClassName = "FilterkriteriumBezeichner";
			this.mLabelTextRechnungsjahr.Height = 0.2F;
			this.mLabelTextRechnungsjahr.HyperLink = null;
			this.mLabelTextRechnungsjahr.Left = 5.897244F;
			this.mLabelTextRechnungsjahr.Name = "mLabelTextRechnungsjahr";
			this.mLabelTextRechnungsjahr.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; vertical-align: bottom";
			this.mLabelTextRechnungsjahr.Text = "Exercice / Rechnungsjahr";
			this.mLabelTextRechnungsjahr.Top = 0.6377953F;
			this.mLabelTextRechnungsjahr.Width = 1.790946F;

			this.mLabelRechnungsjahr.ClassName = "FilterkriteriumBezeichner";
			this.mLabelRechnungsjahr.Height = 0.2F;
			this.mLabelRechnungsjahr.HyperLink = null;
			this.mLabelRechnungsjahr.Left = 7.68819F;
			this.mLabelRechnungsjahr.Name = "mLabelRechnungsjahr";
			this.mLabelRechnungsjahr.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; vertical-align: bottom";
			this.mLabelRechnungsjahr.Text = "2099";
			this.mLabelRechnungsjahr.Top = 0.6377953F;
			this.mLabelRechnungsjahr.Width = 0.6661413F;

			this.mKundenlogo.Height = 0.4397638F;
			this.mKundenlogo.HyperLink = null;
			this.mKundenlogo.ImageBytes = null;
			this.mKundenlogo.Left = 0F;
			this.mKundenlogo.Name = "mKundenlogo";
			this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
			this.mKundenlogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			this.mKundenlogo.Top = 0F;
			this.mKundenlogo.Width = 1.594488F;

			this.mLabelSpaltenüberschriftRechnungsNummer.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftRechnungsNummer.Height = 0.2F;
			this.mLabelSpaltenüberschriftRechnungsNummer.HyperLink = null;
			this.mLabelSpaltenüberschriftRechnungsNummer.Left = 0F;
			this.mLabelSpaltenüberschriftRechnungsNummer.Name = "mLabelSpaltenüberschriftRechnungsNummer";
			this.mLabelSpaltenüberschriftRechnungsNummer.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.mLabelSpaltenüberschriftRechnungsNummer.Style = "font-family: Arial; font-size: 8pt; text-align: left; vertical-align: top";
			this.mLabelSpaltenüberschriftRechnungsNummer.Text = "No. de projet";
			this.mLabelSpaltenüberschriftRechnungsNummer.Top = 0F;
			this.mLabelSpaltenüberschriftRechnungsNummer.Width = 0.8744095F;

			this.mLabelSpaltenüberschriftProjektName.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftProjektName.Height = 0.2F;
			this.mLabelSpaltenüberschriftProjektName.HyperLink = null;
			this.mLabelSpaltenüberschriftProjektName.Left = 3.197244F;
			this.mLabelSpaltenüberschriftProjektName.Name = "mLabelSpaltenüberschriftProjektName";
			this.mLabelSpaltenüberschriftProjektName.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.mLabelSpaltenüberschriftProjektName.Text = "Nom Prénom";
			this.mLabelSpaltenüberschriftProjektName.Top = 0F;
			this.mLabelSpaltenüberschriftProjektName.Width = 1.589764F;

			this.mLabelSpaltenüberschriftKunden.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftKunden.Height = 0.2F;
			this.mLabelSpaltenüberschriftKunden.HyperLink = null;
			this.mLabelSpaltenüberschriftKunden.Left = 0.8744095F;
			this.mLabelSpaltenüberschriftKunden.Name = "mLabelSpaltenüberschriftKunden";
			this.mLabelSpaltenüberschriftKunden.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.mLabelSpaltenüberschriftKunden.Text = "Mandat";
			this.mLabelSpaltenüberschriftKunden.Top = 0F;
			this.mLabelSpaltenüberschriftKunden.Width = 2.322835F;

			this.mLinieSpaltenüberschriften.Height = 0F;
			this.mLinieSpaltenüberschriften.Left = 0.0003937008F;
			this.mLinieSpaltenüberschriften.LineWeight = 1F;
			this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
			this.mLinieSpaltenüberschriften.Top = 0.4F;
			this.mLinieSpaltenüberschriften.Width = 9.054725F;
			this.mLinieSpaltenüberschriften.X1 = 0.0003937008F;
			this.mLinieSpaltenüberschriften.X2 = 9.055119F;
			this.mLinieSpaltenüberschriften.Y1 = 0.4F;
			this.mLinieSpaltenüberschriften.Y2 = 0.4F;

			this.BerichtFuss.Height = 0F;
			this.BerichtFuss.Name = "BerichtFuss";

			this.SeitenKopf.Height = 0F;
			this.SeitenKopf.Name = "SeitenKopf";

			this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mLinieSeitenFuss,
				this.mLabelFuss,
				this.mReportInfoFuss});
			this.SeitenFuss.Height = 0.2736221F;
			this.SeitenFuss.Name = "SeitenFuss";

			this.mLinieSeitenFuss.Height = 0F;
			this.mLinieSeitenFuss.Left = 0F;
			this.mLinieSeitenFuss.LineWeight = 1F;
			this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
			this.mLinieSeitenFuss.Top = 0F;
			this.mLinieSeitenFuss.Width = 9.055119F;
			this.mLinieSeitenFuss.X1 = 0F;
			this.mLinieSeitenFuss.X2 = 9.055119F;
			this.mLinieSeitenFuss.Y1 = 0F;
			this.mLinieSeitenFuss.Y2 = 0F;

			this.mLabelFuss.Height = 0.1968504F;
			this.mLabelFuss.HyperLink = null;
			this.mLabelFuss.Left = 0F;
			this.mLabelFuss.Name = "mLabelFuss";
			this.mLabelFuss.Style = "font-family: Arial; font-size: 8pt; vertical-align: middle";
			this.mLabelFuss.Text = "Firma, User, Datum";
			this.mLabelFuss.Top = 0.07362206F;
			this.mLabelFuss.Width = 3.109843F;

			this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
			this.mReportInfoFuss.Height = 0.1968504F;
			this.mReportInfoFuss.Left = 6.373622F;
			this.mReportInfoFuss.Name = "mReportInfoFuss";
			this.mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: middle";
			this.mReportInfoFuss.Top = 0.07677166F;
			this.mReportInfoFuss.Width = 2.681889F;

			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mTextBoxProjektNr,
				this.mTextBoxKontaktStrasse,
				this.mTextBoxKundenName,
				this.mTextBoxKontaktGanzerName,
				this.mTextBoxKontaktPLZ,
				this.mTextBoxKontaktOrt,
				this.mTextBoxKontaktTelDirekt,
				this.mTextBoxKontaktNatel});
			this.Detail.Height = 0.210389F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";

			this.mTextBoxProjektNr.CanShrink = true;
			this.mTextBoxProjektNr.DataField = "StrProjectNo";
			this.mTextBoxProjektNr.Height = 0.2F;
			this.mTextBoxProjektNr.Left = 0.0003936887F;
			this.mTextBoxProjektNr.Name = "mTextBoxProjektNr";
			this.mTextBoxProjektNr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.mTextBoxProjektNr.Style = "font-family: Arial; font-size: 8pt; text-align: left; vertical-align: top";
			this.mTextBoxProjektNr.Text = "3883";
			this.mTextBoxProjektNr.Top = 0F;
			this.mTextBoxProjektNr.Width = 0.8740158F;

			this.mTextBoxKontaktStrasse.CanShrink = true;
			this.mTextBoxKontaktStrasse.DataField = "KontaktAdresse1";
			this.mTextBoxKontaktStrasse.Height = 0.2F;
			this.mTextBoxKontaktStrasse.Left = 4.787008F;
			this.mTextBoxKontaktStrasse.Name = "mTextBoxKontaktStrasse";
			this.mTextBoxKontaktStrasse.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.mTextBoxKontaktStrasse.Text = "Srasse XY";
			this.mTextBoxKontaktStrasse.Top = 0F;
			this.mTextBoxKontaktStrasse.Width = 1.110236F;

			this.mTextBoxKundenName.CanShrink = true;
			this.mTextBoxKundenName.DataField = "_KundenName";
			this.mTextBoxKundenName.Height = 0.2F;
			this.mTextBoxKundenName.Left = 0.8744095F;
			this.mTextBoxKundenName.Name = "mTextBoxKundenName";
			this.mTextBoxKundenName.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.mTextBoxKundenName.Text = "Muster AG";
			this.mTextBoxKundenName.Top = 0F;
			this.mTextBoxKundenName.Width = 2.322835F;

			this.mTextBoxKontaktGanzerName.CanShrink = true;
			this.mTextBoxKontaktGanzerName.DataField = "KontaktGanzerName";
			this.mTextBoxKontaktGanzerName.Height = 0.2F;
			this.mTextBoxKontaktGanzerName.Left = 3.197244F;
			this.mTextBoxKontaktGanzerName.Name = "mTextBoxKontaktGanzerName";
			this.mTextBoxKontaktGanzerName.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.mTextBoxKontaktGanzerName.Style = "font-family: Arial; font-size: 8pt; text-align: left; vertical-align: top";
			this.mTextBoxKontaktGanzerName.Text = "Muster Hans";
			this.mTextBoxKontaktGanzerName.Top = 0F;
			this.mTextBoxKontaktGanzerName.Width = 1.589764F;

			this.mTextBoxKontaktPLZ.CanShrink = true;
			this.mTextBoxKontaktPLZ.DataField = "KontaktPLZ";
			this.mTextBoxKontaktPLZ.Height = 0.2F;
			this.mTextBoxKontaktPLZ.Left = 5.897244F;
			this.mTextBoxKontaktPLZ.Name = "mTextBoxKontaktPLZ";
			this.mTextBoxKontaktPLZ.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.mTextBoxKontaktPLZ.Text = "9999";
			this.mTextBoxKontaktPLZ.Top = 0F;
			this.mTextBoxKontaktPLZ.Width = 0.3704723F;

			this.mTextBoxKontaktOrt.CanShrink = true;
			this.mTextBoxKontaktOrt.DataField = "KontaktOrt";
			this.mTextBoxKontaktOrt.Height = 0.2F;
			this.mTextBoxKontaktOrt.Left = 6.267717F;
			this.mTextBoxKontaktOrt.Name = "mTextBoxKontaktOrt";
			this.mTextBoxKontaktOrt.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.mTextBoxKontaktOrt.Text = "Ort XY";
			this.mTextBoxKontaktOrt.Top = 0F;
			this.mTextBoxKontaktOrt.Width = 0.9952762F;

			this.mTextBoxKontaktTelDirekt.CanShrink = true;
			this.mTextBoxKontaktTelDirekt.DataField = "KontaktTelefonDirekt";
			this.mTextBoxKontaktTelDirekt.Height = 0.2F;
			this.mTextBoxKontaktTelDirekt.Left = 7.262993F;
			this.mTextBoxKontaktTelDirekt.Name = "mTextBoxKontaktTelDirekt";
			this.mTextBoxKontaktTelDirekt.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.mTextBoxKontaktTelDirekt.Text = "099 999 99 99";
			this.mTextBoxKontaktTelDirekt.Top = 0F;
			this.mTextBoxKontaktTelDirekt.Width = 0.9535427F;

			this.mTextBoxKontaktNatel.CanShrink = true;
			this.mTextBoxKontaktNatel.DataField = "KontaktTelefonMobil";
			this.mTextBoxKontaktNatel.Height = 0.2F;
			this.mTextBoxKontaktNatel.Left = 8.216536F;
			this.mTextBoxKontaktNatel.Name = "mTextBoxKontaktNatel";
			this.mTextBoxKontaktNatel.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.mTextBoxKontaktNatel.Text = "099 999 99 99";
			this.mTextBoxKontaktNatel.Top = 0F;
			this.mTextBoxKontaktNatel.Width = 0.8389757F;

			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mLabelSpaltenüberschriftRechnungsNummer,
				this.mLabelSpaltenüberschriftProjektName,
				this.mLabelSpaltenüberschriftKunden,
				this.label1,
				this.label2,
				this.label3,
				this.mLabelTextKontaktNatel1,
				this.label5,
				this.label6,
				this.label7,
				this.label8,
				this.label9,
				this.label10,
				this.label11,
				this.mLabelTextKontaktNatel2,
				this.label13,
				this.mLinieSpaltenüberschriften});
			this.GruppenKopfSpaltenüberschriften.Height = 0.6036251F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;

			this.label1.ClassName = "Spaltenüberschrift";
			this.label1.Height = 0.2F;
			this.label1.HyperLink = null;
			this.label1.Left = 4.787008F;
			this.label1.Name = "label1";
			this.label1.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.label1.Text = "Rue";
			this.label1.Top = 0F;
			this.label1.Width = 1.110237F;

			this.label2.ClassName = "Spaltenüberschrift";
			this.label2.Height = 0.2F;
			this.label2.HyperLink = null;
			this.label2.Left = 5.897244F;
			this.label2.Name = "label2";
			this.label2.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.label2.Text = "NP";
			this.label2.Top = 0F;
			this.label2.Width = 0.3704727F;

			this.label3.ClassName = "Spaltenüberschrift";
			this.label3.Height = 0.2F;
			this.label3.HyperLink = null;
			this.label3.Left = 6.267717F;
			this.label3.Name = "label3";
			this.label3.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.label3.Text = "Lieu";
			this.label3.Top = 0F;
			this.label3.Width = 0.9952762F;

			this.mLabelTextKontaktNatel1.ClassName = "Spaltenüberschrift";
			this.mLabelTextKontaktNatel1.Height = 0.2F;
			this.mLabelTextKontaktNatel1.HyperLink = null;
			this.mLabelTextKontaktNatel1.Left = 8.216536F;
			this.mLabelTextKontaktNatel1.Name = "mLabelTextKontaktNatel1";
			this.mLabelTextKontaktNatel1.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.mLabelTextKontaktNatel1.Text = "Natel";
			this.mLabelTextKontaktNatel1.Top = 0F;
			this.mLabelTextKontaktNatel1.Width = 0.8389769F;

			this.label5.ClassName = "Spaltenüberschrift";
			this.label5.Height = 0.2F;
			this.label5.HyperLink = null;
			this.label5.Left = 7.262993F;
			this.label5.Name = "label5";
			this.label5.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.label5.Text = "Téléphone";
			this.label5.Top = 0F;
			this.label5.Width = 0.9535446F;

			this.label6.ClassName = "Spaltenüberschrift";
			this.label6.Height = 0.2F;
			this.label6.HyperLink = null;
			this.label6.Left = 0F;
			this.label6.Name = "label6";
			this.label6.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.label6.Style = "font-family: Arial; font-size: 8pt; text-align: left; vertical-align: top";
			this.label6.Text = "Projekt-Nr.";
			this.label6.Top = 0.2F;
			this.label6.Width = 0.8744097F;

			this.label7.ClassName = "Spaltenüberschrift";
			this.label7.Height = 0.2F;
			this.label7.HyperLink = null;
			this.label7.Left = 3.197244F;
			this.label7.Name = "label7";
			this.label7.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.label7.Text = "Name Vorname";
			this.label7.Top = 0.2F;
			this.label7.Width = 1.589764F;

			this.label8.ClassName = "Spaltenüberschrift";
			this.label8.Height = 0.2F;
			this.label8.HyperLink = null;
			this.label8.Left = 0.8744097F;
			this.label8.Name = "label8";
			this.label8.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.label8.Text = "Organisation";
			this.label8.Top = 0.2F;
			this.label8.Width = 2.322835F;

			this.label9.ClassName = "Spaltenüberschrift";
			this.label9.Height = 0.2F;
			this.label9.HyperLink = null;
			this.label9.Left = 4.787008F;
			this.label9.Name = "label9";
			this.label9.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.label9.Text = "Strasse";
			this.label9.Top = 0.2F;
			this.label9.Width = 1.110237F;

			this.label10.ClassName = "Spaltenüberschrift";
			this.label10.Height = 0.2F;
			this.label10.HyperLink = null;
			this.label10.Left = 5.897244F;
			this.label10.Name = "label10";
			this.label10.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.label10.Text = "PLZ";
			this.label10.Top = 0.2F;
			this.label10.Width = 0.3704727F;

			this.label11.ClassName = "Spaltenüberschrift";
			this.label11.Height = 0.2F;
			this.label11.HyperLink = null;
			this.label11.Left = 6.267717F;
			this.label11.Name = "label11";
			this.label11.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.label11.Text = "Ort";
			this.label11.Top = 0.2F;
			this.label11.Width = 0.9952762F;

			this.mLabelTextKontaktNatel2.ClassName = "Spaltenüberschrift";
			this.mLabelTextKontaktNatel2.Height = 0.2F;
			this.mLabelTextKontaktNatel2.HyperLink = null;
			this.mLabelTextKontaktNatel2.Left = 8.216534F;
			this.mLabelTextKontaktNatel2.Name = "mLabelTextKontaktNatel2";
			this.mLabelTextKontaktNatel2.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.mLabelTextKontaktNatel2.Text = "Natel";
			this.mLabelTextKontaktNatel2.Top = 0.2F;
			this.mLabelTextKontaktNatel2.Width = 0.838977F;

			this.label13.ClassName = "Spaltenüberschrift";
			this.label13.Height = 0.2F;
			this.label13.HyperLink = null;
			this.label13.Left = 7.262993F;
			this.label13.Name = "label13";
			this.label13.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.label13.Text = "Telefon";
			this.label13.Top = 0.2F;
			this.label13.Width = 0.9535475F;

			this.GruppenFussSpaltenüberschriften.Height = 0F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			this.GruppenFussSpaltenüberschriften.Visible = false;

			this.GruppenKopfProjekttyp.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mLabelProjekttyp,
				this.mLinieGruppenKopfProjekttyp});
			this.GruppenKopfProjekttyp.DataField = "_Projekttyp";
			this.GruppenKopfProjekttyp.Name = "GruppenKopfProjekttyp";
			this.GruppenKopfProjekttyp.Format += new System.EventHandler(this.GruppenKopfProjekttyp_Format);

			this.mLabelProjekttyp.ClassName = "FilterkriteriumBezeichner";
			this.mLabelProjekttyp.DataField = "_Projekttyp";
			this.mLabelProjekttyp.Height = 0.2F;
			this.mLabelProjekttyp.HyperLink = null;
			this.mLabelProjekttyp.Left = 0F;
			this.mLabelProjekttyp.Name = "mLabelProjekttyp";
			this.mLabelProjekttyp.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; vertical-align: top";
			this.mLabelProjekttyp.Text = "Projekttyp XY";
			this.mLabelProjekttyp.Top = 0F;
			this.mLabelProjekttyp.Width = 3.197244F;

			this.mLinieGruppenKopfProjekttyp.Height = 0F;
			this.mLinieGruppenKopfProjekttyp.Left = 0.0007874072F;
			this.mLinieGruppenKopfProjekttyp.LineWeight = 1F;
			this.mLinieGruppenKopfProjekttyp.Name = "mLinieGruppenKopfProjekttyp";
			this.mLinieGruppenKopfProjekttyp.Top = 0.2F;
			this.mLinieGruppenKopfProjekttyp.Width = 9.054724F;
			this.mLinieGruppenKopfProjekttyp.X1 = 0.0007874072F;
			this.mLinieGruppenKopfProjekttyp.X2 = 9.055511F;
			this.mLinieGruppenKopfProjekttyp.Y1 = 0.2F;
			this.mLinieGruppenKopfProjekttyp.Y2 = 0.2F;

			this.GruppenFussProjekttyp.Name = "GruppenFussProjekttyp";

			this.MasterReport = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 9.45748F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.GruppenKopfProjekttyp);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussProjekttyp);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-weight: bold", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTextBuchhalter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelBuchhalter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTextRechnungsjahr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsjahr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsNummer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunden)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontaktStrasse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontaktGanzerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontaktPLZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontaktOrt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontaktTelDirekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontaktNatel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTextKontaktNatel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTextKontaktNatel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
	}
}
