 namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls 
 {
	 partial class ProjektErweitert 
	 {
		 ///  <summary> 
		 ///  Required designer variable.
		 ///  </summary>
		 private System.ComponentModel.IContainer components = null;

		 ///  <summary> 
		 ///  Clean up any resources being used.
		 ///  </summary>
		 ///  <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		 protected override void Dispose(bool disposing)
		 {
			 if (disposing && (components != null))
			 {
				 components.Dispose();
			 }
			 base.Dispose(disposing);
		 }

		 #region Component Designer generated code

		 ///  <summary> 
		 ///  Required method for Designer support - do not modify 
		 ///  the contents of this method with the code editor.
		 ///  </summary>
		 private void InitializeComponent()
		 {
			 this.components = new System.ComponentModel.Container();
			 Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			 Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TProject", -1);
			 System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjektErweitert));
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Projekt");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn317 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AnsprechpersonFürBindung");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AnzahlAktiveHonoraraufträge");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn331sc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AnzahlHonoraraufträgeOhneEnddatum");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3313 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VerbucheInFIBU");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3314 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributKlasseEntität");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3315 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributWerte");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3316 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributWerteInklusiveVaterObjekte");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3317 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributZuweisungsBezeichner");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3318 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BActive");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3319 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BFreeDef1");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn320 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BFreeDef2");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn321 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BFreeDef3");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn322 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BFreeDef4");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn323 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bild");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn324 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BudgetZeitAufwand");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn325 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BudgetZeitErtrag");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn326 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumsFeld1");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn327 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumsFeld2");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn328 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumsFeld3");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn329 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumsFeld4");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn330 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DebitorenPersonenkontoNr");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3331 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecHourlyRate");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3332 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecHourlyRateDefault");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3333 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3334 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtFreeDef1");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3335 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtFreeDef2");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3336 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtFreeDef3");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3337 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtFreeDef4");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3338 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMailAdressen");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3339 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3340 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3341 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FürAlleSichtbarAlsText");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3342 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HatKinder");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3343 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3344 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3345 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstAnsprechpersonDefiniert");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3346 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstKontaktpersonDefiniert");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3347 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JaNeinFeld1");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3348 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JaNeinFeld2");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3349 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JaNeinFeld3");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3350 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JaNeinFeld4");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3351 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KeineMWSTAlsText");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3352 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KnotenArt");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3353 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KnotenText");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3354 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktAdresse1");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3355 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktAnrede");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3356 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktBriefanrede");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3357 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktEMailGeschäft");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3358 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktEMailPrivat");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3359 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktGanzerName");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3360 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktLand");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3361 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktNachname");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3362 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktOrganisation");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3363 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktOrt");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3364 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktPLZ");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3365 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktTelefonDirekt");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3366 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktTelefonHauptnummer");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3367 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktTelefonMobil");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3368 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktVorname");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3369 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Kunde");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3370 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundeFürBindung");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3371 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundeRechnungsadresse");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3372 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TContact2");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3373 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungsadresseAndereAdresse");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3374 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AbweichendeRechnungsOrganisation");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3375 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AbweichenderRechnungsKontakt");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3376 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundeVermittler");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3377 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeiterKommasepariert");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3378 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3379 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3380 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzteÄnderung");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3381 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzterÄnderer");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3382 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LSortIndex");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3383 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MandantEinstellungAlsText");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3384 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankverbindungAlsText");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3385 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SpracheAlsText");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3386 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaterialeinträgeVerrechenbar");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3387 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitgliederKommasepariert");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3388 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3389 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameInklusiveKunde");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3390 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameInklusiveKundeOhneZeilenumbruch");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3391 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameInklusiveKundeRechnungsadresse");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3392 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameInklusiveProjektNrKundeKundenNr");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3393 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameMitOptProjektNummer");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3394 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameMitProjektNummer");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3395 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NichtInFibuVerbuchenAlsText");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3396 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganisationKunde");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3397c = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProduktivAlsText");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3398 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektNrAlsZahl");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3399 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rechnungsadresse");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rechnungskontakt");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rundungsart");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RundungsartAlsText");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SpesenNachAufwandAlsText");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrFreeDef1");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrFreeDef2");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrFreeDef3");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrFreeDef4");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SuchresultatBezeichnung");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SuchresultatTyp");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SuchresultatTypAlsText");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TContact");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextFeld1");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextFeld2");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextFeld3");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextFeld4");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterProjekt");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerAdresse1");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerAnrede");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerFürBindung");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerGanzerName");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerNachname");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerOrganisation");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerOrt");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerPLZ");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerVorname");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Verwendung");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZeitleistungenNachAufwandAlsText");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_WährungIdOriginal");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DatenObjektBild");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstAktiv");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Kostenträger");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundenAdresse");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundenEMail");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundenHomepage");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundenName");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundenNr");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundenNrAlsZahl");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_LSortIndex");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ManuelleRechnungsadresse");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Projekttyp");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_StatusText");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchSystemVerursacht");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LProjectID");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LContactID");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LTaxKeyID");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LBrokerID");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCurrencyID");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LProjectTypeID");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCostUnitID");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrProjectNo");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtCreation");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtOrder");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtStart");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtEnd");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TinState");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BTimeServicesInvoicible");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BExpenseServicesInvoicible");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BVisibleForAll");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice1");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice1Title");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice2");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice2Title");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice3");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice3Title");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice4");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice4Title");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BProductive");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33274 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BNoTax");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrInvoiceAddress");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33276 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecTimeBudgetInc");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecExpBudgetInc");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33278 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecMaterialBudgetInc");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecLumpSumBudgetInc");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33280 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecTimeBudgetExp");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecExpBudgetExp");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33282 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecMaterialBudgetExp");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecHourlyRateDB");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33284 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecFeeBudgetInc");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33285 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIncomeAccountID");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33286 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LInvoiceRptDefinitionID");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33287 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SpracheID");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33288 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BDoNotBookToFIBU");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecHourlyRateDefaultDB");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33290 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterInvCondID");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33291 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrCreator");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33292 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrEditor");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33293 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtEdited");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33294 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrInvoiceText");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33295 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TinRundungsart");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33296 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrProjectName");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33297 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mandanteinstellungid");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33298 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bestellreferenz");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33299 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Warnhinweis");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungAndereAdresseKontaktId");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungAndereAdresseOrganisationId");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LOrganizationID");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankverbindungID");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErtragskontoSpesenAusStammdaten");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErtragskontoMaterialAusStammdaten");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributWerteDB");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MandantEinstellung");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bankverbindung");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Akontoeinträge");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TContactDB");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Vermittler");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AbweichenderRechnungsKontaktDB");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AbweichendeRechnungsOrganisationDB");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TCostUnit");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Honoraraufträge");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TInvoiceRptDefinition");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TLanguage");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungenDB");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Pauschalen");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterAccount");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterCurrency");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterInvCondition");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterTaxKey");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganisationKundeDB");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrdnerUndDokumente");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektTeam");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Strukturen");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktivitäten");
			 Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332129sc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TProjectType");
			 Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			 this.mBindingSource = new System.Windows.Forms.BindingSource(this.components);
			 this.mGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			 this.mltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
			 ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mGrid)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mltraGroupBox)).BeginInit();
			 this.mltraGroupBox.SuspendLayout();
			 this.SuspendLayout();
			 // 
			 // mBindingSource
			 // 
			 this.mBindingSource.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TProject);
			 // 
			 // mGrid
			 // 
			 this.mGrid.DataSource = this.mBindingSource;
			 appearance1.BackColor = System.Drawing.Color.Transparent;
			 appearance1.BackColor2 = System.Drawing.Color.Transparent;
			 appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			 this.mGrid.DisplayLayout.Appearance = appearance1;
			 ultraGridBand1.CardSettings.AllowLabelSizing = false;
			 ultraGridBand1.CardSettings.AllowSizing = false;
			 ultraGridBand1.CardSettings.AutoFit = true;
			 ultraGridBand1.CardSettings.LabelWidth = 150;
			 ultraGridBand1.CardSettings.ShowCaption = false;
			 ultraGridBand1.CardView = true;
			 ultraGridColumn10.Header.VisiblePosition = 0;
			 ultraGridColumn10.Hidden = true;
			 ultraGridColumn317.Header.VisiblePosition = 134;
			 ultraGridColumn317.Hidden = true;
			 ultraGridColumn140.Header.VisiblePosition = 117;
			 ultraGridColumn140.Hidden = true;
			 ultraGridColumn331sc.Header.VisiblePosition = 3;
			 ultraGridColumn331sc.Hidden = true;
			 ultraGridColumn3313.Header.VisiblePosition = 5;
			 ultraGridColumn3313.Hidden = true;
			 ultraGridColumn3314.Header.VisiblePosition = 7;
			 ultraGridColumn3314.Hidden = true;
			 ultraGridColumn3315.Header.VisiblePosition = 210;
			 ultraGridColumn3315.Hidden = true;
			 ultraGridColumn3316.Header.VisiblePosition = 211;
			 ultraGridColumn3316.Hidden = true;
			 ultraGridColumn3317.Header.VisiblePosition = 187;
			 ultraGridColumn3317.Hidden = true;
			 ultraGridColumn3318.Header.VisiblePosition = 131;
			 ultraGridColumn3318.Hidden = true;
			 ultraGridColumn3319.Header.VisiblePosition = 24;
			 ultraGridColumn3319.Hidden = true;
			 ultraGridColumn320.Header.VisiblePosition = 28;
			 ultraGridColumn320.Hidden = true;
			 ultraGridColumn321.Header.VisiblePosition = 31;
			 ultraGridColumn321.Hidden = true;
			 ultraGridColumn322.Header.VisiblePosition = 33;
			 ultraGridColumn322.Hidden = true;
			 ultraGridColumn323.Header.VisiblePosition = 180;
			 ultraGridColumn323.Hidden = true;
			 ultraGridColumn324.Header.VisiblePosition = 186;
			 ultraGridColumn324.Hidden = true;
			 ultraGridColumn325.Header.VisiblePosition = 184;
			 ultraGridColumn325.Hidden = true;
			 ultraGridColumn326.Header.VisiblePosition = 158;
			 ultraGridColumn326.Hidden = true;
			 ultraGridColumn327.Header.VisiblePosition = 162;
			 ultraGridColumn327.Hidden = true;
			 ultraGridColumn328.Header.VisiblePosition = 165;
			 ultraGridColumn328.Hidden = true;
			 ultraGridColumn329.Header.VisiblePosition = 167;
			 ultraGridColumn329.Hidden = true;
			 ultraGridColumn330.Header.VisiblePosition = 25;
			 ultraGridColumn330.Hidden = true;
			 ultraGridColumn3331.Header.VisiblePosition = 32;
			 ultraGridColumn3331.Hidden = true;
			 ultraGridColumn3332.Header.VisiblePosition = 34;
			 ultraGridColumn3332.Hidden = true;
			 ultraGridColumn3333.Header.VisiblePosition = 139;
			 ultraGridColumn3333.Hidden = true;
			 ultraGridColumn3334.Header.VisiblePosition = 50;
			 ultraGridColumn3334.Hidden = true;
			 ultraGridColumn3335.Header.VisiblePosition = 52;
			 ultraGridColumn3335.Hidden = true;
			 ultraGridColumn3336.Header.VisiblePosition = 56;
			 ultraGridColumn3336.Hidden = true;
			 ultraGridColumn3337.Header.VisiblePosition = 58;
			 ultraGridColumn3337.Hidden = true;
			 ultraGridColumn3338.Header.VisiblePosition = 174;
			 ultraGridColumn3338.Hidden = true;
			 ultraGridColumn3339.Header.VisiblePosition = 35;
			 ultraGridColumn3339.Hidden = true;
			 ultraGridColumn3340.Header.VisiblePosition = 36;
			 ultraGridColumn3340.Hidden = true;
			 ultraGridColumn3341.Header.VisiblePosition = 29;
			 ultraGridColumn3341.Hidden = true;
			 ultraGridColumn3342.Header.VisiblePosition = 39;
			 ultraGridColumn3342.Hidden = true;
			 resources.ApplyResources(ultraGridColumn3343.Header, "ultraGridColumn188.Header");
			 ultraGridColumn3343.Header.VisiblePosition = 4;
			 ultraGridColumn3343.ForceApplyResources = "Header";
			 ultraGridColumn3344.Header.VisiblePosition = 140;
			 ultraGridColumn3344.Hidden = true;
			 ultraGridColumn3345.Header.VisiblePosition = 43;
			 ultraGridColumn3345.Hidden = true;
			 ultraGridColumn3346.Header.VisiblePosition = 45;
			 ultraGridColumn3346.Hidden = true;
			 ultraGridColumn3347.Header.VisiblePosition = 148;
			 ultraGridColumn3347.Hidden = true;
			 ultraGridColumn3348.Header.VisiblePosition = 150;
			 ultraGridColumn3348.Hidden = true;
			 ultraGridColumn3349.Header.VisiblePosition = 153;
			 ultraGridColumn3349.Hidden = true;
			 ultraGridColumn3350.Header.VisiblePosition = 156;
			 ultraGridColumn3350.Hidden = true;
			 ultraGridColumn3351.Header.VisiblePosition = 19;
			 ultraGridColumn3351.Hidden = true;
			 ultraGridColumn3352.Header.VisiblePosition = 53;
			 ultraGridColumn3352.Hidden = true;
			 ultraGridColumn3353.Header.VisiblePosition = 54;
			 ultraGridColumn3353.Hidden = true;
			 ultraGridColumn3354.Header.VisiblePosition = 155;
			 ultraGridColumn3354.Hidden = true;
			 ultraGridColumn3355.Header.VisiblePosition = 145;
			 ultraGridColumn3355.Hidden = true;
			 ultraGridColumn3356.Header.VisiblePosition = 59;
			 ultraGridColumn3356.Hidden = true;
			 ultraGridColumn3357.Header.VisiblePosition = 60;
			 ultraGridColumn3357.Hidden = true;
			 ultraGridColumn3358.Header.VisiblePosition = 62;
			 ultraGridColumn3358.Hidden = true;
			 ultraGridColumn3359.Header.VisiblePosition = 152;
			 ultraGridColumn3359.Hidden = true;
			 ultraGridColumn3360.Header.VisiblePosition = 65;
			 ultraGridColumn3360.Hidden = true;
			 ultraGridColumn3361.Header.VisiblePosition = 147;
			 ultraGridColumn3361.Hidden = true;
			 ultraGridColumn3362.Header.VisiblePosition = 70;
			 ultraGridColumn3362.Hidden = true;
			 ultraGridColumn3363.Header.VisiblePosition = 160;
			 ultraGridColumn3363.Hidden = true;
			 ultraGridColumn3364.Header.VisiblePosition = 157;
			 ultraGridColumn3364.Hidden = true;
			 ultraGridColumn3365.Header.VisiblePosition = 74;
			 ultraGridColumn3365.Hidden = true;
			 ultraGridColumn3366.Header.VisiblePosition = 77;
			 ultraGridColumn3366.Hidden = true;
			 ultraGridColumn3367.Header.VisiblePosition = 80;
			 ultraGridColumn3367.Hidden = true;
			 ultraGridColumn3368.Header.VisiblePosition = 149;
			 ultraGridColumn3368.Hidden = true;
			 ultraGridColumn3369.Header.VisiblePosition = 122;
			 ultraGridColumn3369.Hidden = true;
			 ultraGridColumn3370.Header.VisiblePosition = 132;
			 ultraGridColumn3370.Hidden = true;
			 ultraGridColumn3371.Header.VisiblePosition = 85;
			 ultraGridColumn3371.Hidden = true;
			 ultraGridColumn3372.Header.VisiblePosition = 91;
			 ultraGridColumn3372.Hidden = true;
			 ultraGridColumn3373.Header.VisiblePosition = 66;
			 ultraGridColumn3373.Hidden = true;
			 ultraGridColumn3374.Header.VisiblePosition = 67;
			 ultraGridColumn3374.Hidden = true;
			 ultraGridColumn3375.Header.VisiblePosition = 88;
			 ultraGridColumn3375.Hidden = true;
			 ultraGridColumn3376.Header.VisiblePosition = 124;
			 ultraGridColumn3376.Hidden = true;
			 ultraGridColumn3377.Header.VisiblePosition = 111;
			 ultraGridColumn3377.Hidden = true;
			 ultraGridColumn3378.Header.VisiblePosition = 92;
			 ultraGridColumn3378.Hidden = true;
			 ultraGridColumn3379.Header.VisiblePosition = 120;
			 ultraGridColumn3379.Hidden = true;
			 ultraGridColumn3379.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
			 ultraGridColumn3380.Header.VisiblePosition = 95;
			 ultraGridColumn3380.Hidden = true;
			 ultraGridColumn3381.Header.VisiblePosition = 97;
			 ultraGridColumn3381.Hidden = true;
			 ultraGridColumn3382.Header.VisiblePosition = 129;
			 ultraGridColumn3382.Hidden = true;
			 ultraGridColumn3383.Header.VisiblePosition = 6;
			 ultraGridColumn3383.Hidden = true;
			 ultraGridColumn3384.Header.VisiblePosition = 75;
			 ultraGridColumn3384.Hidden = true;
			 ultraGridColumn3385.Header.VisiblePosition = 78;
			 ultraGridColumn3385.Hidden = true;
			 ultraGridColumn3386.Header.VisiblePosition = 16;
			 ultraGridColumn3386.Hidden = true;
			 ultraGridColumn3387.Header.VisiblePosition = 114;
			 ultraGridColumn3387.Hidden = true;
			 ultraGridColumn3388.Header.VisiblePosition = 115;
			 ultraGridColumn3388.Hidden = true;
			 ultraGridColumn3389.Header.VisiblePosition = 119;
			 ultraGridColumn3389.Hidden = true;
			 ultraGridColumn3390.Header.VisiblePosition = 105;
			 ultraGridColumn3390.Hidden = true;
			 ultraGridColumn3391.Header.VisiblePosition = 106;
			 ultraGridColumn3391.Hidden = true;
			 ultraGridColumn3392.Header.VisiblePosition = 121;
			 ultraGridColumn3392.Hidden = true;
			 ultraGridColumn3393.Header.VisiblePosition = 110;
			 ultraGridColumn3393.Hidden = true;
			 ultraGridColumn3394.Header.VisiblePosition = 116;
			 ultraGridColumn3394.Hidden = true;
			 ultraGridColumn3395.Header.VisiblePosition = 9;
			 ultraGridColumn3395.Hidden = true;
			 ultraGridColumn3396.Header.VisiblePosition = 112;
			 ultraGridColumn3396.Hidden = true;
			 ultraGridColumn3397c.Header.VisiblePosition = 22;
			 ultraGridColumn3397c.Hidden = true;
			 ultraGridColumn3398.Header.VisiblePosition = 108;
			 ultraGridColumn3398.Hidden = true;
			 ultraGridColumn3399.Header.VisiblePosition = 61;
			 ultraGridColumn3399.Hidden = true;
			 ultraGridColumn33200.Header.VisiblePosition = 118;
			 ultraGridColumn33200.Hidden = true;
			 ultraGridColumn33201.Header.VisiblePosition = 109;
			 ultraGridColumn33201.Hidden = true;
			 ultraGridColumn33202.Header.VisiblePosition = 125;
			 ultraGridColumn33202.Hidden = true;
			 ultraGridColumn33203.Header.VisiblePosition = 11;
			 ultraGridColumn33203.Hidden = true;
			 ultraGridColumn33204.Header.VisiblePosition = 136;
			 ultraGridColumn33204.Hidden = true;
			 ultraGridColumn33205.Header.VisiblePosition = 133;
			 ultraGridColumn33205.Hidden = true;
			 ultraGridColumn33206.Header.VisiblePosition = 87;
			 ultraGridColumn33206.Hidden = true;
			 ultraGridColumn33207.Header.VisiblePosition = 93;
			 ultraGridColumn33207.Hidden = true;
			 ultraGridColumn33208.Header.VisiblePosition = 96;
			 ultraGridColumn33208.Hidden = true;
			 ultraGridColumn33209.Header.VisiblePosition = 99;
			 ultraGridColumn33209.Hidden = true;
			 ultraGridColumn33210.Header.VisiblePosition = 169;
			 ultraGridColumn33210.Hidden = true;
			 ultraGridColumn33211.Header.VisiblePosition = 127;
			 ultraGridColumn33211.Hidden = true;
			 ultraGridColumn33212.Header.VisiblePosition = 130;
			 ultraGridColumn33212.Hidden = true;
			 ultraGridColumn33213.Header.VisiblePosition = 86;
			 ultraGridColumn33213.Hidden = true;
			 ultraGridColumn33214.Header.VisiblePosition = 142;
			 ultraGridColumn33214.Hidden = true;
			 ultraGridColumn33215.Header.VisiblePosition = 143;
			 ultraGridColumn33215.Hidden = true;
			 ultraGridColumn33216.Header.VisiblePosition = 144;
			 ultraGridColumn33216.Hidden = true;
			 ultraGridColumn33217.Header.VisiblePosition = 146;
			 ultraGridColumn33217.Hidden = true;
			 ultraGridColumn33218.Header.VisiblePosition = 137;
			 ultraGridColumn33218.Hidden = true;
			 ultraGridColumn33219.Header.VisiblePosition = 138;
			 ultraGridColumn33219.Hidden = true;
			 ultraGridColumn33220.Header.VisiblePosition = 175;
			 ultraGridColumn33220.Hidden = true;
			 ultraGridColumn33221.Header.VisiblePosition = 164;
			 ultraGridColumn33221.Hidden = true;
			 ultraGridColumn33222.Header.VisiblePosition = 135;
			 ultraGridColumn33222.Hidden = true;
			 ultraGridColumn33223.Header.VisiblePosition = 170;
			 ultraGridColumn33223.Hidden = true;
			 ultraGridColumn33224.Header.VisiblePosition = 166;
			 ultraGridColumn33224.Hidden = true;
			 ultraGridColumn33225.Header.VisiblePosition = 172;
			 ultraGridColumn33225.Hidden = true;
			 ultraGridColumn33226.Header.VisiblePosition = 182;
			 ultraGridColumn33226.Hidden = true;
			 ultraGridColumn33227.Header.VisiblePosition = 178;
			 ultraGridColumn33227.Hidden = true;
			 ultraGridColumn33228.Header.VisiblePosition = 168;
			 ultraGridColumn33228.Hidden = true;
			 ultraGridColumn33229.Header.VisiblePosition = 141;
			 ultraGridColumn33229.Hidden = true;
			 ultraGridColumn33230.Header.VisiblePosition = 26;
			 ultraGridColumn33230.Hidden = true;
			 ultraGridColumn33231.Header.VisiblePosition = 151;
			 ultraGridColumn33231.Hidden = true;
			 ultraGridColumn33232.Header.VisiblePosition = 113;
			 ultraGridColumn33232.Hidden = true;
			 ultraGridColumn33233.Header.VisiblePosition = 154;
			 ultraGridColumn33233.Hidden = true;
			 ultraGridColumn33234.Header.VisiblePosition = 71;
			 ultraGridColumn33234.Hidden = true;
			 ultraGridColumn33235.Header.VisiblePosition = 123;
			 ultraGridColumn33235.Hidden = true;
			 ultraGridColumn33236.Header.VisiblePosition = 89;
			 ultraGridColumn33236.Hidden = true;
			 ultraGridColumn33237.Header.VisiblePosition = 159;
			 ultraGridColumn33237.Hidden = true;
			 ultraGridColumn33238.Header.VisiblePosition = 161;
			 ultraGridColumn33238.Hidden = true;
			 ultraGridColumn33239.Header.VisiblePosition = 163;
			 ultraGridColumn33239.Hidden = true;
			 ultraGridColumn33240.Header.VisiblePosition = 82;
			 ultraGridColumn33240.Hidden = true;
			 ultraGridColumn33241.Header.VisiblePosition = 73;
			 ultraGridColumn33241.Hidden = true;
			 ultraGridColumn33242.Header.VisiblePosition = 79;
			 ultraGridColumn33242.Hidden = true;
			 ultraGridColumn33243.Header.VisiblePosition = 126;
			 ultraGridColumn33243.Hidden = true;
			 ultraGridColumn33244.Header.VisiblePosition = 63;
			 ultraGridColumn33244.Hidden = true;
			 ultraGridColumn33245.Header.VisiblePosition = 90;
			 ultraGridColumn33245.Hidden = true;
			 ultraGridColumn33246.Header.VisiblePosition = 84;
			 ultraGridColumn33246.Hidden = true;
			 ultraGridColumn33247.Header.VisiblePosition = 128;
			 ultraGridColumn33247.Hidden = true;
			 ultraGridColumn33248.Header.VisiblePosition = 173;
			 ultraGridColumn33248.Hidden = true;
			 ultraGridColumn33249.Header.VisiblePosition = 1;
			 ultraGridColumn33249.Hidden = true;
			 ultraGridColumn33250.Header.VisiblePosition = 176;
			 ultraGridColumn33250.Hidden = true;
			 ultraGridColumn33251.Header.VisiblePosition = 177;
			 ultraGridColumn33251.Hidden = true;
			 ultraGridColumn33252.Header.VisiblePosition = 179;
			 ultraGridColumn33252.Hidden = true;
			 ultraGridColumn33253.Header.VisiblePosition = 181;
			 ultraGridColumn33253.Hidden = true;
			 ultraGridColumn33254.Header.VisiblePosition = 183;
			 ultraGridColumn33254.Hidden = true;
			 ultraGridColumn33255.Header.VisiblePosition = 185;
			 ultraGridColumn33255.Hidden = true;
			 ultraGridColumn33256.Header.VisiblePosition = 81;
			 ultraGridColumn33256.Hidden = true;
			 resources.ApplyResources(ultraGridColumn33257, "ultraGridColumn116");
			 resources.ApplyResources(ultraGridColumn33257.Header, "ultraGridColumn116.Header");
			 ultraGridColumn33257.Header.VisiblePosition = 12;
			 ultraGridColumn33257.ForceApplyResources = "|Header";
			 ultraGridColumn33258.Header.VisiblePosition = 46;
			 ultraGridColumn33258.Hidden = true;
			 ultraGridColumn33259.Header.VisiblePosition = 47;
			 ultraGridColumn33259.Hidden = true;
			 ultraGridColumn33260.Header.VisiblePosition = 44;
			 ultraGridColumn33260.Hidden = true;
			 ultraGridColumn33261.Header.VisiblePosition = 83;
			 ultraGridColumn33261.Hidden = true;
			 ultraGridColumn33262.Header.VisiblePosition = 20;
			 ultraGridColumn33262.Hidden = true;
			 ultraGridColumn33263.Header.VisiblePosition = 15;
			 ultraGridColumn33263.Hidden = true;
			 ultraGridColumn33264.Header.VisiblePosition = 21;
			 ultraGridColumn33264.Hidden = true;
			 ultraGridColumn33265.Header.VisiblePosition = 51;
			 ultraGridColumn33265.Hidden = true;
			 ultraGridColumn33266.Header.VisiblePosition = 55;
			 ultraGridColumn33266.Hidden = true;
			 ultraGridColumn33267.Header.VisiblePosition = 57;
			 ultraGridColumn33267.Hidden = true;
			 ultraGridColumn33268.Header.VisiblePosition = 64;
			 ultraGridColumn33268.Hidden = true;
			 ultraGridColumn33269.Header.VisiblePosition = 68;
			 ultraGridColumn33269.Hidden = true;
			 ultraGridColumn33270.Header.VisiblePosition = 69;
			 ultraGridColumn33270.Hidden = true;
			 ultraGridColumn33271.Header.VisiblePosition = 72;
			 ultraGridColumn33271.Hidden = true;
			 ultraGridColumn33272.Header.VisiblePosition = 76;
			 ultraGridColumn33272.Hidden = true;
			 ultraGridColumn33273.Header.VisiblePosition = 18;
			 ultraGridColumn33273.Hidden = true;
			 ultraGridColumn33274.Header.VisiblePosition = 17;
			 ultraGridColumn33274.Hidden = true;
			 ultraGridColumn33275.Header.VisiblePosition = 48;
			 ultraGridColumn33275.Hidden = true;
			 ultraGridColumn33276.Header.VisiblePosition = 42;
			 ultraGridColumn33276.Hidden = true;
			 ultraGridColumn33277.Header.VisiblePosition = 27;
			 ultraGridColumn33277.Hidden = true;
			 ultraGridColumn33278.Header.VisiblePosition = 40;
			 ultraGridColumn33278.Hidden = true;
			 ultraGridColumn33279.Header.VisiblePosition = 37;
			 ultraGridColumn33279.Hidden = true;
			 ultraGridColumn33280.Header.VisiblePosition = 41;
			 ultraGridColumn33280.Hidden = true;
			 ultraGridColumn33281.Header.VisiblePosition = 23;
			 ultraGridColumn33281.Hidden = true;
			 ultraGridColumn33282.Header.VisiblePosition = 38;
			 ultraGridColumn33282.Hidden = true;
			 ultraGridColumn33283.Header.VisiblePosition = 188;
			 ultraGridColumn33283.Hidden = true;
			 ultraGridColumn33284.Header.VisiblePosition = 30;
			 ultraGridColumn33284.Hidden = true;
			 ultraGridColumn33285.Header.VisiblePosition = 189;
			 ultraGridColumn33285.Hidden = true;
			 ultraGridColumn33286.Header.VisiblePosition = 190;
			 ultraGridColumn33286.Hidden = true;
			 ultraGridColumn33287.Header.VisiblePosition = 191;
			 ultraGridColumn33287.Hidden = true;
			 ultraGridColumn33288.Header.VisiblePosition = 8;
			 ultraGridColumn33288.Hidden = true;
			 ultraGridColumn33289.Header.VisiblePosition = 192;
			 ultraGridColumn33289.Hidden = true;
			 ultraGridColumn33290.Header.VisiblePosition = 193;
			 ultraGridColumn33290.Hidden = true;
			 resources.ApplyResources(ultraGridColumn33291.Header, "ultraGridColumn158.Header");
			 ultraGridColumn33291.Header.VisiblePosition = 10;
			 ultraGridColumn33291.ForceApplyResources = "Header";
			 resources.ApplyResources(ultraGridColumn33292.Header, "ultraGridColumn166.Header");
			 ultraGridColumn33292.Header.VisiblePosition = 13;
			 ultraGridColumn33292.ForceApplyResources = "Header";
			 resources.ApplyResources(ultraGridColumn33293, "ultraGridColumn153");
			 resources.ApplyResources(ultraGridColumn33293.Header, "ultraGridColumn153.Header");
			 ultraGridColumn33293.Header.VisiblePosition = 14;
			 ultraGridColumn33293.ForceApplyResources = "|Header";
			 ultraGridColumn33294.Header.VisiblePosition = 49;
			 ultraGridColumn33294.Hidden = true;
			 ultraGridColumn33295.Header.VisiblePosition = 107;
			 ultraGridColumn33295.Hidden = true;
			 ultraGridColumn33296.Header.VisiblePosition = 171;
			 ultraGridColumn33296.Hidden = true;
			 ultraGridColumn33297.Header.VisiblePosition = 195;
			 ultraGridColumn33297.Hidden = true;
			 ultraGridColumn33298.Header.VisiblePosition = 196;
			 ultraGridColumn33298.Hidden = true;
			 ultraGridColumn33299.Header.VisiblePosition = 194;
			 ultraGridColumn33299.Hidden = true;
			 ultraGridColumn332100.Header.VisiblePosition = 198;
			 ultraGridColumn332100.Hidden = true;
			 ultraGridColumn332101.Header.VisiblePosition = 197;
			 ultraGridColumn332101.Hidden = true;
			 ultraGridColumn332102.Header.VisiblePosition = 199;
			 ultraGridColumn332102.Hidden = true;
			 ultraGridColumn332103.Header.VisiblePosition = 200;
			 ultraGridColumn332103.Hidden = true;
			 ultraGridColumn332104.Header.VisiblePosition = 201;
			 ultraGridColumn332104.Hidden = true;
			 ultraGridColumn332105.Header.VisiblePosition = 202;
			 ultraGridColumn332105.Hidden = true;
			 ultraGridColumn332106.Header.VisiblePosition = 212;
			 ultraGridColumn332106.Hidden = true;
			 ultraGridColumn332107.Header.VisiblePosition = 2;
			 ultraGridColumn332107.Hidden = true;
			 ultraGridColumn332108.Header.VisiblePosition = 203;
			 ultraGridColumn332108.Hidden = true;
			 ultraGridColumn332109.Header.VisiblePosition = 213;
			 ultraGridColumn332109.Hidden = true;
			 ultraGridColumn332110.Header.VisiblePosition = 204;
			 ultraGridColumn332110.Hidden = true;
			 ultraGridColumn332111.Header.VisiblePosition = 205;
			 ultraGridColumn332111.Hidden = true;
			 ultraGridColumn332112.Header.VisiblePosition = 206;
			 ultraGridColumn332112.Hidden = true;
			 ultraGridColumn332113.Header.VisiblePosition = 209;
			 ultraGridColumn332113.Hidden = true;
			 ultraGridColumn332114.Header.VisiblePosition = 94;
			 ultraGridColumn332114.Hidden = true;
			 ultraGridColumn332115.Header.VisiblePosition = 214;
			 ultraGridColumn332115.Hidden = true;
			 ultraGridColumn332116.Header.VisiblePosition = 98;
			 ultraGridColumn332116.Hidden = true;
			 ultraGridColumn332117.Header.VisiblePosition = 207;
			 ultraGridColumn332117.Hidden = true;
			 ultraGridColumn332118.Header.VisiblePosition = 215;
			 ultraGridColumn332118.Hidden = true;
			 ultraGridColumn332119.Header.VisiblePosition = 216;
			 ultraGridColumn332119.Hidden = true;
			 ultraGridColumn332120.Header.VisiblePosition = 100;
			 ultraGridColumn332120.Hidden = true;
			 ultraGridColumn332121.Header.VisiblePosition = 101;
			 ultraGridColumn332121.Hidden = true;
			 ultraGridColumn332122.Header.VisiblePosition = 102;
			 ultraGridColumn332122.Hidden = true;
			 ultraGridColumn332123.Header.VisiblePosition = 103;
			 ultraGridColumn332123.Hidden = true;
			 ultraGridColumn332124.Header.VisiblePosition = 208;
			 ultraGridColumn332124.Hidden = true;
			 ultraGridColumn332125.Header.VisiblePosition = 217;
			 ultraGridColumn332125.Hidden = true;
			 ultraGridColumn332126.Header.VisiblePosition = 218;
			 ultraGridColumn332126.Hidden = true;
			 ultraGridColumn332127.Header.VisiblePosition = 219;
			 ultraGridColumn332127.Hidden = true;
			 ultraGridColumn332128.Header.VisiblePosition = 220;
			 ultraGridColumn332128.Hidden = true;
			 ultraGridColumn332129sc.Header.VisiblePosition = 104;
			 ultraGridColumn332129sc.Hidden = true;
			 ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn317,
            ultraGridColumn140,
            ultraGridColumn331sc,
            ultraGridColumn3313,
            ultraGridColumn3314,
            ultraGridColumn3315,
            ultraGridColumn3316,
            ultraGridColumn3317,
            ultraGridColumn3318,
            ultraGridColumn3319,
            ultraGridColumn320,
            ultraGridColumn321,
            ultraGridColumn322,
            ultraGridColumn323,
            ultraGridColumn324,
            ultraGridColumn325,
            ultraGridColumn326,
            ultraGridColumn327,
            ultraGridColumn328,
            ultraGridColumn329,
            ultraGridColumn330,
            ultraGridColumn3331,
            ultraGridColumn3332,
            ultraGridColumn3333,
            ultraGridColumn3334,
            ultraGridColumn3335,
            ultraGridColumn3336,
            ultraGridColumn3337,
            ultraGridColumn3338,
            ultraGridColumn3339,
            ultraGridColumn3340,
            ultraGridColumn3341,
            ultraGridColumn3342,
            ultraGridColumn3343,
            ultraGridColumn3344,
            ultraGridColumn3345,
            ultraGridColumn3346,
            ultraGridColumn3347,
            ultraGridColumn3348,
            ultraGridColumn3349,
            ultraGridColumn3350,
            ultraGridColumn3351,
            ultraGridColumn3352,
            ultraGridColumn3353,
            ultraGridColumn3354,
            ultraGridColumn3355,
            ultraGridColumn3356,
            ultraGridColumn3357,
            ultraGridColumn3358,
            ultraGridColumn3359,
            ultraGridColumn3360,
            ultraGridColumn3361,
            ultraGridColumn3362,
            ultraGridColumn3363,
            ultraGridColumn3364,
            ultraGridColumn3365,
            ultraGridColumn3366,
            ultraGridColumn3367,
            ultraGridColumn3368,
            ultraGridColumn3369,
            ultraGridColumn3370,
            ultraGridColumn3371,
            ultraGridColumn3372,
            ultraGridColumn3373,
            ultraGridColumn3374,
            ultraGridColumn3375,
            ultraGridColumn3376,
            ultraGridColumn3377,
            ultraGridColumn3378,
            ultraGridColumn3379,
            ultraGridColumn3380,
            ultraGridColumn3381,
            ultraGridColumn3382,
            ultraGridColumn3383,
            ultraGridColumn3384,
            ultraGridColumn3385,
            ultraGridColumn3386,
            ultraGridColumn3387,
            ultraGridColumn3388,
            ultraGridColumn3389,
            ultraGridColumn3390,
            ultraGridColumn3391,
            ultraGridColumn3392,
            ultraGridColumn3393,
            ultraGridColumn3394,
            ultraGridColumn3395,
            ultraGridColumn3396,
            ultraGridColumn3397c,
            ultraGridColumn3398,
            ultraGridColumn3399,
            ultraGridColumn33200,
            ultraGridColumn33201,
            ultraGridColumn33202,
            ultraGridColumn33203,
            ultraGridColumn33204,
            ultraGridColumn33205,
            ultraGridColumn33206,
            ultraGridColumn33207,
            ultraGridColumn33208,
            ultraGridColumn33209,
            ultraGridColumn33210,
            ultraGridColumn33211,
            ultraGridColumn33212,
            ultraGridColumn33213,
            ultraGridColumn33214,
            ultraGridColumn33215,
            ultraGridColumn33216,
            ultraGridColumn33217,
            ultraGridColumn33218,
            ultraGridColumn33219,
            ultraGridColumn33220,
            ultraGridColumn33221,
            ultraGridColumn33222,
            ultraGridColumn33223,
            ultraGridColumn33224,
            ultraGridColumn33225,
            ultraGridColumn33226,
            ultraGridColumn33227,
            ultraGridColumn33228,
            ultraGridColumn33229,
            ultraGridColumn33230,
            ultraGridColumn33231,
            ultraGridColumn33232,
            ultraGridColumn33233,
            ultraGridColumn33234,
            ultraGridColumn33235,
            ultraGridColumn33236,
            ultraGridColumn33237,
            ultraGridColumn33238,
            ultraGridColumn33239,
            ultraGridColumn33240,
            ultraGridColumn33241,
            ultraGridColumn33242,
            ultraGridColumn33243,
            ultraGridColumn33244,
            ultraGridColumn33245,
            ultraGridColumn33246,
            ultraGridColumn33247,
            ultraGridColumn33248,
            ultraGridColumn33249,
            ultraGridColumn33250,
            ultraGridColumn33251,
            ultraGridColumn33252,
            ultraGridColumn33253,
            ultraGridColumn33254,
            ultraGridColumn33255,
            ultraGridColumn33256,
            ultraGridColumn33257,
            ultraGridColumn33258,
            ultraGridColumn33259,
            ultraGridColumn33260,
            ultraGridColumn33261,
            ultraGridColumn33262,
            ultraGridColumn33263,
            ultraGridColumn33264,
            ultraGridColumn33265,
            ultraGridColumn33266,
            ultraGridColumn33267,
            ultraGridColumn33268,
            ultraGridColumn33269,
            ultraGridColumn33270,
            ultraGridColumn33271,
            ultraGridColumn33272,
            ultraGridColumn33273,
            ultraGridColumn33274,
            ultraGridColumn33275,
            ultraGridColumn33276,
            ultraGridColumn33277,
            ultraGridColumn33278,
            ultraGridColumn33279,
            ultraGridColumn33280,
            ultraGridColumn33281,
            ultraGridColumn33282,
            ultraGridColumn33283,
            ultraGridColumn33284,
            ultraGridColumn33285,
            ultraGridColumn33286,
            ultraGridColumn33287,
            ultraGridColumn33288,
            ultraGridColumn33289,
            ultraGridColumn33290,
            ultraGridColumn33291,
            ultraGridColumn33292,
            ultraGridColumn33293,
            ultraGridColumn33294,
            ultraGridColumn33295,
            ultraGridColumn33296,
            ultraGridColumn33297,
            ultraGridColumn33298,
            ultraGridColumn33299,
            ultraGridColumn332100,
            ultraGridColumn332101,
            ultraGridColumn332102,
            ultraGridColumn332103,
            ultraGridColumn332104,
            ultraGridColumn332105,
            ultraGridColumn332106,
            ultraGridColumn332107,
            ultraGridColumn332108,
            ultraGridColumn332109,
            ultraGridColumn332110,
            ultraGridColumn332111,
            ultraGridColumn332112,
            ultraGridColumn332113,
            ultraGridColumn332114,
            ultraGridColumn332115,
            ultraGridColumn332116,
            ultraGridColumn332117,
            ultraGridColumn332118,
            ultraGridColumn332119,
            ultraGridColumn332120,
            ultraGridColumn332121,
            ultraGridColumn332122,
            ultraGridColumn332123,
            ultraGridColumn332124,
            ultraGridColumn332125,
            ultraGridColumn332126,
            ultraGridColumn332127,
            ultraGridColumn332128,
            ultraGridColumn332129sc});
			 ultraGridBand1.GroupHeadersVisible = false;
			 ultraGridBand1.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
			 this.mGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			 this.mGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			 appearance2.ForeColor = System.Drawing.Color.Black;
			 this.mGrid.DisplayLayout.CaptionAppearance = appearance2;
			 appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
			 appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
			 appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			 appearance3.BorderColor = System.Drawing.SystemColors.Window;
			 this.mGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
			 appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			 this.mGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
			 this.mGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
			 this.mGrid.DisplayLayout.GroupByBox.Hidden = true;
			 appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
			 appearance5.BackColor2 = System.Drawing.SystemColors.Control;
			 appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			 appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
			 this.mGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
			 this.mGrid.DisplayLayout.MaxBandDepth = 1;
			 this.mGrid.DisplayLayout.MaxColScrollRegions = 1;
			 this.mGrid.DisplayLayout.MaxRowScrollRegions = 1;
			 this.mGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
			 appearance6.ForeColor = System.Drawing.Color.Black;
			 this.mGrid.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance6;
			 appearance7.BackColor = System.Drawing.Color.Transparent;
			 appearance7.ForeColor = System.Drawing.Color.Black;
			 this.mGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
			 appearance8.BackColor = System.Drawing.SystemColors.Highlight;
			 appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
			 this.mGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
			 this.mGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			 this.mGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			 this.mGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
			 this.mGrid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			 this.mGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			 this.mGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			 this.mGrid.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.None;
			 this.mGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
			 this.mGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
			 appearance9.BackColor = System.Drawing.Color.Transparent;
			 appearance9.BackColor2 = System.Drawing.Color.Transparent;
			 this.mGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
			 appearance10.ForeColor = System.Drawing.Color.Black;
			 this.mGrid.DisplayLayout.Override.CardCaptionAppearance = appearance10;
			 appearance11.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			 appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			 this.mGrid.DisplayLayout.Override.CellAppearance = appearance11;
			 this.mGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			 this.mGrid.DisplayLayout.Override.CellPadding = 0;
			 appearance12.BackColor = System.Drawing.SystemColors.Control;
			 appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
			 appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			 appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			 appearance12.BorderColor = System.Drawing.SystemColors.Window;
			 this.mGrid.DisplayLayout.Override.GroupByRowAppearance = appearance12;
			 resources.ApplyResources(appearance13, "appearance13");
			 this.mGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
			 this.mGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			 appearance14.BackColor = System.Drawing.SystemColors.Window;
			 this.mGrid.DisplayLayout.Override.RowAppearance = appearance14;
			 this.mGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			 this.mGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			 appearance15.ForeColor = System.Drawing.Color.Black;
			 this.mGrid.DisplayLayout.Override.SelectedCardCaptionAppearance = appearance15;
			 this.mGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			 this.mGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			 this.mGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			 appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
			 this.mGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
			 this.mGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			 this.mGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			 this.mGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			 resources.ApplyResources(this.mGrid, "mGrid");
			 this.mGrid.Name = "mGrid";
			 // 
			 // mltraGroupBox
			 // 
			 this.mltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
			 this.mltraGroupBox.Controls.Add(this.mGrid);
			 resources.ApplyResources(this.mltraGroupBox, "mltraGroupBox");
			 this.mltraGroupBox.Name = "mltraGroupBox";
			 // 
			 // ErlaubeÄndernDerSpaltenReihenfolge
			 // 
			 this._ErlaubeÄndernDerSpaltenReihenfolge = false;
			 // 
			 // ProjektErweitert
			 // 
			 resources.ApplyResources(this, "$this");
			 this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			 this.Controls.Add(this.mltraGroupBox);
			 this.Cursor = System.Windows.Forms.Cursors.Default;
			 this.Name = "ProjektErweitert";
			 ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mGrid)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mltraGroupBox)).EndInit();
			 this.mltraGroupBox.ResumeLayout(false);
			 this.ResumeLayout(false);

		 }

		 #endregion

		 private System.Windows.Forms.BindingSource mBindingSource;
		 private Infragistics.Win.UltraWinGrid.UltraGrid mGrid;
		 private Infragistics.Win.Misc.UltraGroupBox mltraGroupBox;
	 }
 }
