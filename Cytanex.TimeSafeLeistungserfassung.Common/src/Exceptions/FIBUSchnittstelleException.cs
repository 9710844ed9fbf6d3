/*
 * Builds the exception for FIBU interface records. The detail picks the user message in
 * MeldungAusDetail unless a caller supplies one, and the one-argument constructor forwards with no
 * inner exception. Values from different layers are paired onto one text, for example KeineRechte
 * and BerechtigungLöschen both give the delete permission text. Titel supplies the fixed heading.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public class FIBUSchnittstelleException : ExceptionBasis<FIBUSchnittstelleException.ExDetail>
    {
        /// <summary>
        /// Gives an explicit message, the only way to get readable text for the details the switch
        /// does not map.
        /// </summary>
        public FIBUSchnittstelleException(FIBUSchnittstelleException.ExDetail pDetail, string pMeldung, Exception pInner) : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// Ohne innere Exception; die Meldung folgt aus dem Detail.
        /// </summary>
        public FIBUSchnittstelleException(FIBUSchnittstelleException.ExDetail pDetail) : this(pDetail, (Exception)null)
        { }

        /// <summary>
        /// MeldungAusDetail runs inside the constructor initializer, before the base constructor,
        /// and its result becomes the message handed to ExceptionBasis.
        /// </summary>
        public FIBUSchnittstelleException(FIBUSchnittstelleException.ExDetail pDetail, Exception pInner) : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        /// <summary>
        /// Liefert die Fehlermeldung für den jeweiligen Detail-Wert.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            switch (pDetail)
            {
                // EineEigenschaftIstNull shares the text of KeineBezeichnung, so both produce the
                // same message.
                case ExDetail.KeineBezeichnung:
                case ExDetail.EineEigenschaftIstNull:
                    return string.Format(Strings.ExFIBUSchnittstelleBezeichnung);
                case ExDetail.WirdVerwendet:
                case ExDetail.FIBUSchnittstelleWirdVerwendetUndKannNichtGelöschtWerden:
                    return string.Format(Strings.ExFIBUSchnittstelleWirdVerwendet);
                // Both "last one" values map to the text saying the last interface cannot be
                // deleted.
                case ExDetail.LetzteDefinitionDarfNichtGelöschtWerden:
                case ExDetail.DieLetzteFIBUSchnittstelleKannNichtGelöschtWerden:
                    return string.Format(Strings.ExFIBUSchnittstelleLetzteNichtLöschen);
                case ExDetail.BerechtigungNeu:
                    return string.Format(Strings.ExBerechtigungNeu);
                case ExDetail.BerechtigungLöschen:
                case ExDetail.KeineRechte:
                    return string.Format(Strings.ExBerechtigungLöschen);
                case ExDetail.RegelnPrüfen:
                    return string.Format(Strings.ExRegelnPrüfen);
                // SpeichernAbgebrochen and MehrereAktiveDebitorenschnittstellen have no case and
                // end here, giving for example "FIBUSchnittstelleException SpeichernAbgebrochen".
                default:
                    return nameof(FIBUSchnittstelleException) + " " + pDetail.ToString();
            }
        }

        /// <summary>
        /// Titel dieser Exception-Klasse.
        /// </summary>
        public override string Titel
        {
            get
            {
                // The heading is the same for every detail value.
                return Strings.ExFIBUSchnittstelleTitel;
            }
        }

        /// <summary>
        /// Detail zur FIBUSchnittstelleException.
        /// </summary>
        public enum ExDetail
        {
            /// <summary>
            /// Values are numbered from 0 in declaration order, so inserting one shifts every later
            /// number.
            /// </summary>
            KeineBezeichnung,
            WirdVerwendet,
            BerechtigungNeu,
            BerechtigungLöschen,
            RegelnPrüfen,
            LetzteDefinitionDarfNichtGelöschtWerden,
            /// <summary>
            /// SpeichernAbgebrochen has no text of its own, so a caller wanting readable text must
            /// use the constructor that takes pMeldung.
            /// </summary>
            SpeichernAbgebrochen,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            DieLetzteFIBUSchnittstelleKannNichtGelöschtWerden,
            EineEigenschaftIstNull,
            FIBUSchnittstelleWirdVerwendetUndKannNichtGelöschtWerden,
            KeineRechte,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            MehrereAktiveDebitorenschnittstellen,
        }
    }
}
