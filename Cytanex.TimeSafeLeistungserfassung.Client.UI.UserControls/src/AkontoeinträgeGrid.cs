/*
 * Shows TAccPayment entries from the binding source and fills six unbound columns for each row in
 * InitializeRow: the net amount converted into the target currency, the tax key, the income
 * account, the debit and credit invoice numbers, and a "Verrechnen" checkbox. The shared state is
 * mZurückgestellteEinträge. The Zurückstellen action, a click on the checkbox cell and the header
 * checkbox all add or remove entries in it. They then refresh the affected rows with
 * FireInitializeRow, so each checkbox is recomputed as "not in the list", and raise ListeGeändert.
 * Aktivieren has to run first, because SetzeSpaltenÜberschriften reads mWährung, which is null
 * until then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class AkontoeinträgeGrid : BasisGrid
    {
        /// <summary>
        /// These keys must match the unbound column keys set in the designer; every Columns[key]
        /// lookup below depends on them.
        /// </summary>
        private const string mSpaltenKeyMWStSchlüssel = "UnboundColumnMWStSchlüssel";
        private const string mSpaltenKeyErtragskonto = "UnboundColumnErtragskonto";
        private const string mSpaltenKeyNettobetrag = "UnboundColumnNettobetragInZielwährung";
        private const string mSpaltenKeyRechnungBelastung = "UnboundColumnRechnungsNrBelastung";
        private const string mSpaltenKeyRechnungGutschrift = "UnboundColumnRechnungsNrGutschrift";
        private const string mSpaltenKeyVerrechnen = "UnboundColumnVerrechnen";

        /// <summary>
        /// Entries the user has held back from settlement. A row's Verrechnen checkbox shows true
        /// exactly when its entry is absent here, and LiefereDeSelektierteEinträge hands out a copy
        /// of this list.
        /// </summary>
        private readonly List<ILeistung> mZurückgestellteEinträge = new List<ILeistung>();
        private TMasterCurrency mWährung;

        /// <summary>
        /// The first header check-state change is only forced to Checked. Every later change
        /// rebuilds mZurückgestellteEinträge.
        /// </summary>
        private bool lHeaderVerrechnenCheckBoxCheckStateChangedZumErstenMal = true;


        /// <summary>
        /// Hands the designer's grid and binding source to the base class, which works through
        /// these properties.
        /// </summary>
        public AkontoeinträgeGrid()
        {
            InitializeComponent();
            Grid = mGridAkonto;
            BindingSource = mBindingSource;
        }

        /// <summary>
        /// Events stay suppressed until setup ends, so handlers don't react to half-initialised
        /// state.
        /// </summary>
        public override void Aktivieren(IKontext pKontext, Interfaces.IView pBesitzer)
        {
            mEreignisseUnterdrücken = true;

            base.Aktivieren(pKontext, pBesitzer);

            // The base currency is the default target currency and is needed by
            // SetzeSpaltenÜberschriften below.
            mWährung = pKontext.SystemEinstellungen.Stammwährung;

            // Für Spalte Verrechnen das ClickCell Ereigniss anfügen, denn man möchte wegen der Kommunikation mit den anderen Elementen sehen/fühlen immer direkt sehen wollen, ob die Checkbox angekickt ist.
            mGridAkonto.ClickCell -= mGridAkonto_ClickCell;
            // ClickCell was removed just above, so repeated activation never subscribes twice. It
            // is attached only while the column is visible, so ZeigeVerrechnenSpalte must be set
            // before Aktivieren for clicks to be tracked.
            if (!mGridAkonto.DisplayLayout.Bands[0].Columns[mSpaltenKeyVerrechnen].Hidden)
            {
                mGridAkonto.ClickCell += mGridAkonto_ClickCell;
            }

            mKontextMenu = new KontextMenu(this, mContextMenuStrip);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Neu, mMenuItemNeu);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften, mMenuItemEigenschaften);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemZeigeDruckvorschau);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);

            // Adds two report submenus for TAccPayment, one for list reports and one for
            // object-edit lists; only the first passes true.
            var lSubMenuBericht = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Listen), typeof(TAccPayment), true);
            mKontextMenu.FügeSubKontextMenuHinzu(lSubMenuBericht);

            var lSubMenuBerichtObjekt = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.ObjektBearbeitenListen), typeof(TAccPayment));
            mKontextMenu.FügeSubKontextMenuHinzu(lSubMenuBerichtObjekt);

            SetzeSpaltenÜberschriften();

            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Without a context or a logged-in user, nothing is excluded.
        /// </summary>
        protected override string[] LiefereSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen()
        {
            if (mKontext == null || mKontext.AngemeldeterBenutzer == null)
            {
                return new string[] { };
            }

            // Liste der auszuschliessenden Columns erstellen
            var spaltenOhneSpeicherung = new List<string>();

            // Spalten mit erweiterten Daten ggf. ausschliessen

            if (this.mKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenErweiterteDaten == false) { 

                // Users without the right to read extended data don't have the creator, editor and
                // timestamp column settings stored.
                spaltenOhneSpeicherung.Add(MembersOf<TAccPayment>.GetName(x => x.StrCreator));
                spaltenOhneSpeicherung.Add(MembersOf<TAccPayment>.GetName(x => x.DtCreated));
                spaltenOhneSpeicherung.Add(MembersOf<TAccPayment>.GetName(x => x.StrEditor));
                spaltenOhneSpeicherung.Add(MembersOf<TAccPayment>.GetName(x => x.DtEdited));
            }

            // A hidden Verrechnen column is left out of the saved layout.
            if (mGridAkonto.DisplayLayout.Bands[0].Columns[mSpaltenKeyVerrechnen].Hidden)
            {
                spaltenOhneSpeicherung.Add(mSpaltenKeyVerrechnen);
            }

            return spaltenOhneSpeicherung.ToArray();
        }

        public override void DeAktivieren()
        {
            mEreignisseUnterdrücken = true;
            EntferneDatenquelle();
            base.DeAktivieren();
        }

        public override void EntferneDatenquelle()
        {
            mEreignisseUnterdrücken = true;
            base.EntferneDatenquelle();
            // Resetting DataSource to the type keeps the column schema but drops all rows;
            // DeallocateCells then releases the cell objects.
            mBindingSource.DataSource = typeof(TAccPayment);
            mGridAkonto.Rows.DeallocateCells(true);
        }

        /// <summary>
        /// Only Zurückstellen is handled; every other action is ignored here.
        /// </summary>
        public override void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null)
        {
            switch (pAktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.Zurückstellen:
                    // Wenn keine Zeile markiert ist, ist aber ein "OFF" Cell aktiv,
                    // dann auch diese Zeile berücksichtigen.
                    if (mGridAkonto.ActiveCell != null && mGridAkonto.Selected.Rows.Count == 0)
                    {
                        // With no row selected but an active cell, that cell's row is selected so
                        // the loop below still has something to act on.
                        mGridAkonto.ActiveCell.Row.Selected = true;
                    }

                    foreach (var lGridZeile in mGridAkonto.Selected.Rows)
                    {
                        var lLeistung = lGridZeile.ListObject as ILeistung;
                        // Toggles each selected entry. Example: if A is already held back and B is
                        // not, selecting both and running this removes A and adds B.
                        if (mZurückgestellteEinträge.Contains(lLeistung))
                        {
                            mZurückgestellteEinträge.Remove(lLeistung);
                        }
                        else
                        {
                            mZurückgestellteEinträge.Add(lLeistung);
                        }

                        // Refreshing fires InitializeRow again, which recomputes the checkbox from
                        // the updated list.
                        lGridZeile.Refresh(RefreshRow.FireInitializeRow);
                    }

                    OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert));

                    break;
            }
        }

        /// <summary>
        /// Write-only; the hidden state also decides whether clicks are tracked, whether
        /// InitializeRow fills the checkbox, and whether the column's settings are saved.
        /// </summary>
        public bool ZeigeVerrechnenSpalte
        {
            set
            {
                mGridAkonto.DisplayLayout.Bands[0].Columns[mSpaltenKeyVerrechnen].Hidden = !value;
            }
        }

        [Browsable(false)]
        public TMasterCurrency Währung
        {
            get
            {
                return mWährung;
            }
            set
            {
                // Null is ignored. The loaded currency also becomes the shared converter's target,
                // so later row initialisations convert into it.
                if (value != null)
                {
                    mWährung = mKontext.Speicher.Lade(value) as TMasterCurrency;
                    mKontext.Währungsrechner.Zielwährung = mWährung;

                    SetzeSpaltenÜberschriften();
                }
            }
        }

        /// <summary>
        /// For a currency whose StrCurrency is "EUR", the caption becomes the Betrag text followed
        /// by " [EUR]".
        /// </summary>
        private void SetzeSpaltenÜberschriften()
        {
            var lSpalte = mGridAkonto.DisplayLayout.Bands[0].Columns[mSpaltenKeyNettobetrag];
            lSpalte.Header.Caption = string.Format("{0} [{1}]", Cytanex.TimeSafeLeistungserfassung.Properties.Strings.Betrag, mWährung.StrCurrency);
        }

        private void mGridAkonto_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == mSpaltenKeyVerrechnen)
            {
                // Value still holds the state before the click. True (to be settled) moves the
                // entry into the held-back list, so the refreshed row shows unchecked; false takes
                // it back out.
                if ((bool)e.Cell.Value)
                {
                    mZurückgestellteEinträge.Add(e.Cell.Row.ListObject as TAccPayment);
                }
                else
                {
                    mZurückgestellteEinträge.Remove(e.Cell.Row.ListObject as TAccPayment);
                }

                // It not seems to work correctly if we call only row.Refresh() here, so we call both:
                mGridAkonto.Rows[e.Cell.Row.Index].Refresh(RefreshRow.FireInitializeRow);
                mGridAkonto.PerformAction(UltraGridAction.ExitEditMode);
                // Tells listeners the held-back list changed, as the Zurückstellen action does.
                OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert));
            }
        }

        public override List<T> LiefereDeSelektierteEinträge<T>()
        {
            // The double cast only succeeds when T is ILeistung, because List<ILeistung>
            // implements IList<ILeistung>; any other T throws InvalidCastException. Copying keeps
            // callers from altering the internal list.
            return new List<T>((IList<T>)(object)mZurückgestellteEinträge);
        }

        private void mGridAkonto_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Base handling runs first. Hidden rows and objects that are not TAccPayment keep
            // their unbound cells unset.
            base.InitializeRow(sender, e);

            var lAkonto = e.Row.ListObject as TAccPayment;
            if (lAkonto != null && !e.Row.Hidden)
            {
                var lRundungsart = Rundungsart.Liefere(lAkonto);

                // Converts the net amount from the entry's own currency into the converter's
                // target currency, using the rounding mode chosen for this entry.
                e.Row.Cells[mSpaltenKeyNettobetrag].Value = mKontext.Währungsrechner.Umrechnen(lAkonto.NettoBetrag, lAkonto.Währung, lAkonto.TInvoice, lRundungsart);

                if (lAkonto.TMasterTaxKey == null)
                {
                    e.Row.Cells[mSpaltenKeyMWStSchlüssel].Value = String.Empty;
                }
                else
                {
                    e.Row.Cells[mSpaltenKeyMWStSchlüssel].Value = lAkonto.TMasterTaxKey.StrDesignation;
                }

                if (lAkonto.TMasterAccount == null)
                {
                    e.Row.Cells[mSpaltenKeyErtragskonto].Value = String.Empty;
                }
                else
                {
                    e.Row.Cells[mSpaltenKeyErtragskonto].Value = lAkonto.TMasterAccount._KontoNrBezeichnung;
                }

                if (lAkonto.RechnungBelastung == null)
                {
                    // These columns are typed int, so a missing invoice leaves the cell null
                    // instead of an empty string.
                    e.Row.Cells[mSpaltenKeyRechnungBelastung].Value = null;
                }
                else
                {
                    e.Row.Cells[mSpaltenKeyRechnungBelastung].Value = lAkonto.RechnungBelastung.LInvoiceNo;
                }

                if (lAkonto.RechnungGutschrift == null)
                {
                    e.Row.Cells[mSpaltenKeyRechnungGutschrift].Value = null;
                }
                else
                {
                    e.Row.Cells[mSpaltenKeyRechnungGutschrift].Value = lAkonto.RechnungGutschrift.LInvoiceNo;
                }

                if (!mGridAkonto.DisplayLayout.Bands[0].Columns[mSpaltenKeyVerrechnen].Hidden)
                {
                    // Checked means the entry is not held back.
                    e.Row.Cells[mSpaltenKeyVerrechnen].Value = !mZurückgestellteEinträge.Contains(lAkonto);
                }
            }
        }

        private void mGridAkonto_BeforeHeaderCheckStateChanged(object sender, BeforeHeaderCheckStateChangedEventArgs e)
        {
            // The key is compared ignoring case, unlike the exact match in mGridAkonto_ClickCell.
            if (StringComparer.OrdinalIgnoreCase.Equals(e.Column.Key, mSpaltenKeyVerrechnen))
            {
                if (lHeaderVerrechnenCheckBoxCheckStateChangedZumErstenMal)
                {
                    e.NewCheckState = CheckState.Checked;

                    lHeaderVerrechnenCheckBoxCheckStateChangedZumErstenMal = false;
                }
                else
                {
                    // The list is rebuilt from scratch: unchecking holds back every row in e.Rows,
                    // and checking leaves the list empty. Each row is refreshed so its checkbox
                    // follows the header.
                    mZurückgestellteEinträge.Clear();

                    foreach (var lGridZeile in e.Rows)
                    {
                        if (e.NewCheckState != CheckState.Checked)
                        {
                            mZurückgestellteEinträge.Add(lGridZeile.ListObject as ILeistung);
                        }

                        lGridZeile.Refresh(RefreshRow.FireInitializeRow);
                    }

                    OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert));
                }
            }
        }
    }
}
