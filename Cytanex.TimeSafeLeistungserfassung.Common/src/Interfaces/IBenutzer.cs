/*
 * Describes a user as an IListenObjekt that also carries its own access rules. Besides identity
 * and display data, it exposes settable preferences and one access controller per area, plus
 * generic controller lookups. It also offers permission checks against ILeistung, TProject,
 * TDepartment and TEmployee, favourites and recent activities, login and password checks, and
 * read-only Outlook sync settings. Every member is abstract here, so all behaviour comes from
 * implementers.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.Collections.Generic;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces
{
	public interface IBenutzer : IListenObjekt
	{
		/// <summary>
		/// ID is the only identity member with a setter; login name, names and mail address are
		/// read-only.
		/// </summary>
		int ID { get; set; }
		string LoginName { get; }
		bool IstAnWindowsAngemeldeterBenutzer { get; }
		string GanzerName { get; }
		string GanzerNameInvers { get; }
		string EMailAdresse { get; }
		bool AutoLoginAktiviert { get; set; }
		bool IstAusgetreten { get; }
		int AnzahlLetzteTätigkeiten { get; set; }
		int AnzahlZeilenInListen { get; set; }
		bool LetzteTätigkeitenAutomatischAktualisieren { get; set; }
		
		Arbeitsmodus BevorzugterArbeitsmodus { get; set; }

		IDatenObjekt Sprache { get; set; }
		TLanguage.SprachenDB KulturSprache { get; }
		TEmployee MitarbeiterDaten { get; }
		IBenutzer ErzeugeSuperUser();

		//Berechtigungen
		BerechtigungsAdapter Berechtigungen { get; }
		bool IstAdministrator { get; }
		/// <summary>
		/// Seven area properties return specialised controller types and seven return plain
		/// IZugriffsController; ZugriffVerbindungen reuses the address controller type
		/// IZugriffsControllerAdressen.
		/// </summary>
		IZugriffsControllerLeistungen ZugriffLeistungen { get; }
		IZugriffsControllerAdressen ZugriffAdressen { get; }
		IZugriffsControllerAdressen ZugriffVerbindungen { get; }
		IZugriffsControllerProjekte ZugriffProjekte { get; }
		IZugriffsControllerMitarbeiter ZugriffMitarbeiter { get; }
		IZugriffsControllerAktivitäten ZugriffAktivitäten { get; }
		IZugriffsControllerRechnungswesen ZugriffRechnungswesen { get; }
		IZugriffsController ZugriffSpesenabrechung { get; }
		IZugriffsController ZugriffOrganisationseinheiten { get; }
		IZugriffsController ZugriffBerechtigungsgruppen { get; }
		IZugriffsController ZugriffStammdaten { get; }
		IZugriffsController ZugriffSystemeinstellungen { get; }
		IZugriffsController ZugriffStatistik { get; }
		IZugriffsController ZugriffVisieren { get; }
		bool DarfListenNachExcelExportieren { get; }
		/// <summary>
		/// There are three lookups: by AttributKlasse.Entität, which yields a free-field
		/// controller; by data object, which yields the base type; and a generic form constrained
		/// to IZugriffsController that returns T, so callers need no cast.
		/// </summary>
		IZugriffsControllerFreieFelder LiefereZugriffsController(AttributKlasse.Entität pEntität);
		IZugriffsController LiefereZugriffsController(IDatenObjekt pObjekt);
		T LiefereZugriffsController<T>(IDatenObjekt pObjekt) where T : IZugriffsController;
		bool DarfObjektErzeugen(System.Type pObjektTyp, IDatenObjekt pVaterObjekt);
		bool DarfObjektUmbuchen(IDatenObjekt pObjekt);
		bool DarfLesen(ILeistung pLeistung);
		bool DarfÄndern(ILeistung pLeistung);
		bool DarfLöschen(ILeistung pLeistung);
		bool DarfAlleLeistungenLesen(TProject pProjekt);
		bool DarfLeistungenLesen(TDepartment pOrganisationseinheit);
		bool DarfLeistungenLesen(TEmployee pMitarbeiter);
		bool DarfAlleLeistungenÄndern(TProject pProjekt);
		bool DarfAlleLeistungenLöschen(TProject pProjekt);
		bool DarfNurEigeneLeistungenSehen { get; }

		/// <summary>
		/// pInkludiereMitarbeiter defaults to null, so callers may omit it; it has the same
		/// TEmployee type as the list elements.
		/// </summary>
		List<TEmployee> FiltereMitarbeiterListe(List<TEmployee> pMitarbeiterListe, TEmployee pInkludiereMitarbeiter = null);

		//Favoriten
		bool DatenAusCache { get; set; }
		List<TFavorite> LiefereFavoritenListe(bool pNurAktiveTätigkeiten);
		/// <summary>
		/// Takes a TActivity and hands back a TFavorite, the type that LöscheFavorit accepts for
		/// removal.
		/// </summary>
		TFavorite FügeFavoritHinzu(TActivity pTätigkeit);
		void LöscheFavorit(TFavorite pFavorit);

		//Letzte Tätigkeiten
		List<TActivity> LiefereLetzteTätigkeitenListe();

		//Layout
		bool DarfLayoutÄndern(Datensicht pDatensicht);
		bool DarfLayoutPublizieren(Datensicht pDatensicht);

		//Login
		bool IstIdentisch(TEmployee pMitarbeiter);
		/// <summary>
		/// The parameterless overload takes no project, while the other asks about one given
		/// TProject.
		/// </summary>
		bool IstProjektleiter();
		bool IstProjektleiter(TProject pProjekt);
		/// <summary>
		/// Both password checks take a string and return bool; the interface does not say how they
		/// differ, so read the implementation before choosing one.
		/// </summary>
		bool PrüfePasswort(string pPassworteingabe);
		bool StimmtPasswortÜberein(string pPasswort);
		/// <summary>
		/// Anmelden and Abmelden take no arguments and return nothing, so any failure can only
		/// surface through an exception or a change of state.
		/// </summary>
		void Anmelden();
		void Abmelden();

		//Outlook
		bool OutlookAufgabenAbgleichen { get; }
		/// <summary>
		/// All Outlook settings are getter-only; folders are strings, and the age and interval
		/// values are plain int.
		/// </summary>
		bool OutlookTermineAbgleichen { get; }
		string OutlookAufgabenAbweichenderOrdner { get;  }
		string OutlookTermineAbweichenderOrdner { get;  }
		int OutlookTermineMaxAlterInTagen { get;  }
		int OutlookAbgleichIntervallInMinuten { get;  }
	}
}
