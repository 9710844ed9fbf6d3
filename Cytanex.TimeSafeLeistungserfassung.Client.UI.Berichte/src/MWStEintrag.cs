/*
 * Pairs one VAT entry with the invoice data it belongs to, so that a report can show one line per
 * VAT rate. The rate, the base amount and the VAT amount are read straight from the entry. Only
 * the line text and the currency come from the invoice data.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class MWStEintrag : IBerichtDaten<MWStEintrag>
    {
        private MWStDaten mMWStDaten;

        private Rechnungsdaten mRechnungsdaten;

        public MWStEintrag(MWStDaten pMWStDaten, Rechnungsdaten pRechnungsdaten)
        {
            mMWStDaten = pMWStDaten;

            mRechnungsdaten = pRechnungsdaten;
        }

        public MWStDaten Daten
        {
            get
            {
                return mMWStDaten;
            }
        }

        public decimal? ProzentSatz
        {
            get
            {
                return this.Daten.ProzentSatz;
            }
        }

        public decimal Ertrag
        {
            get
            {
                return this.Daten.Ertrag;
            }
        }

        public decimal MWStBetrag
        {
            get
            {
                return this.Daten.MWStBetrag;
            }
        }

        /// <summary>
        /// The text of the line (B2000_10 prints it beside the amount): the rate and the amount it is charged on, or,
        /// without a rate, the VAT-free text and that amount; its words in the invoice's language.
        /// </summary>
        public string MWSTText
        {
            get
            {
                string lBasis = KonvertierFunktionen.FormatiereDezimalWert(Ertrag);
                // An entry without a rate gets the text branch that has no percent sign.
                if (!ProzentSatz.HasValue)
                {
                    return mRechnungsdaten.KulturAdapter.LiefereString(ReflectionExtensions.MemberName(() => Strings.B200010MWSTfrei)) + " " + lBasis;
                }

                string lVon = mRechnungsdaten.KulturAdapter.LiefereString(ReflectionExtensions.MemberName(() => Strings.B200010MWSTvon));
                // With rate 8 and base 500, the text is the formatted 8, then " % ", then the word
                // from the invoice's language, a space and the formatted 500.
                return KonvertierFunktionen.FormatiereDezimalWert(ProzentSatz) + " % " + lVon + " " + lBasis;
            }
        }

        public Rechnungsdaten Rechnungsdaten
        {
            get
            {
                return mRechnungsdaten;
            }
        }

        public string Währung
        {
            get
            {
                return mRechnungsdaten.Währung;
            }
        }

        /// <summary>
        /// Returns the object itself, so a report binding can reach the whole entry as one value.
        /// </summary>
        public MWStEintrag Instanz
        {
            get
            {
                return this;
            }
        }
    }
}
