using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	partial class MitarbeiterGrid
	{
		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, which owns the context menu and binding source.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TEmployee", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzteÄnderung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzterÄnderer");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchSystemVerursacht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdresseOhneName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdresseOhneOrganisationseinheit");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AngemeldetAlsText");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributKlasseEntität");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributWerte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributWerteInklusiveVaterObjekte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributZuweisungsBezeichner");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BConsolidateTime");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BerechtigungsgruppeAlsText");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BFreeDef1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BFreeDef2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BFreeDef3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BFreeDef4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bild");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumsFeld1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumsFeld2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumsFeld3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumsFeld4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtFreeDef1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtFreeDef2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtFreeDef3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtFreeDef4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMailAdresseGeschäft");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMailAdressePrivat");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Flags");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunktionsstufeAlsText");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GanzerName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GanzerNameInvers");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GanzerNameMitGeburtsdatum");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstAusgetreten");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JaNeinFeld1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JaNeinFeld2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JaNeinFeld3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JaNeinFeld4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KostenstelleAlsText");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitarbeiterStdSatzImmerVerwendenAlsText");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganisationseinheitAlsText");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookAufgabenAbgleichenAlsText");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookTermineAbgleichenAlsText");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMailBenachrichtigungAktivitätenOption");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMailBenachrichtigungAktivitätenOptionAlsText");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusAlsText");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StempeleinträgeRundenAlsText");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrFreeDef1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrFreeDef2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrFreeDef3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrFreeDef4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SuchresultatBezeichnung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SuchresultatTyp");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SuchresultatTypAlsText");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TAuthorisationGroup");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextFeld1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextFeld2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextFeld3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextFeld4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TinPrefWorkMode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Verwendung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Webseite");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DatenObjektBild");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Eintrittsdatum");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_PwdBestätigung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ÜbergeordneteBerechtigung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ferienansprüche");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Zeitsaldokorrekturen");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LEmployeeID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LLanguageID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LPersonalNo");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrLogin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrPwd");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrLastName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrFirstName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtEntryDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtExitDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrPhoneInternal");
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrPhoneDirect");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrPhonePrivate");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn274 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrPhoneMobile");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrEMailOffice", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn282 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrEMailPrivate");
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrAddress1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn285 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrAddress2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn286 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrZipCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn287 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrResidence");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn288 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNation");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNativePlace");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn290 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtBirthdate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn293 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrOldAgeInsuranceNo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn294 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecExternallyHourlyRate");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn295 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BUseHourlyRateAlways");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn296 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrRights");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn297 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrRemarks");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn298 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BConsolidateTimeDB");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn299 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TinPrefWorkModeDB");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn300 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BFastLogin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn301 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAuthorisationGroupID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn302 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LScaleID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn303 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LDepartmentID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn304 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BUseRounding");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn305 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrSyncFolder");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn306 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BLoggedIn");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn307 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LLastActivitiesCount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn308 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BLastActivitiesAutoRefresh");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn309 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BShowProjectNo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn310 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCostCenterID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn311 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BExpandTreeStructure");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn312 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrCreator");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn313 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrEditor");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn314 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtCreated");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn315 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtEdited");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn317 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BShowClientNo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn318 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAnzahlZeilenInListen");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn319 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TagesansichtZeiteinträgeAnzeigen");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn320 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TagesansichtTermineAnzeigen");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn321 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AktivitätsKontextAnzeigen");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn322 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookAufgabenAbgleichen");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn323 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookTermineAbgleichen");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn324 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookAufgabenAbweichenderOrdner");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn325 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookTermineAbweichenderOrdner");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn326 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookAufgabenKategorien");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn327 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookTermineKategorien");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn328 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookTermineMaxAlterInTagen");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn329 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookAbgleichIntervallInMinuten");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn330 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookEMaiAktivitäten");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn331 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktivitätsschritte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributWerteDB");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn333 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Datensichten");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn334 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TAuthorisationGroupDB");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn336 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tBookings");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn337 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TCostCenter");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn338 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FerienansprücheUndZeitsaldokorrekturen");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn340 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TDepartment");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn341 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VisierungMitarbeiter");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn342 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Anstellungsverhältnisse");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn347 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tExpenseServices");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn348 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Favoriten");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn349 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InterneStundensätze");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn350 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rechnungen");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn351 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMaterialServices");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn352 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektTeam");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn353 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tScheduledItem");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn354 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTasks");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn355 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTasks1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn356 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTimeServices");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn357 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTools");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn358 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TLanguage");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn359 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TScale");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnAktuelleAnstellung = new Infragistics.Win.UltraWinGrid.UltraGridColumn(mSpaltenKeyAktuelleAnstellung, 0);
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnAktuelleStundensatz = new Infragistics.Win.UltraWinGrid.UltraGridColumn(mSpaltenKeyAktuellerInternerStundensatz, 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnAktuellerFeiertagskalender = new Infragistics.Win.UltraWinGrid.UltraGridColumn(mSpaltenKeyAktuellerFeiertagskalender, 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnLeistungenVisiertBis = new Infragistics.Win.UltraWinGrid.UltraGridColumn(mSpaltenKeyLeistungenVisiertBis, 3);
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MitarbeiterGrid));
			this.mGridMitarbeiter = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.mContextMenuAnzeigenBearbeiten = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mMenuItemSelektionÜbernehmen = new System.Windows.Forms.ToolStripMenuItem();
			this.mMenuItemSeperatorNachSelektion = new System.Windows.Forms.ToolStripSeparator();
			this.mMenuItemEigenschaften = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.mMenuItemNeuerMitarbeiter = new System.Windows.Forms.ToolStripMenuItem();
			this.mMenuItemNeueAktivität = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mMenuItemProjektmitgliedschaft = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mMenuItemEMailSendenGeschäft = new System.Windows.Forms.ToolStripMenuItem();
			this.mMenuItemEMailSendenPrivat = new System.Windows.Forms.ToolStripMenuItem();
			this.mMenuItemTelefonAnruf = new System.Windows.Forms.ToolStripMenuItem();
			this.mMenuItemTelefonAnrufDirekt = new System.Windows.Forms.ToolStripMenuItem();
			this.mMenuItemTelefonAnrufIntern = new System.Windows.Forms.ToolStripMenuItem();
			this.mMenuItemTelefonAnrufPrivat = new System.Windows.Forms.ToolStripMenuItem();
			this.mMenuItemTelefonAnrufMobil = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.mMenuItemLöschen = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.mMenuItemZeigeDruckvorschau = new System.Windows.Forms.ToolStripMenuItem();
			this.mMenuItemDrucken = new System.Windows.Forms.ToolStripMenuItem();
			this.mBindingSourceMitarbeiter = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.mGridMitarbeiter)).BeginInit();
			this.mContextMenuAnzeigenBearbeiten.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceMitarbeiter)).BeginInit();
			this.SuspendLayout();
			// 
			// mGridMitarbeiter
			// 
			this.mGridMitarbeiter.ContextMenuStrip = this.mContextMenuAnzeigenBearbeiten;
			this.mGridMitarbeiter.DataSource = this.mBindingSourceMitarbeiter;
			appearance2.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance2.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance2.BorderColor = System.Drawing.Color.Gray;
			this.mGridMitarbeiter.DisplayLayout.Appearance = appearance2;
			ultraGridColumn94.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn94.Header.VisiblePosition = 71;
			ultraGridColumn94.Hidden = true;
			ultraGridColumn96.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn96.Header.VisiblePosition = 90;
			ultraGridColumn96.Hidden = true;
			ultraGridColumn97.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn97.Header.VisiblePosition = 87;
			ultraGridColumn97.Hidden = true;
			ultraGridColumn99.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn99.Header.VisiblePosition = 96;
			ultraGridColumn99.Hidden = true;
			ultraGridColumn104.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn104.Header.VisiblePosition = 4;
			ultraGridColumn104.Hidden = true;
			ultraGridColumn107.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn107.Header.VisiblePosition = 104;
			ultraGridColumn107.Hidden = true;
			ultraGridColumn108.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn108.Header.VisiblePosition = 7;
			ultraGridColumn108.Hidden = true;
			ultraGridColumn109.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn109.Header.VisiblePosition = 9;
			ultraGridColumn109.Hidden = true;
			ultraGridColumn112.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn112.Header.VisiblePosition = 106;
			ultraGridColumn112.Hidden = true;
			ultraGridColumn115.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn115.Header.VisiblePosition = 12;
			ultraGridColumn115.Hidden = true;
			ultraGridColumn117.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn117.Header.VisiblePosition = 14;
			ultraGridColumn117.Hidden = true;
			ultraGridColumn118.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn118.Header.VisiblePosition = 17;
			ultraGridColumn118.Hidden = true;
			ultraGridColumn128.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn128.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn128.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			resources.ApplyResources(ultraGridColumn128.Header, "ultraGridColumn175.Header");
			ultraGridColumn128.Header.VisiblePosition = 86;
			ultraGridColumn128.Hidden = true;
			ultraGridColumn128.ForceApplyResources = "Header";
			ultraGridColumn142.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn142.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			resources.ApplyResources(ultraGridColumn142.Header, "ultraGridColumn176.Header");
			ultraGridColumn142.Header.VisiblePosition = 89;
			ultraGridColumn142.Hidden = true;
			ultraGridColumn142.ForceApplyResources = "Header";
			ultraGridColumn143.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			resources.ApplyResources(appearance12, "appearance2");
			ultraGridColumn143.CellAppearance = appearance12;
			resources.ApplyResources(appearance3, "appearance3");
			ultraGridColumn143.Header.Appearance = appearance3;
			resources.ApplyResources(ultraGridColumn143.Header, "ultraGridColumn6.Header");
			ultraGridColumn143.Header.VisiblePosition = 24;
			ultraGridColumn143.ForceApplyResources = "Header";
			ultraGridColumn147.Header.VisiblePosition = 15;
			ultraGridColumn147.Hidden = true;
			ultraGridColumn148.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn148.Header.VisiblePosition = 147;
			ultraGridColumn148.Hidden = true;
			ultraGridColumn72.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn72.Header.VisiblePosition = 148;
			ultraGridColumn72.Hidden = true;
			ultraGridColumn95.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn95.Header.VisiblePosition = 95;
			ultraGridColumn95.Hidden = true;
			ultraGridColumn113.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn113.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn113.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			resources.ApplyResources(ultraGridColumn113.Header, "ultraGridColumn108.Header");
			ultraGridColumn113.Header.VisiblePosition = 28;
			ultraGridColumn113.Hidden = true;
			ultraGridColumn113.ForceApplyResources = "Header";
			ultraGridColumn119.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			resources.ApplyResources(ultraGridColumn119.Header, "ultraGridColumn7.Header");
			ultraGridColumn119.Header.VisiblePosition = 19;
			ultraGridColumn119.ForceApplyResources = "Header";
			ultraGridColumn123.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn123.Header.VisiblePosition = 37;
			ultraGridColumn123.Hidden = true;
			ultraGridColumn127.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn127.Header.VisiblePosition = 39;
			ultraGridColumn127.Hidden = true;
			ultraGridColumn133.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn133.Header.VisiblePosition = 41;
			ultraGridColumn133.Hidden = true;
			ultraGridColumn135.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn135.Header.VisiblePosition = 42;
			ultraGridColumn135.Hidden = true;
			ultraGridColumn155.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn155.Header.VisiblePosition = 119;
			ultraGridColumn155.Hidden = true;
			ultraGridColumn156.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn156.Header.VisiblePosition = 108;
			ultraGridColumn156.Hidden = true;
			ultraGridColumn157.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn157.Header.VisiblePosition = 113;
			ultraGridColumn157.Hidden = true;
			ultraGridColumn158.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn158.Header.VisiblePosition = 115;
			ultraGridColumn158.Hidden = true;
			ultraGridColumn159.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn159.Header.VisiblePosition = 117;
			ultraGridColumn159.Hidden = true;
			ultraGridColumn160.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn160.Header.VisiblePosition = 55;
			ultraGridColumn160.Hidden = true;
			ultraGridColumn161.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn161.Header.VisiblePosition = 57;
			ultraGridColumn161.Hidden = true;
			ultraGridColumn162.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn162.Header.VisiblePosition = 59;
			ultraGridColumn162.Hidden = true;
			ultraGridColumn163.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn163.Header.VisiblePosition = 61;
			ultraGridColumn163.Hidden = true;
			ultraGridColumn164.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn164.Header.VisiblePosition = 120;
			ultraGridColumn164.Hidden = true;
			ultraGridColumn165.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn165.Header.VisiblePosition = 121;
			ultraGridColumn165.Hidden = true;
			ultraGridColumn166.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn166.Header.VisiblePosition = 107;
			ultraGridColumn166.Hidden = true;
			ultraGridColumn167.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			resources.ApplyResources(ultraGridColumn167.Header, "ultraGridColumn10.Header");
			ultraGridColumn167.Header.VisiblePosition = 18;
			ultraGridColumn167.ForceApplyResources = "Header";
			ultraGridColumn168.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn168.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn168.Header, "ultraGridColumn172.Header");
			ultraGridColumn168.Header.VisiblePosition = 5;
			ultraGridColumn168.ForceApplyResources = "Header";
			ultraGridColumn169.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn169.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			resources.ApplyResources(ultraGridColumn169.Header, "ultraGridColumn173.Header");
			ultraGridColumn169.Header.VisiblePosition = 77;
			ultraGridColumn169.Hidden = true;
			ultraGridColumn169.ForceApplyResources = "Header";
			ultraGridColumn170.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn170.Header.VisiblePosition = 84;
			ultraGridColumn170.Hidden = true;
			ultraGridColumn171.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn171.Header.VisiblePosition = 85;
			ultraGridColumn171.Hidden = true;
			ultraGridColumn173.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn173.Header.VisiblePosition = 101;
			ultraGridColumn173.Hidden = true;
			ultraGridColumn174.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn174.Header.VisiblePosition = 102;
			ultraGridColumn174.Hidden = true;
			ultraGridColumn175.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn175.Header.VisiblePosition = 103;
			ultraGridColumn175.Hidden = true;
			ultraGridColumn176.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn176.Header.VisiblePosition = 105;
			ultraGridColumn176.Hidden = true;
			ultraGridColumn179.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			resources.ApplyResources(ultraGridColumn179.Header, "ultraGridColumn8.Header");
			ultraGridColumn179.Header.VisiblePosition = 23;
			ultraGridColumn179.ForceApplyResources = "Header";
			ultraGridColumn182.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn182.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn182.Header, "ultraGridColumn15.Header");
			ultraGridColumn182.Header.VisiblePosition = 22;
			ultraGridColumn182.Hidden = true;
			ultraGridColumn182.ForceApplyResources = "Header";
			ultraGridColumn184.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			resources.ApplyResources(ultraGridColumn184.Header, "ultraGridColumn9.Header");
			ultraGridColumn184.Header.VisiblePosition = 21;
			ultraGridColumn184.ForceApplyResources = "Header";
			ultraGridColumn186.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			resources.ApplyResources(appearance4, "appearance4");
			ultraGridColumn186.CellAppearance = appearance4;
			ultraGridColumn186.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(appearance5, "appearance5");
			ultraGridColumn186.Header.Appearance = appearance5;
			resources.ApplyResources(ultraGridColumn186.Header, "ultraGridColumn31.Header");
			ultraGridColumn186.Header.VisiblePosition = 132;
			ultraGridColumn186.Hidden = true;
			ultraGridColumn186.ForceApplyResources = "Header";
			ultraGridColumn188.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			resources.ApplyResources(appearance6, "appearance6");
			ultraGridColumn188.CellAppearance = appearance6;
			ultraGridColumn188.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(appearance7, "appearance7");
			ultraGridColumn188.Header.Appearance = appearance7;
			resources.ApplyResources(ultraGridColumn188.Header, "ultraGridColumn32.Header");
			ultraGridColumn188.Header.VisiblePosition = 135;
			ultraGridColumn188.Hidden = true;
			ultraGridColumn188.ForceApplyResources = "Header";
			ultraGridColumn190.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn190.Header.VisiblePosition = 51;
			ultraGridColumn190.Hidden = true;
			ultraGridColumn191.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn191.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn191.Header, "ultraGridColumn72.Header");
			ultraGridColumn191.Header.VisiblePosition = 53;
			ultraGridColumn191.Hidden = true;
			ultraGridColumn191.ForceApplyResources = "Header";
			ultraGridColumn192.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn192.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn192.Header.VisiblePosition = 80;
			ultraGridColumn192.Hidden = true;
			ultraGridColumn193.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn193.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn193.Header, "ultraGridColumn11.Header");
			ultraGridColumn193.Header.VisiblePosition = 25;
			ultraGridColumn193.ForceApplyResources = "Header";
			ultraGridColumn195.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn195.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn195.Header, "ultraGridColumn16.Header");
			ultraGridColumn195.Header.VisiblePosition = 27;
			ultraGridColumn195.Hidden = true;
			ultraGridColumn195.ForceApplyResources = "Header";
			ultraGridColumn196.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn196.Header.VisiblePosition = 69;
			ultraGridColumn196.Hidden = true;
			ultraGridColumn197.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn197.Header.VisiblePosition = 73;
			ultraGridColumn197.Hidden = true;
			ultraGridColumn198.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn198.Header.VisiblePosition = 75;
			ultraGridColumn198.Hidden = true;
			ultraGridColumn199.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn199.Header.VisiblePosition = 88;
			ultraGridColumn199.Hidden = true;
			ultraGridColumn200.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn200.Header.VisiblePosition = 111;
			ultraGridColumn200.Hidden = true;
			ultraGridColumn201.Header.VisiblePosition = 123;
			ultraGridColumn201.Hidden = true;
			ultraGridColumn203.Header.VisiblePosition = 125;
			ultraGridColumn203.Hidden = true;
			ultraGridColumn204.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn204.Header.VisiblePosition = 74;
			ultraGridColumn204.Hidden = true;
			ultraGridColumn205.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn205.Header.VisiblePosition = 97;
			ultraGridColumn205.Hidden = true;
			ultraGridColumn206.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn206.Header.VisiblePosition = 98;
			ultraGridColumn206.Hidden = true;
			ultraGridColumn209.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn209.Header.VisiblePosition = 99;
			ultraGridColumn209.Hidden = true;
			ultraGridColumn210.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn210.Header.VisiblePosition = 100;
			ultraGridColumn210.Hidden = true;
			ultraGridColumn211.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn211.Header.VisiblePosition = 72;
			ultraGridColumn211.Hidden = true;
			ultraGridColumn212.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn212.Header.VisiblePosition = 93;
			ultraGridColumn212.Hidden = true;
			ultraGridColumn218.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn218.Header.VisiblePosition = 122;
			ultraGridColumn218.Hidden = true;
			ultraGridColumn219.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			ultraGridColumn219.CellAppearance = appearance1;
			ultraGridColumn219.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn219.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
			resources.ApplyResources(ultraGridColumn219, "ultraGridColumn2");
			ultraGridColumn219.FilterClearButtonVisible = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn219.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.None;
			ultraGridColumn219.FilterOperatorDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.None;
			ultraGridColumn219.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
			resources.ApplyResources(ultraGridColumn219.Header, "ultraGridColumn2.Header");
			ultraGridColumn219.Header.VisiblePosition = 0;
			ultraGridColumn219.LockedWidth = true;
			ultraGridColumn219.MaxWidth = 20;
			ultraGridColumn219.MinWidth = 20;
			ultraGridColumn219.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn219.Width = 20;
			ultraGridColumn219.ForceApplyResources = "Header|";
			ultraGridColumn221.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn221.Header.VisiblePosition = 31;
			ultraGridColumn221.Hidden = true;
			ultraGridColumn222.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn222.Header.VisiblePosition = 63;
			ultraGridColumn222.Hidden = true;
			ultraGridColumn223.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn223.Header.VisiblePosition = 109;
			ultraGridColumn223.Hidden = true;
			ultraGridColumn228.Header.VisiblePosition = 76;
			ultraGridColumn228.Hidden = true;
			ultraGridColumn230.Header.VisiblePosition = 78;
			ultraGridColumn230.Hidden = true;
			ultraGridColumn231.Header.VisiblePosition = 143;
			ultraGridColumn231.Hidden = true;
			ultraGridColumn232.Header.VisiblePosition = 144;
			ultraGridColumn232.Hidden = true;
			ultraGridColumn233.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn233.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn233.Header, "ultraGridColumn107.Header");
			ultraGridColumn233.Header.VisiblePosition = 1;
			ultraGridColumn233.Hidden = true;
			ultraGridColumn233.ForceApplyResources = "Header";
			ultraGridColumn254.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn254.Header.VisiblePosition = 82;
			ultraGridColumn254.Hidden = true;
			ultraGridColumn255.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			resources.ApplyResources(appearance9, "appearance9");
			ultraGridColumn255.CellAppearance = appearance9;
			ultraGridColumn255.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(appearance10, "appearance10");
			ultraGridColumn255.Header.Appearance = appearance10;
			resources.ApplyResources(ultraGridColumn255.Header, "ultraGridColumn138.Header");
			ultraGridColumn255.Header.VisiblePosition = 2;
			ultraGridColumn255.Width = 70;
			ultraGridColumn255.ForceApplyResources = "Header";
			ultraGridColumn234.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn234.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn234.Header, "ultraGridColumn151.Header");
			ultraGridColumn234.Header.VisiblePosition = 3;
			ultraGridColumn234.Width = 58;
			ultraGridColumn234.ForceApplyResources = "Header";
			ultraGridColumn235.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn235.Header.VisiblePosition = 60;
			ultraGridColumn235.Hidden = true;
			ultraGridColumn248.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn248.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn248.Header, "ultraGridColumn150.Header");
			ultraGridColumn248.Header.VisiblePosition = 48;
			ultraGridColumn248.Hidden = true;
			ultraGridColumn248.ForceApplyResources = "Header";
			ultraGridColumn250.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn250.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn250.Header, "ultraGridColumn145.Header");
			ultraGridColumn250.Header.VisiblePosition = 47;
			ultraGridColumn250.Hidden = true;
			ultraGridColumn250.ForceApplyResources = "Header";
			ultraGridColumn252.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn252.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn252.Header, "ultraGridColumn124.Header");
			ultraGridColumn252.Header.VisiblePosition = 11;
			ultraGridColumn252.Width = 71;
			ultraGridColumn252.ForceApplyResources = "Header";
			ultraGridColumn253.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn253.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn253.Header, "ultraGridColumn128.Header");
			ultraGridColumn253.Header.VisiblePosition = 13;
			ultraGridColumn253.Width = 52;
			ultraGridColumn253.ForceApplyResources = "Header";
			ultraGridColumn271.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance24.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance24.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
			appearance24.ForeColor = System.Drawing.Color.Blue;
			ultraGridColumn271.CellAppearance = appearance24;
			ultraGridColumn271.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn271.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
			resources.ApplyResources(ultraGridColumn271.Header, "ultraGridColumn156.Header");
			ultraGridColumn271.Header.VisiblePosition = 8;
			ultraGridColumn271.Width = 67;
			ultraGridColumn271.ForceApplyResources = "Header";
			ultraGridColumn272.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance13.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
			appearance13.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString1");
			appearance13.ForeColor = System.Drawing.Color.Blue;
			ultraGridColumn272.CellAppearance = appearance13;
			ultraGridColumn272.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn272.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
			resources.ApplyResources(ultraGridColumn272.Header, "ultraGridColumn155.Header");
			ultraGridColumn272.Header.VisiblePosition = 10;
			ultraGridColumn272.Width = 80;
			ultraGridColumn272.ForceApplyResources = "Header";
			ultraGridColumn273.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance14.FontData.BoldAsString = resources.GetString("resource.BoldAsString2");
			appearance14.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString2");
			appearance14.ForeColor = System.Drawing.Color.Blue;
			ultraGridColumn273.CellAppearance = appearance14;
			ultraGridColumn273.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn273.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
			resources.ApplyResources(ultraGridColumn273.Header, "ultraGridColumn158.Header");
			ultraGridColumn273.Header.VisiblePosition = 58;
			ultraGridColumn273.Hidden = true;
			ultraGridColumn273.ForceApplyResources = "Header";
			ultraGridColumn274.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance15.FontData.BoldAsString = resources.GetString("resource.BoldAsString3");
			appearance15.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString3");
			appearance15.ForeColor = System.Drawing.Color.Blue;
			ultraGridColumn274.CellAppearance = appearance15;
			ultraGridColumn274.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn274.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
			resources.ApplyResources(ultraGridColumn274.Header, "ultraGridColumn157.Header");
			ultraGridColumn274.Header.VisiblePosition = 56;
			ultraGridColumn274.Hidden = true;
			ultraGridColumn274.ForceApplyResources = "Header";
			ultraGridColumn281.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance16.FontData.BoldAsString = resources.GetString("resource.BoldAsString4");
			appearance16.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString4");
			appearance16.ForeColor = System.Drawing.Color.Blue;
			ultraGridColumn281.CellAppearance = appearance16;
			ultraGridColumn281.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn281.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
			ultraGridColumn281.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
			resources.ApplyResources(ultraGridColumn281.Header, "ultraGridColumn142.Header");
			ultraGridColumn281.Header.VisiblePosition = 6;
			ultraGridColumn281.ForceApplyResources = "Header";
			ultraGridColumn282.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance23.FontData.BoldAsString = resources.GetString("resource.BoldAsString5");
			appearance23.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString5");
			appearance23.ForeColor = System.Drawing.Color.Blue;
			ultraGridColumn282.CellAppearance = appearance23;
			ultraGridColumn282.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn282.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
			ultraGridColumn282.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
			resources.ApplyResources(ultraGridColumn282.Header, "ultraGridColumn143.Header");
			ultraGridColumn282.Header.VisiblePosition = 46;
			ultraGridColumn282.Hidden = true;
			ultraGridColumn282.ForceApplyResources = "Header";
			ultraGridColumn283.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn283.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn283.Header, "ultraGridColumn139.Header");
			ultraGridColumn283.Header.VisiblePosition = 44;
			ultraGridColumn283.Hidden = true;
			ultraGridColumn283.ForceApplyResources = "Header";
			ultraGridColumn285.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn285.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn285.Header, "ultraGridColumn140.Header");
			ultraGridColumn285.Header.VisiblePosition = 45;
			ultraGridColumn285.Hidden = true;
			ultraGridColumn285.ForceApplyResources = "Header";
			ultraGridColumn286.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn286.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn286.Header, "ultraGridColumn165.Header");
			ultraGridColumn286.Header.VisiblePosition = 70;
			ultraGridColumn286.Hidden = true;
			ultraGridColumn286.ForceApplyResources = "Header";
			ultraGridColumn287.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn287.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn287.Header, "ultraGridColumn162.Header");
			ultraGridColumn287.Header.VisiblePosition = 64;
			ultraGridColumn287.Hidden = true;
			ultraGridColumn287.ForceApplyResources = "Header";
			ultraGridColumn288.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn288.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn288.Header, "ultraGridColumn152.Header");
			ultraGridColumn288.Header.VisiblePosition = 49;
			ultraGridColumn288.Hidden = true;
			ultraGridColumn288.ForceApplyResources = "Header";
			ultraGridColumn289.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn289.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn289.Header, "ultraGridColumn153.Header");
			ultraGridColumn289.Header.VisiblePosition = 50;
			ultraGridColumn289.Hidden = true;
			ultraGridColumn289.ForceApplyResources = "Header";
			ultraGridColumn290.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn290.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn290.Header, "ultraGridColumn121.Header");
			ultraGridColumn290.Header.VisiblePosition = 16;
			ultraGridColumn290.ForceApplyResources = "Header";
			ultraGridColumn293.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn293.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn293.Header, "ultraGridColumn154.Header");
			ultraGridColumn293.Header.VisiblePosition = 52;
			ultraGridColumn293.Hidden = true;
			ultraGridColumn293.ForceApplyResources = "Header";
			resources.ApplyResources(appearance8, "appearance17");
			ultraGridColumn294.CellAppearance = appearance8;
			ultraGridColumn294.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(appearance11, "appearance18");
			ultraGridColumn294.Header.Appearance = appearance11;
			resources.ApplyResources(ultraGridColumn294.Header, "ultraGridColumn120.Header");
			ultraGridColumn294.Header.VisiblePosition = 38;
			ultraGridColumn294.Hidden = true;
			ultraGridColumn294.ForceApplyResources = "Header";
			ultraGridColumn295.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn295.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			resources.ApplyResources(ultraGridColumn295.Header, "ultraGridColumn118.Header");
			ultraGridColumn295.Header.VisiblePosition = 35;
			ultraGridColumn295.Hidden = true;
			ultraGridColumn295.ForceApplyResources = "Header";
			ultraGridColumn296.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn296.Header.VisiblePosition = 66;
			ultraGridColumn296.Hidden = true;
			ultraGridColumn297.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn297.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn297.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			resources.ApplyResources(ultraGridColumn297.Header, "ultraGridColumn161.Header");
			ultraGridColumn297.Header.VisiblePosition = 62;
			ultraGridColumn297.Hidden = true;
			ultraGridColumn297.ForceApplyResources = "Header";
			ultraGridColumn298.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn298.Header.VisiblePosition = 110;
			ultraGridColumn298.Hidden = true;
			ultraGridColumn299.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn299.Header.VisiblePosition = 112;
			ultraGridColumn299.Hidden = true;
			ultraGridColumn300.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn300.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn300.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			resources.ApplyResources(ultraGridColumn300.Header, "ultraGridColumn110.Header");
			ultraGridColumn300.Header.VisiblePosition = 30;
			ultraGridColumn300.Hidden = true;
			ultraGridColumn300.ForceApplyResources = "Header";
			ultraGridColumn301.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn301.Header.VisiblePosition = 114;
			ultraGridColumn301.Hidden = true;
			ultraGridColumn302.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn302.Header.VisiblePosition = 116;
			ultraGridColumn302.Hidden = true;
			ultraGridColumn303.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn303.Header.VisiblePosition = 118;
			ultraGridColumn303.Hidden = true;
			ultraGridColumn304.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn304.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			resources.ApplyResources(ultraGridColumn304.Header, "ultraGridColumn119.Header");
			ultraGridColumn304.Header.VisiblePosition = 36;
			ultraGridColumn304.Hidden = true;
			ultraGridColumn304.ForceApplyResources = "Header";
			ultraGridColumn305.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn305.Header.VisiblePosition = 68;
			ultraGridColumn305.Hidden = true;
			ultraGridColumn306.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn306.Header.VisiblePosition = 33;
			ultraGridColumn306.Hidden = true;
			ultraGridColumn307.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn307.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			resources.ApplyResources(ultraGridColumn307.Header, "ultraGridColumn137.Header");
			ultraGridColumn307.Header.VisiblePosition = 43;
			ultraGridColumn307.Hidden = true;
			ultraGridColumn307.ForceApplyResources = "Header";
			ultraGridColumn308.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn308.Header.VisiblePosition = 32;
			ultraGridColumn308.Hidden = true;
			ultraGridColumn309.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn309.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			resources.ApplyResources(ultraGridColumn309.Header, "ultraGridColumn117.Header");
			ultraGridColumn309.Header.VisiblePosition = 34;
			ultraGridColumn309.Hidden = true;
			ultraGridColumn309.ForceApplyResources = "Header";
			ultraGridColumn310.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn310.Header.VisiblePosition = 126;
			ultraGridColumn310.Hidden = true;
			ultraGridColumn311.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn311.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn311.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			resources.ApplyResources(ultraGridColumn311.Header, "ultraGridColumn109.Header");
			ultraGridColumn311.Header.VisiblePosition = 29;
			ultraGridColumn311.Hidden = true;
			ultraGridColumn311.ForceApplyResources = "Header";
			ultraGridColumn312.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			resources.ApplyResources(ultraGridColumn312.Header, "ultraGridColumn141.Header");
			ultraGridColumn312.Header.VisiblePosition = 65;
			ultraGridColumn312.Hidden = true;
			ultraGridColumn312.ForceApplyResources = "Header";
			ultraGridColumn313.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn313.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn313.Header, "ultraGridColumn144.Header");
			ultraGridColumn313.Header.VisiblePosition = 67;
			ultraGridColumn313.Hidden = true;
			ultraGridColumn313.ForceApplyResources = "Header";
			ultraGridColumn314.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			resources.ApplyResources(ultraGridColumn314.Header, "ultraGridColumn122.Header");
			ultraGridColumn314.Header.VisiblePosition = 40;
			ultraGridColumn314.Hidden = true;
			ultraGridColumn314.ForceApplyResources = "Header";
			ultraGridColumn315.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			resources.ApplyResources(ultraGridColumn315.Header, "ultraGridColumn123.Header");
			ultraGridColumn315.Header.VisiblePosition = 54;
			ultraGridColumn315.Hidden = true;
			ultraGridColumn315.ForceApplyResources = "Header";
			ultraGridColumn317.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn317.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			resources.ApplyResources(ultraGridColumn317.Header, "ultraGridColumn3.Header");
			ultraGridColumn317.Header.VisiblePosition = 26;
			ultraGridColumn317.Hidden = true;
			ultraGridColumn317.ForceApplyResources = "Header";
			ultraGridColumn318.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn318.Header.VisiblePosition = 20;
			ultraGridColumn318.Hidden = true;
			ultraGridColumn319.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn319.Header.VisiblePosition = 79;
			ultraGridColumn319.Hidden = true;
			ultraGridColumn320.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn320.Header.VisiblePosition = 83;
			ultraGridColumn320.Hidden = true;
			ultraGridColumn321.Header.VisiblePosition = 128;
			ultraGridColumn321.Hidden = true;
			ultraGridColumn322.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn322.Header.VisiblePosition = 130;
			ultraGridColumn322.Hidden = true;
			ultraGridColumn323.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn323.Header.VisiblePosition = 131;
			ultraGridColumn323.Hidden = true;
			ultraGridColumn324.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn324.Header.VisiblePosition = 133;
			ultraGridColumn324.Hidden = true;
			ultraGridColumn325.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn325.Header.VisiblePosition = 134;
			ultraGridColumn325.Hidden = true;
			ultraGridColumn326.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn326.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn326.Header, "ultraGridColumn27.Header");
			ultraGridColumn326.Header.VisiblePosition = 136;
			ultraGridColumn326.Hidden = true;
			ultraGridColumn326.ForceApplyResources = "Header";
			ultraGridColumn327.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn327.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn327.Header, "ultraGridColumn28.Header");
			ultraGridColumn327.Header.VisiblePosition = 137;
			ultraGridColumn327.Hidden = true;
			ultraGridColumn327.ForceApplyResources = "Header";
			ultraGridColumn328.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn328.Header.VisiblePosition = 138;
			ultraGridColumn328.Hidden = true;
			ultraGridColumn329.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn329.Header.VisiblePosition = 140;
			ultraGridColumn329.Hidden = true;
			ultraGridColumn330.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn330.Header.VisiblePosition = 139;
			ultraGridColumn330.Hidden = true;
			ultraGridColumn331.Header.VisiblePosition = 146;
			ultraGridColumn331.Hidden = true;
			ultraGridColumn332.Header.VisiblePosition = 149;
			ultraGridColumn332.Hidden = true;
			ultraGridColumn333.Header.VisiblePosition = 145;
			ultraGridColumn333.Hidden = true;
			ultraGridColumn334.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn334.Header.VisiblePosition = 142;
			ultraGridColumn334.Hidden = true;
			ultraGridColumn336.Header.VisiblePosition = 150;
			ultraGridColumn336.Hidden = true;
			ultraGridColumn337.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn337.Header.VisiblePosition = 81;
			ultraGridColumn337.Hidden = true;
			ultraGridColumn338.Header.VisiblePosition = 151;
			ultraGridColumn338.Hidden = true;
			ultraGridColumn340.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn340.Header.VisiblePosition = 91;
			ultraGridColumn340.Hidden = true;
			ultraGridColumn341.Header.VisiblePosition = 152;
			ultraGridColumn341.Hidden = true;
			ultraGridColumn342.Header.VisiblePosition = 153;
			ultraGridColumn342.Hidden = true;
			ultraGridColumn347.Header.VisiblePosition = 154;
			ultraGridColumn347.Hidden = true;
			ultraGridColumn348.Header.VisiblePosition = 155;
			ultraGridColumn348.Hidden = true;
			ultraGridColumn349.Header.VisiblePosition = 156;
			ultraGridColumn349.Hidden = true;
			ultraGridColumn350.Header.VisiblePosition = 157;
			ultraGridColumn350.Hidden = true;
			ultraGridColumn351.Header.VisiblePosition = 158;
			ultraGridColumn351.Hidden = true;
			ultraGridColumn352.Header.VisiblePosition = 159;
			ultraGridColumn352.Hidden = true;
			ultraGridColumn353.Header.VisiblePosition = 160;
			ultraGridColumn353.Hidden = true;
			ultraGridColumn354.Header.VisiblePosition = 161;
			ultraGridColumn354.Hidden = true;
			ultraGridColumn355.Header.VisiblePosition = 162;
			ultraGridColumn355.Hidden = true;
			ultraGridColumn356.Header.VisiblePosition = 163;
			ultraGridColumn356.Hidden = true;
			ultraGridColumn357.Header.VisiblePosition = 164;
			ultraGridColumn357.Hidden = true;
			ultraGridColumn358.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn358.Header.VisiblePosition = 92;
			ultraGridColumn358.Hidden = true;
			ultraGridColumn359.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn359.Header.VisiblePosition = 94;
			ultraGridColumn359.Hidden = true;
			ultraGridColumnAktuelleAnstellung.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			resources.ApplyResources(appearance19, "appearance19");
			ultraGridColumnAktuelleAnstellung.CellAppearance = appearance19;
			ultraGridColumnAktuelleAnstellung.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumnAktuelleAnstellung.DataType = typeof(decimal);
			resources.ApplyResources(ultraGridColumnAktuelleAnstellung, "ultraGridColumn12");
			resources.ApplyResources(appearance20, "appearance20");
			ultraGridColumnAktuelleAnstellung.Header.Appearance = appearance20;
			resources.ApplyResources(ultraGridColumnAktuelleAnstellung.Header, "ultraGridColumn12.Header");
			ultraGridColumnAktuelleAnstellung.Header.VisiblePosition = 124;
			ultraGridColumnAktuelleAnstellung.Hidden = true;
			ultraGridColumnAktuelleAnstellung.ForceApplyResources = "Header|";
			ultraGridColumnAktuelleStundensatz.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			resources.ApplyResources(appearance21, "appearance21");
			ultraGridColumnAktuelleStundensatz.CellAppearance = appearance21;
			ultraGridColumnAktuelleStundensatz.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumnAktuelleStundensatz.DataType = typeof(decimal);
			resources.ApplyResources(ultraGridColumnAktuelleStundensatz, "ultraGridColumn13");
			resources.ApplyResources(appearance22, "appearance22");
			ultraGridColumnAktuelleStundensatz.Header.Appearance = appearance22;
			resources.ApplyResources(ultraGridColumnAktuelleStundensatz.Header, "ultraGridColumn13.Header");
			ultraGridColumnAktuelleStundensatz.Header.VisiblePosition = 129;
			ultraGridColumnAktuelleStundensatz.Hidden = true;
			ultraGridColumnAktuelleStundensatz.ForceApplyResources = "Header|";
			ultraGridColumnAktuellerFeiertagskalender.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumnAktuellerFeiertagskalender.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumnAktuellerFeiertagskalender.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
			resources.ApplyResources(ultraGridColumnAktuellerFeiertagskalender.Header, "ultraGridColumn22.Header");
			ultraGridColumnAktuellerFeiertagskalender.Header.VisiblePosition = 127;
			ultraGridColumnAktuellerFeiertagskalender.Hidden = true;
			ultraGridColumnAktuellerFeiertagskalender.ForceApplyResources = "Header";
			ultraGridColumnLeistungenVisiertBis.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumnLeistungenVisiertBis.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumnLeistungenVisiertBis.DataType = typeof(System.DateTime);
			resources.ApplyResources(ultraGridColumnLeistungenVisiertBis.Header, "ultraGridColumn36.Header");
			ultraGridColumnLeistungenVisiertBis.Header.VisiblePosition = 141;
			ultraGridColumnLeistungenVisiertBis.Hidden = true;
			ultraGridColumnLeistungenVisiertBis.ForceApplyResources = "Header";
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn94,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn99,
            ultraGridColumn104,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn112,
            ultraGridColumn115,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn128,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn72,
            ultraGridColumn95,
            ultraGridColumn113,
            ultraGridColumn119,
            ultraGridColumn123,
            ultraGridColumn127,
            ultraGridColumn133,
            ultraGridColumn135,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn179,
            ultraGridColumn182,
            ultraGridColumn184,
            ultraGridColumn186,
            ultraGridColumn188,
            ultraGridColumn190,
            ultraGridColumn191,
            ultraGridColumn192,
            ultraGridColumn193,
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206,
            ultraGridColumn209,
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn218,
            ultraGridColumn219,
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn228,
            ultraGridColumn230,
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn254,
            ultraGridColumn255,
            ultraGridColumn234,
            ultraGridColumn235,
            ultraGridColumn248,
            ultraGridColumn250,
            ultraGridColumn252,
            ultraGridColumn253,
            ultraGridColumn271,
            ultraGridColumn272,
            ultraGridColumn273,
            ultraGridColumn274,
            ultraGridColumn281,
            ultraGridColumn282,
            ultraGridColumn283,
            ultraGridColumn285,
            ultraGridColumn286,
            ultraGridColumn287,
            ultraGridColumn288,
            ultraGridColumn289,
            ultraGridColumn290,
            ultraGridColumn293,
            ultraGridColumn294,
            ultraGridColumn295,
            ultraGridColumn296,
            ultraGridColumn297,
            ultraGridColumn298,
            ultraGridColumn299,
            ultraGridColumn300,
            ultraGridColumn301,
            ultraGridColumn302,
            ultraGridColumn303,
            ultraGridColumn304,
            ultraGridColumn305,
            ultraGridColumn306,
            ultraGridColumn307,
            ultraGridColumn308,
            ultraGridColumn309,
            ultraGridColumn310,
            ultraGridColumn311,
            ultraGridColumn312,
            ultraGridColumn313,
            ultraGridColumn314,
            ultraGridColumn315,
            ultraGridColumn317,
            ultraGridColumn318,
            ultraGridColumn319,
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
            ultraGridColumn331,
            ultraGridColumn332,
            ultraGridColumn333,
            ultraGridColumn334,
            ultraGridColumn336,
            ultraGridColumn337,
            ultraGridColumn338,
            ultraGridColumn340,
            ultraGridColumn341,
            ultraGridColumn342,
            ultraGridColumn347,
            ultraGridColumn348,
            ultraGridColumn349,
            ultraGridColumn350,
            ultraGridColumn351,
            ultraGridColumn352,
            ultraGridColumn353,
            ultraGridColumn354,
            ultraGridColumn355,
            ultraGridColumn356,
            ultraGridColumn357,
            ultraGridColumn358,
            ultraGridColumn359,
            ultraGridColumnAktuelleAnstellung,
            ultraGridColumnAktuelleStundensatz,
            ultraGridColumnAktuellerFeiertagskalender,
            ultraGridColumnLeistungenVisiertBis});
			ultraGridBand1.Expandable = false;
			appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			appearance29.FontData.BoldAsString = resources.GetString("resource.BoldAsString6");
			appearance29.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance29.Image = "ThumbnailLoadingHS.png";
			ultraGridBand1.Header.Appearance = appearance29;
			ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
			ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.mGridMitarbeiter.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.mGridMitarbeiter.DisplayLayout.InterBandSpacing = 10;
			this.mGridMitarbeiter.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
			this.mGridMitarbeiter.DisplayLayout.MaxBandDepth = 1;
			this.mGridMitarbeiter.DisplayLayout.MaxColScrollRegions = 1;
			this.mGridMitarbeiter.DisplayLayout.MaxRowScrollRegions = 1;
			this.mGridMitarbeiter.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
			this.mGridMitarbeiter.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
			appearance33.BackColor = System.Drawing.Color.DarkGray;
			this.mGridMitarbeiter.DisplayLayout.Override.AddRowAppearance = appearance33;
			this.mGridMitarbeiter.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.mGridMitarbeiter.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.mGridMitarbeiter.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.mGridMitarbeiter.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.mGridMitarbeiter.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			appearance34.BackColor = System.Drawing.Color.Transparent;
			this.mGridMitarbeiter.DisplayLayout.Override.CardAreaAppearance = appearance34;
			appearance35.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGridMitarbeiter.DisplayLayout.Override.EditCellAppearance = appearance35;
			this.mGridMitarbeiter.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
			this.mGridMitarbeiter.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
			this.mGridMitarbeiter.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
			this.mGridMitarbeiter.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
			this.mGridMitarbeiter.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
			appearance36.BackColor = System.Drawing.Color.White;
			appearance36.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
			appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.mGridMitarbeiter.DisplayLayout.Override.FilterRowAppearance = appearance36;
			this.mGridMitarbeiter.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			appearance37.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance37.BackColor2 = System.Drawing.Color.LightGray;
			appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance37.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(appearance37, "appearance28");
			appearance37.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.mGridMitarbeiter.DisplayLayout.Override.HeaderAppearance = appearance37;
			this.mGridMitarbeiter.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			appearance25.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGridMitarbeiter.DisplayLayout.Override.RowAppearance = appearance25;
			appearance26.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGridMitarbeiter.DisplayLayout.Override.RowSelectorAppearance = appearance26;
			this.mGridMitarbeiter.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.mGridMitarbeiter.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.mGridMitarbeiter.DisplayLayout.Override.RowSelectorWidth = 12;
			this.mGridMitarbeiter.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			appearance32.BackColor = System.Drawing.Color.LightGray;
			appearance32.ForeColor = System.Drawing.Color.Black;
			this.mGridMitarbeiter.DisplayLayout.Override.SelectedRowAppearance = appearance32;
			this.mGridMitarbeiter.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.mGridMitarbeiter.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.mGridMitarbeiter.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.mGridMitarbeiter.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.mGridMitarbeiter.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
			this.mGridMitarbeiter.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
			this.mGridMitarbeiter.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.mGridMitarbeiter.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mGridMitarbeiter.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.MultiBand;
			resources.ApplyResources(this.mGridMitarbeiter, "mGridMitarbeiter");
			this.mGridMitarbeiter.Name = "mGridMitarbeiter";
			this.mGridMitarbeiter.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridMitarbeiter_InitializeRow);
			this.mGridMitarbeiter.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.mGridMitarbeiter_ClickCell);
			// 
			// mContextMenuAnzeigenBearbeiten
			// 
			this.mContextMenuAnzeigenBearbeiten.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemSelektionÜbernehmen,
            this.mMenuItemSeperatorNachSelektion,
            this.mMenuItemEigenschaften,
            this.toolStripSeparator4,
            this.mMenuItemNeuerMitarbeiter,
            this.mMenuItemNeueAktivität,
            this.toolStripSeparator1,
            this.mMenuItemProjektmitgliedschaft,
            this.toolStripSeparator2,
            this.mMenuItemEMailSendenGeschäft,
            this.mMenuItemEMailSendenPrivat,
            this.mMenuItemTelefonAnruf,
            this.toolStripSeparator6,
            this.mMenuItemLöschen,
            this.toolStripSeparator3,
            this.mMenuItemZeigeDruckvorschau,
            this.mMenuItemDrucken});
			this.mContextMenuAnzeigenBearbeiten.Name = "mContextMenuStrip";
			resources.ApplyResources(this.mContextMenuAnzeigenBearbeiten, "mContextMenuAnzeigenBearbeiten");
			// 
			// mMenuItemSelektionÜbernehmen
			// 
			this.mMenuItemSelektionÜbernehmen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.mitarbeiterselektion_16;
			this.mMenuItemSelektionÜbernehmen.Name = "mMenuItemSelektionÜbernehmen";
			resources.ApplyResources(this.mMenuItemSelektionÜbernehmen, "mMenuItemSelektionÜbernehmen");
			// 
			// mMenuItemSeperatorNachSelektion
			// 
			this.mMenuItemSeperatorNachSelektion.Name = "mMenuItemSeperatorNachSelektion";
			resources.ApplyResources(this.mMenuItemSeperatorNachSelektion, "mMenuItemSeperatorNachSelektion");
			// 
			// mMenuItemEigenschaften
			// 
			resources.ApplyResources(this.mMenuItemEigenschaften, "mMenuItemEigenschaften");
			this.mMenuItemEigenschaften.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.öffnen_16;
			this.mMenuItemEigenschaften.Name = "mMenuItemEigenschaften";
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
			// 
			// mMenuItemNeuerMitarbeiter
			// 
			this.mMenuItemNeuerMitarbeiter.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.mitarbeiter_16;
			this.mMenuItemNeuerMitarbeiter.Name = "mMenuItemNeuerMitarbeiter";
			resources.ApplyResources(this.mMenuItemNeuerMitarbeiter, "mMenuItemNeuerMitarbeiter");
			// 
			// mMenuItemNeueAktivität
			// 
			this.mMenuItemNeueAktivität.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
			this.mMenuItemNeueAktivität.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.aktivitätstyp_16;
			this.mMenuItemNeueAktivität.Name = "mMenuItemNeueAktivität";
			resources.ApplyResources(this.mMenuItemNeueAktivität, "mMenuItemNeueAktivität");
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// mMenuItemProjektmitgliedschaft
			// 
			this.mMenuItemProjektmitgliedschaft.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projekt_16;
			this.mMenuItemProjektmitgliedschaft.Name = "mMenuItemProjektmitgliedschaft";
			resources.ApplyResources(this.mMenuItemProjektmitgliedschaft, "mMenuItemProjektmitgliedschaft");
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			// 
			// mMenuItemEMailSendenGeschäft
			// 
			this.mMenuItemEMailSendenGeschäft.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.email_16;
			this.mMenuItemEMailSendenGeschäft.Name = "mMenuItemEMailSendenGeschäft";
			resources.ApplyResources(this.mMenuItemEMailSendenGeschäft, "mMenuItemEMailSendenGeschäft");
			// 
			// mMenuItemEMailSendenPrivat
			// 
			this.mMenuItemEMailSendenPrivat.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.email_16;
			this.mMenuItemEMailSendenPrivat.Name = "mMenuItemEMailSendenPrivat";
			resources.ApplyResources(this.mMenuItemEMailSendenPrivat, "mMenuItemEMailSendenPrivat");
			// 
			// mMenuItemTelefonAnruf
			// 
			this.mMenuItemTelefonAnruf.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemTelefonAnrufDirekt,
            this.mMenuItemTelefonAnrufIntern,
            this.mMenuItemTelefonAnrufPrivat,
            this.mMenuItemTelefonAnrufMobil});
			this.mMenuItemTelefonAnruf.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.phone_16;
			this.mMenuItemTelefonAnruf.Name = "mMenuItemTelefonAnruf";
			resources.ApplyResources(this.mMenuItemTelefonAnruf, "mMenuItemTelefonAnruf");
			// 
			// mMenuItemTelefonAnrufDirekt
			// 
			this.mMenuItemTelefonAnrufDirekt.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.phone_16;
			this.mMenuItemTelefonAnrufDirekt.Name = "mMenuItemTelefonAnrufDirekt";
			resources.ApplyResources(this.mMenuItemTelefonAnrufDirekt, "mMenuItemTelefonAnrufDirekt");
			// 
			// mMenuItemTelefonAnrufIntern
			// 
			this.mMenuItemTelefonAnrufIntern.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.phone_16;
			this.mMenuItemTelefonAnrufIntern.Name = "mMenuItemTelefonAnrufIntern";
			resources.ApplyResources(this.mMenuItemTelefonAnrufIntern, "mMenuItemTelefonAnrufIntern");
			// 
			// mMenuItemTelefonAnrufPrivat
			// 
			this.mMenuItemTelefonAnrufPrivat.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.phone_16;
			this.mMenuItemTelefonAnrufPrivat.Name = "mMenuItemTelefonAnrufPrivat";
			resources.ApplyResources(this.mMenuItemTelefonAnrufPrivat, "mMenuItemTelefonAnrufPrivat");
			// 
			// mMenuItemTelefonAnrufMobil
			// 
			this.mMenuItemTelefonAnrufMobil.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.phone_16;
			this.mMenuItemTelefonAnrufMobil.Name = "mMenuItemTelefonAnrufMobil";
			resources.ApplyResources(this.mMenuItemTelefonAnrufMobil, "mMenuItemTelefonAnrufMobil");
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
			// 
			// mMenuItemLöschen
			// 
			this.mMenuItemLöschen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
			this.mMenuItemLöschen.Name = "mMenuItemLöschen";
			resources.ApplyResources(this.mMenuItemLöschen, "mMenuItemLöschen");
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			// 
			// mMenuItemZeigeDruckvorschau
			// 
			this.mMenuItemZeigeDruckvorschau.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.druckvorschau_16;
			this.mMenuItemZeigeDruckvorschau.Name = "mMenuItemZeigeDruckvorschau";
			resources.ApplyResources(this.mMenuItemZeigeDruckvorschau, "mMenuItemZeigeDruckvorschau");
			// 
			// mMenuItemDrucken
			// 
			this.mMenuItemDrucken.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
			this.mMenuItemDrucken.Name = "mMenuItemDrucken";
			resources.ApplyResources(this.mMenuItemDrucken, "mMenuItemDrucken");
			// 
			// mBindingSourceMitarbeiter
			// 
			this.mBindingSourceMitarbeiter.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TEmployee);
			// 
			// MitarbeiterGrid
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.mGridMitarbeiter);
			this.Name = "MitarbeiterGrid";
			((System.ComponentModel.ISupportInitialize)(this.mGridMitarbeiter)).EndInit();
			this.mContextMenuAnzeigenBearbeiten.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceMitarbeiter)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
