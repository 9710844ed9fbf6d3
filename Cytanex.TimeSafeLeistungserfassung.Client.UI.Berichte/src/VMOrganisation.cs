/*
 * Holds one organisation row from the source system, with its untyped fields and free-field
 * values. AdressImport.Validiere calls Validiere and then Suche on each organisation. Suche
 * matches the database organisations by import ID, or by name and PLZ, and stores a match in
 * DatenbankID and ZuOrganisationDB with Aktion Ersetzen, or else sets Neu. Contacts read these
 * results in VerbindeMitOrganisation and Suche, so organisations are searched before contacts.
 * During import, ÜbernehmeDaten writes the values into a TOrganization and points ZuOrganisationDB
 * to the written entity.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte {
  public partial class AdressImport {
    /// <summary>
    /// VMOrganisation class
    /// </summary>
    public class VMOrganisation : VMAdresse, IDatenObjekt, IFeldIndex {
      public VMOrganisation() {
        ZuOrganisationDB = null;
      }

      /// <summary>
      /// Set by Suche on a match and by ÜbernehmeDaten. Contacts linked to this organisation take
      /// their database link from it.
      /// </summary>
      public TOrganization ZuOrganisationDB { get; private set; }    // die mit dem Datensatz verbundene Organisation

      #region Validieren
      /// <summary>
      /// Validiert die Daten
      /// </summary>
      public override void Validiere(List<Attribut> pZusätzlicheAttribute) {
        // Base validation resets the status and checks the free fields.
        base.Validiere(pZusätzlicheAttribute);

        #region Name prüfen (muss zwingend gefüllt sein)
        // Name is required. Its message replaces any earlier one, including a free-field error.
        if (!IstWertDefiniert(Name)) {
          ÄndereStatus(DatensatzStatus.Fehler, "Das Feld 'Name' muss definiert werden!");
        }
        #endregion

        #region fehlerhafte Daten markieren wird der Benutzer nicht informiert, müssen die Daten zwingend abgewiesen werden, da ein Fehlerhafter Import zu OraExceptions führt
        if (Status == DatensatzStatus.Fehler) {
          return;
        }
        #endregion

        #region Längen prüfen
        // Overlong fields only downgrade the record to OKmitInfo, and ÜbernehmeDaten cuts them to
        // the same limits. Bemerkungen and InRechnungsadresseVerwenden are not checked.
        PrüfeFeldLänge(FremdsystemID, 200, DatensatzStatus.OKmitInfo, "Fremdsystem ID");
        PrüfeFeldLänge(KundenNr, 50, DatensatzStatus.OKmitInfo, "Kunden-Nr");
        PrüfeFeldLänge(Name, 250, DatensatzStatus.OKmitInfo, "Name*");
        PrüfeFeldLänge(Adresse1, 250, DatensatzStatus.OKmitInfo, "Adresse 1");
        PrüfeFeldLänge(Adresse2, 250, DatensatzStatus.OKmitInfo, "Adresse 2");
        PrüfeFeldLänge(PLZ, 10, DatensatzStatus.OKmitInfo, "PLZ");
        PrüfeFeldLänge(Ort, 100, DatensatzStatus.OKmitInfo, "Ort");
        PrüfeFeldLänge(Land, 100, DatensatzStatus.OKmitInfo, "Land");
        PrüfeFeldLänge(Telefon, 50, DatensatzStatus.OKmitInfo, "Telefon");
        PrüfeFeldLänge(Fax, 50, DatensatzStatus.OKmitInfo, "Fax");
        PrüfeFeldLänge(EMailAdresse, 250, DatensatzStatus.OKmitInfo, "E-Mail");
        PrüfeFeldLänge(Webseite, 100, DatensatzStatus.OKmitInfo, "HomePage");
        #endregion

      }
      #endregion

      #region Status und Fehler

      /// <summary>
      /// Type of adress
      /// </summary>
      public override AdressTyp Typ => AdressTyp.Organisation;

      #endregion

      /// <summary>
      /// Fügt den Datensatz zur vorhandenen Liste hinzu
      /// </summary>
      /// <param name="pOrganisationenDB"></param>
      public void Suche(List<TOrganization> pOrganisationenDB) {
        if (Status == DatensatzStatus.Fehler) {
          //
          //  VMDatensatz ist fehlerhaft, kann nicht exportiert werden
          //
          Aktion = ImportAktion.KeinImport;
          return;
        }
        //
        //  Organisation suchen
        //
        List<TOrganization> organisationDBliste = new List<TOrganization>();
        if (IstWertDefiniert(FremdsystemID)) {
          //
          //  Suche auf FremdsystemID
          //
          organisationDBliste = pOrganisationenDB.Where(lOrganisationDB => WandleInKleinbuchstaben(lOrganisationDB.StrImportID) == WandleInKleinbuchstaben(FremdsystemID)).ToList();
          // With a FremdsystemID, only the import ID decides, compared case-insensitive and
          // trimmed. The name search is not tried, even when nothing matches.
          switch (organisationDBliste.Count) {
            case 0:
              //  Es konnte keine Organisation gefunden werden
              Aktion = ImportAktion.Neu;
              break;
            case 1:
              //  Organisation über ImportID gefunden
              ZuOrganisationDB = organisationDBliste[0];
              DatenbankID = organisationDBliste[0].LOrganizationID;
              Aktion = ImportAktion.Ersetzen;
              break;
            default:
              //  Probleme mit eindeutiger ImportID - Feld
              ÄndereStatus(DatensatzStatus.Fehler, "Es ist mehr als eine Organisation mit derselben FremdsystemID in der TimeSafe Datenbank vorhanden!");
              break;
          }
          return;
        }
        //
        //  Name und PLZ verwenden
        //
        if (IstWertDefiniert(Name)) {
          // Without a FremdsystemID, the name is matched case-insensitive and PLZ only narrows
          // ties. It can narrow a tie to zero, which then gives Neu. Example: two "Muster AG" with
          // PLZ 8000 and 3000 and an import PLZ of 3000 give Ersetzen of the second.
          organisationDBliste = pOrganisationenDB.Where(lOrganisationDB => WandleInKleinbuchstaben(lOrganisationDB.StrDesignation) == WandleInKleinbuchstaben(Name)).ToList();
        }
        if (organisationDBliste.Count > 1 && IstWertDefiniert(PLZ)) {
          organisationDBliste = organisationDBliste.Where(lOrganisationDB => WandleInKleinbuchstaben(lOrganisationDB.StrZipCode) == WandleInKleinbuchstaben(PLZ)).ToList();
        }
        // Several matches set Fehler, and with it Aktion KeinImport, so the organisation is left
        // out of the import.
        switch (organisationDBliste.Count) {
          case 0:
            //  Es konnte keine Organisation gefunden werden
            Aktion = ImportAktion.Neu;
            break;
          case 1:
            //  Organisation über Name und PLZ gefunden
            ZuOrganisationDB = organisationDBliste[0];
            DatenbankID = organisationDBliste[0].LOrganizationID;
            Aktion = ImportAktion.Ersetzen;
            break;
          default:
            //  Organisation nicht eindeutig
            ÄndereStatus(DatensatzStatus.Fehler, "Die Organisation konnte nicht eindeutig identifiziert werden!");
            break;
        }
      }

      /// <summary>
      /// Überträgt die Daten in die Organisation
      /// </summary>
      /// <param name="pKontext"></param>
      /// <param name="pOrganisation"></param>
      public void ÜbernehmeDaten(IKontext pKontext, TOrganization pOrganisation, List<Attribut> pZusätzlicheAttribute) {
        // Free fields come first, then each plain field under WertÜbernehmen, trimmed and cut to
        // the validated limits. An undefined value writes null.
        ÜbernehmeDatenFreieFelder(pKontext, pOrganisation, pZusätzlicheAttribute);
        #region VM - Adresse
        if (WertÜbernehmen(FremdsystemID, pOrganisation.StrImportID)) { pOrganisation.StrImportID = LiefereStringWert(FremdsystemID, 200, null); }
        if (WertÜbernehmen(KundenNr, pOrganisation.StrClientNo)) { pOrganisation.StrClientNo = LiefereStringWert(KundenNr, 50, null); }
        if (WertÜbernehmen(Name, pOrganisation.StrDesignation)) { pOrganisation.StrDesignation = LiefereStringWert(Name, 250, null); }
        if (WertÜbernehmen(Adresse1, pOrganisation.StrAddress1)) { pOrganisation.StrAddress1 = LiefereStringWert(Adresse1, 250, null); }
        if (WertÜbernehmen(Adresse2, pOrganisation.StrAddress2)) { pOrganisation.StrAddress2 = LiefereStringWert(Adresse2, 250, null); }
        if (WertÜbernehmen(PLZ, pOrganisation.StrZipCode)) { pOrganisation.StrZipCode = LiefereStringWert(PLZ, 10, null); }
        if (WertÜbernehmen(Ort, pOrganisation.StrResidence)) { pOrganisation.StrResidence = LiefereStringWert(Ort, 100, null); }
        if (WertÜbernehmen(Land, pOrganisation.StrNation)) { pOrganisation.StrNation = LiefereStringWert(Land, 100, null); }
        if (WertÜbernehmen(Telefon, pOrganisation.StrPhone)) { pOrganisation.StrPhone = LiefereStringWert(Telefon, 50, null); }
        if (WertÜbernehmen(Fax, pOrganisation.StrFax)) { pOrganisation.StrFax = LiefereStringWert(Fax, 50, null); }
        if (WertÜbernehmen(EMailAdresse, pOrganisation.EMailAdresse)) { pOrganisation.EMailAdresse = LiefereStringWert(EMailAdresse, 250, null); }
        if (WertÜbernehmen(Webseite, pOrganisation.StrWebPageURL)) { pOrganisation.StrWebPageURL = LiefereStringWert(Webseite, 100, null); }
        // Bemerkungen has no length limit.
        if (WertÜbernehmen(Bemerkungen, pOrganisation.StrRemarks)) { pOrganisation.StrRemarks = LiefereStringWert(Bemerkungen, null, null); }
        #endregion

        #region Spezielle Felder
        // A new organisation always gets the flag, set to true when the value is missing or
        // unreadable. An existing one gets it only when WertÜbernehmen allows.
        if (pKontext.Speicher.IstNeu(pOrganisation) || WertÜbernehmen(InRechnungsadresseVerwenden, pOrganisation.BUseForInvoiceAddress)) {
          //  Organisation wird zum Rechnungsempfänger, wenn noch keiner vorhanden ist
          pOrganisation.BUseForInvoiceAddress = LiefereJaNeinWert(InRechnungsadresseVerwenden, true);
        }
        #endregion

        // Keeps the written entity as the database link after import, where a contact linked to
        // this organisation can fall back to it.
        ZuOrganisationDB = pOrganisation;
      }

      /// <summary>
      /// Returns the free-field attributes defined for organisations.
      /// </summary>
      protected override List<Attribut> LiefereZusätzlicheAttributeDB(IKontext pKontext) {
        return Server.DomainLayer.Geschäftslogik.BcAttribut.Liefere(pKontext, pEntität: Daten.AttributKlasse.Entität.OrganisationMitarbeiter);
      }

      #region Properties

      /// <summary>
      /// Gibt/setzt die ImportID
      /// </summary>
      public object FremdsystemID { get; set; }

      /// <summary>
      /// Gibt/setzt die KundenNr
      /// </summary>
      public object KundenNr { get; set; }

      /// <summary>
      /// Gibt/setzt den Name
      /// </summary>
      public object Name { get; set; }

      /// <summary>
      /// Gibt/setzt die Telefon
      /// </summary>
      public object Telefon { get; set; }

      /// <summary>
      /// Gibt/setzt die Fax
      /// </summary>
      public object Fax { get; set; }

      /// <summary>
      /// Gibt/setzt die EMailAdresse
      /// </summary>
      public object EMailAdresse { get; set; }

      /// <summary>
      /// Gibt/setzt die Webseite
      /// </summary>
      public object Webseite { get; set; }

      /// <summary>
      /// Gibt/setzt InRechnungsadresseVerwenden
      /// </summary>
      public object InRechnungsadresseVerwenden { get; set; }

      /// <summary>
      /// Gibt/setzt die Bemerkungen
      /// </summary>
      public object Bemerkungen { get; set; }



      #region Interface IFeldIndex - für generischen Zugriff auf Felder verwendet
      /// <summary>
      /// Gibt das Feld mit dem angegebenen Index zurück oder legt es fest
      /// </summary>
      /// <param name="pFeldIndex"></param>
      /// <returns></returns>
      public object this[int pFeldIndex] {
        // Covers positions 0 to 13. The getter throws NotSupportedException for any other index,
        // while the setter ignores it.
        get {
          switch (pFeldIndex) {
            case 0: return FremdsystemID;
            case 1: return KundenNr;
            case 2: return Name;
            case 3: return Adresse1;
            case 4: return Adresse2;
            case 5: return PLZ;
            case 6: return Ort;
            case 7: return Land;
            case 8: return Telefon;
            case 9: return Fax;
            case 10: return Webseite;
            case 11: return EMailAdresse;
            case 12: return InRechnungsadresseVerwenden;
            case 13: return Bemerkungen;
            default:
              throw new NotSupportedException(string.Format("Der Feldindex '{0}' wird nicht unterstützt!", pFeldIndex));
          }
        }
        set {
          switch (pFeldIndex) {
            case 0: FremdsystemID = value; break;
            case 1: KundenNr = value; break;
            case 2: Name = value; break;
            case 3: Adresse1 = value; break;
            case 4: Adresse2 = value; break;
            case 5: PLZ = value; break;
            case 6: Ort = value; break;
            case 7: Land = value; break;
            case 8: Telefon = value; break;
            case 9: Fax = value; break;
            case 10: Webseite = value; break;
            case 11: EMailAdresse = value; break;
            case 12: InRechnungsadresseVerwenden = value; break;
            case 13: Bemerkungen = value; break;
          }
        }
      }

      /// <summary>
      /// Gibt den Wert des angegebenen Feldes zurück
      /// </summary>
      /// <param name="pFeldIndex"></param>
      /// <returns></returns>
      public object this[Guid pFeldIndex] {
        // Uses the same free-field store as the contact indexer: unknown keys read as null, and
        // writes add or replace the entry.
        get {
          if (mFreieFeldWerte.ContainsKey(pFeldIndex)) {
            return mFreieFeldWerte[pFeldIndex];
          }
          return null;
        }
        set {
          if (mFreieFeldWerte.ContainsKey(pFeldIndex)) {
            mFreieFeldWerte[pFeldIndex] = value;
          }
          else {
            mFreieFeldWerte.Add(pFeldIndex, value);
          }
        }
      }

      #endregion
      #endregion



      #region IDatenobjekt-Member

      /// <summary>
      /// The IDatenObjekt members return fixed values: ID is int.MinValue, the flags are false and
      /// the audit fields null, and every setter discards its value.
      /// </summary>
      public int ID {
        get {
          return int.MinValue;
        }
        set {
        }
      }

      public void Initialisiere() {

      }

      public bool _IstNeu {
        get {
          return false;
        }
        set {
        }
      }

      public bool _AlsGelöschtMarkiert {
        get {
          return false;
        }
        set {
        }
      }

      public DateTime? ErstelltAm {
        get {
          return null;
        }
        set {
        }
      }

      public string Ersteller {
        get {
          return null;
        }
        set {
        }
      }

      public DateTime? LetzteÄnderung {
        get {
          return null;
        }
        set {
        }
      }

      public string LetzterÄnderer {
        get {
          return null;
        }
        set {
        }
      }
      #endregion
    }
  }
}
