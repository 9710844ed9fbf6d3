using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using System;
using System.Diagnostics;
using System.DirectoryServices.AccountManagement;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
 {
    public class BcActiveDirectory
      {


        /// <summary>
        /// Prüft, ob die Benutzerangaben im System vorhanden sind. (Domäne optional)
        /// </summary>
        /// <param name="pLoginDaten"></param>
        /// <returns></returns>
        public static bool PrüfePasswort(Daten.LoginDaten pLoginDaten)
          {
            try
             {
              bool lÜberprüfungOK = false;
              using (var lPrincipalContext = ErzeugeKontext(pLoginDaten))
               if (lPrincipalContext.ValidateCredentials(pLoginDaten.Login, pLoginDaten.Passwort))
                using (UserPrincipal lPrincipal = UserPrincipal.FindByIdentity(lPrincipalContext, pLoginDaten.Login))
                     lÜberprüfungOK = (lPrincipal != null);

              return lÜberprüfungOK;
             }
            catch (Exception ex)
             {// Protokollierung des Fehlers 
              // Logging runs in its own try block so that a failure to write the event log cannot
              // replace the false result with a new exception.
              try
               {
                string pLog = $@"Application";
                using (EventLog eventLog = new EventLog(pLog))
                 {
                  eventLog.Source = pLog;
                  eventLog.WriteEntry($@"{Konstanten.ProduktName}{Environment.NewLine}{Environment.NewLine}{AllgemeineException.ErzeugeExceptionDetailsInfos(ex)}", EventLogEntryType.Error);
                 }
               }
              catch
              {
              }
              // Every failure, including a domain that cannot be reached, is reported to the
              // caller as a failed login rather than as an exception.
              return false;
             }
        }




        /// <summary>
        /// Erzeuge einen Kontext für eine Domäne oder für das lokale System.
        /// </summary>
        /// <param name="pLoginDaten">Login mit <see cref="Daten.LoginDaten.Login"/> und <see cref="Daten.LoginDaten.Passwort"/>, ggf. mit Domäne</param>
        /// <returns></returns>
        private static PrincipalContext ErzeugeKontext(Daten.LoginDaten pLoginDaten)
          {
            // With no domain given, a domain context without a server name is opened, so the
            // default domain of the machine is used, never the local machine accounts.
            if (string.IsNullOrWhiteSpace(pLoginDaten.Domäne))
                return new PrincipalContext(ContextType.Domain, null, pLoginDaten.Login, pLoginDaten.Passwort);

            return ErzeugeDomänenKontext(pLoginDaten);
        }


        /// <summary>
        /// Erzeuge einen Domänen-Kontext. Der Domänen-Name muss angegeben sein.
        /// </summary>
        /// <param name="pLoginDaten"></param>
        /// <returns></returns>
        private static PrincipalContext ErzeugeDomänenKontext(Daten.LoginDaten pLoginDaten)
          {
            try
             {
              // The context type comes from the domain name: if it equals this computer's name,
              // the local account store is used instead of a domain.
              return new PrincipalContext(BestimmeContextType(pLoginDaten.Domäne), pLoginDaten.Domäne, pLoginDaten.Login, pLoginDaten.Passwort);
             }
            catch (Exception ex)
             {
              string lTextMeldung = $@"Die Domäne '{pLoginDaten.Domäne}' kann nicht angesprochen werden!";
              // Any failure to open the context is rethrown as a MitarbeiterException that keeps
              // the original exception as its inner exception.
              throw new MitarbeiterException(MitarbeiterException.ExDetail.KalkulatorischerAustrittHierarchieSimulierenNotwendigEx, lTextMeldung, ex);
             }
        }


        /// <summary>
        /// Erzeuge einen Domänen-Kontext. Die Domäne wird nicht benötigt!
        /// </summary>
        /// <param name="pDomäne">Name der Domäne oder des Rechners</param>
        /// <returns></returns>
        private static PrincipalContext ErzeugeDomänenKontextAnonym(string pDomäne)
        {
            try
            {
                // This context is opened without credentials, so lookups run under the identity of
                // the server process.
                return new PrincipalContext(BestimmeContextType(pDomäne), pDomäne);
            }
            catch (Exception ex)
            {
                string lTextMeldung = $@"Die Domäne '{pDomäne}' kann nicht angesprochen werden!";
                throw new MitarbeiterException(MitarbeiterException.ExDetail.KalkulatorischerAustrittHierarchieSimulierenNotwendigEx, lTextMeldung, ex);
            }
        }


        /// <summary>
        /// Bestimmt des Kontexttype anhand des Domänennamens!
        /// </summary>
        /// <param name="pDomäne">der als Domäne erkannt wird</param>
        /// <returns></returns>
        private static ContextType BestimmeContextType(string pDomäne)
          {
            // The comparison ignores case, so "PC01" and "pc01" both select the local machine.
            if (System.Environment.MachineName.Equals(pDomäne, StringComparison.OrdinalIgnoreCase))
                return ContextType.Machine;

            return ContextType.Domain;
        }

        /// <summary>
        /// Wandle eine UPN Benutzerangabe oder SAM-Account-Name Benutzerangabe in die andere Form um!
        /// SamAccountName -> Principal.UserPrincipalName
        /// Principal.UserPrincipalName -> Principal.SamAccountName (ggf. mit Domäne)
        /// </summary>
        /// <param name="pLogin">Bsp.: Principal.UserPrincipalName = xyz@Domäne; Principal.SamAccountName = xyz; Principal.SamAccountName = Domäne/xyz</param>
        /// <returns>Principal.SamAccountName = Domäne/xyz; Principal.SamAccountName = Domäne/xyz</returns>
        public static string BildeSamAccountNameOderUserPrincipalName(string pLogin)
        {
            // Null, empty or whitespace input yields null without constructing LoginDaten.
            if (string.IsNullOrWhiteSpace(pLogin))
                return null;

            var lLoginDaten = new Daten.LoginDaten(pLogin, null);
            // A login without a domain part cannot be converted in either direction, so the result
            // is null.
            if (String.IsNullOrEmpty(lLoginDaten.Domäne))
                return null;

            // A UPN is converted from the parsed login data alone, with no directory lookup; only
            // the SAM form needs a directory query.
            if (lLoginDaten.IstUserPrincipalName)
                return (lLoginDaten.SAMDomäneLogin);
            return LiefereUserPrincipalName(lLoginDaten.Domäne, lLoginDaten.Login);
        }

        /// <summary>
        /// Ermittle mittels SamAccountName den zugehörigen UserPrincipalName.
        /// </summary>
        /// <param name="pDomäne"></param>
        /// <param name="pLogin">Login (nur Benutzername, keine Domäne!)</param>
        /// <returns></returns>
        public static string LiefereUserPrincipalName(string pDomäne, string pLogin)
        {
            if (String.IsNullOrEmpty(pDomäne))
                return null;

            string lUserPrincipalName = null;
            // Any lookup error, including an unreachable domain, is reported as null, the same
            // result as a user who does not exist.
            try
            {
                using (var lPrincipalContext = ErzeugeDomänenKontextAnonym(pDomäne))
                using (var lPrincipal = UserPrincipal.FindByIdentity(lPrincipalContext, IdentityType.SamAccountName, pLogin))
                    if (lPrincipal != null)
                    {
                        // The result can still be null when the account exists but has no UPN set.
                        lUserPrincipalName = lPrincipal.UserPrincipalName;
                    }
            }
            catch
            {
                return null;
            }
            return lUserPrincipalName;
        }


    }


 }
