/*
 * Represents errors without a specific domain, carrying an ExDetail that selects both message and
 * caption. Only the constructor taking just a detail and an inner exception derives the message in
 * MeldungAusDetail; the others use the given text, or the type name plus the detail. Titel is
 * computed per instance from Detail on each read. ErzeugeExceptionDetailsInfos is a separate
 * static helper that flattens an exception chain into one text with messages, types and stack
 * traces.
 */
using System;

using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    /// <summary>
    /// Exception, die keiner fachlichen Basis zugewiesen ist.
    /// </summary>
    public class AllgemeineException : ExceptionBasis<AllgemeineException.ExDetail>
    {
        /// <summary>
        /// Only some values have their own message or caption; the rest fall back to the type name
        /// and the enum name in both MeldungAusDetail and Titel.
        /// </summary>
        public enum ExDetail
        {
            UnerwarteteException,
            ApplikationsEinstellungenSpeichern,
            DateiKonnteNichtGeladenWerden,
            KeinZugriffProgrammBereich,
            KeinZugriffObjekt,
            ObjektNichtMehrVorhanden,
            WechselkursNichtGefunden,
            FehlerInWährungsumrechnung,
            SpaltenWertIstUngültig,
            SpeichernAbgebrochen,
            ZuVieleMitarbeiterFürLizenz,
            BerichtStarten,
            BerichtsDefinitonenLiefern,
            BerichtErzeugen,
            BerichteLiefern,
            BerichtLayoutExportieren,
            BerichtLayoutImportieren,
            BerichtStilVorlageLaden,
            BerichtStilVorlagezurücksetzen,
            DemoDownloadDBUpdateVerboten, // Demo: verhindern, dass die Datenbank per Download akualisiert wird
            ZuVieleAbfragen,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            APIRequestLimit_search_ch_web,
            BerichtsErzeugungOhneException,
            BerichtstilVorlageKannNichtGespeichertWerden,
            BerichtstilVorlageKannNichtZurückgesetztWerden,
            InterneFehlermeldung,
            Umrechnung_Währung,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            ALLGEMEIN,
            ANZAHL,
            AllgemeinerFehler,
            B3110_ZugewieseneDatenTypNichtBerichtskonform,
            B_Allgemein_SonstigerFehlerDetail,
            BerichtBasisDatenquelleFalsch,
            BerichtFalscherDatentyp,
            Bericht_Standardtypen,
            C277_Falscher_Datentyp_für_Berichtsdatenquelle,
            DATENTYP_NICHT_GÜLTIG,
            DatenimportFalscherDatentyp,
            DatenquelleTypFalsch,
            ERR_00_NO_VALID_TYPE,
            EX413,
            FalscherDatenTyp,
            FalscherDatentyp,
            FalscherDatentyp_,
            Falscher_Typ,
            FehlerAufgetreten,
            GenerischerFehler,
            InterneException,
            IstNichtTyp,
            MODULDATA_DATA_NOT_LOADED,
            MappingTyp,
            ParameterFehlerhaft,
            Projektspeicherung_kein_Kunde,
            SONSTIGES,
            SearchCHMaximaleAnzahlÜberschritten,
            SenderIstNichtDefiniert,
            TypKonversionFehlgeschlagen,
            TypNichtGefunden,
            UngültigeDatenquelle,
            UngültigeDatenquelleTyp,
            XXXX,
            ZEF_2049,
        }

        /// <summary>
        /// This is the only constructor that runs MeldungAusDetail. For details whose text embeds
        /// the inner message, pInner must not be null, or the lookup throws a
        /// NullReferenceException while the exception is being built.
        /// </summary>
        public AllgemeineException(ExDetail pDetail, Exception pInner) : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        { }
        /// <summary>
        /// Passes no inner exception and skips the message lookup, so the detail only affects
        /// Titel.
        /// </summary>
        public AllgemeineException(ExDetail pDetail, String pMeldung) : base(pDetail, pMeldung, null)
        { }
        /// <summary>
        /// Ohne innere Exception und ohne eigene Meldung: die Meldung ist Typname und Detail.
        /// </summary>
        public AllgemeineException(ExDetail pDetail) : base(pDetail, typeof(AllgemeineException).Name + " " + pDetail, null)
        { }
        /// <summary>
        /// Message and inner exception are stored as given; no lookup runs.
        /// </summary>
        public AllgemeineException(ExDetail pDetail, String pMeldung, Exception pInner) : base(pDetail, pMeldung, pInner)
        { }


        /// <summary>
        /// Liefert ein String in dem alle Innerexceptions vermerkt werden
        /// </summary>
        /// <param name="pException">Exception</param>
        /// <returns>String mit InnerExceptions</returns>
        public static string ErzeugeExceptionDetailsInfos(Exception pException)
        {
            // A null argument yields null, not an empty text.
            if (pException == null)
            {
                return null;
            }

            // The outer message is written once on its own before the loop, and the loop starts
            // with the same exception, so it appears twice: e.g. A wrapping B gives A's message,
            // then a separator block for A with its type and stack trace, then a block for B.
            string erg = pException.Message;

            Exception currentInnerException = pException;
            while (currentInnerException != null)
            {
                // Each level adds a dashed separator, the message, the runtime type in parentheses
                // and the stack trace; an exception that was never thrown has a null stack trace,
                // which concatenates as empty text.
                erg += Environment.NewLine + "----------------------------------------------" + Environment.NewLine
                    + currentInnerException.Message
                    + " (" + (currentInnerException.GetType()?.ToString()) + ")"
                    + Environment.NewLine + currentInnerException.StackTrace;
                // Follows InnerException until it is null, so the output grows by one block per
                // level of nesting.
                currentInnerException = currentInnerException.InnerException;
            }

            return erg;
        }

        /// <summary>
        /// Builds the message before the base constructor runs, so it is static and can only use
        /// its arguments and static data.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            switch (pDetail)
            {
                case ExDetail.UnerwarteteException:
                    // pInner.Message is required here; the two empty arguments supply empty text
                    // for any {1} and {2} in the resource.
                    return String.Format(Properties.Strings.ExUnerwarteteExceptionMeldung, pInner.Message, "", "");

                case ExDetail.DemoDownloadDBUpdateVerboten:
                    // The product name from Konstanten is inserted into the text; the caption in
                    // Titel uses the same value.
                    return String.Format(Properties.Strings.ExDemoDownloadUpdate, Konstanten.ProduktName);

                case ExDetail.ApplikationsEinstellungenSpeichern:
                    return String.Format(Properties.Strings.ExApplikationsEinstellungenSpeichernMeldung, pInner.Message);
                case ExDetail.DateiKonnteNichtGeladenWerden:
                    return String.Format(Properties.Strings.ExDateiKonnteNichtGeladenWerdenMeldung, pInner.Message);

                case ExDetail.KeinZugriffProgrammBereich:
                    return String.Format(Properties.Strings.ExKeinZugriffProgrammBereich);
                case ExDetail.KeinZugriffObjekt:
                    return String.Format(Properties.Strings.ExKeinZugriffObjekt);
                case ExDetail.ObjektNichtMehrVorhanden:
                    return String.Format(Properties.Strings.ExObjektNichtMehrVorhanden);

                case ExDetail.WechselkursNichtGefunden:
                    return String.Format(Properties.Strings.ExWechselkursNichtGefunden);
                case ExDetail.FehlerInWährungsumrechnung:
                    return String.Format(Properties.Strings.ExFehlerInWährungsumrechnung);

                case ExDetail.SpaltenWertIstUngültig:
                    // GetBaseException walks to the innermost exception, so the text shows the
                    // root cause rather than the wrapper's message.
                    return String.Format(Properties.Strings.ExSpaltenWertIstUngültig, pInner.GetBaseException().Message);

                case ExDetail.ZuVieleMitarbeiterFürLizenz:
                    return String.Format(Properties.Strings.ExZuVieleMitarbeiterFürLizenz);

                case ExDetail.BerichtStilVorlagezurücksetzen:
                    return String.Format(Properties.Strings.ExStilvorlagezurücksetzen);

                // Details not listed, e.g. ZuVieleAbfragen, produce "AllgemeineException
                // ZuVieleAbfragen".
                default:
                    return typeof(AllgemeineException).Name + " " + pDetail.ToString();
            }
        }

        /// <summary>
        /// Evaluated on each read from this instance's own Detail, so instances do not affect each
        /// other's caption.
        /// </summary>
        public override string Titel
        {
            get
            {
                switch (Detail)
                {
                    case ExDetail.UnerwarteteException:
                        return Properties.Strings.ExUnerwarteteExceptionTitel;

                    case ExDetail.DemoDownloadDBUpdateVerboten:
                        return String.Format(Properties.Strings.ExDemoDownloadUpdateTitel, Konstanten.ProduktName);

                    case ExDetail.ApplikationsEinstellungenSpeichern:
                        return Properties.Strings.ExApplikationsEinstellungenSpeichernTitel;
                    case ExDetail.DateiKonnteNichtGeladenWerden:
                        return Properties.Strings.ExDateiKonnteNichtGeladenWerdenTitel;

                    case ExDetail.SpaltenWertIstUngültig:
                        return String.Format(Properties.Strings.ExSpaltenWertIstUngültigTitel);

                    default:
                        // Uses the runtime type name, so a subclass would show its own name here,
                        // while the message fallback always says "AllgemeineException".
                        return this.GetType().Name + " " + Detail.ToString();
                }
            }
        }
    }
}
