/*
 * Builds a section report whose nested VMSummierung class collects per-activity time sums and
 * derives totals, monthly totals and billable shares from them. The IBericht members pass Run
 * straight to the SectionReport base. Rows enter VMSummierung only through
 * FügeTätigkeitsSummeHinzu, which fills the category lists that every total property reads later.
 * The totals are computed again on each read, so they reflect every row added up to that point.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Collections.Generic;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Summary description for B1103_Detailanalyse_Leistungserfassung_renvelioAT.
	/// </summary>
	public partial class B1103_Detailanalyse_Leistungserfassung_renvelioAT : GrapeCity.ActiveReports.SectionReport, Common.Interfaces.IBericht, IBerichtEreignisse
	{
		#region IBericht

		/// <summary>
		/// Runs the report.
		/// </summary>
		void Common.Interfaces.IBericht.Run()
		{
			// Explicit interface implementation, so callers that hold the report as IBericht reach
			// the base SectionReport.Run without extra steps.
			base.Run();
		}

		/// <summary>
		/// Runs the report.
		/// </summary>
		/// <param name="syncDocument">Whether the document is generated synchronously.</param>
		void Common.Interfaces.IBericht.Run(bool syncDocument)
		{
			// Same forwarding as the parameterless overload, but passes syncDocument through
			// unchanged.
			base.Run(syncDocument);
		}

		#endregion

		#region Datenklasse
		public partial class VMSummierung : List<VMSummierung>
		{

			/// <summary>
			/// Routes one row into at most one category list by its time-type value, then always
			/// adds it to the list holding all rows. A row whose value is none of the three checked
			/// members lands only in that all-rows list. It still counts toward the overall totals
			/// but toward no category.
			/// </summary>
			public void FügeTätigkeitsSummeHinzu(BerichtsDatenTätigkeitsSummen pBerichtsDatenTätigkeitsSummen)
			{
				// The three checks compare against distinct enum members, so a single row can
				// match only one of them.
				if (pBerichtsDatenTätigkeitsSummen.ZeitartSortierungEnum == BerichtsDatenTätigkeitsSummen.ZeitartWert.LeStundenVerrechnet)
				{
					mDatenProTätigkeitVerrechnet.Add(pBerichtsDatenTätigkeitsSummen);
				}
				if (pBerichtsDatenTätigkeitsSummen.ZeitartSortierungEnum == BerichtsDatenTätigkeitsSummen.ZeitartWert.LeStundenNichtVerrechnet)
				{
					mDatenProTätigkeitNichtVerrechnet.Add(pBerichtsDatenTätigkeitsSummen);
				}
				if (pBerichtsDatenTätigkeitsSummen.ZeitartSortierungEnum == BerichtsDatenTätigkeitsSummen.ZeitartWert.Absenzen)
				{
					mDatenProTätigkeitAbsenzen.Add(pBerichtsDatenTätigkeitsSummen);
				}
				// Runs unconditionally, which makes the all-rows list a superset of the three
				// category lists.
				mDatenProTätigkeitAlle.Add(pBerichtsDatenTätigkeitsSummen);
			}

			public int? SekundenTotal
			{
				get
				{
					// Yields null when no row has a value, not 0. LINQ Sum over int? skips nulls.
					// For example, rows with 3600, null and 1800 give 5400. LINQ Sum over int is
					// checked, so a total beyond int.MaxValue throws OverflowException.
					return mDatenProTätigkeitAlle.Any(o => o.TotalSekunden.HasValue) ? mDatenProTätigkeitAlle.Sum(o => o.TotalSekunden) : null;
				}
			}

			public int? SekundenVerrechenbarTotal
			{
				get
				{
					// Tests only whether the list has any rows, not whether any row has a value.
					// If billed rows exist but all their TotalSekunden are null, this returns 0
					// instead of null.
					return mDatenProTätigkeitVerrechnet.Any() ? mDatenProTätigkeitVerrechnet.Sum(o => o.TotalSekunden) : null;
				}
			}
			public decimal AnteilVerrechenbarTotal
			{
				get
				{
					// Combines the overall total with the billable total through BerechneAnteil.
					// Both inputs can be null.
					return BerechneAnteil(SekundenTotal, SekundenVerrechenbarTotal);
				}
			}

			public int? SekundenNichtVerrechenbarTotal
			{
				get
				{
					return mDatenProTätigkeitNichtVerrechnet.Any() ? mDatenProTätigkeitNichtVerrechnet.Sum(o => o.TotalSekunden) : null;
				}
			}

			public decimal AnteilNichtVerrechenbarTotal
			{
				get
				{
					return BerechneAnteil(SekundenTotal, SekundenNichtVerrechenbarTotal);
				}
			}

			/// <summary>
			/// Each monthly total follows the same pattern as SekundenTotal, reading that month's
			/// seconds across all rows. For example, if no row has January seconds, the result is
			/// null.
			/// </summary>
			public int? SekundenTotalJanuar
			{
				get
				{
					return mDatenProTätigkeitAlle.Any(o => o.JanuarSekunden.HasValue) ? mDatenProTätigkeitAlle.Sum(o => o.JanuarSekunden) : null;
				}
			}
			public int? SekundenTotalFebruar
			{
				get
				{
					return mDatenProTätigkeitAlle.Any(o => o.FebruarSekunden.HasValue) ? mDatenProTätigkeitAlle.Sum(o => o.FebruarSekunden) : null;
				}
			}

			public int? SekundenTotalMärz
			{
				get
				{
					return mDatenProTätigkeitAlle.Any(o => o.MärzSekunden.HasValue) ? mDatenProTätigkeitAlle.Sum(o => o.MärzSekunden) : null;
				}
			}

			public int? SekundenTotalApril
			{
				get
				{
					return mDatenProTätigkeitAlle.Any(o => o.AprilSekunden.HasValue) ? mDatenProTätigkeitAlle.Sum(o => o.AprilSekunden) : null;
				}
			}

			public int? SekundenTotalMai
			{
				get
				{
					return mDatenProTätigkeitAlle.Any(o => o.MaiSekunden.HasValue) ? mDatenProTätigkeitAlle.Sum(o => o.MaiSekunden) : null;
				}
			}

			public int? SekundenTotalJuni
			{
				get
				{
					return mDatenProTätigkeitAlle.Any(o => o.JuniSekunden.HasValue) ? mDatenProTätigkeitAlle.Sum(o => o.JuniSekunden) : null;
				}
			}

			public int? SekundenTotalJuli
			{
				get
				{
					return mDatenProTätigkeitAlle.Any(o => o.JuliSekunden.HasValue) ? mDatenProTätigkeitAlle.Sum(o => o.JuliSekunden) : null;
				}
			}

			public int? SekundenTotalAugust
			{
				get
				{
					return mDatenProTätigkeitAlle.Any(o => o.AugustSekunden.HasValue) ? mDatenProTätigkeitAlle.Sum(o => o.AugustSekunden) : null;
				}
			}

			public int? SekundenTotalSeptember
			{
				get
				{
					return mDatenProTätigkeitAlle.Any(o => o.SeptemberSekunden.HasValue) ? mDatenProTätigkeitAlle.Sum(o => o.SeptemberSekunden) : null;
				}
			}

			public int? SekundenTotalOktober
			{
				get
				{
					return mDatenProTätigkeitAlle.Any(o => o.OktoberSekunden.HasValue) ? mDatenProTätigkeitAlle.Sum(o => o.OktoberSekunden) : null;
				}
			}

			public int? SekundenTotalNovember
			{
				get
				{
					return mDatenProTätigkeitAlle.Any(o => o.NovemberSekunden.HasValue) ? mDatenProTätigkeitAlle.Sum(o => o.NovemberSekunden) : null;
				}
			}

			public int? SekundenTotalDezember
			{
				get
				{
					return mDatenProTätigkeitAlle.Any(o => o.DezemberSekunden.HasValue) ? mDatenProTätigkeitAlle.Sum(o => o.DezemberSekunden) : null;
				}
			}

			/// <summary>
			/// Monthly billable sums apply the value-aware Any check to the billed list only. This
			/// differs from SekundenVerrechenbarTotal, which returns 0 rather than null when no
			/// value is present.
			/// </summary>
			public int? SekundenVerrechenbarJanuar
			{
				get
				{
					return mDatenProTätigkeitVerrechnet.Any(o => o.JanuarSekunden.HasValue) ? mDatenProTätigkeitVerrechnet.Sum(o => o.JanuarSekunden) : null;
				}
			}

			/// <summary>
			/// Each monthly share pairs that month's overall total with its billable sum, in the
			/// same argument order as AnteilVerrechenbarTotal.
			/// </summary>
			public decimal AnteilVerrechenbarJanuar
			{
				get
				{
					return BerechneAnteil(SekundenTotalJanuar, SekundenVerrechenbarJanuar);
				}
			}

			public int? SekundenVerrechenbarFebruar
			{
				get
				{
					return mDatenProTätigkeitVerrechnet.Any(o => o.FebruarSekunden.HasValue) ? mDatenProTätigkeitVerrechnet.Sum(o => o.FebruarSekunden) : null;
				}
			}

			public decimal AnteilVerrechenbarFebruar
			{
				get
				{
					return BerechneAnteil(SekundenTotalFebruar, SekundenVerrechenbarFebruar);
				}
			}

			public int? SekundenVerrechenbarMärz
			{
				get
				{
					return mDatenProTätigkeitVerrechnet.Any(o => o.MärzSekunden.HasValue) ? mDatenProTätigkeitVerrechnet.Sum(o => o.MärzSekunden) : null;
				}
			}

			public decimal AnteilVerrechenbarMärz
			{
				get
				{
					return BerechneAnteil(SekundenTotalMärz, SekundenVerrechenbarMärz);
				}
			}

			public int? SekundenVerrechenbarApril
			{
				get
				{
					return mDatenProTätigkeitVerrechnet.Any(o => o.AprilSekunden.HasValue) ? mDatenProTätigkeitVerrechnet.Sum(o => o.AprilSekunden) : null;
				}
			}

			public decimal AnteilVerrechenbarApril
			{
				get
				{
					// Monthly shares are defined here for January through April only.
					return BerechneAnteil(SekundenTotalApril, SekundenVerrechenbarApril);
				}
			}
		}

	}
	#endregion
}
