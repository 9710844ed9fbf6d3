/*
 * Lets the user pick a second employee to compare against a fixed source employee, and reads a
 * flag from a checkbox. Aktivieren must run before the dialog is shown, because it stores the
 * source employee that the OK check compares against and fills in the title. The person button
 * opens an employee selection dialog, reloads the chosen record by its ID and shows its full name
 * in a read-only text field. OK closes the dialog only once a different employee has been chosen.
 * The caller then reads SelektierterMitarbeiter and BestehendeMitgliedschaftenBeibehalten.
 */
using System;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    public partial class MitarbeiterProjektmitgliedschaftÜbernehmenDialog : BasisDialog
    {
        /// <summary>
        /// Source employee handed in by Aktivieren; null until then.
        /// </summary>
        private TEmployee mVonMitarbeiter = null;
        /// <summary>
        /// Employee picked in the selection dialog; it stays null until a pick succeeds, which the
        /// OK check relies on.
        /// </summary>
        private TEmployee mSelektierterMitarbeiter = null;

        private UltraLabel mUltraLabelTitel;
        private UltraButton mUltraButtonMitarbeiter;
        private UltraTextEditor mUltraTextEditorMitarbeiter;
        private UltraCheckEditor mUltraCheckEditorMitgliedschaftenBeibehalten;
        private UltraButton mUltraButtonAbbrechen;
        private UltraButton mUltraButtonOK;
        private UltraLabel ultraLabel2;
        private ToolTip toolTip1;
        private UltraGroupBox mUltraGroupBoxHintergrund;

        public MitarbeiterProjektmitgliedschaftÜbernehmenDialog()
        {
            InitializeComponent();
        }

        public void Aktivieren(IKontext pKontext, TEmployee pVonMitarbeiter, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            mVonMitarbeiter = pVonMitarbeiter;
            // The label text loaded from resources is used as a format template, and the source
            // employee's full name is inserted into it.
            mUltraLabelTitel.Text = string.Format(mUltraLabelTitel.Text, pVonMitarbeiter.GanzerName);
        }

        public TEmployee SelektierterMitarbeiter
        {
            get { return mSelektierterMitarbeiter; }
        }
        public bool BestehendeMitgliedschaftenBeibehalten
        {
            // The designer starts the checkbox checked, so this is true unless the user clears it.
            get { return mUltraCheckEditorMitgliedschaftenBeibehalten.Checked; }
        }

        private void mUltraButtonMitarbeiter_Click(object sender, EventArgs e)
        {
            ZeigeMitarbeiterSelektion();
        }

        private void ZeigeMitarbeiterSelektion()
        {
            // The wait cursor covers creating the selection dialog and loading data, and is reset
            // after both using blocks end.
            this.Cursor = Cursors.WaitCursor;
            // Selektion des aufzurufenden Dialogs
            using (IObjektSelektionsDialogView lObjektSelektionsDialog = ObjektSelektionsDialogFactory.ErzeugeDialog(
                                                                ViewAktionAngefordertEventArgs.AktionWert.ZeigeSelektionMitarbeiter))
            using (IKontext lNeuKontext = KontextFactory.Neu(WinUI.KontextDaten))
            {
                // The selection dialog gets its own new context, while this dialog's owner is
                // passed on to it.
                lObjektSelektionsDialog.Aktivieren(lNeuKontext, mBesitzer);
                // Anzeigen des Dialogs
                if (lObjektSelektionsDialog.ZeigeAn(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // The record is loaded through mKontext, not through lNeuKontext, which is
                    // disposed when the using block ends.
                    mSelektierterMitarbeiter = BcMitarbeiter.Liefere(mKontext, lObjektSelektionsDialog.SelektiertesObjekt.ID);
                    // If the selection is cancelled, the earlier choice and the text are left as
                    // they were; only an OK result replaces them.
                    if (mSelektierterMitarbeiter == null)
                        mUltraTextEditorMitarbeiter.Text = string.Empty;
                    else
                        mUltraTextEditorMitarbeiter.Text = mSelektierterMitarbeiter.GanzerName;
                }
            }
            
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The OK button has no DialogResult set in the designer, so the dialog stays open after
        /// each early return, with a message shown, and closes only at the final step.
        /// </summary>
        private void mUltraButtonOK_Click(object sender, EventArgs e)
        {
            // Prüfen ob ein Mitarbeiter ausgewählt wurde
            if (mSelektierterMitarbeiter == null)
            {
                Meldungen.ZeigeInfoMeldung(this, Properties.Strings.ProjektmitgliedschaftKeinMitarbeiterSelektiert);
                return;
            }

            // Prüfen ob derselbe Mitarbeiter ausgewählt wurde
            if (mVonMitarbeiter.Equals(mSelektierterMitarbeiter))
            {
                // TEmployee.Equals decides this check; choosing the source employee again is
                // rejected with a message that names that employee.
                Meldungen.ZeigeInfoMeldung(this, string.Format(Properties.Strings.ProjektmitgliedschaftDerselbeMitarbeiter, 
                                                                mSelektierterMitarbeiter.GanzerName));
                return;
            }
            // Setting DialogResult on a modal form closes it and returns OK from ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}
