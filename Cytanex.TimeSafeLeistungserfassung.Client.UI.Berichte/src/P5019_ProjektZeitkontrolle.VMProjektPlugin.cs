/*
 * Wraps a project for a time-control report by splitting its activities into two groups on
 * BForInvoice: true goes to "NachAufwand" (suffix A) and false goes to "Pauschal" (suffix P). For
 * each group it exposes the time budget in minutes, the time used in seconds, the deviation, a
 * percentage and a band, each as a raw value and as a formatted string. Time used is summed once
 * in the constructor and cached. Budgets are recomputed from the activity lists on every property
 * read. Every percentage is routed through one shared banding method.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  public partial class P5019_ProjektZeitkontrolle : Form, IBericht
  {
    #region interne Klassen

    private class VMProjektPlugin : VMProjekt
    {
      /// <summary>
      /// Each band's upper bound is inclusive. A missing percentage also falls into Bis60.
      /// </summary>
      public enum Abweichung
      {
        /// <summary>
        /// Abweichung unter 60%
        /// </summary>
        Bis60 = 1,
        /// <summary>
        /// Abweichung zwischen 60% und 80%
        /// </summary>
        Zwischen60und80 = 2,
        /// <summary>
        /// Abweichung zwischen 80% und 100%
        /// </summary>
        Zwischen80und100 = 3,
        /// <summary>
        /// Abweichung über 100%
        /// </summary>
        Grösser100 = 4,
      }


      List<TActivity> mTätigkeitenPauschal;

      List<TActivity> mTätigkeitenNachAufwand;

      long mZeitVerwendetPInSekunden;

      long mZeitVerwendetAInSekunden;
      #region Ctor
      public VMProjektPlugin(TProject pProjekt, IKontext pKontext)
        : base(pProjekt)
      {
        // The query is lazy and runs once for each of the two Where/ToList calls below.
        IEnumerable<TActivity> tätigkeiten = base.LiefereProjekt().Strukturen.Where(x => x.IstTätigkeit).Select(y => y.TActivity);
        // Each activity lands in exactly one of the two lists, because the two filters are
        // complementary.
        mTätigkeitenNachAufwand = tätigkeiten.Where(x => x.BForInvoice).ToList();
        mTätigkeitenPauschal = tätigkeiten.Where(x => !x.BForInvoice).ToList();
        // The bookings are read only here, so a report built from this object keeps the totals as
        // of construction.
        mZeitVerwendetAInSekunden = LiefereZeitVerwendetInSekunden(mTätigkeitenNachAufwand, pKontext);
        mZeitVerwendetPInSekunden = LiefereZeitVerwendetInSekunden(mTätigkeitenPauschal, pKontext);
      }
      #endregion


      #region Methoden

      /// <summary>
      /// Summe der Ist-Arbeitszeit der Tätigkeiten in Sekunden
      /// </summary>
      /// <param name="pTätigkeiten"></param>
      /// <returns></returns>
      private long LiefereZeitVerwendetInSekunden(List<TActivity> pTätigkeiten, IKontext pKontext)
      {
        //Zeitverwendung in sekunden
        long zeitSekunden = 0;
        // An empty list yields 0, not null. Used time is therefore never missing, unlike the
        // budget.
        foreach (TActivity tätigkeit in pTätigkeiten)
        {
          long zeitSekundenTätigkeit = BcTätigkeit.LiefereIstArbeitszeitInSekunden(pKontext, tätigkeit.LActivityID, null, null);
          zeitSekunden += zeitSekundenTätigkeit;
        }
        return zeitSekunden;
      }

      private static Abweichung LiefereAbweichung(decimal? pStandInProzent)
      {
        // This also catches zero and negative percentages. For example, 75 gives Zwischen60und80,
        // exactly 100 gives Zwischen80und100, and 100.01 gives Grösser100.
        if (!pStandInProzent.HasValue || pStandInProzent <= 60)
        {
          return Abweichung.Bis60;
        }

        if (pStandInProzent > 60 && pStandInProzent <= 80)
        {
          return Abweichung.Zwischen60und80;
        }

        if (pStandInProzent > 80 && pStandInProzent <= 100)
        {
          return Abweichung.Zwischen80und100;
        }

        return Abweichung.Grösser100;
      }

      /// <summary>
      /// null statt leerer Strings zurückliefern
      /// </summary>
      /// <param name="pText"></param>
      /// <returns></returns>
      private string LiefereNullFallsLeer(string pText)
      {
        // Whitespace-only text is treated the same as empty text, so report fields see null rather
        // than blanks.
        if (string.IsNullOrWhiteSpace(pText))
        {
          return null;
        }
        return pText;
      }

      #endregion


      #region Eigenschaften

      /// <summary>
      /// Zeitvorgabe Pauschal in Minuten
      /// </summary>
      public long? ZeitvorgabePInMinuten
      {
        get
        {
          // The budget counts as known only if the group is non-empty and every activity in it has
          // LTimeBudget. With budgets 30 and 90 the result is 120. With 30 and null it is null,
          // not 30.
          if (mTätigkeitenPauschal.Count == 0 || mTätigkeitenPauschal.Where(x => !x.LTimeBudget.HasValue).Count() > 0)
          {
            return null;
          }
          // Sum over long? yields long?. The earlier check guarantees that all values are present
          // here.
          return mTätigkeitenPauschal.Sum(x => x.LTimeBudget);
        }
      }

      /// <summary>
      /// Zeitvorgabe Pauschal formatiert
      /// </summary>
      public string ZeitvorgabePFormatiert
      {
        get
        {
          // An empty or blank formatted result is turned into null.
          return LiefereNullFallsLeer(KonvertierFunktionen.MinutenToString(this.ZeitvorgabePInMinuten));
        }
      }

      /// <summary>
      /// Zeitverwendung Pauschal in Sekunden
      /// </summary>
      public long VerwendetPInSekunden
      {
        get
        {
          return mZeitVerwendetPInSekunden;
        }
      }

      /// <summary>
      /// Zeitverwendung Pauschal formatiert
      /// </summary>
      public string VerwendetPFormatiert
      {
        get
        {
          // Unlike the budget and deviation strings, this result is returned as is and is not
          // passed through LiefereNullFallsLeer.
          return KonvertierFunktionen.SekundenToString(this.VerwendetPInSekunden);
        }
      }

      /// <summary>
      /// Abweichung Pauschal in Sekunden
      /// </summary>
      public long? AbweichungPInSekunden
      {
        get
        {
          if (this.ZeitvorgabePInMinuten.HasValue)
          {
            // The budget is converted to seconds before subtracting, and a positive result means
            // over budget. For example, 9000 s used against 120 min (7200 s) gives +1800.
            return this.VerwendetPInSekunden - (this.ZeitvorgabePInMinuten.Value * 60);
          }
          return null;
        }
      }

      /// <summary>
      /// Abweichung Pauschal formatiert
      /// </summary>
      public string AbweichungPFormatiert
      {
        get
        {
          return LiefereNullFallsLeer(KonvertierFunktionen.SekundenToString(this.AbweichungPInSekunden));
        }
      }

      /// <summary>
      /// Stand Pauschal in Prozent
      /// </summary>
      public decimal? StandPInProzent
      {
        get
        {
          // A missing budget gives null here, and LiefereAbweichungP then reports Bis60.
          if (this.ZeitvorgabePInMinuten.HasValue)
          {
            // A zero budget is excluded to avoid dividing by zero, and it also yields null.
            if (this.ZeitvorgabePInMinuten != 0)
            {
              // The decimal casts keep the fraction. For example, 9000 s against 120 min gives 100
              // * 9000 / 7200 = 125.
              return 100 * (decimal)this.VerwendetPInSekunden / (decimal)(this.ZeitvorgabePInMinuten * 60);
            }
          }
          return null;
        }
      }

      /// <summary>
      /// Stand Pauschal formatiert
      /// </summary>
      public string StandPFormatiert
      {
        get
        {
          if (this.StandPInProzent.HasValue)
          {
            // The "n" format applies the current culture's number format, including group
            // separators, before the percent sign is appended.
            return this.StandPInProzent.Value.ToString("n") + "%";
          }
          else
          {
            return null;
          }
        }
      }

      /// <summary>
      /// Abweichung Pauschal
      /// </summary>
      public Abweichung LiefereAbweichungP()
      {
        // Missing or zero budgets end up in Bis60 via the null percentage.
        return LiefereAbweichung(this.StandPInProzent);
      }

      /// <summary>
      /// Zeitvorgabe Nach Aufwand in Minuten
      /// </summary>
      public long? ZeitvorgabeAInMinuten
      {
        get
        {
          // This is the same rule as the flat-rate budget, applied to the activities with
          // BForInvoice set.
          if (mTätigkeitenNachAufwand.Count == 0 || mTätigkeitenNachAufwand.Where(x => !x.LTimeBudget.HasValue).Count() > 0)
          {
            return null;
          }
          return mTätigkeitenNachAufwand.Sum(x => x.LTimeBudget);
        }
      }

      /// <summary>
      /// Zeitvorgabe Nach Aufwand formatiert
      /// </summary>
      public string ZeitvorgabeAFormatiert
      {
        get
        {
          return LiefereNullFallsLeer(KonvertierFunktionen.MinutenToString(this.ZeitvorgabeAInMinuten));
        }
      }

      /// <summary>
      /// Zeitverwendung Nach Aufwand in Sekunden
      /// </summary>
      public long VerwendetAInSekunden
      {
        get
        {
          return mZeitVerwendetAInSekunden;
        }
      }

      /// <summary>
      /// Zeitverwendung Nach Aufwand formatiert
      /// </summary>
      public string VerwendetAFormatiert
      {
        get
        {
          return KonvertierFunktionen.SekundenToString(this.VerwendetAInSekunden);
        }
      }

      /// <summary>
      /// Abweichung Nach Aufwand in Sekunden
      /// </summary>
      public long? AbweichungAInSekunden
      {
        get
        {
          if (this.ZeitvorgabeAInMinuten.HasValue)
          {
            // A positive value means the billable activities used more than their combined budget.
            return this.VerwendetAInSekunden - (this.ZeitvorgabeAInMinuten.Value * 60);
          }
          return null;
        }
      }

      /// <summary>
      /// Abweichung Nach Aufwand formatiert
      /// </summary>
      public string AbweichungAFormatiert
      {
        get
        {
          return LiefereNullFallsLeer(KonvertierFunktionen.SekundenToString(this.AbweichungAInSekunden));
        }
      }

      /// <summary>
      /// Stand Nach Aufwand in Prozent
      /// </summary>
      public decimal? StandAInProzent
      {
        get
        {
          if (this.ZeitvorgabeAInMinuten.HasValue)
          {
            if (this.ZeitvorgabeAInMinuten != 0)
            {
              // This is the same formula and zero-budget guard as the flat-rate percentage.
              return 100 * (decimal)this.VerwendetAInSekunden / (decimal)(this.ZeitvorgabeAInMinuten * 60);
            }
          }
          return null;
        }
      }

      /// <summary>
      /// Stand Nach Aufwand formatiert
      /// </summary>
      public string StandAFormatiert
      {
        get
        {
          if (this.StandAInProzent.HasValue)
          {
            // The format matches StandPFormatiert, so both columns render alike.
            return this.StandAInProzent.Value.ToString("n") + "%";
          }
          else
          {
            return null;
          }
        }
      }

      /// <summary>
      /// Abweichung Nach Aufwand
      /// </summary>
      public Abweichung LiefereAbweichungA()
      {
        // This band can differ from LiefereAbweichungP, since each group is rated against its own
        // budget.
        return LiefereAbweichung(this.StandAInProzent);
      }
      #endregion
    }
    #endregion
  }
}
