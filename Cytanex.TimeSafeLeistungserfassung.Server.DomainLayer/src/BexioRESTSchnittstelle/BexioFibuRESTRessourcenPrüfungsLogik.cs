/*
 * Checks the Bexio accounting resources that a list of booking records refers to before they are
 * posted. Each method fetches the full resource list from Bexio through the given REST client,
 * blocking until it arrives. It then compares that list with the values taken from the booking
 * records and writes an error or warning into the shared posting log for each mismatch. Checks
 * never stop at the first problem, so the log collects every finding. Each method returns a
 * success flag, and the account, tax-key and currency checks also return the Bexio objects that
 * matched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BexioRESTSchnittstelle.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BexioRESTSchnittstelle
{
  public static class BexioFibuRESTRessourcenPrüfungsLogik
  {
    #region Public Methods

    /// <summary>
    /// The flag is false if any account number from the bookings is missing in Bexio or inactive;
    /// the list holds only the accounts that passed.
    /// </summary>
    public static (bool, List<BexioKonto>) PrüfeBexioKonten(List<FIBUBuchungssatz> pBuchungssätze, FIBUVerbuchungProtokoll pVerbuchungsProtokoll, BexioRESTClient pBexioRESTClient)
    {
      // Blocks the calling thread until the thread-pool task completes; a failed fetch surfaces
      // from Result wrapped in an AggregateException.
      var lAlleBexioKonten = Task.Run(() => BexioFibuRESTRessourcenLogik.LiefereBexioKonten(pBexioRESTClient)).Result;

      var lResultat = true;
      var lBenötigteBexioKonten = new List<BexioKonto>();

      foreach (var lKonto in FIBUExportHilfsfunktionen.LiefereBuchungssätzeKontennummern(pBuchungssätze))
      {
        // Matches on the account number and takes the first hit, so a second Bexio account with
        // the same number is never looked at.
        var lKontoInBexio = lAlleBexioKonten.FirstOrDefault(x => x.KontoNr == lKonto);

        if (lKontoInBexio == null)
        {
          pVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBexioFibuRESTKontoNichtGefunden, lKonto), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
          // Only marks the failure and keeps looping, so later accounts are still checked and
          // logged.
          lResultat = false;
        }
        else if (!lKontoInBexio.IstAktiv)
        {
          pVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBexioFibuRESTKontoInaktiv, lKonto), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
          lResultat = false;
        }
        else
        {
          lBenötigteBexioKonten.Add(lKontoInBexio);
        }
      }

      return (lResultat, lBenötigteBexioKonten);
    }

    /// <summary>
    /// Validates each tax key used by the bookings in turn: it must exist, be active, and have a
    /// Bexio validity period that covers the bookings' range. It must also be a flat-rate key in
    /// flat-rate mode, or otherwise carry the same percentage as in Bexio.
    /// </summary>
    public static (bool, List<BexioMWSTSchlüssel>) PrüfeBexioMWSTSchlüssel(List<FIBUBuchungssatz> pBuchungssätze, FIBUVerbuchungProtokoll pVerbuchungsProtokoll, FIBUExportKonfigurationBexioFibuREST pKonfiguration, BexioRESTClient pBexioRESTClient)
    {
      var lAlleBexioMWSTSchlüssel = Task.Run(() => BexioFibuRESTRessourcenLogik.LiefereBexioMWSTSchlüssel(pBexioRESTClient)).Result;

      var lResultat = true;
      var lBenötigteBexioMWSTSchlüssel = new List<BexioMWSTSchlüssel>();

      var lMWSTCodes = FIBUExportHilfsfunktionen.LiefereBuchungssätzeMWSTSchlüssel(pBuchungssätze);
      // Sorting by code and then rate puts all entries of one code next to each other, lowest rate
      // first; the check for the previous entry further down depends on this order.
      lMWSTCodes = lMWSTCodes.OrderBy(x => x.Item1).ThenBy(x => x.Item2).ToList();

      foreach (var lMWSTSchlüssel in lMWSTCodes)
      {
        var lMWSTSchlüsselInBexio = lAlleBexioMWSTSchlüssel.FirstOrDefault(x => x.Code == lMWSTSchlüssel.Item1);

        if (lMWSTSchlüsselInBexio == null)
        {
          pVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBexioFibuRESTMWSTSchlüsselNichtGefunden, lMWSTSchlüssel.Item1), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
          lResultat = false;
        }
        else if (!lMWSTSchlüsselInBexio.IstAktiv)
        {
          pVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBexioFibuRESTMWSTSchlüsselInaktiv, lMWSTSchlüssel.Item1), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
          lResultat = false;
        }
        else
        {
          // A missing start year means the key has no lower bound; the start month is then assumed
          // to be set whenever the year is.
          var lStartDatum = lMWSTSchlüsselInBexio.StartJahr == null ? DateTime.MinValue : new DateTime(lMWSTSchlüsselInBexio.StartJahr.Value, lMWSTSchlüsselInBexio.StartMonat!.Value, 1);
          // The first of the end month plus one month minus one day gives that month's last day,
          // so a key ending in month 2 stays valid through the end of February.
          var lEndeDatum = lMWSTSchlüsselInBexio.EndeJahr == null ? DateTime.MaxValue : new DateTime(lMWSTSchlüsselInBexio.EndeJahr!.Value, lMWSTSchlüsselInBexio.EndeMonat!.Value, 1).AddMonths(1).AddDays(-1);

          // The key's window must start no later than the tuple's fourth item and end no earlier
          // than its fifth.
          if (lStartDatum > lMWSTSchlüssel.Item4 || lEndeDatum < lMWSTSchlüssel.Item5)
          {
            pVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBexioFibuRESTMWSTSchlüsselNichtGültig, lMWSTSchlüssel.Item1), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
            lResultat = false;
          }
          else
          {
            if (pKonfiguration.MWSTAbrechnungNachSaldosteuersatz && !BexioFibuRESTRessourcenLogik.IstSaldoSteuersatz(lMWSTSchlüsselInBexio))
            {
              pVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBexioFibuRESTMWSTSchlüsselKeinSaldosteuersatz, lMWSTSchlüssel.Item1), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
              lResultat = false;
            }
            else if (pKonfiguration.MWSTAbrechnungNachSaldosteuersatz)
            {
              // In flat-rate mode the percentage is not compared at all.
              lBenötigteBexioMWSTSchlüssel.Add(lMWSTSchlüsselInBexio);
            }
            else
            {
              // IndexOf finds the first equal tuple; an all-null tuple stands for "no previous
              // entry" at the head of the list.
              var lVorigerMWSTSchlüssel = lMWSTCodes.IndexOf(lMWSTSchlüssel) > 0 ? lMWSTCodes[lMWSTCodes.IndexOf(lMWSTSchlüssel) - 1] : (null, null, null, null, null);

              // A second rate for the same code only produces a warning and is not added. Example:
              // code X used at 7.7 and 8.1 while Bexio holds 7.7. The 7.7 entry comes first,
              // matches and is added; the 8.1 entry then only warns.
              if (lVorigerMWSTSchlüssel != (null, null, null, null, null) && lVorigerMWSTSchlüssel.Item1 == lMWSTSchlüssel.Item1 && lMWSTSchlüssel.Item2 != (Decimal)lMWSTSchlüsselInBexio.Prozentsatz)
              {
                pVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBexioFibuRESTMWSTSchlüsselProzentsatzUnterschiedlich, lMWSTSchlüssel.Item1, lMWSTSchlüssel.Item2?.ToString("0.00"), lMWSTSchlüsselInBexio.Prozentsatz.ToString("0.00")), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Warnung);
              }
              else
              {
                // For the first entry of a code, a rate that differs from Bexio's fails the check.
                // With Bexio at 8.1, the 7.7 entry from the example above would fail here.
                if (lMWSTSchlüssel.Item2 != (Decimal)lMWSTSchlüsselInBexio.Prozentsatz)
                {
                  pVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBexioFibuRESTMWSTSchlüsselProzentsatzNichtStimmig, lMWSTSchlüssel.Item1, lMWSTSchlüsselInBexio.Prozentsatz.ToString("0.00"), lMWSTSchlüssel.Item2?.ToString("0.00")), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                  lResultat = false;
                }
                else
                {
                  // The same Bexio key can be added once per matching tuple, so the returned list
                  // may contain it more than once.
                  lBenötigteBexioMWSTSchlüssel.Add(lMWSTSchlüsselInBexio);
                }
              }
            }
          }
        }
      }

      return (lResultat, lBenötigteBexioMWSTSchlüssel);
    }

    /// <summary>
    /// Currencies are matched only by name; unlike accounts and tax keys, there is no check for an
    /// active flag.
    /// </summary>
    public static (bool, List<BexioWährung>) PrüfeBexioWährungen(List<FIBUBuchungssatz> pBuchungssätze, FIBUVerbuchungProtokoll pVerbuchungsProtokoll, BexioRESTClient pBexioRESTClient)
    {
      var lAlleBexioWährungen = Task.Run(() => BexioFibuRESTRessourcenLogik.LiefereBexioWährungen(pBexioRESTClient)).Result;

      var lResultat = true;
      var lBenötigteBexioWährungen = new List<BexioWährung>();

      foreach (var lWährung in FIBUExportHilfsfunktionen.LiefereBuchungssätzeWährungen(pBuchungssätze))
      {
        var lWährungInBexio = lAlleBexioWährungen.FirstOrDefault(x => x.Name == lWährung.StrCurrency);

        if (lWährungInBexio != null)
        {
          lBenötigteBexioWährungen.Add(lWährungInBexio);
        }
        else
        {
          // Logs the booking currency object itself, not its StrCurrency text.
          pVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBexioFibuRESTWährungNichtGefunden, lWährung), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
          lResultat = false;
        }
      }

      return (lResultat, lBenötigteBexioWährungen);
    }

    public static bool PrüfeBexioGeschäftsjahre(List<FIBUBuchungssatz> pBuchungssätze, FIBUVerbuchungProtokoll pVerbuchungsProtokoll, BexioRESTClient pBexioRESTClient)
    {
      var lResultat = true;

      // Nicht offene Geschäftsjahre holen
      var lOffeneBexioGeschäftsjahre = from x in Task.Run(() => BexioFibuRESTRessourcenLogik.LiefereBexioGeschäftsjahre(pBexioRESTClient)).Result where x.IstOffen == false select x;

      // The query keeps only years whose IstOffen is false, so this loop walks the closed years
      // despite the variable's name.
      foreach (var lOffenesBexioGeschäftsjahr in lOffeneBexioGeschäftsjahre)
      {
        // Both bounds are inclusive. A closed year yields one log entry however many bookings fall
        // into it.
        if (pBuchungssätze.Any(x => x.Datum >= lOffenesBexioGeschäftsjahr.Start && x.Datum <= lOffenesBexioGeschäftsjahr.End))
        {
          pVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBexioFibuRESTGeschäftsjahrNichtOffen, lOffenesBexioGeschäftsjahr.Start.ToString("d"), lOffenesBexioGeschäftsjahr.End.ToString("d")), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
          lResultat = false;
        }
      }

      return lResultat;
    }

    /// <summary>
    /// Compares the VAT settlement method and the flat-rate setting of every Bexio calendar year
    /// that holds bookings against the export configuration.
    /// </summary>
    public static bool PrüfeBexioKalenderjahre(List<FIBUBuchungssatz> pBuchungssätze, FIBUVerbuchungProtokoll pVerbuchungsProtokoll, FIBUExportKonfigurationBexioFibuREST pKonfiguration, BexioRESTClient pBexioRESTClient)
    {
      var lResultat = true;

      var lBexioKalenderjahre = Task.Run(() => BexioFibuRESTRessourcenLogik.LiefereBexioKalenderjahre(pBexioRESTClient)).Result;

      // Gruppiere FIBUBuchungssätze pro Jahr
      foreach (var lGruppeJahr in pBuchungssätze.GroupBy(x => new { Jahr = x.Datum.Year }))
      {
        // Prüfe, ob für das betroffene Jahr das Kalenderjahr in Bexio definiert ist
        var lBexioKalenderjahr = lBexioKalenderjahre.FirstOrDefault(x => x.Start.Year == lGruppeJahr.Key.Jahr);

        // A year with bookings but no matching Bexio calendar year is skipped without a log entry
        // and does not fail the check.
        if (lBexioKalenderjahr != null)
        {
          // Prüfe MWSt-Verrechnungsart
          if (lBexioKalenderjahr.Mehrwertsteuerverrechnung != pKonfiguration.Mehrwertsteuerverrechnung)
          {
            // A mismatch fails the check only when Bexio uses net settlement for that year; any
            // other Bexio setting that differs from the configuration just logs a warning.
            var lEintragsArt = lBexioKalenderjahr.Mehrwertsteuerverrechnung == Konstanten.Mehrwertsteuerverrechnung.Nettoverrechnung ? FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler : FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Warnung;
            pVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBexioFibuRESTKalenderjahrAndereMehrwertsteuerverrechnung, lGruppeJahr.Key.Jahr), lEintragsArt);

            if (lEintragsArt == FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler)
            {
              lResultat = false;
            }
          }

          // Prüfe Besteuerungsart
          if (lBexioKalenderjahr.NachSaldobesteuerung != pKonfiguration.MWSTAbrechnungNachSaldosteuersatz)
          {
            // This must agree with the same configuration flag that drives the flat-rate check on
            // tax keys.
            pVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBexioFibuRESTKalenderjahrAndereBesteuerung, lGruppeJahr.Key.Jahr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
            lResultat = false;
          }
        }
      }

      return lResultat;
    }

    #endregion // Public Methods
  }
}
