/*
 * Shows ZeitkontrolleRecord rows in an Infragistics grid bound through a BindingSource, and hands
 * that grid and binding source to BasisGrid when constructed. As each row is initialised, its kind
 * decides the icon, font and editability: activity rows get an icon from their invoice and active
 * flags, subgroup and total rows are italic and read-only, and total rows are bold with a fixed
 * caption. Deviation cells are coloured by the sign of the deviation in minutes. Invalid cell
 * input is reverted silently, and leaving edit mode raises a row-modified notification.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid.Util;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class ProjektExplorerControllingGrid : BasisGrid, IListeViewMitInlineEdit
    {
        #region private Konstanten

        /// <summary>
        /// Key of the unbound column the designer layout creates at visible position 1;
        /// InitializeRow copies each record's Beschreibung into it and sets its icon.
        /// </summary>
        private const String mSpalteBeschreibung = "SpalteBeschreibung";
        #endregion // private Konstanten

        #region Konstruktor

        public ProjektExplorerControllingGrid()
        {
            InitializeComponent();
            // BasisGrid works on these two properties, so they must be set after
            // InitializeComponent has created the controls.
            this.BindingSource = this.mBindungControllingZahlen;
            this.Grid = this.mGrid;

            this.Load += new EventHandler(ProjektExplorerControllingGrid_Load);
        }

        /// <summary>
        /// Assigns the same binding source and grid again when the control loads.
        /// </summary>
        protected virtual void ProjektExplorerControllingGrid_Load(object sender, EventArgs e)
        {
            this.BindingSource = mBindungControllingZahlen;
            Grid = mGrid;
        }

        #endregion // Konstruktor

        #region Public Methoden (von BasisGrid überschrieben) (1)

        /// <summary>
        /// Setzt die Datenquelle für den Grid und aktualisiert anschliessend
        /// die Bindungen des BindingSource-Elements.
        /// </summary>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            base.SetzeDatenquelle(pDaten);
            // Passing false tells bound controls to re-read the items only; the schema of the list
            // stays the same.
            this.BindingSource.ResetBindings(false); 
        }

        public override void EntferneDatenquelle()
        {
            // Set while the binding source is reset to the bare record type, which leaves an empty
            // list with the record's columns; cleared again afterwards.
            mEreignisseUnterdrücken = true;
            mBindungControllingZahlen.DataSource = typeof(ZeitkontrolleRecord);
            EntferneDatenquelleOhneDataBindings();
            mEreignisseUnterdrücken = false;
        }

        public override void DeAktivieren()
        {
            // EntferneDatenquelle clears the flag again at its end, so base.DeAktivieren runs with
            // it false.
            mEreignisseUnterdrücken = true;
            EntferneDatenquelle();
            base.DeAktivieren();
        }

        #endregion // Public Methoden (von BasisGrid überschrieben)

        #region Event Handler (7)

        protected virtual void mGridTätigkeiten_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Rows without a bound record are left unstyled.
            if (e.Row?.ListObject == null) { return; }

            // InitializeRow can fire again for a row whose data changed, so earlier styling is
            // cleared first; otherwise a row could keep an outdated bold or italic font.
            e.Row.Appearance.Reset();
            var eintrag = (ZeitkontrolleRecord)e.Row.ListObject;

            e.Row.Cells[mSpalteBeschreibung].Value = eintrag.Beschreibung;

            switch (eintrag.ZahlenArt)
            {
                case ZeitkontrolleRecord.ZahlenArtWert.Tätigkeit:
                    // The cast requires the object of an activity row to be a TActivity; any other
                    // type throws.
                    var lTätigkeit = (TActivity)eintrag.ZeitkontrolleObjekt;
                    e.Row.Cells[mSpalteBeschreibung].Appearance.Image = ErmittleSymbol(lTätigkeit);
        break;
                case ZeitkontrolleRecord.ZahlenArtWert.Untergruppe:
                    if (eintrag.ZeitkontrolleObjekt.BActive)
                    {
                        e.Row.Cells[mSpalteBeschreibung].Appearance.Image = Resources.projektgruppe_16;
                    }
                    else
                    {
                        e.Row.Cells[mSpalteBeschreibung].Appearance.Image = Resources.projektgruppe_inaktiv_16;
                    }
                    e.Row.Appearance.FontData.Italic = DefaultableBoolean.True;
                    UIHilfsfunktionen.MacheAlleZellenReadOnly(e.Row);
                    break;
                case ZeitkontrolleRecord.ZahlenArtWert.Total:
                    e.Row.Appearance.FontData.Bold = DefaultableBoolean.True;
                    e.Row.Appearance.FontData.Italic = DefaultableBoolean.True;
                    e.Row.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
                    e.Row.Cells[mSpalteBeschreibung].Value = Strings.ProjektExplorerTätigkeitenGridControllingEintragTotalBeschreibung;
                    UIHilfsfunktionen.MacheAlleZellenReadOnly(e.Row);
                    break;
            }
            // Scales whichever image the switch left on the cell for the control's DPI; total rows
            // keep the image they already had.
            e.Row.Cells[mSpalteBeschreibung].Appearance.Image = HighDPISupport.SkaliereBild(this, e.Row.Cells[mSpalteBeschreibung].Appearance.Image as Image);

            // Both deviation cells are coloured by the minute value, so the percentage cell always
            // shows the same colour as the minute cell.
            FormatiereAbweichungZelle(e.Row.Cells["_Abweichung"], eintrag._AbweichungInMinuten);
            FormatiereAbweichungZelle(e.Row.Cells["_AbweichungProzentual"], eintrag._AbweichungInMinuten);
        }

        private Bitmap ErmittleSymbol(TActivity pTätigkeit)
        {
            // The invoice flag picks the icon family and the active flag picks the active or
            // inactive icon, giving four possible icons.
            if (pTätigkeit.BForInvoice)
            {
                if (pTätigkeit._IstAktiv)
                {
                    return Resources.tätigkeit_nachAufwand_16;
                }
                else
                {
                    return Resources.tätigkeit_nachAufwand_inaktiv_16;
                }
            }
            else
            {
                if (pTätigkeit._IstAktiv)
                {
                    return Resources.tätigkeit_16;
                }
                else
                {
                    return Resources.tätigkeit_inaktiv_16;
                }
            }
        }

        private void FormatiereAbweichungZelle(Infragistics.Win.UltraWinGrid.UltraGridCell pZelle, long? pAbweichungInMinuten)
        {
            // A positive deviation is red, zero or negative is green, and no value is black; for
            // example, 30 gives red and 0 gives green.
            if (pAbweichungInMinuten.HasValue)
            {
                if (pAbweichungInMinuten.Value > 0)
                {
                    UIHilfsfunktionen.SetzeSchriftfarbe(pZelle, Color.Red);
                }
                else
                {
                    UIHilfsfunktionen.SetzeSchriftfarbe(pZelle, Color.Green);
                }
            }
            else
            {
                UIHilfsfunktionen.SetzeSchriftfarbe(pZelle, Color.Black);
            }
        }

        private void mGridTätigkeiten_CellDataError(object sender, Infragistics.Win.UltraWinGrid.CellDataErrorEventArgs e)
        {
            // Invalid input is replaced by the cell's previous value, and the grid's Error event
            // is not raised, so no message appears.
            e.RestoreOriginalValue = true;
            e.RaiseErrorEvent = false;
        }

        private void mGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            // Fires after every edit ends, whether or not a value changed, passing the current
            // context and no second argument.
            OnListeViewZeileModifiziert(new ListViewZeileSpeichernEventArgs(mKontext, null));
        }

        #endregion // Event Handler


    }
}
