/*
 * Shows tax key (TMasterTaxKey) records in the grid built by the designer part and connects it to
 * the shared grid base class. The constructor hands the grid and binding source to the base class.
 * Aktivieren builds the context menu, and Initialisiere chooses which menu strip that menu drives,
 * so Initialisiere relies on Aktivieren having run first. As rows load, two unbound columns are
 * filled from each record.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Zeigt alle MWST-Schlüssel
    /// </summary>
    public partial class StammdatenMWSTSchlüsselGrid : BasisGrid
    {
        /// <summary>
        /// Key of the unbound account column. The designer part creates that column from this same
        /// constant, so the two always match.
        /// </summary>
        private const string mSpalteKonto = "ColKonto";

        public StammdatenMWSTSchlüsselGrid()
        {
            InitializeComponent();

            Grid = mGrid;
            BindingSource = mBindingSource;
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // Events stay suppressed while the base class activates and the menu is built, and are
            // released only at the end.
            mEreignisseUnterdrücken = true;

            base.Aktivieren(pKontext, pBesitzer);

            mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Neu, mMenuItemNeu);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften, mMenuItemEigenschaften);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
            // Übernehmen belongs to the selection strip, yet it is mapped here with the others, so
            // switching strips in Initialisiere needs no new mapping.
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ÜbernehmeSelektion, mMenuItemÜbernehmen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemZeigeDruckvorschau);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);
            // Adds two report submenus: list reports with true, then single reports with false.
            KontextSubMenu lBerichtPlugin = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Liste), typeof(TMasterTaxKey), true);
            mKontextMenu.FügeSubKontextMenuHinzu(lBerichtPlugin);

            lBerichtPlugin = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Einzel), typeof(TMasterTaxKey), false);
            mKontextMenu.FügeSubKontextMenuHinzu(lBerichtPlugin);

            mEreignisseUnterdrücken = false;
        }

        public override void DeAktivieren()
        {
            // Suppression stays on after deactivation; only Aktivieren turns it off again.
            mEreignisseUnterdrücken = true;

            EntferneDatenquelle();
            base.DeAktivieren();
        }

        public override void EntferneDatenquelle()
        {
            mEreignisseUnterdrücken = true;

            base.EntferneDatenquelle();
            // Binding to the type rather than to null keeps the TMasterTaxKey schema, so the
            // designer columns remain while the grid shows no rows.
            mBindingSource.DataSource = typeof(TMasterTaxKey);
            mGrid.Rows.DeallocateCells(true);
        }

        public override void Initialisiere(ListeViewVerwendung pListeViewVerwendung)
        {
            base.Initialisiere(pListeViewVerwendung);

            switch (pListeViewVerwendung)
            {
                case ListeViewVerwendung.AnzeigenBearbeiten:
                    mGrid.ContextMenuStrip = mContextMenuAnzeigenBearbeiten;
                    mKontextMenu.SetzeMenu(mContextMenuAnzeigenBearbeiten);
                    break;

                case ListeViewVerwendung.EinzelSelektion:
                    mGrid.ContextMenuStrip = mContextMenuSelektion;
                    mKontextMenu.SetzeMenu(mContextMenuSelektion);
                    break;

                // Checkbox mode has no context menu; any other usage keeps the strip that was
                // already set.
                case ListeViewVerwendung.CheckboxSelektion:
                    mGrid.ContextMenuStrip = null;
                    break;
            }
        }

        private void mGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            InitializeRow(sender, e);

            // Hidden rows, and list objects of any other type, are skipped and their unbound cells
            // stay unset.
            if (e.Row.ListObject is TMasterTaxKey l && !e.Row.Hidden)
            {
                if (l.BActive)
                {
                    // Shows a localized yes or no text instead of the bool. The key must match the
                    // designer's UnboundColumnAktiv column.
                    e.Row.Cells["UnboundColumnAktiv"].Value = Strings.Ja;
                }
                else
                {
                    e.Row.Cells["UnboundColumnAktiv"].Value = Strings.Nein;
                }


                // A key with no account shows an empty cell instead of reading the null reference.
                if (l.TMasterAccount == null)
                {
                    e.Row.Cells[mSpalteKonto].Value = string.Empty;
                }
                else
                {
                    e.Row.Cells[mSpalteKonto].Value = l.TMasterAccount._KontoNrBezeichnung;
                }
            }
        }
    }
}
