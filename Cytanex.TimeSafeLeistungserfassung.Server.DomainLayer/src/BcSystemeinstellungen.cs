/*
 * Business logic for system settings: loading and refreshing stored settings, building the
 * aggregate settings object with its referenced master data, and several static helpers.
 * HoleStandardwerte gets the setting rows through Liefere, wraps them in a SystemEinstellungen
 * object and then fills in the referenced entities. It does this either at once or later, through
 * a static handler on the FordertDatenAn event that Aufräumen removes again. Other helpers re-base
 * monetary values when the base currency changes and reset the first dated records of every
 * employee. Instances also answer access-right questions for the logged-in user.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.IO;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.BerechtigungsAdapter;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Wraps a context and, optionally, one loaded setting row; all access checks read the current
    /// user's rights for the system-settings area from that context.
    /// </summary>
    public class BcSystemeinstellungen : IZugriffsController
    {
        /// <summary>
        /// Context used by the access-right properties; set once in the constructor.
        /// </summary>
        private IKontext mKontext;
        /// <summary>
        /// Stays null unless a setting id was passed to the constructor or the Einstellung property
        /// is assigned.
        /// </summary>
        private TSetting mEinstellung;

        public BcSystemeinstellungen(IKontext pKontext)
            : this(pKontext, null)
        {
        }

        /// <summary>
        /// When an id is given, the row is loaded with its references refreshed (pAktualisiere
        /// true); with null, Einstellung is left null.
        /// </summary>
        public BcSystemeinstellungen(IKontext pKontext, Systemeinstellung? pSystemeinstellung)
        {
            mKontext = pKontext;

            if (pSystemeinstellung != null)
            {
                mEinstellung = LiefereEinstellung(pKontext, (Systemeinstellung)pSystemeinstellung, true);
            }
        }
        /// <summary>
        /// Null, empty or whitespace input clears the stored secret to null instead of encrypting
        /// an empty value; otherwise only the AES-encrypted form is written and the plaintext is
        /// not kept on the settings object.
        /// </summary>
        public static void ÄndereGeheimenSchlüsselEntraID(SystemEinstellungen pSystemeinstellungen, string pGeheimerSchlüsselKlartext)
        {
            if (string.IsNullOrWhiteSpace(pGeheimerSchlüsselKlartext))
            {
                pSystemeinstellungen.AuthProviderMicrosoftEntraGeheimerClientschlüssel_Verschlüsselt = null;
                return;
            }

            pSystemeinstellungen.AuthProviderMicrosoftEntraGeheimerClientschlüssel_Verschlüsselt = AesVerschluesselung.Verschlüssle(pGeheimerSchlüsselKlartext);
        }

        /// <summary>
        /// Liefert true falls die aktuelle Systemeinstellung eine Authentifizierung über den timesafe- oder den Active-Directory-Authentifizierungs-Provier unterstützt.
        /// </summary>
        /// <param name="pSystemeinstellungen"></param>
        /// <returns></returns>
        public static bool WirdAuthentifizierungMitTimeSafeOderActiveDirectoryUnterstützt(SystemEinstellungen pSystemeinstellungen)
        {
            // The two provider flags are checked in order; as soon as one is set, the other is not
            // read.
            if (WirdAuthentifizierungTimeSafeUnterstützt(pSystemeinstellungen))
            {
                return true;
            }

            if (WirdAuthentifizierungActiveDirectoryUnterstützt(pSystemeinstellungen))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Liefert true falls die aktuelle Systemeinstellung den timesafe-Authentifizierungs-Provier unterstützt.
        /// </summary>
        /// <param name="pSystemeinstellungen"></param>
        /// <returns></returns>
        public static bool WirdAuthentifizierungTimeSafeUnterstützt(SystemEinstellungen pSystemeinstellungen)
        {
            return pSystemeinstellungen.AuthProviderTSLAktiv;
        }

        /// <summary>
        /// Liefert true falls die aktuelle Systemeinstellung den Active-Directory-Authentifizierungs-Provier unterstützt.
        /// </summary>
        /// <param name="pSystemeinstellungen"></param>
        /// <returns></returns>
        public static bool WirdAuthentifizierungActiveDirectoryUnterstützt(SystemEinstellungen pSystemeinstellungen)
        {
            return pSystemeinstellungen.AuthProviderActiveDirectoryAktiv;
        }


        /// <summary>
        /// Liefert true falls die aktuelle Systemeinstellung den Microsoft-Entra-ID-Authentifizierungs-Provier unterstützt.
        /// </summary>
        /// <param name="pSystemeinstellungen"></param>
        /// <returns></returns>
        public static bool WirdAuthentifizierungMitEntraUnterstützt(SystemEinstellungen pSystemeinstellungen)
        {
            return pSystemeinstellungen.AuthProviderMicrosoftEntraIDAktiv;
        }

        /// <summary>
        /// Weekdays with no entry in the Arbeitstage map count as working days. For example, with
        /// only Saturday and Sunday mapped to false, a Wednesday is not found, so lWert becomes
        /// true.
        /// </summary>
        public static bool IstArbeitstag(IKontext pKontext, DateTime pTag)
        {
            bool lWert;

            if (!pKontext.SystemEinstellungen.Arbeitstage.TryGetValue(pTag.DayOfWeek, out lWert))
            {
                lWert = true;
            }

            return lWert;
        }

        public TSetting Einstellung
        {
            get { return mEinstellung; }
            set { mEinstellung = value; }
        }

        /// <summary>
        /// Exceptions derived from the project's ExceptionBasis&lt;object&gt; pass through
        /// unchanged. Any other exception is wrapped in a DatenbankException, with the original
        /// kept as the inner exception.
        /// </summary>
        public static List<TSetting> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheSystemeinstellungen(pFilterkriterien);
            }
            catch (ExceptionBasis<object>)
            {
                throw;
            }
            catch (Exception lEx)
            {
                throw new DatenbankException(DatenbankException.ExDetail.LiefereSystemeinstellungenFehlgeschlagen, lEx);
            }
        }

        /// <summary>
        /// Loads every setting by passing the empty filter to the overload above, then refreshes
        /// the whole list unless pAktualisiere is false.
        /// </summary>
        public static List<TSetting> Liefere(IKontext pKontext, bool pAktualisiere = true)
        {
            List<TSetting> lEinstellungen = Liefere(pKontext, Filterkriterien.LeereListe);

            if (pAktualisiere)
            {
                pKontext.Speicher.Aktualisiere(lEinstellungen);
            }

            return lEinstellungen;
        }

        public static TSetting LiefereEinstellung(IKontext pKontext, Systemeinstellung pID, bool pAktualisiere = true)
        {
            // The setting enum value is cast to int and used directly as the row key.
            TSetting lEinstellung = pKontext.Speicher.Liefere<TSetting>((int)pID);

            if (pAktualisiere)
            {
                pKontext.Speicher.Aktualisiere(lEinstellung);
            }

            return lEinstellung;
        }

        /// <summary>
        /// Holt alle Standardwerte aus der Datenbank
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pAktualisiere">
        /// Bei False wird nur Systemeinstellung.LValue.Value initialisiert.
        /// Sonst werden alle Referenzen mitgeholt.
        /// </param>
        /// <returns></returns>
        public static SystemEinstellungen HoleStandardwerte(IKontext pKontext, bool pAktualisiere)
        {
            // The same flag controls both whether the rows are refreshed and, below, whether
            // references are loaded eagerly.
            List<TSetting> lEinstellungen = Liefere(pKontext, pAktualisiere);

            SystemEinstellungen lSystemeinstellungen = new SystemEinstellungen(pKontext, lEinstellungen);

            // Eager path: each of the eight referenced entities is loaded now by its stored id, so
            // no event handler is attached.
            if (pAktualisiere)
            {
                lSystemeinstellungen.Stammwährung                   = BcWährung.Liefere(pKontext, lSystemeinstellungen.StammwährungID);
                lSystemeinstellungen.Systemsprache                  = BcSprache.Liefere(pKontext, lSystemeinstellungen.SystemspracheID);
                lSystemeinstellungen.Ferientätigkeit                = BcTätigkeitStammdaten.Liefere(pKontext, lSystemeinstellungen.FerientätigkeitID);
                lSystemeinstellungen.StandardRechnungStatus         = BcRechnungsStatus.Liefere(pKontext, lSystemeinstellungen.StandardRechnungStatusID);
                lSystemeinstellungen.StandardMwStSchlüssel          = BcMWSTSchlüssel.Liefere(pKontext, lSystemeinstellungen.StandardMwStSchlüsselID);
                lSystemeinstellungen.StandardErtragskonto           = BcKonto.Liefere(pKontext, lSystemeinstellungen.StandardErtragskontoID);
                lSystemeinstellungen.StandardZahlungskondition      = BcZahlungskondition.Liefere(pKontext, lSystemeinstellungen.StandardZahlungskonditionID);
                lSystemeinstellungen.StandardRechnungsdruckDefinition = BcRechnungsdruckDefinition.Liefere(pKontext, lSystemeinstellungen.StandardRechnungsdruckDefinitionID);
            }
            else
            {
                // Lazy path: the object raises FordertDatenAn when it needs one of these
                // references, and the static handler below fills in just that one; Aufräumen
                // removes this subscription.
                lSystemeinstellungen.FordertDatenAn += lSystemeinstellungenFordertDatenAn;
            }

            // Runs on both paths; the stored values are used as indexes into the shared
            // Rundungsarten and RechnungsdatumVorschläge instances.
            lSystemeinstellungen.StandardRundungsartRechnungen    = Rundungsarten.Instanz[lSystemeinstellungen.RundungsartRechnungen];
            lSystemeinstellungen.StandardRechnungsdatumVorschlag  = RechnungsdatumVorschläge.Instanz[lSystemeinstellungen.RechnungsdatumVorschlagRechnungen];

            // Sets a static flag on BerichtsDefinition, so each call overwrites the value for all
            // reports.
            BerichtsDefinition.BerichtnummerAnzeigen = lSystemeinstellungen.BerichtNrAnzeigen;

            return lSystemeinstellungen;
        }

        /// <summary>
        /// Counterpart to the subscription in HoleStandardwerte; a null argument is ignored.
        /// </summary>
        public static void Aufräumen(SystemEinstellungen pSystemEinstellungen)
        {
            if (pSystemEinstellungen != null)
            {
                pSystemEinstellungen.FordertDatenAn -= lSystemeinstellungenFordertDatenAn;
            }
        }

        /// <summary>
        /// Loads only the reference named in the event arguments, using the context carried in the
        /// arguments rather than an instance field; settings not listed here fall through without
        /// effect.
        /// </summary>
        private static void lSystemeinstellungenFordertDatenAn(SystemEinstellungen pQuelle, SystemEinstellungen.FordertDatenAnEventArgs pArgumente)
        {
            switch (pArgumente.Einstellung)
            {
                case Systemeinstellung.Stammwährung:
                    pQuelle.Stammwährung                    = BcWährung.Liefere(pArgumente.Kontext, pQuelle.StammwährungID);
                    break;

                case Systemeinstellung.Systemsprache:
                    pQuelle.Systemsprache                   = BcSprache.Liefere(pArgumente.Kontext, pQuelle.SystemspracheID);
                    break;

                case Systemeinstellung.FerientätigkeitID:
                    pQuelle.Ferientätigkeit                 = BcTätigkeitStammdaten.Liefere(pArgumente.Kontext, pQuelle.FerientätigkeitID);
                    break;

                case Systemeinstellung.StandardRechnungsstatus:
                    pQuelle.StandardRechnungStatus          = BcRechnungsStatus.Liefere(pArgumente.Kontext, pQuelle.StandardRechnungStatusID);
                    break;

                case Systemeinstellung.StandardMWSTSchlüssel:
                    pQuelle.StandardMwStSchlüssel           = BcMWSTSchlüssel.Liefere(pArgumente.Kontext, pQuelle.StandardMwStSchlüsselID);
                    break;

                case Systemeinstellung.StandardErtragskonto:
                    pQuelle.StandardErtragskonto            = BcKonto.Liefere(pArgumente.Kontext, pQuelle.StandardErtragskontoID);
                    break;

                case Systemeinstellung.StandardZahlungskondition:
                    pQuelle.StandardZahlungskondition       = BcZahlungskondition.Liefere(pArgumente.Kontext, pQuelle.StandardZahlungskonditionID);
                    break;

                case Systemeinstellung.StandardRechnungsDruckdefinition:
                    pQuelle.StandardRechnungsdruckDefinition = BcRechnungsdruckDefinition.Liefere(pArgumente.Kontext, pQuelle.StandardRechnungsdruckDefinitionID);
                    break;
            }
        }

        /// <summary>
        /// Maps known PDF versions to display labels; any other value falls back to its enum name.
        /// </summary>
        public static string LieferePdfDateiformatUndLevelBezeichnung(PdfVersion pdfDateiformatUndLevel)
        {
            switch (pdfDateiformatUndLevel)
            {
                case PdfVersion.V11: return "PDF 1.1";
                case PdfVersion.V12: return "PDF 1.2";
                case PdfVersion.V13: return "PDF 1.3";
                case PdfVersion.V14: return "PDF 1.4";
                case PdfVersion.V15: return "PDF 1.5";
                case PdfVersion.V16: return "PDF 1.6";
                case PdfVersion.V17: return "PDF 1.7";
                case PdfVersion.PDFA1b: return "PDF/A-1b";
                case PdfVersion.PDFA1a: return "PDF/A-1a";
                case PdfVersion.PDFA2b: return "PDF/A-2b";
                case PdfVersion.PDFA2u: return "PDF/A-2u";
                case PdfVersion.PDFA2a: return "PDF/A-2a";
                case PdfVersion.PDFA3b: return "PDF/A-3b";
                case PdfVersion.PDFA3u: return "PDF/A-3u";
                case PdfVersion.PDFA3a: return "PDF/A-3a";
                case PdfVersion.PDFUA1: return "PDF/UA-1";
                default:
                    return pdfDateiformatUndLevel.ToString();
            }
        }


        /// <summary>
        /// Re-bases all currencies on the new base currency and scales the default and per-employee
        /// hourly rates by old factor divided by new factor. Example: old DecFactor 1, new
        /// DecFactor 0.5 gives lKorrekturFaktor 2; every currency factor is divided by 0.5, so the
        /// new currency ends at 1 and the old one at 2, and a rate of 100 becomes 200.
        /// </summary>
        public static void SetzeStammwährung(IKontext pKontext, TMasterCurrency pAlteWährung, TMasterCurrency pNeueWährung, SystemEinstellungen pSystemEinstellungen)
        {
            try
            {
                // Both values are taken before any currency is changed, so every currency is
                // divided by the same divisor. A new DecFactor of zero raises
                // DivideByZeroException, which the catch below wraps.
                Decimal lKorrekturFaktor    = pAlteWährung.DecFactor / pNeueWährung.DecFactor;
                Decimal lDividend           = pNeueWährung.DecFactor;

                foreach (TMasterCurrency lWährung in BcWährung.Liefere(pKontext))
                {
                    lWährung.DecFactor /= lDividend;
                }

                pSystemEinstellungen.InternerStundensatzMitarbeiter = pSystemEinstellungen.InternerStundensatzMitarbeiter * lKorrekturFaktor;
                pSystemEinstellungen.ExternerStundensatzMitarbeiter = pSystemEinstellungen.ExternerStundensatzMitarbeiter * lKorrekturFaktor;

                // Uses the status filter Alle, so employees of every status get the external rate
                // and each internal rate scaled.
                foreach (TEmployee lMitarbeiter in BcMitarbeiter.Liefere(pKontext, MitarbeiterStatus.Konstanten.Alle))
                {
                    lMitarbeiter.DecExternallyHourlyRate = lMitarbeiter.DecExternallyHourlyRate * lKorrekturFaktor;

                    foreach(TIntHourlyRate lStundensatz in lMitarbeiter.InterneStundensätze)
                    {
                        lStundensatz.DecHourlyRate = lStundensatz.DecHourlyRate * lKorrekturFaktor;
                    }
                }
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception lEx)
            {
                throw new DatenbankException(DatenbankException.ExDetail.SetzeStammwährungFehlgeschlagen, lEx);
            }
        }

        /// <summary>
        /// Reads and refreshes the stored start date, caches its date part in the context's
        /// settings, then returns that same date. A missing DtValue makes .Value throw.
        /// </summary>
        public static DateTime LiefereSystemstart(IKontext pKontext)
        {
            TSetting lSystemstart = BcSystemeinstellungen.LiefereEinstellung(pKontext, Systemeinstellung.Systemstart);
            pKontext.SystemEinstellungen.Systemstart = lSystemstart.DtValue.Value.Date;
            return lSystemstart.DtValue.Value.Date;
        }

        public static void SetzeSystemstart(IKontext pKontext, DateTime pSystemstart)
        {
            // For each employee, all employment, internal hourly rate and vacation entitlement
            // records except the first are deleted. The first remaining record of each kind then
            // gets its start date from the matching helper.
            foreach (TEmployee Mitarbeiter in BcMitarbeiter.Liefere(pKontext))
            {
                BcAnstellungsverhältnis.LöscheAlleAusserErstem(pKontext, Mitarbeiter, false);
                BcInternerStundensatz.LöscheAlleAusserErstem(pKontext, Mitarbeiter);
                BcFerienanspruch.LöscheAlleAusserErstem(pKontext, Mitarbeiter);

                TEmployment lErstesAnstellungverhältnis = BcAnstellungsverhältnis.LiefereErstesAnstellungverhältnis(Mitarbeiter);
                // If no first record remains after the deletion step, a plain Exception stops the
                // loop; employees already handled keep their changes.
                if (lErstesAnstellungverhältnis == null)
                {
                    throw new Exception("Fehler beim Ändern des Systemstartdatums! Es ist kein Anstellungsverhältnis mehr vorhanden!");
                }
                lErstesAnstellungverhältnis.DtValidFrom = BcAnstellungsverhältnis.LiefereDatumErsteAnstellung(pKontext, Mitarbeiter);

                TIntHourlyRate lErsterInternerStundensatz = BcInternerStundensatz.LiefereErstenInternenStundensatz(Mitarbeiter);
                if (lErsterInternerStundensatz == null)
                {
                    throw new Exception("Fehler beim Ändern des Systemstartdatums! Es ist kein Interner Stundensatz mehr vorhanden!");
                }
                lErsterInternerStundensatz.DtValidFrom = BcInternerStundensatz.LiefereDatumErsterInternerStundensatz(Mitarbeiter);

                TCreditBalanceCorrection lErsterFerienanspruch = BcFerienanspruch.LiefereErstenFerienanspruch(Mitarbeiter);
                if (lErsterFerienanspruch == null)
                {
                    throw new Exception("Fehler beim Ändern des Systemstartdatums! Es ist kein Ferienanspruch mehr vorhanden!");
                }
                lErsterFerienanspruch.DtDate = BcFerienanspruch.LiefereDatumErsterFerienanspruch(pKontext, Mitarbeiter);
            }
        }

        /// <summary>
        /// Returns the integer LValue of the rounding-step setting; a missing value makes .Value
        /// throw.
        /// </summary>
        public static int LiefereZeiteinträgeRundungsSchrittInMinuten(IKontext pKontext)
        {
            TSetting lSystemstart = BcSystemeinstellungen.LiefereEinstellung(pKontext, Systemeinstellung.ZeiteintragRundungsschrittInMinuten);
            return lSystemstart.LValue.Value;
        }

        public static ZeiteintragRundungsart.Art LiefereZeiteinträgeRundungsart(IKontext pKontext)
        {
            TSetting lSystemstart = BcSystemeinstellungen.LiefereEinstellung(pKontext, Systemeinstellung.ZeiteintragRundungsart);
            // The stored integer is cast to the enum as is; the cast itself does not check whether
            // the value is defined.
            return (ZeiteintragRundungsart.Art)lSystemstart.LValue.Value;
        }

        public static string LieferePfadProjektOrdnerUndDokument(IKontext pKontext)
        {
            TSetting lSetting = BcSystemeinstellungen.LiefereEinstellung(pKontext, Systemeinstellung.PfadProjektOrdnerUndDokumente);
            // Null, empty or whitespace paths are normalised to string.Empty, so callers never
            // receive null.
            if (string.IsNullOrWhiteSpace(lSetting.StrValue)) { return string.Empty; }

            return lSetting.StrValue;
        }

        // Implementierung IZugriffscontroller
        public bool Neu
        {
            get { return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Systemeinstellungen].Recht == Zugriffsrecht.Schreiben; }
        }

        public bool Ändern
        {
            get { return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Systemeinstellungen].Recht == Zugriffsrecht.Schreiben; }
        }

        public bool Speichern
        {
            // Saving is allowed exactly when changing is.
            get { return this.Ändern; }
        }

        public bool Löschen
        {
            get { return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Systemeinstellungen].Recht == Zugriffsrecht.Schreiben; }
        }

        public bool Lesen
        {
            // Reading is allowed for any right other than Keinen, so both read and write rights
            // pass.
            get { return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Systemeinstellungen].Recht != Zugriffsrecht.Keinen; }
        }
    }
}
