/*
 * Prepares and fills a project report. ZeigeAnMitFilter takes the caller's filter criteria and
 * overrides some of them: the project date is set to 1 January of the current year, the month
 * filter is dropped, and the project status is reset to the statuses marked as in progress. It
 * then opens the filter dialog with a project type list, loads its data and shows it modally. When
 * the report starts, BerichtEreignis_ReportStart reads those same criteria to fill the header text
 * boxes, using the "all" text for any filter that is not set. During the run, FetchData is passed
 * to the decorator, and the other section handlers do nothing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class B1002_Projektreporting_Valviren : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster, Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
		{
			// Filterkriterien entgegennehmen
			mDecorator.Filterkriterien = pFilterkriterien;

			// The start date is always replaced with 1 January of the current year. Ändere is used
			// when the key already exists and FügeHinzu when it does not, so a call made any time
			// in a year yields 1 January of that year.
			if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.ProjektDatum))
      {
        mDecorator.Filterkriterien.Ändere(FilterkriteriumArt.ProjektDatum, new Filterkriterium(new DateTime(DateTime.Today.Year, 1, 1)));
      }
      else
      {
        mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ProjektDatum, new Filterkriterium(new DateTime(DateTime.Today.Year, 1, 1)));
      }
			
			// The caller's status is removed first so the preset below replaces it instead of
			// adding a second entry for the same key.
			mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Monat);
			mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.ProjektStatus);

      // Collects the IDs of every status list entry whose value equals InArbeit. The result can
      // hold several IDs or none.
      IEnumerable<int> projektstatus = ProjektStatusListe.Instanz.Where(x => x.Wert == ProjektStatus.Konstanten.InArbeit).Select(x => x.ID);
      mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ProjektStatus, Filterkriterium.Erzeuge(projektstatus));

      using (FilterDialogBasis zDialog = new FilterDialogKundeProjektstatusProjekttypVonBisSortierung())
			{
				zDialog.Bericht = this;
				zDialog.Vorschaufenster = pVorschaufenster;
        
				// The logic works on the decorator's own criteria object, so changes made in the
				// dialog end up where ReportStart later reads them.
				IFilterControlsLogik zLogik = new FilterControlsStandardLogik(mDecorator.Kontext, zDialog.FilterControls, mDecorator.Filterkriterien);
        
        zDialog.FilterControlsLogik = zLogik;
        
        // A direct cast, so it throws if the project type control is not a combo box.
        FilterControlComboBox p = (FilterControlComboBox)zDialog[FilterkriteriumArt.ProjektTyp];

        // Projekttypen
      var list = new List<TProjectType>();
      // The "all" entry goes in at index 0, so it stays first above the types loaded from the data
      // layer.
      list.Insert(0,(new Daten.TProjectType(Strings.ComboBoxAlle, Konstanten.AlleID)));
      list.AddRange(BcProjekttyp.Liefere(mDecorator.Kontext));

      p._Datenquelle = list;

      //Projekttypen sollen nicht auf dem Dialog angezeigt werden
      ((FilterControlComboBox)zDialog[FilterkriteriumArt.ProjektTypen])?.Visible = false; // FilterDialogKundeProjektstatusProjekttypVonBisSortierung has none
        
				// Data is loaded only after the data source is set. ShowDialog blocks until the
				// dialog closes, and then the using block disposes it.
				zDialog.LadeDaten();
				zDialog.ShowDialog();
			}
		}
		
		public bool IstFürProgammVarianteVerfügbar
		{
			get
			{
				return true;
			}
		}
		
		public virtual bool HatBenutzerGenügendRechte
		{
			get
			{
				return true;
			}
		}

		public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp Typ
		{
			get
			{
				// A new BerichtTyp is created on every read.
				return new Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp(Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp.Konstanten.Standard);
			}
		}

    public bool IstIndividuell
    {
      get
      {
        return true;
      }
    }

		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			// Datensatz löschen
			mDecorator.AktuellerDatensatz = null;
			// The logo comes from the system settings of the decorator's context.
			mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
			mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

      // The default is null when no customer filter is set, and null leads to the "all" text.
      IKunde k = mReport.Decorator.Filterkriterien.LiefereWert<IKunde>(FilterkriteriumArt.Kunde, null);

      if (k == null)
      {
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKunde.Name, Properties.Strings.ComboBoxAlle);
      }
      else
      {
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKunde.Name, k.KundenName);
      }


      // A missing project type shows "all". Otherwise the type is loaded by its ID and its
      // designation is shown.
      int? p = mReport.Decorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.ProjektTyp, null);

      if (!p.HasValue)
      {
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjekttyp.Name, Properties.Strings.ComboBoxAlle);
      }
      else
      {
        Daten.TProjectType projekttyp = BcProjekttyp.Liefere(mDecorator.Kontext, p.Value);
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjekttyp.Name, projekttyp.StrDesignation);
      }

      // The chosen statuses are joined with ", ", with "all" as the fallback.
      string projektStatusm = mDecorator.BildeProjektStatusFilterAusgabe(", ", Properties.Strings.ComboBoxAlle);
			mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjektstatus.Name, projektStatusm);

			// The period text is built from the criteria with " - " between the start and end.
			mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));
		}
		
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}
		
		public void BerichtEreignis_SeitenKopf_Format()
		{
			// noop
		}
		
		public void BerichtEreignis_GruppenKopfDatum_Format()
		{
			// noop
		}
		
		public void BerichtEreignis_DetailFormat()
		{
			// noop
		}
		
		public void BerichtEreignis_GruppenFussDatum_Format()
		{
			// noop
		}
		
		public void BerichtEreignis_GruppierungKopf_Format()
		{
			// noop
		}
		
		public void BerichtEreignis_GruppierungFuss_Format()
		{
			// noop
		}
		
		public void BerichtEreignis_SeitenFuss_Format()
		{
			// noop
		}
		
		public void BerichtEreignis_BerichtFuss_Format()
		{
			// noop
		}
		
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// The end-of-data flag is handled entirely by the decorator.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}
		
		public void BerichtEreignis_NoData()
		{
			// noop
		}
		
		protected override void Dispose(bool disposing)
		{
			// Only passes the call on to the base report.
			base.Dispose(disposing);
		}
	}
}
