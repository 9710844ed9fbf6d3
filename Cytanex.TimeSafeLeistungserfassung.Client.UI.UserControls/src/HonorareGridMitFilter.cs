/*
 * Shows fee entries in a grid under a text-filter header, with a status bar of counts and net
 * sums. The entries belong either to an invoice view model or to a fee task. Aktivieren sets the
 * grid's columns for the owning view and activates the grid. SetzeDatenquelle must come next: it
 * builds the GuiControllerHonorare from the first list element, fixes the currency, loads the list
 * and fills the status bar. Later list changes, currency changes and newly created fee tasks
 * reload the list through the controller and recompute the status line. DeAktivieren saves the
 * layout and disposes the controller.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	///<summary>
	/// Summery-Beschreibung für Honorare.
	///</summary>
	public class HonorareGridMitFilter : BasisControl
	{
		/// <summary>
		/// Null until SetzeDatenquelle runs; Aktualisiere and DeAktivieren check for that before
		/// using it.
		/// </summary>
		private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.IGuiController mGuiController;
		/// <summary>
		/// Used both to display amounts in the grid and to sum net amounts in the status line; set
		/// in SetzeDatenquelle and again on WährungÄndert.
		/// </summary>
		private Cytanex.TimeSafeLeistungserfassung.Daten.TMasterCurrency mWährung;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private HeaderMitTextFilter mHeader;
		private HonorareGrid mGrid;
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar mUltraStatusBar;

		public HonorareGridMitFilter()
		{
			// Erforderlich für die Windows.Forms-Klassen-Designerunterstützung
			InitializeComponent();

		}

		public override void Aktivieren(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.IView pBesitzer)
		{
			base.Aktivieren(pKontext, pBesitzer);

			// For invoice-proposal owners the grid shows the settle column and the deferral
			// command, and hides the invoice-number and settled-on columns.
			if(pBesitzer is Rechnungsvorschlag || pBesitzer is RechnungsvorschlagDetailDialog)
			{
				mGrid.ZeigeVerrechnenSpalte = true;
				mGrid.ZeigeRechnungsNrSpalte = false;
				mGrid.ZeigeVerrechnetAmSpalte = false;
				mGrid.ZeigeMenubefehlZurückstellen = true;

				// Wir setzen den Besitzer als Dialog
				if(pBesitzer is Rechnungsvorschlag)
				{
					// Only for Rechnungsvorschlag does the owner's own owner become the grid's
					// detail dialog; if it is not a BasisDialog, the cast gives null.
					mGrid.DetailDialog = pBesitzer.Besitzer as BasisDialog;
				}
			}

			// Runs after the column flags above, so the grid is activated with its final column
			// setup.
			mGrid.Aktivieren(pKontext, pBesitzer);
		}

		public override void SetzeDatenquelle<T>(System.Collections.Generic.List<T> pDaten)
		{
			base.SetzeDatenquelle(pDaten);

			// Only the first element decides the mode, so the list must not be empty; indexing an
			// empty list throws.
			if(pDaten[0] is Daten.RechnungViewModel)
			{
				Cytanex.TimeSafeLeistungserfassung.Daten.RechnungViewModel lRechnung = pDaten[0] as Cytanex.TimeSafeLeistungserfassung.Daten.RechnungViewModel;
				mGuiController = new GuiControllerHonorare(mKontext,
					mHeader.TextFilterView,
					mGrid,
					lRechnung,
					true);

				mWährung = lRechnung.Rechnung.TMasterCurrency;
				
				// An existing invoice hides the settle column again, overriding the value
				// Aktivieren set for invoice proposals.
				if(lRechnung.IstBestehendeRechnung)
				{
					mGrid.ZeigeVerrechnenSpalte = false;
				}
			}
			else
			{
				// Every other first element is taken as a TFeeTask; the next line needs it to be
				// one.
				Cytanex.TimeSafeLeistungserfassung.Daten.TFeeTask lHonorarauftrag = pDaten[0] as Cytanex.TimeSafeLeistungserfassung.Daten.TFeeTask;

				mWährung = lHonorarauftrag.TMasterCurrency;

				mGuiController = new GuiControllerHonorare(mKontext,
					mHeader.TextFilterView,
					mGrid,
					lHonorarauftrag,
					true);
			}
			// The grid gets the currency in both branches before the list is loaded.
			mGrid.Währung = mWährung;
			FügeObservableHinzu(mGuiController);
			// Loading comes before the status line because AktualisiereStatuszeile reads the
			// grid's current entries.
			mGuiController.AktualisiereListe();


			AktualisiereStatuszeile();
		}

		public override void SetzeFokus()
		{
			mGrid.SetzeFokus();
		}

		public override void Aktualisiere()
		{
			if(mGuiController != null)
			{
				mGuiController.AktualisiereListe();
			}

			base.Aktualisiere();
		}

		private void AktualisiereStatuszeile()
		{
			// Counts and sums cover the grid entries minus the deselected ones, e.g. 10 entries
			// with 3 deselected give 7 elements in the first panel.
			System.Collections.Generic.List<Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.ILeistung> lHonorare = mGrid.LiefereEinträge<Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.ILeistung>();

			// The deselected list is fetched again for every entry the lambda checks.
			lHonorare.RemoveAll(x => (mGrid.LiefereDeSelektierteEinträge<Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.ILeistung>().Contains(x)));

			// The first sum covers all remaining entries, the next two only not-settled or only
			// settled entries, all in mWährung.
			decimal lNetto = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(mKontext,
				lHonorare,
				mWährung);

			decimal lNichtVerrechnetNetto = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(mKontext,
				lHonorare,
				mWährung,
				Daten.Verrechnungsstatus.Konstanten.NichtVerrechnet);

			decimal lVerrechnetNetto = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(mKontext,
				lHonorare,
				mWährung,
				Daten.Verrechnungsstatus.Konstanten.Verrechnet);


			// The panel indexes follow the order in which InitializeComponent adds the four
			// panels.
			mUltraStatusBar.Panels[0].Text = string.Format("{0}: {1}",
				Cytanex.TimeSafeLeistungserfassung.Properties.Strings.Elemente,
				lHonorare.Count);

			mUltraStatusBar.Panels[1].Text = string.Format("{0}: {1}",
				Cytanex.TimeSafeLeistungserfassung.Properties.Strings.Nettobetrag, Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.FormatiereDezimalWert(lNetto,false, mWährung.StrCurrency));

			mUltraStatusBar.Panels[2].Text = string.Format("{0}: {1}",
				Cytanex.TimeSafeLeistungserfassung.Properties.Strings.VerrechnungsstatusNichtVerrechnet,
				Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.FormatiereDezimalWert(lNichtVerrechnetNetto,false, mWährung.StrCurrency));

			mUltraStatusBar.Panels[3].Text = string.Format("{0}: {1}",
				Cytanex.TimeSafeLeistungserfassung.Properties.Strings.VerrechnungsstatusVerrechnet,
				Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.FormatiereDezimalWert(lVerrechnetNetto,false, mWährung.StrCurrency));
		}

		protected override void ViewHatAktionAngefordert(Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.IView pQuelle, Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs pParameter)
		{
			// Only ListeGeändert refreshes the status line; every action is still passed on to
			// base.
			if(pParameter.Aktion == Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert)
			{
				AktualisiereStatuszeile();
			}

			base.ViewHatAktionAngefordert(pQuelle, pParameter);
		}

		public override void FühreAktionAus(Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert pAktion, Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt pObjektFürAktion = null)
		{
			switch(pAktion)
			{
				case Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert.NeuerHonorarauftrag:
                {
                    Daten.TProject lProjekt = null;
					// The project comes from the selected invoice view model if there is one,
					// otherwise from a selected TProject.
					Cytanex.TimeSafeLeistungserfassung.Daten.RechnungViewModel lRVM = this.LiefereSelektiertenEintrag<Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt>() as Cytanex.TimeSafeLeistungserfassung.Daten.RechnungViewModel;
					if(lRVM == null)
					{
						lProjekt = this.LiefereSelektiertenEintrag<Cytanex.TimeSafeLeistungserfassung.Daten.TProject>();
					}
					else
					{
						lProjekt = lRVM.Projekt;
					}

					// The temporary controller only creates and shows the new fee task; the using
					// block disposes it after the list and status line are refreshed.
					using (GuiControllerHonoraraufträge lController = new GuiControllerHonoraraufträge(mKontext,
						lProjekt))
					{
						Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt lDatenObjekt = lController.ErzeugeEintrag();
						lController.ZeigeDetail(lDatenObjekt, this, true);
                        mGuiController.AktualisiereListe();
                        AktualisiereStatuszeile();
                    }

					break;
				}
				case Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften:
					mGuiController.ZeigeDetail();
					break;

				case Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Löschen:
				// Both delete actions delete the entries currently selected in the grid.
				case Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert.LöscheHonorar:
					mGuiController.LöscheEinträge(mGrid, mGrid.LiefereSelektierteEinträge<Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt>());
					break;

				case Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Zurückstellen:
					mGrid.FühreAktionAus(pAktion);
					break;

				case Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Exportieren:
					// Shows the wait cursor while the export runs and restores the default cursor
					// afterwards.
					mGrid.Cursor = System.Windows.Forms.Cursors.WaitCursor;
					mGuiController.ExportiereListe();
					mGrid.Cursor = System.Windows.Forms.Cursors.Default;
					break;

				case Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
					mGrid.SelektiereAlleEinträge();
					break;

				case Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
					mGrid.Cursor = System.Windows.Forms.Cursors.WaitCursor;
					mGuiController.AktualisiereListe();
					mGrid.Cursor = System.Windows.Forms.Cursors.Default;
					break;

				case Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert.WährungÄndert:
				{
					// As in NeuerHonorarauftrag, the currency comes from the selected invoice,
					// otherwise from the selected project.
					Cytanex.TimeSafeLeistungserfassung.Daten.RechnungViewModel lRVM = this.LiefereSelektiertenEintrag<Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt>() as Cytanex.TimeSafeLeistungserfassung.Daten.RechnungViewModel;
					if (lRVM == null)
					{
						mWährung = this.LiefereSelektiertenEintrag<Daten.TProject>().TMasterCurrency;
					}
					else
					{
						mWährung = lRVM.Rechnung.TMasterCurrency;
					}

					// After a currency change the grid, the list and the status sums are all
					// updated, so amounts and totals use the new currency.
					mGrid.Währung = mWährung;
					mGuiController.AktualisiereListe();
					AktualisiereStatuszeile();

					break;
				}
			}
		}

		public override void DeAktivieren()
		{
			if(mGuiController != null)
			{
				// Saves the layout before the controller is deactivated and disposed.
				mGuiController.SpeichereLayoutEinstellungen();
				mGuiController.DeAktivieren();
				mGuiController.Dispose();
			}
			base.DeAktivieren();
		}

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not from the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HonorareGridMitFilter));
                Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
                Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
                Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
                Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
                this.mHeader = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HeaderMitTextFilter();
                this.mGrid = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HonorareGrid();
                this.mUltraStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
                ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).BeginInit();
                this.SuspendLayout();
                // 
                // mHeader
                // 
                this.mHeader._Bild = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.honorarpauschale_32;
                this.mHeader._ErweiterterFilter = false;
                this.mHeader._Filter = true;
                this.mHeader._FilterDockStyle = System.Windows.Forms.DockStyle.Right;
                resources.ApplyResources(this.mHeader, "mHeader");
                this.mHeader._FilterSize = new System.Drawing.Size(259, 30);
                this.mHeader._FilterZurücksetzen = true;
                this.mHeader._Schriftart = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.mHeader.AktiveDetailView = null;
                this.mHeader.BackColor = System.Drawing.Color.Transparent;
                this.mHeader.Cursor = System.Windows.Forms.Cursors.Default;
                this.mHeader.Kontext = null;
                this.mHeader.Mauszeiger = System.Windows.Forms.Cursors.Default;
                this.mHeader.Name = "mHeader";
                this.mHeader.OriginalObjekt = null;
                // 
                // mGrid
                // 
                this.mGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
                this.mGrid.AktiveDetailView = null;
                this.mGrid.Cursor = System.Windows.Forms.Cursors.Default;
                this.mGrid.DetailDialog = null;
                resources.ApplyResources(this.mGrid, "mGrid");
                this.mGrid.FilterIstPersistent = true;
                this.mGrid.Kontext = null;
                this.mGrid.LayoutIstPersistent = true;
                this.mGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
                this.mGrid.Name = "mGrid";
                this.mGrid.OriginalObjekt = null;
                this.mGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
                this.mGrid.Währung = null;
                this.mGrid.ZeigeColumnChooser = false;
                this.mGrid.ZeigeFilter = false;
                // 
                // mUltraStatusBar
                // 
                resources.ApplyResources(this.mUltraStatusBar, "mUltraStatusBar");
                this.mUltraStatusBar.Name = "mUltraStatusBar";
                ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
                resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
                ultraStatusPanel1.Width = 400;
                ultraStatusPanel1.ForceApplyResources = "";
                ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
                resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
                ultraStatusPanel2.ForceApplyResources = "";
                ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
                resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
                ultraStatusPanel3.ForceApplyResources = "";
                ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
                resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
                ultraStatusPanel4.ForceApplyResources = "";
                this.mUltraStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
                // 
                // HonorareGridMitFilter
                // 
                resources.ApplyResources(this, "$this");
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
                this.Controls.Add(this.mGrid);
                this.Controls.Add(this.mUltraStatusBar);
                this.Controls.Add(this.mHeader);
                this.Name = "HonorareGridMitFilter";
                ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).EndInit();
                this.ResumeLayout(false);

		}
		#endregion
	}
}
