/*
 * Checks a product key string and unpacks the customer name, user count, product number and expiry
 * date from it. The constructor runs three steps in a fixed order over the shared mKey dictionary.
 * Verlängern spreads the input characters over 54 numbered positions and pads short names with
 * spaces. Decodieren rewrites each character in place. WerteExtrahieren then reads the fields back
 * in mIndizes order, builds a running total and compares it with the three-digit checksum stored
 * in the key. Any exception on the way, including a checksum mismatch, reaches the caller wrapped
 * with the cause as inner exception, so no instance is returned for a key that fails.
 */
using System;
using System.Collections.Generic;

namespace Cytanex.EAP.DomainLayer.BusinessComponents
{
    public class ProduktKeyDecoder
    {
        #region Konstanten
        /// <summary>
        /// Number of positions in the expanded key. An input of exactly this length is used without
        /// padding, and shorter inputs have their missing characters replaced by spaces in name
        /// positions.
        /// </summary>
        const int MaximaleLänge = 54;
        #endregion

        #region Variablen
        private string mKundenName;
        private int mAnzahlUser;
        private int mProduktNummer;
        private DateTime mGültigBis;
        private bool mUnlimitiertGültig;
        /// <summary>
        /// Value read from the C1 to C3 slots. It must equal mCheckSummeTotal modulo 1000.
        /// </summary>
        private int mCheckSumme;
        /// <summary>
        /// Total built from the decoded name and space-insert character codes, the user count, the
        /// product number and a date-dependent addend.
        /// </summary>
        private int mCheckSummeTotal;

        /// <summary>
        /// Maps each slot to its character. Verlängern adds each slot once, Decodieren overwrites
        /// the entries in place, and WerteExtrahieren reads them.
        /// </summary>
        private Dictionary<TStelle, char> mKey;

        /// <summary>
        /// The order groups slots into fields: 30 name, 4 space-insert, 4 product, 5 user, 8 date
        /// and 3 checksum slots. WerteExtrahieren reads each field as the contiguous range between
        /// the IndexOf results of its first and last slot, and Verlängern treats the index of K30
        /// (29) as the end of the name. Reordering this array therefore changes what every field
        /// reads.
        /// </summary>
        private TStelle[] mIndizes =
            new[]
            {
                TStelle.K01,
                TStelle.K02,
                TStelle.K03,
                TStelle.K04,
                TStelle.K05,
                TStelle.K06,
                TStelle.K07,
                TStelle.K08,
                TStelle.K09,
                TStelle.K10,
                TStelle.K11,
                TStelle.K12,
                TStelle.K13,
                TStelle.K14,
                TStelle.K15,
                TStelle.K16,
                TStelle.K17,
                TStelle.K18,
                TStelle.K19,
                TStelle.K20,
                TStelle.K21,
                TStelle.K22,
                TStelle.K23,
                TStelle.K24,
                TStelle.K25,
                TStelle.K26,
                TStelle.K27,
                TStelle.K28,
                TStelle.K29,
                TStelle.K30,
                TStelle.L1,
                TStelle.L2,
                TStelle.L3,
                TStelle.L4,
                TStelle.P1,
                TStelle.P2,
                TStelle.P3,
                TStelle.P4,
                TStelle.U1,
                TStelle.U2,
                TStelle.U3,
                TStelle.U4,
                TStelle.U5,
                TStelle.G1,
                TStelle.G2,
                TStelle.G3,
                TStelle.G4,
                TStelle.G5,
                TStelle.G6,
                TStelle.G7,
                TStelle.G8,
                TStelle.C1,
                TStelle.C2,
                TStelle.C3
            };

        
        // Indizes für Einzelzeichen im Key
        enum TStelle
        {
            /// <summary>
            /// Each value is a 1-based position in the 54-character key, and each of 1 to 54 is
            /// used once. Verlängern walks these values in ascending order, so the values, not the
            /// declaration order, decide which input character lands in which slot.
            /// </summary>
            K01 = 19,
            K02 = 10,
            K03 = 15,
            K04 = 44,
            K05 = 50,
            K06 = 2,
            K07 = 8,
            K08 = 11,
            K09 = 26,
            K10 = 17,
            K11 = 40,
            K12 = 3,
            K13 = 22,
            K14 = 5,
            K15 = 12,
            K16 = 9,
            K17 = 53,
            K18 = 14,
            K19 = 18,
            K20 = 42,
            K21 = 23,
            K22 = 48,
            K23 = 45,
            K24 = 16,
            K25 = 20,
            K26 = 39,
            K27 = 30,
            K28 = 34,
            K29 = 37,
            K30 = 1,
            L1 = 24,
            L2 = 7,
            L3 = 51,
            L4 = 41,
            P1 = 13,
            P2 = 4,
            P3 = 32,
            P4 = 21,
            U1 = 49,
            U2 = 38,
            U3 = 27,
            U4 = 35,
            U5 = 29,
            G1 = 28,
            G2 = 25,
            G3 = 33,
            G4 = 46,
            G5 = 36,
            G6 = 47,
            G7 = 54,
            G8 = 31,
            C1 = 6,
            C2 = 52,
            C3 = 43
        }
        #endregion


