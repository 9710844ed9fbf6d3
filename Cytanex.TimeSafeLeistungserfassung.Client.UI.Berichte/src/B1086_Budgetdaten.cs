/*
 * Builds a budget report for one project, with one row for the project and one for each of its
 * nested groups, comparing the revenue budget with sums over time entries. The caller must run
 * ErzeugeDecorator before Initialisiere, and the other members then use the decorator it creates.
 * ZeigeAnMitFilter stores the filter on the decorator and either prints straight to the preview or
 * shows the filter dialog. SetzeDatenquelle(Filterkriterien) loads the project and its time
 * entries and flattens the group tree into BerichtsDaten rows. The detail section binds those
 * rows' computed properties by name, and ReportStart fills the header from the project in the
 * filter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;

using DDCssLib;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// A section report that holds its own layout and computes its row data, while the
	/// BerichtDecorator created in ErzeugeDecorator holds the context, the filter and the handling
	/// of rows and control texts.
	/// </summary>
	public class B1086_Budgetdaten : SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Innere Klasse für die Datenaufbereitung
		/// </summary>
		public class BerichtsDaten : IZusätzlicheAttribute
		{
			/// <summary>
			/// The group this row describes, where the root row is the project itself as passed
			/// from SetzeDatenquelle.
			/// </summary>
			private IProjektGruppe mProjektGruppe;
			/// <summary>
			/// Context passed on to the business calls that build the cost and revenue sums.
			/// </summary>
			private IKontext mKontext;

			#region Konstruktoren

			/// <summary>
			/// Erzeugt eine neue Instanz der inneren Klasse B1086_Budgetdaten.BerichtsDaten.
			/// </summary>
			/// <param name="pProjektGruppe">Projektgruppe.</param>
			public BerichtsDaten(IProjektGruppe pProjektGruppe,IKontext pKontext)
			{
				mProjektGruppe = pProjektGruppe;
				mKontext = pKontext;
			}

			#endregion

			//--- Properties ---------------------------------------------------
			public B1086_Budgetdaten.BerichtsDaten Instanz
			{ get { return this; } }

			/// <summary>
			/// Dient dazu, alle Leistungen der Datenquelle in eine Liste aufzulisten.
			/// </summary>
			public List<TTimeService> Zeitleistungen
			{
				// Assigned by FügeGruppeZurListeHinzu and then extended with the subgroups'
				// entries, so it must be set before any sum or difference property is read.
				get;
				set;
			}

			public IProjektGruppe ProjektGruppe
			{ get { return mProjektGruppe; } }

			public string ProjektGruppeBezeichnung
			{ get { return mProjektGruppe.StrDesignation; } }

			public decimal? Ertragsbudget
			{ get { return mProjektGruppe.BudgetZeitErtrag; } }

			public decimal? Aufwandsbudget
			{ get { return mProjektGruppe.BudgetZeitAufwand; } }

			public decimal? DauerXStundensatz
			{
				get
				{
					// Sum returns 0 for an empty list, so this value is not null even for a group
					// without entries, and the difference below is then null only when no revenue
					// budget is set.
					return Zeitleistungen.Sum(x => x.NettoBetragDauerXStundensatzGerundet);
				}
			}

			public decimal? DauerXInternerStundensatz
			{
				get	
				{ 
					// Cost sum over the row's entries, passing the project's master currency for
					// both currency arguments and counting entries of any billing status.
					return BcLeistungen.BildeSummeAufwand(mKontext,
															Zeitleistungen.ToList<ILeistung>(),
															mProjektGruppe.Projekt.TMasterCurrency,
															mProjektGruppe.Projekt.TMasterCurrency,
															Verrechnungsstatus.Konstanten.BeliebigerVerrechnungsstatus);
				}
			}

			public decimal? VerrDauerXStundensatz
			{
				get
				{
					// Net revenue sum over the same entries in the project's master currency,
					// again counting entries of any billing status.
					return BcLeistungen.BildeSummeNettoErtrag(mKontext,
																Zeitleistungen.ToList<ILeistung>(),
																mProjektGruppe.Projekt.TMasterCurrency,
																Verrechnungsstatus.Konstanten.BeliebigerVerrechnungsstatus);
				}
			}

			public decimal? DifferenzErtragsbudgetDauerXStundensatz
			{
				get
				{
					// The sum properties are recomputed on every read, so this check and the
					// subtraction each walk the entries; for a budget of 5000 and entry amounts
					// 1200 and 800 the result is 3000.
					if (Ertragsbudget != null && DauerXStundensatz != null)
					{
						return Ertragsbudget.Value - DauerXStundensatz.Value;
					}
					else
					{
						return null;
					}
				}
			}

			public decimal? DifferenzErtragsbudgetVerrDauerXStundensatz
			{
				get
				{
					// Null when either operand is null, otherwise budget minus net revenue; for a
					// budget of 4000 and a revenue of 4500 the result is -500, a negative value.
					if (Ertragsbudget != null && VerrDauerXStundensatz != null)
					{
						return Ertragsbudget.Value - VerrDauerXStundensatz.Value;
					}
					else
					{
						return null;
					}
				}
			}

			public decimal? DifferenzErtragsbudgetDauerXInternerStundensatz
			{
				get
				{
					// This difference is the one bound to the Differenz column in the detail
					// section, so a null here leaves that cell empty.
					if (Ertragsbudget != null && DauerXInternerStundensatz != null)
					{
						return Ertragsbudget.Value - DauerXInternerStundensatz.Value;
					}
					else
					{
						return null;
					}
				}
			}

			
			/// <summary>
			/// Liefert die Summe der in diesem Objekt enthaltenen
			/// Leistungen als Minuten.
			/// </summary>
			public int VerwendeteZeitInMinuten
			{
				get
				{
					// Total duration of all entries in this row, including those taken over from
					// subgroups.
					return BcZeiteintrag.BildeSummeDauerInMinuten(Zeitleistungen);
				}
			}

			/// <summary>
			/// Liefert die Summe der in diesem Objekt enthaltenen
			/// Leistungen als Minuten.
			/// </summary>
			public string VerwendeteZeitInMinutenAlsString
			{
				get
				{
					// Formatted text of the minute total, and this is the value the used-time
					// column shows.
					return KonvertierFunktionen.MinutenToString(VerwendeteZeitInMinuten);
				}
			}

			/// <summary>
			/// Liefert die Summe der in diesem Objekt enthaltenen verrechenbaren
			/// Leistungen als Minuten.
			/// </summary>
			public int VerrechenbareZeitInMinuten
			{
				get
				{
					// Counts only the minutes of entries that BcZeiteintrag treats as billable,
					// out of the same entry list.
					return BcZeiteintrag.BildeSummeDauerVerrechenbarInMinuten(Zeitleistungen);
				}
			}

			/// <summary>
			/// Liefert die Summe der in diesem Objekt enthaltenen verrechenbaren
			/// Leistungen als Minuten.
			/// </summary>
			public string VerrechenbareZeitInMinutenAlsString
			{
				get
				{
					return KonvertierFunktionen.MinutenToString(VerrechenbareZeitInMinuten);
				}
			}

			#region IZusätzlicheAttribute Member

			/// <summary>
			/// Returns a KeinAttributWert when the group has no project, so
			/// LiefereAttributWertFormatiert always has an object to read WertFormatiert from.
			/// </summary>
			public AttributWert LiefereAttributWert(Guid pAttributID)
			{
				if (ProjektGruppe.Projekt == null)
					return new KeinAttributWert();
				return ProjektGruppe.Projekt.LiefereAttributWert(pAttributID);
			}
			public string LiefereAttributWertFormatiert(Guid pAttributID)
			{
				return LiefereAttributWert(pAttributID).WertFormatiert;
			}

			#endregion
		}

		/// <summary>
		/// Set to this instance in the constructor.
		/// </summary>
		public B1086_Budgetdaten mReport;

		#region Bericht initialisieren

		/// <summary>
		/// Null until ErzeugeDecorator runs, and Initialisiere, ReInitialisiere, SetzeDatenquelle,
		/// ZeigeAnMitFilter and the report events all dereference it.
		/// </summary>
		private BerichtDecorator mDecorator;

		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDifferenz;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerwendet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektGruppe;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerwendet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDifferenz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKosten;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragsbudget;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelErtragsbudget;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKosten;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAufwand;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxInternerAufwand;

		/// <summary>
		/// Erzeugt eine neue Instanz der Klasse B1086_Budgetdaten.
		/// </summary>
		public B1086_Budgetdaten()
		{
			//
			// This call is required by the Windows Form Designer.
			//
			InitializeComponent();
			//
			// All other controls settings can be added here
			//
			mReport = this; 

		}

		#region Einfache Properties

		/// <summary>
		/// Kleines Symbol des Berichtes.
		/// </summary>
		public System.Drawing.Bitmap SymbolKlein
		{
			get
			{
				return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_projekt_16;
			}
		}
		
		/// <summary>
		/// Grosses Symbol des Berichtes.
		/// </summary>
		public System.Drawing.Bitmap SymbolGross
		{
			get
			{
				return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_projekt_32;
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
		/// Diese Methode wird dazu verwendet, den Bericht in Excel zu exportieren.
		/// </summary>
		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Liefert den für den Bericht passenden Decorator.
		/// </summary>
		public IBerichtDecorator Decorator
		{
			get { return this.mDecorator; }
		}

		/// <summary>
		/// Erzeugt den passenden Decorator für diesen Bericht.
		/// </summary>
		/// <param name="pKontext">Infomationsträger.</param>
		/// <param name="pBerichtsDefinition">Berichtsdefinition, bei individuellen Berichten erst zusätzlich hinzugefügt.</param>
		/// <returns>Korrekter Decorator (IBerichtDecorator).</returns>
		public IBerichtDecorator ErzeugeDecorator(Common.Interfaces.IKontext pKontext,
												  BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		/// <summary>
		/// Initialisiert den Bericht.
		/// </summary>
		/// <remarks>
		/// Es muss zwingend ErzeugeDecorator() aufgerufen werden, bevor
		/// diese Methode verwendet wird!
		/// </remarks>
		public void Initialisiere()
		{
			// Enforces the documented order, which is ErzeugeDecorator first and then
			// Initialisiere.
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			mDecorator.Initialisiere(this);
		}

		/// <summary>
		/// Dient dazu, den Bericht erneut zu initialisieren.
		/// </summary>
		public void ReInitialisiere()
		{
			// Has no null check of its own, so it too requires that ErzeugeDecorator has already
			// run.
			mDecorator.Reinitialisiere();
		}

		#endregion

		#region Datenquelle-Handling

		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			// The report needs a project criterion, and without one the user gets an info message
			// and the method returns false.
			if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Projekt))
				return true;
			Meldungen.ZeigeInfoMeldung(Strings.FilterkriterienKeinProjektSelektiert);
			return false;
		}

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			if (PrüfeFilterkriterien(pFilterkriterien))
			{
				// Runs only after the filter check passes, which may already have shown its own
				// message, and then asks whether the logged-in user may read all entries of the
				// selected project.
				if (Decorator.Kontext.AngemeldeterBenutzer.DarfAlleLeistungenLesen(pFilterkriterien[FilterkriteriumArt.Projekt].Projekt))
				{
					return true;
				}
				else
				{
					Meldungen.ZeigeInfoMeldung(Strings.BerichtProjektleistungenFehlendeBerechtigung);
					return false;
				}
			}
			else
				return false;
		}

		public System.Collections.IList DatenQuelle
		{
			// Yields null when DataSource holds something that is not an IList.
			get { return this.DataSource as IList; }
			set { this.DataSource = value; }
		}

		/// <summary>
		/// Setzt ein einzelnes Element als Datenquelle des Berichtes.
		/// </summary>
		/// <typeparam name="T">Generische Typdefinition.</typeparam>
		/// <param name="pElement">Datenquelle.</param>
		public void SetzeDatenquelle<T>(T pElement)
		{
			List<T> lListe = new List<T>();
			// A null element gives an empty list rather than a list that holds null.
			if (pElement != null)
				lListe.Add(pElement);
			this.DataSource = lListe;
		}

		/// <summary>
		/// Setzt eine Liste von generischen Datenobjekten als Datenquelle
		/// des Berichtes.
		/// </summary>
		/// <typeparam name="T">Generische Typdefinition.</typeparam>
		/// <param name="pElemente">Datenquelle (Liste).</param>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			this.DataSource = pElemente;
		}

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;
			List<BerichtsDaten> daten = new List<BerichtsDaten>();

			// Reads the project criterion as an id, with null as the default when the key is
			// missing.
			int? lProjektID = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Projekt, (Int32?)null);
			if (lProjektID == null)
			{
				// Without a project id the report still gets a data source, but an empty list.
				SetzeDatenquelle<BerichtsDaten>(daten);
				return;
			}
			var lProjekt = BcProjekt.Liefere(mDecorator.Kontext, lProjektID.Value);
			if (lProjekt == null)
			{
				// An id that resolves to no project is handled the same way, with an empty data
				// source.
				SetzeDatenquelle<BerichtsDaten>(daten);
				return;
			}
			// Builds a filter that holds only the project id, so the other criteria in the stored
			// filter do not narrow the loaded entries.
			Filterkriterien lFilter = Filterkriterien.LeereListe;
			lFilter.FügeHinzu(FilterkriteriumArt.Projekt, lProjektID.Value);
			List<TTimeService> lZeiten = BcZeiteintrag.Liefere(mDecorator.Kontext, lFilter, IncludeTabelle.Projekt);
			// Starts the recursion at the project itself, which becomes the first row.
			FügeGruppeZurListeHinzu(lProjekt, daten, lZeiten);
			SetzeDatenquelle<BerichtsDaten>(daten);
		}

		/// <summary>
		/// Adds the group's row before recursing, so rows come out parent first, with each subtree
		/// following its parent; for a project P with groups A (sort 1) and B (sort 0) the order is
		/// P, B and B's subgroups, then A. The method returns the row so the caller can merge its
		/// entries.
		/// </summary>
		private BerichtsDaten FügeGruppeZurListeHinzu(IProjektGruppe pGruppe, List<BerichtsDaten> pBerichtsDaten,
													  List<TTimeService> pZeitleistungen)
		{
			BerichtsDaten lDaten = new BerichtsDaten(pGruppe, mDecorator.Kontext);
			pBerichtsDaten.Add(lDaten);
			// Keeps only the entries whose structure's parent is this group's structure, which
			// means direct entries only at this point.
			var lZeiten = pZeitleistungen.Where(x => x.TStructure.TStructureParent.Equals(pGruppe.Struktur())).ToList();
			lDaten.Zeitleistungen = lZeiten;
			// Subgroups are visited by _LSortIndex and then by StrDesignation, and this fixes the
			// order of the rows in the report.
			foreach (var lUntergruppe in pGruppe._Untergruppen().OrderBy(lUntergruppe => lUntergruppe._LSortIndex).ThenBy(lUntergruppe => lUntergruppe.StrDesignation).ToList())
			{
				// Each recursive call filters the full entry list again for its own group.
				BerichtsDaten lDatenUnterGruppe = FügeGruppeZurListeHinzu(lUntergruppe, pBerichtsDaten, pZeitleistungen);
				// Child rows already contain their own descendants' entries, so if A has 2 direct
				// entries and its child A1 has 3, then A's row covers 5 entries and A1's row
				// covers 3.
				lDaten.Zeitleistungen.AddRange(lDatenUnterGruppe.Zeitleistungen);
			}
			return lDaten;
		}
		
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// The report is offered only for project objects.
			return typeof(TProject).Equals(pObjektTyp);
		}

		public bool IstVorschauVerfügbar
		{
			get
			{
				return true;
			}
		}

		public bool LayoutImportExportMöglich
		{
			get
			{
				return true;
			}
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
			get { return typeof(TProject); }
		}



		#endregion

		#region User-Dialoge

		/// <summary>
		/// Zeigt den Bericht in der Vorschau an und weisst den übergebenen Filter zu.
		/// </summary>
		/// <param name="pVorschaufenster">Vorschaufenster oder null, wenn normal gedruckt werden soll.</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Delegates with a new Filterkriterien instead of a caller-supplied filter.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		/// Zeigt den Bericht in der Vorschau an und weist den übergebenen
		/// Filter zu.
		/// </summary>
		/// <param name="pVorschaufenster">Vorschaufenster oder null, wenn normal gedruckt werden soll.</param>
		/// <param name="pFilterkriterien">Filterkriterien.</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster,
									 Filterkriterien pFilterkriterien)
		{
			// Stored before the dialog runs because ReportStart later reads the project from the
			// decorator's filter.
			this.mDecorator.Filterkriterien = pFilterkriterien;
			using (FilterDialogBasis lDlg = new FilterDialogKundeProjekt())
			{
				lDlg.Bericht = this;
				lDlg.Vorschaufenster = pVorschaufenster;

				// With a project already in the filter, no filter controls are used, hidden
				// criteria are added, and the report goes straight to the preview window without
				// showing the dialog.
				if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Projekt))
				{
					IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(this.mDecorator.Kontext, new List<FilterControlBasis>(), this.mDecorator.Filterkriterien);
					lDlg.FilterControlsLogik = lFilterControlsLogik;
					lDlg.LadeDaten();
					lFilterControlsLogik.FügeVersteckteFilterkriterienHinzu(this.mDecorator.Filterkriterien);
					lDlg.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
				}
				else
				{
					// Otherwise the logic is built on the dialog's own filter controls, and the
					// dialog is shown modally for the user to choose.
					IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(this.mDecorator.Kontext, lDlg.FilterControls, this.mDecorator.Filterkriterien);
					lDlg.FilterControlsLogik = lFilterControlsLogik;
					lDlg.LadeDaten();
					lDlg.ShowDialog();
				}
			}
		}

		#endregion

		#region Diverse Eigenschaften

		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		public bool HatBenutzerGenügendRechte
		{
			get { return true; }
		}

		public BerichtTyp Typ
		{
			get
			{
				return new BerichtTyp(BerichtTyp.Konstanten.Projektstatistik);
			}
		}

		public bool IstIndividuell
		{
			get
			{
				return true;
			}
		}

		#endregion

		#endregion Bericht initialisieren

		#region Berichtserzeugung

		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			// Clears the current record so the decorator starts fresh for each run.
			mDecorator.AktuellerDatensatz = null;
			mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
			// Reads the same project criterion as an object here, while SetzeDatenquelle reads it
			// as an id.
			TProject lProjekt = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Projekt, (TProject)null);
			if (lProjekt != null)
			{
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, lProjekt.Kunde.KundenNameInklKundenNrOhneZeilenumbruch);
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, lProjekt.NameMitProjektNummer);

				// The decorator's currency is set only when a project is present, and it is left
				// unchanged when the header falls back to dashes.
				mDecorator.Währung = lProjekt.TMasterCurrency;
			}
			else 
			{
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, "-");
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, "-");
			}
		}

		/// <summary>
		/// The section format handlers have no body, so detail values come only from the DataField
		/// bindings set in InitializeComponent.
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{

		}

		public void BerichtEreignis_SeitenKopf_Format()
		{

		}

		public void BerichtEreignis_GruppenKopfDatum_Format()
		{

		}

		public void BerichtEreignis_DetailFormat()
		{

		}

		public void BerichtEreignis_GruppenFussDatum_Format()
		{

		}

		public void BerichtEreignis_SeitenFuss_Format()
		{

		}

		public void BerichtEreignis_BerichtFuss_Format()
		{

		}

		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// Row fetching is left entirely to the decorator, which works through the list set as
			// DataSource.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
			// With no rows, for instance after an empty data source from SetzeDatenquelle, the run
			// is cancelled.
			mDecorator.Report.Cancel();
		}

		#endregion Berichtserzeugung

		#region IBericht Run

		void IBericht.Run()
		{
			// The explicit interface implementations forward to SectionReport.Run so IBericht
			// callers can start the report.
			base.Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}

		#endregion

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			// Adds nothing beyond the base disposal.
			base.Dispose(disposing);
		}

		#endregion

		#region ActiveReport Designer generated code

		/// <summary>
		/// The DataField strings must match BerichtsDaten property names exactly, because renaming
		/// a property breaks the binding without a compile error. The column header group repeats
		/// on every page, and sections are added in the order in which they are laid out.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1086_Budgetdaten));
			this.mTextBoxProjektGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxVerwendet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDifferenz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelDifferenz = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelVerwendet = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelErtragsbudget = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelKosten = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxKosten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxErtragsbudget = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelAufwand = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxInternerAufwand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektGruppe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelDifferenz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelVerwendet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErtragsbudget)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKosten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKosten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragsbudget)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAufwand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternerAufwand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mTextBoxProjektGruppe
			// 
			this.mTextBoxProjektGruppe.CanShrink = true;
			this.mTextBoxProjektGruppe.DataField = "ProjektGruppeBezeichnung";
			resources.ApplyResources(this.mTextBoxProjektGruppe, "mTextBoxProjektGruppe");
			this.mTextBoxProjektGruppe.Name = "mTextBoxProjektGruppe";
			// 
			// mTextBoxVerwendet
			// 
			this.mTextBoxVerwendet.CanShrink = true;
			this.mTextBoxVerwendet.DataField = "VerwendeteZeitInMinutenAlsString";
			resources.ApplyResources(this.mTextBoxVerwendet, "mTextBoxVerwendet");
			this.mTextBoxVerwendet.Name = "mTextBoxVerwendet";
			// 
			// mTextBoxDifferenz
			// 
			this.mTextBoxDifferenz.CanShrink = true;
			this.mTextBoxDifferenz.DataField = "DifferenzErtragsbudgetDauerXInternerStundensatz";
			resources.ApplyResources(this.mTextBoxDifferenz, "mTextBoxDifferenz");
			this.mTextBoxDifferenz.Name = "mTextBoxDifferenz";
			// 
			// mLabelReportTitel
			// 
			resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
			this.mLabelReportTitel.Name = "mLabelReportTitel";
			// 
			// mLabelKunde
			// 
			resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
			this.mLabelKunde.Name = "mLabelKunde";
			// 
			// mLabelProjekt
			// 
			resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
			this.mLabelProjekt.Name = "mLabelProjekt";
			// 
			// mTextBoxProjekt
			// 
			resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
			this.mTextBoxProjekt.Name = "mTextBoxProjekt";
			// 
			// mTextBoxKunde
			// 
			resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
			this.mTextBoxKunde.Name = "mTextBoxKunde";
			// 
			// mLineBerichtKopf
			// 
			resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
			this.mLineBerichtKopf.LineWeight = 1F;
			this.mLineBerichtKopf.Name = "mLineBerichtKopf";
			this.mLineBerichtKopf.X1 = 0F;
			this.mLineBerichtKopf.X2 = 6.692914F;
			this.mLineBerichtKopf.Y1 = 1.03189F;
			this.mLineBerichtKopf.Y2 = 1.03189F;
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
			// mLineSeitenFuss
			// 
			resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
			this.mLineSeitenFuss.LineWeight = 1F;
			this.mLineSeitenFuss.Name = "mLineSeitenFuss";
			this.mLineSeitenFuss.X1 = 0F;
			this.mLineSeitenFuss.X2 = 6.692914F;
			this.mLineSeitenFuss.Y1 = 0.06259843F;
			this.mLineSeitenFuss.Y2 = 0.06259843F;
			// 
			// mLabelDifferenz
			// 
			resources.ApplyResources(this.mLabelDifferenz, "mLabelDifferenz");
			this.mLabelDifferenz.Name = "mLabelDifferenz";
			// 
			// mLabelVerwendet
			// 
			resources.ApplyResources(this.mLabelVerwendet, "mLabelVerwendet");
			this.mLabelVerwendet.Name = "mLabelVerwendet";
			// 
			// mLineSpaltenüberschriften
			// 
			resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
			this.mLineSpaltenüberschriften.LineWeight = 1F;
			this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
			this.mLineSpaltenüberschriften.X1 = 0F;
			this.mLineSpaltenüberschriften.X2 = 6.692914F;
			this.mLineSpaltenüberschriften.Y1 = 0.2F;
			this.mLineSpaltenüberschriften.Y2 = 0.2F;
			// 
			// mLabelErtragsbudget
			// 
			resources.ApplyResources(this.mLabelErtragsbudget, "mLabelErtragsbudget");
			this.mLabelErtragsbudget.Name = "mLabelErtragsbudget";
			// 
			// mLabelKosten
			// 
			resources.ApplyResources(this.mLabelKosten, "mLabelKosten");
			this.mLabelKosten.Name = "mLabelKosten";
			// 
			// mTextBoxKosten
			// 
			this.mTextBoxKosten.CanShrink = true;
			this.mTextBoxKosten.DataField = "DauerXInternerStundensatz";
			resources.ApplyResources(this.mTextBoxKosten, "mTextBoxKosten");
			this.mTextBoxKosten.Name = "mTextBoxKosten";
			// 
			// mTextBoxErtragsbudget
			// 
			this.mTextBoxErtragsbudget.CanShrink = true;
			this.mTextBoxErtragsbudget.DataField = "Ertragsbudget";
			resources.ApplyResources(this.mTextBoxErtragsbudget, "mTextBoxErtragsbudget");
			this.mTextBoxErtragsbudget.Name = "mTextBoxErtragsbudget";
			// 
			// mLabelAufwand
			// 
			resources.ApplyResources(this.mLabelAufwand, "mLabelAufwand");
			this.mLabelAufwand.Name = "mLabelAufwand";
			// 
			// mTextBoxInternerAufwand
			// 
			resources.ApplyResources(this.mTextBoxInternerAufwand, "mTextBoxInternerAufwand");
			this.mTextBoxInternerAufwand.Name = "mTextBoxInternerAufwand";
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mTextBoxProjektGruppe,
				this.mTextBoxVerwendet,
				this.mTextBoxDifferenz,
				this.mTextBoxKosten,
				this.mTextBoxErtragsbudget});
			this.Detail.Height = 0.3049541F;
			this.Detail.Name = "Detail";
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mLabelReportTitel,
				this.mLabelKunde,
				this.mLabelProjekt,
				this.mTextBoxProjekt,
				this.mTextBoxKunde,
				this.mLineBerichtKopf,
				this.mLabelAufwand,
				this.mTextBoxInternerAufwand});
			this.BerichtKopf.Height = 1.280429F;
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
				this.mLabelFuss,
				this.mReportInfoFuss,
				this.mLineSeitenFuss});
			this.SeitenFuss.Height = 0.3893701F;
			this.SeitenFuss.Name = "SeitenFuss";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mLabelDifferenz,
				this.mLabelVerwendet,
				this.mLabelErtragsbudget,
				this.mLabelKosten,
				this.mLineSpaltenüberschriften});
			this.GruppenKopfSpaltenüberschriften.Height = 0.2604165F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.Height = 0F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// B1086_Budgetdaten
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 6.771654F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-weight: bold", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektGruppe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelDifferenz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelVerwendet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErtragsbudget)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKosten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKosten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragsbudget)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAufwand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternerAufwand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
	}
}
