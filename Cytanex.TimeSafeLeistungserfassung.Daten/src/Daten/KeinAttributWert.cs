/*
 * A null-object form of AttributWert standing for an absent value. It is never mapped, reads Wert
 * as null and WertFormatiert as empty text without needing an Attribut, and IstIdentisch
 * recognises it by type.
 */
#region Importe

using System.ComponentModel.DataAnnotations.Schema;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [NotMapped]
    public class KeinAttributWert : AttributWert
    {
        #region Methoden

        public static bool IstIdentisch(AttributWert pAttributWert)
        {
            return pAttributWert is KeinAttributWert;
        }

        #endregion

        #region Eigenschaften

        [NotMapped()]
        public override object Wert { get { return null; } }

        [NotMapped()]
        public override string WertFormatiert { get { return string.Empty; } }

        #endregion
    }
}
