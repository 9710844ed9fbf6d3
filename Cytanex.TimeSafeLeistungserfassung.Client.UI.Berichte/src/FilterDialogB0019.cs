/*
 * Drives the filter dialog for report B0019. The constructor sets the five "add to subtotal"
 * yes/no controls to true. FilterControls walks the whole control tree to collect every filter
 * control inside the tabs and group boxes. Changes to the grouping combo switch the flat-rate and
 * fee toggles between forced-off and editable, using mErsteSelektion as shared state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Filter für B0019.
	/// </summary>
	public partial class FilterDialogB0019 : FilterDialogBasis
	{
		public FilterDialogB0019()
		{
			InitializeComponent();

			this.mTabFilter.DrawFilter = new NoFocusRect();
			// These defaults must come after InitializeComponent, which creates the controls and
			// sets only their criterion kind, not a value.
			this.mFilterControlJaNeinZeitZuTeilergebnisAddieren._Filterkriterium = new Filterkriterium(true);
			this.mFilterControlJaNeinSpesenZuTeilergebnisAddieren._Filterkriterium = new Filterkriterium(true);
			this.mFilterControlJaNeinMaterialZuTeilergebnisAddieren._Filterkriterium = new Filterkriterium(true);
			this.mFilterControlJaNeinPauschalenZuTeilergebnisAddieren._Filterkriterium = new Filterkriterium(true);
			this.mFilterControlJaNeinHonorareZuTeilergebnisAddieren._Filterkriterium = new Filterkriterium(true);
		}


		protected override void OnShown(System.EventArgs e)
		{
			base.OnShown(e);

			// Runs after base.OnShown, so focus moves to the first tab-stop control on the main
			// filter tab once the form is visible.
			ultraTabPageControl1.SelectNextControl(ultraTabPageControl1, true, true, true, true);
		}


		/// <summary>
		/// Liefert die FilterControls.
		/// </summary>
		public override List<FilterControlBasis> FilterControls
		{
			get
			{
				return LiefereFilterControls(Controls);
			}
		}


		/// <summary>
		/// Depth-first: a control's nested filter controls are added before the control itself, so
		/// controls inside tab pages and group boxes are found too.
		/// </summary>
		private List<FilterControlBasis> LiefereFilterControls(Control.ControlCollection pControls)
		{
			List<FilterControlBasis> lFilterControls = new List<FilterControlBasis>();

			foreach (Control lControl in pControls)
			{
				if (lControl.HasChildren)
				{
					lFilterControls.AddRange(LiefereFilterControls(lControl.Controls));
				}
				if (lControl is FilterControlBasis)
				{
					lFilterControls.Add((FilterControlBasis)lControl);
				}
			}

			return lFilterControls;
		}

		/// <summary>
		/// Stays true until the first grouping outside the three special cases, which then resets
		/// both toggles to true once.
		/// </summary>
		private bool mErsteSelektion = true;
		private void mFilterControlGruppierung_WertHatGeändert(FilterControlBasis pQuelle, FilterControlBasis.WertHatGeändertEventArgs pArgumente)
		{
			if (pQuelle._Filterkriterium == null)
			{
				return;
			}

			// For example, choosing Verrechnungsart forces both toggles to false and disables
			// them. Switching back later re-enables them but keeps false unless this is the first
			// such selection.
			switch (pQuelle._Filterkriterium.Zahl)
			{
				case (int)BerichtGruppierung.Konstanten.Verrechnungsart:
				case (int)BerichtGruppierung.Konstanten.ProjektleiterMitarbeiterLeistung:
				case (int)BerichtGruppierung.Konstanten.FakturentypMitarbeiterLeistung:
					mFilterControlJaNeinPauschalenZuTeilergebnisAddieren._Filterkriterium = new Filterkriterium(false);
					mFilterControlJaNeinPauschalenZuTeilergebnisAddieren.Enabled = false;
					mFilterControlJaNeinHonorareZuTeilergebnisAddieren._Filterkriterium = new Filterkriterium(false);
					mFilterControlJaNeinHonorareZuTeilergebnisAddieren.Enabled = false;
					break;
				default:
					if (mErsteSelektion)
					{
						mErsteSelektion = false;
						mFilterControlJaNeinPauschalenZuTeilergebnisAddieren._Filterkriterium = new Filterkriterium(true);
						mFilterControlJaNeinHonorareZuTeilergebnisAddieren._Filterkriterium = new Filterkriterium(true);
					}
					mFilterControlJaNeinPauschalenZuTeilergebnisAddieren.Enabled = true;
					mFilterControlJaNeinHonorareZuTeilergebnisAddieren.Enabled = true;
					break;
			}
		}

	}
}
