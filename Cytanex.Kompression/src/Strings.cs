using System;
using System.Text;

namespace Cytanex.Kompression {
    /// <summary>
    /// Hilfsmethoden, die das Komprimieren von Daten im Zusammenhang mit Strings ermöglichen.
    /// </summary>
    public static class Strings {
        /// <summary>
        /// Komprimiert die Eingabedaten.
        /// </summary>
        /// <param name="pDaten">Die zu komprimierenden Daten.</param>
        /// <returns>Byte-Array mit den komprimierten Daten.</returns>
        public static byte[] Komprimieren(string pDaten) {
            byte[] aBuffer;

            // Konvertierung in Bytes
            if (string.IsNullOrEmpty(pDaten)) return new byte[0];
            // Encoding.Unicode is UTF-16 little-endian at two bytes per char, so "ab" becomes 4
            // bytes. Dekomprimieren must use the same encoding.
            aBuffer = Encoding.Unicode.GetBytes(pDaten);

            // Komprimieren
            return Kompression.Komprimiere(aBuffer);
        }
        /// <summary>
        /// Der Parameter 'FaktorInitialgrösse' wird nicht mehr unterstützt und somit einfach ignoriert.
        /// </summary>
        /// <param name="pKomprimierteDaten">Zu dekomprimierende Daten.</param>
        /// <param name="pFaktorInitialgrösse">Parameter wird ignoriert!</param>
        /// <returns>Dekomprimierte Daten.</returns>
        [Obsolete("Der 'FaktorInitialgrösse' wird nicht mehr unterstützt!")]
        public static string Dekomprimieren(byte[] pKomprimierteDaten, int pFaktorInitialgrösse) {
            // pFaktorInitialgrösse is never read. This overload returns the same result as the
            // single-argument one.
            return Encoding.Unicode.GetString(Kompression.Dekomprimiere(pKomprimierteDaten));
        }
        /// <summary>
        /// Dekomprimiert die Eingabedaten.
        /// </summary>
        /// <param name="pKomprimierteDaten">Zu dekomprimierende Daten.</param>
        /// <returns>Dekomprimierte Daten.</returns>
        public static string Dekomprimieren(byte[] pKomprimierteDaten) {
            // Decompressed bytes are read as UTF-16. Data not produced by Komprimieren may decode
            // to unexpected characters.
            return (Encoding.Unicode.GetString(Kompression.Dekomprimiere(pKomprimierteDaten)));
        }
    }
}
