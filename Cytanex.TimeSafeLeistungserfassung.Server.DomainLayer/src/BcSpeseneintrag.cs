using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Daten.BerechtigungsAdapter;
using Cytanex.TimeSafeLeistungserfassung.Properties;


namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
  /// <summary>
  /// Klasse, welche Aktionen auf der Domain Layer für die Benutzerklasse <see cref="TExpenseService"/> implementiert.
  /// </summary>
  public class BcSpeseneintrag : IBcKomponente, IZugriffsControllerLeistungen, IZugriffsController, IZugriffsControllerErweiterteDaten, IZugriffsControllerInterneDaten
  {
    /// <summary>
    /// Der bearbeitete Speseneintrag.
    /// </summary>
    private TExpenseService mSpeseneintrag;

    /// <summary>
    /// Der Kontext, in welchem die Aktionen ausgeführt werden.
    /// </summary>
    private IKontext mKontext;

    /// <summary>
    /// Der Zugriffscontroller für die Leistungen.
    /// </summary>
    private IZugriffsControllerLeistungen mZugriffsControllerLeistungen;

    /// <summary>
    /// Erstellt eine Instanz der Klasse.
    /// </summary>
    /// <param name="pKontext">Der Kontext, in welchem die Aktionen ausgeführt werden.</param>
    public BcSpeseneintrag(IKontext pKontext) : this(pKontext, null)
    {
    }

    /// <summary>
    /// Erstellt eine Instanz der Klasse.
    /// </summary>
    /// <param name="pKontext">Der Kontext, in welchem die Aktionen ausgeführt werden.</param>
    /// <param name="pSpeseneintrag">Der bearbeitete Speseneintrag.</param>
    public BcSpeseneintrag(IKontext pKontext, TExpenseService pSpeseneintrag)
    {
      // The entry may be null, in which case most entry-based rights return false. Service-level
      // rights are delegated to BcLeistungen.
      mKontext = pKontext;
      mSpeseneintrag = pSpeseneintrag;
      mZugriffsControllerLeistungen = new BcLeistungen(pKontext);
    }

    #region Logik

#region Externe Methoden

    /// <summary>
    /// Ermittelt die interne Kosten der übergebenen Speseneinträge.
    /// </summary>
    /// <param name="pKontext">Der Kontext, in welchem sich die Anwendung befindet.</param>
    /// <param name="pSpeseneinträge">Die Speseneinträge, deren interne Kosten ermitteln werden sollen.</param>
    /// <param name="pZielwährung">Die Währung, in welcher die Ausgabe erfolgen soll (0 bedeutet die Basiswährung).</param>
    /// <returns>Die Summe der internen Kosten in der gewünschten Währung.</returns>
    public static decimal BildeSummeInterneKosten(IKontext pKontext, List<TExpenseService> pSpeseneinträge, TMasterCurrency pZielwährung)
    {
      decimal lSummeInterneKosten = 0;
      decimal lTempBetrag;
      BcWährungsrechner lWährungsrechner = new BcWährungsrechner(pKontext, pZielwährung);
      foreach (var iSpeseneintrag in pSpeseneinträge)
      {
        if (iSpeseneintrag.DecInternallyCosts != null)
        {
          lTempBetrag = lWährungsrechner.Umrechnen(iSpeseneintrag.DecInternallyCosts.Value, iSpeseneintrag.TMasterCurrency, iSpeseneintrag.TInvoice, Rundungsarten.Instanz[Rundungsart.Konstanten.Mathematisch0_01]);
          // Internal costs are converted per unit with no rounding, multiplied by the quantity and
          // never rounded. Example: 12.345 per unit × 3 = 37.035 is added as is.
          lSummeInterneKosten += iSpeseneintrag.DecQuantity * lTempBetrag;
        }
      }
      return lSummeInterneKosten;
    }

    /// <summary>
    /// Ermittelt die externe Kosten der übergebenen Speseneinträge.
    /// </summary>
    /// <param name="pKontext">Der Kontext, in welchem sich die Anwendung befindet.</param>
    /// <param name="pSpeseneinträge">Die Speseneinträge, deren externe Kosten ermitteln werden sollen.</param>
    /// <param name="pZielwährung">Die Währung, in welcher die Ausgabe erfolgen soll (0 bedeutet die Basiswährung).</param>
    /// <returns>Die Summe der externen Kosten in der gewünschten Währung.</returns>
    public static decimal BildeSummeExterneKosten(IKontext pKontext, List<TExpenseService> pSpeseneinträge, TMasterCurrency pZielwährung)
    {
      decimal lSummeExterneKosten = 0;
      decimal lTempBetrag;
      BcWährungsrechner lWährungsrechner = new BcWährungsrechner(pKontext, pZielwährung);
      foreach (var iSpeseneintrag in pSpeseneinträge)
      {
        if (iSpeseneintrag.DecExternallyCosts != null)
        {
          // Each line uses its own rounding, in the conversion and again after multiplying by the
          // quantity. Each line is rounded before it is added. Example: two lines of 1.024 rounded
          // to two places add 1.02 + 1.02 = 2.04, not 2.05 from rounding the total 2.048.
          Rundungsart lRundungsart = Rundungsart.Liefere(iSpeseneintrag);
          lTempBetrag = lWährungsrechner.Umrechnen(iSpeseneintrag.DecExternallyCosts.Value, iSpeseneintrag.TMasterCurrency, iSpeseneintrag.TInvoice, lRundungsart);
          lTempBetrag *= iSpeseneintrag.DecQuantity;
          lTempBetrag = lRundungsart.Runde(lTempBetrag);
          lSummeExterneKosten += lTempBetrag;
        }
      }
      return lSummeExterneKosten;
    }

    /// <summary>
    /// Ermittelt den verrechenbaren Betrag der übergebenen Speseneinträge.
    /// </summary>
    /// <param name="pKontext">Der Kontext, in welchem sich die Anwendung befindet.</param>
    /// <param name="pSpeseneinträge">Die Speseneinträge, deren verrechenbarer Betrag ermitteln werden soll.</param>
    /// <param name="pZielwährung">Die Währung, in welcher die Ausgabe erfolgen soll (0 bedeutet die Basiswährung).</param>
    /// <returns>Die Summe der verrechenbaren Beträge in der gewünschten Währung.</returns>
    public static decimal BildeSummeBetragVerrechenbar(IKontext pKontext, List<TExpenseService> pSpeseneinträge, TMasterCurrency pZielwährung)
    {
      decimal lSummeBetragVerrechenbar = 0;
      decimal lTempBetrag;
      BcWährungsrechner lWährungsrechner = new BcWährungsrechner(pKontext, pZielwährung);
      foreach (var iSpeseneintrag in pSpeseneinträge)
      {
        Rundungsart lRundungsart = Rundungsart.Liefere(iSpeseneintrag);
        // An invoiced amount takes precedence and is not multiplied by the quantity, because it
        // already holds the whole line (elsewhere it is set to quantity × external costs). Lines
        // with neither value add nothing.
        if (iSpeseneintrag.DecAmountInvoiced != null)
        {
          lTempBetrag = lWährungsrechner.Umrechnen(iSpeseneintrag.DecAmountInvoiced.Value, iSpeseneintrag.TMasterCurrency, iSpeseneintrag.TInvoice, lRundungsart);
          lSummeBetragVerrechenbar += lTempBetrag;
        }
        else if (iSpeseneintrag.DecExternallyCosts != null)
        {
          // Fallback with the same per-line rounding as BildeSummeExterneKosten, so an unbilled
          // line counts as its external cost total.
          lTempBetrag = lWährungsrechner.Umrechnen(iSpeseneintrag.DecExternallyCosts.Value, iSpeseneintrag.TMasterCurrency, iSpeseneintrag.TInvoice, lRundungsart);
          lTempBetrag *= iSpeseneintrag.DecQuantity;
          lTempBetrag = lRundungsart.Runde(lTempBetrag);
          lSummeBetragVerrechenbar += lTempBetrag;
        }
      }
      return lSummeBetragVerrechenbar;
    }

#endregion

#region Logik Interne Funktionen

    /// <summary>
    /// Prüft, ob das angegebene Datenobjekt als Vaterobjekt verwendet werden darf.
    /// </summary>
    /// <param name="pObjekt">Der zu prüfende Datenbanksatz.</param>
    /// <returns>Ist true wenn das Datenobjekt als Vater verwendet werden kann.</returns>
    public static bool IstMöglichesVaterObjekt(IDatenObjekt pObjekt)
    {
      // Projects and non-activity structures qualify. Any other object, including null, does not.
      if (pObjekt is TProject)
      {
        return true;
      }
      TStructure lStruktureintrag = pObjekt as TStructure;
      if (lStruktureintrag != null)
      {
        return !lStruktureintrag.IstTätigkeit;
      }
      return false;
    }

    /// <summary>
    /// Liefert die Anzahl der Speseneinträge, welche den angegebenen Filtekriterien entsprechen.
    /// </summary>
    /// <param name="pKontext">Der zu verwendende Kontext.</param>
    /// <param name="pFilterkriterien">
    /// Die zu verwendenden Filterkriterien. Verwendet werden folgende Kriterien:
    /// <list type="bullet">
    /// <item><description><see cref="FilterkriteriumArt.Strukturelement"/>: Einträge in der angegeben Struktur.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.Id_Projekt"/>: Einträge auf dem angegeben Projekt (und allen Strukturelementen) können gesucht werden. (Findet nur Speseneinträge auf der Projekthierarchie, wenn <see cref="FilterkriteriumArt.Strukturelement"/> nicht definiert wurde.)</description></item>
    /// <item><description><see cref="FilterkriteriumArt.Id_Mitarbeiter"/>: Einträge eines bestimmten Mitarbeiters, unabhängig von der Projektstruktur, können gesucht werden.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.Id_Spesenart"/>: Einträge einer Spesenart in der Projektstruktur, unabhängig vom Mitarbeiter, können gesucht werden.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.Startzeitpunkt"/>: Einträge, die am oder nach diesem Datum erfasst wurden, können gesucht werden.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.Endzeitpunkt"/>: Einträge, die am oder vor diesem Datum erfasst wurden, können gesucht werden.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.Verrechnungsstatus"/>: Einträge wenn sie diesem Kriterium erfüllen, können gesucht werden.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.Id_Kundengruppe"/>: Speseneinträge auf allen Projekten dieser Kundengruppe.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.IDs_Projektbeteiligte"/>: Speseneinträge auf allen Projekten mit diesem Projektbeteiligten.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.IDs_Projektleiter"/>: Speseneinträge auf allen Projekten mit diesem Projektleiter.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.IDs_Sachbearbeiter"/>: Speseneinträge auf allen Projekten mit diesem Sachbearbeiter.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.IDs_Organisationseinheiten_Mitarbeiter"/>: Speseneinträge von Mitarbeitern in diesen Organisationseinheiten.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.IDs_Organisationseinheiten_Projekt"/>: Speseneinträge auf Projekten mit diesen Organisationseinheiten.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.IDs_Lohnarten"/>: Speseneinträge mit einer der angegebenen Lohnarten.</description></item>
    /// </list>
    /// </param>
    /// <returns>Die Anzahl entsprechender <see cref="TExpenseService">Speseneinträgen</see>.</returns>
    public static int LiefereAnzahl(IKontext pKontext, Filterkriterien pFilterkriterien)
    {
      // Requires the store to be a SpeicherEF6x; any other store makes the cast yield null and the
      // call throw.
      return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.LiefereAnzahlSpeseneinträge(pFilterkriterien);
    }

    /// <summary>
    /// Liefert die Anzahl der Speseneinträge für ein angegebenes Strukturelement.
    /// </summary>
    /// <param name="pKontext">Der zu verwendende Kontext.</param>
    /// <param name="pStruktureintrag">Das Strukturelement, für welches die Speseneinträge gesucht werden. Kann <c>null</c> sein (kein Einschränkungskriterium).</param>
    /// <param name="pMitarbeiter">Der Mitarbeiter, für welchen die Speseneinträge gesucht werden. Kann <c>null</c> sein (kein Einschränkungskriterium).</param>
    /// <param name="pVerrechnungsstatus">Der gewünschte Verrechnungsstatus. 0 bedeutet, dass kein Einschränkungskriterium vorhanden ist.</param>
    /// <returns>Die Anzahl entsprechender <see cref="TExpenseService">Speseneinträgen</see>.</returns>
    public static int LiefereAnzahl(IKontext pKontext, IStructure pStruktureintrag, TEmployee pMitarbeiter = null, Verrechnungsstatus.Konstanten pVerrechnungsstatus = (Verrechnungsstatus.Konstanten)0)
    {
      // The billing status is always added; 0 means no restriction.
      Filterkriterien lKriterien = Filterkriterien.LeereListe;
      if(pMitarbeiter != null)
      {
        lKriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pMitarbeiter.ID);
      }
      lKriterien.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, (int)pVerrechnungsstatus);

      if (pStruktureintrag == null)
      {
        return LiefereAnzahl(pKontext, lKriterien);
      }
      TStructure.ArtDerStrukturWert lStrukturart = BcProjekt.ErmittleStrukturArt(pStruktureintrag);
      switch (lStrukturart)
      {
        case TStructure.ArtDerStrukturWert.Tätigkeit:
          throw new InvalidOperationException("Speseneinträge können nicht in Tätigkeiten gesucht werden!");
        case TStructure.ArtDerStrukturWert.Gruppe:
          lKriterien.FügeHinzu(FilterkriteriumArt.Projektelement, pStruktureintrag.Struktur());
          if (pMitarbeiter != null)
          {
            lKriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pMitarbeiter.ID);
          }
          // Groups are counted by loading the entries, so that Liefere's in-memory check for
          // entries below the group applies.
          return Liefere(pKontext, lKriterien).Count;
        case TStructure.ArtDerStrukturWert.Projekt:
          // A project without a structure entry has no entries to count, so 0 is returned without
          // a query.
          if (BcProjekt.IstProjektOhneStruktureintrag((TProject)pStruktureintrag))
          {
            return 0;
          }
          lKriterien.FügeHinzu(FilterkriteriumArt.Projekt, pStruktureintrag.Struktur().TProject.ID);
          break;
        default:
          throw new NotImplementedException(string.Format("Die Strukturart '{0}' wurde nicht behandelt!", pStruktureintrag.Struktur().TProject));
      }
      return LiefereAnzahl(pKontext, lKriterien);
    }

    /// <summary>
    /// Liefert einen bestimmten <see cref="TExpenseService"/>.
    /// </summary>
    /// <param name="pKontext">Der Kontext, in dessen Sicht die Speseneinträge geliefert werden.</param>
    /// <param name="pID">Die ID des gewünschten Speseneintrages.</param>
    /// <returns>Der <see cref="TExpenseService"/>, falls nicht vorhanden <c>null</c>.</returns>
    public static TExpenseService Liefere(IKontext pKontext, int pID)
    {
      return pKontext.Speicher.Liefere<TExpenseService>(pID);
    }

    /// <summary>
    /// Liefert <see cref="TExpenseService">Speseneinträge</see>, welche den angegebenen Filterkriterien entsprechen.
    /// </summary>
    /// <param name="pKontext">Der zu verwendende Kontext.</param>
    /// <param name="pFilterkriterien">
    /// Die zu verwendenden Filterkriterien. Verwendet werden folgende Kriterien:
    /// <list type="bullet">
    /// <item><description><see cref="FilterkriteriumArt.Strukturelement"/>: Einträge in der angegeben Struktur.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.Id_Projekt"/>: Einträge auf dem angegeben Projekt (und allen Strukturelementen) können gesucht werden. (Findet nur Speseneinträge auf der Projekthierarchie, wenn <see cref="FilterkriteriumArt.Strukturelement"/> nicht definiert wurde.)</description></item>
    /// <item><description><see cref="FilterkriteriumArt.Id_Mitarbeiter"/>: Einträge eines bestimmten Mitarbeiters, unabhängig von der Projektstruktur, können gesucht werden.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.Id_Spesenart"/>: Einträge einer Spesenart in der Projektstruktur, unabhängig vom Mitarbeiter, können gesucht werden.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.Startzeitpunkt"/>: Einträge, die am oder nach diesem Datum erfasst wurden, können gesucht werden.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.Endzeitpunkt"/>: Einträge, die am oder vor diesem Datum erfasst wurden, können gesucht werden.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.Verrechnungsstatus"/>: Einträge wenn sie diesem Kriterium erfüllen, können gesucht werden.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.Id_Kundengruppe"/>: Speseneinträge auf allen Projekten dieser Kundengruppe.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.IDs_Projektbeteiligte"/>: Speseneinträge auf allen Projekten mit diesem Projektbeteiligten.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.IDs_Projektleiter"/>: Speseneinträge auf allen Projekten mit diesem Projektleiter.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.IDs_Sachbearbeiter"/>: Speseneinträge auf allen Projekten mit diesem Sachbearbeiter.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.IDs_Organisationseinheiten_Mitarbeiter"/>: Speseneinträge von Mitarbeitern in diesen Organisationseinheiten.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.IDs_Organisationseinheiten_Projekt"/>: Speseneinträge auf Projekten mit diesen Organisationseinheiten.</description></item>
    /// <item><description><see cref="FilterkriteriumArt.IDs_Lohnarten"/>: Speseneinträge mit einer der angegebenen Lohnarten.</description></item>
    /// </list>
    /// </param>
    /// <param name="pInclude">Die Daten, welche bereits geholt werden sollen.</param>
    /// <returns>Die gewünschten entsprechenden <see cref="TExpenseService">Speseneinträgen</see>.</returns>
    public static List<TExpenseService> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien, IncludeTabelle pInclude = IncludeTabelle.KEINE)
    {
      try
      {
        // A group without a project filter adds the group's project ID to the caller's
        // Filterkriterien object. The change stays on that object after the call.
        TStructure lStruktur = pFilterkriterien.LiefereWert<TStructure>(FilterkriteriumArt.Projektelement, null);
        if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Projekt) && lStruktur != null)
        {
          // Falls keine Projekt-ID gefunden wurde, wird geprüft, ob die angegebene Struktur eine Gruppe ist und wird dann als Projekt festgelegt
          if (lStruktur.IstGruppe)
          {
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, lStruktur.Projektid);
          }
        }

        SpeicherEF6x lSpeicher = pKontext.Speicher as SpeicherEF6x;
        List<TExpenseService> liSpeseneinträge = lSpeicher.Suchabfragen.SucheSpeseneinträge(pFilterkriterien, pInclude);
        // Loads the structures of the found projects only when requested by the include flag and
        // when at least one entry was found.
        if (liSpeseneinträge.Any() && (long)(pInclude & IncludeTabelle.Struktur) == (long)IncludeTabelle.Struktur)
        {
          List<int> liIDs = liSpeseneinträge.Select(x => x.ProjektID).Distinct().ToList();
          lSpeicher.Suchabfragen.SucheStrukturen(pFilterkriterien, liIDs, IncludeTabelle.KEINE);
        }

        // Narrowing to entries below the group happens in memory. The list is cleared and
        // refilled, so the same instance is returned.
        if (lStruktur != null && lStruktur.IstGruppe)
        {
          // Falls eine Gruppe angegeben wurde, wird geprüft, dass alle Leistungen auf dieser Gruppe sind.
          List<TExpenseService> lListe = new List<TExpenseService>();
          foreach (var iSpeseneintrag in liSpeseneinträge)
          {
            if (BcProjekt.PrüfeIstLeistungUnterhalbGruppe(pKontext, iSpeseneintrag.TStructure, lStruktur))
            {
              lListe.Add(iSpeseneintrag);
            }
          }
          liSpeseneinträge.Clear();
          liSpeseneinträge.AddRange(lListe);
        }

        // Only NochNichtVerrechnet (no invoice) and Verrechnet with its unpaid and paid variants (an invoice, as in
        // the time and material queries) filter in memory. 0 and any other status value leave the list unchanged.
        Verrechnungsstatus.Konstanten lStatus = (Verrechnungsstatus.Konstanten)pFilterkriterien.LiefereWert(FilterkriteriumArt.LeistungenVerrechnungsstatus, 0);
        if (lStatus == Verrechnungsstatus.Konstanten.NochNichtVerrechnet || lStatus == Verrechnungsstatus.Konstanten.Verrechnet
            || lStatus == Verrechnungsstatus.Konstanten.VerrechnetUnbezahlt || lStatus == Verrechnungsstatus.Konstanten.VerrechnetBezahlt)
        {
          List<TExpenseService> lListe = new List<TExpenseService>();
          foreach (var iSpeseneintrag in liSpeseneinträge)
          {
            if (BcLeistungen.LeistungErfülltKriterien(pKontext, iSpeseneintrag, lStatus == Verrechnungsstatus.Konstanten.NochNichtVerrechnet ? lStatus : Verrechnungsstatus.Konstanten.Verrechnet))
            {
              lListe.Add(iSpeseneintrag);
            }
          }
          liSpeseneinträge.Clear();
          liSpeseneinträge.AddRange(lListe);
        }

        return liSpeseneinträge;
      }
      catch (DatenbankException)
      {
        throw;
      }
      catch (Exception lException)
      {
        throw new DatenbankException(DatenbankException.ExDetail.Suchen, lException);
      }
    }

    /// <summary>
    /// Ermittelt den letzten Menge, welcher für die Kombination aus gleichen Mitarbeiter und Spesenart verwendet wurde.
    /// </summary>
    /// <param name="pKontext">Der Kontext, in welchem die Anwendung ausgeführt wird.</param>
    /// <param name="pSpeseneintrag">Der Speseneintrag für welchen die Mengenempfehlung ermittelt werden soll.</param>
    /// <returns>Falls keine Empfehlung angegeben werden kann, gibt es <c>null</c> zurück.</returns>
    public static decimal? LiefereMengenvorschlagZuEinemSpeseneintrag(IKontext pKontext, TExpenseService pSpeseneintrag)
    {
      // Returns null only when there is no structure. A search that finds nothing returns 0, not
      // null.
      if (pSpeseneintrag.TStructure == null)
      {
        return null;
      }

      Filterkriterien lKriterien = Filterkriterien.LeereListe;
      // Searches the whole project structure, first for the same employee and expense type, then
      // for the expense type alone. The last entry in the search's order wins.
      lKriterien.FügeHinzu(FilterkriteriumArt.Projektelement, pSpeseneintrag.TStructure.TProject.Struktur());
      lKriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pSpeseneintrag.TEmployee.ID);
      lKriterien.FügeHinzu(FilterkriteriumArt.Spesenart, pSpeseneintrag.TMasterExpense.ID);

      List<TExpenseService> lListe = BcSpeseneintrag.Liefere(pKontext, lKriterien, IncludeTabelle.KEINE);
      if (lListe.Count == 0)
      {
        lKriterien.Entferne(FilterkriteriumArt.Mitarbeiter);
        lListe = BcSpeseneintrag.Liefere(pKontext, lKriterien, IncludeTabelle.KEINE);
      }

      if (lListe.Count == 0)
      {
        return 0;
      }

      return lListe[lListe.Count - 1].DecQuantity;
    }
