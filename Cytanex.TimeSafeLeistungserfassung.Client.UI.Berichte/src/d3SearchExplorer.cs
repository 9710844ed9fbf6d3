/*
 * Builds a link by appending the collected key/value parameters to a base URL in the order they
 * were added, each value encoded as Base64 of its UTF-8 bytes.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class d3SearchExplorer
    {
        public d3SearchExplorer(string pBasisUrl)
        {
            this.BasisUrl = pBasisUrl;
            ParameterListe = new List<KeyValuePair<string, string>>();
        }

        public string BasisUrl { get; private set; }
        public List<KeyValuePair<string, string>> ParameterListe { get; private set; }

        public void FügeParameterHinzu(string pKey, int pWert)
        {
            FügeParameterHinzu(pKey, pWert.ToString());
        }

        public void FügeParameterHinzu(string pKey, string pWert)
        {
            // Duplicate keys are kept, and each one appears in the link in insertion order.
            ParameterListe.Add(new KeyValuePair<string, string>(pKey, pWert));
        }

        public string BildeLink()
        {
            string lSeitenLink = BasisUrl;
            foreach (KeyValuePair<string, string> l in ParameterListe)
            {
                string lWertCodiert = CodiereWert(l.Value);
                FügeAn(ref lSeitenLink, l.Key, lWertCodiert);

            }
            return lSeitenLink;
        }

        private static string CodiereWert(string pWert)
        {
            // Example: "ab" becomes the UTF-8 bytes 0x61 0x62 and then "YWI=".
            return System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(pWert));
        }

        private static void FügeAn(ref string pUrl, string pKey, string pWertCodiert)
        {
            // Every parameter, the first included, is joined with "&", so BasisUrl must already
            // contain the "?" and any leading query part.
            pUrl = pUrl + "&" + pKey + "=" + pWertCodiert;
        }
    }
}
