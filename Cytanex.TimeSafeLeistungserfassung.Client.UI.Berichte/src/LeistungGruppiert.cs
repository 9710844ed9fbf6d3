/*
 * Builds aggregated report rows on top of Leistung, one row per group of bookings, with summed
 * quantity, cost and revenue figures passed in by the caller. Each constructor fills only the base
 * fields its grouping needs, passes nulls for the rest and records which grouping it stands for.
 * GruppenID and GruppenBezeichnung then switch on that recorded grouping to give the row's group
 * key and its display label. Project labels come from LiefereProjektbezeichnung, whose output
 * depends on two per-thread static display flags read at the moment it is called.
 */
using System;
using System.Data.SqlClient;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Aggregated row whose grouping is fixed by the constructor chosen; the amounts are stored
    /// through the base constructor and are not computed here.
    /// </summary>
    public class LeistungGruppiert : Leistung, IBerichtDaten<LeistungGruppiert>
    {
        /// <summary>
        /// Grouping modes; in the two-part names the first part is the outer group, and GruppenID
        /// returns only that first key.
        /// </summary>
        public enum GruppiertUndSummiertNach
        { 
            Art,
            Datum,
            Mitarbeiter,
            Tätigkeit,
            MitarbeiterTätigkeit,
            MitarbeiterTätigkeitsbezeichnung,
            TätigkeitMitarbeiter,
            TätigkeitsbezeichnungMitarbeiter,
            TätigkeitsbezeichnungProjekt,
            ProjektMitarbeiter,
            Projektgruppe,
            ProjektgruppeTätigkeit,
            ProjektgruppeMitarbeiter
        }

        /// <summary>
        /// ThreadStatic field initializers run once, on the thread that first touches the type, so
        /// any other thread sees false here until it sets the flag itself.
        /// </summary>
        [ThreadStatic]
        public static bool ProjektnummerAnzeigen = TProject.ProjektnummerAnzeigen;
        /// <summary>
        /// Same per-thread rule as above: on threads other than the initializing one this starts as
        /// false, not true.
        /// </summary>
        [ThreadStatic] 
        public static bool ProjektInklKundennameAnzeigen = true;

		/// <summary>
		/// Key that identifies the row's outer group; two-part groupings share it across their
		/// inner rows, so for MitarbeiterTätigkeit every row of one employee returns the same
		/// MitarbeiterID.
		/// </summary>
		public string GruppenID
		{
			get
			{
				switch (mGruppiertUndSummiertNach)
				{
					case GruppiertUndSummiertNach.Art:
						return Art;
					case GruppiertUndSummiertNach.Datum:
						return Datum.ToString();
					case GruppiertUndSummiertNach.Mitarbeiter:
						return MitarbeiterID.ToString();
					case GruppiertUndSummiertNach.MitarbeiterTätigkeit:
						return MitarbeiterID.ToString();
					case GruppiertUndSummiertNach.MitarbeiterTätigkeitsbezeichnung:
						return MitarbeiterID.ToString();
					case GruppiertUndSummiertNach.Tätigkeit:
						return TätigkeitsID.ToString();
					case GruppiertUndSummiertNach.TätigkeitMitarbeiter:
						return TätigkeitsID.ToString();
					case GruppiertUndSummiertNach.TätigkeitsbezeichnungMitarbeiter:
						return Tätigkeitsbezeichnung;
					case GruppiertUndSummiertNach.TätigkeitsbezeichnungProjekt:
						return Tätigkeitsbezeichnung;
					case GruppiertUndSummiertNach.ProjektMitarbeiter:
						return StrukturID.ToString();
					case GruppiertUndSummiertNach.Projektgruppe:
						return StrukturID.ToString();
					case GruppiertUndSummiertNach.ProjektgruppeTätigkeit:
						return StrukturID.ToString();
					case GruppiertUndSummiertNach.ProjektgruppeMitarbeiter:
						return StrukturID.ToString();
					// Reached only for a value outside the declared members, since every declared
					// member has its own case.
					default:
						return Art;
				}
			}
		}

		/// <summary>
		/// Display text for the outer group, chosen from the same mode as GruppenID so the key and
		/// the label describe the same grouping.
		/// </summary>
		public string GruppenBezeichnung
		{
			get
			{
				switch (mGruppiertUndSummiertNach)
				{
					case GruppiertUndSummiertNach.Art:
						return Art;
					case GruppiertUndSummiertNach.Datum:
						return Datum.ToString();
					case GruppiertUndSummiertNach.Mitarbeiter:
						return Mitarbeiter.GanzerName;
					case GruppiertUndSummiertNach.MitarbeiterTätigkeit:
						return Mitarbeiter.GanzerName;
					case GruppiertUndSummiertNach.MitarbeiterTätigkeitsbezeichnung:
						return Mitarbeiter.GanzerName;
					case GruppiertUndSummiertNach.Tätigkeit:
						// Calls Struktur() on Tätigkeit, so the row needs a non-null activity in
						// this mode.
						return Tätigkeit.Struktur().BezeichnungMitGruppen;
					case GruppiertUndSummiertNach.TätigkeitMitarbeiter:
						return Tätigkeit.Struktur().BezeichnungMitGruppen;
					case GruppiertUndSummiertNach.TätigkeitsbezeichnungMitarbeiter:
						return Tätigkeitsbezeichnung;
					case GruppiertUndSummiertNach.TätigkeitsbezeichnungProjekt:
						return Tätigkeitsbezeichnung;
					case GruppiertUndSummiertNach.ProjektMitarbeiter:
						// The label is computed on each read, so changing ProjektnummerAnzeigen or
						// ProjektInklKundennameAnzeigen after construction changes the text
						// returned here.
						return LiefereProjektbezeichnung(Projekt);
					case GruppiertUndSummiertNach.Projektgruppe:
						return Struktur.BezeichnungMitGruppen;
					case GruppiertUndSummiertNach.ProjektgruppeTätigkeit:
						return Struktur.BezeichnungMitGruppen;
					case GruppiertUndSummiertNach.ProjektgruppeMitarbeiter:
						return Struktur.BezeichnungMitGruppen;
					// Returns an empty label where GruppenID falls back to Art.
					default:
						return String.Empty;
				}
			}
		}

		/// <summary>
		/// Set once by each constructor and never changed afterwards; both GruppenID and
		/// GruppenBezeichnung depend on it.
		/// </summary>
		private GruppiertUndSummiertNach mGruppiertUndSummiertNach;
               
        /// <summary>
        /// Groups by type only; date, structure, employee and activity label are all passed as
        /// null.
        /// </summary>
        public LeistungGruppiert(string pArt, decimal pMenge, decimal? pMengeVerrechenbar, decimal? pInterneKostenProLeistung, decimal? pExterneKostenProLeistung, decimal? pAufwand, decimal? pErtragNetto, Leistungsart pLeistungsart) :
            base(pArt, null, null, null, pMenge, pMengeVerrechenbar, pInterneKostenProLeistung, pExterneKostenProLeistung, pAufwand, pErtragNetto, pLeistungsart, null)
        {
            mGruppiertUndSummiertNach = GruppiertUndSummiertNach.Art;
        }

        /// <summary>
        /// Groups by date; the text field is given an empty string rather than null.
        /// </summary>
        public LeistungGruppiert(DateTime pDatum, decimal pMenge, decimal? pMengeVerrechenbar, decimal? pInterneKostenProLeistung, decimal? pExterneKostenProLeistung, decimal? pAufwand, decimal? pErtragNetto, Leistungsart pLeistungsart) :
            base(string.Empty, pDatum, null, null, pMenge, pMengeVerrechenbar, pInterneKostenProLeistung, pExterneKostenProLeistung, pAufwand, pErtragNetto, pLeistungsart, null)
        {
            mGruppiertUndSummiertNach = GruppiertUndSummiertNach.Datum;
        }

        /// <summary>
        /// Groups by employee; pMitarbeiter is stored but not dereferenced here, so a null only
        /// fails later when GruppenBezeichnung reads the full name.
        /// </summary>
        public LeistungGruppiert(TEmployee pMitarbeiter, decimal pMenge, decimal? pMengeVerrechenbar, decimal? pInterneKostenProLeistung, decimal? pExterneKostenProLeistung, decimal? pAufwand, decimal? pErtragNetto, Leistungsart pLeistungsart) :
            base(string.Empty, null, null, pMitarbeiter, pMenge, pMengeVerrechenbar, pInterneKostenProLeistung, pExterneKostenProLeistung, pAufwand, pErtragNetto, pLeistungsart, null)
        {
            mGruppiertUndSummiertNach = GruppiertUndSummiertNach.Mitarbeiter;
        }

		/// <summary>
		/// pTätigkeit must not be null, because Struktur() is called on it while the base arguments
		/// are built; it is called twice, once for the label and once for the structure.
		/// </summary>
		public LeistungGruppiert(TActivity pTätigkeit, decimal pMenge, decimal? pMengeVerrechenbar, decimal? pInterneKostenProLeistung, decimal? pExterneKostenProLeistung, decimal? pAufwand, decimal? pErtragNetto, Leistungsart pLeistungsart) :
            base(pTätigkeit.Struktur().BezeichnungMitGruppen, null, pTätigkeit.Struktur(), null, pMenge, pMengeVerrechenbar, pInterneKostenProLeistung, pExterneKostenProLeistung, pAufwand, pErtragNetto, pLeistungsart, null)
        {
            mGruppiertUndSummiertNach = GruppiertUndSummiertNach.Tätigkeit;
        }

        /// <summary>
        /// Same base arguments as the activity-then-employee constructor; only the recorded mode
        /// differs, which makes the employee the outer group.
        /// </summary>
        public LeistungGruppiert(TEmployee pMitarbeiter, TActivity pTätigkeit, decimal pMenge, decimal? pMengeVerrechenbar, decimal? pInterneKostenProLeistung, decimal? pExterneKostenProLeistung, decimal? pAufwand, decimal? pErtragNetto, Leistungsart pLeistungsart) :
            base(pTätigkeit.Struktur().BezeichnungMitGruppen, null, pTätigkeit.Struktur(), pMitarbeiter, pMenge, pMengeVerrechenbar, pInterneKostenProLeistung, pExterneKostenProLeistung, pAufwand, pErtragNetto, pLeistungsart, null)
        {
            mGruppiertUndSummiertNach = GruppiertUndSummiertNach.MitarbeiterTätigkeit;
        }

        /// <summary>
        /// Uses a free-text activity label in place of an activity object, so no structure is
        /// stored for the row.
        /// </summary>
        public LeistungGruppiert(TEmployee pMitarbeiter, String pTätigkeitsbezeichnung, decimal pMenge, decimal? pMengeVerrechenbar, decimal? pInterneKostenProLeistung, decimal? pExterneKostenProLeistung, decimal? pAufwand, decimal? pErtragNetto, Leistungsart pLeistungsart) :
            base(pTätigkeitsbezeichnung, null, null, pMitarbeiter, pMenge, pMengeVerrechenbar, pInterneKostenProLeistung, pExterneKostenProLeistung, pAufwand, pErtragNetto, pLeistungsart, null)
        {
            mGruppiertUndSummiertNach = GruppiertUndSummiertNach.MitarbeiterTätigkeitsbezeichnung;
        }

        /// <summary>
        /// pTätigkeit must not be null; here the activity's structure is the outer group and the
        /// employee the inner one.
        /// </summary>
        public LeistungGruppiert(TActivity pTätigkeit, TEmployee pMitarbeiter, decimal pMenge, decimal? pMengeVerrechenbar, decimal? pInterneKostenProLeistung, decimal? pExterneKostenProLeistung, decimal? pAufwand, decimal? pErtragNetto, Leistungsart pLeistungsart) :
            base(pTätigkeit.Struktur().BezeichnungMitGruppen, null, pTätigkeit.Struktur(), pMitarbeiter, pMenge, pMengeVerrechenbar, pInterneKostenProLeistung, pExterneKostenProLeistung, pAufwand, pErtragNetto, pLeistungsart, null)
        {
            mGruppiertUndSummiertNach = GruppiertUndSummiertNach.TätigkeitMitarbeiter;
        }

        /// <summary>
        /// The employee's full name goes into the first text argument and the activity label into
        /// the last base argument, so pMitarbeiter must not be null.
        /// </summary>
        public LeistungGruppiert(String pTätigkeitsbezeichnung, TEmployee pMitarbeiter, decimal pMenge, decimal? pMengeVerrechenbar, decimal? pInterneKostenProLeistung, decimal? pExterneKostenProLeistung, decimal? pAufwand, decimal? pErtragNetto, Leistungsart pLeistungsart) :
            base(pMitarbeiter.GanzerName, null, null, pMitarbeiter, pMenge, pMengeVerrechenbar, pInterneKostenProLeistung, pExterneKostenProLeistung, pAufwand, pErtragNetto, pLeistungsart, pTätigkeitsbezeichnung)
        {
            mGruppiertUndSummiertNach = GruppiertUndSummiertNach.TätigkeitsbezeichnungMitarbeiter;
        }

        /// <summary>
        /// Both pProjekt and pMitarbeiter must be non-null, since the constructor reads Struktur()
        /// and GanzerName from them.
        /// </summary>
        public LeistungGruppiert(TProject pProjekt, TEmployee pMitarbeiter, decimal pMenge, decimal? pMengeVerrechenbar, decimal? pInterneKostenProLeistung, decimal? pExterneKostenProLeistung, decimal? pAufwand, decimal? pErtragNetto, Leistungsart pLeistungsart) :
            base(pMitarbeiter.GanzerName, null, pProjekt.Struktur(), pMitarbeiter, pMenge, pMengeVerrechenbar, pInterneKostenProLeistung, pExterneKostenProLeistung, pAufwand, pErtragNetto, pLeistungsart, null)
        {
            mGruppiertUndSummiertNach = GruppiertUndSummiertNach.ProjektMitarbeiter;
        }

        /// <summary>
        /// pProjekt must be non-null for Struktur(), even though LiefereProjektbezeichnung on its
        /// own would return an empty string for null.
        /// </summary>
        public LeistungGruppiert(String pTätigkeitsbezeichnung, TProject pProjekt, decimal pMenge, decimal? pMengeVerrechenbar, decimal? pInterneKostenProLeistung, decimal? pExterneKostenProLeistung, decimal? pAufwand, decimal? pErtragNetto, Leistungsart pLeistungsart) :
            base(LiefereProjektbezeichnung(pProjekt), null, pProjekt.Struktur(), null, pMenge, pMengeVerrechenbar, pInterneKostenProLeistung, pExterneKostenProLeistung, pAufwand, pErtragNetto, pLeistungsart, pTätigkeitsbezeichnung)
        {
            mGruppiertUndSummiertNach = GruppiertUndSummiertNach.TätigkeitsbezeichnungProjekt;
        }

        /// <summary>
        /// Static because arguments to a base constructor call cannot refer to the instance being
        /// built. Example: ProjektnummerAnzeigen true and ProjektInklKundennameAnzeigen false give
        /// NameMitProjektNummer; both false give the plain Name.
        /// </summary>
        private static string LiefereProjektbezeichnung(TProject pProjekt)
        {
            // A missing project gives an empty label instead of throwing.
            if (pProjekt == null)
            {
                return String.Empty;
            }

            if (ProjektnummerAnzeigen)
            {
                if (ProjektInklKundennameAnzeigen)
                {
                    return pProjekt.NameInklusiveProjektNrKundeKundenNr;
                }
                else
                {
                    return pProjekt.NameMitProjektNummer;
                }
            }
            else
            {
                if (ProjektInklKundennameAnzeigen)
                {
                    return pProjekt.NameInklusiveKunde;
                }
                else
                {
                    return pProjekt.Name;
                }
            }
        }

        /// <summary>
        /// Groups by structure alone; the structure's name with its groups becomes the row's text,
        /// so pStruktur must not be null.
        /// </summary>
        public LeistungGruppiert(TStructure pStruktur, decimal pMenge, decimal? pMengeVerrechenbar, decimal? pInterneKostenProLeistung, decimal? pExterneKostenProLeistung, decimal? pAufwand, decimal? pErtragNetto, Leistungsart pLeistungsart) :
            base(pStruktur.BezeichnungMitGruppen, null, pStruktur, null, pMenge, pMengeVerrechenbar, pInterneKostenProLeistung, pExterneKostenProLeistung, pAufwand, pErtragNetto, pLeistungsart, null)
        {
            mGruppiertUndSummiertNach = GruppiertUndSummiertNach.Projektgruppe;
        }

        /// <summary>
        /// Uses the activity's StrDesignation as the row text while the structure stays the outer
        /// group; pTätigkeit must not be null.
        /// </summary>
        public LeistungGruppiert(TStructure pStruktur, TActivity pTätigkeit, decimal pMenge, decimal? pMengeVerrechenbar, decimal? pInterneKostenProLeistung, decimal? pExterneKostenProLeistung, decimal? pAufwand, decimal? pErtragNetto, Leistungsart pLeistungsart) :
            base(pTätigkeit.StrDesignation, null, pStruktur, null, pMenge, pMengeVerrechenbar, pInterneKostenProLeistung, pExterneKostenProLeistung, pAufwand, pErtragNetto, pLeistungsart, null)
        {
            mGruppiertUndSummiertNach = GruppiertUndSummiertNach.ProjektgruppeTätigkeit;
        }

        /// <summary>
        /// The structure is the outer group and the employee's full name the row text; pMitarbeiter
        /// must not be null.
        /// </summary>
        public LeistungGruppiert(TStructure pStruktur, TEmployee pMitarbeiter, decimal pMenge, decimal? pMengeVerrechenbar, decimal? pInterneKostenProLeistung, decimal? pExterneKostenProLeistung, decimal? pAufwand, decimal? pErtragNetto, Leistungsart pLeistungsart) :
            base(pMitarbeiter.GanzerName, null, pStruktur, pMitarbeiter, pMenge, pMengeVerrechenbar, pInterneKostenProLeistung, pExterneKostenProLeistung, pAufwand, pErtragNetto, pLeistungsart, null)
        {
            mGruppiertUndSummiertNach = GruppiertUndSummiertNach.ProjektgruppeMitarbeiter;
        }

		/// <summary>
		/// Returns the row itself with its concrete type, matching the generic parameter given to
		/// IBerichtDaten.
		/// </summary>
		public LeistungGruppiert Instanz
		{
			get
			{
				return this;
			}
		}
    }
}
