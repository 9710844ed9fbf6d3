/*
 * Shows and edits one appointment or activity (a TTask) through WinForms data binding, with
 * project, responsible person and address picked through external selections, a steps grid, and
 * Outlook colour categories. SetzeDatenquelle binds the first list element to
 * mBindingSourceTermin, fills the combo lists and time slots, and creates the steps controller;
 * Aktualisiere and DeAktivieren use that controller, so SetzeDatenquelle has to run first.
 * ListChanged on the appointment source points the project and responsible-person sources at the
 * current appointment, and CurrentItemChanged reports edits as BehandleDatenänderung. The shared
 * flag mEreignisseUnterdrücken silences those reports while the code itself loads, refreshes or
 * commits values. The buttons only raise action requests, and the chosen object comes back through
 * SetzeSelektiertesObjekt, which writes it into the appointment and refreshes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Infragistics.Win;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using static Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs;
using Infragistics.Win.Misc;
using static Cytanex.TimeSafeLeistungserfassung.Common.PersönlicheEinstellungen;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	/// <summary>
	/// TerminAllgemeines
	/// </summary>
	public class TerminAllgemeines : BasisControl, ITextvorlagenSelektion, IObjektSelektion
	{
		/// <summary>
		/// Controller for the steps grid of the current appointment; SetzeDatenquelle replaces it
		/// for each new data source, and DeAktivieren saves its layout and disposes it.
		/// Aktualisiere calls it without a null check.
		/// </summary>
		IGuiController mGuiControllerAktivitätsschritte;
		#region Konstruktoren
		/// <summary>
		/// Standardkonstruktor
		/// </summary>
		public TerminAllgemeines()
		{
			// Must run before the two assignments below, because it creates both text boxes.
			InitializeComponent();

			// Quelle für Auswahl von Textbaustein für bestimmtes Feld festlegen (Optimierung)
			mTextBoxBetreff._EntitätsCode = EntitätsCodeTextvorlage;
			mTextTextBox._EntitätsCode = EntitätsCodeTextvorlage;
		}
		#endregion

	    #region Freigabe der verwendeten Ressourcen

		/// <summary>
		/// Verwendete Ressourcen freigeben.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen freigegeben werden sollen.</param>
		protected override void Dispose(bool disposing)
		{
			// The container owns the binding sources, tooltip, error provider and popup container
			// created with it in InitializeComponent; the base call runs in every case.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region DIESE METHODE NIEMALS MANUELL ÄNDERN !!
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label mLabelAktivitätstyp;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminAllgemeines));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			System.Windows.Forms.Label mLabelBeginnt;
			System.Windows.Forms.Label mLabelEndet;
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			System.Windows.Forms.Label label2;
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			System.Windows.Forms.Label mLabelErinnerung;
			System.Windows.Forms.Label mLabelPriorität;
			System.Windows.Forms.Label mLabelFälligAm;
			System.Windows.Forms.Label label1;
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
			this.mPictureBoxInfoKeineSynchronisation = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.mUltraButtonKategorisieren = new Infragistics.Win.Misc.UltraButton();
			this.mUltraTextEditorKategorien = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mBindingSourceTermin = new System.Windows.Forms.BindingSource(this.components);
			this.mOutlookKategorienGrid = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.OutlookKategorienGrid();
			this.mComboBoxOutlookAbgleich = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
			this.horizontaleLinie3 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
			this.mUltraTilePanel = new Infragistics.Win.Misc.UltraTilePanel();
			this.mUltraTileText = new Infragistics.Win.Misc.UltraTile();
			this.mTextTextBox = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxTextvorlage();
			this.mUltraTileVerlauf = new Infragistics.Win.Misc.UltraTile();
			this.mAktivitätenSchritteGrid = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.AktivitätenSchritteGrid();
			this.mComboBoxAnzeigenAls = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
			this.mUltraTextEditorErstelltAm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mUltraComboErinnerungszeit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.mDateTimeEditorErinnerungDatum = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.mComboBoxWichtigkeit = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
			this.mTextBoxOrt = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
			this.mUltraComboEndetZeit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.mDateTimeEditorEndet = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.mComboAktivitätstyp = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
			this.mButtonLöscheZuweisungProjekt = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ButtonLöschen();
			this.mButtonLöscheZuweisungAdresse = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ButtonLöschen();
			this.mUltraButtonProjekt = new Infragistics.Win.Misc.UltraButton();
			this.mUltraButtonZuständig = new Infragistics.Win.Misc.UltraButton();
			this.mUltraButtonAdresse = new Infragistics.Win.Misc.UltraButton();
			this.mUltraComboBeginntZeit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.horizontaleLinie2 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
			this.mUltraTextEditorAdresse = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mUltraTextEditorProjekt = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mBindingSourceProjekt = new System.Windows.Forms.BindingSource(this.components);
			this.mUltraTextEditorZuständig = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mBindingSourceZuständig = new System.Windows.Forms.BindingSource(this.components);
			this.horizontaleLinie1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
			this.mLinkLabelBetreff = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.LinkLabelTextbox();
			this.mTextBoxBetreff = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxTextvorlage();
			this.mDateTimeEditorBeginnt = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.mToolTipButton = new System.Windows.Forms.ToolTip(this.components);
			this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.mUltraPopupControlContainerKategorisieren = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
			mLabelAktivitätstyp = new System.Windows.Forms.Label();
			mLabelBeginnt = new System.Windows.Forms.Label();
			mLabelEndet = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			mLabelErinnerung = new System.Windows.Forms.Label();
			mLabelPriorität = new System.Windows.Forms.Label();
			mLabelFälligAm = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
			this.mUltraGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mPictureBoxInfoKeineSynchronisation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorKategorien)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceTermin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mComboBoxOutlookAbgleich)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTilePanel)).BeginInit();
			this.mUltraTilePanel.SuspendLayout();
			this.mUltraTileText.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextTextBox)).BeginInit();
			this.mUltraTileVerlauf.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mComboBoxAnzeigenAls)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorErstelltAm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraComboErinnerungszeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mDateTimeEditorErinnerungDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mComboBoxWichtigkeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraComboEndetZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mDateTimeEditorEndet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mComboAktivitätstyp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mButtonLöscheZuweisungProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mButtonLöscheZuweisungAdresse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraComboBeginntZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorAdresse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorZuständig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceZuständig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetreff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mDateTimeEditorBeginnt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// mLabelAktivitätstyp
			// 
			resources.ApplyResources(mLabelAktivitätstyp, "mLabelAktivitätstyp");
			mLabelAktivitätstyp.BackColor = System.Drawing.Color.Transparent;
			mLabelAktivitätstyp.Name = "mLabelAktivitätstyp";
			// 
			// mLabelBeginnt
			// 
			resources.ApplyResources(mLabelBeginnt, "mLabelBeginnt");
			mLabelBeginnt.BackColor = System.Drawing.Color.Transparent;
			mLabelBeginnt.Name = "mLabelBeginnt";
			// 
			// mLabelEndet
			// 
			resources.ApplyResources(mLabelEndet, "mLabelEndet");
			mLabelEndet.BackColor = System.Drawing.Color.Transparent;
			mLabelEndet.Name = "mLabelEndet";
			// 
			// label2
			// 
			resources.ApplyResources(label2, "label2");
			label2.BackColor = System.Drawing.Color.Transparent;
			label2.Name = "label2";
			// 
			// mLabelErinnerung
			// 
			resources.ApplyResources(mLabelErinnerung, "mLabelErinnerung");
			mLabelErinnerung.BackColor = System.Drawing.Color.Transparent;
			mLabelErinnerung.Name = "mLabelErinnerung";
			// 
			// mLabelPriorität
			// 
			resources.ApplyResources(mLabelPriorität, "mLabelPriorität");
			mLabelPriorität.BackColor = System.Drawing.Color.Transparent;
			mLabelPriorität.Name = "mLabelPriorität";
			// 
			// mLabelFälligAm
			// 
			resources.ApplyResources(mLabelFälligAm, "mLabelFälligAm");
			mLabelFälligAm.BackColor = System.Drawing.Color.Transparent;
			mLabelFälligAm.Name = "mLabelFälligAm";
			// 
			// label1
			// 
			resources.ApplyResources(label1, "label1");
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Name = "label1";
			// 
			// mUltraGroupBox
			// 
			this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
			this.mUltraGroupBox.Controls.Add(this.mPictureBoxInfoKeineSynchronisation);
			this.mUltraGroupBox.Controls.Add(this.pictureBox1);
			this.mUltraGroupBox.Controls.Add(this.mUltraButtonKategorisieren);
			this.mUltraGroupBox.Controls.Add(this.mUltraTextEditorKategorien);
			this.mUltraGroupBox.Controls.Add(this.mOutlookKategorienGrid);
			this.mUltraGroupBox.Controls.Add(this.mComboBoxOutlookAbgleich);
			this.mUltraGroupBox.Controls.Add(this.horizontaleLinie3);
			this.mUltraGroupBox.Controls.Add(this.mUltraTilePanel);
			this.mUltraGroupBox.Controls.Add(label1);
			this.mUltraGroupBox.Controls.Add(this.mComboBoxAnzeigenAls);
			this.mUltraGroupBox.Controls.Add(this.mUltraTextEditorErstelltAm);
			this.mUltraGroupBox.Controls.Add(mLabelFälligAm);
			this.mUltraGroupBox.Controls.Add(mLabelPriorität);
			this.mUltraGroupBox.Controls.Add(this.mUltraComboErinnerungszeit);
			this.mUltraGroupBox.Controls.Add(this.mDateTimeEditorErinnerungDatum);
			this.mUltraGroupBox.Controls.Add(mLabelErinnerung);
			this.mUltraGroupBox.Controls.Add(this.mComboBoxWichtigkeit);
			this.mUltraGroupBox.Controls.Add(this.mTextBoxOrt);
			this.mUltraGroupBox.Controls.Add(label2);
			this.mUltraGroupBox.Controls.Add(this.mUltraComboEndetZeit);
			this.mUltraGroupBox.Controls.Add(this.mDateTimeEditorEndet);
			this.mUltraGroupBox.Controls.Add(mLabelEndet);
			this.mUltraGroupBox.Controls.Add(this.mComboAktivitätstyp);
			this.mUltraGroupBox.Controls.Add(this.mButtonLöscheZuweisungProjekt);
			this.mUltraGroupBox.Controls.Add(this.mButtonLöscheZuweisungAdresse);
			this.mUltraGroupBox.Controls.Add(this.mUltraButtonProjekt);
			this.mUltraGroupBox.Controls.Add(this.mUltraButtonZuständig);
			this.mUltraGroupBox.Controls.Add(this.mUltraButtonAdresse);
			this.mUltraGroupBox.Controls.Add(this.mUltraComboBeginntZeit);
			this.mUltraGroupBox.Controls.Add(this.horizontaleLinie2);
			this.mUltraGroupBox.Controls.Add(this.mUltraTextEditorAdresse);
			this.mUltraGroupBox.Controls.Add(this.mUltraTextEditorProjekt);
			this.mUltraGroupBox.Controls.Add(this.mUltraTextEditorZuständig);
			this.mUltraGroupBox.Controls.Add(this.horizontaleLinie1);
			this.mUltraGroupBox.Controls.Add(this.mLinkLabelBetreff);
			this.mUltraGroupBox.Controls.Add(this.mDateTimeEditorBeginnt);
			this.mUltraGroupBox.Controls.Add(mLabelAktivitätstyp);
			this.mUltraGroupBox.Controls.Add(mLabelBeginnt);
			this.mUltraGroupBox.Controls.Add(this.mTextBoxBetreff);
			resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
			this.mUltraGroupBox.Name = "mUltraGroupBox";
			// 
			// mPictureBoxInfoKeineSynchronisation
			// 
			this.mPictureBoxInfoKeineSynchronisation.BackColor = System.Drawing.Color.Transparent;
			this.mPictureBoxInfoKeineSynchronisation.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
			resources.ApplyResources(this.mPictureBoxInfoKeineSynchronisation, "mPictureBoxInfoKeineSynchronisation");
			this.mPictureBoxInfoKeineSynchronisation.Name = "mPictureBoxInfoKeineSynchronisation";
			this.mPictureBoxInfoKeineSynchronisation.TabStop = false;
			this.mToolTipButton.SetToolTip(this.mPictureBoxInfoKeineSynchronisation, resources.GetString("mPictureBoxInfoKeineSynchronisation.ToolTip"));
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.outlook2013_icon_16;
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			this.mToolTipButton.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
			// 
			// mUltraButtonKategorisieren
			// 
			appearance5.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.outlookkategorisieren_16;
			this.mUltraButtonKategorisieren.Appearance = appearance5;
			resources.ApplyResources(this.mUltraButtonKategorisieren, "mUltraButtonKategorisieren");
			this.mUltraButtonKategorisieren.Name = "mUltraButtonKategorisieren";
			this.mUltraButtonKategorisieren.Padding = new System.Drawing.Size(3, 1);
			this.mUltraButtonKategorisieren.ShowFocusRect = false;
			this.mUltraButtonKategorisieren.ShowOutline = false;
			this.mToolTipButton.SetToolTip(this.mUltraButtonKategorisieren, resources.GetString("mUltraButtonKategorisieren.ToolTip"));
			this.mUltraButtonKategorisieren.Click += new System.EventHandler(this.mUltraButtonKategorisieren_Click);
			// 
			// mUltraTextEditorKategorien
			// 
			resources.ApplyResources(this.mUltraTextEditorKategorien, "mUltraTextEditorKategorien");
			this.mUltraTextEditorKategorien.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceTermin, "OutlookKategorien", true));
			this.mUltraTextEditorKategorien.Name = "mUltraTextEditorKategorien";
			this.mUltraTextEditorKategorien.TabStop = false;
			this.mUltraTextEditorKategorien.Leave += new System.EventHandler(this.mUltraTextEditorKategorien_Leave);
			// 
			// mBindingSourceTermin
			// 
			this.mBindingSourceTermin.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TTask);
			this.mBindingSourceTermin.CurrentItemChanged += new System.EventHandler(this.BindingSourceTermin_CurrentItemChanged);
			this.mBindingSourceTermin.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.BindingSourceTermin_ListChanged);
			// 
			// mOutlookKategorienGrid
			// 
			this.mOutlookKategorienGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
			this.mOutlookKategorienGrid.AktiveDetailView = null;
			resources.ApplyResources(this.mOutlookKategorienGrid, "mOutlookKategorienGrid");
			this.mOutlookKategorienGrid.BackColor = System.Drawing.Color.Transparent;
			this.mOutlookKategorienGrid.Cursor = System.Windows.Forms.Cursors.Default;
			this.mOutlookKategorienGrid.DetailDialog = null;
			this.mOutlookKategorienGrid.FilterIstPersistent = true;
			this.mOutlookKategorienGrid.Kontext = null;
			this.mOutlookKategorienGrid.LayoutIstPersistent = true;
			this.mOutlookKategorienGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
			this.mOutlookKategorienGrid.Name = "mOutlookKategorienGrid";
			this.mOutlookKategorienGrid.OriginalObjekt = null;
			this.mOutlookKategorienGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
			this.mOutlookKategorienGrid.WurdeSkaliert = false;
			this.mOutlookKategorienGrid.ZeigeColumnChooser = false;
			this.mOutlookKategorienGrid.ZeigeFilter = false;
			// 
			// mComboBoxOutlookAbgleich
			// 
			this.mComboBoxOutlookAbgleich._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			resources.ApplyResources(this.mComboBoxOutlookAbgleich, "mComboBoxOutlookAbgleich");
			this.mComboBoxOutlookAbgleich.AllowNull = Infragistics.Win.DefaultableBoolean.False;
			this.mComboBoxOutlookAbgleich.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.mComboBoxOutlookAbgleich.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.mComboBoxOutlookAbgleich.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.mComboBoxOutlookAbgleich.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceTermin, "OutlookSichtbarkeitAdapter", true));
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.MinWidth = 204;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
			this.mComboBoxOutlookAbgleich.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.mComboBoxOutlookAbgleich.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mComboBoxOutlookAbgleich.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mComboBoxOutlookAbgleich.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mComboBoxOutlookAbgleich.DisplayMember = "DisplayMember";
			this.mComboBoxOutlookAbgleich.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComboBoxOutlookAbgleich.DroppedDown = false;
			this.mComboBoxOutlookAbgleich.FormattingEnabled = false;
			this.mComboBoxOutlookAbgleich.LimitToList = true;
			this.mComboBoxOutlookAbgleich.Name = "mComboBoxOutlookAbgleich";
			this.mComboBoxOutlookAbgleich.SelectedIndex = -1;
			this.mComboBoxOutlookAbgleich.SelectedItem = null;
			this.mComboBoxOutlookAbgleich.SelectedValue = null;
			this.mComboBoxOutlookAbgleich.ValueMember = "Instanz";
			this.mComboBoxOutlookAbgleich.Validated += new System.EventHandler(this.mComboBoxOutlookAbgleich_Validated);
			// 
			// horizontaleLinie3
			// 
			resources.ApplyResources(this.horizontaleLinie3, "horizontaleLinie3");
			this.horizontaleLinie3.BackColor = System.Drawing.Color.CornflowerBlue;
			this.horizontaleLinie3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.horizontaleLinie3.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.horizontaleLinie3.Name = "horizontaleLinie3";
			// 
			// mUltraTilePanel
			// 
			resources.ApplyResources(this.mUltraTilePanel, "mUltraTilePanel");
			this.mUltraTilePanel.MaximumColumns = 1;
			this.mUltraTilePanel.MaximumVisibleLargeTiles = 1;
			this.mUltraTilePanel.Name = "mUltraTilePanel";
			this.mUltraTilePanel.NormalModeDimensions = new System.Drawing.Size(1, 2);
			this.mUltraTilePanel.Tiles.Add(this.mUltraTileText);
			this.mUltraTilePanel.Tiles.Add(this.mUltraTileVerlauf);
			// 
			// mUltraTileText
			// 
			resources.ApplyResources(this.mUltraTileText, "mUltraTileText");
			this.mUltraTileText.Control = this.mTextTextBox;
			this.mUltraTileText.Controls.Add(this.mTextTextBox);
			this.mUltraTileText.Name = "mUltraTileText";
			this.mUltraTileText.PositionInNormalMode = new System.Drawing.Point(0, 0);
			appearance2.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.aktivität_notiz_16;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			resources.ApplyResources(appearance2, "appearance3");
			this.mUltraTileText.Settings.HeaderAppearance = appearance2;
			// 
			// mTextTextBox
			// 
			this.mTextTextBox.AcceptsTab = true;
			resources.ApplyResources(this.mTextTextBox, "mTextTextBox");
			appearance19.Cursor = System.Windows.Forms.Cursors.Default;
			this.mTextTextBox.Appearance = appearance19;
			this.mTextTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.mTextTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceTermin, "StrText", true));
			this.mTextTextBox.MaxLength = 0;
			this.mTextTextBox.Name = "mTextTextBox";
			this.mTextTextBox.Scrollbars = System.Windows.Forms.ScrollBars.Both;
			this.mTextTextBox.ShowOverflowIndicator = true;
			this.mTextTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.mTextTextBox._TextzoomGeändert += new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxMitTextzoom.TextzoomGeändertEventHandler(this.mTextTextBox_TextzoomGeändert);
			// 
			// mUltraTileVerlauf
			// 
			resources.ApplyResources(this.mUltraTileVerlauf, "mUltraTileVerlauf");
			this.mUltraTileVerlauf.Control = this.mAktivitätenSchritteGrid;
			this.mUltraTileVerlauf.Controls.Add(this.mAktivitätenSchritteGrid);
			this.mUltraTileVerlauf.Name = "mUltraTileVerlauf";
			this.mUltraTileVerlauf.PositionInNormalMode = new System.Drawing.Point(0, 1);
			appearance15.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.verlauf_16;
			appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
			resources.ApplyResources(appearance15, "appearance4");
			this.mUltraTileVerlauf.Settings.HeaderAppearance = appearance15;
			// 
			// mAktivitätenSchritteGrid
			// 
			this.mAktivitätenSchritteGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
			this.mAktivitätenSchritteGrid.AktiveDetailView = null;
			this.mAktivitätenSchritteGrid.AllowDrop = true;
			this.mAktivitätenSchritteGrid.Cursor = System.Windows.Forms.Cursors.Default;
			this.mAktivitätenSchritteGrid.DetailDialog = null;
			this.mAktivitätenSchritteGrid.FilterIstPersistent = true;
			this.mAktivitätenSchritteGrid.Kontext = null;
			this.mAktivitätenSchritteGrid.LayoutIstPersistent = true;
			resources.ApplyResources(this.mAktivitätenSchritteGrid, "mAktivitätenSchritteGrid");
			this.mAktivitätenSchritteGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
			this.mAktivitätenSchritteGrid.Name = "mAktivitätenSchritteGrid";
			this.mAktivitätenSchritteGrid.OriginalObjekt = null;
			this.mAktivitätenSchritteGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
			this.mAktivitätenSchritteGrid.WurdeSkaliert = false;
			this.mAktivitätenSchritteGrid.ZeigeColumnChooser = true;
			this.mAktivitätenSchritteGrid.ZeigeFilter = true;
			// 
			// mComboBoxAnzeigenAls
			// 
			this.mComboBoxAnzeigenAls._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mComboBoxAnzeigenAls._ErlaubeNullWert = true;
			resources.ApplyResources(this.mComboBoxAnzeigenAls, "mComboBoxAnzeigenAls");
			this.mComboBoxAnzeigenAls.AllowNull = Infragistics.Win.DefaultableBoolean.True;
			this.mComboBoxAnzeigenAls.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.mComboBoxAnzeigenAls.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.mComboBoxAnzeigenAls.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.mComboBoxAnzeigenAls.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceTermin, "TerminAnzeigenAlsAdapter", true));
			ultraGridBand2.ColHeadersVisible = false;
			ultraGridColumn4.Header.VisiblePosition = 0;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.Header.VisiblePosition = 1;
			ultraGridColumn5.MinWidth = 373;
			ultraGridColumn6.Header.VisiblePosition = 2;
			ultraGridColumn6.Hidden = true;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
			this.mComboBoxAnzeigenAls.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.mComboBoxAnzeigenAls.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mComboBoxAnzeigenAls.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mComboBoxAnzeigenAls.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mComboBoxAnzeigenAls.DisplayMember = "DisplayMember";
			this.mComboBoxAnzeigenAls.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.mComboBoxAnzeigenAls.DroppedDown = false;
			this.mComboBoxAnzeigenAls.FormattingEnabled = false;
			this.mComboBoxAnzeigenAls.LimitToList = true;
			this.mComboBoxAnzeigenAls.Name = "mComboBoxAnzeigenAls";
			this.mComboBoxAnzeigenAls.SelectedIndex = -1;
			this.mComboBoxAnzeigenAls.SelectedItem = null;
			this.mComboBoxAnzeigenAls.SelectedValue = null;
			this.mComboBoxAnzeigenAls.ValueMember = "Instanz";
			// 
			// mUltraTextEditorErstelltAm
			// 
			this.mUltraTextEditorErstelltAm.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceTermin, "DtCreation", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "G"));
			resources.ApplyResources(this.mUltraTextEditorErstelltAm, "mUltraTextEditorErstelltAm");
			this.mUltraTextEditorErstelltAm.Name = "mUltraTextEditorErstelltAm";
			this.mUltraTextEditorErstelltAm.TabStop = false;
			// 
			// mUltraComboErinnerungszeit
			// 
			this.mUltraComboErinnerungszeit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceTermin, "_RememberTime", true));
			resources.ApplyResources(this.mUltraComboErinnerungszeit, "mUltraComboErinnerungszeit");
			this.mUltraComboErinnerungszeit.Name = "mUltraComboErinnerungszeit";
			// 
			// mDateTimeEditorErinnerungDatum
			// 
			this.mDateTimeEditorErinnerungDatum.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceTermin, "DtRemember", true));
			this.mDateTimeEditorErinnerungDatum.FormatString = "ddd, dd.MM.yyyy";
			resources.ApplyResources(this.mDateTimeEditorErinnerungDatum, "mDateTimeEditorErinnerungDatum");
			this.mDateTimeEditorErinnerungDatum.Name = "mDateTimeEditorErinnerungDatum";
			this.mDateTimeEditorErinnerungDatum.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Right;
			this.mDateTimeEditorErinnerungDatum.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Segment;
			this.mToolTipButton.SetToolTip(this.mDateTimeEditorErinnerungDatum, resources.GetString("mDateTimeEditorErinnerungDatum.ToolTip"));
			this.mDateTimeEditorErinnerungDatum.Enter += new System.EventHandler(this.UltraDateTimeEditor_Enter);
			// 
			// mComboBoxWichtigkeit
			// 
			this.mComboBoxWichtigkeit._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			resources.ApplyResources(this.mComboBoxWichtigkeit, "mComboBoxWichtigkeit");
			this.mComboBoxWichtigkeit.AllowNull = Infragistics.Win.DefaultableBoolean.False;
			this.mComboBoxWichtigkeit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.mComboBoxWichtigkeit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.mComboBoxWichtigkeit.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.mComboBoxWichtigkeit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceTermin, "Priorität", true));
			ultraGridBand3.ColHeadersVisible = false;
			ultraGridColumn7.Header.VisiblePosition = 0;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.Header.VisiblePosition = 1;
			ultraGridColumn8.MinWidth = 373;
			ultraGridColumn9.Header.VisiblePosition = 2;
			ultraGridColumn9.Hidden = true;
			ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
			this.mComboBoxWichtigkeit.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.mComboBoxWichtigkeit.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mComboBoxWichtigkeit.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mComboBoxWichtigkeit.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mComboBoxWichtigkeit.DisplayMember = "DisplayMember";
			this.mComboBoxWichtigkeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.mComboBoxWichtigkeit.DroppedDown = false;
			this.mComboBoxWichtigkeit.FormattingEnabled = false;
			this.mComboBoxWichtigkeit.LimitToList = true;
			this.mComboBoxWichtigkeit.Name = "mComboBoxWichtigkeit";
			this.mComboBoxWichtigkeit.SelectedIndex = -1;
			this.mComboBoxWichtigkeit.SelectedItem = null;
			this.mComboBoxWichtigkeit.SelectedValue = null;
			this.mComboBoxWichtigkeit.ValueMember = "Instanz";
			this.mComboBoxWichtigkeit.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ComboBoxPriorität_InitializeRow);
			this.mComboBoxWichtigkeit.ValueChanged += new System.EventHandler(this.ComboBoxPriorität_ValueChanged);
			// 
			// mTextBoxOrt
			// 
			resources.ApplyResources(this.mTextBoxOrt, "mTextBoxOrt");
			appearance11.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(appearance11, "appearance5");
			this.mTextBoxOrt.Appearance = appearance11;
			this.mTextBoxOrt.Cursor = System.Windows.Forms.Cursors.Default;
			this.mTextBoxOrt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceTermin, "Ort", true));
			this.mTextBoxOrt.MaxLength = 255;
			this.mTextBoxOrt.Name = "mTextBoxOrt";
			this.mTextBoxOrt.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// mUltraComboEndetZeit
			// 
			this.mUltraComboEndetZeit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceTermin, "_BisZeit", true));
			resources.ApplyResources(this.mUltraComboEndetZeit, "mUltraComboEndetZeit");
			this.mUltraComboEndetZeit.Name = "mUltraComboEndetZeit";
			// 
			// mDateTimeEditorEndet
			// 
			this.mDateTimeEditorEndet.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceTermin, "Bis", true));
			this.mDateTimeEditorEndet.FormatString = "ddd, dd.MM.yyyy";
			resources.ApplyResources(this.mDateTimeEditorEndet, "mDateTimeEditorEndet");
			this.mDateTimeEditorEndet.Name = "mDateTimeEditorEndet";
			this.mDateTimeEditorEndet.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Right;
			this.mDateTimeEditorEndet.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Segment;
			this.mToolTipButton.SetToolTip(this.mDateTimeEditorEndet, resources.GetString("mDateTimeEditorEndet.ToolTip"));
			this.mDateTimeEditorEndet.Enter += new System.EventHandler(this.UltraDateTimeEditor_Enter);
			// 
			// mComboAktivitätstyp
			// 
			this.mComboAktivitätstyp._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			resources.ApplyResources(this.mComboAktivitätstyp, "mComboAktivitätstyp");
			this.mComboAktivitätstyp.AllowNull = Infragistics.Win.DefaultableBoolean.False;
			this.mComboAktivitätstyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.mComboAktivitätstyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.mComboAktivitätstyp.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.mComboAktivitätstyp.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceTermin, "Aktivitaetstyp", true));
			ultraGridBand4.ColHeadersVisible = false;
			ultraGridColumn10.Header.VisiblePosition = 0;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn11.Header.VisiblePosition = 1;
			ultraGridColumn11.MinWidth = 202;
			ultraGridColumn12.Header.VisiblePosition = 2;
			ultraGridColumn12.Hidden = true;
			ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
			this.mComboAktivitätstyp.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.mComboAktivitätstyp.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mComboAktivitätstyp.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mComboAktivitätstyp.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mComboAktivitätstyp.DisplayMember = "DisplayMember";
			this.mComboAktivitätstyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.mComboAktivitätstyp.DroppedDown = false;
			this.mComboAktivitätstyp.FormattingEnabled = false;
			this.mComboAktivitätstyp.LimitToList = true;
			this.mComboAktivitätstyp.Name = "mComboAktivitätstyp";
			this.mComboAktivitätstyp.SelectedIndex = -1;
			this.mComboAktivitätstyp.SelectedItem = null;
			this.mComboAktivitätstyp.SelectedValue = null;
			this.mComboAktivitätstyp.ValueMember = "Instanz";
			this.mComboAktivitätstyp.Validated += new System.EventHandler(this.mComboAktivitätstyp_Validated);
			// 
			// mButtonLöscheZuweisungProjekt
			// 
			resources.ApplyResources(this.mButtonLöscheZuweisungProjekt, "mButtonLöscheZuweisungProjekt");
			this.mButtonLöscheZuweisungProjekt.BackColor = System.Drawing.Color.Transparent;
			this.mButtonLöscheZuweisungProjekt.Cursor = System.Windows.Forms.Cursors.Hand;
			this.mButtonLöscheZuweisungProjekt.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
			this.mButtonLöscheZuweisungProjekt.Name = "mButtonLöscheZuweisungProjekt";
			this.mButtonLöscheZuweisungProjekt.TabStop = false;
			this.mToolTipButton.SetToolTip(this.mButtonLöscheZuweisungProjekt, resources.GetString("mButtonLöscheZuweisungProjekt.ToolTip"));
			this.mButtonLöscheZuweisungProjekt.Click += new System.EventHandler(this.mButtonLöschenProjektZuweisung_Click);
			// 
			// mButtonLöscheZuweisungAdresse
			// 
			resources.ApplyResources(this.mButtonLöscheZuweisungAdresse, "mButtonLöscheZuweisungAdresse");
			this.mButtonLöscheZuweisungAdresse.BackColor = System.Drawing.Color.Transparent;
			this.mButtonLöscheZuweisungAdresse.Cursor = System.Windows.Forms.Cursors.Hand;
			this.mButtonLöscheZuweisungAdresse.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
			this.mButtonLöscheZuweisungAdresse.Name = "mButtonLöscheZuweisungAdresse";
			this.mButtonLöscheZuweisungAdresse.TabStop = false;
			this.mToolTipButton.SetToolTip(this.mButtonLöscheZuweisungAdresse, resources.GetString("mButtonLöscheZuweisungAdresse.ToolTip"));
			this.mButtonLöscheZuweisungAdresse.Click += new System.EventHandler(this.mButtonLöscheKontaktZuweisung_Click);
			// 
			// mUltraButtonProjekt
			// 
			appearance22.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projekt_16;
			resources.ApplyResources(appearance22, "appearance6");
			this.mUltraButtonProjekt.Appearance = appearance22;
			resources.ApplyResources(this.mUltraButtonProjekt, "mUltraButtonProjekt");
			this.mUltraButtonProjekt.Name = "mUltraButtonProjekt";
			this.mUltraButtonProjekt.Padding = new System.Drawing.Size(3, 1);
			this.mUltraButtonProjekt.ShowFocusRect = false;
			this.mUltraButtonProjekt.ShowOutline = false;
			this.mUltraButtonProjekt.Click += new System.EventHandler(this.UltraButtonProjekt_Click);
			// 
			// mUltraButtonZuständig
			// 
			appearance26.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.mitarbeiter_16;
			resources.ApplyResources(appearance26, "appearance7");
			this.mUltraButtonZuständig.Appearance = appearance26;
			resources.ApplyResources(this.mUltraButtonZuständig, "mUltraButtonZuständig");
			this.mUltraButtonZuständig.Name = "mUltraButtonZuständig";
			this.mUltraButtonZuständig.Padding = new System.Drawing.Size(3, 1);
			this.mUltraButtonZuständig.ShowFocusRect = false;
			this.mUltraButtonZuständig.ShowOutline = false;
			this.mUltraButtonZuständig.Click += new System.EventHandler(this.UltraButtonZuständig_Click);
			// 
			// mUltraButtonAdresse
			// 
			appearance28.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.adressen_16;
			resources.ApplyResources(appearance28, "appearance8");
			this.mUltraButtonAdresse.Appearance = appearance28;
			resources.ApplyResources(this.mUltraButtonAdresse, "mUltraButtonAdresse");
			this.mUltraButtonAdresse.Name = "mUltraButtonAdresse";
			this.mUltraButtonAdresse.Padding = new System.Drawing.Size(3, 1);
			this.mUltraButtonAdresse.ShowFocusRect = false;
			this.mUltraButtonAdresse.ShowOutline = false;
			this.mUltraButtonAdresse.Click += new System.EventHandler(this.UltraButtonAdresse_Click);
			// 
			// mUltraComboBeginntZeit
			// 
			this.mUltraComboBeginntZeit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceTermin, "_VonZeit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.mUltraComboBeginntZeit, "mUltraComboBeginntZeit");
			this.mUltraComboBeginntZeit.Name = "mUltraComboBeginntZeit";
			// 
			// horizontaleLinie2
			// 
			resources.ApplyResources(this.horizontaleLinie2, "horizontaleLinie2");
			this.horizontaleLinie2.BackColor = System.Drawing.Color.CornflowerBlue;
			this.horizontaleLinie2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.horizontaleLinie2.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.horizontaleLinie2.Name = "horizontaleLinie2";
			// 
			// mUltraTextEditorAdresse
			// 
			resources.ApplyResources(this.mUltraTextEditorAdresse, "mUltraTextEditorAdresse");
			this.mUltraTextEditorAdresse.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceTermin, "OrganisationOderKontaktBezeichnung", true));
			this.mUltraTextEditorAdresse.Name = "mUltraTextEditorAdresse";
			this.mUltraTextEditorAdresse.TabStop = false;
			// 
			// mUltraTextEditorProjekt
			// 
			resources.ApplyResources(this.mUltraTextEditorProjekt, "mUltraTextEditorProjekt");
			this.mUltraTextEditorProjekt.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceProjekt, "NameInklusiveKundeOhneZeilenumbruch", true));
			this.mUltraTextEditorProjekt.Name = "mUltraTextEditorProjekt";
			this.mUltraTextEditorProjekt.TabStop = false;
			// 
			// mBindingSourceProjekt
			// 
			this.mBindingSourceProjekt.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TProject);
			// 
			// mUltraTextEditorZuständig
			// 
			resources.ApplyResources(this.mUltraTextEditorZuständig, "mUltraTextEditorZuständig");
			this.mUltraTextEditorZuständig.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceZuständig, "GanzerName", true));
			this.mUltraTextEditorZuständig.Name = "mUltraTextEditorZuständig";
			this.mUltraTextEditorZuständig.TabStop = false;
			// 
			// mBindingSourceZuständig
			// 
			this.mBindingSourceZuständig.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TEmployee);
			// 
			// horizontaleLinie1
			// 
			resources.ApplyResources(this.horizontaleLinie1, "horizontaleLinie1");
			this.horizontaleLinie1.BackColor = System.Drawing.Color.CornflowerBlue;
			this.horizontaleLinie1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.horizontaleLinie1.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.horizontaleLinie1.Name = "horizontaleLinie1";
			// 
			// mLinkLabelBetreff
			// 
			this.mLinkLabelBetreff._ShortCutKeys = System.Windows.Forms.Keys.F8;
			this.mLinkLabelBetreff._TextBox = this.mTextBoxBetreff;
			resources.ApplyResources(this.mLinkLabelBetreff, "mLinkLabelBetreff");
			this.mLinkLabelBetreff.BackColor = System.Drawing.Color.Transparent;
			this.mLinkLabelBetreff.LinkColor = System.Drawing.Color.CornflowerBlue;
			this.mLinkLabelBetreff.Name = "mLinkLabelBetreff";
			this.mLinkLabelBetreff.TabStop = true;
			this.mToolTipButton.SetToolTip(this.mLinkLabelBetreff, resources.GetString("mLinkLabelBetreff.ToolTip"));
			this.mLinkLabelBetreff.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel_Click);
			// 
			// mTextBoxBetreff
			// 
			resources.ApplyResources(this.mTextBoxBetreff, "mTextBoxBetreff");
			appearance27.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(appearance27, "appearance9");
			this.mTextBoxBetreff.Appearance = appearance27;
			this.mTextBoxBetreff.Cursor = System.Windows.Forms.Cursors.Default;
			this.mTextBoxBetreff.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceTermin, "StrSubject", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.mTextBoxBetreff.MaxLength = 255;
			this.mTextBoxBetreff.Name = "mTextBoxBetreff";
			this.mTextBoxBetreff.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// mDateTimeEditorBeginnt
			// 
			this.mDateTimeEditorBeginnt.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceTermin, "Von", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.mDateTimeEditorBeginnt.FormatString = "ddd, dd.MM.yyyy";
			resources.ApplyResources(this.mDateTimeEditorBeginnt, "mDateTimeEditorBeginnt");
			this.mDateTimeEditorBeginnt.Name = "mDateTimeEditorBeginnt";
			this.mDateTimeEditorBeginnt.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Right;
			this.mDateTimeEditorBeginnt.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Segment;
			this.mToolTipButton.SetToolTip(this.mDateTimeEditorBeginnt, resources.GetString("mDateTimeEditorBeginnt.ToolTip"));
			this.mDateTimeEditorBeginnt.Enter += new System.EventHandler(this.UltraDateTimeEditor_Enter);
			// 
			// mErrorProvider
			// 
			this.mErrorProvider.ContainerControl = this;
			// 
			// mUltraPopupControlContainerKategorisieren
			// 
			this.mUltraPopupControlContainerKategorisieren.PopupControl = this.mOutlookKategorienGrid;
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.mUltraGroupBox);
			this.Name = "TerminAllgemeines";
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
			this.mUltraGroupBox.ResumeLayout(false);
			this.mUltraGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mPictureBoxInfoKeineSynchronisation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorKategorien)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceTermin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mComboBoxOutlookAbgleich)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTilePanel)).EndInit();
			this.mUltraTilePanel.ResumeLayout(false);
			this.mUltraTileText.ResumeLayout(false);
			this.mUltraTileText.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextTextBox)).EndInit();
			this.mUltraTileVerlauf.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mComboBoxAnzeigenAls)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorErstelltAm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraComboErinnerungszeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mDateTimeEditorErinnerungDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mComboBoxWichtigkeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraComboEndetZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mDateTimeEditorEndet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mComboAktivitätstyp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mButtonLöscheZuweisungProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mButtonLöscheZuweisungAdresse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraComboBeginntZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorAdresse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorZuständig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceZuständig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetreff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mDateTimeEditorBeginnt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
		/// <summary>
		/// Aktivieren des Objektes
		/// </summary>
		/// <param name="pKontext">Kontext in welchem die Sicht arbeitet.</param>
		/// <param name="pBesitzer">Benachrichtigungsempfänger wenn sich Eigenschaften ändern.</param>
		public override void Aktivieren(IKontext pKontext, IView pBesitzer)
		{
			// Runs first; the steps grid below is then activated with the base's Kontext and
			// mBesitzer, not with the parameters.
			base.Aktivieren(pKontext, pBesitzer);

			// Control mit Tabelle, welchen Kategorien zugewiesen sind, befüllen
			mOutlookKategorienGrid.Aktivieren(pKontext, this);
			// This control is the categories grid's owner; a picked entry comes back through
			// OutlookKategorienGrid_EintragSelektiert.
			mOutlookKategorienGrid.EintragSelektiert += OutlookKategorienGrid_EintragSelektiert;

			// Aktivieren der Aktivitätsschritt. Control
			mAktivitätenSchritteGrid.Aktivieren(Kontext, mBesitzer);

			// Gross-Kachel aktivieren. Fängt der Benutzer seinen evt. noch nicht im Balken erfassten Text in Balken erfassen will
			// muss diese Kachel aktiviert sein um z.B. Zwischenablage der Daten holen zu können 
			AktivitätUltraTile gross = AktivitätUltraTile.Kein;
			// Any exception while reading the saved setting is swallowed, and gross stays Kein, so
			// both tiles keep their normal size.
			try
			{
				gross = WinUI.KontextDaten.BenutzerabhängigeEinstellungen.AktivitätUltraTileGross;
			}
			catch 
			{
			}
			// The value read here is the one DeAktivieren writes back from the tile states, so the
			// maximized tile is restored on the next activation.
			switch (gross)
			{
				case AktivitätUltraTile.Text:
					mUltraTileText.SetState(TileState.Maximized, false);
					break;
				case AktivitätUltraTile.Verlauf:
					mUltraTileVerlauf.SetState(TileState.Maximized, false);
					break;
				case AktivitätUltraTile.Kein:
					//Das ist geregelt durch mUltraTilePanel.MaximumColumns = 1;
					break;
			}
			
			// Set again after base activation, so both fields always allow 255 characters.
			mTextBoxBetreff.MaxLength = 255;
			mTextBoxOrt.MaxLength = 255;
		}

		/// <summary>
		/// Adds the chosen category to the appointment's list or clears all categories, then
		/// redraws the strips and closes the popup.
		/// </summary>
		private void OutlookKategorienGrid_EintragSelektiert(OutlookKategorienGrid pQuelle, OutlookKategorienGrid.EintragSelektiertEventArgs pArgumente)
		{
			// The wait cursor covers the category change, the refresh and the redraw, and is set
			// back to Default at the end.
			Cursor = Cursors.WaitCursor;

			// Normal parses the current category string, adds the picked category and stores the
			// result; AlleLöschen sets the string to null; any other entry type changes nothing,
			// but the control is still refreshed and the popup closed.
			switch (pArgumente.Kategorie.Typ)
			{
				case OutlookKategorie.EintragsArt.Normal:
				{
					var outlookKategorieNamen = new BcOutlookKategorieNamen(LiefereSelektiertenEintrag<TTask>().OutlookKategorien);
					LiefereSelektiertenEintrag<TTask>().OutlookKategorien = outlookKategorieNamen.FügeHinzu(pArgumente.Kategorie);
					break;
				}
				case OutlookKategorie.EintragsArt.AlleLöschen:
					LiefereSelektiertenEintrag<TTask>().OutlookKategorien = null;
					break;
			}

			// The refresh makes the bound category editor show the new string, and the strips are
			// then redrawn from the same appointment.
			Aktualisiere();
			Kategorisiere(LiefereSelektiertenEintrag<TTask>(), mUltraTextEditorKategorien);
			mUltraPopupControlContainerKategorisieren.Close();

			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Colour categories are offered only when the appointment belongs to the logged-in user,
		/// that user syncs appointments with Outlook, Outlook is installed and the user is the one
		/// logged into Windows. A null appointment or responsible person never matches.
		/// </summary>
		private bool IstFarblicheKategorisierungMöglich(TTask pAktivität)
		{
			if (pAktivität?.Zuständig?.ID != mKontext.AngemeldeterBenutzer.ID)
				return false;
			if (!mKontext.AngemeldeterBenutzer.OutlookTermineAbgleichen)
				return false;
			if (!OutlookApplikation.IstInstalliert)
				return false;

			return mKontext.AngemeldeterBenutzer.IstAnWindowsAngemeldeterBenutzer;
		}

		/// <summary>
		/// Paints one equal-width colour strip per assigned category as the editor background. For
		/// example, a 150-pixel-wide editor with 4 categories gets strips of 37 pixels each;
		/// integer division leaves the last 2 pixels unpainted. Any failure leaves the background
		/// as it was.
		/// </summary>
		private void Kategorisiere(TTask pAktivität, UltraTextEditor pUltraTextEditor)
		{
			try
			{
				if (!IstFarblicheKategorisierungMöglich(pAktivität))
				{
					pUltraTextEditor.Appearance.ImageBackground = null;
					return;
				}

				List<OutlookKategorie> vorhandeneKategorien = new BcOutlookKategorieNamen(pAktivität.OutlookKategorien).ErzeugeVorhandeneKategorien();
				if (vorhandeneKategorien.Count == 0)
				{
					pUltraTextEditor.Appearance.ImageBackground = null;
					return;
				}

				// The bitmap is sized to the editor at this moment, so the strips do not follow a
				// later resize until the method runs again.
				pUltraTextEditor.Appearance.ImageBackground = new Bitmap(pUltraTextEditor.Width, pUltraTextEditor.Height);
				int kategorienbreite = pUltraTextEditor.Appearance.ImageBackground.Width / vorhandeneKategorien.Count;

				using (Graphics graph = Graphics.FromImage(pUltraTextEditor.Appearance.ImageBackground))
				{
					float xPos = 0;
					foreach (OutlookKategorie kategorie in vorhandeneKategorien)
					{
						// Strips are painted left to right in the order
						// ErzeugeVorhandeneKategorien returns the categories, each in that
						// category's colour.
						SolidBrush solidBrush = new SolidBrush(kategorie.Farbe);
						graph.FillRectangle(solidBrush, xPos, 0, kategorienbreite, pUltraTextEditor.Appearance.ImageBackground.Height);

						// Each strip starts where the previous one ended, at 0, 37, 74 and 111 for
						// four strips of 37 pixels.
						xPos = xPos + kategorienbreite;
					}
				}
			}
			catch (Exception) { }
		}

		/// <summary>
		/// The info icon only appears when the appointment is meant to sync but the responsible
		/// person does not sync appointments with Outlook.
		/// </summary>
		private void AktualisiereOutlookSynchronisierungHinweis()
		{
			TTask aktuelleAktivität = LiefereSelektiertenEintrag<TTask>();
			// An appointment that is not synchronised never needs the hint, whoever is responsible
			// for it.
			if (aktuelleAktivität.OutlookSichtbarkeitAdapter.Wert == AktivitätSichtbarkeitInOutlook.Entität.KeineSynchronisierung)
			{
				mPictureBoxInfoKeineSynchronisation.Visible = false;
				return;
			}
			// Comparing with false matters: with no responsible person the result is null, not
			// false, so the icon stays hidden; it shows only for a person whose
			// OutlookTermineAbgleichen is false.
			mPictureBoxInfoKeineSynchronisation.Visible = aktuelleAktivität.Zuständig?.OutlookTermineAbgleichen == false;
		}

		/// <summary>
		/// Aktualisieren; Benutzeroberfläche wird ungültig (GültigeAktionen überprüfen).
		/// </summary>
		public override void Aktualisiere()
		{
			// The flag keeps the reset from raising BehandleDatenänderung, because refreshing the
			// display is not a user change. ResetBindings, not ResetCurrentItem: under Mono the latter
			// leaves the bound fields (e.g. the address chosen in the selection) showing the old values.
			mEreignisseUnterdrücken = true;
			base.Aktualisiere();
			mBindingSourceTermin.ResetBindings(false);
			mGuiControllerAktivitätsschritte.AktualisiereListe();
			mEreignisseUnterdrücken = false;
		}

		/// <summary>
		/// Fokus wird gesetzt.
		/// </summary>
		public override void SetzeFokus()
		{
			// Opening the control puts the cursor in the subject box.
			UIHilfsfunktionen.FokussiereControl(mTextBoxBetreff);
		}

		/// <summary>
		/// Datenquellen festlegen.
		/// </summary>
		/// <typeparam name="T">Spezifiziert den Typ.</typeparam>
		/// <param name="pDaten">Liste mit Daten.</param>
		public override void SetzeDatenquelle<T>(List<T> pDaten)
		{
			// Events stay suppressed while the data source, lists and controller are replaced, so
			// the binding's CurrentItemChanged does not report a data change for values that were
			// only loaded. Only the first element of the list is shown and bound; an empty list
			// throws here.
			mEreignisseUnterdrücken = true;
			// If the first element is not a TTask, aktivität is null, and the type list below
			// falls back to the Aktivität classification.
			TTask aktivität = pDaten[0] as TTask;

			// The base receives the whole list; only pDaten[0] is bound to the editors below.
			base.SetzeDatenquelle(pDaten);

			// The three combos get their lists from the Instanz members of the priority, show-as
			// and Outlook-visibility classes, each bound to its own property of the appointment.
			mComboBoxWichtigkeit._Daten = AufgabenPrioritäten.Instanz;
			mComboBoxAnzeigenAls._Daten = AktivitätTerminAnzeigenAlsOptionen.Instanz;
			mComboBoxOutlookAbgleich._Daten = AktivitätSichtbarkeitenInOutlook.Instanz;

			// The types of the activity's own classification (for a task the task types), so the combo shows its type.
			List<Aktivitaetstyp> aktiväts = BcAktivitätstyp.Liefere(mKontext, aktivität?.AktivitätstypKlassifizierung?.Wert ?? AktivitätstypKlassifizierung.Entität.Aktivität, Konstanten.StammdatenStatus.Aktiv);
			// The combo receives the sorted list, so its drop-down shows the types in the order
			// BcAktivitätstyp.Sortiere returns them.
			aktiväts = BcAktivitätstyp.Sortiere(aktiväts);
			mComboAktivitätstyp._Daten = aktiväts;

			//Zeiten
			DateTime dtBeginn = DateTime.Today;

			// The lists are cleared first, so each call leaves one set of 48 slots in each combo
			// and does not add to the set from an earlier call.
			mUltraComboBeginntZeit.Items.Clear();
			mUltraComboEndetZeit.Items.Clear();
			mUltraComboErinnerungszeit.Items.Clear();
			// Fills the three time combos with half-hour slots from midnight until the day rolls
			// over, giving 48 entries from 00:00 to 23:30; the loop stops as soon as adding 30
			// minutes reaches the next day.
			while (dtBeginn.Day == DateTime.Today.Day)
			{
				// "HH:mm" gives 24-hour text with leading zeros, e.g. 09:30 and 13:00; the three
				// combos are text-bound to _VonZeit, _BisZeit and _RememberTime, so these strings
				// are the values offered for those properties.
				mUltraComboBeginntZeit.Items.Add(dtBeginn.ToString("HH:mm"));
				mUltraComboEndetZeit.Items.Add(dtBeginn.ToString("HH:mm"));
				mUltraComboErinnerungszeit.Items.Add(dtBeginn.ToString("HH:mm"));
				dtBeginn = dtBeginn.AddMinutes(30);
			}

			// Setting the data source raises ListChanged, and BindingSourceTermin_ListChanged then
			// points the project and responsible-person sources at this appointment.
			mBindingSourceTermin.DataSource = pDaten[0];

			if (mGuiControllerAktivitätsschritte != null)
			{
				EntferneObservable(mGuiControllerAktivitätsschritte);
				mGuiControllerAktivitätsschritte.DeAktivieren();
				mGuiControllerAktivitätsschritte.Dispose();
			}
			// The previous controller is detached from the observable list, deactivated and
			// disposed before a new one is created, so only the controller for the current
			// appointment keeps listening and repopulating the steps grid.
			mGuiControllerAktivitätsschritte = new GuiControllerAktivitätsschritte(mKontext, mAktivitätenSchritteGrid, aktivität);
			FügeObservableHinzu(mGuiControllerAktivitätsschritte);
			// The new controller fills the steps grid at once for the appointment it was created
			// with.
			mGuiControllerAktivitätsschritte.AktualisiereListe();

			// Colour strips and the sync hint are computed for the loaded appointment while change
			// events are still suppressed.
			Kategorisiere(aktivität, mUltraTextEditorKategorien);
			AktualisiereOutlookSynchronisierungHinweis();
			mEreignisseUnterdrücken = false;
		}

		/// <summary>
		/// Aktion ausführen
		/// </summary>
		/// <param name="pAktion">Aktion welche ausgeführt werden soll.</param>
		/// <param name="pObjektFürAktion">Optionales Objekt zum Ausführen Aktion.</param>
		public override void FühreAktionAus(AktionWert pAktion, IDatenObjekt pObjektFürAktion = null)
		{
			// Only list-related actions are passed on to the steps grid; all other actions are
			// ignored by this control.
			if (pAktion == AktionWert.LöscheSelektiertenEintrag
				|| pAktion == AktionWert.ExportiereListe
				|| pAktion == AktionWert.Neu
				|| pAktion == AktionWert.ExportiereDokument
				|| pAktion == AktionWert.Undefined
				|| pAktion == AktionWert.Scrollen
				|| pAktion == AktionWert.ZeigeColumnChooser)
			{
				// pObjektFürAktion is not passed on; the grid receives only the action value.
				mAktivitätenSchritteGrid.FühreAktionAus(pAktion);
			}
		}

		/// <summary>
		/// Deaktivieren des Objektes.
		/// </summary>
		public override void DeAktivieren()
		{
			// The flag covers the controller teardown and the unbinding below.
			mEreignisseUnterdrücken = true;
			if (mGuiControllerAktivitätsschritte != null)
			{

				// The layout is saved before the controller is deactivated and disposed.
				mGuiControllerAktivitätsschritte.SpeichereLayoutEinstellungen();
				mGuiControllerAktivitätsschritte.DeAktivieren();
				mGuiControllerAktivitätsschritte.Dispose();
			}

			// The text tile is checked first, so Text is stored if both tiles report Maximized;
			// Kein is stored when neither does.
			AktivitätUltraTile aktivitätUltraTile = AktivitätUltraTile.Kein;
			if (mUltraTileText.State == TileState.Maximized)
			{
				aktivitätUltraTile = AktivitätUltraTile.Text;
			}
			else if (mUltraTileVerlauf.State == TileState.Maximized)
			{
				aktivitätUltraTile = AktivitätUltraTile.Verlauf;
			}
			WinUI.KontextDaten.BenutzerabhängigeEinstellungen.AktivitätUltraTileGross = aktivitätUltraTile;
			// The appointment is unbound before the base deactivates the control.
			EntferneDatenquelle();
			base.DeAktivieren();
		}

		/// <summary>
		/// Datenquellen lösen.
		/// </summary>
		public override void EntferneDatenquelle()
		{
			// The flag is set here but never cleared in this method, so change events stay
			// suppressed until a later SetzeDatenquelle, Aktualisiere or BeendeBearbeiten clears
			// it.
			mEreignisseUnterdrücken = true;
			base.EntferneDatenquelle();
			// Child sources are reset to their types before the parent, so the bound editors keep
			// their schema but no longer point at the old appointment.
			mBindingSourceProjekt.DataSource = typeof(TProject);
			mBindingSourceZuständig.DataSource = typeof(TEmployee);
			mBindingSourceTermin.DataSource = typeof(TTask);
		}

		/// <summary>
		/// Bearbeitung abschliessen; Daten an Datenquelle übergeben.
		/// </summary>
		public override void BeendeBearbeiten()
		{
			// Ending the edit writes pending values into the appointment and may adjust the
			// Outlook visibility; the flag stops these writes from being reported back as user
			// changes.
			mEreignisseUnterdrücken = true;
			// Old error marks are cleared first; grid edits end, the appointment's pending edit is
			// committed, and only then does ÜbernehmeOutlookSichtbarkeit read the activity type
			// and visibility, so it sees the values just committed.
			mErrorProvider.Clear();
			mAktivitätenSchritteGrid.BeendeBearbeiten();
			mBindingSourceTermin.EndEdit();
			ÜbernehmeOutlookSichtbarkeit();
			mEreignisseUnterdrücken = false;
		}

		/// <summary>
		/// Alle spezifischen Messages für den Kontrolle abfangen
		/// </summary>
		/// <param name="pException">Anzuzeigende Exception.</param>
		public override void ZeigeFehlermeldung(Cytanex4.Common.Exceptions.ExceptionBasis pException)
		{
			// Each known AktivitätException detail marks its own editor through the error
			// provider; other details are shown without a control, and any other exception goes to
			// the general handler.
			if (pException is AktivitätException exception)
			{
				{
					switch (exception.Detail)
					{
						case AktivitätException.ExDetail.BetreffMussAngegebenSein:
							Meldungen.ZeigeBusExceptionMeldung(this, exception, mTextBoxBetreff, mErrorProvider);
							break;
						case AktivitätException.ExDetail.AktivitätstypAngeben:
							Meldungen.ZeigeBusExceptionMeldung(this, exception, mComboAktivitätstyp, mErrorProvider);
							break;
						case AktivitätException.ExDetail.ZuständigenAngeben:
							Meldungen.ZeigeBusExceptionMeldung(this, exception, mUltraTextEditorZuständig, mErrorProvider);
							break;
						case AktivitätException.ExDetail.VonDatumLeer:
							Meldungen.ZeigeBusExceptionMeldung(this, exception, mDateTimeEditorBeginnt, mErrorProvider);
							break;
						case AktivitätException.ExDetail.VonZeitLeer:
							Meldungen.ZeigeBusExceptionMeldung(this, exception, mUltraComboBeginntZeit, mErrorProvider);
							break;
						default:
							Meldungen.ZeigeBusExceptionMeldung(this, exception);
							break;
					}
				}
			}
			else
			{
				ExceptionBehandlung.Anzeigen(pException);
			}
		}

		/// <summary>
		/// Setzt das Control in den relaventen (In)Aktiv Status
		/// </summary>
		/// <param name="pQuelle">Quelle.</param>
		/// <param name="pGültigeAktionen">Liste mit gültigen Aktionen.</param>
		public override void SetzeGültigeAktionen(IView pQuelle, List<AktionWert> pGültigeAktionen)
		{
			// The whole group box follows the Editieren action.
			UIHilfsfunktionen.AktivierenDeaktivieren(mUltraGroupBox, pGültigeAktionen.Contains(AktionWert.Editieren), true);

			mUltraTextEditorKategorien.AlwaysInEditMode = false;

			// The two delete buttons follow their own actions, separately from Editieren.
			mButtonLöscheZuweisungProjekt.Enabled = pGültigeAktionen.Contains(AktionWert.LöscheZuweisungZuProjekt);
			mButtonLöscheZuweisungAdresse.Enabled = pGültigeAktionen.Contains(AktionWert.LöscheZuweisungZuAdresse);

			// These four editors only display values: they change through the selection buttons
			// and SetzeSelektiertesObjekt or, for the creation date, not at all, so they stay
			// read-only and out of the tab order in every state.
			mUltraTextEditorZuständig.ReadOnly = mUltraTextEditorProjekt.ReadOnly = mUltraTextEditorAdresse.ReadOnly = mUltraTextEditorErstelltAm.ReadOnly = true;
			mUltraTextEditorZuständig.TabStop = mUltraTextEditorProjekt.TabStop = mUltraTextEditorAdresse.TabStop = mUltraTextEditorErstelltAm.TabStop = false;

			// The steps grid receives the same list of valid actions and sets its own state from
			// it.
			mAktivitätenSchritteGrid.SetzeGültigeAktionen(pQuelle, pGültigeAktionen);

            // The button is only ever switched off here, never on; after the group box is enabled,
            // it stays enabled only when colour categorisation is possible.
            if (mUltraButtonKategorisieren.Enabled)
            {
                mUltraButtonKategorisieren.Enabled = IstFarblicheKategorisierungMöglich(LiefereSelektiertenEintrag<TTask>());
            }
        }
		#region UltraDateTimeEditor_Enter

		private void UltraDateTimeEditor_Enter(object sender, EventArgs e)
		{
			// Enter can still arrive while the control is being disposed; it is ignored then.
			if (Disposing)
			{
				return;
			}
			UltraDateTimeEditor lTextBox = sender as UltraDateTimeEditor;
			if (lTextBox?.Enabled == true)
			{
				// The whole date text is selected, so typing replaces it instead of inserting into
				// it.
				lTextBox.SelectAll();
			}
		}

		#endregion

		#region BindingSourceTermin_DataSourceChanged

		/// <summary>
		/// Forwards every edit of the bound appointment as a data change request, except while
		/// loading, refreshing, ending an edit or after detaching, when the flag is set.
		/// </summary>
		private void BindingSourceTermin_CurrentItemChanged(object sender, EventArgs e)
		{
			if (mEreignisseUnterdrücken)
			{
				return;
			}
			OnAktionAngefordert(new ViewAktionAngefordertEventArgs(AktionWert.BehandleDatenänderung));
		}

		/// <summary>
		/// Project and responsible person follow the bound appointment whenever it is set, reset or
		/// edited; without one (a new appointment has no project yet) their sources stay empty lists
		/// of their type.
		/// </summary>
		private void BindingSourceTermin_ListChanged(object sender, ListChangedEventArgs e)
		{
			// The casts to object are needed because ?? needs one common type for the entity and
			// the Type value used as the empty schema.
			TTask termin = LiefereSelektiertenEintrag<TTask>();
			mBindingSourceProjekt.DataSource = (object)termin?.TProject ?? typeof(TProject);
			mBindingSourceZuständig.DataSource = (object)termin?.Zuständig ?? typeof(TEmployee);
		}
		#endregion

		#region UltraButtonBearbeiterWechseln_Click

		private void UltraButtonZuständig_Click(object sender, EventArgs e)
		{
			// Only the request is raised; the chosen employee is handled by the
			// ZeigeSelektionMitarbeiter case in SetzeSelektiertesObjekt.
			OnAktionAngefordert(new ViewAktionAngefordertEventArgs(AktionWert.ZeigeSelektionMitarbeiter));
		}
		#endregion

		#region UltraButtonKontakt_Click

		private void UltraButtonAdresse_Click(object sender, EventArgs e)
		{
			// The chosen address is handled by the ZeigeSelektionAdressen case in
			// SetzeSelektiertesObjekt.
			OnAktionAngefordert(new ViewAktionAngefordertEventArgs(AktionWert.ZeigeSelektionAdressen));
		}
		#endregion

		#region UltraButtonProjekt_Click

		private void UltraButtonProjekt_Click(object sender, EventArgs e)
		{
			// The chosen project is handled by the ZeigeSelektionProjekte case in
			// SetzeSelektiertesObjekt, which may also fill in the address.
			OnAktionAngefordert(new ViewAktionAngefordertEventArgs(AktionWert.ZeigeSelektionProjekte));
		}
		#endregion

		private void ComboBoxPriorität_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			// Hidden rows get no icon.
			if (e.Row.Hidden)
			{
				return;
			}
			// Rows whose object is not an AufgabenPriorität keep no image.
			var eintrag = e.Row.ListObject as AufgabenPriorität;
			if(eintrag != null)
			{
				e.Row.CellAppearance.Image = eintrag.Bild;
			}
		}

		private void ComboBoxPriorität_ValueChanged(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;

			var prioritätCombo = (Infragistics.Win.UltraWinGrid.UltraCombo)sender;
			// With no selected row, for example after the value is cleared, the combo keeps the
			// image it showed before.
			if (prioritätCombo.SelectedRow != null)
			{
				// Copies the chosen priority's icon into the closed combo, so it shows the same
				// picture as its list row.
				prioritätCombo.Appearance.Image = prioritätCombo.SelectedRow.CellAppearance.Image;
			}

			Cursor = Cursors.Default;
		}

		#region LinkLabel_Click
		private void LinkLabel_Click(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LinkLabelTextbox linkLabel = sender as LinkLabelTextbox;
			// The template request is raised before the checks, so it goes out even when the link
			// has no text box or the box is read-only; only the focus move depends on them.
			OnAktionAngefordert(new ViewAktionAngefordertEventArgs(AktionWert.ZeigeTextvorlagenSelektion));
			if (linkLabel?._TextBox == null)
			{
				return;
			}
			if (linkLabel._TextBox.ReadOnly)
			{
				return;
			}
			UIHilfsfunktionen.FokussiereControl(linkLabel._TextBox);
		}
		#endregion
		#region ITextvorlagenSelektion

		/// <summary>
		/// Text der Textvorlage in die aktive Textbox übernehmen.
		/// </summary>
		/// <param name="pTextvorlage">Textvorlage deren Text eingefügt werden soll.</param>
		public void SetzeTextAusTextvorlage(TMasterTextTemplate pTextvorlage)
		{
			TextBoxTextvorlage activeTextbox = ErmittleTextBoxTextvorlage(ActiveControl);
			// Nothing is inserted into a read-only box or when no target box is found.
			if (activeTextbox == null || activeTextbox.ReadOnly)
			{
				return;
			}

			// The template's language follows the logged-in user and the appointment's project,
			// which may be null.
			TLanguage.SprachenDB sprache = BcTextvorlage.ErmittleSprache(mKontext.AngemeldeterBenutzer, Projekt);
			// The template replaces the whole text of the box; it is not inserted at the caret.
			activeTextbox.Text = BcTextvorlage.LiefereText(pTextvorlage, sprache);
			// Writes the new text to the appointment at once, without waiting for the text box to
			// be validated.
			mBindingSourceTermin.EndEdit();
			// Focus returns to the box with nothing selected and the caret after the last
			// character.
			UIHilfsfunktionen.FokussiereControl(activeTextbox);
			activeTextbox.SelectionLength = 0;
			activeTextbox.SelectionStart = activeTextbox.Text.Length;
		}

		/// <summary>
		/// The focused link label decides the target text box; otherwise, for example with a
		/// shortcut key or a template event, the subject box is used.
		/// </summary>
		private TextBoxTextvorlage ErmittleTextBoxTextvorlage(Control pAktivesControl)
		{
			// Betreff per Linklabel einfügen
			LinkLabelTextbox linkLabel = pAktivesControl as LinkLabelTextbox;
			if (linkLabel != null)
			{
				return linkLabel._TextBox;
			}

			// HM, Tastenkombi oder Baustein-Ereignis 
			return mLinkLabelBetreff._TextBox;
		}

        #endregion ITextvorlagenSelektion
        /// <summary>
        /// Constant value that the constructor assigns to both template text boxes as their source
        /// for template selection.
        /// </summary>
        public EntitätsCode EntitätsCodeTextvorlage
        {
            get { return EntitätsCode.Aktivitäten; }
        }

		public TProject Projekt
		{
			// Null when no appointment is selected or it has no project; SetzeTextAusTextvorlage
			// uses it to choose the template language.
			get { return LiefereSelektiertenEintrag<TTask>()?.TProject; }
		}

        private void mButtonLöschenProjektZuweisung_Click(object sender, EventArgs e)
        {
            // Only the request is raised; whether the button can be clicked is set in
            // SetzeGültigeAktionen.
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(AktionWert.LöscheZuweisungZuProjekt));
        }

        private void mButtonLöscheKontaktZuweisung_Click(object sender, EventArgs e)
        {
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(AktionWert.LöscheZuweisungZuAdresse));
        }

		public void SetzeSelektiertesObjekt(IDatenObjekt pSelektiertesObjekt, AktionWert pAngeforderteAktion)
		{
			// The selected object is loaded from the store, and the loaded instance, not the one
			// passed in, is assigned below.
			IDatenObjekt objekt = mKontext.Speicher.Lade(pSelektiertesObjekt);
			switch (pAngeforderteAktion)
			{
				case AktionWert.ZeigeSelektionMitarbeiter:
					LiefereSelektiertenEintrag<TTask>().Zuständig = objekt as TEmployee;
					// A new responsible person brings in their default Outlook task categories,
					// replacing the ones set before, and the colour display and hint are then
					// refreshed for that person.
					LiefereSelektiertenEintrag<TTask>().OutlookKategorien = LiefereSelektiertenEintrag<TTask>().Zuständig.OutlookAufgabenKategorien;
					// Unlike SetzeGültigeAktionen, this assigns Enabled directly, so a new
					// responsible person can switch the button on as well as off.
					mUltraButtonKategorisieren.Enabled = IstFarblicheKategorisierungMöglich(LiefereSelektiertenEintrag<TTask>());
					Kategorisiere(LiefereSelektiertenEintrag<TTask>(), mUltraTextEditorKategorien);
					AktualisiereOutlookSynchronisierungHinweis();
					break;
				case AktionWert.ZeigeSelektionProjekte:
					TTask aktivität = LiefereSelektiertenEintrag<TTask>();
					aktivität.TProject = objekt as TProject;
                    // The project's organisation, or otherwise its contact, is used as the address
                    // only when none is set yet, so an address picked by hand is kept.
                    if (aktivität.OrganisationOderKontakt == null)
                    {
						// The cast to IKunde gives ?? one common type; the organisation wins over
						// the contact, and with no project both are null and the address stays
						// empty.
						aktivität.OrganisationOderKontakt = (IKunde)aktivität.TProject?.OrganisationKunde ?? aktivität.TProject?.TContact;
					}
					break;
				case AktionWert.ZeigeSelektionAdressen:
					LiefereSelektiertenEintrag<TTask>().OrganisationOderKontakt = objekt as IKunde;
					break;
			}
			// The refresh shows the new values in the bound editors and reloads the steps list.
			Aktualisiere();
		}

		public Filterkriterien LiefereFilterkriterien()
		{
			// This control offers no filter criteria to the selection; the result is always the
			// empty list.
			return Filterkriterien.LeereListe;
		}

		private void mUltraButtonKategorisieren_Click(object sender, EventArgs e)
		{
			// Checked again on each click, so a missing Outlook produces a message instead of an
			// empty popup.
			if (!OutlookApplikation.IstInstalliert)
			{
				Meldungen.ZeigeInfoMeldung(this, Strings.OutlookNichtInstalliert);
				return;
			}

			mUltraButtonKategorisieren.Cursor = Cursors.WaitCursor;

			// Categories are loaded again each time the popup opens; the popup is 200 pixels wide
			// and as tall as the grid reports.
			mOutlookKategorienGrid.LadeDaten();
			mUltraPopupControlContainerKategorisieren.PreferredDropDownSize = new Size(200, mOutlookKategorienGrid.LiefereHöhe());
			mUltraPopupControlContainerKategorisieren.Show();

			mUltraButtonKategorisieren.Cursor = Cursors.Default;
		}

		private void mUltraTextEditorKategorien_Leave(object sender, EventArgs e)
		{
			// Leaving a read-only category editor commits nothing.
			if (mUltraTextEditorKategorien.ReadOnly)
				return;

			// Typed category text is committed first, so the strips are drawn from the stored
			// string.
			BeendeBearbeiten();
			Kategorisiere(LiefereSelektiertenEintrag<TTask>(), mUltraTextEditorKategorien);
		}

		private void mComboBoxOutlookAbgleich_Validated(object sender, EventArgs e)
		{
			if (Disposing)
			{
				return;
			}
			// Reacts only when the user changed the combo while it had focus, not when binding
			// updates made it validate.
			if(mEreignisseUnterdrücken || !((Control)sender).Focused)
			{
				return;
			}
			// The hint is updated after the commit, because BeendeBearbeiten may have changed the
			// visibility to fit the activity type.
			BeendeBearbeiten();
			AktualisiereOutlookSynchronisierungHinweis();
		}

		private void mComboAktivitätstyp_Validated(object sender, EventArgs e)
		{
			if (Disposing)
			{
				return;
			}
			// Resetting the item reloads the bound values after the type change, including the
			// "show as" combo.
			BeendeBearbeiten();
			//TerminAnzeigenAlsCombo mit Defaultwert setzen
			mBindingSourceTermin.ResetCurrentItem();
		}

		/// <summary>
		/// Keeps the Outlook visibility consistent with the activity type: a type without Outlook
		/// sync forces "no synchronisation", and a type with sync turns "no synchronisation" into
		/// "attendee in Outlook". Private stays private only while the type syncs. Without a type
		/// nothing changes.
		/// </summary>
		private void ÜbernehmeOutlookSichtbarkeit()
		{
			TTask aktuelleAktivität = LiefereSelektiertenEintrag<TTask>();
			if (aktuelleAktivität?.Aktivitaetstyp == null)
			{
				return;
			}
			// Example: a Privat appointment whose type has OutlookAbgleich false becomes
			// KeineSynchronisierung, and a KeineSynchronisierung appointment whose type syncs
			// becomes TeilnehmerInOutlook; any other value is left as it is.
			switch (aktuelleAktivität.OutlookSichtbarkeitAdapter.Wert)
			{
				case AktivitätSichtbarkeitInOutlook.Entität.TeilnehmerInOutlook:
				case AktivitätSichtbarkeitInOutlook.Entität.Privat:
					if (!aktuelleAktivität.Aktivitaetstyp.OutlookAbgleich)
					{
						aktuelleAktivität.OutlookSichtbarkeit = (byte)AktivitätSichtbarkeitInOutlook.Entität.KeineSynchronisierung;
					}
					break;
				case AktivitätSichtbarkeitInOutlook.Entität.KeineSynchronisierung:
					if (aktuelleAktivität.Aktivitaetstyp.OutlookAbgleich)
					{
						aktuelleAktivität.OutlookSichtbarkeit = (byte)AktivitätSichtbarkeitInOutlook.Entität.TeilnehmerInOutlook;
					}
					break;
			}
		}

		private void mTextTextBox_TextzoomGeändert(TextBoxMitTextzoom pQuelle, TextBoxMitTextzoom.TextzoomGeändertEventArgs pArgumente)
		{
			// A zoom change in the text box is applied to the steps grid as well, so both show
			// text at the same zoom percentage.
			mAktivitätenSchritteGrid.SetzeTextzoom(pArgumente.ZoomFaktorInProzent, true);
		}

		#region Variablen
		private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
		private System.Windows.Forms.ToolTip mToolTipButton;
		private System.Windows.Forms.ErrorProvider mErrorProvider;
		/// <summary>
		/// Central binding for the appointment; its ListChanged and CurrentItemChanged events drive
		/// the child sources and the change reports.
		/// </summary>
		private System.Windows.Forms.BindingSource mBindingSourceTermin;
		private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.LinkLabelTextbox mLinkLabelBetreff;
		
		private TextBoxTextvorlage mTextBoxBetreff;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimeEditorBeginnt;
		private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor mUltraTextEditorZuständig;
		/// <summary>
		/// Child source for the responsible person's name, pointed at the appointment's Zuständig
		/// in BindingSourceTermin_ListChanged.
		/// </summary>
		private System.Windows.Forms.BindingSource mBindingSourceZuständig;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor mUltraTextEditorProjekt;
		/// <summary>
		/// Child source for the project text, pointed at the appointment's TProject in
		/// BindingSourceTermin_ListChanged.
		/// </summary>
		private System.Windows.Forms.BindingSource mBindingSourceProjekt;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor mUltraTextEditorAdresse;
		private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie2;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor mUltraComboBeginntZeit;
		private Infragistics.Win.Misc.UltraButton mUltraButtonAdresse;
		private Infragistics.Win.Misc.UltraButton mUltraButtonZuständig;
		private Infragistics.Win.Misc.UltraButton mUltraButtonProjekt;
private ButtonLöschen mButtonLöscheZuweisungAdresse;
private ButtonLöschen mButtonLöscheZuweisungProjekt;
		private ComboBoxListenObjekt mComboAktivitätstyp;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor mUltraComboEndetZeit;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimeEditorEndet;
		private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld mTextBoxOrt;
		private ComboBoxListenObjekt mComboBoxWichtigkeit;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor mUltraComboErinnerungszeit;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimeEditorErinnerungDatum;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor mUltraTextEditorErstelltAm;
		private ComboBoxListenObjekt mComboBoxAnzeigenAls;
		private Infragistics.Win.Misc.UltraTilePanel mUltraTilePanel;
		private Infragistics.Win.Misc.UltraTile mUltraTileText;
		private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxTextvorlage mTextTextBox;
		private Infragistics.Win.Misc.UltraTile mUltraTileVerlauf;
		private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.AktivitätenSchritteGrid mAktivitätenSchritteGrid;
		private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie3;
		private ComboBoxListenObjekt mComboBoxOutlookAbgleich;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor mUltraTextEditorKategorien;
		private OutlookKategorienGrid mOutlookKategorienGrid;
		/// <summary>
		/// Popup that shows the categories grid under the categorise button; it is closed again
		/// once an entry is picked.
		/// </summary>
		private Infragistics.Win.Misc.UltraPopupControlContainer mUltraPopupControlContainerKategorisieren;
		private Infragistics.Win.Misc.UltraButton mUltraButtonKategorisieren;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// Info icon, shown by AktualisiereOutlookSynchronisierungHinweis when the appointment
		/// should sync but its responsible person does not sync appointments.
		/// </summary>
		private System.Windows.Forms.PictureBox mPictureBoxInfoKeineSynchronisation;
		#endregion
	}
}
