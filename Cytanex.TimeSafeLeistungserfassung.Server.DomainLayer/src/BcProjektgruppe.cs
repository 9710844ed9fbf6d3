using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
  //--------------------------------------------------------------------------------
  /// <summary>
  /// Geschäftslogik einer Projektgruppe.
  /// </summary>
  /// <div class="stereotype">Geschäftslogik</div>
  //--------------------------------------------------------------------------------
  public partial class BcProjektgruppe : IBcKomponente, IZugriffsControllerProjekte, IZugriffsController, IZugriffsControllerErweiterteDaten, IZugriffsControllerFreieFelder
  {

    #region Felder

    TProject mProjekt = null;

    IKontext mKontext = null;
    /// <summary>
    /// Set only when the constructor receives a project, and never reassigned afterwards.
    /// </summary>
    IZugriffsControllerProjekte mZugriffsController;
    #endregion

    #region Konstruktion

    //********************************************************************************
    /// <summary>
    /// Konstruktor.
    /// </summary>
    /// <param name="pKontext">Websession.</param>
    /// <div class="stereotype">Konstruktor</div>
    //********************************************************************************
    public BcProjektgruppe(IKontext pKontext)
      : this(pKontext, (TProject)null)
    {
    }
    //********************************************************************************
    /// <summary>
    /// Konstruktor.
    /// </summary>
    /// <param name="pProjektgruppe">Projektgruppenstruktur.</param>
    /// <param name="pKontext">Websession.</param>
    /// <div class="stereotype">Konstruktor</div>
    //********************************************************************************
    public BcProjektgruppe(IKontext pKontext, TStructure pProjektgruppe)
      : this(pKontext, pProjektgruppe.TProject)
    {
    }
    //********************************************************************************
    /// <summary>
    /// Konstruktor.
    /// </summary>
    /// <param name="pKontext">Websession.</param>
    /// <param name="pProjekt">Projektelement.</param>
    /// <div class="stereotype">Konstruktor</div>
    //********************************************************************************
    public BcProjektgruppe(IKontext pKontext, TProject pProjekt)
    {
      mKontext = pKontext;

      mProjekt = pProjekt;

      // The controller is a BcProjekt for the same project, so the group's rights are the
      // project's rights.
      if (pProjekt != null)
        mZugriffsController = new BcProjekt(pKontext, pProjekt);
    }
    #endregion

    #region Interface IZugriffsController

    #region Projekte

    //--------------------------------------------------------------------------------
    /// <summary>
    /// True, wenn der Benutzer ein neues Pauschlale im aktuellen Projekt erfassen darf.
    /// </summary>
    //--------------------------------------------------------------------------------
    public bool NeuePauschale
    {
      get 
      {
        // A group built without a project has no controller, so every delegated right throws here
        // instead of returning a default. Lesen, Massenänderung, LesenZusätze and ÄndernZusätze do
        // not delegate and still answer.
        if (mZugriffsController == null)
          throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");

        return mZugriffsController.NeuePauschale;
      }
    }
    //--------------------------------------------------------------------------------
    /// <summary>
    /// True, wenn der Benutzer einen neue Honorarauftrag im aktuellen Projekt erfassen darf.
    /// </summary>
    //--------------------------------------------------------------------------------
    public bool NeuerHonorarauftrag
    {
      get
      {
        if (mZugriffsController == null)
          throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");

        return mZugriffsController.NeuerHonorarauftrag;
      }
    }
    //--------------------------------------------------------------------------------
    /// <summary>
    /// True, wenn der Benutzer einen neuen Akontoeintrag  im aktuellen Projekt erfassen darf.
    /// </summary>
    //--------------------------------------------------------------------------------
    public bool NeuerAkontoeintrag
    {
      get
      {
        if (mZugriffsController == null)
          throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");

        return mZugriffsController.NeuerAkontoeintrag;
      }
    }
    //--------------------------------------------------------------------------------
    /// <summary>
    /// True, wenn ein neue Ordner als Kindelement zum Dokument hinzugefügt werden darf.
    /// </summary>
    //--------------------------------------------------------------------------------
    public bool NeuerOrdnerNeuesDokument
    {
      get
      {
        if (mZugriffsController == null)
          throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");

        return mZugriffsController.NeuerOrdnerNeuesDokument;
      }
    }
    //--------------------------------------------------------------------------------
    /// <summary>
    /// True, wenn die Verrechnungsart im aktuellen Projekt geändert werden darf.
    /// </summary>
    //--------------------------------------------------------------------------------
    public bool ÄndernVerrechnungsart
    {
      get 
      {
        if (mZugriffsController == null)
          throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");

        return mZugriffsController.ÄndernVerrechnungsart;
      }
    }
    //--------------------------------------------------------------------------------
    /// <summary>
    /// True, wenn der Ertragskontoeintrag im aktuellen Projekt für Spesen und Material geändert werden darf.
    /// </summary>
    //--------------------------------------------------------------------------------
    public bool ÄndernErtragskontoVorgabeSpesenMaterial
    {
      get
      {
        if (mZugriffsController == null)
          throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");

        return mZugriffsController.ÄndernErtragskontoVorgabeSpesenMaterial;
      }
    }


    //--------------------------------------------------------------------------------
    /// <summary>
    /// True, wenn der Tätigkeitstundensatz im aktuellen Projekt geändert werden darf.
    /// </summary>
    //--------------------------------------------------------------------------------
    public bool ÄndernTätigkeitsstundensatz
    {
      get 
      {
        if (mZugriffsController == null)
          throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");

        return mZugriffsController.ÄndernTätigkeitsstundensatz;
      }
    }
    //--------------------------------------------------------------------------------
    /// <summary>
    /// True, wenn der Projektstatus im aktuellen Projekt geändert werden darf.
    /// </summary>
    //--------------------------------------------------------------------------------
    public bool ÄndernProjektstatus
    {
      get 
      {
        if (mZugriffsController == null)
          throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");

        return mZugriffsController.ÄndernProjektstatus;
      }
    }
    //--------------------------------------------------------------------------------
    /// <summary>
    /// True, wenn das aktuelle Projekt abgeschlossen werden darf.
    /// </summary>
    //--------------------------------------------------------------------------------
    public bool Abschliessen
    {
      get 
      {
        if (mZugriffsController == null)
          throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");

        return mZugriffsController.Abschliessen;
      }
    }
    //--------------------------------------------------------------------------------
    /// <summary>
    /// True, wenn das aktuelle Projekt archiviert werden darf.
    /// </summary>
    //--------------------------------------------------------------------------------
    public bool Archivieren
    {
      get 
      {
        if (mZugriffsController == null)
          throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");

        return mZugriffsController.Archivieren;
      }
    }
    //--------------------------------------------------------------------------------
    /// <summary>
    /// True, wenn das aktuelle Projekt dupliziert werden darf.
    /// </summary>
    //--------------------------------------------------------------------------------
    public bool Duplizieren
    {
      get
      {
        if (mZugriffsController == null)
          throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");

        return mZugriffsController.Duplizieren;
      }
    }
    //--------------------------------------------------------------------------------
    /// <summary>
    /// True, wenn der Benutzer das aktuelle Projekt zu einem Team hinzufügen darf.
    /// </summary>
    //--------------------------------------------------------------------------------
    public bool ZuTeamHinzufügen
    {
      get 
      {
        if (mZugriffsController == null)
          throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");

        return mZugriffsController.ZuTeamHinzufügen;
      }
    }
    //--------------------------------------------------------------------------------
    /// <summary>
    /// True, wenn der aktuelle Benutzer Zugriff auf die Rechnungen hat.
    /// </summary>
    //--------------------------------------------------------------------------------
    public bool LesenRechnungen
    {
      get
      {
        if (mZugriffsController == null)
          throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");

        return mZugriffsController.LesenRechnungen;
      }
    }
    /// <summary>
    /// True, wenn der Benutzer alle Projekten im Organisationskontext lesen darf.
    /// </summary>
    //--------------------------------------------------------------------------------
    public bool LesenAlle
    {
      get 
      {
        if (mZugriffsController == null)
          throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");

        return mZugriffsController.LesenAlle;
      }
    }
    #endregion

    #region Component
    //--------------------------------------------------------------------------------
    /// <summary>
    /// True, wenn im aktuellen Projekt neue Komponenten erfasst werden dürfen.
    /// </summary>
    //--------------------------------------------------------------------------------
    public bool Neu
    {
      get 
      {
        if (mZugriffsController == null)
          throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");

        // New components are allowed exactly when the owning project allows changes. Ändern,
        // Löschen and Speichern all return this value, so they share one rule and the same
        // exception when no controller exists.
        return mZugriffsController.Ändern;
      }
    }
    //--------------------------------------------------------------------------------
    /// <summary>
    /// True, wenn im aktuellen Projekt Komponenten geändert werden dürfen.
    /// </summary>
    //--------------------------------------------------------------------------------
    public bool Ändern
    {
      get { return Neu; }
    }
    //--------------------------------------------------------------------------------
    /// <summary>
    /// True, wenn im aktuellen Projekt Komponenten gelöscht werden dürfen.
    /// </summary>
    //--------------------------------------------------------------------------------
    public bool Löschen
    {
      get { return Neu; }
    }

    //--------------------------------------------------------------------------------
    /// <summary>
    /// True, wenn im aktuellen Projekt Komponenten gelesen werden dürfen.
    /// </summary>
    //--------------------------------------------------------------------------------
    public bool Lesen
    {
      // Reading is always allowed and does not depend on the project, so it works even without an
      // access controller.
      get { return true; }
    }

    //--------------------------------------------------------------------------------
    /// <summary>
    /// True, wenn im aktuellen Projekt Komponenten gespeichert werden dürfen.
    /// </summary>
    //--------------------------------------------------------------------------------
    public bool Speichern
    {
      get { return Neu; }
    }
    //--------------------------------------------------------------------------------
    /// <summary>
    /// True, wenn im aktuellen Projekt die Komponenten mutiert werden dürfen.
    /// </summary>
    //--------------------------------------------------------------------------------
    public bool Massenänderung
    {
      // Mass changes are never offered for project groups.
      get { return false; }
    }
    #endregion

    #region Detail Notizen

    //--------------------------------------------------------------------------------
    /// <summary>
    /// Gibt an, ob der Benutzer die Zusätze lesen darf.
    /// </summary>
    /// <div class="stereotype">Zugriffsrecht</div>
    //--------------------------------------------------------------------------------
    public bool LesenZusätze
    {
      // Extras are neither readable nor editable for project groups, whatever the project grants.
      get { return false; }
    }

    //--------------------------------------------------------------------------------
    /// <summary>
    /// Gibt an, ob der Benutzer die Zusätze ändern darf.
    /// </summary>
    /// <div class="stereotype">Zugriffsrecht</div>
    //--------------------------------------------------------------------------------
    public bool ÄndernZusätze
    {
      get { return false; }
    }
    #endregion

    #region Erweiterte Daten

    //------------------------------------------------------------------------------------
    /// <summary>
    /// True, wenn der Benutzer die Erweiterten Informationen sehen darf.
    /// </summary>
    //------------------------------------------------------------------------------------
    public bool LesenErweiterteDaten
    {
      get 
      {
        if (mZugriffsController == null)
          throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");

        // The field's declared interface does not carry this right, so it is read through the
        // extended-data interface. The held object must also implement that interface, or the cast
        // throws InvalidCastException.
        return ((IZugriffsControllerErweiterteDaten)mZugriffsController).LesenErweiterteDaten;
      }
    }

    #endregion

    #endregion

    #region Methoden: Erzeuge, Lösche
    //*****************************************************************
    /// <summary>
    /// Erzeugt eine neue Projektgruppe im Auftrag.
    /// </summary>
    /// <param name="pKontext">Websession.</param>
    /// <param name="pZielObjekt">Neue Projektgruppe.</param>
    /// <div class="stereotype">Geschäftslogik</div>
    //*****************************************************************
    public static IProjektGruppe Erzeuge(IKontext pKontext, IProjektGruppe pZielObjekt)
    {
      try
      {
        // Any failure while creating or initialising the structure surfaces as DatenbankException
        // ObjektKonnteNichtErzeugtWerden.
        TStructure lProjektgruppe = BcProjekt.ErzeugeStruktur(pKontext, pZielObjekt, null);
        // The active state comes from the requested object, but the name is always replaced by the
        // default new-group label.
        lProjektgruppe.BActive = pZielObjekt._IstAktiv;
        lProjektgruppe.StrDesignation = Strings.NeueProjektgruppe;

        // The created structure itself is returned as the new group.
        return lProjektgruppe;
      }
      catch (Exception ex) { throw new DatenbankException(DatenbankException.ExDetail.ObjektKonnteNichtErzeugtWerden, ex); }
    }

    //********************************************************************************
    /// <summary>
    /// Löscht das Projekt aus der DB und leert das Projekt und den Projektauftrag
    /// in der Liste.
    /// </summary>
    /// <param name="pKontext">Websession.</param>
    /// <param name="pProjektgruppe">Gruppe</param>
    /// <div class="stereotype">Geschäftslogik</div>
    /// <div class="termin">
    /// Die Methode Remove des Speichers (Session) wird für die Projektgruppe und alle Kinder aufgerufen.
    /// </div>
    //********************************************************************************
    public static void Lösche(IKontext pKontext, IDatenObjekt pProjektgruppe)
    {
      try
      {
        // Built without a project because only the deletion rules are needed, and those do not
        // consult access rights.
        BcProjektgruppe lBc = new BcProjektgruppe(pKontext);

        // The rule check runs before anything is removed, so a refused deletion throws a
        // ProjektException and leaves the structure untouched. The helper needs no access
        // controller; it only uses the context.
        lBc.PrüfeRegelnLöschen(pProjektgruppe);

        // Children go first while their parent and project links are still set, because
        // LöscheProjektgruppe clears exactly those links. Nested groups are emptied bottom-up in
        // the same way.
        LöscheProjektgruppenKinder(pKontext, (TStructure)pProjektgruppe);

        LöscheProjektgruppe(pKontext, (TStructure)pProjektgruppe);
      }
      catch (ProjektException) { throw; }
      catch (DatenbankException) { throw; }
      catch (Exception ex) { throw new DatenbankException(DatenbankException.ExDetail.ObjektKonnteNichtGelöschtWerden, ex); }
    }

    //********************************************************************************
    /// <summary>
    /// Löscht rekursiv die eine Projektgruppenstruktur.
    /// </summary>
    /// <param name="pKontext">Websession.</param>
    /// <param name="pProjektgruppe">Projektgruppe.</param>
    /// <div class="stereotype">Geschäftslogik</div>
    /// <div class="termin">
    /// Die Methode Remove des Speichers (Session) wird für die Projektgruppe und alle Kinder aufgerufen.
    /// Die Methode Remove des Speichers (Session) wird für die Tätigkeit aufgerufen.
    /// </div>
    //********************************************************************************
    private static void LöscheProjektgruppenKinder(IKontext pKontext, TStructure pProjektgruppe)
    {
      foreach (TStructure lKind in pProjektgruppe._Unterstrukturen())
      {
        switch (lKind.ArtDerStruktur)
        {
          case TStructure.ArtDerStrukturWert.Tätigkeit:
            // Activities are deleted through their own business component, which removes them from
            // the session store.
            BcTätigkeit.Lösche(pKontext, lKind.TActivity);
            break;

          case TStructure.ArtDerStrukturWert.Gruppe:
            LöscheProjektgruppenKinder(pKontext, lKind);
            LöscheProjektgruppe(pKontext, lKind);
            break;

          default:
            // Only activities and project groups may sit under a group; any other kind stops the
            // deletion with this exception.
            throw new NotImplementedException("Die Art der Unterstruktur wird nicht unterstützt! " + lKind.ArtDerStruktur.ToString());
        }
      }
    }

    //********************************************************************************
    /// <summary>
    /// Löscht eine Projektgruppe in der Datenbank, ohne Kontrolle.
    /// </summary>
    /// <param name="pProjektgruppe">Projektgruppe</param>
    /// <param name="pKontext">Context</param>
    /// <div class="stereotype">Geschäftslogik</div>
    //********************************************************************************
    public static void LöscheProjektgruppe(IKontext pKontext, TStructure pProjektgruppe)
    {
      // No rules are checked here, so callers must have passed PrüfeRegelnLöschen already.
      // TStructureParent and TProject must both be non-null because both are dereferenced. The
      // group is unlinked from its parent and project before those references are cleared, since
      // the two calls read them.
      pProjektgruppe.TStructureParent._Unterstrukturen().Remove(pProjektgruppe);

      pProjektgruppe.TProject.EntferneProjektgruppe(pProjektgruppe);

      pProjektgruppe.TStructureParent = null;

      pProjektgruppe.TProject = null;

      // The group leaves the session store last, after every in-memory link to it has gone.
      pKontext.Speicher.Entferne<TStructure>(pProjektgruppe);
    }

    /// <summary>
    /// Liefert den Spesenertrag der Projektgruppe.
    /// </summary>
    /// <param name="pKontext">Websession.</param>
    /// <param name="pProjektGruppe">ZielProjektgruppe.</param>
    /// <param name="pZielwährung">Zielwährung</param>
    /// <param name="pVon">Filter</param>
    /// <param name="pBis">Filter</param>
    /// <param name="pVerrechnungsstatus">Status der verrechnet/unverrechnet filtern kann.</param>
    /// <returns>Spesenertrag der Projektgruppe.</returns>
    /// <div class="stereotype">Geschäftslogik</div>
    public static decimal LiefereSpesenErtrag(IKontext pKontext, IProjektGruppe pProjektGruppe, TMasterCurrency pZielwährung, DateTime? pVon, DateTime? pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.Unabhängig)
    {
      Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;

      lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projektelement, pProjektGruppe.Struktur());

      // A missing start or end date adds no criterion, which leaves that side of the period open.
      // With both null, all dates count.
      if (pVon != null)
      {
        lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, pVon.Value);
      }

      if (pBis != null)
      {
        lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pBis.Value);
      }

      // The status goes into the filter as its integer value. The default Unabhängig takes booked
      // entries regardless of billing state, and the same status is passed on to the summing step.
      lFilterkriterien.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, (int)pVerrechnungsstatus);


      // Only entries whose StrukturID equals this group's structure ID are kept. Entries the query
      // returns for other structures do not count toward the revenue.
      List<ILeistung> lLeistungen = new List<ILeistung>(
        BcSpeseneintrag.Liefere(pKontext, lFilterkriterien, IncludeTabelle.Struktur | IncludeTabelle.Tätigkeit).ToList<TExpenseService>()
        .Where(x => x.StrukturID == pProjektGruppe.Struktur().ID).ToList<TExpenseService>());

      // Net revenue is converted into the target currency. An empty list goes to the summing step
      // like any other.
      return BcLeistungen.BildeSummeNettoErtrag(pKontext, lLeistungen, pZielwährung, pVerrechnungsstatus);
    }

    /// <summary>
    /// Liefert den Spesenaufwand der Projektgruppe.
    /// </summary>
    /// <param name="pKontext">Websession.</param>
    /// <param name="pProjektGruppe">ZielProjektgruppe.</param>
    /// <param name="pStammwährung">Stammwährung</param>
    /// <param name="pZielwährung">Zielwährung</param>
    /// <param name="pVon">Filter</param>
    /// <param name="pBis">Filter</param>
    /// <param name="pVerrechnungsstatus">Status der verrechnet/unverrechnet filtern kann.</param>
    /// <returns>Spesenaufwand der Projektgruppe.</returns>
    /// <div class="stereotype">Geschäftslogik</div>
    public static decimal LiefereSpesenAufwand(IKontext pKontext, IProjektGruppe pProjektGruppe, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung, DateTime? pVon, DateTime? pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.Unabhängig)
    {
      Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;

      lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projektelement, pProjektGruppe.Struktur());

      if (pVon != null)
      {
        lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, pVon.Value);
      }

      if (pBis != null)
      {
        lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pBis.Value);
      }
      lFilterkriterien.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, (int)pVerrechnungsstatus);

      List<ILeistung> lLeistungen = new List<ILeistung>(
        BcSpeseneintrag.Liefere(pKontext, lFilterkriterien, IncludeTabelle.Struktur | IncludeTabelle.Tätigkeit));

      // Cost needs both the base and the target currency, whereas revenue needs only the target.
      return BcLeistungen.BildeSummeAufwand(pKontext, lLeistungen, pStammwährung, pZielwährung, pVerrechnungsstatus);
    }

    /// <summary>
    /// Liefert den Materialertrag der Projektgruppe.
    /// </summary>
    /// <param name="pKontext">Websession.</param>
    /// <param name="pProjektGruppe">ZielProjektgruppe.</param>
    /// <param name="pZielwährung">Zielwährung</param>
    /// <param name="pVon">Filter</param>
    /// <param name="pBis">Filter</param>
    /// <param name="pVerrechnungsstatus">Status der verrechnet/unverrechnet filtern kann.</param>
    /// <returns>Materialertrag der Projektgruppe.</returns>
    /// <div class="stereotype">Geschäftslogik</div>
    public static decimal LiefereMaterialErtrag(IKontext pKontext, IProjektGruppe pProjektGruppe, TMasterCurrency pZielwährung, DateTime? pVon, DateTime? pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.Unabhängig)
    {
      Filterkriterien lFilterkriterien = new Filterkriterien();

      lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projektelement, pProjektGruppe.Struktur());
      if (pVon != null)
      {
        lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, pVon.Value);
      }

      if (pBis != null)
      {
        lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pBis.Value);
      }

      lFilterkriterien.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, (int)pVerrechnungsstatus);

      // As with expenses, only entries booked directly on this group's structure enter the
      // material revenue.
      List<ILeistung> lLeistungen = new List<ILeistung>(
             BcMaterialeintrag.Liefere(pKontext, lFilterkriterien, IncludeTabelle.Struktur | IncludeTabelle.Tätigkeit).ToList<TMaterialService>()
              .Where(x => x.StrukturID == pProjektGruppe.Struktur().ID).ToList<TMaterialService>()
              );

      return BcLeistungen.BildeSummeNettoErtrag(pKontext, lLeistungen, pZielwährung, pVerrechnungsstatus);
    }

    /// <summary>
    /// Liefert den Materialaufwand der Projektgruppe.
    /// </summary>
    /// <param name="pKontext">Websession.</param>
    /// <param name="pProjektGruppe">ZielProjektgruppe.</param>
    /// <param name="pStammwährung">Stammwährung</param>
    /// <param name="pZielwährung">Zielwährung</param>
    /// <param name="pVon">Filter</param>
    /// <param name="pBis">Filter</param>
    /// <param name="pVerrechnungsstatus">Status der verrechnet/unverrechnet filtern kann.</param>
    /// <returns>Materialaufwand der Projektgruppe.</returns>
    /// <div class="stereotype">Geschäftslogik</div>
    public static decimal LiefereMaterialAufwand(IKontext pKontext, IProjektGruppe pProjektGruppe, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung, DateTime? pVon, DateTime? pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.Unabhängig)
    {
      Filterkriterien lFilterkriterien = new Filterkriterien();
      lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projektelement, pProjektGruppe.Struktur());

      if (pVon != null)
      {
        lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, pVon.Value);
      }

      if (pBis != null)
      {
        lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pBis.Value);
      }

      lFilterkriterien.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, (int)pVerrechnungsstatus);


      List<ILeistung> lLeistungen = new List<ILeistung>(
              BcMaterialeintrag.Liefere(pKontext, lFilterkriterien, IncludeTabelle.Struktur | IncludeTabelle.Tätigkeit));

      return BcLeistungen.BildeSummeAufwand(pKontext, lLeistungen, pStammwährung, pZielwährung, pVerrechnungsstatus);
    }

    /// <summary>
    /// Ändert das Aktiv-Flag einer Gruppe.
    /// </summary>
    /// <param name="pGruppe">Zielprojektgruppe</param>
    /// <div class="stereotype">Geschäftslogik</div>
    public static void ÄndereAktivFlag(IProjektGruppe pGruppe)
    {
      // The method applies the flag the group already holds; it does not toggle it. The caller
      // sets BActive first.
      if (pGruppe.BActive)
      {
        // Activation also activates the parent elements, so an active group never stays under an
        // inactive parent. Deactivation leaves parents as they are.
        pGruppe.Struktur().AktiviereVaterElemente();

        AktiviereDeaktiviereRekursiv(pGruppe, true);
      }
      else
      {
        AktiviereDeaktiviereRekursiv(pGruppe, false);
      }
    }

    /// <summary>
    /// Sets the flag on all activities and subgroups below pGruppe but not on pGruppe itself, whose
    /// flag is already set. Recursion depth equals the nesting depth of the groups.
    /// </summary>
    private static void AktiviereDeaktiviereRekursiv(IProjektGruppe pGruppe, bool pAktiv)
    {
      foreach (TActivity lActivity in pGruppe._Tätigkeiten())
      {
        lActivity.BActive = pAktiv;
      }

      foreach (IProjektGruppe lChild in pGruppe._Untergruppen())
      {
        // Each subgroup gets its flag before its own children are handled, so the whole subtree
        // ends up with the same value.
        lChild.BActive = pAktiv;

        AktiviereDeaktiviereRekursiv(lChild, pAktiv);
      }
    }
    #endregion

    #region IBcKomponente Members

    /// <summary>
    /// Saving a project group triggers no rules.
    /// </summary>
    public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
    {

    }

    /// <summary>
    /// Saving a project group checks no rules either.
    /// </summary>
    public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
    {
    }

    //--------------------------------------------------------------------------------
    /// <summary>
    /// Prüft, ob die DB-Regeln beim Löschen des Objektes gemäss der geschäftslogischen Regeln akzeptiert werden.
    /// </summary>
    /// <param name="pObjekt">Zu prüfendes Objekt.</param>
    //--------------------------------------------------------------------------------
    public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
    {
      IStructure lStruktur = pObjekt as IStructure;

      // Objects that are not structures pass without any check.
      if (lStruktur == null)
        return;

      // Zeiteinträge vorhanden?
      if (BcZeiteintrag.LiefereAnzahl(mKontext, lStruktur, null) > 0)
        throw new ProjektException(ProjektException.ExDetail.StrukturHatZeiten);

      // Spesen vorhanden?
      if (BcSpeseneintrag.LiefereAnzahl(mKontext, lStruktur, null) > 0)
        throw new ProjektException(ProjektException.ExDetail.StrukturHatSpesen);

      // Materialliste vorhanden?
      if (BcMaterialeintrag.LiefereAnzahl(mKontext, lStruktur, null) > 0)
        throw new ProjektException(ProjektException.ExDetail.StrukturHatMaterial);
    }

    #endregion
  }
}
