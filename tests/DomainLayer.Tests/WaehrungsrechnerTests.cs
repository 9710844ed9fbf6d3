/*
 * Checks BcWährungsrechner.LiefereUmrechnungsfaktor with a minimal in-memory context. The context
 * holds CHF as master currency and three currencies with their table factors. An invoice in USD
 * carries its own rate, which must only apply to the invoice's own currency.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections.Generic;
using Xunit;

namespace DomainLayer.Tests
{
    /// <summary>
    /// BcWährungsrechner: der Kurs einer Rechnung gilt nur zwischen Stamm- und Rechnungswährung.
    /// </summary>
    public class WaehrungsrechnerTests
    {
        /// <summary>
        /// A minimal IKontext: only SystemEinstellungen and Währungen carry data, and the other
        /// members return null or do nothing.
        /// </summary>
        private sealed class Kontext : IKontext
        {
            public void Aktualisiere() { }
            public IWährungsrechner Währungsrechner => null;
            public List<TMasterCurrency> Währungen { get; } = new List<TMasterCurrency>();
            public IKontextParameter Parameter => null;
            public SystemEinstellungen SystemEinstellungen { get; set; }
            public ILizenzInformation Lizenz { get; set; }
            public IBenutzer AngemeldeterBenutzer { get; set; }
            public ISpeicher Speicher { get; set; }
            public Guid ID { get; } = Guid.NewGuid();
            public void Dispose() { }
        }

        [Fact]
        public void Rechnungskurs_gilt_nicht_fuer_eine_dritte_Waehrung()
        {
            var lChf = new TMasterCurrency { ID = 1, DecFactor = 1m };
            var lEur = new TMasterCurrency { ID = 2, DecFactor = 0.95m };
            var lUsd = new TMasterCurrency { ID = 3, DecFactor = 0.90m };
            var lKontext = new Kontext { SystemEinstellungen = new SystemEinstellungen(null, null) { Stammwährung = lChf } };
            lKontext.Währungen.AddRange(new[] { lChf, lEur, lUsd });
            // The invoice rate 0.88 differs from the USD table factor 0.90, so the result shows
            // which one was used.
            var lRechnung = new TInvoice { TMasterCurrency = lUsd, DecCurFactor = 0.88m };
            var lRechner = new BcWährungsrechner(lKontext, lChf);

            // For the invoice's own currency, the invoice rate 0.88 wins over the table factor
            // 0.90.
            Assert.Equal(0.88m, lRechner.LiefereUmrechnungsfaktor(lUsd, lRechnung));
            // EUR is neither the master currency nor the invoice currency, so its table factor
            // 0.95 applies instead of the invoice rate.
            Assert.Equal(0.95m, lRechner.LiefereUmrechnungsfaktor(lEur, lRechnung));
        }
    }
}
