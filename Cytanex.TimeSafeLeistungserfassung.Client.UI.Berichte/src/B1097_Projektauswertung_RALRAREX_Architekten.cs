/*
 * Builds a section report that evaluates projects. For each selected project it loads every time
 * entry with all related tables, pairs them with the phase captions taken from the layout, and
 * binds the resulting BerichtsDaten rows as the data source. A caller first creates the decorator
 * with ErzeugeDecorator and then calls Initialisiere. ZeigeAnMitFilter then reads or creates the
 * XML configuration, checks it, and either prints straight to the preview when a project criterion
 * is given or opens the filter dialog. SetzeDatenquelle(Filterkriterien) builds the same rows
 * without a dialog, and PrüfeBerechtigung requires read access to all entries of every affected
 * project.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Linq;
  using System.Windows.Forms;

  using Cytanex.TimeSafeLeistungserfassung.Common;
  using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
  using Cytanex.TimeSafeLeistungserfassung.Daten;
  using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
  using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
  using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

  using GrapeCity.ActiveReports;

  /// <summary>
  /// Beschreibung des Berichts.
  /// </summary>
  public partial class B1097_Projektauswertung_RALRAREX_Architekten : SectionReport, IBericht, IBerichtEreignisse
  {
    #region · Felder·
    /// <summary>
    /// Referenz auf den Bericht selbst.
    /// </summary>
    public B1097_Projektauswertung_RALRAREX_Architekten mReport;

    /// <summary>
    /// Der konkrete Berichtsdecorator.
    /// </summary>
    private BerichtDecorator mDecorator;

    /// <summary>
    /// Die Konfiguration.
    /// </summary>
    private B1097_Projektauswertung_RALRAREX_Architekten.Konfiguration mKonfiguration; 

    /// <summary>
    /// Layout sections and controls of the report. Of these, only the mTextBoxPhase* boxes are read
    /// by the methods below, which take their Text as phase captions. Renaming or removing those
    /// boxes breaks ErzeugeBerichtsDaten.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektGruppe;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerwendet;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKosten;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundensatzDurchschnitt;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPhase1;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPhase2;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox19;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox25;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox26;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox27;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox28;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox29;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox30;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox31;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox34;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox35;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPhase3;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox37;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox38;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox39;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox40;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox41;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox42;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox45;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox46;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPhase31;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox48;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox49;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox50;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox51;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox52;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox53;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox56;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox57;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPhase32;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox36;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox47;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox58;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox59;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox60;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox63;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox64;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPhase33;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox66;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox67;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox68;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox69;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox70;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox71;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox74;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox75;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPhase4;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox65;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox76;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox77;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox78;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox79;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox80;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox83;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox84;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPhase41;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox86;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox87;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox88;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox89;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox90;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox91;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox94;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox95;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPhase5;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox85;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox96;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox97;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox98;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox99;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox100;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox103;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox104;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPhase51;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox106;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox107;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox108;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox109;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox110;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox111;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox114;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox115;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPhase52;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox117;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox118;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox119;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox120;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox121;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox122;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox125;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox126;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPhase53;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox128;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox129;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox130;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox131;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox132;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox133;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox136;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox137;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPhase6;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox105;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox127;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox139;
    private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportTätigkeiten;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
    private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektStatus;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektStatus;
    private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
    private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
    private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
    private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDifferenz;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerwendet;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelErtragsbudget;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKosten;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelStundensatzDurchschnitt;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitleistungenVerrechnet;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBereitsVerrechnetOhneZeitleistungen;
    private GrapeCity.ActiveReports.SectionReportModel.Label label1;
    private GrapeCity.ActiveReports.SectionReportModel.Label label2;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine CrossSectionLine1;
    private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine CrossSectionLine2;
    private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine CrossSectionLine3;
    private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine CrossSectionLine4;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
    private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine5;
    private GrapeCity.ActiveReports.SectionReportModel.Label label3;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox20;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox21;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox22;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox23;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox33;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox43;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox44;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox55;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox24;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox32;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox54;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox61;
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjekt;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjekt;
    private GrapeCity.ActiveReports.SectionReportModel.Label label4;
    private GrapeCity.ActiveReports.SectionReportModel.Label label5;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox62;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox72;
    private GrapeCity.ActiveReports.SectionReportModel.Line line1;
    private GrapeCity.ActiveReports.SectionReportModel.Label label6;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährungProjekt;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektTyp;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektTyp;
    private GrapeCity.ActiveReports.SectionReportModel.Label label7;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektleiter;
    #endregion

    #region · Konstruktor·
    /// <summary>
    /// Konstruktor
    /// </summary>
    public B1097_Projektauswertung_RALRAREX_Architekten()
    {
      // InitializeComponent must run before mReport is set and before any method reads the phase
      // text boxes, since those boxes are read as report controls.
      InitializeComponent();
      // Public self-reference, so that code holding the field sees this same report instance.
      mReport = this;
    } 
    #endregion

    #region · IBericht-Schnittstelle·

    #region · Attribute·
    /// <summary>
    /// Liefert das kleine Symbol des Berichts.
    /// </summary>
    public Bitmap SymbolKlein
    {
      // Taken from the application's resource bitmaps, so the same image object source is used
      // wherever the small report icon is shown.
      get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_projekt_16; }
    }

    /// <summary>
    /// Liefert das große Symbol des Berichts.
    /// </summary>
    public Bitmap SymbolGross
    {
      // The large 32-pixel counterpart of SymbolKlein, from the same resource set.
      get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_projekt_32; }
    } 

    /// <summary>
    /// Liefert, ob die Excel-Exportmöglichkeit zur Verfügung steht.
    /// </summary>
    public bool ExcelExportIstMöglich
    {
      // Reported as false so callers can skip Excel export. ExportiereInExcel matches this by
      // throwing.
      get { return false; }
    }
    #endregion

    #region · Methoden·
    /// <summary>
    /// Exportiert den Bericht in Excel (sofern möglich).
    /// </summary>
    public void ExportiereInExcel()
    {
      // Callers are expected to check ExcelExportIstMöglich first; calling this anyway always ends
      // in NotSupportedException.
      throw new NotSupportedException();
    }
    #endregion
    #endregion

    #region · IBericht·

    // Attribute

    #region · Decorator·
    /// <summary>
    /// Liefert den konkreten Decorator.
    /// </summary>
    public IBerichtDecorator Decorator
    {
      // Null until ErzeugeDecorator has run. PrüfeBerechtigung and the display methods read the
      // context through it, so they need that call first.
      get { return mDecorator; }
    }

    /// <summary>
    /// Erzeugt den passenden Decorator.
    /// </summary>
    /// <param name="pKontext"></param>
    /// <param name="pBerichtsDefinition"></param>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      // Each call replaces any earlier decorator, together with the filter criteria stored on it,
      // and the new one is what Decorator returns from then on.
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      return mDecorator;
    }

    /// <summary>
    /// Initialisiert den Bericht mit dem Decorator.
    /// </summary>
    public void Initialisiere()
    {
      // Enforces the call order ErzeugeDecorator before Initialisiere. Without a decorator the
      // report could not reach its context or definition.
      if (mDecorator == null)
      {
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      }
      // Passes this report to the decorator, which performs the actual setup with it.
      mDecorator.Initialisiere(this);
    }

    /// <summary>
    /// Reinitialisiert den Bericht (z.B. nach Referenzwechsel).
    /// </summary>
    public void ReInitialisiere()
    {
      // Unlike Initialisiere, this has no null check, so it assumes ErzeugeDecorator has already
      // run.
      mDecorator.Reinitialisiere();
    }

    /// <summary>
    /// Prüft die Filterkriterien.
    /// </summary>
    /// <param name="pFilterkriterien">Die Filterkriterien.</param>
    /// <returns>true, falls alles okay.</returns>
    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      // Accepts every set of criteria, so the first check in PrüfeBerechtigung never stops the
      // call.
      return true;
    }

    /// <summary>
    /// Prüft die Berechtigung.
    /// </summary>
    /// <param name="pFilterkriterien">Die Filterkriterien.</param>
    /// <returns>true, falls alles okay.</returns>
    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      // Validation of the criteria comes first; only valid criteria reach the rights checks below.
      if (!PrüfeFilterkriterien(pFilterkriterien))
      {
        return false;
      }
      
      // Fast path, per the comment below, for calls from detail views. When a project criterion is
      // present and the user may read all its entries, the check is done. If the criterion is
      // present but access is denied, control falls to the else branch, which checks every project
      // the criteria match.
      if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Projekt)
        && this.Decorator.Kontext.AngemeldeterBenutzer.DarfAlleLeistungenLesen(pFilterkriterien[FilterkriteriumArt.Projekt].Projekt))
      { // Kommt aus Detailansichten
        if (!this.Decorator.Kontext.AngemeldeterBenutzer.DarfAlleLeistungenLesen(pFilterkriterien[FilterkriteriumArt.Projekt].Projekt))
        {
          // Shows the user an information message before refusing, so a refusal is never silent.
          Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.BerichtProjektleistungenFehlendeBerechtigung);
          return false;
        }
      }
      else
      {
        // Aber auch, wenn das aus den Listen heraus gestartet wird, braucht es mindestens eine BenutzerImPorjekt-Forderung
        List<TProject> lProjekte = BcProjekt.Liefere(mDecorator.Kontext, pFilterkriterien);
        // Checks each project the criteria deliver. The first one without full read access shows
        // the message and returns false. An empty result skips the loop and grants access.
        foreach (TProject lProjekt in lProjekte)
        {
          if (!this.Decorator.Kontext.AngemeldeterBenutzer.DarfAlleLeistungenLesen(lProjekt))
          { 
            Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.BerichtProjektleistungenFehlendeBerechtigung);
            return false;
          }
        }
      }

      // Reached when every affected project is readable, or when none was found.
      return true;
    } 
    #endregion

    #region · Datenquelle·
    /// <summary>
    /// Liefert oder setzt die Datenquelle.
    /// </summary>
    public System.Collections.IList DatenQuelle
    {
      // Because of the as cast, the getter yields null when DataSource holds something that is not
      // a non-generic IList, and not an exception.
      get { return DataSource as System.Collections.IList; }
      set { DataSource = value; }
    }

    /// <summary>
    /// Setzt die Datenquelle für Typen die nicht im Quelltyp IList gespeichert sind
    /// </summary>
    /// <typeparam name="T">diesen Typ enthält die Datenquelle. Wird benötigt um die
    /// PropertyDescriptor zu erhalten.</typeparam>
    /// <param name="pElement">Das Element, das übergeben werden soll.</param>
    public void SetzeDatenquelle<T>(T pElement)
    {
      // The list's element type T is what supplies the property descriptors. A single object is
      // therefore wrapped instead of being bound directly.
      List<T> lListe = new List<T>();
      // A null element produces an empty list, so the report gets no rows rather than a null data
      // source.
      if (pElement != null)
      {
        lListe.Add(pElement);
      }

      DataSource = lListe;
    }

    /// <summary>
    /// Setzt die Datenquelle für Typen die nicht im Quelltyp IList gespeichert sind
    /// </summary>
    /// <typeparam name="T">diesen Typ enthält die Datenquelle. Wird benötigt um die
    /// PropertyDescriptor zu erhalten.</typeparam>
    /// <param name="pElemente">Der Typ der angelegten Liste bestimmt, welchen Typ dieser Bericht
    /// unterstützt.</param>
    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      // Binds the given list as it is. Its element type decides which fields the report can bind
      // to.
      DataSource = pElemente;
    }

    /// <summary>
    /// Setzt die Datenquelle mit den übergebenen Filterkriterien.
    /// </summary>
    /// <param name="pFilterkriterien">Die nötigen Kriterien, um die Datenquelle zu befüllen.</param>
    /// <remarks>Wird nur im Massenlauf verwendet.</remarks>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      // Stores the criteria on the decorator, which is where the following lookups and later steps
      // read them from.
      this.mDecorator.Filterkriterien = pFilterkriterien;

      // Yields null when no project criterion is set, which selects the list branch. For example,
      // a criterion holding project 42 gives 42 and the single-project branch.
      int? projektId =
        mDecorator.Filterkriterien.LiefereWert(
          FilterkriteriumArt.Projekt,
          default(int?));

      if (projektId == null)
      {
        // Loads every project that matches the criteria and binds the sorted rows as a
        // List<BerichtsDaten>.
        var zeigeListe = BcProjekt.Liefere(mDecorator.Kontext, pFilterkriterien);

        this.DataSource = this.ErzeugeBerichtsDaten(zeigeListe);
      }
      else
      {
        // Loads one project by its ID. Its single row then goes through the generic
        // SetzeDatenquelle<T>, which wraps it in a one-element list, so the source is a
        // List<BerichtsDaten> in both branches.
        var lData = BcProjekt.Liefere(mDecorator.Kontext, projektId.Value);
        BerichtsDaten list = this.ErzeugeBerichtsDaten(lData);
        this.SetzeDatenquelle(list);
      }
    }

    /// <summary>
    /// Erzeugt die Liste von Berichtsdaten.
    /// </summary>
    /// <param name="pProjekte">Die Objekte für den Bericht.</param>
    private List<BerichtsDaten> ErzeugeBerichtsDaten(List<TProject> pProjekte)
    {
      // Builds one row per project. Each row starts its own time-entry query, so n projects mean n
      // queries. An empty input yields an empty list.
      List<BerichtsDaten> lDaten = new List<BerichtsDaten>();
      foreach (var lProjekt in pProjekte)
      {
        BerichtsDaten lZeile = this.ErzeugeBerichtsDaten(lProjekt);
        lDaten.Add(lZeile);
      }

      // Sorts by customer name (including the optional customer number) and then by
      // ProjektNrAlsZahl, so each customer's projects appear together. OrderBy is stable, so exact
      // ties keep their load order.
      lDaten = lDaten.OrderBy(lDatensatz => lDatensatz.Projekt.Kunde.KundenNameInklOptionalerKundenNr).
        ThenBy(lDatensatz => lDatensatz.Projekt.ProjektNrAlsZahl).ToList();

      return lDaten;
    }

    /// <summary>
    /// Erzeugt die einzelnen Berichtsdaten.
    /// </summary>
    /// <param name="pProjekt">Das Projekt mit den Daten.</param>
    private BerichtsDaten ErzeugeBerichtsDaten(TProject pProjekt)
    {
      // Builds criteria that hold only this project's ID. The entry query is therefore limited to
      // the one project.
      var filk = Filterkriterien.LeereListe;
      filk.FügeHinzu(FilterkriteriumArt.Projekt, pProjekt.ID);
      // IncludeTabelle.ALLE loads the time entries together with all their related tables for the
      // row's evaluation.
      var leistungen = BcZeiteintrag.Liefere(mDecorator.Kontext, filk
        , IncludeTabelle.ALLE
      );

      // The phase captions come from the layout's text boxes, so a layout with edited captions
      // changes the names handed to the row.
      PhasenBezeichnungen fz = new PhasenBezeichnungen
      {
        Phase1 = this.mTextBoxPhase1.Text,
        Phase2 = this.mTextBoxPhase2.Text,
        Phase31 = this.mTextBoxPhase31.Text,
        Phase32 = this.mTextBoxPhase32.Text,
        Phase33 = this.mTextBoxPhase33.Text,
        Phase41 = this.mTextBoxPhase41.Text,
        Phase51 = this.mTextBoxPhase51.Text,
        Phase52 = this.mTextBoxPhase52.Text,
        Phase53 = this.mTextBoxPhase53.Text,
        Phase6 = this.mTextBoxPhase6.Text
      };

      // Uses mKonfiguration, which is assigned only in ZeigeAnMitFilter here. Until that has run,
      // the field holds null.
      return new BerichtsDaten(mDecorator.Kontext, this.mKonfiguration, pProjekt, leistungen, fz);
    } 

    /// <summary>
    /// Prüft, ob der Bericht für das übergebene Object anzeigbar ist.
    /// </summary>
    /// <param name="pObjektTyp">Der Typ für den, der Bericht angezeigt wird.</param>
    /// <returns>true falls der Bericht für das Object anzeigbar ist.</returns>
    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      // Exact type comparison: only TProject itself qualifies; a type derived from it gets false.
      if (typeof(TProject).Equals(pObjektTyp))
      {
        return true;
      }

      return false;
    }
    #endregion

    #region · Steuerung·

    /// <summary>
    /// Liefert, ob die Vorschau von diesem Bericht aus aufgerufen werden kann.
    /// </summary>
    public bool IstVorschauVerfügbar
    {
      // The preview can always be opened from this report.
      get { return true; }
    }

    /// <summary>
    /// Liefert, ob der Import von Layouts in diesen Bericht möglich ist.
    /// </summary>
    public bool LayoutImportExportMöglich
    {
      // Layouts may be imported into and exported from this report. This matters because the phase
      // captions are read from the layout.
      get { return true; }
    }

    /// <summary>
    /// Zeigt den Bericht mit den Filterkriterien an.
    /// </summary>
    /// <param name="pVorschaufenster">Der Zeiger auf das Vorschaufenster.</param>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      // Delegates with a newly created criteria object, so which branch of the dialog logic runs
      // depends only on what that object contains.
      this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    /// <summary>
    /// Liefert, ob es sich um einen Hauptbericht oder einen Unterbericht handelt.
    /// </summary>
    public bool IstHauptbericht
    {
      // This report is always a main report and never a subreport.
      get { return true; }
    }

    /// <summary>
    /// Liefert den Datenquelltyp.
    /// </summary>
    public Type DatenquelleTyp
    {
      // Matches what SetzeDatenquelle builds in both of its branches: a List<BerichtsDaten>.
      get { return typeof(List<BerichtsDaten>); }
    }

    /// <summary>
    /// Liefert den Datenquelltyp auf der Persistenzschicht, falls der Bericht nicht direkt auf den EF-Objekten arbeitet.
    /// </summary>
    public Type DatenquelleTypBasis
    {
      // The rows are built from TProject objects, which is the persistence-level type behind the
      // BerichtsDaten list.
      get { return typeof(TProject); }
    }

    /// <summary>
    /// Zeigt den Bericht mit den Filterkriterien an.
    /// </summary>
    /// <param name="pVorschaufenster">Der Zeiger auf das Vorschaufenster.</param>
    /// <param name="pFilterkriterien">Die Filterkriterien.</param>>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      // The criteria are stored before anything else, because both dialog branches and the
      // permission and data steps read them from the decorator.
      this.mDecorator.Filterkriterien = pFilterkriterien;

      // On first use, when the definition has no XML configuration, a default one is serialised,
      // stored in the definition and saved through the context. Later calls then read that stored
      // version.
      if (string.IsNullOrEmpty(this.mDecorator.Berichtsdefinition.XMLKonfiguration))
      {
        this.mDecorator.Berichtsdefinition.XMLKonfiguration = new Konfiguration().Serialisiere();
        this.mDecorator.Kontext.Speicher.Speichere(false);
      }

      // The configuration is parsed anew on every display, so changes to the stored XML take
      // effect on the next call.
      this.mKonfiguration = Konfiguration.Lesen(this.mDecorator.Berichtsdefinition.XMLKonfiguration);
      // If the configuration check fails, the method returns without showing a dialog or preview.
      if (!this.mKonfiguration.PrüfeKonfiguration(this.mDecorator.Kontext))
      {
        return;
      }

      // The using block disposes of the dialog after printing or after it is closed.
      using (FilterDialogB1097 lDialog = new FilterDialogB1097())
      {
        lDialog.Bericht = this;
        lDialog.Vorschaufenster = pVorschaufenster;
        // With a project criterion, the dialog is given an empty list of filter controls. It loads
        // its data, gets the hidden criteria added, and prints directly to the preview without
        // being shown.
        if (this.mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Projekt))
        {
          var fck = new FilterControlsStandardLogik(this.mDecorator.Kontext, new List<FilterControlBasis>(), this.mDecorator.Filterkriterien);
          lDialog.FilterControlsLogik = fck;
          lDialog.LadeDaten();
          fck.FügeVersteckteFilterkriterienHinzu(this.mDecorator.Filterkriterien);
          lDialog.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
        }
        else
        {
          // Without a project criterion, the logic is built over the dialog's own visible filter
          // controls, and the dialog is shown modally so the user can pick the filters.
          FilterControlsStandardLogik fck = new FilterControlsStandardLogik(this.mDecorator.Kontext, lDialog.FilterControls, this.mDecorator.Filterkriterien);
          lDialog.FilterControlsLogik = fck;
          lDialog.LadeDaten();
          lDialog.ShowDialog();
        }
      }
    }

    /// <summary>
    /// Prüft, ob der angemeldete Benutzer genügend Rechte hat den Report
    /// auszuführen.
    /// </summary>
    public bool HatBenutzerGenügendRechte
    {
      // Always true; the actual per-project access check lives in PrüfeBerechtigung.
      get { return true; }
    }

    /// <summary>
    /// Prüft, ob der Report für die aktuelle Programmvariante verfügbar ist.
    /// </summary>
    public bool IstFürProgammVarianteVerfügbar
    {
      // The report is offered in every program variant.
      get { return true; }
    }

    /// <summary>
    /// Liefert den Typ des Berichts.
    /// </summary>
    public BerichtTyp Typ
    {
      // A new BerichtTyp is created on each read, with the form type.
      get { return new BerichtTyp(BerichtTyp.Konstanten.Formular); }
    }

    /// <summary>
    /// Liefert, ob es ein interner oder ein Individual-Bericht für einen Kunden ist.
    /// </summary>
    public bool IstIndividuell
    {
      // Marks this as a customer-specific report rather than an internal one.
      get { return true; }
    }
    #endregion
    #endregion
  }
}
