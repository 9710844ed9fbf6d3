namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
   using System;
   using System.Collections.Generic;
   using System.Linq;

   using Cytanex.TimeSafeLeistungserfassung.Common;
   using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;

   using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

   using Daten.Interfaces;

   using Daten;
   using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;

   /// <summary>
   /// Implementiert die Geschäftslogik beim Zugriff auf Verbindungstypen.
   /// </summary>
   /// <remarks>
   /// englisch: Bc = business class
   /// </remarks>
   public class BcVerbindungstyp : IBcKomponente
   {
      private IKontext mKontext;

      /// <summary>
      /// Ctor
      /// </summary>
      public BcVerbindungstyp(IKontext pKontext)
      {
         mKontext = pKontext;
      }

      /// <summary>
      /// Erzeugt einen neuen Verbindungstyp und fügt dieses Objekt dem Speicher hinzu. 
      /// </summary>
      /// <returns>
      /// Der neue Verbindungstyp.
      /// </returns>
      /// <exception cref="DatenbankException">
      ///    - DatenbankException.ExDetail.FügeHinzuException 
      ///    - löst eventuell auch Exceptions der Schicht <see cref="SpeicherEF6x"/>
      /// </exception>
      /// <param name="pKontext">
      /// Der aktuelle Programmkontext.
      /// </param>
      public static Verbindungstyp Erzeuge(IKontext pKontext)
      {
         try
         {
            var lVerbindungstyp = pKontext.Speicher.FügeHinzu<Verbindungstyp>();
            // A new ID is generated on every call, and the type starts out active with the
            // logged-in user as creator and the local time as creation time.
            lVerbindungstyp.VerbindungstypID = Guid.NewGuid();
            lVerbindungstyp.Aktiv = true;
            lVerbindungstyp.Ersteller = pKontext.AngemeldeterBenutzer.LoginName;
            lVerbindungstyp.ErstelltAm = DateTime.Now;
            return lVerbindungstyp;
         }
         catch (Exception ex)
         {
            throw new DatenbankException(DatenbankException.ExDetail.FügeHinzuException, ex);
         }
      }

      /// <summary>
      /// Löscht einen Verbindungstyp im Speicher-Kontext.
      /// </summary>
      /// <exception cref="VerbindungstypException">
      ///    - Verbindungstyp.ExDetail.KeineBerechtigungLöschen 
      ///    - Verbindungstyp.ExDetail.NochInVerwendung
      /// </exception> 
      /// <exception cref="DatenbankException">
      ///   - DatenbankException.ExDetail.EntferneException
      ///   - löst eventuell auch Exceptions der Schicht <see cref="SpeicherEF6x"/>
      /// </exception>       
      public static void Lösche(IKontext pKontext, Verbindungstyp pVerbindungstyp)
      {
         try
         {
            var lBc = new BcVerbindungstyp(pKontext);
            // The rules are checked before Entferne, so a refused deletion never reaches the
            // store.
            lBc.PrüfeRegelnLöschen(pVerbindungstyp);

            pKontext.Speicher.Entferne(pVerbindungstyp);
         }
         catch (VerbindungstypException)
         {
            throw;
         }
         catch (DatenbankException)
         {
            throw;
         }
         catch (Exception ex)
         {
            throw new DatenbankException(DatenbankException.ExDetail.EntferneException, ex);
         }
      }

      /// <summary>
      /// Liefert einen <see cref="Verbindungstyp"/> aus dem Programmkontext zurück.
      /// </summary>
      /// <param name="pKontext">Der aktuelle Programmkontext.</param>
      /// <param name="pID">Die ID des gesuchten Verbindungstypen.</param>
      /// <returns>Der gesuchte Verbindungstyp.</returns>
      /// <remarks>Es findet eine Suche im Speicher statt.</remarks>
      public static Verbindungstyp Liefere(IKontext pKontext, Guid pID)
      {
         return pKontext.Speicher.Liefere<Verbindungstyp>(pID);
      }

      /// <summary>
      /// Liefert eine Liste von Verbindungstypen nach gegebenen Kriterien.
      /// </summary>
      /// <param name="pKontext">Der Programmkontext.</param>
      /// <param name="pStatus">Der gegebene StammdatenStatus.</param>
      /// <param name="pInkludiereTyp">Ein bestimmter Verbindungstyp, der auf jeden Fall ins Resultat aufgenommen werden soll.</param>
      /// <returns>Eine Liste von Verbindungstypen.</returns>
      public static List<Verbindungstyp> Liefere(IKontext pKontext, StammdatenStatus pStatus, Verbindungstyp pInkludiereTyp = null)
      {
         // Maps the status to its integer value, because the filter criteria store it as a number.
         var lFiltern = Filterkriterien.LeereListe;
         lFiltern.FügeHinzu(FilterkriteriumArt.StammdatenStatus, (int) pStatus);

         var lVerbindungstypen = Liefere(pKontext, lFiltern);
         // Only adds the extra type when the filtered result does not already contain it, so a
         // type whose status no longer matches the filter, for example one that was deactivated,
         // still shows up once in the returned list.
         if (pInkludiereTyp != null && !lVerbindungstypen.Contains(pInkludiereTyp))
         {
            lVerbindungstypen.Add(pInkludiereTyp);
         }

         return lVerbindungstypen;
      }

      /// <summary>
      /// Liefert eine Liste von Verbindungstypen.
      /// </summary>
      /// <exception cref="DatenbankException">
      ///    - DatenbankException.ExDetail.CachingException
      ///    - oder löst eventuell auch Exceptions der Schicht <see cref="SpeicherEF6x"/>
      /// </exception> 
      /// <returns>Eine sortierte Liste von Verbindungstypen.</returns>
      public static List<Verbindungstyp> Liefere(IKontext pKontext)
      {
         return Liefere(pKontext, Filterkriterien.LeereListe);
      }

      /// <summary>
      /// Liefert eine Liste von Verbindungstypen über einenen Filter.
      /// </summary>
      /// <exception cref="DatenbankException">
      ///    - DatenbankException.ExDetail.CachingException
      ///    - oder löst eventuell auch Exceptions der Schicht <see cref="SpeicherEF6x"/>
      /// </exception>      
      /// <returns>Eine sortierte Liste von Verbindungstypen.</returns>
      public static List<Verbindungstyp> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
      {
         try
         {
            // The cast assumes the Speicher of the context is a SpeicherEF6x. Any other store
            // makes the cast yield null, and the resulting exception is reported as a
            // CachingException like every other failure in this query.
            var lVerbindungstypen = (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheVerbindungstypen(pFilterkriterien);
            return lVerbindungstypen;
         }
         catch (Exception ex)
         {
            throw new DatenbankException(DatenbankException.ExDetail.CachingException, ex);
         }
      }


      /// <summary>
      /// Sortiert eine Liste von gegebenen Verbindungstypen.
      /// </summary>
      /// <returns>Die sortierte Liste von Verbindungstypen.</returns>
      public static List<Verbindungstyp> Sortiere(List<Verbindungstyp> pVerbindungstypen)
      {
         return Sortiere(pVerbindungstypen, null);
      }

      /// <summary>
      /// Sortiert eine Liste von gegebenen Verbindungstypen mit einem konkreten Vergleicher.
      /// </summary>
      /// <param name="pVerbindungstypen">Eine Liste von Verbindungstypen.</param>
      /// <param name="pComparer">Ein Vergleicher von Verbindungstypen.</param>
      /// <returns>Die sortierte Liste von Verbindungstypen.</returns>
      public static List<Verbindungstyp> Sortiere(List<Verbindungstyp> pVerbindungstypen, IComparer<Verbindungstyp> pComparer)
      {
         List<Verbindungstyp> lErgebnis;

         // Without a comparer, the result is a new list sorted by Bezeichnung and the input list
         // stays unchanged. With a comparer, the given list is sorted in place and the same
         // instance is returned.
         if (pComparer == null)
         {
            lErgebnis = pVerbindungstypen.OrderBy(lVerbindungstyp => lVerbindungstyp.Bezeichnung).ToList();
         }
         else
         {
            lErgebnis = pVerbindungstypen;
            lErgebnis.Sort(pComparer);
         }

         return lErgebnis;
      }


      /// <summary>
      /// Informiert über eine Änderung im Kontext.
      /// </summary>
      public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
      {
      }

      /// <summary>
      /// Prüft die Regeln für ein Verbindungstyp-DatenObjekt beim Kontext-Speichern.
      /// </summary>
      /// <exception cref="VerbindungstypException">
      ///    - Verbindungstyp.ExDetail.KeineBerechtigung 
      ///    - Verbindungstyp.ExDetail.NichtAusgefüllt 
      /// </exception> 
      public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
      {
         var lVerbindungstyp = pObjekt as Verbindungstyp;

         // Objects of other types are ignored, so this method can be called for every object being
         // saved in the context.
         if (lVerbindungstyp == null)
         {
            return;
         }

         // The permission check takes precedence over the missing description. Without Ändern
         // rights the error is always KeineBerechtigung.
         if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Ändern)
         {
            throw new VerbindungstypException(VerbindungstypException.ExDetail.KeineBerechtigung);
         }
         else if (string.IsNullOrWhiteSpace(lVerbindungstyp.Bezeichnung))
         {
            throw new VerbindungstypException(VerbindungstypException.ExDetail.NichtAusgefüllt);
         }
      }

      /// <summary>
      /// Prüft die Regeln für ein Verbindungstyp-DatenObjekt beim Kontext-Löschen.
      /// </summary>
      /// <exception cref="VerbindungstypException">
      ///    - Verbindungstyp.ExDetail.KeineBerechtigungLöschen 
      ///    - Verbindungstyp.ExDetail.NochInVerwendung
      /// </exception> 
      public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
      {
         var lVerbindungstyp = pObjekt as Verbindungstyp;

         if (lVerbindungstyp == null)
         {
            return;
         }

         // The permission check comes first, so a user without delete rights gets
         // KeineBerechtigungLöschen even when the type is still in use, and the connection query
         // is skipped.
         if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen)
         {
            throw new VerbindungstypException(VerbindungstypException.ExDetail.KeineBerechtigungLöschen);
         }

         // The type counts as still in use as soon as at least one connection refers to its
         // VerbindungstypID. Deletion is then refused with NochInVerwendung.
         var lFilter = Filterkriterien.LeereListe;
         lFilter.FügeHinzu(FilterkriteriumArt.NachVerbindungVerbindungstyp_ID, lVerbindungstyp.VerbindungstypID);
         var lVerbindungen = BcVerbindung.Liefere(mKontext, lFilter);

         if (lVerbindungen.Any())
         {
            throw new VerbindungstypException(VerbindungstypException.ExDetail.NochInVerwendung);
         }
      }
   }
}
