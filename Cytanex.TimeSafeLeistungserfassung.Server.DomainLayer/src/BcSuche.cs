/*
 * Searches one term across several areas and merges the hits into one list: projects, then
 * contacts and organisations, then employees. The requested area picks which queries run, and the
 * logged-in user's read rights decide whether each runs or, for projects, is narrowed. Every query
 * gets the same filter object.
 */
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.Data.SqlClient;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	public class BcSuche
	{
		public static List<ISuchresultat> Suche(IKontext pKontext, string pSuchbegriff, Suchbereich pBereich)
		{
			// The storage must be a SpeicherEF6x; otherwise lSpeicher is null and the first query
			// throws.
			SpeicherEF6x lSpeicher = pKontext.Speicher as SpeicherEF6x;
			List<ISuchresultat> lGesamtresultatliste = new List<ISuchresultat>();
			
			Filterkriterien lFilter = Filterkriterien.LeereListe;
			lFilter.FügeHinzu(FilterkriteriumArt.UeberblickSuchtext, pSuchbegriff);

			if(pBereich == Suchbereich.Alles || pBereich == Suchbereich.Projekte)
			{
				if (pKontext.AngemeldeterBenutzer.ZugriffProjekte.Lesen == false)
				{
					// This criterion stays in the shared filter, so later contact, organisation
					// and employee queries in this call receive it too.
					lFilter.FügeHinzu(FilterkriteriumArt.ExklusiverBenutzerMitarbeiterPmSb, pKontext.AngemeldeterBenutzer.ID);
				}

				List<ISuchresultat> lSuchresultate = lSpeicher.Suchabfragen.SucheProjekteÜbergreifend(lFilter);
				lGesamtresultatliste.AddRange(lSuchresultate);
			}
			
			if(pBereich == Suchbereich.Alles || pBereich == Suchbereich.Kontakte)
			{
				// Without address read rights this area adds nothing and raises no error.
				if(pKontext.AngemeldeterBenutzer.ZugriffAdressen.Lesen)
				{
					List<ISuchresultat> lSuchresultate1 = lSpeicher.Suchabfragen.SucheKontakteÜbergreifend(lFilter);
					lGesamtresultatliste.AddRange(lSuchresultate1);
					
					List<ISuchresultat> lSuchresultate2 = lSpeicher.Suchabfragen.SucheOrganisationenÜbergreifend(lFilter);
					lGesamtresultatliste.AddRange(lSuchresultate2);
				}				
			}			
			
			if(pBereich == Suchbereich.Alles || pBereich == Suchbereich.MA_GP)
			{
				if(pKontext.AngemeldeterBenutzer.ZugriffMitarbeiter.Lesen)
				{
					List<ISuchresultat> lSuchresultate = lSpeicher.Suchabfragen.SucheMitarbeiterÜbergreifend(lFilter);
					lGesamtresultatliste.AddRange(lSuchresultate);
				}
			}
			
			// Empty when no area ran or nothing matched.
			return lGesamtresultatliste;
		}
	}
}
