/*
 * Turns the chosen holiday calendar and year into filter criteria for this view. Aktivieren and
 * Aktualisiere fill the calendar combo from BcFeiertagskalender, sorted, and the year combo from
 * BcFeiertag. While they load, they set mEreignisseUnterdrücken so that selection changes do not
 * request filtering. After that, any change in either combo raises a FiltereDaten action, and
 * LiefereFilterKriterien reads both combos to build the criteria.
 */
#region

using System;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win.UltraWinGrid;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	public partial class StammdatenFeiertageFilter : BasisFilter
	{
		public StammdatenFeiertageFilter()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Liefert die Filterkriterien dieser Ansicht
		/// </summary>
		/// <returns></returns>
		public override Filterkriterien LiefereFilterKriterien()
		{
			var filterkriterien = base.LiefereFilterKriterien();

			// The cast uses `as`, so a missing or non-Feiertagskalender selection adds no calendar
			// criterion.
			var feiertagskalender = mComboFeiertagskalender.SelectedItem as Feiertagskalender;
			if (feiertagskalender != null)
			{
				filterkriterien.Add(FilterkriteriumArt.Feiertagskalender, new Filterkriterium(feiertagskalender.FeiertagskalenderID));
			}

			var jahr = SelektiertesJahr;
			if (jahr != null)
			{
				filterkriterien.Add(FilterkriteriumArt.Jahr, new Filterkriterium((int)jahr));
				// The current year calls DeAktiviereFilter on the year combo. Any other year, or
				// no valid year at all, calls AktiviereFilter.
				if (jahr == DateTime.Today.Year)
				{
					mComboBoxJahr.DeAktiviereFilter();
				}
				else
				{
					mComboBoxJahr.AktiviereFilter();
				}
			}
			else
			{
				mComboBoxJahr.AktiviereFilter();
			}
			return filterkriterien;
		}

		/// <summary>
		/// Liefert das selektierte Jahr
		/// </summary>
		private int? SelektiertesJahr
		{
			get
			{
				// Das selektierte Jahr
				if (mComboBoxJahr.SelectedItem != null)
				{
					// The selected item is unboxed straight to int. An item of any other type
					// would throw InvalidCastException.
					return (int)mComboBoxJahr.SelectedItem;
				}
				else
				{
					int jahr;
					// Free text is used only when it parses as an int and is exactly four
					// characters long. For example, "2024" gives 2024, while "24" or "abcd" gives
					// null.
					if (int.TryParse(mComboBoxJahr.Text, out jahr) && mComboBoxJahr.Text.Length == 4)
					{
						return jahr;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Setzt ein Filterkriterium
		/// </summary>
		/// <param name="pFilterkriteriumArt"></param>
		/// <param name="pFilterkriterium"></param>
		/// <param name="pIstStandardFilter"></param>
		public override void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium, bool pIstStandardFilter)
		{
			if (pFilterkriteriumArt == FilterkriteriumArt.Jahr)
			{
				// Setting the year from code raises SelectedIndexChanged. The flag keeps that from
				// triggering a FiltereDaten request.
				mEreignisseUnterdrücken = true;
				mComboBoxJahr.SelectedItem = pFilterkriterium.Zahl;
				mEreignisseUnterdrücken = false;
			}
			else
			{
				// Every kind other than Jahr is handled by the base class.
				base.SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, pIstStandardFilter);
			}
		}

		/// <summary>
		/// Setzt ein Filterkriterium
		/// </summary>
		/// <param name="pFilterkriteriumArt"></param>
		/// <param name="pFilterkriterium"></param>
		public override void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
		{
			// Without the flag, the criterion is treated as a standard filter.
			SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, true);
		}

		/// <summary>
		/// Aktiviert die Ansicht
		/// </summary>
		/// <param name="pKontext"></param>
		/// <param name="pBesitzer"></param>
		public override void Aktivieren(IKontext pKontext, IView pBesitzer)
		{
			mEreignisseUnterdrücken = true;
			base.Aktivieren(pKontext, pBesitzer);

			var listeFeiertagskalender = BcFeiertagskalender.Liefere(mKontext).ToList();
			listeFeiertagskalender = BcFeiertagskalender.Sortiere(listeFeiertagskalender);

			mComboFeiertagskalender._Daten = listeFeiertagskalender;
			// An empty calendar list makes index 0 throw ArgumentOutOfRangeException.
			mComboFeiertagskalender._SelektierteInstanz = listeFeiertagskalender[0];

			var listeJahre = BcFeiertag.LiefereJahreFürFeiertagsFilter(mKontext);			
			var jahr = DateTime.Now.Year;
			// The current year is written as text before binding. SelektiertesJahr can then fall
			// back to parsing it while no list item is selected.
			mComboBoxJahr.Text = jahr.ToString();
			mComboBoxJahr.DataSource = listeJahre;

			mEreignisseUnterdrücken = false;
		}

		/// <summary>
		/// Aktualisiert die Inhalte
		/// </summary>
		public override void Aktualisiere()
		{
			mEreignisseUnterdrücken = true;

			// The previous selection is read before the list is reloaded. It is kept if Contains
			// finds it in the new list; otherwise, the first calendar is selected.
			var feiertagskalenderSelektiert = mComboFeiertagskalender.SelectedItem as Feiertagskalender;
			var feiertagskalender = BcFeiertagskalender.Liefere(mKontext).ToList();
			feiertagskalender = BcFeiertagskalender.Sortiere(feiertagskalender);
			mComboFeiertagskalender._Daten = feiertagskalender;
			if (feiertagskalender.Contains(feiertagskalenderSelektiert))
			{
				mComboFeiertagskalender._SelektierteInstanz = feiertagskalenderSelektiert;
			}
			else
			{
				mComboFeiertagskalender._SelektierteInstanz = feiertagskalender[0];
			}

			// The base refresh also runs while events are suppressed.
			base.Aktualisiere();

			mEreignisseUnterdrücken = false;
		}

		/// <summary>
		/// Wird beim ändern einer Combobox aufgerufen
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (mEreignisseUnterdrücken)
			{
				return;
			}

			// Both combos share this handler, so a change in either one requests a new filter run.
			OnAktionAngefordert(new ViewAktionAngefordertEventArgs(this, ViewAktionAngefordertEventArgs.AktionWert.FiltereDaten));
		}
	}
}
