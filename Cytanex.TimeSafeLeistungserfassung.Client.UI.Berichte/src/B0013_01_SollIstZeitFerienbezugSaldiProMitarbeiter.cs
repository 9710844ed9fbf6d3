using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{

  public partial class B0013_01_SollIstZeitFerienbezugSaldiProMitarbeiter : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
  {
    #region Member
    public B0013_01_SollIstZeitFerienbezugSaldiProMitarbeiter mReport; //Muss public sein, sonst hält der Designer an
    private Mitarbeiterdaten mSummenWerte;
    private BerichtDecorator mDecorator;
    #endregion

    #region Konstruktoren
    public B0013_01_SollIstZeitFerienbezugSaldiProMitarbeiter()
    {
      //
      // Erforderlich für die Unterstützung des Windows Form-Designers
      //
      InitializeComponent();

      // The field points to the report itself.
      mReport = this;
    }
    #endregion
    #region IBericht implementation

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
      // Excel export is turned off, so ExportiereInExcel is not expected to be called.
      get { return false; }
    }
    public void ExportiereInExcel()
    {
      //Excel-Export ist wegen Sortierung nicht möglich
      throw new NotImplementedException();
    }
    public IBerichtDecorator Decorator
    {
      get { return mDecorator; }
    }
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, Daten.BerichtsDefinition pBerichtsDefinition)
    {
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      return mDecorator;
    }
    public void Initialisiere()
    {
      // ErzeugeDecorator must be called before Initialisiere; without a decorator neither the
      // report nor the sum record can be set up.
      if (mDecorator == null) throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

      mDecorator.Initialisiere(this);
      // The sum record is created fresh here with the decorator, and the detail rows add to it
      // during the run.
      mSummenWerte = new Mitarbeiterdaten(mDecorator);
    }
    public void ReInitialisiere()
    {
      mDecorator.Reinitialisiere();
    }
    #endregion //IBericht implementation

    #region IBerichtEreignisse implementation
    public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
    {
      // The current record is cleared at report start, so no record from before the run is used
      // when formatting.
      mDecorator.AktuellerDatensatz = null;

      //Hinweise individualisieren für Ferien
      long vollzeitSollzeitProTagInSekunden = BcMitarbeiter.BerechneSollarbeitszeitProTagBei100ProzentAnstellungInSekunden(mDecorator.Kontext);
      // The note shows the target time per day at 100 percent employment, e.g. 30240 s is 8 h 24
      // min, so that readers can turn vacation days into hours.
      string hinweisFerien = string.Format(Strings.B0013_01HinweisFerien, mDecorator.KonvertiereSekundenInString(vollzeitSollzeitProTagInSekunden));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxHinweisFerien.Name, hinweisFerien);

      //Hinweise individualisieren für Anstellungsverhältnis
      DateTime stichtag = B0001_MitarbeiterPräsenzzeit.LiefereStichtagFürAnstellungsverhältnis(mDecorator.Filterkriterien);
      string hinweisAnstellung = string.Format(Strings.B0013_01HinweisAnstellung, stichtag.ToShortDateString());
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxHinweisAnstellung.Name, hinweisAnstellung);

      //Hinweis individualisieren für angezeigte Mitarbeiter
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxHinweisAngezeigteMitarbeiter.Name, Strings.B0013_01HinweisAngezeigteMitarbeiter);
    }
    public void BerichtEreignis_SeitenKopf_Format()
    {
    }
    public void BerichtEreignis_DetailFormat()
    {
      Mitarbeiterdaten datensatz = (Mitarbeiterdaten)mDecorator.AktuellerDatensatz;
      
      // Totals are built up only here, one row at a time, so each detail row must be formatted
      // exactly once for the footer sums to be right.
      mSummenWerte.IstArbeitszeitInSekunden += datensatz.IstArbeitszeitInSekunden;
      mSummenWerte.SollArbeitszeitInSekunden += datensatz.SollArbeitszeitInSekunden;
      mSummenWerte.ZeitsaldoInSekunden += datensatz.ZeitsaldoInSekunden;
      mSummenWerte.FerienbezugInTagen += datensatz.FerienbezugInTagen;
      mSummenWerte.FeriensaldoInTagen += datensatz.FeriensaldoInTagen;
    }
    public void BerichtEreignis_GruppenFussSummen_Format()
    {
      mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxIstzeitTotal.Name, mSummenWerte.IstArbeitszeitInSekunden);
      mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxSollzeitTotal.Name, mSummenWerte.SollArbeitszeitInSekunden);
      // The difference total is read from the summed record rather than added up row by row, so it
      // always matches the summed actual and target times.
      mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxDiffTotal.Name, mSummenWerte.SollIstDifferenzInSekunden);
      mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxZeitsaldoTotal.Name, mSummenWerte.ZeitsaldoInSekunden);
      // Vacation days are passed as values through SetzeControlWert, while the time totals above
      // are passed in seconds through SetzeControlText.
      mDecorator.SetzeControlWert(GruppenFussSummen.Name, mTextBoxFerienbezugTotal.Name, mSummenWerte.FerienbezugInTagen);
      mDecorator.SetzeControlWert(GruppenFussSummen.Name, mTextBoxFeriensaldoTotal.Name, mSummenWerte.FeriensaldoInTagen);
    }
    public void BerichtEreignis_SeitenFuss_Format()
    {
    }
    public void BerichtEreignis_FetchData(bool pEOF)
    {
      // Moving through the data is left to the decorator, which also sets AktuellerDatensatz for
      // the detail event.
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }
    public void BerichtEreignis_NoData()
    {
      // Berichtsausführung muss hart abgebrochen werden, sonst kommt ab Version 8.1.1 eine
      // System.ObjectDisposedException
      mDecorator.Report.Cancel();
    }
    /// <summary>
    /// Prüft, ob die Filterkriterien eine gültige Konstellation für den Bericht sind. Ungültige 
    /// Kriterien müssen geändert werden, bevor der Bericht ausgeführt werden kann. 
    /// </summary>
    /// <param name="pFilterkriterien">Filterkriterien</param>
    /// <returns>True, wenn die Filterkriterien gültig sind</returns>
    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      //Kriterien sind immer OK
      return true;
    }
    /// <summary>
    /// Prüft, ob der Benutzer die benötigten Rechte hat, den Bericht auszuführen
    /// </summary>
    /// <param name="pFilterkriterien">Filterkriterien</param>
    /// <returns>True, wenn er die benötigte Berechtigung hat</returns>
    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      //Berechtigung auf Berichte insgesamt ist bereits OK
      return true;
    }
    #endregion

    #region Weitere Eigenschaften und Methoden

    /// <summary>
    /// Setzt die allgemeine Report-Datenquelle (z.B. IList). Diese enthält i.d.R. Präsenzzeiten-Datensätze. Der IList-Typ muss ein "generischer IList-Typ" sein,
    /// also eine List<irgendwas>
    /// </summary>
    /// <param name="value">Datenquelle</param>
    public IList DatenQuelle
    {
      get
      {
        return (IList)base.DataSource;
      }
      set
      {
        base.DataSource = value;
      }
    }

    /// <summary>
    /// Setzt die Reportdatenquelle
    /// </summary>
    public void SetzeDatenquelle<T>(T pElement)
    {
      base.DataSource = pElement;
    }

    /// <summary>
    /// Setzt die Datenquelle für den Bericht mit der Liste der Mitarbeiter. Die Datenquelle wird automtisch
    /// in Benutzung genommen.
    /// </summary>
    /// <param name="pElemente">Mitarbeiterliste</param> 
    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      // Only lists of Daten.TEmployee are accepted here; any other element type fails this cast at
      // run time. The list is copied before use.
      List<Daten.TEmployee> mitarbeiterListe = new List<Daten.TEmployee>((IList<Daten.TEmployee>)pElemente);

      // Decorator.Filterkriterien must already hold DatumVon and DatumBis, and ErzeugeDecorator
      // must have been called, before this overload runs.
      DateTime von = Decorator.Filterkriterien[FilterkriteriumArt.DatumVon].Datum;
      DateTime bis = Decorator.Filterkriterien[FilterkriteriumArt.DatumBis].Datum;
      SetzeDatenquelle(mitarbeiterListe, von, bis);
    }

    /// <summary>
    /// Setzt die Datenquelle auf die übergebenen Filterkriterien. Basierend auf diesen Filterkriterien
    /// wird die Dastenquelle ermittelt. Die Datenquelle wird automatisch in Benutzung genommen.
    /// </summary>
    /// <param name="pFilterkriterien">Zu prüfende Filterkriterien</param>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      // The criteria are stored on the decorator first because the date range below is read back
      // through Decorator.Filterkriterien.
      mDecorator.Filterkriterien = pFilterkriterien;
      DateTime von = Decorator.Filterkriterien[FilterkriteriumArt.DatumVon].Datum;
      DateTime bis = Decorator.Filterkriterien[FilterkriteriumArt.DatumBis].Datum;

      // This criterion is added after the dates are read and before the employees are fetched, so
      // the fetch sees it. It changes the caller's criteria object as well.
      pFilterkriterien.FügeHinzu(FilterkriteriumArt.IstZeitSummieren, new Filterkriterium(true));

      // Only employees returned for these criteria appear, which the note on shown employees
      // describes as those active in the period.
      List<Daten.TEmployee> mitarbeiterListe = BcMitarbeiter.Liefere(mDecorator.Kontext, pFilterkriterien);

      //Nun an den lokalen Datensatz binden
      SetzeDatenquelle(mitarbeiterListe, von, bis);
    }

    /// <summary>
    /// Each employee is turned into one record for the period pVon to pBis. An empty list gives an
    /// empty data source, and the NoData event then cancels the run.
    /// </summary>
    private void SetzeDatenquelle(List<Daten.TEmployee> pMitarbeiterListe, DateTime pVon, DateTime pBis)
    {
      List<Mitarbeiterdaten> mitarbeiterListe = new List<Mitarbeiterdaten>();
      foreach (Daten.TEmployee mitarbeiter in pMitarbeiterListe)
        {
          mitarbeiterListe.Add(new Mitarbeiterdaten(mitarbeiter, mDecorator, pVon, pBis));
        }

      // Nach Name sortieren
      mitarbeiterListe = (mitarbeiterListe.OrderBy(x => x.Name)).ToList();

      // An den lokalen Datensatz binden
      base.DataSource = mitarbeiterListe;
    }

    #endregion

    #region Allg. für alle Berichte gleich

    /// <summary>
    /// Prüft, ob der Bericht für die übergebene Objektart aufrufbar ist
    /// </summary>
    /// <param name="pObjektTyp">Zu prüfende Objektart</param>
    /// <returns>True, wenn der Bericht für die Objektart aufrufbar ist</returns>
    public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
    {
      return false;
    }

    /// <summary>
    /// Gibt an, ob eine Vorschau der Daten vor Berichtausführung unterstützt wird
    /// </summary>
    public bool IstVorschauVerfügbar
    {
      get { return false; }
    }

    /// <summary>
    /// Gibt an, ob der Report Export- und Importfähig ist
    /// </summary>
    public bool LayoutImportExportMöglich
    {
      get { return true; }
    }

    /// <summary>
    /// Prüft, ob der Bericht ein Hauptbericht ist, d.h. eine dazugehörige Masterdatenquelle hat
    /// </summary>
    public bool IstHauptbericht
    {
      get { return false; }
    }

    /// <summary>
    /// Liefert den Typ, von welchem die Datenquelle ist (eigentliche Datenquelle, nicht Ergänzung)
    /// </summary>
    public System.Type DatenquelleTyp
    {
      get { return typeof(Mitarbeiterdaten); }
    }
    /// <summary>
    /// Liefert den Basistypen der Datenquelle (eigentliche Datenquelle, nicht Ergänzung)
    /// </summary>
    public System.Type DatenquelleTypBasis
    {
      get { return typeof(Daten.TEmployee); }
    }
    /// <summary>
    /// Zeigt einen Hinweis an, dass der Bericht als Unterbericht nicht eigenständig angezeigt werden kann.
    /// </summary>
    /// <param name="pVorschaufenster">Vorschaufenster, in welchem der Bericht angezegt wird</param>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      // Without criteria an empty set is passed, and the result is the same message.
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }
    /// <summary>
    /// Zeigt einen Hinweis an, dass der Bericht als Unterbericht nicht eigenständig angezeigt werden kann.
    /// </summary>
    /// <param name="pVorschaufenster">Vorschaufenster, in welchem der Bericht angezegt wird</param>
    /// <param name="pFilterkriterien">Filterkriterien für den Bericht</param>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      // This report is always a subreport, so only the message is shown and nothing is displayed
      // on its own.
      UserControls.Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
    }
    /// <summary>
    /// Prüft, ob der Bericht fü den Abrechnungsvariante verfügbar ist
    /// </summary>
    public bool IstFürProgammVarianteVerfügbar
    {
      get { return true; }
    }
    /// <summary>
    /// Prüft, ob der Bericht verfügbar ist
    /// </summary>
    public bool HatBenutzerGenügendRechte
    {
      get { return true; }
    }
    /// <summary>
    /// Den Berichtstyp in Abhängigkeit der Fähigkeiten für den Bericht zurückliefern.
    /// </summary>
    public Daten.BerichtTyp Typ
    {
      get { return new Daten.BerichtTyp(Daten.BerichtTyp.Konstanten.vorlage); }
    }
    /// <summary>
    /// Erfragt, ob ein Bericht ein Individualbericht ist.
    /// </summary>
    public bool IstIndividuell
    {
      get
      {
        return false;
      }
    }
    public void BerichtEreignis_BerichtKopf_Format()
    {
    }
    public void BerichtEreignis_BerichtFuss_Format()
    {
    }
    #endregion
  }
}
