/*
 * Defines the exception for errors about function levels, which carries an ExDetail value and
 * passes it with a message and an optional inner exception to ExceptionBasis. The message is
 * either given by the caller or derived from the detail by the static MeldungAusDetail while the
 * constructor runs, and Titel returns the same heading for every detail.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public class FunktionsstufeException : ExceptionBasis<FunktionsstufeException.ExDetail>
    {
        public enum ExDetail
        {
            /// <summary>
            /// Positional numbering runs from BezeichnungNichtEindeutig at 0 to
            /// SortierungsIndexFalsch at 7.
            /// </summary>
            BezeichnungNichtEindeutig, KeineBezeichnung, UngültigerSortierungsIndex, Regelnprüfen, BerechtigungÄndern,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            BezeichnungLeer,
            BezeichnungVorhanden,
            SortierungsIndexFalsch,
        }

        public FunktionsstufeException(ExDetail pDetail, string pMeldung, Exception pInner)
            : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// Ohne innere Exception; die Meldung folgt aus dem Detail.
        /// </summary>
        public FunktionsstufeException(ExDetail pDetail) : this(pDetail, (Exception)null)
        { }

        /// <summary>
        /// Called with a null inner exception by the detail-only overload; the cast there to
        /// Exception keeps the call from binding to the string overload.
        /// </summary>
        public FunktionsstufeException(ExDetail pDetail, Exception pInner)
            : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        /// <summary>
        /// BezeichnungVorhanden, BezeichnungLeer and SortierungsIndexFalsch share the texts of
        /// BezeichnungNichtEindeutig, KeineBezeichnung and UngültigerSortierungsIndex, so each pair
        /// shows the same message. Because string.Format gets no arguments, the resource texts must
        /// not contain placeholders.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            switch (pDetail)
            {
                case ExDetail.BezeichnungNichtEindeutig:
                case ExDetail.BezeichnungVorhanden:
                    return string.Format(Strings.ExFunktionsstufeBezeichnungNichtEindeutig);
                case ExDetail.KeineBezeichnung:
                case ExDetail.BezeichnungLeer:
                    return string.Format(Strings.ExFunktionsstufeKeineBezeichnung);
                case ExDetail.UngültigerSortierungsIndex:
                case ExDetail.SortierungsIndexFalsch:
                    return string.Format(Strings.ExFunktionsstufeUngültigerSortierungsIndex);
                case ExDetail.Regelnprüfen:
                    return string.Format(Strings.ExRegelnPrüfen);
                case ExDetail.BerechtigungÄndern:
                    return string.Format(Strings.ExBerechtigungÄndern);
                default:
                    // Each declared value has a case above, so this branch is reached only by a
                    // value cast from a number outside the enum, for example (ExDetail)99, which
                    // gives "FunktionsstufeException 99".
                    return typeof(FunktionsstufeException).Name + " " + pDetail.ToString();
            }
        }

        public override string Titel
        {
            get { return Strings.ExFunktionsstufeTitel; }
        }
    }
}
