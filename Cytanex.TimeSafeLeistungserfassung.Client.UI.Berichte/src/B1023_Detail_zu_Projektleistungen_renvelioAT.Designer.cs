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


		#endregion

    }
}
