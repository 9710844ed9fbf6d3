/*
 * Binds a grid of Aktivitaetstyp records to the shared grid base and adapts it to how the list is
 * used. The constructor hands the designer-built grid and binding source to the base. Aktivieren
 * then builds the context menu and the classification drop-down list. Initialisiere trims columns
 * and the menu for the selection modes. While the mEreignisseUnterdrücken flag is set,
 * mGrid_AfterCellUpdate skips its row refresh; activation, deactivation and data source removal
 * all set that flag.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Infragistics.Win.UltraWinGrid;
using Cytanex4.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class AktivitätstypenGrid : BasisGrid
    {
        /// <summary>
        /// Erzeugt eine Instanz von <see cref="AktivitätstypenGrid"/>.
        /// </summary>
        public AktivitätstypenGrid() 
        {
            // InitializeComponent must run first, because mGrid and mBindingSource are null until
            // it creates them.
            InitializeComponent();

            // The base grid logic works through these two properties, so they must point at the
            // designer instances before any base method is called.
            Grid = mGrid;
            BindingSource = mBindingSource;
          }

        #region | Interfaceaufrufe |

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // Suppresses the row refresh in mGrid_AfterCellUpdate while the base binds data and
            // the value list is rebuilt; the flag is cleared again only at the end of this method.
            mEreignisseUnterdrücken = true;

            base.Aktivieren(pKontext, pBesitzer);

            // A new KontextMenu is built on every activation. Each FügeAktionEin call links one
            // menu item to the view action that clicking it requests.
            mKontextMenu = new KontextMenu(this, this.mContextMenuAnzeigenBearbeiten);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Neu, this.mMenuItemNeu);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, this.mMenuItemLöschen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, this.mMenuItemZeigeDruckvorschau);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, this.mMenuItemDrucken);

            // Adds report submenus for Aktivitaetstyp: one for the list report and one for the
            // detail report. They differ in report type and in the last flag passed.
            KontextSubMenu lNeuerKontextMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Aktivitätstypliste), typeof(Aktivitaetstyp), true);
            mKontextMenu.FügeSubKontextMenuHinzu(lNeuerKontextMenu);

            KontextSubMenu lNeuerKontextMenu2 = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.AktivitätstypDetail), typeof(Aktivitaetstyp), false);
            mKontextMenu.FügeSubKontextMenuHinzu(lNeuerKontextMenu2);

            // Runs after base.Aktivieren, so the classification column already exists in band 0
            // when its value list is attached.
            BindeValueListen();

            mEreignisseUnterdrücken = false;
        }

        public override void Initialisiere(ListeViewVerwendung pListeViewVerwendung)
        {
            base.Initialisiere(pListeViewVerwendung);

            // Only these cases change anything here. Any other value, such as Textersetzung, keeps
            // the layout the base and the designer set up.
            switch (pListeViewVerwendung)
            {
                case ListeViewVerwendung.Anzeigen:
                    {
                        mGrid.ContextMenuStrip = this.mContextMenuAnzeigenBearbeiten;

                        break;
                    }
                case ListeViewVerwendung.Listenauswahl:
                case ListeViewVerwendung.Textauswahl:
                    {
                        // Selection modes drop the context menu and hide the image,
                        // classification, active and four audit columns. They also hide column
                        // headers and stretch the last visible column, leaving a compact pick
                        // list.
                        mGrid.ContextMenuStrip = null;

                        // Column keys come from MembersOf property expressions, so a renamed
                        // property stays in step with these lookups at compile time.
                        UltraGridColumn lBildColumn = mGrid.DisplayLayout.Bands[0].Columns[MembersOf<Daten.Aktivitaetstyp>.GetName(x => x.AktivitätstypKlassifizierungBildKlein)];
                        lBildColumn.Hidden = true;

                        UltraGridColumn lKlassifizierungColumn = mGrid.DisplayLayout.Bands[0].Columns[MembersOf<Daten.Aktivitaetstyp>.GetName(x => x.AktivitätstypKlassifizierung)];
                        lKlassifizierungColumn.Hidden = true;

                        UltraGridColumn lAktivColumn = mGrid.DisplayLayout.Bands[0].Columns[MembersOf<Daten.Aktivitaetstyp>.GetName(x => x.Aktiv)];
                        lAktivColumn.Hidden = true;

                        UltraGridColumn lErstellerColumn = mGrid.DisplayLayout.Bands[0].Columns[MembersOf<Daten.Aktivitaetstyp>.GetName(x => x.Ersteller)];
                        lErstellerColumn.Hidden = true;

                        UltraGridColumn lErstelltAmColumn = mGrid.DisplayLayout.Bands[0].Columns[MembersOf<Daten.Aktivitaetstyp>.GetName(x => x.ErstelltAm)];
                        lErstelltAmColumn.Hidden = true;

                        UltraGridColumn lLetzterÄndererColumn = mGrid.DisplayLayout.Bands[0].Columns[MembersOf<Daten.Aktivitaetstyp>.GetName(x => x.LetzterÄnderer)];
                        lLetzterÄndererColumn.Hidden = true;

                        UltraGridColumn lLetzteÄnderungAmColumn = mGrid.DisplayLayout.Bands[0].Columns[MembersOf<Daten.Aktivitaetstyp>.GetName(x => x.LetzteÄnderungAm)];
                        lLetzteÄnderungAmColumn.Hidden = true;

                        foreach (UltraGridBand lBand in mGrid.DisplayLayout.Bands)
                        {
                            lBand.ColHeadersVisible = false;
                        }

                        mGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;

                        break;
                    }
            }
        }

        private void BindeValueListen()
        {
            if (this.mGrid != null &&
                this.mGrid.DisplayLayout != null &&
                this.mGrid.DisplayLayout.ValueLists != null)
            {
                // Removing any existing list under this key means repeated activations start from
                // a fresh list instead of adding to the old one.
                if (this.mGrid.DisplayLayout.ValueLists.Exists("AktivitätstypKlassifizierungAuswahl"))
                {
                    this.mGrid.DisplayLayout.ValueLists.Remove("AktivitätstypKlassifizierungAuswahl");
                }

                var lValueListAktivitätstypKlassifizierung = this.mGrid.DisplayLayout.ValueLists.Add("AktivitätstypKlassifizierungAuswahl");
                foreach (Daten.AktivitätstypKlassifizierung lklassifizierung in Daten.AktivitätstypKlassifizierungen.Instanz)
                {
                    // Each item stores the classification object itself as its data value and its
                    // Bezeichnung as display text. The cell therefore holds the object, while the
                    // user sees the name.
                    lValueListAktivitätstypKlassifizierung.ValueListItems.Add(lklassifizierung, lklassifizierung.Bezeichnung);
                }

                // Ascending sort orders the drop-down by display text, not by the order the
                // Instanz collection yields.
                lValueListAktivitätstypKlassifizierung.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;

                // The designer gives this column the DropDownList style, so with this list
                // attached users can only pick listed classifications.
                this.mGrid.DisplayLayout.Bands[0].Columns[Daten.MembersOf<Daten.Aktivitaetstyp>.GetName(x => x.AktivitätstypKlassifizierung)].ValueList = this.mGrid.DisplayLayout.ValueLists["AktivitätstypKlassifizierungAuswahl"];
            }
        }

        public override void DeAktivieren()
        {
            mEreignisseUnterdrücken = true;

            // The data source is removed before base.DeAktivieren, with events already suppressed,
            // so emptying the grid triggers no row refreshes.
            EntferneDatenquelle();

            base.DeAktivieren();
        }

        public override void EntferneDatenquelle()
        {
            mEreignisseUnterdrücken = true;

            base.EntferneDatenquelle();

            // Setting the type, not null, leaves the binding source as an empty list typed as
            // Aktivitaetstyp. The grid keeps its column schema for the next binding.
            mBindingSource.DataSource = typeof(Daten.Aktivitaetstyp);

            // Frees the cell objects of the now empty rows collection.
            mGrid.Rows.DeallocateCells(true);
        }

        public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            // Editing is allowed only if the caller's list of valid actions contains Editieren.
            Boolean lEditieren = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);

            UIHilfsfunktionen.AktivierenDeaktivieren(this, lEditieren, true);

            // After the whole control's editability is set, the four audit columns are set to
            // NoEdit again. They stay read-only whatever the step above changed.
            this.mGrid.DisplayLayout.Bands[0].Columns[MembersOf<Daten.Aktivitaetstyp>.GetName(x => x.Ersteller)].CellActivation = Activation.NoEdit;
            this.mGrid.DisplayLayout.Bands[0].Columns[MembersOf<Daten.Aktivitaetstyp>.GetName(x => x.ErstelltAm)].CellActivation = Activation.NoEdit;
            this.mGrid.DisplayLayout.Bands[0].Columns[MembersOf<Daten.Aktivitaetstyp>.GetName(x => x.LetzterÄnderer)].CellActivation = Activation.NoEdit;
            this.mGrid.DisplayLayout.Bands[0].Columns[MembersOf<Daten.Aktivitaetstyp>.GetName(x => x.LetzteÄnderungAm)].CellActivation = Activation.NoEdit;
        }

        #endregion

        #region Properties 

        public override string StandardSpaltenKey
        {
            get
            {
                // The Bezeichnung column serves as the default column key.
                return MembersOf<Daten.Aktivitaetstyp>.GetName(x => x.Bezeichnung);
            }
        }

        #endregion

        #region | Methoden |

        public override void SetzeAktiveZelle(ExceptionBasis pException)
        {
            // Other exception types are ignored, and so are details not listed here; the active
            // cell is left as it is.
            if (pException is AktivitätstypException)
            {
                // Each validation detail moves focus to the cell of the field that failed. For
                // example, a missing Bezeichnung activates the Bezeichnung cell.
                switch (((AktivitätstypException)pException).Detail)
                {
                    case AktivitätstypException.ExDetail.BezeichnungPflicht:
                        this.SetzeAktiveZelle(MembersOf<Daten.Aktivitaetstyp>.GetName(x => x.Bezeichnung));
                        break;
                    case AktivitätstypException.ExDetail.KeineKlassifizierung:
                        this.SetzeAktiveZelle(MembersOf<Daten.Aktivitaetstyp>.GetName(x => x.AktivitätstypKlassifizierung));
                        break;
                    case AktivitätstypException.ExDetail.OutlookAbgleichPflicht:
                        this.SetzeAktiveZelle(MembersOf<Daten.Aktivitaetstyp>.GetName(x => x.OutlookAbgleich));
                        break;
                    case AktivitätstypException.ExDetail.MailbenachrichtigungPflicht:
                        this.SetzeAktiveZelle(MembersOf<Daten.Aktivitaetstyp>.GetName(x => x.Mailbenachrichtigung));
                        break;
                }
            }
        }

        #endregion

        #region Ereignisse 

        private void mGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Hidden rows and rows bound to other object types are skipped.
            if (e.Cell.Row.ListObject is Aktivitaetstyp && !e.Cell.Row.Hidden)
            {
                if (!mEreignisseUnterdrücken)
                {
                    // Re-raises InitializeRow for the edited row, so values derived in that
                    // handler are refreshed after the edit.
                    e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
                }
            }
        }

        /// <summary>
        /// Verwendung 
        /// <list type="bullet">
        /// <listheader>
        /// <term>Fall</term>
        /// <description>Aktion</description>
        /// </listheader>
        ///<item><term>Anzeigen (Grundlage: Aktivitäten/Notizen)</term><description>Doppelklick auf Zeile - Anzeigen des Aktivitäten/Notiz Textes</description></item>
        ///<item><term>Listenauswahl (Grundlage: Aktivitäten/Notizen)</term><description>Doppelklick auf Zeile - Direktwahl / gleiches Verhalten wie Wahlschaltfläche</description></item>
        ///<item><term>dynamische Textersetzung</term><description>Doppelklick auf Zeile - Direktwahl /. gleiches Verhalten wie Wahlschaltfläche</description></item>
        /// </list>
        /// </summary>
        protected override void mGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            switch (mListeViewVerwendung)
            {
                case ListeViewVerwendung.Anzeigen:
                    base.mGrid_DoubleClickRow(sender, e);
                    break;
                case ListeViewVerwendung.Listenauswahl:
                case ListeViewVerwendung.Textauswahl:
                case ListeViewVerwendung.Textersetzung:
                    // Group-by and filter rows carry no record, so a double click on them requests
                    // nothing.
                    if (e.Row.IsGroupByRow || e.Row.IsFilterRow)
                    {
                        return;
                    }

                    // In the selection modes a double click requests NeueAktivität instead of the
                    // base display behaviour.
                    this.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität));
                    break;

            }

        }
        // end mGrid_DoubleClickRow


        private void mGrid_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            // Outside Anzeigen, moving the pointer over the grid passes the hovered element to
            // SelektiereZeile, so selection follows the mouse in pick lists.
            if (mListeViewVerwendung != ListeViewVerwendung.Anzeigen)
            {
                SelektiereZeile(e.Element);
            }
        }

        #endregion
    }
}
