/*
 * Shows a modal dialog for editing one budget per cost unit and year. ZeigeAnMitFilter opens a
 * connection with MultipleActiveResultSets enabled, builds a P5016_DbKontext on it, fills the year
 * combo and loads the current year's budgets before showing the dialog. SetzeDatenquelle(Jahr)
 * gives every cost unit a row for the chosen year, adding new tracked records where none exist,
 * and binds the sorted list to the grid. SpeichereÄnderungen writes pending changes and is called
 * from BeforeRowUpdate, before a year switch and on closing, where the context is disposed.
 */
using GrapeCity.ActiveReports.Export.Word.Section;
using Infragistics.Collections;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Microsoft.Data.SqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using IO = System.IO;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class P5016_SRS_IKR_Budgetverwaltung : Client.UI.UserControls.BasisDialog, IBericht
	{
		/// <summary>
		/// Null until ZeigeAnMitFilter creates it; FormClosing disposes it and sets it back to
		/// null.
		/// </summary>
		P5016_DbKontext mDbKontext = null;

		#region Privatvariablen

		/// <summary>
		/// Set only by ErzeugeDecorator, so Initialisiere, HatBenutzerGenügendRechte and
		/// ZeigeAnMitFilter all need that call first.
		/// </summary>
		BerichtDecorator mDecorator = null;

		#endregion

		#region Konstruktor

		public P5016_SRS_IKR_Budgetverwaltung()
		{
			InitializeComponent();
		}

		#endregion

		#region IBericht Implementierung

		public System.Collections.IList DatenQuelle { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

		public IBerichtDecorator Decorator { get => mDecorator; }

		public bool ExcelExportIstMöglich => false;

		public void ExportiereInExcel()
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Only administrators may open this dialog.
		/// </summary>
		public bool HatBenutzerGenügendRechte { get => mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator; }

		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
		}

		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return false;
		}

		public bool IstFürProgammVarianteVerfügbar => true;

		public bool IstHauptbericht => true;

		public bool IstIndividuell => true;

		public bool IstVorschauVerfügbar => false;

		public bool LayoutImportExportMöglich => false;

		public Type DatenquelleTyp => typeof(object);

		public Type DatenquelleTypBasis => DatenquelleTyp;

		public bool PrüfeBerechtigung(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public bool PrüfeFilterkriterien(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public void ReInitialisiere()
		{

		}

		public void Run()
		{
			throw new NotImplementedException();
		}

		public void Run(bool syncDocument)
		{
			throw new NotImplementedException();
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			// Rebinding clears the selection and active row so that no row from the previous list
			// stays selected.
			this.mBindingSourceBudgets.DataSource = pElement;
			this.mGridBudgets.Selected.Rows.Clear();
			this.mGridBudgets.ActiveRow = null;
		}

		public void SetzeDatenquelle(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
		{
			throw new NotImplementedException();
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			this.mBindingSourceBudgets.DataSource = pElemente;
			this.mGridBudgets.Selected.Rows.Clear();
			this.mGridBudgets.ActiveRow = null;
		}

		public Bitmap SymbolGross => Properties.Resources.plugins_32;

		public Bitmap SymbolKlein => Properties.Resources.plugins_16;

		public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Individuell);

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
		{
			// Keeps mComboBoxJahr_SelectedIndexChanged from saving and reloading while the combo
			// is filled; the explicit load two lines further down does that work instead.
			mInitialisiere = true;

			// The connection string is rebuilt with MultipleActiveResultSets set to true, and the
			// connection is opened before the context receives it.
			var lSqlKonnektion = DbConnectionFactory.Erzeuge(new System.Data.Common.DbConnectionStringBuilder { ConnectionString = mDecorator.Kontext.Parameter.ConnectionString, ["MultipleActiveResultSets"] = true }.ConnectionString, mDecorator.Kontext.Parameter.IstNET48Client);
			lSqlKonnektion.Open();
			this.mDbKontext = new P5016_DbKontext(lSqlKonnektion, true);

			Jahr lSelektiereJahr = new Jahr(DateTime.Now.Year);
			FülleJahresComboBox(lSelektiereJahr);
			this.SetzeDatenquelle(lSelektiereJahr);

			mInitialisiere = false;

			this.ShowDialog();
		}

		/// <summary>
		/// The list starts five years before the earlier of the system start year and the current
		/// year, and ends ten years after the current year. Both ends stretch to include the
		/// selected year. Example: if the system started three years before the current year Y, the
		/// list runs from Y-8 to Y+10, which is 19 entries.
		/// </summary>
		private void FülleJahresComboBox(Jahr pSelektiereJahr)
		{
			int lSystemstartJahr = mDecorator.Kontext.SystemEinstellungen.Systemstart.Year;
			int lVon = 0;
			if (lSystemstartJahr > DateTime.Today.Year)
				lVon = DateTime.Today.Year;
			else
				lVon = lSystemstartJahr;
			lVon = lVon - 5;
			if (pSelektiereJahr.Jahreszahl < lVon)
				lVon = pSelektiereJahr.Jahreszahl;

			int lBis = DateTime.Today.Year + 10;
			if (pSelektiereJahr.Jahreszahl > lBis)
				lBis = pSelektiereJahr.Jahreszahl;

			List<Jahr> lJahre = new List<Jahr>();
			for (int lJahr = lVon; lJahr <= lBis; lJahr++)
				lJahre.Add(new Jahr(lJahr));

			this.mComboBoxJahr._Daten = lJahre;
			// Matched by Jahreszahl because the list holds new Jahr instances.
			this.mComboBoxJahr._SelektierteInstanz = lJahre.Find(pJahr => pJahr.Jahreszahl == pSelektiereJahr.Jahreszahl);

		}

		#endregion

		#region weitere Methoden

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			ZeigeAnMitFilter(pVorschaufenster, new Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien());
		}
		void SetzeDatenquelle(Jahr pJahr)
		{
			List<P5016_KSTKTRBudget> lErgebnis = new List<P5016_KSTKTRBudget>();

			foreach (P5016_tCostUnit lKostenträger in mDbKontext.KostenträgerListe)
			{
				// Matched on the year and on the same cost unit instance from KostenträgerListe;
				// FirstOrDefault yields null when this year has no record.
				P5016_KSTKTRBudget lDatensatz = mDbKontext.Budgetdatensätze.ToList().Where(x => x.jahr == pJahr.Jahreszahl && x.tCostUnit == lKostenträger).FirstOrDefault();

				// kein Budget für dieses Jahr vorhanden, also erstelle einen neuen
				if (lDatensatz == null)
				{
					lDatensatz = new P5016_KSTKTRBudget();
					lDatensatz.kstktrbudgetid = Guid.NewGuid();
					lDatensatz.tCostUnit = lKostenträger;
					lDatensatz.jahr = pJahr.Jahreszahl;
					// Adding the record to the context makes it tracked, so HasChanges reports
					// true and the next save inserts it even if the user never edits it.
					mDbKontext.Budgetdatensätze.Add(lDatensatz);
				}
				lErgebnis.Add(lDatensatz);
			}

			// Rows are ordered by cost unit number, then by designation.
			lErgebnis = lErgebnis.OrderBy((lDatensatz) => lDatensatz.tCostUnit.strCostUnitNo).ThenBy((lDatensatz) => lDatensatz.tCostUnit.strDesignation).ToList();

			// diese geerbte Signatur kann nicht verwendet werden, da sonst der Cast auf die typisierte Liste nicht funktioniert
			this.SetzeDatenquelle<List<P5016_KSTKTRBudget>>(lErgebnis);
		}


		/// <summary>
		/// The message is shown and the exception is rethrown, so callers stop at a failed save;
		/// the finally block restores the cursor either way.
		/// </summary>
		private void SpeichereÄnderungen()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				if (mDbKontext.ChangeTracker.HasChanges())
				{
					mDbKontext.SaveChanges();
				}
			}
			catch (Exception lException)
			{
				Meldungen.ZeigeExceptionMeldung(this, "Beim Speichern der Änderungen ist der folgende Fehler aufgetreten! " + lException.Message, null, null);
				throw;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		public override void SetzeDatenquelle<T>(List<T> pDaten)
		{
			// Binding the type first sets the columns even when the list is empty; a null list is
			// replaced by an empty one.
			mBindingSourceBudgets.DataSource = typeof(T);
			this.mBindingSourceBudgets.DataSource = pDaten == null ? new List<T>() : pDaten;
			this.mGridBudgets.Selected.Rows.Clear();
			this.mGridBudgets.ActiveRow = null;
		}
		#endregion

		#region ereignisse
		private void P5016_SRS_IKR_Budgetverwaltung_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Commits the row being edited and pushes pending grid values into the bound objects,
			// so HasChanges sees them.
			this.mGridBudgets.PerformAction(UltraGridAction.CommitRow);
			this.mGridBudgets.UpdateData();
			if (mDbKontext.ChangeTracker.HasChanges())
			{
				this.SpeichereÄnderungen();
			}
			if (mDbKontext != null)
			{
				mDbKontext.Dispose();
				mDbKontext = null;
			}
		}

		/// <summary>
		/// Starts true so the handler ignores combo events until ZeigeAnMitFilter has finished
		/// loading.
		/// </summary>
		bool mInitialisiere = true;
		private void mComboBoxJahr_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (mInitialisiere)
				return;

			// Saves the edits for the current year before the grid is rebound to another year;
			// SelectedValue is the Jahr instance because ValueMember is "Instanz".
			if (mDbKontext.ChangeTracker.HasChanges())
			{
				this.SpeichereÄnderungen();
			}
			SetzeDatenquelle((Jahr)mComboBoxJahr.SelectedValue);
		}

		/// <summary>
		/// Called whenever the grid commits a row, so edits are written row by row as the info
		/// label says.
		/// </summary>
		private void mGridBudgets_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
		{
			this.SpeichereÄnderungen();
		}
		#endregion



	}
}
