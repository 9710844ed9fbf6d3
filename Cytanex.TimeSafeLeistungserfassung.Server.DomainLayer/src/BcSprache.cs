using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	public class BcSprache
	{
	
		private IKontext mKontext = null;


		public BcSprache(IKontext pKontext)
		{
			this.mKontext = pKontext;
		}
	
		
		#region Statische Methoden
				
		/// <summary>
		/// Liefert die in den Systemeinstellungen hinterlegte Sprache.
		/// </summary>
		/// <param name="pKontext">Executionkontext</param>
		/// <returns>Systemsprache</returns>
		public static TLanguage LiefereSystemsprache(IKontext pKontext)
		{
			// The setting is requested with true as the third argument. LValue.Value throws if the
			// stored value is null, and FirstOrDefault returns null when no language has that ID.
			TSetting tsSprache = BcSystemeinstellungen.LiefereEinstellung(pKontext, Systemeinstellung.Systemsprache, true);
			Filterkriterien fkFilter = Filterkriterien.LeereListe;
			fkFilter.FügeHinzu(FilterkriteriumArt.Sprache, tsSprache.LValue.Value);
			return Liefere(pKontext, fkFilter).FirstOrDefault();
		}

		
		/// <summary>
		/// Liefert eine einzelne Sprache
		/// </summary>
		/// <param name="pKontext">Executionkontext</param>
		/// <param name="pID">ID Sprache</param>
		public static TLanguage Liefere(IKontext pKontext, int pID)
		{
			// The entity is refreshed through Aktualisiere after loading, so the caller gets the
			// stored state rather than an earlier cached copy.
			TLanguage tsSprache = pKontext.Speicher.Liefere<TLanguage>(pID);
			pKontext.Speicher.Aktualisiere(tsSprache);
			return tsSprache;
		}
		
		/// <summary>
		/// Liefert eine Liste mit allen in der Datenbank vorhandenen Sprachen.
		/// </summary>
		/// <param name="pKontext">Executionkontext</param>
		/// <returns>Liste Sprachen</returns>
		public static List<TLanguage> Liefere(IKontext pKontext)
		{
			return BcSprache.Liefere(pKontext, Filterkriterien.LeereListe);
			
		}
		
		/// <summary>
		/// Liefert eine Liste mit allen in der Datenbank vorhandenen Sprachen.
		/// </summary>
		/// <param name="pKontext">Executionkontext</param>
		/// <param name="pFilterkriterien">Abfragefilter</param>
		/// <returns>Liste Sprachen</returns>
		public static List<TLanguage> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
		{
			try
			{
				// The cast assumes the store is a SpeicherEF6x; any other store type throws
				// InvalidCastException, which is wrapped like every other failure.
				return ((SpeicherEF6x)(pKontext.Speicher)).Suchabfragen.SucheSprachen(pFilterkriterien);
			}
			catch (Exception ex)
			{
				throw new DatenbankException(DatenbankException.ExDetail.SbAllgemeinerFehler, ex);
			}
		}

		/// <summary>
		/// Stellt eine Liste mit allen verfügbaren Sprachen zur Verfügung (die Datenbank enthält nur die verwendeten Sprachen)
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		public static List<TLanguage> Liefere(IKontext pKontext, TLanguage pInklusiveDieserSprache, bool pDeutscheSpracheNurEinWert = false)
		{
			try
			{
				List<TLanguage> lstSprachen = BcSprache.Liefere(pKontext);

				if (pDeutscheSpracheNurEinWert)
				{
					// Only one German variant is kept: Swiss German is removed when the variant in
					// use is standard German, otherwise standard German is removed. The variant
					// comes from LiefereVerwendetesDeutsch, so the passed-in language overrides
					// the system language.
					if (LiefereVerwendetesDeutsch(pKontext, pInklusiveDieserSprache) == TLanguage.SprachenDB.DeutschProjekt)
					{
						lstSprachen.RemoveAll(x => x.LLanguageID == (int)TLanguage.SprachenDB.DeutschMandat);
					}
					else
					{
						lstSprachen.RemoveAll(x => x.LLanguageID == (int)TLanguage.SprachenDB.DeutschProjekt);
					}
				}
				return Sortiere(lstSprachen);
			}
			catch (DatenbankException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new DatenbankException(DatenbankException.ExDetail.SbAllgemeinerFehler, ex);
			}
		}

		/// <summary>
		/// Stellt das in der Leistungserfassung Datenbank verwendete Deutsch zur Verfügung.
		/// </summary>
		/// <param name="pKontext">Executionkontext</param>
		/// <param name="pSpracheMussEnthaltenSein">Wenn diese Sprache definiert wird, so hat diese Vorrang, und dass mit diese Sprache übereinstimmende Deutsch wird zurückgeliefert.</param>
		/// <returns>Verwendetes Deutsch</returns>
		public static TLanguage.SprachenDB LiefereVerwendetesDeutsch(IKontext pKontext, TLanguage pSpracheMussEnthaltenSein = null)
		{
			// The passed-in language takes precedence over the system language; only when it is
			// neither standard nor Swiss German, or is null, does the system language decide.
			// Anything other than Swiss German falls back to standard German.
			if(BcSprache.IstIdentisch(pSpracheMussEnthaltenSein, TLanguage.SprachenDB.DeutschProjekt))
			{
				return TLanguage.SprachenDB.DeutschProjekt;
			}
			else if (BcSprache.IstIdentisch(pSpracheMussEnthaltenSein, TLanguage.SprachenDB.DeutschMandat))
			{
				return TLanguage.SprachenDB.DeutschMandat;
			}
			else if (BcSprache.IstIdentisch(pKontext.SystemEinstellungen.Systemsprache, TLanguage.SprachenDB.DeutschMandat))
			{
				return TLanguage.SprachenDB.DeutschMandat;
			}
			else
			{
				return TLanguage.SprachenDB.DeutschProjekt;
			}
		}


		/// <summary>
		/// Liefert true wenn die entität zur Sprache identisch ist.
		/// </summary>
		/// <param name="pSpracheEntität">Entität</param>
		/// <param name="pSpracheDB">Sprache</param>
		public static bool IstIdentisch(TLanguage pSpracheEntität, TLanguage.SprachenDB pSpracheDB)
		{
			// A null entity never counts as matching any language.
			if(pSpracheEntität == null)
			{
				return false;
			}
			return (pSpracheEntität.Sprache == pSpracheDB);
		}


		/// <summary>
		/// Sortiert die Liste mit den Sprachen
		/// </summary>
		/// <param name="pSprachen">Liste mit Sprachen</param>
		/// <returns>Sortierte Liste mit Sprachen</returns>
		public static List<TLanguage> Sortiere(List<TLanguage> pSprachen)
		{
			return BcSprache.Sortiere(pSprachen, new DefaultComparer());
		}

		/// <summary>
		/// Sortiert die Liste mit den Sprachen
		/// </summary>
		/// <param name="pSprachen">Liste mit Sprachen</param>
		/// <param name="pComparer">Sortiercomparer</param>
		/// <returns>Sortierte Liste mit Sprachen</returns>
		public static List<TLanguage> Sortiere(List<TLanguage> pSprachen, System.Collections.Generic.IComparer<TLanguage> pComparer)
		{
			System.Collections.Generic.IComparer<TLanguage> lSortierer;
			if(pComparer == null)
			{
				lSortierer = new DefaultComparer();
			}
			else 
			{
				lSortierer = pComparer;
			}
			// The list is sorted in place and the same instance is returned, so callers holding
			// the list see the new order. A null comparer falls back to sorting by designation.
			pSprachen.Sort(lSortierer);
			return pSprachen;
		}
	

		#endregion	
		
		/// <summary>
		/// Der Standardsortierer der mit der Liste der zur Verfügung stehenden Sprachen umgeht.
		/// </summary>
		public class DefaultComparer : System.Collections.Generic.IComparer <TLanguage>
		{
			/// <summary>
			/// Throws if x, y or x.StrDesignation is null; the comparison follows the current
			/// culture.
			/// </summary>
			public int Compare(TLanguage x, TLanguage y)
			{
				//Hier wird nach der Designation sortiert
				return x.StrDesignation.CompareTo(y.StrDesignation);
			}	
		}
	}
}
