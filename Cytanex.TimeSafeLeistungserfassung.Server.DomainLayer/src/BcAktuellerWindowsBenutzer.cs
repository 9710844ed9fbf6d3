using System;
using System.Collections.Generic;
using System.DirectoryServices.AccountManagement;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Ermöglicht die Ermittlung des aktuell am Windows angemeldeten Benutzers.
    /// </summary>
    public static class BcAktuellerWindowsBenutzer
    {
        /// <summary>
        /// Liefert den User Principal Name aus Active Directory, resp. aus Entra ID im On-Premise-AD.
        /// Wird v.a. als Fallback verwendet.
        /// </summary>
        public static string UserPrincipalName
        {
            // Never throws: every failing lookup falls through to the next source, and only when
            // both fail does the result become null.
            get
            {
                // Versuche es zuerst über GetUserNameEx
                try
                {
                    var lUPN = new StringBuilder(1024);
                    var lSize = lUPN.Capacity;
                    // GetUserNameEx returns non-zero on success; on failure the buffer content is
                    // ignored and the UserPrincipal lookup below is tried instead.
                    int lResult = GetUserNameEx((int)ExtendedFormat.NameUserPrincipal, lUPN, ref lSize);
                    if (lResult != 0)
                    {
                        string lBenutzername = lUPN.ToString();
                        return lBenutzername;
                    }
                }
                catch
                {
                    // Im Falle einer Exception wird das im Folgenden aufgeholt.
                }

                // Wenn noch nichts erfolgreich war, dann hole den UserPrincipalName vom aktuell angemeldeten Benutzer.
                try
                {
                    // UserPrincipal.Current may yield null, so the null-conditional returns null
                    // instead of throwing here.
                    return UserPrincipal.Current?.UserPrincipalName;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Liefert den NETBIOS-Benutzernamen aus Active Directory, resp. aus Entra ID im On-Premise-AD.
        /// </summary>
        public static string SAMAccountName
        {
            get
            {
                // Versuche es zuerst über WindowsIdentity.GetCurrent().Name
                try
                {
                    return WindowsIdentity.GetCurrent().Name;
                }
                catch
                {
                    // Im Falle einer Exception wird das im Folgenden aufgeholt.
                }

                // Wenn noch nichts erfolgreich war, dann hole den SAMAccountName vom aktuell angemeldeten Benutzer.
                try
                {
                    // Only reached when WindowsIdentity.GetCurrent() threw.
                    return Environment.UserDomainName + @"\" + Environment.UserName;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// The numeric values are passed straight to GetUserNameEx, so they must keep their exact
        /// values; gaps such as 4, 5 and 11 are intentional.
        /// </summary>
        public enum ExtendedFormat
        {
            // Referenz: https://msdn.microsoft.com/en-us/library/windows/desktop/ms724268%28v=vs.85%29.aspx?f=255&MSPPError=-2147217396

            NameUnknown = 0,
            NameFullyQualifiedDN = 1,
            NameSamCompatible = 2,
            NameDisplay = 3,
            NameUniqueId = 6,
            NameCanonical = 7,
            NameUserPrincipal = 8,
            NameCanonicalEx = 9,
            NameServicePrincipal = 10,
            NameDnsDomain = 12
        }

        /// <summary>
        /// CharSet.Unicode makes the call bind to the wide-character entry point, so the
        /// StringBuilder receives UTF-16 text.
        /// </summary>
        [DllImport("secur32.dll", CharSet = CharSet.Unicode)]
        public static extern int GetUserNameEx(
            int nameFormat,
            StringBuilder userName,
            ref int userNameSize);

        /// <summary>
        /// Liefert einen Loginname-Vorschlag, indem zuerst die Impersonalisierung und danach UPN geprüft und als letzes ein Fallback auf WindowsIdentity.GetCurrent() stattfindet.
        /// </summary>
        /// <param name="pKontext">Kontext.</param>
        public static string LiefereVorschlagLoginName(IKontext pKontext)
        {
            // Any failure, including a malformed connection string, yields an empty string rather
            // than null, so callers get a blank proposal instead of an exception.
            try
            {
                var DBVerbindung = new DatenbankverbindungParameter(pKontext.Parameter.ConnectionString);

                // Im ersten Schritt wird geprüft, ob die Impersonalisierung verwendet wird.
                // In diesem Fall wird der Loginname der aktuellen Verbindung zurückgegeben.
                if (DBVerbindung.IstImpersonisiert)
                    return BcSpeicher.LiefereLoginNameDBVerbindung(DBVerbindung);

                // Im zweiten Schritt wird der Loginname mit dem Microsoft Entra-Token ermittelt, sofern dieses vorhanden ist.
                // Kann daraus ein Loginname gelesen werden, wird er zurückgegeben.
                string lLoginName = EntraIDTokenDateiCache.LiefereUserPrincipalName();

                // A cached token takes precedence over the Windows session, because the user may
                // have signed in to Entra ID with a different account.
                if (!string.IsNullOrEmpty(lLoginName))
                    return lLoginName;

                // Wenn der SQL-Server ein Azure ist, dann muss der Login-Name als UPN gelesen werden.
                if (BcSpeicher.IstAzureSqlDatenbank(DBVerbindung.ServerName))
                    return UserPrincipalName;

                // The SAM name is read only after the Azure check, because Azure SQL logins are
                // always UPNs.
                string lSAMAccountName = SAMAccountName;
                var lLoginDaten = new LoginDaten(lSAMAccountName, null);

                // Wenn es eine reine Entra-ID-Domäne ist, dann muss der Login-Name als UPN gelesen werden.
                if (lLoginDaten.IstEntraIDOnlyDomäne)
                    return UserPrincipalName;

                // Nun bleiben Windows-On-Premise-Benutzer mit SQL Server On-Premise übrig.
                return lSAMAccountName;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Liefert einen TimeSafe-Benutzer anhand der Impersonalisierung.
        /// </summary>
        /// <param name="pKontext">Kontext.</param>
        /// <param name="pMitarbeiterListe">Muss via BcMitarbeiter.Liefere(..) </param>
        /// <returns>Wird anhand der Impersonalisierung nichts gefunden, wird null zurückgegeben.</returns>
        private static IBenutzer LiefereTimeSafeBenutzerImpersonisierteDBVerbindung(IKontext pKontext, List<TEmployee> pMitarbeiterListe)
        {
            {
                // Returns null when no impersonation is configured, so the caller can go on to the
                // Windows-based lookups.
                var lDBVerbindung = new DatenbankverbindungParameter(pKontext.Parameter.ConnectionString);

                if (!lDBVerbindung.IstImpersonisiert)
                    return null;

                string lLoginNameDBVerbindung = BcSpeicher.LiefereLoginNameDBVerbindung(lDBVerbindung);

                return BcMitarbeiter.LiefereTimeSafeBenutzer(pKontext, pMitarbeiterListe, lLoginNameDBVerbindung);
            }
        }

        /// <summary>
        /// Liefert einen TimeSafe-Benutzeranhand des aktuellen Windows-Benutzers oder der Impersonalisierung.
        /// </summary>
        /// <param name="pKontext">Kontext.</param>
        public static IBenutzer LiefereTimeSafeBenutzer(IKontext pKontext)
        {
            // Loads the employees filtered by the Windows login name criterion once; all three
            // lookups below search this same list instead of querying again.
            var lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.WindowsLoginName, 1);

            var lMitarbeiterListe = BcMitarbeiter.Liefere(pKontext, lFilterkriterien);

            // Für den Falls, dass die Impersonalisation verwendet wurde, wird ein allfälliger Benutzer hier zurückgegeben.
            var lTSBenutzer = LiefereTimeSafeBenutzerImpersonisierteDBVerbindung(pKontext, lMitarbeiterListe);
            if (lTSBenutzer != null)
                return lTSBenutzer;

            // Danach wird der SAMAccountName des aktuellen Windows-Benutzers geprüft.
            string lLoginName = SAMAccountName;
            lTSBenutzer = BcMitarbeiter.LiefereTimeSafeBenutzer(pKontext, lMitarbeiterListe, lLoginName);
            if (lTSBenutzer != null)
                return lTSBenutzer;

            // Falls es nichts gefunden wurde, wird der UserPrincipal der aktuellen Windows-Session geprüft, ob
            // sie in TimeSafe bereits verwendet wird.
            lLoginName = UserPrincipalName;
            lTSBenutzer = BcMitarbeiter.LiefereTimeSafeBenutzer(pKontext, lMitarbeiterListe, lLoginName);
            if (lTSBenutzer != null)
                return lTSBenutzer;

            // None of impersonation, SAM name or UPN matched an employee.
            return null;
        }
    }
}
