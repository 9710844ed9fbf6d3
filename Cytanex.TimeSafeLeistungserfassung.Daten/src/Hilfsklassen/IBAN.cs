using System;
using System.Linq;
using System.Text;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    /// <summary>
    /// Eine IBAN, aufbereitet (Grossbuchstaben, ohne Leerzeichen), mit der Art ihrer
    /// Institutsidentifikation (IID). Die Gültigkeit prüft BcQRRechnungZahlung.IstGültigeIBAN.
    /// </summary>
    public class IBAN
    {
        /// <summary>
        /// Art der IBAN für die QR-Rechnung.
        /// </summary>
        public enum Art
        {
            /// <summary>Keine Schweizer oder Liechtensteiner IBAN.</summary>
            Normale,
            /// <summary>Schweizer oder Liechtensteiner IBAN mit Clearingnummer als IID.</summary>
            IID,
            /// <summary>QR-IBAN: IID im Bereich 30000 bis 31999.</summary>
            QR,
        }

        /// <summary>
        /// Was an der Stelle der Institutsidentifikation (Stellen 5 bis 9) steht.
        /// </summary>
        public enum InstitutsIdentifikationWert
        {
            /// <summary>Keine Schweizer oder Liechtensteiner IBAN: die Bank steht nicht als IID darin.</summary>
            Bankname,
            /// <summary>Eine Clearingnummer (IID ausserhalb 30000 bis 31999).</summary>
            Clearingnummer,
            /// <summary>Eine QR-IID (30000 bis 31999).</summary>
            QRIBAN,
        }

        public IBAN(string pIBAN)
        {
            Wert = pIBAN ?? string.Empty;
            FormatiertOhneLeerzeichen = new string(Wert.Where(c => !char.IsWhiteSpace(c)).ToArray()).ToUpperInvariant();
        }

        /// <summary>
        /// Die IBAN wie übergeben.
        /// </summary>
        public string Wert { get; private set; }

        /// <summary>
        /// Die IBAN in Grossbuchstaben, ohne Leerzeichen.
        /// </summary>
        public string FormatiertOhneLeerzeichen { get; private set; }

        /// <summary>
        /// Die IBAN in Vierergruppen, z.B. "CH44 3199 9123 0008 8901 2".
        /// </summary>
        public string Formatiert
        {
            get
            {
                StringBuilder lText = new StringBuilder();
                for (int i = 0; i < FormatiertOhneLeerzeichen.Length; i++)
                {
                    if (i > 0 && i % 4 == 0) lText.Append(' ');
                    lText.Append(FormatiertOhneLeerzeichen[i]);
                }
                return lText.ToString();
            }
        }

        /// <summary>
        /// Die Institutsidentifikation (Stellen 5 bis 9) einer Schweizer oder Liechtensteiner IBAN; sonst null.
        /// </summary>
        public int? InstitutsIdentifikation
        {
            get
            {
                string lIBAN = FormatiertOhneLeerzeichen;
                if (lIBAN.Length < 9 || !(lIBAN.StartsWith("CH") || lIBAN.StartsWith("LI")))
                    return null;
                int lIID;
                if (!int.TryParse(lIBAN.Substring(4, 5), out lIID))
                    return null;
                return lIID;
            }
        }

        public InstitutsIdentifikationWert InstitutsIdentifikationArt
        {
            get
            {
                int? lIID = InstitutsIdentifikation;
                if (!lIID.HasValue)
                    return InstitutsIdentifikationWert.Bankname;
                if (lIID.Value >= 30000 && lIID.Value <= 31999)
                    return InstitutsIdentifikationWert.QRIBAN;
                return InstitutsIdentifikationWert.Clearingnummer;
            }
        }

        public override string ToString()
        {
            return FormatiertOhneLeerzeichen;
        }
    }
}
