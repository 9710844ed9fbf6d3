/*
 * Prepares the numbers and lists shown in a report of project charges for one customer.
 * BerichtsDaten receives a customer, a VAT rate, four collections of charges and three lists of
 * time entries. Its constructor computes the rounded net subtotals, the VAT and the gross total
 * once. Its getters expose those amounts along with freshly sorted copies of the charge
 * collections. Projektleistung wraps one project charge, flattens its text and derives a numeric
 * sort key from the project name. Both classes answer attribute lookups by passing them to the
 * customer or the project.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  public partial class B1023_Detail_zu_Projektleistungen_renvelioAT : GrapeCity.ActiveReports.SectionReport, Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht, IBerichtEreignisse
  {

    #region IBericht Members

    /// <summary>
    /// Explicit interface implementation, so a caller holding only IBericht can start the report
    /// through the section report's own Run.
    /// </summary>
    void Common.Interfaces.IBericht.Run()
    {
      base.Run();
    }

    /// <summary>
    /// Forwards the syncDocument flag to the base Run unchanged.
    /// </summary>
    void Common.Interfaces.IBericht.Run(bool syncDocument)
    {
      base.Run(syncDocument);
    }

    #endregion IBericht Members

    #region BerichtsDaten

    /// <summary>
    /// The monetary totals are fixed when the constructor runs. The sorted lists and the time-entry
    /// totals are recomputed from the stored sequences on every read, so these can differ from the
    /// monetary totals if a stored sequence changes later.
    /// </summary>
    public class BerichtsDaten : IZusätzlicheAttribute
    {
      /// <summary>
      /// One static rounding rule is shared by all instances and applied to every rounded amount in
      /// the constructor.
      /// </summary>
      private static readonly Rundungsart gRundungsArt = new Rundungsart(Rundungsart.Konstanten.Mathematisch0_01);
      private readonly string mZeitraum;
      private decimal mBetragProjektleistungenExklMWST;
      private decimal mBetragMaterialleistungenExklMWST;
      private decimal mBetragPikettentschädigungenExklMWST;
      private decimal mBetragPikettBereitschaftExklMWST;
      private decimal mBetragTotalExklMWST;
      private readonly decimal? mMWSTSatz;
      private decimal mBetragTotalMWST;
      private decimal mBetragTotalInklMWST;

      private readonly IEnumerable<Projektleistung> mProjektleistungen;
      private readonly IEnumerable<Materialleistung> mMaterialleistungen;

      private readonly IEnumerable<TMaterialService> mMaterialleistungenPikettBereitschaft;
      private readonly IEnumerable<TMaterialService> mPikettentschädigungenProEinsatz;

      private readonly IKunde mKunde;
      private readonly string mKundenAdresse;

      private static Rundungsart Rundung
      {
        get { return gRundungsArt; }
      }

      public BerichtsDaten(IKunde pKunde, string pKundenAdresse, decimal? pMWSTSatz,
                     IEnumerable<Projektleistung> pProjektleistungen, IEnumerable<Materialleistung> pMaterialleistungen,
                     IEnumerable<TMaterialService> pMaterialleistungenPikettBereitschaft,
                     IEnumerable<TMaterialService> pPikettentschädigungenProEinsatz, string pZeitraum,

                     List<TTimeService> pZeiteinträgeEigeneOrgEinheit, List<TTimeService> pZeiteinträgeAndereOrgEinheit,
                    List<TTimeService> pAlleZeiteinträgeZumProjekt)
      {
        mKunde = pKunde;
        mKundenAdresse = pKundenAdresse;
        mMWSTSatz = pMWSTSatz;

        mProjektleistungen = pProjektleistungen;
        mMaterialleistungen = pMaterialleistungen;

        mMaterialleistungenPikettBereitschaft = pMaterialleistungenPikettBereitschaft;
        mPikettentschädigungenProEinsatz = pPikettentschädigungenProEinsatz;

        mZeitraum = pZeitraum;

        // Each category is summed unrounded and then rounded once as a whole, so per-item rounding
        // differences cannot add up.
        mBetragProjektleistungenExklMWST = Rundung.Runde(pProjektleistungen.Sum(lLeistung => lLeistung.Betrag));

        mBetragMaterialleistungenExklMWST = Rundung.Runde(pMaterialleistungen.Sum(lLeistung => lLeistung.Betrag));

        mBetragPikettentschädigungenExklMWST =
          Rundung.Runde(pPikettentschädigungenProEinsatz.Sum(lLeistung => lLeistung.NettoBetrag));

        mBetragPikettBereitschaftExklMWST =
          Rundung.Runde(pMaterialleistungenPikettBereitschaft.Sum(lLeistung => lLeistung.NettoBetrag));

        // The total adds the four subtotals that were already rounded, so it matches the sum of
        // the subtotals as printed.
        mBetragTotalExklMWST = Rundung.Runde(mBetragProjektleistungenExklMWST + mBetragMaterialleistungenExklMWST +
                                             mBetragPikettentschädigungenExklMWST +
                                             mBetragPikettBereitschaftExklMWST);

        // The rate is a percentage, so 20 becomes a factor of 0.20. A null rate becomes 0, which
        // makes every VAT amount and the VAT total zero.
        var lMWSTFaktor = (mMWSTSatz ?? 0M) * 0.01M;

        // The per-category VAT amounts stay unrounded. For example, at 20%, subtotals of 100 and
        // 50.5 give 20 + 10.1 = 30.1 before the single rounding below.
        decimal lMWSTProjektleistungen = mBetragProjektleistungenExklMWST * lMWSTFaktor;
        decimal lMWSTMaterialleistungen = mBetragMaterialleistungenExklMWST * lMWSTFaktor;
        decimal lMWSTPikettBereitschaft = mBetragPikettBereitschaftExklMWST * lMWSTFaktor;
        decimal lMWSTPikettentschädigungen = mBetragPikettentschädigungenExklMWST * lMWSTFaktor;

        mBetragTotalMWST = Rundung.Runde(lMWSTProjektleistungen + lMWSTMaterialleistungen + lMWSTPikettBereitschaft +
                                         lMWSTPikettentschädigungen);

        // This line does no further rounding, because both operands are already rounded.
        mBetragTotalInklMWST = mBetragTotalExklMWST + mBetragTotalMWST;

        // The lists are stored as references, and the hour and amount totals below sum them on
        // each access. A null list throws only when such a total is read.
        AlleZeiteinträgeZumProjekt = pAlleZeiteinträgeZumProjekt;

        ZeiteinträgeEigeneOrgEinheit = pZeiteinträgeEigeneOrgEinheit;
        ZeiteinträgeAndereOrgEinheit = pZeiteinträgeAndereOrgEinheit;
      }


      /// <summary>
      /// Returns the object itself, so anything that reads properties by name can reach the whole
      /// instance.
      /// </summary>
      public BerichtsDaten Instanz
      {
        get { return this; }
      }

      public long DauerInSekunden { get; set; }

      public string Zeitraum
      {
        get { return mZeitraum; }
      }

      public decimal BetragProjektleistungenExklMWST
      {
        get { return mBetragProjektleistungenExklMWST; }
      }

      List<TTimeService> AlleZeiteinträgeZumProjekt { get; set; }

      public List<TTimeService> ZeiteinträgeEigeneOrgEinheit { get; private set; }

      public List<TTimeService> ZeiteinträgeAndereOrgEinheit { get; private set; }

      /// <summary>
      /// The sum of LDurationInvoiced is passed to SekundenToString in
      /// EigeneTotalStundenFormatiert, so it is treated there as seconds.
      /// </summary>
      public long ZeiteinträgeEigeneOrgEinheitStundenTotal
      {
        get { return ZeiteinträgeEigeneOrgEinheit.Sum(x => x.LDurationInvoiced); }
      }
      public decimal ZeiteinträgeEigeneOrgEinheitBetragTotal
      {
        get { return ZeiteinträgeEigeneOrgEinheit.Sum(x => x.NettoBetrag); }
      }

      public long ZeiteinträgeAndereOrgEinheitStundenTotal
      {
        get { return ZeiteinträgeAndereOrgEinheit.Sum(x => x.LDurationInvoiced); }
      }
      public decimal ZeiteinträgeAndereOrgEinheitBetragTotal
      {
        get { return ZeiteinträgeAndereOrgEinheit.Sum(x => x.NettoBetrag); }
      }

      /// <summary>
      /// Sums the separate full list rather than adding the own and other org-unit totals. It
      /// therefore equals their sum only if the caller passes matching lists.
      /// </summary>
      public long ZeiteinträgeGesamtStundenTotal
      {
        get { return AlleZeiteinträgeZumProjekt.Sum(x => x.LDurationInvoiced); }
      }
      public decimal ZeiteinträgeGesamtBetragTotal
      {
        get { return AlleZeiteinträgeZumProjekt.Sum(x => x.NettoBetrag); }
      }

      public string EigeneTotalStundenFormatiert
      {
        get { return KonvertierFunktionen.SekundenToString(ZeiteinträgeEigeneOrgEinheitStundenTotal, false); }
      }

      public string AndereTotalStundenFormatiert
      {
        get { return KonvertierFunktionen.SekundenToString(ZeiteinträgeAndereOrgEinheitStundenTotal, false); }
      }

      public string GesamtStundenFormatiert
      {
        get { return KonvertierFunktionen.SekundenToString(ZeiteinträgeGesamtStundenTotal, false); }
      }

      public decimal BetragMaterialleistungenExklMWST
      {
        get { return mBetragMaterialleistungenExklMWST; }
      }

      public decimal BetragPikettentschädigungenExklMWST
      {
        get { return mBetragPikettentschädigungenExklMWST; }
      }

      public decimal BetragPikettBereitschaftExklMWST
      {
        get { return mBetragPikettBereitschaftExklMWST; }
      }

      public decimal BetragTotalExklMWST
      {
        get { return mBetragTotalExklMWST; }
      }

      public decimal? MWSTSatz
      {
        get { return mMWSTSatz; }
      }

      /// <summary>
      /// With no rate, the label says VAT-free. A whole-number rate is printed without decimals,
      /// and any other rate is printed as the full decimal.
      /// </summary>
      public string MWSTLabel
      {
        get
        {
          if (MWSTSatz.HasValue)
          {
            var lValue = (int)MWSTSatz.Value;

            if (mMWSTSatz.Value.Equals(lValue))
              return String.Format(@"+ {0}% Mehrwertsteuer", lValue);

            // The decimal is formatted with the current culture, so the decimal separator depends
            // on it.
            return String.Format(@"+ {0}% Mehrwertsteuer", mMWSTSatz);
          }
          else
            return @"Mehrwertsteuer frei";
        }
      }

      public decimal BetragTotalMWST
      {
        get { return mBetragTotalMWST; }
      }

      public decimal BetragTotalInklMWST
      {
        get { return mBetragTotalInklMWST; }
      }

      /// <summary>
      /// Each read builds a new sorted list. The sort key is date, then project number, employee
      /// and text. Charges whose project name yields -1 as ProjektNummer come first within each
      /// date.
      /// </summary>
      public List<Projektleistung> ProjektleistungenGruppiertNachDatum
      {
        get
        {
          return (from lLeistung in mProjektleistungen
                  orderby lLeistung.DatumLeistung, lLeistung.ProjektNummer,
                          lLeistung.MitarbeiterName, lLeistung.TextZuLeistung
                  select lLeistung).ToList();
        }
      }

      /// <summary>
      /// Same items as the date order, but sorted by project number first, so each project's
      /// charges are adjacent and in date order.
      /// </summary>
      public List<Projektleistung> ProjektleistungenGruppiertNachProjekt
      {
        get
        {
          return (from lLeistung in mProjektleistungen
                  orderby lLeistung.ProjektNummer, lLeistung.DatumLeistung,
                          lLeistung.MitarbeiterName, lLeistung.TextZuLeistung
                  select lLeistung).ToList();
        }
      }

      /// <summary>
      /// Sorts by project number and then by activity, so each project's charges are clustered by
      /// activity.
      /// </summary>
      public List<Projektleistung> ProjektleistungenGruppiertNachTätigkeit
      {
        get
        {
          return (from lLeistung in mProjektleistungen
                  orderby lLeistung.ProjektNummer, lLeistung.Tätigkeit, lLeistung.DatumLeistung,
                          lLeistung.MitarbeiterName, lLeistung.TextZuLeistung
                  select lLeistung).ToList();
        }
      }

      /// <summary>
      /// Material charges sorted by date, then project number, then article.
      /// </summary>
      public List<Materialleistung> MaterialleistungenGruppiertNachDatum
      {
        get
        {
          return (from lLeistung in mMaterialleistungen
                  orderby lLeistung.DatumLeistung, lLeistung.ProjektNummer, lLeistung.Artikel
                  select lLeistung).ToList();
        }
      }

      public List<Materialleistung> MaterialleistungGruppiertNachProjekt
      {
        get
        {
          return (from lLeistung in mMaterialleistungen
                  orderby lLeistung.ProjektNummer, lLeistung.DatumLeistung, lLeistung.Artikel
                  select lLeistung).ToList();
        }
      }

      /// <summary>
      /// The sort keys read TProject and TMasterMaterial on every entry, so each entry needs both
      /// set or the query throws.
      /// </summary>
      public List<TMaterialService> MaterialleistungenPikettentschädigungenProEinsatz
      {
        get
        {
          return (from lLeistung in mPikettentschädigungenProEinsatz
                  orderby lLeistung.Datum, lLeistung.TProject.StrProjectNo, lLeistung.TMasterMaterial.StrDesignation
                  select lLeistung).ToList();
        }
      }

      public List<TMaterialService> MaterialleistungenPikettBereitschaft
      {
        get
        {
          return (from lLeistung in mMaterialleistungenPikettBereitschaft
                  orderby lLeistung.Datum, lLeistung.TProject.StrProjectNo, lLeistung.TMasterMaterial.StrDesignation
                  select lLeistung).ToList();
        }
      }

      public IKunde Kunde
      {
        get { return mKunde; }
      }

      /// <summary>
      /// These getters dereference mKunde directly, unlike LiefereAttributWert, so they require a
      /// non-null customer.
      /// </summary>
      public int KundenID
      {
        get { return mKunde.KundenID; }
      }

      public string KundenName
      {
        get { return mKunde.KundenName; }
      }

      public string KundenNr
      {
        get { return mKunde.KundenNr; }
      }

      public string KundenAdresse
      {
        get { return mKundenAdresse; }
      }

      /// <summary>
      /// A missing customer yields a KeinAttributWert instead of an exception.
      /// LiefereAttributWertFormatiert relies on receiving an object whose WertFormatiert it can
      /// read.
      /// </summary>
      public AttributWert LiefereAttributWert(Guid pAttributID)
      {
        return mKunde == null ? new KeinAttributWert() : mKunde.LiefereAttributWert(pAttributID);
      }

      public string LiefereAttributWertFormatiert(Guid pAttributID)
      {
        return LiefereAttributWert(pAttributID).WertFormatiert;
      }
    }

    #endregion BerichtsDaten

    #region Projektleistung

    /// <summary>
    /// All properties are set only in the constructor, so a charge does not change after creation.
    /// </summary>
    public class Projektleistung : IZusätzlicheAttribute
    {
      public Projektleistung(TProject pProjekt, TEmployee pMitarbeiter, DateTime pDatumLeistung, string pTextZuLeistung, long pDauerInSekunden,
        decimal pBetrag, string pTätigkeit)
      {
        Projekt = pProjekt;
        // The project is dereferenced here, so the constructor needs a non-null project. The
        // customer is taken from the project at construction time.
        Kunde = pProjekt.Kunde;
        Mitarbeiter = pMitarbeiter;
        DatumLeistung = pDatumLeistung;
        Tätigkeit = pTätigkeit;

        // Blank or whitespace-only text leaves TextZuLeistung null. Only Environment.NewLine is
        // replaced, so on Windows "A\r\nB" becomes "A B", while a lone "\n" stays in the text.
        if (!string.IsNullOrWhiteSpace(pTextZuLeistung))
        {
          TextZuLeistung = pTextZuLeistung.Replace(Environment.NewLine, @" ");
        }

        DauerInSekunden = pDauerInSekunden;

        Betrag = pBetrag;
      }

      public DateTime DatumLeistung { get; private set; }

      public TEmployee Mitarbeiter { get; private set; }

      public IKunde Kunde { get; private set; }

      public TProject Projekt { get; private set; }

      public long DauerInSekunden { get; private set; }

      public decimal Betrag { get; private set; }

      public string TextZuLeistung { get; private set; }

      public string Tätigkeit { get; private set; }

      public string Kostenstelle { get; private set; }

      public string MitarbeiterName
      {
        get { return Mitarbeiter.GanzerNameInvers; }
      }

      public string ProjektNr
      {
        get { return Projekt.StrProjectNo; }
      }

      public string ProjektName
      {
        get { return Projekt.StrProjectName; }
      }

      /// <summary>
      /// Parses the first word of the project name, not StrProjectNo. "1203 Umbau" gives 1203. A
      /// one-word name such as "Umbau" gives -1, and so does a non-numeric first word as in "Neu
      /// Bau".
      /// </summary>
      public double ProjektNummer
      {
        get
        {
          var lTeile = ProjektName.Split(' ');
          if (lTeile.Length > 1)
          {
            double lNummer;
            // A null format provider means the current culture. NumberStyles.Float accepts a sign,
            // a decimal point and an exponent, so "12.5 X" parses as 12.5 where the culture uses a
            // point.
            return Double.TryParse(lTeile[0], NumberStyles.Float, null, out lNummer) ? lNummer : -1;
          }

          return -1;
        }
      }

      public Projektleistung Instanz
      {
        get { return this; }
      }

      /// <summary>
      /// Looks up attributes on the project rather than the customer, and falls back to an empty
      /// attribute value when no project is set.
      /// </summary>
      public AttributWert LiefereAttributWert(Guid pAttributID)
      {
        return Projekt == null ? new KeinAttributWert() : Projekt.LiefereAttributWert(pAttributID);
      }

      public string LiefereAttributWertFormatiert(Guid pAttributID)
      {
        return LiefereAttributWert(pAttributID).WertFormatiert;
      }
    }

    #endregion Projektleistung

    #region Materialleistung

    public partial class Materialleistung : IZusätzlicheAttribute
    {
      System.DateTime mDatumLeistung;
    }

    #endregion Materialleistung
  }
}
