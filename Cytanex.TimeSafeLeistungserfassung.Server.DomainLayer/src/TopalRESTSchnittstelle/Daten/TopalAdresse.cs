/*
 * Maps an address record of the Topal REST interface to two classes: a party with its address,
 * contact and numbering data, and a person nested inside it. Newtonsoft.Json attributes bind each
 * property to its camelCase JSON key. A party can also carry a debtor object and a creditor
 * object, each typed by another class in this namespace. Both constructors set id-like integers to
 * -1, so an object built in code starts marked as not set rather than holding 0.
 */
using Newtonsoft.Json;
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten
{
    public class TopalAdressePerson
    {
        /// <summary>
        /// -1 marks the party link as not set; PersonRoleFID gets no default and starts at 0.
        /// </summary>
        public TopalAdressePerson()
        {
            PartyFID = -1;
        }

        [JsonProperty("partyFID")] public int PartyFID { get; set; }

        [JsonProperty("personRoleFID")] public int PersonRoleFID { get; set; }

        [JsonProperty("firstName")] public string FirstName { get; set; }

        [JsonProperty("middleName")] public string MiddleName { get; set; }

        [JsonProperty("lastName")] public string LastName { get; set; }

        [JsonProperty("email")] public string Email { get; set; }

        [JsonProperty("jobTitle")] public string JobTitle { get; set; }

        [JsonProperty("mobile")] public string Mobile { get; set; }

        [JsonProperty("salutation")] public string Salutation { get; set; }

        [JsonProperty("telephone")] public string Telephone { get; set; }

        [JsonProperty("title")] public string Title { get; set; }

        [JsonProperty("titleSuffix")] public string TitleSuffix { get; set; }


        /// <summary>
        /// Marked obsolete, so any code that reads or writes IsMale gets a compiler warning, while
        /// the JSON key isMale stays mapped.
        /// </summary>
        [System.Obsolete]
        [JsonProperty("isMale")]
        public bool IsMale { get; set; }
    }

    public class TopalAdresseParty
    {
        /// <summary>
        /// Each of the four integer keys starts at -1. Per the notes below, a -1 country or
        /// language id means the value must be resolved from CountryCode or LanguageCode instead.
        /// </summary>
        public TopalAdresseParty()
        {
            Id = -1;
            CountryFID = -1; //Land nicht gesetzt. Muss anhand country Code geholt werden
            LanguageFID = -1; //Sprache nicht gesetzt. Muss anhand languageCode geholt werden
            PartyNum = -1;
        }

        [JsonProperty("id")] public int Id { get; set; }

        [JsonProperty("countryFID")] public int CountryFID { get; set; }

        [JsonProperty("languageFID")] public int LanguageFID { get; set; }

        [JsonProperty("shortName")] public string ShortName { get; set; }

        [JsonProperty("name")] public string Name { get; set; }

        [JsonProperty("line1")] public string Line1 { get; set; }

        [JsonProperty("line2")] public string Line2 { get; set; }

        [JsonProperty("city")] public string City { get; set; }

        [JsonProperty("address1")] public string Address1 { get; set; }

        [JsonProperty("address2")] public string Address2 { get; set; }

        [JsonProperty("addressBlock")] public string AddressBlock { get; set; }

        [JsonProperty("email")] public string Email { get; set; }

        [JsonProperty("remarks")] public string Remarks { get; set; }

        [JsonProperty("telefax")] public string Telefax { get; set; }

        [JsonProperty("telephone")] public string Telephone { get; set; }

        [JsonProperty("web")] public string Web { get; set; }

        [JsonProperty("isPrivate")] public bool IsPrivate { get; set; }

        [JsonProperty("partyNum")] public int PartyNum { get; set; }

        [JsonProperty("freePartyNum")] public string FreePartyNum { get; set; }

        /// <summary>
        /// These two flags are separate from the Debtor and Kreditor objects below, and nothing in
        /// this class keeps them in step.
        /// </summary>
        [JsonProperty("isHaveDebtor")] public bool IsHaveDebtor { get; set; }

        [JsonProperty("isHaveCreditor")] public bool IsHaveCreditor { get; set; }

        [JsonProperty("countryCode")] public string CountryCode { get; set; }

        [JsonProperty("languageCode")] public string LanguageCode { get; set; }

        [JsonProperty("zip")] public string Zip { get; set; }

        [JsonProperty("person")] public TopalAdressePerson Person { get; set; }

        /// <summary>
        /// The C# names differ in language, Debtor here and Kreditor below, but each follows its
        /// JSON key, debtor or creditor.
        /// </summary>
        [JsonProperty("debtor")] public TopalAdresseDebitor Debtor { get; set; }

        [JsonProperty("creditor")] public TopalAdresseKreditor Kreditor { get; set; }

        [JsonProperty("uid")] public int Uid { get; set; }
    }
}