#endregion

#region Funktionen nach Aktionsknöpfen

    /// <summary>
    /// Erzeugt einen neuen Speseneintrag.
    /// </summary>
    /// <param name="pKontext">Der Kontext, in welchem die Anwendung ausgeführt wird.</param>
    /// <returns>Der neue Speseneintrag.</returns>
    public static TExpenseService Erzeuge(IKontext pKontext)
    {
      return Erzeuge(pKontext, null, false);
    }

    /// <summary>
    /// Erzeugt einen neuen Speseneintrag.
    /// </summary>
    /// <param name="pKontext">Der Kontext, in welchem die Anwendung ausgeführt wird.</param>
    /// <param name="pSpeseneintrag">Der Speseneintrag, aus welchem die Initialisierungsdaten genommen werden (z.B für die Kopiereifunktion). Falls null, wird der Speseneintrag mit den Defaultdaten erzeugt.</param>
    /// <param name="pKopie">
    ///   Wenn <c>true</c>, werden alle Beträge, Mengen und Bemerkungen des übergebenen Speseneintrages kopiert. Wenn 
    ///   <c>false</c>, werden Menge und Kosten aus dem Vorschlag bzw. der Spesenart übernommen.
    /// </param>
    /// <returns>Der neue Speseneintrag.</returns>
    public static TExpenseService Erzeuge(IKontext pKontext, TExpenseService pSpeseneintrag, bool pKopie)
    {
      try
      {
        TProject lProjekt = null;
        TStructure lStruktureintrag = null;

        if (pSpeseneintrag != null)
        {
          lProjekt = pSpeseneintrag.TProject;
          if (lProjekt != null)
          {
            lStruktureintrag = lProjekt.Struktur();
          }
        }
        return Erzeuge(pKontext, pSpeseneintrag, lProjekt, lStruktureintrag, pKopie);
      }
      catch (DatenbankException)
      {
        throw;
      }
      catch (Exception lException)
      {
        throw new DatenbankException(DatenbankException.ExDetail.DatenErzeugen, lException);
      }
    }

    /// <summary>
    /// Erzeugt einen neuen Speseneintrag für das angegebene Projekt.
    /// </summary>
    /// <param name="pKontext">Der Kontext, in welchem die Anwendung ausgeführt wird.</param>
    /// <param name="pProjekt">Das Projekt, für welches der Eintrag erstellt wird.</param>
    /// <returns>Der neue Speseneintrag.</returns>
    public static TExpenseService Erzeuge(IKontext pKontext, TProject pProjekt)
    {
      return Erzeuge(pKontext, null, pProjekt, pProjekt.Struktur(), false);
    }

    /// <summary>
    /// Erzeugt einen neuen Speseneintrag für die angegebene Projektgruppe.
    /// </summary>
    /// <param name="pKontext">Der Kontext, in welchem die Anwendung ausgeführt wird.</param>
    /// <param name="pProjektgruppe">Die Projektgruppe, für welche der Eintrag erstellt wird.</param>
    /// <returns>Der neue Speseneintrag.</returns>
    public static TExpenseService Erzeuge(IKontext pKontext, TStructure pProjektgruppe)
    {
      // Activities cannot carry expense entries; only group or project structures get through.
      if (pProjektgruppe != null && pProjektgruppe.IstTätigkeit)
      {
        throw new Exception("Es ist nicht möglich, einen Speseneintrag auf eine Tätigkeit zu erstellen!");
      }
      return Erzeuge(pKontext, null, pProjektgruppe.TProject, pProjektgruppe, false);
    }

    /// <summary>
    /// Erzeugt einen neuen Speseneintrag.
    /// </summary>
    /// <param name="pKontext">Der Kontext, in welchem die Anwendung ausgeführt wird.</param>
    /// <param name="pSpeseneintrag">Der Speseneintrag, aus welchem die Initialisierungsdaten genommen werden (z.B für die Kopiereifunktion). Falls null, wird der Speseneintrag mit den Defaultdaten erzeugt.</param>
    /// <param name="pProjekt">Das Projektobjekt für welches der Speseneintrag erfasst werden soll.</param>
    /// <param name="pStruktureintrag">Das Strukturobjekt für welches der Speseneintrag erfasst werden soll.</param>
    /// <param name="pKopie">
    ///   Wenn <c>true</c>, werden alle Beträge, Mengen und Bemerkungen des übergebenen Speseneintrages kopiert. Wenn 
    ///   <c>false</c>, werden Menge und Kosten aus dem Vorschlag bzw. der Spesenart übernommen.
    /// </param>
    /// <returns>Der neue Speseneintrag.</returns>
    private static TExpenseService Erzeuge(IKontext pKontext, TExpenseService pSpeseneintrag, TProject pProjekt, TStructure pStruktureintrag, bool pKopie)
    {
      try
      {
        TExpenseService liSpeseneintrag = pKontext.Speicher.FügeHinzu<TExpenseService>();
        liSpeseneintrag.StrCreator = pKontext.AngemeldeterBenutzer.LoginName;
        liSpeseneintrag.DtCreated = DateTime.Today;
        // Must be set: PrüfeRegelnSpeichern throws UmbuchbarkeitUnbestimmt when this flag is null.
        liSpeseneintrag.IstMarkiertFürUmbuchung = false;
        if (pSpeseneintrag == null)
        {
          liSpeseneintrag.DtDate = DateTime.Today;
          liSpeseneintrag.TEmployee = pKontext.AngemeldeterBenutzer.MitarbeiterDaten;
          // Without project and structure the entry defaults to billable. Otherwise the structure,
          // account, tax key and billable flag come from the project. The entry has no expense
          // type yet, so account and tax key stay null unless the project supplies them.
          if (pProjekt == null || pStruktureintrag == null)
          {
            liSpeseneintrag.BForInvoice = true;
          }
          else
          {
            liSpeseneintrag.TStructure = pStruktureintrag;
            ÜbernehmeErtragskontoEinstellung(ref liSpeseneintrag, pProjekt);
            ÜbernehmeMWSTEinstellung(ref liSpeseneintrag, pProjekt);
            liSpeseneintrag.BForInvoice = pProjekt.BExpenseServicesInvoicible;
          }
          return liSpeseneintrag;
        }

        // A copy of an entry locked by journalizing or employee approval gets today's date. With
        // the source date it would fail the same lock checks in PrüfeRegelnSpeichern.
        if (BcJournalisierung.IstGesperrt(pKontext, pSpeseneintrag, false, true))
        {
          // Falls das Journalisierungsdatum gesetzt ist und der Eintrag bis zu diesem Datum reicht, soll der Eintrag mit dem aktuellen Datum erscheinen
          liSpeseneintrag.DtDate = DateTime.Today;
        }
        else if (BcMitarbeiterVisierung.IstGesperrt(pKontext, pSpeseneintrag, true))
        {
          liSpeseneintrag.DtDate = DateTime.Today;
        }
        else
        {
          liSpeseneintrag.DtDate = pSpeseneintrag.DtDate;
        }
        // A copy always belongs to the logged-in user. A non-copy keeps the source employee only
        // if the user may record data for others.
        if (pKopie)
        {
          liSpeseneintrag.TEmployee = pKontext.AngemeldeterBenutzer.MitarbeiterDaten;
        }
        else
        {
          if (pKontext.AngemeldeterBenutzer.ZugriffLeistungen.ErfassenFremdeDaten)
            liSpeseneintrag.TEmployee = pSpeseneintrag.TEmployee;
          else
            liSpeseneintrag.TEmployee = pKontext.AngemeldeterBenutzer.MitarbeiterDaten;
        }
        liSpeseneintrag.TStructure = pSpeseneintrag.TStructure;
        liSpeseneintrag.TMasterExpense = pSpeseneintrag.TMasterExpense;
        liSpeseneintrag.TMasterCurrency = pSpeseneintrag.TMasterCurrency;
        liSpeseneintrag.BForInvoice = pSpeseneintrag.BForInvoice;

        // The invoiced amount is copied only for copies. Otherwise it stays null, so
        // ObjektWirdGespeichert computes it as quantity × external costs when the entry is
        // billable.
        if (pKopie)
        {
          liSpeseneintrag.DecQuantity = pSpeseneintrag.DecQuantity;
          liSpeseneintrag.DecInternallyCosts = pSpeseneintrag.DecInternallyCosts;
          liSpeseneintrag.DecExternallyCosts = pSpeseneintrag.DecExternallyCosts;
          liSpeseneintrag.DecAmountInvoiced = pSpeseneintrag.DecAmountInvoiced;
          liSpeseneintrag.StrRemarks = pSpeseneintrag.StrRemarks;
          liSpeseneintrag.StrIntRemarks = pSpeseneintrag.StrIntRemarks;
        }
        else
        {
          // Runs after structure, employee and expense type are set, because the suggestion reads
          // all three. A missing expense type or employee throws here and surfaces as a
          // DatenbankException.
          liSpeseneintrag._Menge = BcSpeseneintrag.LiefereMengenvorschlagZuEinemSpeseneintrag(pKontext, liSpeseneintrag);

          if (liSpeseneintrag.TMasterExpense != null)
          {
            // Costs come from the new line's expense type; a null value there leaves the line's
            // cost null.
            liSpeseneintrag.DecInternallyCosts = liSpeseneintrag.TMasterExpense.DecInternallyCosts;
            liSpeseneintrag.DecExternallyCosts = liSpeseneintrag.TMasterExpense.DecExternallyCosts;
          }
        }

        return liSpeseneintrag;
      }
      catch (DatenbankException)
      {
        throw;
      }
      catch (Exception lException)
      {
        throw new DatenbankException(DatenbankException.ExDetail.DatenErzeugen, lException);
      }
    }


    /// <summary>
    /// Löscht den angegebenen Eintrag.
    /// </summary>
    /// <param name="pKontext">Der Kontext, in welchem die Anwendung ausgeführt wird.</param>
    /// <param name="pSpeseneintrag">Der zu löschende Eintrag.</param>
    public static void Lösche(IKontext pKontext, TExpenseService pSpeseneintrag)
    {
      try
      {
        // Rules are checked before removal. PrüfeRegelnLöschen reloads the object from the store
        // first.
        BcSpeseneintrag lGeschäftslogikSpeseneintrag = new BcSpeseneintrag(pKontext);
        lGeschäftslogikSpeseneintrag.PrüfeRegelnLöschen(pSpeseneintrag);
        pKontext.Speicher.Entferne(pSpeseneintrag);
      }
      catch (SpeseneintragException)
      {
        throw;
      }
      catch (DatenbankException)
      {
        throw;
      }
      catch (Exception lException)
      {
        throw new DatenbankException(DatenbankException.ExDetail.DatenLöschen, lException);
      }
    }

    /// <summary>
    /// Bucht den angegeben Eintrag um.
    /// </summary>
    /// <param name="pKontext">Der Kontext, in welchem die Anwendung ausgeführt wird.</param>
    /// <param name="pSpeseneintrag">Der zu verbuchende Speseneintrag.</param>
    /// <param name="pZielDatenObjekt">Das <see cref="TStructure">Strukturelement</see> oder der <see cref="TProject">Projekt</see>, an welches der Speseneintrag gebucht wird.</param>
    public static void Umbuchen(IKontext pKontext, TExpenseService pSpeseneintrag, IDatenObjekt pZielDatenObjekt)
    {
      try
      {
        // A project target is rebooked onto its root structure. Any other type throws and ends up
        // as an UmbuchenException.
        if (pZielDatenObjekt is TStructure)
        {
          Umbuchen(pKontext, pSpeseneintrag, (TStructure)pZielDatenObjekt);
        }
        else if (pZielDatenObjekt is TProject)
        {
          Umbuchen(pKontext, pSpeseneintrag, ((TProject)pZielDatenObjekt).Struktur());
        }
        else
        {
          throw new Exception(string.Format("Der Typ {0} kann nicht als Ziel für das Umbuchen eines Speseneintrages definiert werden!", pZielDatenObjekt.GetType()));
        }
      }
      catch (UmbuchenException)
      {
        throw;
      }
      catch (Exception lException)
      {
        throw new UmbuchenException(UmbuchenException.ExDetail.NichtUmbuchbar, null, lException);
      }
    }

    /// <summary>
    /// Bucht den angegeben Speseneintrag auf den angegebenen Struktureintrag um.
    /// </summary>
    /// <param name="pKontext">Der Kontext, in welchem die Anwendung ausgeführt wird.</param>
    /// <param name="pSpeseneintrag">Der zu verbuchende Speseneintrag.</param>
    /// <param name="pNeuerStruktureintrag">Die <see cref="TStructure">Struktur</see>, an welche der Speseneintrag gebucht wird.</param>
    private static void Umbuchen(IKontext pKontext, TExpenseService pSpeseneintrag, TStructure pNeuerStruktureintrag)
    {
      try
      {
        // Checked before any field is changed, so a rejected rebooking leaves the entry untouched.
        BcLeistungen.PrüfeRegelnUmbuchen(pKontext, pSpeseneintrag, pNeuerStruktureintrag);

        // Read before the structure changes, because the billing rules below depend on the
        // previous state.
        bool lAlterWertBFI = pSpeseneintrag.BForInvoice;

        pSpeseneintrag.TStructure = pNeuerStruktureintrag;
        // Target project billable and entry previously not billable: the invoiced amount is
        // rebuilt as quantity × external costs, e.g. 3 × 12.50 = 37.50, or null when there are no
        // external costs. An entry that was already billable keeps its amount.
        if (pNeuerStruktureintrag.TProject.BExpenseServicesInvoicible)
        {
          if (!lAlterWertBFI)
          {
            if (pSpeseneintrag.DecExternallyCosts != null)
            {
              pSpeseneintrag.DecAmountInvoiced = pSpeseneintrag.DecQuantity * pSpeseneintrag.DecExternallyCosts.Value;
            }
            else
            {
              pSpeseneintrag.DecAmountInvoiced = null;
            }
          }
        }
        else
        {
          pSpeseneintrag.BForInvoice = false;
          pSpeseneintrag.DecAmountInvoiced = 0;
        }
        ÜbernehmeMWSTEinstellung(ref pSpeseneintrag, pNeuerStruktureintrag.TProject);
        ÜbernehmeErtragskontoEinstellung(ref pSpeseneintrag, pNeuerStruktureintrag.TProject);
        if (pNeuerStruktureintrag.TProject.TMasterAccount != null)
        {
          pSpeseneintrag.TMasterAccount = pNeuerStruktureintrag.TProject.TMasterAccount;
        }
        // From now on the save rules check the entry against the rebooking journal date instead of
        // the normal one.
        pSpeseneintrag.IstMarkiertFürUmbuchung = true;
      }
      catch (UmbuchenException)
      {
        throw;
      }
      catch (Exception lException)
      {
        throw new UmbuchenException(UmbuchenException.ExDetail.NichtUmbuchbar, null, lException);
      }
    }

    /// <summary>
    /// Rundet den übergebenen Speseneintrag gemäss den Rundungseinstellungen.
    /// </summary>
    /// <param name="pSpeseneintrag">Der zu rundende Eintrag.</param>
    /// <param name="pRundungsart">Die zu verwendende Rundungseinstellung.</param>
    public static void Runde(TExpenseService pSpeseneintrag, Rundungsart pRundungsart)
    {
      // Invoiced entries are never rounded again.
      if (pSpeseneintrag.TInvoice != null)
      {
        return;
      }

      bool lAnderenBetragVerrechnen = pSpeseneintrag._AnderenBetragVerrechnen;
      decimal? lAlterBetrag = pSpeseneintrag.DecAmountInvoiced;
      if (lAnderenBetragVerrechnen)
      {
        // Falls ein anderer Betrag verrechnet werden soll, wird der Wert überschrieben
        pSpeseneintrag.DecAmountInvoiced = pRundungsart.Runde(lAlterBetrag);
      }
      else
      {
        pSpeseneintrag.DecAmountInvoiced = pRundungsart.Runde(pSpeseneintrag.DecAmountInvoiced);
      }
      // Both flags mark the change as system-made, so the save rules do not block it.
      pSpeseneintrag._ÄnderungDurchSystemVerursacht = true;
      pSpeseneintrag._ÄnderungDurchAnderesObjektVerursacht = true;
    }

    /// <summary>
    /// Ändert, ob der Speseneintrag nach Aufwand verrechnet werden soll oder nicht.
    /// </summary>
    /// <param name="pSpeseneintrag">Der zu ändernde Eintrag.</param>
    /// <param name="pNachAufwand">Ist <c>true</c>, so soll der Eintrag nach Aufwand verrechnet werden, ist er <c>false</c>, soll der Speseneintrag nicht verrechnet werden.</param>
    public static void ÄndereVerrechnungart(TExpenseService pSpeseneintrag, bool pNachAufwand)
    {
      if (pSpeseneintrag.TInvoice != null)
      {
        return;
      }

      pSpeseneintrag.BForInvoice = pNachAufwand;
      if (pNachAufwand)
      {
        // Lifted nullable multiply: external costs null give a null amount, e.g. 2 × 7.40 = 14.80
        // otherwise.
        pSpeseneintrag.DecAmountInvoiced = pSpeseneintrag.DecQuantity * pSpeseneintrag.DecExternallyCosts;
      }
      else
      {
        // Unbilled means 0, not null, which ObjektWirdGespeichert also enforces.
        pSpeseneintrag.DecAmountInvoiced = 0m;
      }
      pSpeseneintrag._ÄnderungDurchSystemVerursacht = true;
      pSpeseneintrag._ÄnderungDurchAnderesObjektVerursacht = true;
    }

    /// <summary>
    /// Ändert den MWST Schlüssel des Speseneintrages. Dabei werden übliche Änderungsregeln beachtet.
    /// </summary>
    /// <param name="pSpeseneintrag">Der zu ändernde Speseneintrag.</param>
    /// <param name="pMWStSchlüssel">Der neue <see cref="TMasterTaxKey">MWST-Schlüssel</see> des Speseneintrages.</param>
    public static void ÄndereMWStSchlüssel(TExpenseService pSpeseneintrag, TMasterTaxKey pMWStSchlüssel)
    {
      // Invoiced entries keep their tax key.
      if (pSpeseneintrag.TInvoice != null)
      {
        return;
      }

      pSpeseneintrag.TMasterTaxKey = pMWStSchlüssel;
      pSpeseneintrag._ÄnderungDurchSystemVerursacht = true;
      pSpeseneintrag._ÄnderungDurchAnderesObjektVerursacht = true;
    }
