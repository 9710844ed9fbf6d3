/*
 * Extends BcProjekt with comparers for ordering projects in the project tree, with time control
 * that compares time budgets against time actually worked, with post-calculation of income and
 * cost, and with checks for VAT-relevant data and for visibility in time entry.
 * LiefereZeitkontrolleRecords builds one record per activity and one per subgroup, appends a
 * summed total record and sorts the list. Subgroup records come from
 * LiefereZeitkontrolleRecordEinerGruppe, which recurses through nested groups.
 * LiefereZeitkontrolleRecord picks between direct database sums and this full tree walk. Budgets
 * are summed in minutes and used time in seconds, so conversions by 60 appear throughout.
 */
#region Using

using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Interfaces;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
  public partial class BcProjekt : IBcKomponente, IZugriffsControllerProjekte
  {
    #region Nested type: DefaultComparer

    /// <summary>
    /// Orders projects by name and breaks ties by customer name. Both keys use string.CompareTo, so
    /// the order follows the current culture.
    /// </summary>
    public class DefaultComparer : IComparer<TProject>
    {
      #region IComparer<TProject> Members

      public int Compare(TProject x, TProject y)
      {
        int r = x.Name.CompareTo(y.Name);
        return r == 0 ? x.Kunde.KundenName.CompareTo(y.Kunde.KundenName) : r;
      }

      #endregion
    }

    #endregion

    #region Nested classes

    /// <summary>
    /// Projektbaumsortierer nach Kunde - Projekt
    /// </summary>
    public class ProjektbaumKundeProjektSortierer : IComparer<TProject>
    {
      #region IComparer<TProject> Members

      /// <summary>
      /// Keys are compared in turn and the first nonzero result is returned, so a later key only
      /// settles ties on all earlier keys.
      /// </summary>
      public int Compare(TProject pProjekt1, TProject pProjekt2)
      {
        int r;

        // Customer numbers are compared only while the organisation setting shows them. Both
        // numbers pass through BildeNummerFürSortierung with 50 before the string comparison.
        if (TOrganization.KundennummerAnzeigen)
        {
          string kundenNr1 = BildeNummerFürSortierung(pProjekt1.Kunde.KundenNr, 50);
          string kundenNr2 = BildeNummerFürSortierung(pProjekt2.Kunde.KundenNr, 50);
          r = kundenNr1.CompareTo(kundenNr2);

          if (r != 0) return r;
        }

        r = pProjekt1.Kunde.KundenName.CompareTo(pProjekt2.Kunde.KundenName);

        if (r != 0) return r;

        // The project number takes part only while project numbers are shown; otherwise the
        // project name is the last key.
        if (TProject.ProjektnummerAnzeigen)
        {
          string projektNr1 = BildeNummerFürSortierung(pProjekt1.StrProjectNo, 50);
          string projektNr2 = BildeNummerFürSortierung(pProjekt2.StrProjectNo, 50);
          r = projektNr1.CompareTo(projektNr2);
          if (r != 0) return r;
        }

        return pProjekt1.Name.CompareTo(pProjekt2.Name);
      }

      #endregion
    }

    /// <summary>
    /// Projektbaumsortierer nach Projekt
    /// </summary>
    public class ProjektbaumProjektOhneKundennameSortierer : IComparer<TProject>
    {
      #region IComparer<TProject> Members

      /// <summary>
      /// Only the project number (when shown) and the name are compared. Projects of different
      /// customers with the same number and name therefore compare as equal.
      /// </summary>
      public int Compare(TProject pProjekt1, TProject pProjekt2)
      {
        int r;

        if (TProject.ProjektnummerAnzeigen)
        {
          string projektNr1 = BildeNummerFürSortierung(pProjekt1.StrProjectNo, 50);
          string projektNr2 = BildeNummerFürSortierung(pProjekt2.StrProjectNo, 50);
          r = projektNr1.CompareTo(projektNr2);
          if (r != 0) return r;
        }

        return pProjekt1.Name.CompareTo(pProjekt2.Name);
      }

      #endregion
    }

    /// <summary>
    /// Projektbaumsortierer nach Projekt - Kunde
    /// </summary>
    public class ProjektbaumProjektMitKundennameSortierer : IComparer<TProject>
    {
      #region IComparer<TProject> Members

      /// <summary>
      /// Uses the keys of ProjektbaumKundeProjektSortierer in reverse order: project number,
      /// project name, customer number, then customer name.
      /// </summary>
      public int Compare(TProject pProjekt1, TProject pProjekt2)
      {
        int r;

        if (TProject.ProjektnummerAnzeigen)
        {
          string projektNr1 = BildeNummerFürSortierung(pProjekt1.StrProjectNo, 50);
          string projektNr2 = BildeNummerFürSortierung(pProjekt2.StrProjectNo, 50);
          r = projektNr1.CompareTo(projektNr2);
          if (r != 0) return r;
        }

        r = pProjekt1.Name.CompareTo(pProjekt2.Name);
        if (r != 0) return r;

        if (TOrganization.KundennummerAnzeigen)
        {
          string kundenNr1 = BildeNummerFürSortierung(pProjekt1.Kunde.KundenNr, 50);
          string kundenNr2 = BildeNummerFürSortierung(pProjekt2.Kunde.KundenNr, 50);
          r = kundenNr1.CompareTo(kundenNr2);

          if (r != 0) return r;
        }

        return pProjekt1.Kunde.KundenName.CompareTo(pProjekt2.Kunde.KundenName);
      }

      #endregion
    }

    #endregion

    /// <summary>
    /// Results for activities come first, then subgroups, then one Total record holding the sums of
    /// all of them. The list is then re-sorted, so insertion order does not decide the final order.
    /// </summary>
    public static List<ZeitkontrolleRecord> LiefereZeitkontrolleRecords(IKontext pKontext, IProjektGruppe pProjektOderGruppe)
    {
      List<ZeitkontrolleRecord> records = new(pProjektOderGruppe._Tätigkeiten().Count);

      foreach (TActivity activity in pProjektOderGruppe._Tätigkeiten())
      {
        records.Add(BcTätigkeit.LiefereZeitkontrolleRecord(pKontext, activity));
      }

      foreach (IProjektGruppe activitygroup in pProjektOderGruppe._Untergruppen())
      {
        records.Add(LiefereZeitkontrolleRecordEinerGruppe(pKontext, activitygroup));
      }
      
      // The empty designation and a sort index of int.MaxValue place the sum record after every
      // other record of the same ZahlenArt.
      ZeitkontrolleObjekt summenObjekt = new();
      summenObjekt.StrDesignation = "";
      summenObjekt._LSortIndex = int.MaxValue;
      summenObjekt.LExpectedTimeDifference = 0;
      summenObjekt.LTimeBudget = 0;

      // The sums start at 0 and use lifted nullable addition. Once any record contributes null, a
      // sum stays null for the rest of the loop.
      long? summeVerwendetMinuten = 0;
      long? summeRestaufwandMinuten = 0;      
      foreach (ZeitkontrolleRecord record in records)
      {
        // A single activity or subgroup without a budget makes the total budget null.
        summenObjekt.LTimeBudget = summenObjekt.LTimeBudget + record.ZeitkontrolleObjekt.LTimeBudget;
        summenObjekt.LExpectedTimeDifference = summenObjekt.LExpectedTimeDifference + record.ZeitkontrolleObjekt.LExpectedTimeDifference;

        //Hier wird in Minuten gerechnet, damit die rechnung später in der Gruppen übereinstimmt.
        summeVerwendetMinuten = summeVerwendetMinuten + record.VerwendetInMinuten;
        summeRestaufwandMinuten = summeRestaufwandMinuten + record._RestaufwandInMinuten;
        
        summenObjekt.ZeitbudgetXStundensatz = summenObjekt.ZeitbudgetXStundensatz + record.ZeitkontrolleObjekt.ZeitbudgetXStundensatz;
        
      }

      //Projekte sind in Sekunden gespeichert. Deshalb * 60
      ZeitkontrolleRecord summenRecord = new (summenObjekt, summeVerwendetMinuten * 60, ZeitkontrolleRecord.ZahlenArtWert.Total); 

      // Remaining effort is set only when every record had a budget. Otherwise _Restaufwand keeps
      // whatever the ZeitkontrolleRecord constructor set.
      if (summenObjekt.LTimeBudget is { } xd)
      {
        //Hier, da Projekte in Sekunden gespeichert werden, wird mit den Minuten weitergerechnet und sie danach neu konvertiert in Sekunden
        summenRecord._Restaufwand = KonvertierFunktionen.MinutenToString(summeRestaufwandMinuten);
      }

      records.Add(summenRecord);

      // The weights let ZahlenArt dominate, then the sort index, then the designation, as long as
      // each CompareTo returns -1, 0 or 1. For example, ZahlenArt +1, index -1 and designation -1
      // give 100 - 10 - 1 = 89, so the ZahlenArt result decides.
      records.Sort((p1, p2) =>
                         {
                           return 100 * p1.ZahlenArt.CompareTo(p2.ZahlenArt) +
                                  10 * p1.ZeitkontrolleObjekt._LSortIndex.CompareTo(p2.ZeitkontrolleObjekt._LSortIndex) +
                                  p1.ZeitkontrolleObjekt.StrDesignation.CompareTo(p2.ZeitkontrolleObjekt.StrDesignation);
                         });
      
      return records;
    }

    /// <summary>
    /// A fast variant that relies only on database sums. The caller has already counted the
    /// activities without a time budget.
    /// </summary>
    private static ZeitkontrolleRecord LiefereZeitVorgabeUndVerwendet(IKontext pKontext, TProject pProjekt, bool pGibtEsTätigkeitenOhneZeitvorgabe)
    {
      // pKontext.Speicher must be a SpeicherEF6x. Otherwise speicher is null and the first
      // Suchabfragen call throws a NullReferenceException.
      SpeicherEF6x speicher = pKontext.Speicher as SpeicherEF6x;

      ZeitkontrolleObjekt zko = new ZeitkontrolleObjekt();
      // If any activity lacks a budget, the project budget is left null, since a partial sum would
      // understate it.
      if(pGibtEsTätigkeitenOhneZeitvorgabe)
      {
        zko.LTimeBudget = null;
      }
      else
      {
        zko.LTimeBudget = speicher.Suchabfragen.LiefereSummeZeitvorgabenInMinuten(pProjekt.LProjectID);
      }

      // Used time is queried in seconds, while the budget above is summed in minutes.
      long? verwendet = speicher.Suchabfragen.LiefereSummeZeitVerwendetInSekunden(pProjekt.LProjectID);

      return new ZeitkontrolleRecord(zko, verwendet, ZeitkontrolleRecord.ZahlenArtWert.Total);
    }

    /// <summary>
    /// Stellt die Zeitvorgabe und die verwendete Zeit eines Projekts/Tätigkeit in einem ZeitkontrolleRecord dar. 
    /// ACHTUNG: Diese Funktion ist sehr langsam, da die Bilanz der Tätigkeiten separat durch den Datenbankserver 
    /// errechnet wird. Sollten diese aber danach nochmals gebraucht werden, kann LiefereZeitVorgabeUndVerwendet
    /// ohne Zugriff auf den Datenbankserver verwendet werden.
    /// </summary>
    /// <returns></returns>
    public static ZeitkontrolleRecord LiefereZeitVorgabeUndVerwendet(IKontext pKontext, TProject pProjekt)
    {
      SpeicherEF6x speicher = pKontext.Speicher as SpeicherEF6x;
      // This count needs its own database query before the private overload runs.
      int anzahlTaetigkeitenOhneZeitvorgabe = speicher.Suchabfragen.LiefereAnzahlTätigkeitenOhneZeitvorgabe(pProjekt.LProjectID);

      return LiefereZeitVorgabeUndVerwendet(pKontext, pProjekt, anzahlTaetigkeitenOhneZeitvorgabe > 0);
    }

    /// <summary>
    /// Generiert die Zeitvorgabe und die verwendete Zeit eines Projekts/Tätigkeit in einem ZeitkontrolleRecord. ACHTUNG: Diese Funktion ist sehr langsam.
    /// Sie hat jedoch den Rest der anderen Projektstruktur zur Verfügung. 
    /// Dadurch ist sie dort nützlich, wo mehrere ZeitkontrolleRecords im Vergleich mit dem Status der Gruppe stehen sollen.
    /// </summary>
    /// <returns></returns>
    public static ZeitkontrolleRecord LiefereZeitkontrolleRecord(IKontext pKontext, TProject pProjekt)
    {
      SpeicherEF6x speicher = pKontext.Speicher as SpeicherEF6x;
      int anzahlTaetigkeitenOhneZeitvorgabe = speicher.Suchabfragen.LiefereAnzahlTätigkeitenOhneZeitvorgabe(pProjekt.LProjectID);

      // With at least one activity lacking a budget, the cheap database sums are enough, because
      // no remaining effort can be derived anyway.
      if (anzahlTaetigkeitenOhneZeitvorgabe > 0)
      {
        return LiefereZeitVorgabeUndVerwendet(pKontext, pProjekt, true);
      }
      else
      {
        // Every activity has a budget, so the full tree is built to get remaining-effort figures
        // that match the group records.
        List<ZeitkontrolleRecord> orderRecords = LiefereZeitkontrolleRecords(pKontext, pProjekt);

        // Returns the first Total record. The sum record built by LiefereZeitkontrolleRecords has
        // that kind; Find returns null if no record matches.
        return orderRecords.Find(delegate (ZeitkontrolleRecord pZeitkontrolleRecord) { return pZeitkontrolleRecord.ZahlenArt == ZeitkontrolleRecord.ZahlenArtWert.Total; });
      }
    }

    public static ZeitkontrolleRecord LiefereZeitkontrolleRecordEinerGruppe(IKontext pKontext, IProjektGruppe pGruppe)
    {
      ZeitkontrolleObjekt zko = new();
      zko.StrDesignation = pGruppe.StrDesignation;
      // Scaling by 1000 puts group records into a range of their own for the sort; group index 3
      // becomes 3000.
      zko._LSortIndex = pGruppe._LSortIndex * 1000;
      zko.LExpectedTimeDifference = 0;
      zko.LTimeBudget = 0;

      long? verwendet = 0;
      long? summeVerwendetMinuten = 0;

      foreach (TActivity activity in pGruppe._Tätigkeiten())
      {
        zko.LTimeBudget = zko.LTimeBudget + activity.LTimeBudget;
        zko.LExpectedTimeDifference = zko.LExpectedTimeDifference + activity.LExpectedTimeDifference;

        // Actual working time comes from the time entries, in seconds, with both further arguments
        // null.
        long verwendetTatsächlichInSekunden 
          = BcTätigkeit.LiefereIstArbeitszeitInSekunden(pKontext, activity.LActivityID, null, null);

        verwendet = verwendet + verwendetTatsächlichInSekunden;
        
        long? verwendetInSekundenUndVorgabe = activity.LTimeBudget + activity.LExpectedTimeDifference;
          
        // Adds the larger of planned minutes (budget plus expected difference) and actual minutes.
        // For example, a plan of 150 against 6000 s (100 min) adds 150, while 9000 s (150 min)
        // also adds 150. A null plan fails the comparison, so actual minutes are added instead.
        if (verwendetInSekundenUndVorgabe > verwendetTatsächlichInSekunden / 60)
        {
          summeVerwendetMinuten = summeVerwendetMinuten + (activity.LTimeBudget + activity.LExpectedTimeDifference);
        }
        else
        {
          // Integer division truncates, so 6059 s count as 100 minutes.
          summeVerwendetMinuten = summeVerwendetMinuten + (verwendetTatsächlichInSekunden / 60);
        }


        zko.ZeitbudgetXStundensatz = zko.ZeitbudgetXStundensatz + activity.ZeitbudgetXStundensatz;
      }

      foreach (IProjektGruppe gruppe in pGruppe._Untergruppen())
      {
        // Recursion covers nested groups of any depth; the result is folded in like an activity.
        ZeitkontrolleRecord record = LiefereZeitkontrolleRecordEinerGruppe(pKontext, gruppe);

        zko.LTimeBudget = zko.LTimeBudget + record.ZeitkontrolleObjekt.LTimeBudget;
        zko.LExpectedTimeDifference = zko.LExpectedTimeDifference + record.ZeitkontrolleObjekt.LExpectedTimeDifference;

        // The minutes of the subgroup are converted back to seconds so that verwendet stays in one
        // unit.
        verwendet = verwendet + (record.VerwendetInMinuten * 60);

        long? verwendetminuten = record.ZeitkontrolleObjekt.LTimeBudget + record.ZeitkontrolleObjekt.LExpectedTimeDifference;
        // The same maximum rule as for activities, applied to the totals of the subgroup.
        if (verwendetminuten > record.VerwendetInMinuten && verwendetminuten is not null)
        {
          verwendetminuten = (record.ZeitkontrolleObjekt.LTimeBudget + record.ZeitkontrolleObjekt.LExpectedTimeDifference);
          summeVerwendetMinuten = summeVerwendetMinuten + verwendetminuten;
        }
        else
        {
          summeVerwendetMinuten = summeVerwendetMinuten + record.VerwendetInMinuten;
        }

        zko.ZeitbudgetXStundensatz = zko.ZeitbudgetXStundensatz + record.ZeitkontrolleObjekt.ZeitbudgetXStundensatz;
      }

      // Active state is copied from the group itself, not derived from its activities.
      zko.BActive = pGruppe._IstAktiv;

      ZeitkontrolleRecord groupRecord = new
        (
          zko,
          verwendet,
          ZeitkontrolleRecord.ZahlenArtWert.Untergruppe
        );

      if (zko.LTimeBudget.HasValue)
      {
        // Remaining effort equals the summed maxima minus actual minutes. For example, plan 150
        // with 100 minutes used leaves 50, and an overrun leaves 0 for that activity.
        var summeRestaufwandMinuten = summeVerwendetMinuten - (verwendet / 60); //Wert wird später auf groupRecord._restaufwand konvertiert.
        groupRecord._Restaufwand = KonvertierFunktionen.MinutenToString(summeRestaufwandMinuten);
      }
      return groupRecord;
    }

    public static void FühreNachkalkulationDurch(IKontext pKontext, NachkalkulationsZahlen pNachkalkulationsZahlen,
                                                 TMasterCurrency pStammwährung, TMasterCurrency pZielwährung)
    {
      // Planned fees up to KontrolleBis are loaded once and shared by all records of the loop.
      List<TFee> geplanteHonorare = LiefereGeplanteHonorare(pKontext, pNachkalkulationsZahlen.Projekt, pNachkalkulationsZahlen.KontrolleBis);

      foreach (NachkalkulationsRecord rec in pNachkalkulationsZahlen.LeistungenRecords)
      {
        // Only Akontoverrechnung records filter on invoices of type Akontorechnung; every other
        // kind keeps Unbekannt.
        AkontoTyp akontoTyp = AkontoTyp.Unbekannt;
        switch (rec.Art)
        {
          case NachkalkulationsRecord.RecordTyp.Akontoverrechnung:
            akontoTyp = AkontoTyp.Akontorechnung;
            break;

        }

        // Unbilled income is the only income figure computed with planned fees. The billed and
        // paid figures receive null for that argument.
        rec.ErtragNichtVerrechnet = LiefereErtrag(pKontext, pNachkalkulationsZahlen.Projekt, (Leistungsart)rec.ArtDerLeistung,
                                                  pZielwährung, pNachkalkulationsZahlen.LeistungenAbDatum,
                                                  pNachkalkulationsZahlen.LeistungenBisDatum, Verrechnungsstatus.Konstanten.Nicht_verrechnet,
                                                  akontoTyp, geplanteHonorare);

        rec.ErtragVerrechnetNichtBezahlt = LiefereErtrag(pKontext, pNachkalkulationsZahlen.Projekt,
                                                         (Leistungsart)rec.ArtDerLeistung, pZielwährung,
                                                         pNachkalkulationsZahlen.LeistungenAbDatum,
                                                         pNachkalkulationsZahlen.LeistungenBisDatum,
                                                         Verrechnungsstatus.Konstanten.Verrechnet, akontoTyp, null);

        rec.ErtragVerrechnetBezahlt = LiefereErtrag(pKontext, pNachkalkulationsZahlen.Projekt, (Leistungsart)rec.ArtDerLeistung,
                                                    pZielwährung, pNachkalkulationsZahlen.LeistungenAbDatum,
                                                    pNachkalkulationsZahlen.LeistungenBisDatum, Verrechnungsstatus.Konstanten.Bezahlt, akontoTyp, null);

        // Cost is not filtered by billing status, so Unbekannt is passed. Stammwährung is passed
        // alongside Zielwährung.
        rec.Aufwand = LiefereAufwand(pKontext, pNachkalkulationsZahlen.Projekt, (Leistungsart)rec.ArtDerLeistung, pStammwährung,
                                     pZielwährung, pNachkalkulationsZahlen.LeistungenAbDatum, pNachkalkulationsZahlen.LeistungenBisDatum,
                                     Verrechnungsstatus.Konstanten.Unbekannt, geplanteHonorare);
      }

      // Totals are computed only after every record has its income and cost set.
      pNachkalkulationsZahlen.BerechneTotal();
    }

    /// <summary>
    /// Gibt true zurück, wenn für das Projekt MwSt-Daten vorhanden sind. ACHTUNG: Diese Methode gibt auch weitere
    /// existierende Batches zurück, da es für die Prüfung, ob MwSt-Daten für das Projekt existieren, keine Rolle
    /// spielt, von welchen Batches diese herrühren. Ausserdem ist die Überprüfung zu langsam, um zwischen
    /// verschiedenen Batches zu unterscheiden.
    /// </summary>
    /// <param name="pKontext"></param>
    /// <param name="pProjekt"></param>
    /// <returns></returns>
    public static bool SindMwStRelevanteDatenVorhanden(IKontext pKontext, TProject pProjekt)
    {
      // The in-memory collections are checked first and short-circuit. The slower expense and
      // material queries run only when all of them are empty.
      bool existieren = LiefereTätigkeiten(pProjekt).Count > 0 ||
                          pProjekt.Pauschalen.Count > 0 ||
                          pProjekt.Honoraraufträge.Count > 0 ||
                          pProjekt.Akontoeinträge.Count > 0;

      if (!existieren)
      {
        Filterkriterien fk = Filterkriterien.LeereListe;
        // Filters entries by the structure of the project, so entries on its elements count as
        // well.
        fk.FügeHinzu(FilterkriteriumArt.Projektelement, pProjekt.Struktur());
        if (BcSpeseneintrag.Liefere(pKontext, fk).Count > 0)
        {
          existieren = true;
        }
        else
        {
          // Material entries are queried only when no expense entry exists.
          existieren = BcMaterialeintrag.Liefere(pKontext, fk).Count > 0;
        }
      }

      return existieren;
    }

    /// <summary>
    /// Prüft ob das Projekt, dem angegebenen Mitarbeiter via Leistungserfassung zugewiesen werden kann.
    /// Ist Projekt öffentlich sichtbar, so liefert die Methode in jeden Fall true.
    /// </summary>
    /// <param name="pMitarbeiter"></param>
    /// <param name="pProjekt"></param>
    /// <returns>True wenn das Projekt, der angegebenen Person zugewiesen werden kann</returns>
    public static bool IstFürLeistungserfassungSichtbar(IKontext pKontext, TProject pProjekt, TEmployee pMitarbeiter)
    {
      // The checks run from cheapest to most specific. Any one of visible for all, team member or
      // project lead is enough.
      if (pProjekt.BVisibleForAll)
      {
        return true;
      }

      if (BcProjektTeam.IstTeammitglied(pMitarbeiter, pProjekt))
      {
        return true;
      }

      if (BcProjektTeam.IstProjektleiter(pMitarbeiter, pProjekt))
      {
        return true;
      }

      return false;
    }
  }
}
