using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using GrapeCity.ActiveReports;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// Mitarbeiterspezifische Arbeitszeitstatistik.
  /// </summary>
  public class B1089_Arbeitszeitstatistik : SectionReport, IBericht, IBerichtEreignisse
  {

    #region Berichtsdaten-Klasse

    public class BerichtsDaten
    {

      #region  Konstruktor

      /// <summary>
      /// Default-Konstruktor.
      /// </summary>
      public BerichtsDaten()
      {
      }

      #endregion  Konstruktor

      #region Eigenschaften - Konfiguration

      /// <summary>
      /// These fields are static, so all BerichtsDaten instances share the context, key date and
      /// configuration of the most recent SetzeStandardDaten call. Lazily evaluated properties read
      /// these values at the time of access, so report data built for an earlier run change once a
      /// later run resets them.
      /// </summary>
      private static IKontext mKontext;
      private static Konfiguration mKonfiguration;
      //Bis- / Von-Datum, alimentiert am Anfang der Erzeugung der Berichtsdaten.
      private static DateTime mDatumBis;
      private static DateTime mDatumVon;

      #endregion Eigenschaften - Konfiguration

      /// <summary>
      /// 
      /// </summary>
      public DateTime DatumVon
      {
        get { return mDatumVon; }
      }

      /// <summary>
      /// 
      /// </summary>
      public DateTime DatumBis
      {
        get { return mDatumBis; }
      }

      private TEmployee mMitarbeiter;

      /// <summary>
      /// Ferienanspruch-Eintrag des Mitarbeiters per Datum Bis.
      /// </summary>
      public TCreditBalanceCorrection mFerienanspruchEintrag;

      /// <summary>
      /// Alimentiert statisch jene Daten, die in allen Berichtsdaten gleich sind.
      /// </summary>
      /// <param name="pKontext"></param>
      /// <param name="pDatumBis"></param>
      /// <param name="pKonfiguration"></param>
      public static void SetzeStandardDaten(IKontext pKontext, DateTime pDatumBis, Konfiguration pKonfiguration)
      {
        mKontext = pKontext;
        mDatumBis = pDatumBis;
        // The range always starts on 1 January of the year of DatumBis.
        mDatumVon = new DateTime(pDatumBis.Year, 1, 1);
        mKonfiguration = pKonfiguration;
      }

      /// <summary>
      /// Erzeugt die Berichtsdaten pro Mitarbeiter.
      /// </summary>
      public static BerichtsDaten ErzeugeBerichtsDaten(TEmployee pMitarbeiter, List<TTimeService> pZeiteinträge)
      {
        BerichtsDaten lBerichtsDaten = new BerichtsDaten();
        lBerichtsDaten.mMitarbeiter = pMitarbeiter;
        lBerichtsDaten.Zeiteinträge = pZeiteinträge;
        lBerichtsDaten.mFerienanspruchEintrag = BcMitarbeiter.LiefereFerienAnspruch(mKontext, pMitarbeiter, mDatumBis);

        // The total covers all of the employee's entries, including the excluded project states.
        // Every group's percentage is measured against this total.
        lBerichtsDaten.mSummeDauerInMinutenTotal = BcZeiteintrag.BildeSummeDauerInMinuten(pZeiteinträge);

        //Gruppieren Auftragsbezogene Zeiteinträge
        var lGruppiereteZeiteinträgeAuftragsbezogen = LiefereZeiteinträgeGruppiertNachObersterStrukturEbene(pZeiteinträge.Where(x => x.Projekt.Status != ProjektStatusListe.Instanz[ProjektStatus.Konstanten.nichtMehrAktiv] &&
                                                                                                                                       x.Projekt.Status != ProjektStatusListe.Instanz[ProjektStatus.Konstanten.vollstaendigerstattet] &&
                                                                                                                                      !mKonfiguration.ProjektIDsNichtAuftragsbezogen.Contains(x.ProjektID) &&
                                                                                                                                      !mKonfiguration.ProjektIDsAbsenzen.Contains(x.ProjektID)).ToList());
        lBerichtsDaten.ZeitleistungenProMonatAuftragsbezogen = ZeitenProMonat.ErzeugeBerichtsDaten(lGruppiereteZeiteinträgeAuftragsbezogen, lBerichtsDaten.mSummeDauerInMinutenTotal);

        //Gruppieren Zeiteinträge Nicht-Auftragsbezogen
        var lZeiteinträgeGruppiertNachObersterStrukturEbeneNichtAuftagsbezogen = LiefereZeiteinträgeGruppiertNachObersterStrukturEbene(pZeiteinträge.Where(x => mKonfiguration.ProjektIDsNichtAuftragsbezogen.Contains(x.ProjektID) && !mKonfiguration.ProjektIDsAbsenzen.Contains(x.ProjektID)).ToList());
        lBerichtsDaten.ZeitleistungenProMonatNichtAuftragsbezogen = ZeitenProMonat.ErzeugeBerichtsDaten(lZeiteinträgeGruppiertNachObersterStrukturEbeneNichtAuftagsbezogen, lBerichtsDaten.mSummeDauerInMinutenTotal);

        //Gruppieren Zeiteinträge Absenzen
        var lZeiteinträgeGruppiertNachObersterStrukturEbeneAbsenzen = LiefereZeiteinträgeGruppiertNachObersterStrukturEbene(pZeiteinträge.Where(x => mKonfiguration.ProjektIDsAbsenzen.Contains(x.ProjektID)).ToList());
        lBerichtsDaten.ZeitleistungenProMonatAbwesenheit = ZeitenProMonat.ErzeugeBerichtsDaten(lZeiteinträgeGruppiertNachObersterStrukturEbeneAbsenzen, lBerichtsDaten.mSummeDauerInMinutenTotal);

        return lBerichtsDaten;
      }

      /// <summary>
      /// 
      /// </summary>
      public BerichtsDaten Instanz
      {
        get { return this; }
      }

      /// <summary>
      /// 
      /// </summary>
      public TEmployee Mitarbeiter
      {
        get { return mMitarbeiter; }
      }

      /// <summary>
      /// Alle erfassten Zeiteinträge des Mitarbeiters.
      /// </summary>
      public List<TTimeService> Zeiteinträge { get; private set; }

      /// <summary>
      /// Alle auftragsbezogenen Zeiteinträge des Mitarbeiters gruppiert nach Match-Code resp. KnotenTest der Strukturebenen.
      /// </summary>
      public List<ZeitenProMonat> ZeitleistungenProMonatAuftragsbezogen { get; private set; }

      /// <summary>
      /// Alle nicht auftragsbezogenen Zeiteinträge des Mitarbeiters gruppiert nach Match-Code resp. KnotenTest der Strukturebenen.
      /// </summary>
      public List<ZeitenProMonat> ZeitleistungenProMonatNichtAuftragsbezogen { get; private set; }

      /// <summary>
      /// Alle Absenzen-Zeiteinträge des Mitarbeiters gruppiert nach Absenz-Typ
      /// </summary>
      public List<ZeitenProMonat> ZeitleistungenProMonatAbwesenheit { get; private set; }


      /// <summary>
      /// Summe Dauer der auftragsbezogenen Zeiten in Stunden.
      /// </summary>
      public ZeitenProMonat ZeitleistungenAuftragsbezogen
      {
        get
        {
          return LiefereSummierteWerte(new List<List<ZeitenProMonat>>(){ZeitleistungenProMonatAuftragsbezogen});
        }
      }

      /// <summary>
      /// Summe Dauer der nicht auftragsbezogenen Zeiten in Stunden.
      /// </summary>
      public ZeitenProMonat ZeitleistungenNichtAuftragsbezogenAnwesenheit
      {
        get
        {
          return LiefereSummierteWerte(new List<List<ZeitenProMonat>>(){ZeitleistungenProMonatNichtAuftragsbezogen});
        }
      }


      /// <summary>
      /// Summe Dauer der Absenzen in Stunden.
      /// </summary>
      public ZeitenProMonat ZeitleistungenAbwesenheit
      {
        get
        {
          return LiefereSummierteWerte(new List<List<ZeitenProMonat>>() { ZeitleistungenProMonatAbwesenheit });
        }
      }

      /// <summary>
      /// Summe Dauer der nicht auftragsbezogenen Zeiten in Stunden.
      /// </summary>
      public ZeitenProMonat ZeitleistungenTotalNichtAuftragsbezogen
      {
        get
        {
          return LiefereSummierteWerte(new List<List<ZeitenProMonat>>() { ZeitleistungenProMonatNichtAuftragsbezogen, ZeitleistungenProMonatAbwesenheit });
        }
      }


      /// <summary>
      /// Total-Summe Dauer-Minuten für alle Zeiteinträge. Für Prozessrechnungen.
      /// </summary>
      public Int64 mSummeDauerInMinutenTotal { get; private set; }


      /// <summary>
      /// Istzeit am ersten Tag des Jahres in Stunden.
      /// </summary>
      public Int64? IstzeitAmErstenTagDesJahres
      {
        get
        {
          return LiefereZeitsaldoInStundenPerStichtag(mKontext, mMitarbeiter, mDatumVon);
        }
      }

      /// <summary>
      /// Alle Zeitleistung aufgegliedert pro Monat.
      /// </summary>
      public ZeitenProMonat AlleZeitleistungen
      {
        get
        {
          return LiefereIstzeitenInStunden(new List<List<ZeitenProMonat>> { ZeitleistungenProMonatAuftragsbezogen, ZeitleistungenProMonatNichtAuftragsbezogen, ZeitleistungenProMonatAbwesenheit }, mKontext, mMitarbeiter, mDatumVon, mDatumBis);
        }
      }

      /// <summary>
      /// Sollzeit pro Monat.
      /// </summary>
      public ZeitenProMonat Sollzeiten
      {
        get
        {
          return LiefereSollzeitenProMonat(mKontext, mMitarbeiter, mDatumVon, mDatumBis);
        }
      }

      /// <summary>
      /// Differenzen Istzeit zu Sollzeit pro Monat.
      /// </summary>
      public ZeitenProMonat DifferenzenSollIst
      {
        get
        {
          return LiefereDifferenzenIstSollZeit(AlleZeitleistungen, Sollzeiten);
        }
      }

      /// <summary>
      /// Differenz Sollzeit und Istzeit in Stunden.
      /// </summary>
      public Int64? DifferenzSollIstzeitPerHeute
      {
        get
        {
          return LiefereDifferenzIstSollZeitFürZeitraum(mKontext, mMitarbeiter, mDatumVon, DateTime.Today, Zeiteinträge);
        }
      }

      /// <summary>
      /// Saldo per Ende Januar.
      /// </summary>
      public Int64? SaldoPerEndeJan
      {
        get
        {
          return LiefereSaldoPer(mKontext, mMitarbeiter, DateTimeExtensions.LetzterTagDesMonats( new DateTime(mDatumVon.Year, 1, 1)));
        }
      }

      /// <summary>
      /// Saldo per Ende Februar.
      /// </summary>
      public Int64? SaldoPerEndeFeb
      {
        get
        {
          return LiefereSaldoPer(mKontext, mMitarbeiter, DateTimeExtensions.LetzterTagDesMonats(new DateTime(mDatumVon.Year, 2, 1)));
        }
      }

      /// <summary>
      /// Saldo per Ende Märs.
      /// </summary>
      public Int64? SaldoPerEndeMär
      {
        get
        {
          return LiefereSaldoPer(mKontext, mMitarbeiter, DateTimeExtensions.LetzterTagDesMonats(new DateTime(mDatumVon.Year, 3, 1)));
        }
      }

      /// <summary>
      /// Saldo per Ende April.
      /// </summary>
      public Int64? SaldoPerEndeApr
      {
        get
        {
          return LiefereSaldoPer(mKontext, mMitarbeiter, DateTimeExtensions.LetzterTagDesMonats(new DateTime(mDatumVon.Year, 4, 1)));
        }
      }

      /// <summary>
      /// Saldo per Ende Mai.
      /// </summary>
      public Int64? SaldoPerEndeMai
      {
        get
        {
          return LiefereSaldoPer(mKontext, mMitarbeiter, DateTimeExtensions.LetzterTagDesMonats(new DateTime(mDatumVon.Year, 5, 1)));
        }
      }

      /// <summary>
      /// Saldo per Ende Juni.
      /// </summary>
      public Int64? SaldoPerEndeJun
      {
        get
        {
          return LiefereSaldoPer(mKontext, mMitarbeiter, DateTimeExtensions.LetzterTagDesMonats(new DateTime(mDatumVon.Year, 6, 1)));
        }
      }

      /// <summary>
      /// Saldo per Ende Juli.
      /// </summary>
      public Int64? SaldoPerEndeJul
      {
        get
        {
          return LiefereSaldoPer(mKontext, mMitarbeiter, DateTimeExtensions.LetzterTagDesMonats(new DateTime(mDatumVon.Year, 7, 1)));
        }
      }

      /// <summary>
      /// Saldo per Ende August.
      /// </summary>
      public Int64? SaldoPerEndeAug
      {
        get
        {
          return LiefereSaldoPer(mKontext, mMitarbeiter, DateTimeExtensions.LetzterTagDesMonats(new DateTime(mDatumVon.Year, 8, 1)));
        }
      }

      /// <summary>
      /// Saldo per Ende September.
      /// </summary>
      public Int64? SaldoPerEndeSep
      {
        get
        {
          return LiefereSaldoPer(mKontext, mMitarbeiter, DateTimeExtensions.LetzterTagDesMonats(new DateTime(mDatumVon.Year, 9, 1)));
        }
      }

      /// <summary>
      /// Saldo per Ende Oktober.
      /// </summary>
      public Int64? SaldoPerEndeOkt
      {
        get
        {
          return LiefereSaldoPer(mKontext, mMitarbeiter, DateTimeExtensions.LetzterTagDesMonats(new DateTime(mDatumVon.Year, 10, 1)));
        }
      }

      /// <summary>
      /// Saldo per Ende November.
      /// </summary>
      public Int64? SaldoPerEndeNov
      {
        get
        {
          return LiefereSaldoPer(mKontext, mMitarbeiter, DateTimeExtensions.LetzterTagDesMonats(new DateTime(mDatumVon.Year, 11, 1)));
        }
      }

      /// <summary>
      /// Saldo per Ende Dezember.
      /// </summary>
      public Int64? SaldoPerEndeDez
      {
        get
        {
          return LiefereSaldoPer(mKontext, mMitarbeiter, DateTimeExtensions.LetzterTagDesMonats(new DateTime(mDatumVon.Year, 12, 1)));
        }
      }

      /// <summary>
      /// Übertrag Ferien in Stunden.
      /// </summary>
      public Int64? ÜbertragFerienInStunden
      {
        get { return LiefereFerienÜbertragInStunden(mFerienanspruchEintrag?.DecCarry); }
      }

      /// <summary>
      /// Übertrag Ferien in Tagen.
      /// </summary>
      public decimal? ÜbertragFerienInTagen
      {
        get { return LiefereFerienÜbertragInTagen(mKontext, mMitarbeiter, mDatumBis, mFerienanspruchEintrag?.DecCarry); }
      }

      /// <summary>
      /// Ferien Anspruch in Stunden.
      /// </summary>
      public Int64? FerienAnspruch
      {
        get { return LiefereFerienAnspruchInStunden(mKontext, mMitarbeiter, mDatumVon, mDatumBis, mFerienanspruchEintrag?.DecHolidayClaim); }
      }

      /// <summary>
      /// Ferienbezüge pro Monat.
      /// </summary>
      public ZeitenProMonat Ferienbezüge
      {
        get { return LiefereFerienbezüge(mKontext, mMitarbeiter, mDatumVon, mDatumBis); }
      }

      /// <summary>
      /// Ferien Saldo in Stunden
      /// </summary>
      public Int64? FerienSaldoInStunden
      {
        get
        {
          // Carry-over plus entitlement minus days taken, all in hours, with each missing part
          // counted as 0. For example, 16 + 160 - 120 gives 56. A saldo that rounds to 0 is shown
          // as null.
          return LiefereGerundetNull((decimal) (ÜbertragFerienInStunden.GetValueOrDefault() + FerienAnspruch.GetValueOrDefault() - Ferienbezüge.SummeDauerInStunden.GetValueOrDefault()));
        }
      }

      /// <summary>
      /// Ferien Saldo in Tagen.
      /// </summary>
      public decimal? FerienSaldoInTagen
      {
        get { return BerechneFeriensaldoInTagenGemässAnstellung(mKontext, mMitarbeiter, mDatumVon, mDatumBis); }
      }

      /// <summary>
      /// Anstellungsprozentsatz per Stichtag.
      /// </summary>
      public decimal AnstellungInProzentPerStichtag
      {
        get { return LiefereAnstellungInProzentPerStichtag(mKontext, mMitarbeiter, mDatumBis); }
      }


      #region private Members

      /// <summary>
      /// Liefert die Zeiteinträge gruppiert nach ihrer obersten Struktur-Ebene sortiert nach ihrer Reihenfolge.
      /// </summary>
      /// <param name="pZeiteinträge"></param>
      /// <returns></returns>
      private static List<IGrouping<string, TTimeService>> LiefereZeiteinträgeGruppiertNachObersterStrukturEbene(List<TTimeService> pZeiteinträge)
      {
        // Groups are keyed by the top node's KnotenText, so different nodes with the same text are
        // merged into one group.
        return pZeiteinträge.GroupBy(x => LiefereObersteStruktur(x.TStructure).KnotenText).ToList();
      }

      /// <summary>
      /// Lifert rekursiv das oberste Strukturelement.
      /// </summary>
      private static TStructure LiefereObersteStruktur(TStructure pStrukturElement)
      {
        // Walks up the structure until the parent is a project, so the result is the node directly
        // below the project. This assumes every chain reaches a project node, because a null
        // parent would throw on IstProjekt.
        var lStrukturParent = pStrukturElement.TStructureParent;
        if (lStrukturParent.IstProjekt)
        {
          //Wenn das Parent-Strukturelement vom Typ 'Projekt' ist, so ist das angegebene Strukturelement somit das oberste Strukturelement.
          return pStrukturElement;
        }

        return LiefereObersteStruktur(lStrukturParent);
      }


      /// <summary>
      /// Liefert alle zusammenaddierte Werte pro Tätigkeitsgruppe einer Liste von Zeiteinträgen.
      /// </summary>
      private static ZeitenProMonat LiefereSummierteWerte(List<List<ZeitenProMonat>> pZeitenProMonatListe)
      {
        ZeitenProMonat lZeitenProMonatSumme = new ZeitenProMonat();
        lZeitenProMonatSumme.SummeDauerInMinuten = 0;
        lZeitenProMonatSumme.SummeDauerInStunden = 0;
        lZeitenProMonatSumme.SummeDauerJanInStunden = 0;
        lZeitenProMonatSumme.SummeDauerFebInStunden = 0;
        lZeitenProMonatSumme.SummeDauerMärInStunden = 0;
        lZeitenProMonatSumme.SummeDauerAprInStunden = 0;
        lZeitenProMonatSumme.SummeDauerMaiInStunden = 0;
        lZeitenProMonatSumme.SummeDauerJunInStunden = 0;
        lZeitenProMonatSumme.SummeDauerJulInStunden = 0;
        lZeitenProMonatSumme.SummeDauerAugInStunden = 0;
        lZeitenProMonatSumme.SummeDauerSepInStunden = 0;
        lZeitenProMonatSumme.SummeDauerOktInStunden = 0;
        lZeitenProMonatSumme.SummeDauerNovInStunden = 0;
        lZeitenProMonatSumme.SummeDauerDezInStunden = 0;
        lZeitenProMonatSumme.DauerProzentualZuTotalGruppe = 0;

        // Each inner list is summed group by group. Null values are skipped by Sum, and an empty
        // list contributes 0.
        foreach (var lZeitenProMonatGruppe in pZeitenProMonatListe)
        {
          lZeitenProMonatSumme.SummeDauerInMinuten += lZeitenProMonatGruppe.Sum(x => x.SummeDauerInMinuten);
          lZeitenProMonatSumme.SummeDauerInStunden += lZeitenProMonatGruppe.Sum(x => x.SummeDauerInStunden);
          lZeitenProMonatSumme.SummeDauerJanInStunden += lZeitenProMonatGruppe.Sum(x => x.SummeDauerJanInStunden);
          lZeitenProMonatSumme.SummeDauerFebInStunden += lZeitenProMonatGruppe.Sum(x => x.SummeDauerFebInStunden);
          lZeitenProMonatSumme.SummeDauerMärInStunden += lZeitenProMonatGruppe.Sum(x => x.SummeDauerMärInStunden);
          lZeitenProMonatSumme.SummeDauerAprInStunden += lZeitenProMonatGruppe.Sum(x => x.SummeDauerAprInStunden);
          lZeitenProMonatSumme.SummeDauerMaiInStunden += lZeitenProMonatGruppe.Sum(x => x.SummeDauerMaiInStunden);
          lZeitenProMonatSumme.SummeDauerJunInStunden += lZeitenProMonatGruppe.Sum(x => x.SummeDauerJunInStunden);
          lZeitenProMonatSumme.SummeDauerJulInStunden += lZeitenProMonatGruppe.Sum(x => x.SummeDauerJulInStunden);
          lZeitenProMonatSumme.SummeDauerAugInStunden += lZeitenProMonatGruppe.Sum(x => x.SummeDauerAugInStunden);
          lZeitenProMonatSumme.SummeDauerSepInStunden += lZeitenProMonatGruppe.Sum(x => x.SummeDauerSepInStunden);
          lZeitenProMonatSumme.SummeDauerOktInStunden += lZeitenProMonatGruppe.Sum(x => x.SummeDauerOktInStunden);
          lZeitenProMonatSumme.SummeDauerNovInStunden += lZeitenProMonatGruppe.Sum(x => x.SummeDauerNovInStunden);
          lZeitenProMonatSumme.SummeDauerDezInStunden += lZeitenProMonatGruppe.Sum(x => x.SummeDauerDezInStunden);
          lZeitenProMonatSumme.DauerProzentualZuTotalGruppe += lZeitenProMonatGruppe.Sum(x => x.DauerProzentualZuTotalGruppe);
        }
        
        // The minutes and the percentage are not set to null here, only the hour values.
        NulleWerteFallsKeineSumme(ref lZeitenProMonatSumme);
        return lZeitenProMonatSumme;
      }


      /// <summary>
      /// Setzt die Werte auf 'NULL', falls die Summe '0' ist.
      /// </summary>
      /// <param name="pZeitenProMonat"></param>
      private static void NulleWerteFallsKeineSumme(ref ZeitenProMonat pZeitenProMonat)
      {
        // Setting zero values to null leaves empty cells in the report instead of zeros.
        pZeitenProMonat.SummeDauerInStunden = LiefereNullFallsZahlNull(pZeitenProMonat.SummeDauerInStunden);
        pZeitenProMonat.SummeDauerJanInStunden = LiefereNullFallsZahlNull(pZeitenProMonat.SummeDauerJanInStunden);
        pZeitenProMonat.SummeDauerFebInStunden = LiefereNullFallsZahlNull(pZeitenProMonat.SummeDauerFebInStunden);
        pZeitenProMonat.SummeDauerMärInStunden = LiefereNullFallsZahlNull(pZeitenProMonat.SummeDauerMärInStunden);
        pZeitenProMonat.SummeDauerAprInStunden = LiefereNullFallsZahlNull(pZeitenProMonat.SummeDauerAprInStunden);
        pZeitenProMonat.SummeDauerMaiInStunden = LiefereNullFallsZahlNull(pZeitenProMonat.SummeDauerMaiInStunden);
        pZeitenProMonat.SummeDauerJunInStunden = LiefereNullFallsZahlNull(pZeitenProMonat.SummeDauerJunInStunden);
        pZeitenProMonat.SummeDauerJulInStunden = LiefereNullFallsZahlNull(pZeitenProMonat.SummeDauerJulInStunden);
        pZeitenProMonat.SummeDauerAugInStunden = LiefereNullFallsZahlNull(pZeitenProMonat.SummeDauerAugInStunden);
        pZeitenProMonat.SummeDauerSepInStunden = LiefereNullFallsZahlNull(pZeitenProMonat.SummeDauerSepInStunden);
        pZeitenProMonat.SummeDauerOktInStunden = LiefereNullFallsZahlNull(pZeitenProMonat.SummeDauerOktInStunden);
        pZeitenProMonat.SummeDauerNovInStunden = LiefereNullFallsZahlNull(pZeitenProMonat.SummeDauerNovInStunden);
        pZeitenProMonat.SummeDauerDezInStunden = LiefereNullFallsZahlNull(pZeitenProMonat.SummeDauerDezInStunden);
      }



      /// <summary>
      /// Liefert Zeitsaldo in Stunden per Stichtag.
      /// </summary>
      /// <param name="pKontext"></param>
      /// <param name="pMitarbeiter"></param>
      /// <param name="pStichtag"></param>
      /// <returns></returns>
      private static Int64? LiefereZeitsaldoInStundenPerStichtag(IKontext pKontext, TEmployee pMitarbeiter, DateTime pStichtag)
      {
        // The long division drops any fraction of a minute before the hours conversion. The final
        // argument is true here, whereas LiefereSaldoPer passes false.
        var lSaldoInMinuten = BcMitarbeiter.BerechneZeitsaldoInSekunden(pKontext, pMitarbeiter, pStichtag, true) / 60;
        return LiefereZeitInStunden(lSaldoInMinuten);
      }

      /// <summary>
      /// Liefert die Istzeit in Stunden.
      /// </summary>
      /// <returns></returns>
      private static ZeitenProMonat LiefereIstzeitenInStunden(List<List<ZeitenProMonat>> pZeitenProMonatListe, IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumVon, DateTime pDatumBis)
      {
        var lZeitenProMonatSumme = LiefereSummierteWerte(pZeitenProMonatListe);
        decimal lSollzeitInMinuten = LiefereSollzeitInMinuten(pKontext, pMitarbeiter, pDatumVon, pDatumBis) ?? 0;
        // Ratio of actual minutes to target minutes over the whole range, e.g. 9000 actual / 10000
        // target gives 0.9. If no target time is defined the divisor is 0 and the ratio is left
        // null.
        lZeitenProMonatSumme.DauerProzentualZuTotalGruppe = lSollzeitInMinuten == 0 ? (decimal?)null : lZeitenProMonatSumme.SummeDauerInMinuten / lSollzeitInMinuten;
        return lZeitenProMonatSumme;
      }

      /// <summary>
      /// Liefert die Sollzeit pro Monat in Stunden.
      /// </summary>
      /// <returns></returns>
      private static ZeitenProMonat LiefereSollzeitenProMonat(IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumVon, DateTime pDatumBis)
      {
        var lZeitenProMonat = new ZeitenProMonat();
        lZeitenProMonat.SummeDauerInStunden = LiefereSollzeitInStunden(pKontext, pMitarbeiter, pDatumVon, pDatumBis);
        
        //Soll-Zeiten aus Kalender holen pro Monat
        lZeitenProMonat.SummeDauerJanInStunden = LiefereSollzeitInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 1);
        lZeitenProMonat.SummeDauerFebInStunden = LiefereSollzeitInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 2);
        lZeitenProMonat.SummeDauerMärInStunden = LiefereSollzeitInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 3);
        lZeitenProMonat.SummeDauerAprInStunden = LiefereSollzeitInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 4);
        lZeitenProMonat.SummeDauerMaiInStunden = LiefereSollzeitInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 5);
        lZeitenProMonat.SummeDauerJunInStunden = LiefereSollzeitInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 6);
        lZeitenProMonat.SummeDauerJulInStunden = LiefereSollzeitInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 7);
        lZeitenProMonat.SummeDauerAugInStunden = LiefereSollzeitInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 8);
        lZeitenProMonat.SummeDauerSepInStunden = LiefereSollzeitInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 9);
        lZeitenProMonat.SummeDauerOktInStunden = LiefereSollzeitInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 10);
        lZeitenProMonat.SummeDauerNovInStunden = LiefereSollzeitInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 11);
        lZeitenProMonat.SummeDauerDezInStunden = LiefereSollzeitInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 12);

        return lZeitenProMonat;
      }

      /// <summary>
      /// Liefert die Sollzeit in Stunden des entsprechenden Monats / Jahres.
      /// </summary>
      /// <param name="pKontext"></param>
      /// <param name="pMitarbeiter"></param>
      /// <param name="pJahr"></param>
      /// <param name="pMonat"></param>
      /// <returns></returns>
      private static Int64? LiefereSollzeitInStunden(IKontext pKontext, TEmployee pMitarbeiter, int pJahr, int pMonat)
      {
        var lDatumVon = new DateTime(pJahr, pMonat, 1);
        // The last day of the month, for example 1 Feb plus 1 month minus 1 day gives 28 or 29
        // Feb.
        var lDatumBis = lDatumVon.AddMonths(1).AddDays(-1);

        return LiefereSollzeitInStunden(pKontext, pMitarbeiter, lDatumVon, lDatumBis);
      }

      /// <summary>
      /// Liefert die Sollzeit in Min.
      /// </summary>
      private static Int64? LiefereSollzeitInMinuten(IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumVon, DateTime pDatumBis)
      {
        return BcMitarbeiter.BerechneSollarbeitszeitInSekunden(pKontext, pMitarbeiter, pDatumVon, pDatumBis) / 60;
      }

      /// <summary>
      /// Liefert die Sollzeit in Stunden.
      /// </summary>
      /// <returns></returns>
      private static Int64? LiefereSollzeitInStunden(IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumVon, DateTime pDatumBis)
      {
        return LiefereZeitInStunden(LiefereSollzeitInMinuten(pKontext, pMitarbeiter, pDatumVon, pDatumBis));
      }


      /// <summary>
      /// Liefert die DifferenzSollZeit- und IstZeiten.
      /// </summary>
      /// <param name="pIstzeiten"></param>
      /// <param name="pSollzeiten"></param>      
      /// <returns></returns>
      private static ZeitenProMonat LiefereDifferenzenIstSollZeit(ZeitenProMonat pIstzeiten, ZeitenProMonat pSollzeiten)
      {
        var lZeitenProMonat = new ZeitenProMonat();
        // Unlike the monthly lines, the target total gets no "?? 0" fallback. When
        // LiefereSollzeitInStunden returns null (for example when the target rounds to 0 hours),
        // the whole yearly difference is null.
        lZeitenProMonat.SummeDauerInStunden = (pIstzeiten.SummeDauerInStunden ?? 0) - (pSollzeiten.SummeDauerInStunden);
        lZeitenProMonat.SummeDauerJanInStunden = (pIstzeiten.SummeDauerJanInStunden ?? 0) - (pSollzeiten.SummeDauerJanInStunden ?? 0);
        lZeitenProMonat.SummeDauerFebInStunden = (pIstzeiten.SummeDauerFebInStunden ?? 0) - (pSollzeiten.SummeDauerFebInStunden ?? 0);
        lZeitenProMonat.SummeDauerMärInStunden = (pIstzeiten.SummeDauerMärInStunden ?? 0) - (pSollzeiten.SummeDauerMärInStunden ?? 0);
        lZeitenProMonat.SummeDauerAprInStunden = (pIstzeiten.SummeDauerAprInStunden ?? 0) - (pSollzeiten.SummeDauerAprInStunden ?? 0);
        lZeitenProMonat.SummeDauerMaiInStunden = (pIstzeiten.SummeDauerMaiInStunden ?? 0) - (pSollzeiten.SummeDauerMaiInStunden ?? 0);
        lZeitenProMonat.SummeDauerJunInStunden = (pIstzeiten.SummeDauerJunInStunden ?? 0) - (pSollzeiten.SummeDauerJunInStunden ?? 0);
        lZeitenProMonat.SummeDauerJulInStunden = (pIstzeiten.SummeDauerJulInStunden ?? 0) - (pSollzeiten.SummeDauerJulInStunden ?? 0);
        lZeitenProMonat.SummeDauerAugInStunden = (pIstzeiten.SummeDauerAugInStunden ?? 0) - (pSollzeiten.SummeDauerAugInStunden ?? 0);
        lZeitenProMonat.SummeDauerSepInStunden = (pIstzeiten.SummeDauerSepInStunden ?? 0) - (pSollzeiten.SummeDauerSepInStunden ?? 0);
        lZeitenProMonat.SummeDauerOktInStunden = (pIstzeiten.SummeDauerOktInStunden ?? 0) - (pSollzeiten.SummeDauerOktInStunden ?? 0);
        lZeitenProMonat.SummeDauerNovInStunden = (pIstzeiten.SummeDauerNovInStunden ?? 0) - (pSollzeiten.SummeDauerNovInStunden ?? 0);
        lZeitenProMonat.SummeDauerDezInStunden = (pIstzeiten.SummeDauerDezInStunden ?? 0) - (pSollzeiten.SummeDauerDezInStunden ?? 0);
        // Zero differences become null here, so a month that exactly meets its target shows as
        // empty instead of 0. Keep this call before the percentage line, because
        // NulleWerteFallsKeineSumme does not touch DauerProzentualZuTotalGruppe.
        NulleWerteFallsKeineSumme(ref lZeitenProMonat);
        // Istzeiten's ratio is actual over target, so subtracting 1 turns it into the relative
        // deviation from target. For example, 0.9 becomes -0.1, meaning ten percent below target.
        // When the ratio is null the result is -1.
        lZeitenProMonat.DauerProzentualZuTotalGruppe = (pIstzeiten.DauerProzentualZuTotalGruppe ?? 0) - 1;
        return lZeitenProMonat;
      }

      /// <summary>
      /// Differenz Sollzeit und Istzeit in Stunden.
      /// </summary>
      private static Int64? LiefereDifferenzIstSollZeitFürZeitraum(IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumVon, DateTime pDatumBis, List<TTimeService> pIstZeiteinträge)
      {
        var lSollZeit = LiefereSollzeitInMinuten(pKontext, pMitarbeiter, pDatumVon, pDatumBis);
        var lIstZeit = BcZeiteintrag.BildeSummeDauerInMinuten(pIstZeiteinträge.Where(x => (x.DatumOhneZeit >= pDatumVon && x.DatumOhneZeit <= pDatumBis)).ToList());
        var lDifferenzInMinuten = lIstZeit - lSollZeit;
        return LiefereZeitInStunden(lDifferenzInMinuten);
      }

      /// <summary>
      /// Liefert Saldo per Stichtag in Stunden.
      /// </summary>
      private static Int64? LiefereSaldoPer(IKontext pKontext, TEmployee pMitarbeiter, DateTime pPerDatum)
      {
        //Saldo in Minuten
        var lSaldoInMinuten = BcMitarbeiter.BerechneZeitsaldoInSekunden(pKontext, pMitarbeiter, pPerDatum, false) * (1M / 60);
        return LiefereZeitInStunden(lSaldoInMinuten);
      }

      /// <summary>
      /// Liefert den Ferien-Übertrag Vorjahr in Stunden.
      /// </summary>
      private static Int64? LiefereFerienÜbertragInStunden(decimal? pFerienÜberbetragInTagenBei100Prozent)
      {
        //Pro Tag: Sollarbeitszeit pro Tag bei 100 Prozent Anstellung pro Tag
        var lSollarbeitszeitInMinutenProTag = LiefereSollarbeitszeitTagBei100ProzentInMinuten(mKontext);
        // Carry-over days count at 100 percent employment, so they are multiplied by the full
        // daily target and not by the employee's own.
        return LiefereZeitInStunden((pFerienÜberbetragInTagenBei100Prozent ?? 0) * lSollarbeitszeitInMinutenProTag);
      }

      /// <summary>
      /// Liefert den Ferien-Übertrag Vorjahr in Tagen.
      /// Der Ferienanspruch bereits vorhanden ist, so wird der Übertrag auf Basis des %-Satzes (bezogen auf den Stichtag) in Saldozeit umgerechnet:
      /// Übertrag Ferienanspruch (in Tagen bei Anstellung 100%) * (Sollarbeitszeit pro Tag) / (Anteil Sollarbeitszeit Tag bei Anstellung per Stichtag)
      /// Bsp. 1: Wegweiserstellung
      /// Beim Stichtag per 31.12.2018: (FerienanspruchTageAlt * 8) /(4h)
      /// Beim Stichtag per 31.12.2019: (keine Berechnung)
      /// Bsp. 2: Während einem Stichtag Anstellung verändert
      /// Beim Stichtag per 31.12.2020: (FerienanspruchTageAlt * 8) / (Anteil Sollarbeitszeit Tag bei Anstellung am 31.12.2020)
      /// Beim Stichtag per 31.03.2021: (FerienanspruchTageAlt * 8) / (Anteil Sollarbeitszeit Tag bei Anstellung am 31.03.2021)
      /// </summary>
      private static decimal? LiefereFerienÜbertragInTagen(IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumBis, decimal? pFerienÜberbetragInTagenBei100Prozent)
      {
        //Sollzeit pro Tag in Sekunden bei 100 Prozent Anstellung
        var lSollarbeitszeitTagBei100Prozent = BcMitarbeiter.BerechneSollarbeitszeitProTagBei100ProzentAnstellungInSekunden(pKontext);
        //Sollzeit pro Tag in Sekunden gemässt Anstellung
        var lSollarbeitszeitTagGemässAnstellung = LiefereSollarbeitszeitTagGemässAnstellungInSekunden(pKontext, pMitarbeiter, pDatumBis);

        //Division durch Null verhindern
        if (lSollarbeitszeitTagGemässAnstellung == 0)
        {
          // With no daily target under the employment terms, the carry-over is returned
          // unconverted, and that includes null.
          return pFerienÜberbetragInTagenBei100Prozent;
        }

        // Converts carry-over days counted at 100 percent employment into days at the employee's
        // own rate. With an 8 h full day and a 4 h day under the contract, 5 days become 5 * 8 / 4
        // = 10 days. The result is rounded to 2 places.
        var lFerienÜbertragInTagen = (pFerienÜberbetragInTagenBei100Prozent ?? 0) * lSollarbeitszeitTagBei100Prozent / lSollarbeitszeitTagGemässAnstellung;
        return Math.Round(lFerienÜbertragInTagen, 2);
      }

      /// <summary>
      /// Liefert den Anstellungsprozentsatz per Stichtag resp. ab der letzte aktive Monatsletzter bis zum Stichtag liefern.
      /// </summary>
      private static decimal LiefereAnstellungInProzentPerStichtag(IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumBis)
      {
        var lEndDatum = LiefereStichtagFürBerechnungGemässAnstellung(pMitarbeiter, pDatumBis);
        return BcMitarbeiter.LiefereAnstellungInProzent(pKontext, pMitarbeiter, lEndDatum);
      }
      
      /// <summary>
      /// Liefert den Stichtag für die Berechnung.
      /// Liegt das Datum Bis im aktuellen Jahr, so ist der heutige Tag der Stichtag, ansonsten das Datum Bis.
      /// Zusätzlich, wenn ein Austrittsdatum erfasst ist und dieses kleiner ist als der Stichtag, so ist das Austrittsdatum der Stichtag.
      /// </summary>
      private static DateTime LiefereStichtagFürBerechnungGemässAnstellung(TEmployee pMitarbeiter, DateTime pDatumBis)
      {
        var dtStichtagBerechnung = pDatumBis;
        // Inside the current year the key date is today, so employment rate and daily target
        // reflect the present state rather than 31 December.
        if (dtStichtagBerechnung.Year == DateTime.Today.Year)
        {
          dtStichtagBerechnung = DateTime.Today.Date;
        }

        if (pMitarbeiter.DtExitDate.HasValue)
        {
          // An exit date before the key date replaces it, so the values come from the last
          // employed day. Only the date part is compared, which ignores any time of day.
          if (pMitarbeiter.DtExitDate.Value.Date < dtStichtagBerechnung)
          {
            dtStichtagBerechnung = pMitarbeiter.DtExitDate.Value.Date;
          }
        }

        return dtStichtagBerechnung;
      }

      /// <summary>
      /// Liefert den möglichen Ferienanspruch in Stunden.
      /// </summary>
      private static Int64? LiefereFerienAnspruchInStunden(IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumVon, DateTime pDatumBis, decimal? pFerienAnspruchInTagen)
      {
        decimal lSollarbeitszeitTagInMinuten = BerechneSollarbeitszeitProTagInMinuten(pKontext, pMitarbeiter, pDatumVon, pDatumBis);
        // Entitlement days are multiplied by the average daily target of the year at the
        // employee's rate.
        return LiefereZeitInStunden((pFerienAnspruchInTagen ?? 0) * lSollarbeitszeitTagInMinuten);
      }

      /// <summary>
      /// Liefert die Sollarbeitszeit pro Tag in Sekunden per Stichtag bzw. wenn Austritt das Austrittsdatum als Stichtag.
      /// </summary>
      private static long LiefereSollarbeitszeitTagGemässAnstellungInSekunden(IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumBis)
      {
        var dtStichtagBerechnung = LiefereStichtagFürBerechnungGemässAnstellung(pMitarbeiter, pDatumBis);

        return BcMitarbeiter.BerechneBruttoSollarbeitszeitInSekunden(pKontext, pMitarbeiter, dtStichtagBerechnung, false);
      }


      /// <summary>
      /// Berechnet die Sollarbeitszeit pro Tag in Minuten bezogen auf die Anzahl Arbeitstage.
      /// </summary>
      private static decimal BerechneSollarbeitszeitProTagInMinuten(IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumVon, DateTime pDatumBis)
      {
        var lFeiertage = LiefereFeiertageInPeriode(pKontext, pMitarbeiter, pDatumVon, pDatumBis);
        decimal lAnzahlArbeitstage = BcMitarbeiter.BerechneAnzahlArbeitstageInPeriodeInTagen(pKontext, pDatumVon, pDatumBis, lFeiertage);
        var lSollarbeitszeitInSekunden = BcMitarbeiter.BerechneSollarbeitszeitInSekunden(pKontext, pMitarbeiter, pDatumVon, pDatumBis);

        // Average daily target in minutes over the period, for example 6.912.000 s / 240 days / 60
        // gives 480 min. If the period has no working days, the decimal division by zero throws.
        return lSollarbeitszeitInSekunden / lAnzahlArbeitstage / 60M;
      }


      /// <summary>
      /// Liefert die Liste der Feiertage in der angegebenen Periode.
      /// </summary>
      /// <returns></returns>
      private static List<TMasterPubHoliday> LiefereFeiertageInPeriode(IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumVon, DateTime pDatumBis)
      {
        var lFilterkriterien = Filterkriterien.LeereListe;
        lFilterkriterien.FügeHinzu(FilterkriteriumArt.MitarbeiterID, pMitarbeiter.ID);
        lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, pDatumVon);
        lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pDatumBis);

        return BcFeiertag.Liefere(pKontext, lFilterkriterien);
      }


      /// <summary>
      /// Liefert die Zeitdauer von-bis in Sekunden. 
      /// </summary>
      /// <param name="pDatumVon"></param>
      /// <param name="pDatumBis"></param>
      /// <returns></returns>
      private static double LiefereZeitdauerInSekunden(DateTime pDatumVon, DateTime pDatumBis)
      {
        return (pDatumBis - pDatumVon).TotalSeconds;
      }

      /// <summary>
      /// Liefert die Sollarbeitszeit pro Tag bei 100 Prozent Anstellung in Minuten. Bildet den Mittelwert einer Arbeitswoche (Feier, Wochenende nicht einberechnet).
      /// </summary>
      /// <returns></returns>
      private static long LiefereSollarbeitszeitTagBei100ProzentInMinuten(IKontext pKontext)
      {
        var lSollarbeitszeitTagBei100ProzentInSekunden = BcMitarbeiter.BerechneSollarbeitszeitProTagBei100ProzentAnstellungInSekunden(pKontext);
        return lSollarbeitszeitTagBei100ProzentInSekunden / 60;
      }

      /// <summary>
      /// Liefert die Ferienbezüge pro Monat.
      /// </summary>
      private static ZeitenProMonat LiefereFerienbezüge(IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumVon, DateTime pDatumBis)
      {
        var lZeitenProMonat = new ZeitenProMonat();
        lZeitenProMonat.SummeDauerInStunden = LiefereFerienBezugInStunden(pKontext, pMitarbeiter, pDatumVon, pDatumBis);

        lZeitenProMonat.SummeDauerJanInStunden = LiefereFerienBezugInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 1);
        lZeitenProMonat.SummeDauerFebInStunden = LiefereFerienBezugInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 2);
        lZeitenProMonat.SummeDauerMärInStunden = LiefereFerienBezugInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 3);
        lZeitenProMonat.SummeDauerAprInStunden = LiefereFerienBezugInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 4);
        lZeitenProMonat.SummeDauerMaiInStunden = LiefereFerienBezugInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 5);
        lZeitenProMonat.SummeDauerJunInStunden = LiefereFerienBezugInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 6);
        lZeitenProMonat.SummeDauerJulInStunden = LiefereFerienBezugInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 7);
        lZeitenProMonat.SummeDauerAugInStunden = LiefereFerienBezugInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 8);
        lZeitenProMonat.SummeDauerSepInStunden = LiefereFerienBezugInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 9);
        lZeitenProMonat.SummeDauerOktInStunden = LiefereFerienBezugInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 10);
        lZeitenProMonat.SummeDauerNovInStunden = LiefereFerienBezugInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 11);
        lZeitenProMonat.SummeDauerDezInStunden = LiefereFerienBezugInStunden(pKontext, pMitarbeiter, pDatumVon.Year, 12);

        return lZeitenProMonat;
      }
      
      /// <summary>
      /// Liefert die Ferienbezüge per Zeitraum in Stunden.
      /// </summary>
      private static Int64? LiefereFerienBezugInStunden(IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumVon, DateTime pDatumBis)
      {
        return LiefereZeitInStunden(BcMitarbeiter.LiefereFerienbezügeInSekunden(pKontext, pMitarbeiter.ID, pDatumVon, pDatumBis) / 60M);
      }

      /// <summary>
      /// Liefert die Ferienbezüge per Monat in Stunden.
      /// </summary>
      private static Int64? LiefereFerienBezugInStunden(IKontext pKontext, TEmployee pMitarbeiter, int pJahr, int pMonat)
      {
        var lDatumVon = new DateTime(pJahr, pMonat, 1);
        // Same month range as for target time, from the 1st to the last day of the month.
        var lDatumBis = lDatumVon.AddMonths(1).AddDays(-1);

        return LiefereFerienBezugInStunden(pKontext, pMitarbeiter, lDatumVon, lDatumBis);
      }

      /// <summary>
      /// Liefert den Ferien-Saldo in Tagen. Berechnet gemässt Anstellungsprozentsatz. Analog wie Ferienanspruch.
      /// </summary>
      private decimal? BerechneFeriensaldoInTagenGemässAnstellung(IKontext pKontext, TEmployee pMitarbeiter, DateTime pDatumVon, DateTime pDatumBis)
      {
        //Feriensaldo =  Bezügliche Periode (Jahr)
        var lFeriensaldo = BcMitarbeiter.BerechneFeriensaldoInTagen(mKontext, pMitarbeiter, pDatumBis, true);      

        //Sollzeit pro Tag in Sekunden gemässt Anstellung
        var lSollarbeitszeitTagGemässAnstellung = LiefereSollarbeitszeitTagGemässAnstellungInSekunden(pKontext, pMitarbeiter, pDatumBis);

        //Division durch Null verhindern
        if (lSollarbeitszeitTagGemässAnstellung == 0)
        {
          // Without a daily target the saldo from BcMitarbeiter is returned unconverted.
          return lFeriensaldo;
        }

        //Sollzeit pro Tag in Sekunden bei 100 Prozent Anstellung
        var lSollarbeitszeitTagBei100Prozent = BcMitarbeiter.BerechneSollarbeitszeitProTagBei100ProzentAnstellungInSekunden(pKontext);

        // Same conversion as the carry-over: a saldo of 3 days at 8 h / 4 h becomes 6 days,
        // rounded to 2 decimals.
        return Math.Round(lFeriensaldo * lSollarbeitszeitTagBei100Prozent / lSollarbeitszeitTagGemässAnstellung, 2);
      }

      #endregion private Members


    }

    #endregion Berichtsdaten-Klasse

    #region ZeitenProMonat-Klasse




    public class ZeitenProMonat
    {
      #region Konstruktor(en)

      /// <summary>
      /// Default Konstruktor.
      /// </summary>
      public ZeitenProMonat()
      {
      }

      /// <summary>
      /// Konstruktor.
      /// </summary>
      public ZeitenProMonat(string pGruppenTätigkeitsName, List<TTimeService> pZeiteinträge, Int64 pSummeDauerTotalInMinuten)
      {
        mBezeichnungTätigkeitGruppe = pGruppenTätigkeitsName;
        Zeiteinträge = pZeiteinträge;
        SummeDauerTotalInMinuten = pSummeDauerTotalInMinuten;
        
        // The total in minutes is computed first, because both the hours and the percentage are
        // derived from it.
        SummeDauerInMinuten = BcZeiteintrag.BildeSummeDauerInMinuten(Zeiteinträge);
        SummeDauerInStunden = B1089_Arbeitszeitstatistik.LiefereZeitInStunden(SummeDauerInMinuten);

        //Summen der Zeiten pro Monat.
        SummeDauerJanInStunden = LiefereZeitInStunden(Zeiteinträge, 1);
        SummeDauerFebInStunden = LiefereZeitInStunden(Zeiteinträge, 2);
        SummeDauerMärInStunden = LiefereZeitInStunden(Zeiteinträge, 3);
        SummeDauerAprInStunden = LiefereZeitInStunden(Zeiteinträge, 4);
        SummeDauerMaiInStunden = LiefereZeitInStunden(Zeiteinträge, 5);
        SummeDauerJunInStunden = LiefereZeitInStunden(Zeiteinträge, 6);
        SummeDauerJulInStunden = LiefereZeitInStunden(Zeiteinträge, 7);
        SummeDauerAugInStunden = LiefereZeitInStunden(Zeiteinträge, 8);
        SummeDauerSepInStunden = LiefereZeitInStunden(Zeiteinträge, 9);
        SummeDauerOktInStunden = LiefereZeitInStunden(Zeiteinträge, 10);
        SummeDauerNovInStunden = LiefereZeitInStunden(Zeiteinträge, 11);
        SummeDauerDezInStunden = LiefereZeitInStunden(Zeiteinträge, 12);

        //Prozentuale Dauer im Bezug zur Total-Dauer aufgrund der Gruppierung.
        DauerProzentualZuTotalGruppe = LiefereDauerProzentualZuTotalGruppe(SummeDauerTotalInMinuten, SummeDauerInMinuten ?? 0);
      }

      #endregion Konstruktor(en)

      #region Befehle

      public static List<ZeitenProMonat> ErzeugeBerichtsDaten(List<IGrouping<string,TTimeService>> pGruppierteZeitleistungen, Int64 pSummeDauerTotalInMinuten)
      {
        List <ZeitenProMonat> lZeitenProMonatListe = new List<ZeitenProMonat>();

        //Sortieren der Zeitleistungs-Tätigkeitsgruppen nach MatchCode resp. Knotentext der Strukturebene.
        foreach (var lGruppierteZeitleistung in pGruppierteZeitleistungen.OrderBy(x => x.Key))
        {
          ZeitenProMonat lZeitenProMonat = new ZeitenProMonat(lGruppierteZeitleistung.Key, lGruppierteZeitleistung.ToList(), pSummeDauerTotalInMinuten);
          lZeitenProMonatListe.Add(lZeitenProMonat);
        }
        
        return lZeitenProMonatListe;
      }

      #endregion Befehle

      #region Eigenschaften

      /// <summary>
      /// 
      /// </summary>
      public ZeitenProMonat Instanz
      {
        get { return this; }
      }

      /// <summary>
      /// Schon basierend auf einer allfällig durchgeführten Gruppierung liegt die Total Summe der Dauer.
      /// </summary>
      public Int64 SummeDauerTotalInMinuten { get; set; }

      /// <summary>
      /// Die Bezeichnung der gruppierenden Tätigkeitsgruppe.
      /// </summary>
      private string mBezeichnungTätigkeitGruppe;

      /// <summary>
      /// Bezeichnung der gruppierenden Tätigkeitsgruppe, immer ohne die ersten Zeichen die Zahlen beinhalten, falls Matchcode mit Nr. beginnt. 
      /// </summary>
      public string BezeichnungTätigkeitGruppe
      {
        get
        {
          if (string.IsNullOrWhiteSpace(mBezeichnungTätigkeitGruppe))
          {
            return null;
          }

          // The cached result is reused only if it is non-empty. A name without any letter
          // produces null on every call and is rebuilt each time.
          if (!string.IsNullOrEmpty(mBezeichnungTätigkeitGruppeOhneErsteZahlen))
          {
            return mBezeichnungTätigkeitGruppeOhneErsteZahlen;
          }

          //Ersten Buchstaben suchen
          int i = 0;
          // Skips everything up to the first letter, for example "12 Entwicklung" becomes
          // "Entwicklung". A name with no letter gives null.
          for (; i < mBezeichnungTätigkeitGruppe.Length; i++)
          {
            if (Char.IsLetter(mBezeichnungTätigkeitGruppe[i]))
            {
              break;
            }
          }

          for (; i < mBezeichnungTätigkeitGruppe.Length; i++)
          {
            mBezeichnungTätigkeitGruppeOhneErsteZahlen += mBezeichnungTätigkeitGruppe[i];
          }

          return mBezeichnungTätigkeitGruppeOhneErsteZahlen;
        }
      }


      private string mBezeichnungTätigkeitGruppeOhneErsteZahlen;

      /// <summary>
      /// Die führende Nummer resp. Zahl der Tätigkeitsgruppe. Falls erster Buchstabe im MatchCode resp. erstem Zeichen im Knotentext des Strukturelement eine Zahl ist.
      /// </summary>
      public string NummerTätigkeitGruppe
      {
        get
        {
          if (string.IsNullOrWhiteSpace(mBezeichnungTätigkeitGruppe))
          {
            return null;
          }

          //Falls erste Buchstabe kein Nummer ist.
          if (!char.IsDigit(mBezeichnungTätigkeitGruppe.Trim().FirstOrDefault()))
          {
            return null;
          }

          if (!string.IsNullOrEmpty(mNummerTätigkeitGruppe))
          {
            return mNummerTätigkeitGruppe;
          }

          string lNummerTätigkeitGruppe = string.Empty;
          // Collects characters up to the first letter and then trims them, for example "12
          // Entwicklung" gives "12". Punctuation before the first letter stays in the result.
          for (int i = 0; i < mBezeichnungTätigkeitGruppe.Length && !char.IsLetter(mBezeichnungTätigkeitGruppe[i]); i++)
          {
            lNummerTätigkeitGruppe += mBezeichnungTätigkeitGruppe[i];
          }

          mNummerTätigkeitGruppe = lNummerTätigkeitGruppe.Trim();
          return mNummerTätigkeitGruppe;
        }
      }

      /// <summary>
      /// Die Führende Nummer der Tätigkeitsgruppe (falls erste Submerkmal eine Zahl beinhaltet).
      /// </summary>
      private string mNummerTätigkeitGruppe;

      /// <summary>
      /// Zeiteinträge, die analog dieser Gruppierung zusammen zusammengefasst sind.
      /// </summary>
      public List<TTimeService> Zeiteinträge { get; private set; }


      /// <summary>
      /// Prozentualer Anteil der Dauer der Tätigkeiten zur Total-Dauer aller Zeiten.
      /// </summary>
      public decimal? DauerProzentualZuTotalGruppe { get; set; }

      /// <summary>
      /// Prozentualer Anteil der Dauer der Tätigkeiten zur Total-Dauer aller Zeiten (gerundet).
      /// </summary>
      public decimal? DauerProzentualZuTotalGruppeGerundet
      {
        get { return DauerProzentualZuTotalGruppe == null ? (decimal?)null : Math.Round(DauerProzentualZuTotalGruppe.Value, 2); }
      }


      /// <summary>
      /// Die Summe der Dauer in Stunden.
      /// </summary>
      public Int64? SummeDauerInStunden { get; set; }

      /// <summary>
      /// Die Summe der Dauer in Minuten.
      /// </summary>
      public Int64? SummeDauerInMinuten { get; set; }

      /// <summary>
      /// Die Summe der Dauer pro Monat Januar in Stunden.
      /// </summary>
      public Int64? SummeDauerJanInStunden { get; set; }

      /// <summary>
      /// Die Summe der Dauer pro Monat Februar in Stunden.
      /// </summary>
      public Int64? SummeDauerFebInStunden { get; set; }

      /// <summary>
      /// Die Summe der Dauer pro Monat März in Stunden.
      /// </summary>
      public Int64? SummeDauerMärInStunden { get; set; }

      /// <summary>
      /// Die Summe der Dauer pro Monat April in Stunden.
      /// </summary>
      public Int64? SummeDauerAprInStunden { get; set; }

      /// <summary>
      /// Die Summe der Dauer pro Monat Mai in Stunden.
      /// </summary>
      public Int64? SummeDauerMaiInStunden { get; set; }

      /// <summary>
      /// Die Summe der Dauer pro Monat Juni in Stunden.
      /// </summary>
      public Int64? SummeDauerJunInStunden { get; set; }

      /// <summary>
      /// Die Summe der Dauer pro Monat Juli in Stunden.
      /// </summary>
      public Int64? SummeDauerJulInStunden { get; set; }

      /// <summary>
      /// Die Summe der Dauer pro Monat August in Stunden.
      /// </summary>
      public Int64? SummeDauerAugInStunden { get; set; }

      /// <summary>
      /// Die Summe der Dauer pro Monat September in Stunden.
      /// </summary>
      public Int64? SummeDauerSepInStunden { get; set; }

      /// <summary>
      /// Die Summe der Dauer pro Monat Oktober in Stunden.
      /// </summary>
      public Int64? SummeDauerOktInStunden { get; set; }

      /// <summary>
      /// Die Summe der Dauer pro Monat November in Stunden.
      /// </summary>
      public Int64? SummeDauerNovInStunden { get; set; }

      /// <summary>
      /// Die Summe der Dauer pro Monat Dezember in Stunden.
      /// </summary>
      public Int64? SummeDauerDezInStunden { get; set; }

      #endregion Eigenschaften

      #region Helper

      /// <summary>
      /// Liefert die Stunden-Summe der Zeiteinträge für einen bestimmten Monat.
      /// </summary>
      private static Int64? LiefereZeitInStunden(List<TTimeService> pZeiteinträge, int pMonat)
      {
        // Only the month is compared, not the year, so entries from another year would land in
        // that month. The caller loads entries for a single year only.
        return B1089_Arbeitszeitstatistik.LiefereZeitInStunden(BcZeiteintrag.BildeSummeDauerInMinuten(pZeiteinträge.Where(x => x.DatumOhneZeit.Month == pMonat).ToList()));
      }

      #endregion Helper

    }


    public class Konfiguration
    {

      #region Konstruktor(en)

      /// <summary>
      /// Der Parameterlose Default-Konstruktor.
      /// </summary>
      public Konfiguration()
      {
        //Default-Einstellungen für alle Maschinen
        ProjektIDsNichtAuftragsbezogen = new List<int> { 9997, 9998, 9999 };
        // The default lists are identical for both categories. An entry on a project in both
        // lists counts as absence only, so it is summed once in
        // ZeitleistungenTotalNichtAuftragsbezogen and AlleZeitleistungen.
        ProjektIDsAbsenzen = new List<int> { 9997, 9998, 9999 };
      }

      #endregion Konstruktor(en)
      
      /// <summary>
      /// Projekt IDs Nicht-Auftragsbezogen
      /// </summary>
      public List<int> ProjektIDsNichtAuftragsbezogen { get; set; }

      /// <summary>
      /// Projekt IDs Absenzen (z.B. Abmeldungen und Krankheitsabsenzen).
      /// </summary>
      public List<int> ProjektIDsAbsenzen { get; set; }

      /// <summary>
      /// Liest die Konfiguration aus der XML-Information.
      /// </summary>
      /// <param name="pXMLKonfiguration"></param>
      public static Konfiguration Lesen(String pXMLKonfiguration)
      {
        return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
      }

      /// <summary>
      /// Prüft die Konfigurationseinträge auf Plausibilität.
      /// </summary>
      /// <returns></returns>
      public bool PrüfeKonfiguration(IKontext pKontext)
      {
        //Nicht-Auftragsbezogenen Projekte
        if (ProjektIDsNichtAuftragsbezogen.Count == 0)
        {
          Meldungen.ZeigeInfoMeldung("Es sind noch keine Nicht-Auftragsbezogene Projekte konfiguriert. Bitte überprüfen Sie die Berichts-Konfiguration!");
          return false;
        }

        foreach (var lProjektID in ProjektIDsNichtAuftragsbezogen)
        {
          var lProjekt = BcProjekt.Liefere(pKontext, lProjektID);
          
          if (lProjekt == null)
          {
            Meldungen.ZeigeInfoMeldung($"Es konnte kein Nicht-Auftragsbezogenes Projekt mit der ID '{lProjektID}' gefunden werden. Bitte überprüfen Sie die Berichts-Konfiguration!");
            return false;
          }
        }

        //Absenzen Projekte
        if (ProjektIDsAbsenzen.Count == 0)
        {
          Meldungen.ZeigeInfoMeldung("Es sind noch keine Absenz-Projekte konfiguriert. Bitte überprüfen Sie die Berichts-Konfiguration!");
          return false;
        }

        foreach (var lProjektID in ProjektIDsAbsenzen)
        {
          var lProjekt = BcProjekt.Liefere(pKontext, lProjektID);

          if (lProjekt == null)
          {
            Meldungen.ZeigeInfoMeldung($"Es konnte kein Absenz-Projekt mit der ID '{lProjektID}' gefunden werden. Bitte überprüfen Sie die Berichts-Konfiguration!");
            return false;
          }
        }
              
        return true;
      }
    }

    #endregion ZeitenProMonat-Klasse

    #region Felder

    /// <summary>
    /// Referenz auf diesen Bericht.
    /// </summary>
    public B1089_Arbeitszeitstatistik mReport;

    /// <summary>
    /// Die Konfiguration des Berichts.
    /// </summary>
    private Konfiguration mKonfiguration;

    #endregion Felder

    /// <summary>
    /// Default Konstruktor.
    /// </summary>
    public B1089_Arbeitszeitstatistik()
    {
      InitializeComponent();
      // The self-reference lets the event handlers reach the decorator through mReport.
      mReport = this;
    }
    
    #region IBericht Implementierung
    public System.Drawing.Bitmap SymbolKlein
    {
      get { return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_mitarbeiter_16; }
    }

    public System.Drawing.Bitmap SymbolGross
    {
      get { return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_mitarbeiter_32; }
    }

    #region Excel

    /// <summary>
    /// Gibt an ob diese Bericht einen spezialisierten Excel-Export hat.
    /// </summary>
    public bool ExcelExportIstMöglich
    {
      get { return false; }
    }

    /// <summary>
    /// Ein spezialisierter Excel-Export wird von diesem Bericht nicht unterstützt.
    /// </summary>
    public void ExportiereInExcel()
    {
      // ExcelExportIstMöglich is always false, so callers must check it first.
      throw new NotSupportedException();
    }

    #endregion Excel

    private BerichtDecorator mDecorator;

    /// <summary>
    /// Der Report-Decorator dieses Berichts.
    /// </summary>
    public IBerichtDecorator Decorator
    {
      get { return mDecorator; }
    }

    /// <summary>
    /// Erzeugt und liefert den Decorator für diesen Bericht.
    /// </summary>
    /// <param name="pKontext"></param>
    /// <param name="pBerichtsDefinition"></param>
    /// <returns></returns>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      return mDecorator;
    }

    /// <summary>
    /// Initialisiert den Bericht.
    /// </summary>
    public void Initialisiere()
    {
      if (mDecorator == null)
      {
        // ErzeugeDecorator must be called before Initialisiere, and the other members also use
        // mDecorator.
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      }

      mDecorator.Initialisiere(this);
    }

    /// <summary>
    /// Reinitialisiert den Bericht, d.h. der Bericht wird auf den neusten Stand gebracht und wird dabei erneut initialisiert.
    /// </summary>
    public void ReInitialisiere()
    {
      mDecorator.Reinitialisiere();
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="pFilterkriterien"></param>
    /// <returns></returns>
    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      return true;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="pFilterkriterien"></param>
    /// <returns></returns>
    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      return true;
    }

    /// <summary>
    /// Die Datenquelle des Berichts.
    /// </summary>
    public System.Collections.IList DatenQuelle
    {
      get { return DataSource as System.Collections.IList; }
      set { DataSource = value; }
    }

    /// <summary>
    /// Setzt das Element als Datenquelle des Berichts.
    /// </summary>
    /// <typeparam name="T">Der Typ des zu setzenden Elementes</typeparam>
    /// <param name="pElement">Wird an die Datenquelle angefügt</param>
    public void SetzeDatenquelle<T>(T pElement)
    {
      List<T> lDatenQuelle = new List<T>();

      // A null element gives an empty list, so no record is produced.
      if (pElement != null)
      {
        lDatenQuelle.Add(pElement);
      }

      DataSource = lDatenQuelle;
    }

    /// <summary>
    /// Setzt die angegebene Liste von Elementen als Datenquelle des Berichts.
    /// </summary>    
    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      DataSource = pElemente;
    }

    /// <summary>
    /// Erzeugt anhand der Filterkriterien die Berichtsdaten pro Mitarbeiter und setzt sie als Datenquelle des Berichts.
    /// </summary>
    /// <param name="pFilterkriterien"></param>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      List<int> lMitarbeiterIDs = new List<int> ();
      // With no year in the filter, the current year is used.
      int lJahr = pFilterkriterien.LiefereWert(FilterkriteriumArt.Jahr, (int?)null) ?? DateTime.Today.Year;

      DateTime lDatumVon = new DateTime(lJahr, 1, 1);
      DateTime lDatumBis = new DateTime(lJahr, 12, 31);

      var lAlternativesFilterkriterienKonstrukt = pFilterkriterien.LiefereWert(FilterkriteriumArt.MitarbeiterID, (int?)null);
      // A single selected employee bypasses all company and activity filters. The AlleID value
      // falls through to the list of all employees.
      if ((lAlternativesFilterkriterienKonstrukt != null) && lAlternativesFilterkriterienKonstrukt != Konstanten.AlleID)
      {
        //Alt: Einzelner Report gewünscht
        lMitarbeiterIDs = new List<int>
        {
          lAlternativesFilterkriterienKonstrukt.Value
        };
      }
      else
      {
        //Neu: Alle Berichtsdatensätze von Mitarbeitern gewünscht

        //Neue Filterkriterien-Liste.
        var lFilterkriterienAlleMitarbeiter = Filterkriterien.LeereListe;

        //Leistungen Detail Filter 'Auch nicht aktive Mitarbeiter' wird berücksichtigt
        if (pFilterkriterien.ContainsKey(FilterkriteriumArt.AuchNichtAktiveMitarbeiter))
        {
          lFilterkriterienAlleMitarbeiter.FügeHinzu(pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.AuchNichtAktiveMitarbeiter));
        }

        //Wer ist das im Filter ausgewählte Unternehmen?
        var lUnternehmensFilterkriterium = pFilterkriterien.LiefereWert(FilterkriteriumArt.UnternehmenswahlMitarbeiter, (int?)null);

        //Auf einen Bestimmten Unternehmensfilter wurde gesetzt ..Also nur Mitarbeiter in diesem Unternehmen liefern
        if ((lUnternehmensFilterkriterium != null) && (lUnternehmensFilterkriterium == (int)Unternehmenswahl.Konstanten.EigeneUnternehmen))
        {
          lFilterkriterienAlleMitarbeiter.FügeHinzu(FilterkriteriumArt.NurEigeneUnternehmen, true);
          lFilterkriterienAlleMitarbeiter.FügeHinzu(FilterkriteriumArt.DatumVon, lDatumVon);
          lFilterkriterienAlleMitarbeiter.FügeHinzu(FilterkriteriumArt.DatumBis, lDatumBis);
        }
        else if (lUnternehmensFilterkriterium != null)
        {
          lFilterkriterienAlleMitarbeiter.FügeHinzu(FilterkriteriumArt.UnternehmenswahlMitarbeiter, lUnternehmensFilterkriterium.Value);
        }

        //Mitarbeiter-IDs liefern mit den entsprechend angepassten Filterkriterien.
        lMitarbeiterIDs = BcMitarbeiter.Liefere(mDecorator.Kontext, lFilterkriterienAlleMitarbeiter).OrderBy(x => x.GanzerName).Select(x => x.ID).ToList();
      }


      //Neues Filterkriterien-Konstrukt bauen mit den entsprechenden Mitarbeiter-IDs.
      Filterkriterien lFilterKriterienNeu = Filterkriterien.LeereListe;
      // The employee IDs are passed as one comma-separated string. An empty list yields an empty
      // string.
      lFilterKriterienNeu.FügeHinzu(FilterkriteriumArt.MitarbeiterID, string.Join(",", lMitarbeiterIDs));
      lFilterKriterienNeu.FügeHinzu(FilterkriteriumArt.DatumVon, lDatumVon);
      lFilterKriterienNeu.FügeHinzu(FilterkriteriumArt.DatumBis, lDatumBis);
      mDecorator.Filterkriterien = lFilterKriterienNeu;


      var lZeiteinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);
      List<BerichtsDaten> lBerichtsliste = new List<BerichtsDaten>();

      //Statische Daten initialisieren..diese sind in allen Berichtsdaten gleich.
      BerichtsDaten.SetzeStandardDaten(mDecorator.Kontext, lDatumBis, mKonfiguration);
      
      //Zeiten pro Mitarbeiter filtern und Berichtsdaten erzeugen.
      foreach (int lMitarbeiterID in lMitarbeiterIDs)
      {        
        // One lookup per employee. The entries were loaded once and are split up in memory.
        var lMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, lMitarbeiterID);
        List<TTimeService> lErfassteZeiteinträge = lZeiteinträge.Where(x => x.MitarbeiterID == lMitarbeiterID).ToList();
        var lBerichtsDaten = BerichtsDaten.ErzeugeBerichtsDaten(lMitarbeiter, lErfassteZeiteinträge);
        lBerichtsliste.Add(lBerichtsDaten);
      }

      this.SetzeDatenquelle<BerichtsDaten>(lBerichtsliste);
    }
    
    /// <summary>
    /// Gibt an ob der Bericht für das angegebenen Datenquellen-Objekt aufgerufen werden kann.
    /// </summary>    
    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      return typeof(TEmployee).Equals(pObjektTyp);
    }

    /// <summary>
    /// Gibt an ob der Bericht eine Vorschau hat.
    /// </summary>
    public bool IstVorschauVerfügbar
    {
      get { return true; }
    }

    /// <summary>
    /// Gibt an ob der Bericht-Export und Bericht-Import möglich ist.
    /// </summary>
    public bool LayoutImportExportMöglich
    {
      get { return true; }
    }

    /// <summary>
    /// Gibt an, ob der Bericht ein HauptBericht ist.
    /// </summary>
    public bool IstHauptbericht
    {
      get { return true; }
    }

    /// <summary>
    /// Gibt den Typ des Objektes zurück, das die Daten für den Report liefert.
    /// </summary>
    public Type DatenquelleTyp
    {
      get { return typeof(B1089_Arbeitszeitstatistik.BerichtsDaten); }
    }

    /// <summary>
    /// Gibt den Basistyp des Objektes zurück, das die Daten für den Report liefert.
    /// Dies ist der Typ, der als Ausgangspunkt dient um die Entity des Berichts zu bestimmen.
    /// </summary>
    public Type DatenquelleTypBasis
    {
      get { return this.DatenquelleTyp; }
    }


    /// <summary>
    /// Zeigt den Bericht an, ohne laden der initialen Filterkriterien.
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    /// <summary>
    /// Zeigt den Bericht an
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      mDecorator.Filterkriterien = pFilterkriterien;

      // On first use a default configuration is serialized and saved, so that Lesen below always
      // has XML to parse.
      if (string.IsNullOrEmpty(mDecorator.Berichtsdefinition.XMLKonfiguration))
      {
        Konfiguration lKonfiguration = new Konfiguration();
        mDecorator.Berichtsdefinition.XMLKonfiguration = lKonfiguration.Serialisiere();
        mDecorator.Kontext.Speicher.Speichere(false);
      }

      mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);

      // An invalid configuration has already been reported to the user by PrüfeKonfiguration, and
      // the dialog is not shown.
      if (!mKonfiguration.PrüfeKonfiguration(mDecorator.Kontext))
      {
        return;
      }


      using (FilterDialogBasis lDialog = new FilterDialogB1089())
      {
        lDialog.Bericht = this;
        lDialog.Vorschaufenster = pVorschaufenster;

        //Dynamische Filter-Steuerelemente
        IFilterControlsLogik lFilterControlLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lDialog.FilterControls, mDecorator.Filterkriterien);
        lDialog.FilterControlsLogik = lFilterControlLogik;

        //Setzen der Filtereinstellungen je nach Zugriffsberechtigung der Leistungen-Eintragen
        if (!mDecorator.Kontext.AngemeldeterBenutzer.DarfNurEigeneLeistungenSehen)
        {
          // Users without read access to other people's data can no longer widen the selection to
          // inactive employees.
          if (!mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten)
          {
            ((FilterControlComboBox)lDialog[FilterkriteriumArt.AuchNichtAktiveMitarbeiter])._Schreibgeschützt = true;
          }
        }
        else
        {
          // Users restricted to their own entries get the employee, company and activity filters
          // locked, and they have no "all" option.
          var lMitarbeiterFilter = ((FilterControlComboBox)lDialog[FilterkriteriumArt.MitarbeiterID]);
          lMitarbeiterFilter._OptionAlle = false;
          lMitarbeiterFilter._Schreibgeschützt = true;

          ((FilterControlComboBox)lDialog[FilterkriteriumArt.UnternehmenswahlMitarbeiter])._Schreibgeschützt = true;
          ((FilterControlComboBox)lDialog[FilterkriteriumArt.AuchNichtAktiveMitarbeiter])._Schreibgeschützt = true;
        }

        //Berichtsanzeige für Jahre: 'Start-Projekt-Jahr' bis 'Aktuelles Jahr + 5'
        var lProjektStartJahr = mDecorator.Kontext.SystemEinstellungen.Systemstart.Year;
        // The years offered run from the system start year up to five years ahead, so future years
        // have no entries yet.
        var lLetztesJahrAberMindestensWeitereAktuelleJahre = DateTime.Today.Year + 5;

        //Liste von Jahren befüllen
        List<Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen.Jahr> lJahre = new List<Daten.Datumsfunktionen.Jahr>();

        for (int lJahr = lProjektStartJahr; lJahr <= lLetztesJahrAberMindestensWeitereAktuelleJahre; lJahr++)
        {
          lJahre.Add(new Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen.Jahr(lJahr));
        }

        FilterControlComboBox lComboJahre = ((FilterControlComboBox)lDialog[FilterkriteriumArt.Jahr]);
        lComboJahre._Datenquelle = lJahre;
        //Aktuelles Jahr Initialisieren.
        lComboJahre._Filterkriterium = new Filterkriterium(lJahre.Find(pJahr => pJahr.Jahreszahl == DateTime.Now.Year));




        lDialog.LadeDaten();
        lDialog.ShowDialog();
      }
    }

    /// <summary>
    /// Gibt an, ob die Anzeigezahlen des Berichts für das angegebene Programm verändert werden können.
    /// </summary>
    public bool IstFürProgammVarianteVerfügbar
    {
      get { return true; }
    }

    /// <summary>
    /// Gibt an, ob der am System angemeldete Benutzer die Berechtigung hat, diesen Bericht auszuführen.
    /// </summary>
    public bool HatBenutzerGenügendRechte
    {
      get { return true; }
    }

    /// <summary>
    /// Der Berichtstyp dieses Berichts.
    /// </summary>
    public BerichtTyp Typ
    {
      get { return new BerichtTyp(BerichtTyp.Konstanten.Statistik); }
    }

    /// <summary>
    /// Gibt an, ob der Bericht individuell ist.
    /// </summary>
    public bool IstIndividuell
    {
      get { return true; }
    }

    /// <summary>
    /// 
    /// </summary>
    void IBericht.Run()
    {
      base.Run();
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="syncDocument"></param>
    void IBericht.Run(Boolean syncDocument)
    {
      base.Run(syncDocument);
    }

    #endregion

    #region IBerichtEreignisse


    /// <summary>
    /// 
    /// </summary>
    /// <param name="rpt"></param>
    public void BerichtEreignis_ReportStart(SectionReport rpt)
    {
      mDecorator.AktuellerDatensatz = null;
      String lDatumsanzeige = BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext);
      mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, lDatumsanzeige);
    }


    /// <summary>
    /// 
    /// </summary>
    public void BerichtEreignis_BerichtKopf_Format()
    {
    }

    /// <summary>
    /// 
    /// </summary>
    public void BerichtEreignis_SeitenKopf_Format()
    {
    }

    /// <summary>
    /// 
    /// </summary>
    public void BerichtEreignis_GruppenKopfDatum_Format()
    {
    }
    


    /// <summary>
    /// Formatier-Ereignis des Berichtsdetails
    /// </summary>
    public void BerichtEreignis_DetailFormat()
    {
      //Zeiteinträge vorhanden?
      if (DatenQuelle.Count < 1)
      {
        // With an empty data source there is no record to pass to the subreport.
        return;
      }

      BerichtsDaten lBerichtsDaten = mDecorator.AktuellerDatensatz as BerichtsDaten;

      if (lBerichtsDaten == null)
      {
        return;
      }

      // The subreport is created again for each detail record and receives exactly that employee's
      // data.
      IBericht lUnterbericht = mReport.Decorator.ErzeugeUnterbericht(mSubReportControlMitarbeiter);
      if (lUnterbericht != null)
      {
        lUnterbericht.SetzeDatenquelle(lBerichtsDaten);
      }
    }

    /// <summary>
    /// 
    /// </summary>
    public void BerichtEreignis_GruppenFussDatum_Format()
    {
    }

    /// <summary>
    /// 
    /// </summary>
    public void BerichtEreignis_SeitenFuss_Format()
    {
    }

    /// <summary>
    /// 
    /// </summary>
    public void BerichtEreignis_BerichtFuss_Format()
    {
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="pEOF"></param>
    public void BerichtEreignis_FetchData(bool pEOF)
    {
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    /// <summary>
    /// 
    /// </summary>
    public void BerichtEreignis_NoData()
    {
      //Keine Daten
      mDecorator.Report.Cancel();
    }

    #endregion
    #region Helper

    /// <summary>
    /// Liefert, falls der Wert 0 ist 'null', ansonsten den Wert selber gerundet in Stunden.
    /// </summary>
    /// <param name="pWert"></param>
    /// <returns></returns>
    private static Int64? LiefereGerundetNull(decimal pWert)
    {
      // Math.Round on decimal uses MidpointRounding.ToEven, so 0.5 rounds to 0 and therefore
      // becomes null.
      Int64 x = (Int64) Math.Round(pWert, 0);

      if (x == 0)
      {
        return null;
      }

      return x;
    }

    /// <summary>
    /// Liefert, falls der Wert 0 ist 'null', ansonsten den Wert selber gerundet in Stunden.
    /// </summary>
    /// <param name="pWert"></param>
    /// <returns></returns>
    private static Int64? LiefereGerundetNull(decimal? pWert)
    {
      if (pWert == null)
      {
        return null;
      }

      return LiefereGerundetNull(pWert.Value);
    }

    /// <summary>
    /// Liefert, falls der Wert 0 ist 'null', ansonsten den Wert selber.
    /// </summary>
    private static Int64? LiefereNullFallsZahlNull(Int64? pWert)
    {
      if (pWert == null)
      {
        return null;
      }

      if (pWert.Value == 0)
      {
        return null;
      }

      return pWert.Value;
    }

    /// <summary>
    /// Die Anteilmässige Zeit der Dauer im Bezug zur Gesamt-Dauer aller Gruppierungen.
    /// </summary>
    private static decimal? LiefereDauerProzentualZuTotalGruppe(decimal pSummeDauerTotalGruppeInMinuten, Int64? pSummeDauerInMinuten)
    {
      // A total of zero yields null, which avoids dividing by zero.
      if (pSummeDauerTotalGruppeInMinuten == 0)
      {
        return null;
      }

      if (pSummeDauerInMinuten == null || pSummeDauerInMinuten == 0)
      {
        return null;
      }

      // Returns a fraction rather than a percentage, for example 300 / 1200 gives 0.25.
      return pSummeDauerInMinuten.Value / pSummeDauerTotalGruppeInMinuten;
    }
    
    /// <summary>
    /// Wandelt Minuten in Stunden um.
    /// </summary>
    /// <param name="pSummeDauerInMinuten"></param>
    /// <returns>Zeit in Stunden</returns>
    private static Int64? LiefereZeitInStunden(decimal? pSummeDauerInMinuten)
    {
      // Minutes are divided by 60 and rounded to whole hours with Math.Round's default banker's
      // rounding. For example, 150 min becomes 2.5 h and rounds to 2, while 210 min becomes 3.5 h
      // and rounds to 4. Any result of 0, including a null input, comes back as null, so callers
      // must treat null as "zero hours".
      return LiefereGerundetNull((pSummeDauerInMinuten ?? 0) / 60);
    }

    /// <summary>
    /// Wandelt Minuten in Stunden um.
    /// </summary>
    /// <param name="pSummeDauerInMinuten"></param>
    /// <returns>Zeit in Stunden</returns>
    private static Int64? LiefereZeitInStunden(Int64? pSummeDauerInMinuten)
    {
      return LiefereZeitInStunden(pSummeDauerInMinuten == null ? (decimal?) null : pSummeDauerInMinuten.Value);
    }

    #endregion Helper

    #region IDispose

    /// <summary>
    /// Standard-Dispose mit Aufräumarbeiten.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    #endregion IDispose

    #region Designer

    private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
    private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
    private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
    private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
    private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
    private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
    private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
    private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlMitarbeiter;

    /// <summary>
    /// Initialisiert die Bereiche und Steuerelemente des Berichts.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1089_Arbeitszeitstatistik));
      this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
      this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
      this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
      this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
      this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
      this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
      this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      this.mSubReportControlMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // mLabelFuss
      // 
      resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
      this.mLabelFuss.Name = "mLabelFuss";
      // 
      // mReportInfoFuss
      // 
      this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
      resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
      this.mReportInfoFuss.Name = "mReportInfoFuss";
      // 
      // mLineSeitenFuss
      // 
      resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
      this.mLineSeitenFuss.LineWeight = 1F;
      this.mLineSeitenFuss.Name = "mLineSeitenFuss";
      this.mLineSeitenFuss.X1 = 0F;
      this.mLineSeitenFuss.X2 = 7.480316F;
      this.mLineSeitenFuss.Y1 = 0.06259843F;
      this.mLineSeitenFuss.Y2 = 0.06259843F;
      // 
      // Detail
      // 
      this.Detail.CanShrink = true;
      this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlMitarbeiter});
      this.Detail.Height = 0.3645834F;
      this.Detail.Name = "Detail";
      // 
      // BerichtKopf
      // 
      this.BerichtKopf.CanShrink = true;
      this.BerichtKopf.Height = 0F;
      this.BerichtKopf.Name = "BerichtKopf";
      this.BerichtKopf.Visible = false;
      // 
      // BerichtFuss
      // 
      this.BerichtFuss.Height = 0F;
      this.BerichtFuss.Name = "BerichtFuss";
      // 
      // SeitenKopf
      // 
      this.SeitenKopf.Height = 0F;
      this.SeitenKopf.Name = "SeitenKopf";
      // 
      // SeitenFuss
      // 
      this.SeitenFuss.CanShrink = true;
      this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
      this.SeitenFuss.Height = 0.3893701F;
      this.SeitenFuss.Name = "SeitenFuss";
      // 
      // GruppenKopfSpaltenüberschriften
      // 
      this.GruppenKopfSpaltenüberschriften.Height = 0F;
      this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
      this.GruppenKopfSpaltenüberschriften.Visible = false;
      // 
      // GruppenFussSpaltenüberschriften
      // 
      this.GruppenFussSpaltenüberschriften.Height = 0F;
      this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
      this.GruppenFussSpaltenüberschriften.Visible = false;
      // 
      // mSubReportControlMitarbeiter
      // 
      this.mSubReportControlMitarbeiter.CloseBorder = false;
      resources.ApplyResources(this.mSubReportControlMitarbeiter, "mSubReportControlMitarbeiter");
      this.mSubReportControlMitarbeiter.Name = "mSubReportControlMitarbeiter";
      this.mSubReportControlMitarbeiter.Report = null;
      // 
      // B1089_Arbeitszeitstatistik
      // 
      this.MasterReport = false;
      this.PageSettings.DefaultPaperSize = false;
      this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
      this.PageSettings.PaperHeight = 11.69291F;
      this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
      this.PageSettings.PaperWidth = 8.267716F;
      this.PrintWidth = 7.886563F;
      this.Script = resources.GetString("$this.Script");
      this.Sections.Add(this.BerichtKopf);
      this.Sections.Add(this.SeitenKopf);
      this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
      this.Sections.Add(this.Detail);
      this.Sections.Add(this.GruppenFussSpaltenüberschriften);
      this.Sections.Add(this.SeitenFuss);
      this.Sections.Add(this.BerichtFuss);
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
      ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }

    #endregion Designer
  }
}