#endregion

#region Implementation von IBcKomponent
    /// <summary>
    /// <see cref="M:IBcKomponente.ObjektWirdGespeichert"/>
    /// </summary>
    /// <param name="pObjekt"><see cref="M:IBcKomponente.ObjektWirdGespeichert"/></param>
    public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
    {
      TExpenseService lSpeseneintrag = pObjekt as TExpenseService;
      if (lSpeseneintrag == null)
      {
        return;
      }

      // Only new entries take the billable flag, tax key and revenue account from the freshly
      // refreshed project. This overrides what Erzeuge set, including on copies. Tax and account
      // are applied only while no account is set yet.
      if (mKontext.Speicher.IstNeu(pObjekt))
      {
        // Um sicher zu sein, dass der Speseneintrag verrechenbar ist, wird das Projekt aktualisiert.
        BcProjekt.Aktualisiere(mKontext, lSpeseneintrag.TProject, false, false, false, false);

        if (lSpeseneintrag.TMasterAccount == null)
        {
          ÜbernehmeMWSTEinstellung(ref lSpeseneintrag, lSpeseneintrag.TProject);
          ÜbernehmeErtragskontoEinstellung(ref lSpeseneintrag, lSpeseneintrag.TProject);
        }
        lSpeseneintrag.BForInvoice = lSpeseneintrag.TProject.BExpenseServicesInvoicible;
      }

      // A billable entry keeps an invoiced amount that is already set (a manual override). Only
      // null is filled with quantity × external costs, which stays null if external costs are
      // null. An unbilled entry always ends at 0.
      if (lSpeseneintrag.BForInvoice)
      {
        if (lSpeseneintrag.DecAmountInvoiced == null)
        {
          lSpeseneintrag.DecAmountInvoiced = lSpeseneintrag.DecQuantity * lSpeseneintrag.DecExternallyCosts;
        }
      }
      else
      {
        lSpeseneintrag.DecAmountInvoiced = 0;
      }
      // Drops the time of day, e.g. 14:35 becomes 00:00 of the same date.
      lSpeseneintrag.DtDate = new DateTime(lSpeseneintrag.DtDate.Year, lSpeseneintrag.DtDate.Month, lSpeseneintrag.DtDate.Day);
    }

    /// <summary>
    /// Übernimmt die MWST Einstellung von einem Projekt.
    /// </summary>
    /// <param name="pSpeseneintrag">Der zu veränderte Einsatz.</param>
    /// <param name="pProjekt">Das zu verwendende Projekt.</param>
    private static void ÜbernehmeMWSTEinstellung(ref TExpenseService pSpeseneintrag, TProject pProjekt)
    {
      // No-tax projects clear the key. Otherwise the project key wins over the expense type's key,
      // which is null when there is no expense type.
      if (pProjekt.BNoTax)
      {
        pSpeseneintrag.TMasterTaxKey = null;
      }
      else
      {
        if (pProjekt.TMasterTaxKey == null)
        {
          pSpeseneintrag.TMasterTaxKey = pSpeseneintrag.TMasterExpense?.TMasterTaxKey;
        }
        else
        {
          pSpeseneintrag.TMasterTaxKey = pProjekt.TMasterTaxKey;
        }
      }
    }

    /// <summary>
    /// Übernimmt die Erträglkonto Einstellung von einem Projekt.
    /// </summary>
    /// <param name="pSpeseneintrag">Der zu veränderte Einsatz.</param>
    /// <param name="pProjekt">Das zu verwendende Projekt.</param>
    private static void ÜbernehmeErtragskontoEinstellung(ref TExpenseService pSpeseneintrag, TProject pProjekt)
    {
      // The expense type's account is used when the project has none or is set to take expense
      // accounts from master data.
      if (pProjekt.TMasterAccount == null || pProjekt.ErtragskontoSpesenAusStammdaten)
      {
        pSpeseneintrag.TMasterAccount = pSpeseneintrag.TMasterExpense?.TMasterAccount;
      }
      else
      {
        pSpeseneintrag.TMasterAccount = pProjekt.TMasterAccount;
      }
    }

    static decimal? ÜbernehmeWert(decimal? pEintragAktuellerWert, decimal? pStammdatenNeuerWert, bool pStammdatenAlterWertIstDefiniert)
    {
      if (pStammdatenNeuerWert != null)
      {
        return pStammdatenNeuerWert;
      }
      if (pStammdatenAlterWertIstDefiniert)
      {
        return null;
      }
      return pEintragAktuellerWert;
    }

    /// <summary>
    /// Übernimmt den Wert der internen Kosten des Speseneintrags.
    /// </summary>
    /// <param name="pSpeseneintrag">Der zu veränderte Einsatz.</param>
    /// <param name="pNeueSpesenart">Die neue Spesenart.</param>
    /// <param name="pAlteSpesenart">Die alte Spesenart.</param>
    public static decimal? ÜbernehmeInterneKosten(TExpenseService pSpeseneintrag, TMasterExpense pNeueSpesenart, TMasterExpense pAlteSpesenart)
    {
      return ÜbernehmeWert(pSpeseneintrag?.DecInternallyCosts, pNeueSpesenart?.DecInternallyCosts, pAlteSpesenart?.DecInternallyCosts != null);
    }

    /// <summary>
    /// Übernimmt den Wert der externen Kosten des Speseneintrags.
    /// </summary>
    /// <param name="pSpeseneintrag">Der zu veränderte Einsatz.</param>
    /// <param name="pNeueSpesenart">Die neue Spesenart.</param>
    /// <param name="pAlteSpesenart">Die alte Spesenart.</param>
    public static decimal? ÜbernehmeExterneKosten(TExpenseService pSpeseneintrag, TMasterExpense pNeueSpesenart, TMasterExpense pAlteSpesenart)
    {
      return ÜbernehmeWert(pSpeseneintrag?.DecExternallyCosts, pNeueSpesenart?.DecExternallyCosts, pAlteSpesenart?.DecExternallyCosts != null);
    }

    /// <summary>
    /// <see cref="IBcKomponente.PrüfeRegelnSpeichern"/>
    /// </summary>
    public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
    {
      TExpenseService lSpeseneintrag = pObjekt as TExpenseService;
      if (lSpeseneintrag == null)
      {
        return;
      }

      // Changes flagged by the system (rounding, billing mode, tax key, internal clearing marks)
      // skip every save rule below. This lets those changes be saved on entries the rules would
      // otherwise reject, such as journalized or approved ones.
      if (lSpeseneintrag._ÄnderungDurchSystemVerursacht)
      {
        return;
      }

      Exception lException = null;

      if (lSpeseneintrag.IstMarkiertFürUmbuchung == null)
      {
        throw new SpeseneintragException(SpeseneintragException.ExDetail.UmbuchbarkeitUnbestimmt, null);
      }
      // The rebooking flag selects which journal date locks the entry, and the message reports
      // that date.
      if (BcJournalisierung.IstGesperrt(mKontext, lSpeseneintrag, lSpeseneintrag.IstMarkiertFürUmbuchung.Value, true))
      {
        if (lSpeseneintrag.IstMarkiertFürUmbuchung.Value)
        {
          lException = new Exception(string.Format(Strings.ExMaterialeintragJournalisierungsdatumUmbuchen, mKontext.SystemEinstellungen.JournalisierungsDatumUmbuchen.Value.ToShortDateString()));
          throw new SpeseneintragException(SpeseneintragException.ExDetail.JournalisiertUmbuchung, lException);
        }

        lException = new Exception(string.Format(Strings.ExMaterialeintragJournalisierungsdatum, mKontext.SystemEinstellungen.JournalisierungsDatum.Value.ToShortDateString()));
        throw new SpeseneintragException(SpeseneintragException.ExDetail.Journalisiert, lException);
      }

      // Locks are checked before the mandatory fields, so a locked entry reports the lock first.
      if (BcMitarbeiterVisierung.IstGesperrt(mKontext, lSpeseneintrag, true))
      {
        throw new SpeseneintragException(SpeseneintragException.ExDetail.VisiertMitarbeiter, null);
      }

      if (lSpeseneintrag.TEmployee == null)
      {
        throw new SpeseneintragException(SpeseneintragException.ExDetail.KeinMitarbeiter, null);
      }

      if (lSpeseneintrag.TProject == null)
      {
        throw new SpeseneintragException(SpeseneintragException.ExDetail.KeinProjekt, null);
      }

      if (lSpeseneintrag.TMasterExpense == null)
      {
        throw new SpeseneintragException(SpeseneintragException.ExDetail.KeineSpesenart, null);
      }

      // The quantity is read here through _Menge, which must be set, while the sums above read
      // DecQuantity.
      if (lSpeseneintrag._Menge == null)
      {
        throw new SpeseneintragException(SpeseneintragException.ExDetail.KeineMenge, null);
      }

      // Only quantity × external costs is limited, and only when external costs are set. Equal to
      // the maximum passes. Example: 4 × 2500 = 10000 fails only if it exceeds
      // MaximalbetragSpesenMaterial.
      if (lSpeseneintrag.DecExternallyCosts != null)
      {
        if (lSpeseneintrag._Menge.Value * lSpeseneintrag.DecExternallyCosts.Value > Konstanten.MaximalbetragSpesenMaterial)
        {
          lException = new Exception(string.Format(Strings.ExBetragGrösserMaximalwert, Konstanten.MaximalbetragSpesenMaterial.ToString()));
          throw new SpeseneintragException(SpeseneintragException.ExDetail.BetragGrösserMaximalwert, lException);
        }
      }

      BcLeistungen.ResultatDatumValidierung lResultatDatum = BcLeistungen.PrüfeDatum(mKontext, lSpeseneintrag);
      switch (lResultatDatum)
      {
        case BcLeistungen.ResultatDatumValidierung.NichtErlaubtEintrittsdatum:
          throw new SpeseneintragException(SpeseneintragException.ExDetail.UngültigesEintrittsdatum, null);
        case BcLeistungen.ResultatDatumValidierung.NichtErlaubtSystemstartdatum:
          lException = new Exception(string.Format(Strings.ExLeistungVorSystemstartdatum, mKontext.SystemEinstellungen.Systemstart.ToShortDateString()));
          throw new SpeseneintragException(SpeseneintragException.ExDetail.SpeseneintragVorJournalisierungsdatum, lException);
        case BcLeistungen.ResultatDatumValidierung.NichtElaubtAustrittsdatum:
          throw new SpeseneintragException(SpeseneintragException.ExDetail.UngültigesAustrittsdatum, null);
        case BcLeistungen.ResultatDatumValidierung.OK:
          break;
        // A new validation result must get its own case, or every save fails here.
        default:
          throw new Exception(string.Format("Das Resultat der Datumsvalidierung '{0}' wurde nicht behandelt!", lResultatDatum));
      }

      if (BcProjekt.IstInStatus(lSpeseneintrag.Projekt, ProjektStatus.Konstanten.ReadOnly))
      {
        throw new SpeseneintragException(SpeseneintragException.ExDetail.ProjektAbgeschlossen, Strings.RegelprüfungKeineLeistungenAufArchiviertemProjekt, null);
      }

      // Only new entries are checked for visibility, against the logged-in user's employee, after
      // refreshing the project.
      if (this.mKontext.Speicher.IstNeu(lSpeseneintrag))
      {
        BcProjekt.Aktualisiere(this.mKontext, lSpeseneintrag.Projekt, false, false, false, true);
        if (!BcProjekt.IstFürLeistungserfassungSichtbar(this.mKontext, lSpeseneintrag.Projekt, this.mKontext.AngemeldeterBenutzer.MitarbeiterDaten))
        {
          throw new SpeseneintragException(SpeseneintragException.ExDetail.ProjektAbgeschlossen, Strings.ExProjektNichtSichtbarFürErfassung, null);
        }
      }

    }

    /// <summary>
    /// <see cref="IBcKomponente.PrüfeRegelnLöschen"/>
    /// </summary>
    /// <param name="pObjekt"><see cref="IBcKomponente.PrüfeRegelnLöschen"/></param>
    public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
    {
      mKontext.Speicher.Aktualisiere(pObjekt);

      TExpenseService lSpeseneintrag = pObjekt as TExpenseService;
      if (lSpeseneintrag == null)
      {
        return;
      }

      // Deleting is refused for invoiced, internally cleared, journalized or approved entries, and
      // then without delete rights, in that order.
      if (lSpeseneintrag.TInvoice != null)
      {
        throw new SpeseneintragException(SpeseneintragException.ExDetail.Fakturiert, null);
      }

      if (lSpeseneintrag._AbgerechnetPer != null)
      {
        throw new SpeseneintragException(SpeseneintragException.ExDetail.Internabgerechnet, null);
      }

      if (BcJournalisierung.IstGesperrt(mKontext, lSpeseneintrag, false, true))
      {
        throw new SpeseneintragException(SpeseneintragException.ExDetail.Journalisiert, null);
      }

      if (BcMitarbeiterVisierung.IstGesperrt(mKontext, lSpeseneintrag, true))
      {
        throw new SpeseneintragException(SpeseneintragException.ExDetail.VisiertMitarbeiter, null);
      }

      if (!mKontext.AngemeldeterBenutzer.DarfLöschen(lSpeseneintrag))
      {
        throw new SpeseneintragException(SpeseneintragException.ExDetail.KeinZugriff, null);
      }
    }
