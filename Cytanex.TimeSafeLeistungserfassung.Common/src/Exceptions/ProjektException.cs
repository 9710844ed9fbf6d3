/*
 * ProjektException carries a ProjektException.ExDetail code through ExceptionBasis together with a
 * message and an optional inner exception. A caller either supplies its own text or lets the
 * static MeldungAusDetail choose a localized resource from the detail. The two shorter
 * constructors chain to the longer ones with a null inner exception, so every path ends in the
 * base constructor. Many details come in pairs: an earlier German member and a later
 * business-logic or UI member share one case label group, so both produce the same text. Titel
 * stays the same for every detail.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    /// <summary>
    /// Error for projects and their parts: activities, project groups, flat fees, fee orders,
    /// advance payment entries, invoices, accounting settings and document folders.
    /// </summary>
    public class ProjektException : ExceptionBasis<ProjektException.ExDetail>
    {
        /// <summary>
        /// The members have implicit numbers that follow their order. Add new members only at the
        /// end, or every later numeric value shifts. Spellings such as LöschenAktontoeintrag,
        /// GutschriftOhneBelasung, KeineZahungskondition and KeineErstelldatum are the actual
        /// identifiers and must be used exactly as written.
        /// </summary>
        public enum ExDetail
        {
            /// <summary>
            /// KeineBezeichnung has the value 0, so ProjektGelöscht is 8, KeinZugriff is 9 and
            /// KeineBankverbindung, the last member of this first block, is 64.
            /// </summary>
            KeineBezeichnung,
            KeineNummer,
            KeineErstelldatum,
            KeinStatus,
            KeinKontakt,
            RegelnPrüfen,
            FinanzControllingBerechnen,
            ZeitControllingBerechnen,
            ProjektGelöscht,
            KeinZugriff,
            /// <summary>
            /// LöschenAufgaben has no case in MeldungAusDetail, so without a caller text it
            /// produces "ProjektException LöschenAufgaben".
            /// </summary>
            LöschenAufgaben,
            LöschenPauschale,
            /// <summary>
            /// LöschenHonorarauftrag is the only one of the single-item deletion details with a
            /// case of its own and no second label sharing it.
            /// </summary>
            LöschenHonorarauftrag,
            LöschenHonorar,
            LöschenAktontoeintrag,
            /// <summary>
            /// LöschenFakturen has no case, while LöschenProjektRechnungen, a separate member, maps
            /// to ExProjektLöschenProjektRechnungen.
            /// </summary>
            LöschenFakturen,
            LöschenTätigkeit,
            LöschenProjektZeiteinträge,
            LöschenProjektSpeseneinträge,
            LöschenProjektMaterialeinträge,
            LöschenProjektPauschalen,
            LöschenProjektHonoraraufträge,
            LöschenProjektAkontoeinträge,
            LöschenProjektRechnungen,
            LöschenProjektgruppeZeiteinträge,
            LöschenProjektgruppeSpeseneinträge,
            LöschenProjektgruppeMaterialeinträge,
            BerechtigungNeu,
            BerechtigungÄndern,
            BerechtigungLöschen,
            AktivFlagSetzen,
            ProduktivFlagSetzen,
            KopiereObjekt,
            ErzeugeObjekt,
            /// <summary>
            /// GutschriftOhneBelasung here and GutschriftOhneBelastungNichtMöglich further down are
            /// separate members. Neither has a case, so each falls to the generic type-name text
            /// unless the caller passes a message.
            /// </summary>
            GutschriftOhneBelasung,
            KeinText,
            /// <summary>
            /// HonorarauftragIntervallNichtGrösser0 has the value 36 and shares its text with
            /// HonorarauftragFalschesInterval.
            /// </summary>
            HonorarauftragIntervallNichtGrösser0,
            KeinMwStSchlüssel,
            KeineWährung,
            KeinErtragskonto,
            VerrechnungsartFlagSetzen,
            ErtragskontoSetzen,
            MWStSchlüsselSetzen,
            TätigkeitsstundensatzÄndern,
            MitarbeiterInProjektStundensatzÄndern,
            ProjektStundensatzÄndern,
            /// <summary>
            /// ProjektOrdnerDokumentKeinProjekt and the later ProjektOrdnerUngültigesProjekt both
            /// reach the default branch.
            /// </summary>
            ProjektOrdnerDokumentKeinProjekt,
            LieferePfadFürOrderOderDokument,
            KeineBezeichnungTätigkeit,
            KeineBezeichnungProjektgruppe,
            KeinErtragskontoTätigkeit,
            FerientätigkeitNichtZuInternemProjekt,
            VaterStruktureintragNichtInDemselbenProjekt,
            RundungsartÄndern,
            /// <summary>
            /// KeineHonorarauftrag has no case and is distinct from the Honorarauftrag details that
            /// do have one.
            /// </summary>
            KeineHonorarauftrag,
            NummerNichtEindeutig,
            LiefereSymbolFürOrderOderDokument,
            /// <summary>
            /// AkontoBelastungGutschriftIdentischeRechnung (57) and AkontoNegativ (58) both reach
            /// the default branch.
            /// </summary>
            AkontoBelastungGutschriftIdentischeRechnung,
            AkontoNegativ,
            KeineZahungskondition,
            KeineRechnungsdruckdefinition,
            KeineRundungsart,
            LöschenProjektAktivitäten,
            KeineSprache,
            KeineBankverbindung,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            ActivityCannotBeAddedToNonPilotProject,
            /// <summary>
            /// Counting continues without a gap: ActivityCannotBeAddedToNonPilotProject is 65 and
            /// AllgemeinerBusinessCaseFehler is 66.
            /// </summary>
            AllgemeinerBusinessCaseFehler,
            /// <summary>
            /// Allgemeiner_Fehler and AllgemeinerBusinessCaseFehler are different members with
            /// different numbers, and neither has a case.
            /// </summary>
            Allgemeiner_Fehler,
            BerechtigungNichtVorhanden,
            DatenbankAccessFailedAsDataIncomplete,
            /// <summary>
            /// DoubledProjectNumber produces the same text as NummerNichtEindeutig, so a handler
            /// that tests for a duplicate number has to check both members.
            /// </summary>
            DoubledProjectNumber,
            EingabePruefen,
            Fehlerhaft,
            FehlerhafteWerteInProjektleistung,
            Fehlerhafte_Projektstruktur,
            GutschriftIstIdentischMitBelastung,
            GutschriftOhneBelastungNichtMöglich,
            HonorarauftragFalschesInterval,
            HonorarauftragOhneBeschreibung,
            HonorarauftragOhneErtragskonto,
            HonorarauftragOhneWährung,
            InAbgeschlossenerRechnung,
            KannProduktivFlagTätigkeitNichtÄndern,
            KannTätigkeitsMWStSchlüsselNichtÄndern,
            KannTätigkeitsertragskontoNichtÄndern,
            KannTätigkeitsstundensatzNichtÄndern,
            KannTätigkeitsverrechnungsartNichtÄndern,
            /// <summary>
            /// KeineLeistungenAufArchiviertemProjekt and ProjektArchiviert have no case and produce
            /// generic text.
            /// </summary>
            KeineLeistungenAufArchiviertemProjekt,
            KopierenFehlgeschlagen,
            LeistungsspaltenTextLeer,
            LöschenNichtErlaubt,
            LöschenVerrechneterPosition,
            NichtLöschbarInRechnung,
            NoBankdetailsDefined,
            NoDesignationOfActivity,
            NoDesignationOfProject,
            NoDesignationOfStructureInstead,
            NoLanguageForProject,
            NoProjectNumber,
            NoReporttemplateAvailable,
            NoRoundingkindSelected,
            NoStandardOfProject,
            /// <summary>
            /// The PRJ_ members run from 102 to 109. Each one is the second label of a
            /// LöschenProjekt... case, so it yields the same project-deletion text.
            /// </summary>
            PRJ_AkontoeintragVorhanden,
            PRJ_AktivitätVorhanden,
            PRJ_HonorarauftragVorhanden,
            PRJ_MaterialeintragVorhanden,
            PRJ_PauschaleVorhanden,
            PRJ_RechnungVorhanden,
            PRJ_SpeseneintragVorhanden,
            PRJ_ZeiteintragVorhanden,
            ProjektArchiviert,
            ProjektOrdnerUngültigesProjekt,
            RegelnVerletzt,
            StructureParentIsFromOtherProject,
            StrukturHatMaterial,
            StrukturHatSpesen,
            StrukturHatZeiten,
            TMasterAccountExistiertNicht,
            /// <summary>
            /// UmschliessendeExceptionMitErklärung is 118, the last member of this block. It has no
            /// case, so it needs a caller text.
            /// </summary>
            UmschliessendeExceptionMitErklärung,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            BeendetVonAufrufer,
            /// <summary>
            /// BeendetVonAufrufer is 119 and BruttoNettoEingabeInkorrekt is 120. No member from
            /// BeendetVonAufrufer through VerrechnungsartErwartet has a case in MeldungAusDetail,
            /// so each one shows the type name plus the member name unless the caller supplies a
            /// message.
            /// </summary>
            BruttoNettoEingabeInkorrekt,
            EreignisohneEreigniskategorie,
            IdealeVerbuchung,
            KeineEreignisKategorie,
            KeineMehrwertsteueraufteilung,
            KundeErwartet,
            KundeMussNachfassungOderBooleanAusgefüllt,
            MussInEstehenderBeziehungStehen,
            NameErwartet,
            ProjektErstellenNichtMöglich,
            ProjektKennzeichenErwartet,
            ProjektNrErwartet,
            ProjektgruppeErstellenNichtMöglich,
            ProjektstrukturZusammenführungFehlgeschlagen,
            ProjekttätigkeitErstellenNichtMöglich,
            RechnungsempfängerDarfNichtLeerSein,
            /// <summary>
            /// Unbekannt has the value 136 and produces "ProjektException Unbekannt".
            /// </summary>
            Unbekannt,
            VerrechnungsartErwartet,
        }

        /// <summary>
        /// Mit eigener Meldung, ohne innere Exception.
        /// </summary>
        public ProjektException(ExDetail pDetail, string pMeldung) : this(pDetail, pMeldung, null)
        { }

        /// <summary>
        /// Use this overload when the caller builds its own message. For example, the flag, copy
        /// and controlling details have no case below and would otherwise only get a generic text.
        /// </summary>
        public ProjektException(ProjektException.ExDetail pDetail, string pMeldung, Exception pInner) : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// Ohne innere Exception; die Meldung folgt aus dem Detail.
        /// </summary>
        public ProjektException(ProjektException.ExDetail pDetail) : this(pDetail, (Exception)null)
        { }

        /// <summary>
        /// The message is derived statically from the detail before the base constructor runs.
        /// </summary>
        public ProjektException(ProjektException.ExDetail pDetail, Exception pInner)
            : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        /// <summary>
        /// Maps each detail to a localized resource. string.Format with no arguments still parses
        /// braces. A resource containing a lone '{' or '}' throws FormatException during
        /// construction.
        /// </summary>
        private static string MeldungAusDetail(ProjektException.ExDetail pDetail, Exception pInner)
        {
            // Every case returns, so there is no fall-through between groups. Stacked labels share
            // one resource, for example KeineNummer and NoProjectNumber both return
            // ExProjektKeineNummer.
            switch (pDetail)
            {
                // ProjektGelöscht has no second label, so only this member produces the
                // deleted-project text.
                case ProjektException.ExDetail.ProjektGelöscht:
                    return string.Format(Properties.Strings.ExProjektGelöschtMeldung);
                case ProjektException.ExDetail.KeineBezeichnung:
                // NoDesignationOfProject shares the project text, while the activity and
                // project-group variants below each have their own resource.
                case ProjektException.ExDetail.NoDesignationOfProject:
                    return string.Format(Properties.Strings.ExProjektKeineBezeichnung);
                case ProjektException.ExDetail.KeineBezeichnungTätigkeit:
                case ProjektException.ExDetail.NoDesignationOfActivity:
                    return string.Format(Properties.Strings.ExProjektKeineBezeichnungTätigkeit);
                case ProjektException.ExDetail.KeineBezeichnungProjektgruppe:
                case ProjektException.ExDetail.NoDesignationOfStructureInstead:
                    return string.Format(Properties.Strings.ExProjektKeineBezeichnungProjektgruppe);
                case ProjektException.ExDetail.KeinErtragskontoTätigkeit:
                // TMasterAccountExistiertNicht produces the activity-specific revenue-account
                // text, the same as KeinErtragskontoTätigkeit.
                case ProjektException.ExDetail.TMasterAccountExistiertNicht:
                    return string.Format(Properties.Strings.ExProjektTätigkeitKeinErtragskonto);
                case ProjektException.ExDetail.VaterStruktureintragNichtInDemselbenProjekt:
                case ProjektException.ExDetail.StructureParentIsFromOtherProject:
                    return string.Format(Properties.Strings.ExProjektVaterStruktureintragNichtInDemselbenProjekt);
                case ProjektException.ExDetail.FerientätigkeitNichtZuInternemProjekt:
                // ActivityCannotBeAddedToNonPilotProject reuses the holiday-activity text of
                // FerientätigkeitNichtZuInternemProjekt.
                case ProjektException.ExDetail.ActivityCannotBeAddedToNonPilotProject:
                    return string.Format(Properties.Strings.ExProjektFerientätigkeitNichtZuInternemProjekt);
                case ProjektException.ExDetail.KeineNummer:
                case ProjektException.ExDetail.NoProjectNumber:
                    return string.Format(Properties.Strings.ExProjektKeineNummer);
                case ProjektException.ExDetail.NummerNichtEindeutig:
                case ProjektException.ExDetail.DoubledProjectNumber:
                    return string.Format(Properties.Strings.ExProjektNummerNichtEindeutig);
                // KeinKontakt has no second label.
                case ProjektException.ExDetail.KeinKontakt:
                    return string.Format(Properties.Strings.ExProjektKeinKontakt);
                case ProjektException.ExDetail.KeinZugriff:
                    // Only KeinZugriff gets the shared access text here. BerechtigungNeu,
                    // BerechtigungÄndern, BerechtigungLöschen and BerechtigungNichtVorhanden have
                    // no case.
                    return string.Format(Properties.Strings.ExKeinZugriff);
                // KeinText and KeinErtragskonto use the ExProjektLeistung... resources.
                // KeinErtragskontoTätigkeit uses the activity-specific one. Keep this in mind when
                // editing resource texts.
                case ProjektException.ExDetail.KeinText:
                // HonorarauftragOhneBeschreibung, LeistungsspaltenTextLeer and Fehlerhaft all
                // share the missing-text resource with KeinText.
                case ProjektException.ExDetail.HonorarauftragOhneBeschreibung:
                case ProjektException.ExDetail.LeistungsspaltenTextLeer:
                case ProjektException.ExDetail.Fehlerhaft:
                    return string.Format(Properties.Strings.ExProjektLeistungKeinText);
                // This is the only text here without the ExProjekt prefix.
                case ProjektException.ExDetail.HonorarauftragIntervallNichtGrösser0:
                case ProjektException.ExDetail.HonorarauftragFalschesInterval:
                    return string.Format(Properties.Strings.ExHonorarauftragIntervallNichtGrösser0);
                case ProjektException.ExDetail.KeineWährung:
                case ProjektException.ExDetail.HonorarauftragOhneWährung:
                // FehlerhafteWerteInProjektleistung produces the missing-currency text, the same
                // as KeineWährung and HonorarauftragOhneWährung.
                case ProjektException.ExDetail.FehlerhafteWerteInProjektleistung:
                    return string.Format(Properties.Strings.ExProjektKeineWährung);
                case ProjektException.ExDetail.KeinErtragskonto:
                // HonorarauftragOhneErtragskonto uses the Leistung revenue-account text, not the
                // activity one.
                case ProjektException.ExDetail.HonorarauftragOhneErtragskonto:
                    return string.Format(Properties.Strings.ExProjektLeistungKeinErtragskonto);
                case ProjektException.ExDetail.KeineZahungskondition:
                // NoStandardOfProject produces the payment-condition text of
                // KeineZahungskondition.
                case ProjektException.ExDetail.NoStandardOfProject:
                    return string.Format(Properties.Strings.ExProjektKeineZahungskondition);
                case ProjektException.ExDetail.KeineSprache:
                case ProjektException.ExDetail.NoLanguageForProject:
                    return string.Format(Properties.Strings.ExProjektKeineSprache);
                case ProjektException.ExDetail.KeineRechnungsdruckdefinition:
                // NoReporttemplateAvailable shares the invoice print-definition text.
                case ProjektException.ExDetail.NoReporttemplateAvailable:
                    return string.Format(Properties.Strings.ExProjektKeineRechnungsdruckdefinition);
                case ProjektException.ExDetail.KeineBankverbindung:
                case ProjektException.ExDetail.NoBankdetailsDefined:
                    return string.Format(Properties.Strings.ExProjektKeineBankverbindung);
                case ProjektException.ExDetail.KeineRundungsart:
                case ProjektException.ExDetail.NoRoundingkindSelected:
                    return string.Format(Properties.Strings.ExProjektKeineRundungsart);
                case ProjektException.ExDetail.LöschenHonorarauftrag:
                    return string.Format(Properties.Strings.ExProjektLöschenHonorarauftrag);
                case ProjektException.ExDetail.LöschenHonorar:
                // LöschenVerrechneterPosition produces the same text as LöschenHonorar.
                case ProjektException.ExDetail.LöschenVerrechneterPosition:
                    return string.Format(Properties.Strings.ExProjektLöschenHonorar);
                case ProjektException.ExDetail.LöschenPauschale:
                // NichtLöschbarInRechnung produces the flat-fee deletion text.
                case ProjektException.ExDetail.NichtLöschbarInRechnung:
                    return string.Format(Properties.Strings.ExProjektLöschenPauschale);
                case ProjektException.ExDetail.LöschenAktontoeintrag:
                // InAbgeschlossenerRechnung produces the advance-payment entry deletion text.
                case ProjektException.ExDetail.InAbgeschlossenerRechnung:
                    return string.Format(Properties.Strings.ExProjektLöschenAktontoeintrag);
                case ProjektException.ExDetail.LöschenTätigkeit:
                // LöschenNichtErlaubt produces the activity deletion text of LöschenTätigkeit.
                case ProjektException.ExDetail.LöschenNichtErlaubt:
                    return string.Format(Properties.Strings.ExProjektLöschenTätigkeit);
                // The LöschenProjekt... details block deleting a whole project and have their own
                // texts. The single-item details above (LöschenPauschale, LöschenHonorar and so
                // on) are separate members.
                case ProjektException.ExDetail.LöschenProjektZeiteinträge:
                // PRJ_ZeiteintragVorhanden and LöschenProjektZeiteinträge yield one text. Each
                // following pair follows the same pattern for expenses, material, flat fees, fee
                // orders, advance payments and invoices.
                case ProjektException.ExDetail.PRJ_ZeiteintragVorhanden:
                    return string.Format(Properties.Strings.ExProjektLöschenProjektZeiteinträge);
                case ProjektException.ExDetail.LöschenProjektSpeseneinträge:
                case ProjektException.ExDetail.PRJ_SpeseneintragVorhanden:
                    return string.Format(Properties.Strings.ExProjektLöschenProjektSpeseneinträge);
                case ProjektException.ExDetail.LöschenProjektMaterialeinträge:
                case ProjektException.ExDetail.PRJ_MaterialeintragVorhanden:
                    return string.Format(Properties.Strings.ExProjektLöschenProjektMaterialeinträge);
                case ProjektException.ExDetail.LöschenProjektPauschalen:
                case ProjektException.ExDetail.PRJ_PauschaleVorhanden:
                    return string.Format(Properties.Strings.ExProjektLöschenProjektPauschalen);
                case ProjektException.ExDetail.LöschenProjektHonoraraufträge:
                case ProjektException.ExDetail.PRJ_HonorarauftragVorhanden:
                    return string.Format(Properties.Strings.ExProjektLöschenProjektHonoraraufträge);
                case ProjektException.ExDetail.LöschenProjektAkontoeinträge:
                case ProjektException.ExDetail.PRJ_AkontoeintragVorhanden:
                    return string.Format(Properties.Strings.ExProjektLöschenProjektAkontoeinträge);
                case ProjektException.ExDetail.LöschenProjektRechnungen:
                case ProjektException.ExDetail.PRJ_RechnungVorhanden:
                    return string.Format(Properties.Strings.ExProjektLöschenProjektRechnungen);
                // This resource name lacks the Projekt infix that the neighbouring ones have.
                case ProjektException.ExDetail.LöschenProjektAktivitäten:
                case ProjektException.ExDetail.PRJ_AktivitätVorhanden:
                    return string.Format(Properties.Strings.ExLöschenProjektAktivitäten);
                case ProjektException.ExDetail.LöschenProjektgruppeZeiteinträge:
                // The StrukturHat... members pair with the LöschenProjektgruppe... members, so
                // project-group deletion blockers share texts under both names.
                case ProjektException.ExDetail.StrukturHatZeiten:
                    return string.Format(Properties.Strings.ExProjektLöschenProjektgruppeZeiteinträge);
                case ProjektException.ExDetail.LöschenProjektgruppeSpeseneinträge:
                case ProjektException.ExDetail.StrukturHatSpesen:
                    return string.Format(Properties.Strings.ExProjektLöschenProjektgruppeSpeseneinträge);
                case ProjektException.ExDetail.LöschenProjektgruppeMaterialeinträge:
                case ProjektException.ExDetail.StrukturHatMaterial:
                    return string.Format(Properties.Strings.ExProjektLöschenProjektgruppeMaterialeinträge);
                // Many members have no case and end up here. Examples are KeineErstelldatum,
                // KeinStatus, RegelnPrüfen, the Berechtigung and flag details, KopiereObjekt and
                // the Akonto details. They get "ProjektException" plus the member name, which is
                // not localized.
                default:
                    // The type name comes from typeof and the member name from ToString. A value
                    // cast from an integer outside the enum prints its digits, for example
                    // (ExDetail)999 gives "ProjektException 999".
                    return typeof(ProjektException).Name + " " + pDetail.ToString();
            }
        }

        /// <summary>
        /// Heading for every project error, whatever the detail.
        /// </summary>
        public override string Titel => Properties.Strings.ExProjektTitel;
    }
}
