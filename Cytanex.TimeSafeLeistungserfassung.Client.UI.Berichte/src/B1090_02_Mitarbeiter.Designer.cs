using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Summary description for B1090_02_Mitarbeiter.
    /// </summary>
    partial class B1090_02_Mitarbeiter
    {

        #region ActiveReports Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlInterneStunden;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlFerien;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlExterneZeitleistungenStunden;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlGleitzeit;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlISTStunden;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlSOLLStunden;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlGleitzeitTotal;

		/// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            base.Dispose( disposing );
        }

        #region Designer's generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1090_02_Mitarbeiter));
            this.mSubReportControlInterneStunden = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mSubReportControlFerien = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.mSubReportControlGleitzeit = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.mSubReportControlISTStunden = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.mSubReportControlSOLLStunden = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.mSubReportControlGleitzeitTotal = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.mSubReportControlExterneZeitleistungenStunden = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mSubReportControlInterneStunden
            // 
            this.mSubReportControlInterneStunden.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlInterneStunden, "mSubReportControlInterneStunden");
			this.mSubReportControlInterneStunden.Name = "mSubReportControlInterneStunden";
            this.mSubReportControlInterneStunden.Report = null;
            // 
            // mSubReportControlFerien
            // 
            this.mSubReportControlFerien.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlFerien, "mSubReportControlFerien");
			this.mSubReportControlFerien.Name = "mSubReportControlFerien";
            this.mSubReportControlFerien.Report = null;
			// 
			// mSubReportControlGleitzeit
			// 
			this.mSubReportControlGleitzeit.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlGleitzeit, "mSubReportControlGleitzeit");
			this.mSubReportControlGleitzeit.Name = "mSubReportControlGleitzeit";
			this.mSubReportControlGleitzeit.Report = null;
			//
			// mSubReportControlISTStunden
			//
			this.mSubReportControlISTStunden.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlISTStunden, "mSubReportControlISTStunden");
			this.mSubReportControlISTStunden.Name = "mSubReportControlISTStunden";
			this.mSubReportControlISTStunden.Report = null;
            // 
			// mSubReportControlSOLLStunden
			// 
			this.mSubReportControlSOLLStunden.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlSOLLStunden, "mSubReportControlSOLLStunden");
			this.mSubReportControlSOLLStunden.Name = "mSubReportControlSOLLStunden";
			this.mSubReportControlSOLLStunden.Report = null;
            // 
			// mSubReportControlGleitzeitTotal
			// 
			this.mSubReportControlGleitzeitTotal.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlGleitzeitTotal, "mSubReportControlGleitzeitTotal");
			this.mSubReportControlGleitzeitTotal.Name = "mSubReportControlGleitzeitTotal";
			this.mSubReportControlGleitzeitTotal.Report = null;
			//
			// mSubReportControlExterneZeitleistungenStunden
			//
			this.mSubReportControlExterneZeitleistungenStunden.CanShrink = false;
			this.mSubReportControlExterneZeitleistungenStunden.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlExterneZeitleistungenStunden, "mSubReportControlExterneZeitleistungenStunden");
			this.mSubReportControlExterneZeitleistungenStunden.Name = "mSubReportControlExterneZeitleistungenStunden";
			this.mSubReportControlExterneZeitleistungenStunden.Report = null;
			//
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
						this.mSubReportControlInterneStunden,
						this.mSubReportControlFerien,
						this.mSubReportControlExterneZeitleistungenStunden,
						this.mSubReportControlGleitzeit,
						this.mSubReportControlISTStunden,
						this.mSubReportControlSOLLStunden,
						this.mSubReportControlGleitzeitTotal});
			this.Detail.Height = 2.553888F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// B1090_02_Mitarbeiter
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 8.744997F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.Detail);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-weight: bold; ddo-char-set: 186; font-size: 10pt", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

        #endregion

		void IBericht.Run()
		{
			base.Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}

		#endregion
    }
}
