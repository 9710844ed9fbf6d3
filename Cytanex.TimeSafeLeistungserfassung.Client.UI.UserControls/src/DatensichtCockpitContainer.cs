/*
 * Shows the stored data views for one entity type in a grid, with a header and an information box,
 * and passes view actions between the grid's controller and the surrounding view. Aktivieren must
 * run first: it activates the grid, creates the controller for the chosen entity, subscribes to
 * its requests and sets the header title. Requests from the controller are renamed and passed
 * outward through OnAktionAngefordert. Requests from an owning navigation are either passed on or
 * handed to the controller. The inherited flag mEreignisseUnterdrücken drops the passed-on
 * requests while the control is being set up or torn down.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Entität = Cytanex.TimeSafeLeistungserfassung.Daten.AttributKlasse.Entität;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Benutzersteuerelement, das <see cref="Datensicht">Datensichten</see> anzeigt.
    /// </summary>
    public class DatensichtCockpitContainer : BasisFilter
    {
        /// <summary>
        /// Stays null until Aktivieren runs, so Aktualisiere, ViewHatAktionAngefordert and
        /// DeAktivieren check it before use, and GuiController returns null until then.
        /// </summary>
        private GuiControllerDatensichten mGuiController;

        /// <summary>
        /// Erstellt eine neue Instanz.
        /// </summary>
        public DatensichtCockpitContainer()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Liefert oder setzt die <see cref="Entität" />, deren Datensichten angezeigt werden.
        /// </summary>
        [Browsable(true)]
        private Entität mEntität = Entität.Projekte;
        /// <summary>
        /// The value is read when Aktivieren creates the controller and picks the title, so set it
        /// before activation; a later change does not rebuild the controller.
        /// </summary>
        public Entität _Entität
        {
            get { return mEntität; }
            set { mEntität = value; }
        }
        /// <summary>
        /// Aktiviert (initialisiert) die View.
        /// </summary>
        /// <param name="pKontext">Der <see cref="IKontext">Kontext</see>, in welchem die
        /// View abgebildet wird.</param>
        /// <param name="pBesitzer">Die übergeordnete View (wenn vorhanden).</param>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // Requests raised by the controller while the grid and controller are wired up are
            // dropped here; only ListeGeändert is handled regardless of the flag.
            mEreignisseUnterdrücken = true;
            base.Aktivieren(pKontext, pBesitzer);
            mDatensichtenGrid.Aktivieren(pKontext, this);
            mGuiController = new GuiControllerDatensichten(pKontext, mEntität, this, mDatensichtenGrid);
            mGuiController.FordertAktionAn += new ViewAktionAngefordertEventHandler(mGuiController_FordertAktionAn);
            // Organisation, Kontakte and Adressen share the address title; any other entity value
            // leaves the title as it was.
            switch (_Entität)
            {
                case Entität.Projekte:
                    mHeaderMitTextFilter._Titel = Strings.ProjektAnsichten;
                    break;
                case Entität.Aktivität:
                    mHeaderMitTextFilter._Titel = Strings.AktivitätsAnsichten;
                    break;
                case Entität.Organisation:
                case Entität.Kontakte:
                case Entität.Adressen:
                    mHeaderMitTextFilter._Titel = Strings.AdressAnsichten;
                    break;
                case Entität.Mitarbeiter:
                    mHeaderMitTextFilter._Titel = Strings.MitarbeiterAnsichten;
                    break;
                case Entität.Verbindung:
                    mHeaderMitTextFilter._Titel = Strings.VerbindungsAnsichten;
                    break;
            }
            // The flag is cleared before the list is loaded, so the load and the first selection
            // can raise requests that reach the outer view.
            mEreignisseUnterdrücken = false;
            mGuiController.AktualisiereListe();
            mDatensichtenGrid.SelektiereErstenEintrag();
        }
        /// <summary>
        /// Aktualisiert die Ansicht.
        /// </summary>
        public override void Aktualisiere()
        {
            base.Aktualisiere();
            // The old context is disposed only when the control owns it, and is then replaced by a
            // new one built from the client's context data.
            if (mEigenerKontext && mKontext != null)
            {
                mKontext.Dispose();
            }
            mKontext = KontextFactory.Neu(WinUI.KontextDaten);
            mDatensichtenGrid.Kontext = mKontext;
            // Before Aktivieren there is no controller, so only the grid receives the new context.
            if (mGuiController != null)
            {
                mGuiController.Kontext = mKontext;
                mGuiController.AktualisiereListe();
            }
        }
        private void mGuiController_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            // Translates controller actions into the names the outer view expects; both
            // AktualisiereAnsicht and BehandleSelektionsänderung become AktualisiereAnsicht.
            switch (pParameter.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.DatensichtHinzufügen:
                    if (mEreignisseUnterdrücken) { return; }
                    OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.NeueDatensicht));
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.DatensichtSpeichern:
                    if (mEreignisseUnterdrücken) { return; }
                    OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.SpeichereDatensicht));
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereAnsicht:
                case ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung:
                    if (mEreignisseUnterdrücken) { return; }
                    OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.AktualisiereAnsicht));
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert:
                    // The hint box shows when no listed view is stored in the database. For
                    // example, two file-system views give a count of 0 and the box shows; one
                    // database view hides it.
                    mUltraGroupBoxInfo.Visible = mGuiController == null || mGuiController.ListeView.LiefereEinträge<Datensicht>().Where(x => x.Ablage == Datensicht.Speichermedium.Datenbank).Count() == 0;
                    break;
            }
        }
        /// <summary>
        /// Liefert den <see cref="IGuiController">GUI-Controller</see>, der für das Behandeln der
        /// Benutzer-Eingaben verantwortlich ist.
        /// </summary>
        public override IGuiController GuiController
        {
            get { return mGuiController; }
        }
        /// <summary>
        /// Liefert den selektierten Eintrag.
        /// </summary>
        /// <typeparam name="T">Der Typ des Eintrags.</typeparam>
        /// <returns>Der Eintrag oder ein Leerverweis.</returns>
        public override T LiefereSelektiertenEintrag<T>()
        {
            // If nothing is selected, the first row is selected and the lookup is repeated.
            T eintrag = mDatensichtenGrid.LiefereSelektiertenEintrag<T>();
            if (eintrag == null)
            {
                mDatensichtenGrid.SelektiereErstenEintrag();
            }
            eintrag = mDatensichtenGrid.LiefereSelektiertenEintrag<T>();
            if (eintrag == null)
            {
                // On an empty grid a new file-system view for the current entity is returned; the
                // as cast gives null when T cannot hold that type.
                eintrag = new DatensichtDateisystem(mEntität) as T;
            }
            return eintrag;
        }
        /// <summary>
        /// Behandelt die Ereignisse welche von einzelnen <see cref="IView">Views</see> im
        /// System ausgelöst werden.
        /// </summary>
        /// <param name="pQuelle">Die <see cref="IGuiController">View</see>, welche die
        /// Anforderung ausgelöst hat.</param>
        /// <param name="pParameter">Parameter der Anforderung.</param>
        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            // Requests are handled only when the owner is a Navigation whose current entry matches
            // this control's entity. Organisationen, Kontakte and Adressen all require
            // Entität.Adressen. Entries not listed pass without a check.
            if (!(mBesitzer is Navigation)) { return; }
            switch (((Navigation)mBesitzer).AktuellerEintrag.Aufzählungstyp)
            {
                case Navigation.Eintrag.Organisationen:
                case Navigation.Eintrag.Kontakte:
                case Navigation.Eintrag.Adressen:
                    if (_Entität != Entität.Adressen) { return; }
                    break;
                case Navigation.Eintrag.Projekte:
                    if (_Entität != Entität.Projekte) { return; }
                    break;
                case Navigation.Eintrag.Aktivitäten:
                    if (_Entität != Entität.Aktivität) { return; }
                    break;
                case Navigation.Eintrag.Verbindungen:
                    if (_Entität != Entität.Verbindung) { return; }
                    break;
            }
            switch (pParameter.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.DatensichtHinzufügen:
                    OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.NeueDatensicht));
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                case ViewAktionAngefordertEventArgs.AktionWert.DatensichtLöschen:
                case ViewAktionAngefordertEventArgs.AktionWert.DatensichtUmbenennen:
                case ViewAktionAngefordertEventArgs.AktionWert.DatensichtPublizieren:
                    // Refreshing, deleting, renaming and publishing are carried out by the
                    // controller on the grid, so nothing happens before Aktivieren.
                    if (mGuiController != null) { mGuiController.FühreAktionAus(mDatensichtenGrid, pParameter); }
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.DatensichtSpeichern:
                    // Unlike the other cases, this overload names this control as the source of
                    // the request.
                    OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.SpeichereDatensicht));
                    break;
            }
        }
        /// <summary>
        /// Deaktiviert den Inhalt der View.
        /// </summary>
        public override void DeAktivieren()
        {
            // Raised first, so requests during teardown are dropped; it stays set until the next
            // Aktivieren clears it.
            mEreignisseUnterdrücken = true;
            if (mGuiController != null)
            {
                // Removing a new delegate works because delegates compare equal when target and
                // method match.
                mGuiController.FordertAktionAn -= new ViewAktionAngefordertEventHandler(mGuiController_FordertAktionAn);
            }
            mDatensichtenGrid.DeAktivieren();
            base.DeAktivieren();
        }
        public override Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien LiefereFilterKriterien()
        {
            Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien f = base.LiefereFilterKriterien();
            // Limits the criteria to the logged-in user and to this entity, given as its integer
            // value; mKontext must already be set.
            f.FügeHinzu(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Mitarbeiter, mKontext.AngemeldeterBenutzer.ID);
            f.FügeHinzu(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Entität, (int)mEntität);
            return f;
        }

        #region Component Designer Generated Code
        /// <summary>
        /// Gibt alle verwendeten Ressourcen frei.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: an outer group box holds the grid, the hint box with label and icon,
        /// and the header. Layout is suspended while resources are applied. The grid shows no
        /// column headers, filter or column chooser.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatensichtCockpitContainer));
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mDatensichtenGrid = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.DatensichtenGrid();
            this.mUltraGroupBoxInfo = new Infragistics.Win.Misc.UltraGroupBox();
            this.mLabelHinweis = new System.Windows.Forms.Label();
            this.mPictureBoxHinweis = new System.Windows.Forms.PictureBox();
            this.mHeaderMitTextFilter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HeaderMitTextFilter();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxInfo)).BeginInit();
            this.mUltraGroupBoxInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxHinweis)).BeginInit();
            this.SuspendLayout();
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.mUltraGroupBox.Controls.Add(this.mDatensichtenGrid);
            this.mUltraGroupBox.Controls.Add(this.mUltraGroupBoxInfo);
            this.mUltraGroupBox.Controls.Add(this.mHeaderMitTextFilter);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mDatensichtenGrid
            // 
            this.mDatensichtenGrid.AktiveDetailView = null;
            this.mDatensichtenGrid._AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.mDatensichtenGrid.BackColor = System.Drawing.Color.Transparent;
            this.mDatensichtenGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mDatensichtenGrid.DetailDialog = null;
            resources.ApplyResources(this.mDatensichtenGrid, "mDatensichtenGrid");
            this.mDatensichtenGrid._ErlaubeÄndernDerSpaltenReihenfolge = false;
            this.mDatensichtenGrid.FilterIstPersistent = true;
            this.mDatensichtenGrid.Kontext = null;
            this.mDatensichtenGrid.LayoutIstPersistent = false;
            this.mDatensichtenGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mDatensichtenGrid.Name = "mDatensichtenGrid";
            this.mDatensichtenGrid.OriginalObjekt = null;
            this.mDatensichtenGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mDatensichtenGrid.ZeigeColumnChooser = false;
            this.mDatensichtenGrid.ZeigeFilter = false;
            this.mDatensichtenGrid._ZeigeSpaltenüberschriften = false;
            // 
            // mUltraGroupBoxInfo
            // 
            this.mUltraGroupBoxInfo.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.DockedLeft;
            this.mUltraGroupBoxInfo.Controls.Add(this.mLabelHinweis);
            this.mUltraGroupBoxInfo.Controls.Add(this.mPictureBoxHinweis);
            resources.ApplyResources(this.mUltraGroupBoxInfo, "mUltraGroupBoxInfo");
            this.mUltraGroupBoxInfo.Name = "mUltraGroupBoxInfo";
            // 
            // mLabelHinweis
            // 
            this.mLabelHinweis.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.mLabelHinweis, "mLabelHinweis");
            this.mLabelHinweis.Name = "mLabelHinweis";
            // 
            // mPictureBoxHinweis
            // 
            this.mPictureBoxHinweis.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxHinweis.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxHinweis, "mPictureBoxHinweis");
            this.mPictureBoxHinweis.Name = "mPictureBoxHinweis";
            this.mPictureBoxHinweis.TabStop = false;
            // 
            // mHeaderMitTextFilter
            // 
            this.mHeaderMitTextFilter.AktiveDetailView = null;
            this.mHeaderMitTextFilter.BackColor = System.Drawing.Color.Transparent;
            this.mHeaderMitTextFilter.Cursor = System.Windows.Forms.Cursors.Default;
            this.mHeaderMitTextFilter._Bild = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.aktivitätstyp_16;
            this.mHeaderMitTextFilter._ErweiterterFilter = false;
            this.mHeaderMitTextFilter._Filter = false;
            this.mHeaderMitTextFilter._FilterDockStyle = System.Windows.Forms.DockStyle.Right;
            resources.ApplyResources(this.mHeaderMitTextFilter, "mHeaderMitTextFilter");
            this.mHeaderMitTextFilter.Kontext = null;
            this.mHeaderMitTextFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mHeaderMitTextFilter.Name = "mHeaderMitTextFilter";
            this.mHeaderMitTextFilter.OriginalObjekt = null;
            this.mHeaderMitTextFilter._FilterSize = new System.Drawing.Size(4880, 37);
            this.mHeaderMitTextFilter._Schriftart = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mHeaderMitTextFilter._FilterZurücksetzen = false;
            // 
            // DatensichtCockpitContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "DatensichtCockpitContainer";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxInfo)).EndInit();
            this.mUltraGroupBoxInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxHinweis)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private System.ComponentModel.IContainer components;

        #endregion

        private HeaderMitTextFilter mHeaderMitTextFilter;

        private DatensichtenGrid mDatensichtenGrid;

        /// <summary>
        /// Its visibility is set by the ListeGeändert case from whether any database-stored view is
        /// listed.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxInfo;
        private System.Windows.Forms.PictureBox mPictureBoxHinweis;
        private System.Windows.Forms.Label mLabelHinweis;
    }
}
