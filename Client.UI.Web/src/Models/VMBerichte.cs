/*
 * View model for the report selection page. Each lookup of customers, projects, report definitions
 * and employees impersonates the request's Windows user, opens its own context through
 * Helfer.ErzeugeKontext and disposes it before returning, so these lookups can run in any order.
 * The project and employee selection modes and the own-organisation flag read and write
 * SessionDaten.MeineSession directly, so they carry over between requests. BestimmeMitarbeiter and
 * BestimmeProjekt turn the chosen IDs into entities using the caller's context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Routing;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;                    

namespace Client.UI.Web.Models
{
  public class VMBerichte : VMBasis
  {
    #region Konstruktoren

    public VMBerichte(string pTitel = null)
      : base(pTitel)  { }

    public VMBerichte() {}

    #endregion

    /// <summary>
    /// LiefereBerichtsdefinitionen offers only these three numbers, ordered as strings: "0001" &lt;
    /// "0002" &lt; "0010".
    /// </summary>
    public static class BerichtsNummern
    {
      public const string StundenRapport = "0001";
      public const string StundenRapportDetailliert = "0002";
      public const string Projektrapport = "0010";
    }
    public enum ProjektAuswahlArtWert
    { Kunden, Projekte }
    public enum MitarbeiterAuswahlArtWert
    { Aktive, Ausgetretene }

    /// <summary>
    /// Builds the route values under the "p" key names; the dates and the billing status are not
    /// included.
    /// </summary>
    public RouteValueDictionary ParameterListe
    {
      get
      {
        var lParameterListe = new RouteValueDictionary(new { pBerichtID = BerichtID
                                                           , pProjektID = ProjektID
                                                           , pMitarbeiterAuswahlArt = MitarbeiterAuswahlArt
                                                           , pKundenID = KundenID
                                                           , pMitarbeiterID = MitarbeiterID
                                                           , pAlleMitarbeiterAnzeigen = AlleMitarbeiterAnzeigen});
        return lParameterListe;        
      }
    }

    public bool DarfMitarbeiterGeändertWerden { get; set; }
    public bool? NurMitarbeiterDerEigenenOrganisationseinheit
    {
      get { return SessionDaten.MeineSession.NurMitarbeiterDerEigenenOrganisationseinheit; }
      // Assigning null stores false in the session instead of clearing it.
      set
      {
        if (value.HasValue)
          SessionDaten.MeineSession.NurMitarbeiterDerEigenenOrganisationseinheit = value.Value;
        else
          SessionDaten.MeineSession.NurMitarbeiterDerEigenenOrganisationseinheit = false;
      }
    }
    public int? MitarbeiterID { get; set; }
    /// <summary>
    /// Set only by BestimmeMitarbeiter.
    /// </summary>
    public TEmployee DerMitarbeiter { get; private set; }
    public DateTime? DatumVon { get; set; }
    public DateTime? DatumBis { get; set; }
    public int VerrechnungsstatusID { get; set; }

    public Guid? BerichtID { get; set; }
    public string BerichtName { get; private set; }

    public int? KundenID { get; set; }
    /// <summary>
    /// The user's number display settings for the labels of this request's lists; kept per
    /// instance because the static switches of TOrganization and TProject are shared by all users.
    /// </summary>
    public bool KundennummerAnzeigen { get; private set; }
    public bool ProjektnummerAnzeigen { get; private set; }
    /// <summary>
    /// Returns an empty string, not null, when no customer is selected or none resolves.
    /// </summary>
    public string LiefereKundenName(IKontext pKontext) 
    { 
      var lKunde = BestimmeKunde(pKontext);
      if (lKunde == null)
        return "";
      return lKunde.KundenName;
    }
    public int? ProjektID { get; set; }
    public string Projekt { get; private set; }
    /// <summary>
    /// Set only by BestimmeProjekt, together with the Projekt label.
    /// </summary>
    public TProject DasProjekt { get; private set; }
    public ProjektAuswahlArtWert? ProjektAuswahlArt 
    { 
      get { return SessionDaten.MeineSession.BerichteProjektAuswahlArt; }
      set
      {
        // Assigning null stores Kunden in the session.
        if (value.HasValue)
          SessionDaten.MeineSession.BerichteProjektAuswahlArt = value.Value;
        else
          SessionDaten.MeineSession.BerichteProjektAuswahlArt = ProjektAuswahlArtWert.Kunden;
      }
    }
    public bool AlleMitarbeiterAnzeigen { get; set; }
    public MitarbeiterAuswahlArtWert? MitarbeiterAuswahlArt 
    { 
      get { return SessionDaten.MeineSession.MitarbeiterAuswahlArt; }
      set
      {
        // Assigning null stores Aktive in the session.
        if (value.HasValue)
          SessionDaten.MeineSession.MitarbeiterAuswahlArt = value.Value;
        else
          SessionDaten.MeineSession.MitarbeiterAuswahlArt = MitarbeiterAuswahlArtWert.Aktive;
      }
    }

    /// <summary>
    /// Runs the project query without a customer filter and keeps each project's customer once. It
    /// also records the customer-number setting for the view; the project-number flag is left
    /// unchanged here.
    /// </summary>
    public List<IKunde> LiefereKunden()
    {
      using (HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
      {
        using (var lKontext = Helfer.ErzeugeKontext(HttpContext.Current?.Request?.LogonUserIdentity))
        {
          KundennummerAnzeigen = lKontext.AngemeldeterBenutzer.MitarbeiterDaten.BShowClientNo;
          return BcKunde.Sortiere(LiefereProjekte(null, lKontext).Select(lProjekt => lProjekt.Kunde).Distinct().ToList());  // nicht Kunde, da per Definition nur die bereits beschränkten Kunden angezeigt werden sollen (sonst werden evtl. auch Kunden angezeigt zu denen keine Projekte ausgewählt werden können)
        }
      }
    }
    
    /// <summary>
    /// A null KundenID gives null. The null-object ID gives the shared singleton and is checked
    /// before the sign test. A non-negative ID loads an organisation. A negative ID loads the
    /// contact with the negated ID, so -42 loads contact 42.
    /// </summary>
    private IKunde BestimmeKunde(IKontext pKontext)
    {
      if (KundenID == null)
        return null;
      if (KundenID == KundeNullobjekt.SingletonInstanz.ID)
        return KundeNullobjekt.SingletonInstanz;
      if (KundenID >= 0)
        return BcOrganisation.Liefere(pKontext, KundenID.Value);
      else
        return BcKontakt.Liefere(pKontext, (-KundenID.Value));
    }
    /// <summary>
    /// Starts from an empty filter list, adds access type 6 next to the two documented criteria and
    /// an optional customer, and loads the customer table with the projects.
    /// </summary>
    private List<TProject> LiefereProjekte(IKunde pKunde, IKontext pKontext)
    {
      var lFilter = Filterkriterien.LeereListe;
      // ausgetretene Mitarbeiter auch berücksichtigen
      lFilter.Add(FilterkriteriumArt.EinschließungEntlasseneMitarbeiter, new Filterkriterium(true));
      // beide Projekt-Verantwortliche und Projekt-Mitarbeiter
      lFilter.Add(FilterkriteriumArt.ZugriffsbeschraenkungMitarbeiter, new Filterkriterium(pKontext.AngemeldeterBenutzer));
      lFilter.Add(FilterkriteriumArt.ZugriffsArt, new Filterkriterium(6));
      if (pKunde != null)
        lFilter.Add(FilterkriteriumArt.Kunde, new Filterkriterium(pKunde));
            
      return BcProjekt.Liefere(pKontext, lFilter, IncludeTabelle.Kunde);
    }
    /// <summary>
    /// Narrows to the customer given by KundenID. If none resolves, all accessible projects are
    /// returned, sorted.
    /// </summary>
    public List<TProject> LiefereProjekte()
    {
      using (HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
      {
        using (var lKontext = Helfer.ErzeugeKontext(HttpContext.Current?.Request?.LogonUserIdentity))
        {
          // The static switches are shared by all users, so setting them here changes how customer
          // and project names are displayed for every later use in the process; the view reads
          // the instance's flags.
          TOrganization.KundennummerAnzeigen = KundennummerAnzeigen = lKontext.AngemeldeterBenutzer.MitarbeiterDaten.BShowClientNo;
          TProject.ProjektnummerAnzeigen = ProjektnummerAnzeigen = lKontext.AngemeldeterBenutzer.MitarbeiterDaten.BShowProjectNo;
          var lKunde = BestimmeKunde(lKontext);
          var lProjekte = LiefereProjekte(lKunde, lKontext);
          return BcProjekt.Sortiere(lProjekte);
        }
      }
    }
    public List<BerichtsDefinition> LiefereBerichtsdefinitionen()
    {
      using (HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
      {
        using (var lKontext = Helfer.ErzeugeKontext(HttpContext.Current?.Request?.LogonUserIdentity))
        {

          var lFilter = Filterkriterien.LeereListe;

          var lDefinitionen = BcBerichtsdefinition.Liefere(lKontext, lFilter);
          // This is a static member, so the language applies process-wide and not only to this
          // request's definitions.
          BerichtsDefinition.SpracheAngemeldeterBenutzer = lKontext.AngemeldeterBenutzer.KulturSprache;

          var lDefinitionenOrdentlich = lDefinitionen.Where(lDef => lDef.Nummer == BerichtsNummern.StundenRapport
                                                                 || lDef.Nummer == BerichtsNummern.StundenRapportDetailliert
                                                                 || lDef.Nummer == BerichtsNummern.Projektrapport                      // 10 = Projektrapport
                                                           ).OrderBy(lDef => lDef.Nummer).ToList();

          List<BerichtsDefinition> lDef2 = new List<BerichtsDefinition>();
          // Each remaining definition is instantiated. It is kept only if that yields a report
          // available for the program variant and the user has enough rights. A definition whose
          // creation throws is dropped without notice.
          foreach (var lDef in lDefinitionenOrdentlich)
          {
            try
            {
              var lB = BcBerichte.Erzeuge(lKontext, lDef);
              // wenn Bericht nicht zur Programmvariante gehört, dann Tabelle nicht in der Datenbank vorhanden, 
              //    also auch Bericht nicht definieren, also auch nicht anzeigen
              // Bericht nur anzeigen, wenn User die nötigen Rechte hat.
              if (lB != null && lB.IstFürProgammVarianteVerfügbar && lB.HatBenutzerGenügendRechte)
                lDef2.Add(lDef);
            }
            catch { }                                                                 
          }

          return lDef2;
        }
      }
    }

    /// <summary>
    /// Rebuilds every status entry with a localized label and keeps its ID.
    /// </summary>
    public List<Verrechnungsstatus> LiefereVerrechnungsZustände()
    {
      var lListe = Verrechnungsstatus.LiefereAlleEinträge();
      var lListe2 = new List<Verrechnungsstatus>();
      foreach (var lEintrag in lListe)
      {
        var lBezeichnung = LiefereBezeichnung(lEintrag);
        lListe2.Add(new Verrechnungsstatus(lBezeichnung, lEintrag.ID));
      }
      return lListe2;
    }
    private string LiefereBezeichnung(Verrechnungsstatus pVerrechnungsstatus)
    {
      // An ID outside the listed constants falls back to the entry's ToString.
      switch ((Verrechnungsstatus.Konstanten)pVerrechnungsstatus.ID)
      {
        case Verrechnungsstatus.Konstanten.Alle:
          return Ress.AuswahllisteAlle;
        case Verrechnungsstatus.Konstanten.NichtVerrechnet:
          return Ress.VerrechnungsstatusNichtVerrechnet;
        case Verrechnungsstatus.Konstanten.Verrechnet:
          return Ress.VerrechnungsstatusVerrechnet;
        case Verrechnungsstatus.Konstanten.VerrechnetUnbezahlt:
          return Ress.VerrechnungsstatusVerrechnetUnbezahlt;
        case Verrechnungsstatus.Konstanten.VerrechnetBezahlt:
          return Ress.VerrechnungsstatusVerrechnetBezahlt;
        default:
          return pVerrechnungsstatus.ToString();
      }
    }
    public List<TEmployee> LiefereMitarbeiter()
    {
      using (HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
      {
        using (var lKontext = Helfer.ErzeugeKontext(HttpContext.Current?.Request?.LogonUserIdentity))
        {
          var lEntlasseneMitarbeiterliste = new List<TEmployee>();
          // Only Ausgetretene loads employees who have left; Aktive, or a null session value,
          // loads active employees.
          if (MitarbeiterAuswahlArt == MitarbeiterAuswahlArtWert.Ausgetretene)
          {
            lEntlasseneMitarbeiterliste.AddRange(BcMitarbeiter.Liefere(lKontext, MitarbeiterStatus.Konstanten.Ausgetreten));
          }
          else
          {
            lEntlasseneMitarbeiterliste.AddRange(BcMitarbeiter.Liefere(lKontext, MitarbeiterStatus.Konstanten.Aktiv));
          }
          // A null flag counts as false, so the list is not filtered by organisation unit.
          if (NurMitarbeiterDerEigenenOrganisationseinheit ?? false)
          {
            lEntlasseneMitarbeiterliste = lKontext.AngemeldeterBenutzer.FiltereMitarbeiterListe(lEntlasseneMitarbeiterliste, 
                                                                                                lKontext.AngemeldeterBenutzer.MitarbeiterDaten);
          }
          lEntlasseneMitarbeiterliste = BcMitarbeiter.Sortiere(lEntlasseneMitarbeiterliste);
          // The "Alle" entry is inserted after sorting, so it always stays first.
          if (AlleMitarbeiterAnzeigen)
            lEntlasseneMitarbeiterliste.Insert(0, ErzeugeEintragAlle());
          return lEntlasseneMitarbeiterliste;
        }
      }                      
    }
    private TEmployee ErzeugeEintragAlle()
    {
      return new TEmployee(Ress.AuswahllisteAlle, Konstanten.AlleID);
    }
    /// <summary>
    /// Sets DerMitarbeiter to one of three results. Konstanten.AlleID gives the synthetic "Alle"
    /// entry, any other ID loads that employee, and no ID gives the logged-in user's own record.
    /// </summary>
    internal void BestimmeMitarbeiter(IKontext pKontext)
    {
      
      // Sonder-Eintrag "Alle" ignorieren
      if (MitarbeiterID != null 
       && MitarbeiterID == Konstanten.AlleID)
      {
        DerMitarbeiter = ErzeugeEintragAlle();
      }
      else if (MitarbeiterID != null)
        DerMitarbeiter = BcMitarbeiter.Liefere(pKontext, MitarbeiterID.Value);                        
      else
        DerMitarbeiter = pKontext.AngemeldeterBenutzer.MitarbeiterDaten;

    }
    /// <summary>
    /// Requires ProjektID to be set; a null value makes .Value throw InvalidOperationException.
    /// Stores the project and its label, which combines the name with the project number, customer
    /// and customer number.
    /// </summary>
    internal TProject BestimmeProjekt(IKontext pKontext)
    {
      DasProjekt = BcProjekt.Liefere(pKontext, ProjektID.Value);
      Projekt = DasProjekt.NameInklusiveProjektNrKundeKundenNr;
      return DasProjekt;
    }
  }
}
