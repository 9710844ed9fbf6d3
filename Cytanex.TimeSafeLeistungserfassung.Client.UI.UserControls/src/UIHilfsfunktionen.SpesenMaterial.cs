using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;

using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public static partial class UIHilfsfunktionen
    {
        /// <summary>
        /// Changes of the currency of an Akonto entry (AkontoeintragDetail): the entry's amounts stay as typed, only
        /// its currency changes (the amounts of an Akonto entry are entered in that currency).
        /// </summary>
        public static void BehandleWährungsÄnderung(IKontext pKontext, TAccPayment pAkontoeintrag, TMasterCurrency pNeueWährung)
        {
            if (pAkontoeintrag == null || pNeueWährung == null)
            {
                return;
            }
            pAkontoeintrag.TMasterCurrency = pNeueWährung;
        }

        /// <summary>
        /// Rules of the expense and material entry editors (LeistungserfassungSpesen, SpeseneintragDetail).
        /// </summary>
        public static class SpesenMaterial
        {
            /// <summary>
            /// A new expense type brings its internal and external costs per unit (and its currency, revenue account
            /// and VAT key, when it has them); a quantity of 0 becomes 1. The editors show the new values after the
            /// caller rebinds.
            /// </summary>
            public static void BehandleÄnderungSpesenart(IKontext pKontext, TExpenseService pSpeseneintrag, TMasterExpense pSpesenart,
                Control pMenge, Control pInterneKosten, Control pExterneKosten)
            {
                if (pSpeseneintrag == null)
                {
                    return;
                }
                pSpeseneintrag.TMasterExpense = pSpesenart;
                if (pSpesenart == null)
                {
                    return;
                }
                // The quantity first: setting the external costs computes the billable amount from it.
                if (pSpeseneintrag.DecQuantity == 0m)
                {
                    pSpeseneintrag.DecQuantity = 1m;
                }
                pSpeseneintrag.DecInternallyCosts = pSpesenart.DecInternallyCosts;
                pSpeseneintrag.DecExternallyCosts = pSpesenart.DecExternallyCosts;
                if (pSpesenart.TMasterCurrency != null)
                {
                    pSpeseneintrag.TMasterCurrency = pSpesenart.TMasterCurrency;
                }
                if (pSpesenart.TMasterAccount != null)
                {
                    pSpeseneintrag.TMasterAccount = pSpesenart.TMasterAccount;
                }
                if (pSpesenart.TMasterTaxKey != null)
                {
                    pSpeseneintrag.TMasterTaxKey = pSpesenart.TMasterTaxKey;
                }
            }

            /// <summary>
            /// A new currency converts the entry's costs and billed amount from the old currency into the new one
            /// (the context's currency calculator converts into its target currency, so the new one is set as target).
            /// </summary>
            public static void BehandleWährungsÄnderung(IKontext pKontext, ISpesenMaterialObjekt pEintrag, TMasterCurrency pNeueWährung)
            {
                if (pEintrag == null || pNeueWährung == null)
                {
                    return;
                }
                TMasterCurrency lAlteWährung = pEintrag.TMasterCurrency;
                if (lAlteWährung != null && pKontext?.Währungsrechner != null && lAlteWährung.ID != pNeueWährung.ID)
                {
                    TMasterCurrency lZiel = pKontext.Währungsrechner.Zielwährung;
                    pKontext.Währungsrechner.Zielwährung = pNeueWährung;
                    try
                    {
                        decimal lFaktor = pKontext.Währungsrechner.LiefereUmrechnungsfaktor(lAlteWährung);
                        pEintrag.DecInternallyCosts = pEintrag.DecInternallyCosts * lFaktor;
                        pEintrag.DecExternallyCosts = pEintrag.DecExternallyCosts * lFaktor;
                        pEintrag.DecAmountInvoiced = pEintrag.DecAmountInvoiced * lFaktor;
                    }
                    finally
                    {
                        pKontext.Währungsrechner.Zielwährung = lZiel;
                    }
                }
                pEintrag.TMasterCurrency = pNeueWährung;
            }

            /// <summary>"Nach Aufwand" when the project bills its expenses, otherwise "Pauschal".</summary>
            public static string LiefereTextVerrechnungsart(TProject pProjekt)
            {
                if (pProjekt == null)
                {
                    return string.Empty;
                }
                return pProjekt.BExpenseServicesInvoicible ? Strings.VerrechnungsartNachAufwand : Strings.VerrechnungsartPauschal;
            }

            /// <summary>The billing type of the entry's project.</summary>
            public static string LiefereTextVerrechnungsart(ISpesenMaterialObjekt pEintrag)
            {
                return LiefereTextVerrechnungsart(pEintrag?.Projekt);
            }

            /// <summary>
            /// The "other billable amount" controls: visible only to users who may read overridden services, usable
            /// only when the project bills its expenses and the user may change overridden services. The check box is
            /// ticked when the entry has its own billable amount (pBetragVerrechenbar not null).
            /// </summary>
            public static void AktualisiereVerrechnungsart(bool pProjektVerrechnetSpesen, string pBetragVerrechenbar, IZugriffsControllerLeistungen pZugriff,
                UltraCheckEditor pCheckBoxAndererBetrag, Control pAndererBetrag)
            {
                bool lSichtbar = pZugriff == null || pZugriff.LesenLeistungenÜbersteuern;
                bool lÄnderbar = pProjektVerrechnetSpesen && (pZugriff == null || pZugriff.ÄndernLeistungenÜbersteuern);
                pCheckBoxAndererBetrag.Visible = lSichtbar;
                pAndererBetrag.Visible = lSichtbar;
                pCheckBoxAndererBetrag.Checked = pBetragVerrechenbar != null;
                pCheckBoxAndererBetrag.Enabled = lÄnderbar;
                pAndererBetrag.Enabled = lÄnderbar && pCheckBoxAndererBetrag.Checked;
            }

            /// <summary>
            /// The user ticks or clears "other billable amount": the entry remembers it; cleared, the billed amount
            /// follows quantity times external costs again.
            /// </summary>
            public static void BehandleÄnderungCheckBoxAndererBetragVerrechenbar(TExpenseService pSpeseneintrag, IZugriffsControllerLeistungen pZugriff,
                Control pAndererBetrag, bool pAndererBetragVerrechnen)
            {
                if (pSpeseneintrag == null)
                {
                    return;
                }
                pSpeseneintrag._AnderenBetragVerrechnen = pAndererBetragVerrechnen;
                if (!pAndererBetragVerrechnen)
                {
                    pSpeseneintrag.DecAmountInvoiced = pSpeseneintrag._BetragDezimal;
                }
                pAndererBetrag.Enabled = pAndererBetragVerrechnen && (pZugriff == null || pZugriff.ÄndernLeistungenÜbersteuern);
            }
        }
    }
}
