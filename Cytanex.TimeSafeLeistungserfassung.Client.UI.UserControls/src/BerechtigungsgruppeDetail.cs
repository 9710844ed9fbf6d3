/*
 * A WinForms detail control for one authorisation group: its Bezeichnung text editor is bound
 * through mBindingSourceBerechtigungsgruppe to the first item of the list passed to
 * SetzeDatenquelle, and the nested mBerechtigungen control receives the same list. Each later
 * change to the bound item raises a BehandleDatenänderung action request to the owner, except
 * while data is being loaded. Valid actions, end-of-edit and error display are forwarded to the
 * nested control where relevant.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	public class BerechtigungsgruppeDetail : BasisControl
	{
		private System.ComponentModel.IContainer components;

		public BerechtigungsgruppeDetail()
		{
			InitializeComponent();
		}

        #region Überschriebene Methoden

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
        }

        public override void Aktualisiere()
		{
			base.Aktualisiere();
			// Makes the binding re-read the current item so the text editor shows values changed
			// outside the binding.
			mBindingSourceBerechtigungsgruppe.ResetCurrentItem();
		}

		public override void SetzeFokus()
		{
			UIHilfsfunktionen.FokussiereControl(mTextboxBezeichnung);
		}

		public override void SetzeDatenquelle<T>(List<T> pDaten)
		{
			// Assigning DataSource fires CurrentItemChanged, so the flag keeps loading from being
			// reported as a user edit.
			mEreignisseUnterdrücken = true;

			base.SetzeDatenquelle(pDaten);
			mBerechtigungen.SetzeDatenquelle(pDaten);
			// Only the first element is bound here; an empty list throws before the flag is reset.
			mBindingSourceBerechtigungsgruppe.DataSource = pDaten[0];

			mEreignisseUnterdrücken = false;
		}

		public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
		{
			const bool kControlAktiv = true;

			// The whole group box is enabled only when Editieren is among the valid actions.
			UIHilfsfunktionen.AktivierenDeaktivieren(mUltraGroupBox, pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren), kControlAktiv);

			mBerechtigungen.SetzeGültigeAktionen(pQuelle, pGültigeAktionen);
		}

		public override void BeendeBearbeiten()
		{
			// Old error marks are cleared first; EndEdit last pushes the text editor's pending
			// value into the bound object.
			mErrorProvider.Clear();
			mBerechtigungen.BeendeBearbeiten();
			mBindingSourceBerechtigungsgruppe.EndEdit();
		}

		public override void ZeigeFehlermeldung(Cytanex4.Common.Exceptions.ExceptionBasis pException)
		{
			// Other exception types go to the generic handler; input errors and
			// BearbeitungAbgeschlossen are marked on the Bezeichnung editor, while remaining
			// details are shown without a control.
			var ex = pException as BerechtigungsgruppeException;
			if (ex == null)
			{
				ExceptionBehandlung.Anzeigen(pException);
				return;
			}

			switch (ex.Detail)
			{
				case BerechtigungsgruppeException.ExDetail.Dateneingabefehler:
					Meldungen.ZeigeBusExceptionMeldung(this, ex, mTextboxBezeichnung, mErrorProvider);
					break;

				case BerechtigungsgruppeException.ExDetail.BearbeitungAbgeschlossen:
					Meldungen.ZeigeBusExceptionMeldung(this, ex, mTextboxBezeichnung, mErrorProvider);
					break;

				default:
					Meldungen.ZeigeBusExceptionMeldung(this, ex);
					break;
			}
		}

		#endregion

		private int LiefereHilfeKontextID()
		{
			// Always returns 0.
			return 0;
		}

		/// <summary>
		/// Wired to mBindingSourceBerechtigungsgruppe's CurrentItemChanged in InitializeComponent.
		/// </summary>
		private void mBindingSourceAbteilung_CurrentItemChanged(Object sender, EventArgs e)
		{
			if (mEreignisseUnterdrücken)
				return;

			OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung));
		}

		#region Visual Studio UI

		protected override void Dispose(bool disposing)
		{
			// components owns the binding sources, tooltip and error provider.
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#endregion Visual Studio UI

		#region Component Designer generated code

		Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
		System.Windows.Forms.ToolTip mToolTipButton;
		System.Windows.Forms.ErrorProvider mErrorProvider;
		System.Windows.Forms.BindingSource mBindingSourceBerechtigungsgruppe;
		System.Windows.Forms.BindingSource mBindingSourceErsteller;
		System.Windows.Forms.BindingSource mBindingSourcePriorität;
		Infragistics.Win.UltraWinEditors.UltraTextEditor mTextboxBezeichnung;
		Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie1;
		System.Windows.Forms.Label label1;
		Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Berechtigungen mBerechtigungen;
		private System.Windows.Forms.Label mLabelBezeichnung;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BerechtigungsgruppeDetail));
			this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
			this.mBerechtigungen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Berechtigungen();
			this.label1 = new System.Windows.Forms.Label();
			this.horizontaleLinie1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
			this.mLabelBezeichnung = new System.Windows.Forms.Label();
			this.mTextboxBezeichnung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mBindingSourceBerechtigungsgruppe = new System.Windows.Forms.BindingSource(this.components);
			this.mBindingSourceErsteller = new System.Windows.Forms.BindingSource(this.components);
			this.mBindingSourcePriorität = new System.Windows.Forms.BindingSource(this.components);
			this.mToolTipButton = new System.Windows.Forms.ToolTip(this.components);
			this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
			this.mUltraGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextboxBezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceBerechtigungsgruppe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceErsteller)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourcePriorität)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// mUltraGroupBox
			// 
			this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
			this.mUltraGroupBox.Controls.Add(this.mBerechtigungen);
			this.mUltraGroupBox.Controls.Add(this.label1);
			this.mUltraGroupBox.Controls.Add(this.horizontaleLinie1);
			this.mUltraGroupBox.Controls.Add(this.mLabelBezeichnung);
			this.mUltraGroupBox.Controls.Add(this.mTextboxBezeichnung);
			resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
			this.mUltraGroupBox.Name = "mUltraGroupBox";
			// 
			// mBerechtigungen
			// 
			this.mBerechtigungen.AktiveDetailView = null;
			resources.ApplyResources(this.mBerechtigungen, "mBerechtigungen");
			this.mBerechtigungen.BackColor = System.Drawing.Color.Transparent;
			this.mBerechtigungen.Cursor = System.Windows.Forms.Cursors.Default;
			this.mBerechtigungen.Kontext = null;
			this.mBerechtigungen.Mauszeiger = System.Windows.Forms.Cursors.Default;
			this.mBerechtigungen.Name = "mBerechtigungen";
			this.mBerechtigungen.OriginalObjekt = null;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.label1.Name = "label1";
			// 
			// horizontaleLinie1
			// 
			resources.ApplyResources(this.horizontaleLinie1, "horizontaleLinie1");
			this.horizontaleLinie1.BackColor = System.Drawing.Color.CornflowerBlue;
			this.horizontaleLinie1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.horizontaleLinie1.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.horizontaleLinie1.Name = "horizontaleLinie1";
			// 
			// mLabelBezeichnung
			// 
			resources.ApplyResources(this.mLabelBezeichnung, "mLabelBezeichnung");
			this.mLabelBezeichnung.BackColor = System.Drawing.Color.Transparent;
			this.mLabelBezeichnung.Name = "mLabelBezeichnung";
			// 
			// mTextboxBezeichnung
			// 
			resources.ApplyResources(this.mTextboxBezeichnung, "mTextboxBezeichnung");
			this.mTextboxBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceBerechtigungsgruppe, "StrDesignation", true));
			this.mTextboxBezeichnung.Name = "mTextboxBezeichnung";
			// 
			// mBindingSourceBerechtigungsgruppe
			// 
			this.mBindingSourceBerechtigungsgruppe.DataSource = typeof(TAuthorisationGroup);
			this.mBindingSourceBerechtigungsgruppe.CurrentItemChanged += new System.EventHandler(this.mBindingSourceAbteilung_CurrentItemChanged);
			// 
			// mBindingSourceErsteller
			// 
			this.mBindingSourceErsteller.DataSource = this.mBindingSourceBerechtigungsgruppe;
			// 
			// mBindingSourcePriorität
			// 
			this.mBindingSourcePriorität.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.AufgabenPriorität);
			// 
			// mErrorProvider
			// 
			this.mErrorProvider.ContainerControl = this;
			// 
			// BerechtigungsgruppeDetail
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.mUltraGroupBox);
			this.Name = "BerechtigungsgruppeDetail";
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
			this.mUltraGroupBox.ResumeLayout(false);
			this.mUltraGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextboxBezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceBerechtigungsgruppe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceErsteller)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourcePriorität)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion Component Designer generated code
	}
}
