namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    /// <summary>
    /// Zusätzliche Daten je Leistung.
    /// </summary>
    internal class BcLeistungErweitert
    {
        /// <summary>
        /// The VAT object is created in the constructor and has no setter, so Mehrwertsteuer is
        /// never null.
        /// </summary>
        private BcMehrwertsteuer mMehrwertsteuer;
        /// <summary>
        /// An unset value is 0; no link to an invoice is checked.
        /// </summary>
        private int mFakturaID;
        private string mErtragsKontonummer;
        /// <summary>
        /// An amount of 0 is stored without a check; callers give it meaning.
        /// </summary>
        private decimal mErtrag;

        /// <summary>
        /// Konstruktor des BcLeistungErweitert-Objektes.
        /// </summary>
        public BcLeistungErweitert()
        {
            mMehrwertsteuer = new BcMehrwertsteuer();
        }

        /// <summary>
        /// ID der Faktura zu welcher die Leistung gehört.
        /// </summary>
        public int FakturaID
        {
            get { return mFakturaID; }
            set { mFakturaID = value; }
        }

        /// <summary>
        /// Fibukto-Nummer welche beim Ertrag exportiert wird.
        /// </summary>
        public string ErtragsKontonummer
        {
            get { return mErtragsKontonummer; }
            set { mErtragsKontonummer = value; }
        }

        /// <summary>
        /// Gibt den Ertrag der Leistung zurück oder setzt diesen.
        /// </summary>
        public decimal Ertrag
        {
            get { return mErtrag; }
            set { mErtrag = value; }
        }

        /// <summary>
        /// Gibt die Mehrwertsteuer der Leistung zurück.
        /// </summary>
        public BcMehrwertsteuer Mehrwertsteuer
        {
            get { return mMehrwertsteuer; }
        }
    }

    /// <summary>
    /// Die Mehrwertsteuer einer Leistung.
    /// </summary>
    internal class BcMehrwertsteuer
    {
        /// <summary>
        /// Null means no rate is known, which is different from a rate of 0.
        /// </summary>
        private decimal? mProzentsatz;
        private string mSchlüssel;
        private string mKontonummer;

        /// <summary>
        /// Gibt den Prozentsatz der Mehrwertsteuer zurück oder setzt diesen.
        /// </summary>
        public decimal? Prozentsatz
        {
            get { return mProzentsatz; }
            set { mProzentsatz = value; }
        }

        /// <summary>
        /// Gibt den Schlüssel der Mehrwertsteuer zurück oder setzt diesen.
        /// </summary>
        public string Schlüssel
        {
            get { return mSchlüssel; }
            set { mSchlüssel = value; }
        }

        /// <summary>
        /// Gibt die Bilanzkontonummer der Mehrwertsteuer zurück oder setzt diese.
        /// </summary>
        public string Kontonummer
        {
            get { return mKontonummer; }
            set { mKontonummer = value; }
        }

    }
}
