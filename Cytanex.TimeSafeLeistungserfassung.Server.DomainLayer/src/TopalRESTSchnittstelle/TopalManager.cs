using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle
{
  // ReSharper disable once ClassNeverInstantiated.Global
  public class TopalManager
  {
    #region Öffentliche Methoden

    #region Allgemein

    /// <summary>
    /// Liefert alle Topal-Mandanten.
    /// </summary>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <returns>Die gefundenen Topal-Mandanten.</returns>
    public static async Task<List<TopalMandant>> LiefereMandanten (TopalRESTClient pTopalRESTClient)
    {
      return await pTopalRESTClient.LiefereRessource<List<TopalMandant>> (Ressourcen.Clients);
    }

    /// <summary>
    /// Erzeugt die angegebene Topal-Transaktion zum angegebenen Topal-Mandanten und Topal-Geschäftsjahr zu Topal.
    /// </summary>
    /// <param name="pTopalMandantID">Die Topal-MandantID.</param>
    /// <param name="pTopalTransaktion">Die Topal-Transaktion.</param>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <returns>Die erstellte Topal-Transaktion.</returns>
    public static async Task<TopalTransaktion> ErzeugeTransaktion (int pTopalMandantID, TopalTransaktion pTopalTransaktion, TopalRESTClient pTopalRESTClient)
    {
      // The fiscal year in the path comes from the transaction itself, not from a separate
      // parameter.
      string lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.FiscalYears}/{pTopalTransaktion.FiscalYearFID}/{Ressourcen.Transactions}";

      return await pTopalRESTClient.ErstelleRessource<TopalTransaktion> (lMethode, pTopalTransaktion);
    }

    #endregion

    #region Personenkonto

    /// <summary>
    /// Liefert die angegebene Topal-Adresse Personenkonto.
    /// </summary>
    /// <param name="pTopalMandantID">Die Topal-MandantID.</param>
    /// <param name="pPersonenkontoNr">Die Personenkontozahl.</param>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <returns>Die Topal-Adresse Personenkonto.</returns>
    public static TopalAdresseParty LiefereAdressePersonenkonto (int pTopalMandantID, int pPersonenkontoNr, TopalRESTClient pTopalRESTClient)
    {
      try
      {
        string lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.Parties}/bynumber/{pPersonenkontoNr}";

        // The async call runs on the thread pool and is awaited synchronously through Result, so
        // the caller's synchronization context is not captured. Failures arrive wrapped in an
        // AggregateException.
        return Task.Run (() => pTopalRESTClient.LiefereRessource<TopalAdresseParty> (lMethode)).Result;
      }
      catch (Exception lException)
      {
        if (TopalRESTClient.WurdeRessourceNichtGefunden (lException))
        {
          // Only the not-found case is turned into a message naming the number. Every other
          // failure propagates unchanged.
          throw new ApplicationException ($"In Topal wurde keine Adresse/Personenkonto mit der Adress-/PK-Nr '{pPersonenkontoNr}' gefunden!", lException);
        }
        else
        {
          throw;
        }
      }
    }

    /// <summary>
    /// Prüft ob die angegebene Topal-Adresse Personenkonto existiert.
    /// </summary>
    /// <param name="pTopalMandantID">Die Topal-MandantID.</param>
    /// <param name="pPersonenkontoNr">Die Personenkontozahl.</param>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <returns><c>True</c> wenn die Topal-Adresse Personenkonto existiert; ansonsten <c>false</c>.</returns>
    public static bool ExistiertAdressePersonenkonto (int pTopalMandantID, int pPersonenkontoNr, TopalRESTClient pTopalRESTClient)
    {
      try
      {
        string lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.Parties}/bynumber/{pPersonenkontoNr}";

        // Besides a successful lookup, the returned PartyNum must equal the requested number.
        return Task.Run (() => pTopalRESTClient.LiefereRessource<TopalAdresseParty> (lMethode)).Result.PartyNum == pPersonenkontoNr;
      }
      catch (Exception lException)
      {
        if (TopalRESTClient.WurdeRessourceNichtGefunden (lException))
        {
          // Not found means false here, but any other error still throws.
          return false;
        }
        else
        {
          throw;
        }
      }
    }

    /// <summary>
    /// Erzeugt die Topal-Adresse Personenkonto zum angegebenen Topal-Mandanten zu Topal.
    /// </summary>
    /// <param name="pTopalMandantID">Die Topal-MandantID.</param>
    /// <param name="pTopalDebitorKontoID">Die Topal-DebitorKontoID.</param>
    /// <param name="pDebitorKontoWährungsCode">Der Topal-DebitorKonto-Währungscode.</param>
    /// <param name="pTopalLandID">Die Topal-LandID.</param>
    /// <param name="pKunde">Der Kunde.</param>
    /// <param name="pKontaktperson">Die Kontaktperson.</param>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <returns>Die erstellte Topal-Adresse.</returns>
    public static TopalAdresseParty ErzeugeAdressePersonenkonto (int pTopalMandantID, int pTopalDebitorKontoID, string pDebitorKontoWährungsCode, int? pTopalLandID, IKunde pKunde, TContact pKontaktperson, TopalRESTClient pTopalRESTClient)
    {
      // When LiefereZeilen returns null, the fallback provides a single empty line, so index 0 can
      // be read. The first line becomes both Name and ShortName.
      string[] lKundenNameZeilen = pKunde.KundenName.LiefereZeilen (StringSplitOptions.RemoveEmptyEntries) ?? [string.Empty];

      TopalAdresseParty lAdresse = new TopalAdresseParty
                                   {
                                     Name = lKundenNameZeilen[0],
                                     ShortName = lKundenNameZeilen[0],
                                     Zip = pKunde.PLZ,
                                     City = pKunde.Ort,
                                     IsPrivate = (pKunde.KundenTyp == KundenTyp.Kontakt),
                                     Line1 = LiefereLinie1 (lKundenNameZeilen),
                                     Line2 = LiefereLinie2 (lKundenNameZeilen),
                                     Address1 = LiefereAdresse1 (pKunde),
                                     Address2 = LiefereAdresse2 (pKunde),
                                   };

      // Without a country Id, CountryFID keeps its default value.
      if (pTopalLandID != null)
      {
        lAdresse.CountryFID = pTopalLandID.Value;
      }

      lAdresse.Person = ErstelleTopalPersonObjekt (pKunde, pKontaktperson);

      string lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.Parties}";

      // The party has to exist before its debtor record, because the debtor path contains the new
      // party Id. Reading Result blocks until the create call finishes and rethrows its failure.
      Task<TopalAdresseParty> lTopalAdresseTask = Task.Run (() => pTopalRESTClient.ErstelleRessource<TopalAdresseParty> (lMethode, lAdresse));
      int lTopalAdresseID = lTopalAdresseTask.Result.Id;

      TopalAdresseDebitor lDebitor = new TopalAdresseDebitor ();

      // A single payment method is tied to the given debtor account and currency.
      TopalZahlungsmethode lTopalZahlungsmethode = ErzeugeTopalZahlungsmethode (pTopalDebitorKontoID, pDebitorKontoWährungsCode);

      lDebitor.PayMethods.Add (lTopalZahlungsmethode);

      lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.Parties}/{lTopalAdresseID}/{Ressourcen.Debtor}";

      Task.Run (() => pTopalRESTClient.ErstelleRessource<TopalAdresseDebitor> (lMethode, lDebitor)).Wait ();

      return lTopalAdresseTask.Result;
    }

    /// <summary>
    /// Erzeugt die Topal-Adresse Personenkonto zum angegebenen Topal-Mandanten zu Topal.
    /// </summary>
    /// <param name="pTopalMandantID">Die Topal-MandantID.</param>
    /// <param name="pTopalDebitorKonten">Alle relevanten Debitor-Konten.</param>
    /// <param name="pTopalWährungen">Die Topal-Währungen des Geschäftsjahres.</param>
    /// <param name="pTopalLandID">Die Topal-LandID.</param>
    /// <param name="pKunde">Der Kunde.</param>
    /// <param name="pKontaktperson">Die Kontaktperson.</param>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <returns>Die erstellte Topal-Adresse.</returns>
    public static TopalAdresseParty ErzeugeAdressePersonenkonto (int pTopalMandantID, List<TopalKonto> pTopalDebitorKonten, List<TopalWährung> pTopalWährungen, int? pTopalLandID, IKunde pKunde, TContact pKontaktperson, TopalRESTClient pTopalRESTClient)
    {
      string[] lKundenNameZeilen = pKunde.KundenName.LiefereZeilen (StringSplitOptions.RemoveEmptyEntries) ?? [string.Empty];

      TopalAdresseParty lAdresse = new TopalAdresseParty
                                   {
                                     Name = lKundenNameZeilen[0],
                                     ShortName = lKundenNameZeilen[0],
                                     Zip = pKunde.PLZ,
                                     City = pKunde.Ort,
                                     IsPrivate = (pKunde.KundenTyp == KundenTyp.Kontakt),
                                     Line1 = LiefereLinie1 (lKundenNameZeilen),
                                     Line2 = LiefereLinie2 (lKundenNameZeilen),
                                     Address1 = LiefereAdresse1 (pKunde),
                                     Address2 = LiefereAdresse2 (pKunde),
                                   };

      if (pTopalLandID != null)
      {
        lAdresse.CountryFID = pTopalLandID.Value;
      }

      lAdresse.Person = ErstelleTopalPersonObjekt (pKunde, pKontaktperson);

      string lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.Parties}";
      Task<TopalAdresseParty> lTopalAdresseTask = Task.Run (() => pTopalRESTClient.ErstelleRessource<TopalAdresseParty> (lMethode, lAdresse));
      int lTopalAdresseID = lTopalAdresseTask.Result.Id;

      TopalAdresseDebitor lDebitor = new TopalAdresseDebitor ();
      foreach (TopalKonto lTopalDebitorKonto in pTopalDebitorKonten)
      {
        // First throws if a debtor account's CurrencyFID is not among the fiscal-year currencies.
        // The currencies must therefore come from the same fiscal year as the accounts.
        TopalWährung lWährung = pTopalWährungen.First (lWährung => lWährung.Id == lTopalDebitorKonto.CurrencyFID);

        // There is one payment method per debtor account, each named after its currency's ISO
        // code.
        TopalZahlungsmethode lTopalZahlungsmethode = ErzeugeTopalZahlungsmethode (lTopalDebitorKonto.Id, lWährung.IsoCode);

        lDebitor.PayMethods.Add (lTopalZahlungsmethode);
      }

      lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.Parties}/{lTopalAdresseID}/{Ressourcen.Debtor}";

      Task.Run (() => pTopalRESTClient.ErstelleRessource<TopalAdresseDebitor> (lMethode, lDebitor)).Wait ();

      return lTopalAdresseTask.Result;
    }

    /// <summary>
    /// Erstellt ein Zahlungsmethodenobjekt für die Adresse Party.
    /// </summary>
    /// <param name="pTopalKontoID">Die KontoID für die eine Zahlungsmethode kreiert werden soll.</param>
    /// <param name="pWährungsCode">Der Fibu-Währungscode.</param>
    /// <returns>Topal-Zahlungsmethode.</returns>
    private static TopalZahlungsmethode ErzeugeTopalZahlungsmethode (int pTopalKontoID, string pWährungsCode)
    {
      // The name encodes the currency, for example "Manuell-CHF" for a CHF account, so methods for
      // different currencies remain distinguishable.
      TopalZahlungsmethode lTopalZahlungsmethode = new TopalZahlungsmethode
                                                   {
                                                     Name = $"Manuell-{pWährungsCode}",
                                                     PayTypeFID = 6,
                                                     AccountFID = pTopalKontoID
                                                   };

      return lTopalZahlungsmethode;
    }

    /// <summary>
    /// Erstellt ein Person-Objekt für die Adresse Party.
    /// </summary>
    /// <param name="pKunde">Der vorhandene Kunde.</param>
    /// <param name="pKontaktperson">Die vorhandene Kontaktperson.</param>
    /// <returns>Topal-Person.</returns>
    private static TopalAdressePerson? ErstelleTopalPersonObjekt (IKunde pKunde, TContact? pKontaktperson)
    {
      // Private customers supply their own names; business customers supply the contact person's.
      bool lIstKundeEiPrivatPerson = pKunde.KundenTyp == KundenTyp.Kontakt;

      // Wenn Kunde keine Privatperson ist und es keinen Kontakt gibt, müssen auch keine Personen Daten gesendet werden.
      if (!lIstKundeEiPrivatPerson && pKontaktperson == null)
      {
        return null;
      }

      return new TopalAdressePerson
             {
               LastName = (!lIstKundeEiPrivatPerson ? pKontaktperson?.StrLastName : ((TContact) pKunde).StrLastName),
               FirstName = (!lIstKundeEiPrivatPerson ? pKontaktperson?.StrFirstName : ((TContact) pKunde).StrFirstName),
             };
    }

    /// <summary>
    /// Liefert den Inhalt für den Wert Line1 vom Topal-Party.
    /// </summary>
    /// <param name="pKundenNameZeilen">Der Kundenname in zeilenweisen Aufgeteilt.</param>
    /// <returns>Den Inhalt für den Wert Line1 vom Topal-Party.</returns>
    private static string? LiefereLinie1 (string[] pKundenNameZeilen)
    {
      // Die zweite Zeile einer mehrzeiligen Adresse enthält den Zusatzangaben des Namens.
      if (pKundenNameZeilen == null)
      {
        return null;
      }

      // Name lines map to fields by position. For a name with the lines "A", "B" and "C", Name is
      // "A", Line1 is "B" and Line2 is "C". Fourth and later lines are dropped.
      if (pKundenNameZeilen.Length < 2)
      {
        return null;
      }

      return pKundenNameZeilen[1];
    }

    /// <summary>
    /// Liefert den Inhalt für den Wert Line2 vom Topal-Party.
    /// </summary>
    /// <param name="pKundenNameZeilen">Der Kundenname in zeilenweisen Aufgeteilt.</param>
    /// <returns>Den Inhalt für den Wert Line2 vom Topal-Party.</returns>
    private static string? LiefereLinie2 (string[] pKundenNameZeilen)
    {
      // Die dritte Zeile einer mehrzeiligen Adresse enthält den Zusatzangaben des Namens.
      if (pKundenNameZeilen == null)
      {
        return null;
      }

      // Fewer than three name lines leave Line2 empty.
      if (pKundenNameZeilen.Length < 3)
      {
        return null;
      }

      return pKundenNameZeilen[2];
    }

    /// <summary>
    /// Liefert den Inhalt für den Wert Address1 vom Topal-Party.
    /// </summary>
    /// <param name="pKunde">Der Kunde.</param>
    /// <returns>Den Inhalt für den Wert Address1 vom Topal-Party.</returns>
    private static string? LiefereAdresse1 (IKunde pKunde)
    {
      // Address1 is the first non-empty line of Adresse1, or else the first line of Adresse2.
      // LiefereAdresse2 relies on this same order to avoid sending a line twice.
      string[] lAdresse = pKunde.Adresse1.LiefereZeilen (StringSplitOptions.RemoveEmptyEntries) ?? [];
      if (lAdresse.Length >= 1)
      {
        return lAdresse[0];
      }

      lAdresse = pKunde.Adresse2.LiefereZeilen (StringSplitOptions.RemoveEmptyEntries) ?? [];
      if (lAdresse.Length >= 1)
      {
        return lAdresse[0];
      }

      return null;
    }

    /// <summary>
    /// Liefert den Inhalt für den Wert Address2 vom Topal-Party.
    /// </summary>
    /// <param name="pKunde">Der Kunde.</param>
    /// <returns>Den Inhalt für den Wert Address2 vom Topal-Party.</returns>
    private static string? LiefereAdresse2 (IKunde pKunde)
    {
      string[] lAdresse1 = pKunde.Adresse1.LiefereZeilen (StringSplitOptions.RemoveEmptyEntries) ?? [];
      string[] lAdresse2 = pKunde.Adresse2.LiefereZeilen (StringSplitOptions.RemoveEmptyEntries) ?? [];

      // Address2 continues where Address1 stopped. If Adresse1 has two or more lines, its second
      // line is used and Adresse2 is ignored. If Adresse1 has exactly one line, the first line of
      // Adresse2 is used. If Adresse1 is empty, the second line of Adresse2 is used, because its
      // first line already went to Address1.
      switch (lAdresse1.Length)
      {
        case 0:
          switch (lAdresse2.Length)
          {
            case 0:
              return null;
            // Address1 already holds Adresse2's only line, so nothing is left for Address2.
            case 1:
              return null;
            default:
              return lAdresse2[1];
          }

        case 1:
          return lAdresse2.Length switch
                 {
                   0 => null,
                   _ => lAdresse2[0]
                 };

        default:
          return lAdresse1[1];
      }
    }

    #endregion

    #region Rechnungen

    /// <summary>
    /// Liefert die angegebene Topal-Debitor-Rechnung zum angegebenen Debitor-Personenkonto.
    /// </summary>
    /// <param name="pTopalMandantID">Die Topal-MandantID.</param>
    /// <param name="pTopalGeschäftsjahrID">Die Topal-GeschäftsjahrID.</param>
    /// <param name="pTopalAdresseID">Die Topal-DebitorAdresseID.</param>
    /// <param name="pRechnungsNr">Die Rechnungsnummer.</param>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <returns>Die Topal-Debitor-Rechnung.</returns>
    public static TopalRechnung LiefereDebitorRechnung (int pTopalMandantID, int pTopalGeschäftsjahrID, int pTopalAdresseID, int pRechnungsNr, TopalRESTClient pTopalRESTClient)
    {
      try
      {
        // This lookup is scoped to one party and searches by the free invoice number. The overload
        // below searches the whole fiscal year by invoice number.
        string lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.FiscalYears}/{pTopalGeschäftsjahrID}/" +
                          $"{Ressourcen.Receivables}/{Ressourcen.Parties}/{pTopalAdresseID}/{Ressourcen.Invoices}/byfreeinvoicenum/{pRechnungsNr}";

        return Task.Run (() => pTopalRESTClient.LiefereRessource<TopalRechnung> (lMethode)).Result;
      }
      catch (Exception lException)
      {
        if (TopalRESTClient.WurdeRessourceNichtGefunden (lException))
        {
          throw new ApplicationException ($"In Topal wurde keine Rechnung mit der Nummer '{pRechnungsNr}' gefunden!", lException);
        }
        else
        {
          throw;
        }
      }
    }

    /// <summary>
    /// Liefert die angegebene Topal-Debitor-Rechnung. 
    /// </summary>
    /// <param name="pTopalMandantID">Die Topal-MandantID.</param>
    /// <param name="pTopalGeschäftsjahrID">Die Topal-GeschäftsjahrID.</param>
    /// <param name="pRechnungsNr">Die Rechnungsnummer.</param>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <returns>Die Topal-Debitor-Rechnung.</returns>
    public static TopalRechnung LiefereDebitorRechnung (int pTopalMandantID, int pTopalGeschäftsjahrID, int pRechnungsNr, TopalRESTClient pTopalRESTClient)
    {
      try
      {
        string lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.FiscalYears}/{pTopalGeschäftsjahrID}/" +
                          $"{Ressourcen.Receivables}/{Ressourcen.Invoices}/byinvoicenum/{pRechnungsNr}";

        return Task.Run (() => pTopalRESTClient.LiefereRessource<TopalRechnung> (lMethode)).Result;
      }
      catch (Exception lException)
      {
        if (TopalRESTClient.WurdeRessourceNichtGefunden (lException))
        {
          throw new ApplicationException ($"In Topal wurde keine Rechnung mit der Nummer '{pRechnungsNr}' gefunden!", lException);
        }
        else
        {
          throw;
        }
      }
    }

    /// <summary>
    /// Prüft ob die angegebene Topal-Debitor-Rechnung zu Topal existiert.
    /// </summary>
    /// <param name="pTopalMandantID">Die Topal-MandantID.</param>
    /// <param name="pTopalGeschäftsjahrID">Die Topal-GeschäftsjahrID.</param>
    /// <param name="pRechnungsNr">Die Rechnungsnummer.</param>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <returns><c>True</c> wenn die Topal-Debitor-Rechnung zu Topal existiert; ansonsten <c>false</c>.</returns>
    public static bool ExistiertDebitorRechnung (int pTopalMandantID, int pTopalGeschäftsjahrID, int pRechnungsNr, TopalRESTClient pTopalRESTClient)
    {
      try
      {
        string lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.FiscalYears}/{pTopalGeschäftsjahrID}/" +
                          $"{Ressourcen.Receivables}/{Ressourcen.Invoices}/byinvoicenum/{pRechnungsNr}";

        // The returned InvoiceNum must match the requested number, not merely the lookup succeed.
        return Task.Run (() => pTopalRESTClient.LiefereRessource<TopalRechnung> (lMethode)).Result.InvoiceNum == pRechnungsNr;
      }
      catch (Exception lException)
      {
        if (TopalRESTClient.WurdeRessourceNichtGefunden (lException))
        {
          return false;
        }
        else
        {
          throw;
        }
      }
    }

    /// <summary>
    /// Speichert die angegebene Topal-Debitor-Rechnung. 
    /// </summary>
    /// <param name="pTopalMandantID">Die Topal-MandantID.</param>
    /// <param name="pTopalGeschäftsjahrID">Die Topal-GeschäftsjahrID.</param>
    /// <param name="pRechnung">Die zu speichernde Rechnung.</param>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <returns>Die erstellte Rechnung.</returns>
    public static TopalRechnung SpeichereDebitorRechnung (int pTopalMandantID, int pTopalGeschäftsjahrID, TopalRechnung pRechnung, TopalRESTClient pTopalRESTClient)
    {
      string lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.FiscalYears}/{pTopalGeschäftsjahrID}/{Ressourcen.Receivables}/{Ressourcen.Invoices}";

      return Task.Run (() => pTopalRESTClient.ErstelleRessource<TopalRechnung> (lMethode, pRechnung)).Result;
    }

    /// <summary>
    /// Löscht die angegebene Topal-Debitor-Rechnung. 
    /// </summary>
    /// <param name="pTopalMandantID">Die Topal-MandantID.</param>
    /// <param name="pTopalGeschäftsjahrID">Die Topal-GeschäftsjahrID.</param>
    /// <param name="pTopalRechnungID">Die Topal-Rechnung-ID.</param>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    public static void LöscheDebitorRechnung (int pTopalMandantID, int pTopalGeschäftsjahrID, Guid pTopalRechnungID, TopalRESTClient pTopalRESTClient)
    {
      string lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.FiscalYears}/{pTopalGeschäftsjahrID}/{Ressourcen.Receivables}/{Ressourcen.Invoices}/{pTopalRechnungID}";

      Task.Run (() => pTopalRESTClient.LöscheRessource (lMethode)).Wait ();
    }

    #endregion

    #region Manuelle Zahlungen

    /// <summary>
    /// Speichert die angegebene manuelle Zahlungen. 
    /// </summary>
    /// <param name="pTopalMandantID">Die Topal-MandantID.</param>
    /// <param name="pTopalGeschäftsjahrID">Die Topal-GeschäftsjahrID.</param>
    /// <param name="pZahlung">Die zu speichernde manuelle Zahlung.</param>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <returns>Die erstellte manuelle Zahlung.</returns>
    public static TopalZahlung SpeichereManuelleZahlung (int pTopalMandantID, int pTopalGeschäftsjahrID, TopalZahlung pZahlung, TopalRESTClient pTopalRESTClient)
    {
      string lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.FiscalYears}/{pTopalGeschäftsjahrID}/{Ressourcen.Receivables}/{Ressourcen.Manualpayments}";

      return Task.Run (() => pTopalRESTClient.ErstelleRessource<TopalZahlung> (lMethode, pZahlung)).Result;
    }

    #endregion

    #region Nummernkreise

    /// <summary>
    /// Liefert die verfügbaren Topal-Transaktion-Belegnummernkreise zum angegebenen Topal-Mandanten und Topal-Geschäftsjahr.
    /// </summary>
    /// <param name="pTopalMandantID">Die Topal-MandantID.</param>
    /// <param name="pTopalGeschäftsjahrID">Die Topal-GeschäftsjahrID.</param>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <returns>Die verfügbaren Topal-Transaktion-Belegnummernkreise.</returns>
    public static async Task<List<TopalTransaktionBelegNummernkreis>> LiefereTransaktionBelegNummernkreise (int pTopalMandantID, int pTopalGeschäftsjahrID, TopalRESTClient pTopalRESTClient)
    {
      string lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.FiscalYears}/{pTopalGeschäftsjahrID}/{Ressourcen.Numranges}";

      return await pTopalRESTClient.LiefereRessource<List<TopalTransaktionBelegNummernkreis>> (lMethode);
    }

    #endregion

    #region Währungen

    /// <summary>
    /// Liefert alle Topal-Währungen zum angegebenen Topal-Mandanten und Topal-Geschäftsjahr.
    /// </summary>
    /// <param name="pTopalMandantID">Die Topal-MandantID.</param>
    /// <param name="pTopalGeschäftsjahrID">Die Topal-GeschäftsjahrID.</param>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <returns>Die gefundenen Topal-Währungen.</returns>
    public static async Task<List<TopalWährung>> LiefereWährungen (int pTopalMandantID, int pTopalGeschäftsjahrID, TopalRESTClient pTopalRESTClient)
    {
      string lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.FiscalYears}/{pTopalGeschäftsjahrID}/{Ressourcen.Currencies}";

      return await pTopalRESTClient.LiefereRessource<List<TopalWährung>> (lMethode);
    }

    #endregion

    #region Konten

    /// <summary>
    /// Liefert die Topal-Konten zum angegebenen Topal-Mandanten und Topal-Geschäftsjahr.
    /// </summary>
    /// <param name="pTopalMandantID">Die Topal-MandantID.</param>
    /// <param name="pTopalGeschäftsjahrID">Die Topal-GeschäftsjahrID.</param>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <returns>Die gefundenen Topal-Konten.</returns>
    public static async Task<List<TopalKonto>> LiefereKontoplan (int pTopalMandantID, int pTopalGeschäftsjahrID, TopalRESTClient pTopalRESTClient)
    {
      string lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.FiscalYears}/{pTopalGeschäftsjahrID}/{Ressourcen.Accounts}";

      return await pTopalRESTClient.LiefereRessource<List<TopalKonto>> (lMethode);
    }

    #endregion

    #region MWST-Schlüssel

    /// <summary>
    /// Liefert die verfügbaren Topal-MWST-Schlüssel zum angegebenen Topal-Mandanten und Topal-Geschäftsjahr.
    /// </summary>
    /// <param name="pTopalMandantID">Die Topal-MandantID.</param>
    /// <param name="pTopalGeschäftsjahrID">Die Topal-GeschäftsjahrID.</param>
    /// <param name="pStichdatum">Das Datum an welchem die Steuersätze gültig sind.</param>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <returns>Die verfügbaren Topal-MWST-Schlüssel.</returns>
    public static async Task<List<TopalMWSTSchlüssel>> LiefereMWSTSchlüssel (int pTopalMandantID, int pTopalGeschäftsjahrID, DateTime pStichdatum, TopalRESTClient pTopalRESTClient)
    {
      string lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.FiscalYears}/" +
                        $"{pTopalGeschäftsjahrID}/{Ressourcen.Vats}/bydate?date={pStichdatum:yyyy-MM-dd}";

      return await pTopalRESTClient.LiefereRessource<List<TopalMWSTSchlüssel>> (lMethode);
    }

    #endregion

    #region Payterms

    /// <summary>
    /// Liefert alle Topal zahlungskonditionen.
    /// </summary>
    /// <param name="pTopalMandantID">Die Topal-MandantID.</param>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <returns>Die gefundenen Topal-Zahlungskonditionen.</returns>
    public static async Task<List<TopalZahlungskondition>> LiefereZahlungskonditionen (int pTopalMandantID, TopalRESTClient pTopalRESTClient)
    {
      string lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.Payterms}";
      return await pTopalRESTClient.LiefereRessource<List<TopalZahlungskondition>> (lMethode);
    }

    #endregion

    #region Countries

    /// <summary>
    /// Liefert alle Topal-Landeskodierungen.
    /// </summary>
    /// <param name="pTopalMandantID">Die Topal-MandantID.</param>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <returns>Die gefundenen Topal-Länder.</returns>
    public static async Task<List<TopalLand>> LiefereLänder (int pTopalMandantID, TopalRESTClient pTopalRESTClient)
    {
      string lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.Countries}";

      return await pTopalRESTClient.LiefereRessource<List<TopalLand>> (lMethode);
    }

    #endregion

    #region Kostenstellen/Kostenträger

    /// <summary>
    /// Liefert die verfügbaren Topal-Kostenträger zum angegebenen Topal-Mandanten.
    /// </summary>
    /// <param name="pTopalMandantID">Die Topal-MandantID.</param>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <returns>Die verfügbaren Topal-Kostenträger.</returns>
    public static async Task<List<TopalKostenträger>> LiefereKostenträger (int pTopalMandantID, TopalRESTClient pTopalRESTClient)
    {
      string lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.Costcenters}";

      // The costcenters resource returns both kinds of entries, and only those flagged as cost
      // units are kept.
      return (await pTopalRESTClient.LiefereRessource<List<TopalKostenträger>> (lMethode)).Where (x => x.IstKostenträger).ToList ();
    }

    #endregion

    #region Löschen

    /// <summary>
    /// Löscht die angegebene Topal-Transaktion.
    /// </summary>
    /// <param name="pTopalMandantID">Die Topal-MandantID.</param>
    /// <param name="pTopalGeschäftsjahrID">Die Topal-GeschäftsjahrID.</param>
    /// <param name="pTopalTransaktionID">Die Topal-Transaktion-ID.</param>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    public static async Task LöscheTransaktion (int pTopalMandantID, int pTopalGeschäftsjahrID, Guid pTopalTransaktionID, TopalRESTClient pTopalRESTClient)
    {
      string lMethode = $"{Ressourcen.Clients}/{pTopalMandantID}/{Ressourcen.FiscalYears}/{pTopalGeschäftsjahrID}/" +
                        $"{Ressourcen.Transactions}/{pTopalTransaktionID}";

      await pTopalRESTClient.LöscheRessource (lMethode);
    }

    #endregion

    #region Allgemeine Mapping Methoden

    public static string ErmittleISOSprachCode (TLanguage.SprachenDB pTimeSafeSprache)
    {
      // Undefiniert is treated as German. Any language not listed here throws
      // ArgumentOutOfRangeException.
      return pTimeSafeSprache switch
             {
               TLanguage.SprachenDB.English => "en",
               TLanguage.SprachenDB.Francais => "fr",
               TLanguage.SprachenDB.DeutschProjekt or TLanguage.SprachenDB.DeutschProjekt => "de",
               _ => throw new ArgumentOutOfRangeException (nameof (pTimeSafeSprache)),
             };
    }

    #endregion

    #endregion

    #region Private Methoden

    /// <summary>
    /// Prüft ob die erforderliche Geschäftsjahre im angegebenen Mandanten von / bis existieren.
    /// </summary>
    /// <param name="pTopalMandantName">Der Name des Topal-Mandanten.</param>
    /// <param name="pAlleTopalGeschäftsjahre">Alle vorhandenen Topal-Geschäftsjahre.</param>
    /// <param name="pBuchungssätze">Die zu verbuchenden Fibu-Buchungssätze.</param>
    /// <param name="pVerbuchungsProtokoll">Ein Eintrag wird dem Verbuchungsprotokoll hinzugefügt, falls etwas nicht OK ist.</param> 
    /// <returns>(OK; Gefundene Topal-Geschäftsjahre)</returns>
    public static (bool, List<TopalGeschäftsjahr>?) PrüfeGeschäftsjahre (string pTopalMandantName, List<TopalGeschäftsjahr> pAlleTopalGeschäftsjahre, List<FIBUBuchungssatz> pBuchungssätze, FIBUVerbuchungProtokoll pVerbuchungsProtokoll)
    {
      // Von/Bis-Daten bestimmen
      IOrderedEnumerable<FIBUBuchungssatz> lBuchungssätze =
        from x in pBuchungssätze
        orderby x.Datum
        select x;

      // First and Last throw on an empty list, so at least one booking is required. Both are taken
      // from the date-sorted sequence, so they are the earliest and latest booking dates.
      DateTime lKleinstesBuchungsdatum = lBuchungssätze.First ().Datum;
      DateTime lGrösstesBuchungsdatum = lBuchungssätze.Last ().Datum;

      List<TopalGeschäftsjahr> lGeschäftsjahre = (from x in pAlleTopalGeschäftsjahre
                                                  orderby x.DateFrom
                                                  select x).ToList ();

      // Suche nach von/bis Geschäftsjahr
      TopalGeschäftsjahr? lErsteGeschäftsjahr = lGeschäftsjahre.FirstOrDefault (x => x.DateFrom.Date <= lKleinstesBuchungsdatum.Date);
      // The years are sorted by DateFrom, so this picks the first year ending on or after the
      // latest booking. The search for the first year takes the oldest year that starts on or
      // before the earliest booking, which may lie well before the bookings. The filter below
      // drops such years.
      TopalGeschäftsjahr? lLetzteGeschäftsjahr = lGeschäftsjahre.FirstOrDefault (x => x.DateUntil.Date >= lGrösstesBuchungsdatum.Date);

      // Prüfung

      if (lErsteGeschäftsjahr == null)
      {
        pVerbuchungsProtokoll.FügeEintragHinzu (string.Format (Properties.Strings.FIBULogTopalFibuRESTGeschäftsjahrNichtGefunden, pTopalMandantName, lKleinstesBuchungsdatum.ToString ("d")), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
      }

      if (lLetzteGeschäftsjahr == null)
      {
        pVerbuchungsProtokoll.FügeEintragHinzu (string.Format (Properties.Strings.FIBULogTopalFibuRESTGeschäftsjahrNichtGefunden, pTopalMandantName, lGrösstesBuchungsdatum.ToString ("d")), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
      }

      // Both missing bounds are logged before returning, so the protocol lists every uncovered
      // date at once.
      if (lErsteGeschäftsjahr == null || lLetzteGeschäftsjahr == null)
      {
        return (false, null);
      }

      // Alle relevanten Geschäftsjahre ermitteln
      int lIndex1 = lGeschäftsjahre.IndexOf (lErsteGeschäftsjahr);
      // The two indexes come from the same sorted list, so the Skip and Take below cover every
      // year between the first and last match. Each year object appears only once, so IndexOf
      // finds it unambiguously.
      int lIndex2 = lGeschäftsjahre.IndexOf (lLetzteGeschäftsjahr);

      // If the last year sorts before the first, the count is zero or negative and Take yields
      // nothing. The method then returns true with an empty list.
      int lCount = lIndex2 - lIndex1 + 1;

      // Alle Geschäftsjahre im Bereich des Buchungsdatums ermitteln
      IEnumerable<TopalGeschäftsjahr> lIn = lGeschäftsjahre.Skip (lIndex1).Take (lCount);

      List<TopalGeschäftsjahr> lRückgabe = new List<TopalGeschäftsjahr> ();
      foreach (TopalGeschäftsjahr lGeschäftsjahr in lIn)
      {
        // Only years that contain at least one booking are returned. For example, with bookings in
        // the first and third of three consecutive years, the middle year is skipped.
        if (lBuchungssätze.Any (x => ((x.Datum.Date >= lGeschäftsjahr.DateFrom.Date) && (x.Datum.Date <= lGeschäftsjahr.DateUntil.Date))))
        {
          lRückgabe.Add (lGeschäftsjahr);
        }
      }

      return (true, lRückgabe);
    }

    /// <summary>
    /// Liefert das Buchungsjahr für das Geschäftsjahr.
    /// </summary>
    /// <param name="pTopalGeschäftsjahr">Das Geschäftsjahr.</param>
    /// <returns>Buchungsjahr</returns>
    private static string LiefereBuchungsjahr (TopalGeschäftsjahr pTopalGeschäftsjahr)
    {
      // A fiscal year within one calendar year gives a single year label. A fiscal year spanning
      // two calendar years gives both years joined by a slash, and that label is used in protocol
      // messages.
      string lJahr1 = pTopalGeschäftsjahr.DateFrom.Year.ToString ();
      string lJahr2 = pTopalGeschäftsjahr.DateUntil.Year.ToString ();

      if (lJahr1 == lJahr2)
      {
        return lJahr1;
      }
      else
      {
        return $"{lJahr1}/{lJahr2}";
      }
    }

    #endregion

    #region Buchungssatz-Validierung

    /// <summary>
    /// Prüft ob die angegebenen Belegnummernkreise existieren.
    /// </summary>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <param name="pTopalTransaktionBelegNrNummernkreisCodeRechnungen">Der Topal-Transaktion-Belegnr.-Nummernkreis-Code für Rechnungen.</param>
    /// <param name="pTopalTransaktionBelegNrNummernkreisCodeZahlungen">Der Topal-Transaktion-Belegnr.-Nummernkreis-Code für Zahlungen.</param>
    /// <param name="pTopalMandant">Der Topal-Mandant.</param>
    /// <param name="pTopalGeschäftsjahr">Das Topal-Geschäftsjahr.</param>
    /// <param name="pVerbuchungsProtokoll">Ein Eintrag wird dem Verbuchungsprotokoll hinzugefügt, falls etwas nicht OK ist.</param> 
    /// <returns>(OK; Nummernkreis "Rechnung"; Nummernkreis "Zahlung")</returns>
    public static (bool, TopalTransaktionBelegNummernkreis?, TopalTransaktionBelegNummernkreis?) PrüfeBelegNummernkreise (TopalRESTClient pTopalRESTClient, string pTopalTransaktionBelegNrNummernkreisCodeRechnungen, string pTopalTransaktionBelegNrNummernkreisCodeZahlungen, TopalMandant pTopalMandant, TopalGeschäftsjahr pTopalGeschäftsjahr, FIBUVerbuchungProtokoll pVerbuchungsProtokoll)
    {
      // Daten aus DB holen
      List<TopalTransaktionBelegNummernkreis> lTopalBelegNummernkreise = Task.Run (() => LiefereTransaktionBelegNummernkreise (pTopalMandant.Id, pTopalGeschäftsjahr.Id, pTopalRESTClient)).Result;

      // Nummernkreise aus DB bestimmen
      TopalTransaktionBelegNummernkreis? lTransaktionBelegNummernkreisRechnungen = lTopalBelegNummernkreise.FirstOrDefault (x => x.Code == pTopalTransaktionBelegNrNummernkreisCodeRechnungen);
      // Both codes are looked up from the same list, and both are logged when missing. The tuple
      // is returned even when the flag is false, with null for any range that was not found.
      TopalTransaktionBelegNummernkreis? lTransaktionBelegNummernkreisZahlungen = lTopalBelegNummernkreise.FirstOrDefault (x => x.Code == pTopalTransaktionBelegNrNummernkreisCodeZahlungen);

      // Prüfung
      bool lRückgabe = true;
      string lBuchungsJahr = LiefereBuchungsjahr (pTopalGeschäftsjahr);

      if (lTransaktionBelegNummernkreisRechnungen == null)
      {
        pVerbuchungsProtokoll.FügeEintragHinzu (string.Format (Properties.Strings.FIBULogTopalFibuRESTTransaktionBelegNummernkreisNichtGefunden, pTopalTransaktionBelegNrNummernkreisCodeRechnungen, lBuchungsJahr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
        lRückgabe = false;
      }

      if (lTransaktionBelegNummernkreisZahlungen == null)
      {
        pVerbuchungsProtokoll.FügeEintragHinzu (string.Format (Properties.Strings.FIBULogTopalFibuRESTTransaktionBelegNummernkreisNichtGefunden, pTopalTransaktionBelegNrNummernkreisCodeZahlungen, lBuchungsJahr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
        lRückgabe = false;
      }

      return (lRückgabe, lTransaktionBelegNummernkreisRechnungen, lTransaktionBelegNummernkreisZahlungen);
    }

    /// <summary>
    /// Prüft ob passende Topal-Fibuwährungen existieren.
    /// </summary>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <param name="pTopalMandant">Der Topal-Mandant.</param>
    /// <param name="pTopalGeschäftsjahr">Das Topal-Geschäftsjahr.</param>
    /// <param name="pBuchungssätze">Die zu prüfenden Buchungssätze.</param>
    /// <param name="pVerbuchungsProtokoll">Ein Eintrag wird dem Verbuchungsprotokoll hinzugefügt, falls etwas nicht OK ist.</param> 
    /// <returns>(OK; gefundene Währungen)</returns>
    public static (bool, List<TopalWährung>?) PrüfeWährungen (TopalRESTClient pTopalRESTClient, TopalMandant pTopalMandant, TopalGeschäftsjahr pTopalGeschäftsjahr, List<FIBUBuchungssatz> pBuchungssätze, FIBUVerbuchungProtokoll pVerbuchungsProtokoll)
    {
      // TOPAL-Fibuwährungen vom Topal-Server holen
      List<TopalWährung> lTopalFibuWährungen = Task.Run (() => LiefereWährungen (pTopalMandant.Id, pTopalGeschäftsjahr.Id, pTopalRESTClient)).Result;

      // ISO-Codes der Währungen aus den Buchungssätzen bestimmen
      List<string> lTopalIsoCodes = TopalBuchungenLogik.LiefereWährungenIsoCodes (pBuchungssätze, pTopalGeschäftsjahr.DateFrom, pTopalGeschäftsjahr.DateUntil);

      bool lRückgabe = true;

      // The ISO codes come only from bookings inside this fiscal year's date range. Every missing
      // currency is logged, not just the first one.
      foreach (string lIsoCode in lTopalIsoCodes)
      {
        // Existiert die Währung in der DB?
        if (lTopalFibuWährungen.FirstOrDefault (x => x.IsoCode == lIsoCode) == null)
        {
          string lBuchungsJahr = LiefereBuchungsjahr (pTopalGeschäftsjahr);

          pVerbuchungsProtokoll.FügeEintragHinzu (string.Format (Properties.Strings.FIBULogTopalFibuRESTKontoNichtGefunden, lIsoCode, lBuchungsJahr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
          lRückgabe = false;
        }
      }

      return (lRückgabe, lTopalFibuWährungen);
    }

    /// <summary>
    /// Prüft ob passende Topal-Fibukonten existieren.
    /// </summary>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <param name="pTopalMandant">Der Topal-Mandant.</param>
    /// <param name="pTopalGeschäftsjahr">Das Topal-Geschäftsjahr.</param>
    /// <param name="pBuchungssätze">Die zu prüfenden Buchungssätze.</param>
    /// <param name="pVerbuchungsProtokoll">Ein Eintrag wird dem Verbuchungsprotokoll hinzugefügt, falls etwas nicht OK ist.</param> 
    /// <returns>(OK; gefundene Konten)</returns>
    public static (bool, List<TopalKonto>?) PrüfeKonten (TopalRESTClient pTopalRESTClient, TopalMandant pTopalMandant, TopalGeschäftsjahr pTopalGeschäftsjahr, List<FIBUBuchungssatz> pBuchungssätze, FIBUVerbuchungProtokoll pVerbuchungsProtokoll)
    {
      // TOPAL-Fibukonten vom Topal-Server holen
      List<TopalKonto> lTopalFibuKonten = Task.Run (() => LiefereKontoplan (pTopalMandant.Id, pTopalGeschäftsjahr.Id, pTopalRESTClient)).Result;

      // FIBU-Konten bestimmen
      List<string> lFIBUKonten = TopalBuchungenLogik.LiefereKontonummern (pBuchungssätze, pTopalGeschäftsjahr.DateFrom, pTopalGeschäftsjahr.DateUntil);

      bool lRückgabe = true;

      // Account codes are compared as strings against TopalKonto.Code. The whole chart of accounts
      // is returned regardless of the outcome, for later lookups.
      foreach (string lKonto in lFIBUKonten)
      {
        // Existiert das Konto in der DB?
        if (lTopalFibuKonten.FirstOrDefault (x => x.Code == lKonto) == null)
        {
          string lBuchungsJahr = LiefereBuchungsjahr (pTopalGeschäftsjahr);

          pVerbuchungsProtokoll.FügeEintragHinzu (string.Format (Properties.Strings.FIBULogTopalFibuRESTKontoNichtGefunden, lKonto, lBuchungsJahr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
          lRückgabe = false;
        }
      }

      return (lRückgabe, lTopalFibuKonten);
    }

    /// <summary>
    /// Prüft ob passende Topal-Fibu-MWST-Schlüssel existieren.
    /// </summary>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <param name="pMWSTAbrechnungNachSaldosteuersatz">Ist <c>True</c> für die MWST-Abrechnung nach dem Code Debitoren-MWST X000; ansonsten Ist <c>False</c> für die MWST-Abrechnung nach Einkauf (60...), Verkauf (30...).</param>
    /// <param name="pTopalMandant">Der Topal-Mandant.</param>
    /// <param name="pTopalGeschäftsjahr">Das Topal-Geschäftsjahr.</param>
    /// <param name="pTopalKonten">Alle vorhandenen Topal-Konten.</param>
    /// <param name="pBuchungssätze">Die zu prüfenden Buchungssätze.</param>
    /// <param name="pVerbuchungsProtokoll">Ein Eintrag wird dem Verbuchungsprotokoll hinzugefügt, falls etwas nicht OK ist.</param> 
    /// <returns>(OK; gefundene Topal-Fibu-MWST-Schlüssel)</returns>
    public static (bool, List<TopalMWSTSchlüssel>?) PrüfeMWSTSchlüssel (TopalRESTClient pTopalRESTClient, bool pMWSTAbrechnungNachSaldosteuersatz, TopalMandant pTopalMandant, TopalGeschäftsjahr pTopalGeschäftsjahr, List<TopalKonto> pTopalKonten, List<FIBUBuchungssatz> pBuchungssätze, FIBUVerbuchungProtokoll pVerbuchungsProtokoll)
    {
      //  TOPAL-Fibu-MWST-Schlüssel vom Topal-Server holen
      //## Ticket #4063: Fibu Topal: Stichtag, an welchem die MWST-Kodierungen ermittelt werden.
      DateTime lStichtag = DateTime.Today.Date;
      // The tax codes are fetched as valid on today's date, not on the booking dates or the
      // fiscal-year bounds. A rate change between booking and posting therefore shows up as a rate
      // mismatch below.
      List<TopalMWSTSchlüssel>? lAlleMWSTSchlüssel = Task.Run (() => LiefereMWSTSchlüssel (pTopalMandant.Id, pTopalGeschäftsjahr.Id, lStichtag, pTopalRESTClient)).Result;

      // A null list stops the check before any booking is examined, and no partial result is
      // returned.
      if (lAlleMWSTSchlüssel == null)
      {
        pVerbuchungsProtokoll.FügeEintragHinzu (string.Format (Properties.Strings.FIBULogTopalFibuRESTMWSTSchlüsselKeinePerStichtag, pTopalMandant.Name, pTopalGeschäftsjahr.Name, lStichtag), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
        return (false, null);
      }

      // MWST-Schlüssel bestimmen
      List<(string, decimal?, string)> lFIBUMWSTSchlüssel = TopalBuchungenLogik.LiefereBuchungssätzeMWSTSchlüssel (pBuchungssätze, pTopalGeschäftsjahr.DateFrom, pTopalGeschäftsjahr.DateUntil);

      // Prüfung
      bool lRückgabe = true;

      List<TopalMWSTSchlüssel> lGefundeneMWSTSchlüssel = new List<TopalMWSTSchlüssel> ();
      foreach ((string, decimal?, string) lMWSTSchlüssel in lFIBUMWSTSchlüssel)
      {
        // The booking-year label depends only on the fiscal year, so it is the same on every pass.
        string lBuchungsJahr = LiefereBuchungsjahr (pTopalGeschäftsjahr);

        TopalMWSTSchlüssel? lTopalMWSTSchlüssel = lAlleMWSTSchlüssel.FirstOrDefault (x => x.Code == lMWSTSchlüssel.Item1);

        // Existiert der MWST-Schlüssel in der DB?
        if (lTopalMWSTSchlüssel == null)
        {
          pVerbuchungsProtokoll.FügeEintragHinzu (string.Format (Properties.Strings.FIBULogTopalFibuRESTMWSTSchlüsselNichtGefunden, lMWSTSchlüssel.Item1, lBuchungsJahr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);

          lRückgabe = false;

          continue;
        }

        // With settlement by flat tax rate, neither the rate nor the counter account is compared.
        // Every tax code found in Topal is accepted as it is.
        if (!pMWSTAbrechnungNachSaldosteuersatz)
        {
          // IndexOf returns the first position of an equal tuple, so when the same code, rate and
          // counter account appear twice, both occurrences compare against the entry before the
          // first one. The check relies on the order in which LiefereBuchungssätzeMWSTSchlüssel
          // returns the tuples, because only the directly preceding entry is looked at.
          int lNearestIndex = lFIBUMWSTSchlüssel.IndexOf (lMWSTSchlüssel);

          (string?, decimal?, string?) lTotalItem = (lNearestIndex > 0) ? lFIBUMWSTSchlüssel[lNearestIndex - 1] : (null, null, null);
          // The first entry has no predecessor, so it gets an all-null tuple and skips the
          // settlement-invoice test. This if has no braces, so it governs only the nested if
          // below; the rate and counter-account checks run for every entry either way.
          if ((lTotalItem.Item1 != null) || (lTotalItem.Item2 != null) || (lTotalItem.Item3 != null))

            // Ist die Rechnung eine MWST-Abrechnungsrechnung?
            if ((lTotalItem.Item1 == lMWSTSchlüssel.Item1) && (lMWSTSchlüssel.Item2 != lTopalMWSTSchlüssel.Rate))
            {
              // Ticket #5525 - Q1-25 - Fibu/Topal - MwSt-Differenzen gemäss Topal-Standard
              //                                   - aktuellen Wert logen
              pVerbuchungsProtokoll.FügeEintragHinzu (string.Format (Properties.Strings.FIBULogTopalFibuRESTMWSTSchlüsselProzentsatzUnterschiedlich, lMWSTSchlüssel.Item1, lBuchungsJahr, $"{lMWSTSchlüssel.Item2:0.00}", $"{lTopalMWSTSchlüssel.Rate:0.00}"), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
              continue;
            }

          // Gemäss Topal-Standard wird die Buchung nicht mehr korrigiert
          if (lTopalMWSTSchlüssel.Rate != lMWSTSchlüssel.Item2)
          {
            pVerbuchungsProtokoll.FügeEintragHinzu (string.Format (Properties.Strings.FIBULogTopalFibuRESTMWSTSchlüsselProzentsatzNichtStimmig, lMWSTSchlüssel.Item1, lBuchungsJahr, $"{lTopalMWSTSchlüssel.Rate:0.00}", $"{lMWSTSchlüssel.Item2:0.00}"), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);

            lRückgabe = false;

            continue;
          }

          // Die Gegenkonten in Topal müssen ermittelt werden, da sie von der Ressource -Invoice- zusammen mit dem TaxCode verwendet werden müssen
          TopalKonto lGegenkonto = pTopalKonten.Single (x => x.Code == lMWSTSchlüssel.Item3);
          TopalKonto? lTopalMWSTGegenkonto = pTopalKonten.SingleOrDefault (x => x.Id == lTopalMWSTSchlüssel.AccountFID);
          // If the tax code's account is missing from pTopalKonten, the null-conditional yields
          // null, which never equals an Id. The mismatch is then logged with " - " in place of the
          // Topal account code.
          if (lTopalMWSTGegenkonto?.Id != lGegenkonto.Id)
          {
            pVerbuchungsProtokoll.FügeEintragHinzu (string.Format (Properties.Strings.FIBULogTopalFibuRESTMWSTSchlüsselKontoNichtStimmig, lMWSTSchlüssel.Item1, lBuchungsJahr, lTopalMWSTGegenkonto != null ? lTopalMWSTGegenkonto.Code : " - ", lGegenkonto.Code), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);

            lRückgabe = false;

            continue;
          }
        }

        // Der gefundene -TaxCode- mit Gegenkonto kann normal verwendet werden
        lGefundeneMWSTSchlüssel.Add (lTopalMWSTSchlüssel);
      }

      // On failure the list still holds the keys that passed, so callers must check the flag
      // before using it.
      return (lRückgabe, lGefundeneMWSTSchlüssel);
    }

    /// <summary>
    /// Prüft ob passende Topal-Kostenträger existieren.
    /// </summary>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <param name="pTopalMandant">Der Topal-Mandant.</param>
    /// <param name="pBuchungssätze">Die zu prüfenden Buchungssätze.</param>
    /// <param name="pVerbuchungsProtokoll">Ein Eintrag wird dem Verbuchungsprotokoll hinzugefügt, falls etwas nicht OK ist.</param> 
    /// <returns>(OK; gefundene Topal-Kostenträger)</returns>
    public static (bool, List<TopalKostenträger>?) PrüfeKostenträger (TopalRESTClient pTopalRESTClient, TopalMandant pTopalMandant, List<FIBUBuchungssatz> pBuchungssätze, FIBUVerbuchungProtokoll pVerbuchungsProtokoll)
    {
      //  TOPAL-Kostenträger vom Topal-Server holen
      List<TopalKostenträger> lTopalKostenträger = Task.Run (() => LiefereKostenträger (pTopalMandant.Id, pTopalRESTClient)).Result;

      // Kostenträger bestimmen (werden noch nicht gespeichert)
      List<TopalKostenträger> lGefundeneTopalKostenträger = new List<TopalKostenträger> ();

      // Werte aus den Buchungssätzen zusammen-sammeln
      FIBUBuchungssätze lBuchungssätze = new FIBUBuchungssätze (pBuchungssätze);
      List<TCostUnit> lTopalKostenträgerAusBuchungssätze = lBuchungssätze.Kostenträger;

      // Prüfung
      bool lRückgabe = true;

      foreach (TCostUnit lKostenträger in lTopalKostenträgerAusBuchungssätze)
      {
        // Cost units are matched by their number string against the Topal code. Only the units
        // found are collected, so on failure the list is shorter than the input.
        TopalKostenträger? lTopalKostenträger2 = lTopalKostenträger.FirstOrDefault (x => x.Code == lKostenträger.StrCostUnitNo);

        // Existiert der Kostenträger in der DB?
        if (lTopalKostenträger2 != null)
        {
          // Kostenträger gefunden
          lGefundeneTopalKostenträger.Add (lTopalKostenträger2);
        }
        else
        {
          // Kostenträger nicht gefunden
          pVerbuchungsProtokoll.FügeEintragHinzu (string.Format (Properties.Strings.FIBULogTopalFibuRESTKostenträgerNichtGefunden, lKostenträger.StrCostUnitNo), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);

          lRückgabe = false;
        }
      }

      return (lRückgabe, lGefundeneTopalKostenträger);
    }

    /// <summary>
    /// Prüft ob die Ländercodes existieren.
    /// </summary>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <param name="pTopalMandant">Der Topal-Mandant.</param>
    /// <param name="pBuchungssätze">Die zu prüfenden Buchungssätze.</param>
    /// <param name="pVerbuchungsProtokoll">Ein Eintrag wird dem Verbuchungsprotokoll hinzugefügt, falls etwas nicht OK ist.</param> 
    /// <returns>(OK; gefundene Länder)</returns>
    public static (bool, List<TopalLand>?) PrüfeLänderCodes (TopalRESTClient pTopalRESTClient, TopalMandant pTopalMandant, List<FIBUBuchungssatz> pBuchungssätze, FIBUVerbuchungProtokoll pVerbuchungsProtokoll)
    {
      //  TOPAL-Länder vom Topal-Server holen
      List<TopalLand> lTopalLänder = Task.Run (() => LiefereLänder (pTopalMandant.Id, pTopalRESTClient)).Result;

      // Länder bestimmen (werden noch nicht gespeichert)
      List<TopalLand> lGefundeneTopalLänder = new List<TopalLand> ();

      // Werte aus den Buchungssätzen zusammen-sammeln
      FIBUBuchungssätze lBuchungssätze = new FIBUBuchungssätze (pBuchungssätze);
      List<string> lLänderCodes = lBuchungssätze.LänderCodes;

      // Prüfung
      bool lRückgabe = true;

      foreach (string lISOCode in lLänderCodes)
      {
        // Countries are matched by code. Each missing code is logged separately and makes the
        // result false.
        TopalLand? lTopalLand = lTopalLänder.FirstOrDefault (x => x.Code == lISOCode);

        // Existiert das Land in der DB?
        if (lTopalLand != null)
        {
          // Land gefunden
          lGefundeneTopalLänder.Add (lTopalLand);
        }
        else
        {
          // Land nicht gefunden
          pVerbuchungsProtokoll.FügeEintragHinzu (string.Format (Properties.Strings.FIBULogTopalFibuRESTKostenträgerNichtGefunden, lISOCode), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);

          lRückgabe = false;
        }
      }

      return (lRückgabe, lGefundeneTopalLänder);
    }

    /// <summary>
    /// Prüft ob die TSL Fibu Code der Zahlungskonditionen in Topal vorhanden sind.
    /// </summary>
    /// <param name="pTopalRESTClient">Der TopalREST-Client.</param>
    /// <param name="pTopalMandant">Der Topal-Mandant.</param>
    /// <param name="pBuchungssätze">Die zu prüfenden Buchungssätze.</param>
    /// <param name="pTSLZahlungskonditionen">Die existierenden TSL Zahlungskonditionen</param>
    /// <param name="pVerbuchungsProtokoll">Ein Eintrag wird dem Verbuchungsprotokoll hinzugefügt, falls etwas nicht OK ist.</param> 
    /// <returns>(OK; gefundene Topal-Zahlungskonditionen)</returns>
    public static (bool, List<TopalZahlungskondition>) PrüfeZahlungskonditionen (TopalRESTClient pTopalRESTClient, TopalMandant pTopalMandant, List<FIBUBuchungssatz> pBuchungssätze, List<TMasterInvCondition> pTSLZahlungskonditionen, FIBUVerbuchungProtokoll pVerbuchungsProtokoll)
    {
      // TOPAL-Zahlungskonditionen vom Topal-Server holen
      List<TopalZahlungskondition> lTopalZahlungskonditionen = Task.Run (() => LiefereZahlungskonditionen (pTopalMandant.Id, pTopalRESTClient)).Result;

      // Prüfung
      bool lRückgabe = true;
      List<TopalZahlungskondition> lZahlungskonditionenInBuchungssätzen = new List<TopalZahlungskondition> ();
      // Only bookings selected by Filtere(true) are checked for payment terms.
      foreach (FIBUBuchungssatz lBuchungssatz in new FIBUBuchungssätze (pBuchungssätze).Filtere (true))
      {
        // The Fibu code is derived per invoice from the TSL conditions passed in. It is not read
        // directly from the booking.
        string lTSLZahlungskonditionFibuCode = BcRechnung.BestimmeZahlungskonditionFibuCode (lBuchungssatz.Rechnung, pTSLZahlungskonditionen);
        // Fibu codes already found are skipped, so each valid condition is fetched and stored
        // once. A code missing in Topal is never added here, so it is logged again for every
        // booking that uses it.
        if (lZahlungskonditionenInBuchungssätzen.Any (x => x.Code == lTSLZahlungskonditionFibuCode))
        {
          continue;
        }

        TopalZahlungskondition? lTopalZahlung = lTopalZahlungskonditionen.FirstOrDefault (x => x.Code == lTSLZahlungskonditionFibuCode);

        // Existiert die Zahlungskondition in der DB?
        if (lTopalZahlung != null)
        {
          // Zahlungskondition auf Topal gefunden
          lZahlungskonditionenInBuchungssätzen.Add (lTopalZahlung);
        }
        else
        {
          // Zahlungskondition auf Topal nicht gefunden
          pVerbuchungsProtokoll.FügeEintragHinzu (string.Format (Properties.Strings.FIBULogTopalDebiRESTZahllungskonditionNichtGefunden, lTSLZahlungskonditionFibuCode), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
          lRückgabe = false;
        }
      }

      return (lRückgabe, lZahlungskonditionenInBuchungssätzen);
    }

    #endregion

    #region Ressourcen

    /// <summary>
    /// Die Ressourcennamen der Topal-REST-Schnittstelle.
    /// </summary>
    private static class Ressourcen
    {
      /// <summary>
      /// These constants are sent verbatim as URL path segments, so their spelling and case must
      /// match the REST service exactly.
      /// </summary>
      public const string Clients = "clients";
      public const string FiscalYears = "fiscalYears";
      public const string Parties = "parties";
      public const string Debtor = "debtor";
      public const string Invoices = "invoices";
      public const string Receivables = "receivables";
      public const string Payables = "payables";
      public const string Manualpayments = "manualpayments";
      public const string Transactions = "transactions";
      public const string Numranges = "numranges";
      public const string Currencies = "currencies";
      public const string Accounts = "accounts";
      public const string Vats = "vats";
      public const string Payterms = "payterms";
      public const string Countries = "countries";
      public const string Costcenters = "costcenters";
    }

    #endregion
  }
}
