/*
 * Reads a database cell as TZielTyp, returning pNullWert for null or DBNull. Any other value is
 * cast directly, so a boxed int read as long throws InvalidCastException.
 */
using System;

namespace Cytanex.EAP.Common
{
    /// <summary>
    /// Summary description for Wert.
    /// </summary>
    public class Wert<TZielTyp>
    {
        public static TZielTyp AusDBFeld(object pZelle, TZielTyp pNullWert)
        {

            if (pZelle == null || pZelle is DBNull)
            {
                return pNullWert;
            }
            else
            {
                return (TZielTyp)pZelle;
            }
        }
    }
}
