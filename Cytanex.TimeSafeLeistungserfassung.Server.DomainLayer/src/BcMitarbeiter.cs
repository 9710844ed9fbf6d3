using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Geschäftslogik für alle Methoden, welche sich auf TimeSafe Benutzer beziehen, welche mit den TimeSafe Zugriffskontrollen arbeiten.
    /// </summary>
    public class BcMitarbeiter : IBcKomponente, IZugriffsControllerMitarbeiter
    {
        private const string mTrennzeichenProjektleiterListe = ", ";

        /// <summary>
        /// Der Mitarbeiter, welcher als Bezug für die Abarbeitung der Geschäftslogik verwendet wird.
        /// </summary>
        private TEmployee mMitarbeiter;

        /// <summary>
        /// Die TimeSafe Datenbank auf welche die Operationen ausgeführt werden müssen.
        /// </summary>
        private IKontext mKontext;

        /// <summary>
        /// Initialisiert die Geschäftslogik und übergibt die Datenbankverbindung.
        /// </summary>
        /// <param name="pKontext">Die Datenbank Kontext, auf welchem alle Operationen in der Geschäftslogik angewendet werden sollen</param>
        public BcMitarbeiter(IKontext pKontext)
            : this(pKontext, null)
        {
        }

        /// <summary>
        /// Initialisiert die Geschäftslogik und übergibt die Datenbankverbindung.
        /// </summary>
        /// <param name="pKontext">Die Datenbank Kontext, auf welchem alle Operationen in der Geschäftslogik angewendet werden sollen</param>
        /// <param name="pMitarbeiter">Geschäftslogik für dieses Objekt wird angewendet</param>
        public BcMitarbeiter(IKontext pKontext, TEmployee pMitarbeiter)
        {
            this.mKontext = pKontext;
            this.mMitarbeiter = pMitarbeiter;
        }

        /// <summary>
        /// Liefert einen Mitarbeiter mit einer bestimmten ID.
        /// </summary>
        /// <param name="pKontext">Die Datenbank Kontext, auf welchem alle Operationen in der Geschäftslogik angewendet werden sollen</param>
        /// <param name="pID">Identifikator des Mitarbeiters</param>
        /// <returns>Mitarbeiter</returns>
        public static TEmployee Liefere(IKontext pKontext, int pID)
        {
            TEmployee lMitarbeiter = pKontext.Speicher.Liefere<TEmployee>(pID);

            // da wir einen einzelnen Mitarbeiter holen, können wir diesen aktualisieren, denn die Wahrscheinlichkeit

            // ist klein, dass wir hier noch was auf dem context hängen haben.

            pKontext.Speicher.Aktualisiere(lMitarbeiter);

            return lMitarbeiter;
        }

        /// <summary>
        /// Liefert alle Mitarbeiter
        /// </summary>
        /// <param name="pKontext">Die Datenbank Kontext, auf welchem alle Operationen in der Geschäftslogik angewendet werden sollen</param>
        /// <returns>Liste der TimeSafe Mitarbeiter</returns>
        public static List<TEmployee> Liefere(IKontext pKontext)
        {
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// Liefert alle Mitarbeiter mit einem bestimmten Status
        /// </summary>
        /// <param name="pKontext">Die Datenbank Kontext, auf welchem alle Operationen in der Geschäftslogik angewendet werden sollen</param>
        /// <param name="pStatus">Status der Mitarbeiter</param>
        /// <returns>Liste der TimeSafe Mitarbeiter</returns>
        public static List<TEmployee> Liefere(IKontext pKontext, MitarbeiterStatus.Konstanten pStatus)
        {
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.MitarbeiterStatus, (int)pStatus);

            return Liefere(pKontext, lFilterkriterien);
        }

        /// <summary>
        /// Liefert alle Mitarbeiter mit einem bestimmten Status, und fügt bei Bedarf ein anderen Mitarbeiter hinzu.
        /// </summary>
        /// <param name="pKontext">Die Datenbank Kontext, auf welchem alle Operationen in der Geschäftslogik angewendet werden sollen</param>
        /// <param name="pStatus">Status der Mitarbeiter</param>
        /// <param name="pInklusiveMitarbeiter">Eventuell inklusive Mitarbeiter</param>
        /// <returns>Liste der TimeSafe Mitarbeiter</returns>
        public static List<TEmployee> Liefere(IKontext pKontext, MitarbeiterStatus.Konstanten pStatus, TEmployee pInklusiveMitarbeiter)
        {
            List<TEmployee> lMitarbeiterListe = Liefere(pKontext, pStatus);
            if (pInklusiveMitarbeiter != null && !lMitarbeiterListe.Contains(pInklusiveMitarbeiter))
                lMitarbeiterListe.Add(pInklusiveMitarbeiter);

            return lMitarbeiterListe;
        }

        /// <summary>
        /// Liefert die Anzahl aktiver Mitarbeiter
        /// </summary>
        /// <param name="pKontext">Die Datenbank Kontext, auf welchem alle Operationen in der Geschäftslogik angewendet werden sollen</param>
        /// <returns>Anzahl aktiver Mitarbeiter</returns>
        public static int LiefereAnzahlAktiveMitarbeiter(IKontext pKontext)
        {
            try
            {
                SpeicherEF6x lSpeicher = pKontext.Speicher as SpeicherEF6x;
                return lSpeicher.Suchabfragen.LiefereAnzahlAktiveMitarbeiter();
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefert eine Liste von Mitarbeiter, welche den Filterkriterien entspricht.
        /// </summary>
        /// <param name="pKontext">Der Datenbank Kontext, auf welchem alle Operationen in der Geschäftslogik angewendet werden sollen</param>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        /// <returns>Liste von TimeSafe Mitarbeiter</returns>
        public static List<TEmployee> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                SpeicherEF6x lSpeicher = pKontext.Speicher as SpeicherEF6x;
                List<TEmployee> lMitarbeiterListe = lSpeicher.Suchabfragen.SucheMitarbeiter(pFilterkriterien);
                return FiltereNurImZeitraumAktive(lMitarbeiterListe, pFilterkriterien);
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        private static List<TEmployee> FiltereNurImZeitraumAktive(List<TEmployee> pMitarbeiterListe, Filterkriterien pFilterkriterien)
        {
            if (pFilterkriterien.LiefereWert(FilterkriteriumArt.StammdatenNurAktive, false) == false)
            {
                return pMitarbeiterListe;
            }

            DateTime? lStichtagEintritt = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumBis, null);
            DateTime? lStichtagAustritt = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumVon, null);
            if (lStichtagEintritt.HasValue == false && lStichtagAustritt.HasValue == true)
            {
                lStichtagEintritt = lStichtagAustritt;
            }
            if (lStichtagEintritt.HasValue == true && lStichtagAustritt.HasValue == false)
            {
                lStichtagAustritt = lStichtagEintritt;
            }
            if (lStichtagEintritt.HasValue == false || lStichtagAustritt.HasValue == false)
            {
                return pMitarbeiterListe;
            }

            return pMitarbeiterListe
                .Where(lMitarbeiter => lMitarbeiter.DtEntryDate <= lStichtagEintritt.Value && (lMitarbeiter.DtExitDate == null || lMitarbeiter.DtExitDate != null && lMitarbeiter.DtExitDate.Value >= lStichtagAustritt))
                .ToList();
        }

        /// <summary>
        /// Erzeugt einen neuen Mitarbeiter.
        /// </summary>
        /// <param name="pKontext">Die Datenbank Kontext, auf welchem alle Operationen in der Geschäftslogik angewendet werden sollen</param>
        /// <returns>Mitarbeiter Container für Datenbindung</returns>
        public static TEmployee Erzeuge(IKontext pKontext)
        {
            try
            {
                pKontext.Aktualisiere();

                // Für die Administratoren (TS_SD) gibt es keine Lizenzen, diese dürfen aber auch nicht in der TimeSafe Leistungserfassung angemeldet sein.
                if (Liefere(pKontext, MitarbeiterStatus.Konstanten.AktiveMitarbeiter).Count >= pKontext.Lizenz.AnzahlUser)
                {
                    Exception ex = new Exception(string.Format(Strings.ExMitarbeiterAnzahlLizenzenErreicht, pKontext.Lizenz.AnzahlUser));
                    throw new MitarbeiterException(MitarbeiterException.ExDetail.AnzahlLizenzenErreicht, ex);
                }

                TEmployee lMitarbeiter = pKontext.Speicher.FügeHinzu<TEmployee>();
                lMitarbeiter.DtEntryDate = DateTime.Today;
                int lPersonalNr = (pKontext.Speicher as SpeicherEF6x).Suchabfragen.LiefereGrösstePersonalNr(); // Ermittle Höchste Personalnr aller Mitarbeiter
                lMitarbeiter.LPersonalNo = lPersonalNr + 1;
                lMitarbeiter.StrPwd = lMitarbeiter._PwdBestätigung = ErzeugeZufälligesPasswort();

                lMitarbeiter.DecExternallyHourlyRate = pKontext.SystemEinstellungen.ExternerStundensatzMitarbeiter;
                lMitarbeiter.BUseHourlyRateAlways = false;
                lMitarbeiter.Flags = pKontext.SystemEinstellungen.StandardBerechtigungsFlags;
                lMitarbeiter.BConsolidateTime = pKontext.SystemEinstellungen.ZeiteinträgeKonsolidieren;
                lMitarbeiter.TinPrefWorkMode = (Byte)pKontext.SystemEinstellungen.BevorzugterArbeitsmodus;
                lMitarbeiter.LLastActivitiesCount = 10;
                lMitarbeiter.BFastLogin = true;
                lMitarbeiter.BUseRounding = false;
                lMitarbeiter.BLoggedIn = false;
                lMitarbeiter.LAnzahlZeilenInListen = 1;
                lMitarbeiter.EMailBenachrichtigungAktivitätenOption = EMailBenachrichtigungAktivitätenOptionen.Instanz[EMailBenachrichtigungAktivitätenOption.Einstellung.OhneBenachrichtigungWennOffeneAktivitätenVorhanden];

                //----------------------------- Default Objekte erzeugen

                BcAnstellungsverhältnis.Erzeuge(pKontext, lMitarbeiter);
                BcInternerStundensatz.Erzeuge(pKontext, lMitarbeiter);
                BcFerienanspruch.Erzeuge(pKontext, lMitarbeiter);

                return lMitarbeiter;
            }
            catch (MitarbeiterException)
            {
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DBErzeugenFehlGeschlagen, ex);
            }
        }

        /// <summary>
        /// Liefert ein zufälliges Passwort als Hash geschützt.
        /// </summary>
        /// <remarks>Das Ergebnis ist immer 44 Zeichen lang</remarks>
        /// <returns>Der zufällige Passwort als Hash</returns>
        private static string ErzeugeZufälligesPasswort()
        {
            // GUIDs enthalten immer 36 Zeichen und ergeben somit ein Passwort.
            return VerschlüsslePasswort(Guid.NewGuid().ToString());
        }

        private static String VerschlüsslePasswort(String pPasswort)
        {
            // Die 44 Zeichen kommen von den 32 Byte Hashwert.
            var lSha256 = new SHA256Managed();
            return Convert.ToBase64String(lSha256.ComputeHash(Encoding.Unicode.GetBytes(pPasswort)));
        }

        /// <summary>
        /// Legt einen Mitarbeiter an oder aktualisiert ihn.
        /// </summary>
        /// <param name="pKontext">Der Datenbank Kontext, auf welchem alle Operationen in der Geschäftslogik angewendet werden sollen</param>
        /// <param name="pMitarbeiter">Der Mitarbeiter der aktualisiert werden soll</param>
        public static void Aktualisiere(IKontext pKontext, TEmployee pMitarbeiter)
        {
            if (pMitarbeiter == null) return;

            pKontext.Speicher.Aktualisiere(pMitarbeiter);
            pKontext.Speicher.Aktualisiere(pMitarbeiter, x => x.InterneStundensätze);
            pKontext.Speicher.Aktualisiere(pMitarbeiter.InterneStundensätze);
            pKontext.Speicher.Aktualisiere(pMitarbeiter, x => x.Anstellungsverhältnisse);
            pKontext.Speicher.Aktualisiere(pMitarbeiter.Anstellungsverhältnisse);
            pKontext.Speicher.Aktualisiere(pMitarbeiter, x => x.FerienansprücheUndZeitsaldokorrekturen);
            pKontext.Speicher.Aktualisiere(pMitarbeiter.FerienansprücheUndZeitsaldokorrekturen);
            pKontext.Speicher.Aktualisiere(pMitarbeiter, x => x.VisierungMitarbeiter);
            pKontext.Speicher.Aktualisiere(pMitarbeiter.VisierungMitarbeiter);

            pKontext.Speicher.Aktualisiere(pMitarbeiter, x => x.AttributWerteDB);
            pKontext.Speicher.Aktualisiere(pMitarbeiter.AttributWerteDB);

            pKontext.Speicher.Aktualisiere(pMitarbeiter, x => x.tTasks);
            pKontext.Speicher.Aktualisiere(pMitarbeiter.tTasks);
            pKontext.Speicher.Aktualisiere(pMitarbeiter, x => x.tTasks1);
            pKontext.Speicher.Aktualisiere(pMitarbeiter.tTasks1);
            pKontext.Speicher.Aktualisiere(pMitarbeiter, x => x.Aktivitätsschritte);
            pKontext.Speicher.Aktualisiere(pMitarbeiter.Aktivitätsschritte);

            pKontext.Speicher.Aktualisiere(pMitarbeiter, x => x.tBookings);
            pKontext.Speicher.Aktualisiere(pMitarbeiter.tBookings);

            foreach (TIntHourlyRate lInterneStundensätze in pMitarbeiter.InterneStundensätze)
                pKontext.Speicher.Aktualisiere(lInterneStundensätze);
            foreach (TEmployment lMitarbeiterAnstellungsverhältnis in pMitarbeiter.Anstellungsverhältnisse)
                pKontext.Speicher.Aktualisiere(lMitarbeiterAnstellungsverhältnis);
            foreach (TCreditBalanceCorrection lFerienZeitsaldo in pMitarbeiter.FerienansprücheUndZeitsaldokorrekturen)
                pKontext.Speicher.Aktualisiere(lFerienZeitsaldo);
            foreach (VisierungMitarbeiter lVisierungMitarbeiter in pMitarbeiter.VisierungMitarbeiter)
                pKontext.Speicher.Aktualisiere(lVisierungMitarbeiter);
        }

        /// <summary>
        /// Liefert die zu erwartete Sollarbeitszeit unter Berücksichtigung des Anstellungsgrads in einer bestimmten Datumsperiode
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pMitarbeiterID">Mitarbeiter-ID für den die Sollarbeitszeit berechnet werden soll</param>
        /// <param name="pVon">Beginn der Datumsperiode</param>
        /// <param name="pBis">Ende der Datumsperiode</param>
        /// <returns>Die Sollarbeitszeit des Mitarbeiters in Sekunden</returns>
        public static long BerechneSollarbeitszeitInSekunden(IKontext pKontext, int pMitarbeiterID, DateTime pVon, DateTime pBis)
        {
            TEmployee lMitarbeiter = Liefere(pKontext, pMitarbeiterID);
            return BerechneSollarbeitszeitInSekunden(pKontext, lMitarbeiter, pVon, pBis);
        }

        /// <summary>
        /// Liefert die zu erwartete Sollarbeitszeit unter Berücksichtigung des Anstellungsgrads in einer bestimmten Datumsperiode
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pMitarbeiter">Mitarbeiter für den die Sollarbeitszeit berechnet werden soll</param>
        /// <param name="pVon">Beginn der Datumsperiode</param>
        /// <param name="pBis">Ende der Datumsperiode</param>
        /// <returns>Die Sollarbeitszeit des Mitarbeiters in Sekunden</returns>
        public static long BerechneSollarbeitszeitInSekunden(IKontext pKontext, TEmployee pMitarbeiter, DateTime pVon, DateTime pBis)
        {
            try
            {
                // Wenn kein Mitarbeiter vorhanden ist, können wir auch den Sollstunden nicht berechnen
                if (pMitarbeiter == null)
                    throw new NullReferenceException("Kein Mitarbeiter für die Berechnung definiert!");

                if (pMitarbeiter.DtExitDate != null && pVon > pMitarbeiter.DtExitDate.Value.Date)
                    return 0;
                if (pMitarbeiter.DtExitDate != null && pBis > pMitarbeiter.DtExitDate.Value.Date)
                    pBis = pMitarbeiter.DtExitDate.Value.Date;

                var lAnstellungsverhältnisListe = BcAnstellungsverhältnis.BildeAnstellungsverhältnisListe(pMitarbeiter, pBis);
                if (lAnstellungsverhältnisListe.Count == 0)
                    return 0;

                lAnstellungsverhältnisListe = BcAnstellungsverhältnis.Sortiere(lAnstellungsverhältnisListe);

                // Falls die erste Anstellung nach dem gewünschten Startdatum beginnt, muss ein Dummy-Verhältnis eingeführt werden.
                if (lAnstellungsverhältnisListe.Count == 0 || lAnstellungsverhältnisListe[0].DtValidFrom.Date > pVon)
                {
                    if (pBis < lAnstellungsverhältnisListe[0].DtValidFrom.Date)
                        return 0;

                    TEmployment lDummyAnstellungsverhältnis = new TEmployment();
                    lDummyAnstellungsverhältnis.TEmployee = pMitarbeiter;
                    lDummyAnstellungsverhältnis.DtValidFrom = lAnstellungsverhältnisListe[0].DtValidFrom;
                    lDummyAnstellungsverhältnis.DecPercent = 100;
                    lDummyAnstellungsverhältnis.Feiertagskalender = pMitarbeiter.Anstellungsverhältnisse.First().Feiertagskalender;
                    lAnstellungsverhältnisListe.Insert(0, lDummyAnstellungsverhältnis);
                }

                // leere den Arbeitszähler, in dem die gesamte Sollzeit aufsummiert wird.
                long lSollarbeitszeitInSekunden = 0;
                long lSollarbeitszeitProTag = 0;

                // die Anzahl Arbeitstage im jetzigen Zeitintervall
                decimal lAnzahlArbeitstage = 0;
                DateTime lBis;
                DateTime lVon;
                for (int i = 0; i < lAnstellungsverhältnisListe.Count; i++)
                {
                    // Berechne die Arbeit pro Tag für die jetzige Periode pro 100%
                    lSollarbeitszeitProTag = BerechneLineareSollarbeitszeitProTagInSekunden(pKontext, lAnstellungsverhältnisListe[i].DecPercent);

                    if (i < lAnstellungsverhältnisListe.Count - 1)
                    {
                        lBis = lAnstellungsverhältnisListe[i + 1].DtValidFrom.Date.AddDays(-1);
                    }
                    else
                    {
                        lBis = pBis;
                    }
                    lVon = lAnstellungsverhältnisListe[i].DtValidFrom.Date > pVon ? lAnstellungsverhältnisListe[i].DtValidFrom.Date : pVon;
                    // Bilde die Feiertage als Liste, damit die nachfolgende Methode eine Liste abarbeitet.
                    List<TMasterPubHoliday> lFeiertagsliste = lAnstellungsverhältnisListe[i].Feiertagskalender.Feiertage.ToList();
                    // Berücksichtige immer nur die Arbeitstage für die Berechnung der Sollzeit
                    lAnzahlArbeitstage = BerechneAnzahlArbeitstageInPeriodeInTagen(pKontext, lVon, lBis, lFeiertagsliste);
                    // Berechne die Sollarbeitszeit für die genannte Periode aus Arbeitsstunden pro Tag, multipliziert mit der Anzahl Arbeitstage.
                    lSollarbeitszeitInSekunden += (long)Math.Round(lAnzahlArbeitstage * lSollarbeitszeitProTag);
                    // ==> Bilde eine Summe, in welcher alle Zeitperioden mit ihren Anstellungen berücksichtigt wurden.
                }

                // Mache UP/DOWN-Round
                lSollarbeitszeitInSekunden = KonvertierFunktionen.SekundenFromString(KonvertierFunktionen.SekundenToString(lSollarbeitszeitInSekunden), true, true);
                return lSollarbeitszeitInSekunden;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefert die zu erwartete Sollarbeitszeit unter Berücksichtigung des Anstellungsgrads am Stichtag
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pMitarbeiter">Mitarbeiter für den die Sollarbeitszeit berechnet werden soll</param>
        /// <param name="pStichtag">Stichtag für das Datum der Sollarbeitszeit</param>
        /// <param name="pAktualisiereMitarbeiterDaten">Aktualisiere Anstellungsprozentsatz falls jemand im Nachhinein die Anstellungsverhältnisse ändert aber vergisst zu aktualisieren.</param>
        /// <returns>Die Sollarbeitszeit des Mitarbeiters in Sekunden</returns>
        public static long BerechneBruttoSollarbeitszeitInSekunden(IKontext pKontext, TEmployee pMitarbeiter, DateTime pStichtag, bool pAktualisiereMitarbeiterDaten)
        {
            try
            {
                if (pAktualisiereMitarbeiterDaten == true)
                {
                    pKontext.Speicher.Aktualisiere(pMitarbeiter);
                }

                // Wenn der Mitarbeiter am Stichtag nicht beschäftigt ist, dann gibt es auch keine Sollzeit
                if (pMitarbeiter != null && pMitarbeiter.DtExitDate != null && pMitarbeiter.DtExitDate.Value.Date < pStichtag)
                    return 0;

                TEmployment lAnstellungsverhältnis = BcAnstellungsverhältnis.LiefereAnstellungsverhältnis(pKontext, pMitarbeiter, pStichtag);
                return BerechneLineareSollarbeitszeitProTagInSekunden(pKontext, lAnstellungsverhältnis.DecPercent);
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefert die zu erwartete Sollarbeitszeit unter Berücksichtigung des Anstellungsgrads am Stichtag und der Anzahl Feiertage.
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pMitarbeiter">Mitarbeiter für dre die Sollarbeitszeit berechnet werden soll</param>
        /// <param name="pStichtag">Stichtag für das Datum der Sollarbeitszeit</param>
        /// <returns>Die Sollarbeitszeit des Mitarbeiters in Sekunden pro Tag</returns>
        public static long BerechneSollarbeitszeitInSekunden(IKontext pKontext, TEmployee pMitarbeiter, DateTime pStichtag)
        {
            try
            {
                // Wenn der Mitarbeiter am Stichtag nicht beschäftigt ist, dann gibt es auch keine Sollzeit
                if (pMitarbeiter != null && pMitarbeiter.DtExitDate != null && pMitarbeiter.DtExitDate.Value.Date < pStichtag)
                    return 0;

                TEmployment lAnstellungsverhältnis = BcAnstellungsverhältnis.LiefereAnstellungsverhältnis(pKontext, pMitarbeiter, pStichtag);
                List<TMasterPubHoliday> lFeiertagsliste = lAnstellungsverhältnis.Feiertagskalender.Feiertage.ToList();
                long lSollarbeitszeitProTag = BerechneLineareSollarbeitszeitProTagInSekunden(pKontext, lAnstellungsverhältnis.DecPercent);
                long lSollarbeitszeitInSekunden = (long)Math.Round(BerechneAnzahlArbeitstageInPeriodeInTagen(pKontext, pStichtag, pStichtag, lFeiertagsliste) * lSollarbeitszeitProTag);

                // Mache UP/DOWN-Round
                lSollarbeitszeitInSekunden = KonvertierFunktionen.SekundenFromString(KonvertierFunktionen.SekundenToString(lSollarbeitszeitInSekunden), true, true);

                return lSollarbeitszeitInSekunden;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Berechne die Sollarheitszeit (Standard-Wochenarbeitszeit/Anzahl Arbeitstage in der Woche) bei einem Anstellungsgrad von 100%
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <returns>Die lineare Sollarbeitszeit in Sekunden</returns>
        public static long BerechneSollarbeitszeitProTagBei100ProzentAnstellungInSekunden(IKontext pKontext)
        {
            return BerechneLineareSollarbeitszeitProTagInSekunden(pKontext, 100);
        }

        /// <summary>
        /// Berechne die Sollarheitszeit (Standard-Wochenarbeitszeit/Anzahl Arbeitstage in der Woche) bei einem gewünschten Anstellungsgrad in Sekunden
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pAnstellungsverhältnis">gewünschter Anstellungsgrad falls Mitarbeiter auf 100% Basis angestellt ist.</param>
        /// <returns>Die lineare Sollarbeitszeit in Sekunden</returns>
        public static long BerechneLineareSollarbeitszeitProTagInSekunden(IKontext pKontext, decimal pAnstellungsverhältnis)
        {
            try
            {
                decimal lStandardMonatsarbeitszeitInSekunden = pKontext.SystemEinstellungen.SollarbeitszeitProWocheInStunden * 3600;
                int lStandardAnzahlArbeitstageProWoche = pKontext.SystemEinstellungen.AnzahlArbeitstageProWoche;
                return KonvertierFunktionen.SekundenFromString(KonvertierFunktionen.SekundenToString((long)(((decimal)(long)(lStandardMonatsarbeitszeitInSekunden / lStandardAnzahlArbeitstageProWoche)) / 100 * pAnstellungsverhältnis)), true, true);
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefert die Anzahl Arbeitstage in einer bestimmten Periode.
        /// </summary>
        /// <param name="pKontext">Datenbank-Kontext</param>
        /// <param name="pVon">Startdatum der Periode</param>
        /// <param name="pBis">Enddatum der Periode</param>
        /// <param name="pFeiertage">Liste der Feiertage</param>
        /// <returns>Anzahl Arbeitstage</returns>
        public static decimal BerechneAnzahlArbeitstageInPeriodeInTagen(IKontext pKontext, DateTime pVon, DateTime pBis, List<TMasterPubHoliday> pFeiertage)
        {
            try
            {
                decimal lFeiertage = BerechneFeiertagsanteilInPeriodeInTagen(pKontext, pVon, pBis, pFeiertage);

                // Berechne die Anzahl Arbeitstage
                int lAnzahlArbeitstage = 0;
                for (DateTime lTag = pVon; lTag <= pBis.AddHours(23); lTag = lTag.AddDays(1))
                {
                    if (BcSystemeinstellungen.IstArbeitstag(pKontext, lTag))
                    {
                        lAnzahlArbeitstage++;
                    }
                }

                return lAnzahlArbeitstage - lFeiertage;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefert die Anzahl Feiertage in einer bestimmten Periode.
        /// </summary>
        /// <param name="pKontext">Datenbank-Kontext</param>
        /// <param name="pVon">Startdatum der Periode</param>
        /// <param name="pBis">Enddatum der Periode</param>
        /// <param name="pFeiertage">Liste der Feiertage</param>
        /// <returns>Anzahl Feiertage</returns>
        public static decimal BerechneFeiertagsanteilInPeriodeInTagen(IKontext pKontext, DateTime pVon, DateTime pBis, List<TMasterPubHoliday> pFeiertage)
        {
            try
            {
                decimal lFeiertage = 0;
                // Durchsuche die Liste der Feiertage des Mitarbeiters
                foreach (TMasterPubHoliday lFeiertag in pFeiertage)
                {
                    // Falls der Feiertag jedes Jahr gefeiert werden muss, dann kümmern wir uns um das hier

                    if (lFeiertag.BValidEveryYear == true)
                    {

                        // Durchlaufe alle Jahre zwischen Anfang und Ende des Monats
                        for (int lJahr = 0; lJahr <= pBis.Year - pVon.Year; lJahr++)
                        {
                            // Ein 29. Februar fällt in einem Jahr ohne Schalttag aus (wie beim Tagesvergleich nach Tag und Monat).
                            if (lFeiertag.DtDate.Day > DateTime.DaysInMonth(pVon.Year + lJahr, lFeiertag.DtDate.Month)) continue;
                            DateTime lWiederkehrendesFeiertageDatum = new DateTime(pVon.Year + lJahr, lFeiertag.DtDate.Month, lFeiertag.DtDate.Day);
                            // Falls das wiederkehrende Feiertagsdatum im aktuellen Jahr innerhalb des gesuchten Zeitraum liegt, dann addiere die Anzahl Feiertage
                            if (lWiederkehrendesFeiertageDatum.Date >= pVon.Date && lWiederkehrendesFeiertageDatum.Date <= pBis.Date)
                            {
                                // Nur Feiertage von aktiven Tagen wird gezählt (Mo-Sa / Mo-Sa / Mo-Freitag)
                                if (BcSystemeinstellungen.IstArbeitstag(pKontext, lWiederkehrendesFeiertageDatum))
                                {
                                    lFeiertage = lFeiertage + lFeiertag.DecDuration;
                                }
                            }
                        }
                    }
                    // Falls der Feiertag aber nur einmal im Leben gefeiert werden muss ==> sehr seltsam in der Schweiz, sehr häufig aber in Mexiko
                    else
                    {
                        // Falls der einmalige Feiertag am oder nach dem Eintrittsdatum des Mitarbeitersvorhanden ist,
                        if (lFeiertag.DtDate.Date >= pVon.Date)
                        {
                            // falls der einmalige Feiertag am oder vor dem austrittsdatum des Mitarbeiters stattfindet, dann zähle ich mit
                            if (lFeiertag.DtDate.Date <= pBis.Date && BcSystemeinstellungen.IstArbeitstag(pKontext, lFeiertag.DtDate) == true)
                            {
                                lFeiertage = lFeiertage + lFeiertag.DecDuration;
                            }
                        }
                    }
                }
                return lFeiertage;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }


        /// <summary>
        /// Liefert den Tageaktuellen Zeitsaldo in Sekunden.
        /// </summary>
        /// <param name="pKontext">Datenbank-Kontext</param>
        /// <param name="pMitarbeiter">Mitarbeiter für den der Zeitsaldo berechnet werden soll.</param>
        /// <param name="pPerDatum">Tag dessen Zeitsaldo berechnet werden soll.</param>
        /// <param name="pAktualisiereMitarbeiterDaten">Aktualisiere Anstellungsprozentsatz falls jemand im Nachhinein die Anstellungsverhältnisse ändert aber vergisst zu aktualisieren.</param>
        /// <returns>Zeitsaldo</returns>
        public static long BerechneZeitsaldoInSekunden(IKontext pKontext, TEmployee pMitarbeiter, DateTime pPerDatum, bool pAktualisiereMitarbeiterDaten)
        {
            try
            {
                // Wenn kein Mitarbeiter vorhanden ist, können wir auch den Zeitsaldo nicht berechnen
                if (pMitarbeiter == null)
                    throw new NullReferenceException("Kein Mitarbeiter für die Berechnung definiert!");

                if (pAktualisiereMitarbeiterDaten == true)
                {
                    pKontext.Speicher.Aktualisiere(pMitarbeiter);
                }

                // Wir berechnen den Zeitsaldo anhand der ISTzeit und SOLLzeit.
                DateTime pPerDatumBerechnungsdatum = pPerDatum.Date;

                // Falls der Mitarbeiter austritt, berechnen wir nur bis neuestens zum Austrittsdatum
                if (pMitarbeiter.DtExitDate != null && pMitarbeiter.DtExitDate.Value.Date < pPerDatum)
                {
                    pPerDatumBerechnungsdatum = pMitarbeiter.DtExitDate.Value.Date;
                }

                //Falls der Mitarbeiter noch nicht eintritt, dann berechnen wir nichts
                if (pPerDatumBerechnungsdatum < pMitarbeiter.DtEntryDate)
                {
                    return 0;
                }

                // Finde heraus, welches berechnungs-Startdatum der Saldo-Berechnung massgebend ist.
                DateTime lSaldoberechnungsStartdatum = LiefereSaldoberechnungsStartdatum(pKontext, pMitarbeiter);
                // Falls das Saldoberechnungsdatum zum heute grösser ist, als gesucht (morgen) ==> Saldo ist 0;
                if (lSaldoberechnungsStartdatum > pPerDatumBerechnungsdatum.AddDays(1))
                {
                    return 0;
                }

                // Die SollArbeitszeit in Stunden bis zum gewünschten Zeitpunkt berechnen.
                long lSollArbeitszeitInSekunden = BerechneSollarbeitszeitInSekunden(pKontext, pMitarbeiter, lSaldoberechnungsStartdatum, pPerDatumBerechnungsdatum);

                // Die IstArbeitszeit in Stunden bis zum gewünschten Zeitpunkt berechnen.
                long lIstArbeitszeitInSekunden = LiefereIstArbeitszeitInSekunden(pKontext, pMitarbeiter.ID, lSaldoberechnungsStartdatum, pPerDatumBerechnungsdatum, null);

                // Berechne die Zeitsaldokorrekturen
                long lZeitsaldokorrekturInSekunden = BcZeitsaldokorrektur.BerechneSummeInSekunden(pKontext, pMitarbeiter.ID, lSaldoberechnungsStartdatum, pPerDatumBerechnungsdatum);

                // Der Zeitsaldo ist die Differenz zwischen vergeleisteter und geforderter Arbeit.
                // Mache UP/DOWN-Round
                long lZeitsaldoInSekunden = lIstArbeitszeitInSekunden + lZeitsaldokorrekturInSekunden - lSollArbeitszeitInSekunden;
                lZeitsaldoInSekunden = KonvertierFunktionen.SekundenFromString(KonvertierFunktionen.SekundenToString(lZeitsaldoInSekunden), true, true);

                return lZeitsaldoInSekunden;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefert einen Feiertag, falls an einem bestimmten Tag ein Feiertag vorhanden ist.
        /// </summary>
        /// <param name="pKontext">Datenbank-Context</param>
        /// <param name="pMitarbeiter">Mitarbeiter für den das Feiertags-Datum gesucht wird</param>
        /// <param name="pTag">Tag für den nach einem Feirtag gesucht wird</param>
        /// <returns>Der kalendareintrag, welcher an diesem Tag ein Feiertag ist. Null falls es an diesem Tag keinen Feiertag vorhanden ist.</returns>
        public static IKalendereintrag LiefereFeiertag(IKontext pKontext, TEmployee pMitarbeiter, DateTime pTag)
        {
            try
            {

                //Extrahiere alle Feiertage von der Feiertagsliste, welche auf den gesuchten Tag fallen.
                TMasterPubHoliday lGefundenerFeiertag =
                    BcAnstellungsverhältnis.LiefereAnstellungsverhältnis(pKontext, pMitarbeiter, pTag).Feiertagskalender.Feiertage.ToList().FirstOrDefault(delegate (TMasterPubHoliday lFeiertag)
                    {
                        // einfügen des originalen gesetzten Datums
                        if (lFeiertag.DtDate == pTag) return true;
                        // wenn das Datum sich jedes Jahr wieder holt, packen wir das hier rein.
                        if (lFeiertag.BValidEveryYear && lFeiertag.DtDate.Day == pTag.Day && lFeiertag.DtDate.Month == pTag.Month) return true;
                        // ansonsten kommt hier nicht normales vor
                        return false;
                    });

                // falls der Feiertag nicht gefunden wird, dann soll es bitte auch nichts liefern.
                if (lGefundenerFeiertag == null)
                {
                    return null;
                }
                else
                {
                    // die Instanz soll das jetzige Jahr zurückgeben.

                    return new Feiertag(lGefundenerFeiertag, pMitarbeiter, pTag.Year);
                }
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefere das Startdatum anhand von Systemstart und Eintrittsdatum
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pMitarbeiter">zu liefernder Mitarbeiter</param>
        /// <returns>Saldoberechnungs-Startdatum</returns>
        public static DateTime LiefereSaldoberechnungsStartdatum(IKontext pKontext, TEmployee pMitarbeiter)
        {
            try
            {
                DateTime lSaldoberechnungsStartdatum = pMitarbeiter.DtEntryDate.Date > pKontext.SystemEinstellungen.Systemstart ? pMitarbeiter.DtEntryDate.Date : pKontext.SystemEinstellungen.Systemstart.Date;
                return lSaldoberechnungsStartdatum;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefert den Ferienanspruchssaldo in Tagen.
        /// </summary>
        /// <param name="pKontext">Der Datenbankkontext, auf welchem die Operationen durchgeführt werden sollen</param>
        /// <param name="pMitarbeiter">Mitarbeiter dessen Saldo ermittelt werden soll</param>
        /// <param name="pPerDatum">Datum für welches der Ferienanspruch ermittelt werden soll</param>
        /// <param name="pAufrufAusMitarbeiterDialog">Im Mitarbeiterdialog darf der Kontext nicht zurückgesetzt werden bei neuem Mitarbeiter</param>
        /// <returns>Ferienanspruch in Tagen</returns>
        public static decimal BerechneFeriensaldoInTagen(IKontext pKontext, TEmployee pMitarbeiter, DateTime pPerDatum, bool pAufrufAusMitarbeiterDialog)
        {
            try
            {
                bool lFilterkriterienSindVorhanden = BcFerienanspruch.ErzeugeFehlendeFerienanspruchEinträge(pKontext, pMitarbeiter, pPerDatum);
                decimal lFerienanspruchInTagen = BerechneFeriensaldoInTagen(pKontext, pMitarbeiter, pPerDatum);

                //Die Änderungen sollen nur dann Verworfen werden, falls die Einträge aus der Datenbank stammt. Bei einem neuen Mitarbeiter sollen die Einträge nicht verworfen werden, bis der Benutzer diese Änderungen verwirft oder speichert.
                //Es kann kürzlich das Jahr initialisiert worden sein, damit Ferienanspruch und Bezug für das gesamte Jahr im Mitarbeiterdialog angezeigt wird.
                //Im Mitarbeiterassistent darf aber auf keinen Fall das «Speichern» des Kontexts durchgeführt werden! Hier wird ein neuer Mitarbeiter erstellt
                //und das renitente «SaveChanges» akzeptiert die Mussfelder nicht.

                if (pAufrufAusMitarbeiterDialog == false)
                {
                    if (lFilterkriterienSindVorhanden == true && pPerDatum.Year == DateTime.Today.Year)
                    // falls bereits filterkriterien vorhanden waren womit der jetzige Kontext im aktualisierten Zustand ist, oder wenn der pPerdatum.Saldo gleich ist wie jetzt, dann soll nichts zurückgesetzt werden.
                    {
                        pKontext.Speicher.Speichere(false);
                    }
                    else
                    {
                        pKontext.Speicher.VerwerfeÄnderungen();
                    }
                }
                return lFerienanspruchInTagen;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefere das Endsaldodatum für das Guthaben (Bisdatum für User)
        /// </summary>
        /// <param name="pMitarbeiter">zu untersuchender Mitarbeiter</param>
        /// <param name="pStichtag">zu prüfendes Datum</param>
        /// <returns>Enddatum für Ferienguthaben</returns>
        public static DateTime LieferePerDatumBerechnungFerienguthaben(TEmployee pMitarbeiter, DateTime pStichtag)
        {
            if (pMitarbeiter == null) throw new ArgumentNullException("Kein Mitarbeiter für die Berechnung definiert!");

            if (pStichtag < pMitarbeiter.DtEntryDate.Date)
            {
                //falls der Mitarbeiter noch nicht im System ist, haben wir 0 zu bekommen.
                return pMitarbeiter.DtEntryDate.Date;
            }
            else if (pMitarbeiter.DtExitDate == null)
            {
                //falls der Mitarbeiter noch im Unternehmen ist, aber nicht in der Vergangenheit, so wird einfach der 31.12.xx verwendet
                return new DateTime(pStichtag.Year, 12, 31);
            }
            else if (pStichtag.Date > pMitarbeiter.DtExitDate.Value.Date)
            {
                //Falls der Stichtag grösser ist als das Austrittsdatum, so wird das Austrittsdatum zurückgegeben.
                return pMitarbeiter.DtExitDate.Value.Date;
            }
            else
            {
                if (pStichtag.Year < pMitarbeiter.DtExitDate.Value.Year)
                {
                    //Falls der Ausstritt weit in der Zukunft, so bleibt der 31.12.xx als Stichtag übrig.
                    return new DateTime(pStichtag.Year, 12, 31);
                }
                else
                {
                    //ansonsten bleibt das regelmässige Austrittsdatum
                    return pMitarbeiter.DtExitDate.Value.Date;
                }
            }
        }

        /// <summary>
        /// Liefere das Endsaldodatum für die Ferienbezüge (Bisdatum für User)
        /// </summary>
        /// <param name="pMitarbeiter">zu untersuchender Mitarbeiter</param>
        /// <param name="pStichtag">zu prüfendes Datum</param>
        /// <returns>Enddatum für Ferienguthaben</returns>
        public static DateTime LieferePerDatumBerechnungFerienbezüge(TEmployee pMitarbeiter, DateTime pStichtag)
        {
            if (pMitarbeiter == null) throw new ArgumentNullException("Kein Mitarbeiter für die Berechnung definiert!");

            if (pStichtag < pMitarbeiter.DtEntryDate.Date)
            {
                //falls der Mitarbeiter noch nicht im System ist, haben wir 0 zu bekommen.
                return pMitarbeiter.DtEntryDate.Date;
            }
            else if (pMitarbeiter.DtExitDate == null)
            {
                //falls der Mitarbeiter noch im Unternehmen ist, ist der Stichtag gegeben.
                return pStichtag;
            }
            else if (pStichtag.Date > pMitarbeiter.DtExitDate.Value.Date)
            {
                //Falls der Stichtag grösser ist als das Austrittsdatum, so wird das Austrittsdatum zurückgegeben.
                return pMitarbeiter.DtExitDate.Value.Date;
            }
            else
            {
                // alle Spezialfälle treten bei den Ferienbezügen nicht ein.
                return pStichtag;
            }
        }

        /// <summary>
        /// Liefert den Ferienanspruchssaldo in Tagen am 31.12.
        /// </summary>
        /// <param name="pKontext">Der Datenbankkontext, auf welchem die Operationen durchgeführt werden sollen</param>
        /// <param name="pMitarbeiter">Mitarbeiter dessen Saldo ermittelt werden soll</param>
        /// <param name="pPerDatum">Datum für welches der Ferienanspruch ermittelt werden soll</param>
        /// <returns>Ferienanspruch in Tagen</returns>
        public static decimal BerechneFeriensaldoInTagen(IKontext pKontext, TEmployee pMitarbeiter, DateTime pPerDatum)
        {
            try
            {
                if (pMitarbeiter == null) throw new ArgumentNullException("Kein Mitarbeiter für die Berechnung definiert!");
                if (pPerDatum < pMitarbeiter.DtEntryDate.Date)
                {
                    return 0; // falls der Mitarbeiter noch nicht im System ist, haben wir 0 zu bekommen.
                }
                DateTime lSaldoGuthabenPerDatum = LieferePerDatumBerechnungFerienguthaben(pMitarbeiter, pPerDatum);
                DateTime lPerDatumBezug = LieferePerDatumBerechnungFerienbezüge(pMitarbeiter, pPerDatum);

                TCreditBalanceCorrection lFerienanspruchInJahr = BcFerienanspruch.LiefereFerienanspruch(pMitarbeiter, lSaldoGuthabenPerDatum.Year);
                decimal lFerienanspruchInTagen = BerechneFeriensaldoInTagen(pKontext, pMitarbeiter, lSaldoGuthabenPerDatum, new DateTime(lPerDatumBezug.Year, 1, 1), lPerDatumBezug, lFerienanspruchInJahr);
                return lFerienanspruchInTagen;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefert den Ferienanspruchssaldo in Tagen am 31.12. des gewünschten Jahres
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pMitarbeiter">Mitarbeiter-Business Object für den die Berechnung durchgeführt werden soll</param>
        /// <param name="pJahr">Jahr in welchem der Anspruch verfiel</param>
        /// <param name="pFerienanspruchInJahr">Ferienjahr für welches die Berechnung durchgeführt werden soll</param>
        /// <returns>Saldo des Ferienanspruchs in Tagen</returns>
        public static decimal BerechneFeriensaldoInTagen(IKontext pKontext, TEmployee pMitarbeiter, int pJahr, TCreditBalanceCorrection pFerienanspruchInJahr)
        {
            try
            {
                DateTime lBerechnungsYearStart = new DateTime(pJahr, 1, 1);
                DateTime lBerechnungsYearEnd = new DateTime(pJahr, 12, 31);
                DateTime lEndDate = lBerechnungsYearEnd;
                return BerechneFeriensaldoInTagen(pKontext, pMitarbeiter, lEndDate, lBerechnungsYearStart, lBerechnungsYearEnd, pFerienanspruchInJahr);
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefert den Ferienanspruchssaldo in Tagen am übergebenen Tag. Die Ferienbezug-Berechnung startet am 1.1. des aktuellen Jahres des übergebenen Tages
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pMitarbeiter">Mitarbeiter-Business Object für den die Berechnung durchgeführt werden soll</param>
        /// <param name="pPerDatumGuthabenBerechnung">Tag für das der Ferienanspruchssaldo berechnet werden soll</param>
        /// <param name="pVonDatumBezugBerechnung">Startdatum der Berechnung für den Ferienbezug</param>
        /// <param name="pPerDatumBezugBerechnung">Enddatum der Berechnung für den Ferienbezug</param>
        /// <param name="pFerienanspruchInJahr">Ferienjahr für welches die Berechnung durchgeführt werden soll</param>
        /// <returns>Saldo des Ferienanspruchs in Tagen</returns>
        private static decimal BerechneFeriensaldoInTagen(IKontext pKontext, TEmployee pMitarbeiter, DateTime pPerDatumGuthabenBerechnung, DateTime pVonDatumBezugBerechnung, DateTime pPerDatumBezugBerechnung, TCreditBalanceCorrection pFerienanspruchInJahr)
        {
            try
            {
                if (pFerienanspruchInJahr == null)
                    throw new Exception("Es wurde kein Ferienanspruch für die Berechnung übergeben!");

                decimal lFerienanspruch = BerechneFerienguthabenInTagen(pKontext, pMitarbeiter, pPerDatumGuthabenBerechnung, (decimal)pFerienanspruchInJahr.DecHolidayClaim);
                decimal lFerienbezug = BerechneFerienbezügeInTagen(pKontext, pMitarbeiter.ID, pVonDatumBezugBerechnung, pPerDatumBezugBerechnung);

                // berechne den Saldo
                decimal lSaldoDerFerien = (decimal)pFerienanspruchInJahr.DecCarry + lFerienanspruch - lFerienbezug;

                return Math.Round(lSaldoDerFerien, 2);
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefere die Ferienbezüge in einem Zeitfenster in Tagen
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pMitarbeiterID">ID des Mitarbeiters für den die Berechnung durchgeführt werden soll</param>
        /// <param name="pVonDatum">Start-Datum der Berechnung</param>
        /// <param name="pBisDatum">End-Datum der Berechnung</param>
        /// <returns>Ferieneinsatz der Person im angegebenen Zeitfenster</returns>
        public static decimal BerechneFerienbezügeInTagen(IKontext pKontext, int pMitarbeiterID, DateTime pVonDatum, DateTime pBisDatum)
        {
            try
            {
                long lTagesarbeitszeitBei100Prozent = BerechneLineareSollarbeitszeitProTagInSekunden(pKontext, 100);
                return Math.Round((decimal)LiefereFerienbezügeInSekunden(pKontext, pMitarbeiterID, pVonDatum, pBisDatum) / lTagesarbeitszeitBei100Prozent, 2);
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefere die Menge Ferienanspruch innerhalb des vorgegebenen Zeitraums in Tagen.
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pMitarbeiter">Mitarbeiter-Business Object für den die Berechnung durchgeführt werden soll</param>
        /// <param name="pBisDatum">Das Datum bis zu welchem der Ferienanspruch berechnet werden soll</param>
        /// <param name="pFerienanspruchImJahrBei100ProzentAnstellung">Ferienanspruch im Jahr bei 100% Anstellung in Tagen</param>
        /// <returns>Ferienguthaben im mentionierten Zeitraum in Tagen</returns>
        public static decimal BerechneFerienguthabenInTagen(IKontext pKontext, TEmployee pMitarbeiter, DateTime pBisDatum, decimal pFerienanspruchImJahrBei100ProzentAnstellung)
        {
            try
            {
                List<TEmployment> lAnstellungsListe = BcAnstellungsverhältnis.LiefereAnstellungsverhältnisseInJahr(pMitarbeiter, pBisDatum.Year);
                // falls am 1.1. desselben Jahres kein Arbeitsverhältnis beginnt, dann fügen wir das dann gültige hinzu
                if (!BcAnstellungsverhältnis.ExistiertAnstellungsverhältnisAmStichtag(pMitarbeiter, new DateTime(pBisDatum.Year, 01, 01)) && pBisDatum.Year != pMitarbeiter.DtEntryDate.Year)
                {
                    TEmployment lDummyAnstellung = BcAnstellungsverhältnis.LiefereAnstellungsverhältnis(pKontext, pMitarbeiter, new DateTime(pBisDatum.Year, 01, 01));
                    lAnstellungsListe.Add(lDummyAnstellung);
                }
                lAnstellungsListe = BcAnstellungsverhältnis.Sortiere(lAnstellungsListe);

                decimal lAnspruch = 0;
                int lAnzahlTageAnstellung = 0;
                for (int i = 0; i < lAnstellungsListe.Count; i++)
                {
                    // Falls es über das Jahr mehr als ein Anstellungsverhältnis gibt, dann muss der Ferienanspruch geteilt werden.
                    int lAnzahlTageImJahr = new DateTime(lAnstellungsListe[i].DtValidFrom.Year + 1, 1, 1).Subtract(new DateTime(lAnstellungsListe[i].DtValidFrom.Year, 1, 1)).Days;

                    //Der gültige Zeitraum des Anstellungsverhältnisses
                    if (i < lAnstellungsListe.Count - 1)
                    {
                        // Falls das nächste Anstellungsverhältnis nach dem Betrachtungsdatum liegt, dann ist das Ending-Date für das jetztige Verhältnis dasjenige,
                        // vom nächsten Anstellungsverhältnis abzüglich eines

                        // Sonderfall prüfen, damit die beiden Anstellungsverhältnisse nicht am 01.01 öffnen und am 02.01 starten. Stattdessen Zeitrechnung überspringen.
                        lAnzahlTageAnstellung = lAnstellungsListe[i + 1].DtValidFrom.Date.Subtract(lAnstellungsListe[i].DtValidFrom.Date).Days;
                        // Errechne den Ferienanspruch pro Periode
                        lAnspruch += pFerienanspruchImJahrBei100ProzentAnstellung * lAnzahlTageAnstellung / lAnzahlTageImJahr * lAnstellungsListe[i].DecPercent / 100m;
                    }
                    else
                    {
                        // ansonsten ist das mentionierte Ending-Date dasjenige, welches als Ende für das Zeitintervall der Ferienberechnung wird
                        // Sonderfall prüfen, damit die beiden Anstellungsverhältnisse nicht am 01.01 öffnen und am 02.01 starten. Stattdessen Zeitrechnung überspringen.
                        lAnzahlTageAnstellung = pBisDatum.Date.AddDays(1).Subtract(lAnstellungsListe[i].DtValidFrom.Date).Days;
                        // Errechne den Ferienanspruch pro Periode
                        lAnspruch += pFerienanspruchImJahrBei100ProzentAnstellung * lAnzahlTageAnstellung / lAnzahlTageImJahr * lAnstellungsListe[i].DecPercent / 100m;
                    }
                }
                lAnspruch = Math.Round(lAnspruch, 2);
                return lAnspruch;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefere die Istarbeitszeit in einem Zeitfenster in Sekunden
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pMitarbeiterID">ID des Mitarbeiters für den die Berechnung durchgeführt werden soll</param>
        /// <param name="pVon">Start-Datum der Berechnung</param>
        /// <param name="pBis">End-Datum der Berechnung</param>
        /// <param name="pProjektIDUngleich">Wenn definiert, ist der Inhalt eine Projekt-ID, welche nicht berücksichtigt wird.</param>
        /// <returns>Anzahl Arbeitszeit in Sekunden</returns>
        public static long LiefereIstArbeitszeitInSekunden(IKontext pKontext, int pMitarbeiterID, DateTime? pVon, DateTime? pBis, int? pProjektIDUngleich = null)
        {
            try
            {
                Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pMitarbeiterID);

                if (pVon != null)
                {
                    lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, ((DateTime)pVon));
                }
                if (pBis != null)
                {
                    lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, ((DateTime)pBis));
                }

                if (pProjektIDUngleich != null)
                {
                    lFilterkriterien.FügeHinzu(FilterkriteriumArt.ProjektUngleich, pProjektIDUngleich.Value);
                }

                SpeicherEF6x lSpeicher = pKontext.Speicher as SpeicherEF6x;
                return lSpeicher.Suchabfragen.LiefereSummeDauer(lFilterkriterien);
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefert die bezogenen Ferien in einem Zeitfenster in Sekunden
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pMitarbeiterID">ID des Mitarbeiters für den die Berechnung durchgeführt werden soll</param>
        /// <param name="pVon">Start-Datum der Berechnung</param>
        /// <param name="pBis">End-Datum der Berechnung</param>
        /// <returns>Anzahl Ferienbezug in Sekunden</returns>
        public static long LiefereFerienbezügeInSekunden(IKontext pKontext, int pMitarbeiterID, DateTime pVon, DateTime pBis)
        {
            try
            {
                Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pMitarbeiterID);
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, pVon);
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pBis);
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Tätigkeit, pKontext.SystemEinstellungen.FerientätigkeitID);

                SpeicherEF6x lSpeicher = pKontext.Speicher as SpeicherEF6x;
                return lSpeicher.Suchabfragen.LiefereSummeDauer(lFilterkriterien);
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefere den Internen Stundensatz zu einem vorgegebenen Stichtag
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pMitarbeiterID">ID des zu behandelnden Mitarbeiters</param>
        /// <param name="pStichtag">Stichtag des Internen Stundensatzes</param>
        /// <returns>Interner Stundensatz falls vorhanden, ansonsten 0</returns>
        public static decimal LiefereInternenStundensatz(IKontext pKontext, int pMitarbeiterID, DateTime pStichtag)
        {
            try
            {
                TEmployee lMitarbeiter = Liefere(pKontext, pMitarbeiterID);
                return LiefereInternenStundensatz(pKontext, lMitarbeiter, pStichtag);
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefere den Internen Stundensatz zu einem vorgegebenen Stichtag
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pMitarbeiter">Datenbakrow des zu behandelnden Mitarbeiters</param>
        /// <param name="pStichtag">Stichtag des Internen Stundensatzes</param>
        /// <returns>Interner Stundensatz falls vorhanden, ansonsten 0</returns>
        public static decimal LiefereInternenStundensatz(IKontext pKontext, TEmployee pMitarbeiter, DateTime pStichtag)
        {
            try
            {
                if (pMitarbeiter == null)
                    return 0;
                var internenStundensatz = BcInternerStundensatz.LiefereInternenStundensatz(pMitarbeiter, pStichtag);
                if (internenStundensatz == null)
                    return 0;
                return internenStundensatz.DecHourlyRate;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Holt den Ferienanspruch ab, falls es noch keinen in der Datenbank gibt wird es hier erzeugt
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pMitarbeiter">zu bearbeitender Mitarbeiter</param>
        /// <param name="pPerDatum">per Datum des gewünschten Jahres</param>
        /// <returns>Ferienanspruch</returns>
        public static TCreditBalanceCorrection LiefereFerienAnspruch(IKontext pKontext, TEmployee pMitarbeiter, DateTime pPerDatum)
        {
            try
            {
                bool lFilterkriterienSindVorhanden = BcFerienanspruch.ErzeugeFehlendeFerienanspruchEinträge(pKontext, pMitarbeiter, pPerDatum);
                var lFerienAnspruch = BcFerienanspruch.LiefereFerienanspruch(pMitarbeiter, pPerDatum.Year);

                //Die Änderungen sollen nur dann Verworfen werden, falls die Einträge aus der Datenbank stammt. Bei einem neuen Mitarbeiter sollen die Einträge nicht verworfen werden, bis der Benutzer diese Änderungens versorft oder Speichert.
                if (lFilterkriterienSindVorhanden == true && pPerDatum.Year == DateTime.Today.Year)
                // falls bereits filterkriterien vorhanden waren womit der jetzige Kontext im aktualisierten Zustand ist, oder wenn der pPerdatum.Saldo gleich ist wie jetzt, dann soll nichts zurückgesetzt werden.
                {
                    pKontext.Speicher.Speichere(false);
                }
                else
                {
                    pKontext.Speicher.VerwerfeÄnderungen();
                }

                return lFerienAnspruch;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Sortiert die Mitarbeiterliste
        /// </summary>
        /// <param name="pMitarbeiterListe">Unsortierte Compare-Liste</param>
        /// <returns>Sortierte Liste</returns>
        public static List<TEmployee> Sortiere(List<TEmployee> pMitarbeiterListe)
        {
            return Sortiere(pMitarbeiterListe, new DefaultComparer());
        }

        /// <summary>
        /// Sortiert die Mitarbeiterliste
        /// </summary>
        /// <param name="pMitarbeiterListe">Unsortierte Mitarbeiterliste</param>
        /// <param name="pComparer">Vergleichsobjekt (Optional)</param>
        /// <returns>Sortierte Liste</returns>
        public static List<TEmployee> Sortiere(List<TEmployee> pMitarbeiterListe, IComparer<TEmployee> pComparer)
        {
            IComparer<TEmployee> lComparer;
            if (pComparer == null)
                lComparer = new DefaultComparer();
            else
                lComparer = pComparer;

            pMitarbeiterListe.Sort(lComparer);
            return pMitarbeiterListe;
        }

        /// <summary>
        /// Filter Users nach Namen
        /// </summary>
        /// <param name="pMitarbeiterListe">Mitarbeiterliste</param>
        /// <param name="pLoginName">Login Name</param>
        /// <returns>Die Mitarbeiter mit diesem Login Namen</returns>
        private static IEnumerable<TEmployee> Filtere(List<TEmployee> pMitarbeiterListe, string pLoginName)
        {
            if (pMitarbeiterListe == null)
                return new List<TEmployee>();

            return pMitarbeiterListe.Where(lMitarbeiter => lMitarbeiter.StrLogin.Equals(pLoginName, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Liefert einen Benutzer, welcher einem bestimmten Mitarbeiter entspricht.
        /// </summary>
        /// <param name="pKontext">Der Datenbank Kontext, auf welchem alle Operationen in der Geschäftslogik angewendet werden sollen</param>
        /// <param name="pMitarbeiterListe">Mitarbeiterliste</param>
        /// <param name="pLoginName">Login Name</param>
        /// <returns>Mitarbeiter</returns>
        public static IBenutzer LiefereTimeSafeBenutzer(IKontext pKontext, List<TEmployee> pMitarbeiterListe, string pLoginName)
        {
            if (pMitarbeiterListe == null)
                return null;

            var mitarbeiter = Filtere(pMitarbeiterListe, pLoginName);
            if (mitarbeiter.Count() == 1)
                return new BcBenutzer(pKontext, mitarbeiter.First());
            return null;
        }

        /// <summary>
        /// Liefert eine alternative Schreibweise des Benutzernamens.
        /// </summary>
        /// <param name="pLoginName">Login Name</param>
        /// <returns>Der um die Domäne gekürzte Benutzername im Format 'login@domain' bzw. ergänzt 'DOMAIN\login'</returns>
        private static string LiefereAlternativenLoginName(string pLoginName)
        {
            if (string.IsNullOrEmpty(pLoginName))
                return null;

            var lLoginNameAdapter = new LoginDaten(pLoginName, null);
            if (String.IsNullOrEmpty(lLoginNameAdapter.Domäne))
                return null;

            return (lLoginNameAdapter.IstUserPrincipalName
                ? lLoginNameAdapter.SAMDomäneLogin
                : BcActiveDirectory.LiefereUserPrincipalName(lLoginNameAdapter.Domäne, lLoginNameAdapter.Login));
        }

        /// <summary>
        /// Liefert einen Benutzer, welcher einem bestimmten Mitarbeiter entspricht.
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pLoginName">Login Name</param>
        /// <param name="pNurAktive">Gibt an, ob nur aktive Benutzer zurückgegeben werden sollen. Standard-Wert: true</param>
        /// <returns>Liefert den gefundene Mitarbeiter an</returns>
        public static IBenutzer Liefere(IKontext pKontext, string pLoginName, bool pNurAktive = true)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(pLoginName))
                    return null;

                Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
                if (pNurAktive)
                {
                    lFilterkriterien.FügeHinzu(FilterkriteriumArt.MitarbeiterStatus, (int)MitarbeiterStatus.Konstanten.AktiveMitarbeiter);
                }
                var lMitarbeiterListe = Liefere(pKontext, lFilterkriterien);

                var lTimeSafeUser = LiefereTimeSafeBenutzer(pKontext, lMitarbeiterListe, pLoginName);
                if (lTimeSafeUser != null)
                    return lTimeSafeUser;

                // Suche mit der alternativen Schreibweise des Benutzernamens (Domäne\Login bzw. Login@Domäne)
                string lAlternativerLoginName = LiefereAlternativenLoginName(pLoginName);
                if (string.IsNullOrEmpty(lAlternativerLoginName))
                    return null;

                lTimeSafeUser = LiefereTimeSafeBenutzer(pKontext, lMitarbeiterListe, lAlternativerLoginName);
                return lTimeSafeUser;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (MitarbeiterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Erzeugt die Filterkriterien für die Suche eines Mitarbeiters nach Loginnamen
        /// </summary>
        /// <param name="pLogin">Login Name</param>
        /// <param name="pNurAktive">Ausschluss von inaktiven Mitarbeitern</param>
        /// <returns>Die Filterkriterien</returns>
        private static Filterkriterien ErzeugeFilterkriterien(string pLogin, bool pNurAktive)
        {
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.LoginName, pLogin);

            if (pNurAktive)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.MitarbeiterStatus, (int)MitarbeiterStatus.Konstanten.AktiveMitarbeiter);
            }

            return lFilterkriterien;
        }

        /// <summary>
        /// Wird für externe Sicherheitssysteme benötigt
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pLoginName">Login Name</param>
        /// <returns>Der Notfall-Benutzer</returns>
        public static IBenutzer LiefereNotfallBenutzer(IKontext pKontext, string pLoginName)
        {
            try
            {
                return new BcNotfallUser(pKontext, pLoginName);
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }




        public static bool StimmtDasTimeSafePasswort(string pPasswortZuPrüfen, string pPasswortInTimeSafeDB)
        {
            // Gesalzene Hashes werden nur als solche geprüft, nie direkt verglichen.
            if (HashUtil.IstGesalzenerPasswortHash(pPasswortInTimeSafeDB))
                return HashUtil.StimmtPasswortHash(pPasswortZuPrüfen, pPasswortInTimeSafeDB);
            if (HashUtil.BerechneSha256Hash(pPasswortZuPrüfen) == pPasswortInTimeSafeDB)
                return true;
            // Ein direkter Vergleich ist nur für nicht gehashte (ältere) Passwörter zulässig.
            if (!IstPasswortHash(pPasswortInTimeSafeDB) && pPasswortZuPrüfen == pPasswortInTimeSafeDB)
                return true;
            return false;
        }

        private static bool IstPasswortHash(string pWert)
        {
            // Mit SHA-256 gehashte Passwörter sind immer 44 Zeichen lang (32 Byte Hashwert als Base64).
            if (pWert == null || pWert.Length != 44)
                return false;
            try
            {
                return Convert.FromBase64String(pWert).Length == 32;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        public static bool StimmtDasWindowsPasswort(string pLogin, string pPasswort)
        {
            if (string.IsNullOrEmpty(pPasswort))
                return false;
            return BcActiveDirectory.PrüfePasswort(new LoginDaten(pLogin, pPasswort));
        }

        public static bool PrüfeLoginOhneORMZugriff(string pLogin, string pPasswortEingabe, bool pIstPasswortprüfungErforderlich, string pConnectionString)
        {
            try
            {
                var lPasswortTimeSafeDB = BcSpeicher.LieferePasswort(pLogin, pConnectionString);
                if (lPasswortTimeSafeDB == null)
                    return false;
                if (pIstPasswortprüfungErforderlich == false)
                    return true;
                if (StimmtDasTimeSafePasswort(pPasswortEingabe, lPasswortTimeSafeDB))
                    return true;
                if (StimmtDasWindowsPasswort(pLogin, pPasswortEingabe))
                    return true;
                return false;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }


        /// <summary>
        /// Gibt das Eintrittsdatum neu vor, falls dies geändert wird. Dabei ist es egal, ob dieses zeitlich
        /// vor oder hinter dem Bisherigen ist.
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pMitarbeiter">Der zu bearbeitende Mitarbeiter.</param>
        /// <param name="pNeuesEintrittsdatum">Nr Mitarbeiter hat ab diesem Datum eingetreten.</param>
        public static void ÄndereEintrittsdatum(IKontext pKontext, TEmployee pMitarbeiter, DateTime pNeuesEintrittsdatum)
        {
            try
            {
                pMitarbeiter.DtEntryDate = pNeuesEintrittsdatum;

                // Falls alte Daten noch bearbeitet werden, dann eh alles auf Anfang zurücksetzen
                if (MüssenDatenGelöschtWerdenBeiÄnderungEintritt(pMitarbeiter))
                {
                    //Das Datum des ersten Anstellungsverhältnisses muss immer den Stichtag
                    //vom Eintrittsdatum abdecken, alles andere kann gelöscht werden.
                    BcAnstellungsverhältnis.LöscheAlleAusserErstem(pKontext, pMitarbeiter, false);
                    BcInternerStundensatz.LöscheAlleAusserErstem(pKontext, pMitarbeiter);
                    BcFerienanspruch.LöscheAlleAusserErstem(pKontext, pMitarbeiter);
                }

                TEmployment lErstesAnstellungsverhältnis = BcAnstellungsverhältnis.LiefereErstesAnstellungverhältnis(pMitarbeiter);
                if (lErstesAnstellungsverhältnis == null)
                    throw new Exception("Fehler beim Ändern des Eintrittsdatums des Mitarbeiters! Es ist kein Anstellungsverhältnis mehr vorhanden!");
                lErstesAnstellungsverhältnis.DtValidFrom = BcAnstellungsverhältnis.LiefereDatumErsteAnstellung(pKontext, pMitarbeiter);

                TIntHourlyRate lErsterInternerStundensatz = (BcInternerStundensatz.LiefereErstenInternenStundensatz(pMitarbeiter));
                if (lErsterInternerStundensatz == null)
                    throw new Exception("Fehler beim Ändern des Eintrittsdatums des Mitarbeiters! Es ist kein Interner Stundensatz mehr vorhanden!");
                lErsterInternerStundensatz.DtValidFrom = BcInternerStundensatz.LiefereDatumErsterInternerStundensatz(pMitarbeiter);

                TCreditBalanceCorrection lErstenFerienanspruch = (BcFerienanspruch.LiefereErstenFerienanspruch(pMitarbeiter));
                if (lErstenFerienanspruch == null)
                    throw new Exception("Fehler beim Ändern des Eintrittsdatums des Mitarbeiters! Es ist kein Ferienanspruch mehr vorhanden!");
                lErstenFerienanspruch.DtDate = BcFerienanspruch.LiefereDatumErsterFerienanspruch(pKontext, pMitarbeiter);
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefert eine Info zurück, ob Datenbank-Werte gelöscht werden sollen beim Ändern vom Eintrittsdatum.
        /// </summary>
        /// <param name="pMitarbeiter">Zu behandelnder Mitarbeiter</param>
        /// <returns>True falls gelöscht werden soll, false wenn nicht</returns>
        public static Boolean MüssenDatenGelöschtWerdenBeiÄnderungEintritt(TEmployee pMitarbeiter)
        {
            return pMitarbeiter.Ferienansprüche.Count > 1
                || pMitarbeiter.Anstellungsverhältnisse.Count > 1
                || pMitarbeiter.InterneStundensätze.Count > 1;
        }

        /// <summary>
        /// Ändert den Arbeitsmodus des TimeSafe Benutzers. Als Nebeneffekt wird die Konsolidierung ausgeschaltet falls Normal Arbeitsmodus einziger Modus ist.
        /// </summary>
        /// <param name="pMitarbeiter">Der TimeSafe Mitarbeiter bei welchem der Arbeitsmodus geändert wird</param>
        /// <param name="pArbeitsmodus">Der Arbeitsmodus der zugewiesen werden sollte</param>
        public static void ÄndereArbeitsmodus(TEmployee pMitarbeiter, Arbeitsmodus pArbeitsmodus)
        {
            try
            {
                pMitarbeiter.TinPrefWorkMode = (Byte)pArbeitsmodus;

                // Falls es keine Konsolidierung benötigt, dann soll diese auch gleich ---aus--- gestellt werden
                if (!KönnenZeiteinträgeKonsolidiertWerden(pArbeitsmodus))
                {
                    pMitarbeiter.BConsolidateTime = false;
                }
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenSpeichern, ex);
            }
        }

        /// <summary>
        /// Prüft, ob die Zeiteinträge im gegebenen Arbeitsmodus konsolidiert werden können.
        /// </summary>
        /// <param name="pArbeitsmodus">Arbeitsmodus welcher geprüft werden soll</param>
        /// <returns>True falls Konsolidierung erlaubt ist</returns>
        public static Boolean KönnenZeiteinträgeKonsolidiertWerden(Arbeitsmodus pArbeitsmodus)
        {
            switch (pArbeitsmodus)
            {
                case Arbeitsmodus.NormalArbeiten:
                    return false;
                case Arbeitsmodus.ZeiterfassungMitProjektzeit:
                    return true;

                default:
                    return true;
            }
        }

        /// <summary>
        /// Liefert alle Mitarbeiter mit einem bestimmten Status, welche Projektleiter sind.
        /// </summary>
        /// <param name="pKontext">Der Datenbank Kontext, auf welchem alle Operationen in der Geschäftslogik angewendet werden sollen</param>
        /// <param name="pMitarbeiterStatus">Status der Mitarbeiter</param>
        /// <returns>Liste der TimeSafe Projektleiter</returns>
        public static List<TEmployee> LiefereProjektleiter(IKontext pKontext, MitarbeiterStatus.Konstanten pMitarbeiterStatus)
        {
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.MitarbeiterStatus, (int)pMitarbeiterStatus);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.NurProjektleiter, true);

            return Liefere(pKontext, lFilterkriterien);
        }

        /// <summary>
        /// Liefert alle Mitarbeiter mit einem bestimmten Status, welche Projektleiter sind, und fügt einen Mitarbeiter hinzu welcher nicht ein Projektleiter ist.
        /// </summary>
        /// <param name="pKontext">Der Datenbank Kontext, auf welchem alle Operationen in der Geschäftslogik angewendet werden sollen</param>
        /// <param name="pMitarbeiterStatus">Status der Mitarbeiter</param>
        /// <param name="pInklusiveMitarbeiter">Inklusive Mitarbeiter der zurückgeliefert werden sollte, falls er kein Projektleiter ist.</param>
        /// <returns>Liste der TimeSafe Projektleiter</returns>
        public static List<TEmployee> LiefereProjektleiter(IKontext pKontext, MitarbeiterStatus.Konstanten pMitarbeiterStatus, TEmployee pInklusiveMitarbeiter)
        {
            List<TEmployee> lMitarbeiterListe = LiefereProjektleiter(pKontext, pMitarbeiterStatus);
            if (pInklusiveMitarbeiter != null && !lMitarbeiterListe.Contains(pInklusiveMitarbeiter))
                lMitarbeiterListe.Add(pInklusiveMitarbeiter);

            return lMitarbeiterListe;
        }

        #region IBcKomponente Members


        /// <summary>
        /// Löschen eines Mitarbeiters oder eines Staffs, falls es nur aktive Projekte hat und keine Daten.
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pMitarbeiter">Zu löschender Mitarbeiter</param>
        public static void Lösche(IKontext pKontext, TEmployee pMitarbeiter)
        {
            try
            {
                // Aktualisiere alle Komponenten vom Mitarbeiter
                Aktualisiere(pKontext, pMitarbeiter);

                // Als gelöscht markieren. (Kann noch verworfen werden).
                BcMitarbeiter lBcMitarbeiter = new BcMitarbeiter(pKontext);
                lBcMitarbeiter.PrüfeRegelnLöschen(pMitarbeiter);
                pMitarbeiter._AlsGelöschtMarkiert = true;

                // Lösche alle Favoriten
                List<TFavorite> lFavoritenListe = pMitarbeiter.Favoriten.ToList();
                while (lFavoritenListe.Count > 0)
                {
                    TFavorite lFavorit = lFavoritenListe.First();
                    lFavoritenListe.Remove(lFavorit);
                    pKontext.Speicher.Entferne(lFavorit);
                }

                // Entferne alle ProjektTeams
                BcProjektTeam.Lösche(pKontext, pMitarbeiter);

                // Entferne alle Admin-Sachen
                BcAnstellungsverhältnis.LöscheAlle(pKontext, pMitarbeiter);
                BcInternerStundensatz.LöscheAlle(pKontext, pMitarbeiter);
                BcFerienanspruch.LöscheAlle(pKontext, pMitarbeiter);
                BcZeitsaldokorrektur.LöscheAlle(pKontext, pMitarbeiter);

                //Lösche alle Aktivitäten
                BcAktivität.LöscheAlle(pKontext, pMitarbeiter);
                // Lösche alle Attribut Werte
                BcAttributWert.LöscheAlle(pKontext, pMitarbeiter);
                // Lösche alle Listenansichten
                BcDatensicht.LöscheAlle(pKontext, pMitarbeiter);
                // Lösche alle Visierungen
                BcMitarbeiterVisierung.LöscheAlle(pKontext, pMitarbeiter);

                pKontext.Speicher.Entferne(pMitarbeiter);

            }
            catch (MitarbeiterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLöschen, ex);
            }
        }

        #endregion


        #region IBcKomponente Members

        /// <summary>
        /// Die vollständige Prüfung des Business Objektes muss bei beiden Operationen, aktualisieren und löschen, verwendet werden.
        /// </summary>
        /// <param name="pObjekt">Das zu prüfende Business Object</param>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
            TEmployee lMitarbeiter = pObjekt as TEmployee;

            if (lMitarbeiter == null)
            {
                return;
            }

            // Einträge des Mitarbeiters nach dem Austrittsdatum löschen.
            if (lMitarbeiter.DtExitDate != null)
            {
                Filterkriterien lFilterkriterien = new Filterkriterien();
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, lMitarbeiter.ID);
                DateTime lDatum = lMitarbeiter.DtExitDate.Value;
                lDatum = lDatum.Date;
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, lDatum.AddDays(1));
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.VerrechenbarkeitID, 1);

                //Zeiteinträge Lesen und löschen                
                foreach (TTimeService lTimeService in BcZeiteintrag.Liefere(mKontext, lFilterkriterien))
                {
                    BcZeiteintrag.Lösche(mKontext, lTimeService);
                }

                //Spesen Lesen und löschen                
                foreach (TExpenseService lTimeSvice in BcSpeseneintrag.Liefere(mKontext, lFilterkriterien))
                {
                    BcSpeseneintrag.Lösche(mKontext, lTimeSvice);
                }

                //Material Lesen und löschen                
                foreach (TMaterialService lTimeSvice in BcMaterialeintrag.Liefere(mKontext, lFilterkriterien))
                {
                    BcMaterialeintrag.Lösche(mKontext, lTimeSvice);
                }
            }

            // Fülle mit Nullstrings
            if (lMitarbeiter.StrPwd == null)
            {
                SHA256Managed lSha256 = new SHA256Managed();
                byte[] lBy = lSha256.ComputeHash(Encoding.Unicode.GetBytes(String.Empty));
                lMitarbeiter.StrPwd = Convert.ToBase64String(lBy);
            }
            if (lMitarbeiter.StrFirstName == null)
            {
                lMitarbeiter.StrFirstName = String.Empty;
            }
        }

        /// <summary>
        /// Die vollständige Prüfung des Business Objektes muss bei beiden Operationen, aktualisieren und löschen, verwendet werden.
        /// </summary>
        /// <param name="pObjekt">Das zu prüfende Business Object</param>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            try
            {
                TEmployee lMitarbeiter = pObjekt as TEmployee;
                if (lMitarbeiter == null)
                {
                    return;
                }

                // Der Login darf nicht leer sein.
                if (string.IsNullOrEmpty(lMitarbeiter.StrLogin))
                {
                    throw new MitarbeiterException(MitarbeiterException.ExDetail.LoginNameMussEingegebenWerden);
                }

                // Der Nachname darf nicht leer sein.
                if (string.IsNullOrEmpty(lMitarbeiter.StrLastName))
                {
                    throw new MitarbeiterException(MitarbeiterException.ExDetail.NachnameMussEingegebenWerden);
                }

                // Die beiden Passwörter müssen gleich sein.
                if (lMitarbeiter.StrPwd != lMitarbeiter._PwdBestätigung)
                {
                    throw new MitarbeiterException(MitarbeiterException.ExDetail.BestätigungPassword);
                }

                // Die Personalnummer muss eindeutig sein.
                if (!IstPersonalNrEindeutig(mKontext, lMitarbeiter))
                {
                    throw new MitarbeiterException(MitarbeiterException.ExDetail.PersonalNrNichtEindeutig);
                }

                //Der Username muss eindeutig sein.
                if (!IstLoginEindeutig(mKontext, lMitarbeiter))
                {
                    throw new MitarbeiterException(MitarbeiterException.ExDetail.LoginNichtEindeutig);
                }

                //Zum Eintred eines Mitarbeiters muss ein Eintrittsdatum vorhanden sein
                if (lMitarbeiter._Eintrittsdatum == null)
                {
                    throw new MitarbeiterException(MitarbeiterException.ExDetail.EintrittsdatumEmployee);
                }

                // Die Konsolidierung ist im gewählten Arbeitsmodus nicht erlaubt
                if (lMitarbeiter.BConsolidateTime && KönnenZeiteinträgeKonsolidiertWerden((Arbeitsmodus)lMitarbeiter.TinPrefWorkMode) == false)
                {
                    throw new MitarbeiterException(MitarbeiterException.ExDetail.LetzteKonsolidierungMussGelöschtWerden);
                }

                if (lMitarbeiter.Anstellungsverhältnisse.Count == 0) // Der Guide hat ein Mitarbeiter-Anstellungsdatum gefordert
                {
                    throw new MitarbeiterException(MitarbeiterException.ExDetail.AnstellungsverhältnisMussEingegebenWerden);
                }

                if (lMitarbeiter.InterneStundensätze.Count == 0)
                {
                    throw new MitarbeiterException(MitarbeiterException.ExDetail.InternerStundensatzMussEingegebenWerden);
                }

                if (lMitarbeiter.Ferienansprüche.Count == 0)
                {
                    throw new MitarbeiterException(MitarbeiterException.ExDetail.MindstensEinFerienanspruchMussEingegebenWerden);
                }

                BcFerienanspruch lBcFerienanspruch = new BcFerienanspruch(mKontext);
                foreach (TCreditBalanceCorrection lFerienanspruch in lMitarbeiter.Ferienansprüche)
                {
                    lBcFerienanspruch.PrüfeRegelnSpeichern(lFerienanspruch);
                }

                BerechtigungsAdapter lAdapter = new BerechtigungsAdapter(lMitarbeiter);
                if (lAdapter.Administrator)
                {
                    // Wenn der Administrator austritt, muss noch ein anderer aktiver Administrator vorhanden sein
                    if (lMitarbeiter.DtExitDate != null && mKontext.Speicher.WurdeGeändert(lMitarbeiter, nameof(TEmployee.DtExitDate)) == true && LiefereAnzahlAktiveAdministratoren(mKontext, lMitarbeiter) == 0)
                    {
                        throw new MitarbeiterException(MitarbeiterException.ExDetail.LetzterAdministratorKannNichtGelöschtWerden);
                    }
                }
                else
                {
                    // Prüfe, ob noch weitere Administratoren vorhanden sind
                    if (LiefereAnzahlAktiveAdministratoren(mKontext, lMitarbeiter) == 0)
                    {
                        throw new MitarbeiterException(MitarbeiterException.ExDetail.LetzterAdministratorKannNichtGelöschtWerden);
                    }


                }

                // Prüfe ob noch genügend Lizenzen vorhanden sind
                if (mKontext.Speicher.IstNeu(lMitarbeiter))
                {
                    // Für die Administratoren (TS_SD) gibt es keine Lizenzen, diese dürfen aber auch nicht in der TimeSafe Leistungserfassung angemeldet sein.
                    if (Liefere(mKontext, MitarbeiterStatus.Konstanten.AktiveMitarbeiter).Count >= mKontext.Lizenz.AnzahlUser)
                    {
                        Exception ex = new Exception(string.Format(Strings.ExMitarbeiterAnzahlLizenzenErreicht, mKontext.Lizenz.AnzahlUser));
                        throw new MitarbeiterException(MitarbeiterException.ExDetail.AnzahlLizenzenErreicht, ex);
                    }
                }
                else
                {
                    if (mKontext.Speicher.WurdeGeändert(lMitarbeiter, MembersOf<TEmployee>.GetName(x => x.DtExitDate)))
                    {
                        DateTime? lAlterLetzterTag = (DateTime?)mKontext.Speicher.OriginalWert(lMitarbeiter, MembersOf<TEmployee>.GetName(x => x.DtExitDate));
                        bool lIstAlterLetzterTagHeuteOderInZukunft =
                            (lAlterLetzterTag == null) ||
                            (((DateTime)lAlterLetzterTag).Date >= DateTime.Today.Date);

                        // letzter Tag darf heute sein oder in der Zukunft
                        bool lIstNeuerLetzterTagHeuteOderInZukunft =
                            (lMitarbeiter.DtExitDate == null) ||
                            (((DateTime)lMitarbeiter.DtExitDate).Date >= DateTime.Today.Date);

                        int lAnzahlCurrentUsers = Liefere(mKontext, MitarbeiterStatus.Konstanten.AktiveMitarbeiter).Count;

                        if ((lIstAlterLetzterTagHeuteOderInZukunft == false) && (lIstNeuerLetzterTagHeuteOderInZukunft == true))
                        {
                            // altes Datum ist gestern oder in Vergangenheit und neues Datum heute oder in der Zukunft ==> ein mehr
                            lAnzahlCurrentUsers++;
                        }
                        if ((lIstAlterLetzterTagHeuteOderInZukunft == true) && (lIstNeuerLetzterTagHeuteOderInZukunft == false))
                        {
                            // altes Datum heute oder in Zukunft und neues Datum ist gestern oder in der Vergangenheit ==> ein weniger
                            lAnzahlCurrentUsers--;
                        }

                        if (lAnzahlCurrentUsers > mKontext.Lizenz.AnzahlUser)
                        {
                            Exception ex = new Exception(string.Format(Strings.ExMitarbeiterAnzahlLizenzenErreicht, mKontext.Lizenz.AnzahlUser));
                            throw new MitarbeiterException(MitarbeiterException.ExDetail.AnzahlLizenzenErreicht, ex);
                        }
                    }
                }
            }
            catch (MitarbeiterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.Unbekannt, null, ex);
            }
        }

        /// <summary>
        /// Liefere den gültigen Anstellungs-Feiertagskalender für den Mitarbeiter
        /// </summary>
        /// <param name="pKontext">TimeSafe-Datenbankkontext</param>
        /// <param name="pMitarbeiter">Mitarbeiter für welchen der Feiertagskalender des gewünschten Datums geliefert werden soll</param>
        /// <param name="pStichtag">Stichtag für welchen der Feiertagskalender geliefert wird</param>
        /// <returns>Feiertagskalender des Anstellungsverhältnisses des Mitarbeiters zum gewünschten Datum</returns>
        public static Feiertagskalender LiefereFeiertagskalender(IKontext pKontext, TEmployee pMitarbeiter, DateTime pStichtag)
        {
            try
            {
                // falls kein Mitarbeiter vorhanden ist, können wir auch keinen Feiertagskalender liefern
                if (pMitarbeiter == null)
                    return null;

                DateTime lPruefDatum = pStichtag;

                // falls der Mitarbeiter austritt, und der Stichtag grösser ist, wird automatisch auf den letzten Tag zurückgegangen
                if (pMitarbeiter.DtExitDate != null && pMitarbeiter.DtExitDate.Value.Date < pStichtag)
                {
                    lPruefDatum = pMitarbeiter.DtExitDate.Value;
                }

                TEmployment lAnstellungsverhältnis = BcAnstellungsverhältnis.LiefereAnstellungsverhältnis(pKontext, pMitarbeiter, lPruefDatum);
                return lAnstellungsverhältnis.Feiertagskalender;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefere den Anstellungs-Prozentsatz am gewünschten Stichtag des gegebenen Mitarbeiters
        /// </summary>
        /// <param name="pKontext">TimeSafe-Datenbankkontext</param>
        /// <param name="pMitarbeiterID">Mitarbeiter, über welchen die Auskunft erfolgt</param>
        /// <param name="pStichtag">Stichtag für welchen der Anstellungs-Prozentsatz geliefert wird</param>
        /// <returns>der %-Satz der Anstellung am gewünschten Datum</returns>
        public static decimal LiefereAnstellungInProzent(IKontext pKontext, int pMitarbeiterID, DateTime pStichtag)
        {
            try
            {
                TEmployee lMitarbeiter = Liefere(pKontext, pMitarbeiterID);
                return LiefereAnstellungInProzent(pKontext, lMitarbeiter, pStichtag);
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Liefert den Anstellungs-Prozentsatz am gewünschten Stichtag des gegebenen Mitarbeiters
        /// </summary>
        /// <param name="pKontext">TimeSafe-Datenbankkontext</param>
        /// <param name="pMitarbeiter">Mitarbeiter, über welchen die Auskunft erfolgt</param>
        /// <param name="pStichtag">Stichtag für welchen der Anstellungs-Prozentsatz geliefert wird</param>
        /// <returns>der %-Satz der Anstellung am gewünschten Datum</returns>
        public static decimal LiefereAnstellungInProzent(IKontext pKontext, TEmployee pMitarbeiter, DateTime pStichtag)
        {
            try
            {
                // falls kein Mitarbeiter vorhanden ist, so ist der Prozentsatz logischerweise 0
                if (pMitarbeiter == null)
                    return 0;

                // falls der Mitarbeiter am Stichtag bereits ausgetreten ist, so ist der Prozentsatz 0
                if (pMitarbeiter.DtExitDate != null && pMitarbeiter.DtExitDate.Value.Date < pStichtag)
                {
                    return 0;
                }

                return BcAnstellungsverhältnis.LiefereAnstellungsverhältnis(pKontext, pMitarbeiter, pStichtag).DecPercent;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        public static int LiefereAnzahlAktiveAdministratoren(IKontext pKontext, TEmployee pOhneDiesenMitarbeiter = null)
        {
            // Hole alle aktiven Mitarbeiter
            Filterkriterien lFilterkriterienAlleAktiven = Filterkriterien.LeereListe;
            lFilterkriterienAlleAktiven.FügeHinzu(FilterkriteriumArt.MitarbeiterStatus, (int)MitarbeiterStatus.Konstanten.AktiveMitarbeiter);
            if (pOhneDiesenMitarbeiter != null)
                lFilterkriterienAlleAktiven.FügeHinzu(FilterkriteriumArt.MitarbeiterIDUngleich, pOhneDiesenMitarbeiter.ID);
            List<TEmployee> lAlleAktiven = Liefere(pKontext, lFilterkriterienAlleAktiven);

            // Prüfe jeden aktiven Mitarbeiter auf Administrator
            int lAnzahlAktiveAdmins = 0;
            foreach (var lMitarbeiter in lAlleAktiven)
            {
                using (var lBenutzer = new BcBenutzer(pKontext, lMitarbeiter))
                {
                    if (lBenutzer.IstAdministrator)
                        ++lAnzahlAktiveAdmins;
                }
            }

            return lAnzahlAktiveAdmins;
        }

        /// <summary>
        /// Prüft die Regeln bevor ein Mitarbeiter gelöscht wird
        /// </summary>
        /// <param name="pObjekt">Das zu prüfende Business Object</param>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            try
            {
                //Darf der Benutzer Löschen?
                if (!mKontext.AngemeldeterBenutzer.ZugriffMitarbeiter.Löschen)
                {
                    throw new MitarbeiterException(MitarbeiterException.ExDetail.BenutzerKannUserNichtLöschen);
                }

                TEmployee lMitarbeiter = pObjekt as TEmployee;
                if (lMitarbeiter == null)
                {
                    return;
                }

                //Akualisiere das Anbündungsobjekt!!!
                Aktualisiere(mKontext, lMitarbeiter);
                if (mKontext.AngemeldeterBenutzer.MitarbeiterDaten.Equals(lMitarbeiter))
                {
                    throw new MitarbeiterException(MitarbeiterException.ExDetail.BenutzerKannUserNichtLöschen);
                }

                //----------------------------------- Prüfungen testen

                // Zeiteinträge
                Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, lMitarbeiter.ID);
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.ErfasserID, lMitarbeiter.ID);
                if (BcZeiteintrag.LiefereAnzahl(mKontext, lFilterkriterien) > 0)
                {
                    throw new MitarbeiterException(MitarbeiterException.ExDetail.MitarbeiterWurdeVerwendetInZeiteintrag);
                }

                // Speseneinträge
                if (BcSpeseneintrag.LiefereAnzahl(mKontext, lFilterkriterien) > 0)
                {
                    throw new MitarbeiterException(MitarbeiterException.ExDetail.MitarbeiterWurdeVerwendetInSpeseneintrag);
                }

                // Materialeinträge
                if (BcMaterialeintrag.LiefereAnzahl(mKontext, lFilterkriterien) > 0)
                {
                    throw new MitarbeiterException(MitarbeiterException.ExDetail.MitarbeiterWurdeVerwendetInMaterialeintrag);
                }

                // Rechnungen
                if (BcRechnung.Liefere(mKontext, lFilterkriterien).Count > 0)
                {
                    throw new MitarbeiterException(MitarbeiterException.ExDetail.MitarbeiterWurdeVerwendetInRechnung);
                }

                // hat der Mitarbeiter Buchungen
                if (BcBuchung.Liefere(mKontext, lFilterkriterien).Count > 0)
                {
                    throw new MitarbeiterException(MitarbeiterException.ExDetail.MitarbeiterHatBuchungen);
                }

                // der letzte Administrator darf nicht gelöscht werden
                using (var lBenutzer = new BcBenutzer(mKontext, lMitarbeiter))
                {
                    if (lBenutzer.IstAdministrator && LiefereAnzahlAktiveAdministratoren(mKontext) == 1)
                    {
                        throw new MitarbeiterException(MitarbeiterException.ExDetail.MitarbeiterIstLetzterAdministrator);
                    }
                }
            }
            catch (MitarbeiterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.Unbekannt, null, ex);
            }
        }

        #endregion

        /// <summary>
        /// Prüft ob die Personalnr. eindeutig ist, optional den Mitarbeiter ausnehmen.
        /// </summary>
        /// <param name="pKontext">TimeSafe-Datenbankkontext</param>
        /// <param name="pMitarbeiter">ggf auszuschliessender Mitarbeiter.</param>
        /// <returns>wenn Personalnr. eindeutig ist</returns>
        public static bool IstPersonalNrEindeutig(IKontext pKontext, TEmployee pMitarbeiter)
        {
            return IstPersonalNrEindeutig(pKontext, pMitarbeiter.LEmployeeID, pMitarbeiter.LPersonalNo);
        }

        /// <summary>
        /// Prüft ob die Personalnr. eindeutig ist, optional den Mitarbeiter ausnehmen.
        /// </summary>
        /// <param name="pKontext">TimeSafe-Datenbankkontext</param>
        /// <param name="pMitarbeiterID">ggf auszuschliessender Mitarbeiter.</param>
        /// <param name="pPersonalNr">gesuchte Personalnr</param>
        /// <returns>wenn Personalnr. eindeutig ist</returns>
        public static bool IstPersonalNrEindeutig(IKontext pKontext, int pMitarbeiterID, int pPersonalNr)
        {
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.MitarbeiterPersonalNr, pPersonalNr);
            List<TEmployee> lMitarbeiterListe = Liefere(pKontext, lFilterkriterien);

            switch (lMitarbeiterListe.Count)
            {
                // 0 = Wird nicht verwendet ==> gut
                case 0: return true;
                // 1 = In Gebrauch sieht man ein, ob es der selbe oder ein anderer Mitarbeiter ist
                case 1:
                    if (lMitarbeiterListe[0].LEmployeeID == pMitarbeiterID) return true;
                    else return false;
                // Fall tritt nicht auf, da ein Fehler in der Datenbank geschieht... ==> verbieten.
                default: return false;
            }
        }

        /// <summary>
        /// Prüft ob der Loginname eindeutig ist, optional den Mitarbeiter ausnehmen.
        /// </summary>
        /// <param name="pKontext">TimeSafe-Datenbankkontext</param>
        /// <param name="pMitarbeiter">ggf auszuschliessender Mitarbeiter.</param>
        /// <returns>wenn Loginname eindeutig ist</returns>
        public static bool IstLoginEindeutig(IKontext pKontext, TEmployee pMitarbeiter)
        {
            return IstLoginEindeutig(pKontext, pMitarbeiter.LEmployeeID, pMitarbeiter.StrLogin);
        }

        /// <summary>
        /// Prüft ob der Loginname eindeutig ist, optional den Mitarbeiter ausnehmen.
        /// </summary>
        /// <param name="pKontext">TimeSafe-Datenbankkontext</param>
        /// <param name="pMitarbeiterID">ggf auszuschliessender Mitarbeiter.</param>
        /// <param name="pLogin">Der zu prüfende Login Name</param>
        /// <returns>wenn Loginname eindeutig ist</returns>
        public static bool IstLoginEindeutig(IKontext pKontext, int pMitarbeiterID, string pLogin)
        {
            if (string.IsNullOrEmpty(pLogin))
                return true;
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.LoginName, pLogin);
            List<TEmployee> lMitarbeiterListe = Liefere(pKontext, lFilterkriterien);

            switch (lMitarbeiterListe.Count)
            {
                // 0 = Wird nicht verwendet ==> gut
                case 0: return true;
                // 1 = In Gebrauch sieht man ein, ob es der selbe oder ein anderer Mitarbeiter ist
                case 1:
                    if (lMitarbeiterListe[0].LEmployeeID == pMitarbeiterID) return true;
                    else return false;
                // Fall tritt nicht auf, da ein Fehler in der Datenbank geschieht... ==> verbieten.
                default: return false;
            }
        }

        /// <summary>
        /// Übernehmen der Projektmitgliedschaften von einem anderen Mitarbeiter.
        /// </summary>
        /// <param name="pKontext">TimeSafe-Datenbankkontext</param>
        /// <param name="pMitarbeiter">zu bearbeitender Mitarbeiter.</param>
        /// <param name="pVonMitarbeiter">zu kopierender Mitarbeiter</param>
        /// <param name="pBestehendeMitgliedschaftenBeibehalten">wenn zu bearbeitender Mitarbeiter bereits Mitgliedschaften hat, diese löschen oder beibehalten?</param>
        public static void ÜbernehmeProjektMitgliedschaft(IKontext pKontext, TEmployee pMitarbeiter, TEmployee pVonMitarbeiter
            , Boolean pBestehendeMitgliedschaftenBeibehalten)
        {
            try
            {
                // Wenn man die bestehenden Mitgliedschaften löschen will, dann sollte das zuerst gemacht werden.
                if (!pBestehendeMitgliedschaftenBeibehalten)
                {
                    // Alle bestehenden Mitgliedschaften löschen.
                    BcProjektTeam.Lösche(pKontext, pMitarbeiter);
                }

                // Alle Mitgliedschaften von Mitarbeiter "pVonMitarbeiter" kopieren falls nicht vorhanden
                foreach (TProjectTeam lVon in pVonMitarbeiter.ProjektTeam)
                {

                    // Falls es bereits eine Mitgliedschaft gibt, dann setzen wir nur den Projektleiter.
                    TProjectTeam lBis = BcProjektTeam.LiefereEintrag(pMitarbeiter.ProjektTeam.ToList(), pMitarbeiter, lVon.TProject);
                    if (lBis == null)
                    {
                        // ==> neue Mitgliedschaft erstellen.
                        BcProjektTeam.Erzeuge(pKontext, pMitarbeiter, lVon.TProject, lVon.BProjectLeader, lVon.DecHourlyRate);
                    }
                    else
                    {
                        // ==> bestehende Mitgliedschaft aktualisieren
                        lBis.BProjectLeader = lVon.BProjectLeader;
                    }
                }
            }
            catch (MitarbeiterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.KopierenProjektmitgliedschaft, null, ex);
            }
        }

        #region IZugriffsControllerMitarbeiter Members

        public bool Neu
        {
            get { return mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Administration      ].Recht == BerechtigungsAdapter.Zugriffsrecht.SchreibeUndLese; }
        }

        public bool Ändern
        {
            get { return   mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Administration      ].Recht == BerechtigungsAdapter.Zugriffsrecht.SchreibeUndLese ||
                           mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.EigeneBerechtigungen].Recht == BerechtigungsAdapter.Zugriffsrecht.SchreibeUndLese; }
        }
        public bool ÄndernAdministration
        {
            get { return   mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Administration      ].Recht == BerechtigungsAdapter.Zugriffsrecht.SchreibeUndLese; }
        }

        public bool Massenänderung
        {
            get { return Ändern; }
        }

        public bool Speichern
        {
            get {  return  Ändern
                        || ÄndernAdministration
                        || NeuAnstellung
                        || NeuInternerStundensatz
                        || NeuZeitsaldokorrektur
                        || NeuVisierung
                        || ÄndernAnstellung
                        || ÄndernBerechtigungen
                        || ÄndernFerienanspruch
                        || ÄndernZeitsaldokorrektur
                        || ProjektmitgliedschaftenEntfernen
                        || ProjektmitgliedschaftÜbernehmen; }
        }
        public bool Löschen
        {
            get
            {
                if (mKontext.Speicher.IstNeu(mMitarbeiter))
                    return false;
                else
                    return  mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Administration].Recht == BerechtigungsAdapter.Zugriffsrecht.SchreibeUndLese; 
            }
        }

        public bool Lesen
        {
            get { return   mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Administration      ].Recht != BerechtigungsAdapter.Zugriffsrecht.Keine ||
                           mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.EigeneBerechtigungen].Recht != BerechtigungsAdapter.Zugriffsrecht.Keine; }
        }

        public bool LesenAdministration
        {
            get { return   mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Administration      ].Recht != BerechtigungsAdapter.Zugriffsrecht.Keine; }
        }

        public bool LesenErweiterteDaten
        {
            get { return mKontext.AngemeldeterBenutzer.IstAdministrator; }
        }

        public bool ProjektmitgliedschaftÜbernehmen
        {
            get
            {
                var lProjBerecht = mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Projekteinstellung];

                return lProjBerecht.Recht == BerechtigungsAdapter.Zugriffsrecht.SchreibeUndLese &&
                       (mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Administration].Recht == BerechtigungsAdapter.Zugriffsrecht.SchreibeUndLese ||
                        mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.EigeneBerechtigungen].Recht == BerechtigungsAdapter.Zugriffsrecht.SchreibeUndLese);
            }
        }

        public bool ProjektmitgliedschaftenEntfernen
        {
            get { return ProjektmitgliedschaftÜbernehmen; }
        }

        public Boolean NeuAnstellung
        {
            get {return  ÄndernAdministration;}
        }

        public Boolean NeuInternerStundensatz
        {
            get { return ÄndernAdministration; }
        }

        public Boolean NeuZeitsaldokorrektur
        {
            get { return ÄndernAdministration; }
        }

        public Boolean NeuVisierung
        {
            get { return new BcMitarbeiterVisierung(mKontext).Neu; }
        }

        public Boolean ÄndernAnstellung
        {
            get { return ÄndernAdministration; }
        }

        public Boolean ÄndernInternerStundensatz
        {
            get { return ÄndernAdministration; }
        }

        public Boolean ÄndernFerienanspruch
        {
            get { return ÄndernAdministration; }
        }

        public Boolean ÄndernZeitsaldokorrektur
        {
            get { return ÄndernAdministration; }
        }

        public Boolean LöschenAnstellung
        {
            get { return ÄndernAdministration; }
        }

        public Boolean LöschenInternerStundensatz
        {
            get { return ÄndernAdministration; }
        }

        public Boolean LöschenFerienanspruch
        {
            get { return ÄndernAdministration; }
        }

        public Boolean LöschenZeitsaldokorrektur
        {
            get { return ÄndernAdministration; }
        }

        public Boolean LöschenVisierung
        {
            get { return new BcMitarbeiterVisierung(mKontext).Löschen; }
        }

        public Boolean LesenZusätze
        {
            get { return mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.ZusätzeMitarbeiter].Recht != BerechtigungsAdapter.Zugriffsrecht.Keine; }
        }

        public Boolean ÄndernZusätze
        {
            get { return mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.ZusätzeMitarbeiter].Recht == BerechtigungsAdapter.Zugriffsrecht.SchreibeUndLese; }
        }

        public Boolean ÄndernBerechtigungen
        {
            get { return ÄndernAdministration; }
        }

        #endregion
        
        /// <summary>
        /// Liefert eine Liste von Präsenzzeiten für eine bestimmte Datumsperiode zurück.
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pVon">Datum der ersten Präsenzzeit in der Liste</param>
        /// <param name="pBis">Datum der letzten Präsenzzeit in der Liste</param>
        /// <param name="pMitarbeiter">Owner der Präsenzzeitenliste</param>
        /// <param name="pZeiteinträge">TimeSafe Zeiteinträge</param>
        /// <returns>Liste von Präsenzzeiten für den Großteil der Benutzeranzeigen in TimeSafe</returns>
        public static List<Präsenzzeit> LieferePräsenzzeiten(IKontext pKontext, DateTime pVon, DateTime pBis, TEmployee pMitarbeiter, List<TTimeService> pZeiteinträge)
        {
            List<Präsenzzeit> lListe = new List<Präsenzzeit>();
            DateTime lTag = pVon;
            while (lTag <= pBis)
            {
                Präsenzzeit lPräsenzzeit = new Präsenzzeit(lTag, pMitarbeiter);
                lListe.Add(lPräsenzzeit);
                var lFeiertage = BcAnstellungsverhältnis.LiefereAnstellungsverhältnis(pKontext, pMitarbeiter, lTag).Feiertagskalender.Feiertage.ToList();

                lPräsenzzeit.Feiertag = lFeiertage.FirstOrDefault(delegate (TMasterPubHoliday lFeiertag)
                {
                    // einfügen des originalen gesetzten Datums
                    if (lFeiertag.DtDate == lTag) return true;
                    // wenn das Datum sich jedes Jahr wieder holt, dann würde der Tag, welcher als Feiertag in dieser Datenbank steht nie erreicht. Deshalb hier dazwischen.
                    if (lFeiertag.BValidEveryYear && lFeiertag.DtDate.Day == lTag.Day && lFeiertag.DtDate.Month == lTag.Month) return true;
                    // ansonsten ist das gesuchte gra kein feiertag
                    return false;
                });

                lPräsenzzeit.Sollzeit = BerechneSollarbeitszeitInSekunden(pKontext, pMitarbeiter, lTag);

                foreach (TTimeService lEintrag in pZeiteinträge.FindAll(lZeiteintrag => lZeiteintrag.DatumOhneZeit.Equals(lTag) && pMitarbeiter.Equals(lZeiteintrag.TEmployee)))
                {
                    lPräsenzzeit.Istzeit = lPräsenzzeit.Istzeit + lEintrag.LDuration;
                }

                lPräsenzzeit.Zeitsaldo = BerechneZeitsaldoInSekunden(pKontext, pMitarbeiter, lTag, false);
                lPräsenzzeit.Ferienbezug = BerechneFerienbezügeInTagen(pKontext, pMitarbeiter.ID, lTag, lTag);
                lPräsenzzeit.Zeitsaldokorrekturen = pMitarbeiter.Zeitsaldokorrekturen.Where(x => x.DtDate.Date == lTag).Sum(x => x.LTimeCorr);
                
                lTag = lTag.AddDays(1);
            }
            return lListe;
        }
        /// <summary>
        /// Prüft, ob das gesetzte Austrittsdatum gültig ist.
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pMitarbeiter">Mitarbeiter, dessen Austrittsdatum geprüft werden soll</param>
        /// <returns>Das Resultat der Prüfung; OK falls nach dem Austrittsdatum keine Einträge mehr vorhanden sind.</returns>
        public static ResultatAustrittsdatumPrüfung IstGültigesAustrittsdatum(IKontext pKontext, TEmployee pMitarbeiter)
        {
            try
            {
                // Falls kein Austrittsdatum gesetzt ist, spielt es keine Rolle
                if (pMitarbeiter == null || pMitarbeiter.DtExitDate == null)
                    return ResultatAustrittsdatumPrüfung.OK;

                Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pMitarbeiter.ID);
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, pMitarbeiter.DtExitDate.Value.Date.AddDays(1));

                // Prüfe ob noch ein Zeiteintrag nach dem neuen Austrittsdatum vorhanden ist
                if (BcZeiteintrag.Liefere(pKontext, lFilterkriterien).Count > 0)
                    return ResultatAustrittsdatumPrüfung.WürdeZeiteinträgeLöschen;

                // Prüfe ob noch ein gültiger Speseneintrag vorhanden ist
                if (BcSpeseneintrag.Liefere(pKontext, lFilterkriterien).Count > 0)
                    return ResultatAustrittsdatumPrüfung.WürdeSpeseneinträgeLöschen;

                // Prüfe ob noch ein gültiger Materialeintrag vorhanden ist
                if (BcMaterialeintrag.Liefere(pKontext, lFilterkriterien).Count > 0)
                    return ResultatAustrittsdatumPrüfung.WürdeMaterialeinträgeLöschen;

                return ResultatAustrittsdatumPrüfung.OK;
            }
            catch (MitarbeiterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new MitarbeiterException(MitarbeiterException.ExDetail.PrüfungAustrittsdatum, null, ex);
            }
        }

        /// <summary>
        /// Sortiert Mitarbeiter nach Nachname und Vorname.
        /// </summary>
        public class DefaultComparer : IComparer<TEmployee>
        {
            public int Compare(TEmployee x, TEmployee y)
            {
                int lVergleich = x.StrLastName.CompareTo(y.StrLastName);
                if (lVergleich == 0)
                    return x.StrFirstName.CompareTo(y.StrFirstName);
                return lVergleich;
            }
        }
    }
}
