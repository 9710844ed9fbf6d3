/*
 * Opens a JIRA page in the web browser for the project, activity or time entry selected when this
 * navigation report is invoked. ZeigeAnMitFilter drives everything. It pulls a project and an
 * activity out of the filter criteria and reads the plugin configuration stored as XML in the
 * report definition. It then takes the base URL from a project attribute or the general setting,
 * and appends either the project's JIRA name or a ticket key found in the activity designation.
 * The decorator created by ErzeugeDecorator supplies context and definition, so it must exist
 * before ZeigeAnMitFilter runs; with nothing selected, administrators get the configuration dialog
 * instead.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using GrapeCity.ActiveReports;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Drawing;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Navigationslink zu JIRA.
    /// Interpretiert entweder die Tätigkeitsbezeichnung als JIRA-Ticket (Einstieg im Modul Tätigkeit) oder den Projektnamen als JIRA-Project-Ticket (Einstieg im Modul Projekt).
    /// Die Zeiteinträge verwenden intern auch Tätigkeiten. Daher ist dies auch mit möglich.
    /// </summary>
    public class P5041_JIRA_Link : IBericht
    {
        #region Member
        /// <summary>
        /// Set by ErzeugeDecorator and read for the context, the logged-in user and the report
        /// definition; Initialisiere throws while it is still null.
        /// </summary>
        private BerichtDecorator mDecorator;
        #endregion

        #region Konstruktoren
        public P5041_JIRA_Link()
        {
        }
        #endregion

        #region Hilfsmethoden
        /// <summary>
        /// Liefert das selektierte Projekt aus der Cockpit-Navigation.
        /// Ist kein solches vorhanden wird null geliefert.
        /// </summary>
        private static TProject LiefereProjekt(Filterkriterien pFilterkriterien)
        {
            if (pFilterkriterien == null)
            {
                return null;
            }

            // Only the explicit Projekt criterion counts here; a project passed in through
            // ContextTableEntities is not looked at by this method.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Projekt) == false)
            {
                return null;
            }
            return pFilterkriterien[FilterkriteriumArt.Projekt].Projekt;
        }

        private static TActivity LiefereTätigkeit(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            if (pFilterkriterien == null)
            {
                return null;
            }
            // A time entry ID takes precedence over context entities; the result is the activity
            // of the loaded time entry, or null when no entry is returned for that ID.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.ZeiteintragID))
            {
                int zeidiD = pFilterkriterien[FilterkriteriumArt.ZeiteintragID].Zahl;
                return BcZeiteintrag.Liefere(pKontext, zeidiD)?.TActivity;
            }
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.ContextTableEntities))
            {
                // Only the first selected data object is examined; any further selected objects do
                // not influence the result.
                var datenobjekt = pFilterkriterien[FilterkriteriumArt.ContextTableEntities].DatenObjekte?.FirstOrDefault();
                if (datenobjekt == null)
                {
                    return null;
                }

                if (datenobjekt is TActivity)
                {
                    // The activity is loaded again by ID through BcTätigkeit instead of returning
                    // the passed object itself.
                    var te = BcTätigkeit.Liefere(pKontext, datenobjekt.ID);
                    return te;
                }


                // A selected time entry is resolved to its activity, so time entries also lead to
                // the ticket link; any other object type falls through to null.
                if (datenobjekt is TTimeService)
                {
                    var ze = BcZeiteintrag.Liefere(pKontext, datenobjekt.ID);
                    return ze?.TActivity;
                }
            }

            return null;
        }

        private void ÖffneKonfiguration()
        {
            // The dialog gets a definition freshly loaded by the decorator's definition ID and is
            // disposed once ZeigeAn returns.
            using (Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.P5041_Jira_Link_Konfiguration l = new P5041_Jira_Link_Konfiguration())
            {
                BerichtsDefinition lBerichtsDefinition = BcBerichtsdefinition.Liefere(mDecorator.Kontext, mDecorator.Berichtsdefinition.ID);
                l.ZeigeAn(mDecorator.Kontext, lBerichtsDefinition, null);
            }
        }



        #endregion

        #region öffentliche Methoden
        private static bool IstJiraTicketName(string pTätigkeitsname)
        {
            if (string.IsNullOrWhiteSpace(pTätigkeitsname))
            {
                return false;
            }
            // A key is 1 to 10 capital letters, a hyphen and 1 to 7 digits without a leading zero,
            // with whitespace or the string edge on both sides, found anywhere in the text:
            // "INI-271 AWP-DB löschen" matches on INI-271, while "JIRA-01" (leading zero),
            // "abcDEF-33" (letter right before DEF) and "ABCDEFGHIJKL-999" (12 letters, and no
            // shorter run starts after whitespace) do not.
            Regex lRegex = new Regex(@"(?<!([^\s]))([A-Z]{1,10}-[1-9][0-9]{0,6})(?=(\s|$))");
            if (lRegex.IsMatch(pTätigkeitsname))
            {
                return true;
            }

            return false;
        }

        private string BildeJiraLink(string pTätigkeitsName, string pJiraBrowserLink)
        {
            // Only the part before the first space is used: a project name "ABC Kunde" gives
            // "ABC". A space at position 0 gives lPos 0, which keeps the whole string.
            int lPos = pTätigkeitsName.IndexOf(" ");
            string lJiraTicketname = pTätigkeitsName;
            if (lPos > 0)
            {
                lJiraTicketname = pTätigkeitsName.Substring(0, lPos);
            }
            // The key is appended to the configured URL with one "/", so "…/browse" and "…/browse/"
            // both give "…/browse/INI-271", and the link always starts with the configured URL.
            return pJiraBrowserLink.TrimEnd('/') + "/" + lJiraTicketname;
        }

        public void ÖffneAdresseInWebBrowser(string pSeitenLink)
        {
            try
            {
                Process.Start(pSeitenLink);
            }
            catch (Win32Exception l)
            {
                // Only a Win32Exception with this error code is shown to the user; other Win32
                // errors end without a message, while any other exception type shows its message.
                if (l.ErrorCode == -2147467259)
                {
                    Meldungen.ZeigeInfoMeldung(l.Message);
                }
            }
            catch (Exception ex)
            {
                Meldungen.ZeigeInfoMeldung(ex.Message);
            }
        }

        #endregion

        #region IBericht Member

        public System.Collections.IList DatenQuelle
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        public bool ExcelExportIstMöglich => false;

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        public bool HatBenutzerGenügendRechte => true;

        /// <summary>
        /// Each call replaces the stored decorator, so later calls work with the context and
        /// definition of the most recent one.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Activities, time entries and projects, including derived types, are the selection
            // kinds ZeigeAnMitFilter can turn into a link.
            return typeof(TActivity).IsAssignableFrom(pObjektTyp) || typeof(TTimeService).IsAssignableFrom(pObjektTyp) || typeof(TProject).IsAssignableFrom(pObjektTyp);
        }

        public bool IstFürProgammVarianteVerfügbar => true;

        public bool IstHauptbericht => true;

        public bool IstIndividuell => true;

        public bool IstVorschauVerfügbar => true;

        public bool LayoutImportExportMöglich => false;

        public Type DatenquelleTyp
        {
            get
            {
                return typeof(TActivity);
            }
        }

        public Type DatenquelleTypBasis => DatenquelleTyp;

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public void ReInitialisiere()
        {
        }

        public void Run()
        {
            throw new NotImplementedException();
        }

        public void Run(bool syncDocument)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotImplementedException();
        }

        public Bitmap SymbolGross
        {
            get { return Resources.plugins_32; }
        }

        public Bitmap SymbolKlein
        {
            get { return Resources.plugins_16; }
        }

        public BerichtTyp Typ
        {
            // A new BerichtTyp with the Navigation constant is created on every read.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Navigation); }
        }
        #endregion

        /// <summary>
        /// Unittests
        /// </summary>
        [TestClass]
        public class _JiraLinkTest
        {
            /// <summary>
            /// Methode prüft die Erkennung von JIRA Ticketnamen.
            /// </summary>
            [TestMethod]
            public void _PrüfeGültigeTicketNamen()
            {
                // Leading or trailing whitespace still matches because the lookarounds accept
                // whitespace, and in the last entry only INI-271 has to match.
                var lStringListe = new List<string>() { "JIRA-1 ", " BIN-10000", "A-1", "TACO-7133", "X-88", "BF-18", "ABC-1",
                    "BINGO-1", "BUG-123", "INI-271 AWP-DB löschen" };

                foreach (string l in lStringListe)
                {
                    Assert.IsTrue(IstJiraTicketName(l));
                }
            }

            /// <summary>
            /// Methode prüft die Erkennung von JIRA Ticketnamen.
            /// </summary>
            [TestMethod]
            public void _PrüfeUngültigeTicketNamen()
            {
                // Each entry breaks one rule: leading zero, eight digits, lower case, twelve
                // letters, no digits after the hyphen, or a character directly before the key.
                var lStringListe = new List<string>();
                lStringListe.Add("JIRA-01");
                lStringListe.Add("BIN-10000000");
                lStringListe.Add("abc-123");
                lStringListe.Add("ABCDEFGHIJKL-999");
                lStringListe.Add("abc XY-Z-333");
                lStringListe.Add("abcDEF-33");

                foreach (string l in lStringListe)
                {
                    Assert.IsFalse(IstJiraTicketName(l));
                }

            }
        }

        private void ZeigeJIRAProjekt(string pJIRA_ProjektURL, string pJIRA_Projektname)
        {
            // The project name goes in as the ticket argument, so BildeJiraLink appends only its
            // first word to the project URL.
            string lSeitenLink = BildeJiraLink(pJIRA_Projektname, pJIRA_ProjektURL);
            ÖffneAdresseInWebBrowser(lSeitenLink);
        }

        private void ZeigeJIRATicket(string pJIRA_ProjektURL, string pTätigkeitsbezeichnung)
        {
            // Uses the same pattern as IstJiraTicketName and takes its first match, so "INI-271
            // AWP-DB löschen" links to INI-271; without a match the whole designation is passed on
            // and cut at its first space.
            Match lTreffer = Regex.Match(pTätigkeitsbezeichnung, @"(?<!([^\s]))([A-Z]{1,10}-[1-9][0-9]{0,6})(?=(\s|$))");
            string lSeitenLink = BildeJiraLink(lTreffer.Success ? lTreffer.Value : pTätigkeitsbezeichnung, pJIRA_ProjektURL);
            ÖffneAdresseInWebBrowser(lSeitenLink);
        }

        private static string LiefereJIRA_ProjektURL(
            global::Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.P5041_Jira_Link_Konfiguration.Konfiguration pKonfiguration,
            TProject pProjekt)
        {
            // Resolution order: no project or no configured attribute gives the general link;
            // otherwise the project's attribute value is used, falling back to the general link
            // when that value is blank.
            if (pProjekt == null)
            {
                return pKonfiguration.JiraLinkAllgemein;
            }

            if (pKonfiguration.JiraLinkProjektSpezifisch == null)
            {
                return pKonfiguration.JiraLinkAllgemein;
            }

            // projektspezifischen URL
            string lProjektURL = (pProjekt.LiefereAttributWert((Guid)pKonfiguration.JiraLinkProjektSpezifisch)).ToString();
            if (string.IsNullOrWhiteSpace(lProjektURL))
            {
                return pKonfiguration.JiraLinkAllgemein;
            }

            return lProjektURL;
        }

        private static string LiefereJIRA_Projektname(
            global::Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.P5041_Jira_Link_Konfiguration.Konfiguration pKonfiguration,
            TProject pProjekt)
        {
            // Both a configured attribute and a project are needed; the project's attribute value
            // is returned as text, untrimmed, and the caller trims it.
            if (pKonfiguration.JiraProjektname == null)
            {
                return null;
            }
            if (pProjekt == null)
            {
                return null;
            }

            return pProjekt.LiefereAttributWert((Guid)pKonfiguration.JiraProjektname).ToString();
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            TProject lProjekt = LiefereProjekt(pFilterkriterien);
            TActivity lTätigkeit = LiefereTätigkeit(mDecorator.Kontext, pFilterkriterien);
            // Project and activity are both resolved before the configuration is read; only when
            // both are null is there nothing to link to.
            if (lProjekt == null && lTätigkeit == null)
            {
                // öffne Config nur für Admins
                if (mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator)
                {
                    ÖffneKonfiguration();
                    return;
                }

                Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte ein Projekt, eine Tätigkeit oder einen Zeiteintrag!");
                return;
            }

            // The configuration is parsed from the definition's XML on every call; when Prüfe
            // returns false the call ends without a further message from this method.
            P5041_Jira_Link_Konfiguration.Konfiguration lKonfig = P5041_Jira_Link_Konfiguration.Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);

            if (lKonfig.Prüfe(mDecorator.Kontext) == false)
            {
                return;
            }

            // Without an explicit project, the activity's project supplies the URL; an explicit
            // project wins even when an activity is also selected, and then its URL is used for
            // the ticket link.
            if (lProjekt == null)
            {
                lProjekt = lTätigkeit?.TProject();
            }

            string lJIRA_ProjektURL = LiefereJIRA_ProjektURL(lKonfig, lProjekt);
            // A blank result covers both a missing general link and a blank project-specific one
            // after fallback.
            if (string.IsNullOrWhiteSpace(lJIRA_ProjektURL))
            {
                Meldungen.ZeigeInfoMeldung("Die Konfiguration des Plugins, des Projekt oder des Projekts der Tätigkeit ist ungültig!");
                return;
            }

            // Only without an activity is the project page shown; any activity, including one
            // reached through a time entry, leads to the ticket path below.
            if (lTätigkeit == null)
            {
                if (lKonfig.PrüfeProjektName(mDecorator.Kontext) == false)
                {
                    return;
                }
                // Projekt-Seite im Browser zeigen

                string lJIRA_Projektname = LiefereJIRA_Projektname(lKonfig, lProjekt);
                if (string.IsNullOrWhiteSpace(lJIRA_Projektname))
                {
                    Meldungen.ZeigeInfoMeldung("Im Projekt ist kein JIRA-Projektname definiert!");
                    return;
                }
                if (string.IsNullOrWhiteSpace(lJIRA_Projektname) == false)
                {
                    // Trimming first means a leading space cannot make BildeJiraLink keep the
                    // whole name, so only the first word of the name reaches the link.
                    lJIRA_Projektname = lJIRA_Projektname.Trim();
                }
                ZeigeJIRAProjekt(lJIRA_ProjektURL, lJIRA_Projektname);
                return;
            }

            // A designation that does not contain a ticket key at all is rejected before any link
            // is built. The link itself uses the ticket key found in the designation.
            if (IstJiraTicketName(lTätigkeit.StrDesignation) == false)
            {
                Meldungen.ZeigeInfoMeldung("Der Aktivitäts-Name konnte nicht in ein Jira-Ticket aufgelöst werden.");
                return;
            }

            ZeigeJIRATicket(lJIRA_ProjektURL, lTätigkeit.StrDesignation.Trim());
        }

        /// <summary>
        /// Runs with an empty filter, so no project or activity is found: administrators get the
        /// configuration dialog and other users the selection prompt.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            var lFilter = new Filterkriterien();
            ZeigeAnMitFilter(pVorschaufenster, lFilter);
        }
    }
}
