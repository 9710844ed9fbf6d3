/*
 * Lets the user pick a reporting period: a unit (year, month, calendar week or individual), a year
 * and, for month or week, a period number, all handed on as filter criteria. Changes made in code
 * go through SetzeZeitbereich(Zeitraum, ...). That method clamps year and period into the editors'
 * ranges and sets mEreignisseUnterdrücken, so the change events stay silent. User edits reach
 * BehandleWertGeändert, which raises OnWertHatGeändert. Relative preselections and from/to dates
 * are both translated into that same call. The constructor preselects the current month before
 * subscribing to the events, and OnLoad announces the initial period once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Jahr = Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen.Jahr;
using Monat = Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen.Monat;
using Kalenderwoche = Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen.Kalenderwoche;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
    {
    /// <summary>
    /// Wahl eines Zeitraums: Zeiteinheit (Jahr, Monat, Kalenderwoche oder individuell), Jahr und
    /// Monat bzw. Kalenderwoche. Das Filterkriterium ist die Zeiteinheit; Jahr, Monat und
    /// Kalenderwoche liefert das Control den anderen Controls (die Filterlogik setzt daraus Von/Bis).
    /// </summary>
    [ToolboxItem(true)]
    public class FilterControlDatumsbereich : FilterControlBasis
        {
        public Infragistics.Win.Misc.UltraLabel mLabelTitel;
        /// <summary>
        /// A standard ComboBox holding boxed Zeitraum values; assigning SelectedItem a Zeitraum
        /// finds the equal item.
        /// </summary>
        public ComboBox mComboBoxZeiteinheit;
        public NumericUpDown mZahlJahr;
        /// <summary>
        /// Shared by month and week; its Maximum is switched between 12 and 53 to match the unit.
        /// </summary>
        public NumericUpDown mZahlPeriode;
        /// <summary>
        /// True only while SetzeZeitbereich writes the editors, so BehandleWertGeändert ignores
        /// those writes.
        /// </summary>
        private bool mEreignisseUnterdrücken;
        /// <summary>
        /// Stored even when the value maps to no period and changes nothing.
        /// </summary>
        private ZeitraumZeitpunktAbhängig mZeitraumVorwählen;

        public FilterControlDatumsbereich()
            {
            mLabelTitel = new Infragistics.Win.Misc.UltraLabel();
            mComboBoxZeiteinheit = new ComboBox();
            mZahlJahr = new NumericUpDown();
            mZahlPeriode = new NumericUpDown();
            SuspendLayout();
            mLabelTitel.Name = "mLabelTitel";
            mLabelTitel.Location = new Point(0, 4);
            mLabelTitel.Size = new Size(110, 20);
            mComboBoxZeiteinheit.Name = "mComboBoxZeiteinheit";
            mComboBoxZeiteinheit.DropDownStyle = ComboBoxStyle.DropDownList;
            mComboBoxZeiteinheit.Location = new Point(115, 0);
            mComboBoxZeiteinheit.Size = new Size(110, 22);
            mComboBoxZeiteinheit.Items.AddRange(new object[] { Zeitraum.Jahr, Zeitraum.Monat, Zeitraum.Kalenderwoche, Zeitraum.Individuell });
            mZahlJahr.Name = "mZahlJahr";
            // Years outside 1950–2050 are clamped in SetzeZeitbereich; for example 2070 becomes
            // 2050.
            mZahlJahr.Minimum = 1950;
            mZahlJahr.Maximum = 2050;
            mZahlJahr.Location = new Point(230, 0);
            mZahlJahr.Size = new Size(60, 22);
            mZahlPeriode.Name = "mZahlPeriode";
            mZahlPeriode.Minimum = 1;
            mZahlPeriode.Maximum = 53;
            mZahlPeriode.Location = new Point(295, 0);
            mZahlPeriode.Size = new Size(45, 22);
            BackColor = Color.Transparent;
            Controls.Add(mZahlPeriode);
            Controls.Add(mZahlJahr);
            Controls.Add(mComboBoxZeiteinheit);
            Controls.Add(mLabelTitel);
            Name = "FilterControlDatumsbereich";
            Size = new Size(345, 24);
            _FilterkriteriumArt = FilterkriteriumArt.Zeiteinheit;
            ResumeLayout(false);

            // Runs before the handlers are attached, so this initial month raises nothing; OnLoad
            // announces it later.
            SetzeZeitbereich(Zeitraum.Monat, DateTime.Today.Year, DateTime.Today.Month, null);
            mComboBoxZeiteinheit.SelectedIndexChanged += BehandleWertGeändert;
            mZahlJahr.ValueChanged += BehandleWertGeändert;
            mZahlPeriode.ValueChanged += BehandleWertGeändert;
            }

        [Localizable(true)]
        public string _LabelText
            {
            get { return mLabelTitel.Text; }
            set { mLabelTitel.Text = value; }
            }

        public override bool _Schreibgeschützt
            {
            // Only the unit box is read back, since the setter always switches all three editors
            // together.
            get { return !mComboBoxZeiteinheit.Enabled; }
            set
                {
                mComboBoxZeiteinheit.Enabled = !value;
                mZahlJahr.Enabled = !value;
                mZahlPeriode.Enabled = !value;
                }
            }

        /// <summary>
        /// Die gewählte Zeiteinheit.
        /// </summary>
        public Zeitraum Zeiteinheit
            {
            // With nothing selected the unit counts as Individuell.
            get { return mComboBoxZeiteinheit.SelectedItem is Zeitraum ? (Zeitraum)mComboBoxZeiteinheit.SelectedItem : Zeitraum.Individuell; }
            }

        /// <summary>
        /// Wählt den Zeitraum relativ zu heute vor (aktuelle/vorherige Woche, Monat oder Jahr).
        /// </summary>
        public ZeitraumZeitpunktAbhängig _ZeitraumVorwählen
            {
            get { return mZeitraumVorwählen; }
            set
                {
                mZeitraumVorwählen = value;
                IZeitraum lZeitraum = LiefereZeitraum(value);
                // A preselection that names no period leaves the editors as they are.
                if (lZeitraum == null)
                    return;
                Monat lMonat = lZeitraum as Monat;
                Kalenderwoche lWoche = lZeitraum as Kalenderwoche;
                // Only one of month and week is non-null here; SetzeZeitbereich keeps the one
                // matching the unit.
                SetzeZeitbereich(lZeitraum.Zeiteinheit, lZeitraum.InJahr.Jahreszahl, lMonat?.Monatszahl, lWoche?.Woche);
                }
            }

        /// <summary>
        /// The period a relative preselection stands for, told by the value's name; null for one
        /// that names no week, month or year.
        /// </summary>
        private static IZeitraum LiefereZeitraum(ZeitraumZeitpunktAbhängig pWert)
            {
            string lName = pWert.ToString();
            // The name decides everything. Example: a value named "VorherigerMonat" starts with
            // "Vor" and gives the previous month, while BisGestern names no week, month or year
            // and gives null.
            bool lVorher = lName.StartsWith("Vor") || lName.StartsWith("Letzt") || lName.EndsWith("Vor");
            // Week is tested before month and year, so a name containing both "Woche" and "Jahr"
            // counts as a week.
            if (lName.Contains("woche") || lName.Contains("Woche"))
                return lVorher ? Kalenderwoche.AktuelleKalenderwoche.VorherigerKalenderwoche : Kalenderwoche.AktuelleKalenderwoche;
            if (lName.Contains("Monat"))
                return lVorher ? Monat.AktuellerMonat.VorherigerMonat : Monat.AktuellerMonat;
            if (lName.Contains("Jahr"))
                return lVorher ? Jahr.AktuellesJahr.VorherigesJahr : Jahr.AktuellesJahr;
            return null;
            }

        /// <summary>
        /// Setzt Zeiteinheit, Jahr und Monat bzw. Kalenderwoche.
        /// </summary>
        public void SetzeZeitbereich(Zeitraum pZeitraum, int pJahr, int? pMonat, int? pKalenderwoche)
            {
            // The try/finally ensures events resume even if an assignment throws.
            mEreignisseUnterdrücken = true;
            try
                {
                mComboBoxZeiteinheit.SelectedItem = pZeitraum;
                // NumericUpDown.Value rejects values outside Minimum..Maximum, hence the clamping
                // of the year and the period.
                mZahlJahr.Value = Math.Max(mZahlJahr.Minimum, Math.Min(mZahlJahr.Maximum, pJahr));
                // Year and Individuell take no period number, so it ends up null and the period
                // editor is hidden.
                int? lPeriode = pZeitraum == Zeitraum.Monat ? pMonat : pZeitraum == Zeitraum.Kalenderwoche ? pKalenderwoche : null;
                // The maximum is set before the value so that clamping uses the new range.
                // Example: week 40 switched to Monat with 40 passed becomes 12.
                mZahlPeriode.Maximum = pZeitraum == Zeitraum.Monat ? 12 : 53;
                mZahlPeriode.Visible = lPeriode.HasValue;
                if (lPeriode.HasValue)
                    mZahlPeriode.Value = Math.Max(mZahlPeriode.Minimum, Math.Min(mZahlPeriode.Maximum, lPeriode.Value));
                }
            finally
                {
                mEreignisseUnterdrücken = false;
                }
            }

        /// <summary>
        /// Übernimmt Von/Bis: deckt sich der Bereich mit einem Monat, einer Kalenderwoche oder einem
        /// Jahr, wird dieser gewählt, sonst "individuell".
        /// </summary>
        public void SetzeZeitbereich(DateTime? pVon, DateTime? pBis)
            {
            if (pVon == null || pBis == null)
                {
                // With a bound missing, the period is individual, in the year of whichever date is
                // given, else the current year.
                SetzeZeitbereich(Zeitraum.Individuell, (pVon ?? pBis ?? DateTime.Today).Year, null, null);
                return;
                }
            // Times are dropped so an end such as 23:59 still matches a period's end date.
            DateTime lVon = pVon.Value.Date;
            DateTime lBis = pBis.Value.Date;
            Jahr lJahr = new Jahr(lVon.Year);
            Monat lMonat = new Monat(lVon.Month, lJahr);
            // The range counts as a year or month only if it equals the Start and Ende that Jahr
            // or Monat report for the from-date.
            if (lJahr.Start.Date == lVon && lJahr.Ende.Date == lBis)
                SetzeZeitbereich(Zeitraum.Jahr, lVon.Year, null, null);
            else if (lMonat.Start.Date == lVon && lMonat.Ende.Date == lBis)
                SetzeZeitbereich(Zeitraum.Monat, lVon.Year, lVon.Month, null);
            else
                {
                Kalenderwoche lWoche = null;
                // The weeks of the to-date's year are searched, so a week spanning the turn of the
                // year is found through its end date. With no break, the last match wins.
                foreach (Kalenderwoche aWoche in new Jahr(lBis.Year).Kalenderwochen)
                    {
                    if (aWoche.Start.Date == lVon && aWoche.Ende.Date == lBis)
                        lWoche = aWoche;
                    }
                if (lWoche != null)
                    SetzeZeitbereich(Zeitraum.Kalenderwoche, lWoche.InJahr.Jahreszahl, null, lWoche.Woche);
                else
                    SetzeZeitbereich(Zeitraum.Individuell, lVon.Year, null, null);
                }
            }

        /// <summary>
        /// Die Zeiteinheit als Filterkriterium (Zahl = Wert von <see cref="Zeitraum"/>).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Filterkriterium _Filterkriterium
            {
            // The criterion's number is the int value of the Zeitraum enum.
            get { return new Filterkriterium((int)Zeiteinheit); }
            set
                {
                if (value != null)
                    SetzeZeitbereich((Zeitraum)value.Zahl, (int)mZahlJahr.Value, (int)mZahlPeriode.Value, (int)mZahlPeriode.Value);
                }
            }

        /// <summary>
        /// Zeiteinheit, Jahr und je nach Einheit Monat oder Kalenderwoche.
        /// </summary>
        public override Filterkriterien LiefereFilterkriterienFürAndereControls()
            {
            Filterkriterien lKriterien = new Filterkriterien();
            // Unit and year are always sent; month or week is added only for its own unit, so
            // Individuell sends just the two.
            lKriterien.Add(FilterkriteriumArt.Zeiteinheit, new Filterkriterium((int)Zeiteinheit));
            lKriterien.Add(FilterkriteriumArt.Jahr, new Filterkriterium((int)mZahlJahr.Value));
            if (Zeiteinheit == Zeitraum.Monat)
                lKriterien.Add(FilterkriteriumArt.Monat, new Filterkriterium((int)mZahlPeriode.Value));
            if (Zeiteinheit == Zeitraum.Kalenderwoche)
                lKriterien.Add(FilterkriteriumArt.Kalenderwoche, new Filterkriterium((int)mZahlPeriode.Value));
            return lKriterien;
            }

        public override string _ToolTipText
            {
            get { return LiefereToolTip().GetToolTip(mComboBoxZeiteinheit); }
            set { LiefereToolTip().SetToolTip(mComboBoxZeiteinheit, value); }
            }

        /// <summary>
        /// Shown for the first time, the control hands its period on (a preselection is set before the filter logic
        /// listens), so that the from/to dates show it; an individual period leaves them as they are.
        /// </summary>
        protected override void OnLoad(EventArgs e)
            {
            base.OnLoad(e);
            // Individuell is not announced, so the from/to dates keep what they hold.
            if (!mDesignMode && Zeiteinheit != Zeitraum.Individuell)
                OnWertHatGeändert(WertHatGeändertEventArgs.Empty);
            }

        private void BehandleWertGeändert(object sender, EventArgs e)
            {
            // Writes made by SetzeZeitbereich are not user edits and must not trigger a second
            // round.
            if (mEreignisseUnterdrücken)
                return;
            // A newly chosen month or week unit starts on the current month or week, not on the number left from the other unit.
            Kalenderwoche lWoche = Kalenderwoche.AktuelleKalenderwoche;
            // Only a unit change in the combo box to Monat or Kalenderwoche resets to the current
            // month or week. For a week, the year is the week's own InJahr year, which can differ
            // from today's year near New Year.
            if (sender == mComboBoxZeiteinheit && (Zeiteinheit == Zeitraum.Monat || Zeiteinheit == Zeitraum.Kalenderwoche))
                SetzeZeitbereich(Zeiteinheit, Zeiteinheit == Zeitraum.Monat ? DateTime.Today.Year : lWoche.InJahr.Jahreszahl, DateTime.Today.Month, lWoche.Woche);
            // Visibility and range are reapplied for every unit, because switching to Jahr or
            // Individuell skips SetzeZeitbereich and must still hide the period editor.
            mZahlPeriode.Visible = Zeiteinheit == Zeitraum.Monat || Zeiteinheit == Zeitraum.Kalenderwoche;
            mZahlPeriode.Maximum = Zeiteinheit == Zeitraum.Monat ? 12 : 53;
            // Each user change produces exactly one notification, after the editors are
            // consistent.
            OnWertHatGeändert(WertHatGeändertEventArgs.Empty);
            }
        }
    }
