/*
 * Builds the exception for client settings. The detail either comes with a caller's message or is
 * turned into a resource text by MeldungAusDetail before ExceptionBasis receives detail, text and
 * inner exception. The business-layer values with underscores are each paired with an older value
 * and share its text. Titel supplies the fixed heading from Strings.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public class MandanteinstellungException : ExceptionBasis<MandanteinstellungException.ExDetail>
    {
        /// <summary>
        /// The caller's message is kept as given, which also covers NameFehlt and NameUngültig, the
        /// two values the switch does not map.
        /// </summary>
        public MandanteinstellungException(MandanteinstellungException.ExDetail pDetail, string pMeldung, Exception pInner) : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// The message is computed from the detail before the base constructor runs; this
        /// constructor has no single-argument companion, so callers always pass an inner exception
        /// or null.
        /// </summary>
        public MandanteinstellungException(MandanteinstellungException.ExDetail pDetail, Exception pInner) : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        /// <summary>
        /// Liefert die Fehlermeldung für den jeweiligen Detail-Wert.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            switch (pDetail)
            {
                // Ersteller_Nicht_Angegeben shares the missing-description text with
                // KeineBezeichnung.
                case ExDetail.KeineBezeichnung:
                case ExDetail.Ersteller_Nicht_Angegeben:
                    return string.Format(Strings.ExMandanteinstellungKeineBezeichnung);
                // KeineBankverbindung is reported with the resource text about a missing ESR
                // definition.
                case ExDetail.KeineBankverbindung:
                    return string.Format(Strings.ExMandanteinstellungKeineESRDefinition);
                case ExDetail.KeineFIBUSchnittstelle:
                    return string.Format(Strings.ExMandanteinstellungKeineFIBUSchnittstelle);
                // Both deletion-not-allowed values give the text that the last definition cannot
                // be deleted.
                case ExDetail.LetzteDefinitionDarfNichtGelöschtWerden:
                case ExDetail.Mandanteneinstellung_Löschen_Unzulässig:
                    return string.Format(Strings.ExMandanteinstellungLetzteDefinitionNichtLöschen);
                case ExDetail.WirdVerwendet:
                // The longer value naming use by projects shares the general in-use text.
                case ExDetail.Mandanteneinstellung_Löschen_Unzulässig_Weil_Verwendet_Von_Projekten:
                    return string.Format(Strings.ExMandanteinstellungWirdVerwendet);
                case ExDetail.BerechtigungNeu:
                    return string.Format(Strings.ExBerechtigungNeu);
                case ExDetail.BerechtigungLöschen:
                case ExDetail.Mandanteneinstellung_Löschen_Rechte_Fehlen:
                    return string.Format(Strings.ExBerechtigungLöschen);
                case ExDetail.RegelnPrüfen:
                    return string.Format(Strings.ExRegelnPrüfen);
                // NameFehlt and NameUngültig fall here, giving for example
                // "MandanteinstellungException NameFehlt".
                default:
                    return nameof(MandanteinstellungException) + " " + pDetail.ToString();
            }
        }

        /// <summary>
        /// Titel dieser Exception-Klasse.
        /// </summary>
        public override string Titel
        {
            get
            {
                return Strings.ExMandanteinstellungTitel;
            }
        }

        /// <summary>
        /// Detail zur MandanteinstellungException.
        /// </summary>
        public enum ExDetail
        {
            /// <summary>
            /// Numbering runs from 0 in declaration order, so the blank line before
            /// KeineBankverbindung does not skip a number.
            /// </summary>
            KeineBezeichnung,
            WirdVerwendet,
            BerechtigungNeu,
            BerechtigungLöschen,
            RegelnPrüfen,

            KeineBankverbindung,
            KeineFIBUSchnittstelle,
            LetzteDefinitionDarfNichtGelöschtWerden,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            Ersteller_Nicht_Angegeben,
            Mandanteneinstellung_Löschen_Rechte_Fehlen,
            Mandanteneinstellung_Löschen_Unzulässig,
            Mandanteneinstellung_Löschen_Unzulässig_Weil_Verwendet_Von_Projekten,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            NameFehlt,
            NameUngültig,
        }
    }
}
