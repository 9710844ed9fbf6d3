/*
 * Prepares and drives the event handlers of a section report through a decorator object. At report
 * start, the decorator's current record is cleared, the header currency box is filled from the
 * system's base currency, and the footer label text is set. Each data fetch is handed to the
 * decorator, and the other format and no-data handlers do nothing.
 */
using System.Linq.Expressions;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.CalcEngine;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using GrapeCity.ActiveReports;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte {
	public partial class B1099_Mandatsauswertung : SectionReport, IBericht, IBerichtEreignisse {

		#region Events

		#region - BerichtEreignis_ReportStart()
		public void BerichtEreignis_ReportStart(SectionReport rpt) {

			// Cleared before any fetch event arrives, so a run does not start from a record left
			// set earlier.
			mDecorator.AktuellerDatensatz = null;


			// Uses the base currency from the context's system settings, written once per run into
			// the header text box.
			mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);
			
			

			// The footer text is built from the same context.
			mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));



		} // BerichtEreignis_ReportStart

		#endregion

		#region - BerichtEreignis_BerichtKopf_Format

        public void BerichtEreignis_BerichtKopf_Format() {
        }

        #endregion

		#region - BerichtEreignis_SeitenKopf_Format

        public void BerichtEreignis_SeitenKopf_Format() {
           

		}

		#endregion

		#region - BerichtEreignis_DetailFormat

        public void BerichtEreignis_DetailFormat() {


        }

        #endregion

		#region - BerichtEreignis_SeitenFuss_Format

        public void BerichtEreignis_SeitenFuss_Format() {

        }
        #endregion

		#region - BerichtEreignis_BerichtFuss_Format

        public void BerichtEreignis_BerichtFuss_Format() {
		

		}
        #endregion

		#region - BerichtEreignis_FetchData

        public void BerichtEreignis_FetchData(bool pEOF) {

			// The end-of-data flag is passed on unchanged.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }
        #endregion

		#region - BerichtEreignis_NoData()

        public void BerichtEreignis_NoData() {
        }

        #endregion

		#endregion

		#region - Dispose

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Managed components are released only on explicit disposal, and only if any were
			// created.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
	}
} // Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
