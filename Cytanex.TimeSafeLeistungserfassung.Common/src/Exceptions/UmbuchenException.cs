/*
 * Reports why a booked entry could not be rebooked, with an ExDetail naming the blocking
 * condition. Two constructors take a ready message and store it as given. The one taking only an
 * inner exception derives the message in MeldungAusDetail from the detail. Titel is the same
 * rebooking caption for every detail.
 */
using System;

using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public class UmbuchenException : ExceptionBasis<UmbuchenException.ExDetail>
    {
        /// <summary>
        /// Only six values have their own message text; all others, including every value in the
        /// second group, use the type-name fallback.
        /// </summary>
        public enum ExDetail
        {
            RegelnPrüfen,
            UmgebuchtDefinitionFehlt,
            NichtMöglichKeinEintrag,
            NichtMöglichJournalisierungsdatum,
            NichtMöglichVisierungsdatum,
            NichtMöglichVerrechnet,
            NichtMöglichZugriff,
            NichtMöglichFerien,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            Allgemein,
            DatensatzKonnteNichtGespeichertWerden,
            NichtUmbuchbar,
            DatenUnvollständigUmbuchen,
            ErlaubteÄnderungFerienUnzulässigesZiel,
            JournalisierungUmbuchenUnzulässigesDatum,
            KeineBerechtigungDaten,
            LeistungIstGesperrt,
            Unbekannt,
            VerrechneteLeistung,
        };

        /// <summary>
        /// Mit eigener Meldung, ohne innere Exception.
        /// </summary>
        public UmbuchenException(ExDetail pDetail, String pMeldung) : this(pDetail, pMeldung, null)
        { }

        public UmbuchenException(ExDetail pDetail, String pMeldung, Exception pInner) : base(pDetail, pMeldung, pInner)
        { }
        /// <summary>
        /// The message is computed from pDetail before the base constructor runs, and pInner is
        /// stored as the inner exception.
        /// </summary>
        public UmbuchenException(ExDetail pDetail, Exception pInner) : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        { }

        /// <summary>
        /// Static because it runs inside the constructor initializer, before the instance exists.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            switch (pDetail)
            {
                case ExDetail.UmgebuchtDefinitionFehlt:
                    return String.Format(Properties.Strings.ExUmgebuchtDefinitionFehlt);

                case ExDetail.NichtMöglichJournalisierungsdatum:
                    return Properties.Strings.ExLeistungNichtUmbuchbarTitel;
                case ExDetail.NichtMöglichVisierungsdatum:
                    return String.Format(Properties.Strings.ExUmbuchenNichtMöglichVisierungen);
                case ExDetail.NichtMöglichVerrechnet:
                    return String.Format(Properties.Strings.ExUmbuchenNichtMöglichVerrechnet);
                case ExDetail.NichtMöglichZugriff:
                    return String.Format(Properties.Strings.ExUmbuchenNichtMöglichZugriff);
                case ExDetail.NichtMöglichFerien:
                    return String.Format(Properties.Strings.ExUmbuchenNichtMöglichFerien);

                // RegelnPrüfen and NichtMöglichKeinEintrag have no case and reach this fallback.
                default:
                    // E.g. Allgemein yields "UmbuchenException Allgemein".
                    return typeof(UmbuchenException).Name + " " + pDetail.ToString();
            }
        }

        /// <summary>
        /// Does not depend on Detail or on which constructor built the exception.
        /// </summary>
        public override string Titel
        {
            get { return Properties.Strings.ExUmbuchenTitel; }
        }
    }
}
