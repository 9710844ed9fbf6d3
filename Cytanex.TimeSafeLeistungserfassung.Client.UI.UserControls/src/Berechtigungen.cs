/*
 * A WinForms user control that shows and edits one permission record: an administrator check box
 * plus one combo box per permission area, spread over three tiled panels. SetzeDatenquelle takes
 * the first list entry, switches to its parent permission if it has one, and wraps that in a
 * BerechtigungsAdapter. It then fills every combo box with that area's choices and copies the
 * current values into the controls. Aktualisiere reloads the adapter and the values, and
 * BeendeBearbeiten writes the controls back and saves. SetzeDatenquelle must run before the other
 * overrides, because they all use the adapter it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class Berechtigungen : BasisControl
    {
        /// <summary>
        /// Null until SetzeDatenquelle runs. It then wraps the first entry, or that entry's direct
        /// parent when ÜbergeordneteBerechtigung is set, so a child record shows its parent's
        /// permissions.
        /// </summary>
        private BerechtigungsAdapter mBerechtigungsadapter;
        /// <summary>
        /// Owns toolTip1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ComboBoxListenObjekt mComboBoxLeistungserfassung;
        private System.Windows.Forms.Label mLabelLeistungserfassung;
        private System.Windows.Forms.Label mLabelRechnungswesen;
        private ComboBoxListenObjekt mComboBoxRechnungswesen;
        private System.Windows.Forms.Label mLabelLeistungenÜbersteuern;
        private ComboBoxListenObjekt mComboBoxLeistungenÜbersteuern;
        private System.Windows.Forms.Label mLabelProjekte;
        private ComboBoxListenObjekt mComboBoxProjekte;
        private System.Windows.Forms.Label mLabelLeistungenAndererMitarbeiter;
        private ComboBoxListenObjekt mComboBoxLeistungenAndererMitarbeiter;
        private System.Windows.Forms.Label mLabelAufgabenAndererMitarbeiter;
        private ComboBoxListenObjekt mComboBoxAufgabenAndererMitarbeiter;
        private ComboBoxListenObjekt mComboBoxStatistik;
        private System.Windows.Forms.Label mLabelSystemeinstellungen;
        private ComboBoxListenObjekt mComboBoxSystemeinstellungen;
        private System.Windows.Forms.Label mLabelStammdaten;
        private ComboBoxListenObjekt mComboBoxStammdaten;
        private System.Windows.Forms.Label mLabelMitarbeiterAdministration;
        private ComboBoxListenObjekt mComboBoxMitarbeiterAdministration;
        private System.Windows.Forms.Label mLabelMitarbeiterPersonalien;
        private ComboBoxListenObjekt mComboBoxMitarbeiterPersonalien;
        private System.Windows.Forms.Label mLabelAdressen;
        private ComboBoxListenObjekt mComboBoxAdressen;
        /// <summary>
        /// Mirrors the adapter's Administrator flag: SetzeWertDerControls reads it and
        /// BeendeBearbeiten writes it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckEditorAdministrator;
        private Infragistics.Win.Misc.UltraTilePanel ultraTilePanel1;
        private Infragistics.Win.Misc.UltraTile ultraTile1;
        private Infragistics.Win.Misc.UltraPanel ultraPanelLeft;
        private Infragistics.Win.Misc.UltraTile ultraTile2;
        private Infragistics.Win.Misc.UltraPanel ultraPanelMiddle;
        private Infragistics.Win.Misc.UltraTile ultraTile3;
        private Infragistics.Win.Misc.UltraPanel ultraPanelRight;
        private System.Windows.Forms.Label mLabelStatistik;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraTile ultraTile4;
        private System.Windows.Forms.Label label1;
        private ComboBoxListenObjekt mComboBoxVisieren;
        private ComboBoxListenObjekt mComboBoxMitarbeiterZusätze;
        private System.Windows.Forms.Label mLabelMitarbeiterZusätze;
        /// <summary>
        /// Bound to the Bereich.Vernüpfungen area of the adapter, not to an area with a matching
        /// name.
        /// </summary>
        private ComboBoxListenObjekt mComboBoxVerbindungen;
        private System.Windows.Forms.Label mLabelVerbindungen;
        private ComboBoxListenObjekt mComboBoxAdressenZusätze;
        private System.Windows.Forms.Label mLabelAdressenZusätze;
        /// <summary>
        /// All three picture boxes show the same info icon, with a tooltip text from resources set
        /// by InitialisiereInfoBild.
        /// </summary>
        private System.Windows.Forms.PictureBox mPictureBoxBemerkungDebitorenPKNr;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;

        #region constructor

        /// <summary>
        /// Builds only the controls. The adapter, the item lists and the selected values all stay
        /// empty until SetzeDatenquelle is called.
        /// </summary>
        public Berechtigungen()
        {
            this.InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Uses the same entry-or-parent rule as SetzeDatenquelle, so the adapter reloads the
        /// record it already wraps. Only the selected values are refreshed here; the item lists of
        /// the combo boxes are left as they were.
        /// </summary>
        public override void Aktualisiere()
        {
            if (LiefereSelektiertenEintrag<IBerechtigung>().ÜbergeordneteBerechtigung == null)
            {
                this.mBerechtigungsadapter.Aktualisiere(LiefereSelektiertenEintrag<IBerechtigung>());
            }
            else
            {
                this.mBerechtigungsadapter.Aktualisiere(this.LiefereSelektiertenEintrag<IBerechtigung>().ÜbergeordneteBerechtigung);
            }

            this.SetzeWertDerControls();
        }

        /// <summary>
        /// Reads only pDaten[0]. An empty list throws an index exception, and a first entry that is
        /// not an IBerechtigung becomes null, which fails at the ÜbergeordneteBerechtigung check.
        /// </summary>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // Hands the list to BasisControl before the adapter is built from its first entry.
            base.SetzeDatenquelle(pDaten);

            var Mitarbeiter = pDaten[0] as IBerechtigung;
            // Example: a record whose ÜbergeordneteBerechtigung is set gets an adapter over that
            // parent. The controls then show the parent's values, and SetzeGültigeAktionen keeps
            // them disabled for this record.
            if (Mitarbeiter.ÜbergeordneteBerechtigung == null)
            {
                this.mBerechtigungsadapter = new BerechtigungsAdapter(Mitarbeiter);
            }
            else
            {
                this.mBerechtigungsadapter = new BerechtigungsAdapter(Mitarbeiter.ÜbergeordneteBerechtigung);
            }

            // The item lists must be set before SetzeWertDerControls selects values, because each
            // combo box has LimitToList set and can only show a value that is in its list. Some
            // combo names differ from their area: Leistungserfassung uses
            // empfangeneLeistungsbuchungen and LeistungenÜbersteuern uses Leistungen.
            this.mComboBoxLeistungserfassung._Daten = this.mBerechtigungsadapter.LiefereBerechtigungen(BerechtigungsAdapter.Bereich.empfangeneLeistungsbuchungen);
            this.mComboBoxLeistungenÜbersteuern._Daten = this.mBerechtigungsadapter.LiefereBerechtigungen(BerechtigungsAdapter.Bereich.Leistungen);
            this.mComboBoxLeistungenAndererMitarbeiter._Daten = this.mBerechtigungsadapter.LiefereBerechtigungen(BerechtigungsAdapter.Bereich.LeistungenAndererMitarbeiter);
            this.mComboBoxProjekte._Daten = this.mBerechtigungsadapter.LiefereBerechtigungen(BerechtigungsAdapter.Bereich.Projekte);
            this.mComboBoxAdressen._Daten = this.mBerechtigungsadapter.LiefereBerechtigungen(BerechtigungsAdapter.Bereich.Adressen);
            this.mComboBoxAdressenZusätze._Daten = this.mBerechtigungsadapter.LiefereBerechtigungen(BerechtigungsAdapter.Bereich.AdressenZusätze);
            this.mComboBoxVerbindungen._Daten = this.mBerechtigungsadapter.LiefereBerechtigungen(BerechtigungsAdapter.Bereich.Vernüpfungen);
            this.mComboBoxMitarbeiterPersonalien._Daten = this.mBerechtigungsadapter.LiefereBerechtigungen(BerechtigungsAdapter.Bereich.MitarbeiterPersonalien);
            this.mComboBoxMitarbeiterAdministration._Daten = this.mBerechtigungsadapter.LiefereBerechtigungen(BerechtigungsAdapter.Bereich.MitarbeiterAdministration);
            this.mComboBoxMitarbeiterZusätze._Daten = this.mBerechtigungsadapter.LiefereBerechtigungen(BerechtigungsAdapter.Bereich.MitarbeiterZusätze);
            this.mComboBoxStammdaten._Daten = this.mBerechtigungsadapter.LiefereBerechtigungen(BerechtigungsAdapter.Bereich.Stammdaten);
            this.mComboBoxSystemeinstellungen._Daten = this.mBerechtigungsadapter.LiefereBerechtigungen(BerechtigungsAdapter.Bereich.Systemeinstellungen);
            this.mComboBoxRechnungswesen._Daten = this.mBerechtigungsadapter.LiefereBerechtigungen(BerechtigungsAdapter.Bereich.Rechnungswesen);
            this.mComboBoxStatistik._Daten = this.mBerechtigungsadapter.LiefereBerechtigungen(BerechtigungsAdapter.Bereich.Statistik);
            this.mComboBoxAufgabenAndererMitarbeiter._Daten = this.mBerechtigungsadapter.LiefereBerechtigungen(BerechtigungsAdapter.Bereich.AufgabenAndererMitarbeiter);
            this.mComboBoxVisieren._Daten = this.mBerechtigungsadapter.LiefereBerechtigungen(BerechtigungsAdapter.Bereich.Visieren);
            
            this.SetzeWertDerControls(); 
        }

        /// <summary>
        /// Detaches the data source before the base class deactivates the control.
        /// </summary>
        public override void DeAktivieren()
        {
            this.EntferneDatenquelle();    
            base.DeAktivieren();
        }

        /// <summary>
        /// Pushes the adapter's state into the controls, one indexer read per area. It is the
        /// mirror of BeendeBearbeiten. A new area needs a field, a designer entry, a line in
        /// SetzeDatenquelle, a line here and a line there.
        /// </summary>
        private void SetzeWertDerControls()
        {
            this.mCheckEditorAdministrator.Checked = this.mBerechtigungsadapter.Administrator;

            this.mComboBoxLeistungserfassung.SelectedValue = this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.empfangeneLeistungsbuchungen];
            this.mComboBoxLeistungenÜbersteuern.SelectedValue = this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.Leistungen];
            this.mComboBoxLeistungenAndererMitarbeiter.SelectedValue = this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.LeistungenAndererMitarbeiter];
            this.mComboBoxProjekte.SelectedValue = this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.Projekte];
            this.mComboBoxAdressen.SelectedValue = this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.Adressen];
            this.mComboBoxAdressenZusätze.SelectedValue = this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.AdressenZusätze];
            this.mComboBoxVerbindungen.SelectedValue = this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.Vernüpfungen];
            this.mComboBoxMitarbeiterPersonalien.SelectedValue = this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.MitarbeiterPersonalien];
            this.mComboBoxMitarbeiterAdministration.SelectedValue = this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.MitarbeiterAdministration];
            this.mComboBoxMitarbeiterZusätze.SelectedValue = this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.MitarbeiterZusätze];
            this.mComboBoxStammdaten.SelectedValue = this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.Stammdaten];
            this.mComboBoxSystemeinstellungen.SelectedValue = this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.Systemeinstellungen];
            this.mComboBoxRechnungswesen.SelectedValue = this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.Rechnungswesen];
            this.mComboBoxStatistik.SelectedValue = this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.Statistik];
            this.mComboBoxAufgabenAndererMitarbeiter.SelectedValue = this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.AufgabenAndererMitarbeiter];
            this.mComboBoxVisieren.SelectedValue = this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.Visieren];
        }

        /// <summary>
        /// Copies the controls into the adapter, then saves. A combo box with no selection, or with
        /// a SelectedValue that is not a Berechtigung, writes null for its area because of the as
        /// cast.
        /// </summary>
        public override void BeendeBearbeiten()
        {
            this.mBerechtigungsadapter.Administrator = this.mCheckEditorAdministrator.Checked;

            this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.empfangeneLeistungsbuchungen] = this.mComboBoxLeistungserfassung.SelectedValue as Berechtigung;
            this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.Leistungen] = (this.mComboBoxLeistungenÜbersteuern.SelectedValue as Berechtigung);
            this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.LeistungenAndererMitarbeiter] = (this.mComboBoxLeistungenAndererMitarbeiter.SelectedValue as Berechtigung);
            this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.Projekte] = (this.mComboBoxProjekte.SelectedValue as Berechtigung);
            this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.Adressen] = (this.mComboBoxAdressen.SelectedValue as Berechtigung);
            this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.AdressenZusätze] = (this.mComboBoxAdressenZusätze.SelectedValue as Berechtigung);
            this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.Vernüpfungen] = (this.mComboBoxVerbindungen.SelectedValue as Berechtigung);
            this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.MitarbeiterPersonalien] = (this.mComboBoxMitarbeiterPersonalien.SelectedValue as Berechtigung);
            this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.MitarbeiterAdministration] = (this.mComboBoxMitarbeiterAdministration.SelectedValue as Berechtigung);
            this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.MitarbeiterZusätze] = (this.mComboBoxMitarbeiterZusätze.SelectedValue as Berechtigung);
            this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.Stammdaten] = (this.mComboBoxStammdaten.SelectedValue as Berechtigung);
            this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.Systemeinstellungen] = (this.mComboBoxSystemeinstellungen.SelectedValue as Berechtigung);
            this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.Rechnungswesen] = (this.mComboBoxRechnungswesen.SelectedValue as Berechtigung);
            this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.Statistik] = (this.mComboBoxStatistik.SelectedValue as Berechtigung);
            this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.AufgabenAndererMitarbeiter] = (this.mComboBoxAufgabenAndererMitarbeiter.SelectedValue as Berechtigung);
            this.mBerechtigungsadapter[BerechtigungsAdapter.Bereich.Visieren] = (this.mComboBoxVisieren.SelectedValue as Berechtigung);

            // Speichern gets the selected entry, which may differ from the parent record the
            // adapter wraps. Because it is passed by ref, Speichern may replace the local
            // variable, but that new instance is not handed back to the control here.
            var Mitarbeiter = LiefereSelektiertenEintrag<IBerechtigung>();
            this.mBerechtigungsadapter.Speichern(ref Mitarbeiter);
        }

        /// <summary>
        /// Editing is allowed only when pGültigeAktionen contains EditiereMitarbeiterBerechtigungen
        /// and the selected record has no parent. Example: the action is present but the record has
        /// a parent, so AdministratorDarfBearbeiten is false and all three panels are disabled.
        /// With no selected entry, the panels keep their current state.
        /// </summary>
        public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            bool EditiereMitarbeiterListe = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.EditiereMitarbeiterBerechtigungen);
            var Berechtigung = this.LiefereSelektiertenEintrag<IBerechtigung>();

            if (Berechtigung != null)
            {
                bool AdministratorDarfBearbeiten = EditiereMitarbeiterListe && Berechtigung.ÜbergeordneteBerechtigung == null;
                this.ultraPanelLeft.ClientArea.AktivierenDeaktivieren(AdministratorDarfBearbeiten, true);
                this.ultraPanelMiddle.ClientArea.AktivierenDeaktivieren(AdministratorDarfBearbeiten, true);
                this.ultraPanelRight.ClientArea.AktivierenDeaktivieren(AdministratorDarfBearbeiten, true);
            }
        }

        /// <summary>
        /// components holds toolTip1, so disposing it also releases the tooltip. base.Dispose runs
        /// in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in three steps: it creates every control, puts the labels and combo
        /// boxes into three panels, and places each panel in a tile of ultraTilePanel1. Layout is
        /// suspended and BeginInit is called first, and the matching ResumeLayout and EndInit calls
        /// come at the end, so that no control lays itself out while half configured. Texts, sizes
        /// and positions are taken from the resource file under each control's name.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Berechtigungen));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraPanelLeft = new Infragistics.Win.Misc.UltraPanel();
            this.mPictureBoxBemerkungDebitorenPKNr = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mComboBoxVisieren = new ComboBoxListenObjekt();
            this.mCheckEditorAdministrator = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mLabelAufgabenAndererMitarbeiter = new System.Windows.Forms.Label();
            this.mComboBoxLeistungenÜbersteuern = new ComboBoxListenObjekt();
            this.mComboBoxAufgabenAndererMitarbeiter = new ComboBoxListenObjekt();
            this.mLabelLeistungenÜbersteuern = new System.Windows.Forms.Label();
            this.mComboBoxLeistungenAndererMitarbeiter = new ComboBoxListenObjekt();
            this.mLabelLeistungenAndererMitarbeiter = new System.Windows.Forms.Label();
            this.mComboBoxProjekte = new ComboBoxListenObjekt();
            this.mLabelProjekte = new System.Windows.Forms.Label();
            this.ultraPanelMiddle = new Infragistics.Win.Misc.UltraPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.mComboBoxMitarbeiterZusätze = new ComboBoxListenObjekt();
            this.mLabelMitarbeiterZusätze = new System.Windows.Forms.Label();
            this.mLabelLeistungserfassung = new System.Windows.Forms.Label();
            this.mComboBoxLeistungserfassung = new ComboBoxListenObjekt();
            this.mComboBoxMitarbeiterPersonalien = new ComboBoxListenObjekt();
            this.mLabelStatistik = new System.Windows.Forms.Label();
            this.mLabelMitarbeiterPersonalien = new System.Windows.Forms.Label();
            this.mComboBoxMitarbeiterAdministration = new ComboBoxListenObjekt();
            this.mComboBoxRechnungswesen = new ComboBoxListenObjekt();
            this.mLabelMitarbeiterAdministration = new System.Windows.Forms.Label();
            this.mComboBoxStatistik = new ComboBoxListenObjekt();
            this.mLabelRechnungswesen = new System.Windows.Forms.Label();
            this.ultraPanelRight = new Infragistics.Win.Misc.UltraPanel();
            this.mComboBoxVerbindungen = new ComboBoxListenObjekt();
            this.mLabelVerbindungen = new System.Windows.Forms.Label();
            this.mComboBoxAdressenZusätze = new ComboBoxListenObjekt();
            this.mLabelAdressenZusätze = new System.Windows.Forms.Label();
            this.mComboBoxSystemeinstellungen = new ComboBoxListenObjekt();
            this.mComboBoxAdressen = new ComboBoxListenObjekt();
            this.mLabelAdressen = new System.Windows.Forms.Label();
            this.mLabelStammdaten = new System.Windows.Forms.Label();
            this.mLabelSystemeinstellungen = new System.Windows.Forms.Label();
            this.mComboBoxStammdaten = new ComboBoxListenObjekt();
            this.ultraTilePanel1 = new Infragistics.Win.Misc.UltraTilePanel();
            this.ultraTile1 = new Infragistics.Win.Misc.UltraTile();
            this.ultraTile2 = new Infragistics.Win.Misc.UltraTile();
            this.ultraTile3 = new Infragistics.Win.Misc.UltraTile();
            this.ultraTile4 = new Infragistics.Win.Misc.UltraTile();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ultraPanelLeft.ClientArea.SuspendLayout();
            this.ultraPanelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBemerkungDebitorenPKNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxVisieren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorAdministrator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxLeistungenÜbersteuern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxAufgabenAndererMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxLeistungenAndererMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxProjekte)).BeginInit();
            this.ultraPanelMiddle.ClientArea.SuspendLayout();
            this.ultraPanelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxMitarbeiterZusätze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxLeistungserfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxMitarbeiterPersonalien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxMitarbeiterAdministration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxRechnungswesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxStatistik)).BeginInit();
            this.ultraPanelRight.ClientArea.SuspendLayout();
            this.ultraPanelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxVerbindungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxAdressenZusätze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxSystemeinstellungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxAdressen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxStammdaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTilePanel1)).BeginInit();
            this.ultraTilePanel1.SuspendLayout();
            this.ultraTile1.SuspendLayout();
            this.ultraTile2.SuspendLayout();
            this.ultraTile3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanelLeft
            // 
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mPictureBoxBemerkungDebitorenPKNr);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.label1);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mComboBoxVisieren);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mCheckEditorAdministrator);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mLabelAufgabenAndererMitarbeiter);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mComboBoxLeistungenÜbersteuern);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mComboBoxAufgabenAndererMitarbeiter);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mLabelLeistungenÜbersteuern);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mComboBoxLeistungenAndererMitarbeiter);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mLabelLeistungenAndererMitarbeiter);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mComboBoxProjekte);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mLabelProjekte);
            resources.ApplyResources(this.ultraPanelLeft, "ultraPanelLeft");
            this.ultraPanelLeft.Name = "ultraPanelLeft";
            // 
            // mPictureBoxBemerkungDebitorenPKNr
            // 
            this.InitialisiereInfoBild(this.mPictureBoxBemerkungDebitorenPKNr, "mPictureBoxBemerkungDebitorenPKNr", resources);
            // 
            // label1
            // 
            this.InitialisiereLabel(this.label1, "label1", resources);
            // 
            // mComboBoxVisieren
            // 
            this.InitialisiereComboBox(this.mComboBoxVisieren, "mComboBoxVisieren", resources, true);
            // 
            // mCheckEditorAdministrator
            // 
            resources.ApplyResources(this.mCheckEditorAdministrator, "mCheckEditorAdministrator");
            this.mCheckEditorAdministrator.BackColor = System.Drawing.Color.Transparent;
            this.mCheckEditorAdministrator.BackColorInternal = System.Drawing.Color.Transparent;
            this.mCheckEditorAdministrator.Name = "mCheckEditorAdministrator";
            this.toolTip1.SetToolTip(this.mCheckEditorAdministrator, resources.GetString("mCheckEditorAdministrator.ToolTip"));
            // 
            // mLabelAufgabenAndererMitarbeiter
            // 
            this.InitialisiereLabel(this.mLabelAufgabenAndererMitarbeiter, "mLabelAufgabenAndererMitarbeiter", resources);
            // 
            // mComboBoxLeistungenÜbersteuern
            // 
            this.InitialisiereComboBox(this.mComboBoxLeistungenÜbersteuern, "mComboBoxLeistungenÜbersteuern", resources, true);
            // 
            // mComboBoxAufgabenAndererMitarbeiter
            // 
            this.InitialisiereComboBox(this.mComboBoxAufgabenAndererMitarbeiter, "mComboBoxAufgabenAndererMitarbeiter", resources, true);
            // 
            // mLabelLeistungenÜbersteuern
            // 
            this.InitialisiereLabel(this.mLabelLeistungenÜbersteuern, "mLabelLeistungenÜbersteuern", resources);
            // 
            // mComboBoxLeistungenAndererMitarbeiter
            // 
            this.InitialisiereComboBox(this.mComboBoxLeistungenAndererMitarbeiter, "mComboBoxLeistungenAndererMitarbeiter", resources, true);
            // 
            // mLabelLeistungenAndererMitarbeiter
            // 
            this.InitialisiereLabel(this.mLabelLeistungenAndererMitarbeiter, "mLabelLeistungenAndererMitarbeiter", resources);
            // 
            // mComboBoxProjekte
            // 
            this.InitialisiereComboBox(this.mComboBoxProjekte, "mComboBoxProjekte", resources, true);
            // 
            // mLabelProjekte
            // 
            this.InitialisiereLabel(this.mLabelProjekte, "mLabelProjekte", resources);
            // 
            // ultraPanelMiddle
            // 
            this.ultraPanelMiddle.ClientArea.Controls.Add(this.pictureBox2);
            this.ultraPanelMiddle.ClientArea.Controls.Add(this.pictureBox1);
            this.ultraPanelMiddle.ClientArea.Controls.Add(this.mComboBoxMitarbeiterZusätze);
            this.ultraPanelMiddle.ClientArea.Controls.Add(this.mLabelMitarbeiterZusätze);
            this.ultraPanelMiddle.ClientArea.Controls.Add(this.mLabelLeistungserfassung);
            this.ultraPanelMiddle.ClientArea.Controls.Add(this.mComboBoxLeistungserfassung);
            this.ultraPanelMiddle.ClientArea.Controls.Add(this.mComboBoxMitarbeiterPersonalien);
            this.ultraPanelMiddle.ClientArea.Controls.Add(this.mLabelStatistik);
            this.ultraPanelMiddle.ClientArea.Controls.Add(this.mLabelMitarbeiterPersonalien);
            this.ultraPanelMiddle.ClientArea.Controls.Add(this.mComboBoxMitarbeiterAdministration);
            this.ultraPanelMiddle.ClientArea.Controls.Add(this.mComboBoxRechnungswesen);
            this.ultraPanelMiddle.ClientArea.Controls.Add(this.mLabelMitarbeiterAdministration);
            this.ultraPanelMiddle.ClientArea.Controls.Add(this.mComboBoxStatistik);
            this.ultraPanelMiddle.ClientArea.Controls.Add(this.mLabelRechnungswesen);
            resources.ApplyResources(this.ultraPanelMiddle, "ultraPanelMiddle");
            this.ultraPanelMiddle.Name = "ultraPanelMiddle";
            // 
            // pictureBox2
            // 
            this.InitialisiereInfoBild(this.pictureBox2, "pictureBox2", resources);
            // 
            // pictureBox1
            // 
            this.InitialisiereInfoBild(this.pictureBox1, "pictureBox1", resources);
            // 
            // mComboBoxMitarbeiterZusätze
            // 
            this.InitialisiereComboBox(this.mComboBoxMitarbeiterZusätze, "mComboBoxMitarbeiterZusätze", resources, true);
            // 
            // mLabelMitarbeiterZusätze
            // 
            this.InitialisiereLabel(this.mLabelMitarbeiterZusätze, "mLabelMitarbeiterZusätze", resources);
            // 
            // mLabelLeistungserfassung
            // 
            this.InitialisiereLabel(this.mLabelLeistungserfassung, "mLabelLeistungserfassung", resources);
            // 
            // mComboBoxLeistungserfassung
            // 
            this.InitialisiereComboBox(this.mComboBoxLeistungserfassung, "mComboBoxLeistungserfassung", resources, false);
            // 
            // mComboBoxMitarbeiterPersonalien
            // 
            this.InitialisiereComboBox(this.mComboBoxMitarbeiterPersonalien, "mComboBoxMitarbeiterPersonalien", resources, true);
            // 
            // mLabelStatistik
            // 
            this.InitialisiereLabel(this.mLabelStatistik, "mLabelStatistik", resources);
            // 
            // mLabelMitarbeiterPersonalien
            // 
            this.InitialisiereLabel(this.mLabelMitarbeiterPersonalien, "mLabelMitarbeiterPersonalien", resources);
            // 
            // mComboBoxMitarbeiterAdministration
            // 
            this.InitialisiereComboBox(this.mComboBoxMitarbeiterAdministration, "mComboBoxMitarbeiterAdministration", resources, true);
            // 
            // mComboBoxRechnungswesen
            // 
            this.InitialisiereComboBox(this.mComboBoxRechnungswesen, "mComboBoxRechnungswesen", resources, true);
            // 
            // mLabelMitarbeiterAdministration
            // 
            this.InitialisiereLabel(this.mLabelMitarbeiterAdministration, "mLabelMitarbeiterAdministration", resources);
            // 
            // mComboBoxStatistik
            // 
            this.InitialisiereComboBox(this.mComboBoxStatistik, "mComboBoxStatistik", resources, true);
            // 
            // mLabelRechnungswesen
            // 
            this.InitialisiereLabel(this.mLabelRechnungswesen, "mLabelRechnungswesen", resources);
            // 
            // ultraPanelRight
            // 
            this.ultraPanelRight.ClientArea.Controls.Add(this.mComboBoxVerbindungen);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mLabelVerbindungen);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mComboBoxAdressenZusätze);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mLabelAdressenZusätze);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mComboBoxSystemeinstellungen);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mComboBoxAdressen);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mLabelAdressen);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mLabelStammdaten);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mLabelSystemeinstellungen);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mComboBoxStammdaten);
            resources.ApplyResources(this.ultraPanelRight, "ultraPanelRight");
            this.ultraPanelRight.Name = "ultraPanelRight";
            // 
            // mComboBoxVerbindungen
            // 
            this.InitialisiereComboBox(this.mComboBoxVerbindungen, "mComboBoxVerbindungen", resources, true);
            // 
            // mLabelVerbindungen
            // 
            this.InitialisiereLabel(this.mLabelVerbindungen, "mLabelVerbindungen", resources);
            // 
            // mComboBoxAdressenZusätze
            // 
            this.InitialisiereComboBox(this.mComboBoxAdressenZusätze, "mComboBoxAdressenZusätze", resources, true);
            // 
            // mLabelAdressenZusätze
            // 
            this.InitialisiereLabel(this.mLabelAdressenZusätze, "mLabelAdressenZusätze", resources);
            // 
            // mComboBoxSystemeinstellungen
            // 
            this.InitialisiereComboBox(this.mComboBoxSystemeinstellungen, "mComboBoxSystemeinstellungen", resources, false);
            // 
            // mComboBoxAdressen
            // 
            this.InitialisiereComboBox(this.mComboBoxAdressen, "mComboBoxAdressen", resources, true);
            // 
            // mLabelAdressen
            // 
            this.InitialisiereLabel(this.mLabelAdressen, "mLabelAdressen", resources);
            // 
            // mLabelStammdaten
            // 
            this.InitialisiereLabel(this.mLabelStammdaten, "mLabelStammdaten", resources);
            // 
            // mLabelSystemeinstellungen
            // 
            this.InitialisiereLabel(this.mLabelSystemeinstellungen, "mLabelSystemeinstellungen", resources);
            // 
            // mComboBoxStammdaten
            // 
            this.InitialisiereComboBox(this.mComboBoxStammdaten, "mComboBoxStammdaten", resources, false);
            // 
            // ultraTilePanel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraTilePanel1.Appearance = appearance1;
            this.ultraTilePanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            resources.ApplyResources(this.ultraTilePanel1, "ultraTilePanel1");
            this.ultraTilePanel1.MaximumColumns = 3;
            this.ultraTilePanel1.MaximumRows = 1;
            this.ultraTilePanel1.MaximumVisibleLargeTiles = 3;
            this.ultraTilePanel1.MinimumColumns = 3;
            this.ultraTilePanel1.MinimumRows = 1;
            this.ultraTilePanel1.Name = "ultraTilePanel1";
            this.ultraTilePanel1.NormalModeDimensions = new System.Drawing.Size(3, 1);
            this.ultraTilePanel1.Tiles.Add(this.ultraTile1);
            this.ultraTilePanel1.Tiles.Add(this.ultraTile2);
            this.ultraTilePanel1.Tiles.Add(this.ultraTile3);
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraTilePanel1.TileSettings.Appearance = appearance2;
            this.ultraTilePanel1.TileSettings.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraTilePanel1.TileSettings.HeaderPosition = Infragistics.Win.Misc.TileHeaderPosition.None;
            this.ultraTilePanel1.TileSettings.ShowCloseButton = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTilePanel1.TileSettings.ShowStateChangeButton = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTilePanel1.TileSettings.ShowTileShadow = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraTile1
            // 
            resources.ApplyResources(this.ultraTile1, "ultraTile1");
            this.ultraTile1.Control = this.ultraPanelLeft;
            this.ultraTile1.Controls.Add(this.ultraPanelLeft);
            this.ultraTile1.Name = "ultraTile1";
            this.ultraTile1.PositionInNormalMode = new System.Drawing.Point(0, 0);
            // 
            // ultraTile2
            // 
            resources.ApplyResources(this.ultraTile2, "ultraTile2");
            this.ultraTile2.Control = this.ultraPanelMiddle;
            this.ultraTile2.Controls.Add(this.ultraPanelMiddle);
            this.ultraTile2.Name = "ultraTile2";
            this.ultraTile2.PositionInNormalMode = new System.Drawing.Point(1, 0);
            // 
            // ultraTile3
            // 
            resources.ApplyResources(this.ultraTile3, "ultraTile3");
            this.ultraTile3.Control = this.ultraPanelRight;
            this.ultraTile3.Controls.Add(this.ultraPanelRight);
            this.ultraTile3.Name = "ultraTile3";
            this.ultraTile3.PositionInNormalMode = new System.Drawing.Point(2, 0);
            // 
            // ultraTile4
            // 
            this.ultraTile4.Name = "ultraTile4";
            resources.ApplyResources(this.ultraTile4, "ultraTile4");
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 15000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // Berechtigungen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.ultraTilePanel1);
            this.Name = "Berechtigungen";
            this.ultraPanelLeft.ClientArea.ResumeLayout(false);
            this.ultraPanelLeft.ClientArea.PerformLayout();
            this.ultraPanelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBemerkungDebitorenPKNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxVisieren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorAdministrator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxLeistungenÜbersteuern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxAufgabenAndererMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxLeistungenAndererMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxProjekte)).EndInit();
            this.ultraPanelMiddle.ClientArea.ResumeLayout(false);
            this.ultraPanelMiddle.ClientArea.PerformLayout();
            this.ultraPanelMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxMitarbeiterZusätze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxLeistungserfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxMitarbeiterPersonalien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxMitarbeiterAdministration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxRechnungswesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxStatistik)).EndInit();
            this.ultraPanelRight.ClientArea.ResumeLayout(false);
            this.ultraPanelRight.ClientArea.PerformLayout();
            this.ultraPanelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxVerbindungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxAdressenZusätze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxSystemeinstellungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxAdressen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxStammdaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTilePanel1)).EndInit();
            this.ultraTilePanel1.ResumeLayout(false);
            this.ultraTile1.ResumeLayout(false);
            this.ultraTile2.ResumeLayout(false);
            this.ultraTile3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Applies the resources first, then sets background, icon and name so these values win
        /// over anything in the resource file. The tooltip key is the control name plus ".ToolTip";
        /// for example, "pictureBox1" reads "pictureBox1.ToolTip".
        /// </summary>
        private void InitialisiereInfoBild(System.Windows.Forms.PictureBox pBild, string pName, System.ComponentModel.ComponentResourceManager pResources)
        {
            pResources.ApplyResources(pBild, pName);
            pBild.BackColor = System.Drawing.Color.Transparent;
            pBild.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            pBild.Name = pName;
            pBild.TabStop = false;
            this.toolTip1.SetToolTip(pBild, pResources.GetString(pName + ".ToolTip"));
        }

        /// <summary>
        /// Resources first, then a transparent background so the label blends into the panel behind
        /// it.
        /// </summary>
        private void InitialisiereLabel(System.Windows.Forms.Label pLabel, string pName, System.ComponentModel.ComponentResourceManager pResources)
        {
            pResources.ApplyResources(pLabel, pName);
            pLabel.BackColor = System.Drawing.Color.Transparent;
            pLabel.Name = pName;
        }

        /// <summary>
        /// Gives every permission combo box the same grid layout: one band with ValueMember,
        /// DisplayMember and Instanz columns, of which only DisplayMember is visible. pMitToolTip
        /// is false for Leistungserfassung, Systemeinstellungen and Stammdaten, so those three have
        /// no tooltip.
        /// </summary>
        private void InitialisiereComboBox(ComboBoxListenObjekt pComboBox, string pName, System.ComponentModel.ComponentResourceManager pResources, bool pMitToolTip)
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn spalteValueMember = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn spalteDisplayMember = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn spalteInstanz = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");

            // Sets only the type IListenObjekt as the data source schema. SetzeDatenquelle later
            // replaces it with the real list for each area.
            pComboBox._Daten = typeof(IListenObjekt);
            pResources.ApplyResources(pComboBox, pName);
            // Together with LimitToList, this limits the choice to existing list items. Typed text
            // is auto-completed against the item texts, and the suggestions match anywhere inside
            // a text.
            pComboBox.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            pComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            pComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            pComboBox.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            band.ColHeadersVisible = false;
            spalteValueMember.Header.VisiblePosition = 0;
            spalteValueMember.Hidden = true;
            spalteDisplayMember.Header.VisiblePosition = 1;
            // Keeps the only visible column at least 206 pixels wide in the drop-down.
            spalteDisplayMember.MinWidth = 206;
            spalteInstanz.Header.VisiblePosition = 2;
            spalteInstanz.Hidden = true;
            band.Columns.AddRange(new object[] { spalteValueMember, spalteDisplayMember, spalteInstanz });
            pComboBox.DisplayLayout.BandsSerializer.Add(band);
            pComboBox.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            pComboBox.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            pComboBox.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            pComboBox.DisplayMember = "DisplayMember";
            pComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            pComboBox.DroppedDown = false;
            pComboBox.FormattingEnabled = false;
            pComboBox.LimitToList = true;
            pComboBox.Name = pName;
            // All three selection properties are cleared, so the combo box shows nothing until
            // SetzeWertDerControls assigns a value.
            pComboBox.SelectedIndex = -1;
            pComboBox.SelectedItem = null;
            pComboBox.SelectedValue = null;
            if (pMitToolTip)
            {
                this.toolTip1.SetToolTip(pComboBox, pResources.GetString(pName + ".ToolTip"));
            }
            // SelectedValue returns the Instanz column. BeendeBearbeiten casts it to Berechtigung,
            // and SetzeWertDerControls assigns the adapter's value for the area to it.
            pComboBox.ValueMember = "Instanz";
        }
    }
}
