/*
 * Finds fee tasks and recent time-entry data. SucheHonoraraufträge starts from the fee-task set of
 * mTSLDB and eagerly loads related data. It then narrows an IQueryable with one Where for each
 * filter value found in the Filterkriterien, so all filters are combined with AND and run as one
 * query. The other two methods fill SQL text with criteria numbers through string.Format, run it
 * via mSpeicher.FühreBefehlAus and copy the reader rows into a list. The customer filter writes an
 * Organisation or Kontakt entry into the criteria, so it must run before those entries are read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Entity;


using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;


namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
  /// <summary>
  /// Klasse, welche Abfragen für die Suche nach Datenobjekten mit EF6x Persistierung enthält
  /// </summary>
  public partial class SuchabfragenEF6x
  {
    /// <summary>
    /// Sucht Honoraraufträge
    /// </summary>
    public List<TFeeTask> SucheHonoraraufträge(Filterkriterien pFilterkriterien, IncludeTabelle pInclude = IncludeTabelle.KEINE)
    {
      IQueryable<TFeeTask> lAbfrage;
      lAbfrage = mTSLDB.tFeeTasks.AsQueryable<TFeeTask>();
      // Project and fees are loaded for every result whatever pInclude says; the contact graph is
      // loaded only when the Kontakt flag is set.
      lAbfrage = lAbfrage.Include(c => c.ProjektDB);
      lAbfrage = lAbfrage.Include(c => c.Honorare);

      // pInclude is a flag set, so the bitwise test still finds Kontakt when it is combined with
      // other flags.
      if ((pInclude & IncludeTabelle.Kontakt) == IncludeTabelle.Kontakt)
      {
        lAbfrage = lAbfrage.Include(c => c.ProjektDB.TContactDB);
        lAbfrage = lAbfrage.Include(c => c.ProjektDB.TContactDB.TOrganization);
        lAbfrage = lAbfrage.Include(c => c.ProjektDB.OrganisationKundeDB);
      }

      int? lID;

      lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.AuftragsID);
      if (lID.HasValue)
      {
        lAbfrage = lAbfrage.Where(o => o.LFeeTaskID == lID.Value);
      }

      IKunde lKunde = pFilterkriterien.LiefereWert<IKunde>(FilterkriteriumArt.Kunde);
      if (lKunde != null)
      {
        switch (lKunde.KundenTyp)
        {
          case KundenTyp.Organisation:
            // The customer is turned into an Organisation or Kontakt criterion, which the blocks
            // below read back; this switch must stay above them.
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.Organisation, lKunde.ID); //Orgs umlenken
            break;
          case KundenTyp.Kontakt:
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.Kontakt, lKunde.ID); //Kontakte umlenken
            break;
          default:
            //do nothing
            break;
        }
      }

      int? lOrganisationsID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Organisation);
      if (lOrganisationsID.HasValue)
      {
        // An organisation matches either as the project's own organisation or as the organisation
        // of the project's contact.
        lAbfrage = lAbfrage.Where(o => o.ProjektDB.LOrganizationID == lOrganisationsID.Value || o.ProjektDB.TContactDB.LOrganizationID == lOrganisationsID.Value);
      }

      int? lKontaktID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Kontakt);
      if (lKontaktID.HasValue)
      {
        lAbfrage = lAbfrage.Where(o => o.ProjektDB.LContactID == lKontaktID.Value);
      }

      int? lPrivatkunde = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.LeerOrgaUndKontakt); 
      if (lPrivatkunde.HasValue)
      {
        // Only the presence of this criterion counts and its value is ignored; it keeps projects
        // that have neither an organisation nor a contact.
        lAbfrage = lAbfrage.Where(o => o.ProjektDB.LOrganizationID == null && o.ProjektDB.LContactID == null);
      }

      bool? lGeplantesEndeVorFälligkeitDatum = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.GeplantesEndeVorFälligkeitDatum);
      if (lGeplantesEndeVorFälligkeitDatum.HasValue)
      {
        if(lGeplantesEndeVorFälligkeitDatum.Value)
        {
          // True keeps tasks with no planned end, or with a due date on or before the end. For
          // example, due on the 10th and ending on the 12th matches true; due on the 14th matches
          // false.
          lAbfrage = lAbfrage.Where(o => o.DtEndDate == null || o.DtDueDate <= o.DtEndDate); //wahr
        }
        else
        {
          lAbfrage = lAbfrage.Where(o => o.DtEndDate != null && o.DtDueDate > o.DtEndDate); //falsch
        }
      }

      TStructure lProjekt = pFilterkriterien.LiefereWert<TStructure>(FilterkriteriumArt.Projektelement);
      // The ID derived from the project element is passed into a second LiefereWert read of the
      // same criterion, and the result of that read decides the project filter.
      int? lProjektID = BcProjekt.LiefereProjektID(lProjekt);
      lProjektID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projektelement, lProjektID);
      if (lProjektID.HasValue)
      {
        lAbfrage = lAbfrage.Where(o => o.LProjectID == lProjektID.Value);
      }

      string lProjektStatus = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.ProjektStatus);
      
      // The status may come as a comma-separated string of state IDs or as a single number; a
      // string that is not blank takes precedence.
      if (string.IsNullOrWhiteSpace(lProjektStatus))
      {
        int? lProjektStatusAlsZahl = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.ProjektStatus);

        if (lProjektStatusAlsZahl.HasValue)
        {
          switch ((ProjektStatus.Konstanten)lProjektStatusAlsZahl.Value)
          {
            case ProjektStatus.Konstanten.Pendent:
            case ProjektStatus.Konstanten.Pendent_bearbeitbar:
            case ProjektStatus.Konstanten.Pendent_nicht_bearbeitbar:
              // A pending constant stands for a group of states, so it is expanded to the IDs of
              // the states in that group and matched with Contains on a plain array.
              int[] lProjektStatusIDs = ProjektStatusListe.Instanz.Liefere((ProjektStatus.Konstanten)lProjektStatusAlsZahl.Value).Select(lStatus => lStatus.ID).ToArray(); //leider kann EF nicht mit geund Methoden arbeiten
              lAbfrage = lAbfrage.Where(o => lProjektStatusIDs.Contains(o.ProjektDB.TinState));
              break;

            case ProjektStatus.Konstanten.Projektstop:
              // This case keeps every project whose state is not Abgeschlossen.
              lAbfrage = lAbfrage.Where(o => o.ProjektDB.TinState != (int) ProjektStatus.Konstanten.Abgeschlossen);
              break;

        
            default:
              // Any other number is compared directly with the project state.
              lAbfrage = lAbfrage.Where(o => o.ProjektDB.TinState == lProjektStatusAlsZahl.Value);
              break;
          }
        }
      }
      else
      {
        // For example, "2,5" becomes {2,5}. int.Parse throws on any entry that is not a number,
        // such as the empty entry left by a trailing comma.
        int[] lProjektStatusIDs = lProjektStatus.Split(',').Select(x => int.Parse(x)).ToArray();
        lAbfrage = lAbfrage.Where(o => lProjektStatusIDs.Contains(o.ProjektDB.TinState));
      }

      Guid? lMandantEinstellungID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.MandantEinstellung);
      if (lMandantEinstellungID.HasValue)
      {
        lAbfrage = lAbfrage.Where(o => o.ProjektDB.Mandanteinstellungid == lMandantEinstellungID.Value);
      }

      
      int? lProjekttypID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekttyp);
      if (lProjekttypID.HasValue)
      {
        lAbfrage = lAbfrage.Where(o => o.ProjektDB.LProjectTypeID == lProjekttypID.Value);
      }

      int? lProjektleiterID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projektleiter);
      if (lProjektleiterID.HasValue)
      {
        // Matches when any team member with this employee ID is flagged as project leader.
        lAbfrage = lAbfrage.Where(o => o.ProjektDB.ProjektTeam.Any(x => x.LEmployeeID == lProjektleiterID && x.BProjectLeader));
      }
     
      int? lKostenträgerID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.BearbeitenderBereichID);
      if (lKostenträgerID.HasValue)
      {
        lAbfrage = lAbfrage.Where(o => o.ProjektDB.LCostUnitID == lKostenträgerID.Value);
      }
      
      DateTime? lDatumVon = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumVon);
      if (lDatumVon.HasValue)
      {
        // The time of day is dropped, so the lower bound starts at midnight of that day.
        lDatumVon = new DateTime(lDatumVon.Value.Year, lDatumVon.Value.Month, lDatumVon.Value.Day, 0, 0, 0);
        lAbfrage = lAbfrage.Where(o => o.DtDueDate >= lDatumVon.Value);
      }

      DateTime? lDatumBis = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumBis);
      if (lDatumBis.HasValue)
      {
        lDatumBis = new DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
        // Due dates must be earlier than the following midnight, so the whole end day counts; for
        // example, Bis 3 March 15:00 becomes earlier than 4 March 00:00.
        lDatumBis = lDatumBis.Value.AddDays(1); //auf nächsten Tag gehen
        lAbfrage = lAbfrage.Where(o => o.DtDueDate < lDatumBis.Value);
      }

      DateTime? lLetzteÄnderungNach = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.LetzteÄnderungNach);
      if (lLetzteÄnderungNach.HasValue)
      {
        // A task matches if it was created or edited at or after this moment; a missing timestamp
        // never matches on its own.
        lAbfrage = lAbfrage.Where(o => ((o.DtCreated.HasValue && o.DtCreated >= lLetzteÄnderungNach.Value) || (o.DtEdited.HasValue && o.DtEdited >= lLetzteÄnderungNach.Value)));
      }

      int? lKontoID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Konto);
      if (lKontoID.HasValue)
      {
        lAbfrage = lAbfrage.Where(o => o.LIncomeAccountID == lKontoID.Value);
      }

      int? lWährungID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Währung);
      if (lWährungID.HasValue)
      {
        lAbfrage = lAbfrage.Where(o => o.LCurrencyID == lWährungID.Value);
      }

      int? lMWSTSchlüsselID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.MWSTSchlüsselID);
      if (lMWSTSchlüsselID.HasValue)
      {
        lAbfrage = lAbfrage.Where(o => o.LTaxKeyID == lMWSTSchlüsselID.Value);
      }

      bool? lOhneRechnungHonorare = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.OhneRechnungHonorare);
      // Null and false both skip this filter; true keeps tasks that have at least one fee without
      // an invoice ID.
      if (lOhneRechnungHonorare.GetValueOrDefault(false))
      {
        lAbfrage = lAbfrage.Where(o => o.Honorare.Any(x => x.LInvoiceID == null));
      }
            
      // Each search term adds its own Where, so every term must appear, in either the text or the
      // internal text. Lowering both sides makes the match case-insensitive.
      foreach (string lSuchbegriffKlein in BcSpeicher.LiefereSuchbegriffe(pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.Suchbegriff, string.Empty)).Select(s => s.ToLower()))
      {
        lAbfrage = lAbfrage.Where(o => o.StrText.ToLower().Contains(lSuchbegriffKlein) || o.StrIntText.ToLower().Contains(lSuchbegriffKlein));
      }
     
      // The query is only built up to this point; ToList sends it to the database and loads the
      // results.
      return lAbfrage.ToList<TFeeTask>();
    }

    /// <summary>
    /// Sucht die Letzten Texte der Zeiteinträge die für Favoriten verwendet wurden 
    /// </summary>
    /// <returns></returns>
    public List<string> SucheLetzteZeiteinträgeBemerkungen(Filterkriterien pFilterkriterien)
    {
      // Groups the employee's time entries by remark, keeps remarks longer than the minimum
      // length, and returns the most recently used first. Placeholders 0, 1 and 2 are the
      // employee, the minimum length and the row count.
      string lAbfrage = "select top {2} * from ( SELECT strRemarks, max(dtFrom) as dtLetzteVerwendung  FROM tTimeServices where\tlEmployeeID = {0} AND len(strRemarks) > {1}\tgroup by strRemarks ) as T order by T.dtLetzteVerwendung desc";

      // The three criteria numbers are inserted into the SQL as text.
      lAbfrage = string.Format(lAbfrage,
        pFilterkriterien[FilterkriteriumArt.Mitarbeiter].Zahl,
        pFilterkriterien[FilterkriteriumArt.LetzteTexteMindestlänge].Zahl,
        pFilterkriterien[FilterkriteriumArt.LetzteTexteAnzahl].Zahl
        );

      IDataReader lData = mSpeicher.FühreBefehlAus(lAbfrage);
      List<string> lRet = new List<string>();

      while (lData.Read())
      {
        // Only the remark is returned; the last-use date serves only for ordering.
        lRet.Add((string)lData["strRemarks"]);
      }
      // The reader is closed after all rows have been copied.
      lData.Close();
      return lRet;
    }

    /// <summary>
    /// Sucht die Letzen Tätigkeiten die der Mitarbeiter verwendet hat
    /// </summary>
    /// <returns></returns>
    public List<Tuple<int, DateTime>> SucheLetzteTätigkeiten(Filterkriterien pFilterkriterien)
    {
      // Finds activities the employee booked time on, limited to active structure rows whose
      // project state equals one of placeholders 2 to 4, newest use first. The nested INNER JOINs
      // pair with their ON clauses from the inside out.
      string lAbfrage = "SELECT TOP {1} * FROM (SELECT ts.lActivityID, MAX(dtFrom) AS dtLetzteVerwendung FROM tTimeServices ts INNER JOIN tActivities a INNER JOIN tStructures s INNER JOIN tProjects p ON p.lProjectID = s.projektid ON a.lActivityID = s.aktivitaetid ON ts.lActivityID = a.lActivityID WHERE lEmployeeID = {0} AND s.bActive=1 AND (p.tinState={2} OR p.tinState={3} OR p.tinState={4})\tGROUP BY ts.lActivityID ) AS T ORDER BY T.dtLetzteVerwendung DESC";

      // The row count comes from LetzteTexteAnzahl, the same criterion the remark search uses,
      // while the three state values are fixed here.
      lAbfrage = string.Format(lAbfrage,
        pFilterkriterien[FilterkriteriumArt.Mitarbeiter].Zahl,
        pFilterkriterien[FilterkriteriumArt.LetzteTexteAnzahl].Zahl,
        0,
        1,
        4);

      IDataReader lData = mSpeicher.FühreBefehlAus(lAbfrage);
      List<Tuple<int, DateTime>> lRet = new List<Tuple<int, DateTime>>();

      while (lData.Read())
      {
        // Each row becomes a pair of activity ID and latest use time, in the order the query
        // returns them.
        lRet.Add(Tuple.Create((int)lData["lActivityID"], (DateTime)lData["dtLetzteVerwendung"]));
      }
      lData.Close();
      return lRet;
    }
  }
}
