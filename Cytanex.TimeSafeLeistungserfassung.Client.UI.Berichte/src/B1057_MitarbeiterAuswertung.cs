/*
 * Builds an employee evaluation report as an ActiveReports section report. ZeigeAnMitFilter
 * defaults the period, opens the filter dialog and offers a role choice.
 * SetzeDatenquelle(Filterkriterien) then loads the active employees, optionally narrows them to
 * partners or to other staff, and wraps each one in a BerichtsDaten row sorted by full name.
 * Before any row is built, static values on BerichtsDaten are filled: the decorator, the absence
 * codes read from layout labels, and the absence project. ErzeugeDecorator must run before
 * Initialisiere and before any method that uses mDecorator. During rendering, the event handlers
 * fill the header texts and compute the total rates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Geschäftslogik = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
   public partial class B1057_MitarbeiterAuswertung : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
   {
      /// <summary>
      /// Points back to this instance and is set in the constructor, so the layout controls can be
      /// reached as mReport.mLabel… from any member.
      /// </summary>
      public B1057_MitarbeiterAuswertung mReport;

      /// <summary>
      /// These role IDs are shared by the filter combo box, the employee filtering in
      /// ErzeugeBerichtsdaten and the header text in ReportStart, so all three must use the same
      /// values.
      /// </summary>
      public const int mMitarbeiterRollePartner      = 1000;
      public const int mMitarbeiterRolleMitarbeitende = 1001;

      #region Datenquelle

      public System.Drawing.Bitmap SymbolKlein
      {
         get { return Properties.Resources.bericht_statistik_16; }
      }

      public System.Drawing.Bitmap SymbolGross
      {
         get { return Properties.Resources.bericht_statistik_32; }
      }

      /// <summary>
      /// Excel export is switched off, and ExportiereInExcel throws NotSupportedException if it is
      /// called anyway.
      /// </summary>
      public bool ExcelExportIstMöglich
      {
         get { return false; }
      }

      public void ExportiereInExcel()
      {
         throw new NotSupportedException();
      }

      protected BerichtDecorator mDecorator;

      public IBerichtDecorator Decorator
      {
         get { return mDecorator; }
      }

      /// <summary>
      /// Stores the decorator that Initialisiere, SetzeDatenquelle, ZeigeAnMitFilter and the event
      /// handlers all dereference, so this call must come first.
      /// </summary>
      public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
      {
         mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
         return mDecorator;
      }

      public void Initialisiere()
      {
         // Without a prior ErzeugeDecorator call, initialisation fails here with a clear message
         // rather than a null reference.
         if (mDecorator == null)
            throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

         mDecorator.Initialisiere(this);
      }

      public void ReInitialisiere()
      {
         mDecorator.Reinitialisiere();
      }

      /// <summary>
      /// Both checks accept any filter criteria; read access is decided by
      /// HatBenutzerGenügendRechte instead.
      /// </summary>
      public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
      {
         return true;
      }

      public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
      {
         return true;
      }

      public IList DatenQuelle
      {
         get
         {
            return DataSource as IList;
         }
         set
         {
            DataSource = value;
         }
      }

      public void SetzeDatenquelle<T>(T pElement)
      {
         DataSource = pElement;
      }

      public void SetzeDatenquelle<T>(IList<T> pElemente)
      {
         DataSource = pElemente;
      }

      /// <summary>
      /// Replaces the decorator's filter criteria before building rows, because
      /// ErzeugeBerichtsdaten reads the period and role filter from them.
      /// </summary>
      public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
      {
         mDecorator.Filterkriterien = pFilterkriterien;

         List<BerichtsDaten> lDatenquelle = ErzeugeBerichtsdaten();
         SetzeDatenquelle<BerichtsDaten>(lDatenquelle);
      }

      /// <summary>
      /// The static BerichtsDaten fields must be set before any row is constructed, since each row
      /// reads them while it is built.
      /// </summary>
      private List<BerichtsDaten> ErzeugeBerichtsdaten()
      {
         // Über die Berichtsdefinition zugewiesene DecorierKlasse bekanntgeben
         BerichtsDaten.BerichtDecorator = Decorator;
         // The absence category codes are the texts of layout labels, so they can be changed in
         // the layout without touching code.
         BerichtsDaten.AbsenzenICodes[0] = mReport.mLabelAbsenzen1KR.Text;
         BerichtsDaten.AbsenzenICodes[1] = mReport.mLabelAbsenzen1UN.Text;
         BerichtsDaten.AbsenzenIICodes[0] = mReport.mLabelAbsenzen2FE.Text;
         BerichtsDaten.AbsenzenIICodes[1] = mReport.mLabelAbsenzen2MZ.Text;
         BerichtsDaten.AbsenzenIICodes[2] = mReport.mLabelAbsenzen2BA.Text;

         // Absenzenquoten-Projekt über Konfiguration zuweisen
         if (String.IsNullOrWhiteSpace(mReport.mLabelKonfigProjektID.Tag.ToString()))
         {
            // An empty Tag on the configuration label means the project ID comes from the
            // database; a null result shows a hint and leaves BerichtsDaten.AbsenzenProjekt as it
            // was.
            int? lAbsenzenProjektID = LiefereAbsenzenProjektID();
            if (!lAbsenzenProjektID.HasValue)
            {
               UserControls.Meldungen.ZeigeInfoMeldung(string.Format("Definieren Sie bitte die ID des Absenzen-Projekts auf dem Bericht-Layout!", lAbsenzenProjektID));
            }
            else
            {
               BerichtsDaten.AbsenzenProjekt = Geschäftslogik.BcProjekt.Liefere(mDecorator.Kontext,
                                                                                lAbsenzenProjektID.Value);
            }
         }
         else
         {
            // A filled Tag must hold an integer, or int.Parse throws FormatException; an ID with
            // no matching project is reported but processing continues.
            int lAbsenzenProjektID = int.Parse(mReport.mLabelKonfigProjektID.Tag.ToString());
            BerichtsDaten.AbsenzenProjekt = Geschäftslogik.BcProjekt.Liefere(mDecorator.Kontext, lAbsenzenProjektID);

            if (BerichtsDaten.AbsenzenProjekt == null)
            {
               Meldungen.ZeigeInfoMeldung(string.Format("Das Absenzen-Projekt mit der ID '{0}' wurde nicht gefunden!\r\n\r\nPassen Sie die ID bitte auf dem Bericht-Layout an!", lAbsenzenProjektID));
            }
         }

         // Erzeugen der Datenquelle (die Vorselektion im Filter sicherstellen).
         mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.FilterMitarbeiterAktiv, new Filterkriterium(true));
         // The filter always gets the active-employee criterion added before the query, so the
         // result holds active employees only.
         var lMitarbeiterListe = Geschäftslogik.BcMitarbeiter.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);

         // Auf Partner oder Mitarbeiter beschränken
         var lSelektWert = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.FilterMitarbeiterRolle, Konstanten.AlleID);
         // LiefereWert falls back to Konstanten.AlleID when no role is chosen; any value other
         // than the two role constants keeps the list unfiltered.
         switch (lSelektWert)
         {
            case mMitarbeiterRollePartner:
               // The label Tag must hold a GUID naming the yes/no attribute; a malformed value
               // makes Guid.Parse throw.
               Guid lSchlüsselFreiesFeldMitarbeiterRollePartner = Guid.Parse(mReport.mLabelKonfigFreiesFeldRollePartner.Tag.ToString());
               // A missing yes/no value counts as false, so an employee without the attribute is
               // left out of the partner list.
               lMitarbeiterListe = lMitarbeiterListe.Where(lMitarbeiter => lMitarbeiter.LiefereAttributWert(lSchlüsselFreiesFeldMitarbeiterRollePartner).WertJaNein.GetValueOrDefault(false)).ToList();
               break;
            case mMitarbeiterRolleMitarbeitende:
               lSchlüsselFreiesFeldMitarbeiterRollePartner = Guid.Parse(mReport.mLabelKonfigFreiesFeldRollePartner.Tag.ToString());
               // Because of the same default, employees without the attribute fall into the
               // Mitarbeitende list.
               lMitarbeiterListe = lMitarbeiterListe.Where(lMitarbeiter => !lMitarbeiter.LiefereAttributWert(lSchlüsselFreiesFeldMitarbeiterRollePartner).WertJaNein.GetValueOrDefault(false)).ToList();
               break;
         }

         // Berichtsdatenliste erzeugen
         List<BerichtsDaten> lDatenquelle = lMitarbeiterListe.Select(lMitarbeiter => new B1057_MitarbeiterAuswertung.BerichtsDaten(lMitarbeiter)).OrderBy(lDatensatz => lDatensatz.MitarbeiterGanzerName).ToList();
         return lDatenquelle;
      }

      private int? LiefereAbsenzenProjektID()
      {
         // absenzenprojekt über Configeinstellung ermitteln 
         int? lAbsenzenIstProjektID;

         // Takes the highest project ID among the structures whose activity has the master
         // activity named in the settings table; MAX yields NULL when nothing matches.
         var lDataReader = mDecorator.Kontext.Speicher.FühreBefehlAus("SELECT MAX(projektid) FROM tStructures s \r\n\t\t\t                                                INNER JOIN tActivities a\r\n\t\t\t                                                ON a.lActivityID=s.aktivitaetid\r\n\t\t\t                                                WHERE a.lMasterActivityID=(SELECT lValue FROM tSettings WHERE lSettingID=2)", null);

         if (lDataReader.Read())
         {
            // A NULL from MAX and an empty reader both become null, which the caller treats as an
            // unconfigured project.
            lAbsenzenIstProjektID = lDataReader.IsDBNull(0) ? (int?)null : lDataReader.GetInt32(0);
         }
         else
         {
            lAbsenzenIstProjektID = (int?)null;
         }

         return lAbsenzenIstProjektID;
      }

      public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
      {
         return false;
      }

      public bool IstVorschauVerfügbar
      {
         get { return true; }
      }

      public bool LayoutImportExportMöglich
      {
         get { return true; }
      }

      public bool IstHauptbericht
      {
         get { return true; }
      }

      public Type DatenquelleTyp
      {
         get { return typeof(B1051_Projektübersicht.BerichtsDaten); }
      }

      public Type DatenquelleTypBasis
      {
         get { return typeof(TProject); }
      }

      public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
      {
         // Starts from an empty criteria set, so only the defaults below and the dialog's choices
         // apply.
         this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
      }

      public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
      {
         // Neue Filterkriterien einbeziehen
         mDecorator.Filterkriterien = pFilterkriterien;

         // The period is overwritten each time, whether or not the key exists: it starts at the
         // first day of the year and ends at the last day of the previous month. In January,
         // AddMonths(-1) moves into December of the previous year before LetzterTagDesMonats is
         // applied.
         if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.FilterDatumVon))
            mDecorator.Filterkriterien.Ändere(FilterkriteriumArt.FilterDatumVon, DateTime.Today.ErsterTagDesJahres());
         else
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.FilterDatumVon, DateTime.Today.ErsterTagDesJahres());

         if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.FilterDatumBis))
            mDecorator.Filterkriterien.Ändere(FilterkriteriumArt.FilterDatumBis, DateTime.Today.AddMonths(-1).LetzterTagDesMonats());
         else
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.FilterDatumBis, DateTime.Today.AddMonths(-1).LetzterTagDesMonats());

         using (FilterDialogBasis lFilterDialog = new FilterDialogB1057())
         {
            lFilterDialog.Bericht = this;
            lFilterDialog.Vorschaufenster = pVorschaufenster;

            // The standard logic binds the dialog controls to mDecorator.Filterkriterien, so
            // choices made in the dialog end up in the criteria this report later reads.
            var lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls,
                                                                       mDecorator.Filterkriterien);
            lFilterDialog.FilterControlsLogik = lFilterControlsLogik;
            // The combo box entries use the same IDs as the switch statements: Alle maps to
            // Konstanten.AlleID, and the two roles map to 1000 and 1001.
            var lRollen = new List<BerichtGruppierung> { new BerichtGruppierung(Strings.ComboBoxAlle, Konstanten.AlleID),
                                                         new BerichtGruppierung("Partner", B1057_MitarbeiterAuswertung.mMitarbeiterRollePartner),
                                                         new BerichtGruppierung("Mitarbeitende", B1057_MitarbeiterAuswertung.mMitarbeiterRolleMitarbeitende)};
            ((FilterControlComboBox)lFilterDialog[FilterkriteriumArt.FilterMitarbeiterRolle])._Datenquelle = lRollen;
            // LadeDaten runs before ShowDialog so that the controls, including the role list just
            // assigned, are filled when the dialog appears; the using block disposes the dialog
            // afterwards.
            lFilterDialog.LadeDaten();
            lFilterDialog.ShowDialog();
         }
      }

      public bool IstFürProgammVarianteVerfügbar
      {
         get { return true; }
      }

      public virtual bool HatBenutzerGenügendRechte
      {
         get
         {
            // Access depends only on the logged-in user's read right for statistics.
            return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen;
         }
      }

      public BerichtTyp Typ
      {
         get { return new BerichtTyp(BerichtTyp.Konstanten.StatistikStandard); }
      }

      public bool IstIndividuell
      {
         get { return true; }
      }

      #endregion

      public B1057_MitarbeiterAuswertung()
      {
         InitializeComponent();

         mReport = this;
      }

      #region Ereignis-Implementierung

      public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
      {
         // Clears the decorator's current record so that a new run does not start with a row left
         // over from an earlier run.
         mDecorator.AktuellerDatensatz = null;

         mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
         mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

         // The header repeats the chosen period, joined with " - ", and the chosen role, so the
         // printout shows its own filter.
         var lZeitraumFiltertext = mDecorator.Filterkriterien.BildeZeitraumText(" - ");
         this.mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxFilterZeitraum.Name, lZeitraumFiltertext);

         // The same role constants as in ErzeugeBerichtsdaten choose the label; unknown values and
         // AlleID both print the Alle text.
         switch (mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.FilterMitarbeiterRolle, Konstanten.AlleID))
         {
            case mMitarbeiterRollePartner:
               mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterMitarbeiterRolle.Name, "Partner");
               break;
            case mMitarbeiterRolleMitarbeitende:
               mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterMitarbeiterRolle.Name, "Mitarbeitende");
               break;
            default:
               mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterMitarbeiterRolle.Name, Strings.ComboBoxAlle);
               break;
         }
      }

      public void BerichtEreignis_BerichtKopf_Format()
      {
      }

      public void BerichtEreignis_SeitenKopf_Format()
      {
      }

      public void BerichtEreignis_DetailFormat()
      {
      }

      public void BerichtEreignis_SeitenFuss_Format()
      {
      }

      public void BerichtEreignis_BerichtFuss_Format()
      {
      }

      public void BerichtEreignis_GruppenFussTotal_Format()
      {
         // The rates of the totals row follow the rows' formulas over the summed seconds of all rows.
         decimal lArbeitszeit = Convert.ToDecimal(mTextBoxArbeitszeitTotal.Value), lIstZeit = Convert.ToDecimal(mTextBoxIstZeitTotal.Value), lAbsenzen1 = Convert.ToDecimal(mTextBoxAbsenzen1Total.Value);
         // Each rate is left empty when its denominator is zero, which avoids a division by zero.
         // Example: 36000 seconds on customer projects out of 144000 seconds of working time give
         // 0.25.
         mDecorator.SetzeControlWert(GruppenFussTotal.Name, mTextBoxArbeitszeitProduktivitätTotal.Name, lArbeitszeit != 0 ? (decimal?)(Convert.ToDecimal(mTextBoxArbeitszeitKundenprojekteTotal.Value) / lArbeitszeit) : null);
         mDecorator.SetzeControlWert(GruppenFussTotal.Name, mTextBoxAbsenzenquoteAbsenzen1Total.Name, lIstZeit != 0 ? (decimal?)(lAbsenzen1 / lIstZeit) : null);
         mDecorator.SetzeControlWert(GruppenFussTotal.Name, mTextBoxAbsenzenquoteTotal.Name, lIstZeit != 0 ? (decimal?)((lAbsenzen1 + Convert.ToDecimal(mTextBoxAbsenzen2Total.Value)) / lIstZeit) : null);
         // The hour totals sum seconds; they are shown like the rows' times.
         foreach (TextBox lTextBox in GruppenFussTotal.Controls.OfType<TextBox>().Where(t => t.DataField.EndsWith("InSekunden")))
            mDecorator.SetzeControlText(GruppenFussTotal.Name, lTextBox.Name, Convert.ToInt64(lTextBox.Value));
      }

      /// <summary>
      /// Record fetching is left entirely to the decorator, which steps through DataSource.
      /// </summary>
      public void BerichtEreignis_FetchData(bool pEOF)
      {
         mDecorator.Behandle_FetchData_Ereignis(pEOF);
      }

      public void BerichtEreignis_NoData()
      {
      }
      #endregion

      #region Vom Designer generierter Code


      /// <summary>
      /// Bereinigen der verwendeten Ressourcen
      /// </summary>
      /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
      protected override void Dispose(bool disposing)
      {
         // No extra resources are held here, so disposal only passes through to the base report.
         base.Dispose(disposing);
      }

      #endregion
   }
}
