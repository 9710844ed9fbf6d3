using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel.Syndication;
using System.Xml;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Suchen über https://tel.search.ch 
    /// </summary>
    public class BcSearchCH
    {
        /// <summary>
        /// Sucht einen Eintrag aus den Yellow Pages
        /// </summary>
        /// <param name="pSuchtext">der Suchtext der an tel.search.ch gesendet wird</param>
        /// <param name="pMaxResultate"></param>
        /// <returns>Alle Datensätze die der Suchtext zurückgegeben hat</returns>
        public static List<search_chDatensatz> LiefereSuchresultate(String pSuchtext, String pSearchCH_API_Schlüssel = null, String pSearchCH_API_Url = null, int pMaxResultate = 10)
        {
            // AllgemeineException passes through unchanged, so callers can tell the request limit
            // apart. Every other failure, including XML parse errors, becomes a
            // DatenbankException.
            try
            {
                // keine SearchCH API Url eingetragen dann die Default Url verwenden
                var url = "https://tel.search.ch/api/";

                if (!String.IsNullOrWhiteSpace(pSearchCH_API_Url))
                    url = pSearchCH_API_Url;

                // An empty or blank search text returns an empty list without contacting the
                // service.
                if (String.IsNullOrWhiteSpace(pSuchtext))
                {
                    return new List<search_chDatensatz>();
                }

                var restClient = new RestClient(url);

                // Spaces are turned into '+'. Other reserved characters such as '&' or '#' are
                // percent-encoded.
                var queryParam = $"?q={BildeSuchparameter(pSuchtext)}";
                queryParam += $"&maxnum={BildeSuchparameter(pMaxResultate.ToString())}";

                // The key is appended as given. A null key yields an empty "key=" parameter.
                queryParam += $"&key={pSearchCH_API_Schlüssel}";
                string xmlSearchCHRespons = restClient.MakeRequest(queryParam);

                //search.ch hat ein Abfragelimit. Ist das Limit erreicht, wird eine Fehlermeldung zurückgegeben.
                if (xmlSearchCHRespons != null && xmlSearchCHRespons.ToLower().Contains("request limit exceeded"))
                {
                    // The limit message arrives as text rather than a feed. It must be caught
                    // before parsing, or it would surface as a generic DatenbankException.
                    throw new AllgemeineException(AllgemeineException.ExDetail.APIRequestLimit_search_ch_web, xmlSearchCHRespons, null);
                }

                //Antwort von search.ch enthält die Daten als xml.
                //XML Response Sytnax einlesen und als Objekt zurückgeben.
                XmlReader xmlReaderSearchCHRespons = XmlReader.Create(new StringReader(xmlSearchCHRespons));
                // The response is expected to be an Atom or RSS feed. Any other content throws and
                // is wrapped as a DatenbankException.
                SyndicationFeed lstSearchChResult = SyndicationFeed.Load(xmlReaderSearchCHRespons);

                List<search_chDatensatz> lstSearchChEintrag = new List<search_chDatensatz>();
                // Each feed item becomes one record, in feed order. An empty feed yields an empty
                // list.
                foreach (SyndicationItem searchCHEintrag in lstSearchChResult.Items)
                {
                    search_chDatensatz datensatz = new search_chDatensatz(searchCHEintrag);
                    lstSearchChEintrag.Add(datensatz);
                }
                xmlReaderSearchCHRespons.Close();
                return lstSearchChEintrag;
            }
            catch (AllgemeineException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, e);
            }
        }

        /// <summary>
        /// Null or empty input gives an empty string, so the query still contains "q=" or
        /// "maxnum=".
        /// </summary>
        private static String BildeSuchparameter(String pParameter)
        {
            if (String.IsNullOrEmpty(pParameter))
            {
                return string.Empty;
            }
            else
            {
                return Uri.EscapeDataString(pParameter).Replace("%20", "+");
            }
        }
    }
}
