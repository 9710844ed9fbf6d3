/*
 * Editor for one invoice print definition. For each invoice sheet (cover, payment slip, additional
 * sheet, time, expenses, material, flat-rate, fees, on-account) it pairs a report-definition combo
 * with a printer-definition combo, and each combo has an info picture box that shows its tooltip.
 * Aktivieren links the combos through their Tag properties, and every later method and event
 * handler casts those Tags, so it must run first. SetzeDatenquelle then fills the combos and binds
 * the selected definition with events suppressed, and SetzeGültigeAktionen decides what is
 * editable. Report definitions are loaded lazily on first drop-down, and server validation errors
 * are mapped back to the offending control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex4.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	public partial class StammdatenRechnungsdruckDefinitionDetail : BasisControl
	{
		/// <summary>
		/// Designer-managed container for components such as the tooltip and error provider.
		/// </summary>
		private	IContainer					components;
		private	ToolTip						mToolTipButton;
		private	ErrorProvider				mErrorProvider;
		private	BindingSource				mBindingSourceRechnungsdruckDefinition;
		private	Infragistics.Win.Misc.UltraLabel mLabelBezeichnung;
		private	Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBezeichnung;
		private	Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private ComboBoxListenObjekt mComboDeckblattDruckerdefinition;
		private ComboBoxListenObjekt mComboDeckblattBerichtsdefinition;
		private ComboBoxListenObjekt mComboEinzahlungsscheinBerichtsdefinition;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private ComboBoxListenObjekt mComboEinzahlungsscheinDruckerdefinition;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private System.Windows.Forms.Label mLabelBezeichnungen;
		private	HorizontaleLinie			horizontaleLinie1;
		private Infragistics.Win.Misc.UltraTilePanel ultraTilePanel1;
		private Infragistics.Win.Misc.UltraTile ultraTile1;
		private Infragistics.Win.Misc.UltraPanel ultraPanelLeft;
		private Infragistics.Win.Misc.UltraTile ultraTile3;
		private Infragistics.Win.Misc.UltraPanel ultraPanelRight;
		private System.Windows.Forms.Label label1;
		private HorizontaleLinie horizontaleLinie2;
		private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
		private ComboBoxListenObjekt mComboZeitleistungenDruckerdefinition;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private ComboBoxListenObjekt mComboZeitleistungenBerichtsdefinition;
		private System.Windows.Forms.Label label2;
		private HorizontaleLinie horizontaleLinie3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxBezeichnung;
		private Infragistics.Win.Misc.UltraTile ultraTile2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ComboBoxListenObjekt mComboZusatzblattDruckerdefinition;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private ComboBoxListenObjekt mComboZusatzblattBerichtsdefinition;
		private System.Windows.Forms.Label label3;
		private HorizontaleLinie horizontaleLinie4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private System.Windows.Forms.Label label6;
		private ComboBoxListenObjekt mComboPauschalenDruckerdefinition;
		private ComboBoxListenObjekt mComboPauschalenBerichtsdefinition;
		private HorizontaleLinie horizontaleLinie7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private System.Windows.Forms.Label label7;
		private ComboBoxListenObjekt mComboHonorareDruckerdefinition;
		private ComboBoxListenObjekt mComboHonorareBerichtsdefinition;
		private HorizontaleLinie horizontaleLinie8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private System.Windows.Forms.Label label4;
		private ComboBoxListenObjekt mComboSpesenDruckerdefinition;
		private ComboBoxListenObjekt mComboSpesenBerichtsdefinition;
		private HorizontaleLinie horizontaleLinie5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel17;
		private System.Windows.Forms.Label label8;
		private ComboBoxListenObjekt mComboAkontoDruckerdefinition;
		private ComboBoxListenObjekt mComboAkontoBerichtsdefinition;
		private HorizontaleLinie horizontaleLinie9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel18;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private System.Windows.Forms.Label label5;
		private ComboBoxListenObjekt mComboMaterialDruckerdefinition;
		private ComboBoxListenObjekt mComboMaterialBerichtsdefinition;
		private HorizontaleLinie horizontaleLinie6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		/// <summary>
		/// Info icons next to each combo; their visibility and tooltip text are driven by the
		/// selected report or printer definition.
		/// </summary>
		private System.Windows.Forms.PictureBox mPictureBoxRechnungsdeckblattDruckerdefinition;
		private System.Windows.Forms.PictureBox mPictureBoxRechnungsdeckblattBerichtsdefinition;
		private System.Windows.Forms.PictureBox mPictureBoxPauschalenDruckerdefinition;
		private System.Windows.Forms.PictureBox mPictureBoxPauschalenBerichtsdefinition;
		private System.Windows.Forms.PictureBox mPictureBoxZeitleistungenDruckerdefinition;
		private System.Windows.Forms.PictureBox mPictureBoxZeitleistungenBerichtsdefinition;
		private System.Windows.Forms.PictureBox mPictureBoxHonorareDruckerdefinition;
		private System.Windows.Forms.PictureBox mPictureBoxHonorareBerichtsdefinition;
		private System.Windows.Forms.PictureBox mPictureBoxSpesenDruckerdefinition;
		private System.Windows.Forms.PictureBox mPictureBoxSpesenBerichtsdefinition;
		private System.Windows.Forms.PictureBox mPictureBoxEinzahlungsscheinDruckerdefinition;
		private System.Windows.Forms.PictureBox mPictureBoxEinzahlungsscheinBerichtsdefinition;
		private System.Windows.Forms.PictureBox mPictureBoxAkontoDruckerdefinition;
		private System.Windows.Forms.PictureBox mPictureBoxAkontoBerichtsdefinition;
		private System.Windows.Forms.PictureBox mPictureBoxMaterialDruckerdefinition;
		private System.Windows.Forms.PictureBox mPictureBoxMaterialBerichtsdefinition;
		private System.Windows.Forms.PictureBox mPictureBoxZusatzblattDruckerdefinition;
		private System.Windows.Forms.PictureBox mPictureBoxZusatzblattBerichtsdefinition;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckEditorQRRechnungValidieren;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// Number fields; LiefereErstesControlMitIdentischerZahl scans all ZahlFeld controls in the
		/// tree for a duplicate value.
		/// </summary>
		private ZahlFeld mPositionDeckblatt;
		private System.Windows.Forms.Label label15;
		private ZahlFeld mPositionPauschalen;
		private System.Windows.Forms.Label label12;
		private ZahlFeld mPositionZeitleistungen;
		private System.Windows.Forms.Label label16;
		private ZahlFeld mPositionHonorare;
		private System.Windows.Forms.Label label13;
		private ZahlFeld mPositionSpesen;
		private System.Windows.Forms.Label label10;
		private ZahlFeld mPositionQRRechnung;
		private System.Windows.Forms.Label label17;
		private ZahlFeld mPositionAkonto;
		private System.Windows.Forms.Label label14;
		private ZahlFeld mPositionMaterial;
		private System.Windows.Forms.Label label11;
		private ZahlFeld mPositionZusatzblatt;

		public StammdatenRechnungsdruckDefinitionDetail()
		{
			InitializeComponent();
		}

		public override void Aktivieren(IKontext pKontext, IView pBesitzer)
		{
			// Each report combo's Tag holds its printer combo, its info icon and the report type
			// to load. AktiviereDruckerdefinitionCombo and BeforeDropDown cast this Tag, so any
			// report combo using those handlers needs such an object here. A new object per
			// activation also resets its loaded flag.
			mComboDeckblattBerichtsdefinition.Tag	= new DruckerdefinitionZuBerichtsdefinition(mComboDeckblattDruckerdefinition, mPictureBoxRechnungsdeckblattBerichtsdefinition, BerichtTyp.Konstanten.Rechnung);
			mComboEinzahlungsscheinBerichtsdefinition.Tag = new DruckerdefinitionZuBerichtsdefinition(mComboEinzahlungsscheinDruckerdefinition, mPictureBoxEinzahlungsscheinBerichtsdefinition, BerichtTyp.Konstanten.Einzahlungsschein);
			mComboZusatzblattBerichtsdefinition.Tag	= new DruckerdefinitionZuBerichtsdefinition(mComboZusatzblattDruckerdefinition, mPictureBoxZusatzblattBerichtsdefinition, BerichtTyp.Konstanten.Zusatzblatt);
			mComboZeitleistungenBerichtsdefinition.Tag	= new DruckerdefinitionZuBerichtsdefinition(mComboZeitleistungenDruckerdefinition, mPictureBoxZeitleistungenBerichtsdefinition, BerichtTyp.Konstanten.Auftragsleistung_zeit);
			mComboSpesenBerichtsdefinition.Tag	= new DruckerdefinitionZuBerichtsdefinition(mComboSpesenDruckerdefinition, mPictureBoxSpesenBerichtsdefinition, BerichtTyp.Konstanten.Auftragsleistung_spesen);
			mComboMaterialBerichtsdefinition.Tag	= new DruckerdefinitionZuBerichtsdefinition(mComboMaterialDruckerdefinition, mPictureBoxMaterialBerichtsdefinition, BerichtTyp.Konstanten.Auftragsleistung_material);
			mComboPauschalenBerichtsdefinition.Tag	= new DruckerdefinitionZuBerichtsdefinition(mComboPauschalenDruckerdefinition, mPictureBoxPauschalenBerichtsdefinition, BerichtTyp.Konstanten.Auftragsleistung_pauschal);
			mComboHonorareBerichtsdefinition.Tag	= new DruckerdefinitionZuBerichtsdefinition(mComboHonorareDruckerdefinition, mPictureBoxHonorareBerichtsdefinition, BerichtTyp.Konstanten.Auftragsleistung_honorar);
			mComboAkontoBerichtsdefinition.Tag		= new DruckerdefinitionZuBerichtsdefinition(mComboAkontoDruckerdefinition, mPictureBoxAkontoBerichtsdefinition, BerichtTyp.Konstanten.Auftragsleistung_akonto);

			// Each printer combo's Tag is its own info icon, which
			// SetzeDruckerdefinitionComboToolTip and AktiviereDruckerdefinitionCombo cast to
			// PictureBox.
			mComboDeckblattDruckerdefinition.Tag	= mPictureBoxRechnungsdeckblattDruckerdefinition;
			mComboEinzahlungsscheinDruckerdefinition.Tag = mPictureBoxEinzahlungsscheinDruckerdefinition;
			mComboZusatzblattDruckerdefinition.Tag	= mPictureBoxZusatzblattDruckerdefinition;
			mComboZeitleistungenDruckerdefinition.Tag	= mPictureBoxZeitleistungenDruckerdefinition;
			mComboSpesenDruckerdefinition.Tag		= mPictureBoxSpesenDruckerdefinition;
			mComboMaterialDruckerdefinition.Tag		= mPictureBoxMaterialDruckerdefinition;
			mComboPauschalenDruckerdefinition.Tag	= mPictureBoxPauschalenDruckerdefinition;
			mComboHonorareDruckerdefinition.Tag		= mPictureBoxHonorareDruckerdefinition;
			mComboAkontoDruckerdefinition.Tag		= mPictureBoxAkontoDruckerdefinition;

			// The name is limited to 100 characters in the editor.
			mTextBezeichnung.MaxLength				= 100;

			// Base activation is called only after all Tags are wired.
			base.Aktivieren(pKontext, pBesitzer);
		}

		public override void Aktualisiere()
		{
			base.Aktualisiere();
			// After the base refresh, bound controls re-read the values of the current item.
			mBindingSourceRechnungsdruckDefinition.ResetCurrentItem();
		}

		public override void SetzeFokus()
		{
			// Focus goes to the group box holding the editable fields.
			UIHilfsfunktionen.FokussiereControl(mUltraGroupBox);
		}

		public override void SetzeDatenquelle<T>(List<T> pDaten)
		{
			// Suppressed so that filling combos and rebinding neither request
			// BehandleDatenänderung nor run the report-combo selection logic. The printer-combo
			// handler does not check this flag and still runs.
			mEreignisseUnterdrücken = true;
			base.SetzeDatenquelle(pDaten);

			// No null check, so a selected entry is required here.
			TInvoiceRptDefinition	vRechnungsdruckDefinition	= LiefereSelektiertenEintrag<TInvoiceRptDefinition>();

			var	vBerichtsblätter								= vRechnungsdruckDefinition.Berichtsblätter;

			// Hides every info icon first. They become visible again only when a report or printer
			// definition is selected, through AktiviereDruckerdefinitionCombo or
			// SetzeDruckerdefinitionComboToolTip.
			mPictureBoxHonorareDruckerdefinition.Visible	= mPictureBoxAkontoDruckerdefinition.Visible = false;

			mPictureBoxRechnungsdeckblattBerichtsdefinition.Visible	= mPictureBoxEinzahlungsscheinBerichtsdefinition.Visible = 
				mPictureBoxZusatzblattBerichtsdefinition.Visible = mPictureBoxZeitleistungenBerichtsdefinition.Visible = mPictureBoxSpesenBerichtsdefinition.Visible = 
				mPictureBoxMaterialBerichtsdefinition.Visible = mPictureBoxPauschalenBerichtsdefinition.Visible = mPictureBoxHonorareBerichtsdefinition.Visible = 
				mPictureBoxAkontoBerichtsdefinition.Visible = mPictureBoxRechnungsdeckblattDruckerdefinition.Visible = mPictureBoxEinzahlungsscheinDruckerdefinition.Visible =
				mPictureBoxZusatzblattDruckerdefinition.Visible = mPictureBoxZeitleistungenDruckerdefinition.Visible = mPictureBoxSpesenDruckerdefinition.Visible = 
				mPictureBoxMaterialDruckerdefinition.Visible = mPictureBoxPauschalenDruckerdefinition.Visible = false;

			// A report combo is only given data when the definition has a value for that sheet;
			// for a null value the combo's content is left as it was.
			if (vRechnungsdruckDefinition.BerichtsDefinitionDeckblatt != null)
				mComboDeckblattBerichtsdefinition._Daten				= vRechnungsdruckDefinition.BerichtsDefinitionDeckblatt;
			if (vRechnungsdruckDefinition.BerichtsDefinitionEinzahlungsschein != null)
				mComboEinzahlungsscheinBerichtsdefinition._Daten		= vRechnungsdruckDefinition.BerichtsDefinitionEinzahlungsschein;
			if (vRechnungsdruckDefinition.BerichtsDefinitionZusatzblatt != null)
				mComboZusatzblattBerichtsdefinition._Daten				= vRechnungsdruckDefinition.BerichtsDefinitionZusatzblatt;
			if (vRechnungsdruckDefinition.BerichtsDefinitionZeitleistungen != null)
				mComboZeitleistungenBerichtsdefinition._Daten			= vRechnungsdruckDefinition.BerichtsDefinitionZeitleistungen;
			if (vRechnungsdruckDefinition.BerichtsDefinitionSpesenleistungen != null)
				mComboSpesenBerichtsdefinition._Daten					= vRechnungsdruckDefinition.BerichtsDefinitionSpesenleistungen;
			if (vRechnungsdruckDefinition.BerichtsDefinitionMaterialleistungen != null)
				mComboMaterialBerichtsdefinition._Daten					= vRechnungsdruckDefinition.BerichtsDefinitionMaterialleistungen;
			if (vRechnungsdruckDefinition.BerichtsDefinitionPauschalen != null)
				mComboPauschalenBerichtsdefinition._Daten				= vRechnungsdruckDefinition.BerichtsDefinitionPauschalen;
			if (vRechnungsdruckDefinition.BerichtsDefinitionHonorare != null)
				mComboHonorareBerichtsdefinition._Daten					= vRechnungsdruckDefinition.BerichtsDefinitionHonorare;
			if (vRechnungsdruckDefinition.BerichtsDefinitionAkonto != null)
				mComboAkontoBerichtsdefinition._Daten					= vRechnungsdruckDefinition.BerichtsDefinitionAkonto;

			// Printer definitions are fetched and sorted once, and the same list feeds all nine
			// printer combos. Setting their data can fire the printer SelectedIndexChanged
			// handler, which updates tooltips and icons.
			var	vDruckerdefinitionen								= BcDruckerdefinition.Liefere(mKontext);
				vDruckerdefinitionen								= BcDruckerdefinition.Sortiere(vDruckerdefinitionen);

			mComboDeckblattDruckerdefinition._Daten					= 
			mComboEinzahlungsscheinDruckerdefinition._Daten			= 
			mComboZusatzblattDruckerdefinition._Daten				= 
			mComboZeitleistungenDruckerdefinition._Daten			= 
			mComboSpesenDruckerdefinition._Daten					= 
			mComboMaterialDruckerdefinition._Daten					= 
			mComboPauschalenDruckerdefinition._Daten				= 
			mComboHonorareDruckerdefinition._Daten					= 
			mComboAkontoDruckerdefinition._Daten					= vDruckerdefinitionen;
			
			// Only the first element of pDaten is bound; an empty list throws here.
			mBindingSourceRechnungsdruckDefinition.DataSource	= pDaten[0];
			// From here on, edits to the bound item again request BehandleDatenänderung.
			mEreignisseUnterdrücken								= false;
		}

		public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
		{
			mEreignisseUnterdrücken = true;
			// The view is editable only if Editieren is among the valid actions.
			bool						vBearbeitbar		= pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);

			// Enables or disables all input controls inside the group box in one step.
			UIHilfsfunktionen.AktivierenDeaktivieren(mUltraGroupBox, vBearbeitbar, true);

			TInvoiceRptDefinition	vRechnungsdruckDefinition	= LiefereSelektiertenEintrag<TInvoiceRptDefinition>();
			
			// Runs after the group box switch, because each printer combo copies the read-only
			// state its report combo has at that point. Without a report definition the printer
			// combo stays locked.
			AktiviereDruckerdefinitionCombo(mComboDeckblattBerichtsdefinition, vRechnungsdruckDefinition.BerichtsDefinitionDeckblatt);
			AktiviereDruckerdefinitionCombo(mComboEinzahlungsscheinBerichtsdefinition, vRechnungsdruckDefinition.BerichtsDefinitionEinzahlungsschein);
			AktiviereDruckerdefinitionCombo(mComboZusatzblattBerichtsdefinition, vRechnungsdruckDefinition.BerichtsDefinitionZusatzblatt);
			AktiviereDruckerdefinitionCombo(mComboZeitleistungenBerichtsdefinition, vRechnungsdruckDefinition.BerichtsDefinitionZeitleistungen);
			AktiviereDruckerdefinitionCombo(mComboSpesenBerichtsdefinition, vRechnungsdruckDefinition.BerichtsDefinitionSpesenleistungen);
			AktiviereDruckerdefinitionCombo(mComboMaterialBerichtsdefinition, vRechnungsdruckDefinition.BerichtsDefinitionMaterialleistungen);
			AktiviereDruckerdefinitionCombo(mComboPauschalenBerichtsdefinition, vRechnungsdruckDefinition.BerichtsDefinitionPauschalen);
			AktiviereDruckerdefinitionCombo(mComboHonorareBerichtsdefinition, vRechnungsdruckDefinition.BerichtsDefinitionHonorare);
			AktiviereDruckerdefinitionCombo(mComboAkontoBerichtsdefinition, vRechnungsdruckDefinition.BerichtsDefinitionAkonto);
			mEreignisseUnterdrücken = false;
		}

		public override void BeendeBearbeiten()
		{
			// Error markers from an earlier validation are cleared before committing.
			mErrorProvider.Clear();
			// Writes pending control values into the bound definition object.
			mBindingSourceRechnungsdruckDefinition.EndEdit();
		}

		public override void ZeigeFehlermeldung(ExceptionBasis pException)
		{
			// Only RechnungsdruckDefinitionException gets a control-specific message; any other
			// exception goes to the general handler.
			var								vSpezException	= pException as RechnungsdruckDefinitionException;

			if (vSpezException == null)
			{
				ExceptionBehandlung.Anzeigen(pException);
				return;
			}

			switch (vSpezException.Detail)
			{
				case RechnungsdruckDefinitionException.ExDetail.RechnungsdruckDefinitionMussAngegebenWerden:
					// A missing definition is shown at the name field.
					Meldungen.ZeigeBusExceptionMeldung(this, vSpezException, mTextBezeichnung, mErrorProvider);
					break;
				case RechnungsdruckDefinitionException.ExDetail.DoppelteZahlVergeben:
					// A fresh set per search. The first number field whose value already occurred,
					// in control-tree order, is marked.
					Control	 vKonflikt	= LiefereErstesControlMitIdentischerZahl(this, new HashSet<int>());
					Meldungen.ZeigeBusExceptionMeldung(this, vSpezException, vKonflikt, mErrorProvider);
					break;
				case RechnungsdruckDefinitionException.ExDetail.BezeichnungIstBereitsVergeben:
					// A duplicate name is also shown at the name field.
					Meldungen.ZeigeBusExceptionMeldung(this, vSpezException, mTextBezeichnung, mErrorProvider);
					break;
				default:
					// Other details are shown without marking a control.
					Meldungen.ZeigeBusExceptionMeldung(this, vSpezException);
					break;
			}
		}

		/// <summary>
		/// Sucht die Controls mit den vergebenen Grunddokumentennummern/Papierschacht und liefert das zuerst gefundene.
		/// </summary>
		/// <param name="pVaterControl">Das zu durchsuchende Control</param>
		/// <param name="pGefundeneZahlen">Es werden Grunddokumentennummern/Papierschächten ins Set eingefügt. Existiert eine schon, so wird das zugehörigen Control geliefert.</param>
		/// <returns>Wenn mehr als eine Instanz einer Zahl im zu durchsuchenden Control existiert, so wir das erste geliefert.
		/// Wenn keine doppelten Zahlen vorhanden sind, dann wird null geliefert.</returns>
		private Control LiefereErstesControlMitIdentischerZahl(Control pVaterControl, HashSet<int> pGefundeneZahlen)
		{
			// Depth-first: each control is checked before its children, and siblings are checked
			// in Controls order.
			foreach (Control vControl in pVaterControl.Controls)
			{
				var vZahlFeld	= vControl as ZahlFeld;
				if (vZahlFeld != null)
				{
					// An empty field counts as 0. With fields holding 1, empty and 0, the third
					// one is returned, since 0 was already added for the empty field.
					var vZahl = vZahlFeld.ZahlInteger ?? default(int);
					if (pGefundeneZahlen.Contains(vZahl))
						return vControl;

					pGefundeneZahlen.Add(vZahl);
				}

				if (vControl.HasChildren)
				{
					// The same set is passed down, so duplicates in different panels or tiles are
					// detected.
					Control vGefundenesControl	= LiefereErstesControlMitIdentischerZahl(vControl, pGefundeneZahlen);
					if (vGefundenesControl != null)
						return vGefundenesControl;
				}
			}

			return null;
		}

		public override void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null)
		{
			// Only forwards to the base implementation.
			base.FühreAktionAus(pAktion, pObjektFürAktion);
		}

		// ReSharper disable once UnusedMember.Local
		int LiefereHilfeKontextID()
		{
			return 0;
		}

		private void mBindingSourceRechnungsdruckDefinition_CurrentItemChanged(object sender, EventArgs e)
		{
			// Ignores changes made while data is being loaded programmatically.
			if (mEreignisseUnterdrücken)
				return;

			// Any edit to the bound item asks the owner to handle the data change.
			OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung));
		}

		private void mComboBerichtsdefinition_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (mEreignisseUnterdrücken)
				return;

			var	vSender  = sender as ComboBoxListenObjekt;
			// One handler serves all report combos, and the sender identifies which pair to
			// update. Selecting nothing locks the printer combo.
			AktiviereDruckerdefinitionCombo(vSender, vSender._SelektierteInstanz as BerichtsDefinition);
		}

		private void mComboDruckerdefinition_SelectedIndexChanged(object sender, EventArgs e)
		{
			// No suppression check here, so icons and tooltips also follow programmatic changes
			// made during SetzeDatenquelle.
			var	vSender = sender as ComboBoxListenObjekt;
			SetzeDruckerdefinitionComboToolTip(vSender, vSender._SelektierteInstanz as TPrinter);
		}

		private void AktiviereDruckerdefinitionCombo(ComboBoxListenObjekt pComboBerichtsdefinition, BerichtsDefinition pBerichtsdefinition)
		{
			// The cast requires the pairing object set in Aktivieren; any other Tag throws.
			var	vComboBoxDruckerdefinition	= ((DruckerdefinitionZuBerichtsdefinition)pComboBerichtsdefinition.Tag).ComboBoxDruckerdefinition;
			if (pBerichtsdefinition == null)
			{
				// Without a report definition, the tooltip is cleared, both info icons are hidden
				// and no printer can be chosen.
				mToolTipButton.SetToolTip(pComboBerichtsdefinition,	string.Empty);
				((DruckerdefinitionZuBerichtsdefinition)pComboBerichtsdefinition.Tag).PictureBoxInfo.Visible	= false;
				vComboBoxDruckerdefinition.ReadOnly					= true;

				((PictureBox)vComboBoxDruckerdefinition.Tag).Visible = false;
			} else
			{
				// The report definition's description becomes the tooltip of both the combo and
				// its info icon.
				mToolTipButton.SetToolTip(pComboBerichtsdefinition,	pBerichtsdefinition.Beschreibung);
				((DruckerdefinitionZuBerichtsdefinition)pComboBerichtsdefinition.Tag).PictureBoxInfo.Visible	= true;
				mToolTipButton.SetToolTip(((DruckerdefinitionZuBerichtsdefinition)pComboBerichtsdefinition.Tag).PictureBoxInfo, pBerichtsdefinition.Beschreibung);
				// The printer combo follows the report combo's editability, so a read-only view
				// keeps both locked.
				vComboBoxDruckerdefinition.ReadOnly					= pComboBerichtsdefinition.ReadOnly;
			}

			// Read-only printer combos are skipped when tabbing.
			vComboBoxDruckerdefinition.TabStop						= !vComboBoxDruckerdefinition.ReadOnly;
		}

		private void SetzeDruckerdefinitionComboToolTip(ComboBoxListenObjekt pComboDruckerdefinition, TPrinter pDruckerdefinition)
		{
			var	vPictureBoxInfoDruckerdefinition	= (PictureBox)pComboDruckerdefinition.Tag;
			if (pDruckerdefinition == null)
			{
				mToolTipButton.SetToolTip(pComboDruckerdefinition,	string.Empty);
				vPictureBoxInfoDruckerdefinition.Visible			= false;
				return;
			}

			// Builds three lines joined by Environment.NewLine, using localized labels. For a
			// device named P, tray 2 and 1 copy, the text reads "Drucker: P", "Schacht: 2",
			// "Kopien: 1" on separate lines.
			string								vFormatierteInfos	= string.Format(
																			"{0}: {1}{2}" +
																			"{3}: {4}{2}" +
																			"{5}: {6}",
																			Cytanex.TimeSafeLeistungserfassung.Properties.Strings.Drucker,				pDruckerdefinition.StrDeviceName,		Environment.NewLine,
																			Cytanex.TimeSafeLeistungserfassung.Properties.Strings.Schacht,				pDruckerdefinition._Schacht,
																			Cytanex.TimeSafeLeistungserfassung.Properties.Strings.Kopien,				pDruckerdefinition.LCopies);

			// The same text is used for the combo and its info icon.
			mToolTipButton.SetToolTip(pComboDruckerdefinition,	vFormatierteInfos);
			vPictureBoxInfoDruckerdefinition.Visible			= true;
			mToolTipButton.SetToolTip(vPictureBoxInfoDruckerdefinition, vFormatierteInfos);
		}

		private void mComboBerichtsdefinition_BeforeDropDown(object sender, CancelEventArgs e)
		{
			// The sender must be a ComboBoxListenObjekt whose Tag is a
			// DruckerdefinitionZuBerichtsdefinition; otherwise this throws.
			var	vCbo					= (ComboBoxListenObjekt)sender;
			var	vTag					= vCbo.Tag as DruckerdefinitionZuBerichtsdefinition;
			// Report definitions of the pair's report type are loaded only on the first drop-down.
			// The flag prevents reloading until Aktivieren creates a new pairing object.
			if (vTag.DefinitionenGeladen == false)
			{
				// The wait cursor is shown while the definitions load and reset afterwards.
				Cursor						= Cursors.WaitCursor;
				LadeBerichtsDefinitionen(vCbo, vTag.BerichtTyp);
				vTag.DefinitionenGeladen	= true;
				Cursor						= Cursors.Default;
			}
		}
	}
}
