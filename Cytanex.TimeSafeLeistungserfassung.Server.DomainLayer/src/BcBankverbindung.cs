/*
 * Holds the business rules for bank connections (Bankverbindung). Static helpers load connections
 * through the store, create new ones, sort them by creation time, and pick one by IBAN. They also
 * derive a connection's customer identification and its invoice text for a language. Instances
 * keep the context and implement the save and delete rule hooks. Deleting goes through the static
 * Lösche, which runs PrüfeRegelnLöschen first and removes the object only if no rule throws. Rule
 * violations raise BankverbindungException, and other failures are wrapped in DatenbankException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.SwissQRCode;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
  public class BcBankverbindung : IBcKomponente
  {
    #region Felder

    /// <summary>
    /// Context given at construction; the rule checks read the logged-in user and the store from
    /// it.
    /// </summary>
    IKontext mKontext;

    #endregion

    #region Erstellung

    public BcBankverbindung(IKontext pKontext)
    {
      mKontext = pKontext;
    }

    #endregion

    #region Objektmanagement

    /// <summary>
    /// Loads a single connection by ID straight from the store, with no exception wrapping.
    /// </summary>
    public static Bankverbindung Liefere(IKontext pKontext, Guid pID)
    {
      return pKontext.Speicher.Liefere<Bankverbindung>(pID);
    }

    public static List<Bankverbindung> Liefere(IKontext pKontext)
    {
      // Reads all connections by passing the empty filter list to the filtered overload.
      return Liefere(pKontext, Filterkriterien.LeereListe);
    }

    public static List<Bankverbindung> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
    {
      try
      {
        // The store is cast to SpeicherEF6x. An InvalidCastException from that cast is caught
        // below and reported as a read error like any query failure.
        return ((SpeicherEF6x)pKontext.Speicher).Suchabfragen.SucheBankverbindungen(pFilterkriterien);
      }
      catch (Exception ex)
      {
        throw new DatenbankException(DatenbankException.ExDetail.FehlerBeiLesen, ex);
      }
    }

    /// <summary>
    /// Compares QR_QRIBAN_IBAN to pIBAN with plain string equality, with no trimming or case
    /// folding. It returns null for a null list, a blank IBAN, no match or several matches.
    /// </summary>
    public static Bankverbindung BestimmeBankverbindung(List<Bankverbindung> pBankverbindungen, string pIBAN)
    {
      if (pBankverbindungen == null) { return null; }
      if (String.IsNullOrWhiteSpace(pIBAN)) { return null; }

      var lBankverbindungen = pBankverbindungen.Where(x => x.QR_QRIBAN_IBAN == pIBAN);

      // Only a unique hit counts: with two connections sharing the IBAN, Count() is 2 and null is
      // returned rather than either one.
      if (lBankverbindungen.Count() == 1)
      {
        return lBankverbindungen.First();
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// A connection with a QR-IBAN supplies its QR reference ID. If there is no QR-IBAN, or that ID
    /// is blank, the customer identification/account number is used, and the result may still be
    /// null.
    /// </summary>
    public static string BestimmeKundenidentifikation(Bankverbindung pBankverbindung)
    {
      if (pBankverbindung == null) { return null; }

      string lKundenidentifikation = null;

      // QR-Referenz
      if (!String.IsNullOrWhiteSpace(pBankverbindung.QR_QRIBAN_IBAN))
      {
        lKundenidentifikation = pBankverbindung.QR_Referenz_ID;
      }

      // Kundenidentifikation
      if (String.IsNullOrWhiteSpace(lKundenidentifikation))
      {
        lKundenidentifikation = pBankverbindung.KundenidentifikationBankkontoNr;
      }

      return lKundenidentifikation;
    }

    public static Bankverbindung LiefereÄltesteBankverbindung(IKontext pKontext)
    {
      // Sorts all connections by ErstelltAm ascending and takes the first, which is the earliest
      // created; null when none exist.
      return Sortiere(Liefere(pKontext), new DefaultComparer()).FirstOrDefault();
    }

    /// <summary>
    /// Liefert die Sprachenadaptierung des Rechnungstexts.
    /// </summary>
    public static string LiefereRechnungstext(Bankverbindung pBankverbindung, TLanguage.SprachenDB pSprache)
    {
      // A null connection gives null. Otherwise the selected text is returned as stored, even if
      // empty, with no fallback to another language's text.
      if (pBankverbindung == null) { return null; }

      // de and de_ch share the German text, and Italian, which has no text of its own, and unknown
      // languages fall back to German.
      switch (pSprache)
      {
        case TLanguage.SprachenDB.DeutschProjekt:
          return pBankverbindung.AusgabeAufBericht_de;
        case TLanguage.SprachenDB.English:
          return pBankverbindung.AusgabeAufBericht_en;
        case TLanguage.SprachenDB.Francais:
          return pBankverbindung.AusgabeAufBericht_fr;
        case TLanguage.SprachenDB.Italiano:
          return pBankverbindung.AusgabeAufBericht_de;
        default:
          return pBankverbindung.AusgabeAufBericht_de;
      }
    }

    public static Bankverbindung Erzeuge(IKontext pKontext)
    {
      try
      {
        // The new entity is registered with the store first, then filled in. Bezeichnung, which
        // the save rules require, is left for the caller to set.
        Bankverbindung lBankverbindung = pKontext.Speicher.FügeHinzu<Bankverbindung>();
        lBankverbindung.BankverbindungID = Guid.NewGuid();
        lBankverbindung.QR_Zahlungsreferenztyp = Zahlungsreferenz.Typ.WITHOUT_REF;
        lBankverbindung.Ersteller = pKontext.AngemeldeterBenutzer.LoginName;
        lBankverbindung.ErstelltAm = DateTime.Now;
        return lBankverbindung;
      }
      catch (Exception ex)
      {
        throw new DatenbankException(DatenbankException.ExDetail.FehlerBeiErzeugung, ex);
      }
    }

    /// <summary>
    /// Delete rules run before Entferne. A BankverbindungException from them is rethrown unchanged
    /// so the specific reason reaches the caller; any other failure, including one from Entferne,
    /// becomes a DatenbankException.
    /// </summary>
    public static void Lösche(IKontext pKontext, Bankverbindung pBankverbindung)
    {
      try
      {
        BcBankverbindung lBcBankverbindung = new BcBankverbindung(pKontext);
        lBcBankverbindung.PrüfeRegelnLöschen(pBankverbindung);
        pKontext.Speicher.Entferne(pBankverbindung);
      }
      catch (BankverbindungException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new DatenbankException(DatenbankException.ExDetail.FehlerBeiEntfernung, ex);
      }
    }

    public static List<Bankverbindung> Sortiere(List<Bankverbindung> pBankverbindungen)
    {
      return Sortiere(pBankverbindungen, new DefaultComparer());
    }

    /// <summary>
    /// Sorts the caller's list in place and returns the same instance; a null comparer falls back
    /// to creation-time order. List.Sort is not stable, so connections with equal ErstelltAm may
    /// end up in either order.
    /// </summary>
    public static List<Bankverbindung> Sortiere(List<Bankverbindung> pBankverbindungen, IComparer<Bankverbindung> pComparer)
    {
      IComparer<Bankverbindung> lComparer;

      if (pComparer == null)
      {
        lComparer = new DefaultComparer();
      }
      else
      {
        lComparer = pComparer;
      }

      pBankverbindungen.Sort(lComparer);
      return pBankverbindungen;
    }

    #endregion

    #region IBcKomponente

    /// <summary>
    /// Saving a bank connection triggers no extra actions.
    /// </summary>
    public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
    {
    }

    #endregion

    #region Regeln

    /// <summary>
    /// Objects of other types pass unchecked. A blank Bezeichnung is rejected. The account number
    /// is optional, but when present it must pass the ESR validity check.
    /// </summary>
    public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
    {
      Bankverbindung lBankverbindung = pObjekt as Bankverbindung;
      if (lBankverbindung == null) { return; }

      // Bezeichnung
      if (String.IsNullOrWhiteSpace(lBankverbindung.Bezeichnung)) { throw new BankverbindungException(BankverbindungException.ExDetail.BezeichnungNichtAngegeben, null); }

      if (!String.IsNullOrWhiteSpace(lBankverbindung.KundenidentifikationBankkontoNr))
      {
        if (!ESRDaten.IstGültigeKundenidentifikationBankkontoNr(lBankverbindung.KundenidentifikationBankkontoNr)) { throw new BankverbindungException(BankverbindungException.ExDetail.ESRKundenidentifikationBankkontoNrUngültig, null); }
      }
    }

    /// <summary>
    /// Checks run in order and the first failure throws: first the delete right on master data,
    /// then that this is not the last connection, then that no client settings, projects or
    /// invoices reference it. For example, with exactly one connection stored, deletion fails with
    /// MindestensEine even if nothing uses it.
    /// </summary>
    public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
    {
      Bankverbindung lBankverbindung = pObjekt as Bankverbindung;
      if (lBankverbindung == null) { return; }

      // Benutzerrechte (Stammdaten)
      if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen) { throw new BankverbindungException(BankverbindungException.ExDetail.BenutzerhatKeineLöschrechte, null); }

      // mind. 1 muss bestehen bleiben
      if (Liefere(mKontext).Count == 1) { throw new BankverbindungException(BankverbindungException.ExDetail.MindestensEine, null); }

      // Abhängigkeiten
      Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
      // Filter on this connection's ID, shared by the three dependency queries below.
      lFilterkriterien.Add(FilterkriteriumArt.Bankverbindung, new Filterkriterium(lBankverbindung.BankverbindungID));

      if (BcMandanteinstellung.Liefere(mKontext, lFilterkriterien).Count > 0) { throw new BankverbindungException(BankverbindungException.ExDetail.VerwendungInObjekten, new Exception("Verwendet in Mandanteneinstellungen")); }
      SpeicherEF6x lSpeicher = (SpeicherEF6x)mKontext.Speicher;
      if (lSpeicher.Suchabfragen.LiefereAnzahlProjekte(lFilterkriterien) > 0) { throw new BankverbindungException(BankverbindungException.ExDetail.VerwendungInObjekten, new Exception("Verwendet in Projekten")); }
      if (lSpeicher.Suchabfragen.LiefereAnzahlRechnungen(lFilterkriterien) > 0) { throw new BankverbindungException(BankverbindungException.ExDetail.VerwendungInObjekten, new Exception("Verwendet in Rechnungen")); }
    }

    #endregion

    #region Klasse DefaultComparer

    public class DefaultComparer : IComparer<Bankverbindung>
    {
      public int Compare(Bankverbindung x, Bankverbindung y)
      {
        // Ascending by creation timestamp; this is the order Sortiere and
        // LiefereÄltesteBankverbindung rely on.
        return x.ErstelltAm.CompareTo(y.ErstelltAm);
      }
    }

    #endregion
  }
}
