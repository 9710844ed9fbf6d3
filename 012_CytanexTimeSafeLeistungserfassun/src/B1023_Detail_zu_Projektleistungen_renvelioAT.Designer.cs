namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using System;
    using System.Collections.Generic;
    using Daten = Cytanex.TimeSafeLeistungserfassung.Daten;
    using Resources = Cytanex.TimeSafeLeistungserfassung.Properties.Resources;
    using System.Drawing;
    
    /// <summary>
    /// Summary description for B1023_Detail_zu_Projektleistungen_renvelioAT.
    /// </summary>
    public partial class B1023_Detail_zu_Projektleistungen_renvelioAT : GrapeCity.ActiveReports.SectionReport, Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht, IBerichtEreignisse
    {
        public B1023_Detail_zu_Projektleistungen_renvelioAT()
        {
            InitializeComponent();
            mReport = this;
        }



		public System.Drawing.Bitmap SymbolKlein
		{
			get { return Resources.bericht_16; }
		}
		public System.Drawing.Bitmap SymbolGross
		{
			get { return Resources.bericht_32; }
		}
		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		#region Member Variables
		private bool mDetailZuProjektleistungenAnzeigen;
		private bool mVolltextZuLeistungenAnzeigen;
		private Daten.BerichtGruppierung.Konstanten mGruppierung;
        private bool mZeigeMaterialleistungen = true;

		public bool ZeigeMaterialleistungen
		{
			get { return mZeigeMaterialleistungen; }
		}
		public bool DetailZuProjektleistungenAnzeigen
		{
			get { return mDetailZuProjektleistungenAnzeigen; }
		}
		public bool VolltextZuLeistungenAnzeigen
		{
			get { return mVolltextZuLeistungenAnzeigen; }
		}
		public Daten.BerichtGruppierung.Konstanten Gruppierung
		{
			get { return mGruppierung; }
		}

		private System.Nullable<DateTime> mVon { get; set; }
        private System.Nullable<DateTime> mBis { get; set; }


        public B1023_Detail_zu_Projektleistungen_renvelioAT mReport;

		protected BerichtDecorator mDecorator;
		private Konfiguration mKonfiguration;

		#endregion

		#region IBericht Members

		public Common.Interfaces.IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		public Common.Interfaces.IBerichtDecorator ErzeugeDecorator(Common.Interfaces.IKontext pKontext, Daten.BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}

			this.mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();

		}

		public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
		{
			mVon = pFilterkriterien.LiefereWert(Common.FilterkriteriumArt.LeistungsdatumVon, default(System.Nullable<DateTime>));
			mBis = pFilterkriterien.LiefereWert(Common.FilterkriteriumArt.LeistungsdatumBis, default(System.Nullable<DateTime>));

			if (mVon != null && mBis != null)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public System.Collections.IList DatenQuelle
		{
			get { return this.DataSource as System.Collections.IList; }
			set { this.DataSource = value; }
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			this.DataSource = pElement;
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			this.DataSource = pElemente;
		}

		public void SetzeDatenquelle(Common.Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;

            var Berichtsdaten = ErzeugeBerichtsdaten(mDecorator.Filterkriterien);
			this.SetzeDatenquelle(Berichtsdaten);
		}

		#endregion

		#region Controls

		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture1;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelSpezial;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKontaktadresse;
		private GrapeCity.ActiveReports.SectionReportModel.Label label8;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfKunde;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFakturadatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDebitorenNr;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFakturadatum;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mKundenNamenTitel;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKundenName;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussKunde;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjektleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlProjektleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjektleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfMaterialleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlMaterialleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussMaterialleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfPikettentschädigungen;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlPikettentschädigungen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussPikettentschädigungen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTotal;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line2;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label4;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label10;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragAndereOrgEinheit2;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragDetail2;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotal1;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label13;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalExklMWST2;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotal2;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label14;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMWSTBetrag2;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label15;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotal2;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotal4;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotal3;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTotalInklMaterial;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTotalInklMaterial;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineGruppenFussKunde1;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitleistungenAndereOrgEinheit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenAndereOrgEinheit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragAndereOrgEinheit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitleistungenEigeneOrgEinheit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenEigeneOrgEinheit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragDetail;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalInklMaterial1;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalMaterialleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalMaterialleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalInklMaterial2;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalPikettentschädigungen;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalPikettentschädigungen;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalInklMaterial3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalExklMWST;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalInklMaterial4;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMWSTSatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMWSTBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.Label label9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalInklMaterial6;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalInklMaterial5;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfPikettBereitschaft;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlMaterialleistungenPikettBereitschaft;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussPikettBereitschaft;
		private GrapeCity.ActiveReports.SectionReportModel.Label label16;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalInklMaterial7;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalInklMaterial8;

		#endregion

    }
}
