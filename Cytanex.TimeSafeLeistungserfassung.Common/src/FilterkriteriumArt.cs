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
        ZusätzlichesAttributDatentyp = DatentypAlsZahl, // derselbe Wert wie DatentypAlsZahl (gleiches Filterkriterium unter anderem Namen)
        NurFürBenutzerSichtbareProjekt = 134, // Zählung wie vor dem Alias oben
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
        ZusätlichesAttributBezeichnung_de = Bezeichnung_de, // derselbe Wert wie Bezeichnung_de (gleiches Filterkriterium unter anderem Namen)
        ZusätzlichesAttributFlagAnzeigeInListe = FlagAnzeigeInListe, // derselbe Wert wie FlagAnzeigeInListe (gleiches Filterkriterium unter anderem Namen)
        Umrechnungsfaktor = 233, // Zählung wie vor dem Alias oben
        Systemeinstellung,
        Faktor,
        SpesenAktiv,
        ZusätzlichesAttribut = AttributIDUngleich, // derselbe Wert wie AttributIDUngleich (gleiches Filterkriterium unter anderem Namen)
        IstRechnungsErsteller = 238, // Zählung wie vor dem Alias oben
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
        NurAutomatischGenerierteZuAbschläge,
        // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
        AbgeschlosseneAktivitätenBisherigEinbeziehen,
        AbgeschlosseneAktivitätenEinbeziehen,
        AbzurechnendeEinträge,
        Account_Aktiv = BerichtReport_XLogpara01, // derselbe Wert wie BerichtReport_XLogpara01 (gleiches Filterkriterium unter anderem Namen)
        Account_Nummer = KontoNr, // derselbe Wert wie KontoNr (gleiches Filterkriterium unter anderem Namen)
        Akontoeintrag = 282, // Zählung wie vor dem Alias oben
        Aktiv,
        AktivitäteAusgewähltGemässInfoliste,
        AktivitätenNurAllgemeinenInhalt,
        AlleAktivitäten,
        AlleAktuellenOutlookAktivitäten,
        Anzahl,
        Artikel_ID,
        AuftragsID,
        AusgenommenBerechtigungsgruppe,
        AusgenommenID,
        AutomatischGeneriert,
        BearbeitenderBereichID,
        Bearbeiter,
        BemerkungLeistungMinLength,
        BenutzerIDAlsSichtbar,
        BenutzerIDBereitsZugewiesen,
        BenutzereinstellungName,
        BenutzereinstellungScaleID,
        Benutzerfilter_Auswerung_Status,
        Benutzerfilter_Feiertagskalender_ID,
        BerechnetBis,
        BerechnetFakturaartWert,
        BerechtigungsgruppeDieLetzteAusgewählt,
        BerichtAusgewaehlt_LReportparaMBInteger01,
        BerichtReport_LReportpara01 = KontoUngleich, // derselbe Wert wie KontoUngleich (gleiches Filterkriterium unter anderem Namen)
        BerichtReport_LReportpara02 = KontoNr, // derselbe Wert wie KontoNr (gleiches Filterkriterium unter anderem Namen)
        BerichtReport_LReportpara03 = KontoTyp, // derselbe Wert wie KontoTyp (gleiches Filterkriterium unter anderem Namen)
        BerichtReport_LReportpara04 = WährungUngleich, // derselbe Wert wie WährungUngleich (gleiches Filterkriterium unter anderem Namen)
        BerichtReport_LReportpara05 = WährungBezeichnung, // derselbe Wert wie WährungBezeichnung (gleiches Filterkriterium unter anderem Namen)
        BerichtReport_LReportpara22 = 312, // Zählung wie vor dem Alias oben
        BerichtReport_LReportpara23,
        BerichtReport_LReportpara24,
        BerichtReport_LReportpara26,
        BerichtReport_LReportpara27,
        BerichtReport_LReportpara28,
        BerichtReport_LReportpara29,
        BerichtReport_LReportpara30,
        BerichtReport_LReportpara32,
        BerichtReport_ParameterID,
        BerichtReport_ReportID,
        BerichtReport_XLogpara01,
        BerichtsDefinitionHauptbericht,
        BerichtsDefinitionMenügruppe,
        BerichtsDefinitionMenügruppe_DE = BerichtMenügruppe_de, // derselbe Wert wie BerichtMenügruppe_de (gleiches Filterkriterium unter anderem Namen)
        BerichtsDefinitionMenügruppe_EN = BerichtMenügruppe_en, // derselbe Wert wie BerichtMenügruppe_en (gleiches Filterkriterium unter anderem Namen)
        BerichtsDefinitionMenügruppe_FR = BerichtMenügruppe_fr, // derselbe Wert wie BerichtMenügruppe_fr (gleiches Filterkriterium unter anderem Namen)
        BerichtsDefinitionMenügruppe_IT = BerichtMenügruppe_it, // derselbe Wert wie BerichtMenügruppe_it (gleiches Filterkriterium unter anderem Namen)
        BerichtsDefinitionNotId = BerichtsdefinitionUngleich, // derselbe Wert wie BerichtsdefinitionUngleich (gleiches Filterkriterium unter anderem Namen)
        BerichtsdefinitionIndividuell = 331, // Zählung wie vor dem Alias oben
        BerichtsdefinitionIstHauptbericht,
        BezahltFür,
        Bezeichnung,
        BezeichnungExakt = WährungBezeichnung, // derselbe Wert wie WährungBezeichnung (gleiches Filterkriterium unter anderem Namen)
        BezeichnungZumSuchen = 336, // Zählung wie vor dem Alias oben
        BuchungssätzeID,
        CostCenter_IgnoriereKostenstellenID,
        CostCenter_KostenstellenNr,
        CostCenter_Status = StammdatenStatus, // derselbe Wert wie StammdatenStatus (gleiches Filterkriterium unter anderem Namen)
        Costunit = 341, // Zählung wie vor dem Alias oben
        DLVOR_VerrechnungsStatus,
        DatenSeitZeitpunktGeändert = LetzteÄnderungNach, // derselbe Wert wie LetzteÄnderungNach (gleiches Filterkriterium unter anderem Namen)
        DatumID = 344, // Zählung wie vor dem Alias oben
        DatumÄndernBis,
        DatumÄndernVon,
        Druckerdefinition_StrDeviceName,
        ERechnungEingereichtAmNichtGesetzt,
        EingangGefunden,
        EinschliesslichNichtLeistungsartID,
        EntitaetAlsZahl,
        EqVerrechnungsstatus,
        EreignisseUndFristenEinbeziehen,
        ErfasserID,
        Erinnerungsdatum,
        ErstStatistikwert_StatistikwertID,
        ErstWerteBuchung_WerteBuchungID,
        ErstellungAlsERechnung,
        ExklusiverBenutzerMitarbeiterPmSb,
        ExplizitBerechtigterBenutzer,
        FIBUKontenpartner_BankverbindungID,
        FelderSpalte_Istgleich,
        FibuVerbuchungsstatus,
        Filter_Outlook_Aktivitäten,
        FunktionsstufeDefault,
        FunktionsstufeDieLetzteAusgewählt,
        GeplantesEndeVorFälligkeitDatum,
        GreaterThanEqual,
        GreaterThanOrEqual,
        ID,
        IDAkontoeintrag,
        InRechnungStellbar,
        IntAccountNoID,
        InterneAbrechnungAbgerechnetBis = InternAbgerechnetBis, // derselbe Wert wie InternAbgerechnetBis (gleiches Filterkriterium unter anderem Namen)
        InterneAbrechnungAbgerechnetStatus = SpesenAbrechnungsStatus, // derselbe Wert wie SpesenAbrechnungsStatus (gleiches Filterkriterium unter anderem Namen)
        InterneAbrechnungAbgerechnetVon = InternAbgerechnetVon, // derselbe Wert wie InternAbgerechnetVon (gleiches Filterkriterium unter anderem Namen)
        InvoiceExportManuellErlauben = 377, // Zählung wie vor den Aliasen oben
        Invoice_BuchenMitProjekt,
        Invoice_IDUngleichGruppe = RechnungUngleich, // derselbe Wert wie RechnungUngleich (gleiches Filterkriterium unter anderem Namen)
        Invoice_InvoiceNoGleichGruppe = RechnungsNr, // derselbe Wert wie RechnungsNr (gleiches Filterkriterium unter anderem Namen)
        IstAktiv = StammdatenStatus, // derselbe Wert wie StammdatenStatus (gleiches Filterkriterium unter anderem Namen)
        IstAnzuzeigen = NurImMenüSichtbareBerichte, // derselbe Wert wie NurImMenüSichtbareBerichte (gleiches Filterkriterium unter anderem Namen)
        KeinKundeZugeordnet = 383, // Zählung wie vor dem Alias oben
        KeineOrgKontakt,
        KeineOrganisationOderKontakt,
        KontaktName = Nachname, // derselbe Wert wie Nachname (gleiches Filterkriterium unter anderem Namen)
        KontaktOneProjekt = 387, // Zählung wie vor dem Alias oben
        KontaktVorname = Vorname, // derselbe Wert wie Vorname (gleiches Filterkriterium unter anderem Namen)
        Kontakt_und_Organisation_ID_ist_null = 389, // Zählung wie vor dem Alias oben
        KontoAusgewähltGemässInfoliste,
        KostenstelleDieLetzteAusgewählt,
        KundenOderRechnungsOderProjektOderBelegNrExaktOderTeilstring,
        LCreatorID = Ersteller, // derselbe Wert wie Ersteller (gleiches Filterkriterium unter anderem Namen)
        LResponsibleID = 394, // Zählung wie vor dem Alias oben
        LTaskID = Aktivität, // derselbe Wert wie Aktivität (gleiches Filterkriterium unter anderem Namen)
        LeerOrgaUndKontakt = 396, // Zählung wie vor dem Alias oben
        LeistungMitPreisOderOhneErfasst,
        LeistungOderHonorarposition,
        Leistungsposten,
        LetzteEinordungNachOderGEZeitstempel,
        LetzteTexteAnzahl,
        LetzteTexteMindestlänge,
        LetztesErfassungsdatumUndDatum,
        LoginName = MitarbeiterLogin, // derselbe Wert wie MitarbeiterLogin (gleiches Filterkriterium unter anderem Namen)
        MWSTSchlüssel = StammdatenMwStSchlüssel, // derselbe Wert wie StammdatenMwStSchlüssel (gleiches Filterkriterium unter anderem Namen)
        MWSTSchlüsselID = StammdatenMwStSchlüssel, // derselbe Wert wie StammdatenMwStSchlüssel (gleiches Filterkriterium unter anderem Namen)
        MWSTSchlüssel_ID = StammdatenMwStSchlüssel, // derselbe Wert wie StammdatenMwStSchlüssel (gleiches Filterkriterium unter anderem Namen)
        MWStSchlüsselAusgewähltGemässInfoliste = StammdatenMwStSchlüssel, // derselbe Wert wie StammdatenMwStSchlüssel (gleiches Filterkriterium unter anderem Namen)
        Mahngebühr = 409, // Zählung wie vor dem Alias oben
        MandanteinstellungenFIBUSchnittstellenGuid,
        MehrwersteuerSchlüsselID = StammdatenMwStSchlüssel, // derselbe Wert wie StammdatenMwStSchlüssel (gleiches Filterkriterium unter anderem Namen)
        MitEntität = 412, // Zählung wie vor dem Alias oben
        MitID,
        MitarbeiterAktiv,
        MitarbeiterAusgewähltGemässInfoliste,
        MitarbeiterIDUngleich,
        Mitarbeiter_KostenstellenID,
        ModulspezifischeBezeichnung,
        NachVerbindungVerbindungstyp_ID,
        NachZugriffsrecht,
        Nachname,
        Nachnamengleich,
        NachrichtText_NachrichtID,
        NichtLeistungenDarstellen,
        Nummernkreis,
        NurAktive,
        NurAktiveFavoriten,
        NurAktiveMitarbeiter,
        NurAutostartberichte,
        NurFIBUStammdatenMitReportOhneBetragWennNotwendig,
        NurFIBUStammdatenOhneAuszahlung,
        NurFavoritenMitAktiverProjektstuktur,
        NurImMenüSichtbareBerichte,
        NurModifizierteBerichte,
        NurNichtExternUndÖffentlichSichtbareProjekte,
        NurNichtZugewieseneKunden,
        NurVerbuchteRechnungen,
        NurVerrechenbares,
        Objekt,
        OffeneRechnung,
        OhneOrganisation,
        OhneRechnungHonorare,
        OrganisationImProjektNull,
        OrganisationOneProjekt,
        OrganisationseinheitDieLetzteAusgewählt = Organisationseinheit, // derselbe Wert wie Organisationseinheit (gleiches Filterkriterium unter anderem Namen)
        Organisationsname = 446, // Zählung wie vor dem Alias oben
        Personalnummer = MitarbeiterPersonalNr, // derselbe Wert wie MitarbeiterPersonalNr (gleiches Filterkriterium unter anderem Namen)
        PersonalstammeintragID = 448, // Zählung wie vor dem Alias oben
        Postkorb_Nach_Mailbenachrichtigung,
        ProjectCustomerObj,
        ProjektAusgewähltGemässInfoliste,
        ProjektHatNurBudgetsOderStrukturbudgets,
        ProjektHatStrukturelementBudgetsAberKeineProjektbudgets,
        ProjektIDEmpty,
        ProjektIdOhneProjekt = ProjektUngleich, // derselbe Wert wie ProjektUngleich (gleiches Filterkriterium unter anderem Namen)
        ProjektMandantEinstellungsID = 456, // Zählung wie vor dem Alias oben
        ProjektNurFakturierbareProjekte,
        ProjektNurMandantenProjekte,
        ProjektSuchbegriff,
        ProjektTeamNurProjektleiter,
        ProjektType_NichtID,
        ProjektVermittlerID,
        ProjektWährungID,
        ProjektZahlungskonditionID,
        Projektart,
        ProjektstatusAlsListeAlsText,
        RechnungNachMandantennummerFI,
        Rechnung_NichtFibuBuchung,
        Rechnung_ProformaErstellt = NurDatenOhneBeleg, // derselbe Wert wie NurDatenOhneBeleg (gleiches Filterkriterium unter anderem Namen)
        Rechnung_Belastung = NurFIBUStammdatenMitReportOhneBetragWennNotwendig, // derselbe Wert wie NurFIBUStammdatenMitReportOhneBetragWennNotwendig (gleiches Filterkriterium unter anderem Namen)
        Rechnung_Ueberzahlt = NurFIBUStammdatenOhneAuszahlung, // derselbe Wert wie NurFIBUStammdatenOhneAuszahlung (gleiches Filterkriterium unter anderem Namen)
        RechnungsBlattEntität = 471, // Zählung wie vor den Aliasen oben
        RechnungsBlatt_PrinterdefinitionID,
        RechnungsNrIDAnsatz = RechnungsNrGrösserGleich, // derselbe Wert wie RechnungsNrGrösserGleich (gleiches Filterkriterium unter anderem Namen)
        Rechnungsdruck = 474, // Zählung wie vor den Aliasen oben
        Rechnungsprüfer,
        ReferenzentitätsCode,
        RegietätigkeitAusgewähltGemässInfoliste,
        ReportGruppeDeutsch = BerichtMenügruppe_de, // derselbe Wert wie BerichtMenügruppe_de (gleiches Filterkriterium unter anderem Namen)
        ReportGruppeEnglisch = BerichtMenügruppe_en, // derselbe Wert wie BerichtMenügruppe_en (gleiches Filterkriterium unter anderem Namen)
        ReportGruppeFranzösisch = BerichtMenügruppe_fr, // derselbe Wert wie BerichtMenügruppe_fr (gleiches Filterkriterium unter anderem Namen)
        ReportGruppeItalienisch = BerichtMenügruppe_it, // derselbe Wert wie BerichtMenügruppe_it (gleiches Filterkriterium unter anderem Namen)
        ReportGruppe_de_Mandant = BerichtMenügruppe_de_Mandat, // derselbe Wert wie BerichtMenügruppe_de_Mandat (gleiches Filterkriterium unter anderem Namen)
        ReportId = 483, // Zählung wie vor dem Alias oben
        ReportIdUngleich = BerichtsdefinitionUngleich, // derselbe Wert wie BerichtsdefinitionUngleich (gleiches Filterkriterium unter anderem Namen)
        ReportReferenz = BerichtsdefinitionReferenz, // derselbe Wert wie BerichtsdefinitionReferenz (gleiches Filterkriterium unter anderem Namen)
        SchnittstelleIDAusschliessen = 486, // Zählung wie vor dem Alias oben
        Spese,
        Stammtätigkeit_Bezeichnung,
        StatusHonoraposition = LeistungenVerrechnungsstatus, // derselbe Wert wie LeistungenVerrechnungsstatus (gleiches Filterkriterium unter anderem Namen)
        Statusfilter = 490, // Zählung wie vor dem Alias oben
        StrDesignation,
        StrukturAktiv = NurAktiveAktivitäten, // derselbe Wert wie NurAktiveAktivitäten (gleiches Filterkriterium unter anderem Namen)
        StrukturGruppeAktiv = NurAktiveOberebenen, // derselbe Wert wie NurAktiveOberebenen (gleiches Filterkriterium unter anderem Namen)
        SuchbegriffFürMitarbeiter = 494, // Zählung wie vor dem Alias oben
        SuchenNachVornameNachnameOderNachNachname,
        SuchfilterKostenträger_Kostenträgernummer,
        SuchfilterKostenträger_Status = StammdatenStatus, // derselbe Wert wie StammdatenStatus (gleiches Filterkriterium unter anderem Namen)
        SuchfilterProjekt_Kostenträger = 498, // Zählung wie vor dem Alias oben
        SuchfilterProjekt_Projekttyp,
        SuchfilterProjekttyp_ID,
        SuchkundeIstBelegt,
        Suchtext,
        TeammitgliedID,
        Text,
        TätigkeitStatus,
        UeberblickSuchtext,
        UserCanContribute_IfStructureNotNull,
        VerbindungFremdobjektID,
        VerbindungenObjektID,
        VerbindungenObjektTableName,
        VerbindungstypIDsString,
        VermitteltesProjekt,
        Verrechenbarkeit,
        VerrechenbarkeitID,
        VerrechnetStatus = LeistungenVerrechnungsstatus, // derselbe Wert wie LeistungenVerrechnungsstatus (gleiches Filterkriterium unter anderem Namen)
        VisierungMitarbeiterCBID = 516, // Zählung wie vor dem Alias oben
        WindowsLoginName,
        ZahlungenEinbeziehen,
        Zahlungsstatus,
        ZeiteinträgeAnzahlBeschränkung,
        Zeiterfassungsart,
        ZeitprofilMandantenEinstellungID,
        Zeitraum_IstheutigerTag,
        Zeitraum_Stichtag,
        Zeitspanne_Bis,
        Zeitspanne_Von,
        ZuAbschlagVorlageAktiv,
        ZugeordneteRechnung = Rechnung, // derselbe Wert wie Rechnung (gleiches Filterkriterium unter anderem Namen)
        ZusatzeintragAnzahlMaxmial = 529, // Zählung wie vor dem Alias oben
        ZusätzlichesAttributEntität = EntitaetAlsZahl, // derselbe Wert wie EntitaetAlsZahl (gleiches Filterkriterium unter anderem Namen)
        ÜbergeordneteVerbindung = 531, // Zählung wie vor dem Alias oben
        AttributID,
        AttributIDUngleich,
        Bezeichnung_de,
        DatentypAlsZahl,
        FinalInvoiceDateToReferenceDate,
        FlagAnzeigeInListe,
        IDDesMandanten,
        NurAktiveAktivitäten,
        NurAktiveOberebenen,
        NurInFIBUZuBuchendeProjekte,
        RechnungNichtVerbucht,
        Rechnungsstatus,
        ZahlungMitBelegBuchen = NurDatenOhneBeleg, // derselbe Wert wie NurDatenOhneBeleg (gleiches Filterkriterium unter anderem Namen)
        Zahlung_ID = 545, // Zählung wie vor dem Alias oben
        // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
        TVT_Kontakt,
        TVT_Organisation,
        VBKundenNr,
        VID_ZuPrüfendeKontakt,
        VID_ZuPrüfendeKunde,
        // Weitere Werte, wie sie die Berichte (012) verwenden:
        A03_DatumVon = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        A04_DatumBis = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        AND_IN_MEHRFACHAUSWAHL_A = 553, // Zählung wie vor den Aliasen oben
        AblagekategorienMaterialbestellung,
        AbrNachDatum = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        AbrVonDatum = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        AbrechnenBis = 557, // Zählung wie vor den Aliasen oben
        AbrechnenPer,
        AbrechnenPerDatum,
        AbrechnungIntern,
        AbrechnungIternEnde,
        AbrechnungsJahr_all,
        AbrechnungsStatus,
        Abrechnungsjahr,
        Abrechnungsstatus = AbrechnungsStatus, // derselbe Wert wie AbrechnungsStatus (gleiches Filterkriterium unter anderem Namen)
        AbrechnungsstatusID = 566, // Zählung wie vor dem Alias oben
        AbsenzenVerrechnungsstatus = LeistungenVerrechnungsstatus, // derselbe Wert wie LeistungenVerrechnungsstatus (gleiches Filterkriterium unter anderem Namen)
        Abteilung = Organisationseinheit, // derselbe Wert wie Organisationseinheit (gleiches Filterkriterium unter anderem Namen)
        AbteilungID = 569, // Zählung wie vor dem Alias oben
        AbzueglicheMaterialaufwand,
        AbzueglicheMaterialspesen,
        ActivityBase,
        AdressenAktiv,
        Akquisition,
        AktiveDatenliefern = StammdatenNurAktive, // derselbe Wert wie StammdatenNurAktive (gleiches Filterkriterium unter anderem Namen)
        AktiveEinträge = MitarbeiterStatus, // derselbe Wert wie MitarbeiterStatus (gleiches Filterkriterium unter anderem Namen)
        AktiveProjekteAnzeigen = 577, // Zählung wie vor dem Alias oben
        AktiverBericht,
        AktivitätObjektID = Aktivität, // derselbe Wert wie Aktivität (gleiches Filterkriterium unter anderem Namen)
        AktivitätsProjektStatus = 580, // Zählung wie vor dem Alias oben
        AktivitätsTypObjektID,
        AktuellePeriode,
        AktuellerAngemeldeterBenutzer,
        AktuellerBenutzer,
        AktuellesJahr = Zeitraum, // derselbe Wert wie Zeitraum (gleiches Filterkriterium unter anderem Namen)
        AlleRechnungenGruppierungen = BerichtGruppierung, // derselbe Wert wie BerichtGruppierung (gleiches Filterkriterium unter anderem Namen)
        AlleVerrechnungsstatus = 587, // Zählung wie vor dem Alias oben
        Allgemein_03_10,
        Allgemein_Ja_Nein,
        AlternierendesLayout,
        AnalysenKopfzeileWiederholen,
        AnderePorjekteAnzeigen,
        Anzeige,
        AnzeigeAuchVollInaktiveMitarbeiter,
        AnzeigeKonvertiereInIndustrieminuten,
        ArbeitsrapportFakturiertStatus,
        ArbeitszeitAbDatum = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        ArbeitszeitBisDatum = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        ArtAngezeigtePositionAufAngebotListenBerichten = 599, // Zählung wie vor den Aliasen oben
        AuchNichtAktiveMitarbeiter,
        AuchZeitfilterSaldierungsmitarbeiterNichtVorhanden,
        AufgabenMitNiedrigerPrioritätAnzeigen,
        Aufgabenstatus = AufgabenStatus, // derselbe Wert wie AufgabenStatus (gleiches Filterkriterium unter anderem Namen)
        Auftraggeber = 604, // Zählung wie vor dem Alias oben
        AusblendenProjekteOhneAufwaendeUndIstErträge,
        Auswahl,
        AuswahlErtragskonto,
        AuswahlGruppierungDetails,
        AuswahlKostenträger = Kostenträger, // derselbe Wert wie Kostenträger (gleiches Filterkriterium unter anderem Namen)
        AuswahlKunde = Kunde, // derselbe Wert wie Kunde (gleiches Filterkriterium unter anderem Namen)
        AuswahlLeistungenVerrechnungsstatus = 611, // Zählung wie vor dem Alias oben
        AuswahlMitarbeiter,
        AuswahlSortierung,
        Auswahlgruppe = BerichtGruppierung, // derselbe Wert wie BerichtGruppierung (gleiches Filterkriterium unter anderem Namen)
        AuswertungsJahr = Jahr, // derselbe Wert wie Jahr (gleiches Filterkriterium unter anderem Namen)
        B0019_Gruppierung = 616, // Zählung wie vor dem Alias oben
        B0019_HonorareZuTeilergebisAddieren,
        B0019_Jahr,
        B0019_Mandant,
        B0019_MaterialZuTeilergebisAddieren,
        B0019_NettoErträge,
        B0019_PauschalenZuTeilergebisAddieren,
        B0019_Sortierung = BerichtSortierung, // derselbe Wert wie BerichtSortierung (gleiches Filterkriterium unter anderem Namen)
        B0019_SpesenZuTeilergebisAddieren = 624, // Zählung wie vor dem Alias oben
        B0019_ZeitZuTeilergebisAddieren,
        B1020ExcelOptimierung = OptimiereFürExcelExport, // derselbe Wert wie OptimiereFürExcelExport (gleiches Filterkriterium unter anderem Namen)
        B1020Indmin = AnzeigeKonvertiereInIndustrieminuten, // derselbe Wert wie AnzeigeKonvertiereInIndustrieminuten (gleiches Filterkriterium unter anderem Namen)
        B1020Projektstatus = ProjektStatus, // derselbe Wert wie ProjektStatus (gleiches Filterkriterium unter anderem Namen)
        B1022Gruppierung = 629, // Zählung wie vor dem Alias oben
        B1030_AnzeigeFreieTextfelder = DetailsAnzeigen, // derselbe Wert wie DetailsAnzeigen (gleiches Filterkriterium unter anderem Namen)
        B1030_Auswertung = Anzeige, // derselbe Wert wie Anzeige (gleiches Filterkriterium unter anderem Namen)
        B1037_OptimieretesExcelVersionFür250Datensätze = OptimiereFürExcelExport, // derselbe Wert wie OptimiereFürExcelExport (gleiches Filterkriterium unter anderem Namen)
        B1037_VolltextzuLeistungen = 633, // Zählung wie vor dem Alias oben
        B1049GruppierNachKategorie,
        B1049Nettoerträge,
        B1049ProduktErtragskonto,
        B1079_InternerStundensatz = IndividuellesTextFeld1, // derselbe Wert wie IndividuellesTextFeld1 (gleiches Filterkriterium unter anderem Namen)
        B1079_NurTätigkeitenMitZeitleistungenImZeitraum = IndividuellesJaNeinFeld1, // derselbe Wert wie IndividuellesJaNeinFeld1 (gleiches Filterkriterium unter anderem Namen)
        BAttributDefAktiv = 639, // Zählung wie vor den Aliasen oben
        BBerichtErtragAufwandHonorareZuZeitErtragAufwandZählen,
        BBerichtErtragAufwandPauschalenZuZeitErtragAufwandZählen,
        BBerichtProjektÜbersichtNachkalkulationErfolgenZwingend,
        BasisterminVon,
        BearbeitungsStatus,
        Bearbeitungsmodus,
        Bearbeitungszeitraum,
        BearbeitungszeitraumBis,
        BegrenzungAnzeigeText,
        BerichtAnzeigeArt = MitarbeiterStatus, // derselbe Wert wie MitarbeiterStatus (gleiches Filterkriterium unter anderem Namen)
        BerichtArtMTOhneSpaltenüberschriften = 650, // Zählung wie vor dem Alias oben
        BerichtBerichtIstProjektDetailRechnungAT,
        BerichtBezugTag = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        BerichtBezugTagBis = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        BerichtBis = 654, // Zählung wie vor den Aliasen oben
        BerichtGruppierung1 = AuswahlGruppierungDetails, // derselbe Wert wie AuswahlGruppierungDetails (gleiches Filterkriterium unter anderem Namen)
        BerichtJahr = PerDatum, // derselbe Wert wie PerDatum (gleiches Filterkriterium unter anderem Namen)
        BerichtKostenträgerFilterID = Kostenträger, // derselbe Wert wie Kostenträger (gleiches Filterkriterium unter anderem Namen)
        BerichtKriterium = 658, // Zählung wie vor den Aliasen oben
        BerichtLeistungsabstimmung = ZeitleistungenAnzeigen, // derselbe Wert wie ZeitleistungenAnzeigen (gleiches Filterkriterium unter anderem Namen)
        BerichtMitarbeiter = Mitarbeiter, // derselbe Wert wie Mitarbeiter (gleiches Filterkriterium unter anderem Namen)
        BerichtOptionGruppiertNachMitarbeiter = 661, // Zählung wie vor den Aliasen oben
        BerichtOptionGruppiertNachProjektgruppen,
        BerichtOptionSortieren,
        BerichtPauschalenAbrechnungBis,
        BerichtRechnungenZahlungsStatusID = Zahlungsstatus, // derselbe Wert wie Zahlungsstatus (gleiches Filterkriterium unter anderem Namen)
        BerichtSortierung1 = AuswahlSortierung, // derselbe Wert wie AuswahlSortierung (gleiches Filterkriterium unter anderem Namen)
        BerichtTaetigkeitenAnzeigen = 667, // Zählung wie vor dem Alias oben
        BerichtVarianteB1044NurMitKostenkontrolle,
        BerichtVarianteB1044ProjektGruppenDetailliert,
        BerichtVarianteB1044ProjektInklusiveGeleisteterStunden,
        BerichtVon,
        BerichtZeitraumBis,
        BerichtZeitraumVon,
        BerichtZeitraumZeitpunktAbhängig = Zeiteinheit, // derselbe Wert wie Zeiteinheit (gleiches Filterkriterium unter anderem Namen)
        BerichtsLayoutID = 675, // Zählung wie vor dem Alias oben
        Berichtsart = BerichtGruppierung, // derselbe Wert wie BerichtGruppierung (gleiches Filterkriterium unter anderem Namen)
        Berichtsperiode1 = 677, // Zählung wie vor dem Alias oben
        Berichtsperiode2,
        Berichtsperiode3,
        Berichtsperiode4,
        Berichtsperiode5,
        Berichtsperiode6,
        BerichtsperiodeEnde,
        BerichtsperiodeStart,
        Berichttyp,
        Besonderheiten,
        BeurteilungsdauerBerücksichtigen = NurMitLeistungenImZeitraumVon, // derselbe Wert wie NurMitLeistungenImZeitraumVon (gleiches Filterkriterium unter anderem Namen)
        BeurteilungsdauerBis = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        BeurteilungsdauerVon = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        Bezahlung = 690, // Zählung wie vor den Aliasen oben
        BildschirmmaskeToolStripButtonGruppierung,
        BildschirmmaskeToolStripButtonNachkalkulationHonoraretZuZeitZählen,
        BildschirmmaskeToolStripButtonNachkalkulationPauschalenZuZeitZählen,
        BildschirmmaskeToolStripButtonSortierung,
        BildschirmmaskeToolStripButtonSummierung,
        Bis = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        BisDatum = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        BisDatumzeitraum = 698, // Zählung wie vor den Aliasen oben
        BisMonatJahr = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        Bis_Datum = 700, // Zählung wie vor dem Alias oben
        Buchhalter,
        BuchungenDatumBis = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        BuchungenDatumVon = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        ComboBoxGruppierungTBA = BerichtGruppierung, // derselbe Wert wie BerichtGruppierung (gleiches Filterkriterium unter anderem Namen)
        ComboBoxMitarbeiterTBA = Mitarbeiter, // derselbe Wert wie Mitarbeiter (gleiches Filterkriterium unter anderem Namen)
        ComboBoxVerrechnungsstatus = LeistungenVerrechnungsstatus, // derselbe Wert wie LeistungenVerrechnungsstatus (gleiches Filterkriterium unter anderem Namen)
        ContextTableEntities = 707, // Zählung wie vor dem Alias oben
        CustomInvoiceReport,
        DateFrom,
        DateRangeBegin,
        DateRangeEnd,
        DateTimePickerZeitVon = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        DateTo = 713, // Zählung wie vor dem Alias oben
        DatenObjkte,
        Datum,
        Datum01,
        Datum02,
        DatumAb = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        DatumAn = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        DatumAutokilometerBis = SpesenEintragBisDatum, // derselbe Wert wie SpesenEintragBisDatum (gleiches Filterkriterium unter anderem Namen)
        DatumAutokilometerVon = SpesenEintragVonDatum, // derselbe Wert wie SpesenEintragVonDatum (gleiches Filterkriterium unter anderem Namen)
        DatumBisAutokilometer = AbrechnungIternEnde, // derselbe Wert wie AbrechnungIternEnde (gleiches Filterkriterium unter anderem Namen)
        DatumBisLeistungserfassung = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        DatumErstelltBis = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        DatumErstelltVon = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        DatumNichterledigtBis = 726, // Zählung wie vor den Aliasen oben
        DatumPer,
        DatumVonAutokilometer = AbrechnungIntern, // derselbe Wert wie AbrechnungIntern (gleiches Filterkriterium unter anderem Namen)
        DatumVonLeistungserfassung = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        DatumZeitraum_NurBeginn = 730, // Zählung wie vor dem Alias oben
        DatumZeitraum_NurEnde,
        Datum_Bis = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        Datum_Bis_optional = 733, // Zählung wie vor den Aliasen oben
        Datum_PerDatum,
        Datum_Rechnung_Per,
        Datum_Von = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        Datum_Von_Bis = Zeiteinheit, // derselbe Wert wie Zeiteinheit (gleiches Filterkriterium unter anderem Namen)
        Datum_Von_optional = DatumÄndernVon, // derselbe Wert wie DatumÄndernVon (gleiches Filterkriterium unter anderem Namen)
        Datum_ZeitraumBis = 739, // Zählung wie vor dem Alias oben
        Datum_ZeitraumVon,
        Datum_bis = LeistungsdatumBis, // derselbe Wert wie LeistungsdatumBis (gleiches Filterkriterium unter anderem Namen)
        Datum_von = LeistungsdatumVon, // derselbe Wert wie LeistungsdatumVon (gleiches Filterkriterium unter anderem Namen)
        Datum_von_bis = 743, // Zählung wie vor dem Alias oben
        Datumbis,
        Datumsbereich = Zeiteinheit, // derselbe Wert wie Zeiteinheit (gleiches Filterkriterium unter anderem Namen)
        DatumsbereichVomBis = Zeiteinheit, // derselbe Wert wie Zeiteinheit (gleiches Filterkriterium unter anderem Namen)
        Datumvon = 747, // Zählung wie vor den Aliasen oben
        Debitor,
        Department,
        DetailFelderSichtbar,
        Detailliert,
        DetailsAnzeigen,
        DienstleistungBis = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        DienstleistungVon = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        DruckAbgeschlossen = 755, // Zählung wie vor den Aliasen oben
        DtBis,
        DtErfassungsdatumBis,
        DtErfassungsdatumVon,
        DtNachkalkulationDatumBis,
        DtNachkalkulationDatumVon,
        DtVon,
        EDISenender,
        EinblendungGutundNeustundenabzug,
        EingrenzungBis,
        EingrenzungVon,
        Einteilungsart,
        EinzelnerMitarbeiterFilter,
        Employee,
        EmployeeID = Mitarbeiter, // derselbe Wert wie Mitarbeiter (gleiches Filterkriterium unter anderem Namen)
        Enddatum = 770, // Zählung wie vor dem Alias oben
        EndeDatum = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        EndterminBis = 772, // Zählung wie vor dem Alias oben
        ErtragAufwandHonorareZuZeitErtragAufwandZählen,
        ErtragAufwandPauschalenZuZeitErtragAufwandZählen,
        Ertragskonto,
        ErtragskontoMitId,
        ExakteProjektphasenDate,
        FC_Datum = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        FC_DatumBis = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        FC_DatumHalbjahr = Zeiteinheit, // derselbe Wert wie Zeiteinheit (gleiches Filterkriterium unter anderem Namen)
        FC_DatumJahr = Jahr, // derselbe Wert wie Jahr (gleiches Filterkriterium unter anderem Namen)
        FC_DatumKalenderwochen = Kalenderwoche, // derselbe Wert wie Kalenderwoche (gleiches Filterkriterium unter anderem Namen)
        FC_DatumMonat = Monat, // derselbe Wert wie Monat (gleiches Filterkriterium unter anderem Namen)
        FC_Kunde = 784, // Zählung wie vor den Aliasen oben
        FC_KundeOben,
        FC_KundeUnten,
        FC_ProjektIntern,
        FC_Projektelement,
        FC_RechnungStatus,
        FC_UserID,
        FakturierteHonore,
        Ferienanspruch_GruppierungNach = BerichtGruppierung, // derselbe Wert wie BerichtGruppierung (gleiches Filterkriterium unter anderem Namen)
        FiKrIDAbteilung = Organisationseinheit, // derselbe Wert wie Organisationseinheit (gleiches Filterkriterium unter anderem Namen)
        FiKrIDKunde = Kunde, // derselbe Wert wie Kunde (gleiches Filterkriterium unter anderem Namen)
        FilterDatumBis = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        FilterDatumVon = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        FilterMitarbeiterAktiv = StammdatenNurAktive, // derselbe Wert wie StammdatenNurAktive (gleiches Filterkriterium unter anderem Namen)
        FilterMitarbeiterRolle = 798, // Zählung wie vor dem Alias oben
        FilterProjektStatus,
        FilterTextEnthält,
        Filterjahr,
        FilterkriteriumProjektZeitvorgabe,
        Filtermonat,
        FixesProjekt,
        FixierungVorhanden,
        FreieFelder_Abteilung,
        FreiesFeldLeadpartner,
        FreiesTextfeldAuftraggeber = Auftraggeber, // derselbe Wert wie Auftraggeber (gleiches Filterkriterium unter anderem Namen)
        FreiesTextfeldBesonderheiten = Besonderheiten, // derselbe Wert wie Besonderheiten (gleiches Filterkriterium unter anderem Namen)
        Freies_Feld = 810, // Zählung wie vor dem Alias oben
        Freies_Feld_Auswahl,
        FälligkeitsdatumBis = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        FürExcelExportOptimieren = OptimiereFürExcelExport, // derselbe Wert wie OptimiereFürExcelExport (gleiches Filterkriterium unter anderem Namen)
        FürMahnung = 814, // Zählung wie vor dem Alias oben
        GeMitarbeiterAuswertung,
        GeleisteteStunden = BerichtVarianteB1044ProjektInklusiveGeleisteterStunden, // derselbe Wert wie BerichtVarianteB1044ProjektInklusiveGeleisteterStunden (gleiches Filterkriterium unter anderem Namen)
        Geschäftseinheit = 817, // Zählung wie vor dem Alias oben
        Geschäftsfall,
        Geschäftsstelle,
        Gewählt_Bis_Datum = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        Gewählt_Von_Datum = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        GewählteAktion = Tätigkeit, // derselbe Wert wie Tätigkeit (gleiches Filterkriterium unter anderem Namen)
        Gewählter_Mitarbeiter = Mitarbeiter, // derselbe Wert wie Mitarbeiter (gleiches Filterkriterium unter anderem Namen)
        Gruppe = BerichtGruppierung, // derselbe Wert wie BerichtGruppierung (gleiches Filterkriterium unter anderem Namen)
        Gruppe1 = 825, // Zählung wie vor dem Alias oben
        GruppierenNachMonat,
        GruppiertNachKunde,
        Gruppierung = BerichtGruppierung, // derselbe Wert wie BerichtGruppierung (gleiches Filterkriterium unter anderem Namen)
        GruppierungAusgabe = 829, // Zählung wie vor dem Alias oben
        GruppierungInStatistikberichten,
        GruppierungNach,
        GruppierungNachKunde,
        GruppierungNachKundenDurchfuehren,
        Gruppierung_1000,
        HR_Abteilung = Organisationseinheit, // derselbe Wert wie Organisationseinheit (gleiches Filterkriterium unter anderem Namen)
        HR_AktuellInaktivAlle = MitarbeiterStatus, // derselbe Wert wie MitarbeiterStatus (gleiches Filterkriterium unter anderem Namen)
        HR_Mitarbeiter = Mitarbeiter, // derselbe Wert wie Mitarbeiter (gleiches Filterkriterium unter anderem Namen)
        HR_NettoErträge = 838, // Zählung wie vor dem Alias oben
        HatSpesenFilter,
        HatSpesenartenFilter,
        IDContact,
        IDCustomer = Kunde, // derselbe Wert wie Kunde (gleiches Filterkriterium unter anderem Namen)
        IDProject = Projekt, // derselbe Wert wie Projekt (gleiches Filterkriterium unter anderem Namen)
        ImmerDieManuell = 844, // Zählung wie vor den Aliasen oben
        Industrieminuten = JaNein_IndustrieMinutenAnzeigen, // derselbe Wert wie JaNein_IndustrieMinutenAnzeigen (gleiches Filterkriterium unter anderem Namen)
        InkludiereRechnungenMitNullTotal = 846, // Zählung wie vor dem Alias oben
        InkludierteTabelle,
        InklusivBis,
        InstitutionID,
        InternenTextAnzeigen,
        InternerAbrechnungsStatus = AbrechnungsStatus, // derselbe Wert wie AbrechnungsStatus (gleiches Filterkriterium unter anderem Namen)
        InvoiceState = 852, // Zählung wie vor dem Alias oben
        Invoice_statusOpenPaid,
        IstPauschaleNichtGesetzt = PauschalenAusweisen, // derselbe Wert wie PauschalenAusweisen (gleiches Filterkriterium unter anderem Namen)
        IstVerrechnet = 855, // Zählung wie vor dem Alias oben
        IstZeitSummieren,
        JN_26_PauschalenAusweisen = Pauschalen, // derselbe Wert wie Pauschalen (gleiches Filterkriterium unter anderem Namen)
        JaNein1 = 858, // Zählung wie vor dem Alias oben
        JaNein2,
        JaNeinGruppiertNachMitarbeiter = BerichtOptionGruppiertNachMitarbeiter, // derselbe Wert wie BerichtOptionGruppiertNachMitarbeiter (gleiches Filterkriterium unter anderem Namen)
        JaNeinGruppiertNachProjektgruppe = BerichtOptionGruppiertNachProjektgruppen, // derselbe Wert wie BerichtOptionGruppiertNachProjektgruppen (gleiches Filterkriterium unter anderem Namen)
        JaNeinSchalter04 = 862, // Zählung wie vor dem Alias oben
        JaNein_FürExcelExportOptimieren,
        JaNein_IndustrieMinutenAnzeigen,
        JahrBerechneteTage = ProjektErstelljahr, // derselbe Wert wie ProjektErstelljahr (gleiches Filterkriterium unter anderem Namen)
        Jahrgang = Jahr, // derselbe Wert wie Jahr (gleiches Filterkriterium unter anderem Namen)
        KONTAKT = Kontakt, // derselbe Wert wie Kontakt (gleiches Filterkriterium unter anderem Namen)
        KontaktObjektID = 868, // Zählung wie vor den Aliasen oben
        KontoMitKontotyp,
        Konto_Bebuchbare_Konten = BerichtReport_XLogpara01, // derselbe Wert wie BerichtReport_XLogpara01 (gleiches Filterkriterium unter anderem Namen)
        Konto_Nr_Bis = 871, // Zählung wie vor dem Alias oben
        Konto_Nr_Von = KontoNr, // derselbe Wert wie KontoNr (gleiches Filterkriterium unter anderem Namen)
        Kontonummer = KontoNr, // derselbe Wert wie KontoNr (gleiches Filterkriterium unter anderem Namen)
        Kostenart = 874, // Zählung wie vor dem Alias oben
        Kostenkontrolle = BerichtVarianteB1044NurMitKostenkontrolle, // derselbe Wert wie BerichtVarianteB1044NurMitKostenkontrolle (gleiches Filterkriterium unter anderem Namen)
        KostenstelleAnzeigen = 876, // Zählung wie vor dem Alias oben
        KostenstelleGanz,
        KostenstelleID,
        KostenträgerAnzeigen,
        KostenträgerGanz,
        KostenträgerID,
        KostenträgerMitId,
        KostenträgerStammdatenstatus,
        KundeBeim,
        KundeEinzeln,
        KundeGanzerID,
        KundeL = FiKrIDKunde, // derselbe Wert wie FiKrIDKunde (gleiches Filterkriterium unter anderem Namen)
        KundeMitId = 888, // Zählung wie vor dem Alias oben
        KundeOderKostenträger,
        KundeSelektion,
        Kunde_nach_Mandant,
        Kunden,
        KundenArtAnzeigen,
        KundenCombo,
        KundenFilter_IdentifyProject,
        KundenID = KundenCombo, // derselbe Wert wie KundenCombo (gleiches Filterkriterium unter anderem Namen)
        KundenInstanzListeWarenkorb = 897, // Zählung wie vor dem Alias oben
        KundenKunde = Kunde, // derselbe Wert wie Kunde (gleiches Filterkriterium unter anderem Namen)
        KundenListeWarenkorb = 899, // Zählung wie vor dem Alias oben
        KundenName,
        KundenprojektBerichtsstichdatum = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        KundenprojektSelektiert = Projekt, // derselbe Wert wie Projekt (gleiches Filterkriterium unter anderem Namen)
        KunihrLetztenMeldungenAm = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        LBerichtProjektÜbersichtZeitkontrolleErfolgenZwingend = 904, // Zählung wie vor den Aliasen oben
        LEmployeeNo,
        LIKE,
        LKostenträger,
        LMandantEinstellung,
        LObjektID,
        Leadpartner = FreiesFeldLeadpartner, // derselbe Wert wie FreiesFeldLeadpartner (gleiches Filterkriterium unter anderem Namen)
        LeistungGruppierung = BerichtGruppierung, // derselbe Wert wie BerichtGruppierung (gleiches Filterkriterium unter anderem Namen)
        LeistungenDatumBis = 912, // Zählung wie vor dem Alias oben
        LeistungenDatumVon,
        LeistungenGruppierung,
        LeistungenSortierung,
        LeistungsPerDatum,
        LeistungsartMitGeloeschten,
        LeistungsdatumAb = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        LeistungsdatumBis = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        LeistungsdatumVon = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        Leistungserbringer = 921, // Zählung wie vor dem Alias oben
        Leistungserfasser,
        LeistungserfassungKontrolleOrganisationsbedingteEinschraenkung,
        Leistungstyp,
        LesenMitarbeiterID = Mitarbeiter, // derselbe Wert wie Mitarbeiter (gleiches Filterkriterium unter anderem Namen)
        LetzteAbrechnungBisDatum = 926, // Zählung wie vor dem Alias oben
        LetzteAbrechnungJahrMonatGruppieren,
        LetzterAbstimmlaufZeitpunktVon,
        LieferungBeschränktAufMitarbeiterId = Mitarbeiter, // derselbe Wert wie Mitarbeiter (gleiches Filterkriterium unter anderem Namen)
        LieferungBeschränktAufMitarbeiterStatusId = 930, // Zählung wie vor dem Alias oben
        Listenobjekt_Kunde = Kunde, // derselbe Wert wie Kunde (gleiches Filterkriterium unter anderem Namen)
        Listenobjekt_Mandant = Mandant, // derselbe Wert wie Mandant (gleiches Filterkriterium unter anderem Namen)
        Listenobjekt_Mitarbeiter = 933, // Zählung wie vor dem Alias oben
        ListensortierungMaskenjournal,
        LogikVariante = BerichtGruppierung, // derselbe Wert wie BerichtGruppierung (gleiches Filterkriterium unter anderem Namen)
        Logisch_Boolean_3 = ZeigeMaterialpositionen, // derselbe Wert wie ZeigeMaterialpositionen (gleiches Filterkriterium unter anderem Namen)
        Logisch_Boolean_4 = ZeigeDetailPositionen, // derselbe Wert wie ZeigeDetailPositionen (gleiches Filterkriterium unter anderem Namen)
        Logisch_Boolean_5 = ZeigeAnmerkung, // derselbe Wert wie ZeigeAnmerkung (gleiches Filterkriterium unter anderem Namen)
        Logisch_Boolean_6 = 939, // Zählung wie vor dem Alias oben
        Mandant,
        MandantEinstellungUid,
        MandantID,
        MandantId,
        MandantMitGuid,
        MandantOptional,
        MandantUId,
        Mandant_Alle,
        MarkierteElements,
        MasterAccountFromClient,
        MasterAccountNumber = KontoNr, // derselbe Wert wie KontoNr (gleiches Filterkriterium unter anderem Namen)
        Materialnachzug = JaNein1, // derselbe Wert wie JaNein1 (gleiches Filterkriterium unter anderem Namen)
        Maximalbetrag = 952, // Zählung wie vor dem Alias oben
        MehrfachAuswahlProjektstatus = ProjektStatus, // derselbe Wert wie ProjektStatus (gleiches Filterkriterium unter anderem Namen)
        MehrfachauswahlProjektstatus = ProjektStatus, // derselbe Wert wie ProjektStatus (gleiches Filterkriterium unter anderem Namen)
        MitAbsenzen = 955, // Zählung wie vor den Aliasen oben
        MitFeiertagen,
        MitFerien,
        MitGleitzeit,
        MitKrankheit,
        MitLeistungstarif = ZeigTabelleSortieren, // derselbe Wert wie ZeigTabelleSortieren (gleiches Filterkriterium unter anderem Namen)
        MitarbeiterAbGültigkeitFilter = 961, // Zählung wie vor dem Alias oben
        MitarbeiterBasis,
        MitarbeiterCombo = Mitarbeiter, // derselbe Wert wie Mitarbeiter (gleiches Filterkriterium unter anderem Namen)
        MitarbeiterID = Mitarbeiter, // derselbe Wert wie Mitarbeiter (gleiches Filterkriterium unter anderem Namen)
        MitarbeiterIDListe = Mitarbeiter, // derselbe Wert wie Mitarbeiter (gleiches Filterkriterium unter anderem Namen)
        MitarbeiterIDListe2 = 966, // Zählung wie vor den Aliasen oben
        MitarbeiterIdFür1Mitarbeiter = BerichtMitarbeiter, // derselbe Wert wie BerichtMitarbeiter (gleiches Filterkriterium unter anderem Namen)
        MitarbeiterL = Mitarbeiter, // derselbe Wert wie Mitarbeiter (gleiches Filterkriterium unter anderem Namen)
        MitarbeiterListeWarenkorb = Mitarbeiter, // derselbe Wert wie Mitarbeiter (gleiches Filterkriterium unter anderem Namen)
        MitarbeiterNachBenutzer = 970, // Zählung wie vor dem Alias oben
        MitarbeiterNamenVersteckt,
        MitarbeiterObjekt = Mitarbeiter, // derselbe Wert wie Mitarbeiter (gleiches Filterkriterium unter anderem Namen)
        MitarbeiterObjektID = 973, // Zählung wie vor den Aliasen oben
        MitarbeiterOid = Mitarbeiter, // derselbe Wert wie Mitarbeiter (gleiches Filterkriterium unter anderem Namen)
        MitarbeiterOptional = 975, // Zählung wie vor dem Alias oben
        MitarbeiterSelektiert = Mitarbeiter, // derselbe Wert wie Mitarbeiter (gleiches Filterkriterium unter anderem Namen)
        MitarbeiterSollArbeitszeitInStunden = 977, // Zählung wie vor dem Alias oben
        MitarbeiterStatusBasisFilter,
        MitarbeiterStatusCombo = MitarbeiterStatus, // derselbe Wert wie MitarbeiterStatus (gleiches Filterkriterium unter anderem Namen)
        MitarbeiterZusätzlichSichtbar = 980, // Zählung wie vor dem Alias oben
        Mitarbeiter_AlsEigeneFilterListe,
        Mitarbeiter_FiltereNachFreiesFeld_AttributAuswahlListeElement,
        Mitarbeiter_IncludeMitarbeiterInaktiv,
        Mitarbeiter_InkludiertZeitraumBis = MitarbeiterStatus, // derselbe Wert wie MitarbeiterStatus (gleiches Filterkriterium unter anderem Namen)
        Mitarbeiter_InkludiertZeitraumVon = 985, // Zählung wie vor dem Alias oben
        Mitarbeiter_Status,
        Mitarbeiter_UnterOrganisationseinheit = Organisationseinheit, // derselbe Wert wie Organisationseinheit (gleiches Filterkriterium unter anderem Namen)
        Mitarbeiter_VonBis = Mitarbeiter, // derselbe Wert wie Mitarbeiter (gleiches Filterkriterium unter anderem Namen)
        Mitarbeiter_stammnr = 989, // Zählung wie vor den Aliasen oben
        Mitarbeitergruppe,
        Mitarbeiterstamm,
        MitÜberstunden,
        MonatJahr_Jahr = Filterjahr, // derselbe Wert wie Filterjahr (gleiches Filterkriterium unter anderem Namen)
        MonatJahr_Monat = Filtermonat, // derselbe Wert wie Filtermonat (gleiches Filterkriterium unter anderem Namen)
        MultiDropProjektTBP = Projekt, // derselbe Wert wie Projekt (gleiches Filterkriterium unter anderem Namen)
        NBerichtGruppierung = 996, // Zählung wie vor dem Alias oben
        NBerichtProjektÜbersichtProjektstatusControlling,
        NBerichtSortierung,
        NProjektTyp,
        NachMitarbeiter,
        NachkalkulationErlösZuZeitZählenHonorare,
        NachkalkulationErlösZuZeitZählenPauschalen,
        NachkalkulationHonorareZuZeitZählen,
        NachkalkulationPauschalenZuZeitZählen,
        NachkalkulierenBis = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        NachkalkulierenVon = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        Namen = 1007, // Zählung wie vor den Aliasen oben
        NettoErträge,
        NettoerträgeAnzeigen,
        NichtVerbucht,
        NurAktiveHonoraraufträge,
        NurBerechtigteRessource,
        NurEigeneUnternehmen,
        NurLGDatenholen,
        NurMitLeistungenImZeitraumVon,
        NurNichtErledigte,
        NurNotizen,
        NurNotizfeld1 = NurNotizen, // derselbe Wert wie NurNotizen (gleiches Filterkriterium unter anderem Namen)
        NurSpesenartenMitMWSTSatzMaximal = 1019, // Zählung wie vor dem Alias oben
        NurSpesenartenMitMWSTSatzMinimal,
        NurTätigkeitenMitZeitleistungenImZeitraum,
        NurVerrechenbare = InRechnungStellbar, // derselbe Wert wie InRechnungStellbar (gleiches Filterkriterium unter anderem Namen)
        NurVerrechenbareLeistungen = ZeigTabelleSortieren, // derselbe Wert wie ZeigTabelleSortieren (gleiches Filterkriterium unter anderem Namen)
        NurVerrechenbareTätigkeiten = 1024, // Zählung wie vor dem Alias oben
        Nur_Aktive_Projekte,
        ObjStatusVonBis = ProjektStatus, // derselbe Wert wie ProjektStatus (gleiches Filterkriterium unter anderem Namen)
        OffenPer = 1027, // Zählung wie vor dem Alias oben
        OptimiereFürExcelExport,
        OptimierenFürExcel = OptimiereFürExcelExport, // derselbe Wert wie OptimiereFürExcelExport (gleiches Filterkriterium unter anderem Namen)
        Optimierung = OptimiereFürExcelExport, // derselbe Wert wie OptimiereFürExcelExport (gleiches Filterkriterium unter anderem Namen)
        OptimierungExportLohn = 1031, // Zählung wie vor dem Alias oben
        OptionGruppierungReport = BerichtGruppierung, // derselbe Wert wie BerichtGruppierung (gleiches Filterkriterium unter anderem Namen)
        OptionSortierungReport = BerichtOptionSortieren, // derselbe Wert wie BerichtOptionSortieren (gleiches Filterkriterium unter anderem Namen)
        OrgEinheit = 1034, // Zählung wie vor dem Alias oben
        OrgEinheiten,
        OrgEinheitenCombo = Organisationseinheit, // derselbe Wert wie Organisationseinheit (gleiches Filterkriterium unter anderem Namen)
        OrgUnitID = 1037, // Zählung wie vor dem Alias oben
        OrgaEinheitenID = OrgEinheitenCombo, // derselbe Wert wie OrgEinheitenCombo (gleiches Filterkriterium unter anderem Namen)
        OrganisationID = 1039, // Zählung wie vor dem Alias oben
        Organisationen,
        OrganisationsEinheit = Organisationseinheit, // derselbe Wert wie Organisationseinheit (gleiches Filterkriterium unter anderem Namen)
        OrganisationseinheitAnzeigen = 1042, // Zählung wie vor dem Alias oben
        OrganisationseinheitBaum,
        OrganisationseinheitFilter,
        OrganisationseinheitGanzRekursiv,
        OrganisationseinheitID = Organisationseinheit, // derselbe Wert wie Organisationseinheit (gleiches Filterkriterium unter anderem Namen)
        OrganisationseinheitId = 1047, // Zählung wie vor dem Alias oben
        OrganisationseinheitIdExkludierend,
        OrganisationseinheitListe,
        OrganisationseinheitMitarbeiter,
        OrganisationseinheitObjekt,
        OrganisationseinheitOptional,
        Organisationsstamm,
        P01_Organisationseinheit,
        P10_Kunde = Kunde, // derselbe Wert wie Kunde (gleiches Filterkriterium unter anderem Namen)
        P16_Projekt = Projekt, // derselbe Wert wie Projekt (gleiches Filterkriterium unter anderem Namen)
        P27_AbteilungVorgesetzter = 1057, // Zählung wie vor den Aliasen oben
        Pauschalen,
        PauschalenAusweisen,
        PauschalenIstZuAbschlag,
        Per,
        PerDatum,
        Periode,
        PeriodeBis = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        PeriodeJahr = 1065, // Zählung wie vor dem Alias oben
        PeriodeMonat,
        PeriodeVon = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        Person = Mitarbeiter, // derselbe Wert wie Mitarbeiter (gleiches Filterkriterium unter anderem Namen)
        PersonalBereich = 1069, // Zählung wie vor dem Alias oben
        PersonalSelektion,
        PersonenKatalog,
        PhoneNumber = TelefonNr, // derselbe Wert wie TelefonNr (gleiches Filterkriterium unter anderem Namen)
        Planungsrelevanz = 1073, // Zählung wie vor dem Alias oben
        PluginRechnungswesen,
        Primärgruppierung,
        ProgrammVariante,
        Programmvariante,
        ProjTypID = Projekttyp, // derselbe Wert wie Projekttyp (gleiches Filterkriterium unter anderem Namen)
        Project = Projekt, // derselbe Wert wie Projekt (gleiches Filterkriterium unter anderem Namen)
        ProjectFilter = 1080, // Zählung wie vor dem Alias oben
        ProjectStatus = ProjektStatus, // derselbe Wert wie ProjektStatus (gleiches Filterkriterium unter anderem Namen)
        ProjectType = 1082, // Zählung wie vor dem Alias oben
        ProjektAbgeschlossen,
        ProjektAllgemein = Projekt, // derselbe Wert wie Projekt (gleiches Filterkriterium unter anderem Namen)
        ProjektArt = 1085, // Zählung wie vor dem Alias oben
        ProjektCombo = Projekt, // derselbe Wert wie Projekt (gleiches Filterkriterium unter anderem Namen)
        ProjektDatum = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        ProjektEbeneAnzeigen = 1088, // Zählung wie vor dem Alias oben
        ProjektErstelljahr,
        ProjektFilter,
        ProjektFilterKunde = Kunde, // derselbe Wert wie Kunde (gleiches Filterkriterium unter anderem Namen)
        ProjektFilterProjekt = Projekt, // derselbe Wert wie Projekt (gleiches Filterkriterium unter anderem Namen)
        ProjektFilterProjektleiter = Projektleiter, // derselbe Wert wie Projektleiter (gleiches Filterkriterium unter anderem Namen)
        ProjektFilter_DatumJahr = Jahr, // derselbe Wert wie Jahr (gleiches Filterkriterium unter anderem Namen)
        ProjektFilter_ProjektStatusListe = ProjektStatus, // derselbe Wert wie ProjektStatus (gleiches Filterkriterium unter anderem Namen)
        ProjektFiltern = Projekt, // derselbe Wert wie Projekt (gleiches Filterkriterium unter anderem Namen)
        ProjektFreieFelderStandort = 1097, // Zählung wie vor den Aliasen oben
        ProjektFreieFelderTeam,
        ProjektGanz,
        ProjektGruppeProjektleiterStundenverantwortlicherAbschlussdatumAlleGruppen,
        ProjektID = Projekt, // derselbe Wert wie Projekt (gleiches Filterkriterium unter anderem Namen)
        ProjektId = 1102, // Zählung wie vor dem Alias oben
        ProjektInstanz = Projekt, // derselbe Wert wie Projekt (gleiches Filterkriterium unter anderem Namen)
        ProjektKundenkodierungphase = 1104, // Zählung wie vor dem Alias oben
        ProjektLeiterFilter,
        ProjektListe,
        ProjektNameNrKunde,
        ProjektNeu = Projekt, // derselbe Wert wie Projekt (gleiches Filterkriterium unter anderem Namen)
        ProjektNotizenAnzeigen = 1109, // Zählung wie vor dem Alias oben
        ProjektObjekt = Projekt, // derselbe Wert wie Projekt (gleiches Filterkriterium unter anderem Namen)
        ProjektSelectID = 1111, // Zählung wie vor den Aliasen oben
        ProjektSortierung = BerichtSortierung, // derselbe Wert wie BerichtSortierung (gleiches Filterkriterium unter anderem Namen)
        ProjektStatusAb = 1113, // Zählung wie vor dem Alias oben
        ProjektStatusFilter,
        ProjektStatusListe = ProjektStatus, // derselbe Wert wie ProjektStatus (gleiches Filterkriterium unter anderem Namen)
        ProjektTyp = Projekttyp, // derselbe Wert wie Projekttyp (gleiches Filterkriterium unter anderem Namen)
        ProjektTypFilter = 1117, // Zählung wie vor dem Alias oben
        ProjektTypSichtbar,
        ProjektTyp_Bezeichnung,
        ProjektTypen,
        Projekt_Projekt_Projekt,
        Projekt_Projekt_Schlüssel1,
        Projekt_Projekt_Schlüssel2,
        Projekt_Projekttyp,
        ProjektartGanz,
        Projektauswahl = Projekt, // derselbe Wert wie Projekt (gleiches Filterkriterium unter anderem Namen)
        Projektdatum = 1127, // Zählung wie vor dem Alias oben
        ProjekteProjekt = Projekt, // derselbe Wert wie Projekt (gleiches Filterkriterium unter anderem Namen)
        Projektfilter = 1129, // Zählung wie vor dem Alias oben
        ProjektfilterMindestbetragGesamthonorarInCHF,
        Projektgruppe,
        ProjektgruppenAusgeben = BerichtVarianteB1044ProjektGruppenDetailliert, // derselbe Wert wie BerichtVarianteB1044ProjektGruppenDetailliert (gleiches Filterkriterium unter anderem Namen)
        ProjektgruppenStatus = 1133, // Zählung wie vor dem Alias oben
        ProjektleistungsStatus = LeistungenVerrechnungsstatus, // derselbe Wert wie LeistungenVerrechnungsstatus (gleiches Filterkriterium unter anderem Namen)
        ProjektleiterGanz = 1135, // Zählung wie vor dem Alias oben
        ProjektleiterID = Projektleiter, // derselbe Wert wie Projektleiter (gleiches Filterkriterium unter anderem Namen)
        ProjektleiterListeWarenkorb = Projektleiter, // derselbe Wert wie Projektleiter (gleiches Filterkriterium unter anderem Namen)
        Projektnummer = 1138, // Zählung wie vor den Aliasen oben
        Projektstammdaten_Id,
        Projektstatus = ProjektStatus, // derselbe Wert wie ProjektStatus (gleiches Filterkriterium unter anderem Namen)
        ProjektstatusID = 1141, // Zählung wie vor dem Alias oben
        ProjektstatusMehrfach = ProjektStatus, // derselbe Wert wie ProjektStatus (gleiches Filterkriterium unter anderem Namen)
        ProjektstatusMehrfachAuswahl = ProjektStatus, // derselbe Wert wie ProjektStatus (gleiches Filterkriterium unter anderem Namen)
        ProjektstatusMehrfachAuswahlKonstanten = ProjektStatus, // derselbe Wert wie ProjektStatus (gleiches Filterkriterium unter anderem Namen)
        ProjektstrukturElement = 1145, // Zählung wie vor den Aliasen oben
        Projektstrukturelement,
        ProjekttypCombo = Projekttyp, // derselbe Wert wie Projekttyp (gleiches Filterkriterium unter anderem Namen)
        ProjekttypID = 1148, // Zählung wie vor dem Alias oben
        ProjekttypListe,
        ProjekttypMitId,
        Projekttypstamm,
        Projektverantwortlicher,
        Provision,
        Präsenzzeittyp,
        RadioGroupVerrechnungsstatus = LeistungenVerrechnungsstatus, // derselbe Wert wie LeistungenVerrechnungsstatus (gleiches Filterkriterium unter anderem Namen)
        RechnungCheckBox = 1156, // Zählung wie vor dem Alias oben
        RechnungZahlungsStatus = Zahlungsstatus, // derselbe Wert wie Zahlungsstatus (gleiches Filterkriterium unter anderem Namen)
        RechnungsFilterRechnungsStatus = 1158, // Zählung wie vor dem Alias oben
        RechnungsFilterRechnungsStatusColor,
        RechnungsFilterZusatzFilterRechnungsAusstelldatum,
        RechnungsPerDatum,
        RechnungsdatumBis,
        RechnungsdatumVon,
        RechnungsempfaengerAdressen,
        RechnungsempfaengerAdressenDefault,
        Rechnungsjahr,
        RestzeitverteilungMitEinbezugFaktoren,
        SeitenFussAusblenden = JaNein_FürExcelExportOptimieren, // derselbe Wert wie JaNein_FürExcelExportOptimieren (gleiches Filterkriterium unter anderem Namen)
        Seiteneinzug = 1169, // Zählung wie vor dem Alias oben
        SelektierteObjekte,
        SelektierteOrganisation,
        SelektierterKunde,
        Selektionsart,
        SichtbarkeitMitarbeiter,
        SichtbereichBerichtId,
        SollZeit,
        Sonstiges_Projektstatus = ProjektStatus, // derselbe Wert wie ProjektStatus (gleiches Filterkriterium unter anderem Namen)
        Sonstiges_Zahlungsstatus = RechnungZahlungsStatus, // derselbe Wert wie RechnungZahlungsStatus (gleiches Filterkriterium unter anderem Namen)
        Sortierung = BerichtSortierung, // derselbe Wert wie BerichtSortierung (gleiches Filterkriterium unter anderem Namen)
        SortierungAusgabe = 1180, // Zählung wie vor dem Alias oben
        SortierungBerichte,
        SortierungNach,
        Sortierung_1000,
        SpesenEintragBisDatum,
        SpesenEintragVonDatum,
        Stammtätigkeiten,
        StartDatum = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        StartEndeZeitFelderAnzeigen = 1188, // Zählung wie vor dem Alias oben
        Startdatum,
        StartedAfter = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        StartedBefore = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        StatistikProjektStatus = 1192, // Zählung wie vor den Aliasen oben
        Status,
        StatusIDs,
        Statusgrund_nach_Mandant,
        Stichtag = Datum_Bis_optional, // derselbe Wert wie Datum_Bis_optional (gleiches Filterkriterium unter anderem Namen)
        Stichtag24 = 1197, // Zählung wie vor dem Alias oben
        Stichtag25,
        StichtagOffenePosten,
        StrukturIDs,
        StrukturPfadUndTeile,
        Stundenbegrenzung,
        Stundensatz,
        StundenzettelBis,
        StundenzettelVom,
        SummenInÜbersichtVerstecken = JaNeinSchalter04, // derselbe Wert wie JaNeinSchalter04 (gleiches Filterkriterium unter anderem Namen)
        Summierung = 1207, // Zählung wie vor dem Alias oben
        SummierungAusgabe,
        TAT_Aktion = FilterMitarbeiterRolle, // derselbe Wert wie FilterMitarbeiterRolle (gleiches Filterkriterium unter anderem Namen)
        TAT_LeistungenVerrechnungsstatus = 1210, // Zählung wie vor dem Alias oben
        TBis,
        TInvoiceStatus,
        TProjectId,
        TVon,
        TagUhrzeit,
        Tagestrennung,
        TaskMasterID = Stammtätigkeit, // derselbe Wert wie Stammtätigkeit (gleiches Filterkriterium unter anderem Namen)
        TeamleadStundenrapportZeitleistungenFilter = ZeitleistungenAnzeigen, // derselbe Wert wie ZeitleistungenAnzeigen (gleiches Filterkriterium unter anderem Namen)
        Termine_Bis = 1219, // Zählung wie vor dem Alias oben
        Termine_Von,
        TextBoxProvision,
        TextBoxTätigkeitenIncl = FilterTextEnthält, // derselbe Wert wie FilterTextEnthält (gleiches Filterkriterium unter anderem Namen)
        TextStattTätigkeitAnzeigen = 1223, // Zählung wie vor dem Alias oben
        TextlängeBegrenzen,
        TimeSafeUserID,
        Tri_State_0 = JaNein2, // derselbe Wert wie JaNein2 (gleiches Filterkriterium unter anderem Namen)
        Tri_State_1 = JaNein1, // derselbe Wert wie JaNein1 (gleiches Filterkriterium unter anderem Namen)
        TypDerGruppierung = B1022Gruppierung, // derselbe Wert wie B1022Gruppierung (gleiches Filterkriterium unter anderem Namen)
        TzeDatum = 1229, // Zählung wie vor dem Alias oben
        TzeDatum2,
        TätigkeitIDs = Stammtätigkeiten, // derselbe Wert wie Stammtätigkeiten (gleiches Filterkriterium unter anderem Namen)
        Universaldatum = 1232, // Zählung wie vor dem Alias oben
        Universalzahl2,
        UnternehmenswahlMitarbeiter,
        UserDef8,
        UserDef9,
        VORSCHAU,
        Vemittler = Vermittler, // derselbe Wert wie Vermittler (gleiches Filterkriterium unter anderem Namen)
        Verantwortung = 1239, // Zählung wie vor dem Alias oben
        VerbindungTypID,
        VerbindungZuPerson,
        Verrechnet,
        Verrechnungsstatus,
        VerrechnungsstatusAuswahl = LeistungenVerrechnungsstatus, // derselbe Wert wie LeistungenVerrechnungsstatus (gleiches Filterkriterium unter anderem Namen)
        VerrechnungsstatusFilter = 1245, // Zählung wie vor dem Alias oben
        VerrechnungsstatusID,
        VerrechnungsstatusLeistung,
        VerrechnungsstatusSelektiert = LeistungenVerrechnungsstatus, // derselbe Wert wie LeistungenVerrechnungsstatus (gleiches Filterkriterium unter anderem Namen)
        VolltextDerLeistung = 1249, // Zählung wie vor dem Alias oben
        VolltextZuLeistungenAnzeigen = B1037_VolltextzuLeistungen, // derselbe Wert wie B1037_VolltextzuLeistungen (gleiches Filterkriterium unter anderem Namen)
        Von = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        VonDatum = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        VonDatumzeitraum = 1253, // Zählung wie vor den Aliasen oben
        VonMonatJahr = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        Von_Datum = 1255, // Zählung wie vor dem Alias oben
        Von_Kostenstelle = Kostenstelle, // derselbe Wert wie Kostenstelle (gleiches Filterkriterium unter anderem Namen)
        VorgabeOEID = 1257, // Zählung wie vor dem Alias oben
        WertInBeispielProject,
        WählbaresObjekt5 = Projekt, // derselbe Wert wie Projekt (gleiches Filterkriterium unter anderem Namen)
        ZKontoAbgeschlossenStatus = Status, // derselbe Wert wie Status (gleiches Filterkriterium unter anderem Namen)
        Zahl = 1261, // Zählung wie vor dem Alias oben
        ZahlungsdatenOffenPer,
        ZeigTabelleSortieren,
        ZeigeAnmerkung,
        ZeigeDauerGeleistet,
        ZeigeDetailPositionen,
        ZeigeMaterialpositionen,
        ZeigeMitFakturiert,
        ZeigeTätigkeitNichtAlsÜberschrift,
        ZeigeZusatzpositionen = DetailsAnzeigen, // derselbe Wert wie DetailsAnzeigen (gleiches Filterkriterium unter anderem Namen)
        ZeilenabstandInTage = 1271, // Zählung wie vor dem Alias oben
        ZeitAb = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        ZeitBis = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        ZeitVon = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        Zeit_BisDatum = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        Zeit_VonDatum = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        ZeiteintragID = 1277, // Zählung wie vor den Aliasen oben
        Zeiteinträge_BisDatum = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        Zeiteinträge_FremdschlüsselTätigkeit = Projektelement, // derselbe Wert wie Projektelement (gleiches Filterkriterium unter anderem Namen)
        Zeiteinträge_MitarbeiterID = Mitarbeiter, // derselbe Wert wie Mitarbeiter (gleiches Filterkriterium unter anderem Namen)
        Zeiteinträge_VonDatum = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        ZeiterfassungsdatumBis = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        ZeiterfassungsdatumVon = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        ZeitgleistetBis = 1284, // Zählung wie vor den Aliasen oben
        ZeitgleistetVon,
        ZeitleistungenAnzeigen,
        ZeitleistungenGruppierenNachKunde,
        ZeitleistungsBezug,
        ZeitproID,
        Zeitpunkt,
        ZeitpunktBis,
        Zeitraum,
        Zeitraum2,
        ZeitraumBeginn,
        ZeitraumBis = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        ZeitraumBisDatum = 1296, // Zählung wie vor dem Alias oben
        ZeitraumEnde,
        ZeitraumVon = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        ZeitraumVonDatum = 1299, // Zählung wie vor dem Alias oben
        Zeitraum_Bis = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        Zeitraum_Von = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        Zeitraum_bis = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        Zeitraum_von = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        ZielVerrechenbarkeit = 1304, // Zählung wie vor den Aliasen oben
        ZusammenfassenNachMitarbeiter,
        ZuständigerMitarbeiter,
        ZuständigerMitarbeiterID = ZuständigerMitarbeiter, // derselbe Wert wie ZuständigerMitarbeiter (gleiches Filterkriterium unter anderem Namen)
        ZusätzlicherFilter3 = 1308, // Zählung wie vor dem Alias oben
        dataSourceKostenträger = LKostenträger, // derselbe Wert wie LKostenträger (gleiches Filterkriterium unter anderem Namen)
        dataSourceKunde = LObjektID, // derselbe Wert wie LObjektID (gleiches Filterkriterium unter anderem Namen)
        dataSourceMandant = LMandantEinstellung, // derselbe Wert wie LMandantEinstellung (gleiches Filterkriterium unter anderem Namen)
        dataSourceProjektart = NProjektTyp, // derselbe Wert wie NProjektTyp (gleiches Filterkriterium unter anderem Namen)
        dataSourceProjektbericht1Gruppierung = NBerichtGruppierung, // derselbe Wert wie NBerichtGruppierung (gleiches Filterkriterium unter anderem Namen)
        dataSourceProjektbericht1Sortierung = NBerichtSortierung, // derselbe Wert wie NBerichtSortierung (gleiches Filterkriterium unter anderem Namen)
        dataSourceProjektleiter = LEmployeeNo, // derselbe Wert wie LEmployeeNo (gleiches Filterkriterium unter anderem Namen)
        dataSourceProjektstatus = 1316, // Zählung wie vor dem Alias oben
        filterMitarbeiterAnstellungIstGepflegt,
        kBuchhalter,
        kDBis = DatumBis, // derselbe Wert wie DatumBis (gleiches Filterkriterium unter anderem Namen)
        kDVon = DatumVon, // derselbe Wert wie DatumVon (gleiches Filterkriterium unter anderem Namen)
        kJaNein = 1321, // Zählung wie vor den Aliasen oben
        kJaNein2,
        kKunde,
        kMandanten = MandantID, // derselbe Wert wie MandantID (gleiches Filterkriterium unter anderem Namen)
        kProjekttypen = 1325, // Zählung wie vor dem Alias oben
        kRechnungsjahr = Rechnungsjahr, // derselbe Wert wie Rechnungsjahr (gleiches Filterkriterium unter anderem Namen)
        nachkalkulationDurchführen = 1327, // Zählung wie vor dem Alias oben
        objProjekt = Projekt, // derselbe Wert wie Projekt (gleiches Filterkriterium unter anderem Namen)
        projektErstellungsdatumBis = DtErfassungsdatumBis, // derselbe Wert wie DtErfassungsdatumBis (gleiches Filterkriterium unter anderem Namen)
        projektErstellungsdatumVon = DtErfassungsdatumVon, // derselbe Wert wie DtErfassungsdatumVon (gleiches Filterkriterium unter anderem Namen)
        projektNachkalkulationBis = DtNachkalkulationDatumBis, // derselbe Wert wie DtNachkalkulationDatumBis (gleiches Filterkriterium unter anderem Namen)
        projektNachkalkulationVon = DtNachkalkulationDatumVon, // derselbe Wert wie DtNachkalkulationDatumVon (gleiches Filterkriterium unter anderem Namen)
        zeitkonrolleDurchführen = 1333, // Zählung wie vor dem Alias oben
        // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
        Abgerechnet,
        AdressenFilterArtInteressenten,
        AdressenFilterArtKunden,
        AdressenFilterArtLieferanten,
        AktivitätZielbenutzer,
        AktuellesObjekt,
        AktuellesProjekt,
        BaumknotenArt,
        BenutzerAktivitäten,
        BenutzerBearbeitetEigeneAktivitäten,
        BenutzerErledigtEigeneAktivitäten,
        BenutzerErstelltEigeneAktivitäten,
        BenutzerID,
        BenutzerID_ODER_TeamIdUEbergeordneterBenutzer,
        BerichtTypFilter,
        BuchhaltungBuchungsdatum,
        BuchhaltungIstVerbucht,
        CockpitAufgabenAnzeigen,
        CockpitLetzteTageAnzeigen,
        Entität,
        ErinnerungAnzeigenBis,
        ErinnerungAufgabeArt,
        ErweiterterFilterIstSichtbar,
        FilterKontaktMitarbeiter,
        FiltereErlaubt,
        FiltereErlaubtVariantenabhängig,
        Firma,
        Function_IstAktiv,
        GenerischBeachten,
        GültigFürAnwendungsfall,
        InsgesamtOE,
        KontaktVollerName,
        KundeID,
        LeistungMitarbeiter = Mitarbeiter, // derselbe Wert wie Mitarbeiter (gleiches Filterkriterium unter anderem Namen)
        LeistungOrganisationseinheit = Organisationseinheit, // derselbe Wert wie Organisationseinheit (gleiches Filterkriterium unter anderem Namen)
        LeistungRechnung = Rechnung, // derselbe Wert wie Rechnung (gleiches Filterkriterium unter anderem Namen)
        LeistungStruktur = 1370, // Zählung wie vor den Aliasen oben
        LeistungVorgangsdatum,
        LeistungenSchonVerrechnet,
        LeistungsartenAnzeigen,
        LöschenIn,
        MitRechnungsstatusVorlaeufigErfassen,
        MitarbeiterAut,
        MitarbeiterIstAufgabeEmpfangenID,
        MitarbeiterLeistungenID = Mitarbeiter, // derselbe Wert wie Mitarbeiter (gleiches Filterkriterium unter anderem Namen)
        NamenNummerGruppe = 1379, // Zählung wie vor dem Alias oben
        NurSTRINGSKennzeichen,
        NurSelektierbareStammdaten,
        NurVerrechenbareLeistungenZeigen,
        NurVonVorRechnungVisierteLeistungenZeigen,
        ProjekteOhneVerrechenbareLeistungenAnzeigen,
        Projekttitel,
        SearchCH_Suchbegriff,
        SpesenabrechnungDatumBis = InternAbgerechnetBis, // derselbe Wert wie InternAbgerechnetBis (gleiches Filterkriterium unter anderem Namen)
        SpesenabrechnungDatumVon = InternAbgerechnetVon, // derselbe Wert wie InternAbgerechnetVon (gleiches Filterkriterium unter anderem Namen)
        SuchausloeseUndSuchresultatTyp = 1389, // Zählung wie vor den Aliasen oben
        TBenutzerID,
        VerrechnungsstatusVerwenden = LeistungenVerrechnungsstatus, // derselbe Wert wie LeistungenVerrechnungsstatus (gleiches Filterkriterium unter anderem Namen)
        ZeigeLeistungenDesNichtOriginalesNichtWeiterverrechnet = 1392, // Zählung wie vor dem Alias oben
        ZeigeLeistungenDesOriginales,
        ZeigeNurEinenBestimmtenKundenTyp,
        ZeigeNurKontakteEinerBestimmtenOrganisation,
        ZugeordneteOrganisationseinheit = OrganisationseinheitDieLetzteAusgewählt, // derselbe Wert wie OrganisationseinheitDieLetzteAusgewählt (gleiches Filterkriterium unter anderem Namen)
        ZusätzlichesAttribut_alle = 1397, // Zählung wie vor dem Alias oben
        // Weitere Werte, wie sie der Web-Client (001) verwendet:
        EinschließungEntlasseneMitarbeiter,
        ZugriffsbeschraenkungMitarbeiter,
        ZugriffsArt,
        IDDerOrganisationseinheit = NichtMitgliedVonOrganisationseinheit, // derselbe Wert wie NichtMitgliedVonOrganisationseinheit (OrganisationseinheitDetail: die Mitarbeiter ausserhalb der Einheit)
    }
}
