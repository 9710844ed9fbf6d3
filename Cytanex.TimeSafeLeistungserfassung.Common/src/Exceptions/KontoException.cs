/*
 * Defines the exception for account errors, which carries an ExDetail value and passes it with a
 * message and inner exception to ExceptionBasis. Callers always pass an inner exception argument,
 * which may be null: either with their own message or with a message that the static
 * MeldungAusDetail derives from the detail. Titel supplies the account heading for every detail.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public class KontoException : ExceptionBasis<KontoException.ExDetail>
    {
        public enum ExDetail
        {
            /// <summary>
            /// Numbering is positional: KeineBezeichnung is 0, RegelnPrüfen 7 and
            /// DasKontoWirdNochVerwendet 8, so inserting a value earlier in the list renumbers
            /// every later one.
            /// </summary>
            KeineBezeichnung, KeineNummer, NummerNichtEindeutig
            , WirdVerwendetLöschen, WirdVerwendetGeändert,
            BerechtigungLöschen, BerechtigungNeu, RegelnPrüfen,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet (mit der Meldung des gleichbedeutenden Werts oben):
            DasKontoWirdNochVerwendet,
            DerKontotypKannNichtGeändertWerden,
            DieBezeichnungIstNichtAngegeben,
            DieKontonummerIstNichtAngegeben,
            DieKontonummerIstNichtEindeutig,
            ZugriffsrechteErmöglichenNichtDasLöschenVonKonto,
            ZugriffsrechteErmöglichenNichtDasÄndernVonKonti,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            KontonummerEnthältUngültigeZeichen,
            KontotypLeer,
            KontotypUngültig,
        }

        public KontoException(ExDetail pDetail, string pMeldung, Exception pInner)
            : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// A call such as new KontoException(detail, null) binds to this overload, since the other
        /// one takes three arguments, and so still receives the derived text.
        /// </summary>
        public KontoException(ExDetail pDetail, Exception pInner)
            : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        /// <summary>
        /// The message is computed in the base initializer before the object exists, so this method
        /// is static and can use only its parameters. string.Format without arguments requires
        /// resource texts free of placeholders such as {0}.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            switch (pDetail)
            {
                case ExDetail.KeineBezeichnung:
                case ExDetail.DieBezeichnungIstNichtAngegeben:
                    return string.Format(Strings.ExKontoKeineBezeichnung);
                case ExDetail.KeineNummer:
                case ExDetail.DieKontonummerIstNichtAngegeben:
                    return string.Format(Strings.ExKontoKeineNummer);
                case ExDetail.NummerNichtEindeutig:
                case ExDetail.DieKontonummerIstNichtEindeutig:
                    return string.Format(Strings.ExKontoNummerNichtEindeutig);
                case ExDetail.WirdVerwendetLöschen:
                case ExDetail.DasKontoWirdNochVerwendet:
                    return string.Format(Strings.ExKontoWirdVerwendetLöschen);
                case ExDetail.WirdVerwendetGeändert:
                case ExDetail.DerKontotypKannNichtGeändertWerden:
                    // A type change that is not allowed shares the text used when the account is
                    // in use and is being changed.
                    return string.Format(Strings.ExKontoWirdVerwendetGeändert);
                case ExDetail.BerechtigungLöschen:
                case ExDetail.ZugriffsrechteErmöglichenNichtDasLöschenVonKonto:
                    return string.Format(Strings.ExBerechtigungLöschen);
                case ExDetail.BerechtigungNeu:
                case ExDetail.ZugriffsrechteErmöglichenNichtDasÄndernVonKonti:
                    // ZugriffsrechteErmöglichenNichtDasÄndernVonKonti shows the text for
                    // BerechtigungNeu.
                    return string.Format(Strings.ExBerechtigungNeu);
                case ExDetail.RegelnPrüfen:
                    return string.Format(Strings.ExRegelnPrüfen);

                default:
                    // KontonummerEnthältUngültigeZeichen, KontotypLeer and KontotypUngültig have
                    // no case and end up here, for example "KontoException KontotypLeer".
                    return typeof(KontoException).Name + " " + pDetail.ToString();
            }
        }

        public override string Titel
        {
            get { return Strings.ExKontoTitel; }
        }
    }
}
