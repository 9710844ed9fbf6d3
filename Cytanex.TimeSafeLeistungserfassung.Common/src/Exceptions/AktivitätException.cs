/*
 * Builds user-facing messages and a caption for activity validation and access errors, keyed by an
 * ExDetail value. The constructors that take no message run MeldungAusDetail, which picks a
 * localized resource text for each detail. As a side effect it writes the static mTitel that Titel
 * returns. Because mTitel is static, the caption an instance reports is whatever the most recent
 * lookup by any instance set, not one fixed when that instance was built. The constructor taking
 * an explicit message skips the lookup and leaves mTitel as it was.
 */
using System;

using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public class AktivitätException : ExceptionBasis<AktivitätException.ExDetail>
    {
        /// <summary>
        /// Values cover the fields an activity type may or must carry, permission failures and
        /// Outlook access; only some of them have their own message text, and the rest use the
        /// generic fallback in MeldungAusDetail.
        /// </summary>
        public enum ExDetail
        {
            KeinBetreff,
            ErledigtZuUngültig,
            RegelnPrüfen,
            AktivitätGelöscht,
            KeinZugriff,
            KeinZugriffFremdeDaten,
            BerechtigungNeu,
            BerechtigungÄndern,
            BerechtigungLöschen,
            KeinAktivitaetstyp,
            AufgabeOhneAufgabenStatus,
            AufgabeOhnePriorität,
            AufgabeOhneErledigt,
            AufgabeOhneZuständigen,
            TerminMitAufgabenStatus,
            TerminMitPriorität,
            TerminMitErledigtZu,
            NotizMitAufgabenStatus,
            NotizMitPriorität,
            NotizMitErledigtZu,
            OutlookInstanzieren,
            OutlookZugriff,
            AufgabeFälligkeitVorBeginn,
            TerminVonUndBisMussfeld,
            TerminVonNichtGrösserAlsBis,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            AktivitätstypAngeben,
            AufgabenstatusMussAngegebenSein,
            BetreffMussAngegebenSein,
            FälligbisVor,
            LöschenNichtAllowed,
            NotizErledigtLoseSubExceptionArray,
            NotizProzentFertigNichtErlaubt,
            PrioritätMussAngegebenSein,
            ProzentFertigFalsch,
            ProzentFertigMussAngegebenSein,
            TerminProzentFertigNichtErlaubt,
            TerminerledigtLoseSubExceptionArray,
            ZeitVonBisAngeben,
            ZeitVonVor,
            ZuständigenAngeben,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            OutlookApplikationKannNichtVerwendetWerden,
            OutlookStandardOrdnerIstNichtVerfügbar,
            Outlook_Schnittstelle,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            VonDatumLeer,
            VonZeitLeer,
        }

        /// <summary>
        /// Takes the message as given, so neither MeldungAusDetail nor the mTitel update runs on
        /// this path.
        /// </summary>
        public AktivitätException(ExDetail pDetail, String pMeldung, Exception pInner) : base(pDetail, pMeldung, pInner)
        { }
        /// <summary>
        /// Ohne innere Exception; die Meldung folgt aus dem Detail.
        /// </summary>
        public AktivitätException(ExDetail pDetail) : this(pDetail, (Exception)null)
        { }

        /// <summary>
        /// The message is computed before the base constructor runs, which is why MeldungAusDetail
        /// must be static; calling it also sets the shared caption.
        /// </summary>
        public AktivitätException(ExDetail pDetail, Exception pInner) : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        { }

        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            // Resets the caption first so that an earlier Outlook lookup does not leave its
            // Outlook title on a later, unrelated detail.
            mTitel = Properties.Strings.ExAufgabeTitel;

            // Each case returns at once; String.Format with no arguments yields the resource text
            // unchanged as long as it holds no format items.
            switch (pDetail)
            {
                case ExDetail.KeinBetreff:
                    return String.Format(Properties.Strings.ExAktivitätKeinBetreff);

                case ExDetail.KeinAktivitaetstyp:
                    return String.Format(Properties.Strings.ExAktivitätKeinAktivitaetstyp);

                case ExDetail.ErledigtZuUngültig:
                    return String.Format(Properties.Strings.ExAufgabeErledigtZuUngültig);

                case ExDetail.AufgabeOhneErledigt:
                    return String.Format(Properties.Strings.ExAufgabeAufgabeOhneErledigt);

                case ExDetail.AufgabeFälligkeitVorBeginn:
                    return String.Format(Properties.Strings.ExAufgabeFälligkeitVorBeginn);

                case ExDetail.AufgabeOhneAufgabenStatus:
                    return String.Format(Properties.Strings.ExAufgabeOhneAufgabenStatus);

                case ExDetail.AufgabeOhnePriorität:
                    return String.Format(Properties.Strings.ExAufgabeOhnePriorität);

                case ExDetail.AufgabeOhneZuständigen:
                    return String.Format(Properties.Strings.ExAufgabeOhneZuständigen);

                case ExDetail.TerminMitAufgabenStatus:
                    return String.Format(Properties.Strings.ExTerminMitAufgabenStatus);
                case ExDetail.TerminMitPriorität:
                    return String.Format(Properties.Strings.ExTerminMitPriorität);
                case ExDetail.TerminMitErledigtZu:
                    return String.Format(Properties.Strings.ExTerminMitErledigtZu);
                case ExDetail.TerminVonUndBisMussfeld:
                    return String.Format(Properties.Strings.ExTerminVonUndBisMussfeld);

                case ExDetail.TerminVonNichtGrösserAlsBis:
                    return String.Format(Properties.Strings.ExTerminVonNichtGrösserAlsBis);

                case ExDetail.NotizMitAufgabenStatus:
                    return String.Format(Properties.Strings.ExNotizMitAufgabenStatus);
                case ExDetail.NotizMitPriorität:
                    return String.Format(Properties.Strings.ExNotizMitPriorität);
                case ExDetail.NotizMitErledigtZu:
                    return String.Format(Properties.Strings.ExNotizMitErledigtZu);

                case ExDetail.AktivitätGelöscht:
                    return String.Format(Properties.Strings.ExAktivitätGelöscht);

                case ExDetail.BerechtigungNeu:
                    return String.Format(Properties.Strings.ExBerechtigungNeu);
                case ExDetail.BerechtigungÄndern:
                    return String.Format(Properties.Strings.ExBerechtigungÄndern);
                case ExDetail.BerechtigungLöschen:
                    return String.Format(Properties.Strings.ExBerechtigungLöschen);

                case ExDetail.KeinZugriff:
                    return String.Format(Properties.Strings.ExKeinZugriff);
                case ExDetail.KeinZugriffFremdeDaten:
                    return String.Format(Properties.Strings.ExKeinZugriffFremdeDaten);

                // The two Outlook details use fixed German texts instead of resources, and they
                // are the only cases that change the caption away from the task title.
                case ExDetail.OutlookInstanzieren:
                    mTitel = "Outlook Installationsprüfung";
                    return "Microsoft Outlook konnte nicht auf Ihrem System gefunden werden!";
                case ExDetail.OutlookZugriff:
                    mTitel = "Outlook Installationsprüfung";
                    return "Beim Zugriff auf Microsoft Outlook ist ein Fehler aufgetreten!";

                // Details without a case, such as VonDatumLeer, get the type name and the enum
                // name, e.g. "AktivitätException VonDatumLeer".
                default:
                    return typeof(AktivitätException).Name + " " + pDetail.ToString();
            }
        }

        /// <summary>
        /// Reads the static field, so two instances created one after another both report the
        /// caption chosen for the later one; e.g. OutlookZugriff followed by KeinBetreff makes both
        /// show the task title.
        /// </summary>
        public override string Titel
        {
            get { return mTitel; }
        }

        /// <summary>
        /// Initial caption for the type. It is used until the first lookup, and also for instances
        /// built through the explicit-message constructor before any lookup has run.
        /// </summary>
        private static string mTitel = Properties.Strings.ExAufgabeTitel;
    }
}
