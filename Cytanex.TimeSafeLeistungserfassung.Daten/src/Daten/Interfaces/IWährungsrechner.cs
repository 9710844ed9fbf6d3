/*
 * Converts amounts from a source currency into the settable target currency Zielwährung, with
 * nullable and non-nullable overloads and a caller-chosen rounding kind.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces
{
    public interface IWährungsrechner
    {
        TMasterCurrency Zielwährung { get; set; }
        /// <summary>
        /// Marked obsolete, so callers get a warning; the overload that also takes a TInvoice is
        /// the alternative.
        /// </summary>
        [Obsolete]
        decimal? Umrechnen(decimal? pBetrag, TMasterCurrency pQuellwährung, Rundungsart pRundungsart);
        decimal? Umrechnen(decimal? pBetrag, TMasterCurrency pQuellwährung, TInvoice pRechnung, Rundungsart pRundungsart);
        [Obsolete]
        decimal Umrechnen(decimal pBetrag, TMasterCurrency pQuellWährung, Rundungsart pRundungsart);
        decimal Umrechnen(decimal pBetrag, TMasterCurrency pQuellwährung, TInvoice pRechnung, Rundungsart pRundungsart);
        /// <summary>
        /// Returns the conversion factor rather than a converted amount.
        /// </summary>
        decimal LiefereUmrechnungsfaktor(TMasterCurrency pQuellwährung);
        decimal LiefereUmrechnungsfaktor(TMasterCurrency pQuellwährung, TInvoice pRechnung);
    }
}
