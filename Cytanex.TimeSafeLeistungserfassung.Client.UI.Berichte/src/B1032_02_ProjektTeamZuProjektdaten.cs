/*
 * Lays out a report whose detail section shows a project leader and the project members, and hands
 * its lifecycle to a BerichtDecorator. ErzeugeDecorator must run before Initialisiere, which
 * throws otherwise. ReInitialisiere, ReportStart, FetchData and NoData use mDecorator without a
 * check, so they need the same order. Data arrives through DatenQuelle or the generic
 * SetzeDatenquelle overloads. ZeigeAnMitFilter never renders the report and only shows an info
 * message, and IstHauptbericht is false.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

// --> Using directive nicht löschen

using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using TS = Cytanex.TimeSafeLeistungserfassung;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// Summary description for ProjektteamZuProjektdaten.
  /// </summary>
  public partial class B1032_02_ProjektTeamZuProjektdaten : GrapeCity.ActiveReports.SectionReport
    , TS.Common.Interfaces.IBericht, IBerichtEreignisse
  {
    #region Felder
    /// <summary>
    /// Points back at this same instance, assigned right after InitializeComponent in the
    /// constructor.
    /// </summary>
    public B1032_02_ProjektTeamZuProjektdaten mReport;

    private BerichtDecorator mDecorator;
    #endregion
    #region Konstruktion
    public B1032_02_ProjektTeamZuProjektdaten()
    {
      InitializeComponent();
      mReport = this;
    }
    #endregion

    #region Eigenschaften
    public System.Drawing.Bitmap SymbolKlein
    {
      get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
    }

    public System.Drawing.Bitmap SymbolGross
    {
      get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
    }

    public bool ExcelExportIstMöglich
    {
      get
      {
        return false;
      }
    }

    public void ExportiereInExcel()
    {
      throw new NotImplementedException();
    }
    #endregion

    #region IBericht
    public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator Decorator
    {
      get { return mDecorator; }
    }

    public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator ErzeugeDecorator(
      Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext
      , Cytanex.TimeSafeLeistungserfassung.Daten.BerichtsDefinition pBerichtsDefinition)
    {
      // Each call replaces the stored decorator, so calling it again drops the previous decorator
      // and its state.
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

      return mDecorator;
    }

    public void Initialisiere()
    {
      // Enforces the required order: without ErzeugeDecorator there is nothing to initialise.
      if (mDecorator == null)
      {
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      }
      mDecorator.Initialisiere(this);
    }

    public void ReInitialisiere()
    {
      // Unlike Initialisiere there is no guard here, so calling this before ErzeugeDecorator
      // throws a NullReferenceException.
      mDecorator.Reinitialisiere();
    }

    public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
    {
      // Clears the current record at report start, so each run begins fetching with no record
      // held.
      mDecorator.AktuellerDatensatz = null;
    }
    public void BerichtEreignis_SeitenKopf_Format()
    {
    }
    public void BerichtEreignis_DetailFormat()
    {
    }
    public void BerichtEreignis_GruppenFussSummen_Format()
    {
    }

    public void BerichtEreignis_SeitenFuss_Format()
    {
    }

    public void BerichtEreignis_FetchData(bool pEOF)
    {
      // Record advancing is done entirely by the decorator; pEOF is passed on unchanged.
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    public void BerichtEreignis_NoData()
    {
      // With no data, the run is cancelled through the report held by the decorator rather than
      // printing an empty page.
      mDecorator.Report.Cancel();
    }

    public bool PrüfeFilterkriterien(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
    {
      return true;
    }

    public bool PrüfeBerechtigung(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
    {
      return true;
    }

    public IList DatenQuelle
    {
      // The getter casts to IList, so a DataSource set through SetzeDatenquelle<T>(T) with a
      // non-list object makes it throw InvalidCastException.
      get { return (IList)this.DataSource; }
      set { this.DataSource = value; }
    }

    /// <summary>
    /// Both generic overloads store the argument directly, so either one the compiler picks for a
    /// list argument gives the same DataSource.
    /// </summary>
    public void SetzeDatenquelle<T>(T pElement)
    {
      this.DataSource = pElement;
    }

    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      this.DataSource = pElemente;
    }

    public void SetzeDatenquelle(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
    {
      throw new NotImplementedException("SetzeDatenquelle");
    }

    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      return false;
    }

    public bool IstVorschauVerfügbar
    {
      get { return false; }
    }

    public bool LayoutImportExportMöglich
    {
      get
      {
        return true;
      }
    }

    public bool IstHauptbericht
    {
      get { return false; }
    }

    public Type DatenquelleTyp
    {
      // Element type of the bound rows; DatenquelleTypBasis below gives the project entity type.
      get { return typeof(B1032_ProjektdatenErweitert_LornezoAG.ProjektTeamDaten); }
    }

    public Type DatenquelleTypBasis
    {
      get { return typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TProject); }
    }

    public void ZeigeAnMitFilter(
      Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster
    )
    {
      // Delegates with an empty Filterkriterien, which the overload below does not read.
      ZeigeAnMitFilter(pVorschaufenster, new Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien());
    }

    public void ZeigeAnMitFilter(
      Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster
      , Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien
    )
    {
      // Shows an info message in place of the preview; the window and filter are not used.
      TS.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(TS.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
    }

    public bool IstFürProgammVarianteVerfügbar
    {
      get { return true; }
    }

    public bool HatBenutzerGenügendRechte
    {
      get { return true; }
    }

    public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp Typ
    {
      // A new BerichtTyp with the Projekt constant is built on every get.
      get { return new Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp(Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp.Konstanten.Projekt); }
    }

    public bool IstIndividuell
    {
      get { return true; }
    }
    #endregion

    #region Ereignisse
    public void BerichtEreignis_BerichtKopf_Format() { }

    public void BerichtEreignis_BerichtFuss_Format()
    {
    }
    #endregion
  }
}
