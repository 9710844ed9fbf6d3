using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Common
{
    /// <summary>
    /// Values 0 to 30 are set explicitly and every later member counts on from its predecessor, so
    /// each member's number depends on its position. Inserting or reordering members shifts every
    /// value after that point.
    /// </summary>
    public enum FilterkriteriumArt
    {
        // Benutzer
        Benutzer = 0,
		Berechtigungsgruppe = 1,
		Ersteller = 2,

		// Zeitraum
        DatumVon = 3,
		DatumBis = 4,

		// Adressen
        Funktionsstufe = 5,
		Kontakt = 6,
		Kostenstelle = 7,

		// Stammdaten
        Kostenträger = 8,
		Konto = 9,
		Kunde = 10,

		// Mitarbeiter / Projekte
		Mitarbeiter = 11,
		MitarbeiterStatus = 12,
		MitarbeiterNurAktiveInZeitraum = 13,
		Organisation = 14,
		Organisationseinheit = 15,
        Projekt = 16,
		Projektelement = 17,
		Projektleiter = 18,
		Projekttyp = 19,
		ProjektStatus = 20,

		// Sonstige
        Suchbegriff = 21,
		TextvorlagenArt = 22,
		Zuständiger = 23,

		// Zeitklammern
		Zeiteinheit = 24,
		Kalenderwoche = 25,
		Monat = 26,
		Jahr = 27,

        // Aufgaben
        AufgabenStatus = 28,
        AufgabenStatusUngleich = 29,
        AufgabenPriorität = 30,
        /// <summary>
        /// This member takes 31, one more than AufgabenPriorität, and implicit numbering continues
        /// from here.
        /// </summary>
        AufgabenNurOhneFälligkeitsdatum,
        AufgabenFälligVorDatum,
        AufgabenFälligNachDatum,
        AufgabenNurMitErinnerungJetzt,

        // Gruppierungsarten
        NichtMitgliedVonOrganisationseinheit,
        NichtMitgliedVonBerechtigungsgruppe,
        NichtMitgliedVonFunktionsstufe,
        NichtMitgliedVonProjekt,

        // Suchbereich
        SucheBereich,

        // Leistungsrapport
        LeistungenAufgeklappt,
        LeistungenVerrechnungsstatus,


        // Stammdaten
        StammdatenStatus,
        StammdatenMwStSchlüssel,

        // Rechnungswesen
        RechnungenZahlungsStatus,
        RechnungenFibuStatus,
        RechnungenStatus,

        // Berichte
        ProjekteAlleMitZugriff,
        ProjekteZeigeBudgetierungsdaten,
        ProjekteZeigeZeitkontrolledaten,
        ProjekteZeigeNachkalkulationsdaten,
        ProjekteNurBudgetierte,
        ProjekteMitGewinn,
        ProjekteMitVerlust,
        ProjekteNurMitBudgetüberschreitungAufwand,
        ProjekteNurMitBudgetüberschreitungErtrag,
        ProjekteNurMitZeitvorgabe,
        ProjekteOhneZeitüberschreitung,
        ProjekteMitZeitüberschreitung,
        // Gruppierung
        GruppenAufklappen,
        // ZWS / Total
        ZeigeZwischensummen,
        ZeigeTotalsummen,
        ZeigeSummenfelderOben,


        //Zusätzliche Gruppierungsspalten
        ZeigeZusätzlicheGruppierungsspalten,

        BerichtTyp,
        BerichtArt,
        BerichtGruppierung,
        BerichtSortierung,
        BerichtSummierung,
        BerichtNurHauptberichte,
        BerichtAutoStart,
        MenüSichtbarkeit,
        LayoutModifiziert,
        /// <summary>
        /// Undefiniert lies in the middle of the enum rather than at zero. The default value 0 of
        /// this enum is Benutzer, not Undefiniert.
        /// </summary>
        Undefiniert,

        //Entitäten
        Rechnung,
        Aktivität,
        Honorarauftrag,
        Honorar,
        Materialeintrag,
        Pauschale,
        Speseneintrag,
        Stammtätigkeit,
        Währung,
        Zeiteintrag,

        //Ergebnisfilter
        ProjekteMitLeistungenOhneErtrag,
        NurLeistungenMitErtrag,
        HonorarauftragAktiv,
        BerichtStandardIndividuell,
        BerichtMenügruppe,

        //Rechnungsnummern
        RechnungsNrGrösserGleich,
        RechnungenOhneRechnungsStatus,
        RechnungsNr,

        //Zeitraum für Rechnungen
        InternAbgerechnetVon,
        InternAbgerechnetBis,
        SpesenAbrechnungsStatus,

        //Assistent im Rechnungsformular: "Rechnungen" -> "Ausstehende Rechnungen"
        NurMitInternenKosten,

        NurFürSpesenabrechnung,

        //Interner Bericht + Spesenübersicht
        ErträgePauschalenAlsZeit,
        /// <summary>
        /// Fixed at 158 so this member and everything after it keep their numbers even if members
        /// above are added or removed.
        /// </summary>
        ErträgeHonorareAlsZeit,
        NettoErträgeFürMaterialUndSpesen,

        //Teilergebnisse
        ZeitZuTeilergebnisAddieren,
        SpesenZuTeilergebnisAddieren,
        MaterialZuTeilergebnisAddieren,
        PauschalenZuTeilergebnisAddieren,
        HonorareZuTeilergebnisAddieren,
        AkontoZuTeilergebnisAddieren,
        KeineHonorareAusAufträgenErzeugen,

        //Standardadressen
        KontakteOhneOrganisation,

        SuchbegriffVersteckt,
        NurVermittler,

        //Individuelle Felder
        IndividuellesJaNeinFeld1,
        IndividuellesJaNeinFeld2,
        IndividuellesJaNeinFeld3,
        IndividuellesJaNeinFeld4,
        IndividuellesTextFeld1,
        IndividuellesTextFeld2,
        IndividuellesTextFeld3,
        IndividuellesTextFeld4,
        IndividuellesDatumsFeld1,
        IndividuellesDatumsFeld2,
        IndividuellesDatumsFeld3,
        IndividuellesDatumsFeld4,

        //Filter für Projektübersicht
        ProjekteNurMitRechnungen,


        NurDatenOhneBeleg,
        ZahlungsNr,
        NurProjekteFürFIBUVerbuchung,
        NurRechnungenMitBetragUngleich0,
        ArbeitsübersichtMitTätigkeiten,
        RechnungenZahlungen,
        ProjektNr,
        KundenNr,
        Vermittler,
        EntitätTSL,
        ZusätzlichesAttributDatentyp,
        NurFürBenutzerSichtbareProjekt,
        Spesenart,
        MandantEinstellung,
        Bankverbindung,
        FIBUSchnittstelle,
        Feiertagskalender,
        FIBUSchnittstelleUngleich,
        BeginntAm,
        AufgabenPrioritätUngleich,
        Aktivitätstyp,
        AktivitätstypKlassifizierung,
        ErledigteAufgabenUndTermineInVergangenheit,
        AktivitätenOhneProjekt,
        ERechnungsdefinition,
        ERechnungsdefinitionUngleich,
        NurMitERechnungsdefinition,
        NurOhneERechnung,
        KontaktNurAktive,
        Leistungsart,
        NurFürOutlookAbgleich,
        NurTermineInDerZukunft,
        NurRechnungenMitBetrag0,
        OhneDiesenMitarbeiterID,
        /// <summary>
        /// ProjektUngleich must stay at 157, directly below the explicit 158. One member more above
        /// it would give two names the value 158, and one fewer would leave 157 unused.
        /// </summary>
        ProjektUngleich,

        /// <summary>
        /// Members that follow count on from 158, so ErstellerIstAktuellerBenutzer is 159 and
        /// ZuständigerIstAktuellerBenutzer is 160.
        /// </summary>
        MitarbeiterIstAktuellerBenutzer=158,
        ErstellerIstAktuellerBenutzer,
        ZuständigerIstAktuellerBenutzer,
        ZeigeErledigteAufgaben,
        ZeigeNotizen,
        ZeigeTermineInVergangenheit,

        OrganisationNurAktive,
        ZeigeOrganisationen,
        ZeigeNurAktiveAdressen,
        ZeigeKontakte,

        ProjektleiterIstAktuellerBenutzer,
        Akonto,
        VisierteLeistungenAusblenden,
        Leistung,
        EinträgeInListe,
        EinträgeInListeSelektiert,
        BerichtAusSelektiertenListenEinträgen,
        BerichtAusListenEinträgen,
        NurPotentiellPerStichtagOffeneRechnungen,
        NurDebitorenschnittstellen,
        Textvorlage,
        TextvorlageUngleich,
        TextvorlageKürzel,
        FunktionsstufeUngleich,
        FunktionsstufeBezeichnung,
        FunktionsstufeInVerwendung,
        KostenstelleUngleich,
        KostenstelleNr,
        MitarbeiterPersonalNr,
        MitarbeiterLogin,
        BerechtigungsgruppeUngleich,
        BerechtigungsgruppeBezeichnung,
        OrganisationseinheitUngleich,
        OrganisationseinheitBezeichnung,
        KostenträgerUngleich,
        KostenträgerNr,
        Feiertag,
        Zahlungskondition,
        AktivitätstypUngleich,
        KontoUngleich,
        KontoNr,
        KontoTyp,
        WährungUngleich,
        WährungBezeichnung,
        ProjekttypUngleich,
        ProjekttypBezeichnung,
        Materialart,
        InterneSpesenabrechnung,
        Druckerdefinition,
        DruckerName,
        Berichtsdefinition,
        Rechnungsdruckdefinition,
        BerichtsblattTyp,
        RechnungsdruckdefinitionUngleich,
        Sprache,
        BerichtsdefinitionUngleich,
        BerichtsdefinitionReferenz,
        BerichtMenügruppe_de,
        BerichtMenügruppe_de_Mandat,
        BerichtMenügruppe_en,
        BerichtMenügruppe_fr,
        BerichtMenügruppe_it,
        OrganisationUngleich,
        KontaktUngleich,
        NurOhneKunde,
        ProjektTeamMitglied,
        Datensicht,
        OutlookEntry,
        OutlookStore,
        NurProjektleiter,
        Tätigkeit,
        NurAktiveTätigkeiten,
        RechnungUngleich,
        /// <summary>
        /// This member name is spelled differently from the other ZusätzlichesAttribut members, and
        /// code must refer to it exactly as written.
        /// </summary>
        ZusätlichesAttributBezeichnung_de,
        ZusätzlichesAttributFlagAnzeigeInListe,
        Umrechnungsfaktor,
        Systemeinstellung,
        Faktor,
        SpesenAktiv,
        ZusätzlichesAttribut,
        IstRechnungsErsteller,
        ZusätzlichesAttributUngleich,
        NurVonInternenUndAktivenProjekte,
        MaxRecordCount,
        Mindestlänge,
        NurAktiveProjektgruppen,
        Aktivitätsschritt,
        Verbindung,
        VerbindungUngleich,
        VerbindungVonID,
        VerbindungVonKlasse,
        VerbindungNachID,
        VerbindungNachKlasse,
        VerbindungVonOderNachID,
        VerbindungVonOderNachKlasse,
        VerbindungNurAktive,
        Verbindungstyp,
        VerbindungstypUngleich,
        Verrechnungsart,
        StammdatenNurAktive,
        Name,
        Vorname,
        Duplikatssuche,
        TelefonNr,
        IDFremdsystem,
        LetzteÄnderungNach,
        NeueErstelltNach,
        Aktivitätstypen,
        NurMitUnverrechnetenHonoraren,
        ErstelltVon,
        ErstelltBis,
        NachkalkulationVon,
        NachkalkulationBis,
        Verbindungstypen,
        Mahnstufe,
        NurMitMahngebühren,
        Mailbenachrichtigung,
        ZuAbschlagVorlage,
        /// <summary>
        /// Any new member appended here takes the next number after this one.
        /// </summary>
        NurAutomatischGenerierteZuAbschläge
    }
}
