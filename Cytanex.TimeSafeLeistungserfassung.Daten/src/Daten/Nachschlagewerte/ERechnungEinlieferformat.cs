using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Format, in welchem eine E-Rechnung eingeliefert wird.
    /// </summary>
    public partial class ERechnungEinlieferformat : Nachschlagewert<ERechnungEinlieferformat.Konstanten>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Konstanten
        {
            Kein = 0,
            PDFDateiMailversand = 1,
            SixPaynet_FSCM_INVOICE_2013A = 2,
            PostFinance_ybInvoiceV20 = 3,
            YellowbillInvoiceWebService = 4,
            PEPPOL_BIS_Billing_30 = 5,
            PDFDateiMailversandMSGraphOAuth = 6,
            EMailOAuth20 = 7,
            EMail = 8,
            PEPPOL_BIS_Billing_30_MSGraphOAuth = 9,
        }

        public ERechnungEinlieferformat(Konstanten pWert) : base(pWert) { }

        public ERechnungEinlieferformat(int pID) : base(pID) { }

        public ERechnungEinlieferformat(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }

        /// <summary>
        /// Liefert alle Einträge gemäss <see cref="Konstanten"/>.
        /// </summary>
        public static List<ERechnungEinlieferformat> LiefereAlleEinträge()
        {
            return new List<ERechnungEinlieferformat>(ERechnungEinlieferformate.Instanz);
        }
    }

    /// <summary>
    /// Alle Werte von <see cref="ERechnungEinlieferformat"/>, je Konstante ein Objekt.
    /// </summary>
    public partial class ERechnungEinlieferformate : Nachschlageliste<ERechnungEinlieferformat, ERechnungEinlieferformat.Konstanten>
    {
        public static readonly ERechnungEinlieferformate Instanz = new ERechnungEinlieferformate();

        private ERechnungEinlieferformate() : base(pWert => new ERechnungEinlieferformat(pWert)) { }
    }
}
