/*
 * Each time-entry error carries an ExDetail value, a message and an optional inner exception, and
 * all three are passed to the ExceptionBasis base constructor. The caller either supplies the
 * message or lets the static MeldungAusDetail pick a resource text for the detail. That lookup
 * runs as an argument of the base constructor call, before the instance exists, so it can only use
 * its parameters. The constructors without a message chain into the one taking the detail and the
 * inner exception, so messages are derived in one place.
 */
using System;

using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    /// <summary>
    /// Time entry error; the dialog title is always the same resource, whatever the detail.
    /// </summary>
    public class ZeiteintragException : ExceptionBasis<ZeiteintragException.ExDetail>
    {
        /// <summary>
        /// Values take implicit integers in declaration order, so inserting or removing one shifts
        /// the number of every later value. Only 23 of the values have their own text in
        /// MeldungAusDetail.
        /// </summary>
        public enum ExDetail
        {
            KeinZugriff,
            KeinMitarbeiter,
            KeineTätigkeit,
            KeineDauer,
            DatumVonGrösserDatumBis,
            VonBisOderDauer,
            VonGrösserBis,
            Überschneidung,
            RegelnPrüfen,
            StempeleintragDefinitionFehlt,
            UmgebuchtDefinitionFehlt,
            ZeiteintragVerrechnet,
            ZeiteintragNachAustrittsdatumMitarbeiter,
            ZeiteintragVorJournalisierungsdatum,
            ZeiteintragVorJournalisierungsdatumUmbuchen,
            ZeiteintragVorVisierung,
            ZeiteintragGelöscht,
            BerechtigungÄndern,
            BerechtigungLöschen,
            ZeiteintragVorEintrittsdatumMitarbeiter,
            ZeiteintragVorSystemstartdatum,
            ProjektArchiviert,
            SpeichernAbgebrochen,
            LöschenAbgebrochen,
            InaktiveTätigkeit,
            ProjektNichtSichtbarFürErfassung,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            InMeldungenAndereProblemeBehandeln,
            /// <summary>
            /// Like InMeldungenAndereProblemeBehandeln above, this value and every value below it
            /// has no case in MeldungAusDetail. The detail-only constructors therefore give them
            /// the fallback text, and a readable message needs a constructor that takes pMeldung.
            /// </summary>
            IstMarkiertFürUmbuchungNichtInitialisiert,
            IstStempeleintragNichtInitialisiert,
            MitarbeiterNichtAusgewählt,
            MitarbeiterVisum,
            NichtBerechtigt,
            NichtErlaubtNachAustrittsdatum,
            NichtErlaubtVorEintrittsdatum,
            NichtErlaubtVorSystemstartdatum,
            TätigkeitNichtAusgewählt,
            Z03_UngültigeDauer,
            Z04_UngültigerZeitraum,
            Z12_DatumKeineAnstellung,
            Z15_MonatGesperrt,
            Z19_DatumKeineAnstellung,
            ZeitIstNichtAusgewählt,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            FehlerEingabeFalscher_Anfangszeitpunkt,
            FehlerEingabeFalscher_Endezeitpunkt,
            FehlerEingabeMinuten,
            FehlerZeiteintragDauerLeer,
            FehlerZeiteintragImportFehlerListe,
            FehlerZeiteintragImportFormatUngültig,
            FehlerZeiteintragImportMitarbeiterNichtGefunden,
            FehlerZeiteintragImportProjektNichtGefunden,
            FehlerZeiteintragImportProjektVersprochenNichtAktiv,
            FehlerZeiteintragImportTätigkeitNichtGefunden,
            FehlerZeiteintragImportWertUngültig,
            FehlerZeiteintragTätigkeitLeer,
            FehlerZeiteintragUngültigerBeginn,
            FehlerZeiteintragUngültigesEnde,
            FehlerZeiteintragÜberschneidung,
        };

        /// <summary>
        /// The caller's message goes to the base unchanged and MeldungAusDetail is not called, so
        /// nothing checks that the text fits pDetail. The message-only constructor chains here with
        /// a null inner exception.
        /// </summary>
        public ZeiteintragException(ExDetail pDetail, String pMeldung, Exception pInner) : base(pDetail, pMeldung, pInner)
        { }
        /// <summary>
        /// Mit eigener Meldung, ohne innere Exception.
        /// </summary>
        public ZeiteintragException(ExDetail pDetail, String pMeldung) : this(pDetail, pMeldung, null)
        { }
        /// <summary>
        /// Ohne innere Exception; die Meldung folgt aus dem Detail.
        /// </summary>
        public ZeiteintragException(ExDetail pDetail) : this(pDetail, (Exception)null)
        { }

        /// <summary>
        /// No case in MeldungAusDetail reads pInner, so a null inner exception never breaks message
        /// building.
        /// </summary>
        public ZeiteintragException(ExDetail pDetail, Exception pInner) : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        { }

        /// <summary>
        /// Maps each detail to a resource text; details without a case, such as RegelnPrüfen,
        /// SpeichernAbgebrochen and LöschenAbgebrochen, get the fallback text.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            // Most cases call String.Format with the resource as the only argument. This returns
            // the text as is when it has no placeholders, but throws a FormatException if the text
            // contains a placeholder such as {0} or an unmatched brace.
            switch (pDetail)
            {
                // KeinMitarbeiter and KeineTätigkeit have texts here, while the similar
                // MitarbeiterNichtAusgewählt and TätigkeitNichtAusgewählt fall through to the
                // fallback.
                case ExDetail.KeinMitarbeiter:
                    return String.Format(Properties.Strings.ExZeiteintragKeinMitarbeiter);
                case ExDetail.KeineTätigkeit:
                    return String.Format(Properties.Strings.ExZeiteintragKeineTätigkeit);

                case ExDetail.InaktiveTätigkeit:
                    return String.Format(Properties.Strings.ExZeiteintragInaktiveTätigkeit);

                case ExDetail.ProjektNichtSichtbarFürErfassung:
                    return String.Format(Properties.Strings.ExProjektNichtSichtbarFürErfassung);
                case ExDetail.KeineDauer:
                    // KeineDauer and DatumVonGrösserDatumBis use the texts for multiple entries,
                    // while VonGrösserBis uses the single entry text.
                    return String.Format(Properties.Strings.ExZeiteintragMehrfachKeineDauer);
                case ExDetail.VonBisOderDauer:
                    return String.Format(Properties.Strings.ExZeiteintragVonBisOderDauer);
                case ExDetail.DatumVonGrösserDatumBis:
                    return String.Format(Properties.Strings.ExZeiteintragMehrfachVonGrösserBis);
                case ExDetail.VonGrösserBis:
                    return String.Format(Properties.Strings.ExZeiteintragVonGrösserBis);
                // Überschneidung has a text here, while FehlerZeiteintragÜberschneidung from the
                // lower group falls through to the fallback.
                case ExDetail.Überschneidung:
                    return String.Format(Properties.Strings.ExZeiteintragÜberschneidungen);

                case ExDetail.ZeiteintragGelöscht:
                    return String.Format(Properties.Strings.ExZeiteintragGelöscht);
                case ExDetail.ZeiteintragVerrechnet:
                    return String.Format(Properties.Strings.ExZeiteintragVerrechnet);
                case ExDetail.ZeiteintragVorSystemstartdatum:
                    // Three details, ZeiteintragVorSystemstartdatum,
                    // ZeiteintragVorJournalisierungsdatum and
                    // ZeiteintragVorJournalisierungsdatumUmbuchen, return title resources directly
                    // as their message, without String.Format.
                    return Properties.Strings.ExLeistungNichtÄnderbarTitel;
                case ExDetail.ZeiteintragVorEintrittsdatumMitarbeiter:
                    return String.Format(Properties.Strings.ExLeistungVorEintrittsdatumMitarbeiter);
                case ExDetail.ZeiteintragNachAustrittsdatumMitarbeiter:
                    return String.Format(Properties.Strings.ExLeistungNachAustrittsdatumMitarbeiter);
                // Returns the same resource as ZeiteintragVorSystemstartdatum, so the two details
                // produce identical messages and can only be told apart through Detail.
                case ExDetail.ZeiteintragVorJournalisierungsdatum:
                    return Properties.Strings.ExLeistungNichtÄnderbarTitel;
                case ExDetail.ZeiteintragVorVisierung:
                    return String.Format(Properties.Strings.ExZeiteintragVorVisierung);
                // UmbuchenException builds the same message for its
                // NichtMöglichJournalisierungsdatum detail, so editing this resource changes both
                // exceptions.
                case ExDetail.ZeiteintragVorJournalisierungsdatumUmbuchen:
                    return Properties.Strings.ExLeistungNichtUmbuchbarTitel;

                case ExDetail.StempeleintragDefinitionFehlt:
                    return String.Format(Properties.Strings.ExZeiteintragStempeleintragDefinitionFehlt);
                // Shares its resource with the detail of the same name in UmbuchenException.
                case ExDetail.UmgebuchtDefinitionFehlt:
                    return String.Format(Properties.Strings.ExUmgebuchtDefinitionFehlt);
                // These three cases reuse the resources that AktivitätException shows for its own
                // BerechtigungLöschen, BerechtigungÄndern and KeinZugriff details, so a text
                // change affects both types.
                case ExDetail.BerechtigungLöschen:
                    return String.Format(Properties.Strings.ExBerechtigungLöschen);
                case ExDetail.BerechtigungÄndern:
                    return String.Format(Properties.Strings.ExBerechtigungÄndern);
                case ExDetail.KeinZugriff:
                    return String.Format(Properties.Strings.ExKeinZugriff);

                case ExDetail.ProjektArchiviert:
                    return String.Format(Properties.Strings.ExLeistunserfassungArchiviertesProjektNichtMöglich);


                // The fallback builds the type name plus the enum name, for example
                // "ZeiteintragException RegelnPrüfen", so an unmapped detail still yields a
                // message.
                default:
                    return typeof(ZeiteintragException).Name + " " + pDetail.ToString();
            }
        }

        /// <summary>
        /// Unlike AllgemeineException and DatenbankException, which switch on Detail, this property
        /// returns one resource for every instance. In the dialog, different details differ only in
        /// their message.
        /// </summary>
        public override string Titel
        {
            get { return Properties.Strings.ExZeiteintragTitel; }
        }
    }
}
