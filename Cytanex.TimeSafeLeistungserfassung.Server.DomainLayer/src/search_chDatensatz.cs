/*
 * Builds one search result from a syndication feed entry. The constructor reads the title and the
 * dates. It then stores each element extension in a case-insensitive table keyed by its local
 * name, or by the type attribute for "extra" elements. It also collects every email extra in a
 * list and takes the vCard and detail links from the entry's links. The properties only look
 * values up in that table, and the derived ones join street parts, pick a display name or map the
 * type text to SuchresultatTyp. The two ÜbernehmeDaten overloads copy those values onto a new
 * organisation or contact and read nothing but what the constructor stored.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.ServiceModel.Syndication;
using System.Xml;

using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Ein Eintrag aus der Antwort von tel.search.ch (ein Atom-Eintrag mit den Elementen des
    /// Namensraums tel:), wie ihn BcSearchCH.LiefereSuchresultate liefert und die Suchliste zeigt.
    /// </summary>
    public class search_chDatensatz : ISuchresultat
    {
        /// <summary>
        /// The comparer ignores case, so "Zip" and "zip" reach the same entry. Only the first value
        /// seen for a key is kept.
        /// </summary>
        private readonly Dictionary<string, string> mWerte = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Holds every email extra in feed order. EMail returns the first one and EMailAdressen
        /// returns all of them joined.
        /// </summary>
        private readonly List<string> mEMailAdressen = new List<string>();

        public search_chDatensatz(SyndicationItem pEintrag)
        {
            Title = pEintrag.Title?.Text;
            // PublishDate and LastUpdatedTime are DateTimeOffset values. Their DateTime keeps the
            // clock time as given and drops the offset, with no conversion to local time.
            Published = pEintrag.PublishDate.DateTime;
            Updated = pEintrag.LastUpdatedTime.DateTime;

            foreach (SyndicationElementExtension lErweiterung in pEintrag.ElementExtensions)
            {
                using (XmlReader lReader = lErweiterung.GetReader())
                {
                    // The name and the attribute must be read before ReadElementContentAsString,
                    // because that call moves the reader past the element.
                    string lName = lReader.LocalName;
                    string lArt = lReader.GetAttribute("type");
                    string lWert = lReader.ReadElementContentAsString();

                    // An extra with a type is stored under that type: an extra with type "website"
                    // fills the key "website", which Website reads. An extra without a type goes
                    // to the else branch and is stored once under "extra".
                    if (lName == "extra" && !string.IsNullOrEmpty(lArt))
                    {
                        // Every email extra is added to the list, duplicates included, while the
                        // table below keeps only the first one.
                        if (lArt.Equals("email", StringComparison.OrdinalIgnoreCase))
                        {
                            mEMailAdressen.Add(lWert);
                        }
                        // When a key repeats, the first occurrence wins, here and in the else
                        // branch.
                        if (!mWerte.ContainsKey(lArt))
                        {
                            mWerte[lArt] = lWert;
                        }
                    }
                    else if (!mWerte.ContainsKey(lName))
                    {
                        mWerte[lName] = lWert;
                    }
                }
            }

            foreach (SyndicationLink lLink in pEintrag.Links)
            {
                // A link whose media type contains "vcard" in any case becomes UrlVCard. If there
                // are several such links, the last one wins.
                if (lLink.MediaType != null && lLink.MediaType.IndexOf("vcard", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    UrlVCard = lLink.Uri?.ToString();
                }
                else if (lLink.RelationshipType == null || lLink.RelationshipType == "alternate")
                {
                    UrlDetails = lLink.Uri?.ToString();
                }
            }
        }

        private string Wert(string pName)
        {
            string lWert;
            // A missing key gives null, so each mapped property is null when the entry had no such
            // element.
            return mWerte.TryGetValue(pName, out lWert) ? lWert : null;
        }

        public string Symbol { get { return Wert("symbol"); } }
        public DateTime Published { get; private set; }
        public DateTime Updated { get; private set; }
        public string Title { get; private set; }
        public string SearchCHID { get { return Wert("id"); } }
        /// <summary>Art des Eintrags bei search.ch: "Organisation" oder "Person".</summary>
        public string Type { get { return Wert("type"); } }
        public string Org { get { return Wert("org"); } }
        public string LastName { get { return Wert("name"); } }
        public string FistName { get { return Wert("firstname"); } }
        public string SubName { get { return Wert("subname"); } }
        public string MaidenName { get { return Wert("maidenname"); } }
        public string Occupation { get { return Wert("occupation"); } }
        public string Category { get { return Wert("category"); } }
        public string Street { get { return Wert("street"); } }
        public string StreetNo { get { return Wert("streetno"); } }
        public string PoBox { get { return Wert("pobox"); } }
        public string Zip { get { return Wert("zip"); } }
        public string City { get { return Wert("city"); } }
        public string Canton { get { return Wert("canton"); } }
        public string Phone { get { return Wert("phone"); } }
        public string Fax { get { return Wert("fax"); } }
        public string EMail { get { return mEMailAdressen.FirstOrDefault(); } }
        public string Website { get { return Wert("website"); } }
        public string UrlDetails { get; private set; }
        public string UrlVCard { get; private set; }

        public string EMailAdressen
        {
            // Two addresses give "first; second". With none, the result is an empty string, not
            // null.
            get { return string.Join("; ", mEMailAdressen); }
        }

        /// <summary>
        /// Strasse mit Hausnummer, darunter das Postfach, falls vorhanden.
        /// </summary>
        public string StrasseUndPostfach
        {
            get
            {
                // Blank parts are dropped: a street with no number gives just the street, and both
                // blank give "".
                string lStrasse = string.Join(" ", new[] { Street, StreetNo }.Where(x => !string.IsNullOrWhiteSpace(x)));
                if (string.IsNullOrWhiteSpace(PoBox))
                {
                    return lStrasse;
                }
                // The PoBox goes on its own line under the street. If the street is empty, the
                // PoBox alone is returned.
                return string.IsNullOrWhiteSpace(lStrasse) ? PoBox : lStrasse + Environment.NewLine + PoBox;
            }
        }

        /// <summary>
        /// Übernimmt die Angaben des Eintrags (Firma, Adresse, Telefon, Fax, E-Mail, Webseite) in die
        /// neue Organisation.
        /// </summary>
        public void ÜbernehmeDaten(TOrganization pOrganisation)
        {
            // When Org is blank, the name falls back to SuchresultatBezeichnung, which is the
            // title or else first and last name.
            pOrganisation.StrDesignation = !string.IsNullOrWhiteSpace(Org) ? Org : SuchresultatBezeichnung;
            // This is the same street-and-number join as in StrasseUndPostfach. The PoBox goes to
            // the second address field instead of onto a new line.
            pOrganisation.StrAddress1 = string.Join(" ", new[] { Street, StreetNo }.Where(x => !string.IsNullOrWhiteSpace(x)));
            pOrganisation.StrAddress2 = PoBox;
            pOrganisation.StrZipCode = Zip;
            pOrganisation.StrResidence = City;
            pOrganisation.StrPhone = Phone;
            pOrganisation.StrFax = Fax;
            pOrganisation.EMailAdresse = EMail;
            pOrganisation.StrWebPageURL = Website;
        }

        /// <summary>
        /// Übernimmt die Angaben des Eintrags (Name, Vorname, Adresse, Telefon, Fax, E-Mail, Webseite) in
        /// den neuen Kontakt.
        /// </summary>
        public void ÜbernehmeDaten(TContact pKontakt)
        {
            pKontakt.StrLastName = LastName;
            pKontakt.StrFirstName = FistName;
            pKontakt.StrAddress1 = string.Join(" ", new[] { Street, StreetNo }.Where(x => !string.IsNullOrWhiteSpace(x)));
            pKontakt.StrAddress2 = PoBox;
            pKontakt.StrZipCode = Zip;
            pKontakt.StrResidence = City;
            pKontakt.StrPhone = Phone;
            pKontakt.StrFax = Fax;
            // Only the first address reaches the contact; any further ones stay in EMailAdressen
            // alone.
            pKontakt.StrEMailOffice = EMail;
            pKontakt.StrWebPageURL = Website;
        }

        #region ISuchresultat

        public string SuchresultatBezeichnung
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(Title))
                {
                    return Title;
                }
                // Without a title, a first name "A" and a last name "B" give "A B". If either is
                // blank, only the other is used, and if both are blank the result is "".
                return string.Join(" ", new[] { FistName, LastName }.Where(x => !string.IsNullOrWhiteSpace(x)));
            }
        }

        public SuchresultatTyp SuchresultatTyp
        {
            get
            {
                // The comparison ignores case. Any other value, including null when the entry had
                // no type, gives Undefiniert.
                if (string.Equals(Type, "Organisation", StringComparison.OrdinalIgnoreCase))
                {
                    return SuchresultatTyp.Organisation;
                }
                if (string.Equals(Type, "Person", StringComparison.OrdinalIgnoreCase))
                {
                    return SuchresultatTyp.Kontakt;
                }
                return SuchresultatTyp.Undefiniert;
            }
        }

        public string SuchresultatTypAlsText
        {
            get { return Type; }
        }

        public Bitmap Bild
        {
            // Search entries carry no picture, so this is always null.
            get { return null; }
        }

        public void Initialisiere()
        {
        }

        public int ID { get; set; }
        public bool _AlsGelöschtMarkiert { get; set; }
        public bool _IstNeu { get; set; }
        public DateTime? LetzteÄnderung { get; set; }
        public string LetzterÄnderer { get; set; }

        #endregion
    }
}
