/*
 * Tests BcLeistungen.BildeMWStDaten on lump sums held in memory, with no database and a currency
 * calculator that does not convert. Four lump sums spread over two tax keys and two revenue
 * accounts must give three groups. Each group's VAT is rounded to five Rappen by the project's
 * rounding type.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace DomainLayer.Tests
{
    /// <summary>
    /// Die MWST einer Rechnung (BcLeistungen.BildeMWStDaten, aus der RechnungViewModel die
    /// Summen und die FIBU-Buchungssätze bildet): Gruppen je MWST-Schlüssel, Satz und
    /// Ertragskonto, MWST-Betrag je Gruppe gerundet nach der Rundungsart des Projekts.
    /// </summary>
    public class MWStTests
    {
        /// <summary>Rechnet nicht um; rundet nur nach der verlangten Rundungsart.</summary>
        private sealed class Stammwährungsrechner : IWährungsrechner
        {
            public TMasterCurrency Zielwährung { get; set; }
            /// <summary>
            /// The nullable overloads return the amount unchanged, without rounding.
            /// </summary>
            public decimal? Umrechnen(decimal? pBetrag, TMasterCurrency pQuellwährung, Rundungsart pRundungsart) => pBetrag;
            public decimal? Umrechnen(decimal? pBetrag, TMasterCurrency pQuellwährung, TInvoice pRechnung, Rundungsart pRundungsart) => pBetrag;
            /// <summary>
            /// The decimal overloads only round with the given Rundungsart and apply no rate;
            /// together with the factor 1, every amount stays in the master currency.
            /// </summary>
            public decimal Umrechnen(decimal pBetrag, TMasterCurrency pQuellWährung, Rundungsart pRundungsart) => pRundungsart.Runde(pBetrag);
            public decimal Umrechnen(decimal pBetrag, TMasterCurrency pQuellwährung, TInvoice pRechnung, Rundungsart pRundungsart) => pRundungsart.Runde(pBetrag);
            public decimal LiefereUmrechnungsfaktor(TMasterCurrency pQuellwährung) => 1m;
            public decimal LiefereUmrechnungsfaktor(TMasterCurrency pQuellwährung, TInvoice pRechnung) => 1m;
        }

        /// <summary>
        /// A tax key with a single validity from 1.1.2024, so it applies on the due date 1.3.2026
        /// used below.
        /// </summary>
        private static TMasterTaxKey Schlüssel(decimal pSatz)
        {
            var lSchlüssel = new TMasterTaxKey { StrDesignation = pSatz + "%" };
            lSchlüssel.Gültigkeiten.Add(new TTaxKeyValidity { DecPercentage = pSatz, DtValidFrom = new DateTime(2024, 1, 1) });
            return lSchlüssel;
        }

        [Fact]
        public void MWST_je_Schluessel_und_Ertragskonto_auf_fuenf_Rappen_gerundet()
        {
            // The project stores its rounding type as a byte in TinRundungsart; Mathematisch0_05
            // rounds to the nearest 0.05.
            var lProjekt = new TProject { TinRundungsart = (byte)Rundungsart.Konstanten.Mathematisch0_05 };
            TMasterTaxKey lNormal = Schlüssel(8.1m), lReduziert = Schlüssel(2.6m);
            var lHonorare = new TMasterAccount { StrAccountNo = "3400" };
            var lMaterial = new TMasterAccount { StrAccountNo = "3200" };
            // Every lump sum belongs to the same project, so all groups use its rounding.
            Func<decimal, TMasterTaxKey, TMasterAccount, ILeistung> lPauschale = (pBetrag, pSchlüssel, pKonto) =>
                new TLumpSum { BetragDB = pBetrag, TMasterTaxKey = pSchlüssel, TMasterAccount = pKonto, TProject = lProjekt, DtDueDate = new DateTime(2026, 3, 1) };

            var lLeistungen = new List<ILeistung>
            {
                lPauschale(100m, lNormal, lHonorare),
                lPauschale(50m, lNormal, lHonorare),
                lPauschale(40m, lReduziert, lHonorare),
                lPauschale(10m, lNormal, lMaterial),
            };

            // The first two lump sums share key, rate and revenue account and merge into one
            // group, so the four entries give three groups.
            List<MWStDatenMitErtragskonto> lMWSt = BcLeistungen.BildeMWStDaten(null, lLeistungen, null, new Stammwährungsrechner());

            Assert.Equal(3, lMWSt.Count);
            MWStDatenMitErtragskonto lGruppe = lMWSt.Single(x => x.MWSTSchlüssel == lNormal && x.Ertragskonto == lHonorare);
            // 100 + 50 on the normal key and the fee account; 150 x 8.1% = 12.15 is already a
            // multiple of 0.05, so rounding leaves it unchanged.
            Assert.Equal(150m, lGruppe.Ertrag);
            Assert.Equal(12.15m, lGruppe.MWStBetrag);
            // 40 x 2.6% = 1.04 -> 1.05; 10 x 8.1% = 0.81 -> 0.80
            Assert.Equal(1.05m, lMWSt.Single(x => x.MWSTSchlüssel == lReduziert).MWStBetrag);
            Assert.Equal(0.80m, lMWSt.Single(x => x.Ertragskonto == lMaterial).MWStBetrag);
        }
    }
}
