using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class ZeiterfassungsSystemFactory
    {
        /// <summary>
        /// Liefert ein Externes Zeiterfassungssystem zurück, falls die URL ausgefüllt ist.
        /// </summary>
        /// <param name="pExterneZeiterfassung_Url">URL des externen Zeiterfassungssystems</param>
        /// <param name="pExterneZeiterfassungAPI_WebserviceSecurityID">Security-ID des externen Zeiterfassungssystems</param>
        /// <returns>
        /// TimeSafeLeistungserfassung : falls die URL nicht ausgefüllt ist
        /// TimeSafeZeiterfassungRESTClient : falls die URL ausgefüllt ist 
        /// </returns>
        public static IZeiterfassungssystem Neu(string pExterneZeiterfassung_Url, string pExterneZeiterfassungAPI_WebserviceSecurityID)
        {
            // Null, empty and whitespace-only addresses all select the built-in system, so a blank
            // configuration value never yields a REST client.
            if(string.IsNullOrWhiteSpace(pExterneZeiterfassung_Url))
            {
                return new Geschäftslogik.TimeSafeLeistungserfassung();
            }
            else
            {
                // Only the address is checked; the security ID is passed on as given, even when
                // empty or null.
                return new TimeSafeZeiterfassungRESTClient(pExterneZeiterfassung_Url, pExterneZeiterfassungAPI_WebserviceSecurityID);
            }
        }
    }
}
