/*
 * Builds a dialog in which one invoice print definition is chosen from a sorted list and
 * confirmed. Both factory methods create the dialog, activate the embedded detail control, and
 * hand it every definition wrapped as a RechnungsdruckDefinition. They then set a one-entry data
 * source holding the preselected definition. The OK handler commits pending edits and reads the
 * selected entry. It closes with DialogResult.OK only when an entry is selected and it has at
 * least one sheet; the cancel button gets DialogResult.Cancel from the designer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    /// <summary>
    /// Definiert den Dialog für die Selektion einer Rechnungsdruckdefinition.
    /// </summary>
    /// <seealso cref="Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge.BasisDialog" />
    public partial class RechnungsdruckDefinitionSelektionsDialog : BasisDialog
    {
        #region Konstruktoren

        /// <summary>
        /// Private, so instances come only from the Neu factory methods, which fill the detail
        /// control after construction.
        /// </summary>
        private RechnungsdruckDefinitionSelektionsDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Neues Objekt mit einer Liste von zu selektierenden Rechnungsdruckdefinition.
        /// </summary>
        /// <param name="pKontext">Objekt, welches den Programmkontext kapselt.</param>
        /// <param name="pRechnungsdruckDefinitionen">Liste der Rechnungsdruckdefinitionen.</param>
        /// <param name="pSelektiereRechnungsdruckDefinition">RechnungsdruckDefinition die selektiert werden soll.</param>
        public static RechnungsdruckDefinitionSelektionsDialog Neu(IKontext pKontext, List<TInvoiceRptDefinition> pRechnungsdruckDefinitionen, TInvoiceRptDefinition pSelektiereRechnungsdruckDefinition)
        {
            RechnungsdruckDefinitionSelektionsDialog nachricht = new RechnungsdruckDefinitionSelektionsDialog();
            // The detail control receives the context and this dialog before any list or data
            // source is passed to it.
            nachricht.mDetail.Aktivieren(pKontext, nachricht);

            // The display list keeps the order returned by Sortiere, with one wrapper created per
            // sorted entity.
            var rechnungsdruckDefinitionenSortiert = BcRechnungsdruckDefinition.Sortiere(pRechnungsdruckDefinitionen);
            var rechnungsdruckDefinitionenDarzustellen = new List<RechnungsdruckDefinition>();
            foreach (var rechnungsdruckdefination in rechnungsdruckDefinitionenSortiert)
            {
                var rddiesToDisplay = new RechnungsdruckDefinition(rechnungsdruckdefination);

                rechnungsdruckDefinitionenDarzustellen.Add(rddiesToDisplay);
            }
            nachricht.mDetail.SetzeRechnungsdruckDefinitionen(rechnungsdruckDefinitionenDarzustellen);


            // With a preselection, First throws if no wrapped entry has the same ID. Without one,
            // index 0 throws on an empty list, so callers must pass at least one definition.
            var selektierteRD = pSelektiereRechnungsdruckDefinition != null 
                ? rechnungsdruckDefinitionenDarzustellen.First(x => x.ID == pSelektiereRechnungsdruckDefinition.ID) 
                : rechnungsdruckDefinitionenDarzustellen[0];

            // The data source holds only the preselected definition, while the full list goes to
            // the detail control separately.
            var datenQuelle = new List<RechnungsdruckDefinition>();
            datenQuelle.Add(selektierteRD);
            nachricht.mDetail.SetzeDatenquelle(datenQuelle);

            return nachricht;
        }

        /// <summary>
        /// Neues Objekt mit einem RechnungsViewModel für das die kompatiblen Definitionen gesucht werden.
        /// </summary>
        /// <param name="pKontext">Objekt, welches den Programmkontext kapselt.</param>
        /// <param name="pRechnungViewModel"></param>
        /// <param name="pKompatibleDefinitionenVorhanden">TRUE wenn es kompatible Definitionen für dieses ViewModel gibt</param>
        public static RechnungsdruckDefinitionSelektionsDialog Neu(IKontext pKontext, RechnungViewModel pRechnungViewModel, out bool pKompatibleDefinitionenVorhanden)
        {
            // The query uses the KompletteLiterung compatibility and a null third argument, so the
            // view model plays no part in which definitions are loaded.
            List<TInvoiceRptDefinition> rechnungsdruckDefinitionen =
                BcRechnungsdruckDefinition.Liefere(pKontext, RechnungsdruckDefinitionKompatibilität.KompletteLiterung, null)
                ;

            // With no definitions it returns null and sets the out flag to false, so callers must
            // check the flag before showing the dialog.
            if (rechnungsdruckDefinitionen.Count == 0)
            {
                pKompatibleDefinitionenVorhanden = false;
                return null;
            }

            pKompatibleDefinitionenVorhanden = true;

            RechnungsdruckDefinitionSelektionsDialog nachricht = new RechnungsdruckDefinitionSelektionsDialog();
            nachricht.mDetail.Aktivieren(pKontext, nachricht);

            rechnungsdruckDefinitionen = BcRechnungsdruckDefinition.Sortiere(rechnungsdruckDefinitionen);

            var rechnungsdruckDefinitionenDarzustellen = new List<RechnungsdruckDefinition>();
            foreach (var rechnungsdruckdefination in rechnungsdruckDefinitionen)
            {
                var rddiesToDisplay = new RechnungsdruckDefinition(rechnungsdruckdefination);

                rechnungsdruckDefinitionenDarzustellen.Add(rddiesToDisplay);
            }
            nachricht.mDetail.SetzeRechnungsdruckDefinitionen(rechnungsdruckDefinitionenDarzustellen);

            // Prefers the definition the invoice already uses, matched by ID. If none matches, it
            // falls back to the first sorted entry, which exists because the list was checked for
            // emptiness above.
            var selected = rechnungsdruckDefinitionenDarzustellen.FirstOrDefault(x => x.InvoiceRptDefinition.ID == pRechnungViewModel.Rechnung.TInvoiceRptDefinition.ID);
            if (selected == null)
            {
                selected = rechnungsdruckDefinitionenDarzustellen[0];
            }

            // Only the selected entry is trimmed against the view model; the other entries in the
            // list keep all their sheets.
            selected.EntferneUnnötigeBlätter(pRechnungViewModel);

            var datenQuelle = new List<RechnungsdruckDefinition>();
            datenQuelle.Add(selected);
            nachricht.mDetail.SetzeDatenquelle(datenQuelle);

            return nachricht;
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Liefert die selektierte Rechnungsdruckdefinition.
        /// </summary>
        /// <returns>Selektierte Rechnungsdruckdefinition.</returns>
        public RechnungsdruckDefinition LiefereRechnungsdruckDefinition()
        {
            // Returns whatever the detail control reports as selected, which may be null; the OK
            // handler checks for that.
            return mDetail.LiefereSelektiertenEintrag<RechnungsdruckDefinition>();
        }

        #endregion

        #region Eventhandler

        private void mUltraButtonOK_Click(object sender, EventArgs e)
        {
            // Ending the edit first makes the selection read below reflect any change still
            // pending in the detail control.
            mDetail.BeendeBearbeiten();

            var selektiertRechnungsdruckdefination = LiefereRechnungsdruckDefinition();
            if (selektiertRechnungsdruckdefination == null)
            {
                Meldungen.ZeigeInfoMeldung(this, Strings.RechnungsdruckDefinitionSelektionsDialogKeineRechnungsDruckDefinitionSelektiert);
                return;
            }

            // A definition with zero sheets is rejected with an info message, and the dialog stays
            // open for another choice.
            if (selektiertRechnungsdruckdefination.Blätter.Count == 0)
            {
                Meldungen.ZeigeInfoMeldung(this, Strings.RechnungsdruckDefinitionSelektionsDialogKeinBlattDefiniert);
                return;
            }

            // DialogResult is set before Close so that a ShowDialog caller sees OK and can then
            // call LiefereRechnungsdruckDefinition.
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion
    }
}
