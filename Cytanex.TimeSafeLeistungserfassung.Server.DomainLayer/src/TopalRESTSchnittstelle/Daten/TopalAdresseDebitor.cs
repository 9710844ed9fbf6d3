using Newtonsoft.Json;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten
{

    /// <summary>
    /// Debitor-Daten einer Topal-Adresse.
    /// </summary>
    public class TopalAdresseDebitor
    {
        /// <summary>
        /// Erzeugt die Instanz.
        /// </summary>
        public TopalAdresseDebitor()
        {
            // -1 marks an ID as unset, so a new instance does not serialise 0 as a real reference.
            PartyFID = -1;
            AccountFID = -1;
            PayMethodFID = -1;
            PayTermFID = -1;
            // Starts as an empty list so callers can add to it without a null check. Deserialising
            // a payload with payMethods set to null would still replace it with null.
            PayMethods = new List<TopalZahlungsmethode>();
        }

        /// <summary>
        /// ID der Debitoren-Adresse. [integer]
        /// </summary>
        [JsonProperty("partyFID")]
        public int PartyFID { get; set; }
        /// <summary>
        /// ID des Debitorenkontos. [integer]
        /// </summary>
        [JsonProperty("accountFID")]
        public int AccountFID { get; set; }
        /// <summary>
        /// ID der Zahlungsmethode. [integer]
        /// </summary>
        [JsonProperty("payMethodFID")]
        public int PayMethodFID { get; set; }
        /// <summary>
        /// ID der Zahlungsbedingungen. [integer]
        /// </summary>
        [JsonProperty("payTermFID")]
        public int PayTermFID { get; set; }
        /// <summary>
        /// Freies Feld [string]
        /// </summary>
        [JsonProperty("freeCode")]
        public string FreeCode { get; set; }
        /// <summary>
        /// Debitor inaktiv [boolean]
        /// </summary>
        [JsonProperty("isInactiv")]
        public bool IsInactiv { get; set; }
        /// <summary>
        /// Das Konto erhält keine Mahnungen. [boolean]
        /// </summary>
        [JsonProperty("noReminders")]
        public bool NoReminders { get; set; }
        /// <summary>
        /// Das Konto erhält keine Mahngebühren. [boolean]
        /// </summary>
        [JsonProperty("noRemindersFee")]
        public bool NoRemindersFee { get; set; }
        /// <summary>
        /// Kreditlimit [decimal]
        /// </summary>
        [JsonProperty("creditLine")]
        public decimal CreditLine { get; set; }
        /// <summary>
        /// Höchste Mahnstufe für das Konto. [integer] 
        /// </summary>
        [JsonProperty("maxReminderLevel")]
        public int MaxReminderLevel { get; set; }
        /// <summary>
        /// Person des Debitors. [object]
        /// </summary>
        [JsonProperty("person")]
        public TopalAdressePerson Person { get; set; }
        /// <summary>
        /// Die Zahlungsmethoden für diesen Debitor. Liste TopalZahlungsmethode's
        /// </summary>
        [JsonProperty("payMethods")]
        public IList<TopalZahlungsmethode> PayMethods { get; set; }
    }
}
