/*
 * A simplified employee grid built on MitarbeiterGrid that shows only the full-name column plus
 * any of three optional text columns. Activation turns off the filter row and the column chooser.
 * On load, every column of the first band is hidden, then the keys collected in mSichtbareSpalten
 * are shown again. ZeigeSpalteAn adds to that list, so it has to be called before the control
 * loads. The InitializeRow handler writes each bound employee's GanzerName into the name cell.
 */
using System;
using System.Collections.Generic;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

using Infragistics.Win.UltraWinGrid;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class MitarbeiterGridEinfach : MitarbeiterGrid
    {
        #region Konstanten + Membervariablen + Properties

        /// <summary>
        /// definieren, welche Spalten im Grid angezeigt werden sollen
        /// </summary>
        public enum Spalte
        {
            /// <summary>
            /// Each value is mapped to a column key in LiefereSpaltenName. A new member needs a
            /// case there, otherwise ZeigeSpalteAn throws.
            /// </summary>
            Organisationseinheit = 1,
            Berechtigungsgruppe = 2,
            Funktionsstufe = 3
        }

        private readonly string mSpaltenKeyGanzerName = "GanzerName";

        /// <summary>
        /// Holds the column keys to show again in OnLoad. A key added twice does no harm, because
        /// the column is simply unhidden twice.
        /// </summary>
        private List<string> mSichtbareSpalten = new List<string>();

        #endregion Konstanten + Membervariablen + Properties

        #region Konstruktoren (public) und Destruktor

        public MitarbeiterGridEinfach()
            : base()
        {
            InitializeComponent();
        }

        #endregion Konstruktoren (public) und Destruktor

        #region Methods: Event-Handling

        /// <summary>
        /// aktiviert diese Ansicht
        /// </summary>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // Basismethode aufrufen
            base.Aktivieren(pKontext, pBesitzer);

            // alle ungewünschten Controls/Spalten deaktivieren
            this.ZeigeFilter = false;
            this.ZeigeColumnChooser = false;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // alle Spalten auf unsichtbar schalten
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in this.mGridMitarbeiter.DisplayLayout.Bands[0].Columns)
            {
                // Hiding every column first overrides the visibility set at design time. For
                // example, the login, phone and date columns end up hidden unless their keys are
                // in the list.
                column.Hidden = true;
            }

            // gewünschte Spalten einblenden
            mSichtbareSpalten.Add(mSpaltenKeyGanzerName);

            // Each key must match a column key of band 0, such as GanzerName or
            // OrganisationseinheitAlsText.
            foreach (string key in mSichtbareSpalten)
            {
                this.mGridMitarbeiter.DisplayLayout.Bands[0].Columns[key].Hidden = false;
            }

            // gewünschte Spalten sortieren
            this.mGridMitarbeiter.DisplayLayout.Bands[0].Columns[mSpaltenKeyGanzerName].SortIndicator = SortIndicator.Ascending;

            // Grid-Einstellungen überschreiben
            this.mGridMitarbeiter.ContextMenuStrip = null;
        }

        /// <summary>
        /// verarbeitet das InitializeRow-Ereignis des Grids der Mitarbeiter
        /// und setzt den `GanzerName` des Mitarbeiters
        /// </summary>
        protected override void Behandle_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Rows that are hidden or not bound to a TEmployee get an empty name, so a reused row
            // never keeps a previous employee's name.
            if (!(e.Row.ListObject is TEmployee mitarbeiter) || e.Row.Hidden)
            {
                e.Row.Cells[this.mSpaltenKeyGanzerName].Value = string.Empty;
                return;
            }

            e.Row.Cells[this.mSpaltenKeyGanzerName].Value = mitarbeiter.GanzerName;
        }

        #endregion Methods: Event-Handling

        #region öffentliche Methoden

        /// <summary>
        /// zeigt die angegebene Spalte im Grid an
        /// </summary>
        public void ZeigeSpalteAn(Spalte pSpalte)
        {
            try
            {
                // An enum value outside the three cases makes LiefereSpaltenName throw. The catch
                // then throws a new Exception naming that value, passing on ex.InnerException
                // rather than ex.
                string spaltenname = LiefereSpaltenName(pSpalte);
                this.mSichtbareSpalten.Add(spaltenname);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Die angegebene Spalte {0} existiert nicht", pSpalte), ex.InnerException);
            }
        }

        #endregion öffentliche Methoden

        #region Methods

        /// <summary>
        /// liefert den Namen der Spalte entsprechend des angeforderten Wertes
        /// </summary>
        /// <param name="pSpalte"></param>
        /// <returns></returns>
        private string LiefereSpaltenName(Spalte pSpalte)
        {
            switch (pSpalte)
            {
                case Spalte.Organisationseinheit:
                    // The expression picks the TEmployee property whose column is shown; the band
                    // has columns keyed OrganisationseinheitAlsText, BerechtigungsgruppeAlsText
                    // and FunktionsstufeAlsText.
                    return MembersOf<TEmployee>.GetName(x => x.OrganisationseinheitAlsText);

                case Spalte.Berechtigungsgruppe:
                    return MembersOf<TEmployee>.GetName(x => x.BerechtigungsgruppeAlsText);

                case Spalte.Funktionsstufe:
                    return MembersOf<TEmployee>.GetName(x => x.FunktionsstufeAlsText);

                default:
                    // Reached for casted integers such as (Spalte)0 or (Spalte)4, which match no
                    // case.
                    throw new NotImplementedException(
                        string.Format("Die Logik wurde für die Spalte {0} nicht umgesetzt!", pSpalte));
            }
        }

        /// <summary>
        /// gibt die verwendeten Ressourcen frei
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless something was added to the container, so it is only
            // disposed when present and when called from Dispose rather than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Methods
    }
}
