/*
 * Builds data contexts and client (Mandant) lists for the web UI and passes saves and currency
 * queries to the context and the business classes. LiefereMandanten visits every configured
 * database connection and reads each one's licence customer name and system settings. It
 * impersonates the request's Windows user where the connection asks for it, and it keeps an
 * unreachable database as a labelled placeholder. LiefereLetztenMandant then picks from that list
 * the client stored in the session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Hosting;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;                    

namespace Client.UI.Web.Models
{
  public static class Helfer
  {
    /// <summary>
    /// Creates a context from the shared WebUI parameters. For an authenticated identity it first
    /// reads TSetting record 1 while running as that user and discards the result. The context is
    /// returned either way.
    /// </summary>
    public static IKontext ErzeugeKontext(WindowsIdentity pWindowsIdentität)
    {
      var lKontext = KontextFactory.Neu(WebUI.KontextParameter);

      if (pWindowsIdentität != null && pWindowsIdentität.IsAuthenticated)
        WindowsIdentity.RunImpersonated(pWindowsIdentität.AccessToken, () =>
        {
          lKontext.Speicher.Liefere<TSetting>(1);
        });

      return lKontext;
    }

    public static Mandant LiefereLetztenMandant(List<Mandant> pMandanten)
    {
      if (pMandanten == null)
        return null;
      if (!pMandanten.Any())
        return null;

      // With a single candidate the session is not consulted.
      if (pMandanten.Count == 1)
        return pMandanten[0];
      // benutzer hat mehrere datenbank mandanten (erlaubte Orga-einheiten) zur auswahl

      // testen ob einer der mandanten der zuletzt eingestellte ist
      var lKundenname = SessionDaten.MeineSession.MandantID;
      // With several candidates, the result is the first whose DisplayMember equals the session's
      // MandantID and that has system settings. With no stored value or no match, the result is
      // null.
      if (string.IsNullOrEmpty(lKundenname))
        return null;
      
      // eintrag mit dem kundennamen suchen, in dem die dsl lizenz angemeldet war
      return pMandanten.Where(lMandant => lMandant.DisplayMember.Equals(lKundenname) 
                                       && lMandant.Systemeinstellungen != null)
                                           .FirstOrDefault();
    }

    public static List<Mandant> LiefereMandanten()
    {
      int lFehlerAnzahl = 0;
      Exception lException = null;
      var lAnwendungspfad = HostingEnvironment.ApplicationPhysicalPath;
      int lIndex = 0;
      List<Mandant> lMandantenListe = new List<Mandant>();
      var lDatenbankverbindungsManager = new DatenbankverbindungsManager(false, lAnwendungspfad);
      foreach (var lDatenbankverbindung in lDatenbankverbindungsManager.Datenbankverbindungen)
      {
        Mandant lMandant = null;
        try
        {
          lMandant = LiefereMandant(HttpContext.Current?.Request?.LogonUserIdentity, lDatenbankverbindung, lIndex);
          
        }
        catch (Exception ex)
        {
          // A failing connection becomes a placeholder named after its database and server, so the
          // list keeps one entry per connection and the indexes stay aligned.
          lFehlerAnzahl++;
          lException = ex;
          DatenbankverbindungParameter lDBP = new DatenbankverbindungParameter(lDatenbankverbindung.ConnectionString);
          var lDisplayMember = string.Format("DB {0} auf Server {1} nicht erreichbar",
                                                lDBP.DatenbankName,
                                                lDBP.ServerName);
          lMandant = new Mandant(lIndex, lDisplayMember, lDatenbankverbindung);
        }
        
        lMandantenListe.Add(lMandant);
        lIndex++;
      }
      // The last exception is rethrown only when every connection failed. With 3 connections and 1
      // failure, 3 entries come back; with 3 failures, it throws. With no connections both counts
      // are 0 and an empty list is returned.
      if (lFehlerAnzahl != lMandantenListe.Count)
        return lMandantenListe;

      if (lException == null)
        return lMandantenListe;

      throw lException;
    }

    private static Mandant LiefereMandant(WindowsIdentity pWinIdentity, Datenbankverbindung pDatenbankverbindung, int pMandantID)
    {
      DatenbankverbindungParameter lDVP = new DatenbankverbindungParameter(pDatenbankverbindung.ConnectionString);

      if (!lDVP.IstImpersonisiert || pWinIdentity == null)
        return LiefereMandant(pDatenbankverbindung, pMandantID);

      try
      {
        using (pWinIdentity.Impersonate())
        {
          using (KontextFactory.Neu(pDatenbankverbindung.ConnectionString, WebUI.KontextParameter.IstNET48Client))
          {
            return LiefereMandant(pDatenbankverbindung, pMandantID);
          }
        }
      }
      catch
      {
        // If anything fails while impersonated, the impersonation scope has already ended and one
        // more read runs under the process account. An exception there reaches LiefereMandanten.
        return LiefereMandant(pDatenbankverbindung, pMandantID);
      }
    }

    private static Mandant LiefereMandant(Datenbankverbindung pDatenbankverbindung, int pMandantID)
    {
      using (var lKontext = KontextFactory.Neu(pDatenbankverbindung.ConnectionString, WebUI.KontextParameter.IstNET48Client))
      {
        // The licence customer name becomes the display text; the context is disposed on return.
        return new Mandant(pMandantID, lKontext.Lizenz.KundenName, pDatenbankverbindung, lKontext.SystemEinstellungen);
      }
    }

    public static void Speichern(IKontext pKontext, bool pÄnderungenMarkieren = true)
    {
      pKontext.Speicher.Speichere(pÄnderungenMarkieren);
    }
    public static void SpeichereInDB<TEntität>(IKontext pKontext, TEntität pObjekt, bool pÄnderungMarkieren)
      where TEntität : class
                     , IDatenObjekt
    {
      // New objects are registered with the store first; existing ones are only saved.
      if (pObjekt._IstNeu)
        pKontext.Speicher.FügeHinzu<TEntität>(pObjekt);

      pKontext.Speicher.Speichere(pÄnderungMarkieren);
    }
    public static List<TMasterCurrency> LiefereWährungen(IKontext pKontext)
    {
      return BcWährung.Sortiere(BcWährung.Liefere(pKontext));
    }
  }
}
