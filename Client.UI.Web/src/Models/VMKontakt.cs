namespace Client.UI.Web.Models
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Security.Principal;
    using System.Web;

    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
    
    /// <summary>
    /// Datenklasse der Kontakt-Daten.
    /// </summary>
    public class VMKontakt : VMBasis, IKunde, IListenObjekt, IDatenObjekt, IZusätzlicheAttributDefinition, IZusätzlicheAttribute, IBaumknoten, IMailLinkObjekt
    {
        public VMKontakt(string pTitel = null) : base(pTitel) { }
        public VMKontakt() { }

        /// <summary>
        /// Ruft ab, ob der Kontakt neu ist.
        /// </summary>
        internal bool KontaktIstNeu { get { return KontaktID == null; } }

        /// <summary>
        /// Ruft ab, ob eine Organisation zugewiesen ist.
        /// </summary>
        public bool OrganisationZugewiesen { get { return Organisation != null; } }

        /// <summary>
        /// Ruft ab, ob der Fehler vorhanden ist.
        /// </summary>
        internal bool FehlerVorhanden { get { return !String.IsNullOrEmpty(Fehler); } }

        /// <summary>
        /// Ruft den Wert der Kontakt-ID ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public int? KontaktID { get; set; }

        /// <summary>
        /// Ruft den Wert der Anrede ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string Anrede { get; set; }

        /// <summary>
        /// Ruft den Wert des Namens ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Ruft den Wert des Vornamen ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string Vorname { get; set; }

        /// <summary>
        /// Ruft den Wert der Abteilung ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string Abteilung { get; set; }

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
        /// Ruft den Wert des ISO-Ländercodes ab, der initialisiert oder bearbeitet werden soll.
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
        /// Ruft den Wert der Direkttelefon ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string Direkttelefon { get; set; }

        /// <summary>
        /// Ruft den Wert der Mobiltelefon ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string Mobiltelefon { get; set; }

        /// <summary>
        /// Ruft den Wert des Privattelefon ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string Privattelefon { get; set; }

        /// <summary>
        /// Ruft den Wert von Fax ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// Ruft den Wert von E-Mail ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string EMailGeschäft { get; set; }

        /// <summary>
        /// Ruft den Wert von E-Mail ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string EMailPrivat { get; set; }

        /// <summary>
        /// Ruft den Wert des Webseite ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string Webseite { get; set; }

        /// <summary>
        /// Ruft den Wert des Geburtsdatum ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public DateTime? Geburtsdatum { get; set; }

        /// <summary>
        /// Ruft den Wert der Notizen ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string Notizen { get; set; }

        /// <summary>
        /// Ruft den Wert des Fehlers ab, der in der Baumstruktur angezeigt werden soll.
        /// </summary>
        public string Fehler { get; set; }

        /// <summary>
        /// Ruft den Wert von Organisation ab, der ggf. zugewiesen ist.
        /// </summary>
        public TOrganization Organisation { get; set; }
        
        public bool NurLesen { get; private set; }

        public bool Aktiv { get; set; }

        public string StrImportID { get; set; }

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
        /// Fills the view model from the entity together with the organisation reference and audit
        /// data. NurLesen follows the user's address change right at load time.
        /// </summary>
        internal void ÜbernehmeDatenAusKontakt(TContact pKontakt, IKontext pKontext)
        {
            Anrede = pKontakt.StrSalutation;
            Name = pKontakt.StrLastName;
            Vorname = pKontakt.StrFirstName;
            Abteilung = pKontakt.StrDepartment;
            Adresse1 = pKontakt.Adresse1;
            Adresse2 = pKontakt.Adresse2;
            PLZ = pKontakt.PLZ;
            Ort = pKontakt.Ort;
            ISO_Ländercode = pKontakt.ISO_Ländercode;
            Land = pKontakt.StrNation;
            Haupttelefon = pKontakt.StrPhone;
            Direkttelefon = pKontakt.StrPhoneDirect;
            Mobiltelefon = pKontakt.StrPhoneMobile;
            Privattelefon = pKontakt.StrPhonePrivate;
            Fax = pKontakt.StrFax;
            EMailGeschäft = pKontakt.EMailAdresseGeschäft;
            EMailPrivat = pKontakt.EMailAdressePrivat;
            Webseite = pKontakt.Webseite;
            KontaktID = pKontakt.LContactID;
            Organisation = pKontakt.TOrganization;
            Notizen = pKontakt.StrRemarks;
            NurLesen = !pKontext.AngemeldeterBenutzer.ZugriffAdressen.Ändern;
            Aktiv = pKontakt.Aktiv;
            Geburtsdatum = pKontakt.Geburtsdatum;
            Ersteller = pKontakt.Ersteller;
            ErstelltAm = pKontakt.ErstelltAm;
            LetzterÄnderer = pKontakt.LetzterÄnderer;
            LetzteÄnderung = pKontakt.LetzteÄnderung;
        }

        /// <summary>
        /// Writes back only the editable fields. KontaktID, the organisation, the Aktiv flag and
        /// the audit fields are not transferred, so the form cannot change them.
        /// </summary>
        internal void ÜbernehmeDatenInKontakt(TContact pKontakt)
        {
            pKontakt.StrSalutation = Anrede;
            pKontakt.StrLastName = Name;
            pKontakt.StrFirstName = Vorname;
            pKontakt.StrDepartment = Abteilung;
            pKontakt.StrAddress1 = Adresse1;
            pKontakt.StrAddress2 = Adresse2;
            pKontakt.StrZipCode = PLZ;
            pKontakt.StrResidence = Ort;
            pKontakt.ISO_Ländercode = ISO_Ländercode;
            pKontakt.StrNation = Land;
            pKontakt.StrPhone = Haupttelefon;
            pKontakt.StrPhoneDirect = Direkttelefon;
            pKontakt.StrPhoneMobile = Mobiltelefon;
            pKontakt.StrPhonePrivate = Privattelefon;
            pKontakt.StrFax = Fax;
            pKontakt.EMailAdresseGeschäft = EMailGeschäft;
            pKontakt.EMailAdressePrivat = EMailPrivat;
            pKontakt.Webseite = Webseite;
            pKontakt.Geburtsdatum = Geburtsdatum;
            pKontakt.StrRemarks = Notizen;
        }

        public void Aktualisiere(ISpeicher pSpeicher)
        {
        }

        /// <summary>
        /// An existing ID loads the contact. Without one, a new contact is created, under the
        /// assigned organisation if one is set, otherwise on its own.
        /// </summary>
        public TContact BestimmeKontakt(IKontext pKontext)
        {
            if (KontaktID.HasValue)
            {
                return BcKontakt.Liefere(pKontext, KontaktID.Value);
            }
            else if (OrganisationZugewiesen)
            {
                return BcKontakt.Erzeuge(pKontext, Organisation.ID);
            }
            else
            {
                return BcKontakt.Erzeuge(pKontext);
            }
        }

        internal void InitialisiereNeuenKontakt(TContact lKontakt)
        {
        }

        /// <summary>
        /// The members below fulfil the customer, list, attribute and tree interfaces for a
        /// contact. Members that have no contact equivalent throw NotSupportedException, so any
        /// caller reading them fails.
        /// </summary>
        public IKunde ListenObjektInstanz => this;
        public IKunde KundenInstanz => this;
        public bool IstKunde => true;
        public int KundenID => ID;
        /// <summary>
        /// Shown as last name, then first name. The setter ignores the value, so renaming has to go
        /// through Name and Vorname.
        /// </summary>
        public string KundenName { get => Name + " " + Vorname; set { } }
        public string KundenNameOhneZeilenumbruch => KundenName.Replace(Environment.NewLine, " ");
        public string KundenNr { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string KundenNameInklKundenNr => throw new NotSupportedException();
        /// <summary>
        /// Always throws, because KundenNameInklKundenNr throws.
        /// </summary>
        public string KundenNameInklKundenNrOhneZeilenumbruch => KundenNameInklKundenNr.Replace(Environment.NewLine, " ");
        public string KundenNameInklOptionalerKundenNr => throw new NotSupportedException();
        public string KundenNameInklOptionalerKundenNrOhneZeilenumbruch => KundenNameInklOptionalerKundenNr.Replace(Environment.NewLine, " ");
        public ERechnungsdefinition ERechnungsdefinition => null;
        public string ERechnungsempfängerTeilnehmerNr => string.Empty;
        public string ERechnungsstellerKundenidentifikation => string.Empty;
        public KundenTyp KundenTyp => KundenTyp.Kontakt;
        public string Adresse => throw new NotSupportedException();
        public string AdresseOhneKundenName => throw new NotSupportedException();
        public string Telefon { get => Haupttelefon; set => Haupttelefon = value; }
        public string EMail { get => EMailGeschäft; set => EMailGeschäft = value; }
        public Bitmap Bild => null;
        public int? DebitorenPersonenkontoNr { get => mDebitorenPersonenkontoNr; set => mDebitorenPersonenkontoNr = value; }
        public string Homepage { get => Webseite; set => Webseite = value; }
        /// <summary>
        /// Returns all projects visible to the signed-in user; they are not filtered by this
        /// contact.
        /// </summary>
        public IList<TProject> LiefereProjekte()
        {
            using (WindowsImpersonationContext lImpersonate = HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            using (IKontext lKontext = Helfer.ErzeugeKontext(HttpContext.Current?.Request?.LogonUserIdentity))
            {
                return BcProjekt.Liefere(lKontext);
            }
        }

        public string IDalsText => ID.ToString();
        public string TypAlsText => "TContact";
        public string ObjektBezeichnung => Ress.Kontakt;
        /// <summary>
        /// Reading this throws, because it is built from KundenNameInklOptionalerKundenNr, which is
        /// not supported.
        /// </summary>
        public string AnzuzeigenderText => KundenNameInklOptionalerKundenNrOhneZeilenumbruch;
        public int ValueMember { get => ID; set => ID = value; }
        public string DisplayMember { get => KundenName; set { } }
        public IListenObjekt Instanz => this;
        /// <summary>
        /// An unsaved contact reports -1. KundenID, ValueMember and IDalsText all derive from this
        /// value, and setting it throws.
        /// </summary>
        public int ID { get => KontaktID ?? -1; set => throw new NotSupportedException(); }
        public bool _AlsGelöschtMarkiert { get => false; set => throw new NotSupportedException(); }
        public IList<AttributWert> AttributWerte => new List<AttributWert>();
        public IList<IZusätzlicheAttributDefinition> LiefereVaterObjekteMitZusätzlichenAttributen() => new List<IZusätzlicheAttributDefinition>();
        public IList<AttributWert> AttributWerteInklusiveVaterObjekte => new List<AttributWert>();
        public Image _DatenObjektBild => null;
        public string AttributZuweisungsBezeichner => string.Empty;
        /// <summary>
        /// The contact has no additional attributes, so every ID returns an empty attribute value.
        /// </summary>
        public AttributWert LiefereAttributWert(Guid pAttributID) => new KeinAttributWert();
        public string LiefereAttributWertFormatiert(Guid pAttributID) => LiefereAttributWert(pAttributID).WertFormatiert;
        public Type LiefereObjektTyp() => typeof(TContact);
        public string KnotenText => KundenName;
        public BaumknotenArt KnotenArt => BaumknotenArt.Kunde;
        public bool HatKinder => false;
        public string LiefereBaumknotenImageKey(Dictionary<BaumknotenImageKey, string> pBaumknotenImageKeys, int pFerientätigkeitID) => null;
        public void Initialisiere() { throw new NotSupportedException(); }
        public TProject VaterProjekt => null;
        public AttributKlasse.Entität AttributKlasseEntität => AttributKlasse.Entität.TContact;
        public bool _IstNeu { get => mIstNeu; set => mIstNeu = value; }
        private bool mIstNeu;
        private int? mDebitorenPersonenkontoNr;
    }
}
