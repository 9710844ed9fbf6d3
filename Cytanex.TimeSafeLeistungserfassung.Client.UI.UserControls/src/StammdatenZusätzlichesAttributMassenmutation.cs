/*
 * Lets the user assign one additional attribute to many entities at once, either yes/no or one
 * element of a selection list. Aktivieren stores the attribute and must run before Aktualisiere,
 * which dereferences it. For yes/no it loads the grid at once. For a selection list it shows a
 * combo box and keeps the grid disabled until a real element is picked. Aktualisiere wraps every
 * candidate entity in a view model, binds the list and groups rows by IstZugewiesen into an
 * assigned and an unassigned group. The cell button, the two toolbar buttons and drag & drop onto
 * a group row all call WeiseZu, reload the row, remember whether the first group is expanded and
 * regroup.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.ViewModels;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Appearance = Infragistics.Win.Appearance;
using Strings = Cytanex.TimeSafeLeistungserfassung.Properties.Strings;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    // ReSharper disable once UnusedMember.Global
    /// <summary>
    /// Freies Zusatzfeld
    /// </summary>
    public class StammdatenZusätzlichesAttributMassenmutation : BasisControl
    {
        /// <summary>
        /// Hervorgehobene Zeile, wenn Zeile während Drag & Drop über der Gruppierungszeile ist
        /// </summary>
        private UltraGridRow mHervorgehobeneGruppierungsZeile;

        /// <summary>
        /// Der Datenbereich, welcher diese Ansicht repräsentiert
        /// </summary>
        private Attribut mZusätzlichesAttribut;

        /// <summary>
        /// Appearance für die Zelle um eine Zeile eines zusätzlichen Attributs hinzuzufügen
        /// </summary>
        private Appearance mZellenAppearanceHinzufügen;

        /// <summary>
        /// Appearance für die Zelle um eine Zeile eines zusätzlichen Attributs zu entfernen
        /// </summary>
        private Appearance mZellenAppearanceEntfernen;

        /// <summary>
        /// Appearance für die normale Gruppierungszeile
        /// </summary>
        private Appearance mGroupByRowAppearance;

        /// <summary>
        /// Appearance für die Gruppierungszeile, wenn Zeile während Drag & Drop über der Gruppierungszeile ist
        /// </summary>
        private Appearance mGroupByRowAppearanceDrop;

        /// <summary>
        /// Merker ob die Zugewiesen-Gruppe expandiert ist oder nicht
        /// </summary>
        private bool mGruppeZugewiesenExpandiert;

        private IContainer components;
        /// <summary>
        /// Bound to mBindingSource, whose DataSource is replaced by a List&lt;VMAttrbiutEntität&gt;
        /// on every Aktualisiere; the designer first sets it to the type only so the band schema
        /// exists.
        /// </summary>
        protected internal UltraGrid mGrid;
        private BindingSource mBindingSource;
        private UltraGroupBox mGroupBoxContainerOben;
        private UltraGroupBox mGroupBoxAbstandLinks;
        private UltraGroupBox mGroupBoxAbstandRechts;
        private PictureBox mPictureBoxLogoHilfe;
        private System.Windows.Forms.ToolTip mToolTipButton;
        private UltraGroupBox mUltraGroupBoxListenSelektion;
        private ComboBoxListenObjekt mComboBoxAuswahllistenElement;
        private Label mLabelHinweisAuswahllisteSelektion;
        private PictureBox mButtonEntfernen;
        private PictureBox mButtonHinzufügen;

        #region Constructors and Destructors

        /// <summary>
        /// Only builds the child controls; the control has no attribute and no rows until
        /// Aktivieren is called.
        /// </summary>
        public StammdatenZusätzlichesAttributMassenmutation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer's component container (binding source, tooltip) only on explicit
        /// disposal, then lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Enums

        /// <summary>
        /// Gruppierung der Entitäten danach, ob sie zugewiesen sind oder nicht
        /// </summary>
        public class EntitätGroupByEvaluator : IGroupByEvaluator
        {
            /// <summary>
            /// The numeric values matter: Entität_GroupComparer compares them, so Ja (1) sorts
            /// before Nein (2) and the assigned group becomes mGrid.Rows[0], which the toggle
            /// handlers rely on.
            /// </summary>
            public enum Zugewiesen
            {
                Ja = 1,
                Nein = 2
            }

            #region Implementation of IGroupByEvaluator

            /// <summary>
            /// Maps the group row's own value, read as a bool, to the enum: true gives Ja, false
            /// gives Nein; the cast throws if that value is not a bool.
            /// </summary>
            public object GetGroupByValue(UltraGridGroupByRow groupbyRow, UltraGridRow row)
            {
                if ((bool) groupbyRow.Value)
                {
                    return Zugewiesen.Ja;
                }

                return Zugewiesen.Nein;
            }

            /// <summary>
            /// A row belongs to the Ja group when its grouping-column cell is true and to the Nein
            /// group when it is false; any other enum value throws.
            /// </summary>
            public bool DoesGroupContainRow(UltraGridGroupByRow groupbyRow, UltraGridRow row)
            {
                bool istZugewiesen = (bool) row.Cells[groupbyRow.Column].Value;
                Zugewiesen gruppeZugewiesen = (Zugewiesen) groupbyRow.Value;

                switch (gruppeZugewiesen)
                {
                    case Zugewiesen.Ja:
                        return istZugewiesen;
                    case Zugewiesen.Nein:
                        return !istZugewiesen;

                    default:
                        throw new NotImplementedException(string.Format("Wert für Zuweisung {0} wurde nicht behandelt!",
                                                                        gruppeZugewiesen));
                }
            }

            #endregion
        }

        #endregion

        #region Public

        /// <summary>
        /// Sorts group rows by their Zugewiesen value, e.g. Ja (1) against Nein (2) gives a
        /// negative result, so the assigned group is always listed first.
        /// </summary>
        public class Entität_GroupComparer : IComparer
        {
            #region IComparer Members

            int IComparer.Compare(object x, object y)
            {
                UltraGridGroupByRow gruppenWert0 = (UltraGridGroupByRow) x;
                UltraGridGroupByRow gruppenWert1 = (UltraGridGroupByRow) y;
                EntitätGroupByEvaluator.Zugewiesen zugewiesen0 =
                    (EntitätGroupByEvaluator.Zugewiesen) gruppenWert0.Value;
                EntitätGroupByEvaluator.Zugewiesen zugewiesen1 =
                    (EntitätGroupByEvaluator.Zugewiesen) gruppenWert1.Value;

                return zugewiesen0.CompareTo(zugewiesen1);
            }

            #endregion
        }

        #endregion

        #region Aktivieren / Aktualisieren

        /// <summary>
        /// Sets up the view for one attribute: the base activation stores context and owner, the
        /// attribute is kept in mZusätzlichesAttribut, and the band caption is formatted with the
        /// attribute's Bezeichnung.
        /// </summary>
        public void Aktivieren(IKontext pKontext, Attribut pAttribut, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            mZusätzlichesAttribut = pAttribut;

            // Caption des Grids auf den Feldnamen setzen
            mGrid.DisplayLayout.Bands[0].Header.Caption = string.Format(Strings.FreiDefinierbaresFeldMassenmutationZuweisung,
                                                                        mZusätzlichesAttribut.Bezeichnung);

            // Called before any rows are loaded, so with an empty selection both buttons end up
            // disabled and show their disabled images.
            AktiviereZuweisungsButtons();

            // Only JaNein and Auswahlliste are supported; any other data type throws before
            // anything is loaded.
            switch (pAttribut.DatentypAdapter.Wert)
            {
                case AttributDatentyp.Datentyp.JaNein:
                    {
                        // Yes/no attributes need no extra choice, so the list selection area is
                        // hidden and the rows are loaded right away.
                        mUltraGroupBoxListenSelektion.Visible = false;
                        mGrid.Enabled = true;

                        // View aktualisieren
                        Aktualisiere();

                        break;
                    }

                case AttributDatentyp.Datentyp.Auswahlliste:
                    {
                        // Daten für alle Werte der Liste bestimmen
                        List<AttributAuswahlListeElement> auswahlliste =
                            BcAttributAuswahlListeElement.Sortiere(
                                pAttribut.AttributAuswahlListeElemente.ToList());

                        // Wert "Auswahl" hinzufügen, um mit dem aktuellen Grid die Auswahl für die eigentlichen Elemente der Auswahlliste durchzuführen
                        AttributAuswahlListeElement auswahlObjekt = new AttributAuswahlListeElement
                                                                        {
                                                                            AnzeigeWert_de =
                                                                                Strings
                                                                                    .FreiDefinierbaresFeldMassenmutationEintragSelektieren
                                                                        };

                        // The placeholder sits at index 0, which
                        // mComboBoxAuswahllistenElement_SelectedIndexChanged ignores, so loading
                        // starts only for a real list element.
                        auswahlliste.Insert(0, auswahlObjekt);

                        mComboBoxAuswahllistenElement._Daten = auswahlliste;

                        mUltraGroupBoxListenSelektion.Visible = true;
                        // The grid stays disabled and empty until an element is chosen, because
                        // Aktualisiere reads the selected combo item as an
                        // AttributAuswahlListeElement.
                        mGrid.Enabled = false;
                        break;
                    }

                default:
                    {
                        throw new NotSupportedException(string.Format(
                            "Der Datentyp '{0}' wird für diese Aktion nicht unterstützt!",
                            pAttribut.DatentypAdapter.Wert));
                    }
            }
        }

        /// <summary>
        /// Builds the full row set: entities that already carry a value of the attribute, plus
        /// every entity of the attribute's class loaded through the matching Bc class, sorted and
        /// wrapped in the view model that fits the data type.
        /// </summary>
        public override void Aktualisiere()
        {
            Cursor = Cursors.WaitCursor;

            // Alle für das Attribut bereits zugewiesenen Entitäten bestimmen
            List<IZusätzlicheAttributDefinition> lEntitäten =
                mZusätzlichesAttribut.AttributWerte.Select(lAttributWert => lAttributWert.Entität).ToList();

            // Alle Entitäten bestimmen, denen Attribute zugewiesen werden können
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            // One filter object is used for every class; only the employee case adds a criterion
            // to it.
            List<IZusätzlicheAttributDefinition> lAlleEntitäten = new List<IZusätzlicheAttributDefinition>();

            // The attribute's class decides which entity type is loaded; an unhandled class throws
            // and no data source is set.
            switch (mZusätzlichesAttribut.KlasseAdapter.Wert)
            {
                case AttributKlasse.Entität.Kontakt:
                    List<TContact> kontakte = BcKontakt.Liefere(mKontext, lFilterkriterien);
                    lAlleEntitäten.AddRange(kontakte);
                    break;

                case AttributKlasse.Entität.Mitarbeiter:
                    // Only active employees are offered, by adding a status criterion to the
                    // otherwise empty filter.
                    lFilterkriterien.Add(FilterkriteriumArt.MitarbeiterAut, new Filterkriterium((int) MitarbeiterStatus.Konstanten.Aktiv));
                    List<TEmployee> mitarbeiter = BcMitarbeiter.Liefere(mKontext, lFilterkriterien);
                    lAlleEntitäten.AddRange(mitarbeiter);
                    break;

                case AttributKlasse.Entität.Organisation:
                    List<TOrganization> organisationen = BcOrganisation.Liefere(mKontext, lFilterkriterien);
                    lAlleEntitäten.AddRange(organisationen);
                    break;

                case AttributKlasse.Entität.Projekt:
                    // Projects are loaded together with their employee table.
                    List<TProject> projekte = BcProjekt.Liefere(mKontext, lFilterkriterien, IncludeTabelle.Mitarbeiter);
                    lAlleEntitäten.AddRange(projekte);
                    break;

                case AttributKlasse.Entität.ProjektAktivität:
                    List<TTask> aktivitäten = BcAktivität.Liefere(mKontext, lFilterkriterien);
                    lAlleEntitäten.AddRange(aktivitäten);
                    break;

                case AttributKlasse.Entität.Verbindung:
                    List<Verbindung> verbindungen = BcVerbindung.Liefere(mKontext, lFilterkriterien);
                    lAlleEntitäten.AddRange(verbindungen);
                    break;

                default:
                    throw new NotImplementedException(string.Format("Die Klasse '{0}' wurde nicht behandelt!",
                                                                    mZusätzlichesAttribut.KlasseAlsText));
            }

            // nun alle ausschließen, bei denen das Attribut bereits zugewiesen ist
            lEntitäten.AddRange(from lEntitätAusListeSämtlicherEntitäten in lAlleEntitäten where !lEntitäten.Contains(lEntitätAusListeSämtlicherEntitäten) select lEntitätAusListeSämtlicherEntitäten);
            // Entities that are already assigned come first and all loaded entities not yet in
            // that list are appended; the sort then mixes them by AttributZuweisungsBezeichner.
            // Example: assigned [B], loaded [A, B, C] gives [B, A, C], then [A, B, C].
            lEntitäten = lEntitäten.OrderBy(x => x.AttributZuweisungsBezeichner).ToList();

            List<VMAttrbiutEntität> lDatenquelle = new List<VMAttrbiutEntität>();

            // The data type chooses the view model: JaNein rows get VMAttributEntitätJaNein,
            // selection-list rows get VMAttributEntitätAuswahlliste.
            switch (mZusätzlichesAttribut.DatentypAdapter.Wert)
            {
                case AttributDatentyp.Datentyp.JaNein:
                    {
                        lEntitäten.ForEach(delegate(IZusätzlicheAttributDefinition lEntität)
                                               {
                                                   lDatenquelle.Add(new VMAttributEntitätJaNein(mZusätzlichesAttribut,
                                                                                                lEntität));
                                               });

                        break;
                    }

                case AttributDatentyp.Datentyp.Auswahlliste:
                    {
                        // Read once, so every row is built against the same selected list element;
                        // the cast needs a selected item, which holds because this path only runs
                        // after an index greater than 0 was chosen.
                        int referenzWertSelektiertesAuswahlListenElement =
                            ((AttributAuswahlListeElement) mComboBoxAuswahllistenElement.SelectedItem).ReferenzWert;

                        lEntitäten.ForEach(delegate(IZusätzlicheAttributDefinition lEntität)
                                               {
                                                   lDatenquelle.Add(
                                                       new VMAttributEntitätAuswahlliste(mZusätzlichesAttribut,
                                                                                         lEntität,
                                                                                         referenzWertSelektiertesAuswahlListenElement));
                                               });

                        break;
                    }

                default:
                    {
                        throw new NotSupportedException(string.Format(
                            "Der Datentyp '{0}' wird für diese Aktion nicht unterstützt!",
                            mZusätzlichesAttribut.DatentypAdapter.Wert));
                    }
            }

            // Replacing the data source rebuilds all grid rows, which runs InitializeRow and,
            // after grouping, InitializeGroupByRow for each of them.
            mBindingSource.DataSource = lDatenquelle;

            // Gruppierung setzen
            Gruppiere();

            // The wait cursor is reset only after binding and grouping; base.Aktualisiere runs
            // last, once the new rows are in place.
            Cursor = Cursors.Default;

            base.Aktualisiere();
        }

        #endregion

        #region Grid

        #region Events

        /// <summary>
        /// Builds the appearances that InitializeRow, DragOver and MouseMove use; without an
        /// attribute it returns early and leaves them unset.
        /// </summary>
        private void mGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (mZusätzlichesAttribut == null)
            {
                return;
            }

            // Appearance für die Zelle deklarieren, um eine Zeile eines zusätzlichen Attributs hinzuzufügen
            mZellenAppearanceHinzufügen = (Appearance) e.Layout.Bands[0].Override.CellAppearance.Clone();
            // Both button appearances are clones of the band's cell appearance and differ only in
            // their image, so changing one does not affect the other cells.
            mZellenAppearanceHinzufügen.Image = DatenObjektBilder.Instanz.FreiDefFeldUp_16;

            // Appearance für die Zelle deklarieren, um eine Zeile eines zusätzlichen Attributs zu entfernen
            mZellenAppearanceEntfernen = (Appearance) e.Layout.Bands[0].Override.CellAppearance.Clone();
            mZellenAppearanceEntfernen.Image = DatenObjektBilder.Instanz.FreiDefFeldDown_16;

            // Normale GroupBy-Appearance
            mGroupByRowAppearance = (Appearance) e.Layout.Bands[0].Override.GroupByRowAppearance;

            // Für Drag & Drop auf die Gruppierungszeile eine hervorgehobene Appereance vordefinieren
            mGroupByRowAppearanceDrop = (Appearance) e.Layout.Bands[0].Override.GroupByRowAppearance.Clone();

            // The drop appearance is a clone, so this orange horizontal gradient and the hand
            // cursor apply only to the highlighted group row.
            Appearance lAppearance = mGroupByRowAppearanceDrop;
            lAppearance.BackGradientStyle = GradientStyle.Horizontal;
            lAppearance.BackColor = Color.Transparent;
            lAppearance.BackColor2 = Color.Orange;
            lAppearance.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Resets the row's appearance, then gives the button cell the remove image and tooltip
        /// when the row is assigned, or the add image and tooltip when it is not.
        /// </summary>
        private void mGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Alle erstmal resetten
            e.Row.Appearance.Reset();

            // Group rows and filter rows have no VMAttrbiutEntität as list object and are skipped
            // by the null check.
            VMAttrbiutEntität attrbiutEntität = e.Row.ListObject as VMAttrbiutEntität;

            // Nicht Hidden, könnte sein, dass da Zeilen versteckt sind
            if (attrbiutEntität != null && e.Row.Hidden == false)
            {
                if (attrbiutEntität.IstZugewiesen)
                {
                    // The key must match the unbound button column declared in
                    // InitializeComponent.
                    e.Row.Cells["UnboundColumnZuweisung"].ButtonAppearance = mZellenAppearanceEntfernen;
                    e.Row.Cells["UnboundColumnZuweisung"].ToolTipText = string.Format(
                        Strings.FreiDefinierbaresFeldMassenmutationZuweisungEntfernen,
                        mZusätzlichesAttribut.Bezeichnung);
                }
                else
                {
                    e.Row.Cells["UnboundColumnZuweisung"].ButtonAppearance = mZellenAppearanceHinzufügen;
                    e.Row.Cells["UnboundColumnZuweisung"]
                        .ToolTipText = string.Format(Strings.FreiDefinierbaresFeldMassenmutationZuweisen,
                                                     mZusätzlichesAttribut.Bezeichnung);
                }
            }
        }

        /// <summary>
        /// Sets each group row's caption, spacing and expansion; it dereferences
        /// mZusätzlichesAttribut, so it needs the attribute set by Aktivieren.
        /// </summary>
        private void mGrid_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
        {
            string gruppeZugewiesenTextMitÜbergabeparameter = string.Empty;
            string gruppeNichtZugewiesenText = string.Empty;

            switch (mZusätzlichesAttribut.DatentypAdapter.Wert)
            {
                case AttributDatentyp.Datentyp.JaNein:
                    {
                        gruppeZugewiesenTextMitÜbergabeparameter =
                            Strings.FreiDefinierbaresFeldMassenmutationGruppeZugewiesen;
                        gruppeNichtZugewiesenText =
                            Strings.FreiDefinierbaresFeldMassenmutationGruppeNichtZugewiesen;

                        break;
                    }

                case AttributDatentyp.Datentyp.Auswahlliste:
                    {
                        // Two formatting passes: the combo text is inserted first, then " ({0})"
                        // is appended so the row count can be filled in below, e.g. 5 rows give
                        // the text with that value followed by " (5)".
                        gruppeZugewiesenTextMitÜbergabeparameter = string.Format(
                            Strings.FreiDefinierbaresFeldMassenmutationGruppeEinträgeMitWert,
                            mComboBoxAuswahllistenElement.Text) + " ({0})";

                        gruppeNichtZugewiesenText =
                            Strings.FreiDefinierbaresFeldMassenmutationGruppeEinträgeMitAnderemWert;

                        break;
                    }

                default:
                    {
                        throw new NotSupportedException(string.Format(
                            "Der Datentyp '{0}' wird für diese Aktion nicht unterstützt!",
                            mZusätzlichesAttribut.DatentypAdapter.Wert));
                    }
            }

            switch ((EntitätGroupByEvaluator.Zugewiesen) e.Row.Value)
            {
                case EntitätGroupByEvaluator.Zugewiesen.Ja:
                    // The assigned group gets negative spacing and restores the remembered
                    // expansion; the field starts as false, so this group starts collapsed.
                    e.Row.Description = string.Format(gruppeZugewiesenTextMitÜbergabeparameter, e.Row.Rows.Count);
                    e.Row.RowSpacingBefore = -1;
                    e.Row.Expanded = mGruppeZugewiesenExpandiert;
                    break;
                case EntitätGroupByEvaluator.Zugewiesen.Nein:
                    // The unassigned group is set 10 units apart and is always expanded.
                    e.Row.Description = string.Format(gruppeNichtZugewiesenText, e.Row.Rows.Count);
                    e.Row.RowSpacingBefore = 10;
                    e.Row.Expanded = true;
                    break;
            }
        }

        /// <summary>
        /// Wenn man auf den Button klickt, soll die Zuweisung umgedreht werden
        /// </summary>
        private void mGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Cursor im Grid anzeigen "Wait"
            mGrid.Cursor = Cursors.WaitCursor;

            // Only data rows carry a VMAttrbiutEntität; button clicks on other rows do nothing
            // except switch the cursor.
            VMAttrbiutEntität aEntität = e.Cell.Row.ListObject as VMAttrbiutEntität;

            if (aEntität != null)
            {
                // Merken, ob die Gruppe "Werden zugewiesen" expandiert oder nicht ist
                // Die Gruppe ist immer die erste Zeile
                if (mGrid.Rows.Count > 0)
                {
                    // The expansion is read before regrouping because InitializeGroupByRow
                    // re-applies mGruppeZugewiesenExpandiert to the new assigned group; it is
                    // taken only when the first row is a group row, which the comparer makes the
                    // assigned group.
                    if (mGrid.Rows[0] is UltraGridGroupByRow)
                    {
                        mGruppeZugewiesenExpandiert = mGrid.Rows[0].Expanded;
                    }
                }

                // Anderen Zuweisungsstatus zuweisen
                aEntität.WeiseZu(mKontext, !aEntität.IstZugewiesen);

                // Re-reads the row's values from its list object so the new assignment state is
                // shown before the row is regrouped.
                e.Cell.Row.Refresh(RefreshRow.ReloadData);
                
                // Installs a fresh evaluator and comparer on the assignment column so the grid
                // groups the rows again and the toggled row appears in its new group.
                Gruppiere();
            }

            // Cursor im Grid anzeigen "Standard"
            mGrid.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Wenn die Auswahl geänderte wird, wird die aktuelle Datenquelle entsprechend geladen und angezeigt
        /// </summary>
        private void mComboBoxAuswahllistenElement_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The direct cast throws for any other sender type, so the null check only catches a
            // null sender.
            ComboBoxListenObjekt aAuswahlListe = (ComboBoxListenObjekt) sender;

            // Nur wenn nicht der erste Eintrag ("Auswahl") als aktuelle Auswahl gewählt wird
            if (aAuswahlListe != null && aAuswahlListe.SelectedIndex > 0)
            {
                // Cursor ganze Seite anzeigen "Wait"
                Cursor = Cursors.WaitCursor;

                // Die Auswahl der ComboBox "auswählen" inactivieren
                aAuswahlListe.ReadOnly = true;

                // Grid enablen
                mGrid.Enabled = true;

                // aktuelle Ansicht bauen
                Aktualisiere();

                // Cursor ganze Seite anzeigen "Standard"
                Cursor = Cursors.Default;
            }
        }

        #endregion Events

        #region Drag'n'Drop

        /// <summary>
        /// Passes the grid's selected-rows collection itself as drag data; mGrid_DragDrop reads it
        /// back by the type SelectedRowsCollection.
        /// </summary>
        private void mGrid_SelectionDrag(object sender, CancelEventArgs e)
        {
            mGrid.DoDragDrop(mGrid.Selected.Rows, DragDropEffects.Move);
        }

        /// <summary>
        /// Sets the Move effect, scrolls near the edges and highlights a group row under the cursor
        /// when dropping there would change the assignment state.
        /// </summary>
        private void mGrid_DragOver(object sender, DragEventArgs e)
        {
            // Drag & Drop ist immer im Move-Modus
            e.Effect = DragDropEffects.Move;

            // The sender is assumed to be the grid; the handler is attached only to mGrid.
            UltraGrid ultraGrid = sender as UltraGrid;

            // Automatisches Scrolling nach oben oder unten, sofern die Gridzeilen in den Seiten nach oben oder unten gescrollt werden könne
            Point gridLocation = ultraGrid.PointToClient(new Point(e.X, e.Y));

            // nach oben scollen
            if (gridLocation.Y < 20)
            {
                // Within 20 pixels of the grid's top edge the view scrolls up one line per
                // DragOver event, and within 20 pixels of the bottom edge it scrolls down one
                // line.
                mGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            }
            else
            {
                // nach unten scrollen
                if (gridLocation.Y > ultraGrid.Height - 20)
                {
                    mGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
                }
            }

            // Hit-tests the UI element under the cursor and walks up its context to find the row
            // it belongs to, or null.
            UltraGridRow row = mGrid.DisplayLayout.UIElement.ElementFromPoint(mGrid.PointToClient(new Point(e.X, e.Y))).GetContext(
                typeof(UltraGridRow), true) as UltraGridRow;

            // Ist das CursorElement eine Gruppierungszeile, soll dies visuell durch eine andere Hintergrundfarbe angezeigt werden
            if (row != null && row.IsGroupByRow)
            {
                // Pürfen ob beide Zuweisungsstatus identisch sind oder unterschiedlich (Pseudoelement danach einblenden)
                bool istZugewiesen = ((EntitätGroupByEvaluator.Zugewiesen) (row as UltraGridGroupByRow).Value) ==
                                     EntitätGroupByEvaluator.Zugewiesen.Ja;

                // Eine Zeile ist selektiert
                if (mGrid.Selected.Rows.Count > 0)
                {
                    // Only the first selected row is checked: the group is highlighted when that
                    // row's state differs from the group's, e.g. an unassigned row over the Ja
                    // group.
                    if ((mGrid.Selected.Rows[0].ListObject as VMAttrbiutEntität).IstZugewiesen != istZugewiesen)
                    {
                        // Remembered so MouseMove, DragDrop and the reset helper can give the row
                        // back its normal appearance.
                        mHervorgehobeneGruppierungsZeile = row;
                        row.Appearance = mGroupByRowAppearanceDrop;
                    }
                }
                else
                {
                    SetzeHervorgehobeneGruppierungszeileZurück();
                }
            }
            else
            {
                SetzeHervorgehobeneGruppierungszeileZurück();
            }
        }

        /// <summary>
        /// Applies the target group's state to every dragged row: dropping on the Ja group assigns
        /// them, dropping on the Nein group unassigns them. A drop anywhere else changes nothing.
        /// </summary>
        private void mGrid_DragDrop(object sender, DragEventArgs e)
        {
            UltraGridRow row = mGrid.DisplayLayout.UIElement.ElementFromPoint(mGrid.PointToClient(new Point(e.X, e.Y))).GetContext(
                typeof(UltraGridRow), true) as UltraGridRow;

            if (row != null && row.IsGroupByRow)
            {
                EntitätGroupByEvaluator.Zugewiesen zugewiesen =
                    (EntitätGroupByEvaluator.Zugewiesen) (row as UltraGridGroupByRow).Value;

                // The drag data is the grid's own selected-rows collection put there by
                // mGrid_SelectionDrag.
                foreach (UltraGridRow selektierteZeile in (SelectedRowsCollection)
                    e.Data.GetData(typeof(SelectedRowsCollection)))
                {
                    VMAttrbiutEntität attrbiutEntität = selektierteZeile.ListObject as VMAttrbiutEntität;

                    switch (zugewiesen)
                    {
                        case EntitätGroupByEvaluator.Zugewiesen.Ja:
                            // Sets an explicit state rather than toggling, so rows that already
                            // have the group's state are written again with the same value.
                            attrbiutEntität.WeiseZu(mKontext, true);
                            break;
                        case EntitätGroupByEvaluator.Zugewiesen.Nein:
                            attrbiutEntität.WeiseZu(mKontext, false);
                            break;
                    }

                    // Die Zeile refreshen, ansonsten ist der ctemporär eingeführte unbound Zuweisung-Wert noch wie vor Drag & Drop
                    selektierteZeile.Refresh(RefreshRow.ReloadData);
                }

                // Merken, ob die Gruppe "Werden zugewiesen" expandiert oder nicht ist
                // Die Gruppe ist immer die erste Zeile
                if (mGrid.Rows.Count > 0)
                {
                    // Same expansion capture as for the cell button, taken after the rows are
                    // updated and before regrouping.
                    if (mGrid.Rows[0] is UltraGridGroupByRow)
                    {
                        mGruppeZugewiesenExpandiert = mGrid.Rows[0].Expanded;
                    }
                }

                // Gruppierung aktualisieren
                Gruppiere();

                AktiviereZuweisungsButtons();
            }

            // Runs for every drop, including drops outside a group row, so no highlight remains
            // afterwards.
            SetzeHervorgehobeneGruppierungszeileZurück();
        }

        /// <summary>
        /// Clears the drop highlight when the pointer no longer touches a grid element or is over a
        /// row other than the highlighted group row.
        /// </summary>
        private void mGrid_MouseMove(object sender, MouseEventArgs e)
        {
            // hervorgehobene Gruppierungszeile gesetzt?
            if (mHervorgehobeneGruppierungsZeile != null)
            {
                UIElement hot = mGrid.DisplayLayout.UIElement.ElementFromPoint(mGrid.PointToClient(new Point(e.X, e.Y)));

                // Ist die mouse außerhalb des Gridbereiches, sollte die Hebung entfernt werden
                if (hot == null)
                {
                    SetzeHervorgehobeneGruppierungszeileZurück();
                    return;
                }

                UltraGridRow row = hot.GetContext(typeof(UltraGridRow), true) as UltraGridRow;

                if (row == null || row.Equals(mHervorgehobeneGruppierungsZeile) == false)
                {
                    mHervorgehobeneGruppierungsZeile.Appearance = mGroupByRowAppearance;
                    mHervorgehobeneGruppierungsZeile = null;
                }
            }
        }

        /// <summary>
        /// Gives the highlighted group row its normal appearance back and forgets it; does nothing
        /// when no row is highlighted.
        /// </summary>
        private void SetzeHervorgehobeneGruppierungszeileZurück()
        {
            // hervorgehobene Gruppierungszeile gesetzt?
            if (mHervorgehobeneGruppierungsZeile != null)
            {
                mHervorgehobeneGruppierungsZeile.Appearance = mGroupByRowAppearance;
                mHervorgehobeneGruppierungsZeile = null;
            }
        }

        #endregion Drag'n'Drop

        #region Methoden

        /// <summary>
        /// Looks up the assignment column through a member expression on IstZugewiesen and installs
        /// new evaluator and comparer instances on every call. The designer hides this column while
        /// grouped.
        /// </summary>
        private void Gruppiere()
        {
            UltraGridColumn zuweisungsSpalte = mGrid.DisplayLayout.Bands[0].Columns[
                MembersOf<VMAttrbiutEntität>.GetName(x => x.IstZugewiesen)];

            zuweisungsSpalte.GroupByEvaluator = new EntitätGroupByEvaluator();

            Entität_GroupComparer gruppenSortierung = new Entität_GroupComparer();
            zuweisungsSpalte.GroupByComparer = gruppenSortierung;
        }

        #region Aktiviere Oberflächenelemente

        private void mGrid_Click(object sender, EventArgs e)
        {
            AktiviereZuweisungsButtons();
        }

        private void mGrid_Enter(object sender, EventArgs e)
        {
            // Enter can still arrive while the control is being disposed, and then the buttons are
            // not touched.
            if (Disposing == false)
            {
                AktiviereZuweisungsButtons();
            }
        }

        private void mGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            AktiviereZuweisungsButtons();
        }

        /// <summary>
        /// Counts the selected assigned and unassigned data rows to enable each button only for a
        /// uniform selection. Example: 2 unassigned selected enables Hinzufügen only; 1 assigned
        /// and 1 unassigned, or an empty selection, disables both.
        /// </summary>
        private void AktiviereZuweisungsButtons()
        {
            List<VMAttrbiutEntität> BesitzerObjekte = LiefereSelektierteEinträge<VMAttrbiutEntität>();
            int anzahlSelektierteZugewiesene = BesitzerObjekte.Where(x => x.IstZugewiesen).Count();
            int anzahlSelektierteNichtZugewiesenen = BesitzerObjekte.Where(x => x.IstZugewiesen == false).Count();

            // Nur enablen, wenn
            // - kein einziger zugewiesener ausgewählt ist
            // - mindestens ein nicht-zugewiesener ausgewählt ist
            mButtonHinzufügen.Enabled = anzahlSelektierteZugewiesene == 0 &&
                                        anzahlSelektierteNichtZugewiesenen > 0;

            // Je nachdem ob enabled oder nicht, die unterschiedliche Grafik laden
            if (mButtonHinzufügen.Enabled)
            {
                // Each button shows a separate image for its enabled and its disabled state, since
                // PictureBox does not gray out its image on its own.
                mButtonHinzufügen.Image = DatenObjektBilder.Instanz.FreiDefFeldUp_16;
            }
            else
            {
                mButtonHinzufügen.Image = DatenObjektBilder.Instanz.FreiDefFeldUpDis_16;
            }

            // Nur enablen, wenn
            // - kein einziger nicht-zugewiesener ausgewählt ist
            // - mindestens ein zugewiesener ausgewählt ist
            mButtonEntfernen.Enabled = anzahlSelektierteNichtZugewiesenen == 0 &&
                                       anzahlSelektierteZugewiesene > 0;

            if (mButtonEntfernen.Enabled)
            {
                mButtonEntfernen.Image = DatenObjektBilder.Instanz.FreiDefFeldDown_16;
            }
            else
            {
                mButtonEntfernen.Image = DatenObjektBilder.Instanz.FreiDefFeldDownDis_16;
            }
        }

        #endregion Aktiviere Oberflächenelemente

        #endregion

        #endregion

        #region Interface IView-Funktionen

        /// <summary>
        /// Returns the list objects of selected data rows cast to T; group rows, the filter row and
        /// filtered-out rows are skipped. Before the grid exists the list is empty.
        /// </summary>
        public override List<T> LiefereSelektierteEinträge<T>()
        {
            if (mGrid == null)
            {
                return new List<T>();
            }

            List<T> result = new List<T>();

            // in der Schleife die gelöschten ignorieren
            foreach (UltraGridRow dgRow in mGrid.Selected.Rows)
            {
                if (!dgRow.IsGroupByRow && !dgRow.IsFilterRow && !dgRow.IsFilteredOut)
                {
                    // A direct cast, so a list object that is not a T throws InvalidCastException.
                    result.Add((T) dgRow.ListObject);
                }
            }

            return result;
        }

        #endregion Interface IView-Funktionen

        #region Schaltflächen

        /// <summary>
        /// Both buttons toggle the selection; because each is enabled only for a uniform selection,
        /// the toggle acts as a pure removal here.
        /// </summary>
        private void mButtonEntfernen_Click(object sender, EventArgs e)
        {
            // Funktion sowohl für Entfernen als auch für Hinzufügen gleich, die selektieren Zeilen werden in den jeweils anderen Zustand geschaltet
            HinzufügenEntfernen(mGrid.Selected.Rows);
        }

        /// <summary>
        /// Enabled only when every selected row is unassigned, so the shared toggle acts as a pure
        /// assignment.
        /// </summary>
        private void mButtonHinzufügen_Click(object sender, EventArgs e)
        {
            // Funktion sowohl für Entfernen als auch für Hinzufügen gleich, die selektieren Zeilen werden in den jeweils anderen Zustand geschaltet
            HinzufügenEntfernen(mGrid.Selected.Rows);
        }

        /// <summary>
        /// Inverts the assignment of every selected row, reloads each row, remembers the assigned
        /// group's expansion, regroups and recomputes the button states.
        /// </summary>
        private void HinzufügenEntfernen(SelectedRowsCollection pSelektierteZeilen)
        {
            // Für jede selektierte Zeile die Zuordnung invertieren und Grid refreshen
            foreach (UltraGridRow selektierteZeile in pSelektierteZeilen)
            {
                // Every selected row is treated as a data row whose list object is a
                // VMAttrbiutEntität.
                VMAttrbiutEntität attrbiutEntität = selektierteZeile.ListObject as VMAttrbiutEntität;

                // Anderen Zuweisungsstatus zuweisen
                attrbiutEntität.WeiseZu(mKontext, !attrbiutEntität.IstZugewiesen);

                // Die Zeile refreshen, ansonsten ist der temporär eingeführte unbound Zuweisung-Wert noch wie vor Drag & Drop
                selektierteZeile.Refresh(RefreshRow.ReloadData);
            }

            // Merken, ob die Gruppe "Werden zugewiesen" expandiert oder nicht ist
            // Die Gruppe ist immer die erste Zeile
            if (mGrid.Rows.Count > 0)
            {
                // Read only when the first row is a group row, which the comparer makes the
                // assigned group.
                if (mGrid.Rows[0] is UltraGridGroupByRow)
                {
                    mGruppeZugewiesenExpandiert = mGrid.Rows[0].Expanded;
                }
            }

            // Gruppierung aktualisieren
            Gruppiere();

            // The rows have moved between groups, so the selection may no longer be uniform and
            // the button states are computed again.
            AktiviereZuweisungsButtons();
        }

        #endregion

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Builds the grid with five columns: a hidden Entität column, the read-only name, a
        /// 20-pixel image column, IstZugewiesen (hidden while grouped) and the unbound button
        /// column UnboundColumnZuweisung used by InitializeRow. It enables OutlookGroupBy view with
        /// the group-by box hidden, extended row selection for the buttons and drag &amp; drop, a
        /// filter row and AllowDrop. It also sets up the combo box with DisplayMember/Instanz
        /// bindings and wires all event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Appearance appearanceGrid = new Appearance();
            UltraGridBand bandAttributEntität = new UltraGridBand("VMAttrbiutEntität", -1);
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StammdatenZusätzlichesAttributMassenmutation));
            UltraGridColumn columnEntität = new UltraGridColumn("Entität");
            UltraGridColumn columnEntitätBezeichnung = new UltraGridColumn("EntitätBezeichnung");
            UltraGridColumn columnDatenObjektBild = new UltraGridColumn("_DatenObjektBild");
            Appearance appearanceDatenObjektBild = new Appearance();
            UltraGridColumn columnIstZugewiesen = new UltraGridColumn("IstZugewiesen", -1, null, 0, SortIndicator.Ascending, true);
            UltraGridColumn columnZuweisung = new UltraGridColumn("UnboundColumnZuweisung", 0);
            Appearance appearanceZuweisungZelle = new Appearance();
            Appearance appearanceZuweisungButton = new Appearance();
            Appearance appearanceZuweisungHeader = new Appearance();
            Appearance appearanceBandHeader = new Appearance();
            Appearance appearanceAddRow = new Appearance();
            Appearance appearanceCardArea = new Appearance();
            Appearance appearanceEditCell = new Appearance();
            Appearance appearanceHeader = new Appearance();
            Appearance appearanceRow = new Appearance();
            Appearance appearanceRowSelector = new Appearance();
            Appearance appearanceSelectedRow = new Appearance();
            UltraGridBand bandListenObjekt = new UltraGridBand("IListenObjekt", -1);
            UltraGridColumn columnValueMember = new UltraGridColumn("ValueMember");
            UltraGridColumn columnDisplayMember = new UltraGridColumn("DisplayMember");
            UltraGridColumn columnInstanz = new UltraGridColumn("Instanz");
            mGrid = new UltraGrid();
            mBindingSource = new BindingSource(components);
            mGroupBoxContainerOben = new UltraGroupBox();
            mButtonEntfernen = new PictureBox();
            mPictureBoxLogoHilfe = new PictureBox();
            mGroupBoxAbstandRechts = new UltraGroupBox();
            mButtonHinzufügen = new PictureBox();
            mGroupBoxAbstandLinks = new UltraGroupBox();
            mToolTipButton = new System.Windows.Forms.ToolTip(components);
            mUltraGroupBoxListenSelektion = new UltraGroupBox();
            mComboBoxAuswahllistenElement = new ComboBoxListenObjekt();
            mLabelHinweisAuswahllisteSelektion = new Label();
            ((ISupportInitialize) mGrid).BeginInit();
            ((ISupportInitialize) mBindingSource).BeginInit();
            ((ISupportInitialize) mGroupBoxContainerOben).BeginInit();
            mGroupBoxContainerOben.SuspendLayout();
            ((ISupportInitialize) mButtonEntfernen).BeginInit();
            ((ISupportInitialize) mPictureBoxLogoHilfe).BeginInit();
            ((ISupportInitialize) mGroupBoxAbstandRechts).BeginInit();
            mGroupBoxAbstandRechts.SuspendLayout();
            ((ISupportInitialize) mButtonHinzufügen).BeginInit();
            ((ISupportInitialize) mGroupBoxAbstandLinks).BeginInit();
            ((ISupportInitialize) mUltraGroupBoxListenSelektion).BeginInit();
            mUltraGroupBoxListenSelektion.SuspendLayout();
            ((ISupportInitialize) mComboBoxAuswahllistenElement).BeginInit();
            SuspendLayout();
            // 
            // mGrid
            // 
            mGrid.AllowDrop = true;
            mGrid.DataSource = mBindingSource;
            appearanceGrid.BackColor = Color.WhiteSmoke;
            appearanceGrid.BackColor2 = Color.WhiteSmoke;
            appearanceGrid.BorderColor = Color.Gray;
            mGrid.DisplayLayout.Appearance = appearanceGrid;
            mGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            columnEntität.Header.VisiblePosition = 4;
            columnEntität.Hidden = true;
            columnEntitätBezeichnung.CellActivation = Activation.NoEdit;
            columnEntitätBezeichnung.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(columnEntitätBezeichnung.Header, "ultraGridColumn10.Header");
            columnEntitätBezeichnung.Header.VisiblePosition = 1;
            columnEntitätBezeichnung.Width = 546;
            columnEntitätBezeichnung.ForceApplyResources = "Header";
            columnDatenObjektBild.CellActivation = Activation.NoEdit;
            appearanceDatenObjektBild.ImageHAlign = HAlign.Center;
            appearanceDatenObjektBild.ImageVAlign = VAlign.Middle;
            columnDatenObjektBild.CellAppearance = appearanceDatenObjektBild;
            columnDatenObjektBild.CellClickAction = CellClickAction.RowSelect;
            columnDatenObjektBild.CellDisplayStyle = CellDisplayStyle.PlainText;
            resources.ApplyResources(columnDatenObjektBild, "ultraGridColumn6");
            columnDatenObjektBild.FilterOperandStyle = FilterOperandStyle.None;
            columnDatenObjektBild.FilterOperatorLocation = FilterOperatorLocation.WithOperand;
            resources.ApplyResources(columnDatenObjektBild.Header, "ultraGridColumn6.Header");
            columnDatenObjektBild.Header.VisiblePosition = 0;
            columnDatenObjektBild.LockedWidth = true;
            columnDatenObjektBild.MaxWidth = 20;
            columnDatenObjektBild.MinWidth = 20;
            columnDatenObjektBild.SortIndicator = SortIndicator.Disabled;
            columnDatenObjektBild.Width = 20;
            columnDatenObjektBild.ForceApplyResources = "|Header";
            resources.ApplyResources(columnIstZugewiesen.Header, "ultraGridColumn9.Header");
            columnIstZugewiesen.Header.VisiblePosition = 3;
            columnIstZugewiesen.HiddenWhenGroupBy = DefaultableBoolean.True;
            columnIstZugewiesen.ForceApplyResources = "Header";
            columnZuweisung.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            resources.ApplyResources(appearanceZuweisungZelle, "appearance3");
            columnZuweisung.CellAppearance = appearanceZuweisungZelle;
            appearanceZuweisungButton.ImageHAlign = HAlign.Center;
            appearanceZuweisungButton.ImageVAlign = VAlign.Middle;
            resources.ApplyResources(appearanceZuweisungButton, "appearance4");
            columnZuweisung.CellButtonAppearance = appearanceZuweisungButton;
            columnZuweisung.FilterClearButtonVisible = DefaultableBoolean.False;
            columnZuweisung.FilterOperandStyle = FilterOperandStyle.None;
            columnZuweisung.FilterOperatorDropDownItems = FilterOperatorDropDownItems.None;
            columnZuweisung.FilterOperatorLocation = FilterOperatorLocation.WithOperand;
            resources.ApplyResources(appearanceZuweisungHeader, "appearance5");
            columnZuweisung.Header.Appearance = appearanceZuweisungHeader;
            resources.ApplyResources(columnZuweisung.Header, "ultraGridColumn12.Header");
            columnZuweisung.Header.VisiblePosition = 2;
            columnZuweisung.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            columnZuweisung.Width = 76;
            columnZuweisung.ForceApplyResources = "Header";
            bandAttributEntität.Columns.AddRange(new object[]
                                                     {
                                                         columnEntität, columnEntitätBezeichnung, columnDatenObjektBild,
                                                         columnIstZugewiesen, columnZuweisung
                                                     });
            bandAttributEntität.Expandable = false;
            appearanceBandHeader.BackGradientStyle = GradientStyle.None;
            appearanceBandHeader.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearanceBandHeader.FontData.SizeInPoints = (float) resources.GetObject("resource.SizeInPoints");
            appearanceBandHeader.Image = "ThumbnailLoadingHS.png";
            bandAttributEntität.Header.Appearance = appearanceBandHeader;
            bandAttributEntität.Header.Caption = resources.GetString("resource.Caption");
            bandAttributEntität.HeaderVisible = true;
            bandAttributEntität.Override.AllowAddNew = AllowAddNew.No;
            bandAttributEntität.Override.AllowDelete = DefaultableBoolean.False;
            bandAttributEntität.Override.AllowUpdate = DefaultableBoolean.True;
            bandAttributEntität.Override.HeaderPlacement = HeaderPlacement.FixedOnTop;
            bandAttributEntität.Override.RowSelectors = DefaultableBoolean.False;
            mGrid.DisplayLayout.BandsSerializer.Add(bandAttributEntität);
            mGrid.DisplayLayout.GroupByBox.Hidden = true;
            mGrid.DisplayLayout.InterBandSpacing = 10;
            mGrid.DisplayLayout.LoadStyle = LoadStyle.LoadOnDemand;
            mGrid.DisplayLayout.MaxBandDepth = 1;
            mGrid.DisplayLayout.MaxColScrollRegions = 1;
            mGrid.DisplayLayout.MaxRowScrollRegions = 1;
            mGrid.DisplayLayout.NewBandLoadStyle = NewBandLoadStyle.Hide;
            mGrid.DisplayLayout.NewColumnLoadStyle = NewColumnLoadStyle.Hide;
            appearanceAddRow.BackColor = Color.DarkGray;
            mGrid.DisplayLayout.Override.AddRowAppearance = appearanceAddRow;
            mGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            mGrid.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            mGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            mGrid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            mGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            appearanceCardArea.BackColor = Color.Transparent;
            mGrid.DisplayLayout.Override.CardAreaAppearance = appearanceCardArea;
            appearanceEditCell.BackColor = Color.WhiteSmoke;
            mGrid.DisplayLayout.Override.EditCellAppearance = appearanceEditCell;
            mGrid.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.RowAndCell;
            mGrid.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnCellValueChange;
            mGrid.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.UseColumnEditor;
            mGrid.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            mGrid.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.WithOperand;
            mGrid.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            appearanceHeader.BackColor = Color.WhiteSmoke;
            appearanceHeader.BackColor2 = Color.LightGray;
            appearanceHeader.BackGradientAlignment = GradientAlignment.Element;
            appearanceHeader.BackGradientStyle = GradientStyle.Vertical;
            appearanceHeader.ForeColor = Color.Black;
            resources.ApplyResources(appearanceHeader, "appearance10");
            appearanceHeader.ThemedElementAlpha = Alpha.Transparent;
            mGrid.DisplayLayout.Override.HeaderAppearance = appearanceHeader;
            mGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            appearanceRow.BackColor = Color.WhiteSmoke;
            mGrid.DisplayLayout.Override.RowAppearance = appearanceRow;
            appearanceRowSelector.BackColor = Color.WhiteSmoke;
            mGrid.DisplayLayout.Override.RowSelectorAppearance = appearanceRowSelector;
            mGrid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
            mGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            mGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            mGrid.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
            appearanceSelectedRow.BackColor = Color.LightGray;
            appearanceSelectedRow.ForeColor = Color.Black;
            mGrid.DisplayLayout.Override.SelectedRowAppearance = appearanceSelectedRow;
            mGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            mGrid.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.InGroupByRows;
            mGrid.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
            mGrid.DisplayLayout.Override.TipStyleScroll = TipStyle.Hide;
            mGrid.DisplayLayout.RowConnectorColor = Color.White;
            mGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            mGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            mGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            mGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(mGrid, "mGrid");
            mGrid.Name = "mGrid";
            mGrid.InitializeLayout += mGrid_InitializeLayout;
            mGrid.InitializeRow += mGrid_InitializeRow;
            mGrid.InitializeGroupByRow += mGrid_InitializeGroupByRow;
            mGrid.ClickCellButton += mGrid_ClickCellButton;
            mGrid.AfterSelectChange += mGrid_AfterSelectChange;
            mGrid.SelectionDrag += mGrid_SelectionDrag;
            mGrid.Click += mGrid_Click;
            mGrid.DragDrop += mGrid_DragDrop;
            mGrid.DragOver += mGrid_DragOver;
            mGrid.Enter += mGrid_Enter;
            mGrid.MouseMove += mGrid_MouseMove;
            // 
            // mBindingSource
            // 
            mBindingSource.DataSource = typeof(VMAttrbiutEntität);
            // 
            // mGroupBoxContainerOben
            // 
            mGroupBoxContainerOben.BorderStyle = GroupBoxBorderStyle.None;
            mGroupBoxContainerOben.Controls.Add(mButtonEntfernen);
            mGroupBoxContainerOben.Controls.Add(mPictureBoxLogoHilfe);
            mGroupBoxContainerOben.Controls.Add(mGroupBoxAbstandRechts);
            mGroupBoxContainerOben.Controls.Add(mGroupBoxAbstandLinks);
            resources.ApplyResources(mGroupBoxContainerOben, "mGroupBoxContainerOben");
            mGroupBoxContainerOben.Name = "mGroupBoxContainerOben";
            // 
            // mButtonEntfernen
            // 
            resources.ApplyResources(mButtonEntfernen, "mButtonEntfernen");
            mButtonEntfernen.BackColor = Color.Transparent;
            mButtonEntfernen.Cursor = Cursors.Hand;
            mButtonEntfernen.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.frei_def_feld_down_16;
            mButtonEntfernen.Name = "mButtonEntfernen";
            mButtonEntfernen.TabStop = false;
            mToolTipButton.SetToolTip(mButtonEntfernen, resources.GetString("mButtonEntfernen.ToolTip"));
            mButtonEntfernen.Click += mButtonEntfernen_Click;
            // 
            // mPictureBoxLogoHilfe
            // 
            mPictureBoxLogoHilfe.BackColor = Color.Transparent;
            mPictureBoxLogoHilfe.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(mPictureBoxLogoHilfe, "mPictureBoxLogoHilfe");
            mPictureBoxLogoHilfe.Name = "mPictureBoxLogoHilfe";
            mPictureBoxLogoHilfe.TabStop = false;
            mToolTipButton.SetToolTip(mPictureBoxLogoHilfe, resources.GetString("mPictureBoxLogoHilfe.ToolTip"));
            // 
            // mGroupBoxAbstandRechts
            // 
            mGroupBoxAbstandRechts.BorderStyle = GroupBoxBorderStyle.None;
            mGroupBoxAbstandRechts.Controls.Add(mButtonHinzufügen);
            resources.ApplyResources(mGroupBoxAbstandRechts, "mGroupBoxAbstandRechts");
            mGroupBoxAbstandRechts.Name = "mGroupBoxAbstandRechts";
            // 
            // mButtonHinzufügen
            // 
            resources.ApplyResources(mButtonHinzufügen, "mButtonHinzufügen");
            mButtonHinzufügen.BackColor = Color.Transparent;
            mButtonHinzufügen.Cursor = Cursors.Hand;
            mButtonHinzufügen.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.frei_def_feld_up_16;
            mButtonHinzufügen.Name = "mButtonHinzufügen";
            mButtonHinzufügen.TabStop = false;
            mToolTipButton.SetToolTip(mButtonHinzufügen, resources.GetString("mButtonHinzufügen.ToolTip"));
            mButtonHinzufügen.Click += mButtonHinzufügen_Click;
            // 
            // mGroupBoxAbstandLinks
            // 
            mGroupBoxAbstandLinks.BorderStyle = GroupBoxBorderStyle.None;
            resources.ApplyResources(mGroupBoxAbstandLinks, "mGroupBoxAbstandLinks");
            mGroupBoxAbstandLinks.Name = "mGroupBoxAbstandLinks";
            // 
            // mToolTipButton
            // 
            mToolTipButton.AutoPopDelay = 32000;
            mToolTipButton.InitialDelay = 500;
            mToolTipButton.ReshowDelay = 100;
            // 
            // mUltraGroupBoxListenSelektion
            // 
            mUltraGroupBoxListenSelektion.BorderStyle = GroupBoxBorderStyle.None;
            mUltraGroupBoxListenSelektion.Controls.Add(mComboBoxAuswahllistenElement);
            mUltraGroupBoxListenSelektion.Controls.Add(mLabelHinweisAuswahllisteSelektion);
            resources.ApplyResources(mUltraGroupBoxListenSelektion, "mUltraGroupBoxListenSelektion");
            mUltraGroupBoxListenSelektion.Name = "mUltraGroupBoxListenSelektion";
            // 
            // mComboBoxAuswahllistenElement
            // 
            mComboBoxAuswahllistenElement._Daten = typeof(IListenObjekt);
            resources.ApplyResources(mComboBoxAuswahllistenElement, "mComboBoxAuswahllistenElement");
            mComboBoxAuswahllistenElement.AllowNull = DefaultableBoolean.False;
            mComboBoxAuswahllistenElement.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            mComboBoxAuswahllistenElement.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            mComboBoxAuswahllistenElement.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            bandListenObjekt.ColHeadersVisible = false;
            columnValueMember.Header.VisiblePosition = 0;
            columnValueMember.Hidden = true;
            columnDisplayMember.Header.VisiblePosition = 1;
            columnDisplayMember.MinWidth = 304;
            columnInstanz.Header.VisiblePosition = 2;
            columnInstanz.Hidden = true;
            bandListenObjekt.Columns.AddRange(new object[] {columnValueMember, columnDisplayMember, columnInstanz});
            mComboBoxAuswahllistenElement.DisplayLayout.BandsSerializer.Add(bandListenObjekt);
            mComboBoxAuswahllistenElement.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            mComboBoxAuswahllistenElement.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            mComboBoxAuswahllistenElement.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            mComboBoxAuswahllistenElement.DisplayMember = "DisplayMember";
            mComboBoxAuswahllistenElement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            mComboBoxAuswahllistenElement.DroppedDown = false;
            mComboBoxAuswahllistenElement.FormattingEnabled = false;
            mComboBoxAuswahllistenElement.LimitToList = true;
            mComboBoxAuswahllistenElement.Name = "mComboBoxAuswahllistenElement";
            mComboBoxAuswahllistenElement.SelectedIndex = -1;
            mComboBoxAuswahllistenElement.SelectedItem = null;
            mComboBoxAuswahllistenElement.SelectedValue = null;
            mComboBoxAuswahllistenElement.ValueMember = "Instanz";
            mComboBoxAuswahllistenElement.SelectedIndexChanged += mComboBoxAuswahllistenElement_SelectedIndexChanged;
            // 
            // mLabelHinweisAuswahllisteSelektion
            // 
            mLabelHinweisAuswahllisteSelektion.BackColor = Color.Transparent;
            resources.ApplyResources(mLabelHinweisAuswahllisteSelektion, "mLabelHinweisAuswahllisteSelektion");
            mLabelHinweisAuswahllisteSelektion.Name = "mLabelHinweisAuswahllisteSelektion";
            // 
            // StammdatenZusätzlichesAttributMassenmutation
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(mGrid);
            Controls.Add(mGroupBoxContainerOben);
            Controls.Add(mUltraGroupBoxListenSelektion);
            Name = "StammdatenZusätzlichesAttributMassenmutation";
            ((ISupportInitialize) mGrid).EndInit();
            ((ISupportInitialize) mBindingSource).EndInit();
            ((ISupportInitialize) mGroupBoxContainerOben).EndInit();
            mGroupBoxContainerOben.ResumeLayout(false);
            ((ISupportInitialize) mButtonEntfernen).EndInit();
            ((ISupportInitialize) mPictureBoxLogoHilfe).EndInit();
            ((ISupportInitialize) mGroupBoxAbstandRechts).EndInit();
            mGroupBoxAbstandRechts.ResumeLayout(false);
            ((ISupportInitialize) mButtonHinzufügen).EndInit();
            ((ISupportInitialize) mGroupBoxAbstandLinks).EndInit();
            ((ISupportInitialize) mUltraGroupBoxListenSelektion).EndInit();
            mUltraGroupBoxListenSelektion.ResumeLayout(false);
            mUltraGroupBoxListenSelektion.PerformLayout();
            ((ISupportInitialize) mComboBoxAuswahllistenElement).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
