namespace Client.UI.Web.Models
{
    using System;
    using System.Collections.Generic;
    using System.Security.Principal;
    using System.Web;

    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

    /// <summary>
    /// Datenklasse der Organisations-Daten.
    /// </summary>
    public class VMOrganisation : VMBasis
    {
        public VMOrganisation(string pTitel = null) : base(pTitel) { }
        public VMOrganisation() { }
        /// <summary>
        /// Ruft ab, ob die Organisation neu ist.
        /// </summary>
        internal bool OrganisationIstNeu { get { return OrgID == null; } }

        /// <summary>
        /// Ruft ab, ob der Fehler vorhanden ist.
        /// </summary>
        internal bool FehlerVorhanden { get { return !String.IsNullOrEmpty(Fehler); } }

        /// <summary>
        /// Ruft den Wert der Organisationsnr ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public int? OrgID { get; set; }

        /// <summary>
        /// Ruft den Wert des Fehlers ab, der in der Baumstruktur angezeigt werden soll.
        /// </summary>
        public string Fehler { get; set; }

        /// <summary>
        /// Ruft den Wert der KundenNr ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string KundenNr { get; set; }

        /// <summary>
        /// Ruft den Wert der Organisation ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string Organisation { get; set; }

        /// <summary>
        /// Ruft den Wert des Adresse1 ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string Adresse1 { get; set; }

        /// <summary>
        /// Ruft den Wert der Adresse2 ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string Adresse2 { get; set; }

        /// <summary>
        /// Ruft den Wert der PLZ ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string PLZ { get; set; }

        /// <summary>
        /// Ruft den Wert der Ort ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string Ort { get; set; }

        /// <summary>
        /// Ruft den Wert des ISO-Ländercode ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string ISO_Ländercode { get; set; }

        /// <summary>
        /// Ruft den Wert des Lands ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string Land { get; set; }

        /// <summary>
        /// Ruft den Wert der Haupttelefon ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string Haupttelefon { get; set; }

        /// <summary>
        /// Ruft den Wert des Fax ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// Ruft den Wert der Webseite ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string Webseite { get; set; }

        /// <summary>
        /// Ruft den Wert der E-Mail ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string EMail { get; set; }

        /// <summary>
        /// Ruft den Wert der Notizen ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string Notizen { get; set; }

        /// <summary>
        /// Ruft den Wert des Ersteller ab, der angezeigt werden soll.
        /// </summary>
        public string Ersteller { get; set; }

        /// <summary>
        /// Ruft den Wert des erstellt am ab, der angezeigt werden soll.
        /// </summary>
        public DateTime ErstelltAm { get; set; }

        /// <summary>
        /// Ruft den Wert des Last-Changed-Felds ab, der angezeigt werden soll.
        /// </summary>
        public DateTime? LetzteÄnderung { get; set; }

        /// <summary>
        /// Ruft den Wert des letzter Ändererfelds ab, der angezeigt werden soll.
        /// </summary>
        public string LetzterÄnderer { get; set; }

        /// <summary>
        /// Set only from the user's address rights when data is loaded; it stays false until then.
        /// </summary>
        public bool NurLesen { get; private set; }

        public List<TContact> LiefereKontakte()
        {
            // Contacts are only listed for a stored organisation, so a new organisation with a
            // null OrgID throws.
            if (!OrgID.HasValue)
            {
                throw new ArgumentNullException(Ress.KeineIdAngegeben);
            }

            // Impersonation comes before context creation so the contacts are read as the
            // signed-in Windows user.
            using (WindowsImpersonationContext lImpersonate = HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            using (IKontext lKontext = Helfer.ErzeugeKontext(HttpContext.Current?.Request?.LogonUserIdentity))
            {
                Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Organisation, OrgID.Value);

                return BcKontakt.Liefere(lKontext, lFilterkriterien);
            }
        }

        /// <summary>
        /// Copies every displayed field from the entity, including audit data. NurLesen is true
        /// when the signed-in user may not change addresses.
        /// </summary>
        internal void ÜbernehmeDatenAusOrganisation(TOrganization pOrganisation, IKontext pKontext)
        {
            OrgID = pOrganisation.LOrganizationID;
            KundenNr = pOrganisation.KundenNr;
            Organisation = pOrganisation.KundenName;
            Adresse1 = pOrganisation.Adresse1;
            Adresse2 = pOrganisation.Adresse2;
            PLZ = pOrganisation.PLZ;
            Ort = pOrganisation.Ort;
            ISO_Ländercode = pOrganisation.ISO_Ländercode;
            Land = pOrganisation.StrNation;
            Haupttelefon = pOrganisation.StrPhone;
            Fax = pOrganisation.StrFax;
            Webseite = pOrganisation.Webseite;
            EMail = pOrganisation.EMail;
            Notizen = pOrganisation.StrRemarks;
            Ersteller = pOrganisation.Ersteller;
            ErstelltAm = pOrganisation.ErstelltAm;
            LetzterÄnderer = pOrganisation.LetzterÄnderer;
            LetzteÄnderung = pOrganisation.LetzteÄnderung;
            NurLesen = !pKontext.AngemeldeterBenutzer.ZugriffAdressen.Ändern;
        }

        /// <summary>
        /// Writes back only the editable fields. OrgID and the audit fields (creator, creation
        /// time, last change) are left to the entity, so they cannot be set from the form.
        /// </summary>
        internal void ÜbernehmeDatenInOrganisation(TOrganization pOrganisation)
        {
            pOrganisation.KundenNr = KundenNr;
            pOrganisation.KundenName = Organisation;
            pOrganisation.StrAddress1 = Adresse1;
            pOrganisation.StrAddress2 = Adresse2;
            pOrganisation.StrZipCode = PLZ;
            pOrganisation.StrResidence = Ort;
            pOrganisation.ISO_Ländercode = ISO_Ländercode;
            pOrganisation.StrNation = Land;
            pOrganisation.StrPhone = Haupttelefon;
            pOrganisation.StrFax = Fax;
            pOrganisation.Webseite = Webseite;
            pOrganisation.EMail = EMail;
            pOrganisation.StrRemarks = Notizen;
        }
        /// <summary>
        /// Loads the existing organisation for editing; an empty OrgID throws before any load is
        /// attempted.
        /// </summary>
        public TOrganization BestimmeOrganisation(IKontext pKontext)
        {
            if (!OrgID.HasValue)
            {
                throw new ArgumentNullException(Ress.KeineIdAngegeben);
            }

            return BcOrganisation.Liefere(pKontext, OrgID.Value);
        }
    }
}
