using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Daten.BerechtigungsAdapter;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Geschäftslogik für Organisationseinheiten
    /// </summary>
    public class BcOrganisationseinheit : IBcKomponente, IZugriffsController
    {
        /// <summary>
        /// Die Organisationseinheit
        /// </summary>
        private TDepartment mOrganisationseinheit = null;
        /// <summary>
        /// Die technische Verbindung zum System
        /// </summary>
        private IKontext mKontext;

        /// <summary>
        /// Erzeugen der Geschäftslogik mit Referenz auf Kontext ohne 
        /// Organisationseinheit
        /// </summary>
        /// <param name="pKontext">Programmkontext</param>
        public BcOrganisationseinheit(IKontext pKontext) : 
            this(pKontext, null)
		{
		}
		
		/// <summary>
			/// Erzeugen der Geschäftslogik mit Referenz auf Kontext und dazugehöriger
			/// Organisationseinheit
			/// </summary>
			/// <param name="pKontext">Programmkontext</param>
			/// <param name="pOrganisationseinheit">Organisationseinheit</param>
			public BcOrganisationseinheit(IKontext pKontext,
            TDepartment pOrganisationseinheit)
        {
            this.mKontext = pKontext;
            // Null when created with the context only. Löschen then asks the store whether null is
            // new.
            this.mOrganisationseinheit = pOrganisationseinheit;
        }
        /// <summary>
        /// Erzeugen einer Organisationseinheit.
        /// </summary>
        /// <returns>Neue Organisationseinheit</returns>
        public static TDepartment Erzeuge(IKontext pKontext)
        {
            try
            {
                return pKontext.Speicher.FügeHinzu<TDepartment>();
            }
            catch (DatenbankException)
            {
                // A DatenbankException is rethrown as is so it is not wrapped a second time. Other
                // exceptions become ExDetail.Erzeugen.
                throw;
            }
            catch (System.Exception e)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenErzeugen, e);
            }
        }

        /// <summary>
        /// Liefert die Organisationseinheit mit dem übergebenen Schlüssel
        /// </summary>
        /// <param name="pID">Schlüssel</param>
        /// <returns>Die Organisationseinheit</returns>
        public static TDepartment Liefere(IKontext pKontext, int pID)
        {
            TDepartment erg = pKontext.Speicher.Liefere<TDepartment>(pID);
			
			// Aktualisieren, da Teile der von der Organisationseinheit abgeleiteten 
			// Daten nicht geladen werden 
			pKontext.Speicher.Aktualisiere(erg);
            
			return erg;
        }

        /// <summary>
        /// Liefert alle Organisationseinheiten
        /// </summary>
        /// <returns>Die Organisationseinheiten</returns>
        public static List<TDepartment> Liefere(IKontext pKontext)
        {
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }

        public static List<TDepartment> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
		{
			// Works only when the store is a SpeicherEF6x. With any other store the as-cast yields
			// null and the call throws.
			return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheOrganisationseinheiten(pFilterkriterien);
		}

        /// <summary>
        /// Sortiert die übergebenene Liste aufsteigend
        /// </summary>
        /// <param name="pOrganisationseinheiten">Zu sortierende Liste</param>
        /// <returns>Sortierte Liste</returns>
        public static List<TDepartment> Sortiere(List<TDepartment> pOrganisationseinheiten)
        {
            return Sortiere(pOrganisationseinheiten, new DefaultComparer());
        }

        /// <summary>
        /// Sortiert die übergebenene Liste aufsteigend
        /// mit dem übergebenen Comparer
        /// </summary>
        /// <param name="pOrganisationseinheiten">Zu sortierende Liste</param>
        /// <param name="pComparer">Der Comparer</param>
        /// <returns>Sortierte Liste</returns>
        public static List<TDepartment> Sortiere(List<TDepartment> pOrganisationseinheiten,
            IComparer<TDepartment> pComparer)
        {
            IComparer<TDepartment> comparer = null;

            // A null comparer falls back to ordering by designation.
            if (pComparer == null)
            {
                comparer = new DefaultComparer();
            }
            else
            {
                comparer = pComparer;
            }
            // The passed list is sorted in place and the same instance is returned. List.Sort is
            // not stable, so units with equal keys may change order.
            pOrganisationseinheiten.Sort(comparer);

            return pOrganisationseinheiten;
        }

        public static void Aktualisiere(IKontext pKontext,
            TDepartment pOrganisationseinheit)
		{
			// A null unit is ignored.
			if (pOrganisationseinheit == null)
			{
				return;
			}
			
			pKontext.Speicher.Aktualisiere(pOrganisationseinheit);
			
			// The employee collection is reloaded before its entries are refreshed one by one, so
			// the loop runs over the current list.
			pKontext.Speicher.Aktualisiere(pOrganisationseinheit, x => x.MitarbeiterListe);
			pKontext.Speicher.Aktualisiere(pOrganisationseinheit.MitarbeiterListe);
            foreach(var subBa in pOrganisationseinheit.MitarbeiterListe)
			{
				pKontext.Speicher.Aktualisiere(subBa);
			}
		}

        /// <summary>
        /// Löscht die Organisationseinheit
        /// </summary>
        /// <param name="pOrganisationseinheit">Zu löschende Organisationseinheit</param>
        public static void Lösche(IKontext pKontext,
            TDepartment pOrganisationseinheit)
        {
            // Order matters. The refresh loads the employee list, the rule check throws before
            // anything is changed, and the employees are detached before the unit is marked for
            // removal.
            try
            {
				// Aktualisieren, damit der aktuelle Stand aus der Datenbank vorliegt
				// und alle Navigationeigenschaften ebenfalls geladen sind.
				Aktualisiere(pKontext, pOrganisationseinheit);
				
                // Regeln prüfen
                BcOrganisationseinheit bc = new BcOrganisationseinheit(pKontext);
                bc.PrüfeRegelnLöschen(pOrganisationseinheit);
				
				// IDs löschen
				
				foreach (TEmployee ma in pOrganisationseinheit.MitarbeiterListe)
                {
			    	// The employees are kept. They only lose their reference to the unit being
			    	// deleted.
			    	ma.TDepartment = null;
			    }
			    pOrganisationseinheit.MitarbeiterListe.Clear();
				
                // Zum Löschen vormerken
                pKontext.Speicher.Entferne(pOrganisationseinheit);
            }
            catch (OrganisationseinheitException)
            {
                // Domain and database exceptions pass through unchanged. Any other exception is
                // wrapped once as DatenbankException with ExDetail.Löschen.
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (System.Exception e)
            {
                throw new DatenbankException(
                    DatenbankException.ExDetail.DatenLöschen, e);
            }
        }

        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
        }

        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            TDepartment organisationseinheit = pObjekt as TDepartment;
            // Objects that are not units pass without any check.
            if (organisationseinheit == null)
            {
                return;
            }

            // The empty name is checked before uniqueness, so BezeichnungFehlt takes precedence
            // over BezeichnungDoppelt.
            if (string.IsNullOrEmpty(organisationseinheit.StrDesignation))
            {
                throw new OrganisationseinheitException(OrganisationseinheitException.ExDetail.BezeichnungFehlt);
            }

            if (!IstBezeichnungEindeutig(this.mKontext, organisationseinheit))
            {
                throw new OrganisationseinheitException(OrganisationseinheitException.ExDetail.BezeichnungDoppelt);
            }
        }

        /// <summary>
        /// Prüft, ob die Bezeichnung eindeutig ist
        /// </summary>
        /// <param name="pOrganisationseinheit">Zu prüfende Organisationseinheit</param>
        /// <returns>True bei Eindeutigkeit, sonst False</returns>
        public static bool IstBezeichnungEindeutig(IKontext pKontext, TDepartment pOrganisationseinheit)
        {
            if (pOrganisationseinheit == null ||
                string.IsNullOrEmpty(pOrganisationseinheit.StrDesignation))
            {
                // A null unit or an empty name counts as unique. PrüfeRegelnSpeichern reports the
                // empty name first as BezeichnungFehlt, so the duplicate check never sees it.
                return true;
            }

            Filterkriterien fk = Filterkriterien.LeereListe;
            fk.FügeHinzu(FilterkriteriumArt.OrganisationseinheitBezeichnung, pOrganisationseinheit.StrDesignation);

            if (!pKontext.Speicher.IstNeu(pOrganisationseinheit))
            {
                fk.FügeHinzu(FilterkriteriumArt.OrganisationseinheitUngleich, pOrganisationseinheit.ID);
            }

            return Liefere(pKontext, fk).Count == 0;
        }



        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            // Only null skips the rights check. An object of another type makes the cast throw
            // InvalidCastException.
            if ((TDepartment)pObjekt is null)
            {
				// Es wurde keine Organisationseinheit übergeben
				return;
			}

            // Deletion depends on the logged-in user's organisational unit right, not on the
            // master data areas used by Neu.
            if (!this.mKontext.AngemeldeterBenutzer.ZugriffOrganisationseinheiten.Löschen)
            {
                throw new OrganisationseinheitException(
                    OrganisationseinheitException.ExDetail.KeineLöschberechtigung);
            }
        }

        /// <summary>
        /// Liefert die Zugriffsberechtigung als Neu
        /// </summary>
        public bool Neu
        {
            get
            {
                Berechtigung stammdatenMitarbeiter =
                        this.mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Stammdaten__Mitarbeiterverwaltung];
                Berechtigung stammdatenBenutzerverw =
                        this.mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Stammdaten__Benutzerverwaltung];

                // Creating is allowed when the user has Bearbeiten in either employee or user
                // administration.
                return stammdatenMitarbeiter.Recht == Zugriffsrecht.Bearbeiten ||
                    stammdatenBenutzerverw.Recht == Zugriffsrecht.Bearbeiten;
            }
        }

        /// <summary>
        /// Liefert die Zugriffsberechtigung als Ändern
        /// </summary>
        public bool Ändern
        {
            get
            {
                // Changing needs the same right as creating.
                return this.Neu;
            }
        }

        /// <summary>
        /// Liefert die Zugriffsberechtigung als Speichern
        /// </summary>
        public bool Speichern
        {
            get
            {
                // Saving needs the same right as changing, and so the same as creating.
                return this.Ändern;
            }
        }

        /// <summary>
        /// Liefert die Zugriffsberechtigung als Löschen
        /// </summary>
        public bool Löschen
        {
            get
            {
                // Nur gespeicherten Datensatz löschen
                if (this.mKontext.Speicher.IstNeu(mOrganisationseinheit))
                {
                    return false;
                }

                return this.Neu;
            }
        }

        /// <summary>
        /// Liefert die Zugriffsberechtigung als Lesen
        /// </summary>
        public bool Lesen
        {
            get
            {
                Berechtigung stammdatenMitarbeiter =
                        this.mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Stammdaten__Mitarbeiterverwaltung];
                Berechtigung stammdatenBenutzerverw =
                        this.mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.Stammdaten__Benutzerverwaltung];

                // Reading needs any right other than Kein in either of the two areas.
                return stammdatenMitarbeiter.Recht != Zugriffsrecht.Kein
                  || stammdatenBenutzerverw.Recht != Zugriffsrecht.Kein;
            }
        }

        /// <summary>
        /// Default Comparer für Organisationseinheiten
        /// </summary>
        public class DefaultComparer : IComparer<TDepartment>
        {
            public int Compare(TDepartment x, TDepartment y)
            {
                // Culture-sensitive string comparison. A null x or a null designation on x throws;
                // a null designation on y sorts y first.
                return x.StrDesignation.CompareTo(y.StrDesignation);
            }
        }
    }
}
