/*
 * Wraps database failures in an exception whose ExDetail names the failed operation and whose
 * message is derived from the inner exception. Both constructors route through MeldungAusDetail.
 * It gives two details fixed texts; for any other detail it checks the inner exception's type in a
 * fixed order: concurrency conflict, ORM error, Entity Framework validation error, SQL client
 * error, then plain Message. Titel maps a handful of details to their own captions and every other
 * detail to a general data caption. No constructor accepts a ready-made message.
 */
using System;
using System.Data;
using System.Data.Entity.Validation;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Properties;


using Microsoft.Data.SqlClient;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public class DatenbankException : ExceptionBasis<DatenbankException.ExDetail>
    {
        /// <summary>
        /// Most values have no case of their own in either MeldungAusDetail or Titel; they differ
        /// only in the detail value callers can test and in the fallback message used when no inner
        /// exception is given.
        /// </summary>
        public enum ExDetail
        {
            DatenLesen,
            DatenSpeichern,
            DatenErzeugen,
            DatenLöschen,
            DatenSpeichernUnerwarteterFehler,
            DBTestVerbindungNichtMoeglich,
            UngueltigeDatenbankVersion,
            MwStVerwendungÄndern,
            SicherungsdatumAuslesen,
            SicherungDurchführen,
            ProjektwährungÄndern,
            DBErzeugenFehlGeschlagen,
            SQLBefehlAusführen,
            UngültigesPasswort,
            KeinSQLBefehl,
            DatenSpeichernWurdenGeändert,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            AbfrageNichtMöglich,
            Allgemein,
            AllgemeinerFehlerLesen,
            AllgemeinerFehlerSpeichern,
            AllgemeinesErzeugen,
            AllgemeinesLesen,
            AllgemeinesLöschen,
            AnlegenNichtMöglich,
            Ausfuehrungsbefehl_nicht_garantiert,
            BeiDerKommunikationMitDerDatenbank,
            BeimEntfernenDesKontosAusDerDatenbankIstEinFehlerAufgetreten,
            BeimErzeugenEinesNeuenKontosIstEinFehlerAufgetreten,
            BeimÄndernDerVerrechnungsartTrat,
            BerichtLieferungFehlgeschlagen,
            CachingException,
            Cytanex_TimeSafe_10102_Lesefehler,
            Cytanex_TimeSafe_10301_Erstellung,
            Cytanex_TimeSafe_10301_Löschfehler,
            Cytanex_TimeSafe_10801_Erstellung,
            Cytanex_TimeSafe_10802_Lesefehler,
            Cytanex_TimeSafe_10802_Löschfehler,
            DBFehlerAusfuehrungSQLBefehl,
            DatenNichtLesbar,
            DatenbankBackupNichtErstellt,
            DatenbankDatenUngueltig,
            DatenbankEinfügeFehler,
            DatenbankZugriffsFehler,
            DatensatzKonnteNichtErzeugtWerden,
            DatensatzKonnteNichtGelöschtWerden,
            DatensatzKorruptOderNichtAuffindbar,
            DatensatzNichtAngelegt,
            Datensatz_NichtVorhanden,
            Dbfehler_Allgemein,
            ERR_FEHLER_BEIM_SPEICHERN,
            EintragNichtGelöscht,
            ElementFüArbeitspaketErzeugungNichtMöglich,
            ElementFürProjektladungNichtMöglich,
            EntferneException,
            ExWertFehlerhaft,
            ExWertNichtAngelegt,
            FEHLER_BEI_ERZEUGUNG_ZAHLUNG,
            FEHLER_BEI_LÖSCHUNG_ZAHLUNG,
            FEHLGESCHLAGEN,
            FehlendesFerienanspruchseintrag,
            Fehler,
            FehlerBeiAbfrageBekannt,
            FehlerBeiEntfernung,
            FehlerBeiErzeugung,
            FehlerBeiLesen,
            FehlerBeimBearbeiten,
            FehlerBeimEntfernenBekannt,
            FehlerBeimErzeugen,
            FehlerBeimHinzufügenBekannt,
            FehlerBeimLesen,
            FehlerBeimLieferen,
            FehlerBeimLiefern,
            FehlerBeimLöschen,
            FehlerFrameworkebene,
            FügeDatenzeileHinzu,
            FügeHinzuException,
            HinzufügenGescheitert,
            InterneDatenbankfehler,
            InternerFehler,
            KeineDatenDesTypsGeladen,
            KeineVerbindung,
            KeineZahlungskondition,
            KontaktHinzufügenFehlgeschlagen,
            KontaktLiefereFehlgeschlagen,
            KontaktLöschenFehlgeschlagen,
            LesenNichtMöglich,
            LesevorgangGescheitert,
            LetzteSicherungNichtGefunden,
            LiefereSystemeinstellungenFehlgeschlagen,
            LöschenNichtMöglich,
            LöschvorgangGescheitert,
            MitarbeiterLöschen,
            NichtKategorisiert,
            ObjektIstNichtGespeichert,
            ObjektKannNichtGespeichertWerden,
            ObjektKonntDurchInstanzNichtEntferntWerden,
            ObjektKonntDurchInstanzNichtErzeugtWerden,
            ObjektKonnteNichtErzeugtWerden,
            ObjektKonnteNichtGelöschtWerden,
            ObjektLöschen,
            OrganisationHinzufügenFehlgeschlagen,
            OrganisationLöschenFehlgeschlagen,
            OrganisationenLieferungFehlgeschlagen,
            SbAllgemeinerFehler,
            SetzeStammwährungFehlgeschlagen,
            Suche,
            Suchen,
            SystemauswahlNichtMöglich,
            TechnischAllgemein,
            TechnischFügeHinzu,
            TechnischLesen,
            UnbekannterFehlerBeimZugriffAufDieDatenbank,
            UnbekannterFehlerInDerGeschäftslogik,
            UngültigesAusfuehrungspasswort,
            Verarbeiten,
            Verbindung_Verloren,
            VorgangNichtAusgeführt,
            Z02_ZeiteintragErzeugenFehlgeschlagen,
            ZahlungskonditionWirdVerwendet,
            ZeitpunktNichtErmittelt,
            Unbekannt,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            DatenbanknamenNichtGefunden,
            LeeresBefehlsargument,
            SystemkennworFalsch,
            VerbindungGescheitert,
        };

        /// <summary>
        /// Ohne innere Exception; die Meldung ist der Name des Details.
        /// </summary>
        public DatenbankException(ExDetail pDetail) : this(pDetail, (Exception)null)
        { }

        /// <summary>
        /// The message is fixed here at construction from pDetail and pInner, so callers cannot
        /// supply their own text.
        /// </summary>
        public DatenbankException(ExDetail pDetail, Exception pInner) : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        { }

        public override string Titel
        {
            get
            {
                // DatenSpeichern and DatenSpeichernUnerwarteterFehler share one caption; every
                // detail not listed gets the general data caption.
                switch (Detail)
                {
                    case ExDetail.DatenLesen:
                        return Properties.Strings.ExDatenLesenTitel;

                    case ExDetail.DatenSpeichern:
                    case ExDetail.DatenSpeichernUnerwarteterFehler:
                        return Properties.Strings.ExDatenSpeichernTitel;

                    case ExDetail.DBTestVerbindungNichtMoeglich:
                        return Properties.Strings.ExDatenDBTestVerbindungNichtMoeglichTitel;

                    case ExDetail.UngueltigeDatenbankVersion:
                        return Strings.ExUngueltigeDatenbankVersionTitel;

                    case ExDetail.SicherungsdatumAuslesen:
                        return Strings.ExSicherungsdatumAuslesen;

                    case ExDetail.SicherungDurchführen:
                        return Strings.ExSicherungDurchführen;

                    default:
                        return Properties.Strings.ExDatenAllgemeinTitel;
                }
            }
        }

        /// <summary>
        /// Only the type of pException itself is tested and its inner exceptions are not searched,
        /// so e.g. a SqlException wrapped in another exception reaches the final Message fallback
        /// with the wrapper's text.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pException)
        {
            switch (pDetail)
            {
                // These two details return their fixed text even when an inner exception is
                // present.
                case ExDetail.UngültigesPasswort:
                    return Properties.Strings.ExDatenUngültigesPasswort;

                case ExDetail.KeinSQLBefehl:
                    return Properties.Strings.ExDatenKeinSQLBefehl;

                default:
                    // Without an inner exception the message is only the enum name, e.g.
                    // "DatenLesen" for DatenLesen.
                    if (pException == null)
                    {
                        return pDetail.ToString();
                    }

                    // Tested before the ORM, validation and SQL checks, so an exception of this
                    // type always gets the concurrency text whatever the detail is.
                    if (pException is DBConcurrencyException)
                    {
                        //Meldung, dass nichts gefunden wurde, ein Sperrproblem erkannt, oder das Eintrag verändert wurde (concurrency)
                        return Properties.Strings.ExDatenDBConcurrencyMeldung;
                    }

                    if (pException is ORMException)
                    {
                        // The cast gives access to the ORM exception's SQL error number and full
                        // message, which decide the text below.
                        ORMException ormEx = (ORMException) pException;
                        // Two error numbers have dedicated resource texts; any other number is
                        // formatted together with the full message, e.g. number 2627 gives the
                        // generic ORM text containing "2627".
                        switch (ormEx.SQLFehlerNummer)
                        {
                            case 515:
                                return Properties.Strings.ExDatenORM515Meldung;
                            case 547:
                                return Properties.Strings.ExDatenORM547Meldung;
                            default:
                                return String.Format(Properties.Strings.ExDatenORMMeldung, ormEx.SQLFehlerNummer, ormEx.FullMessage);
                        }
                    }

                    // Entity Framework validation errors are listed for the user.
                    if (pException is DbEntityValidationException efException)
                    {
                        // Collects every validation error of every entity into lines of the form
                        // "Property: message" under a heading line; e.g. two failed properties
                        // give three lines.
                        var efErrors = efException.EntityValidationErrors;

                        // If there are no entity errors, this block is skipped and the exception
                        // goes on to the SqlException test and then the Message fallback.
                        if (efErrors.Any())
                        {
                            var failures = "EF-Validation Error" + Environment.NewLine;
                            foreach (var error in efErrors)
                            {
                                foreach (var validationError in error.ValidationErrors)
                                {
                                    // Every line, the last included, ends with a newline, so the
                                    // returned text ends with a line break.
                                    failures += validationError.PropertyName + ": " + validationError.ErrorMessage +
                                                Environment.NewLine;
                                }
                            }

                            return failures;
                        }
                    }

                    if (pException is SqlException sqlException)
                    {
                        // Inserts the SQL client's error number and message into the resource
                        // format.
                        return String.Format(Properties.Strings.ExDatenSQLMeldung, sqlException.Number, sqlException.Message);
                    }

                    // Any other exception type passes its own Message through unchanged.
                    return pException.Message;
            }
        }
    }
}
