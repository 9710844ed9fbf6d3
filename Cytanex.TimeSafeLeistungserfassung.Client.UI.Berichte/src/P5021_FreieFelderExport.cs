/*
 * Loads every free-definable field definition from the database into a grid, lets the user tick
 * the ones to export and pick a target file, then writes the ticked rows that pass the grid filter
 * as indented XML. As a report plug-in, ErzeugeDecorator must run before anything that reads
 * mDecorator: Initialisiere, the rights and licence checks, and ZeigeAnMitFilter. Most data-source
 * and run members throw NotSupportedException, because the dialog fetches its own data.
 * ZeigeAnMitFilter sets up the filter row, binds the data and shows the form modally; closing the
 * form calls DeAktivieren.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Runtime.Serialization;
using System.IO;
using AttributExportTSL = Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.P5021_FreieFelderExportImport.AttributExportTSL;
using AttributTSL = Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.P5021_FreieFelderExportImport.AttributTSL;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class P5021_FreieFelderExport : BasisDialog, IBericht
	{
		#region Felder

		/// <summary>
		/// Set only by ErzeugeDecorator and null until then, so any member reading its Kontext
		/// throws a NullReferenceException if called earlier.
		/// </summary>
		private BerichtDecorator mDecorator;

		#endregion

		#region Konstruktoren

		public P5021_FreieFelderExport()
		{
			InitializeComponent();
		}

		#endregion

		#region Eventhandler

		/// <summary>
		/// Löscht den gebundenen Bericht
		/// </summary>
		public override void BasisDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			base.BasisDialog_FormClosing(sender, e);

			// Runs after the base closing logic and undoes the Aktivieren call made in
			// ZeigeAnMitFilter before ShowDialog.
			DeAktivieren();
		}

		#endregion

		#region Properties

		public IList DatenQuelle
		{
			// Both accessors throw; the grid's data comes only from LadeAttributeAusDatenbank.
			set { throw new NotSupportedException(); }
			get { throw new NotSupportedException(); }
		}

		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		public bool HatBenutzerGenügendRechte
		{
			get
			{
                // Only users who may change master data pass this check.
                return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStammdaten.Ändern;
			}

		}

		public bool IstFürProgammVarianteVerfügbar
		{
			get
			{
				// True for exactly these three product variants; every other licence variant hides
				// the report.
				return
					mDecorator.Kontext.Lizenz.ProduktVariante == TLicense.TConcepts.TEnumProductVariante.penLV20Ext ||
					mDecorator.Kontext.Lizenz.ProduktVariante == TLicense.TConcepts.TEnumProductVariante.penLV20Int ||
					mDecorator.Kontext.Lizenz.ProduktVariante == TLicense.TConcepts.TEnumProductVariante.penLV20Exp;
			}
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
			get { return false; }
		}

		public bool LayoutImportExportMöglich
		{
			get { return false; }
		}

		public System.Type DatenquelleTyp
		{
			get { return typeof(TActivity); }
		}

		public System.Type DatenquelleTypBasis
		{
			get { return this.DatenquelleTyp; }
		}

		public Bitmap SymbolGross
		{
			get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.plugins_32; }
		}

		public Bitmap SymbolKlein
		{
			get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.plugins_16; }
		}

		public BerichtTyp Typ
		{
			get { return new BerichtTyp((BerichtTyp.Konstanten) Cytanex.TimeSafeLeistungserfassung.Daten.BerichtDefinition.TTyp.tptFreieExportFelder); }
		}

		#endregion

		#region Methoden

		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Diese Methode initialisiert den kompletten Bericht
		/// </summary>
		public void Initialisiere()
		{
			// The only initialisation step is this precondition check; the grid is filled later,
			// in ZeigeAnMitFilter.
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
		}

        public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
        {
            return false;
        }

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public void ReInitialisiere()
		{
		}

		public void Run()
		{
			throw new NotSupportedException();
		}

		public void Run(bool syncDocument)
		{
			throw new NotSupportedException();
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			throw new NotSupportedException();
		}

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			throw new NotSupportedException();
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			throw new NotSupportedException();
		}

	    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
	    {
	        this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
	    }

        /// <summary>Führt den Bericht aus</summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)

        {
            // Enabling the filter row here matters for the export, because
            // HoleSelektierteAttributeAusGrid reads only filtered-in rows.
            mGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
		    mGrid.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
		    mGrid.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Cell;
		    mGrid.DisplayLayout.Override.FilterOperandDropDownItems = FilterOperandDropDownItems.None;
		    mGrid.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Default;
		    mGrid.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.Default;
		    mGrid.DisplayLayout.Override.FilterUIProvider = mUltraGridFilterUIProvider;

            // Binding happens before ShowDialog, so the grid is filled when the form first
            // appears.
            LadeAttributeAusDatenbank();

            this.Aktivieren(mDecorator.Kontext, this);
            // Blocks until the form closes.
            this.ShowDialog();
        }

		#endregion

		#region Private Helfer

		private void mButtonDateiSelektieren_Click(object sender, EventArgs e)
		{
			// The dialog starts from the current text box path. The dialog result is not checked,
			// so the text box takes whatever FileName holds afterwards.
			mSaveFileDialog.FileName = mTextBoxDatei.Text;
			mSaveFileDialog.ShowDialog(this);
			mTextBoxDatei.Text = mSaveFileDialog.FileName;
		}

		private void mButtonStarteExport_Click(object sender, EventArgs e)
		{
			ExportiereAusGrid(mTextBoxDatei.Text);
		}

		private void ExportiereAusGrid(string pXmlDatei)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// Yields only rows whose Export checkbox is ticked.
				AttributExportTSL attr = HoleSelektierteAttributeAusGrid();

				// With nothing ticked, no file is written; the finally block still restores the
				// cursor.
				if (attr.Attribute.Count == 0)
				{
					Meldungen.ZeigeInfoMeldung("Keine frei definierbaren Felder für den Export selektiert!");
					return;
				}

				string serialisierung = SerialisiereLesbar(attr);
				// Overwrites an existing file. An empty path makes WriteAllText throw
				// ArgumentException, which the handler below reports as a missing path. I/O or
				// access errors are not caught and propagate after the cursor is reset.
				File.WriteAllText(pXmlDatei, serialisierung);

				Meldungen.ZeigeInfoMeldung("Die frei definierbaren Felder wurden erfolgreich exportiert!");
			}
			catch (ArgumentException)
			{
				Meldungen.ZeigeInfoMeldung("Es wurde kein Dateipfad für den Export angegeben!");
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void LadeAttributeAusDatenbank()
		{
			AttributExportTSL attr = HoleAttributeAusDatenbank();

			// The grid edits these AttributTSL objects directly, so ticking Export sets
			// ExportImport on the very instances the export later reads.
			mBindingSource.DataSource = attr.Attribute;
			mGrid.Refresh();
		}

        private AttributExportTSL HoleAttributeAusDatenbank()
        {
			this.Cursor = Cursors.WaitCursor;

			AttributExportTSL attr = new AttributExportTSL();

            // Kontext erzeugen
			IKontext kontext = KontextFactory.Neu(WinUI.KontextDaten);
            // The context lives only for the fetch and is disposed before the list is bound.
            using (kontext)
            {
				List<Attribut> liste = BcAttribut.Liefere(kontext, Filterkriterien.LeereListe);
				// Sorted ascending by creation date, so the grid first lists the oldest
				// definitions.
				liste = liste.OrderBy(x => x.ErstelltAm).ToList();
                attr.Adaptiere(liste);
            }

			this.Cursor = Cursors.Default;
			return attr;
        }

		private AttributExportTSL HoleSelektierteAttributeAusGrid()
		{
			AttributExportTSL attr = new AttributExportTSL();

			// Rows hidden by the filter row are skipped even when ticked. Example: five ticked
			// rows, of which a filter leaves three visible, give three exported fields.
			UltraGridRow[] zeilen = mGrid.Rows.GetFilteredInNonGroupByRows();
			foreach (UltraGridRow zeile in zeilen)
			{
				AttributTSL atr = zeile.ListObject as AttributTSL;
				// Relies on every row's ListObject being an AttributTSL, which holds while
				// mBindingSource is bound to attr.Attribute.
				if (atr.ExportImport)
				{
					attr.Attribute.Add(atr);
				}
			}
			return attr;
		}

		private static string SerialisiereLesbar<T>(T pObjekt)
		{
			// The serializer is built for the runtime type of the argument rather than the generic
			// T, so the XML root and contract match the actual object passed.
			DataContractSerializer ser = new DataContractSerializer(pObjekt.GetType());

			using (StringWriter strWriter = new StringWriter())
			{
				using (XmlTextWriter xmlwriter = new XmlTextWriter(strWriter))
				{
					// Indented output with four spaces per level keeps the exported file readable
					// by people.
					xmlwriter.Formatting = Formatting.Indented;
					xmlwriter.Indentation = 4;
					ser.WriteObject(xmlwriter, pObjekt);

					return strWriter.ToString();
				}
			}
		}
		#endregion
	}
}
