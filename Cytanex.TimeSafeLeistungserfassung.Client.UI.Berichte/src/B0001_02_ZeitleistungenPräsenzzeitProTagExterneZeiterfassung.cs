using System;
using System.Collections;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// Summary description for B0001_02_ZeitleistungenPräsenzzeitProTagExterneZeiterfassung.
  /// </summary>
  public partial class B0001_02_ZeitleistungenPräsenzzeitProTagExterneZeiterfassung : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
  {
    public B0001_02_ZeitleistungenPräsenzzeitProTagExterneZeiterfassung mReport;

    #region Implementierung Interface IBericht

    #region gegenseitige Verweise
    private BerichtDecorator mDecorator;
    #endregion gegenseitige Verweise

    /// <summary>
    /// This object only holds the running totals of the report; its date and second argument are
    /// not read here.
    /// </summary>
    private ZeitFerienInfos mSummenWerte = new ZeitFerienInfos(new DateTime(), null);

    public B0001_02_ZeitleistungenPräsenzzeitProTagExterneZeiterfassung()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // The reference to itself is kept in a public field so that code holding the report through
      // this field reaches the same instance.
      mReport = this;
    }


    #region Besonderheiten in Bezug auf die Anzeige
    /// <summary>
    /// Symbol 16x16
    /// </summary>
    public System.Drawing.Bitmap SymbolKlein
    {
      get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
    }


    /// <summary>
    /// Symbol 32x32
    /// </summary>
    public System.Drawing.Bitmap SymbolGross
    {
      get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
    }
    #endregion Besonderheiten in Bezug auf die Anzeige


    #region Besonderheiten in Bezug auf Excelexport
    /// <summary>
    /// Grundsätzlich kann der Bericht als Excel exportiert werden
    /// Ist die Datenelementklasse abstrakt, kann dies nicht durchgeführt werden,
    /// da es erstens kein Standardlayout gibt, und die Spalteninhalte unterschiedlich
    /// sind!
    /// </summary>
    public bool ExcelExportIstMöglich
    {
      // Excel export is turned off for this report, so ExportiereInExcel is left empty.
      get { return false; }
    }


    public void ExportiereInExcel()
    {
    }
    #endregion Besonderheiten in Bezug auf Excelexport


    public IBerichtDecorator Decorator
    {
      get { return mDecorator; }
    }


    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

      return mDecorator;
    }


    /// <summary>
    /// Initialisierung beim Bericht:
    ///
    ///   * verschiedene Dinge initialisieren (beschriftung, Label, Events
    ///     setzen, Berichtsbreite setzen)
    ///   
    /// </summary>
    public void Initialisiere()
    {
      // ErzeugeDecorator must be called before Initialisiere; the other members use mDecorator
      // without a null check.
      if (mDecorator == null)
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

      mDecorator.Initialisiere(this);
    }

    public void ReInitialisiere()
    {
      // Requires that ErzeugeDecorator has already run, just like Initialisiere.
      mDecorator.Reinitialisiere();
    }


    #region IBerichtEreignisse-Implementation

    public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
    {
      //Vorbereitungen treffen, die nur zu Beginn des Reports notwendig sind...

      mDecorator.AktuellerDatensatz = null;
      // These counters must be reset here and not only in the field initializer, because the same
      // report instance can be run more than once.
      mSummenWerte.IstzeitInSekunden = 0;
      mSummenWerte.SollzeitInSekunden = 0;
      mSummenWerte.ZeitsaldoInSekunden = 0;
      mSummenWerte.ProjektzeitInSekunden = 0;

      // The text of the error label is set once per run; per row only its visibility changes.
      mDecorator.SetzeControlText(Detail.Name, mLabelFehlerVorhanden.Name, Cytanex.TimeSafeLeistungserfassung.Properties.Strings.B0001_02BuchungsfehlerAnTagVorhanden);
    }

    public void BerichtEreignis_SeitenKopf_Format()
    {
    }

    public void BerichtEreignis_DetailFormat()
    {
      // The current record comes from the decorator, which fills it in the fetch-data event; it
      // must be a ZeitFerienInfos, or the cast throws an InvalidCastException.
      ZeitFerienInfos aktuellesZeitFerienInfo = (ZeitFerienInfos)mDecorator.AktuellerDatensatz;

      // The booking error label is shown or hidden on every row; visibility is set explicitly each
      // time, so it never carries over from the previous day.
      mDecorator.SetzeControlSichtbar(Detail.Name, mLabelFehlerVorhanden.Name, aktuellesZeitFerienInfo.FehlerInBuchungen);

      //Istzeit
      mSummenWerte.IstzeitInSekunden = mSummenWerte.IstzeitInSekunden + aktuellesZeitFerienInfo.IstzeitInSekunden;

      //Sollzeit
      mSummenWerte.SollzeitInSekunden = mSummenWerte.SollzeitInSekunden + aktuellesZeitFerienInfo.SollzeitInSekunden;

      // Zeitsaldo
      mSummenWerte.ZeitsaldoInSekunden = aktuellesZeitFerienInfo.ZeitsaldoInSekunden;

      // Projektzeit
      mSummenWerte.ProjektzeitInSekunden = mSummenWerte.ProjektzeitInSekunden + aktuellesZeitFerienInfo.ProjektzeitInSekunden;

      // die Textboxen
      mDecorator.SetzeControlText(Detail.Name, mTextBoxIstzeit.Name, aktuellesZeitFerienInfo.IstzeitInSekunden);
      mDecorator.SetzeControlText(Detail.Name, mTextBoxSollzeit.Name, aktuellesZeitFerienInfo.SollzeitInSekunden);
      mDecorator.SetzeControlText(Detail.Name, mTextBoxDiff.Name, aktuellesZeitFerienInfo.DifferenzIstSollInSekunden);
      mDecorator.SetzeControlText(Detail.Name, mTextBoxZeitsaldo.Name, aktuellesZeitFerienInfo.ZeitsaldoInSekunden);

      mDecorator.SetzeControlText(Detail.Name, mTextBoxProjektzeit.Name, aktuellesZeitFerienInfo.ProjektzeitInSekunden);
      mDecorator.SetzeControlText(Detail.Name, mTextBoxDiffProjektIst.Name, aktuellesZeitFerienInfo.DifferenzProjektIstInSekunden);

      // A day with zero target, attendance and project time shows blank cells instead of zeros;
      // null values count as zero here via GetValueOrDefault. The blanking runs after the values
      // are set, so it overwrites them, and the totals above already include the day, which adds
      // nothing since all three are zero.
      if (aktuellesZeitFerienInfo.SollzeitInSekunden.GetValueOrDefault(0) == 0 && aktuellesZeitFerienInfo.IstzeitInSekunden.GetValueOrDefault(0) == 0 && aktuellesZeitFerienInfo.ProjektzeitInSekunden.GetValueOrDefault(0) == 0)
      {
        mDecorator.SetzeControlText(Detail.Name, mTextBoxIstzeit.Name, "");
        mDecorator.SetzeControlText(Detail.Name, mTextBoxSollzeit.Name, "");
        mDecorator.SetzeControlText(Detail.Name, mTextBoxDiff.Name, "");
        mDecorator.SetzeControlText(Detail.Name, mTextBoxZeitsaldo.Name, "");
        mDecorator.SetzeControlText(Detail.Name, mTextBoxProjektzeit.Name, "");
        mDecorator.SetzeControlText(Detail.Name, mTextBoxDiffProjektIst.Name, "");
      }
    }

    public void BerichtEreignis_GruppenFussSummen_Format()
    {
      //Die Summenwerte einsetzen
      mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxIstzeitTotal.Name, mSummenWerte.IstzeitInSekunden);
      mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxSollzeitTotal.Name, mSummenWerte.SollzeitInSekunden);
      // The differences in the footer are read from the summed object, so they are derived from
      // the totals rather than summed per day. Example: attendance 30 h and target 32 h give −2 h.
      mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxDiffTotal.Name, mSummenWerte.DifferenzIstSollInSekunden);
      mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxProjektzeitTotal.Name, mSummenWerte.ProjektzeitInSekunden);
      mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxDiffProjektIstTotal.Name, mSummenWerte.DifferenzProjektIstInSekunden);
    }

    public void BerichtEreignis_SeitenFuss_Format()
    {
    }

    public void BerichtEreignis_FetchData(bool pEOF)
    {
      // Record handling is left to the decorator, which also sets AktuellerDatensatz for
      // BerichtEreignis_DetailFormat.
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    public void BerichtEreignis_NoData()
    {
      // With no data, the run is cancelled, so no empty report with zero totals is produced.
      mDecorator.Report.Cancel();
    }

    #endregion IBerichtEreignisse-Implementation


    /// <summary>
    /// Prüft, ob vorgegebene Filterkriterien für Bericht gültig sind. Wird
    /// zum Beispiel in der BerichtsVorschau bei der Vorschau einer Erfassungsvariante
    /// geprüft
    /// </summary>
    /// <param name="pFilterkriterien">Filterkriterien</param>
    /// <returns>Gültig oder nicht</returns>
    public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
    {
      return true;
    }


    /// <summary>
    /// Prüft, ob vorgegebene Filterkriterien berechtigt sind, die auf
    /// dem Dokument angezeigt sind.
    /// </summary>
    /// <param name="pFilterkriterien">FFiter ob berechtigt</param>
    /// <returns>Berechtigt oder nicht</returns>
    public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
    {
      return true;
    }

    #region Datenquelle


    /// <summary>
    /// Setzt die Datenquelle auf die gewünschte Liste (welche auch vom falschen Typ sein kann)
    /// Der Versuch die Daten nachher umzusetzen überlassen wir dann dem <see cref="BerichtDecorator"/>.
    /// Solange das Interface hier nicht typsierte Listen unterstützt sind wir gezwungen, "RückwärtsKonvertierungen"
    /// von der untypisierten IList zur korrekten Liste zu machen...
    /// </summary>
    public System.Collections.IList DatenQuelle
    {
      // The double cast requires DataSource to implement IList<ZeitFerienInfos>; any other type
      // set through the setter or SetzeDatenquelle makes this getter throw.
      get { return (System.Collections.IList)(System.Collections.Generic.IList<ZeitFerienInfos>)this.DataSource; }
      set { DataSource = value; }
    }


    /// <summary>
    /// Datenquelle setzen - wird von der BerichtsVorschau aufgrufen wenn eine Element,
    /// das geliefert werden soll (an einem Report zugeordnetes Objekt, Unterbericht) bereits
    /// vorhanden ist
    /// </summary>
    /// <param name="pElement">Datenquelle</param>
    public void SetzeDatenquelle<T>(T pElement)
    {
      DataSource = pElement;
    }


    /// <summary>
    /// Datenquelle setzen - wird von der BerichtsVorschau aufgrufen wenn ein Element,
    /// das geliefert werden soll (an einem Report zugeordnetes Objekt, Unterbericht) bereits
    /// vorhanden ist - allerdings in Form einer Liste
    /// </summary>
    /// <param name="pElemente">Datenquelle</param>
    public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
    {
      DataSource = pElemente;
    }


    /// <summary>
    /// Datenquelle setzen - Hier wird im Fenster BerichtsVorschau aufgrufen wenn ein Element,
    /// das geliefert werden soll (an einem Report zugeordnetes Objekt, Unterbericht) noch
    /// gar nicht vorhanden ist
    /// </summary>
    /// <param name="pFilterkriterien">Filterkriterien</param>
    public void SetzeDatenquelle(Common.Filterkriterien pFilterkriterien)
    {
      // Data is loaded from the external time-recording system using the URL and security ID from
      // the system settings. Verbinde must run before the query is made.
      Common.Interfaces.IZeiterfassungssystem vZeiterfassungssystem = Server.DomainLayer.Geschäftslogik.ZeiterfassungsSystemFactory.Neu(Decorator.Kontext.SystemEinstellungen.TSZ_Url, Decorator.Kontext.SystemEinstellungen.TSZ_SicherheitsID);
      vZeiterfassungssystem.Verbinde();

      // Context and filter criteria are taken from the decorator, so ErzeugeDecorator must have
      // run before this overload is called.
      System.Collections.Generic.List<Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.ZeitFerienInfos> vPersonenZeitenFerienInfosListe = vZeiterfassungssystem.LiefereZeitFerienInfos(this.Decorator.Kontext, this.Decorator.Filterkriterien);
      DataSource = vPersonenZeitenFerienInfosListe;
    }
    #endregion Datenquelle


    /// <summary>
    /// Prüft, ob ein Bericht einem gewünschten Element zugeordnet werden
    /// kann. Es gibt verschiedene Methoden zum Prüfen. Kann zum Beispiel
    /// geprüft werden, ob einem Report ein Projekt zugeordnet werden will,
    /// obwohl er einem Projektknoten nicht angezeigt werden kann.
    /// - prüfe ob Objekt dem aktuellen Berichtstyp zugeordnet werden kann
    /// </summary>
    /// <param name="pObjektTyp">Objektyp</param>
    /// <returns>aufrufbar oder nicht</returns>
    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      // Returning false means this report is never offered for any object type.
      return false;
    }


    /// <summary>
    /// Gibt an, ob die Vorschaumöglichkeit für diesen bzw. den angegebenen Bericht
    /// verfügbar ist.
    /// 
    /// Ist diese Eigenschaft false, so wird im Benutzereinstellungsfenster der Button "Vorschau"
    /// deaktiviert
    /// </summary>
    public bool IstVorschauVerfügbar
    {
      get { return false; }
    }


    /// <summary>
    /// Gibt an, ob ein Layout exportiert, importiert werden kann.
    /// Unterberichte sollten hier false zurückliefern
    /// </summary>
    public bool LayoutImportExportMöglich
    {
      get { return true; }
    }


    /// <summary>
    /// Gibt an, ob es sich bei der aktuellen Instanz um einen direkt aufrufbaren (autonomen) Bericht
    /// für einen oder mehrere Objekttypen handelt, oder aber um einen Unterbericht, der z.B. von einem
    /// anderen, direkt aufrufbaren Bericht, aufgerufen wird.
    /// In der Benutzereinstellungen werden Unterberichte nicht aufgelistet und das Benutzereinstellungsfenster
    /// arbeitet auch nur mit den direkt aufrufbaren Berichten zusammen.
    /// Weiter dient die Methode dazu, zu prüfen, ob der Bericht einem "LinkieEigenschaften" Arbeiten darf.
    /// Vgl. auch BenutzereinstellungsFenster
    /// </summary>
    public bool IstHauptbericht
    {
      get { return false; }
    }


    /// <summary>
    /// Datenquellentyp (soweit implementiert wird, sonst keine Überschreibung nötig):
    /// 
    /// Datenelementtyp zurückliefern (wird von aufrufendem Fenster verwendet, um ggf. vor der
    /// Pageload des Fensters über den Berichtstyp mit einem Dialog zu informieren)
    /// </summary>
    public System.Type DatenquelleTyp
    {
      // The type reported to the calling window is TTimeService, even though the data rows are
      // ZeitFerienInfos.
      get { return typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TTimeService); }
    }


    /// <summary>
    /// Datenquellentyp (soweit implementiert wird, sonst keine Überschreibung nötig):
    /// 
    /// Datenelementtyp zurückliefern (wird von aufrufendem Fenster verwendet, um ggf. vor der
    /// Pageload des Fensters über den Berichtstyp mit einem Dialog zu informieren)
    /// </summary>
    public Type DatenquelleTypBasis
    {
      get { return this.DatenquelleTyp; }
    }


    /// <summary>
    /// Zeigt eine Vorschau mit dem angebenen Fenster mit den Vorschaumöglichkeiten an, 
    /// hier aber ohne vorgegebene Filterkriterien. Die Methode muss überschrieben werden.
    /// Sie muss jeweils andere Filterkriterien-werte beziehen: Bei Listenelementen über die am
    /// Datenelement zugeordneten Eigenschaften. Bei anderen Berichten einen entsprechenden
    /// Auswahldialog erstellen.
    /// </summary>
    /// <param name="pVorschaufenster">Vorschaufenster</param>
    public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster)
    {
      ZeigeAnMitFilter(pVorschaufenster, new Common.Filterkriterien());
    }


    /// <summary>
    /// Zeigt eine Vorschau mit dem angebenen Fenster mit den Vorschaumöglichkeiten an, 
    /// hier aber ohne vorgegebene Filterkriterien. Die Methode muss überschrieben werden.
    /// Sie muss jeweils andere Filterkriterien-werte beziehen: Bei Listenelementen über die am
    /// Datenelement zugeordneten Eigenschaften. Bei anderen Berichten einen entsprechenden
    /// Auswahldialog erstellen.
    /// </summary>
    /// <param name="pVorschaufenster">Vorschaufenster</param>
    /// <param name="pFilterkriterien">Filterkriterien der Eigenschaften</param>
    public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster, Common.Filterkriterien pFilterkriterien)
    {
      // This report is a sub-report (IstHauptbericht is false) and cannot be shown on its own; the
      // filter criteria are ignored and only an info message is shown.
      Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
      return;
    }


    /// <summary>
    /// Prüft implementiert Programm, ob Bericht auch angezeigt werden darf
    /// </summary>
    public bool IstFürProgammVarianteVerfügbar
    {
      get { return true; }
    }


    /// <summary>
    /// Prüfen, ob der Benutzer genügende Rechte für den Bericht hat. Wird
    /// in der BenutzereinstellungsFenster aufgerufen beim Anzeigen der Berichte
    /// </summary>
    public bool HatBenutzerGenügendRechte
    {
      get { return true; }
    }


    /// <summary>
    /// Berichtstyp wird von IBericht geliefert
    /// </summary>
    public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp Typ
    {
      get { return new Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp(Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp.Konstanten.PersonenZeitenFerien); }
    }


    /// <summary>
    /// Gibt an o Bericht ein nicht benutzerspezifischer ist.
    /// </summary>
    public bool IstIndividuell
    {
      get { return false; }
    }

    public void BerichtEreignis_BerichtKopf_Format()
    {
      // Nicht benötigt
    }

    public void BerichtEreignis_BerichtFuss_Format()
    {
      // Nicht benötigt
    }

    #endregion Implementierung Interface IBericht

    #region ActiveReports Designer generated code
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    #endregion
  }
}
