using System;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Konstanten = Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
  public partial class BcProjekt : IBcKomponente, IZugriffsControllerProjekte, IZugriffsControllerErweiterteDaten, IZugriffsControllerFreieFelder
  {
    #region Methods

    /// <summary>
    /// Diese Methode prüft die vorhandenen Regeln des Projekts vor dem Löschen.
    /// </summary>
    /// <param name="pObjekt">Projektinstanz</param>
    public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
    {
      // Objects that are not a TProject are silently accepted and no rules are checked for them.
      var logProjekt = pObjekt as TProject;
      if (logProjekt == null)
      {
        return;
      }

      // The permission is checked before any data is reloaded. A user without delete rights gets
      // the permission error even if entries would also block the deletion.
      var logZugriffsController = mKontext.AngemeldeterBenutzer.LiefereZugriffsController(logProjekt);

      if (!logZugriffsController.Löschen)
      {
        throw new ProjektException(ProjektException.ExDetail.BerechtigungLöschen, Strings.ExBerechtigungLöschen);
      }


      // neuste Daten aus der DB holen.
      Aktualisiere(mKontext, logProjekt, true, true, true, true);

      // The checks run in a fixed order and stop at the first hit. The caller therefore only ever
      // sees the first blocking kind of entry, and the time entries are reported before everything
      // else.
      if (BcZeiteintrag.LiefereAnzahl(mKontext, logProjekt, null, Verrechnungsstatus.Konstanten.Alle) > 0)
      {
        // Zeiteinträge sind noch vorhanden.
        throw new ProjektException(ProjektException.ExDetail.PRJ_ZeiteintragVorhanden);
      }
      if (BcSpeseneintrag.LiefereAnzahl(mKontext, logProjekt, null, Verrechnungsstatus.Konstanten.Alle) > 0)
      {
        // vorhandene Speseneinträge
        throw new ProjektException(ProjektException.ExDetail.PRJ_SpeseneintragVorhanden);
      }
      if (BcMaterialeintrag.LiefereAnzahl(mKontext, logProjekt, null, Verrechnungsstatus.Konstanten.Alle) > 0)
      {
        // vorhandene Materialeinträge
        throw new ProjektException(ProjektException.ExDetail.PRJ_MaterialeintragVorhanden);
      }


      // Pauschalen, Honoraraufträge, Akontoeinträge and RechnungenDB are navigation collections.
      // Each one is reloaded from the store before it is counted, so entries written by other
      // sessions also block the deletion.
      mKontext.Speicher.Aktualisiere(logProjekt);
      mKontext.Speicher.Aktualisiere(logProjekt.Pauschalen);
      if (logProjekt.Pauschalen.ToList().Count > 0)
      {
        // vorhandene Pauschalen
        throw new ProjektException(ProjektException.ExDetail.PRJ_PauschaleVorhanden);
      }

      mKontext.Speicher.Aktualisiere(logProjekt.Honoraraufträge);
      if (logProjekt.Honoraraufträge.ToList().Count > 0)
      {
        // vorhandene Honorarauftragen
        throw new ProjektException(ProjektException.ExDetail.PRJ_HonorarauftragVorhanden);
      }

      mKontext.Speicher.Aktualisiere(logProjekt.Akontoeinträge);
      if (logProjekt.Akontoeinträge.ToList().Count > 0)
      {
        // vorhandene Akontoeinträge
        throw new ProjektException(ProjektException.ExDetail.PRJ_AkontoeintragVorhanden);
      }

      mKontext.Speicher.Aktualisiere(logProjekt.RechnungenDB);
      if (logProjekt.RechnungenDB.ToList().Count > 0)
      {
        // vorhandene Rechnungen
        throw new ProjektException(ProjektException.ExDetail.PRJ_RechnungVorhanden);
      }

      // nicht gelöschte Aktivitäten
      if (logProjekt.Aktivitäten.Where(x => !x._AlsGelöschtMarkiert).Count() > 0)
      {
        throw new ProjektException(ProjektException.ExDetail.PRJ_AktivitätVorhanden);
      }
    }

    /// <summary>
    /// Bildet eine Nummer passend mit den geforderten Feldeigenschaften (Länge, Zeichentyp) auf eine Nummer für Sortierung ab.
    /// Dadurch werden falsche alphanummerische Sortierungen vermieden.
    /// Aufgrund der Verwendung von führenden Nullen können die Nummer bei Sortierung nicht mehr als Zahlen verwendet werden.
    /// </summary>
    private static string BildeNummerFürSortierung(string pNummer, int pFeldLängeInDB)
    {
      // Pads to one more than the database field length, so every padded number is at least one
      // character longer than the stored field. Example: "42" with field length 5 becomes
      // "000042". A null number becomes all zeros. A number longer than the field is left
      // unchanged.
      return (pNummer ?? string.Empty).PadLeft(pFeldLängeInDB + 1, '0');
    }

    /// <summary>
    /// Liefert <c>true</c> wenn neuer Ordner und neues Dokument erstellt werden dürfen falls nicht <c>false</c>
    /// </summary>
    public bool NeuerOrdnerNeuesDokument
    {
      get
      {
        return Ändern;
      }
    }

    /// <summary>
    /// Liefert <c>true</c> wenn neue Pauschalen für Pauschalen zugefügt werden dürfen (wenn Berechtigung vorhanden) falls nicht <c>false</c>
    /// </summary>
    public bool NeuePauschale
    {
      get
      {
        if (!Ändern) { return false; }

        // Wenn Status abgeschlossen, dann kann keine Pauschale angefügt werden.
        if (mProjekt.Status.ID == (int)ProjektStatus.Konstanten.Abgeschlossen) { return false; }
        if (mProjekt.Status.ID == (int)ProjektStatus.Konstanten.Archiviert) { return false; }

        return true;
      }
    }

    /// <summary>
    /// Liefert <c>true</c> wenn neue Honoraraufträge für Spesen und Material zugefügt werden dürfen (wenn Berechtigung vorhanden) falls nicht <c>false</c>
    /// </summary>
    public bool NeuerHonorarauftrag
    {
      get { return NeuePauschale; }
    }

    /// <summary>
    /// Liefert <c>true</c> wenn neue Akontoeinträge zugefügt werden dürfen (wenn Berechtigung vorhanden) falls nicht <c>false</c>
    /// </summary>
    public bool NeuerAkontoeintrag
    {
      get { return NeuePauschale; }
    }

    /// <summary>
    /// Liefert <c>true</c> wenn die Verrechnungsart geändert werden darf (wenn Berechtigung vorhanden) falls nicht <c>false</c>
    /// </summary>
    public bool ÄndernVerrechnungsart
    {
      get
      {
        if (!Ändern) { return false; }

        // Wenn Status abgeschlossen, dann kann Verrechnungsart nicht mehr geändert werden.
        if (mProjekt.Status.ID == (int)ProjektStatus.Konstanten.Abgeschlossen) { return false; }
        if (mProjekt.Status.ID == (int)ProjektStatus.Konstanten.Archiviert) { return false; }

        return true;
      }
    }

    /// <summary>
    /// Liefert <c>true</c> wenn die Konten für Spesen und Material geändert werden dürfen (wenn Berechtigung vorhanden) falls nicht <c>false</c>
    /// </summary>
    public bool ÄndernErtragskontoVorgabeSpesenMaterial
    {
      get
      {
        if (!Ändern) { return false; }

        // Nur wenn ein Konto zugeordnet ist, darf es geändert werden.
        return mProjekt.TMasterAccount != null;
      }
    }


    /// <summary>
    /// Liefert <c>true</c> wenn der Tätigkeitsstundensatz geändert werden darf (wenn Berechtigung vorhanden) falls nicht <c>false</c>
    /// </summary>
    public bool ÄndernTätigkeitsstundensatz
    {
      get
      {
        if (!Ändern) { return false; }

        // Wenn bereits ein Stundensatz im Projekt gesetzt ist, dann kann der Stundensatz nicht mehr geändert werden.
        if (mProjekt.DecHourlyRate.HasValue)
        {
          return false;
        }

        return true;
      }
    }

    /// <summary>
    /// Liefert <c>true</c> wenn das neue Projekte geändert werden darf (wenn Berechtigung vorhanden) falls nicht <c>false</c>
    /// </summary>
    public bool Neu
    {
      get
      {
        Berechtigung logBerechtigung = mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Projekte];
        if (logBerechtigung.Recht == BerechtigungsAdapter.Zugriffsrecht.RechtLesenSchreibenEigene)
        {
          return true;
        }
        else if (logBerechtigung.Recht == BerechtigungsAdapter.Zugriffsrecht.RechtLesenSchreibenFremde)
        {
          return true;
        }
        else if (logBerechtigung.Recht == BerechtigungsAdapter.Zugriffsrecht.RechtAdministrator)
        {
          return true;
        }
        return false;
      }
    }

    public static bool IstBerechtigungFürÄnderungVorhanden(IKontext pKontext, TProject pProjekt)
    {
      Berechtigung logProjekteBerechtigung = pKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Projekte];

      // Permissions are granted in this order: project administrator, project leader, read/write
      // right on a project that has not been saved yet, invoicing administrator, and finally the
      // invoice rule of BcRechnungswesen. Any one of them is enough.
      if (logProjekteBerechtigung.Recht == BerechtigungsAdapter.Zugriffsrecht.RechtAdministrator)
      {
        return true;
      }

      if (BcProjektTeam.IstProjektleiter(pKontext.AngemeldeterBenutzer, pProjekt))
      {
        return true;
      }

      if (logProjekteBerechtigung.Recht == BerechtigungsAdapter.Zugriffsrecht.RechtLesenSchreibenFremde
        || logProjekteBerechtigung.Recht == BerechtigungsAdapter.Zugriffsrecht.RechtLesenSchreibenEigene)
      {
        // A read/write right without leader or admin status only allows changes while the project
        // is still new and has not yet been stored.
        if (pKontext.Speicher.IstNeu(pProjekt))
        {
          return true;
        }
      }

      Berechtigung logRechnungsstellungBerechtigung = pKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Rechnung];
      if (logRechnungsstellungBerechtigung.Recht == BerechtigungsAdapter.Zugriffsrecht.RechtAdministrator)
      {
        return true;
      }
      BcRechnungswesen logProjekt = new BcRechnungswesen(pKontext, pProjekt);
      return logProjekt.DarfRechnungZuProjektErzeugenOderÄndern;
    }

    /// <summary>
    /// Liefert <c>true</c> wenn das Projekt geändert werden darf (wenn Berechtigung vorhanden)
    /// </summary>
    public bool Ändern
    {
      get
      {
        // The archived status only blocks changes after the permission check has passed. Every
        // right derived from Ändern is therefore false for archived projects.
        if (!IstBerechtigungFürÄnderungVorhanden(mKontext, mProjekt))
        {
          return false;
        }
        return !IstInStatus(mProjekt, ProjektStatus.Konstanten.Archiviert);
      }
    }

    /// <summary>
    /// Liefert <c>true</c> wenn der Status des Projekts geändert werden darf (wenn Berechtigung vorhanden) falls nicht <c>false</c>
    /// </summary>
    public bool ÄndernProjektstatus
    {
      get
      {
        if (!IstBerechtigungFürÄnderungVorhanden(mKontext, mProjekt))
        {
          return false;
        }
        // Wenn Projekt den Status Vorlage hat, dann darf der Status nicht geändert werden.
        return !IstInStatus(mProjekt, ProjektStatus.Konstanten.Vorlage);
      }
    }

    /// <summary>
    /// Liefert <c>true</c> wenn das Projekte geändert werden darf (wenn Berechtigung vorhanden) falls nicht <c>false</c>
    /// </summary>
    public bool Massenänderung
    {
      get
      {
        Berechtigung logBerechtigung = mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Projekte];
        if (logBerechtigung.Recht == BerechtigungsAdapter.Zugriffsrecht.RechtAdministrator)
        {
          return true;
        }
        return false;
      }
    }

    /// <summary>
    /// Liefert <c>true</c> wenn Benutzer das Projekt lesen darf falls nicht <c>false</c>
    /// </summary>
    public bool LesenZusätze
    {
      get
      {
        return Lesen;
      }
    }

    /// <summary>
    /// Liefert <c>true</c> wenn Benutzer das Projekt teiländern darf falls nicht <c>false</c>
    /// </summary>
    public bool ÄndernZusätze
    {
      get
      {
        return Ändern;
      }
    }

    /// <summary>
    /// Liefert <c>true</c> wenn das übergebene Projekt gespeichert werden kann falls nicht <c>false</c>
    /// </summary>
    public bool Speichern
    {
      get
      {
        // Saving is allowed as soon as any single edit, add, close or archive right applies.
        // Abschliessen and Archivieren ignore the archived status and the general change right. A
        // project leader can therefore still save an archived project.
        return Ändern || ÄndernTätigkeitsstundensatz || ÄndernVerrechnungsart || NeuePauschale || NeuerAkontoeintrag || NeuerHonorarauftrag || Abschliessen || Archivieren;
      }
    }

    /// <summary>
    /// Liefert <c>true</c> wenn das Projekt gelöscht werden darf falls nicht <c>false</c>
    /// </summary>
    public bool Löschen
    {
      get
      {
        // A project that has never been stored cannot be deleted, even if the user has full change
        // rights.
        if (mKontext.Speicher.IstNeu(mProjekt))
        {
          return false;
        }
        return Ändern;
      }
    }

    /// <summary>
    /// Liefert <c>true</c> wenn das Projekt gelesen werden darf falls nicht <c>false</c>
    /// </summary>
    public bool Lesen
    {
      get
      {
        // Any project right other than RechtKeineAnzeigen allows reading. Without one, only the
        // leader of this specific project may read it, and reading is denied when no project is
        // set.
        if ( mKontext.AngemeldeterBenutzer.Berechtigungen[ BerechtigungsAdapter.Bereich.Projekte ].Recht != BerechtigungsAdapter.Zugriffsrecht.RechtKeineAnzeigen )
        {
          return true;
        }
        else if ( mProjekt != null )
        {
          return BcProjektTeam.IstProjektleiter ( mKontext.AngemeldeterBenutzer, mProjekt );
        }
        return false;
      }
    }

    /// <summary>
    /// Liefert <c>true</c> wenn die Rechnungen des übergebene Projekts gelesen werden dürfen falls nicht <c>false</c>
    /// </summary>
    public bool LesenRechnungen
    {
      get
      {
        BcRechnungswesen logProjekt = new BcRechnungswesen ( mKontext, mProjekt );
        return logProjekt.Lesen;
      }
    }

    /// <summary>
    /// Liefert <c>true</c> wenn das Projekt alle Projekte suchen und lesen darf (ggf. zur Berechtigugsprüfung bezüglich Projekt) falls nicht <c>false</c>
    /// </summary>
    public bool LesenAlle
    {
      get
      {
        Berechtigung logBerechtigung = mKontext.AngemeldeterBenutzer.Berechtigungen[ BerechtigungsAdapter.Bereich.Projekte ];
        if ( logBerechtigung.Recht == BerechtigungsAdapter.Zugriffsrecht.RechtKeineAnzeigen )
        {
          return false;
        }
        else if ( logBerechtigung.Recht == BerechtigungsAdapter.Zugriffsrecht.RechtLesenSchreibenEigene )
        {
          return false;
        }
        else
        {
          return true;
        }
      }
    }

    /// <summary>
    /// Liefert <c>true</c> wenn von diversen Modulen auf das Projekt lesender Zugriff besteht falls nicht <c>false</c>
    /// </summary>
    public bool LesenErweiterteDaten
    {
      get
      {
        return mKontext.AngemeldeterBenutzer.IstAdministrator;
      }
    }

    public bool Abschliessen
    {
      get
      {
        if (mProjekt == null)
        {
          return false;
        }
        // A project can only be closed while it is in the Erfasst or Aktiv status. The status is
        // compared by reference against the shared ProjektStatusListe instances, so the comparison
        // depends on Status being one of those instances.
        if (mProjekt.Status != ProjektStatusListe.Instanz[ProjektStatus.Konstanten.Erfasst]
            && mProjekt.Status != ProjektStatusListe.Instanz[ProjektStatus.Konstanten.Aktiv])
        {
          return false;
        }
        if (mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Projekte].Recht == BerechtigungsAdapter.Zugriffsrecht.RechtAdministrator)
        {
          return true;
        }
        return BcProjektTeam.IstProjektleiter(mKontext.AngemeldeterBenutzer, mProjekt);
      }
    }

    public bool Archivieren
    {
      get
      {
        if (mProjekt == null)
        {
          return false;
        }
        // Archiving has no status precondition, so a project can be archived from any status,
        // including templates and projects that are already archived.
        if (mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Projekte].Recht == BerechtigungsAdapter.Zugriffsrecht.RechtAdministrator)
        {
          return true;
        }
        return BcProjektTeam.IstProjektleiter(mKontext.AngemeldeterBenutzer, mProjekt);
      }
    }

    public bool Duplizieren
    {
      get
      {
        Berechtigung logBerechtigung = mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Projekte];
        if (logBerechtigung.Recht == BerechtigungsAdapter.Zugriffsrecht.RechtAdministrator)
        {
          return true;
        }
        else if (logBerechtigung.Recht == BerechtigungsAdapter.Zugriffsrecht.RechtLesenSchreibenEigene)
        {
          return true;
        }
        else if (logBerechtigung.Recht == BerechtigungsAdapter.Zugriffsrecht.RechtLesenSchreibenFremde)
        {
          return true;
        }
        return false;
      }
    }

    public bool ZuTeamHinzufügen
    {
      get
      {
        return true;
      }
    }


    /// <summary>
    /// Erzeugt eine Kopie des übergebenen Projekts
    /// </summary>    
    public static TProject ErzeugeKopie(IKontext pKontext, TProject pKopieVon, bool pÜbernehmeFreieFelder)
    {
      // The copy keeps the status of the source project. Free fields are only carried over when
      // pÜbernehmeFreieFelder is set. The boolean flags differ from the new-project case only in
      // the third flag, which is false here.
      TProject logKopieProjekt = ErzeugeProjekt(pKontext, pKopieVon.OrganisationKunde, pKopieVon.TContact, (ProjektStatus.Konstanten)pKopieVon.TinState, pKopieVon, true, true, false, true, pÜbernehmeFreieFelder);
      Konstanten.RechnungadresseQuelle logDefault = BestimmeRechnungsadresseQuelle(pKopieVon);
      // The invoice address source is set first. Only afterwards is the concrete address copied,
      // and only for the AndereAdresse and Organisation sources. Any other source gets no address
      // copied.
      ÄndereRechnungsadresse(logKopieProjekt, logDefault);
      switch (logDefault)
      {
        case Konstanten.RechnungadresseQuelle.AndereAdresse:
          logKopieProjekt.RechnungsadresseAndereAdresse = pKopieVon.RechnungsadresseAndereAdresse;
          break;
        case Konstanten.RechnungadresseQuelle.Organisation:
          logKopieProjekt.Rechnungsadresse = pKopieVon.Rechnungsadresse;
          break;
      }
      // The copy is marked by appending " - " and the localized copy text to the designation, so
      // repeated copies keep growing the name.
      logKopieProjekt.StrDesignation = logKopieProjekt.StrDesignation + " - " + Strings.ProjektExplorerKopie;
      return logKopieProjekt;
    }

    /// <summary>
    /// Erzeugt ein neues aktives Projekt
    /// </summary>
    public static TProject ErzeugeProjekt(IKontext pKontext, TOrganization pOrganisation, TContact pKontakt = null, TProject pProjektVorlage = null)
    {
      // A new project always starts in the Aktiv status, even when it is created from a template.
      return ErzeugeProjekt(pKontext, pOrganisation, pKontakt, ProjektStatus.Konstanten.Aktiv, pProjektVorlage, true, true, true, true, true);
    }

    /// <summary>
    /// Erzeugt eine neue Projektvorlage
    /// </summary>
    public static TProject ErzeugeProjektvorlage(IKontext pKontext, TOrganization pOrganisation, TContact pKontakt, TProject pProjektVorlage = null)
    {
      // A template is created with the Vorlage status. ÄndernProjektstatus then prevents its
      // status from being changed afterwards.
      return ErzeugeProjekt(pKontext, pOrganisation, pKontakt, ProjektStatus.Konstanten.Vorlage, pProjektVorlage, true, true, true, true, true);
    }

    #endregion Methods
  }
}