        #region Public Commands

        /// <summary>
        /// Dekodiert den Key und Validiert die Checksumme
        /// </summary>
        /// <param name="pKey">
        /// Verschlüsselter Key
        /// </param>
        /// <exception cref="Exception">
        /// Produktkey ungültig
        /// </exception>
        public ProduktKeyDecoder(string pKey)
        {
            // Every failure below, whether a format, index or checksum error, is rethrown as one
            // generic invalid-key exception with the original as inner exception.
            try
            {
                // Created before Dekodiere because Verlängern adds entries to it, and a duplicate
                // Add would throw.
                mKey = new Dictionary<TStelle, char>();
                Dekodiere(pKey);
            }
            catch (Exception ex)
            {
                throw new Exception("Key ist ungültig", ex);
            }
        }

        #endregion


        #region Eigenschaften

        /// <summary>
        /// Name des Kunden
        /// </summary>
        public string KundenName
        {
            get { return mKundenName; }
        }

        /// <summary>
        /// Anzahl User
        /// </summary>
        public int AnzahlUser
        {
            get { return mAnzahlUser; }
        }

        /// <summary>
        /// Tag an dem die Lizenz abläüft
        /// </summary>
        public DateTime GültigBis
        {
            // Holds DateTime.MaxValue when the date slots carry the unlimited marker.
            get { return mGültigBis; }
        }

        /// <summary>
        /// Abgelaufener Produktkey Ignorieren
        /// </summary>
        public bool UnlimitiertGültig
        {
            get { return mUnlimitiertGültig; }
        }

