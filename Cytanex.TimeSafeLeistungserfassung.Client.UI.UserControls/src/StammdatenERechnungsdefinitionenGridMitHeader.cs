/*
 * A WinForms control that stacks a filter header over a grid and gives a GUI controller ownership
 * of loading, layout saving and observers. Aktivieren activates the grid, builds the controller on
 * the base context and the grid, and loads the list, and DeAktivieren saves the layout and then
 * disposes the controller. Aktualisiere swaps in a fresh context and reloads. Actions that views
 * request are handled only while IstAktiv is true: some are handled here and the rest go to an
 * ArbeitsbereichDecorator.
 */
#pragma warning disable CS1591

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Cytanex.TimeSafeLeistungserfassung.Common;
	using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
	#region using Infragistics

	using Infragistics.Win;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinExplorerBar;
	using Infragistics.Win.UltraWinToolTip;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinTree;
	#endregion using Infragistics


	/// <summary>
	/// Zusammenfassung für StammdatenERechnungsdefinitionenGridMitHeader.
	/// </summary>
	public class StammdatenERechnungsdefinitionenGridMitHeader : BasisControl, IArbeitsbereichView
	{
		#region Attribute

		/// <summary>
		/// Set only in Aktivieren. Aktualisiere and FügeObservableHinzu use it without a null
		/// check, so they need Aktivieren to have run first.
		/// </summary>
		private IGuiController mGuiController;

		/// <summary>
		/// Backing field for IstAktiv. While it is false, ViewHatAktionAngefordert ignores every
		/// request.
		/// </summary>
		private bool mIstAktiv;

		private System.ComponentModel.IContainer components;
		private HeaderMitTextFilter mHeaderMitTextFilter;
		private StammdatenERechnungsdefinitionenGrid mGrid;

		#endregion Attribute



		#region Methoden

		public StammdatenERechnungsdefinitionenGridMitHeader()
		{
			//
			// Erforderlich für die Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Wird aufgerufen, wenn die Bedienoberfläche aktiviert wird.
		/// </summary>
		/// <param name="pKontext">Der zu verwendende Kontext.</param>
		/// <param name="pBesitzer"></param>
		public override void Aktivieren(Common.Interfaces.IKontext pKontext, IView pBesitzer)
		{
			base.Aktivieren(pKontext, pBesitzer);

			// The grid gets the same context and owner as this control before the controller takes
			// it over.
			mGrid.Aktivieren(pKontext, pBesitzer);

			// The controller uses mKontext, the field held by the base class, rather than pKontext
			// directly.
			mGuiController = new GuiControllerStammdatenERechnungsdefinitionen(mKontext, mGrid);

			mGuiController.AktualisiereListe();
		}

		/// <summary>
		/// Wird aufgerufen, wenn die Bedienoberfläche deaktiviert wird.
		/// </summary>
		public override void DeAktivieren()
		{
			// Guards against DeAktivieren being called without an earlier Aktivieren. The layout
			// is saved before the controller is deactivated and disposed.
			if (mGuiController != null)
			{
				mGuiController.SpeichereLayoutEinstellungen();
				mGuiController.DeAktivieren();
				mGuiController.Dispose();
			}

			base.DeAktivieren();
		}

		/// <summary>
		/// Setzt den Focus.
		/// </summary>
		public override void SetzeFokus()
		{
			mGrid.SetzeFokus();
		}

		/// <summary>
		/// Aktualisiert alle gebundenen Daten.
		/// </summary>
		public override void Aktualisiere()
		{
			// The old context is disposed before it is replaced, and the new one is handed to the
			// controller before the reload, so the list reads from the fresh context.
			if (mKontext != null)
			{
				mKontext.Dispose();
			}

			mKontext = KontextFactory.Neu(WinUI.KontextDaten);

			mGuiController.Kontext = mKontext;
			mGuiController.AktualisiereListe();

			base.Aktualisiere();
		}


		/// <summary>
		/// Fügt das angegebene IObservable zur Liste der überwachten Observable hinzu.
		/// </summary>
		/// <param name="pObservable">Das IObservable, das der Liste hinzugefügt werden soll.</param>
		public override void FügeObservableHinzu(Interfaces.IObservable pObservable)
		{
			base.FügeObservableHinzu(pObservable);
			mGuiController.FügeObservableHinzu(pObservable);
			// After the observable is registered, the grid is asked to handle a selection change,
			// so the current selection is processed with the new observer present.
			mGrid.OnAktionAngefordert(new Interfaces.ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
		}

		/// <summary>
		/// Behandelt die Ereignisse von IView.AktionAngefordert.
		/// </summary>
		/// <param name="pQuelle">Die Ereignisquelle.</param>
		/// <param name="pArgumente">Ereignisargumente.</param>
		protected override void ViewHatAktionAngefordert(Interfaces.IView pQuelle, Interfaces.ViewAktionAngefordertEventArgs pArgumente)
		{
			// Requests are dropped while inactive or when no source view is given.
			if (!IstAktiv || pQuelle == null)
			{
				return;
			}

			switch (pArgumente.Aktion)
			{
				case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
					pQuelle.SelektiereAlleEinträge();

					break;
				case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
					Aktualisiere();
					break;
				// This action is swallowed here and never reaches the decorator.
				case ViewAktionAngefordertEventArgs.AktionWert.NeueERechnungsdefinition:
					break;
				default:
					// Every other action is delegated to a decorator that wraps the source view,
					// with null as its second argument.
					ArbeitsbereichDecorator lArbeitsbereichDecorator = new ArbeitsbereichDecorator(pQuelle, null);
					lArbeitsbereichDecorator.FühreAktionAus(pArgumente);
					break;
			}
		}


		#endregion Methoden

		#region Properties

		public bool IstAktiv
		{
			get { return mIstAktiv; }
			set
			{
				mIstAktiv = value;

				if (mGuiController != null)
				{
					mGuiController.FühreAktionenAus = value;
				}

				// Deactivating unbinds the grid, but setting true does not rebind it; only
				// Aktualisiere or Aktivieren reload the data.
				if (!value)
				{
					mGrid.EntferneDatenquelle();
				}
			}
		}


		/// <summary>
		/// Always reports true; this view performs no validation.
		/// </summary>
		public bool SindDatenGültig
		{
			get
			{
				return true;
			}
		}

		#endregion Properties

		#region Methoden Designer Generiert
		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on explicit disposal, not from a finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenERechnungsdefinitionenGridMitHeader));
			mHeaderMitTextFilter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HeaderMitTextFilter();
			mGrid = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.StammdatenERechnungsdefinitionenGrid();
			SuspendLayout();
			// 
			// mHeaderMitTextFilter
			// 
			mHeaderMitTextFilter._Bild = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.e_rechnungsdefinition_32;
			mHeaderMitTextFilter._ErweiterterFilter = false;
			mHeaderMitTextFilter._Filter = false;
			mHeaderMitTextFilter._FilterDockStyle = System.Windows.Forms.DockStyle.Bottom;
			resources.ApplyResources(mHeaderMitTextFilter, "mHeaderMitTextFilter");
			mHeaderMitTextFilter._FilterSize = new System.Drawing.Size(259, 29);
			mHeaderMitTextFilter._FilterZurücksetzen = false;
			mHeaderMitTextFilter._Schriftart = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			mHeaderMitTextFilter.AktiveDetailView = null;
			mHeaderMitTextFilter.BackColor = System.Drawing.Color.Transparent;
			mHeaderMitTextFilter.Cursor = System.Windows.Forms.Cursors.Default;
			mHeaderMitTextFilter.Kontext = null;
			mHeaderMitTextFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
			mHeaderMitTextFilter.Name = "mHeaderMitTextFilter";
			mHeaderMitTextFilter.OriginalObjekt = null;
			// 
			// mGrid
			// 
			mGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
			mGrid.AktiveDetailView = null;
			mGrid.Cursor = System.Windows.Forms.Cursors.Default;
			mGrid.DetailDialog = null;
			resources.ApplyResources(mGrid, "mGrid");
			mGrid.FilterIstPersistent = true;
			mGrid.Kontext = null;
			mGrid.LayoutIstPersistent = true;
			mGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
			mGrid.Name = "mGrid";
			mGrid.OriginalObjekt = null;
			mGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
			mGrid.ZeigeColumnChooser = false;
			mGrid.ZeigeFilter = false;
			// 
			// StammdatenERechnungsdefinitionenGridMitHeader
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			Controls.Add(mGrid);
			Controls.Add(mHeaderMitTextFilter);
			Name = "StammdatenERechnungsdefinitionenGridMitHeader";
			ResumeLayout(false);
		}
		#endregion Vom Komponenten-Designer generierter Code
		#endregion Methoden Designer Generiert
	}
}
