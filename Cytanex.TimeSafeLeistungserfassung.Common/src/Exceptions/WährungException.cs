/*
 * Defines the exception for currency errors, which carries an ExDetail value and passes it with a
 * message and optional inner exception to ExceptionBasis. Unless the caller supplies a message,
 * the static MeldungAusDetail maps the detail to a resource text while the constructor runs, with
 * each Cytanex_TimeSafe_ value sharing the text of an earlier value. Titel returns one heading for
 * all details.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public class WährungException : ExceptionBasis<WährungException.ExDetail>
    {
        /// <summary>
        /// Numbering is positional: KeineBezeichnung is 0, RegelnPrüfen 9, the Cytanex_TimeSafe_
        /// values 10 to 17 and KeinKursbezug 18.
        /// </summary>
        public enum ExDetail { KeineBezeichnung, BezeichnungNichtEindeutig, UngültigerWechselkurs, UngültigesDatum, LöschenStammwährung
                               , WirdVerwendet, BerechtigungNeu, BerechtigungLöschen, BerechtigungÄndern, RegelnPrüfen,
                               // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
                               Cytanex_TimeSafe_10801_KeineStammdatenZugriff, Cytanex_TimeSafe_10802_BezeichnungLeer, Cytanex_TimeSafe_10802_DatumLeer, Cytanex_TimeSafe_10802_KeineStammdatenZugriff, Cytanex_TimeSafe_10803_BezeichnungNichtEindeutig, Cytanex_TimeSafe_10804_KursExisitiertNicht, Cytanex_TimeSafe_10804_StammwährungKannNichtGelöschtWerden, Cytanex_TimeSafe_10805_IstInVerwendung,
                               // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
                               KeinKursbezug,
                               /// <summary>
                               /// KeinKursbezug, KeinKursfaktor, KeinWährungname and KeineIDWährung
                               /// have no case in MeldungAusDetail and receive only the technical
                               /// default text.
                               /// </summary>
                               KeinKursfaktor,
                               KeinWährungname,
                               KeineIDWährung,
}

        public WährungException(ExDetail pDetail, string pMeldung, Exception pInner)
            : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// Ohne innere Exception; die Meldung folgt aus dem Detail.
        /// </summary>
        public WährungException(ExDetail pDetail) : this(pDetail, (Exception)null)
        { }

        /// <summary>
        /// The detail-only overload chains here with null cast to Exception, so this overload is
        /// chosen and a message is always derived.
        /// </summary>
        public WährungException(ExDetail pDetail, Exception pInner)
            : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        /// <summary>
        /// Runs in the base initializer, so it must be static. string.Format receives no arguments,
        /// so a resource text must not contain placeholders.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            switch (pDetail)
            {
                case ExDetail.KeineBezeichnung:
                case ExDetail.Cytanex_TimeSafe_10802_BezeichnungLeer:
                    return string.Format(Strings.ExWährungBezeichnung);
                case ExDetail.UngültigerWechselkurs:
                case ExDetail.Cytanex_TimeSafe_10804_KursExisitiertNicht:
                    // Cytanex_TimeSafe_10804_KursExisitiertNicht shares the text for an invalid
                    // exchange rate.
                    return string.Format(Strings.ExWährungWechselkurs);
                case ExDetail.UngültigesDatum:
                case ExDetail.Cytanex_TimeSafe_10802_DatumLeer:
                    return string.Format(Strings.ExWährungDatum);
                case ExDetail.LöschenStammwährung:
                case ExDetail.Cytanex_TimeSafe_10804_StammwährungKannNichtGelöschtWerden:
                    return string.Format(Strings.ExWährungStammwährungLöschen);
                case ExDetail.WirdVerwendet:
                case ExDetail.Cytanex_TimeSafe_10805_IstInVerwendung:
                    return string.Format(Strings.ExWährungWirdVerwendet);
                case ExDetail.BerechtigungNeu:
                    return string.Format(Strings.ExBerechtigungNeu);
                case ExDetail.BerechtigungLöschen:
                case ExDetail.Cytanex_TimeSafe_10802_KeineStammdatenZugriff:
                    // The two KeineStammdatenZugriff values map to different texts: the 10802 one
                    // to the delete-permission text here, and the 10801 one to the
                    // change-permission text below.
                    return string.Format(Strings.ExBerechtigungLöschen);
                case ExDetail.RegelnPrüfen:
                    return string.Format(Strings.ExRegelnPrüfen);
                case ExDetail.BerechtigungÄndern:
                case ExDetail.Cytanex_TimeSafe_10801_KeineStammdatenZugriff:
                    return string.Format(Strings.ExBerechtigungÄndern);
                case ExDetail.BezeichnungNichtEindeutig:
                case ExDetail.Cytanex_TimeSafe_10803_BezeichnungNichtEindeutig:
                    return string.Format(Strings.ExWährungBezeichnungEindeutig);
                default:
                    // For example, KeinKursfaktor yields "WährungException KeinKursfaktor".
                    return typeof(WährungException).Name + " " + pDetail.ToString();
            }
        }

        public override string Titel
        {
            get { return Strings.ExWährungTitel; }
        }
    }
}