        /// <summary>
        /// Produktnummer
        /// </summary>
        public int ProduktNummer
        {
            get { return mProduktNummer; }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Dekodiert den Key
        /// </summary>
        /// <param name="pKey">
        /// Zu entschlüsselnder Schlüssel
        /// </param>
        private void Dekodiere(string pKey)
        {
            // The order is required: Decodieren reads entries that only Verlängern creates, and
            // WerteExtrahieren expects characters that are already decoded.
            Verlängern(pKey);
            Decodieren();
            WerteExtrahieren();
        }

        /// <summary>
        /// Verlängert die Lösungsmenge a-z0-9 auf 54
        /// </summary>
        /// <param name="pTemp">
        /// Echter String
        /// </param>
        private void Verlängern(String pTemp)
        {
            // Can be negative for inputs longer than 54 characters. Then pos exceeds 29, no slot
            // is padded, and only the first 54 characters are read.
            int blanks = MaximaleLänge - pTemp.Length;
            // Anzahl der Blanks die am Kundennamen angehängt werden müssen
            int totalBlanks = Array.IndexOf(mIndizes, TStelle.K30);
            // Anzahl der Blanks auf der Kundennamen-Position

            int pos = totalBlanks - blanks;
            // Index of the next unread input character. It advances only for slots that are not
            // padded.
            int erg = 0;


            // Starts at K30 because its value is 1, the lowest position, and walks every position
            // up to 54 in ascending order.
            for (TStelle i = TStelle.K30; (int)i <= MaximaleLänge; i++)
            {
                int index = Array.IndexOf(mIndizes, i);
                // Pads the last blanks name slots in mIndizes order. Example: a 50-character input
                // gives blanks 4 and pos 25, so the slots at indices 26 to 29 (K27 to K30) get
                // spaces and the 50 characters fill the other 50 slots.
                if (index > pos && index <= totalBlanks)
                {
                    mKey.Add(i, " ".ToCharArray()[0]);
                }
                else
                {
                    // An input shorter than 24 characters runs out before the non-name slots are
                    // filled and throws here, and that exception is wrapped by the constructor.
                    mKey.Add(i, pTemp.ToCharArray()[erg]);
                    erg++;
                }
            }
        }

        /// <summary>
        /// Arbeitet die Indizes ab und decodiert
        /// </summary>
        private void Decodieren()
        {
            // Walks the slots in mIndizes order and decodes each one exactly once.
            foreach (TStelle index in mIndizes)
            {
                switch (index)
                {
                    // Name and space-insert slots hold letters, digits or spaces and use the
                    // position-independent rotation.
                    case TStelle.K06:
                    case TStelle.K12:
                    case TStelle.K16:
                    case TStelle.K02:
                    case TStelle.K21:
                    case TStelle.K09:
                    case TStelle.K01:
                    case TStelle.K03:
                    case TStelle.K13:
                    case TStelle.K14:
                    case TStelle.K30:
                    case TStelle.K07:
                    case TStelle.K08:
                    case TStelle.K15:
                    case TStelle.K18:
                    case TStelle.K24:
                    case TStelle.K10:
                    case TStelle.K19:
                    case TStelle.K25:
                    case TStelle.L1:
                    case TStelle.L2:
                    case TStelle.K27:
                    case TStelle.K28:
                    case TStelle.K29:
                    case TStelle.K26:
                    case TStelle.K11:
                    case TStelle.L4:
                    case TStelle.K20:
                    case TStelle.K04:
                    case TStelle.K23:
                    case TStelle.K22:
                    case TStelle.L3:
                    case TStelle.K17:
                    case TStelle.K05:
                        mKey[index] = DecodiereBuchstabe(mKey[index]);
                        break;

                    // Numeric slots are decoded with their position value, so the same character
                    // yields different digits in different slots.
                    case TStelle.C1:
                    case TStelle.C2:
                    case TStelle.C3:
                    case TStelle.P1:
                    case TStelle.P2:
                    case TStelle.P3:
                    case TStelle.P4:
                    case TStelle.U1:
                    case TStelle.U2:
                    case TStelle.U3:
                    case TStelle.U4:
                    case TStelle.U5:
                    case TStelle.G1:
                    case TStelle.G2:
                    case TStelle.G3:
                    case TStelle.G4:
                    case TStelle.G5:
                    case TStelle.G6:
                    case TStelle.G7:
                    case TStelle.G8:
                        mKey[index] = DecodiereZiffer(index, mKey[index]);
                        break;

                    // Every entry in mIndizes matches a case above. This branch is reached only if
                    // a slot is added to mIndizes without a case.
                    default:
                        throw new NotImplementedException(string.Format("Stelle '{0}' unbekannt!", index.ToString()));
                }
            }
        }

        /// <summary>
        /// Decodiert eine Zahl
        /// </summary>
        /// <param name="pStelle">
        /// Art der Zahl (Null jeder erlaubt)
        /// </param>
        /// <param name="pZahl">
        /// Dekodierung notwendige Location
        /// </param>
        /// <returns>
        /// Dekodierte Location
        /// </returns>
        private char DecodiereZiffer(TStelle pStelle, char pZahl)
        {
            // Maps the character code to a base value: codes above 96 lose 70 and all others lose
            // 64. Example: 'k' (107) at C1 (position 6) gives 37, and subtracting the position
            // gives 31.
            int erg = pZahl;
            if (erg > 96)
                erg -= 0x46;
            else
                erg -= 0x40;

            erg -= (int)pStelle;

            //Multiplizierende Zahlen besonders
            switch ((int)pStelle)
            {
                // Adds a fixed offset that depends on the position, before the division below.
                case 36:
                case 37:
                case 38:
                case 39:
                case 40:
                    erg += 8;
                    break;
                case 41:
                case 42:
                case 43:
                case 44:
                case 45:
                case 51:
                case 52:
                case 53:
                case 54:
                    erg += 13;
                    break;
                case 46:
                case 47:
                case 48:
                case 49:
                case 50:
                    erg += 9;
                    break;

                default:
                    break;
            }


            // Picks the divisor by blocks of five positions: 1 to 5 divide by 5, 6 to 10 by 4, 11
            // to 15 by 3, and 16 to 20, 36 to 40 and 41 to 45 by 2. Other positions are not
            // divided. Continuing the example, position 6 falls in block 1, so 31 / 4 = 7.
            switch ((((int)pStelle) - 1) / 5)
            {
                case 0:
                    erg /= 5;
                    break;
                case 1:
                    erg /= 4;
                    break;
                case 2:
                    erg /= 3;
                    break;
                case 3:
                case 7:
                case 8:
                    erg /= 2;
                    break;
            }
            // Only the first character of the decimal text is kept, so results of 10 or more keep
            // their leading digit and negative results yield '-'.
            return erg.ToString().ToCharArray()[0];
        }

        /// <summary>
        /// Decodiert einen Buchstaben
        /// </summary>
        /// <param name="pZeichen">
        /// Zu dekodierendes Zeichen
        /// </param>
        /// <returns>
        /// Dekodiertes Zeichen
        /// </returns>
        private char DecodiereBuchstabe(char pZeichen)
        {
            char A = "A".ToCharArray()[0];
            char a = "a".ToCharArray()[0];
            // Letters are rotated by 13 within their case, which is its own inverse. For example
            // 'a' and 'n' swap.
            if (pZeichen >= A && pZeichen < A + 13 || pZeichen >= a && pZeichen < a + 13)
                return (char)(pZeichen + 13);

            if (pZeichen >= A + 13 && pZeichen < A + 26 || pZeichen >= a + 13 && pZeichen < a + 26)
                return (char)(pZeichen - 13);


            // Digits are rotated by five, so '2' and '7' swap.
            char q = "0".ToCharArray()[0];
            if (pZeichen >= q && pZeichen < q + 5)
                return (char)(pZeichen + 5);

            if (pZeichen >= q + 5 && pZeichen < q + 10)
                return (char)(pZeichen - 5);


            // Spaces added by Verlängern pass through unchanged, so the later Trim can still
            // remove them.
            return pZeichen;
        }

        /// <summary>
        /// Werte werden aus den Buchstaben/Ziffern extrhiert
        /// </summary>
        private void WerteExtrahieren()
        {

            TStelle stelle;

            int start;
            int end;

            // The total is reset here and filled only from decoded values.
            mCheckSummeTotal = 0;

            mKundenName = "";
            start = Array.IndexOf(mIndizes, TStelle.K01);
            end = Array.IndexOf(mIndizes, TStelle.K30);
            // Concatenates the name slots in mIndizes order and adds each character code to the
            // total.
            for (int i = start; i <= end; i++)
            {
                stelle = mIndizes[i];
                mKundenName += mKey[stelle];
                mCheckSummeTotal += mKey[stelle];
            }

            start = Array.IndexOf(mIndizes, TStelle.L1);
            end = Array.IndexOf(mIndizes, TStelle.L4);
            char min = "a".ToCharArray()[0];
            char maj = "A".ToCharArray()[0];

            // Each space-insert character adds its code to the total and inserts a space:
            // lowercase letters map to indices 0 to 25 and uppercase letters to 26 and up. The
            // inserts run one after another, so later indices count earlier spaces. Example: 'c'
            // turns "ABCD" into "AB CD". Characters below 'A' insert nothing, and an index past
            // the end throws.
            for (int i = start; i <= end; i++)
            {
                stelle = mIndizes[i];
                int temp = mKey[stelle];
                mCheckSummeTotal += temp;
                if (temp >= min)
                    mKundenName = mKundenName.Insert(temp - min, " ");
                else if (temp >= maj)
                    mKundenName = mKundenName.Insert((temp - maj) + 26, " ");
            }


            // Removes the leading and trailing padding spaces left from Verlängern.
            mKundenName = mKundenName.Trim();



            string temp1 = "";
            start = Array.IndexOf(mIndizes, TStelle.U1);
            end = Array.IndexOf(mIndizes, TStelle.U5);
            for (int i = start; i <= end; i++)
            {
                stelle = mIndizes[i];
                temp1 += mKey[stelle];
            }
            // Throws a FormatException, which the constructor wraps, if any decoded slot is not a
            // digit.
            mAnzahlUser = Convert.ToInt32(temp1);
            mCheckSummeTotal += mAnzahlUser;


            temp1 = "";
            start = Array.IndexOf(mIndizes, TStelle.P1);
            end = Array.IndexOf(mIndizes, TStelle.P4);
            for (int i = start; i <= end; i++)
            {
                stelle = mIndizes[i];
                temp1 += mKey[stelle];
            }
            mProduktNummer = Convert.ToInt32(temp1);
            mCheckSummeTotal += mProduktNummer;

            temp1 = "";
            start = Array.IndexOf(mIndizes, TStelle.C1);
            end = Array.IndexOf(mIndizes, TStelle.C3);
            for (int i = start; i <= end; i++)
            {
                stelle = mIndizes[i];
                temp1 += mKey[stelle];
            }
            // Leading zeros are allowed: "045" reads as 45.
            mCheckSumme = Convert.ToInt32(temp1);


            temp1 = "";
            start = Array.IndexOf(mIndizes, TStelle.G1);
            end = Array.IndexOf(mIndizes, TStelle.G8);

            for (int i = start; i <= end; i++)
            {
                stelle = mIndizes[i];
                temp1 += mKey[stelle];
            }

            // All eight date slots reading 9 mark a key that never expires, and no date is parsed.
            mUnlimitiertGültig = temp1 == "99999999";

            if (mUnlimitiertGültig)
            {
                mGültigBis = DateTime.MaxValue;
                // A fixed addend takes the place of the date sum in the unlimited case.
                mCheckSummeTotal += 10197;
            }
            else
            {
                // Example: "15032030" parses as 15 March 2030 and adds 15 + 3 + 2030 = 2048 to the
                // total. An impossible date throws.
                mGültigBis = DateTime.ParseExact(temp1, "ddMMyyyy", null);
                mCheckSummeTotal += (mGültigBis.Day + mGültigBis.Month + mGültigBis.Year);
            }

            // Only the last three digits are compared. Example: a total of 12345 requires the
            // checksum slots to read 345.
            if (mCheckSumme != mCheckSummeTotal % 1000)
                throw new Exception("Checksumme ungültig!");
        }


        #endregion

    }
}
