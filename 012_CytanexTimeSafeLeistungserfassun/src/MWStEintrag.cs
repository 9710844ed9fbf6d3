using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// One VAT line of an invoice report. It pairs the VAT figures with the invoice they belong to,
    /// so the line can show that invoice's currency.
    /// </summary>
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

        /// <summary>
        /// The rate is nullable. Amounts without a VAT rate can still form their own line.
        /// </summary>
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
                // The currency always comes from the invoice, not from the VAT data.
                return mRechnungsdaten.Währung;
            }
        }

        public MWStEintrag Instanz
        {
            get
            {
                return this;
            }
        }
    }
}
