/*
 * Defines the exception thrown for employee-related failures, whose kind is one value of the
 * nested ExDetail enum handed to the generic ExceptionBasis. A caller either supplies its own
 * message text or lets a constructor derive it. In that case MeldungAusDetail maps the detail to a
 * localized resource string, often giving an older and a newer enum name the same text. Details
 * with no mapping get a fallback built from the type name and the enum name. Titel returns one
 * fixed localized title for every instance, whatever the detail.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    /// <summary>
    /// The type argument ties the base's detail to this class's own ExDetail, so a detail from
    /// another exception's enum, such as OrganisationException.ExDetail, cannot be passed here
    /// without a cast.
    /// </summary>
    public class MitarbeiterException : ExceptionBasis<MitarbeiterException.ExDetail>
    {
        /// <summary>
        /// Members carry implicit numeric values from 0 in declaration order, so inserting or
        /// removing a member shifts the number of every later member. Any code that stores or
        /// compares the numbers would then see different values; appending at the end keeps
        /// existing numbers stable.
        /// </summary>
        public enum ExDetail
        {
            /// <summary>
            /// RegelnPrüfen has no case in MeldungAusDetail, so the derived message is the fallback
            /// "MitarbeiterException RegelnPrüfen".
            /// </summary>
            RegelnPrüfen,
            MitarbeiterGelöscht,
            KeinZugriff,
            BerechtigungNeu,
            BerechtigungÄndern,
            BerechtigungLöschen,
            KeineEMailAdresse,
            KeinLogin,
            KeinName,
            PasswörterUngleich,
            PersonalNrNichtEindeutig,
            LoginNichtEindeutig,
            KeinEintrittsdatum,
            AnstellungKeinEintragDefiniert,
            AnstellungErsterEintragKannNichtGelöschtWerden,
            AnstellungDatumVorSystemstartOderEintrittsdatum,
            AnstellungDatumsänderungErsterEintragNichtMöglich,
            AnstellungUngültigeProzentAngabe,
            IntStundensatzKeinEintragDefiniert,
            IntStundensatzErsterEintragKannNichtGelöschtWerden,
            IntStundensatzDatumVorEintrittsdatum,
            IntStundensatzDatumsänderungErsterEintragNichtMöglich,
            IntStundensatzUngültigerBetrag,
            ZeitsaldokorrekturUngültigeKorrekturAngabe,
            ZeitsaldokorrekturÜbertragDarfNichtDefiniertSein,
            ZeitsaldokorrekturFerienanspruchDarfNichtDefiniertSein,
            FerienanspruchKeinEintragDefiniert,
            FerienanspruchUngültigerAnspruch,
            FerienanspruchUngültigerÜbertag,
            FerienanspruchKorrekturDarfNichtDefiniertSein,
            FerienanspruchMehrereEinträgeImSelbenJahr,
            ZeiteinträgeKonsolidierenFürArbeitsmodusNichtMöglich,
            LöschenNichtMöglichAktuellerBenutzer,
            LöschenNichtMöglichZeiteinträge,
            LöschenNichtMöglichSpeseneinträge,
            LöschenNichtMöglichMaterialeinträge,
            LöschenNichtMöglichFakturen,
            LöschenNichtMöglichFibuVerbuchungen,
            LöschenNichtMöglichLetzterAdmin,
            ÄndernNichtMöglichLetzterAdmin,
            AnzahlLizenzenErreicht,
            UngleichePasswörter,
            FalschesPasswort,
            PrüfungAustrittsdatum,
            AnstellungKeinFeiertagskalender,
            LöschenAbgebrochen,
            PasswortPrüfungDomäneNichtAnsprechbar,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            AnstellungsverhältnisBeginnAkzeptiertNicht,
            /// <summary>
            /// Many of the following members share a case with an earlier member, so they yield
            /// identical text; for example, LoginNameMussEingegebenWerden produces the same message
            /// as KeinLogin. Members not listed in any case, such as KopierenProjektmitgliedschaft
            /// or Unbekannt, get the fallback text.
            /// </summary>
            AnstellungsverhältnisMussEingegebenWerden,
            AnstellungsverhältnisPozentwertNegativ,
            BenutzerKannUserNichtLöschen,
            BestätigungPassword,
            DatumAnstellungErstesAnstellungsverhältnis,
            EintrittsdatumEmployee,
            ErstenInternenStundensatzDarfManNichtLöschen,
            ErstenInternenStundensatzDarfManNichtänderen,
            FERIENANSPRUCH_AUF_ZEITSALDOKORREKTUR,
            FeiertagskalenderFürAnstellungsverhältnisNichtVorhanden,
            FerienanspruchMehrere,
            FerienanspruchSaldoNegativOderNull,
            FerienanspruchorZeitkorrektur,
            FerienanspruchÜbertragNull,
            InternerStundensatzDarfNichVorMitarbeiterSelbstErstelltWerden,
            InternerStundensatzMussEingegebenWerden,
            KalkulatorischerAustrittHierarchieSimulierenNotwendigEx,
            KeineBerechtigungLöschenVisierung,
            KeineRechteInternenStundensatzzuLöschen,
            KeineRechteInternenStundensatzzuÄndern,
            KopierenProjektmitgliedschaft,
            LetzteKonsolidierungMussGelöschtWerden,
            LetzterAdministratorKannNichtGelöschtWerden,
            LoginNameMussEingegebenWerden,
            LöschenAnstellungErstesAnstellungsverhältnisNichtLöschbar,
            LöschenAnstellungZugriffsberechtigungNichtVorhanden,
            MEHRSTUNDENÜRBERTRAG_AUF_ZEITSALDOKORREKTUR,
            MindstensEinFerienanspruchMussEingegebenWerden,
            MitarbeiterHatBuchungen,
            MitarbeiterIstLetzterAdministrator,
            MitarbeiterWurdeVerwendetInMaterialeintrag,
            MitarbeiterWurdeVerwendetInRechnung,
            MitarbeiterWurdeVerwendetInSpeseneintrag,
            MitarbeiterWurdeVerwendetInZeiteintrag,
            NachnameMussEingegebenWerden,
            NegativerStundensatzStehtGegenNatuerlicheGesetze,
            OHNE_RECHTE_ZEITSALDO_KORREKTUR_LÖSCHEN,
            OHNE_RECHTE_ZEITSALDO_KORREKTUR_ÄNDERN,
            Unbekannt,
            ZEITKOREKTUR_SEKUNDEN_UNTERNULL,
            ÄndernAnstellungZugriffsberechtigungNichtVorhanden,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            IntHourlyEnddateExceedsNext,
            IntHourlyExisted,
            IntHourlyStartDateBreachesContinuity,
            LöschenNichtMöglichDaReferenziert,
        }

        /// <summary>
        /// The caller's message is passed through unchanged and MeldungAusDetail is not consulted,
        /// so the detail only classifies the exception here.
        /// </summary>
        public MitarbeiterException(MitarbeiterException.ExDetail pDetail, string pMeldung, Exception pInner) : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// Ohne innere Exception; die Meldung folgt aus dem Detail.
        /// </summary>
        public MitarbeiterException(MitarbeiterException.ExDetail pDetail) : this(pDetail, (Exception)null)
        { }

        /// <summary>
        /// The message has to be computed inside the constructor initializer, before the base
        /// constructor runs. Instance members cannot be used there, which is why MeldungAusDetail
        /// is static.
        /// </summary>
        public MitarbeiterException(MitarbeiterException.ExDetail pDetail, Exception pInner)
            : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        /// <summary>
        /// The method returns the text for the base message by matching pDetail against grouped
        /// case labels. A new enum member with no case added here silently falls through to the
        /// default branch.
        /// </summary>
        private static string MeldungAusDetail(MitarbeiterException.ExDetail pDetail, Exception pInner)
        {
            // Stacked case labels share one return, so each group of two names produces exactly
            // the same resource text.
            switch (pDetail)
            {
                case MitarbeiterException.ExDetail.MitarbeiterGelöscht:
                    // string.Format is called with no arguments, so every resource text used this
                    // way must contain no placeholder such as {0}, since that would raise a
                    // FormatException. Doubled braces such as "{{" come out as single braces.
                    return string.Format(Properties.Strings.ExMitarbeiterGelöschtMeldung);
                case MitarbeiterException.ExDetail.KeinZugriff:
                    return string.Format(Properties.Strings.ExKeinZugriff);
                case MitarbeiterException.ExDetail.BerechtigungNeu:
                    return string.Format(Properties.Strings.ExMitarbeiterKeinRechtNeu);
                case MitarbeiterException.ExDetail.KeinLogin:
                case MitarbeiterException.ExDetail.LoginNameMussEingegebenWerden:
                    return string.Format(Properties.Strings.MitarbeiterKeinLogin);
                case MitarbeiterException.ExDetail.KeinName:
                case MitarbeiterException.ExDetail.NachnameMussEingegebenWerden:
                    return string.Format(Properties.Strings.MitarbeiterKeinName);
                case MitarbeiterException.ExDetail.PasswörterUngleich:
                case MitarbeiterException.ExDetail.BestätigungPassword:
                    return string.Format(Properties.Strings.MitarbeiterPasswörterUngleich);
                case MitarbeiterException.ExDetail.KeineEMailAdresse:
                    return string.Format(Properties.Strings.MailversandNichtMöglichKeineEMailAdresse);
                case MitarbeiterException.ExDetail.PersonalNrNichtEindeutig:
                    return string.Format(Properties.Strings.ExMitarbeiterPersonalNrNichtEindeutig);
                case MitarbeiterException.ExDetail.LoginNichtEindeutig:
                    return string.Format(Properties.Strings.ExMitarbeiterLoginNichtEindeutig);
                case MitarbeiterException.ExDetail.AnzahlLizenzenErreicht:
                    // This resource is returned directly rather than passed through string.Format,
                    // so doubled braces in its text are kept as they are.
                    return Properties.Strings.ExMitarbeiterAnzahlLizenzenErreichtTitel;
                case MitarbeiterException.ExDetail.KeinEintrittsdatum:
                case MitarbeiterException.ExDetail.EintrittsdatumEmployee:
                    return string.Format(Properties.Strings.ExMitarbeiterKeinEintrittsdatum);
                case MitarbeiterException.ExDetail.AnstellungKeinEintragDefiniert:
                case MitarbeiterException.ExDetail.AnstellungsverhältnisMussEingegebenWerden:
                    return string.Format(Properties.Strings.ExMitarbeiterKeinAnstellungsverhältnisDefiniert);
                case MitarbeiterException.ExDetail.AnstellungErsterEintragKannNichtGelöschtWerden:
                case MitarbeiterException.ExDetail.LöschenAnstellungErstesAnstellungsverhältnisNichtLöschbar:
                    return string.Format(Properties.Strings.ExMitarbeiterErsteAnstellungLöschen);
                case MitarbeiterException.ExDetail.AnstellungDatumVorSystemstartOderEintrittsdatum:
                case MitarbeiterException.ExDetail.AnstellungsverhältnisBeginnAkzeptiertNicht:
                    return string.Format(Properties.Strings.ExMitarbeiterAnstellungVorSystemstartOderEintrittsdatum);
                case MitarbeiterException.ExDetail.AnstellungDatumsänderungErsterEintragNichtMöglich:
                case MitarbeiterException.ExDetail.DatumAnstellungErstesAnstellungsverhältnis:
                    return string.Format(Properties.Strings.ExMitarbeiterAnstellungDatumErsterEintrag);
                case MitarbeiterException.ExDetail.AnstellungUngültigeProzentAngabe:
                case MitarbeiterException.ExDetail.AnstellungsverhältnisPozentwertNegativ:
                    return string.Format(Properties.Strings.ExAnstellungsverhältnisProzent);
                case MitarbeiterException.ExDetail.AnstellungKeinFeiertagskalender:
                case MitarbeiterException.ExDetail.FeiertagskalenderFürAnstellungsverhältnisNichtVorhanden:
                    return string.Format(Properties.Strings.ExAnstellungsverhältnisKeinFeiertagskalender);
                case MitarbeiterException.ExDetail.IntStundensatzKeinEintragDefiniert:
                case MitarbeiterException.ExDetail.InternerStundensatzMussEingegebenWerden:
                    return string.Format(Properties.Strings.ExMitarbeiterKeinIntStundensatzDefiniert);
                case MitarbeiterException.ExDetail.IntStundensatzErsterEintragKannNichtGelöschtWerden:
                case MitarbeiterException.ExDetail.ErstenInternenStundensatzDarfManNichtLöschen:
                    return string.Format(Properties.Strings.ExMitarbeiterErsterIntStundensatzLöschen);
                case MitarbeiterException.ExDetail.IntStundensatzDatumVorEintrittsdatum:
                case MitarbeiterException.ExDetail.InternerStundensatzDarfNichVorMitarbeiterSelbstErstelltWerden:
                    return string.Format(Properties.Strings.ExMitarbeiterIntStundensatzDatumVorEintrittsdatum);
                case MitarbeiterException.ExDetail.IntStundensatzDatumsänderungErsterEintragNichtMöglich:
                case MitarbeiterException.ExDetail.ErstenInternenStundensatzDarfManNichtänderen:
                    return string.Format(Properties.Strings.ExMitarbeiterIntStundensatzDatumErsterEintrag);
                case MitarbeiterException.ExDetail.IntStundensatzUngültigerBetrag:
                case MitarbeiterException.ExDetail.NegativerStundensatzStehtGegenNatuerlicheGesetze:
                    return string.Format(Properties.Strings.ExMitarbeiterIntStundensatzBetrag);
                case MitarbeiterException.ExDetail.ZeitsaldokorrekturUngültigeKorrekturAngabe:
                case MitarbeiterException.ExDetail.ZEITKOREKTUR_SEKUNDEN_UNTERNULL:
                    return string.Format(Properties.Strings.ExMitarbeiterZeitsaldokorrekturUngültigeKorrekturAngabe);
                case MitarbeiterException.ExDetail.ZeitsaldokorrekturÜbertragDarfNichtDefiniertSein:
                case MitarbeiterException.ExDetail.MEHRSTUNDENÜRBERTRAG_AUF_ZEITSALDOKORREKTUR:
                    return string.Format(Properties.Strings.ExMitarbeiterZeitsaldokorrekturÜbertragDarfNichtDefiniertSein);
                case MitarbeiterException.ExDetail.ZeitsaldokorrekturFerienanspruchDarfNichtDefiniertSein:
                case MitarbeiterException.ExDetail.FERIENANSPRUCH_AUF_ZEITSALDOKORREKTUR:
                    return string.Format(Properties.Strings.ExMitarbeiterZeitsaldokorrekturFerienanspruchDarfNichtDefiniertSein);
                case MitarbeiterException.ExDetail.FerienanspruchKeinEintragDefiniert:
                case MitarbeiterException.ExDetail.MindstensEinFerienanspruchMussEingegebenWerden:
                    return string.Format(Properties.Strings.ExMitarbeiterKeinFerienanspruchDefiniert);
                case MitarbeiterException.ExDetail.FerienanspruchUngültigerAnspruch:
                case MitarbeiterException.ExDetail.FerienanspruchSaldoNegativOderNull:
                    return string.Format(Properties.Strings.ExMitarbeiterFerienanspruchUngültigerAnspruch);
                case MitarbeiterException.ExDetail.FerienanspruchUngültigerÜbertag:
                case MitarbeiterException.ExDetail.FerienanspruchÜbertragNull:
                    return string.Format(Properties.Strings.ExMitarbeiterFerienanspruchUngültigerÜbertag);
                case MitarbeiterException.ExDetail.FerienanspruchKorrekturDarfNichtDefiniertSein:
                case MitarbeiterException.ExDetail.FerienanspruchorZeitkorrektur:
                    return string.Format(Properties.Strings.ExMitarbeiterFerienanspruchKorrekturDarfNichtDefiniertSein);
                case MitarbeiterException.ExDetail.FerienanspruchMehrereEinträgeImSelbenJahr:
                case MitarbeiterException.ExDetail.FerienanspruchMehrere:
                    return string.Format(Properties.Strings.ExMitarbeiterFerienanspruchMehrereEinträgeImSelbenJahr);
                case MitarbeiterException.ExDetail.ZeiteinträgeKonsolidierenFürArbeitsmodusNichtMöglich:
                case MitarbeiterException.ExDetail.LetzteKonsolidierungMussGelöschtWerden:
                    return string.Format(Properties.Strings.ExMitarbeiterZeiteinträgeKonsolidierenFürArbeitsmodusNichtMöglich);
                case MitarbeiterException.ExDetail.LöschenNichtMöglichAktuellerBenutzer:
                    return string.Format(Properties.Strings.ExMitarbeiterLöschenNichtMöglichAktuellerBenutzer);
                case MitarbeiterException.ExDetail.LöschenNichtMöglichZeiteinträge:
                case MitarbeiterException.ExDetail.MitarbeiterWurdeVerwendetInZeiteintrag:
                    return string.Format(Properties.Strings.ExMitarbeiterLöschenNichtMöglichZeiteinträge);
                case MitarbeiterException.ExDetail.LöschenNichtMöglichSpeseneinträge:
                case MitarbeiterException.ExDetail.MitarbeiterWurdeVerwendetInSpeseneintrag:
                    return string.Format(Properties.Strings.ExMitarbeiterLöschenNichtMöglichSpeseneinträge);
                case MitarbeiterException.ExDetail.LöschenNichtMöglichMaterialeinträge:
                case MitarbeiterException.ExDetail.MitarbeiterWurdeVerwendetInMaterialeintrag:
                    return string.Format(Properties.Strings.ExMitarbeiterLöschenNichtMöglichMaterialeinträge);
                case MitarbeiterException.ExDetail.LöschenNichtMöglichFakturen:
                case MitarbeiterException.ExDetail.MitarbeiterWurdeVerwendetInRechnung:
                    return string.Format(Properties.Strings.ExMitarbeiterLöschenNichtMöglichFakturen);
                case MitarbeiterException.ExDetail.LöschenNichtMöglichFibuVerbuchungen:
                case MitarbeiterException.ExDetail.MitarbeiterHatBuchungen:
                    return string.Format(Properties.Strings.ExMitarbeiterLöschenNichtMöglichFibuVerbuchungen);
                case MitarbeiterException.ExDetail.LöschenNichtMöglichLetzterAdmin:
                case MitarbeiterException.ExDetail.MitarbeiterIstLetzterAdministrator:
                    return string.Format(Properties.Strings.ExMitarbeiterLöschenNichtMöglichLetzterAdmin);
                case MitarbeiterException.ExDetail.ÄndernNichtMöglichLetzterAdmin:
                case MitarbeiterException.ExDetail.LetzterAdministratorKannNichtGelöschtWerden:
                    return string.Format(Properties.Strings.ExMitarbeiterÄndernNichtMöglichLetzterAdmin);
                // UngleichePasswörter uses its own resource, UngleichePasswörter, and not the
                // MitarbeiterPasswörterUngleich text shared by PasswörterUngleich and
                // BestätigungPassword.
                case MitarbeiterException.ExDetail.UngleichePasswörter:
                    return string.Format(Properties.Strings.UngleichePasswörter);
                case MitarbeiterException.ExDetail.FalschesPasswort:
                    return string.Format(Properties.Strings.FalschesPasswort);
                case MitarbeiterException.ExDetail.PasswortPrüfungDomäneNichtAnsprechbar:
                    // This is the only branch whose text is a literal in code rather than a
                    // resource. The {0} placeholder receives pDetail, which renders as the member
                    // name PasswortPrüfungDomäneNichtAnsprechbar.
                    return string.Format("Fehler bei der Anmeldung! Die Domäne '{0}' kann nicht angesprochen werden!", pDetail);
                default:
                    // The fallback joins the class name and the enum name with a space; for
                    // example, KeinZugriff would be mapped above, but Unbekannt yields
                    // "MitarbeiterException Unbekannt".
                    return typeof(MitarbeiterException).Name + " " + pDetail.ToString();
            }
        }

        /// <summary>
        /// The title comes from a single resource for all details, so only the message, not the
        /// title, varies with ExDetail.
        /// </summary>
        public override string Titel => Properties.Strings.ExMitarbeiterTitel;
    }
}
