#pragma warning disable IDE0017
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    partial class SystemEinstellungenDialog
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemEinstellungenDialog));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();

            resources.ApplyResources(mButtonLogo, "mButtonLogo");
            mButtonLogo.Name = "mButtonLogo";
            mButtonLogo.Click += new System.EventHandler(ButtonLogo_Click);
            // 
            // mCheckBoxKeinLogo
            // 
            resources.ApplyResources(mCheckBoxKeinLogo, "mCheckBoxKeinLogo");
            mCheckBoxKeinLogo.BackColor = System.Drawing.Color.Transparent;
            mCheckBoxKeinLogo.BackColorInternal = System.Drawing.Color.Transparent;
            mCheckBoxKeinLogo.Name = "mCheckBoxKeinLogo";
            mCheckBoxKeinLogo.CheckedChanged += new System.EventHandler(CheckBoxKeinLogo_CheckedChanged);
            // 
            // mLabelOben
            // 
            appearance2.BackColorAlpha = ((Infragistics.Win.Alpha)((Infragistics.Win.Alpha)(Infragistics.Win.Alpha.Transparent)));
            mLabelOben.Appearance = appearance2;
            resources.ApplyResources(mLabelOben, "mLabelOben");
            mLabelOben.Name = "mLabelOben";
            // 
            // mLabelLogo
            // 
            resources.ApplyResources(mLabelLogo, "mLabelLogo");
            mLabelLogo.BackColor = System.Drawing.Color.Transparent;
            mLabelLogo.ForeColor = System.Drawing.Color.CornflowerBlue;
            mLabelLogo.Name = "mLabelLogo";
            // 
            // horizontaleLinie1
            // 
            resources.ApplyResources(horizontaleLinie1, "horizontaleLinie1");
            horizontaleLinie1.BackColor = System.Drawing.Color.CornflowerBlue;
            horizontaleLinie1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            horizontaleLinie1.ForeColor = System.Drawing.Color.CornflowerBlue;
            horizontaleLinie1.Name = "horizontaleLinie1";
            // 
            // mLabelRandabstand
            // 
            resources.ApplyResources(mLabelRandabstand, "mLabelRandabstand");
            mLabelRandabstand.BackColor = System.Drawing.Color.Transparent;
            mLabelRandabstand.ForeColor = System.Drawing.Color.CornflowerBlue;
            mLabelRandabstand.Name = "mLabelRandabstand";
            // 
            // horizontaleLinie2
            // 
            resources.ApplyResources(horizontaleLinie2, "horizontaleLinie2");
            horizontaleLinie2.BackColor = System.Drawing.Color.CornflowerBlue;
            horizontaleLinie2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            horizontaleLinie2.ForeColor = System.Drawing.Color.CornflowerBlue;
            horizontaleLinie2.Name = "horizontaleLinie2";
            // 
            // ultraTabPageControl3
            // 
            ultraTabPageControl3.Controls.Add(mUltraTabControlMailBenachrichtigungAktivitäten);
            ultraTabPageControl3.Controls.Add(mPictureboxInfoMailBenachrichtigung);
            ultraTabPageControl3.Controls.Add(mLabelMailBenachrichtigungTitel);
            ultraTabPageControl3.Controls.Add(ultraLabel14);
            ultraTabPageControl3.Controls.Add(mComboPlatzhalterEMailText);
            ultraTabPageControl3.Controls.Add(ultraLabel13);
            ultraTabPageControl3.Controls.Add(mComboPlatzhalterEMailBetreff);
            ultraTabPageControl3.Controls.Add(label9);
            ultraTabPageControl3.Controls.Add(horizontaleLinie17);
            ultraTabPageControl3.Controls.Add(mLabelMailBenachrichtigungAnzahlAktivitäten);
            resources.ApplyResources(ultraTabPageControl3, "ultraTabPageControl3");
            ultraTabPageControl3.Name = "ultraTabPageControl3";
            // 
            // mUltraTabControlMailBenachrichtigungAktivitäten
            // 
            resources.ApplyResources(mUltraTabControlMailBenachrichtigungAktivitäten, "mUltraTabControlMailBenachrichtigungAktivitäten");
            appearance.BorderAlpha = ((Infragistics.Win.Alpha)((Infragistics.Win.Alpha)(Infragistics.Win.Alpha.Opaque)));
            appearance.BorderColor = System.Drawing.Color.Black;
            appearance.BorderColor2 = System.Drawing.Color.Black;
            mUltraTabControlMailBenachrichtigungAktivitäten.Appearance = appearance;
            mUltraTabControlMailBenachrichtigungAktivitäten.Controls.Add(ultraTabSharedControlsPage2);
            mUltraTabControlMailBenachrichtigungAktivitäten.Controls.Add(ultraTabPageControl5);
            mUltraTabControlMailBenachrichtigungAktivitäten.Controls.Add(ultraTabPageControl6);
            mUltraTabControlMailBenachrichtigungAktivitäten.Name = "mUltraTabControlMailBenachrichtigungAktivitäten";
            mUltraTabControlMailBenachrichtigungAktivitäten.SharedControlsPage = ultraTabSharedControlsPage2;
            appearance51.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.mitarbeiterselektion_16;
            ultraTab6.Appearance = appearance51;
            ultraTab6.Key = "MailvorlageZuständigkeit";
            ultraTab6.TabPage = ultraTabPageControl5;
            resources.ApplyResources(ultraTab6, "ultraTab6");
            ultraTab6.ForceApplyResources = "";
            appearance78.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.aufgabe_als_erledigt_markieren_16;
            ultraTab7.Appearance = appearance78;
            ultraTab7.Key = "MailvorlageErledigung";
            ultraTab7.TabPage = ultraTabPageControl6;
            resources.ApplyResources(ultraTab7, "ultraTab7");
            ultraTab7.ForceApplyResources = "";
            mUltraTabControlMailBenachrichtigungAktivitäten.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab6,
            ultraTab7});
            // 
            // ultraTabSharedControlsPage2
            // 
            resources.ApplyResources(ultraTabSharedControlsPage2, "ultraTabSharedControlsPage2");
            ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            // 
            // mPictureboxInfoMailBenachrichtigung
            // 
            mPictureboxInfoMailBenachrichtigung.BackColor = System.Drawing.Color.Transparent;
            mPictureboxInfoMailBenachrichtigung.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(mPictureboxInfoMailBenachrichtigung, "mPictureboxInfoMailBenachrichtigung");
            mPictureboxInfoMailBenachrichtigung.Name = "mPictureboxInfoMailBenachrichtigung";
            mPictureboxInfoMailBenachrichtigung.TabStop = false;
            mToolTip.SetToolTip(mPictureboxInfoMailBenachrichtigung, resources.GetString("mPictureboxInfoMailBenachrichtigung.ToolTip"));
            mPictureboxInfoMailBenachrichtigung.Click += new System.EventHandler(mPictureboxInfoEMailBenachrichtigung_Click);
            // 
            // mLabelMailBenachrichtigungTitel
            // 
            resources.ApplyResources(mLabelMailBenachrichtigungTitel, "mLabelMailBenachrichtigungTitel");
            mLabelMailBenachrichtigungTitel.BackColor = System.Drawing.Color.Transparent;
            mLabelMailBenachrichtigungTitel.Name = "mLabelMailBenachrichtigungTitel";
            // 
            // ultraLabel14
            // 
            resources.ApplyResources(ultraLabel14, "ultraLabel14");
            appearance45.BackColorAlpha = ((Infragistics.Win.Alpha)((Infragistics.Win.Alpha)(Infragistics.Win.Alpha.Transparent)));
            ultraLabel14.Appearance = appearance45;
            ultraLabel14.Name = "ultraLabel14";
            // 
            // mComboPlatzhalterEMailText
            // 
            mComboPlatzhalterEMailText._ErlaubeNullWert = true;
            resources.ApplyResources(mComboPlatzhalterEMailText, "mComboPlatzhalterEMailText");
            mComboPlatzhalterEMailText.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            mComboPlatzhalterEMailText.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            mComboPlatzhalterEMailText.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            mComboPlatzhalterEMailText.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            appearance46.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            mComboPlatzhalterEMailText.DisplayLayout.Appearance = appearance46;
            mComboPlatzhalterEMailText.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            mComboPlatzhalterEMailText.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance47.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance47.BorderColor = System.Drawing.SystemColors.Window;
            mComboPlatzhalterEMailText.DisplayLayout.GroupByBox.Appearance = appearance47;
            appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            mComboPlatzhalterEMailText.DisplayLayout.GroupByBox.BandLabelAppearance = appearance1;
            mComboPlatzhalterEMailText.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance49.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance49.BackColor2 = System.Drawing.SystemColors.Control;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance49.ForeColor = System.Drawing.SystemColors.GrayText;
            mComboPlatzhalterEMailText.DisplayLayout.GroupByBox.PromptAppearance = appearance49;
            mComboPlatzhalterEMailText.DisplayLayout.MaxBandDepth = 1;
            mComboPlatzhalterEMailText.DisplayLayout.MaxColScrollRegions = 1;
            mComboPlatzhalterEMailText.DisplayLayout.MaxRowScrollRegions = 1;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.ForeColor = System.Drawing.SystemColors.ControlText;
            mComboPlatzhalterEMailText.DisplayLayout.Override.ActiveCellAppearance = appearance50;
            appearance52.BackColor = System.Drawing.SystemColors.Highlight;
            appearance52.ForeColor = System.Drawing.SystemColors.HighlightText;
            mComboPlatzhalterEMailText.DisplayLayout.Override.ActiveRowAppearance = appearance52;
            mComboPlatzhalterEMailText.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            mComboPlatzhalterEMailText.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            mComboPlatzhalterEMailText.DisplayLayout.Override.CardAreaAppearance = appearance53;
            appearance55.BorderColor = System.Drawing.Color.Silver;
            appearance55.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            mComboPlatzhalterEMailText.DisplayLayout.Override.CellAppearance = appearance55;
            mComboPlatzhalterEMailText.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            mComboPlatzhalterEMailText.DisplayLayout.Override.CellPadding = 0;
            appearance56.BackColor = System.Drawing.SystemColors.Control;
            appearance56.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance56.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance56.BorderColor = System.Drawing.SystemColors.Window;
            mComboPlatzhalterEMailText.DisplayLayout.Override.GroupByRowAppearance = appearance56;
            resources.ApplyResources(appearance54, "appearance54");
            mComboPlatzhalterEMailText.DisplayLayout.Override.HeaderAppearance = appearance54;
            mComboPlatzhalterEMailText.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            mComboPlatzhalterEMailText.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            appearance57.BorderColor = System.Drawing.Color.Silver;
            mComboPlatzhalterEMailText.DisplayLayout.Override.RowAppearance = appearance57;
            mComboPlatzhalterEMailText.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance58.BackColor = System.Drawing.SystemColors.ControlLight;
            mComboPlatzhalterEMailText.DisplayLayout.Override.TemplateAddRowAppearance = appearance58;
            mComboPlatzhalterEMailText.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            mComboPlatzhalterEMailText.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            mComboPlatzhalterEMailText.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            mComboPlatzhalterEMailText.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            mComboPlatzhalterEMailText.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mComboPlatzhalterEMailText.DroppedDown = false;
            mComboPlatzhalterEMailText.FormattingEnabled = false;
            mComboPlatzhalterEMailText.LimitToList = true;
            mComboPlatzhalterEMailText.Name = "mComboPlatzhalterEMailText";
            mComboPlatzhalterEMailText.NullText = "<Platzhalter wählen>";
            mComboPlatzhalterEMailText.SelectedIndex = -1;
            mComboPlatzhalterEMailText.SelectedItem = null;
            mComboPlatzhalterEMailText.SelectedValue = null;
            mComboPlatzhalterEMailText.ValueChanged += new System.EventHandler(mComboPlatzhalterMailEMailtext_ValueChanged);
            // 
            // ultraLabel13
            // 
            resources.ApplyResources(ultraLabel13, "ultraLabel13");
            appearance3.BackColorAlpha = ((Infragistics.Win.Alpha)((Infragistics.Win.Alpha)(Infragistics.Win.Alpha.Transparent)));
            ultraLabel13.Appearance = appearance3;
            ultraLabel13.Name = "ultraLabel13";
            // 
            // mComboPlatzhalterEMailBetreff
            // 
            mComboPlatzhalterEMailBetreff._ErlaubeNullWert = true;
            resources.ApplyResources(mComboPlatzhalterEMailBetreff, "mComboPlatzhalterEMailBetreff");
            mComboPlatzhalterEMailBetreff.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            mComboPlatzhalterEMailBetreff.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            mComboPlatzhalterEMailBetreff.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            mComboPlatzhalterEMailBetreff.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            mComboPlatzhalterEMailBetreff.DisplayLayout.Appearance = appearance28;
            mComboPlatzhalterEMailBetreff.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            mComboPlatzhalterEMailBetreff.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance59.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance59.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance59.BorderColor = System.Drawing.SystemColors.Window;
            mComboPlatzhalterEMailBetreff.DisplayLayout.GroupByBox.Appearance = appearance59;
            appearance60.ForeColor = System.Drawing.SystemColors.GrayText;
            mComboPlatzhalterEMailBetreff.DisplayLayout.GroupByBox.BandLabelAppearance = appearance60;
            mComboPlatzhalterEMailBetreff.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance61.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance61.BackColor2 = System.Drawing.SystemColors.Control;
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance61.ForeColor = System.Drawing.SystemColors.GrayText;
            mComboPlatzhalterEMailBetreff.DisplayLayout.GroupByBox.PromptAppearance = appearance61;
            mComboPlatzhalterEMailBetreff.DisplayLayout.MaxBandDepth = 1;
            mComboPlatzhalterEMailBetreff.DisplayLayout.MaxColScrollRegions = 1;
            mComboPlatzhalterEMailBetreff.DisplayLayout.MaxRowScrollRegions = 1;
            appearance62.BackColor = System.Drawing.SystemColors.Window;
            appearance62.ForeColor = System.Drawing.SystemColors.ControlText;
            mComboPlatzhalterEMailBetreff.DisplayLayout.Override.ActiveCellAppearance = appearance62;
            appearance63.BackColor = System.Drawing.SystemColors.Highlight;
            appearance63.ForeColor = System.Drawing.SystemColors.HighlightText;
            mComboPlatzhalterEMailBetreff.DisplayLayout.Override.ActiveRowAppearance = appearance63;
            mComboPlatzhalterEMailBetreff.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            mComboPlatzhalterEMailBetreff.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance64.BackColor = System.Drawing.SystemColors.Window;
            mComboPlatzhalterEMailBetreff.DisplayLayout.Override.CardAreaAppearance = appearance64;
            appearance65.BorderColor = System.Drawing.Color.Silver;
            appearance65.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            mComboPlatzhalterEMailBetreff.DisplayLayout.Override.CellAppearance = appearance65;
            mComboPlatzhalterEMailBetreff.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            mComboPlatzhalterEMailBetreff.DisplayLayout.Override.CellPadding = 0;
            appearance66.BackColor = System.Drawing.SystemColors.Control;
            appearance66.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance66.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance66.BorderColor = System.Drawing.SystemColors.Window;
            mComboPlatzhalterEMailBetreff.DisplayLayout.Override.GroupByRowAppearance = appearance66;
            resources.ApplyResources(appearance67, "appearance67");
            mComboPlatzhalterEMailBetreff.DisplayLayout.Override.HeaderAppearance = appearance67;
            mComboPlatzhalterEMailBetreff.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            mComboPlatzhalterEMailBetreff.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance68.BackColor = System.Drawing.SystemColors.Window;
            appearance68.BorderColor = System.Drawing.Color.Silver;
            mComboPlatzhalterEMailBetreff.DisplayLayout.Override.RowAppearance = appearance68;
            mComboPlatzhalterEMailBetreff.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance69.BackColor = System.Drawing.SystemColors.ControlLight;
            mComboPlatzhalterEMailBetreff.DisplayLayout.Override.TemplateAddRowAppearance = appearance69;
            mComboPlatzhalterEMailBetreff.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            mComboPlatzhalterEMailBetreff.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            mComboPlatzhalterEMailBetreff.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            mComboPlatzhalterEMailBetreff.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            mComboPlatzhalterEMailBetreff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mComboPlatzhalterEMailBetreff.DroppedDown = false;
            mComboPlatzhalterEMailBetreff.FormattingEnabled = false;
            mComboPlatzhalterEMailBetreff.LimitToList = true;
            mComboPlatzhalterEMailBetreff.Name = "mComboPlatzhalterEMailBetreff";
            mComboPlatzhalterEMailBetreff.NullText = "<Platzhalter wählen>";
            mComboPlatzhalterEMailBetreff.SelectedIndex = -1;
            mComboPlatzhalterEMailBetreff.SelectedItem = null;
            mComboPlatzhalterEMailBetreff.SelectedValue = null;
            mComboPlatzhalterEMailBetreff.ValueChanged += new System.EventHandler(mComboPlatzhalterEMailBetreff_ValueChanged);
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.BackColor = System.Drawing.Color.Transparent;
            label9.ForeColor = System.Drawing.Color.CornflowerBlue;
            label9.Name = "label9";
            // 
            // horizontaleLinie17
            // 
            resources.ApplyResources(horizontaleLinie17, "horizontaleLinie17");
            horizontaleLinie17.BackColor = System.Drawing.Color.CornflowerBlue;
            horizontaleLinie17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            horizontaleLinie17.ForeColor = System.Drawing.Color.CornflowerBlue;
            horizontaleLinie17.Name = "horizontaleLinie17";
            // 
            // mLabelMailBenachrichtigungAnzahlAktivitäten
            // 
            resources.ApplyResources(mLabelMailBenachrichtigungAnzahlAktivitäten, "mLabelMailBenachrichtigungAnzahlAktivitäten");
            mLabelMailBenachrichtigungAnzahlAktivitäten.BackColor = System.Drawing.Color.Transparent;
            mLabelMailBenachrichtigungAnzahlAktivitäten.Name = "mLabelMailBenachrichtigungAnzahlAktivitäten";
            // 
            // ultraTabPageControl7
            // 
            ultraTabPageControl7.Controls.Add(mUltraCheckEditorGeheimerClientschlüsselZeichenAnzeigen);
            ultraTabPageControl7.Controls.Add(mLabelGeheimerClientschlüssel);
            ultraTabPageControl7.Controls.Add(mTextFeldEntraIDGeheimerClientschlüssel);
            ultraTabPageControl7.Controls.Add(mPictureboxInfoAuthentifizierung);
            ultraTabPageControl7.Controls.Add(ultraLabel18);
            ultraTabPageControl7.Controls.Add(label10);
            ultraTabPageControl7.Controls.Add(mUltraCheckEditorAuthProviderTSL);
            ultraTabPageControl7.Controls.Add(horizontaleLinie18);
            ultraTabPageControl7.Controls.Add(ultraLabel17);
            ultraTabPageControl7.Controls.Add(mUltraCheckEditorAuthProviderActiveDirectory);
            ultraTabPageControl7.Controls.Add(mLabelAuthProviderTitel);
            ultraTabPageControl7.Controls.Add(mTextFeldEntraIDVerzeichnisID);
            ultraTabPageControl7.Controls.Add(mLabelAuthProviderSubTitel);
            ultraTabPageControl7.Controls.Add(mUltraCheckEditorAuthProviderEntraID);
            ultraTabPageControl7.Controls.Add(mTextFeldEntraIDAnwendungsID);
            resources.ApplyResources(ultraTabPageControl7, "ultraTabPageControl7");
            ultraTabPageControl7.Name = "ultraTabPageControl7";
            // 
            // mUltraCheckEditorGeheimerClientschlüsselZeichenAnzeigen
            // 
            mUltraCheckEditorGeheimerClientschlüsselZeichenAnzeigen.BackColor = System.Drawing.Color.Transparent;
            mUltraCheckEditorGeheimerClientschlüsselZeichenAnzeigen.BackColorInternal = System.Drawing.Color.Transparent;
            resources.ApplyResources(mUltraCheckEditorGeheimerClientschlüsselZeichenAnzeigen, "mUltraCheckEditorGeheimerClientschlüsselZeichenAnzeigen");
            mUltraCheckEditorGeheimerClientschlüsselZeichenAnzeigen.Name = "mUltraCheckEditorGeheimerClientschlüsselZeichenAnzeigen";
            mUltraCheckEditorGeheimerClientschlüsselZeichenAnzeigen.CheckedValueChanged += new System.EventHandler(mUltraCheckEditorGeheimerClientschlüsselZeichenAnzeigen_CheckedValueChanged);
            // 
            // mLabelGeheimerClientschlüssel
            // 
            appearance39.BackColorAlpha = ((Infragistics.Win.Alpha)((Infragistics.Win.Alpha)(Infragistics.Win.Alpha.Transparent)));
            mLabelGeheimerClientschlüssel.Appearance = appearance39;
            resources.ApplyResources(mLabelGeheimerClientschlüssel, "mLabelGeheimerClientschlüssel");
            mLabelGeheimerClientschlüssel.Name = "mLabelGeheimerClientschlüssel";
            // 
            // mTextFeldEntraIDGeheimerClientschlüssel
            // 
            resources.ApplyResources(mTextFeldEntraIDGeheimerClientschlüssel, "mTextFeldEntraIDGeheimerClientschlüssel");
            appearance70.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance70, "appearance71");
            mTextFeldEntraIDGeheimerClientschlüssel.Appearance = appearance70;
            mTextFeldEntraIDGeheimerClientschlüssel.Cursor = System.Windows.Forms.Cursors.Default;
            mTextFeldEntraIDGeheimerClientschlüssel.Name = "mTextFeldEntraIDGeheimerClientschlüssel";
            mTextFeldEntraIDGeheimerClientschlüssel.PasswordChar = '*';
            mTextFeldEntraIDGeheimerClientschlüssel.TabStop = false;
            mTextFeldEntraIDGeheimerClientschlüssel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mPictureboxInfoAuthentifizierung
            // 
            mPictureboxInfoAuthentifizierung.BackColor = System.Drawing.Color.Transparent;
            mPictureboxInfoAuthentifizierung.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(mPictureboxInfoAuthentifizierung, "mPictureboxInfoAuthentifizierung");
            mPictureboxInfoAuthentifizierung.Name = "mPictureboxInfoAuthentifizierung";
            mPictureboxInfoAuthentifizierung.TabStop = false;
            mToolTip.SetToolTip(mPictureboxInfoAuthentifizierung, resources.GetString("mPictureboxInfoAuthentifizierung.ToolTip"));
            mPictureboxInfoAuthentifizierung.Click += new System.EventHandler(mPictureboxInfoAuthentifizierung_Click);
            // 
            // ultraLabel18
            // 
            appearance72.BackColorAlpha = ((Infragistics.Win.Alpha)((Infragistics.Win.Alpha)(Infragistics.Win.Alpha.Transparent)));
            ultraLabel18.Appearance = appearance72;
            resources.ApplyResources(ultraLabel18, "ultraLabel18");
            ultraLabel18.Name = "ultraLabel18";
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.BackColor = System.Drawing.Color.Transparent;
            label10.ForeColor = System.Drawing.Color.CornflowerBlue;
            label10.Name = "label10";
            // 
            // mUltraCheckEditorAuthProviderTSL
            // 
            resources.ApplyResources(mUltraCheckEditorAuthProviderTSL, "mUltraCheckEditorAuthProviderTSL");
            mUltraCheckEditorAuthProviderTSL.BackColor = System.Drawing.Color.Transparent;
            mUltraCheckEditorAuthProviderTSL.BackColorInternal = System.Drawing.Color.Transparent;
            mUltraCheckEditorAuthProviderTSL.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", mBindingSourceSystemeinstellungen, "AuthProviderTSLAktiv", true));
            mUltraCheckEditorAuthProviderTSL.Name = "mUltraCheckEditorAuthProviderTSL";
            // 
            // horizontaleLinie18
            // 
            resources.ApplyResources(horizontaleLinie18, "horizontaleLinie18");
            horizontaleLinie18.BackColor = System.Drawing.Color.CornflowerBlue;
            horizontaleLinie18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            horizontaleLinie18.ForeColor = System.Drawing.Color.CornflowerBlue;
            horizontaleLinie18.Name = "horizontaleLinie18";
            // 
            // ultraLabel17
            // 
            appearance76.BackColorAlpha = ((Infragistics.Win.Alpha)((Infragistics.Win.Alpha)(Infragistics.Win.Alpha.Transparent)));
            ultraLabel17.Appearance = appearance76;
            resources.ApplyResources(ultraLabel17, "ultraLabel17");
            ultraLabel17.Name = "ultraLabel17";
            // 
            // mUltraCheckEditorAuthProviderActiveDirectory
            // 
            resources.ApplyResources(mUltraCheckEditorAuthProviderActiveDirectory, "mUltraCheckEditorAuthProviderActiveDirectory");
            mUltraCheckEditorAuthProviderActiveDirectory.BackColor = System.Drawing.Color.Transparent;
            mUltraCheckEditorAuthProviderActiveDirectory.BackColorInternal = System.Drawing.Color.Transparent;
            mUltraCheckEditorAuthProviderActiveDirectory.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", mBindingSourceSystemeinstellungen, "AuthProviderActiveDirectoryAktiv", true));
            mUltraCheckEditorAuthProviderActiveDirectory.Name = "mUltraCheckEditorAuthProviderActiveDirectory";
            // 
            // mLabelAuthProviderTitel
            // 
            resources.ApplyResources(mLabelAuthProviderTitel, "mLabelAuthProviderTitel");
            mLabelAuthProviderTitel.BackColor = System.Drawing.Color.Transparent;
            mLabelAuthProviderTitel.Name = "mLabelAuthProviderTitel";
            // 
            // mTextFeldEntraIDVerzeichnisID
            // 
            resources.ApplyResources(mTextFeldEntraIDVerzeichnisID, "mTextFeldEntraIDVerzeichnisID");
            appearance71.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance71, "appearance74");
            mTextFeldEntraIDVerzeichnisID.Appearance = appearance71;
            mTextFeldEntraIDVerzeichnisID.Cursor = System.Windows.Forms.Cursors.Default;
            mTextFeldEntraIDVerzeichnisID.DataBindings.Add(new System.Windows.Forms.Binding("Value", mBindingSourceSystemeinstellungen, "AuthProviderMicrosoftEntraVerzeichnisID", true));
            mTextFeldEntraIDVerzeichnisID.Name = "mTextFeldEntraIDVerzeichnisID";
            mTextFeldEntraIDVerzeichnisID.TabStop = false;
            mTextFeldEntraIDVerzeichnisID.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mLabelAuthProviderSubTitel
            // 
            resources.ApplyResources(mLabelAuthProviderSubTitel, "mLabelAuthProviderSubTitel");
            mLabelAuthProviderSubTitel.BackColor = System.Drawing.Color.Transparent;
            mLabelAuthProviderSubTitel.Name = "mLabelAuthProviderSubTitel";
            // 
            // mUltraCheckEditorAuthProviderEntraID
            // 
            resources.ApplyResources(mUltraCheckEditorAuthProviderEntraID, "mUltraCheckEditorAuthProviderEntraID");
            mUltraCheckEditorAuthProviderEntraID.BackColor = System.Drawing.Color.Transparent;
            mUltraCheckEditorAuthProviderEntraID.BackColorInternal = System.Drawing.Color.Transparent;
            mUltraCheckEditorAuthProviderEntraID.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", mBindingSourceSystemeinstellungen, "AuthProviderMicrosoftEntraIDAktiv", true));
            mUltraCheckEditorAuthProviderEntraID.Name = "mUltraCheckEditorAuthProviderEntraID";
            mUltraCheckEditorAuthProviderEntraID.CheckedChanged += new System.EventHandler(mUltraCheckEditorAuthProviderEntraID_CheckedChanged);
            // 
            // mTextFeldEntraIDAnwendungsID
            // 
            resources.ApplyResources(mTextFeldEntraIDAnwendungsID, "mTextFeldEntraIDAnwendungsID");
            appearance73.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance73, "appearance75");
            mTextFeldEntraIDAnwendungsID.Appearance = appearance73;
            mTextFeldEntraIDAnwendungsID.Cursor = System.Windows.Forms.Cursors.Default;
            mTextFeldEntraIDAnwendungsID.DataBindings.Add(new System.Windows.Forms.Binding("Value", mBindingSourceSystemeinstellungen, "AuthProviderMicrosoftEntraAnwendungsID", true));
            mTextFeldEntraIDAnwendungsID.Name = "mTextFeldEntraIDAnwendungsID";
            mTextFeldEntraIDAnwendungsID.TabStop = false;
            mTextFeldEntraIDAnwendungsID.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mUltraTabPageControlDatenbank
            // 
            mUltraTabPageControlDatenbank.Controls.Add(mTextBoxSQLPasswort);
            mUltraTabPageControlDatenbank.Controls.Add(ultraLabel6);
            mUltraTabPageControlDatenbank.Controls.Add(mButtonAusführen);
            mUltraTabPageControlDatenbank.Controls.Add(mTextBoxSQLBefehl);
            mUltraTabPageControlDatenbank.Controls.Add(ultraLabel5);
            mUltraTabPageControlDatenbank.Controls.Add(label7);
            mUltraTabPageControlDatenbank.Controls.Add(horizontaleLinie11);
            mUltraTabPageControlDatenbank.Controls.Add(mTextDBSicherungsErinnerung);
            mUltraTabPageControlDatenbank.Controls.Add(mLabelDBSicherungsErinnerungEinheit);
            mUltraTabPageControlDatenbank.Controls.Add(mCheckBoxKeineErinnerungFürDBSicherung);
            mUltraTabPageControlDatenbank.Controls.Add(mLabelDBSicherungsErinnerung);
            mUltraTabPageControlDatenbank.Controls.Add(label6);
            mUltraTabPageControlDatenbank.Controls.Add(horizontaleLinie10);
            resources.ApplyResources(mUltraTabPageControlDatenbank, "mUltraTabPageControlDatenbank");
            mUltraTabPageControlDatenbank.Name = "mUltraTabPageControlDatenbank";
            // 
            // mTextBoxSQLPasswort
            // 
            resources.ApplyResources(mTextBoxSQLPasswort, "mTextBoxSQLPasswort");
            appearance74.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance74, "appearance35");
            mTextBoxSQLPasswort.Appearance = appearance74;
            mTextBoxSQLPasswort.Cursor = System.Windows.Forms.Cursors.Default;
            mTextBoxSQLPasswort.Name = "mTextBoxSQLPasswort";
            mTextBoxSQLPasswort.PasswordChar = '*';
            mTextBoxSQLPasswort.TabStop = false;
            mTextBoxSQLPasswort.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            mToolTip.SetToolTip(mTextBoxSQLPasswort, resources.GetString("mTextBoxSQLPasswort.ToolTip"));
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(ultraLabel6, "ultraLabel6");
            appearance7.BackColorAlpha = ((Infragistics.Win.Alpha)((Infragistics.Win.Alpha)(Infragistics.Win.Alpha.Transparent)));
            ultraLabel6.Appearance = appearance7;
            ultraLabel6.Name = "ultraLabel6";
            // 
            // mButtonAusführen
            // 
            resources.ApplyResources(mButtonAusführen, "mButtonAusführen");
            mButtonAusführen.Name = "mButtonAusführen";
            mButtonAusführen.Click += new System.EventHandler(ButtonAusführen_Click);
            // 
            // mTextBoxSQLBefehl
            // 
            resources.ApplyResources(mTextBoxSQLBefehl, "mTextBoxSQLBefehl");
            appearance75.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance75, "appearance37");
            mTextBoxSQLBefehl.Appearance = appearance75;
            mTextBoxSQLBefehl.Cursor = System.Windows.Forms.Cursors.Default;
            mTextBoxSQLBefehl.Name = "mTextBoxSQLBefehl";
            mTextBoxSQLBefehl.TabStop = false;
            mTextBoxSQLBefehl.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // ultraLabel5
            // 
            appearance48.BackColorAlpha = ((Infragistics.Win.Alpha)((Infragistics.Win.Alpha)(Infragistics.Win.Alpha.Transparent)));
            ultraLabel5.Appearance = appearance48;
            resources.ApplyResources(ultraLabel5, "ultraLabel5");
            ultraLabel5.Name = "ultraLabel5";
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.ForeColor = System.Drawing.Color.CornflowerBlue;
            label7.Name = "label7";
            // 
            // horizontaleLinie11
            // 
            resources.ApplyResources(horizontaleLinie11, "horizontaleLinie11");
            horizontaleLinie11.BackColor = System.Drawing.Color.CornflowerBlue;
            horizontaleLinie11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            horizontaleLinie11.ForeColor = System.Drawing.Color.CornflowerBlue;
            horizontaleLinie11.Name = "horizontaleLinie11";
            // 
            // mTextDBSicherungsErinnerung
            // 
            mTextDBSicherungsErinnerung.DataBindings.Add(new System.Windows.Forms.Binding("Value", mBindingSourceSystemeinstellungen, "AnzahlTageFürDatenbanksicherungsIntervall", true));
            resources.ApplyResources(mTextDBSicherungsErinnerung, "mTextDBSicherungsErinnerung");
            mTextDBSicherungsErinnerung.MaskInput = "nnnnn";
            mTextDBSicherungsErinnerung.MaxValue = 9999999;
            mTextDBSicherungsErinnerung.MinValue = 0;
            mTextDBSicherungsErinnerung.Name = "mTextDBSicherungsErinnerung";
            mTextDBSicherungsErinnerung.Nullable = true;
            mTextDBSicherungsErinnerung.PromptChar = ' ';
            mTextDBSicherungsErinnerung.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            mToolTip.SetToolTip(mTextDBSicherungsErinnerung, resources.GetString("mTextDBSicherungsErinnerung.ToolTip"));
            // 
            // mLabelDBSicherungsErinnerungEinheit
            // 
            appearance77.BackColorAlpha = ((Infragistics.Win.Alpha)((Infragistics.Win.Alpha)(Infragistics.Win.Alpha.Transparent)));
            mLabelDBSicherungsErinnerungEinheit.Appearance = appearance77;
            resources.ApplyResources(mLabelDBSicherungsErinnerungEinheit, "mLabelDBSicherungsErinnerungEinheit");
            mLabelDBSicherungsErinnerungEinheit.Name = "mLabelDBSicherungsErinnerungEinheit";
            // 
            // mCheckBoxKeineErinnerungFürDBSicherung
            // 
            resources.ApplyResources(mCheckBoxKeineErinnerungFürDBSicherung, "mCheckBoxKeineErinnerungFürDBSicherung");
            mCheckBoxKeineErinnerungFürDBSicherung.BackColor = System.Drawing.Color.Transparent;
            mCheckBoxKeineErinnerungFürDBSicherung.BackColorInternal = System.Drawing.Color.Transparent;
            mCheckBoxKeineErinnerungFürDBSicherung.Name = "mCheckBoxKeineErinnerungFürDBSicherung";
            mToolTip.SetToolTip(mCheckBoxKeineErinnerungFürDBSicherung, resources.GetString("mCheckBoxKeineErinnerungFürDBSicherung.ToolTip"));
            mCheckBoxKeineErinnerungFürDBSicherung.CheckedChanged += new System.EventHandler(CheckBoxKeineErinnerungFürDBSicherung_CheckedChanged);
            // 
            // mLabelDBSicherungsErinnerung
            // 
            appearance79.BackColorAlpha = ((Infragistics.Win.Alpha)((Infragistics.Win.Alpha)(Infragistics.Win.Alpha.Transparent)));
            mLabelDBSicherungsErinnerung.Appearance = appearance79;
            resources.ApplyResources(mLabelDBSicherungsErinnerung, "mLabelDBSicherungsErinnerung");
            mLabelDBSicherungsErinnerung.Name = "mLabelDBSicherungsErinnerung";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.ForeColor = System.Drawing.Color.CornflowerBlue;
            label6.Name = "label6";
            // 
            // horizontaleLinie10
            // 
            resources.ApplyResources(horizontaleLinie10, "horizontaleLinie10");
            horizontaleLinie10.BackColor = System.Drawing.Color.CornflowerBlue;
            horizontaleLinie10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            horizontaleLinie10.ForeColor = System.Drawing.Color.CornflowerBlue;
            horizontaleLinie10.Name = "horizontaleLinie10";
            // 
            // mUltraGroupBoxTop
            // 
            mUltraGroupBoxTop.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularAlternate;
            mUltraGroupBoxTop.Controls.Add(mButtonAbbrechen);
            mUltraGroupBoxTop.Controls.Add(mButtonOK);
            mUltraGroupBoxTop.Controls.Add(mTabControl);
            resources.ApplyResources(mUltraGroupBoxTop, "mUltraGroupBoxTop");
            mUltraGroupBoxTop.Name = "mUltraGroupBoxTop";
            // 
            // mButtonAbbrechen
            // 
            resources.ApplyResources(mButtonAbbrechen, "mButtonAbbrechen");
            mButtonAbbrechen.Name = "mButtonAbbrechen";
            mButtonAbbrechen.Click += new System.EventHandler(ButtonAbbrechen_Click);
            // 
            // mButtonOK
            // 
            resources.ApplyResources(mButtonOK, "mButtonOK");
            mButtonOK.Name = "mButtonOK";
            mButtonOK.Click += new System.EventHandler(ButtonOK_Click);
            // 
            // mTabControl
            // 
            mTabControl.AllowTabClosing = false;
            resources.ApplyResources(mTabControl, "mTabControl");
            mTabControl.Controls.Add(ultraTabSharedControlsPage1);
            mTabControl.Controls.Add(ultraTabPageControl1);
        }
    }
}
