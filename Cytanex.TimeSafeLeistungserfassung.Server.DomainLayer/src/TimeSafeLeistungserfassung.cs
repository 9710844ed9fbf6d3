/*
 * Answers time and holiday queries for the server's own data. Each query resolves the employee,
 * delegates the arithmetic to BcMitarbeiter and BcZeiteintrag, and packs the figures into
 * ZeitFerienInfos objects. The summed query takes an employee, an optional start date and a
 * required end date, either directly or from Filterkriterien, and optionally adds time and holiday
 * balances. The per-day query turns presence records for a date range into one info object per
 * record. Connection and disposal methods do nothing, and starting a web client is refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.EAP.Common.Utilities;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Holds no fields, so calls share no state and work only on the passed context.
    /// </summary>
    public class TimeSafeLeistungserfassung : IZeiterfassungssystem, IDisposable
    {
        #region Init / Shutdown

        public TimeSafeLeistungserfassung()
        {
        }

        #endregion

        #region Verbindung

        public void Verbinde()
        {
        } // Verbinde
        
        public void Schliesse()
        {
        } // Schliesse

        /// <summary>
        /// Always throws NotSupportedException, so callers cannot start a web client through this
        /// system.
        /// </summary>
        public void StarteWebClient()
        {
            throw new NotSupportedException();
        } // StarteWebClient

        #endregion

        #region Fehlerbehandlung allgemein

        /// <summary>
        /// Returns the exception unchanged, so a caller rethrowing the result raises the original
        /// exception.
        /// </summary>
        public Exception BehandleException(Exception pException)
        {
            return pException;
        } // BehandleException

        #endregion

        #region Funktionen

        /// <summary>
        /// Public entry point that always includes balances; the private overload derives each
        /// figure.
        /// </summary>
        public ZeitFerienInfos LiefereZeitFerienInfosSummiert(IKontext pKontext, int pMitarbeiterID, DateTime? pVon, DateTime pBis)
        {
            return LiefereZeitFerienInfosSummiert(pKontext, pMitarbeiterID, pVon, pBis, true);
        } // LiefereZeitFerienInfosSummiert
        
        /// <summary>
        /// pBerechneSaldi decides whether the time balance, employment percentage, holiday balance
        /// and holiday taken are filled. Without it, only target and actual times are set, and the
        /// remaining fields keep their defaults.
        /// </summary>
        private ZeitFerienInfos LiefereZeitFerienInfosSummiert(IKontext pKontext, int pMitarbeiterID, DateTime? pVon, DateTime pBis, bool pBerechneSaldi)
        {
            TEmployee mitarbeiter = BcMitarbeiter.Liefere(pKontext, pMitarbeiterID);
            ZeitFerienInfos ergebnis = new ZeitFerienInfos(pBis, mitarbeiter);
            
            if (pBerechneSaldi)
                ergebnis.ZeitsaldoInSekunden = BcMitarbeiter.BerechneZeitsaldoInSekunden(pKontext, mitarbeiter, pBis, true);

            // With no start date, the end date is the reference day, so the reference target time
            // and employment percentage describe pBis.
            DateTime stichtag = pVon ?? pBis;
            ergebnis.SollzeitStichtagInSekunden = BcMitarbeiter.BerechneBruttoSollarbeitszeitInSekunden(pKontext, mitarbeiter, stichtag, true);
            ergebnis.SollzeitProTagBei100ProzentAnstellungInSekunden = BcMitarbeiter.BerechneSollarbeitszeitProTagBei100ProzentAnstellungInSekunden(pKontext);
            
            if (pBerechneSaldi)
            {
                ergebnis.AnstellungStichtagInProzent = BcMitarbeiter.LiefereAnstellungInProzent(pKontext, mitarbeiter, stichtag);
                ergebnis.FeriensaldoInTagen = BcMitarbeiter.BerechneFeriensaldoInTagen(pKontext, mitarbeiter, pBis, false);
                ergebnis.FeriensaldoFormatiert = ergebnis.FeriensaldoInTagen.FormatiereFerienwert(ergebnis.SollzeitProTagBei100ProzentAnstellungInSekunden ?? 0);
                // Rescaling is skipped at 100 and 0 percent and when the reference target is zero
                // or missing. The last check also keeps the division below from dividing by zero.
                if ((ergebnis.AnstellungStichtagInProzent != 100) && (ergebnis.AnstellungStichtagInProzent != 0) && ((ergebnis.SollzeitStichtagInSekunden ?? 0) != 0))
                {
                    // Converts full-time days into days of the employee's own reference target.
                    // For example, 10 days × 30240 s full-time target / 15120 s reference target
                    // gives 20 days.
                    ergebnis.FeriensaldoGemässAnstellung = ((ergebnis.FeriensaldoInTagen * ergebnis.SollzeitProTagBei100ProzentAnstellungInSekunden.Value) / ergebnis.SollzeitStichtagInSekunden.Value);
                    // Rounded to two decimals first, then formatted against the reference target
                    // instead of the full-time day.
                    ergebnis.FeriensaldoGemässAnstellungFormatiert = Math.Round(ergebnis.FeriensaldoGemässAnstellung.Value, 2).FormatiereFerienwert(ergebnis.SollzeitStichtagInSekunden ?? 0);
                } // if
            } // if
            
            // Actual time is booked project time over the range; a null pVon leaves the lower
            // bound open.
            ergebnis.IstzeitInSekunden = LiefereProjektzeitInSekunden(pKontext, pMitarbeiterID, pVon, pBis);
            ergebnis.ProjektzeitInSekunden = ergebnis.IstzeitInSekunden;

            // The period target and holiday taken need a start date, so without one they stay
            // unset.
            if (pVon.HasValue)
            {
                ergebnis.SollzeitInSekunden = BcMitarbeiter.BerechneSollarbeitszeitInSekunden(pKontext, pMitarbeiterID, pVon.Value, pBis);

                if (pBerechneSaldi)
                {
                    ergebnis.FerienbezugIn100ProzentTagen = BcMitarbeiter.BerechneFerienbezügeInTagen(pKontext, pMitarbeiterID, pVon.Value, pBis);
                    ergebnis.FerienbezugIn100ProzentTagenFormatiert = ergebnis.FerienbezugIn100ProzentTagen.Value.FormatiereFerienwert(ergebnis.SollzeitProTagBei100ProzentAnstellungInSekunden ?? 0);
				    // Same condition as for the balance, so holiday taken is rescaled exactly when
				    // the balance is.
				    if ((ergebnis.AnstellungStichtagInProzent != 100) && (ergebnis.AnstellungStichtagInProzent != 0) && ((ergebnis.SollzeitStichtagInSekunden ?? 0) != 0))
				    {
				        // Same conversion as above: 3 full-time days at 30240 / 15120 become 6
				        // days.
				        ergebnis.FerienbezugGemässAnstellung = ((ergebnis.FerienbezugIn100ProzentTagen ?? decimal.Zero) * ergebnis.SollzeitProTagBei100ProzentAnstellungInSekunden.Value) / ergebnis.SollzeitStichtagInSekunden.Value;
				        ergebnis.FerienbezugGemässAnstellungFormatiert = Math.Round(ergebnis.FerienbezugGemässAnstellung.Value, 2).FormatiereFerienwert(ergebnis.SollzeitStichtagInSekunden ?? 0);
				    } // if
                } // if
                
            } // if
            
            // Set to false on every path; no booking check happens here.
            ergebnis.FehlerInBuchungen = false;
            return ergebnis;
        } // LiefereZeitFerienInfosSummiert

        /// <summary>
        /// Requires Mitarbeiter and DatumBis and throws ArgumentException without them. DatumVon is
        /// optional and reads as null when absent.
        /// </summary>
        public ZeitFerienInfos LiefereZeitFerienInfosSummiert(IKontext pKontext,
                                                                      Filterkriterien pFilterkriterien)
        {
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter))
                throw new ArgumentException("Der Mitarbeiter muss im Parameter 'pFilterkriterien' definiert sein!");
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.DatumBis))
                throw new ArgumentException("Das Bis-Datum muss im Parameter 'pFilterkriterien' definiert sein!");

            DateTime? von = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumVon, null);
            // The employee is loaded only to pass its ID on; the private overload loads it again
            // by that ID.
            TEmployee mitarbeiter = BcMitarbeiter.Liefere(pKontext, pFilterkriterien[FilterkriteriumArt.Mitarbeiter].Zahl);

            return LiefereZeitFerienInfosSummiert(pKontext, mitarbeiter.ID, von, pFilterkriterien[FilterkriteriumArt.DatumBis].Datum, true);
        } // LiefereZeitFerienInfosSummiert

        /// <summary>
        /// Same inputs and checks as the filter overload above, but passes false, so no balance
        /// figures are computed.
        /// </summary>
        public ZeitFerienInfos LiefereZeitFerienInfosSummiertOhneSaldi(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter))
                throw new ArgumentException("Der Mitarbeiter muss im Parameter 'pFilterkriterien' definiert sein!");
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.DatumBis))
                throw new ArgumentException("Das Bis-Datum muss im Parameter 'pFilterkriterien' definiert sein!");

            DateTime? von = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumVon, null);
            TEmployee mitarbeiter = BcMitarbeiter.Liefere(pKontext, pFilterkriterien[FilterkriteriumArt.Mitarbeiter].Zahl);

            return LiefereZeitFerienInfosSummiert(pKontext, mitarbeiter.ID, von, pFilterkriterien[FilterkriteriumArt.DatumBis].Datum, false);
        } // LiefereZeitFerienInfosSummiertOhneSaldi
        
        /// <summary>
        /// Packs the three values into criteria and delegates, so both overloads share validation
        /// and lookup.
        /// </summary>
        public List<ZeitFerienInfos> LiefereZeitFerienInfos(IKontext pKontext, int pMitarbeiterID, DateTime pVon, DateTime pBis)
        {
            Filterkriterien filterkriterien = Filterkriterien.LeereListe;
            filterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pMitarbeiterID);
            filterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, pVon);
            filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pBis);
            return LiefereZeitFerienInfos(pKontext, filterkriterien);
        } // LiefereZeitFerienInfos

        /// <summary>
        /// Unlike the summed queries, all three criteria are mandatory here, and a missing one
        /// raises NotSupportedException.
        /// </summary>
        public List<ZeitFerienInfos> LiefereZeitFerienInfos(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter))
                throw new NotSupportedException("Der Mitarbeiter muss in den Filterkriterien definiert sein!");
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.DatumVon))
                throw new NotSupportedException("Das Von-Datum muss in den Filterkriterien definiert sein!");
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.DatumBis))
                throw new NotSupportedException("Das Bis-Datum muss in den Filterkriterien definiert sein!");
            
            DateTime von = pFilterkriterien[FilterkriteriumArt.DatumVon].Datum;
            DateTime bis = pFilterkriterien[FilterkriteriumArt.DatumBis].Datum;
            
            TEmployee mitarbeiter = BcMitarbeiter.Liefere(pKontext, pFilterkriterien[FilterkriteriumArt.Mitarbeiter].Zahl);

            // The whole filter set is passed on, so any further criteria present also narrow the
            // time entries, which are loaded together with their projects.
            List<TTimeService> zeiteinträge = BcZeiteintrag.Liefere(pKontext, pFilterkriterien, IncludeTabelle.Projekt);
            // Entries reach the presence calculation ordered by date.
            zeiteinträge = zeiteinträge.OrderBy(x => x.DatumOhneZeit).ToList();

            // Bounds are cut to midnight so a time of day in the filter does not shift the range.
            List<Präsenzzeit> präsenzzeiten = BcMitarbeiter.LieferePräsenzzeiten(pKontext,
                von.Date, bis.Date,
                mitarbeiter,
                zeiteinträge);

            List<ZeitFerienInfos> infos = new List<ZeitFerienInfos>();
            // One result per presence record, in the order returned. Only actual time, target
            // time, time balance and holiday taken are copied per day.
            foreach (Präsenzzeit präsenzzeit in präsenzzeiten)
            {
                ZeitFerienInfos zf = new ZeitFerienInfos(präsenzzeit.Datum, präsenzzeit.Mitarbeiter);
                zf.IstzeitInSekunden = präsenzzeit.Istzeit;
                zf.SollzeitInSekunden = präsenzzeit.Sollzeit;
                zf.ZeitsaldoInSekunden = präsenzzeit.Zeitsaldo;
                zf.FerienbezugIn100ProzentTagen = präsenzzeit.Ferienbezug;
                infos.Add(zf);
            } // foreach

            return infos;
        } // LiefereZeitFerienInfos

        public long? LiefereProjektzeitInSekunden(IKontext pKontext, int pMitarbeiterID, DateTime? pVon, DateTime? pBis)
        {
            // Both bounds are cut to their date; a null bound stays null and is passed on as open.
            DateTime? dtVon = pVon?.Date;
            DateTime? dtBis = pBis?.Date;

            return BcMitarbeiter.LiefereIstArbeitszeitInSekunden(pKontext, pMitarbeiterID, dtVon, dtBis, null);
        } // LiefereProjektzeitInSekunden

        /// <summary>
        /// Target time for the single day pDatum of the given employee.
        /// </summary>
        public long LiefereSollzeitInSekunden(IKontext pKontext, int pMitarbeiterID, DateTime pDatum)
        {
            TEmployee mitarbeiter = BcMitarbeiter.Liefere(pKontext, pMitarbeiterID);
            return BcMitarbeiter.BerechneSollarbeitszeitInSekunden(pKontext, mitarbeiter, pDatum);
        } // LiefereSollzeitInSekunden
        
        #endregion

        #region Properties

        /// <summary>
        /// Always true, matching the summed query that takes actual time from project bookings.
        /// </summary>
        public bool IstzeitAusProjektzeitBerechnet
        {
            get { return true; }
        } // IstzeitAusProjektzeitBerechnet
        
        public bool IstExternesSystem
        {
            get { return false; }
        } // IstExternesSystem

        public string ProduktName
        {
            get { return Konstanten.ProduktName; }
        } // ProduktName
        
        /// <summary>
        /// Formatted assembly version; when the version counts as beta, " Beta" and the revision
        /// are appended, so revision 7 gives the suffix " Beta 7".
        /// </summary>
        public string Version
        {
            get
            {
                Version v = AssemblyHilfsKlasse.SoftwareVersion;
                string s = HilfsFunktionen.LiefereFormatierteVersionsnummer(v);

                if (HilfsFunktionen.IstBetaVersion(v))
                    s += $" Beta {v.Revision}";
                return s;
            }
        }
        
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Nothing to release, since the class holds no resources.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
