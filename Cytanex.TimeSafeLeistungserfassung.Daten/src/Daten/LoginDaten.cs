using System;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Ein Windows-Login, zerlegt in Domäne und Benutzername: "DOMÄNE\benutzer" (SAM-Account-Name),
    /// "benutzer@domäne" (User Principal Name) oder nur "benutzer".
    /// </summary>
    public class LoginDaten
    {
        /// <summary>
        /// Domäne, welche Windows für Benutzer auf reinen Entra-ID-Geräten angibt.
        /// </summary>
        public const string EntraIDDomäne = "AzureAD";

        public LoginDaten(string pLogin, string pPasswort)
        {
            Passwort = pPasswort;
            string lLogin = (pLogin ?? string.Empty).Trim();

            int lAt = lLogin.LastIndexOf('@');
            int lBackslash = lLogin.IndexOf('\\');
            if (lAt > 0)
            {
                IstUserPrincipalName = true;
                Login = lLogin.Substring(0, lAt);
                Domäne = lLogin.Substring(lAt + 1);
            }
            else if (lBackslash >= 0)
            {
                Domäne = lLogin.Substring(0, lBackslash);
                Login = lLogin.Substring(lBackslash + 1);
            }
            else
            {
                Login = lLogin;
                Domäne = string.Empty;
            }
        }

        /// <summary>
        /// Der Benutzername ohne Domäne.
        /// </summary>
        public string Login { get; private set; }

        public string Passwort { get; private set; }

        /// <summary>
        /// Die Domäne; leer, wenn das Login keine enthält.
        /// </summary>
        public string Domäne { get; private set; }

        /// <summary>
        /// True, wenn das Login als "benutzer@domäne" angegeben war.
        /// </summary>
        public bool IstUserPrincipalName { get; private set; }

        /// <summary>
        /// Das Login als "DOMÄNE\benutzer"; bei einem User Principal Name ist die Domäne der erste
        /// Teil des DNS-Namens (firma.ch wird FIRMA).
        /// </summary>
        public string SAMDomäneLogin
        {
            get
            {
                if (string.IsNullOrEmpty(Domäne))
                    return Login;
                string lDomäne = IstUserPrincipalName ? Domäne.Split('.')[0].ToUpperInvariant() : Domäne;
                return lDomäne + "\\" + Login;
            }
        }

        /// <summary>
        /// True für einen Benutzer eines reinen Entra-ID-Geräts (Domäne "AzureAD").
        /// </summary>
        public bool IstEntraIDOnlyDomäne
        {
            get { return string.Equals(Domäne, EntraIDDomäne, StringComparison.OrdinalIgnoreCase); }
        }
    }
}