#endregion

#region Implementation von IZugriffscontroller

    #region Speseneintrag

    /// <summary>
    /// <see cref="IZugriffsController.Neu" />
    /// </summary>
    public bool Neu
    {
      get
      {
        // Creating is always allowed; the save rules decide later.
        return true;
      }
    }

    /// <summary>
    /// <see cref="IZugriffsController.KopierenUndNeu" />
    /// </summary>
    public bool KopierenUndNeu
    {
      get
      {
        // Copying needs an entry, creation rights and a project that is neither closed nor
        // read-only.
        if (mSpeseneintrag == null)
        {
          return false;
        }

        if (!Neu)
        {
          return false;
        }

        // Wenn das Projekt abgeschlossen oder gelöscht ist, soll kein Speseneintrag mehr kopiert werden dürfen
        if (mSpeseneintrag.TProject.TinState == (int)ProjektStatus.Konstanten.Abgeschlossen ||
          mSpeseneintrag.TProject.TinState == (int)ProjektStatus.Konstanten.ReadOnly)
        {
          return false;
        }

        return true;
      }
    }

    /// <summary>
    /// <see cref="IZugriffsController.Ändern" />
    /// </summary>
    public bool Ändern
    {
      get
      {
        if (mSpeseneintrag == null)
        {
          return false;
        }

        // Unsaved entries are always editable, ahead of every lock check.
        if (mKontext.Speicher.IstNeu(mSpeseneintrag))
        {
          return true;
        }

        if (mSpeseneintrag.TInvoice != null)
        {
          return false;
        }

        if (mSpeseneintrag._AbgerechnetPer != null)
        {
          return false;
        }

        // A null rebooking flag counts as not in rebooking.
        bool lIstInUmbuchung = false;
        if (mSpeseneintrag.IstMarkiertFürUmbuchung != null)
        {
          lIstInUmbuchung = mSpeseneintrag.IstMarkiertFürUmbuchung.Value;
        }

        if (BcJournalisierung.IstGesperrt(mKontext, mSpeseneintrag, lIstInUmbuchung, false))
        {
          return false;
        }
        if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mSpeseneintrag, false))
        {
          return false;
        }

        if (BcProjekt.IstInStatus(mSpeseneintrag.Projekt, ProjektStatus.Konstanten.ReadOnly))
        {
          return false;
        }

        return mKontext.AngemeldeterBenutzer.DarfÄndern(mSpeseneintrag);
      }
    }

    /// <summary>
    /// <see cref="IZugriffsController.Umbuchbar" />
    /// </summary>
    public bool Umbuchbar
    {
      get
      {
        if (mSpeseneintrag == null)
        {
          return false;
        }

        // An entry must be saved before it can be rebooked. The journal lock is checked with the
        // rebooking date.
        if (mKontext.Speicher.IstNeu(mSpeseneintrag))
        {
          return false;
        }

        if (mSpeseneintrag.TInvoice != null)
        {
          return false;
        }

        if (BcJournalisierung.IstGesperrt(mKontext, mSpeseneintrag, true, false))
        {
          return false;
        }
        if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mSpeseneintrag, false))
        {
          return false;
        }

        if (BcProjekt.IstInStatus(mSpeseneintrag.Projekt, ProjektStatus.Konstanten.ReadOnly))
        {
          return false;
        }

        return mKontext.AngemeldeterBenutzer.DarfÄndern(mSpeseneintrag);
      }
    }

    /// <summary>
    /// <see cref="IZugriffsController.Speichern" />
    /// </summary>
    public bool Speichern
    {
      get
      {
        // Saving is allowed if any one of the four edit rights holds.
        return Ändern ||
          ÄndernVerrechenbareDaten ||
          ÄndernInterneDaten ||
          ÄndernInterneKosten;
      }
    }

    /// <summary>
    /// <see cref="IZugriffsController.ErfassenFremdeDaten" />
    /// </summary>
    public bool ErfassenFremdeDaten
    {
      get
      {
        return mZugriffsControllerLeistungen.ErfassenFremdeDaten;
      }
    }

    /// <summary>
    /// <see cref="IZugriffsController.ErfassenFremdeDatenEigeneOE" />
    /// </summary>
    public bool ErfassenFremdeDatenEigeneOE
    {
      get
      {
        return mZugriffsControllerLeistungen.ErfassenFremdeDatenEigeneOE;
      }
    }

    /// <summary>
    /// <see cref="IZugriffsController.Löschen" />
    /// </summary>
    public bool Löschen
    {
      get
      {
        // Unsaved entries cannot be deleted, only discarded.
        if (mKontext.Speicher.IstNeu(mSpeseneintrag))
        {
          return false;
        }

        return Ändern;
      }
    }

    /// <summary>
    /// <see cref="IZugriffsController.Lesen" />
    /// </summary>
    public bool Lesen
    {
      get
      {
        return mKontext.AngemeldeterBenutzer.DarfLesen(mSpeseneintrag);
      }
    }

    /// <summary>
    /// <see cref="IZugriffsController.LesenFremdeDaten" />
    /// </summary>
    public bool LesenFremdeDaten
    {
      get
      {
        return mZugriffsControllerLeistungen.LesenFremdeDaten;
      }
    }

    /// <summary>
    /// <see cref="IZugriffsController.LesenFremdeDatenEigeneOE" />
    /// </summary>
    public bool LesenFremdeDatenEigeneOE
    {
      get
      {
        return mZugriffsControllerLeistungen.LesenFremdeDatenEigeneOE;
      }
    }

    /// <summary>
    /// <see cref="IZugriffsControllerInterneDaten.LesenInterneDaten" />
    /// </summary>
    public bool LesenLeistungenÜbersteuern
    {
      get
      {
        // Same rule as LesenVerrechenbareDaten.
        return LesenVerrechenbareDaten;
      }
    }

    /// <summary>
    /// <see cref="IZugriffsControllerAbrechnungsDaten.LesenVerrechenbareDaten" />
    /// </summary>
    public bool LesenVerrechenbareDaten
    {
      get
      {
        // Without an entry the general service rights decide. Otherwise statistics read rights or
        // any billing right that is not forbidden grant access before the per-project accounting
        // check.
        if (mSpeseneintrag == null)
        {
          return mZugriffsControllerLeistungen.LesenLeistungenÜbersteuern;
        }

        if (mKontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen)
        {
          return true;
        }

        if (mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.ZugriffAbrechnung].Recht != Zugriffsrecht.Verboten)
        {
          return true;
        }

        BcRechnungswesen lRechnungswesen = new BcRechnungswesen(mKontext, mSpeseneintrag.TProject);
        return lRechnungswesen.Lesen;
      }
    }

    /// <summary>
    /// <see cref="IZugriffsControllerAbrechnungsDaten.LesenVerrechenbareDatenAlleProjekte" />
    /// </summary>
    public bool LesenVerrechenbareDatenAlleProjekte
    {
      // Unlike LesenVerrechenbareDaten, the billing right area does not count here.
      get
      {
        if (mSpeseneintrag == null)
        {
          return mZugriffsControllerLeistungen.LesenVerrechenbareDatenAlleProjekte;
        }

        if (mKontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen)
        {
          return true;
        }

        BcRechnungswesen lRechnungswesen = new BcRechnungswesen(mKontext, mSpeseneintrag.TProject);
        return lRechnungswesen.Lesen;
      }
    }

    /// <summary>
    /// <see cref="IZugriffsControllerErweiterteDaten.LesenErweiterteDaten" />
    /// </summary>
    public bool LesenErweiterteDaten
    {
      get
      {
        return mKontext.AngemeldeterBenutzer.IstAdministrator;
      }
    }

    /// <summary>
    /// <see cref="IZugriffsController.LesenStundensatzBetrag" />
    /// </summary>
    public bool LesenStundensatzBetrag
    {
      get
      {
        // Always false for expense entries.
        return false;
      }
    }

    /// <summary>
    /// <see cref="IZugriffsController.ÄndernStundensatz" />
    /// </summary>
    public bool ÄndernStundensatz
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// <see cref="IZugriffsController.ÄndernBetrag" />
    /// </summary>
    public bool ÄndernBetrag
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// <see cref="IZugriffsControllerErweiterteDaten.LesenMWSTSchlüsselErtragskonto" />
    /// </summary>
    public bool LesenMWSTSchlüsselErtragskonto
    {
      get
      {
        if (mSpeseneintrag == null)
        {
          return false;
        }
        if (mKontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen)
        {
          return true;
        }

        BcRechnungswesen lRechnungswesen = new BcRechnungswesen(mKontext, mSpeseneintrag.TProject);
        return lRechnungswesen.Lesen;
      }
    }

    /// <summary>
    /// <see cref="IZugriffsController.ÄndernMWSTSchlüssel" />
    /// </summary>
    public bool ÄndernMWSTSchlüssel
    {
      get
      {
        if (mSpeseneintrag == null)
        {
          return false;
        }

        if (mSpeseneintrag.TInvoice != null)
        {
          return false;
        }

        if (BcJournalisierung.IstGesperrt(mKontext, mSpeseneintrag, false, false))
        {
          return false;
        }
        if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mSpeseneintrag, false))
        {
          return false;
        }

        if (BcProjekt.IstInStatus(mSpeseneintrag.Projekt, ProjektStatus.Konstanten.ReadOnly))
        {
          return false;
        }

        BcRechnungswesen lRechnungswesen = new BcRechnungswesen(mKontext, mSpeseneintrag.TProject);
        return lRechnungswesen.DarfRechnungZuProjektErzeugenOderÄndern;
      }
    }

    /// <summary>
    /// <see cref="IZugriffsControllerErweiterteDaten.ÄndernErtragskonto" />
    /// </summary>
    public bool ÄndernErtragskonto
    {
      get
      {
        if (mSpeseneintrag == null)
        {
          return false;
        }

        // An invoiced entry blocks the account change only once its invoice has a document number.
        if (mSpeseneintrag.TInvoice != null)
        {
          if (mSpeseneintrag.TInvoice.LDocumentNo != null)
          {
            return false;
          }
        }

        if (BcJournalisierung.IstGesperrt(mKontext, mSpeseneintrag, false, false))
        {
          return false;
        }
        if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mSpeseneintrag, false))
        {
          return false;
        }

        if (BcProjekt.IstInStatus(mSpeseneintrag.Projekt, ProjektStatus.Konstanten.ReadOnly))
        {
          return false;
        }

        BcRechnungswesen lRechnungswesen = new BcRechnungswesen(mKontext, mSpeseneintrag.TProject);
        return lRechnungswesen.DarfRechnungZuProjektErzeugenOderÄndern;
      }
    }

    /// <summary>
    /// <see cref="IZugriffsControllerInterneDaten.ÄndernInterneDaten" />
    /// </summary>
    public bool ÄndernLeistungenÜbersteuern
    {
      get
      {
        // Same rule as ÄndernVerrechenbareDaten.
        return ÄndernVerrechenbareDaten;
      }
    }

    /// <summary>
    /// <see cref="IZugriffsControllerAbrechnungsDaten.ÄndernVerrechenbareDaten" />
    /// </summary>
    public bool ÄndernVerrechenbareDaten
    {
      get
      {
        if (mSpeseneintrag == null)
        {
          return false;
        }
        if (mSpeseneintrag.TInvoice != null)
        {
          return false;
        }
        if (BcJournalisierung.IstGesperrt(mKontext, mSpeseneintrag, false, false))
        {
          return false;
        }
        if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mSpeseneintrag, false))
        {
          return false;
        }

        if (BcProjekt.IstInStatus(mSpeseneintrag.Projekt, ProjektStatus.Konstanten.ReadOnly))
        {
          return false;
        }

        // A write right on billing grants this before the per-project check.
        if (mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.ZugriffAbrechnung].Recht == Zugriffsrecht.Schreiben)
        {
          return true;
        }

        BcRechnungswesen lRechnungswesen = new BcRechnungswesen(mKontext, mSpeseneintrag.TProject);
        return lRechnungswesen.DarfRechnungZuProjektErzeugenOderÄndern;
      }
    }

    /// <summary>
    /// <see cref="IZugriffsControllerInterneDaten.ÄndernInterneDaten" />
    /// </summary>
    public bool ÄndernInterneDaten
    {
      get
      {
        if (mSpeseneintrag == null)
        {
          return false;
        }

        // Unsaved entries always allow internal data changes.
        if (mKontext.Speicher.IstNeu(mSpeseneintrag))
        {
          return true;
        }

        if (BcJournalisierung.IstGesperrt(mKontext, mSpeseneintrag, false, false))
        {
          return false;
        }
        if (BcMitarbeiterVisierung.IstGesperrt(mKontext, mSpeseneintrag, false))
        {
          return false;
        }

        if (BcProjekt.IstInStatus(mSpeseneintrag.Projekt, ProjektStatus.Konstanten.ReadOnly))
        {
          return false;
        }

        return mKontext.AngemeldeterBenutzer.DarfÄndern(mSpeseneintrag);
      }
    }

    /// <summary>
    /// <see cref="IZugriffsControllerErweiterteDaten.ÄndernInterneKosten" />
    /// </summary>
    public bool ÄndernInterneKosten
    {
      get
      {
        // Internal costs also need an entry that is not internally cleared.
        if (ÄndernInterneDaten == false)
        {
          return false;
        }

        if (mSpeseneintrag._AbgerechnetPer != null)
        {
          return false;
        }

        if (BcProjekt.IstInStatus(mSpeseneintrag.Projekt, ProjektStatus.Konstanten.ReadOnly))
        {
          return false;
        }

        // Die internen Kosten dürfen nur angepasst werden, falls eine Spesenart ohne vorgegebene interne Kosten gewählt ist
        if (mSpeseneintrag.TMasterExpense == null || mSpeseneintrag.TMasterExpense.DecInternallyCosts != null)
        {
          return false;
        }
        return true;
      }
    }

    #endregion

    #endregion

    #region Markieren als gerechnet und Entfernen des Abgerechnetmarkierung

    /// <summary>
    /// Markiert die übergebenen Speseneinträge als intern abgerechnet.
    /// </summary>
    /// <param name="pSpeseneinträge">Die zu markierenden Speseneinträge.</param>
    public static void MarkiereAlsInternAbgerechnet(List<TExpenseService> pSpeseneinträge)
    {
      foreach (TExpenseService jSpeseneintrag in pSpeseneinträge)
      {
        // The clearing time includes the time of day. The flags let the save rules pass these
        // changes.
        jSpeseneintrag.DtCleared = DateTime.Now;
        jSpeseneintrag._ÄnderungDurchSystemVerursacht = true;
        jSpeseneintrag._ÄnderungDurchAnderesObjektVerursacht = true;
      }
    }

    /// <summary>
    /// Entfernt bei den übergebenen Speseneinträge die Abgerechnetmarkierung.
    /// </summary>
    /// <param name="pSpeseneinträge">Die zu markierenden Speseneinträge.</param>
    public static void EntferneInternAbgerechnetMarkierung(List<TExpenseService> pSpeseneinträge)
    {
      foreach (TExpenseService jSpeseneintrag in pSpeseneinträge)
      {
        // Clearing the date makes the entry editable and deletable again as far as internal
        // clearing goes.
        jSpeseneintrag.DtCleared = null;
        jSpeseneintrag._ÄnderungDurchSystemVerursacht = true;
        jSpeseneintrag._ÄnderungDurchAnderesObjektVerursacht = true;
      }
    }
    #endregion

    #endregion
  }
}
