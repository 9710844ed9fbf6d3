/*
 * Holds the time and holiday figures for one date and one employee, who may be null. Callers set
 * most of the values. The two differences are recomputed on each read from the stored times.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    public class ZeitFerienInfos
    {
        public ZeitFerienInfos(DateTime pDatum, TEmployee pMitarbeiter)
        {
            this.Datum = pDatum;
            this.Mitarbeiter = pMitarbeiter;
        }

        public ZeitFerienInfos Instanz => this;

        public TEmployee Mitarbeiter { get; set; }

        /// <summary>
        /// Die ID des Mitarbeiters; null ohne Mitarbeiter (Summenzeilen).
        /// </summary>
        public int? MitarbeiterID => Mitarbeiter?.ID;
        public DateTime Datum { get; set; }

        public long? IstzeitInSekunden { get; set; }
        public long? SollzeitInSekunden { get; set; }
        /// <summary>
        /// This is null unless both times are set. For example, Ist 30600 and Soll 28800 give 1800,
        /// and when Ist falls short of Soll the value is negative.
        /// </summary>
        public long? DifferenzIstSollInSekunden =>
            IstzeitInSekunden.HasValue && SollzeitInSekunden.HasValue ? IstzeitInSekunden.Value - SollzeitInSekunden.Value : (long?)null;

        public long? ProjektzeitInSekunden { get; set; }
        /// <summary>
        /// This is project time minus Ist time, and null unless both are set. It is positive when
        /// more project time than Ist time was booked.
        /// </summary>
        public long? DifferenzProjektIstInSekunden =>
            ProjektzeitInSekunden.HasValue && IstzeitInSekunden.HasValue ? ProjektzeitInSekunden.Value - IstzeitInSekunden.Value : (long?)null;

        /// <summary>
        /// Unlike the other time values, this one is not nullable and starts at 0.
        /// </summary>
        public long ZeitsaldoInSekunden { get; set; }

        public decimal FeriensaldoInTagen { get; set; }
        public string FeriensaldoFormatiert { get; set; }

        public decimal? FeriensaldoGemässAnstellung { get; set; }
        public string FeriensaldoGemässAnstellungFormatiert { get; set; }

        public long? SollzeitProTagBei100ProzentAnstellungInSekunden { get; set; }
        public decimal? AnstellungStichtagInProzent { get; set; }
        public long? SollzeitStichtagInSekunden { get; set; }
        public decimal? FerienbezugIn100ProzentTagen { get; set; }
        public string FerienbezugIn100ProzentTagenFormatiert { get; set; }
        public decimal? FerienbezugGemässAnstellung { get; set; }
        public string FerienbezugGemässAnstellungFormatiert { get; set; }

        public bool FehlerInBuchungen { get; set; }
        public string Buchungen { get; set; }
    }
}
