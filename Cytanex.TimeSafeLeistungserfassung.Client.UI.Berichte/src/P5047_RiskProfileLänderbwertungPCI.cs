/*
 * Shows a modal dialog for editing the country rows of a risk-profile database context in a grid.
 * ZeigeAn loads every row from the context, wraps each one in a view model bound to the grid, and
 * gives the score column a value list built from the configured labels. Adding and deleting a
 * country change both the context and the binding source, so the grid and the tracked entities
 * stay in step. No save call is made here. When the dialog is closed other than by its two result
 * buttons, a pending grid edit is committed and the user is asked whether the changes should count
 * as OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class P5047_RiskProfileLänderbwertungPCI :
        BasisDialog

    {
        /// <summary>
        /// Set by ZeigeAn before the dialog is shown; adding, deleting and the closing handler all
        /// work on this context.
        /// </summary>
        private RiskProfileLänderbwertungDB mKontext;

        /// <summary>
        /// Score labels keyed by score value; every view model created later gets this same
        /// dictionary.
        /// </summary>
        private Dictionary<int, string> mPciFaktorBezeichner = new Dictionary<int, string>();

        public P5047_RiskProfileLänderbwertungPCI()
        {
            InitializeComponent();
        }

        public DialogResult ZeigeAn(RiskProfileLänderbwertungDB pKontext, IWin32Window pOwner, P5047_RiskProfileLänderbwertung.Konfiguration pKonfiguration)
        {
            mKontext = pKontext;
            mPciFaktorBezeichner = pKonfiguration.PciFaktorBezeichner;

            // ToList loads all rows before the Select, so the view models wrap the context's
            // tracked entities and grid edits change those entities directly.
            var Daten = pKontext.RiskProfileLänderbwertung
                .ToList()
                .Select(x => new RiskProfileLänderbwertungVM(x, pKonfiguration.PciFaktorBezeichner))
                .ToList();

            mBindingSourceLandMapping.DataSource = Daten;

            var  PciScoreRange = pKonfiguration.PciFaktorBezeichner;

            var list = new Infragistics.Win.ValueList();

            // Items appear in the dictionary's enumeration order. A key 3 with label L gives an
            // item that shows L and stores 3 in the cell.
            foreach (var item in PciScoreRange)
            {
                var valueListItem = new Infragistics.Win.ValueListItem();
                valueListItem.DataValue = item.Key;
                valueListItem.DisplayText = item.Value;
                list.ValueListItems.Add(valueListItem);
            }

            // The ValueList puts the label text in front of the score key; the grid writes the key
            // back into PciScoreRange.
            mGridLandMapping.DisplayLayout.Bands[0].Columns["PciScoreRange"].ValueList = list;
           

          // Blocks until the dialog closes. The result is OK from Speichern, No from Abbrechen, or
          // whatever the closing handler leaves.
          return  base.ShowDialog(pOwner);

        }

        /// <summary>
        /// Pushes the grid's pending edit into the view model and ends the binding source's current
        /// edit, so the change tracker can see it. Does nothing when no row is active.
        /// </summary>
        private void SchliesseBearbeitungImGridAb()
        {
            if (mGridLandMapping.ActiveRow == null)
                return;

            // Moving the active row to another row commits the pending cell edit into the view
            // model before EndEdit; on the last row it wraps to row 0. With a single row the index
            // stays 0, so the row does not change and leaving edit mode commits the edit.
            int Index = mGridLandMapping.ActiveRow.ListIndex >= mGridLandMapping.Rows.Count - 1
                ? 0
                : mGridLandMapping.ActiveRow.ListIndex + 1;
            mGridLandMapping.ActiveRow = mGridLandMapping.Rows[Index];
            mGridLandMapping.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
            mGridLandMapping.UpdateData();

            mBindingSourceLandMapping.EndEdit();
        }

        private void ErzeugeNeuesLand()
        {
            RiskProfileLänderbwertung Land = new RiskProfileLänderbwertung();
            Land.ID = System.Guid.NewGuid();

            mKontext.RiskProfileLänderbwertung.Add(Land);
            // The same entity is added to the context and wrapped for the grid, so later cell
            // edits land on the tracked new entity.
            mBindingSourceLandMapping.Add(new RiskProfileLänderbwertungVM(Land, mPciFaktorBezeichner));
            mBindingSourceLandMapping.ResetBindings(false);
            // Makes the last grid row active, which is where the appended row appears while the
            // grid is unsorted.
            mGridLandMapping.ActiveRow = mGridLandMapping.Rows[mGridLandMapping.Rows.Count - 1];
        }

        private void LöscheSelektiertesLand()
        {
            // Null when no row is active or the row holds no view model; both cases end in the
            // info message.
            var AktuellesModell = mGridLandMapping.ActiveRow?.ListObject as RiskProfileLänderbwertungVM;
            var AktuelleRow = AktuellesModell?._RiskProfileLänderbwertung;
            if (AktuelleRow == null)
            {
                Meldungen.ZeigeInfoMeldung("Selektieren Sie eine Zeile in der Tabelle.");
                return;
            }

            if (Meldungen.ZeigeJaNeinMeldung(this, $"Soll dieses Land gelöscht werden?\n{AktuelleRow.LandName}") ==
                MsgBoxJaNeinAntwort.Nein)
                return;

            // For a row added in this session and not yet saved, Entity Framework detaches it
            // rather than marking it deleted.
            mKontext.RiskProfileLänderbwertung.Remove(AktuelleRow);
            mBindingSourceLandMapping.Remove(AktuellesModell);
            mBindingSourceLandMapping.ResetBindings(false);
        }


        private void P5047_RiskProfileLänderbwertungPCI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Speichern and Abbrechen close with OK and No through their DialogResult, so those
            // closes ask nothing.
            if (DialogResult == DialogResult.OK)
                return;

            if (DialogResult == DialogResult.No)
                return;

            // Runs first, because a value still sitting in an edit cell is not yet in the entity
            // and HasChanges could miss it.
            SchliesseBearbeitungImGridAb();

            // With no tracked changes, the current result stays. Answering Ja turns the result
            // into OK.
            if (mKontext.ChangeTracker.HasChanges())
                if (Meldungen.ZeigeJaNeinMeldung(this, "Wollen Sie die Änderungen speichern!") ==
                    MsgBoxJaNeinAntwort.Ja)
                {
                    DialogResult = DialogResult.OK;
                }
        }

        private void mButtonLandHinzufügen_Click(object sender, EventArgs e)
        {
            ErzeugeNeuesLand();
        }

        private void mButtonLandLöschen_Click(object sender, EventArgs e)
        {
            LöscheSelektiertesLand();
        }
    }

    public class RiskProfileLänderbwertungVM
    { 

        private Dictionary<int, string> PicSocreBezeichner { get; set; } = new Dictionary<int, string>();
    /// <summary>
    /// Keeps the entity by reference, so every property set writes straight into it.
    /// </summary>
    public RiskProfileLänderbwertungVM(RiskProfileLänderbwertung pRiskProfileLänderbwertung,
      Dictionary<int, string> pPicSocreBezeichner)
        {
            _RiskProfileLänderbwertung = pRiskProfileLänderbwertung;
            PicSocreBezeichner = pPicSocreBezeichner;
        }

        public RiskProfileLänderbwertung _RiskProfileLänderbwertung { get; set; }

        /// <summary>
        /// Bound to the Land grid column; reads and writes the entity's LandName.
        /// </summary>
        public string Land
        {
            get => _RiskProfileLänderbwertung.LandName;
            set => _RiskProfileLänderbwertung.LandName = value;
        }

      public int? PciScoreRange
      {
           get
            {
                // The score key; the value list of the column shows its label.
                return _RiskProfileLänderbwertung.PciRisikoFaktor;
            }
            set
            {

             // A cleared cell gives null, i.e. no score.
             _RiskProfileLänderbwertung.PciRisikoFaktor = value;
            }
        }
    }
}
