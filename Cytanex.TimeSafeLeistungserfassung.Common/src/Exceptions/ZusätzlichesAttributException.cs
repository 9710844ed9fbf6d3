/*
 * Builds the exception for additional attributes. The detail either comes with the caller's
 * message or is turned into a resource text by MeldungAusDetail; the upper-case names from the
 * business layer pair with descriptive ones and share their texts. Seven declared values have no
 * case and surface under their enum names. Titel gives the shared heading.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public class ZusätzlichesAttributException : ExceptionBasis<ZusätzlichesAttributException.ExDetail>
    {
        /// <summary>
        /// The caller's text is used as given, the only way to give readable text to the seven
        /// unmapped details.
        /// </summary>
        public ZusätzlichesAttributException(ZusätzlichesAttributException.ExDetail pDetail, string pMeldung, Exception pInner) : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// MeldungAusDetail runs in the constructor initializer, before the base constructor, so it
        /// must be static.
        /// </summary>
        public ZusätzlichesAttributException(ZusätzlichesAttributException.ExDetail pDetail, Exception pInner) : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        /// <summary>
        /// Liefert die Fehlermeldung für den jeweiligen Detail-Wert.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            switch (pDetail)
            {
                // Pairs share one text, for example BEZEICHNUNG_FEHLT with KeineBezeichnung and
                // GRUPPE_FEHLT with KeineGruppe below.
                case ExDetail.KeineBezeichnung:
                case ExDetail.BEZEICHNUNG_FEHLT:
                    return string.Format(Strings.ExAttributKeineBezeichnungDE);
                case ExDetail.KeineGruppe:
                case ExDetail.GRUPPE_FEHLT:
                    return string.Format(Strings.ExAttributKeineGruppeDE);
                // SchlüsselNichtEindeutig has no partner and its own text.
                case ExDetail.SchlüsselNichtEindeutig:
                    return string.Format(Strings.ExAttributSchlüsselNichtEindeutig);
                // BEZ_MEHRFACH reuses the text for a description that is not unique within its
                // class.
                case ExDetail.BezeichnungInKlasseNichtEindeutig:
                case ExDetail.BEZ_MEHRFACH:
                    return string.Format(Strings.ExAttributBezeichnungInKlasseNichtEindeutig);
                case ExDetail.ListenElementKeinAnzeigeWertDeutsch:
                // ExValidAnzeigewertAuswahlListeFehlt gets the text for a list element without a
                // German display value.
                case ExDetail.ExValidAnzeigewertAuswahlListeFehlt:
                    return string.Format(Strings.ExAttributListenElementKeinAnzeigeWertDeutsch);
                case ExDetail.BerechtigungNeu:
                    return string.Format(Strings.ExBerechtigungNeu);
                case ExDetail.BerechtigungLöschen:
                    return string.Format(Strings.ExBerechtigungLöschen);
                case ExDetail.RegelnPrüfen:
                    return string.Format(Strings.ExRegelnPrüfen);
                // BerechtigungÄndern has a case here, unlike the abort values declared next to it.
                case ExDetail.BerechtigungÄndern:
                    return string.Format(Strings.ExBerechtigungÄndern);
                // Seven values end here: LöschenAbgebrochen, SpeichernAbgebrochen and the five
                // interface values, giving for example "ZusätzlichesAttributException
                // UngültigerDatentyp".
                default:
                    return nameof(ZusätzlichesAttributException) + " " + pDetail.ToString();
            }
        }

        /// <summary>
        /// Titel dieser Exception-Klasse.
        /// </summary>
        public override string Titel
        {
            get
            {
                // The title is the same for every detail value.
                return Strings.ExAttributTitel;
            }
        }

        /// <summary>
        /// Detail zur ZusätzlichesAttributException.
        /// </summary>
        public enum ExDetail
        {
            /// <summary>
            /// Members are numbered from 0 in declaration order; inserting one shifts the numbers
            /// of all later values.
            /// </summary>
            KeineBezeichnung,
            BerechtigungNeu,
            BerechtigungLöschen,
            BerechtigungÄndern,
            RegelnPrüfen,
            BezeichnungInKlasseNichtEindeutig,
            SchlüsselNichtEindeutig,
            ListenElementKeinAnzeigeWertDeutsch,
            /// <summary>
            /// LöschenAbgebrochen and SpeichernAbgebrochen have no text of their own and rely on
            /// the default message or on pMeldung.
            /// </summary>
            LöschenAbgebrochen,
            SpeichernAbgebrochen,
            KeineGruppe,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            BEZEICHNUNG_FEHLT,
            BEZ_MEHRFACH,
            ExValidAnzeigewertAuswahlListeFehlt,
            GRUPPE_FEHLT,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            AnzahlZusätzlicheAttributeDerKlasseÜberschritten,
            NichtGenugPlatzImAußenfenster,
            UngültigerDatentyp,
            ZusätzlichesAttributListenelementDatenVorhanden,
            ZusätzlichesAttributWerteDefiniert,
        }
    }
}
