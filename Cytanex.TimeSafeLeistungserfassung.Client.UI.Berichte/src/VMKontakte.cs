/*
 * Holds one contact row from the source system as untyped field values plus free-field values.
 * AdressImport.Validiere calls Validiere, then VerbindeMitOrganisation, then Suche on each
 * contact. Validation sets the status, VerbindeMitOrganisation sets ZuOrganisationFS and
 * ZuOrganisationDB, and Suche reads those links to narrow its search, choose Neu or Ersetzen and
 * record DatenbankID on a match. During import, ÜbernehmeDaten copies the values into a TContact
 * and attaches the organisation found earlier; its DatenbankID may only have been set while the
 * organisations were imported just before. The integer and Guid indexers give positional and
 * free-field access to the values.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte {
  public partial class AdressImport {
    /// <summary>
    /// VMKontakte class
    /// </summary>
    public class VMKontakte : VMAdresse, IDatenObjekt, IFeldIndex {
      /// <summary>
      /// Both links start empty, and VerbindeMitOrganisation sets them.
      /// </summary>
      public VMKontakte() {
        ZuOrganisationFS = null;
        ZuOrganisationDB = null;
      }

      /// <summary>
      /// Prefers the database organisation, and otherwise the imported one's DatenbankID, which its
      /// Suche match or its save in Importiere fills in. It is null for a private person or while a
      /// new imported organisation is unsaved. AdressImport passes this to BcKontakt.Erzeuge for
      /// new contacts.
      /// </summary>
      public int? OrganisationIdDB {
        get {
          if (ZuOrganisationDB == null) {
            if (ZuOrganisationFS == null) {
              return null;
            }
            else {
              return ZuOrganisationFS.DatenbankID;
            }
          }
          else {
            return ZuOrganisationDB.LOrganizationID;
          }
        }
      }

      /// <summary>
      /// Type of adress
      /// </summary>
      public override AdressTyp Typ => AdressTyp.Kontakt;

      /// <summary>
      /// Link to the matching imported organisation. It is set only when the imported list was
      /// searched.
      /// </summary>
      protected VMOrganisation ZuOrganisationFS { get; private set; }
      /// <summary>
      /// Link to the database organisation, either found directly in the database list or taken
      /// from the imported organisation's own ZuOrganisationDB.
      /// </summary>
      protected TOrganization ZuOrganisationDB { get; private set; }

      #region Validieren
      /// <summary>
      /// Validiert die Daten
      /// </summary>
      public override void Validiere(List<Attribut> pZusätzlicheAttribute) {
        // The base resets the status to OK and checks the free fields. A Fehler from there ends
        // validation below, before any length check.
        base.Validiere(pZusätzlicheAttribute);

        #region fehlerhafte Daten markieren wird der Benutzer nicht informiert, müssen die Daten zwingend abgewiesen werden, da ein Fehlerhafter Import zu OraExceptions führt
        if (Status == DatensatzStatus.Fehler) {
          return;
        }
        #endregion

        #region Längen prüfen
        //  VM_Kontakt
        PrüfeFeldLänge(FremdsystemID, 200, DatensatzStatus.OKmitInfo, "Fremdsystem ID");
        // Each overlong field only downgrades the record to OKmitInfo and adds a message.
        // ÜbernehmeDaten later cuts the value to the same limit.
        PrüfeFeldLänge(KundenNr, 50, DatensatzStatus.OKmitInfo, "Kunden-Nr");
        PrüfeFeldLänge(Anrede, 100, DatensatzStatus.OKmitInfo, "Anrede");
        PrüfeFeldLänge(Briefanrede, 250, DatensatzStatus.OKmitInfo, "Briefanrede");
        PrüfeFeldLänge(Nachname, 100, DatensatzStatus.OKmitInfo, "Nachname*");
        PrüfeFeldLänge(Vorname, 100, DatensatzStatus.OKmitInfo, "Vorname");
        PrüfeFeldLänge(Adresse1, 250, DatensatzStatus.OKmitInfo, "Adresse 1");
        PrüfeFeldLänge(Adresse2, 250, DatensatzStatus.OKmitInfo, "Adresse 2");
        PrüfeFeldLänge(PLZ, 10, DatensatzStatus.OKmitInfo, "PLZ");
        PrüfeFeldLänge(Ort, 100, DatensatzStatus.OKmitInfo, "Ort");
        PrüfeFeldLänge(Land, 100, DatensatzStatus.OKmitInfo, "Land");
        PrüfeFeldLänge(Abteilung, 100, DatensatzStatus.OKmitInfo, "Abteilung");
        PrüfeFeldLänge(TelefonHaupt, 50, DatensatzStatus.OKmitInfo, "Telefon Hauptnummer");
        PrüfeFeldLänge(TelefonDirekt, 50, DatensatzStatus.OKmitInfo, "Telefon Direktnummer");
        PrüfeFeldLänge(TelefonPrivat, 50, DatensatzStatus.OKmitInfo, "Telefon Privatnummer");
        PrüfeFeldLänge(Fax, 50, DatensatzStatus.OKmitInfo, "Fax");
        PrüfeFeldLänge(EMailGeschäft, 50, DatensatzStatus.OKmitInfo, "EMail Geschäft");
        PrüfeFeldLänge(EMailPrivat, 50, DatensatzStatus.OKmitInfo, "EMail Privat");
        PrüfeFeldLänge(Webseite, 100, DatensatzStatus.OKmitInfo, "HomePage");
        // Bemerkungen passes no maximum, so it is never reported.
        PrüfeFeldLänge(Bemerkungen, null, DatensatzStatus.OKmitInfo, "Bemerkungen");
        #endregion

        #region Werte testen
        // The e-mail test runs only while the status is still OK, so any length message skips it.
        // Only the first invalid address is reported, and ÄndereStatus replaces the length-free
        // message rather than appending to it.
        if (Status == DatensatzStatus.OK) {
          if (IstWertDefiniert(EMailGeschäft) && !IstGültigeEmail(LiefereStringWert(EMailGeschäft))) {
            ÄndereStatus(DatensatzStatus.OKmitInfo, string.Format("'{0}' ist keine gültige E-Mail Adresse!", EMailGeschäft));
          }
          else if (IstWertDefiniert(EMailPrivat) && !IstGültigeEmail(LiefereStringWert(EMailPrivat))) {
            ÄndereStatus(DatensatzStatus.OKmitInfo, string.Format("'{0}' ist keine gültige E-Mail Adresse!", EMailPrivat));
          }
        }
        #endregion
      }

      /// <summary>
      /// Verbindet den Kontakt mit der Organisation
      /// </summary>
      /// <param name="pKontakteDB"></param>
      /// <param name="pOrganisationenDB"></param>
      /// <param name="pOrganisationenFS"></param>
      public void VerbindeMitOrganisation(List<TContact> pKontakteDB, List<TOrganization> pOrganisationenDB, List<VMOrganisation> pOrganisationenFS) {
        // Links are cleared first, so a failed or repeated call keeps nothing from an earlier run.
        ZuOrganisationFS = null;
        ZuOrganisationDB = null;

        if (Status == DatensatzStatus.Fehler) {
          //
          //  VMDatensatz ist fehlerhaft, kann nicht exportiert werden
          //
          Aktion = ImportAktion.KeinImport;
          return;
        }

        // A contact with neither OrganisationFremdsystemID nor Organisation is treated as a
        // private person: it gets no link and status OKmitInfo, which replaces any length message.
        if (IstWertDefiniert(OrganisationFremdsystemID) || IstWertDefiniert(Organisation)) {
          int liPassendeOrganisationen = 0;

          // When organisations are imported in the same run, only that list is searched and the
          // database is not. In that case a contact cannot point to a database organisation that
          // is missing from the import.
          if (pOrganisationenFS.Count > 0) {
            //  suche in Fremdsystemdaten
            List<VMOrganisation> lOrganisationenFS = new List<VMOrganisation>();
            if (IstWertDefiniert(OrganisationFremdsystemID)) {
              //  mit Fremdsytem-ID
              lOrganisationenFS = pOrganisationenFS.Where(lOrganisationFS => WandleInKleinbuchstaben(lOrganisationFS.FremdsystemID) == WandleInKleinbuchstaben(OrganisationFremdsystemID)).ToList();
            }
            else {
              //  mit Name und evtl. PLZ
              lOrganisationenFS = pOrganisationenFS.Where(lOrganisationFS => WandleInKleinbuchstaben(lOrganisationFS.Name) == WandleInKleinbuchstaben(Organisation)).ToList();
              // PLZ only narrows ties, and it can narrow several names to zero, which counts as
              // not found. Example: "Muster AG" exists in 8000 and in 3000, and contact PLZ 3000
              // leaves one match.
              if (lOrganisationenFS.Count > 1 && IstWertDefiniert(PLZ)) {
                lOrganisationenFS = lOrganisationenFS.Where(lOrganisationFS => WandleInKleinbuchstaben(lOrganisationFS.PLZ) == WandleInKleinbuchstaben(PLZ)).ToList();
              }
            }

            liPassendeOrganisationen = lOrganisationenFS.Count;
            if (lOrganisationenFS.Count == 1) {
              ZuOrganisationFS = lOrganisationenFS[0];
              // The database link comes from the imported organisation's Suche result. It is null
              // when that search found no database match.
              ZuOrganisationDB = ZuOrganisationFS.ZuOrganisationDB;
            }
          }
          else {
            //  suche in Datenbankdaten
            List<TOrganization> lOrganisationenDB = new List<TOrganization>();
            // Applies the same rules to the database columns StrImportID, StrDesignation and
            // StrZipCode.
            if (IstWertDefiniert(OrganisationFremdsystemID)) {
              //  mit Fremdsytem-ID
              lOrganisationenDB = pOrganisationenDB.Where(lOrganisationDB => WandleInKleinbuchstaben(lOrganisationDB.StrImportID) == WandleInKleinbuchstaben(OrganisationFremdsystemID)).ToList();
            }
            else {
              //  mit Name und evtl. PLZ
              lOrganisationenDB = pOrganisationenDB.Where(lOrganisationDB => WandleInKleinbuchstaben(lOrganisationDB.StrDesignation) == WandleInKleinbuchstaben(Organisation)).ToList();
              if (lOrganisationenDB.Count > 1 && IstWertDefiniert(PLZ)) {
                lOrganisationenDB = lOrganisationenDB.Where(lOrganisationDB => WandleInKleinbuchstaben(lOrganisationDB.StrZipCode) == WandleInKleinbuchstaben(PLZ)).ToList();
              }
            }

            liPassendeOrganisationen = lOrganisationenDB.Count;
            if (lOrganisationenDB.Count == 1) {
              ZuOrganisationDB = lOrganisationenDB[0];
            }
          }

          string lMeldungFehlerOrganisation = string.Empty;
          // Exactly one match keeps the link. None or several set Fehler, and with it Aktion
          // KeinImport, with a message naming the list that was searched.
          switch (liPassendeOrganisationen) {
            case 1:
              //  Genau eine passende Organisation gefunden
              //  ZuOrganisationFS.DatenbankID kann Nothing sein, wenn das Feld 'Aktion' auf 'Neu' gesetzt ist
              break;
            case 0:
              if (pOrganisationenFS.Count > 0) {
                lMeldungFehlerOrganisation = "Diese Organisation konnte in den eingelesenen Organisationen nicht gefunden werden!";
              }
              else {
                lMeldungFehlerOrganisation = "Diese Organisation konnte nicht in der Datenbank gefunden werden!";
              }
              ÄndereStatus(DatensatzStatus.Fehler, lMeldungFehlerOrganisation);
              break;
            default:
              if (pOrganisationenFS.Count > 0) {
                lMeldungFehlerOrganisation = "Diese Organisation konnte in den eingelesenen Organisationen nicht eindeutig identifiziert werden!";
              }
              else {
                lMeldungFehlerOrganisation = "Diese Organisation konnte in der Datenbank nicht eindeutig identifiziert werden!";
              }
              ÄndereStatus(DatensatzStatus.Fehler, lMeldungFehlerOrganisation);
              break;
          }
        }
        else {
          ÄndereStatus(DatensatzStatus.OKmitInfo, "Privatperson!");
        }
      }

      /// <summary>
      /// Fügt den Datensatz zur vorhandenen Liste hinzu
      /// </summary>
      /// <param name="pKontakteDB"></param>
      /// <param name="pOrganisationenFS"></param>
      public void Suche(List<TContact> pKontakteDB, List<VMOrganisation> pOrganisationenFS) {
        if (Status == DatensatzStatus.Fehler) {
          //
          //  VMDatensatz ist fehlerhaft, kann nicht importiert werden
          //
          Aktion = ImportAktion.KeinImport;
          return;
        }
        //
        //  Kontakt suchen
        //
        if (IstWertDefiniert(FremdsystemID)) {
          //
          //  Suche auf FremdsystemID
          //
          List<TContact> lKontakteKandidat = pKontakteDB.Where(lKontaktDB => WandleInKleinbuchstaben(lKontaktDB.StrImportID) == WandleInKleinbuchstaben(FremdsystemID)).ToList();
          // When a FremdsystemID is given, only the import ID decides, compared case-insensitive
          // and trimmed. The name search below is not tried, even when no contact matches.
          switch (lKontakteKandidat.Count) {
            case 0:
              //  Es konnte kein Kontakt gefunden werden
              Aktion = ImportAktion.Neu;
              break;
            case 1:
              //  Kontakt hat übereinstimmende ID
              DatenbankID = lKontakteKandidat[0].LContactID;
              Aktion = ImportAktion.Ersetzen;
              break;
            default:
              //  Probleme mit eindeutiger ImportID - Feld
              ÄndereStatus(DatensatzStatus.Fehler, "Es ist mehr als ein Kontakt mit derselben FremdsystemID in der TimeSafe Datenbank vorhanden!");
              break;
          }
          return;
        }
        //
        //  Code mit Name, PLZ und Telefon ist fehleranfällig
        //

        //  Vorselektieren
        if (pOrganisationenFS.Count > 0 && ZuOrganisationFS != null) {
          // A linked imported organisation without DatenbankID makes the contact Neu at once, and
          // no existing contact is matched.
          if (ZuOrganisationFS.DatenbankID == null) {
            //  Organisation neu anlegen und Kontakt auch
            Aktion = ImportAktion.Neu;
            return;
          }
        }
        //  Kontakt zu Organisation auswählen
        List<TContact> lKontakteKandidat1;

        // Without a database organisation, every database contact is a candidate, including
        // contacts of other organisations and private persons. With one, only contacts whose
        // TOrganization Equals it are candidates.
        if (ZuOrganisationDB == null) {
          lKontakteKandidat1 = new List<TContact>(pKontakteDB);
        } else {
          lKontakteKandidat1 = pKontakteDB.Where(lKontaktDB => lKontaktDB.TOrganization != null && lKontaktDB.TOrganization.Equals(ZuOrganisationDB)).ToList();
        }

        //  Detaillierte Suche
        List<TContact> lKontakteKandidat2 = new List<TContact>();
        //  Suche nach EMail
        if (IstWertDefiniert(EMailGeschäft)) {
          // First try: business e-mail and last name together. Exactly one hit is accepted at
          // once; zero or several fall through to the name search.
          lKontakteKandidat2 = lKontakteKandidat1.Where(lKontaktDB => WandleInKleinbuchstaben(lKontaktDB.StrEMailOffice) == WandleInKleinbuchstaben(EMailGeschäft) && WandleInKleinbuchstaben(lKontaktDB.StrLastName) == WandleInKleinbuchstaben(Nachname)).ToList();
        }
        if (lKontakteKandidat2.Count == 1) {
          DatenbankID = lKontakteKandidat2[0].LContactID;
          Aktion = ImportAktion.Ersetzen;
          return;
        }

        // If Nachname is undefined, the list from the e-mail step stays and is narrowed below.
        // With neither e-mail nor last name, the list is empty and the contact becomes Neu.
        if (IstWertDefiniert(Nachname)) {
          lKontakteKandidat2 = lKontakteKandidat1.Where(lKontaktDB => WandleInKleinbuchstaben(lKontaktDB.StrLastName) == WandleInKleinbuchstaben(Nachname)).ToList();
        }
        // First name and PLZ only narrow ties, so a single last-name match is accepted even when
        // Vorname differs. Example: Meier Anna 8000, Meier Hans 8000 and Meier Anna 3000, with
        // import Meier, Anna, 3000, narrow from 3 to 2 to 1 and give Ersetzen.
        if (lKontakteKandidat2.Count > 1 && IstWertDefiniert(Vorname)) {
          lKontakteKandidat2 = lKontakteKandidat2.Where(lKontaktDB => WandleInKleinbuchstaben(lKontaktDB.StrFirstName) == WandleInKleinbuchstaben(Vorname)).ToList();
        }
        if (lKontakteKandidat2.Count > 1 && IstWertDefiniert(PLZ)) {
          lKontakteKandidat2 = lKontakteKandidat2.Where(lKontaktDB => WandleInKleinbuchstaben(lKontaktDB.StrZipCode) == WandleInKleinbuchstaben(PLZ)).ToList();
        }

        // Several candidates left after all filters set Fehler, so the contact is not imported.
        switch (lKontakteKandidat2.Count) {
          case 0:
            //  Es konnte kein Kontakt gefunden werden
            Aktion = ImportAktion.Neu;
            break;
          case 1:
            //  Kontakt gefunden
            DatenbankID = lKontakteKandidat2[0].LContactID;
            Aktion = ImportAktion.Ersetzen;
            break;
          default:
            //  Kontakt nicht eindeutig
            ÄndereStatus(DatensatzStatus.Fehler, "Der Kontakt konnte nicht eindeutig identifiziert werden!");
            break;
        }
      }

      /// <summary>
      /// Überträgt die Daten in die Kontakte
      /// </summary>
      /// <param name="pKontext"></param>
      /// <param name="pKontakt"></param>
      public void ÜbernehmeDaten(IKontext pKontext, TContact pKontakt, List<Attribut> pZusätzlicheAttribute) {
        // Free fields are written first. lIstNeu decides which fields below are written regardless
        // of the flags.
        ÜbernehmeDatenFreieFelder(pKontext, pKontakt, pZusätzlicheAttribute);
        bool lIstNeu = pKontext.Speicher.IstNeu(pKontakt);

        #region VM - Adresse
        // Each field is copied only if WertÜbernehmen allows it, trimmed and cut to the limits
        // Validiere reports. An undefined value writes null.
        if (WertÜbernehmen(FremdsystemID, pKontakt.StrImportID)) { pKontakt.StrImportID = LiefereStringWert(FremdsystemID, 200, null); }
        if (WertÜbernehmen(KundenNr, pKontakt.StrClientNo)) { pKontakt.StrClientNo = LiefereStringWert(KundenNr, 50, null); }
        if (WertÜbernehmen(Anrede, pKontakt.StrSalutation)) { pKontakt.StrSalutation = LiefereStringWert(Anrede, 100, null); }
        if (WertÜbernehmen(Briefanrede, pKontakt.Briefanrede)) { pKontakt.Briefanrede = LiefereStringWert(Briefanrede, 250, null); }
        if (WertÜbernehmen(Nachname, pKontakt.StrLastName)) { pKontakt.StrLastName = LiefereStringWert(Nachname, 100, null); }
        if (WertÜbernehmen(Vorname, pKontakt.StrFirstName)) { pKontakt.StrFirstName = LiefereStringWert(Vorname, 100, null); }
        if (WertÜbernehmen(Adresse2, pKontakt.StrAddress2)) { pKontakt.StrAddress2 = LiefereStringWert(Adresse2, 250, null); }
        if (WertÜbernehmen(Land, pKontakt.StrNation)) { pKontakt.StrNation = LiefereStringWert(Land, 100, null); }
        if (WertÜbernehmen(Abteilung, pKontakt.StrDepartment)) { pKontakt.StrDepartment = LiefereStringWert(Abteilung, 100, null); }
        if (WertÜbernehmen(TelefonHaupt, pKontakt.StrPhone)) { pKontakt.StrPhone = LiefereStringWert(TelefonHaupt, 50, null); }
        if (WertÜbernehmen(TelefonDirekt, pKontakt.StrPhoneDirect)) { pKontakt.StrPhoneDirect = LiefereStringWert(TelefonDirekt, 50, null); }
        if (WertÜbernehmen(TelefonPrivat, pKontakt.StrPhonePrivate)) { pKontakt.StrPhonePrivate = LiefereStringWert(TelefonPrivat, 50, null); }
        if (WertÜbernehmen(TelefonMobil, pKontakt.StrPhoneMobile)) { pKontakt.StrPhoneMobile = LiefereStringWert(TelefonMobil, 50, null); }
        if (WertÜbernehmen(Fax, pKontakt.StrFax)) { pKontakt.StrFax = LiefereStringWert(Fax, 50, null); }
        if (WertÜbernehmen(EMailGeschäft, pKontakt.StrEMailOffice)) { pKontakt.StrEMailOffice = LiefereStringWert(EMailGeschäft, 50, null); }
        if (WertÜbernehmen(EMailPrivat, pKontakt.StrEMailPrivate)) { pKontakt.StrEMailPrivate = LiefereStringWert(EMailPrivat, 50, null); }
        if (WertÜbernehmen(Webseite, pKontakt.StrWebPageURL)) { pKontakt.StrWebPageURL = LiefereStringWert(Webseite, 100, null); }
        if (WertÜbernehmen(FIBUAdressNr, pKontakt.StrAddrNo)) { pKontakt.StrAddrNo = LiefereStringWert(FIBUAdressNr, 13, null); }
        if (WertÜbernehmen(Bemerkungen, pKontakt.StrRemarks)) { pKontakt.StrRemarks = LiefereStringWert(Bemerkungen, null, null); }

        // A new contact always gets Adresse1, PLZ and Ort, whatever the flags say, with
        // string.Empty instead of null when the import has no value.
        if (lIstNeu || WertÜbernehmen(Adresse1, pKontakt.StrAddress1)) { pKontakt.StrAddress1 = LiefereStringWert(Adresse1, 250, string.Empty); }
        if (lIstNeu || WertÜbernehmen(PLZ, pKontakt.StrZipCode)) { pKontakt.StrZipCode = LiefereStringWert(PLZ, 10, string.Empty); }
        if (lIstNeu || WertÜbernehmen(Ort, pKontakt.StrResidence)) { pKontakt.StrResidence = LiefereStringWert(Ort, 100, string.Empty); }
        // Non-integer text gives null, which WertÜbernehmen can still let through, and that clears
        // LPAccNo.
        if (WertÜbernehmen(FIBUPersonenkontoNr, pKontakt.LPAccNo)) { pKontakt.LPAccNo = LiefereGanzZahlWert(FIBUPersonenkontoNr); }
        #endregion

        #region Weitere Felder
        // A new contact always gets BNoTax, set to false when the value is missing or unreadable.
        if (lIstNeu || WertÜbernehmen(KeineMehrwertsteuer, pKontakt.BNoTax)) {
          pKontakt.BNoTax = LiefereJaNeinWert(KeineMehrwertsteuer, false);
        }
        // An unparsable date gives null, the same as an undefined one.
        if (WertÜbernehmen(Geburtsdatum, pKontakt.Geburtsdatum)) { 
          pKontakt.Geburtsdatum = LiefereDatumsWert(Geburtsdatum); 
        }
        #endregion

        #region Organistion, Buchhaltung
        // The imported organisation wins over a direct database link. Its DatenbankID comes from
        // its Suche match or its save in Importiere, and its own ZuOrganisationDB is the fallback.
        // Example: an organisation created as new in this run has received its DatenbankID from
        // that save and is attached here.
        int? liOrganisationId = null;
        if (ZuOrganisationFS == null) {
          liOrganisationId = ZuOrganisationDB?.LOrganizationID;
        }
        else {
          liOrganisationId = ZuOrganisationFS.DatenbankID ?? ZuOrganisationFS.ZuOrganisationDB?.LOrganizationID;
        }
        // The organisation is loaded through pKontext, the context the contact is saved in. With
        // no ID, the contact's current TOrganization is left unchanged.
        if (liOrganisationId != null) {
          pKontakt.TOrganization = Server.DomainLayer.Geschäftslogik.BcOrganisation.Liefere(pKontext, (int)liOrganisationId);
        }
        #endregion
      }

      /// <summary>
      /// Returns the free-field attributes defined for contact addresses.
      /// </summary>
      protected override List<Attribut> LiefereZusätzlicheAttributeDB(IKontext pKontext) {
        return Server.DomainLayer.Geschäftslogik.BcAttribut.Liefere(pKontext, pEntität: Daten.AttributKlasse.Entität.AdresseMitarbeiter);
      }
      #endregion

      #region Properties
      /// <summary>
      /// Gibt/setzt die ImportID
      /// </summary>
      public object FremdsystemID { get; set; }

      /// <summary>
      /// Gibt/setzt die OrganisationFremdsystemID
      /// </summary>
      public object OrganisationFremdsystemID { get; set; }

      /// <summary>
      /// Gibt/setzt die Organisation
      /// </summary>
      public object Organisation { get; set; }

      /// <summary>
      /// Gibt/setzt die KundenNr
      /// </summary>
      public object KundenNr { get; set; }

      /// <summary>
      /// Gibt/setzt die Anrede
      /// </summary>
      public object Anrede { get; set; }

      /// <summary>
      /// Gibt/setzt die Briefanrede
      /// </summary>
      public object Briefanrede { get; set; }

      /// <summary>
      /// Gibt/setzt die Nachname
      /// </summary>
      public object Nachname { get; set; }

      /// <summary>
      /// Gibt/setzt die Vorname
      /// </summary>
      public object Vorname { get; set; }

      /// <summary>
      /// Gibt/setzt die Abteilung
      /// </summary>
      public object Abteilung { get; set; }

      /// <summary>
      /// Gibt/setzt die TelefonHaupt
      /// </summary>
      public object TelefonHaupt { get; set; }

      /// <summary>
      /// Gibt/setzt die TelefonDirekt
      /// </summary>
      public object TelefonDirekt { get; set; }

      /// <summary>
      /// Gibt/setzt die TelefonPrivat
      /// </summary>
      public object TelefonPrivat { get; set; }

      /// <summary>
      /// Gibt/setzt die TelefonMobil
      /// </summary>
      public object TelefonMobil { get; set; }

      /// <summary>
      /// Gibt/setzt die Fax
      /// </summary>
      public object Fax { get; set; }

      /// <summary>
      /// Gibt/setzt die EMailGeschäft
      /// </summary>
      public object EMailGeschäft { get; set; }

      /// <summary>
      /// Gibt/setzt die EMailPrivat
      /// </summary>
      public object EMailPrivat { get; set; }

      /// <summary>
      /// Gibt/setzt die Webseite
      /// </summary>
      public object Webseite { get; set; }

      /// <summary>
      /// Gibt/setzt KeineMehrwertsteuer
      /// </summary>
      public object KeineMehrwertsteuer { get; set; }

      /// <summary>
      /// Gibt/setzt die FIBUPersonenkontoNr
      /// </summary>
      public object FIBUPersonenkontoNr { get; set; }

      /// <summary>
      /// Gibt/setzt die FIBUAdressNr
      /// </summary>
      public object FIBUAdressNr { get; set; }

      /// <summary>
      /// Gibt/setzt die Bemerkungen
      /// </summary>
      public object Bemerkungen { get; set; }

      /// <summary>
      /// Gibt/setzt die Geburtstdatum
      /// </summary>
      public object Geburtsdatum { get; set; }

      #region Interface IFeldIndex - für generischen Zugriff auf Felder verwendet
      /// <summary>
      /// Gibt das Feld mit dem angegebenen Index zurück oder legt es fest
      /// </summary>
      /// <param name="pFeldIndex"></param>
      /// <returns></returns>
      public object this[int pFeldIndex] {
        // Covers positions 0 to 26, in an order that differs from VMOrganisation's indexer. Any
        // other index throws NotSupportedException.
        get {
          switch (pFeldIndex) {
            case 0: return FremdsystemID;
            case 1: return OrganisationFremdsystemID;
            case 2: return Organisation;
            case 3: return KundenNr;
            case 4: return Anrede;
            case 5: return Briefanrede;
            case 6: return Nachname;
            case 7: return Vorname;
            case 8: return Adresse1;
            case 9: return Adresse2;
            case 10: return PLZ;
            case 11: return Ort;
            case 12: return Land;
            case 13: return Abteilung;
            case 14: return TelefonHaupt;
            case 15: return TelefonDirekt;
            case 16: return TelefonPrivat;
            case 17: return TelefonMobil;
            case 18: return Fax;
            case 19: return EMailGeschäft;
            case 20: return EMailPrivat;
            case 21: return Webseite;
            case 22: return KeineMehrwertsteuer;
            case 23: return FIBUPersonenkontoNr;
            case 24: return FIBUAdressNr;
            case 25: return Geburtsdatum;
            case 26: return Bemerkungen;
            default:
              throw new NotSupportedException(string.Format("Der Feldindex '{0}' wird nicht unterstützt!", pFeldIndex));
          }
        }
        // The setter silently ignores an unknown index, unlike the getter.
        set {
          switch (pFeldIndex) {
            case 0: FremdsystemID = value; break;
            case 1: OrganisationFremdsystemID = value; break;
            case 2: Organisation = value; break;
            case 3: KundenNr = value; break;
            case 4: Anrede = value; break;
            case 5: Briefanrede = value; break;
            case 6: Nachname = value; break;
            case 7: Vorname = value; break;
            case 8: Adresse1 = value; break;
            case 9: Adresse2 = value; break;
            case 10: PLZ = value; break;
            case 11: Ort = value; break;
            case 12: Land = value; break;
            case 13: Abteilung = value; break;
            case 14: TelefonHaupt = value; break;
            case 15: TelefonDirekt = value; break;
            case 16: TelefonPrivat = value; break;
            case 17: TelefonMobil = value; break;
            case 18: Fax = value; break;
            case 19: EMailGeschäft = value; break;
            case 20: EMailPrivat = value; break;
            case 21: Webseite = value; break;
            case 22: KeineMehrwertsteuer = value; break;
            case 23: FIBUPersonenkontoNr = value; break;
            case 24: FIBUAdressNr = value; break;
            case 25: Geburtsdatum = value; break;
            case 26: Bemerkungen = value; break;
          }
        }
      }

      /// <summary>
      /// Gibt den Wert des angegebenen Feldes zurück
      /// </summary>
      /// <param name="pFeldIndex"></param>
      /// <returns></returns>
      public object this[Guid pFeldIndex] {
        // Unknown keys read as null, and writing adds or replaces the entry in mFreieFeldWerte.
        // The keys written here are what LiefereZustäzlicheAttribute resolves.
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
