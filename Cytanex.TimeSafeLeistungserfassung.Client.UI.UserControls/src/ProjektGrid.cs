/*
 * Shows projects in an Infragistics grid bound through a BindingSource, and adds project-specific
 * behaviour on top of the shared base grid. The constructor hands the designer-built grid and
 * binding source to the base class. Aktivieren, called after construction, links context menu
 * items to view actions, adds a license-dependent submenu for new activities and report plugin
 * submenus, and registers which columns show links. Initialisiere picks the context menu and the
 * visible selection items for the usage mode. LiefereSpaltenMitAsynchronerDatenbefüllung adds the
 * budgeting, post-calculation and time control columns to the base list of columns that are filled
 * asynchronously.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class ProjektGrid : BasisGridMitZusätzlichenAttributen
    {
        #region Felder

        private System.Threading.Thread mThreadFülleGridAb;
        private Infragistics.Win.Appearance mZellenDarstellungNormal;
        private Infragistics.Win.Appearance mZellenDarstellungLaufendeBerechnung;
        private Infragistics.Win.Appearance mZellenDarstellungNormalNegativ;
        private Infragistics.Win.Appearance mZellenDarstellungNormalPositiv;
        private Infragistics.Win.Appearance mHeaderDarstellungNormal;
        private Infragistics.Win.Appearance mHeaderDarstellungLaufendeBerechnung;
        /// <summary>
        /// Designer container that owns the components created in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource mBindingSourceProjekte;
        /// <summary>
        /// Protected internal rather than private, so derived grids and other code in this assembly
        /// can reach the grid directly.
        /// </summary>
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridProjekte;
        private System.Windows.Forms.ContextMenuStrip mContextMenuAnzeigenBearbeiten;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemNeu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemEigenschaften;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemLöschen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemDuplizieren;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemAbschliessen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemZuTeamHinzufügen;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemNeueProjektvorlage;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemSelektionÜbernehmen;
        /// <summary>
        /// Hidden and shown together with mMenuItemSelektionÜbernehmen in Initialisiere, so no
        /// stray separator stays at the top of the menu.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator mMenuItemSeperatorNachSelektion;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemArchivieren;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemZeigeDruckvorschau;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemDrucken;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemNeueAktivität;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mButtonEMailZuProjekt;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// The grid and binding source come from the designer, so they only exist once
        /// InitializeComponent has run.
        /// </summary>
        public ProjektGrid()
            : base()
        {
            // Must come before the assignments below; otherwise Grid and BindingSource would be
            // handed null references.
            this.InitializeComponent();

            //Datenbindung herstellen
            this.Grid = this.mGridProjekte;
            this.BindingSource = this.mBindingSourceProjekte;
        }

        #endregion

        #region Methoden (öffentlich)

        /// <summary>
        /// Calls the base implementation first, then builds the menu on top of it.
        /// </summary>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // From here on the inherited mKontext field is read, for example for the license
            // check, while the menu text uses pKontext directly.
            base.Aktivieren(pKontext, pBesitzer);

            //Menuetext anpassen
            mMenuItemZuTeamHinzufügen.Text = string.Format(mMenuItemZuTeamHinzufügen.Text, pKontext.AngemeldeterBenutzer.GanzerNameInvers);

            //Menüsteuerung für Anzeigen und Bearbeiten
            mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);
            // Each call links one ViewAktionAngefordertEventArgs action to its menu item, so
            // choosing the item requests that action from the view; a new KontextMenu is built on
            // every call.
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ÜbernehmeSelektion, mMenuItemSelektionÜbernehmen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.NeuesProjekt, mMenuItemNeu);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.NeueProjektvorlage, mMenuItemNeueProjektvorlage);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften, mMenuItemEigenschaften);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ProjektDuplizieren, mMenuItemDuplizieren);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ProjektAbschliessen, mMenuItemAbschliessen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ProjektArchivieren, mMenuItemArchivieren);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.FügeAktuellenBenutzerZuProjektteamHinzu, mMenuItemZuTeamHinzufügen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.EMailZuObjekt, mButtonEMailZuProjekt);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemZeigeDruckvorschau);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);

            // The activity submenu exists only when the license includes the activities module;
            // otherwise its menu item is hidden.
            if (mKontext.Lizenz.ModulAktivitäten)
            {
                KontextSubMenu lKontextSubMenuNeueBelastung = new KontextSubMenu(ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität, mMenuItemNeueAktivität);
                // Set to false so the WirdGeöffnet handler is not limited to the first opening;
                // the handler clears and rebuilds its entries each time it runs.
                lKontextSubMenuNeueBelastung.KontextMenuWirdGeöffnetNurEinmalBehandeln = false;
                lKontextSubMenuNeueBelastung.WirdGeöffnet += new KontextSubMenu.KontextSubMenuWirdGeöffnetEventHandler(mKontextSubMenuNeueAktivität_WirdGeöffnet);
                mKontextMenu.FügeSubKontextMenuHinzu(lKontextSubMenuNeueBelastung);
            }
            else
            {
                // Hiding the item keeps an unlicensed feature out of the menu, since no submenu is
                // attached to it in this branch.
                mMenuItemNeueAktivität.Visible = false;
            }

            #region Plugin-KontextSubMenüs hinzufügen

            // Two report plugin submenus are built for TProject, one with the Projektbericht
            // report type and true, the other with the Projekt report type and false.
            KontextSubMenu lKontextSubMenuBerichtPluginWährendErfassung = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Projektbericht), typeof(TProject), true);
            mKontextMenu.FügeSubKontextMenuHinzu(lKontextSubMenuBerichtPluginWährendErfassung);

            KontextSubMenu lKontextSubMenuBerichtPluginSynchronisationMitBuchhaltung = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Projekt), typeof(TProject), false);
            mKontextMenu.FügeSubKontextMenuHinzu(lKontextSubMenuBerichtPluginSynchronisationMitBuchhaltung);

            #endregion Plugin-KontextSubMenüs hinzufügen

            // Column keys come from MembersOf<VMProjekt>.GetName with a lambda, so renaming a
            // VMProjekt property changes the key here as well.
            mSpaltenKeysMitLinks.Add( MembersOf<VMProjekt>.GetName(x => x.KontaktEMailGeschäft) );
            mSpaltenKeysMitLinks.Add( MembersOf<VMProjekt>.GetName(x => x.KontaktEMailPrivat) );
            mSpaltenKeysMitLinks.Add( MembersOf<VMProjekt>.GetName(x => x._KundeEMail) );            
            mSpaltenKeysMitLinks.Add( MembersOf<VMProjekt>.GetName(x => x._KundeHomepage) );

            // Phone columns for the customer and contact are registered as link columns in the
            // same way as the e-mail and homepage columns above.
            mSpaltenKeysMitLinks.Add( MembersOf<VMProjekt>.GetName(x => x._KundeTelefon) );
            mSpaltenKeysMitLinks.Add( MembersOf<VMProjekt>.GetName(x => x.KontaktTelefonHauptnummer) );
            mSpaltenKeysMitLinks.Add( MembersOf<VMProjekt>.GetName(x => x.KontaktTelefonDirekt) );
            mSpaltenKeysMitLinks.Add( MembersOf<VMProjekt>.GetName(x => x.KontaktTelefonMobil) );
        }

        /// <summary>
        /// Fills the "new activity" submenu with the active activity types, sorted, each carrying
        /// its type object in Tag.
        /// </summary>
        private void mKontextSubMenuNeueAktivität_WirdGeöffnet(KontextSubMenu pQuelle, KontextSubMenu.KontextSubMenuWirdGeöffnetEventArgs pArgumente)
        {
            //Listeeinträge aufbauen
            this.mKontextMenu.Cursor = Cursors.WaitCursor;

            // Loads only activity types with active master data status and passes them through
            // BcAktivitätstyp.Sortiere before they are shown.
            List<Aktivitaetstyp> lAktivitätstypenListe = BcAktivitätstyp.Sortiere(BcAktivitätstyp.Liefere(this.mKontext, Common.Konstanten.StammdatenStatus.Aktiv));

            // Cleared first because the handler can run on every opening; without this, entries
            // from earlier openings would pile up.
            pQuelle.ToolStripMenuItemControl.DropDownItems.Clear();
            foreach (Aktivitaetstyp lAktivitätstyp in lAktivitätstypenListe)
            {
                ToolStripItem lMenuEintrag = pQuelle.ToolStripMenuItemControl.DropDownItems.Add(lAktivitätstyp.Bezeichnung);
                // The Tag holds the Aktivitaetstyp itself, so whoever handles the click gets the
                // type object and not only its label text.
                lMenuEintrag.Tag = lAktivitätstyp;
                lMenuEintrag.Image = lAktivitätstyp.AktivitätstypKlassifizierung.BildKlein;
                // Registers the new entry with the submenu wrapper as well, not just with the
                // ToolStrip drop-down.
                pQuelle.FügeMenueintragHinzu(lMenuEintrag);
            }

            // Puts back the normal cursor once the list is built; it was set to the wait cursor
            // while the data was loading.
            this.mKontextMenu.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Applies base initialisation, then sets up the menu for the given usage mode; modes not
        /// listed keep whatever the base set.
        /// </summary>
        public override void Initialisiere(ListeViewVerwendung pListeViewVerwendung)
        {
            base.Initialisiere(pListeViewVerwendung);

            switch (pListeViewVerwendung)
            {
                // Plain display and edit mode: the context menu is used, but "take over selection"
                // and its separator are hidden by one chained assignment.
                case ListeViewVerwendung.AnzeigenBearbeiten:
                    mGridProjekte.ContextMenuStrip = mContextMenuAnzeigenBearbeiten;
                    this.mMenuItemSelektionÜbernehmen.Visible = this.mMenuItemSeperatorNachSelektion.Visible = false;
                    break;

                // Single selection mode uses the same context menu and shows the selection item
                // together with its separator.
                case ListeViewVerwendung.EinzelSelektion:
                    mGridProjekte.ContextMenuStrip = mContextMenuAnzeigenBearbeiten;
                    this.mMenuItemSelektionÜbernehmen.Visible = this.mMenuItemSeperatorNachSelektion.Visible = true;
                    break;

                // Checkbox selection has no context menu at all, so right-clicking the grid opens
                // nothing.
                case ListeViewVerwendung.CheckboxSelektion:
                    mGridProjekte.ContextMenuStrip = null;
                    break;
            }
        }

        /// <summary>Liefert eine Liste mit allen Spalten, die asynchron befüllt werden</summary>
        protected override List<UltraGridKolonne> LiefereSpaltenMitAsynchronerDatenbefüllung()
        {
            // Starts from the base list so columns the base class fills asynchronously keep their
            // place, and adds the project columns after them.
            List<UltraGridKolonne> lAsynchroneSpalten = base.LiefereSpaltenMitAsynchronerDatenbefüllung();

            // Nine budgeting columns follow, three each for revenue, expense and profit: budget,
            // actual value and difference, all taken from band 0 by their VMProjekt property name.
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._BudgetierungErtragBudget)]));
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._BudgetierungErtragIstwert)]));
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._BudgetierungErtragDifferenz)]));
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._BudgetierungAufwandBudget)]));
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._BudgetierungAufwandIstwert)]));
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._BudgetierungAufwandDifferenz)]));
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._BudgetierungGewinnBudget)]));
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._BudgetierungGewinnIstwert)]));
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._BudgetierungGewinnDifferenz)]));
            
            // Post-calculation columns: revenue, expense, profit, return on sales, invoiced and
            // not yet invoiced.
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._NachkalkulationErtrag)]));
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._NachkalkulationAufwand)]));
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._NachkalkulationGewinn)]));
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._NachkalkulationUmsatzrentabilität)]));
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._NachkalkulationVerrechnet)]));
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._NachkalkulationNochNichtVerrechnet)]));

            // Time control columns: time target, used, remaining effort, percent done, expected
            // total, deviation and deviation in percent.
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleZeitvorgabe)]));
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleVerwendet)]));
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleRestaufwand)]));
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleErledigtZuProzentual)]));
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleErwartetesTotal)]));
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleAbweichung)]));
            lAsynchroneSpalten.Add(new UltraGridKolonne(mGridProjekte.DisplayLayout.Bands[0].Columns[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleAbweichungProzentual)]));
            
            // Gives back the base columns plus the 22 project columns added above.
            return lAsynchroneSpalten;
        }

        #endregion Methoden (öffentlich)

    }
}
