/*
 * Loads free-field (attribute) definitions from an XML file into a grid, marks each row against
 * the attributes already in the database, and creates the checked, non-conflicting rows as new
 * attributes. Picking a file runs ImportiereInGrid and then
 * ValidiereZuImportierendeAttributeImGrid, which uses ValidierungsResultat to fill the Info column
 * and to disable conflicting rows. The import button runs SpeichereAttributeInDatenbank, which
 * checks each row again and saves, then validates the grid once more. Toggling the header checkbox
 * also runs validation again. The report host must call ErzeugeDecorator before the members that
 * read the decorator's Kontext.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using System.Drawing;
    using System.Linq;

    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;

    using global::System;
    using global::System.Collections;
    using global::System.Windows.Forms;

    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
    using Infragistics.Win.SupportDialogs.FilterUIProvider;

    /// <inheritdoc cref="DokumentationBinding"/>
    public partial class P5029_FreieFelderImport : BasisDialog, IBericht
	{
        /// <summary>
        /// Key of the unbound grid column that receives ValidierungsResultat.Meldung for each row;
        /// it must match the designer column named "Info".
        /// </summary>
        private const String mInfoSpaltenName = "Info";
        /// <summary>
        /// Set only by ErzeugeDecorator; HatBenutzerGenügendRechte, IstFürProgammVarianteVerfügbar
        /// and ZeigeAnMitFilter dereference it, so they throw NullReferenceException if called
        /// before it is set.
        /// </summary>
        private BerichtDecorator mDecorator;
        private String mLetzteExportDatei = String.Empty;

        public P5029_FreieFelderImport()
        {
            InitializeComponent();
        }

        /// <inheritdoc cref="DokumentationBinding" />
        public override void BasisDialog_FormClosing(Object sender, FormClosingEventArgs e)
        {
            base.BasisDialog_FormClosing(sender, e);
            // Counterpart of the Aktivieren call made in ZeigeAnMitFilter before the dialog is
            // shown.
            this.DeAktivieren();
        }

        #region IBericht Members

        public IBerichtDecorator Decorator
        {
            get
            {
                return mDecorator;
            }
        }

		/// <inheritdoc cref="DokumentationBinding" />
		public Boolean ExcelExportIstMöglich
		{
			get
			{
				return false;
			}
		}

        /// <inheritdoc cref="DokumentationBinding" />
        public Boolean HatBenutzerGenügendRechte
        {
            get
            {
                // Access depends only on the logged-in user's right to change master data.
                Boolean rechteVorhanden = this.mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStammdaten.Ändern;

                return rechteVorhanden;
            }
        }

        /// <inheritdoc cref="DokumentationBinding" />
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return this.mDecorator;
        }

        /// <inheritdoc cref="DokumentationBinding" />
        public void Initialisiere()
        {
            if (this.mDecorator == null)
            {
                // Initialisiere does nothing else; it only enforces that ErzeugeDecorator ran
                // first.
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

        /// <inheritdoc cref="DokumentationBinding"/>
        public Boolean IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The dialog is never offered for a specific object type.
            Boolean istAufrufbar = false;

            return istAufrufbar;
        }

		/// <inheritdoc cref="DokumentationBinding" />
		public Boolean IstFürProgammVarianteVerfügbar
		{
			get
			{
                // Only the two Professional variants and the test version make this report
                // available; any other licence variant yields false.
                var istVerfügbar = this.mDecorator.Kontext.Lizenz.ProduktVariante == ProduktvariantenID.AE_Professional ||
                                   this.mDecorator.Kontext.Lizenz.ProduktVariante == ProduktvariantenID.EE_Professional ||
                                   this.mDecorator.Kontext.Lizenz.ProduktVariante == ProduktvariantenID.Testversion;
                return istVerfügbar;
            }
		}

		/// <inheritdoc cref="DokumentationBinding" />
		public Boolean IstHauptbericht
		{
			get
			{
                return true;
            }
		}

		/// <inheritdoc cref="DokumentationBinding" />
		public Boolean IstIndividuell
		{
			get
			{
                return true;
            }
		}

		/// <inheritdoc cref="DokumentationBinding" />
		public Boolean IstVorschauVerfügbar
		{
			get
			{
                return false;
            }
		}

		/// <inheritdoc cref="DokumentationBinding" />
		public Boolean LayoutImportExportMöglich
		{
			get
			{
				return false;
			}
		}

        /// <inheritdoc cref="DokumentationBinding" />
        public Type DatenquelleTyp
        {
            get
            {
                return typeof(TActivity);
            }
        }

        /// <inheritdoc cref="DokumentationBinding" />
        public Type DatenquelleTypBasis
        {
            get
            {
                return DatenquelleTyp;
            }
        }

        /// <inheritdoc cref="DokumentationBinding" />
        public Boolean PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <inheritdoc cref="DokumentationBinding" />
        public Boolean PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <inheritdoc cref="DokumentationBinding" />
		public void ReInitialisiere()
		{
			// Statt (ggf. teurer) Neuinitialisierung der Controls
			// bei jedem Öffnen werden prinzipiell einmal initialisierte Controls weiter verwendet.
		}

		/// <inheritdoc cref="DokumentationBinding" />
		public Bitmap SymbolGross
		{
			get
			{
				return TimeSafeLeistungserfassung.Properties.Resources.plugins_32;
			}
		}

		/// <inheritdoc cref="DokumentationBinding" />
		public Bitmap SymbolKlein
		{
			get
			{
				return TimeSafeLeistungserfassung.Properties.Resources.plugins_16;
			}
		}

        /// <inheritdoc cref="DokumentationBinding" />
        public BerichtTyp Typ
        {
            get
            {
                // A new BerichtTyp is built on every read.
                BerichtTyp typ = new BerichtTyp(BerichtTyp.Konstanten.FreieFelderImport);
                return typ;
            }
        }

        /// <inheritdoc cref="DokumentationBinding" />
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Passes empty criteria; the two-argument overload does not read the criteria anyway.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <inheritdoc cref="DokumentationBinding" />
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The filter row is configured on every opening and overrides the designer's layout;
            // FilterUIProvider routes the filter menus through mUltraGridFilterUIProvider.
            this.mGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;            
            this.mGrid.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            this.mGrid.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.RowAndCell;
            this.mGrid.DisplayLayout.Override.FilterOperandDropDownItems = FilterOperandDropDownItems.All;
            this.mGrid.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Default;
            this.mGrid.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.Default;
            this.mGrid.DisplayLayout.Override.FilterUIProvider = this.mUltraGridFilterUIProvider;

            // Each opening starts with no file and an empty grid; the path from the previous
            // opening is kept in mLetzteExportDatei.
            mLetzteExportDatei = mTextBoxDatei.Text;
            mTextBoxDatei.Text = String.Empty;
            this.LeereGrid();

            // ShowDialog blocks until the form closes, and the closing handler then calls
            // DeAktivieren.
            this.Aktivieren(mDecorator.Kontext, this);
            this.ShowDialog();
        }

        #endregion

        private void mButtonDateiSelektieren_Click(Object sender, EventArgs e)
        {
            // Preselects the current path in the dialog; on Cancel the grid is left unchanged.
            mOpenFileDialog.FileName = mTextBoxDatei.Text;
            if (mOpenFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                mTextBoxDatei.Text = mOpenFileDialog.FileName;
                // Validation runs right after loading, so conflicting rows are already unchecked
                // and disabled before the user selects anything.
                this.ImportiereInGrid(mTextBoxDatei.Text);
                ValidiereZuImportierendeAttributeImGrid();
            }            
        }

        private void mButtonStarteImport_Click(Object sender, EventArgs e)
        {
            // Validation reloads the database list, so rows whose ID or field combination now
            // exists become unchecked and disabled.
            this.SpeichereAttributeInDatenbank();
            ValidiereZuImportierendeAttributeImGrid();
        }

        private void mGrid_AfterHeaderCheckStateChanged(Object sender, AfterHeaderCheckStateChangedEventArgs e)
        {
            // The header checkbox sets every row in the band, including conflicting ones;
            // validating again clears ExportImport on those rows.
            ValidiereZuImportierendeAttributeImGrid();
        }

        private void ImportiereInGrid(String pXmlDatei)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // A missing or unreadable file, or XML that fails to deserialize, throws out of
                // the click handler; the finally block still restores the cursor.
                var xml = System.IO.File.ReadAllText(pXmlDatei);

                var attributAdapter = xml.DeSerialisiere<P5021_FreieFelderExportImport.AttributExportTSL>();

                // Replaces the bound list with the deserialized attributes; the visible columns
                // come from the designer band "AttributTSL", and new columns stay hidden.
                mBindingSource.DataSource = attributAdapter.Attribute;
                mGrid.Refresh();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Die in der Grid selektierten Attribute werden in die Datenbank übernommen
        /// </summary>
        private void SpeichereAttributeInDatenbank()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                var zuImportierendeAttribute = this.HoleSelektierteAttributeAusGrid();

                // An empty selection shows a message and returns before anything is written; the
                // finally block still resets the cursor.
                if(zuImportierendeAttribute.Attribute.Count == 0)
                {
                    Meldungen.ZeigeInfoMeldung("Keine frei definierbaren Felder für den Import selektiert!");
                    return;
                }

                // The database snapshot is taken once, before the loop, so each row is compared
                // only with it and not with other selected rows or with attributes created in this
                // loop.
                var vorhandeneAttribute = this.HoleAttributeAusDatenbank();

                // A single context holds every attribute created in the loop, and it is saved once
                // at the end.
                using (var kontext = KontextFactory.Neu(WinUI.KontextDaten))
                {
                    foreach (var z in zuImportierendeAttribute.Attribute)
                    {
                        // Each row is checked again here, so a conflicting row is skipped even if
                        // its checkbox is still set.
                        var validierung = new ValidierungsResultat(z, vorhandeneAttribute);
                        if (validierung.ImportMöglich)
                        {
                            // Creates a new attribute in the context, and Extrahiere fills it
                            // through the ref parameter with the imported row's values.
                            var attribut = BcAttribut.Erzeuge(kontext);
                            z.Extrahiere(ref attribut);
                        }    
                    }
             
                    kontext.Speicher.Speichere(true);
                }

                // This success message appears even when validation skipped every selected row.
                Meldungen.ZeigeInfoMeldung("Die frei definierbaren Felder wurden erfolgreich in die Datenbank importiert!");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Zu importierenden Attribute in der Grid prüfen
        /// </summary>
        private void ValidiereZuImportierendeAttributeImGrid()
        {
            // Reads the database on every call, so the result reflects imports that were just
            // saved.
            var vorhandeneAttribute = this.HoleAttributeAusDatenbank();

            foreach (UltraGridRow zeile in mGrid.Rows)
            {
                // ListObject is the bound AttributTSL instance, so changes to it go straight to
                // the data source.
                var zuImportierendesAttribut = zeile.ListObject as P5021_FreieFelderExportImport.AttributTSL;
                var prüfung = new ValidierungsResultat(zuImportierendesAttribut, vorhandeneAttribute);

                // Every row gets a message, including "Import möglich" for rows without conflicts.
                zeile.Cells[mInfoSpaltenName].Value = prüfung.Meldung;
                
                // Rows that conflict are unchecked and disabled, and nothing here enables a row
                // again, so a disabled row stays disabled until the grid is reloaded.
                if (prüfung.ImportMöglich == false)
                {
                    zuImportierendesAttribut.ExportImport = false;                    
                    zeile.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    zeile.Cells["ExportImport"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

                    zeile.ToolTipText = "Freies Feld ist schon vorhanden (" + prüfung.Meldung + ")";
                }
            }

            // UpdateData writes pending cell edits into the bound objects.
            this.mGrid.UpdateData();
        }

        private P5021_FreieFelderExportImport.AttributExportTSL HoleAttributeAusDatenbank()
        {
            this.Cursor = Cursors.WaitCursor;

            var ergebnis = new P5021_FreieFelderExportImport.AttributExportTSL();
            
            using (var kontext = KontextFactory.Neu(WinUI.KontextDaten))
            {
                var attribute = BcAttribut.Liefere(kontext, Filterkriterien.LeereListe);
                // Sorted by creation date; the order does not affect the Any checks in
                // ValidierungsResultat.
                attribute = attribute.OrderBy(x => x.ErstelltAm).ToList();
                ergebnis.Adaptiere(attribute);
            }
                        
            this.Cursor = Cursors.Default;

            return ergebnis;
        }

        private P5021_FreieFelderExportImport.AttributExportTSL HoleSelektierteAttributeAusGrid()
        {
            var ergebnis = new P5021_FreieFelderExportImport.AttributExportTSL();
            // Rows hidden by the filter row are skipped even if their Import checkbox is set.
            foreach (UltraGridRow zeile in this.mGrid.Rows.GetFilteredInNonGroupByRows())
            {
                var attribut = zeile.ListObject as P5021_FreieFelderExportImport.AttributTSL;
                
                // ExportImport is the checkbox column captioned "Import" in the grid.
                if (attribut.ExportImport)
                {
                    ergebnis.Attribute.Add(attribut);
                }
            }

            return ergebnis;
        }

        private void LeereGrid()
        {
            // Binding the empty list of a new container clears the rows while the designer columns
            // stay in place.
            mBindingSource.DataSource = (new P5021_FreieFelderExportImport.AttributExportTSL()).Attribute;
            mGrid.Refresh();
        }

        /// <summary>
        /// XML Serialisierung gut Strukturiert
        /// </summary>
        private static string SerialisiereLesbar<T>(T pObjekt)
        {
            var serializer = new global::System.Runtime.Serialization.DataContractSerializer(pObjekt.GetType());
            using (var sw = new global::System.IO.StringWriter())
            using (var xw = new global::System.Xml.XmlTextWriter(sw))
            {
                xw.Formatting = global::System.Xml.Formatting.Indented;
                xw.Indentation = 4;
                serializer.WriteObject(xw, pObjekt);
                return sw.ToString();
            }
        }

        /// <summary>
        /// Works out both conflict flags once in the constructor; ImportMöglich and Meldung are
        /// derived from them.
        /// </summary>
        private class ValidierungsResultat
        {
            public ValidierungsResultat(P5021_FreieFelderExportImport.AttributTSL pZuImportierendesAttribut, P5021_FreieFelderExportImport.AttributExportTSL pVorhandeneAttribute)
            {
                // The row conflicts by identity if any existing attribute has the same AttributID.
                this.IDIstGleich = pVorhandeneAttribute.Attribute.Any(x => x.AttributID.Equals(pZuImportierendesAttribut.AttributID));
                // The row also conflicts if an existing attribute matches it in Bezeichnung,
                // Datentyp and KlasseID together. Example: existing "Kosten", decimal, class 3,
                // and an imported row with the same three values but a new ID gives IDIstGleich
                // false and FelderSindGleichbedeutend true, so import is not possible.
                this.FelderSindGleichbedeutend = pVorhandeneAttribute.Attribute.Any(x =>
                                                                         {
                                                                             var bezeichnung = x.Bezeichnung.Equals(pZuImportierendesAttribut.Bezeichnung);
                                                                             var datentyp = x.Datentyp.Equals(pZuImportierendesAttribut.Datentyp);
                                                                             var felder = x.KlasseID.Equals(pZuImportierendesAttribut.KlasseID);
                                                                             return bezeichnung && datentyp && felder;
                                                                         });
            }

            public Boolean IDIstGleich { get; private set; }
            public Boolean FelderSindGleichbedeutend { get; private set; }
            public Boolean ImportMöglich
            {
                get
                {
                    // Import is possible only when neither conflict applies.
                    return !IDIstGleich && !FelderSindGleichbedeutend;
                }
            }

            public String Meldung
            {
                get
                {
                    // The ID is checked first, so when both flags are true the message reports the
                    // ID conflict.
                    if (IDIstGleich)
                    {
                        return "ID schon vorhanden";
                    }
                    if (FelderSindGleichbedeutend)
                    {
                        // "Verwendung" is the grid caption of KlasseAlsText, the text shown for
                        // KlasseID.
                        return "Felderkombination Bezeichnung, Verwendung, Datentyp schon vorhanden";
                    }

                    return "Import möglich";
                }
            }
        }
    }
}
