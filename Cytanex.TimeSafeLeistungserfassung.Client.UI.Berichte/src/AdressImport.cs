using System;
using System.Linq;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte {
  public partial class AdressImport {
    #region Eigenschaften

    public static readonly int mKBArtikel = 448;

    private IKontext mKontext;
    private List<TOrganization> mOrganisationenDatenbank;
    private List<TContact> mKontakteDatenbank;
    private bool mValidiert;
    private bool mAbbrechen;

    public List<VMOrganisation> OrganisationenFremdsystem { get; private set; }
    public List<VMKontakte> KontakteFremdsystem { get; private set; }
    public List<Attribut> ZusätzlicheAttributeOrganisation { get; private set; }
    public List<Attribut> ZusätzlicheAttributeKontakt { get; private set; }

    public static bool NurDefinierteWerteÜbernehmen { get; private set; }
    public static bool NurUndefinierteWerteÜberschreiben { get; private set; }

    #endregion

    #region Ereignisargumente

    #region StartEventArgs

    /// <summary>
    /// Ereignisargumente des Start - Ereignisses
    /// </summary>
    public class StartEventArgs : EventArgs {
      /// <summary>
      /// Erzeugt eine Instanz der Klasse AdressImport.StartEventArgs
      /// </summary>
      /// <param name="pAnzahlOrganisationen">Die Anzahl importierter Organisationen</param>
      /// <param name="pAnzahlKontakte">Die Anzahl importierter Kontakten</param>
      public StartEventArgs(int pAnzahlOrganisationen, int pAnzahlKontakte) {
        AnzahlOrganisationen = pAnzahlOrganisationen;
        AnzahlKontakte = pAnzahlKontakte;
      }

      /// <summary>
      /// Die Anzahl importierter Organisationen
      /// </summary>
      /// <returns></returns>
      public int AnzahlOrganisationen { get; private set; }
      /// <summary>
      /// Die Anzahl importierter Kontakten
      /// </summary>
      /// <returns></returns>
      public int AnzahlKontakte { get; private set; }
    }
    #endregion

    #region DatensatzEventArgs

    /// <summary>
    /// Ereignisargumente des VerarbeiteDatensatz - Ereignisses
    /// </summary>
    public class DatensatzEventArgs : EventArgs {
      /// <summary>
      /// Erzeugt eine Instanz der Klasse AdressImport.DatensatzEventArgs
      /// </summary>
      /// <param name="pDatensatzNr">Die Nummer des Datensatzes</param>
      /// <param name="pAdresse">Die Adresse, die zum aktuellen Datensatzt gehört</param>
      public DatensatzEventArgs(int pDatensatzNr, VMAdresse pAdresse) {
        DatensatzNr = pDatensatzNr;
        Adresse = pAdresse;
      }

      /// <summary>
      /// Die Nummer des aktuellen Datensatzes
      /// </summary>
      /// <returns></returns>
      public int DatensatzNr { get; private set; }
      /// <summary>
      /// Die Adresse des aktuellen Datensatzes
      /// </summary>
      /// <returns></returns>
      public VMAdresse Adresse { get; private set; }
    }
    #endregion

    #region FehlerEventArgs

    /// <summary>
    /// Ereignisargumente des Fehler - Ereignisses
    /// </summary>
    public class FehlerEventArgs : DatensatzEventArgs {
      /// <summary>
      /// Erzeugt eine Instanz der Klasse AdressImport.FehlerEventArgs
      /// </summary>
      /// <param name="pDatensatzNr">Die Nummer des fehlerhaften Datensatzes</param>
      /// <param name="pAdresse">Die Adresse, die zum fehlerhaften Datensatzt gehört</param>
      /// <param name="pFehler">Der aufgetretene Fehler</param>
      /// <param name="pAbbrechen">true, wenn der Import abgebrochen werden sollte, sonst false</param>
      public FehlerEventArgs(int pDatensatzNr, VMAdresse pAdresse, Exception pFehler, bool pAbbrechen) : base(pDatensatzNr, pAdresse) {
        Fehler = pFehler;
        Abbrechen = pAbbrechen;
      }

      /// <summary>
      /// Der Fehler
      /// </summary>
      /// <returns></returns>
      public Exception Fehler { get; set; }
      /// <summary>
      /// Gibt an, ob der Import abgebrochen werden sollte
      /// </summary>
      /// <returns></returns>
      public bool Abbrechen { get; set; }
    }
    #endregion

    #region EndeEventArgs

    /// <summary>
    /// Ereignisargumente des Ende - Ereignisses
    /// </summary>
    public class EndeEventArgs : EventArgs {
      /// <summary>
      /// Erzeugt eine Instanz der Klasse AdressImport.EndeEventArgs
      /// </summary>
      public EndeEventArgs() {
      }
    }
    #endregion
    #endregion

    #region Events

    #region Start
    /// <summary>
    /// Delegat des Start - Ereignisses des AdressImports / Start happens after the import process was initiated
    /// </summary>
    public delegate void StartEventHandler(AdressImport pQuelle, StartEventArgs pArgumente);
    /// <summary>
    /// Wird ausgelöst, wenn der Import gestartet wird / Triggered after the import process was initiated.
    /// </summary>
    public event StartEventHandler Start;
    protected virtual void OnStart(int pAnzahlOrganisationen, int pAnzahlKontakte) {
      if (Start != null) {
        StartEventArgs e = new StartEventArgs(pAnzahlOrganisationen, pAnzahlKontakte);
        Start(this, e);
      }
    }
    #endregion

    #region VerarbeiteDatensatz
    /// <summary>
    /// Delegat des VerarbeiteDatensatz - Ereignisses des AdressImports / VerarbeiteDatensatz happens for each processed address after all data is loaded
    /// </summary>
    public delegate void VerarbeiteDatensatzEventHandler(AdressImport pQuelle, DatensatzEventArgs pArgumente);
    /// <summary>
    /// Wird für jeden Datensatz ausgelöst, der verarbeitet wird / Triggered every time when a record is processed after all data has been loaded.
    /// </summary>
    public event VerarbeiteDatensatzEventHandler VerarbeiteDatensatz;
    protected virtual void OnVerarbeiteDatensatz(int pDatensatzNr, VMAdresse pAdresse) {
      if (VerarbeiteDatensatz != null) {
        DatensatzEventArgs e = new DatensatzEventArgs(pDatensatzNr, pAdresse);
        VerarbeiteDatensatz(this, e);
      }
    }
    #endregion

    #region DatensatzImportiert
    /// <summary>
    /// Delegat des DatensatzImportiert - Ereignisses des AdressImports / DatensatzImportiert happens when an address was successfully imported
    /// </summary>
    public delegate void DatensatzImportiertEventHandler(AdressImport pQuelle, DatensatzEventArgs pArgumente);
    /// <summary>
    /// Wird ausgelöst, wenn ein Datensatz erfolgreich importiert wurde / Triggered when an address is successfully imported. 
    /// </summary>
    public event DatensatzImportiertEventHandler DatensatzImportiert;
    protected virtual void OnDatensatzImportiert(int pDatensatzNr, VMAdresse pAdresse) {
      if (DatensatzImportiert != null) {
        DatensatzEventArgs e = new DatensatzEventArgs(pDatensatzNr, pAdresse);
        DatensatzImportiert(this, e);
      }
    }
    #endregion

    #region Fehler
    /// <summary>
    /// Delegat des Fehler - Ereignisses des AdressImports
    /// </summary>
    public delegate void FehlerEventHandler(AdressImport pQuelle, FehlerEventArgs pArgumente);
    /// <summary>
    /// Wird ausgelöst, wenn ein Fehler beim Import eines Datensatzes auftritt
    /// </summary>
    public event FehlerEventHandler Fehler;
    protected virtual void OnFehler(int pDatensatzNr, VMAdresse pAdresse, Exception pFehler, bool pAbbrechen) {
      mAbbrechen = pAbbrechen;
      if (Fehler != null) {
        FehlerEventArgs e = new FehlerEventArgs(pDatensatzNr, pAdresse, pFehler, pAbbrechen);
        Fehler(this, e);
        mAbbrechen = e.Abbrechen;
      }
    }
    #endregion

    #region Ende
    /// <summary>
    /// Delegat des Ende - Ereignisses des AdressImports
    /// </summary>
    public delegate void EndeEventHandler(AdressImport pQuelle, EndeEventArgs pArgumente);
    /// <summary>
    /// Wird ausgelöst, wenn der Import beendet wird
    /// </summary>
    public event EndeEventHandler Ende;
    protected virtual void OnEnde() {
      if (Ende != null) {
        EndeEventArgs e = new EndeEventArgs();
        Ende(this, e);
      }
    }
    #endregion
    #endregion

    #region Methoden

    /// <summary>
    /// Erzeugt eine Instanz der Klasse AdressImport
    /// </summary>
    /// <param name="pKontext"></param>
    /// <param name="pOrganisationen"></param>
    /// <param name="pKontakte"></param>
    /// <param name="pMehrzeilgeAdresseAufteilen"></param>
    public AdressImport(IKontext pKontext, List<VMOrganisation> pOrganisationen, List<VMKontakte> pKontakte, bool pMehrzeilgeAdresseAufteilen) {
      // The context is stored as given; a null context is only detected in Importiere, but the
      // database loads below already use it.
      mKontext = pKontext;
      OrganisationenFremdsystem = new List<VMOrganisation>();
      if (pOrganisationen != null)
        OrganisationenFremdsystem = pOrganisationen;
      ZusätzlicheAttributeOrganisation = new List<Attribut>();
      // The free-field list is taken from the first record only, so every record is assumed to
      // carry the same free-field keys as element 0. A record missing one of these keys makes the
      // dictionary lookup in Validiere throw.
      if (OrganisationenFremdsystem.Count > 0)
        ZusätzlicheAttributeOrganisation = OrganisationenFremdsystem[0].LiefereZustäzlicheAttribute(mKontext);
      KontakteFremdsystem = new List<VMKontakte>();
      if (pKontakte != null)
        KontakteFremdsystem = pKontakte;
      ZusätzlicheAttributeKontakt = new List<Attribut>();
      if (KontakteFremdsystem.Count > 0)
        ZusätzlicheAttributeKontakt = KontakteFremdsystem[0].LiefereZustäzlicheAttribute(mKontext);
      // Splitting runs before validation, so length checks and duplicate detection see the split
      // Adresse1 and Adresse2 values.
      if (pMehrzeilgeAdresseAufteilen) {
        VMAdresse.TeileMehrzeiligeAdresseAuf(OrganisationenFremdsystem);
        VMAdresse.TeileMehrzeiligeAdresseAuf(KontakteFremdsystem);
      }
      // Both database lists are loaded once here and reused by every Validiere call; records
      // written later through other contexts are not reflected in them.
      mOrganisationenDatenbank = Server.DomainLayer.Geschäftslogik.BcOrganisation.Liefere(pKontext);
      mKontakteDatenbank = Server.DomainLayer.Geschäftslogik.BcKontakt.Liefere(pKontext);
    }

    /// <summary>
    /// Validiert die Daten, die initial im Konstruktor an die Klasse übergeben wurden. Die Ergebnisse werden im OrganisationenFremdsystem und KontakteFremdsystem gespeichert.
    /// </summary>
    /// <param name="pErsetzeBestehende"></param>
    /// <returns></returns>
    public bool Validiere(bool pErsetzeBestehende) {
      // Set before the loop, so Importiere accepts the data even if validation threw part-way or
      // returned false.
      mValidiert = true;

      foreach (VMOrganisation lOrganisation in this.OrganisationenFremdsystem) {
        try {
          lOrganisation.Validiere(ZusätzlicheAttributeOrganisation);
          lOrganisation.Suche(mOrganisationenDatenbank);
          // Matches found while replacement is not allowed are downgraded to an informational
          // status and excluded, not treated as errors.
          if (!pErsetzeBestehende && lOrganisation.Aktion == ImportAktion.Ersetzen) {
            lOrganisation.ÄndereStatus(DatensatzStatus.OKmitInfo, "Nicht ersetzen (bestehend)!");
            lOrganisation.Aktion = ImportAktion.KeinImport;
          }
        }
        catch {
          Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(string.Format("Fehler bei folgender Organiation:\r\nFremdsystem ID: {0}\r\nName: {1}", lOrganisation.FremdsystemID, lOrganisation.Name));
          throw;
        }
      }

      //Doppelte OrgFS mit demselben KontoNr in der DB-Welt
      foreach (VMOrganisation lOrganisationFS in this.OrganisationenFremdsystem.Where(x => x.DatenbankID != null).GroupBy(s => s.DatenbankID).SelectMany(grp => grp.Skip(1)).ToList()) {
        foreach (VMOrganisation lDuplikat in OrganisationenFremdsystem.Where(x => x.DatenbankID == lOrganisationFS.DatenbankID).ToList()) {
          lDuplikat.ÄndereStatus(DatensatzStatus.Fehler, "Duplikat gefunden!");
        }
      }

      //Doppelte OrgFS mit demselben Name in der FS-Welt
      foreach (VMOrganisation lOrganisationFS in this.OrganisationenFremdsystem.Where(x => x.Status != DatensatzStatus.Fehler && x.Name != null).GroupBy(s => VMAdresse.WandleInKleinbuchstaben(s.Name)).SelectMany(grp => grp.Skip(1)).ToList()) {
        List<VMOrganisation> lDuplikate = this.OrganisationenFremdsystem.Where(x => x.Status != DatensatzStatus.Fehler && VMAdresse.WandleInKleinbuchstaben(x.Name) == VMAdresse.WandleInKleinbuchstaben(lOrganisationFS.Name)).ToList();
        // The list always contains at least the record itself, so this condition is always true
        // when reached.
        if (lDuplikate.Count > 0) {
          lOrganisationFS.ÄndereStatus(DatensatzStatus.MöglichesDuplikat);
          foreach (VMOrganisation lDuplikat in lDuplikate) {
            lDuplikat.ÄndereStatus(DatensatzStatus.MöglichesDuplikat);
          }
        }
      }

      foreach (VMKontakte lKontakt in this.KontakteFremdsystem) {
        try {
          lKontakt.Validiere(ZusätzlicheAttributeKontakt);
          // Contacts are linked to organisations first, because Suche narrows candidates by the
          // organisation found here.
          lKontakt.VerbindeMitOrganisation(mKontakteDatenbank, mOrganisationenDatenbank, OrganisationenFremdsystem);
          lKontakt.Suche(mKontakteDatenbank, OrganisationenFremdsystem);
          if (!pErsetzeBestehende && lKontakt.Aktion == ImportAktion.Ersetzen) {
            lKontakt.ÄndereStatus(DatensatzStatus.OKmitInfo, "Nicht ersetzen (bestehend)!");
            lKontakt.Aktion = ImportAktion.KeinImport;
          }
        }
        catch {
          Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(string.Format("Fehler bei folgendem Kontakt:\r\nFremdsystem ID: {0}\r\nName: {1}\r\nVorname: {2}", lKontakt.FremdsystemID, lKontakt.Nachname, lKontakt.Vorname));
          throw;
        }
      }

      //Doppelte KontFS mit demselben Id in der DB-Welt
      foreach (VMKontakte lKontaktFS in this.KontakteFremdsystem.Where(x => x.DatenbankID != null).GroupBy(s => s.DatenbankID).SelectMany(grp => grp.Skip(1)).ToList()) {
        foreach (VMKontakte lDuplikat in KontakteFremdsystem.Where(x => x.DatenbankID == lKontaktFS.DatenbankID).ToList()) {
          lDuplikat.ÄndereStatus(DatensatzStatus.Fehler, "Duplikat gefunden!");
        }
      }

      //Doppelte KontFS mit demselben Name in der FS-Welt
      foreach (VMKontakte lKontaktFS in this.KontakteFremdsystem.Where(x => x.Status != DatensatzStatus.Fehler && VMAdresse.IstWertDefiniert(x.Nachname)).GroupBy(s => VMAdresse.WandleInKleinbuchstaben(s.Nachname)).SelectMany(grp => grp.Skip(1)).ToList()) {
        List<VMKontakte> lDuplikate = this.KontakteFremdsystem.Where(x => x != lKontaktFS && x.Status != DatensatzStatus.Fehler && VMAdresse.WandleInKleinbuchstaben(x.Nachname) == VMAdresse.WandleInKleinbuchstaben(lKontaktFS.Nachname)).ToList().Where(x => (VMAdresse.IstWertDefiniert(x.Vorname) && VMAdresse.IstWertDefiniert(lKontaktFS.Vorname) && VMAdresse.WandleInKleinbuchstaben(x.Vorname) == VMAdresse.WandleInKleinbuchstaben(lKontaktFS.Vorname)) || (VMAdresse.IstWertDefiniert(x.EMailGeschäft) && VMAdresse.IstWertDefiniert(lKontaktFS.EMailGeschäft) && VMAdresse.WandleInKleinbuchstaben(x.EMailGeschäft) == VMAdresse.WandleInKleinbuchstaben(lKontaktFS.EMailGeschäft)) || (VMAdresse.IstWertDefiniert(x.Organisation) && VMAdresse.IstWertDefiniert(lKontaktFS.Organisation) && VMAdresse.WandleInKleinbuchstaben(x.Organisation) == VMAdresse.WandleInKleinbuchstaben(lKontaktFS.Organisation))).ToList();
        if (lDuplikate.Count > 0) {
          foreach (VMKontakte lDuplikat in lDuplikate) {
            lDuplikat.ÄndereStatus(DatensatzStatus.MöglichesDuplikat);
          }
          lKontaktFS.ÄndereStatus(DatensatzStatus.MöglichesDuplikat);
        }
      }


      // Possible duplicates and informational states do not fail validation; only Fehler does.
      return OrganisationenFremdsystem.Count(x => x.Status == DatensatzStatus.Fehler) == 0 && KontakteFremdsystem.Count(x => x.Status == DatensatzStatus.Fehler) == 0;
    }

    /// <summary>
    /// Überträgt die für den Import gültigen Organisationen und Kontakte in die Datenbank
    /// </summary>
    public void Importiere(bool pNurDefinierteWerteÜbernehmen, bool pNurUndefinierteWerteÜberschreiben) {
      Importiere(OrganisationenFremdsystem.Where(x => x.Aktion != ImportAktion.KeinImport && x.Status != DatensatzStatus.Fehler).ToList(), KontakteFremdsystem.Where(x => x.Aktion != ImportAktion.KeinImport && x.Status != DatensatzStatus.Fehler).ToList(), pNurDefinierteWerteÜbernehmen, pNurUndefinierteWerteÜberschreiben);
    }

    /// <summary>
    /// Records are processed in the given order: organisations first, then contacts. Contacts
    /// depend on this, because OrganisationIdDB can read the DatenbankID written back to an
    /// imported organisation.
    /// </summary>
    public void Importiere(List<VMOrganisation> pOrganisationenFremdsystem, List<VMKontakte> pKontakteFremdsystem, bool pNurDefinierteWerteÜbernehmen, bool pNurUndefinierteWerteÜberschreiben) {
      if (mKontext == null) {
        OnFehler(0, null, new Exception("Der Kontext wurde nicht gesetzt!"), false);
        OnEnde();
        return;
      }

      if (!mKontext.AngemeldeterBenutzer.ZugriffAdressen.Ändern) {
        OnFehler(0, null, new Exception(string.Format("Der Mitarbeiter {0} verfügt nicht über Vollzugriff auf die Adressen!", mKontext.AngemeldeterBenutzer.GanzerName)), false);
        OnEnde();
        return;
      }

      // Importiere refuses to run until Validiere has been called, because Aktion, DatenbankID and
      // the organisation links are only set during validation.
      if (!mValidiert) {
        OnFehler(0, null, new Exception("Die Daten müssen vor dem Importieren mit Hilfe der Methode 'Validiere' geprüft werden!"), false);
        OnEnde();
        return;
      }

      if (pOrganisationenFremdsystem == null) {
        pOrganisationenFremdsystem = new List<VMOrganisation>();
      }

      if (pKontakteFremdsystem == null) {
        pKontakteFremdsystem = new List<VMKontakte>();
      }

      // Stored in static properties that WertÜbernehmen reads, so a concurrent import with other
      // flags would affect this one.
      NurDefinierteWerteÜbernehmen = pNurDefinierteWerteÜbernehmen;
      NurUndefinierteWerteÜberschreiben = pNurUndefinierteWerteÜberschreiben;

      int lAnzahlOrganisationen = pOrganisationenFremdsystem.Count;
      int lAnzahlKontakte = pKontakteFremdsystem.Count;
      OnStart(lAnzahlOrganisationen, lAnzahlKontakte);

      int lDatensatzNr = 0;
      // Taken over from the event arguments after each error, so a handler setting Abbrechen
      // stops the import.
      bool lAbbrechen = false;

      // Every record in the list is processed, including those whose Aktion is KeinImport or whose
      // status is Fehler; callers pass a filtered list through the second overload.
      foreach (VMOrganisation lOrganisation in pOrganisationenFremdsystem) {
        // Each record gets its own context, so a failed save is discarded without losing records
        // that were already saved.
        using (IKontext lKontext = Server.DomainLayer.Geschäftslogik.KontextFactory.Neu(mKontext.Parameter)) {
          try {
            // The number keeps counting from organisations into contacts, e.g. with 3
            // organisations the first contact is record 4.
            lDatensatzNr += 1;
            OnVerarbeiteDatensatz(lDatensatzNr, lOrganisation);
            TOrganization lOrganisationDatenbank = null;
            if (lOrganisation.DatenbankID != null) {
              lOrganisationDatenbank = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BcOrganisation.Liefere(lKontext, (int)lOrganisation.DatenbankID);
            }
            else {
              lOrganisationDatenbank = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BcOrganisation.Erzeuge(lKontext);
            }
            lOrganisation.ÜbernehmeDaten(lKontext, lOrganisationDatenbank, ZusätzlicheAttributeOrganisation);
            lKontext.Speicher.Speichere(false);
            // Written back only after a successful save, so newly created organisations receive
            // their generated ID, which their contacts then use.
            lOrganisation.DatenbankID = lOrganisationDatenbank.LOrganizationID;
            lOrganisation.ÄndereStatus(DatensatzStatus.Importiert);
            OnDatensatzImportiert(lDatensatzNr, lOrganisation);
          }
          catch (Exception lFehler) {
            lOrganisation.ÄndereStatus(DatensatzStatus.Fehler, lFehler);
            lKontext.Speicher.VerwerfeÄnderungen();
            OnFehler(lDatensatzNr, lOrganisation, lFehler, lAbbrechen);
            lAbbrechen = mAbbrechen;
            if (lAbbrechen) {
              OnEnde();
              return;
            }
          }
        }
      }

      foreach (VMKontakte lKontakt in pKontakteFremdsystem) {
        using (IKontext lKontext = Server.DomainLayer.Geschäftslogik.KontextFactory.Neu(mKontext.Parameter)) {
          try {
            lDatensatzNr += 1;
            OnVerarbeiteDatensatz(lDatensatzNr, lKontakt);
            TContact lKontaktDatenbank = null;
            if (lKontakt.DatenbankID != null) {
              lKontaktDatenbank = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BcKontakt.Liefere(lKontext, (int)lKontakt.DatenbankID);
            }
            else {
              // Creates the contact under the organisation resolved during validation; for
              // organisations created in this run, that is the ID written back above.
              lKontaktDatenbank = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BcKontakt.Erzeuge(lKontext, lKontakt.OrganisationIdDB);
            }
            lKontakt.ÜbernehmeDaten(lKontext, lKontaktDatenbank, ZusätzlicheAttributeKontakt);
            lKontext.Speicher.Speichere(false);
            lKontakt.DatenbankID = lKontaktDatenbank.LContactID;
            lKontakt.ÄndereStatus(DatensatzStatus.Importiert);
            OnDatensatzImportiert(lDatensatzNr, lKontakt);
          }
          catch (Exception lFehler) {
            lKontakt.ÄndereStatus(DatensatzStatus.Fehler, lFehler);
            lKontext.Speicher.VerwerfeÄnderungen();
            OnFehler(lDatensatzNr, lKontakt, lFehler, lAbbrechen);
            lAbbrechen = mAbbrechen;
            if (lAbbrechen) {
              OnEnde();
              return;
            }
          }
        }
      }
      OnEnde();
    }

    #endregion

    #region Typen

    /// <summary>
    /// Der Status eines Datensatzes
    /// </summary>
    public enum DatensatzStatus {
      /// <summary>
      /// The numeric values start at 1, so a default(DatensatzStatus) of 0 has no name. LiefereBild
      /// and LiefereStatusAlsText throw for it.
      /// </summary>
      OK = 1,
      OKmitInfo = 2,
      Fehler = 3,
      Importiert = 4,
      MöglichesDuplikat = 5
    }

    /// <summary>
    /// Die auszuführende Import - Aktion
    /// </summary>
    public enum ImportAktion {
      Neu = 1,
      Ersetzen = 2,
      KeinImport = 3
    }

    /// <summary>
    /// Generischer Zugriff auf die Felder eines Datensatzes
    /// </summary>
    public interface IFeldIndex {
      /// <summary>
      /// Integer indexes address the fixed columns, Guid indexes address free-defined fields.
      /// </summary>
      object this[int pFeldIndex] { get; set; }
      object this[Guid pFeldIndex] { get; set; }
    }

    #endregion
  }
}
