/*
 * Holds the business rules for e-invoice definitions (ERechnungsdefinition). Static helpers create
 * a definition with defaults or as a copy of a template, load one or many through the store, sort
 * them by designation, and delete them after rule checks. Instances keep the context and implement
 * the save and delete rule hooks. Saving needs a designation, plus a valid customer
 * identification/account number when one is given. Deleting needs the user's delete right on
 * master data, and no organisation or contact may reference the definition. Rule failures raise
 * ERechnungsdefinitionException, and other errors are wrapped in DatenbankException.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
  public class BcERechnungsdefinition : IBcKomponente
  {
    #region Felder

    /// <summary>
    /// Context given at construction; the delete rules read the logged-in user and the store from
    /// it.
    /// </summary>
    private IKontext mKontext;

    #endregion

    #region Erstellung

    public BcERechnungsdefinition(IKontext pKontext)
    {
      mKontext = pKontext;
    }

    #endregion

    #region Objektmanagement

    public static ERechnungsdefinition Erzeuge(IKontext pKontext)
    {
      // Creates a definition with defaults by passing no template.
      return Erzeuge(pKontext, null);
    }

    /// <summary>
    /// Every new definition is active and gets a fresh ID and creator stamp. A template supplies
    /// the issuer, VAT, format, channel, configuration XML and payment fields. It does not supply
    /// Bezeichnung, which the save rules require, nor the template's own Aktiv flag or ID.
    /// </summary>
    public static ERechnungsdefinition Erzeuge(IKontext pKontext, ERechnungsdefinition pVorlage)
    {
      try
      {
        ERechnungsdefinition lERechnungsdefinition = pKontext.Speicher.FügeHinzu<ERechnungsdefinition>();
        lERechnungsdefinition.Aktiv = true;
        lERechnungsdefinition.ERechnungsdefinitionID = Guid.NewGuid();

        if (pVorlage == null)
        {
          // Defaults without a template: no delivery format, mail as the channel, no VAT
          // exemption, the recipient may not change the amount, and no payment method. Issuer and
          // account fields stay unset.
          lERechnungsdefinition.EinlieferformatAdapter = new ERechnungEinlieferformat(ERechnungEinlieferformat.Konstanten.Kein);
          lERechnungsdefinition.KommunikationskanalAdapter = new ERechnungKommunikationskanal(ERechnungKommunikationskanal.Konstanten.Mail);
          lERechnungsdefinition.RechnungsstellerMwStBefreit = false;
          lERechnungsdefinition.RechnungsempfängerDarfBetragÄndern = false;
          lERechnungsdefinition.ZahlungMethodeAdapter = new ERechnungZahlungsmethode(ERechnungZahlungsmethode.Konstanten.KeineAngabe);
        }
        else
        {
          // Fields are copied one by one; any field not listed here keeps the value the store gave
          // the new entity.
          lERechnungsdefinition.RechnungsstellerName = pVorlage.RechnungsstellerName;
          lERechnungsdefinition.RechnungsstellerAdresse = pVorlage.RechnungsstellerAdresse;
          lERechnungsdefinition.RechnungsstellerPostfach = pVorlage.RechnungsstellerPostfach;
          lERechnungsdefinition.RechnungsstellerPLZ = pVorlage.RechnungsstellerPLZ;
          lERechnungsdefinition.RechnungsstellerOrt = pVorlage.RechnungsstellerOrt;
          lERechnungsdefinition.RechnungsstellerISO_Ländercode = pVorlage.RechnungsstellerISO_Ländercode;
          lERechnungsdefinition.RechnungsstellerUID_MwStNr = pVorlage.RechnungsstellerUID_MwStNr;
          lERechnungsdefinition.RechnungsstellerMwStBefreit = pVorlage.RechnungsstellerMwStBefreit;
          lERechnungsdefinition.EinlieferformatAdapter = pVorlage.EinlieferformatAdapter;
          lERechnungsdefinition.KommunikationskanalAdapter = pVorlage.KommunikationskanalAdapter;
          lERechnungsdefinition.KonfigurationXml = pVorlage.KonfigurationXml;
          lERechnungsdefinition.ZahlungMethodeAdapter = pVorlage.ZahlungMethodeAdapter;
          lERechnungsdefinition.RechnungsempfängerDarfBetragÄndern = pVorlage.RechnungsempfängerDarfBetragÄndern;
          lERechnungsdefinition.ZahlungESRTeilnehmerNr = pVorlage.ZahlungESRTeilnehmerNr;
          lERechnungsdefinition.ZahlungKundenidentifikationBankkontoNr = pVorlage.ZahlungKundenidentifikationBankkontoNr;
          lERechnungsdefinition.ZahlungIBAN = pVorlage.ZahlungIBAN;
          lERechnungsdefinition.ZahlungBIC = pVorlage.ZahlungBIC;
          lERechnungsdefinition.ZahlungQRIBAN = pVorlage.ZahlungQRIBAN;
          lERechnungsdefinition.ZahlungQRReferenzID = pVorlage.ZahlungQRReferenzID;
        }

        // Set after either branch, so a copy records the current user and local time, not the
        // template's.
        lERechnungsdefinition.Ersteller = pKontext.AngemeldeterBenutzer.LoginName;
        lERechnungsdefinition.ErstelltAm = DateTime.Now;
        return lERechnungsdefinition;
      }
      catch (Exception ex)
      {
        throw new DatenbankException(DatenbankException.ExDetail.FehlerBeiErzeugung, ex);
      }
    }

    /// <summary>
    /// Loads by ID and passes the entity to the store's Aktualisiere before returning it. Failures
    /// are not wrapped here.
    /// </summary>
    public static ERechnungsdefinition Liefere(IKontext pKontext, Guid pID)
    {
      ERechnungsdefinition lERechnungsdefinition = pKontext.Speicher.Liefere<ERechnungsdefinition>(pID);
      pKontext.Speicher.Aktualisiere(lERechnungsdefinition);
      return lERechnungsdefinition;
    }

    public static List<ERechnungsdefinition> Liefere(IKontext pKontext)
    {
      // Reads all definitions by passing the empty filter list to the filtered overload.
      return Liefere(pKontext, Filterkriterien.LeereListe);
    }

    public static List<ERechnungsdefinition> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
    {
      try
      {
        // The store is cast to SpeicherEF6x. A failing cast or query is reported as a
        // DatenbankException read error.
        return ((SpeicherEF6x)pKontext.Speicher).Suchabfragen.SucheERechnungsdefinitionen(pFilterkriterien);
      }
      catch (Exception ex)
      {
        throw new DatenbankException(DatenbankException.ExDetail.FehlerBeiLesen, ex);
      }
    }

    public static List<ERechnungsdefinition> Sortiere(List<ERechnungsdefinition> pERechnungsdefinitionen)
    {
      return Sortiere(pERechnungsdefinitionen, new DefaultComparer());
    }

    /// <summary>
    /// Sorts the caller's list in place and returns the same instance; a null comparer falls back
    /// to ordering by Bezeichnung.
    /// </summary>
    public static List<ERechnungsdefinition> Sortiere(List<ERechnungsdefinition> pERechnungsdefinitionen, IComparer<ERechnungsdefinition> pComparer)
    {
      IComparer<ERechnungsdefinition> lComparer;

      if (pComparer == null)
      {
        lComparer = new DefaultComparer();
      }
      else
      {
        lComparer = pComparer;
      }

      pERechnungsdefinitionen.Sort(lComparer);
      return pERechnungsdefinitionen;
    }

    /// <summary>
    /// Delete rules run before Entferne. ERechnungsdefinitionException passes through unchanged,
    /// and any other failure, including one from Entferne, is wrapped as a removal error.
    /// </summary>
    public static void Lösche(IKontext pKontext, ERechnungsdefinition pERechnungsdefinition)
    {
      try
      {
        BcERechnungsdefinition lBcERechnungsdefinition = new BcERechnungsdefinition(pKontext);
        lBcERechnungsdefinition.PrüfeRegelnLöschen(pERechnungsdefinition);
        pKontext.Speicher.Entferne(pERechnungsdefinition);
      }
      catch (ERechnungsdefinitionException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new DatenbankException(DatenbankException.ExDetail.FehlerBeiEntfernung, ex);
      }
    }

    #endregion

    #region IBcKomponente

    /// <summary>
    /// Saving an e-invoice definition triggers no extra actions.
    /// </summary>
    public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
    {
    }

    #endregion

    #region Regeln

    /// <summary>
    /// Objects of other types pass unchecked. A blank Bezeichnung is rejected. The account number
    /// is optional, but when present it must pass the same ESR check used for bank connections.
    /// </summary>
    public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
    {
      ERechnungsdefinition lERechnungsdefinition = pObjekt as ERechnungsdefinition;
      if (lERechnungsdefinition == null) { return; }

      // Bezeichnung
      if (String.IsNullOrWhiteSpace(lERechnungsdefinition.Bezeichnung)) { throw new ERechnungsdefinitionException(ERechnungsdefinitionException.ExDetail.BezeichnungNichtAngegeben, null); }

      if (!String.IsNullOrWhiteSpace(lERechnungsdefinition.ZahlungKundenidentifikationBankkontoNr))
      {
        if (!ESRDaten.IstGültigeKundenidentifikationBankkontoNr(lERechnungsdefinition.ZahlungKundenidentifikationBankkontoNr)) { throw new ERechnungsdefinitionException(ERechnungsdefinitionException.ExDetail.ZahlungKundenidentifikationBankkontoNrUngültig, null); }
      }
    }

    /// <summary>
    /// Objects of other types pass unchecked. The delete right is checked first, then references.
    /// Unlike bank connections, the last remaining definition may be deleted.
    /// </summary>
    public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
    {
      ERechnungsdefinition lERechnungsdefinition = pObjekt as ERechnungsdefinition;
      if (lERechnungsdefinition == null) { return; }

      // Benutzerrechte (Stammdaten)
      if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen) { throw new ERechnungsdefinitionException(ERechnungsdefinitionException.ExDetail.BenutzerhatKeineLöschrechte, null); }

      // Abhängigkeiten
      Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
      // Filter on this definition's ID, reused for both the organisation and the contact lookup.
      lFilterkriterien.Add(FilterkriteriumArt.ERechnungsdefinition, new Filterkriterium(lERechnungsdefinition.ERechnungsdefinitionID));

      List<TOrganization> lOrganizations = BcOrganisation.Liefere(mKontext, lFilterkriterien);
      // Organisations are checked before contacts, so a definition used by both reports the
      // organisation usage.
      if (lOrganizations.Any()) { throw new ERechnungsdefinitionException(ERechnungsdefinitionException.ExDetail.VerwendungInObjekten, new Exception("(Verwendet in Organisationen)")); }

      List<TContact> lKontakte = BcKontakt.Liefere(mKontext, lFilterkriterien);
      if (lKontakte.Any()) { throw new ERechnungsdefinitionException(ERechnungsdefinitionException.ExDetail.VerwendungInObjekten, new Exception("(Verwendet in Kontakten)")); }
    }

    #endregion

    #region Klasse DefaultComparer

    public class DefaultComparer : IComparer<ERechnungsdefinition>
    {
      public int Compare(ERechnungsdefinition x, ERechnungsdefinition y)
      {
        // Culture-sensitive comparison of Bezeichnung. x needs a non-null Bezeichnung; a null on
        // y's side sorts before any text.
        return x.Bezeichnung.CompareTo(y.Bezeichnung);
      }
    }

    #endregion

  }
}
