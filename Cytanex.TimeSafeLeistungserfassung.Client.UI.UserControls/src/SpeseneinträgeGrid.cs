/*
 * Shows expense entries of type TExpenseService in an Infragistics UltraGrid and keeps a list of
 * the entries the user leaves out of billing. The constructor builds the designed layout and hands
 * the grid and binding source to BasisGrid. Aktivieren then binds the grid, applies
 * permission-based column visibility, fills the context menu and sets the currency captions, with
 * events suppressed the whole time. For each visible row, InitializeRow fills unbound cells with
 * names and with amounts converted by the context's currency converter, and sets the Verrechnen
 * checkbox from the deferred list. That list is changed by the Zurückstellen action, by clicks on
 * a Verrechnen cell and by the Verrechnen header checkbox; each path refreshes the affected rows
 * so InitializeRow rewrites their checkboxes, and then raises ListeGeändert.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Infragistics.Win.UltraWinGrid;
using Cytanex4.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Datagrid für Spesen
    /// </summary>
    public class SpeseneinträgeGrid : BasisGrid
    {
        /// <summary>
        /// Starts true and is set to false by the first Verrechnen header change, which is then
        /// only forced to Checked. Nothing in this class sets it back to true, so only the first
        /// header change in the lifetime of the control is swallowed, also across DeAktivieren and
        /// a later Aktivieren.
        /// </summary>
        private bool lHeaderVerrechnenCheckBoxCheckStateChangedZumErstenMal = true;
        /// <summary>
        /// The unbound columns are found by these keys in InitializeComponent, InitializeRow and
        /// the visibility properties, so a key must stay the same in all of these places.
        /// </summary>
        private const string mSpaltenKeyInterneKostenUmgerechnetInGewünschterWährung = "ColIntKostenInGewünschterWährung";
        /// <summary>
        /// Converted external costs. ZeigeExterneKostenSpalte toggles this column, and
        /// SetzeSpaltenÜberschriften adds the currency code to its caption.
        /// </summary>
        private const string mSpaltenKeyExterneKostenUmgerechnetInGewünschterWährung = "ColExtKostenInGewünschterWährung";
        /// <summary>
        /// Converted Aufwand. It starts hidden in the designer, and its state is left out of saved
        /// settings for users without read access to Rechnungswesen.
        /// </summary>
        private const string mSpaltenKeyAufwandInGewünschterWährung = "UnboundColumnAufwandInGewünschterWährung";
        /// <summary>
        /// Holds the converted _Ertrag value, not DecAmountInvoiced, which goes to the
        /// billable-amount column below.
        /// </summary>
        private const string mSpaltenKeyBetragInGewünschterWährung = "ColBetragInGewünschterWährung";
        /// <summary>
        /// Holds the converted DecAmountInvoiced. Aktivieren sets its Hidden flag from
        /// LesenVerrechenbareDaten, which overrides any earlier ZeigeBetragVerrechenbarSpalte call
        /// in either direction.
        /// </summary>
        private const string mSpaltenKeyBetragVerrechenbarInGewünschterWährung = "ColBetragVerrechenbarInGewünschterWährung";
        /// <summary>
        /// Unbound bool column. It is checked when an entry is billed and unchecked when the entry
        /// is deferred.
        /// </summary>
        private const string mSpaltenKeyVerrechnen = "UnboundColumnVerrechnen";

        #region Membervariablen

        /// <summary>
        /// Currency whose code appears in the amount captions. It stays null until Aktivieren
        /// copies the system's master currency, so SetzeSpaltenÜberschriften leaves the designer
        /// captions alone before that. The Währung setter replaces it later.
        /// </summary>
        TMasterCurrency mWährung;

        /// <summary>
        /// Holds the entries that are left out of billing. Membership is tested with Contains, so
        /// the entries' own equality decides whether a row counts as deferred.
        /// </summary>
        private List<ILeistung> mZurückgestellteEinträge = new List<ILeistung>();

        #endregion

        #region Konstruktoren und Dispose

        /// <summary>
        /// default Konstruktor der Klasse
        /// </summary>
        public SpeseneinträgeGrid()
        {
            // InitializeComponent creates mGridSpeseneinträge and mBindingSourceSpeseneinträge, so
            // it has to run before the two assignments below, which would otherwise pass null to
            // the base class.
            InitializeComponent();

            // From here on the base class works with the designed grid and binding source through
            // its Grid and BindingSource properties.
            Grid = mGridSpeseneinträge;
            BindingSource = mBindingSourceSpeseneinträge;
        }

        #endregion Konstruktoren und Dispose

        #region BasisGrid Memberimplementierungen

        /// <summary>
        /// Initialisierung mit Pass-Through
        /// </summary>
        /// <param name="pKontext">Referenz auf den aktuellen Kontext</param>
        /// <param name="pBesitzer">Referenz auf das besitzende View</param>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // Grid events stay suppressed while the layout, columns and menus are set up, so
            // handlers in the base class do not react to the intermediate states; they are
            // re-enabled only at the end of this method.
            mEreignisseUnterdrücken = true;
            // Set before base.Aktivieren, so the column chooser flag is already in effect while
            // the base class runs.
            this.ZeigeColumnChooser = true;
            base.Aktivieren(pKontext, pBesitzer);
            // Only mWährung is set here. Unlike the Währung setter, this leaves
            // mKontext.Währungsrechner.Zielwährung as it is.
            mWährung = pKontext.SystemEinstellungen.Stammwährung;

            // The grid is bound before columns are accessed by key, so the band and its unbound
            // columns exist.
            mGridSpeseneinträge.DataBind();

            // The permission flag read below comes from this BcLeistungen instance built on the
            // current context. LiefereSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen
            // builds its own instance.
            var lBcLeistungen = new BcLeistungen(pKontext);
            // The billable amount column is hidden for users who may not read billable data. It is
            // also left out of the saved settings below, so a stored layout cannot show it again.
            mGridSpeseneinträge.DisplayLayout.Bands[0].Columns[mSpaltenKeyBetragVerrechenbarInGewünschterWährung].Hidden =
                !lBcLeistungen.LesenVerrechenbareDaten;
            // The click handler is attached only if the Verrechnen column is visible at this
            // point. ZeigeVerrechnenSpalte must therefore be set before Aktivieren, or clicks on
            // the column never update the deferred list.
            if (!mGridSpeseneinträge.DisplayLayout.Bands[0].Columns[mSpaltenKeyVerrechnen].Hidden)
            {
                // Removing the handler first keeps a single subscription when Aktivieren runs
                // again. In C#, removing a handler that is not attached does nothing.
                mGridSpeseneinträge.ClickCell -= mGridSpeseneinträge_ClickCell;
                mGridSpeseneinträge.ClickCell += mGridSpeseneinträge_ClickCell;
            }

            // Kontextmenüeinträge
            mKontextMenu = new KontextMenu(this, mContextMenuStrip);
            // Each call pairs an action value with a menu item. In this class, FühreAktionAus acts
            // only on Zurückstellen; every other action listed here reaches its default branch and
            // does nothing.
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.KopierenUndNeuerSpeseneintrag, mMenuItemKopierenUndNeu);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften, mMenuItemEigenschaften);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Umbuchen, mMenuItemUmbuchen);
            // Whether this entry is shown is controlled by ZeigeMenubefehlZurückstellen.
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Zurückstellen, mMenuItemZurückstellen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge, mMenuItemAllesMarkieren);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemZeigeDruckvorschau);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);
            // These two internal-billing entries and their separator are shown or hidden together
            // through ZeigeSpesenabrechnungsBefehle.
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.InternAbrechnen, mMenuItemInternAbrechnen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.InterneAbrechnungZurücksetzen, mMenuItemInterneAbrechnungZurücksetzen);

            // One submenu lists report plugins for a single expense entry and a second one for
            // several entries. The extra false argument is passed only for the multiple-entry
            // submenu.
            var lSubKontextMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(BerichtTyp.BerichtTypLeistung, typeof(TExpenseService));
            // Submenus are added in the order they are built, so the single-entry plugin list
            // comes before the multiple-entry one.
            mKontextMenu.FügeSubKontextMenuHinzu(lSubKontextMenu);

            var lSubKontextMenuDrucken = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(BerichtTyp.BerichtTypLeistungMehrfach, typeof(TExpenseService), false);
            mKontextMenu.FügeSubKontextMenuHinzu(lSubKontextMenuDrucken);
            // The menu is passed to FügeObservableHinzu only after all its entries and both
            // submenus are in place.
            FügeObservableHinzu(mKontextMenu);
            
            // Column-Header korrekt beschriften
            SetzeSpaltenÜberschriften();

            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Liefert die Namen der Spalten als String-Array, von denen die Einstellungen nicht gespeichert werden sollen
        /// </summary>
        protected override string[] LiefereSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen()
        {
            // Without a context or a logged-in user, no column is excluded, so all column settings
            // are saved.
            if (mKontext?.AngemeldeterBenutzer == null)
            {
                // An empty array is returned rather than null.
                return new string[0];
            }
            else
            {
                // The list mixes property names taken with nameof and the keys of unbound columns;
                // both name grid columns in the same band.
                var lSpaltenMitKundenUndBenutzerabhängigemInhalt = new List<string>();

                var lBcLeistungen = new BcLeistungen(mKontext);
                // A user without billable-data read access gets five keys from this block. One of
                // them is the converted billable amount column, which Aktivieren also hides for
                // the same user.
                if (!lBcLeistungen.LesenVerrechenbareDaten)
                {
                    lSpaltenMitKundenUndBenutzerabhängigemInhalt.Add(mSpaltenKeyBetragVerrechenbarInGewünschterWährung);
                    lSpaltenMitKundenUndBenutzerabhängigemInhalt.Add(nameof(TExpenseService.GültigerMWStSatz));
                    lSpaltenMitKundenUndBenutzerabhängigemInhalt.Add(nameof(TExpenseService.ErtragskontoNrBezeichnung));
                    lSpaltenMitKundenUndBenutzerabhängigemInhalt.Add(nameof(TExpenseService.RechnungsNummer));
                    lSpaltenMitKundenUndBenutzerabhängigemInhalt.Add(nameof(TExpenseService.VerrechnungartAlsText));
                }
                // Without extended read access, the four creator and editor columns are added.
                if (!lBcLeistungen.LesenErweiterteDaten)
                {
                    lSpaltenMitKundenUndBenutzerabhängigemInhalt.Add(nameof(TExpenseService.StrCreator));
                    lSpaltenMitKundenUndBenutzerabhängigemInhalt.Add(nameof(TExpenseService.DtCreated));
                    lSpaltenMitKundenUndBenutzerabhängigemInhalt.Add(nameof(TExpenseService.StrEditor));
                    lSpaltenMitKundenUndBenutzerabhängigemInhalt.Add(nameof(TExpenseService.DtEdited));
                }
                // Example: a user lacking all three rights, with the Verrechnen column hidden,
                // gets 5 + 4 + 2 + 1 = 12 keys.
                if (!mKontext.AngemeldeterBenutzer.ZugriffRechnungswesen.Lesen)
                {
                    lSpaltenMitKundenUndBenutzerabhängigemInhalt.Add(nameof(TExpenseService.DtCleared));
                    lSpaltenMitKundenUndBenutzerabhängigemInhalt.Add(mSpaltenKeyAufwandInGewünschterWährung);
                }


                // When the Verrechnen column is hidden, its state is not saved. A layout stored in
                // a view without this column then cannot affect views that show it.
                if (mGridSpeseneinträge.DisplayLayout.Bands[0].Columns[mSpaltenKeyVerrechnen].Hidden)
                {
                    lSpaltenMitKundenUndBenutzerabhängigemInhalt.Add(mSpaltenKeyVerrechnen);
                }


                // ToArray returns a new array, so the caller cannot change the list held here.
                return lSpaltenMitKundenUndBenutzerabhängigemInhalt.ToArray();
            }
        }

        /// <summary>
        /// Deaktivierung mit Pass-Through
        /// </summary>
        public override void DeAktivieren()
        {
            mEreignisseUnterdrücken = true;
            // Events stay suppressed from here on; only Aktivieren turns them back on.
            EntferneDatenquelle();
            // The flag was set above, so base.DeAktivieren also runs with events suppressed.
            base.DeAktivieren();
        }

        /// <summary>
        /// Entfernen der Datenquelle
        /// </summary>
        public override void EntferneDatenquelle()
        {
            // None of this file's own handlers read this flag. It is set before
            // base.EntferneDatenquelle runs.
            mEreignisseUnterdrücken = true;
            // The base class detaches the data first; the binding source is reset afterwards.
            base.EntferneDatenquelle();
            // The data source is reset to the type, not to null, so the binding keeps the
            // TExpenseService column schema and the designed columns stay in the grid.
            this.mBindingSourceSpeseneinträge.DataSource = typeof(TExpenseService);

            // Releases the cell objects of all rows that remain after the data source is removed.
            mGridSpeseneinträge.Rows.DeallocateCells(true);
        }

        /// <summary>
        /// Ausführung von Aktionen am selektierten Datenobjekt.
        /// </summary>
        /// <param name="pAktion">Zu ausführende Aktion</param>
        /// <param name="pObjektFürAktion">Das Objekt für die Aktion. Kann null sein, wenn sich die Aktion auf das selektierte Objekt bezieht.</param>
        public override void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null)
        {
            // Only Zurückstellen is handled. pObjektFürAktion is not read, so the action always
            // works on the grid's selection.
            switch (pAktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.Zurückstellen:
                    // With no rows selected, the row of the active cell is selected so the action
                    // still has a target. If there is neither a selection nor an active cell, the
                    // loop does nothing, but ListeGeändert is still raised.
                    if (mGridSpeseneinträge.ActiveCell != null && mGridSpeseneinträge.Selected.Rows.Count == 0)
                    {
                        // Selecting the row adds it to Selected.Rows, so the loop below sees it.
                        mGridSpeseneinträge.ActiveCell.Row.Selected = true;
                    }
                    foreach (UltraGridRow lZeileDieZurückgestelltWerdenSoll in mGridSpeseneinträge.Selected.Rows)
                    {
                        // A row whose object is not an ILeistung gives null here.
                        var lLeistung = lZeileDieZurückgestelltWerdenSoll.ListObject as ILeistung;
                        // Each selected row is toggled on its own. In a mixed selection, deferred
                        // rows are brought back and the other rows are deferred.
                        if (mZurückgestellteEinträge.Contains(lLeistung))
                        {
                            mZurückgestellteEinträge.Remove(lLeistung);
                        }
                        else
                        {
                            mZurückgestellteEinträge.Add(lLeistung);
                        }

                        // The refresh fires InitializeRow so the Verrechnen checkbox shows the new
                        // state of the row.
                        lZeileDieZurückgestelltWerdenSoll.Refresh(RefreshRow.FireInitializeRow);
                    }
                    // Raised once after the loop, not once per row.
                    this.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Flag, ob eine Mehrfachselektion möglich ist
        /// </summary>
        public override bool IstMehrfachSelektionMöglich
        {
            // Matches the designer's SelectTypeRow setting of Extended, which lets the user select
            // several rows.
            get { return true; }
        }

        /// <summary>
        /// Liefert die Liste der zurückgestellten Einträge
        /// </summary>
        public override List<T> LiefereDeSelektierteEinträge<T>()
        {
            // The double cast only succeeds when T is ILeistung itself, because List<ILeistung>
            // does not implement IList<T> for any other T. The caller gets a copy, so changing it
            // does not change the deferred entries.
            return new List<T>((IList<T>)(object)mZurückgestellteEinträge);
        }
        #endregion BasisGrid Memberimplementierungen

        #region Properties

        /// <summary>
        /// Property für die aktuell ausgewählte Währung
        /// </summary>
        [Browsable(false)]
        public TMasterCurrency Währung
        {
            // Null until Aktivieren has run.
            get { return mWährung; }
            set
            {
                // A null value is ignored and keeps the previous currency. The value is loaded
                // again through the store, and the converter's target currency is set before the
                // captions are updated. After this, rows show the new currency only once
                // InitializeRow runs again for them.
                if (value != null)
                {
                    // The converter's target currency belongs to the shared context, so this
                    // setter changes the conversion for everything that uses
                    // mKontext.Währungsrechner.
                    mWährung = mKontext.Speicher.Lade(value) as TMasterCurrency;
                    mKontext.Währungsrechner.Zielwährung = mWährung;
                    // If Lade returns something other than a TMasterCurrency, mWährung becomes
                    // null, and the captions then keep their previous text.
                    SetzeSpaltenÜberschriften();
                }
            }
        }

        #endregion

        #region Methoden
        /// <summary>
        /// Setzt die Spaltentexte des Grids neu
        /// </summary>
        private void SetzeSpaltenÜberschriften()
        {
            // Without a currency, the captions keep their designer texts. Both the Aufwand and the
            // Betrag columns use the Betrag caption, followed by the currency code in brackets.
            if (mWährung != null)
            {
                // Example: with StrCurrency "EUR", the internal-costs caption becomes the text of
                // Strings.InterneKostenAbkürzung followed by " [EUR]".
                mGridSpeseneinträge.DisplayLayout.Bands[0].Columns[mSpaltenKeyInterneKostenUmgerechnetInGewünschterWährung].Header.Caption = string.Format("{0} [{1}]", Strings.InterneKostenAbkürzung, mWährung.StrCurrency);
                mGridSpeseneinträge.DisplayLayout.Bands[0].Columns[mSpaltenKeyExterneKostenUmgerechnetInGewünschterWährung].Header.Caption = string.Format("{0} [{1}]", Strings.ExterneKostenAbkürzung, mWährung.StrCurrency);
                mGridSpeseneinträge.DisplayLayout.Bands[0].Columns[mSpaltenKeyAufwandInGewünschterWährung].Header.Caption = string.Format("{0} [{1}]", Strings.Betrag, mWährung.StrCurrency);
                mGridSpeseneinträge.DisplayLayout.Bands[0].Columns[mSpaltenKeyBetragInGewünschterWährung].Header.Caption = string.Format("{0} [{1}]", Strings.Betrag, mWährung.StrCurrency);
                // The caption is set even when the column is hidden for lack of rights, so it is
                // already correct if the column is shown later.
                mGridSpeseneinträge.DisplayLayout.Bands[0].Columns[mSpaltenKeyBetragVerrechenbarInGewünschterWährung].Header.Caption = string.Format("{0} [{1}]", Strings.BetragVerrechenbar, mWährung.StrCurrency);
            }
        }
        #endregion

        #region ToolBar/KontextMenu

        /// <summary>
        /// Steuert, ob der Befehl fürs interne Abrechnen und Zurücksetzen sichtbar ist
        /// </summary>
        public bool ZeigeSpesenabrechnungsBefehle
        {
            // Write-only: the current state can be read only from the menu items themselves.
            set
            {
                // The separator is switched together with the two items, so it is not left visible
                // on its own.
                mToolStripSeparatorVorInternerAbrechnung.Visible = value;
                mMenuItemInternAbrechnen.Visible = value;
                mMenuItemInterneAbrechnungZurücksetzen.Visible = value;
            }
        }

        /// <summary>
        /// Steuert, ob die Spalte mit dem Kunden sichtbar ist.
        /// </summary>
        public bool ZeigeKundenSpalte
        {
            set
            {
                // Like the other Zeige setters, this only flips Hidden; rows are not refreshed.
                // The customer name column is visible by default in the designer.
                mGridSpeseneinträge.DisplayLayout.Bands[0].Columns[MembersOf<TExpenseService>.GetName(x => x.KundenNameOhneKundenNr)].Hidden = !value;
            }
        }

        /// <summary>
        /// Steuert, ob die Spalte mit dem Projekt sichtbar ist.
        /// </summary>
        public bool ZeigeProjektSpalte
        {
            set
            {
                // The project name column is visible by default in the designer.
                mGridSpeseneinträge.DisplayLayout.Bands[0].Columns[MembersOf<TExpenseService>.GetName(x => x.ProjektNameOhneProjektNr)].Hidden = !value;
            }
        }

        /// <summary>
        /// Spalte zum Steuern, ob ein eintrag verrechnet werden soll
        /// </summary>
        public bool ZeigeVerrechnenSpalte
        {
            set
            {
                // This Hidden flag is read in three places: Aktivieren uses it to decide on the
                // click handler, InitializeRow to decide whether to write the checkbox, and the
                // saved-settings list to decide whether to keep the column's state.
                mGridSpeseneinträge.DisplayLayout.Bands[0].Columns[mSpaltenKeyVerrechnen].Hidden = !value;
            }
        }
        /// <summary>
        /// Steuert, ob die Spalte für die MWST sichtbar ist.
        /// </summary>
        public bool ZeigeMWSTSpalte
        {
            set
            {
                // The column starts hidden in the designer. It is also left out of saved settings
                // for users without billable read access.
                mGridSpeseneinträge.DisplayLayout.Bands[0].Columns[MembersOf<TExpenseService>.GetName(x => x.GültigerMWStSatz)].Hidden = !value;
            }
        }

        /// <summary>
        /// Steuert, ob die Spalte für die den Ertragskonto sichtbar ist.
        /// </summary>
        public bool ZeigeErtragskontoSpalte
        {
            set
            {
                // The column starts hidden in the designer. It is left out of saved settings for
                // users without billable read access.
                mGridSpeseneinträge.DisplayLayout.Bands[0].Columns[MembersOf<TExpenseService>.GetName(x => x.ErtragskontoNrBezeichnung)].Hidden = !value;
            }
        }

        /// <summary>
        /// Steuert, ob die Spalte mit dem Abrechnungsdatum sichtbar ist.
        /// </summary>
        public bool ZeigeAbgerechnetPerSpalte
        {
            set
            {
                // The column starts hidden in the designer. It is left out of saved settings for
                // users without read access to Rechnungswesen.
                mGridSpeseneinträge.DisplayLayout.Bands[0].Columns[MembersOf<TExpenseService>.GetName(x => x.DtCleared)].Hidden = !value;
            }
        }

        /// <summary>
        /// Steuert, ob die Spalte für die den Aufwand sichtbar ist.
        /// </summary>
        public bool ZeigeAufwandSpalte
        {
            set
            {
                // Hidden in the designer until this setter shows it.
                mGridSpeseneinträge.DisplayLayout.Bands[0].Columns[mSpaltenKeyAufwandInGewünschterWährung].Hidden = !value;
            }
        }

        /// <summary>
        /// Steuert, ob die Spalte für die externen Kosten sichtbar ist.
        /// </summary>
        public bool ZeigeExterneKostenSpalte
        {
            set
            {
                // Visible by default in the designer.
                mGridSpeseneinträge.DisplayLayout.Bands[0].Columns[mSpaltenKeyExterneKostenUmgerechnetInGewünschterWährung].Hidden = !value;
            }
        }


        /// <summary>
        /// Steuert, ob die Spalte für Betrag sichtbar ist.
        /// </summary>
        public bool ZeigeBetragSpalte
        {
            set
            {
                // Visible by default in the designer.
                mGridSpeseneinträge.DisplayLayout.Bands[0].Columns[mSpaltenKeyBetragInGewünschterWährung].Hidden = !value;
            }
        }

        /// <summary>
        /// Steuert, ob die Spalte für verrechenbarer Betrag sichtbar ist.
        /// </summary>
        public bool ZeigeBetragVerrechenbarSpalte
        {
            set
            {
                // A value set after Aktivieren holds only until the next Aktivieren, which sets
                // the flag from the user's billable read right again.
                mGridSpeseneinträge.DisplayLayout.Bands[0].Columns[mSpaltenKeyBetragVerrechenbarInGewünschterWährung].Hidden = !value;
            }
        }

        /// <summary>
        /// Steuert, ob der Zurückstellen-Befehl angezeigt wird
        /// </summary>
        public bool ZeigeMenubefehlZurückstellen
        {
            get
            {
                // In WinForms, ToolStripItem.Visible reads false while its menu is not displayed,
                // so this getter can differ from the last value that was set.
                return mMenuItemZurückstellen.Visible;
            }
            set
            {
                // Only this menu item is affected; the context menu itself is not.
                mMenuItemZurückstellen.Visible = value;
            }
        }
        #endregion ToolBar/KontextMenu

        #region Grid

        /// <summary>
        /// Attached in Aktivieren only when the Verrechnen column is visible. It changes the
        /// deferred list one cell at a time.
        /// </summary>
        private void mGridSpeseneinträge_ClickCell(object sender, ClickCellEventArgs e)
        {
            // The key comparison here is ordinal and case-sensitive, unlike the OrdinalIgnoreCase
            // check in the header handler.
            if (e.Cell.Column.Key == mSpaltenKeyVerrechnen)
            {
                // The cell still holds the value from before the click. True means the entry was
                // being billed, so this click defers it. False means it was deferred, so it is
                // billed again.
                if ((bool)e.Cell.Value) //weil getickt
                {
                    // The object is cast to TExpenseService here, while the Zurückstellen action
                    // and the header handler use ILeistung. The same row object ends up in the
                    // list either way.
                    mZurückgestellteEinträge.Add(e.Cell.Row.ListObject as TExpenseService);
                }
                else
                {
                    // Remove does nothing if the entry is not in the list.
                    mZurückgestellteEinträge.Remove(e.Cell.Row.ListObject as TExpenseService);
                }
                // Example: clicking a checked cell adds the entry, the refresh lets InitializeRow
                // write false, and the box then shows unchecked.
                mGridSpeseneinträge.Rows[e.Cell.Row.Index].Refresh(RefreshRow.FireInitializeRow);
                // Leaving edit mode right after the refresh keeps the value from InitializeRow,
                // which is read from the deferred list, as the value shown in the checkbox.
                mGridSpeseneinträge.PerformAction(UltraGridAction.ExitEditMode);
                // Raised after each toggled cell, so listeners see every single change.
                OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert));
            }
        }

        /// <summary>
        /// Behandlung des InitializeRow-Events des Grids
        /// </summary>
        /// <param name="sender">Referenz auf das Objekt, das das Ereignis verursacht hat</param>
        /// <param name="e">Zusätzliche Daten zum Ereignis</param>
        private void mGridSpeseneinträge_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The shared row initialization runs first for every row, hidden ones included.
            InitializeRow(sender, e);


            // Hidden rows get no computed values; they are filled in when InitializeRow runs for
            // them again.
            if (!e.Row.Hidden)
            {
                try
                {
                    // The as cast gives null for other object types.
                    TExpenseService lLeistung = e.Row.ListObject as TExpenseService;
                    // Rows whose object is not a TExpenseService keep only what the base
                    // InitializeRow sets.
                    if (lLeistung == null)
                    {
                        return;
                    }

                    // The group cell is filled only for structures that are groups; for other rows
                    // it keeps any earlier value.
                    if (lLeistung.TStructure.IstGruppe)
                    {
                        e.Row.Cells["colGruppe"].Value = lLeistung.TStructure.BezeichnungMitGruppen;
                    }
                    // TMasterExpense and TEmployee are dereferenced without a check. A
                    // NullReferenceException from them is not an ExceptionBasis and leaves the
                    // handler through the bare catch below.
                    e.Row.Cells["ColArt"].Value = lLeistung.TMasterExpense.StrDesignation;
                    e.Row.Cells["ColMitarbeiter"].Value = lLeistung.TEmployee.GanzerName;

                    //Währung ("aktuelle Währung")

                    Rundungsart lRundungsaertVerrechenbar = Rundungsart.Liefere(lLeistung);

                    // One nullable variable is reused for all five amounts; each value is written
                    // to its cell before the next conversion.
                    decimal? lBetrag;
                    // Internal costs, external costs and Aufwand are always rounded commercially.
                    // Betrag and billable amount use the rounding that Rundungsart.Liefere finds
                    // for the entry. Every amount is converted from the entry's own currency, with
                    // its invoice passed along, into the converter's target currency.
                    lBetrag = mKontext.Währungsrechner.Umrechnen(lLeistung.DecInternallyCosts, lLeistung.TMasterCurrency, lLeistung.TInvoice, Rundungsarten.Instanz[Rundungsart.Konstanten.Mathematisch0_05]);
                    // The source value is the entry's DecInternallyCosts, before any conversion.
                    e.Row.Cells[mSpaltenKeyInterneKostenUmgerechnetInGewünschterWährung].Value = lBetrag;

                    lBetrag = mKontext.Währungsrechner.Umrechnen(lLeistung.DecExternallyCosts, lLeistung.TMasterCurrency, lLeistung.TInvoice, Rundungsarten.Instanz[Rundungsart.Konstanten.Mathematisch0_05]);
                    e.Row.Cells[mSpaltenKeyExterneKostenUmgerechnetInGewünschterWährung].Value = lBetrag;

                    // Aufwand uses the same fixed rounding as the two cost columns, but a zero
                    // result is treated differently.
                    lBetrag = mKontext.Währungsrechner.Umrechnen(lLeistung._Aufwand, lLeistung.TMasterCurrency, lLeistung.TInvoice, Rundungsarten.Instanz[Rundungsart.Konstanten.Mathematisch0_05]);
                    // A converted zero is shown as an empty cell, but only for Aufwand, Betrag and
                    // the billable amount. Internal and external costs show a zero.
                    e.Row.Cells[mSpaltenKeyAufwandInGewünschterWährung].Value = lBetrag.Ersetze0DurchNull();

                    // The rounding found once per row serves both this conversion and the billable
                    // amount below.
                    lBetrag = mKontext.Währungsrechner.Umrechnen(lLeistung._Ertrag, lLeistung.TMasterCurrency, lLeistung.TInvoice, lRundungsaertVerrechenbar);
                    e.Row.Cells[mSpaltenKeyBetragInGewünschterWährung].Value = lBetrag.Ersetze0DurchNull();

                    lBetrag = mKontext.Währungsrechner.Umrechnen(lLeistung.DecAmountInvoiced, lLeistung.TMasterCurrency, lLeistung.TInvoice, lRundungsaertVerrechenbar);
                    e.Row.Cells[mSpaltenKeyBetragVerrechenbarInGewünschterWährung].Value = lBetrag.Ersetze0DurchNull();

                    // The checkbox is written only while the column is visible; it is checked when
                    // the entry is not deferred.
                    if (!mGridSpeseneinträge.DisplayLayout.Bands[0].Columns[mSpaltenKeyVerrechnen].Hidden)
                    {
                        // Example: an entry in mZurückgestellteEinträge gets false and shows
                        // unchecked; every other entry gets true.
                        e.Row.Cells[mSpaltenKeyVerrechnen].Value = !mZurückgestellteEinträge.Contains(lLeistung);
                    }
                }
                catch (ExceptionBasis exc)
                {
                    // Only an ExceptionBasis is shown as a message, with null as the owner
                    // argument. The row keeps the cells written before the failure.
                    Meldungen.ZeigeBusExceptionMeldung(null, exc);
                }
                catch
                {
                    // Every other exception is rethrown unchanged to the code that raised the grid
                    // event.
                    throw;
                }
            }
        }


        /// <summary>
        /// Runs before the header state changes, so setting e.NewCheckState changes what the header
        /// ends up showing.
        /// </summary>
        private void mGridSpeseneinträge_BeforeHeaderCheckStateChanged(object sender, BeforeHeaderCheckStateChangedEventArgs e)
        {
            // The designer sets CheckBoxSynchronization to None for this header, so the grid does
            // not change the cells by itself. This handler changes them through the deferred list
            // and InitializeRow.
            if (StringComparer.OrdinalIgnoreCase.Equals(e.Column.Key, mSpaltenKeyVerrechnen))
            {
                // The first header change only forces the header box to Checked and leaves the
                // deferred list alone. This matches the rows, which all start as "to be billed"
                // because the list is empty.
                if (lHeaderVerrechnenCheckBoxCheckStateChangedZumErstenMal)
                {
                    //Es kommt immer zwei mal, das bedeutet es wird korrekt gehakt und wieder entfernt
                    e.NewCheckState = CheckState.Checked;
                    // From now on every header change goes to the else branch.
                    lHeaderVerrechnenCheckBoxCheckStateChangedZumErstenMal = false;
                    // Returning early skips the refresh and ListeGeändert, so the rows and the
                    // deferred list stay as they were.
                    return;
                }
                else
                {
                    // The list is rebuilt from scratch rather than toggled per row. A header that
                    // ends up unchecked defers every row in e.Rows, and a checked header defers
                    // none. Entries deferred through rows outside e.Rows are dropped either way.
                    mZurückgestellteEinträge.Clear();
                    foreach (UltraGridRow lZeileDieZurückgestelltWerdenSoll in e.Rows)
                    {
                        // Example: with three rows in e.Rows and the header going to Unchecked,
                        // the list ends with those three entries and every checkbox is false.
                        // Going to Checked leaves the list empty and every box true.
                        if (e.NewCheckState != CheckState.Checked)
                        {
                            mZurückgestellteEinträge.Add(lZeileDieZurückgestelltWerdenSoll.ListObject as ILeistung);
                        }

                        // Each row is refreshed so InitializeRow sets its checkbox again from the
                        // list instead of keeping the old cell value.
                        lZeileDieZurückgestelltWerdenSoll.Refresh(RefreshRow.FireInitializeRow);
                    }
                    // Raised once, after all rows are refreshed.
                    this.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert));
                }
            }
        }

        /// <summary>
        /// The comparers are attached when the grid initializes its layout, so they are in place
        /// whenever the band is sorted by these columns.
        /// </summary>
        private void mGridSpeseneinträge_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Project and customer numbers are sorted with the comparers below instead of as plain
            // strings.
            e.Layout.Bands[0].Columns[MembersOf<TExpenseService>.GetName(x => x.ProjektNr)].SortComparer = new ProjektNrComparer();
            e.Layout.Bands[0].Columns[MembersOf<TExpenseService>.GetName(x => x.KundenNr)].SortComparer = new KundenNrComparer();
        }

        /// <summary>
        /// Vergleich von Projekt-Nummern, wobei auch numerische Teile korrekt sortiert werden.
        /// </summary>
        class ProjektNrComparer : StringNrComparer, System.Collections.IComparer
        {
            /// <summary>
            /// The grid calls this with two cells of the ProjektNr column while it sorts by that
            /// column.
            /// </summary>
            public int Compare(object x, object y)
            {
                // The grid passes UltraGridCell objects, so both arguments are cast. The bound
                // object of each row must be a TExpenseService, or the property access throws.
                var lZelle1 = (UltraGridCell)x;
                var lZelle2 = (UltraGridCell)y;

                // The as cast yields null for any other object, and the next dereference then
                // throws.
                var lLeistung1 = lZelle1.Row.ListObject as TExpenseService;
                var lLeistung2 = lZelle2.Row.ListObject as TExpenseService;

                // Vergleiche from StringNrComparer receives the two raw project number strings,
                // and its result gives the sort order.
                return Vergleiche(lLeistung1.ProjektNr, lLeistung2.ProjektNr);
            }
        }

        /// <summary>
        /// Vergleich von Kunden-Nummern, wobei auch numerische Teile korrekt sortiert werden.
        /// </summary>
        class KundenNrComparer : StringNrComparer, System.Collections.IComparer
        {
            /// <summary>
            /// Follows the same scheme as ProjektNrComparer, but reads KundenNr.
            /// </summary>
            public int Compare(object x, object y)
            {
                var lZelle1 = (UltraGridCell)x;
                var lZelle2 = (UltraGridCell)y;

                var lLeistung1 = lZelle1.Row.ListObject as TExpenseService;
                var lLeistung2 = lZelle2.Row.ListObject as TExpenseService;

                return Vergleiche(lLeistung1.KundenNr, lLeistung2.KundenNr);
            }
        }
        #endregion
        #region Dispose und VS-Generiert

        /// <summary>
        /// Disposes the designer container, which holds the context menu strip and the binding
        /// source created with it. The grid is a child control and is disposed through
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This container is passed to the ContextMenuStrip and BindingSource constructors in
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource mBindingSourceSpeseneinträge;
        private System.Windows.Forms.ContextMenuStrip mContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemKopierenUndNeu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemEigenschaften;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemUmbuchen;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemLöschen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemAllesMarkieren;
        /// <summary>
        /// The grid is protected internal, the only designer field here that subclasses and the
        /// rest of the assembly can reach.
        /// </summary>
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridSpeseneinträge;
        /// <summary>
        /// A named separator, unlike toolStripSeparator1, 2 and 5, because
        /// ZeigeSpesenabrechnungsBefehle toggles it.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator mToolStripSeparatorVorInternerAbrechnung;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemInternAbrechnen;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemInterneAbrechnungZurücksetzen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemZeigeDruckvorschau;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemDrucken;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemZurückstellen;

        /// <summary>
        /// Builds the menu, the grid and a binding source bound to the TExpenseService type. The
        /// band holds one designed column per bound property, most of them hidden and excluded from
        /// the column chooser, plus ten unbound columns at indexes 0 to 9. Their keys come from the
        /// constants above or from literals such as "colGruppe". NewColumnLoadStyle.Hide hides any
        /// bound column without a designed entry. Three grid events are wired here, while ClickCell
        /// is wired in Aktivieren. Texts, sizes and formats are applied from the control's
        /// resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpeseneinträgeGrid));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("TExpenseService", -1);
            UltraGridColumn colArtDerLeistung = new UltraGridColumn("ArtDerLeistung");
            UltraGridColumn colBearbeiter = new UltraGridColumn("Bearbeiter");
            UltraGridColumn colBearbeitet = new UltraGridColumn("Bearbeitet");
            UltraGridColumn colDecExternallyCosts = new UltraGridColumn("DecExternallyCosts");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            UltraGridColumn colDecAmountInvoiced = new UltraGridColumn("DecAmountInvoiced");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            UltraGridColumn colBruttoBetrag = new UltraGridColumn("BruttoBetrag");
            UltraGridColumn colBruttoBetragGerundet = new UltraGridColumn("BruttoBetragGerundet");
            UltraGridColumn colDatenbankID = new UltraGridColumn("DatenbankID");
            UltraGridColumn colDatum = new UltraGridColumn("Datum");
            UltraGridColumn colDisplayMember = new UltraGridColumn("DisplayMember");
            UltraGridColumn colErsteller = new UltraGridColumn("Ersteller");
            UltraGridColumn colErstellt = new UltraGridColumn("Erstellt");
            UltraGridColumn colErstelltAm = new UltraGridColumn("ErstelltAm");
            UltraGridColumn colErtragskonto = new UltraGridColumn("Ertragskonto");
            UltraGridColumn colErtragskontoNrBezeichnung = new UltraGridColumn("ErtragskontoNrBezeichnung");
            UltraGridColumn colExternerText = new UltraGridColumn("ExternerText");
            UltraGridColumn colGruppenID = new UltraGridColumn("GruppenID");
            UltraGridColumn colGültigerMWStSatz = new UltraGridColumn("GültigerMWStSatz");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            UltraGridColumn colID = new UltraGridColumn("ID");
            UltraGridColumn colInstanz = new UltraGridColumn("Instanz");
            UltraGridColumn colInterneKosten = new UltraGridColumn("InterneKosten");
            UltraGridColumn colInternerText = new UltraGridColumn("InternerText");
            UltraGridColumn colIstInternAbgerechnet = new UltraGridColumn("IstInternAbgerechnet");
            UltraGridColumn colIstMarkiertFürUmbuchung = new UltraGridColumn("IstMarkiertFürUmbuchung");
            UltraGridColumn colIstVerrechnet = new UltraGridColumn("IstVerrechnet");
            UltraGridColumn colKunde = new UltraGridColumn("Kunde");
            UltraGridColumn colKundenID = new UltraGridColumn("KundenID");
            UltraGridColumn colKundenNameOhneKundenNr = new UltraGridColumn("KundenNameOhneKundenNr");
            UltraGridColumn colKundenNr = new UltraGridColumn("KundenNr");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            UltraGridColumn colLetzterÄnderer = new UltraGridColumn("LetzterÄnderer");
            UltraGridColumn colLetzteÄnderung = new UltraGridColumn("LetzteÄnderung");
            UltraGridColumn colVaterObjektLetzteÄnderung = new UltraGridColumn("VaterObjektLetzteÄnderung");
            UltraGridColumn colVaterObjektLetzterÄnderer = new UltraGridColumn("VaterObjektLetzterÄnderer");
            UltraGridColumn colMandantEinstellungAlsText = new UltraGridColumn("MandantEinstellungAlsText");
            UltraGridColumn colMenge = new UltraGridColumn("Menge");
            UltraGridColumn colMitarbeiter = new UltraGridColumn("Mitarbeiter");
            UltraGridColumn colMitarbeiterID = new UltraGridColumn("MitarbeiterID");
            UltraGridColumn colMitarbeiterName = new UltraGridColumn("MitarbeiterName");
            UltraGridColumn colMWStSatz = new UltraGridColumn("MWStSatz");
            UltraGridColumn colMWStSchlüssel = new UltraGridColumn("MWStSchlüssel");
            UltraGridColumn colNettoBetrag = new UltraGridColumn("NettoBetrag");
            UltraGridColumn colNettoBetragMengeXExterneKosten = new UltraGridColumn("NettoBetragMengeXExterneKosten");
            UltraGridColumn colTMasterExpense = new UltraGridColumn("TMasterExpense");
            UltraGridColumn colProjekt = new UltraGridColumn("Projekt");
            UltraGridColumn colTStructure = new UltraGridColumn("TStructure");
            UltraGridColumn colProjektID = new UltraGridColumn("ProjektID");
            UltraGridColumn colProjektNameOhneProjektNr = new UltraGridColumn("ProjektNameOhneProjektNr");
            UltraGridColumn colProjektNr = new UltraGridColumn("ProjektNr");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            UltraGridColumn colRechnung = new UltraGridColumn("Rechnung");
            UltraGridColumn colRechnungsNummer = new UltraGridColumn("RechnungsNummer");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            UltraGridColumn colSpesenart = new UltraGridColumn("Spesenart");
            UltraGridColumn colStrukturID = new UltraGridColumn("StrukturID");
            UltraGridColumn colTProject = new UltraGridColumn("TProject");
            UltraGridColumn colValueMember = new UltraGridColumn("ValueMember");
            UltraGridColumn colVaterStrukturID = new UltraGridColumn("VaterStrukturID");
            UltraGridColumn colVerrechnungartAlsText = new UltraGridColumn("VerrechnungartAlsText");
            UltraGridColumn colWährung = new UltraGridColumn("Währung");
            UltraGridColumn colWährungssymbol = new UltraGridColumn("Währungssymbol");
            UltraGridColumn col_AbgerechnetPer = new UltraGridColumn("_AbgerechnetPer");
            UltraGridColumn col_AlsGelöschtMarkiert = new UltraGridColumn("_AlsGelöschtMarkiert");
            UltraGridColumn col_IstNeu = new UltraGridColumn("_IstNeu");
            UltraGridColumn col_AnderenBetragVerrechnen = new UltraGridColumn("_AnderenBetragVerrechnen");
            UltraGridColumn col_Aufwand = new UltraGridColumn("_Aufwand");
            UltraGridColumn col_BetragDezimal = new UltraGridColumn("_BetragDezimal");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            UltraGridColumn col_BetragVerrechenbar = new UltraGridColumn("_BetragVerrechenbar");
            UltraGridColumn col_BetragVerrechenbarFormatiert = new UltraGridColumn("_BetragVerrechenbarFormatiert");
            UltraGridColumn col_DatenObjektBild = new UltraGridColumn("_DatenObjektBild");
            UltraGridColumn col_Ertrag = new UltraGridColumn("_Ertrag");
            UltraGridColumn col_ErtragFormatiert = new UltraGridColumn("_ErtragFormatiert");
            UltraGridColumn col_ExterneKostenFormatiert = new UltraGridColumn("_ExterneKostenFormatiert");
            UltraGridColumn col_InterneKostenFormatiert = new UltraGridColumn("_InterneKostenFormatiert");
            UltraGridColumn col_KundenName = new UltraGridColumn("_KundenName");
            UltraGridColumn col_Menge = new UltraGridColumn("_Menge");
            UltraGridColumn col_MengeFormatiert = new UltraGridColumn("_MengeFormatiert");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            UltraGridColumn col_ProjektbezeichnungMitGruppen = new UltraGridColumn("_ProjektbezeichnungMitGruppen");
            UltraGridColumn col_ProjektbezeichnungMitNummerMitGruppen = new UltraGridColumn("_ProjektbezeichnungMitNummerMitGruppen");
            UltraGridColumn col_ProjektbezeichnungMitOptNummerMitGruppen = new UltraGridColumn("_ProjektbezeichnungMitOptNummerMitGruppen");
            UltraGridColumn col_ProjektGruppenNameInklusiveGruppen = new UltraGridColumn("_ProjektGruppenNameInklusiveGruppen");
            UltraGridColumn col_ÄnderungDurchAnderesObjektVerursacht = new UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
            UltraGridColumn col_ÄnderungDurchSystemVerursacht = new UltraGridColumn("_ÄnderungDurchSystemVerursacht");
            UltraGridColumn colLExpenseServiceID = new UltraGridColumn("LExpenseServiceID");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            UltraGridColumn colLInvoiceID = new UltraGridColumn("LInvoiceID");
            UltraGridColumn colLStructureID = new UltraGridColumn("LStructureID");
            UltraGridColumn colLEmployeeID = new UltraGridColumn("LEmployeeID");
            UltraGridColumn colLMasterExpenseID = new UltraGridColumn("LMasterExpenseID");
            UltraGridColumn colLCurrencyID = new UltraGridColumn("LCurrencyID");
            UltraGridColumn colLTaxKeyID = new UltraGridColumn("LTaxKeyID");
            UltraGridColumn colLIncomeAccountID = new UltraGridColumn("LIncomeAccountID");
            UltraGridColumn colDtDate = new UltraGridColumn("DtDate");
            UltraGridColumn colDecQuantity = new UltraGridColumn("DecQuantity");
            UltraGridColumn colDecInternallyCosts = new UltraGridColumn("DecInternallyCosts");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            UltraGridColumn colExterneKostenDB = new UltraGridColumn("ExterneKostenDB");
            UltraGridColumn colBetragVerrechenbarDB = new UltraGridColumn("BetragVerrechenbarDB");
            UltraGridColumn colDecTaxRate = new UltraGridColumn("DecTaxRate");
            UltraGridColumn colBForInvoice = new UltraGridColumn("BForInvoice");
            UltraGridColumn colStrRemarks = new UltraGridColumn("StrRemarks");
            UltraGridColumn colDtCleared = new UltraGridColumn("DtCleared");
            UltraGridColumn colStrIntRemarks = new UltraGridColumn("StrIntRemarks");
            UltraGridColumn colStrCreator = new UltraGridColumn("StrCreator");
            UltraGridColumn colStrEditor = new UltraGridColumn("StrEditor");
            UltraGridColumn colDtCreated = new UltraGridColumn("DtCreated");
            UltraGridColumn colDtEdited = new UltraGridColumn("DtEdited");
            UltraGridColumn colTEmployee = new UltraGridColumn("TEmployee");
            UltraGridColumn colTInvoice = new UltraGridColumn("TInvoice");
            UltraGridColumn colTMasterAccount = new UltraGridColumn("TMasterAccount");
            UltraGridColumn colTMasterCurrency = new UltraGridColumn("TMasterCurrency");
            UltraGridColumn colSpesenartStammdaten = new UltraGridColumn("SpesenartStammdaten");
            UltraGridColumn colTMasterTaxKey = new UltraGridColumn("TMasterTaxKey");
            UltraGridColumn colStruktur = new UltraGridColumn("Struktur");
            UltraGridColumn colIcon = new UltraGridColumn("UnboundColumnIcon", 0);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            UltraGridColumn colUnboundMitarbeiter = new UltraGridColumn("colMitarbeiter", 1);
            UltraGridColumn colUnboundGruppe = new UltraGridColumn("colGruppe", 2);
            UltraGridColumn colUnboundArt = new UltraGridColumn("colArt", 3);
            UltraGridColumn colIntKostenInGewünschterWährung = new UltraGridColumn(mSpaltenKeyInterneKostenUmgerechnetInGewünschterWährung, 4);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            UltraGridColumn colExtKostenInGewünschterWährung = new UltraGridColumn(mSpaltenKeyExterneKostenUmgerechnetInGewünschterWährung, 5);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            UltraGridColumn colBetragInGewünschterWährung = new UltraGridColumn(mSpaltenKeyBetragInGewünschterWährung, 6);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            UltraGridColumn colBetragVerrechenbarInGewünschterWährung = new UltraGridColumn(mSpaltenKeyBetragVerrechenbarInGewünschterWährung, 7);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            UltraGridColumn colVerrechnen = new UltraGridColumn(mSpaltenKeyVerrechnen, 8);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            UltraGridColumn colAufwandInGewünschterWährung = new UltraGridColumn(mSpaltenKeyAufwandInGewünschterWährung, 9);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            this.mContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mMenuItemEigenschaften = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemKopierenUndNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemUmbuchen = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemZurückstellen = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolStripSeparatorVorInternerAbrechnung = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemInternAbrechnen = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemInterneAbrechnungZurücksetzen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemAllesMarkieren = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemZeigeDruckvorschau = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemDrucken = new System.Windows.Forms.ToolStripMenuItem();
            this.mGridSpeseneinträge = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceSpeseneinträge = new System.Windows.Forms.BindingSource(this.components);
            this.mContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridSpeseneinträge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceSpeseneinträge)).BeginInit();
            this.SuspendLayout();
            // 
            // mContextMenuStrip
            // 
            this.mContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemEigenschaften,
            this.toolStripSeparator1,
            this.mMenuItemKopierenUndNeu,
            this.mMenuItemUmbuchen,
            this.mMenuItemZurückstellen,
            this.mMenuItemLöschen,
            this.mToolStripSeparatorVorInternerAbrechnung,
            this.mMenuItemInternAbrechnen,
            this.mMenuItemInterneAbrechnungZurücksetzen,
            this.toolStripSeparator5,
            this.mMenuItemAllesMarkieren,
            this.toolStripSeparator2,
            this.mMenuItemZeigeDruckvorschau,
            this.mMenuItemDrucken});
            this.mContextMenuStrip.Name = "mContextMenuStrip";
            resources.ApplyResources(this.mContextMenuStrip, "mContextMenuStrip");
            // 
            // mMenuItemEigenschaften
            // 
            resources.ApplyResources(this.mMenuItemEigenschaften, "mMenuItemEigenschaften");
            this.mMenuItemEigenschaften.Image = Resources.öffnen_16;
            this.mMenuItemEigenschaften.Name = "mMenuItemEigenschaften";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mMenuItemKopierenUndNeu
            // 
            this.mMenuItemKopierenUndNeu.Image = Resources.spesen_16;
            this.mMenuItemKopierenUndNeu.Name = "mMenuItemKopierenUndNeu";
            resources.ApplyResources(this.mMenuItemKopierenUndNeu, "mMenuItemKopierenUndNeu");
            // 
            // mMenuItemUmbuchen
            // 
            this.mMenuItemUmbuchen.Image = Resources.umbuchen_16;
            this.mMenuItemUmbuchen.Name = "mMenuItemUmbuchen";
            resources.ApplyResources(this.mMenuItemUmbuchen, "mMenuItemUmbuchen");
            // 
            // mMenuItemZurückstellen
            // 
            this.mMenuItemZurückstellen.Image = Resources.zurückstellen_16;
            this.mMenuItemZurückstellen.Name = "mMenuItemZurückstellen";
            resources.ApplyResources(this.mMenuItemZurückstellen, "mMenuItemZurückstellen");
            // 
            // mMenuItemLöschen
            // 
            this.mMenuItemLöschen.Image = Resources.löschen_16;
            this.mMenuItemLöschen.Name = "mMenuItemLöschen";
            resources.ApplyResources(this.mMenuItemLöschen, "mMenuItemLöschen");
            // 
            // mToolStripSeparatorVorInternerAbrechnung
            // 
            this.mToolStripSeparatorVorInternerAbrechnung.Name = "mToolStripSeparatorVorInternerAbrechnung";
            resources.ApplyResources(this.mToolStripSeparatorVorInternerAbrechnung, "mToolStripSeparatorVorInternerAbrechnung");
            // 
            // mMenuItemInternAbrechnen
            // 
            this.mMenuItemInternAbrechnen.Image = Resources.speseninternabrechnen_16;
            this.mMenuItemInternAbrechnen.Name = "mMenuItemInternAbrechnen";
            resources.ApplyResources(this.mMenuItemInternAbrechnen, "mMenuItemInternAbrechnen");
            // 
            // mMenuItemInterneAbrechnungZurücksetzen
            // 
            this.mMenuItemInterneAbrechnungZurücksetzen.Image = Resources.speseninternabrechnen_reset_16;
            this.mMenuItemInterneAbrechnungZurücksetzen.Name = "mMenuItemInterneAbrechnungZurücksetzen";
            resources.ApplyResources(this.mMenuItemInterneAbrechnungZurücksetzen, "mMenuItemInterneAbrechnungZurücksetzen");
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // mMenuItemAllesMarkieren
            // 
            this.mMenuItemAllesMarkieren.Image = Resources.alles_auswählen_16;
            this.mMenuItemAllesMarkieren.Name = "mMenuItemAllesMarkieren";
            resources.ApplyResources(this.mMenuItemAllesMarkieren, "mMenuItemAllesMarkieren");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // mMenuItemZeigeDruckvorschau
            // 
            this.mMenuItemZeigeDruckvorschau.Image = Resources.druckvorschau_16;
            this.mMenuItemZeigeDruckvorschau.Name = "mMenuItemZeigeDruckvorschau";
            resources.ApplyResources(this.mMenuItemZeigeDruckvorschau, "mMenuItemZeigeDruckvorschau");
            // 
            // mMenuItemDrucken
            // 
            this.mMenuItemDrucken.Image = Resources.drucken_16;
            this.mMenuItemDrucken.Name = "mMenuItemDrucken";
            resources.ApplyResources(this.mMenuItemDrucken, "mMenuItemDrucken");
            // 
            // mGridSpeseneinträge
            // 
            this.mGridSpeseneinträge.ContextMenuStrip = this.mContextMenuStrip;
            this.mGridSpeseneinträge.DataSource = this.mBindingSourceSpeseneinträge;
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance1.BorderColor = System.Drawing.Color.Gray;
            this.mGridSpeseneinträge.DisplayLayout.Appearance = appearance1;
            colArtDerLeistung.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colArtDerLeistung.Header.VisiblePosition = 80;
            colArtDerLeistung.Hidden = true;
            colBearbeiter.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colBearbeiter.Header.VisiblePosition = 110;
            colBearbeiter.Hidden = true;
            colBearbeitet.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colBearbeitet.Header.VisiblePosition = 116;
            colBearbeitet.Hidden = true;
            colDecExternallyCosts.CellActivation = Activation.NoEdit;
            resources.ApplyResources(appearance2, "appearance2");
            colDecExternallyCosts.CellAppearance = appearance2;
            colDecExternallyCosts.CellClickAction = CellClickAction.RowSelect;
            colDecExternallyCosts.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            resources.ApplyResources(colDecExternallyCosts, "ultraGridColumn4");
            resources.ApplyResources(appearance3, "appearance3");
            colDecExternallyCosts.Header.Appearance = appearance3;
            colDecExternallyCosts.Header.VisiblePosition = 24;
            colDecExternallyCosts.Hidden = true;
            colDecExternallyCosts.ForceApplyResources = "";
            colDecAmountInvoiced.CellActivation = Activation.NoEdit;
            resources.ApplyResources(appearance4, "appearance4");
            colDecAmountInvoiced.CellAppearance = appearance4;
            colDecAmountInvoiced.CellClickAction = CellClickAction.RowSelect;
            colDecAmountInvoiced.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            resources.ApplyResources(colDecAmountInvoiced, "ultraGridColumn3");
            resources.ApplyResources(appearance5, "appearance5");
            colDecAmountInvoiced.Header.Appearance = appearance5;
            colDecAmountInvoiced.Header.VisiblePosition = 28;
            colDecAmountInvoiced.Hidden = true;
            colDecAmountInvoiced.ForceApplyResources = "";
            colBruttoBetrag.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colBruttoBetrag.Header.VisiblePosition = 84;
            colBruttoBetrag.Hidden = true;
            colBruttoBetragGerundet.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colBruttoBetragGerundet.Header.VisiblePosition = 79;
            colBruttoBetragGerundet.Hidden = true;
            colDatenbankID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colDatenbankID.Header.VisiblePosition = 105;
            colDatenbankID.Hidden = true;
            colDatum.CellActivation = Activation.NoEdit;
            colDatum.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colDatum.Header, "ultraGridColumn49.Header");
            colDatum.Header.VisiblePosition = 9;
            colDatum.ForceApplyResources = "Header";
            colDisplayMember.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colDisplayMember.Header.VisiblePosition = 103;
            colDisplayMember.Hidden = true;
            colErsteller.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colErsteller.Header.VisiblePosition = 108;
            colErsteller.Hidden = true;
            colErstellt.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colErstellt.Header.VisiblePosition = 115;
            colErstellt.Hidden = true;
            colErstelltAm.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colErstelltAm.Header.VisiblePosition = 12;
            colErstelltAm.Hidden = true;
            colErtragskonto.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colErtragskonto.Header.VisiblePosition = 83;
            colErtragskonto.Hidden = true;
            colErtragskontoNrBezeichnung.CellActivation = Activation.NoEdit;
            colErtragskontoNrBezeichnung.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colErtragskontoNrBezeichnung.Header, "ultraGridColumn110.Header");
            colErtragskontoNrBezeichnung.Header.VisiblePosition = 85;
            colErtragskontoNrBezeichnung.Hidden = true;
            colErtragskontoNrBezeichnung.ForceApplyResources = "Header";
            colExternerText.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colExternerText.Header.VisiblePosition = 77;
            colExternerText.Hidden = true;
            colGruppenID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colGruppenID.Header.VisiblePosition = 63;
            colGruppenID.Hidden = true;
            colGültigerMWStSatz.CellActivation = Activation.NoEdit;
            resources.ApplyResources(appearance6, "appearance6");
            colGültigerMWStSatz.CellAppearance = appearance6;
            colGültigerMWStSatz.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colGültigerMWStSatz, "ultraGridColumn61");
            resources.ApplyResources(appearance7, "appearance7");
            colGültigerMWStSatz.Header.Appearance = appearance7;
            resources.ApplyResources(colGültigerMWStSatz.Header, "ultraGridColumn61.Header");
            colGültigerMWStSatz.Header.VisiblePosition = 29;
            colGültigerMWStSatz.Hidden = true;
            colGültigerMWStSatz.ForceApplyResources = "|Header";
            colID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colID.Header.VisiblePosition = 111;
            colID.Hidden = true;
            colInstanz.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colInstanz.Header.VisiblePosition = 107;
            colInstanz.Hidden = true;
            colInterneKosten.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colInterneKosten.Header.VisiblePosition = 78;
            colInterneKosten.Hidden = true;
            colInternerText.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colInternerText.Header.VisiblePosition = 68;
            colInternerText.Hidden = true;
            colIstInternAbgerechnet.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colIstInternAbgerechnet.Header.VisiblePosition = 67;
            colIstInternAbgerechnet.Hidden = true;
            colIstMarkiertFürUmbuchung.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colIstMarkiertFürUmbuchung.Header.VisiblePosition = 98;
            colIstMarkiertFürUmbuchung.Hidden = true;
            colIstVerrechnet.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colIstVerrechnet.Header.VisiblePosition = 82;
            colIstVerrechnet.Hidden = true;
            colKunde.CellActivation = Activation.NoEdit;
            colKunde.CellClickAction = CellClickAction.RowSelect;
            colKunde.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            resources.ApplyResources(colKunde.Header, "ultraGridColumn37.Header");
            colKunde.Header.VisiblePosition = 25;
            colKunde.Hidden = true;
            colKunde.RowLayoutColumnInfo.OriginX = 2;
            colKunde.RowLayoutColumnInfo.OriginY = 0;
            colKunde.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(149, 0);
            colKunde.RowLayoutColumnInfo.SpanX = 2;
            colKunde.RowLayoutColumnInfo.SpanY = 2;
            colKunde.Width = 148;
            colKunde.ForceApplyResources = "Header";
            colKundenID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colKundenID.Header.VisiblePosition = 50;
            colKundenID.Hidden = true;
            colKundenNameOhneKundenNr.CellActivation = Activation.NoEdit;
            colKundenNameOhneKundenNr.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colKundenNameOhneKundenNr.Header, "ultraGridColumn106.Header");
            colKundenNameOhneKundenNr.Header.VisiblePosition = 5;
            colKundenNameOhneKundenNr.ForceApplyResources = "Header";
            colKundenNr.CellActivation = Activation.NoEdit;
            resources.ApplyResources(appearance8, "appearance8");
            colKundenNr.CellAppearance = appearance8;
            colKundenNr.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(appearance9, "appearance9");
            colKundenNr.Header.Appearance = appearance9;
            resources.ApplyResources(colKundenNr.Header, "ultraGridColumn105.Header");
            colKundenNr.Header.VisiblePosition = 4;
            colKundenNr.Hidden = true;
            colKundenNr.ForceApplyResources = "Header";
            colLetzterÄnderer.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colLetzterÄnderer.Header.VisiblePosition = 30;
            colLetzterÄnderer.Hidden = true;
            colLetzteÄnderung.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colLetzteÄnderung.Header.VisiblePosition = 113;
            colLetzteÄnderung.Hidden = true;
            colVaterObjektLetzteÄnderung.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colVaterObjektLetzteÄnderung.Header.VisiblePosition = 33;
            colVaterObjektLetzteÄnderung.Hidden = true;
            colVaterObjektLetzterÄnderer.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colVaterObjektLetzterÄnderer.Header.VisiblePosition = 35;
            colVaterObjektLetzterÄnderer.Hidden = true;
            colMandantEinstellungAlsText.CellActivation = Activation.NoEdit;
            colMandantEinstellungAlsText.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colMandantEinstellungAlsText.Header, "ultraGridColumn23.Header");
            colMandantEinstellungAlsText.Header.VisiblePosition = 3;
            colMandantEinstellungAlsText.Hidden = true;
            colMandantEinstellungAlsText.ForceApplyResources = "Header";
            colMenge.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colMenge.Header.VisiblePosition = 76;
            colMenge.Hidden = true;
            colMitarbeiter.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colMitarbeiter.Header.VisiblePosition = 69;
            colMitarbeiter.Hidden = true;
            colMitarbeiterID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colMitarbeiterID.Header.VisiblePosition = 58;
            colMitarbeiterID.Hidden = true;
            colMitarbeiterName.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colMitarbeiterName.Header.VisiblePosition = 57;
            colMitarbeiterName.Hidden = true;
            colMWStSatz.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colMWStSatz.Header.VisiblePosition = 88;
            colMWStSatz.Hidden = true;
            colMWStSchlüssel.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colMWStSchlüssel.Header.VisiblePosition = 100;
            colMWStSchlüssel.Hidden = true;
            colNettoBetrag.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colNettoBetrag.Header.VisiblePosition = 81;
            colNettoBetrag.Hidden = true;
            colNettoBetragMengeXExterneKosten.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colNettoBetragMengeXExterneKosten.Header.VisiblePosition = 74;
            colNettoBetragMengeXExterneKosten.Hidden = true;
            colTMasterExpense.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colTMasterExpense.Header.VisiblePosition = 48;
            colTMasterExpense.Hidden = true;
            colProjekt.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colProjekt.Header.VisiblePosition = 66;
            colProjekt.Hidden = true;
            colTStructure.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colTStructure.Header.VisiblePosition = 94;
            colTStructure.Hidden = true;
            colProjektID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colProjektID.Header.VisiblePosition = 60;
            colProjektID.Hidden = true;
            colProjektNameOhneProjektNr.CellActivation = Activation.NoEdit;
            colProjektNameOhneProjektNr.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colProjektNameOhneProjektNr.Header, "ultraGridColumn108.Header");
            colProjektNameOhneProjektNr.Header.VisiblePosition = 7;
            colProjektNameOhneProjektNr.ForceApplyResources = "Header";
            colProjektNr.CellActivation = Activation.NoEdit;
            resources.ApplyResources(appearance10, "appearance10");
            colProjektNr.CellAppearance = appearance10;
            colProjektNr.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(appearance11, "appearance11");
            colProjektNr.Header.Appearance = appearance11;
            resources.ApplyResources(colProjektNr.Header, "ultraGridColumn107.Header");
            colProjektNr.Header.VisiblePosition = 6;
            colProjektNr.Hidden = true;
            colProjektNr.ForceApplyResources = "Header";
            colRechnung.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colRechnung.Header.VisiblePosition = 86;
            colRechnung.Hidden = true;
            colRechnungsNummer.CellActivation = Activation.NoEdit;
            resources.ApplyResources(appearance12, "appearance12");
            colRechnungsNummer.CellAppearance = appearance12;
            colRechnungsNummer.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(appearance13, "appearance13");
            colRechnungsNummer.Header.Appearance = appearance13;
            resources.ApplyResources(colRechnungsNummer.Header, "ultraGridColumn70.Header");
            colRechnungsNummer.Header.VisiblePosition = 96;
            colRechnungsNummer.Hidden = true;
            colRechnungsNummer.ForceApplyResources = "Header";
            colSpesenart.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colSpesenart.Header.VisiblePosition = 61;
            colSpesenart.Hidden = true;
            colStrukturID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colStrukturID.Header.VisiblePosition = 47;
            colStrukturID.Hidden = true;
            colTProject.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colTProject.Header.VisiblePosition = 114;
            colTProject.Hidden = true;
            colTProject.RowLayoutColumnInfo.OriginX = 4;
            colTProject.RowLayoutColumnInfo.OriginY = 0;
            colTProject.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(82, 0);
            colTProject.RowLayoutColumnInfo.SpanX = 2;
            colTProject.RowLayoutColumnInfo.SpanY = 2;
            colValueMember.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colValueMember.Header.VisiblePosition = 101;
            colValueMember.Hidden = true;
            colVaterStrukturID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colVaterStrukturID.Header.VisiblePosition = 49;
            colVaterStrukturID.Hidden = true;
            colVerrechnungartAlsText.CellActivation = Activation.NoEdit;
            colVerrechnungartAlsText.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colVerrechnungartAlsText.Header, "ultraGridColumn104.Header");
            colVerrechnungartAlsText.Header.VisiblePosition = 21;
            colVerrechnungartAlsText.Hidden = true;
            colVerrechnungartAlsText.ForceApplyResources = "Header";
            colWährung.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colWährung.Header.VisiblePosition = 92;
            colWährung.Hidden = true;
            colWährungssymbol.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colWährungssymbol.Header.VisiblePosition = 112;
            colWährungssymbol.Hidden = true;
            col_AbgerechnetPer.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            col_AbgerechnetPer.Header.VisiblePosition = 31;
            col_AbgerechnetPer.Hidden = true;
            col_AlsGelöschtMarkiert.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            col_AlsGelöschtMarkiert.Header.VisiblePosition = 102;
            col_AlsGelöschtMarkiert.Hidden = true;
            col_IstNeu.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            col_IstNeu.Header.VisiblePosition = 64;
            col_IstNeu.Hidden = true;
            col_AnderenBetragVerrechnen.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            col_AnderenBetragVerrechnen.Header.VisiblePosition = 56;
            col_AnderenBetragVerrechnen.Hidden = true;
            col_Aufwand.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            col_Aufwand.Header.VisiblePosition = 32;
            col_Aufwand.Hidden = true;
            col_BetragDezimal.CellActivation = Activation.NoEdit;
            resources.ApplyResources(appearance14, "appearance14");
            col_BetragDezimal.CellAppearance = appearance14;
            col_BetragDezimal.CellClickAction = CellClickAction.RowSelect;
            col_BetragDezimal.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            resources.ApplyResources(col_BetragDezimal, "ultraGridColumn28");
            resources.ApplyResources(appearance15, "appearance15");
            col_BetragDezimal.Header.Appearance = appearance15;
            col_BetragDezimal.Header.VisiblePosition = 26;
            col_BetragDezimal.Hidden = true;
            col_BetragDezimal.ForceApplyResources = "";
            col_BetragVerrechenbar.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            col_BetragVerrechenbar.Header.VisiblePosition = 54;
            col_BetragVerrechenbar.Hidden = true;
            col_BetragVerrechenbarFormatiert.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            col_BetragVerrechenbarFormatiert.Header.VisiblePosition = 36;
            col_BetragVerrechenbarFormatiert.Hidden = true;
            col_DatenObjektBild.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            col_DatenObjektBild.Header.VisiblePosition = 90;
            col_DatenObjektBild.Hidden = true;
            col_Ertrag.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            col_Ertrag.Header.VisiblePosition = 37;
            col_Ertrag.Hidden = true;
            col_ErtragFormatiert.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            col_ErtragFormatiert.Header.VisiblePosition = 43;
            col_ErtragFormatiert.Hidden = true;
            col_ExterneKostenFormatiert.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            col_ExterneKostenFormatiert.Header.VisiblePosition = 41;
            col_ExterneKostenFormatiert.Hidden = true;
            col_InterneKostenFormatiert.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            col_InterneKostenFormatiert.Header.VisiblePosition = 39;
            col_InterneKostenFormatiert.Hidden = true;
            col_KundenName.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            col_KundenName.Header.VisiblePosition = 53;
            col_KundenName.Hidden = true;
            col_Menge.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            col_Menge.Header.VisiblePosition = 62;
            col_Menge.Hidden = true;
            col_MengeFormatiert.CellActivation = Activation.NoEdit;
            resources.ApplyResources(appearance16, "appearance16");
            col_MengeFormatiert.CellAppearance = appearance16;
            col_MengeFormatiert.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(appearance17, "appearance17");
            col_MengeFormatiert.Header.Appearance = appearance17;
            resources.ApplyResources(col_MengeFormatiert.Header, "ultraGridColumn30.Header");
            col_MengeFormatiert.Header.VisiblePosition = 10;
            col_MengeFormatiert.ForceApplyResources = "Header";
            col_ProjektbezeichnungMitGruppen.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            col_ProjektbezeichnungMitGruppen.Header.VisiblePosition = 55;
            col_ProjektbezeichnungMitGruppen.Hidden = true;
            col_ProjektbezeichnungMitNummerMitGruppen.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            col_ProjektbezeichnungMitNummerMitGruppen.Header.VisiblePosition = 45;
            col_ProjektbezeichnungMitNummerMitGruppen.Hidden = true;
            col_ProjektbezeichnungMitOptNummerMitGruppen.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            col_ProjektbezeichnungMitOptNummerMitGruppen.Header.VisiblePosition = 51;
            col_ProjektbezeichnungMitOptNummerMitGruppen.Hidden = true;
            col_ProjektGruppenNameInklusiveGruppen.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            col_ProjektGruppenNameInklusiveGruppen.Header.VisiblePosition = 46;
            col_ProjektGruppenNameInklusiveGruppen.Hidden = true;
            col_ÄnderungDurchAnderesObjektVerursacht.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            col_ÄnderungDurchAnderesObjektVerursacht.Header.VisiblePosition = 73;
            col_ÄnderungDurchAnderesObjektVerursacht.Hidden = true;
            col_ÄnderungDurchSystemVerursacht.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            col_ÄnderungDurchSystemVerursacht.Header.VisiblePosition = 75;
            col_ÄnderungDurchSystemVerursacht.Hidden = true;
            colLExpenseServiceID.CellActivation = Activation.NoEdit;
            resources.ApplyResources(appearance18, "appearance18");
            colLExpenseServiceID.CellAppearance = appearance18;
            colLExpenseServiceID.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(appearance19, "appearance19");
            colLExpenseServiceID.Header.Appearance = appearance19;
            resources.ApplyResources(colLExpenseServiceID.Header, "ultraGridColumn1.Header");
            colLExpenseServiceID.Header.VisiblePosition = 1;
            colLExpenseServiceID.Hidden = true;
            colLExpenseServiceID.ForceApplyResources = "Header";
            colLInvoiceID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colLInvoiceID.Header.VisiblePosition = 87;
            colLInvoiceID.Hidden = true;
            colLStructureID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colLStructureID.Header.VisiblePosition = 89;
            colLStructureID.Hidden = true;
            colLEmployeeID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colLEmployeeID.Header.VisiblePosition = 91;
            colLEmployeeID.Hidden = true;
            colLMasterExpenseID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colLMasterExpenseID.Header.VisiblePosition = 93;
            colLMasterExpenseID.Hidden = true;
            colLCurrencyID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colLCurrencyID.Header.VisiblePosition = 95;
            colLCurrencyID.Hidden = true;
            colLTaxKeyID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colLTaxKeyID.Header.VisiblePosition = 97;
            colLTaxKeyID.Hidden = true;
            colLIncomeAccountID.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colLIncomeAccountID.Header.VisiblePosition = 99;
            colLIncomeAccountID.Hidden = true;
            colDtDate.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colDtDate.Header.VisiblePosition = 34;
            colDtDate.Hidden = true;
            colDecQuantity.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colDecQuantity.Header.VisiblePosition = 22;
            colDecQuantity.Hidden = true;
            colDecInternallyCosts.CellActivation = Activation.NoEdit;
            resources.ApplyResources(appearance20, "appearance20");
            colDecInternallyCosts.CellAppearance = appearance20;
            colDecInternallyCosts.CellClickAction = CellClickAction.RowSelect;
            colDecInternallyCosts.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            resources.ApplyResources(colDecInternallyCosts, "ultraGridColumn5");
            resources.ApplyResources(appearance21, "appearance21");
            colDecInternallyCosts.Header.Appearance = appearance21;
            colDecInternallyCosts.Header.VisiblePosition = 23;
            colDecInternallyCosts.Hidden = true;
            colDecInternallyCosts.ForceApplyResources = "";
            colExterneKostenDB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colExterneKostenDB.Header.VisiblePosition = 104;
            colExterneKostenDB.Hidden = true;
            colBetragVerrechenbarDB.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colBetragVerrechenbarDB.Header.VisiblePosition = 106;
            colBetragVerrechenbarDB.Hidden = true;
            colDecTaxRate.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colDecTaxRate.Header.VisiblePosition = 40;
            colDecTaxRate.Hidden = true;
            colBForInvoice.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colBForInvoice.Header.VisiblePosition = 38;
            colBForInvoice.Hidden = true;
            colStrRemarks.CellActivation = Activation.NoEdit;
            colStrRemarks.CellClickAction = CellClickAction.RowSelect;
            colStrRemarks.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(colStrRemarks.Header, "ultraGridColumn15.Header");
            colStrRemarks.Header.VisiblePosition = 17;
            colStrRemarks.RowLayoutColumnInfo.OriginX = 16;
            colStrRemarks.RowLayoutColumnInfo.OriginY = 0;
            colStrRemarks.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(125, 0);
            colStrRemarks.RowLayoutColumnInfo.SpanX = 2;
            colStrRemarks.RowLayoutColumnInfo.SpanY = 2;
            colStrRemarks.Width = 205;
            colStrRemarks.ForceApplyResources = "Header";
            colDtCleared.CellActivation = Activation.NoEdit;
            colDtCleared.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colDtCleared.Header, "ultraGridColumn8.Header");
            colDtCleared.Header.VisiblePosition = 20;
            colDtCleared.Hidden = true;
            colDtCleared.ForceApplyResources = "Header";
            colStrIntRemarks.CellActivation = Activation.NoEdit;
            colStrIntRemarks.CellClickAction = CellClickAction.RowSelect;
            colStrIntRemarks.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(colStrIntRemarks.Header, "ultraGridColumn14.Header");
            colStrIntRemarks.Header.VisiblePosition = 18;
            colStrIntRemarks.ForceApplyResources = "Header";
            colStrCreator.CellActivation = Activation.NoEdit;
            colStrCreator.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colStrCreator.Header, "ultraGridColumn12.Header");
            colStrCreator.Header.VisiblePosition = 52;
            colStrCreator.Hidden = true;
            colStrCreator.ForceApplyResources = "Header";
            colStrEditor.CellActivation = Activation.NoEdit;
            colStrEditor.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colStrEditor.Header, "ultraGridColumn13.Header");
            colStrEditor.Header.VisiblePosition = 59;
            colStrEditor.Hidden = true;
            colStrEditor.ForceApplyResources = "Header";
            colDtCreated.CellActivation = Activation.NoEdit;
            colDtCreated.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colDtCreated, "ultraGridColumn9");
            resources.ApplyResources(colDtCreated.Header, "ultraGridColumn9.Header");
            colDtCreated.Header.VisiblePosition = 42;
            colDtCreated.Hidden = true;
            colDtCreated.ForceApplyResources = "Header|";
            colDtEdited.CellActivation = Activation.NoEdit;
            colDtEdited.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colDtEdited, "ultraGridColumn11");
            resources.ApplyResources(colDtEdited.Header, "ultraGridColumn11.Header");
            colDtEdited.Header.VisiblePosition = 44;
            colDtEdited.Hidden = true;
            colDtEdited.ForceApplyResources = "Header|";
            colTEmployee.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colTEmployee.Header.VisiblePosition = 109;
            colTEmployee.Hidden = true;
            colTInvoice.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colTInvoice.Header.VisiblePosition = 65;
            colTInvoice.Hidden = true;
            colTMasterAccount.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colTMasterAccount.Header.VisiblePosition = 70;
            colTMasterAccount.Hidden = true;
            colTMasterCurrency.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colTMasterCurrency.Header.VisiblePosition = 71;
            colTMasterCurrency.Hidden = true;
            colSpesenartStammdaten.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colSpesenartStammdaten.Header.VisiblePosition = 117;
            colSpesenartStammdaten.Hidden = true;
            colTMasterTaxKey.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colTMasterTaxKey.Header.VisiblePosition = 72;
            colTMasterTaxKey.Hidden = true;
            colStruktur.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            colStruktur.Header.VisiblePosition = 118;
            colStruktur.Hidden = true;
            colIcon.CellActivation = Activation.NoEdit;
            appearance22.Image = Resources.spesen_16;
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance22.ImageVAlign = Infragistics.Win.VAlign.Top;
            colIcon.CellAppearance = appearance22;
            colIcon.CellClickAction = CellClickAction.RowSelect;
            colIcon.CellDisplayStyle = CellDisplayStyle.FullEditorDisplay;
            resources.ApplyResources(colIcon, "ultraGridColumn81");
            colIcon.DataType = typeof(object);
            resources.ApplyResources(colIcon.Header, "ultraGridColumn81.Header");
            colIcon.Header.VisiblePosition = 0;
            colIcon.MaxWidth = 20;
            colIcon.MinWidth = 20;
            colIcon.RowLayoutColumnInfo.OriginX = 0;
            colIcon.RowLayoutColumnInfo.OriginY = 0;
            colIcon.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(28, 0);
            colIcon.RowLayoutColumnInfo.SpanX = 2;
            colIcon.RowLayoutColumnInfo.SpanY = 2;
            colIcon.SortIndicator = SortIndicator.Disabled;
            colIcon.Width = 20;
            colIcon.ForceApplyResources = "Header|";
            colUnboundMitarbeiter.CellActivation = Activation.NoEdit;
            colUnboundMitarbeiter.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colUnboundMitarbeiter.Header, "ultraGridColumn83.Header");
            colUnboundMitarbeiter.Header.VisiblePosition = 19;
            colUnboundMitarbeiter.RowLayoutColumnInfo.OriginX = 18;
            colUnboundMitarbeiter.RowLayoutColumnInfo.OriginY = 0;
            colUnboundMitarbeiter.RowLayoutColumnInfo.SpanX = 2;
            colUnboundMitarbeiter.RowLayoutColumnInfo.SpanY = 2;
            colUnboundMitarbeiter.ForceApplyResources = "Header";
            colUnboundGruppe.CellActivation = Activation.NoEdit;
            colUnboundGruppe.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colUnboundGruppe.Header, "ultraGridColumn84.Header");
            colUnboundGruppe.Header.VisiblePosition = 8;
            colUnboundGruppe.ForceApplyResources = "Header";
            colUnboundArt.CellActivation = Activation.NoEdit;
            colUnboundArt.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(colUnboundArt.Header, "ultraGridColumn85.Header");
            colUnboundArt.Header.VisiblePosition = 11;
            colUnboundArt.ForceApplyResources = "Header";
            colIntKostenInGewünschterWährung.CellActivation = Activation.NoEdit;
            resources.ApplyResources(appearance23, "appearance23");
            colIntKostenInGewünschterWährung.CellAppearance = appearance23;
            colIntKostenInGewünschterWährung.CellClickAction = CellClickAction.RowSelect;
            colIntKostenInGewünschterWährung.DataType = typeof(decimal);
            resources.ApplyResources(colIntKostenInGewünschterWährung, "ultraGridColumn86");
            resources.ApplyResources(appearance24, "appearance24");
            colIntKostenInGewünschterWährung.Header.Appearance = appearance24;
            resources.ApplyResources(colIntKostenInGewünschterWährung.Header, "ultraGridColumn86.Header");
            colIntKostenInGewünschterWährung.Header.VisiblePosition = 13;
            colIntKostenInGewünschterWährung.ForceApplyResources = "|Header";
            colExtKostenInGewünschterWährung.CellActivation = Activation.NoEdit;
            resources.ApplyResources(appearance25, "appearance25");
            colExtKostenInGewünschterWährung.CellAppearance = appearance25;
            colExtKostenInGewünschterWährung.CellClickAction = CellClickAction.RowSelect;
            colExtKostenInGewünschterWährung.DataType = typeof(decimal);
            resources.ApplyResources(colExtKostenInGewünschterWährung, "ultraGridColumn87");
            resources.ApplyResources(appearance26, "appearance26");
            colExtKostenInGewünschterWährung.Header.Appearance = appearance26;
            resources.ApplyResources(colExtKostenInGewünschterWährung.Header, "ultraGridColumn87.Header");
            colExtKostenInGewünschterWährung.Header.VisiblePosition = 14;
            colExtKostenInGewünschterWährung.ForceApplyResources = "|Header";
            colBetragInGewünschterWährung.CellActivation = Activation.NoEdit;
            resources.ApplyResources(appearance27, "appearance27");
            colBetragInGewünschterWährung.CellAppearance = appearance27;
            colBetragInGewünschterWährung.CellClickAction = CellClickAction.RowSelect;
            colBetragInGewünschterWährung.DataType = typeof(decimal);
            resources.ApplyResources(colBetragInGewünschterWährung, "ultraGridColumn88");
            resources.ApplyResources(appearance28, "appearance28");
            colBetragInGewünschterWährung.Header.Appearance = appearance28;
            resources.ApplyResources(colBetragInGewünschterWährung.Header, "ultraGridColumn88.Header");
            colBetragInGewünschterWährung.Header.VisiblePosition = 15;
            colBetragInGewünschterWährung.ForceApplyResources = "|Header";
            colBetragVerrechenbarInGewünschterWährung.CellActivation = Activation.NoEdit;
            resources.ApplyResources(appearance29, "appearance29");
            colBetragVerrechenbarInGewünschterWährung.CellAppearance = appearance29;
            colBetragVerrechenbarInGewünschterWährung.CellClickAction = CellClickAction.RowSelect;
            colBetragVerrechenbarInGewünschterWährung.DataType = typeof(decimal);
            resources.ApplyResources(colBetragVerrechenbarInGewünschterWährung, "ultraGridColumn89");
            resources.ApplyResources(appearance30, "appearance30");
            colBetragVerrechenbarInGewünschterWährung.Header.Appearance = appearance30;
            resources.ApplyResources(colBetragVerrechenbarInGewünschterWährung.Header, "ultraGridColumn89.Header");
            colBetragVerrechenbarInGewünschterWährung.Header.VisiblePosition = 16;
            colBetragVerrechenbarInGewünschterWährung.ForceApplyResources = "|Header";
            resources.ApplyResources(appearance31, "appearance31");
            colVerrechnen.CellAppearance = appearance31;
            colVerrechnen.CellClickAction = CellClickAction.Edit;
            colVerrechnen.CellDisplayStyle = CellDisplayStyle.FullEditorDisplay;
            colVerrechnen.DataType = typeof(bool);
            resources.ApplyResources(appearance32, "appearance32");
            colVerrechnen.Header.Appearance = appearance32;
            resources.ApplyResources(colVerrechnen.Header, "ultraGridColumn90.Header");
            colVerrechnen.Header.CheckBoxAlignment = HeaderCheckBoxAlignment.Center;
            colVerrechnen.Header.CheckBoxSynchronization = HeaderCheckBoxSynchronization.None;
            colVerrechnen.Header.CheckBoxVisibility = HeaderCheckBoxVisibility.Always;
            colVerrechnen.Header.VisiblePosition = 2;
            colVerrechnen.Hidden = true;
            colVerrechnen.ForceApplyResources = "Header";
            colAufwandInGewünschterWährung.CellActivation = Activation.NoEdit;
            resources.ApplyResources(appearance33, "appearance33");
            colAufwandInGewünschterWährung.CellAppearance = appearance33;
            colAufwandInGewünschterWährung.CellClickAction = CellClickAction.RowSelect;
            colAufwandInGewünschterWährung.DataType = typeof(decimal);
            resources.ApplyResources(colAufwandInGewünschterWährung, "ultraGridColumn92");
            resources.ApplyResources(appearance34, "appearance34");
            colAufwandInGewünschterWährung.Header.Appearance = appearance34;
            resources.ApplyResources(colAufwandInGewünschterWährung.Header, "ultraGridColumn92.Header");
            colAufwandInGewünschterWährung.Header.VisiblePosition = 27;
            colAufwandInGewünschterWährung.Hidden = true;
            colAufwandInGewünschterWährung.ForceApplyResources = "|Header";
            ultraGridBand1.Columns.AddRange(new object[] {
            colArtDerLeistung,
            colBearbeiter,
            colBearbeitet,
            colDecExternallyCosts,
            colDecAmountInvoiced,
            colBruttoBetrag,
            colBruttoBetragGerundet,
            colDatenbankID,
            colDatum,
            colDisplayMember,
            colErsteller,
            colErstellt,
            colErstelltAm,
            colErtragskonto,
            colErtragskontoNrBezeichnung,
            colExternerText,
            colGruppenID,
            colGültigerMWStSatz,
            colID,
            colInstanz,
            colInterneKosten,
            colInternerText,
            colIstInternAbgerechnet,
            colIstMarkiertFürUmbuchung,
            colIstVerrechnet,
            colKunde,
            colKundenID,
            colKundenNameOhneKundenNr,
            colKundenNr,
            colLetzterÄnderer,
            colLetzteÄnderung,
            colVaterObjektLetzteÄnderung,
            colVaterObjektLetzterÄnderer,
            colMandantEinstellungAlsText,
            colMenge,
            colMitarbeiter,
            colMitarbeiterID,
            colMitarbeiterName,
            colMWStSatz,
            colMWStSchlüssel,
            colNettoBetrag,
            colNettoBetragMengeXExterneKosten,
            colTMasterExpense,
            colProjekt,
            colTStructure,
            colProjektID,
            colProjektNameOhneProjektNr,
            colProjektNr,
            colRechnung,
            colRechnungsNummer,
            colSpesenart,
            colStrukturID,
            colTProject,
            colValueMember,
            colVaterStrukturID,
            colVerrechnungartAlsText,
            colWährung,
            colWährungssymbol,
            col_AbgerechnetPer,
            col_AlsGelöschtMarkiert,
            col_IstNeu,
            col_AnderenBetragVerrechnen,
            col_Aufwand,
            col_BetragDezimal,
            col_BetragVerrechenbar,
            col_BetragVerrechenbarFormatiert,
            col_DatenObjektBild,
            col_Ertrag,
            col_ErtragFormatiert,
            col_ExterneKostenFormatiert,
            col_InterneKostenFormatiert,
            col_KundenName,
            col_Menge,
            col_MengeFormatiert,
            col_ProjektbezeichnungMitGruppen,
            col_ProjektbezeichnungMitNummerMitGruppen,
            col_ProjektbezeichnungMitOptNummerMitGruppen,
            col_ProjektGruppenNameInklusiveGruppen,
            col_ÄnderungDurchAnderesObjektVerursacht,
            col_ÄnderungDurchSystemVerursacht,
            colLExpenseServiceID,
            colLInvoiceID,
            colLStructureID,
            colLEmployeeID,
            colLMasterExpenseID,
            colLCurrencyID,
            colLTaxKeyID,
            colLIncomeAccountID,
            colDtDate,
            colDecQuantity,
            colDecInternallyCosts,
            colExterneKostenDB,
            colBetragVerrechenbarDB,
            colDecTaxRate,
            colBForInvoice,
            colStrRemarks,
            colDtCleared,
            colStrIntRemarks,
            colStrCreator,
            colStrEditor,
            colDtCreated,
            colDtEdited,
            colTEmployee,
            colTInvoice,
            colTMasterAccount,
            colTMasterCurrency,
            colSpesenartStammdaten,
            colTMasterTaxKey,
            colStruktur,
            colIcon,
            colUnboundMitarbeiter,
            colUnboundGruppe,
            colUnboundArt,
            colIntKostenInGewünschterWährung,
            colExtKostenInGewünschterWährung,
            colBetragInGewünschterWährung,
            colBetragVerrechenbarInGewünschterWährung,
            colVerrechnen,
            colAufwandInGewünschterWährung});
            ultraGridBand1.Expandable = false;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance35.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance35.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance35.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance35;
            ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
            ultraGridBand1.Override.RowSizing = RowSizing.AutoFree;
            ultraGridBand1.Override.RowSizingAutoMaxLines = 3;
            this.mGridSpeseneinträge.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridSpeseneinträge.DisplayLayout.InterBandSpacing = 10;
            this.mGridSpeseneinträge.DisplayLayout.LoadStyle = LoadStyle.LoadOnDemand;
            this.mGridSpeseneinträge.DisplayLayout.MaxBandDepth = 1;
            this.mGridSpeseneinträge.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridSpeseneinträge.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridSpeseneinträge.DisplayLayout.NewBandLoadStyle = NewBandLoadStyle.Hide;
            this.mGridSpeseneinträge.DisplayLayout.NewColumnLoadStyle = NewColumnLoadStyle.Hide;
            appearance36.BackColor = System.Drawing.Color.DarkGray;
            this.mGridSpeseneinträge.DisplayLayout.Override.AddRowAppearance = appearance36;
            this.mGridSpeseneinträge.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.mGridSpeseneinträge.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.mGridSpeseneinträge.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridSpeseneinträge.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridSpeseneinträge.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance37.BackColor = System.Drawing.Color.Transparent;
            this.mGridSpeseneinträge.DisplayLayout.Override.CardAreaAppearance = appearance37;
            this.mGridSpeseneinträge.DisplayLayout.Override.CellDisplayStyle = CellDisplayStyle.PlainText;
            appearance38.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridSpeseneinträge.DisplayLayout.Override.EditCellAppearance = appearance38;
            this.mGridSpeseneinträge.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.RowAndCell;
            this.mGridSpeseneinträge.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnCellValueChange;
            this.mGridSpeseneinträge.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.FilterUIProvider;
            this.mGridSpeseneinträge.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            this.mGridSpeseneinträge.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.Hidden;
            appearance39.BackColor = System.Drawing.Color.White;
            appearance39.BackColor2 = System.Drawing.Color.FromArgb(168, 167, 191);
            appearance39.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridSpeseneinträge.DisplayLayout.Override.FilterRowAppearance = appearance39;
            this.mGridSpeseneinträge.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            appearance40.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance40.BackColor2 = System.Drawing.Color.LightGray;
            appearance40.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance40, "appearance40");
            appearance40.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridSpeseneinträge.DisplayLayout.Override.HeaderAppearance = appearance40;
            this.mGridSpeseneinträge.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            appearance41.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridSpeseneinträge.DisplayLayout.Override.RowAppearance = appearance41;
            appearance42.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridSpeseneinträge.DisplayLayout.Override.RowSelectorAppearance = appearance42;
            this.mGridSpeseneinträge.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
            this.mGridSpeseneinträge.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridSpeseneinträge.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridSpeseneinträge.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
            appearance43.BackColor = System.Drawing.Color.LightGray;
            appearance43.ForeColor = System.Drawing.Color.Black;
            this.mGridSpeseneinträge.DisplayLayout.Override.SelectedRowAppearance = appearance43;
            this.mGridSpeseneinträge.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            this.mGridSpeseneinträge.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
            this.mGridSpeseneinträge.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
            this.mGridSpeseneinträge.DisplayLayout.Override.TipStyleScroll = TipStyle.Hide;
            this.mGridSpeseneinträge.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridSpeseneinträge.DisplayLayout.RowConnectorStyle = RowConnectorStyle.None;
            this.mGridSpeseneinträge.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            this.mGridSpeseneinträge.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.mGridSpeseneinträge.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            resources.ApplyResources(this.mGridSpeseneinträge, "mGridSpeseneinträge");
            this.mGridSpeseneinträge.Name = "mGridSpeseneinträge";
            this.mGridSpeseneinträge.InitializeLayout += new InitializeLayoutEventHandler(this.mGridSpeseneinträge_InitializeLayout);
            this.mGridSpeseneinträge.InitializeRow += new InitializeRowEventHandler(this.mGridSpeseneinträge_InitializeRow);
            this.mGridSpeseneinträge.BeforeHeaderCheckStateChanged += new BeforeHeaderCheckStateChangedEventHandler(this.mGridSpeseneinträge_BeforeHeaderCheckStateChanged);
            // 
            // mBindingSourceSpeseneinträge
            // 
            this.mBindingSourceSpeseneinträge.DataSource = typeof(TExpenseService);
            // 
            // SpeseneinträgeGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGridSpeseneinträge);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "SpeseneinträgeGrid";
            this.mContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGridSpeseneinträge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceSpeseneinträge)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
