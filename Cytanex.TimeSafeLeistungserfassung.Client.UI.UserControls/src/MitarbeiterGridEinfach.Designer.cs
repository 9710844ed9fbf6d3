namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class MitarbeiterGridEinfach
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MitarbeiterGridEinfach));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TEmployee", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchSystemVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdresseOhneName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdresseOhneOrganisationseinheit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AngemeldetAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributKlasseEntität");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributWerte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributWerteInklusiveVaterObjekte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributZuweisungsBezeichner");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BConsolidateTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BerechtigungsgruppeAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BFreeDef1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BFreeDef2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BFreeDef3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BFreeDef4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bild");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumsFeld1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumsFeld2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumsFeld3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumsFeld4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtFreeDef1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtFreeDef2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtFreeDef3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtFreeDef4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMailAdresseGeschäft");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMailAdressen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMailAdressePrivat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Flags");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunktionsstufeAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GanzerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GanzerNameInvers");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GanzerNameMitGeburtsdatum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstAusgetreten");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JaNeinFeld1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JaNeinFeld2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JaNeinFeld3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JaNeinFeld4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KostenstelleAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitarbeiterStdSatzImmerVerwendenAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganisationseinheitAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookAufgabenAbgleichenAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookTermineAbgleichenAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StempeleinträgeRundenAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrFreeDef1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrFreeDef2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrFreeDef3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrFreeDef4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SuchresultatBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SuchresultatTyp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SuchresultatTypAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TAuthorisationGroup");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextFeld1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextFeld2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextFeld3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextFeld4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TinPrefWorkMode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Verwendung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Webseite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DatenObjektBild");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Eintrittsdatum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_PwdBestätigung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ÜbergeordneteBerechtigung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ferienansprüche");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Zeitsaldokorrekturen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LEmployeeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LLanguageID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LPersonalNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrLogin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrPwd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrLastName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrFirstName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtEntryDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtExitDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrPhoneInternal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrPhoneDirect");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrPhonePrivate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrPhoneMobile");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrEMailOffice");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrEMailPrivate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrAddress1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrAddress2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrZipCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrResidence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNativePlace");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtBirthdate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrOldAgeInsuranceNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecExternallyHourlyRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BUseHourlyRateAlways");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrRights");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrRemarks");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BConsolidateTimeDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TinPrefWorkModeDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BFastLogin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAuthorisationGroupID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LScaleID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LDepartmentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BUseRounding");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrSyncFolder");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BLoggedIn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LLastActivitiesCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BLastActivitiesAutoRefresh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BShowProjectNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCostCenterID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BExpandTreeStructure");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrCreator");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrEditor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn274 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtCreated");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtEdited");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn276 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BShowClientNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAnzahlZeilenInListen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn278 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TagesansichtZeiteinträgeAnzeigen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TagesansichtTermineAnzeigen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn280 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookAufgabenAbgleichen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookTermineAbgleichen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn282 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookAufgabenAbweichenderOrdner");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookTermineAbweichenderOrdner");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn284 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookAufgabenKategorien");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn285 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookTermineKategorien");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn286 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookTermineMaxAlterInTagen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn287 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookAbgleichIntervallInMinuten");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn288 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktivitätsschritte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributWerteDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn290 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Datensichten");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn291 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TAuthorisationGroupDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn292 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tBookings");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn293 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TCostCenter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn294 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FerienansprücheUndZeitsaldokorrekturen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn295 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TDepartment");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn296 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VisierungMitarbeiter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn297 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Anstellungsverhältnisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn298 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tExpenseServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn299 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Favoriten");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn300 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InterneStundensätze");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn301 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rechnungen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn302 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMaterialServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn303 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektTeam");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn304 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tScheduledItem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn305 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTasks");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn306 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTasks1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn307 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTimeServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn308 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTools");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn309 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TLanguage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn310 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TScale");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ColBildStatus = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColBildStatus", 0);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            ((System.ComponentModel.ISupportInitialize)(this.mGridMitarbeiter)).BeginInit();
            this.SuspendLayout();
            // 
            // mGridMitarbeiter
            // 
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance1.BorderColor = System.Drawing.Color.Gray;
            this.mGridMitarbeiter.DisplayLayout.Appearance = appearance1;
            this.mGridMitarbeiter.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn173.Header.VisiblePosition = 70;
            ultraGridColumn173.Hidden = true;
            ultraGridColumn174.Header.VisiblePosition = 84;
            ultraGridColumn174.Hidden = true;
            ultraGridColumn175.Header.VisiblePosition = 81;
            ultraGridColumn175.Hidden = true;
            ultraGridColumn176.Header.VisiblePosition = 95;
            ultraGridColumn176.Hidden = true;
            ultraGridColumn177.Header.VisiblePosition = 4;
            ultraGridColumn177.Hidden = true;
            ultraGridColumn178.Header.VisiblePosition = 104;
            ultraGridColumn178.Hidden = true;
            ultraGridColumn179.Header.VisiblePosition = 7;
            ultraGridColumn179.Hidden = true;
            ultraGridColumn180.Header.VisiblePosition = 9;
            ultraGridColumn180.Hidden = true;
            ultraGridColumn181.Header.VisiblePosition = 106;
            ultraGridColumn181.Hidden = true;
            ultraGridColumn182.Header.VisiblePosition = 12;
            ultraGridColumn182.Hidden = true;
            ultraGridColumn183.Header.VisiblePosition = 14;
            ultraGridColumn183.Hidden = true;
            ultraGridColumn184.Header.VisiblePosition = 16;
            ultraGridColumn184.Hidden = true;
            ultraGridColumn185.Header.VisiblePosition = 93;
            ultraGridColumn185.Hidden = true;
            ultraGridColumn186.Header.VisiblePosition = 94;
            ultraGridColumn186.Hidden = true;
            ultraGridColumn187.Header.VisiblePosition = 15;
            ultraGridColumn187.Hidden = true;
            resources.ApplyResources(ultraGridColumn187.Header, "ultraGridColumn28.Header");
            ultraGridColumn187.ForceApplyResources = "Header";
            ultraGridColumn188.Header.VisiblePosition = 21;
            ultraGridColumn188.Hidden = true;
            ultraGridColumn189.Header.VisiblePosition = 139;
            ultraGridColumn189.Hidden = true;
            ultraGridColumn190.Header.VisiblePosition = 140;
            ultraGridColumn190.Hidden = true;
            ultraGridColumn191.Header.VisiblePosition = 25;
            ultraGridColumn191.Hidden = true;
            ultraGridColumn192.Header.VisiblePosition = 18;
            ultraGridColumn192.Hidden = true;
            ultraGridColumn143.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn143.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn143.Header, "ultraGridColumn29.Header");
            ultraGridColumn143.Header.VisiblePosition = 68;
            ultraGridColumn143.Hidden = true;
            ultraGridColumn143.ForceApplyResources = "Header";
            ultraGridColumn193.Header.VisiblePosition = 30;
            ultraGridColumn193.Hidden = true;
            ultraGridColumn194.Header.VisiblePosition = 32;
            ultraGridColumn194.Hidden = true;
            ultraGridColumn195.Header.VisiblePosition = 34;
            ultraGridColumn195.Hidden = true;
            ultraGridColumn196.Header.VisiblePosition = 35;
            ultraGridColumn196.Hidden = true;
            ultraGridColumn197.Header.VisiblePosition = 115;
            ultraGridColumn197.Hidden = true;
            ultraGridColumn198.Header.VisiblePosition = 107;
            ultraGridColumn198.Hidden = true;
            ultraGridColumn199.Header.VisiblePosition = 108;
            ultraGridColumn199.Hidden = true;
            ultraGridColumn200.Header.VisiblePosition = 109;
            ultraGridColumn200.Hidden = true;
            ultraGridColumn201.Header.VisiblePosition = 110;
            ultraGridColumn201.Hidden = true;
            ultraGridColumn202.Header.VisiblePosition = 46;
            ultraGridColumn202.Hidden = true;
            ultraGridColumn203.Header.VisiblePosition = 48;
            ultraGridColumn203.Hidden = true;
            ultraGridColumn204.Header.VisiblePosition = 51;
            ultraGridColumn204.Hidden = true;
            ultraGridColumn205.Header.VisiblePosition = 54;
            ultraGridColumn205.Hidden = true;
            ultraGridColumn206.Header.VisiblePosition = 117;
            ultraGridColumn206.Hidden = true;
            ultraGridColumn207.Header.VisiblePosition = 114;
            ultraGridColumn207.Hidden = true;
            ultraGridColumn208.Header.VisiblePosition = 119;
            ultraGridColumn208.Hidden = true;
            ultraGridColumn209.Header.VisiblePosition = 111;
            ultraGridColumn209.Hidden = true;
            ultraGridColumn144.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn144.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn144.Header, "ultraGridColumn32.Header");
            ultraGridColumn144.Header.VisiblePosition = 78;
            ultraGridColumn144.Hidden = true;
            ultraGridColumn144.ForceApplyResources = "Header";
            ultraGridColumn151.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn151.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn151.Header, "ultraGridColumn151.Header");
            ultraGridColumn151.Header.VisiblePosition = 3;
            ultraGridColumn151.ForceApplyResources = "Header";
            ultraGridColumn210.Header.VisiblePosition = 88;
            ultraGridColumn210.Hidden = true;
            ultraGridColumn211.Header.VisiblePosition = 92;
            ultraGridColumn211.Hidden = true;
            ultraGridColumn212.Header.VisiblePosition = 97;
            ultraGridColumn212.Hidden = true;
            ultraGridColumn213.Header.VisiblePosition = 101;
            ultraGridColumn213.Hidden = true;
            ultraGridColumn214.Header.VisiblePosition = 102;
            ultraGridColumn214.Hidden = true;
            ultraGridColumn215.Header.VisiblePosition = 103;
            ultraGridColumn215.Hidden = true;
            ultraGridColumn216.Header.VisiblePosition = 105;
            ultraGridColumn216.Hidden = true;
            ultraGridColumn156.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn156.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn156.Header, "ultraGridColumn30.Header");
            ultraGridColumn156.Header.VisiblePosition = 72;
            ultraGridColumn156.Hidden = true;
            ultraGridColumn156.ForceApplyResources = "Header";
            ultraGridColumn217.Header.VisiblePosition = 49;
            ultraGridColumn217.Hidden = true;
            resources.ApplyResources(ultraGridColumn217.Header, "ultraGridColumn33.Header");
            ultraGridColumn217.ForceApplyResources = "Header";
            ultraGridColumn155.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn155.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn155.Header, "ultraGridColumn31.Header");
            ultraGridColumn155.Header.VisiblePosition = 75;
            ultraGridColumn155.Hidden = true;
            ultraGridColumn155.ForceApplyResources = "Header";
            ultraGridColumn157.Header.VisiblePosition = 52;
            ultraGridColumn157.Hidden = true;
            resources.ApplyResources(ultraGridColumn157.Header, "ultraGridColumn34.Header");
            ultraGridColumn157.ForceApplyResources = "Header";
            ultraGridColumn158.Header.VisiblePosition = 55;
            ultraGridColumn158.Hidden = true;
            resources.ApplyResources(ultraGridColumn158.Header, "ultraGridColumn35.Header");
            ultraGridColumn158.ForceApplyResources = "Header";
            ultraGridColumn218.Header.VisiblePosition = 79;
            ultraGridColumn218.Hidden = true;
            ultraGridColumn160.Header.VisiblePosition = 57;
            ultraGridColumn160.Hidden = true;
            resources.ApplyResources(ultraGridColumn160.Header, "ultraGridColumn36.Header");
            ultraGridColumn160.ForceApplyResources = "Header";
            ultraGridColumn145.Header.VisiblePosition = 59;
            ultraGridColumn145.Hidden = true;
            resources.ApplyResources(ultraGridColumn145.Header, "ultraGridColumn37.Header");
            ultraGridColumn145.ForceApplyResources = "Header";
            ultraGridColumn219.Header.VisiblePosition = 64;
            ultraGridColumn219.Hidden = true;
            ultraGridColumn220.Header.VisiblePosition = 73;
            ultraGridColumn220.Hidden = true;
            ultraGridColumn221.Header.VisiblePosition = 77;
            ultraGridColumn221.Hidden = true;
            ultraGridColumn222.Header.VisiblePosition = 82;
            ultraGridColumn222.Hidden = true;
            ultraGridColumn223.Header.VisiblePosition = 113;
            ultraGridColumn223.Hidden = true;
            ultraGridColumn224.Header.VisiblePosition = 66;
            ultraGridColumn224.Hidden = true;
            ultraGridColumn225.Header.VisiblePosition = 69;
            ultraGridColumn225.Hidden = true;
            resources.ApplyResources(ultraGridColumn142.Header, "ultraGridColumn142.Header");
            ultraGridColumn142.Header.VisiblePosition = 74;
            ultraGridColumn142.Hidden = true;
            ultraGridColumn142.ForceApplyResources = "Header";
            ultraGridColumn226.Header.VisiblePosition = 96;
            ultraGridColumn226.Hidden = true;
            ultraGridColumn227.Header.VisiblePosition = 98;
            ultraGridColumn227.Hidden = true;
            ultraGridColumn228.Header.VisiblePosition = 99;
            ultraGridColumn228.Hidden = true;
            ultraGridColumn229.Header.VisiblePosition = 100;
            ultraGridColumn229.Hidden = true;
            ultraGridColumn159.Header.VisiblePosition = 71;
            ultraGridColumn159.Hidden = true;
            ultraGridColumn161.Header.VisiblePosition = 89;
            ultraGridColumn161.Hidden = true;
            ultraGridColumn230.Header.VisiblePosition = 120;
            ultraGridColumn230.Hidden = true;
            ultraGridColumn231.Header.VisiblePosition = 76;
            ultraGridColumn231.Hidden = true;
            resources.ApplyResources(ultraGridColumn231.Header, "ultraGridColumn25.Header");
            ultraGridColumn231.ForceApplyResources = "Header";
            ultraGridColumn232.Header.VisiblePosition = 23;
            ultraGridColumn232.Hidden = true;
            ultraGridColumn233.Header.VisiblePosition = 65;
            ultraGridColumn233.Hidden = true;
            ultraGridColumn234.Header.VisiblePosition = 112;
            ultraGridColumn234.Hidden = true;
            ultraGridColumn235.Header.VisiblePosition = 83;
            ultraGridColumn235.Hidden = true;
            ultraGridColumn236.Header.VisiblePosition = 85;
            ultraGridColumn236.Hidden = true;
            ultraGridColumn237.Header.VisiblePosition = 137;
            ultraGridColumn237.Hidden = true;
            ultraGridColumn238.Header.VisiblePosition = 138;
            ultraGridColumn238.Hidden = true;
            ultraGridColumn239.Header.VisiblePosition = 19;
            ultraGridColumn239.Hidden = true;
            ultraGridColumn240.Header.VisiblePosition = 90;
            ultraGridColumn240.Hidden = true;
            ultraGridColumn114.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn114.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn114.Header, "ultraGridColumn114.Header");
            ultraGridColumn114.Header.VisiblePosition = 1;
            ultraGridColumn114.Width = 52;
            ultraGridColumn114.ForceApplyResources = "Header";
            ultraGridColumn127.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn127.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn127.Header, "ultraGridColumn127.Header");
            ultraGridColumn127.Header.VisiblePosition = 2;
            ultraGridColumn127.Width = 58;
            ultraGridColumn127.ForceApplyResources = "Header";
            ultraGridColumn241.Header.VisiblePosition = 53;
            ultraGridColumn241.Hidden = true;
            ultraGridColumn242.Header.VisiblePosition = 41;
            ultraGridColumn242.Hidden = true;
            ultraGridColumn243.Header.VisiblePosition = 40;
            ultraGridColumn243.Hidden = true;
            ultraGridColumn107.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn107.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn107.Header, "ultraGridColumn107.Header");
            ultraGridColumn107.Header.VisiblePosition = 10;
            ultraGridColumn107.Width = 71;
            ultraGridColumn107.ForceApplyResources = "Header";
            ultraGridColumn108.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn108.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn108.Header, "ultraGridColumn108.Header");
            ultraGridColumn108.Header.VisiblePosition = 11;
            ultraGridColumn108.Width = 52;
            ultraGridColumn108.ForceApplyResources = "Header";
            ultraGridColumn132.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn132.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn132.Header, "ultraGridColumn132.Header");
            ultraGridColumn132.Header.VisiblePosition = 6;
            ultraGridColumn132.Width = 67;
            ultraGridColumn132.ForceApplyResources = "Header";
            ultraGridColumn131.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn131.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn131.Header, "ultraGridColumn131.Header");
            ultraGridColumn131.Header.VisiblePosition = 8;
            ultraGridColumn131.Width = 80;
            ultraGridColumn131.ForceApplyResources = "Header";
            ultraGridColumn244.Header.VisiblePosition = 50;
            ultraGridColumn244.Hidden = true;
            ultraGridColumn245.Header.VisiblePosition = 47;
            ultraGridColumn245.Hidden = true;
            ultraGridColumn118.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn118.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn118.Header, "ultraGridColumn118.Header");
            ultraGridColumn118.Header.VisiblePosition = 5;
            ultraGridColumn118.ForceApplyResources = "Header";
            ultraGridColumn246.Header.VisiblePosition = 39;
            ultraGridColumn246.Hidden = true;
            ultraGridColumn247.Header.VisiblePosition = 37;
            ultraGridColumn247.Hidden = true;
            ultraGridColumn248.Header.VisiblePosition = 38;
            ultraGridColumn248.Hidden = true;
            ultraGridColumn249.Header.VisiblePosition = 67;
            ultraGridColumn249.Hidden = true;
            ultraGridColumn250.Header.VisiblePosition = 58;
            ultraGridColumn250.Hidden = true;
            ultraGridColumn251.Header.VisiblePosition = 42;
            ultraGridColumn251.Hidden = true;
            ultraGridColumn252.Header.VisiblePosition = 43;
            ultraGridColumn252.Hidden = true;
            ultraGridColumn104.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn104.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn104.Header, "ultraGridColumn104.Header");
            ultraGridColumn104.Header.VisiblePosition = 13;
            ultraGridColumn104.ForceApplyResources = "Header";
            ultraGridColumn253.Header.VisiblePosition = 44;
            ultraGridColumn253.Hidden = true;
            ultraGridColumn254.Header.VisiblePosition = 31;
            ultraGridColumn254.Hidden = true;
            ultraGridColumn255.Header.VisiblePosition = 28;
            ultraGridColumn255.Hidden = true;
            ultraGridColumn256.Header.VisiblePosition = 61;
            ultraGridColumn256.Hidden = true;
            ultraGridColumn257.Header.VisiblePosition = 56;
            ultraGridColumn257.Hidden = true;
            ultraGridColumn258.Header.VisiblePosition = 116;
            ultraGridColumn258.Hidden = true;
            ultraGridColumn259.Header.VisiblePosition = 118;
            ultraGridColumn259.Hidden = true;
            ultraGridColumn260.Header.VisiblePosition = 22;
            ultraGridColumn260.Hidden = true;
            ultraGridColumn261.Header.VisiblePosition = 121;
            ultraGridColumn261.Hidden = true;
            ultraGridColumn262.Header.VisiblePosition = 122;
            ultraGridColumn262.Hidden = true;
            ultraGridColumn263.Header.VisiblePosition = 123;
            ultraGridColumn263.Hidden = true;
            ultraGridColumn264.Header.VisiblePosition = 29;
            ultraGridColumn264.Hidden = true;
            ultraGridColumn265.Header.VisiblePosition = 63;
            ultraGridColumn265.Hidden = true;
            ultraGridColumn266.Header.VisiblePosition = 26;
            ultraGridColumn266.Hidden = true;
            ultraGridColumn267.Header.VisiblePosition = 36;
            ultraGridColumn267.Hidden = true;
            ultraGridColumn268.Header.VisiblePosition = 24;
            ultraGridColumn268.Hidden = true;
            ultraGridColumn269.Header.VisiblePosition = 27;
            ultraGridColumn269.Hidden = true;
            ultraGridColumn270.Header.VisiblePosition = 124;
            ultraGridColumn270.Hidden = true;
            ultraGridColumn271.Header.VisiblePosition = 20;
            ultraGridColumn271.Hidden = true;
            ultraGridColumn272.Header.VisiblePosition = 60;
            ultraGridColumn272.Hidden = true;
            ultraGridColumn273.Header.VisiblePosition = 62;
            ultraGridColumn273.Hidden = true;
            ultraGridColumn274.Header.VisiblePosition = 33;
            ultraGridColumn274.Hidden = true;
            ultraGridColumn275.Header.VisiblePosition = 45;
            ultraGridColumn275.Hidden = true;
            ultraGridColumn276.Header.VisiblePosition = 17;
            ultraGridColumn276.Hidden = true;
            ultraGridColumn277.Header.VisiblePosition = 125;
            ultraGridColumn277.Hidden = true;
            ultraGridColumn278.Header.VisiblePosition = 126;
            ultraGridColumn278.Hidden = true;
            ultraGridColumn279.Header.VisiblePosition = 127;
            ultraGridColumn279.Hidden = true;
            ultraGridColumn280.Header.VisiblePosition = 128;
            ultraGridColumn280.Hidden = true;
            ultraGridColumn281.Header.VisiblePosition = 129;
            ultraGridColumn281.Hidden = true;
            ultraGridColumn282.Header.VisiblePosition = 130;
            ultraGridColumn282.Hidden = true;
            ultraGridColumn283.Header.VisiblePosition = 131;
            ultraGridColumn283.Hidden = true;
            ultraGridColumn284.Header.VisiblePosition = 132;
            ultraGridColumn284.Hidden = true;
            resources.ApplyResources(ultraGridColumn284.Header, "ultraGridColumn58.Header");
            ultraGridColumn284.ForceApplyResources = "Header";
            ultraGridColumn285.Header.VisiblePosition = 133;
            ultraGridColumn285.Hidden = true;
            resources.ApplyResources(ultraGridColumn285.Header, "ultraGridColumn59.Header");
            ultraGridColumn285.ForceApplyResources = "Header";
            ultraGridColumn286.Header.VisiblePosition = 134;
            ultraGridColumn286.Hidden = true;
            ultraGridColumn287.Header.VisiblePosition = 135;
            ultraGridColumn287.Hidden = true;
            ultraGridColumn288.Header.VisiblePosition = 141;
            ultraGridColumn288.Hidden = true;
            ultraGridColumn289.Header.VisiblePosition = 142;
            ultraGridColumn289.Hidden = true;
            ultraGridColumn290.Header.VisiblePosition = 143;
            ultraGridColumn290.Hidden = true;
            ultraGridColumn291.Header.VisiblePosition = 136;
            ultraGridColumn291.Hidden = true;
            ultraGridColumn292.Header.VisiblePosition = 144;
            ultraGridColumn292.Hidden = true;
            ultraGridColumn293.Header.VisiblePosition = 80;
            ultraGridColumn293.Hidden = true;
            ultraGridColumn294.Header.VisiblePosition = 145;
            ultraGridColumn294.Hidden = true;
            ultraGridColumn295.Header.VisiblePosition = 86;
            ultraGridColumn295.Hidden = true;
            ultraGridColumn296.Header.VisiblePosition = 146;
            ultraGridColumn296.Hidden = true;
            ultraGridColumn297.Header.VisiblePosition = 147;
            ultraGridColumn297.Hidden = true;
            ultraGridColumn298.Header.VisiblePosition = 148;
            ultraGridColumn298.Hidden = true;
            ultraGridColumn299.Header.VisiblePosition = 149;
            ultraGridColumn299.Hidden = true;
            ultraGridColumn300.Header.VisiblePosition = 150;
            ultraGridColumn300.Hidden = true;
            ultraGridColumn301.Header.VisiblePosition = 151;
            ultraGridColumn301.Hidden = true;
            ultraGridColumn302.Header.VisiblePosition = 152;
            ultraGridColumn302.Hidden = true;
            ultraGridColumn303.Header.VisiblePosition = 153;
            ultraGridColumn303.Hidden = true;
            ultraGridColumn304.Header.VisiblePosition = 154;
            ultraGridColumn304.Hidden = true;
            ultraGridColumn305.Header.VisiblePosition = 155;
            ultraGridColumn305.Hidden = true;
            ultraGridColumn306.Header.VisiblePosition = 156;
            ultraGridColumn306.Hidden = true;
            ultraGridColumn307.Header.VisiblePosition = 157;
            ultraGridColumn307.Hidden = true;
            ultraGridColumn308.Header.VisiblePosition = 158;
            ultraGridColumn308.Hidden = true;
            ultraGridColumn309.Header.VisiblePosition = 87;
            ultraGridColumn309.Hidden = true;
            ultraGridColumn310.Header.VisiblePosition = 91;
            ultraGridColumn310.Hidden = true;
            // 
            // ColBildStatus
            // 
            ColBildStatus.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ColBildStatus.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ColBildStatus.DataType = typeof(System.Drawing.Bitmap);
            resources.ApplyResources(ColBildStatus.Header, "ultraGridColumn173.Header");
            ColBildStatus.Header.VisiblePosition = 0;
            ColBildStatus.MaxWidth = 20;
            ColBildStatus.MinWidth = 15;
            ColBildStatus.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            ColBildStatus.Width = 20;
            ColBildStatus.ForceApplyResources = "Header";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187,
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190,
            ultraGridColumn191,
            ultraGridColumn192,
            ultraGridColumn143,
            ultraGridColumn193,
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206,
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn144,
            ultraGridColumn151,
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn213,
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216,
            ultraGridColumn156,
            ultraGridColumn217,
            ultraGridColumn155,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn218,
            ultraGridColumn160,
            ultraGridColumn145,
            ultraGridColumn219,
            ultraGridColumn220,
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn224,
            ultraGridColumn225,
            ultraGridColumn142,
            ultraGridColumn226,
            ultraGridColumn227,
            ultraGridColumn228,
            ultraGridColumn229,
            ultraGridColumn159,
            ultraGridColumn161,
            ultraGridColumn230,
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn234,
            ultraGridColumn235,
            ultraGridColumn236,
            ultraGridColumn237,
            ultraGridColumn238,
            ultraGridColumn239,
            ultraGridColumn240,
            ultraGridColumn114,
            ultraGridColumn127,
            ultraGridColumn241,
            ultraGridColumn242,
            ultraGridColumn243,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn132,
            ultraGridColumn131,
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn118,
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251,
            ultraGridColumn252,
            ultraGridColumn104,
            ultraGridColumn253,
            ultraGridColumn254,
            ultraGridColumn255,
            ultraGridColumn256,
            ultraGridColumn257,
            ultraGridColumn258,
            ultraGridColumn259,
            ultraGridColumn260,
            ultraGridColumn261,
            ultraGridColumn262,
            ultraGridColumn263,
            ultraGridColumn264,
            ultraGridColumn265,
            ultraGridColumn266,
            ultraGridColumn267,
            ultraGridColumn268,
            ultraGridColumn269,
            ultraGridColumn270,
            ultraGridColumn271,
            ultraGridColumn272,
            ultraGridColumn273,
            ultraGridColumn274,
            ultraGridColumn275,
            ultraGridColumn276,
            ultraGridColumn277,
            ultraGridColumn278,
            ultraGridColumn279,
            ultraGridColumn280,
            ultraGridColumn281,
            ultraGridColumn282,
            ultraGridColumn283,
            ultraGridColumn284,
            ultraGridColumn285,
            ultraGridColumn286,
            ultraGridColumn287,
            ultraGridColumn288,
            ultraGridColumn289,
            ultraGridColumn290,
            ultraGridColumn291,
            ultraGridColumn292,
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
            ColBildStatus});
            ultraGridBand1.Expandable = false;
            ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
            this.mGridMitarbeiter.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridMitarbeiter.DisplayLayout.InterBandSpacing = 10;
            this.mGridMitarbeiter.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.PreloadRows;
            this.mGridMitarbeiter.DisplayLayout.MaxBandDepth = 1;
            this.mGridMitarbeiter.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridMitarbeiter.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridMitarbeiter.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridMitarbeiter.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance18.BackColor = System.Drawing.Color.LightGray;
            appearance18.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            this.mGridMitarbeiter.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.DarkGray;
            this.mGridMitarbeiter.DisplayLayout.Override.AddRowAppearance = appearance19;
            this.mGridMitarbeiter.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridMitarbeiter.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridMitarbeiter.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridMitarbeiter.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridMitarbeiter.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.mGridMitarbeiter.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridMitarbeiter.DisplayLayout.Override.EditCellAppearance = appearance21;
            this.mGridMitarbeiter.DisplayLayout.Override.FilterClearButtonLocation = (Infragistics.Win.UltraWinGrid.FilterClearButtonLocation)3;
            this.mGridMitarbeiter.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridMitarbeiter.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Edit;
            this.mGridMitarbeiter.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Equals;
            this.mGridMitarbeiter.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithinOperand;
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridMitarbeiter.DisplayLayout.Override.FilterRowAppearance = appearance22;
            this.mGridMitarbeiter.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance23.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance23.BackColor2 = System.Drawing.Color.LightGray;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance23, "appearance7");
            appearance23.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridMitarbeiter.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.mGridMitarbeiter.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridMitarbeiter.DisplayLayout.Override.RowAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridMitarbeiter.DisplayLayout.Override.RowSelectorAppearance = appearance25;
            this.mGridMitarbeiter.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.mGridMitarbeiter.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridMitarbeiter.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridMitarbeiter.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFixed;
            appearance26.BackColor = System.Drawing.Color.LightGray;
            appearance26.ForeColor = System.Drawing.Color.Black;
            this.mGridMitarbeiter.DisplayLayout.Override.SelectedRowAppearance = appearance26;
            this.mGridMitarbeiter.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.mGridMitarbeiter.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.mGridMitarbeiter.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridMitarbeiter.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridMitarbeiter.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridMitarbeiter.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.mGridMitarbeiter.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGridMitarbeiter.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridMitarbeiter.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.mGridMitarbeiter, "mGridMitarbeiter");
            // 
            // MitarbeiterGridEinfach
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MitarbeiterGridEinfach";
            ((System.ComponentModel.ISupportInitialize)(this.mGridMitarbeiter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
