namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class P5019_ProjektZeitkontrolle
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VMProjektPlugin", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZeitvorgabePInMinuten");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZeitvorgabePFormatiert");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VerwendetPInSekunden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VerwendetPFormatiert");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AbweichungPInSekunden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AbweichungPFormatiert");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StandPInProzent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StandPFormatiert");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZeitvorgabeAInMinuten");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZeitvorgabeAFormatiert");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VerwendetAInSekunden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VerwendetAFormatiert");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AbweichungAInSekunden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AbweichungAFormatiert");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StandAInProzent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StandAFormatiert");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LProjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MandantEinstellungAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankverbindungAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SpracheAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungsdruckDefinitionAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NichtInFibuVerbuchenAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SpesenNachAufwandAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KeineMWSTAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProduktivAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZeitleistungenNachAufwandAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FürAlleSichtbarAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecHourlyRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecHourlyRateDefault");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtCreation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtEdited");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtStart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtEnd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtOrder");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bestellreferenz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrCreator");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrEditor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DatenObjektBild");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_StatusText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Kostenträger");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Projekttyp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice1Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice2Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice3Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice4Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrProjectNo");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RundungsartAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZahlungskonditionAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrInvoiceText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeiterKommasepariert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitgliederKommasepariert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AnzahlAktiveHonoraraufträge");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VorgabeErtragskontoAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VorgabeMehrwertsteuerAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundenNr");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundenName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeAdresse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeAdresseOhneKundenName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeAdresse1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeAdresse2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundePLZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeOrt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeISO_Ländercode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeLand");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeNotizen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeDebitorenPersonenkontoNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeEMail");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeTelefon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeFax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeHomepage");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeImportID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeAktiv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeERechnungsdefinition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeERechnungsempfängerTeilnehmerNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeERechnungsstellerKundenidentifikation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktOrganisation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktAnrede");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktBriefanrede");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktNachname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktVorname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktGanzerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktAdresse1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktPLZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktOrt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktLand");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktEMailGeschäft");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktEMailPrivat");
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktTelefonHauptnummer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktTelefonDirekt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktTelefonMobil");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerAnrede");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerNachname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerVorname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerGanzerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerOrganisation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerAdresse1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerPLZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerOrt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BudgetierungErtragBudget");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BudgetierungErtragIstwert");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BudgetierungErtragDifferenz");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BudgetierungAufwandBudget");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BudgetierungAufwandIstwert");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BudgetierungAufwandDifferenz");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BudgetierungGewinnBudget");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BudgetierungGewinnIstwert");
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BudgetierungGewinnDifferenz");
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BudgetierungDatenAbgefüllt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_NachkalkulationErtrag");
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_NachkalkulationAufwand");
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_NachkalkulationGewinn");
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_NachkalkulationUmsatzrentabilität");
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_NachkalkulationVerrechnet");
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_NachkalkulationNochNichtVerrechnet");
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_NachkalkulationDatenAbgefüllt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ZeitkontrolleZeitvorgabe");
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ZeitkontrolleVerwendet");
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ZeitkontrolleRestaufwand");
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ZeitkontrolleErledigtZuProzentual");
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ZeitkontrolleErwartetesTotal");
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ZeitkontrolleAbweichung");
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ZeitkontrolleAbweichungProzentual");
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ZeitkontrolleAbweichungInMinuten");
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ZeitkontrolleDatenAbgefüllt");
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5019_ProjektZeitkontrolle));
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            this.mGroupBoxInhalt = new Infragistics.Win.Misc.UltraGroupBox();
            this.mGridProjekte = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceProjekte = new System.Windows.Forms.BindingSource(this.components);
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mDropDownProjektstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.DropDownMehrfachAuswahl();
            this.mLabelInfoBerechtigung = new System.Windows.Forms.Label();
            this.mPictureBoxInfoBerechtigung = new System.Windows.Forms.PictureBox();
            this.mButtonExcel = new Infragistics.Win.Misc.UltraButton();
            this.mButtonSuchen = new Infragistics.Win.Misc.UltraButton();
            this.mComboBoxProjektleiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mComboBoxProjekttyp = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mLabelProjekttyp = new System.Windows.Forms.Label();
            this.mProjektleiter = new System.Windows.Forms.Label();
            this.mComboBoxKostenträger = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mLabelStatus = new System.Windows.Forms.Label();
            this.mLabelKostenträger = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxInhalt)).BeginInit();
            this.mGroupBoxInhalt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridProjekte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceProjekte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDropDownProjektstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxInfoBerechtigung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxKostenträger)).BeginInit();
            this.SuspendLayout();
            // 
            // mGroupBoxInhalt
            // 
            this.mGroupBoxInhalt.Controls.Add(this.mGridProjekte);
            this.mGroupBoxInhalt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGroupBoxInhalt.Location = new System.Drawing.Point(0, 74);
            this.mGroupBoxInhalt.Name = "mGroupBoxInhalt";
            this.mGroupBoxInhalt.Size = new System.Drawing.Size(1023, 402);
            this.mGroupBoxInhalt.TabIndex = 314;
            // 
            // mGridProjekte
            // 
            this.mGridProjekte.DataSource = this.mBindingSourceProjekte;
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance1.BorderColor = System.Drawing.Color.Gray;
            this.mGridProjekte.DisplayLayout.Appearance = appearance1;
            ultraGridColumn117.Header.VisiblePosition = 0;
            ultraGridColumn117.Hidden = true;
            ultraGridColumn118.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn118.CellAppearance = appearance19;
            ultraGridColumn118.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance32.BackColor = System.Drawing.Color.LightBlue;
            appearance32.BackColor2 = System.Drawing.Color.LightBlue;
            appearance32.TextHAlignAsString = "Right";
            ultraGridColumn118.Header.Appearance = appearance32;
            ultraGridColumn118.Header.Caption = "Zeitvorgabe (P)";
            ultraGridColumn118.Header.VisiblePosition = 24;
            ultraGridColumn118.NullText = "---";
            ultraGridColumn118.Width = 86;
            ultraGridColumn119.Header.VisiblePosition = 2;
            ultraGridColumn119.Hidden = true;
            ultraGridColumn120.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn120.CellAppearance = appearance20;
            ultraGridColumn120.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance33.BackColor = System.Drawing.Color.LightBlue;
            appearance33.BackColor2 = System.Drawing.Color.LightBlue;
            appearance33.TextHAlignAsString = "Right";
            ultraGridColumn120.Header.Appearance = appearance33;
            ultraGridColumn120.Header.Caption = "Verwendet (P)";
            ultraGridColumn120.Header.VisiblePosition = 25;
            ultraGridColumn120.Width = 80;
            ultraGridColumn121.Header.VisiblePosition = 5;
            ultraGridColumn121.Hidden = true;
            ultraGridColumn122.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn122.CellAppearance = appearance21;
            ultraGridColumn122.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance34.BackColor = System.Drawing.Color.LightBlue;
            appearance34.BackColor2 = System.Drawing.Color.LightBlue;
            appearance34.TextHAlignAsString = "Right";
            ultraGridColumn122.Header.Appearance = appearance34;
            ultraGridColumn122.Header.Caption = "Abweichung (P)";
            ultraGridColumn122.Header.VisiblePosition = 26;
            ultraGridColumn122.NullText = "---";
            ultraGridColumn122.Width = 90;
            ultraGridColumn123.Header.VisiblePosition = 8;
            ultraGridColumn123.Hidden = true;
            ultraGridColumn124.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance22.TextHAlignAsString = "Right";
            ultraGridColumn124.CellAppearance = appearance22;
            ultraGridColumn124.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance35.BackColor = System.Drawing.Color.LightBlue;
            appearance35.BackColor2 = System.Drawing.Color.LightBlue;
            appearance35.TextHAlignAsString = "Right";
            ultraGridColumn124.Header.Appearance = appearance35;
            ultraGridColumn124.Header.Caption = "Stand (P)";
            ultraGridColumn124.Header.VisiblePosition = 27;
            ultraGridColumn124.NullText = "---";
            ultraGridColumn124.Width = 64;
            ultraGridColumn125.Header.VisiblePosition = 11;
            ultraGridColumn125.Hidden = true;
            ultraGridColumn126.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance27.TextHAlignAsString = "Right";
            ultraGridColumn126.CellAppearance = appearance27;
            ultraGridColumn126.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance52.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            appearance52.BackColor2 = System.Drawing.Color.LightGoldenrodYellow;
            appearance52.TextHAlignAsString = "Right";
            ultraGridColumn126.Header.Appearance = appearance52;
            ultraGridColumn126.Header.Caption = "Zeitvorgabe (A)";
            ultraGridColumn126.Header.VisiblePosition = 28;
            ultraGridColumn126.NullText = "---";
            ultraGridColumn127.Header.VisiblePosition = 15;
            ultraGridColumn127.Hidden = true;
            ultraGridColumn128.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance28.TextHAlignAsString = "Right";
            ultraGridColumn128.CellAppearance = appearance28;
            ultraGridColumn128.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance53.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            appearance53.BackColor2 = System.Drawing.Color.LightGoldenrodYellow;
            appearance53.TextHAlignAsString = "Right";
            ultraGridColumn128.Header.Appearance = appearance53;
            ultraGridColumn128.Header.Caption = "Verwendet (A)";
            ultraGridColumn128.Header.VisiblePosition = 29;
            ultraGridColumn128.Width = 85;
            ultraGridColumn129.Header.VisiblePosition = 12;
            ultraGridColumn129.Hidden = true;
            ultraGridColumn130.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance29.TextHAlignAsString = "Right";
            ultraGridColumn130.CellAppearance = appearance29;
            ultraGridColumn130.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance54.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            appearance54.BackColor2 = System.Drawing.Color.LightGoldenrodYellow;
            appearance54.TextHAlignAsString = "Right";
            ultraGridColumn130.Header.Appearance = appearance54;
            ultraGridColumn130.Header.Caption = "Abweichung (A)";
            ultraGridColumn130.Header.VisiblePosition = 30;
            ultraGridColumn130.NullText = "---";
            ultraGridColumn130.Width = 90;
            ultraGridColumn131.Header.VisiblePosition = 16;
            ultraGridColumn131.Hidden = true;
            ultraGridColumn132.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance30.TextHAlignAsString = "Right";
            ultraGridColumn132.CellAppearance = appearance30;
            ultraGridColumn132.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance36.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            appearance36.BackColor2 = System.Drawing.Color.LightGoldenrodYellow;
            appearance36.TextHAlignAsString = "Right";
            ultraGridColumn132.Header.Appearance = appearance36;
            ultraGridColumn132.Header.Caption = "Stand (A)";
            ultraGridColumn132.Header.VisiblePosition = 31;
            ultraGridColumn132.NullText = "---";
            ultraGridColumn132.Width = 72;
            ultraGridColumn133.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn133.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn133.Header.Caption = "Datenbank ID";
            ultraGridColumn133.Header.VisiblePosition = 3;
            ultraGridColumn133.Hidden = true;
            ultraGridColumn134.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn134.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn134.Header.Caption = "Mandant";
            ultraGridColumn134.Header.VisiblePosition = 4;
            ultraGridColumn134.Hidden = true;
            ultraGridColumn135.Header.VisiblePosition = 18;
            ultraGridColumn135.Hidden = true;
            ultraGridColumn136.Header.VisiblePosition = 20;
            ultraGridColumn136.Hidden = true;
            ultraGridColumn137.Header.VisiblePosition = 22;
            ultraGridColumn137.Hidden = true;
            ultraGridColumn138.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn138.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn138.Header.Caption = "Nicht in Fibu verbuchen";
            ultraGridColumn138.Header.VisiblePosition = 41;
            ultraGridColumn138.Hidden = true;
            ultraGridColumn139.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn139.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn139.Header.Caption = "Spesen nach Aufwand";
            ultraGridColumn139.Header.VisiblePosition = 40;
            ultraGridColumn139.Hidden = true;
            ultraGridColumn140.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn140.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn140.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn140.Header.Caption = "keine MWST";
            ultraGridColumn140.Header.VisiblePosition = 44;
            ultraGridColumn140.Hidden = true;
            ultraGridColumn141.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn141.Header.Caption = "Produktiv";
            ultraGridColumn141.Header.VisiblePosition = 35;
            ultraGridColumn141.Hidden = true;
            ultraGridColumn142.Header.Caption = "Zeitleistungen nach Aufwand";
            ultraGridColumn142.Header.VisiblePosition = 37;
            ultraGridColumn142.Hidden = true;
            ultraGridColumn143.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn143.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn143.Header.Caption = "Sichtbar für alle";
            ultraGridColumn143.Header.VisiblePosition = 34;
            ultraGridColumn143.Hidden = true;
            ultraGridColumn144.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn144.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn144.Header.Caption = "Projektstundensatz";
            ultraGridColumn144.Header.VisiblePosition = 42;
            ultraGridColumn144.Hidden = true;
            ultraGridColumn145.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn145.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn145.Header.Caption = "Stundensatz (Vorgabe)";
            ultraGridColumn145.Header.VisiblePosition = 43;
            ultraGridColumn145.Hidden = true;
            ultraGridColumn146.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn146.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn146.Header.Caption = "Erstelldatum";
            ultraGridColumn146.Header.VisiblePosition = 13;
            ultraGridColumn146.Hidden = true;
            ultraGridColumn146.Width = 69;
            ultraGridColumn147.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn147.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn147.Header.Caption = "Änderungsdatum";
            ultraGridColumn147.Header.VisiblePosition = 48;
            ultraGridColumn147.Hidden = true;
            ultraGridColumn148.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn148.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn148.Header.Caption = "Beginn";
            ultraGridColumn148.Header.VisiblePosition = 17;
            ultraGridColumn148.Hidden = true;
            ultraGridColumn148.Width = 69;
            ultraGridColumn149.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn149.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn149.Header.Caption = "Abschluss";
            ultraGridColumn149.Header.VisiblePosition = 19;
            ultraGridColumn149.Hidden = true;
            ultraGridColumn149.Width = 69;
            ultraGridColumn150.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn150.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn150.Header.Caption = "Bestellung";
            ultraGridColumn150.Header.VisiblePosition = 14;
            ultraGridColumn150.Hidden = true;
            ultraGridColumn151.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn151.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn151.Header.Caption = "Bestellnummer";
            ultraGridColumn151.Header.VisiblePosition = 33;
            ultraGridColumn151.Hidden = true;
            ultraGridColumn152.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn152.Header.Caption = "Ersteller";
            ultraGridColumn152.Header.VisiblePosition = 46;
            ultraGridColumn152.Hidden = true;
            ultraGridColumn153.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn153.Header.Caption = "Berarbeiter";
            ultraGridColumn153.Header.VisiblePosition = 47;
            ultraGridColumn153.Hidden = true;
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn154.CellAppearance = appearance23;
            ultraGridColumn154.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn154.ColumnChooserCaption = "Symbol (Icon)";
            ultraGridColumn154.FilterClearButtonVisible = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn154.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.None;
            ultraGridColumn154.FilterOperatorDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.None;
            ultraGridColumn154.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            ultraGridColumn154.Header.Caption = "";
            ultraGridColumn154.Header.VisiblePosition = 1;
            ultraGridColumn154.LockedWidth = true;
            ultraGridColumn154.MaxWidth = 20;
            ultraGridColumn154.MinWidth = 20;
            ultraGridColumn154.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn154.Width = 20;
            ultraGridColumn155.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn155.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn155.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn155.Header.Caption = "Status";
            ultraGridColumn155.Header.VisiblePosition = 21;
            ultraGridColumn155.Width = 86;
            ultraGridColumn156.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn156.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn156.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn156.Header.Caption = "Kostenträger";
            ultraGridColumn156.Header.VisiblePosition = 39;
            ultraGridColumn156.Hidden = true;
            ultraGridColumn157.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn157.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn157.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn157.Header.Caption = "Projekttyp";
            ultraGridColumn157.Header.VisiblePosition = 38;
            ultraGridColumn157.Hidden = true;
            ultraGridColumn158.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn158.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn158.Header.Caption = "Notizen 1";
            ultraGridColumn158.Header.VisiblePosition = 50;
            ultraGridColumn158.Hidden = true;
            ultraGridColumn159.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn159.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn159.Header.Caption = "Notizen 1 (Titel)";
            ultraGridColumn159.Header.VisiblePosition = 49;
            ultraGridColumn159.Hidden = true;
            ultraGridColumn160.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn160.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn160.Header.Caption = "Notizen 2";
            ultraGridColumn160.Header.VisiblePosition = 52;
            ultraGridColumn160.Hidden = true;
            ultraGridColumn161.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn161.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn161.Header.Caption = "Notizen 2 (Titel)";
            ultraGridColumn161.Header.VisiblePosition = 51;
            ultraGridColumn161.Hidden = true;
            ultraGridColumn162.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn162.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn162.Header.Caption = "Notizen 3";
            ultraGridColumn162.Header.VisiblePosition = 54;
            ultraGridColumn162.Hidden = true;
            ultraGridColumn163.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn163.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn163.Header.Caption = "Notizen 3 (Titel) ";
            ultraGridColumn163.Header.VisiblePosition = 53;
            ultraGridColumn163.Hidden = true;
            ultraGridColumn164.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn164.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn164.Header.Caption = "Notizen 4";
            ultraGridColumn164.Header.VisiblePosition = 58;
            ultraGridColumn164.Hidden = true;
            ultraGridColumn165.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn165.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn165.Header.Caption = "Notizen 4 (Titel)";
            ultraGridColumn165.Header.VisiblePosition = 56;
            ultraGridColumn165.Hidden = true;
            ultraGridColumn166.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance67.TextHAlignAsString = "Right";
            ultraGridColumn166.CellAppearance = appearance67;
            ultraGridColumn166.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance68.TextHAlignAsString = "Right";
            ultraGridColumn166.Header.Appearance = appearance68;
            ultraGridColumn166.Header.Caption = "Projekt-Nr.";
            ultraGridColumn166.Header.VisiblePosition = 9;
            ultraGridColumn166.Width = 66;
            ultraGridColumn167.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn167.Header.Caption = "Rundungsart";
            ultraGridColumn167.Header.VisiblePosition = 45;
            ultraGridColumn167.Hidden = true;
            ultraGridColumn168.Header.VisiblePosition = 55;
            ultraGridColumn168.Hidden = true;
            ultraGridColumn169.Header.VisiblePosition = 57;
            ultraGridColumn169.Hidden = true;
            ultraGridColumn170.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn170.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn170.Header.Caption = "Projektleiter";
            ultraGridColumn170.Header.VisiblePosition = 23;
            ultraGridColumn170.Width = 89;
            ultraGridColumn171.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn171.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn171.Header.Caption = "Team";
            ultraGridColumn171.Header.VisiblePosition = 32;
            ultraGridColumn171.Hidden = true;
            ultraGridColumn172.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance37.TextHAlignAsString = "Right";
            ultraGridColumn172.CellAppearance = appearance37;
            ultraGridColumn172.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn172.ColumnChooserCaption = "Anzahl aktive Honoraraufträge";
            appearance38.TextHAlignAsString = "Right";
            ultraGridColumn172.Header.Appearance = appearance38;
            ultraGridColumn172.Header.Caption = "Anz. aktive Honoraraufträge";
            ultraGridColumn172.Header.VisiblePosition = 36;
            ultraGridColumn172.Hidden = true;
            ultraGridColumn173.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn173.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn173.Header.Caption = "Projekt";
            ultraGridColumn173.Header.VisiblePosition = 10;
            ultraGridColumn173.Width = 126;
            ultraGridColumn174.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn174.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn174.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn174.Header.Caption = "Ertragskonto (Vorgabe)";
            ultraGridColumn174.Header.VisiblePosition = 60;
            ultraGridColumn174.Hidden = true;
            ultraGridColumn175.Header.VisiblePosition = 63;
            ultraGridColumn175.Hidden = true;
            ultraGridColumn176.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn176.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn176.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn176.Header.Caption = "ID (Kunde)";
            ultraGridColumn176.Header.VisiblePosition = 59;
            ultraGridColumn176.Hidden = true;
            ultraGridColumn177.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance39.TextHAlignAsString = "Right";
            ultraGridColumn177.CellAppearance = appearance39;
            ultraGridColumn177.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn177.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            appearance40.TextHAlignAsString = "Right";
            ultraGridColumn177.Header.Appearance = appearance40;
            ultraGridColumn177.Header.Caption = "Kunden-Nr.";
            ultraGridColumn177.Header.VisiblePosition = 6;
            ultraGridColumn177.Width = 67;
            ultraGridColumn178.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn178.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn178.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn178.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn178.Header.Caption = "Kunde";
            ultraGridColumn178.Header.VisiblePosition = 7;
            ultraGridColumn179.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn179.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn179.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn179.Header.Caption = "Adresse (Kunde)";
            ultraGridColumn179.Header.VisiblePosition = 62;
            ultraGridColumn179.Hidden = true;
            ultraGridColumn180.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn180.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn180.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn180.ColumnChooserCaption = "Adresse ohne Kundenname (Kunde)";
            ultraGridColumn180.Header.Caption = "Adresse (Kunde)";
            ultraGridColumn180.Header.VisiblePosition = 65;
            ultraGridColumn180.Hidden = true;
            ultraGridColumn181.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn181.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn181.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn181.Header.Caption = "Adresse 1 (Kunde)";
            ultraGridColumn181.Header.VisiblePosition = 67;
            ultraGridColumn181.Hidden = true;
            ultraGridColumn182.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn182.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn182.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn182.Header.Caption = "Adresse 2 (Kunde)";
            ultraGridColumn182.Header.VisiblePosition = 69;
            ultraGridColumn182.Hidden = true;
            ultraGridColumn183.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn183.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn183.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn183.Header.Caption = "PLZ (Kunde)";
            ultraGridColumn183.Header.VisiblePosition = 71;
            ultraGridColumn183.Hidden = true;
            ultraGridColumn184.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn184.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn184.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn184.Header.Caption = "Ort (Kunde)";
            ultraGridColumn184.Header.VisiblePosition = 73;
            ultraGridColumn184.Hidden = true;
            ultraGridColumn185.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn185.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn185.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn185.Header.Caption = "ISO Ländercode (Kunde)";
            ultraGridColumn185.Header.VisiblePosition = 75;
            ultraGridColumn185.Hidden = true;
            ultraGridColumn186.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn186.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn186.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn186.Header.Caption = "Land (Kunde)";
            ultraGridColumn186.Header.VisiblePosition = 77;
            ultraGridColumn186.Hidden = true;
            ultraGridColumn187.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn187.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn187.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn187.Header.Caption = "Notizen (Kunde)";
            ultraGridColumn187.Header.VisiblePosition = 79;
            ultraGridColumn187.Hidden = true;
            ultraGridColumn188.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn188.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn188.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn188.Header.Caption = "Debitoren Personenkonto-Nr. (Kunde)";
            ultraGridColumn188.Header.VisiblePosition = 81;
            ultraGridColumn188.Hidden = true;
            ultraGridColumn189.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance56.FontData.BoldAsString = "True";
            appearance56.FontData.UnderlineAsString = "True";
            appearance56.ForeColor = System.Drawing.Color.Blue;
            ultraGridColumn189.CellAppearance = appearance56;
            ultraGridColumn189.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn189.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
            ultraGridColumn189.Header.Caption = "E-Mail (Kunde)";
            ultraGridColumn189.Header.VisiblePosition = 83;
            ultraGridColumn189.Hidden = true;
            ultraGridColumn190.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn190.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn190.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn190.Header.Caption = "Telefon (Kunde)";
            ultraGridColumn190.Header.VisiblePosition = 85;
            ultraGridColumn190.Hidden = true;
            ultraGridColumn191.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn191.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn191.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn191.Header.Caption = "Fax (Kunde)";
            ultraGridColumn191.Header.VisiblePosition = 87;
            ultraGridColumn191.Hidden = true;
            ultraGridColumn192.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance57.FontData.BoldAsString = "True";
            appearance57.FontData.UnderlineAsString = "True";
            appearance57.ForeColor = System.Drawing.Color.Blue;
            ultraGridColumn192.CellAppearance = appearance57;
            ultraGridColumn192.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn192.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
            ultraGridColumn192.Header.Caption = "Homepage (Kunde)";
            ultraGridColumn192.Header.VisiblePosition = 89;
            ultraGridColumn192.Hidden = true;
            ultraGridColumn193.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn193.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn193.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn193.Header.Caption = "Import ID (Kunde)";
            ultraGridColumn193.Header.VisiblePosition = 91;
            ultraGridColumn193.Hidden = true;
            ultraGridColumn194.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn194.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn194.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn194.Header.Caption = "Aktiv (Kunde)";
            ultraGridColumn194.Header.VisiblePosition = 93;
            ultraGridColumn194.Hidden = true;
            ultraGridColumn195.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn195.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn195.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn195.Header.Caption = "E-Rechnungsdefinition (Kunde)";
            ultraGridColumn195.Header.VisiblePosition = 95;
            ultraGridColumn195.Hidden = true;
            ultraGridColumn196.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn196.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn196.Header.Caption = "E-Rechnung TeilnehmerNr/E-Mail (Kunde)";
            ultraGridColumn196.Header.VisiblePosition = 97;
            ultraGridColumn196.Hidden = true;
            ultraGridColumn197.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn197.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn197.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn197.Header.Caption = "E-Rechnungssteller Kundenidentifikation (Kunde)";
            ultraGridColumn197.Header.VisiblePosition = 99;
            ultraGridColumn197.Hidden = true;
            ultraGridColumn198.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn198.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn198.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn198.Header.Caption = "Organisation (Kontakt)";
            ultraGridColumn198.Header.VisiblePosition = 61;
            ultraGridColumn198.Hidden = true;
            ultraGridColumn199.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn199.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn199.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn199.Header.Caption = "Anrede (Kontaktperson)";
            ultraGridColumn199.Header.VisiblePosition = 64;
            ultraGridColumn199.Hidden = true;
            ultraGridColumn200.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn200.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn200.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn200.Header.Caption = "Briefanrede (Kontakt)";
            ultraGridColumn200.Header.VisiblePosition = 66;
            ultraGridColumn200.Hidden = true;
            ultraGridColumn201.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn201.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn201.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn201.Header.Caption = "Nachname (Kontaktperson)";
            ultraGridColumn201.Header.VisiblePosition = 70;
            ultraGridColumn201.Hidden = true;
            ultraGridColumn202.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn202.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn202.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn202.Header.Caption = "Vorname (Kontaktperson)";
            ultraGridColumn202.Header.VisiblePosition = 68;
            ultraGridColumn202.Hidden = true;
            ultraGridColumn203.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn203.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn203.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn203.Header.Caption = "Name (Kontaktperson)";
            ultraGridColumn203.Header.VisiblePosition = 72;
            ultraGridColumn203.Hidden = true;
            ultraGridColumn204.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn204.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn204.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn204.Header.Caption = "Adresse 1 (Kontaktperson)";
            ultraGridColumn204.Header.VisiblePosition = 74;
            ultraGridColumn204.Hidden = true;
            ultraGridColumn205.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn205.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn205.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn205.Header.Caption = "PLZ (Kontaktperson)";
            ultraGridColumn205.Header.VisiblePosition = 76;
            ultraGridColumn205.Hidden = true;
            ultraGridColumn206.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn206.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn206.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn206.Header.Caption = "Ort (Kontaktperson)";
            ultraGridColumn206.Header.VisiblePosition = 78;
            ultraGridColumn206.Hidden = true;
            ultraGridColumn207.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn207.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn207.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn207.Header.Caption = "Land (Kontakt)";
            ultraGridColumn207.Header.VisiblePosition = 111;
            ultraGridColumn207.Hidden = true;
            ultraGridColumn208.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance59.FontData.BoldAsString = "True";
            appearance59.FontData.UnderlineAsString = "True";
            appearance59.ForeColor = System.Drawing.Color.Blue;
            ultraGridColumn208.CellAppearance = appearance59;
            ultraGridColumn208.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn208.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
            ultraGridColumn208.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn208.Header.Caption = "E-Mail Geschäft (Kontaktperson)";
            ultraGridColumn208.Header.VisiblePosition = 80;
            ultraGridColumn208.Hidden = true;
            ultraGridColumn209.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance60.FontData.BoldAsString = "True";
            appearance60.FontData.UnderlineAsString = "True";
            appearance60.ForeColor = System.Drawing.Color.Blue;
            ultraGridColumn209.CellAppearance = appearance60;
            ultraGridColumn209.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn209.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
            ultraGridColumn209.Header.Caption = "E-Mail Privat (Kontaktperson)";
            ultraGridColumn209.Header.VisiblePosition = 84;
            ultraGridColumn209.Hidden = true;
            ultraGridColumn210.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn210.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn210.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn210.Header.Caption = "Telefon Hauptnummer (Kontaktperson)";
            ultraGridColumn210.Header.VisiblePosition = 88;
            ultraGridColumn210.Hidden = true;
            ultraGridColumn211.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn211.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn211.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn211.Header.Caption = "Telefon Direkt (Kontaktperson)";
            ultraGridColumn211.Header.VisiblePosition = 92;
            ultraGridColumn211.Hidden = true;
            ultraGridColumn212.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn212.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn212.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn212.Header.Caption = "Telefon Mobil (Kontaktperson)";
            ultraGridColumn212.Header.VisiblePosition = 96;
            ultraGridColumn212.Hidden = true;
            ultraGridColumn213.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn213.Header.Caption = "Anrede (Vermittler)";
            ultraGridColumn213.Header.VisiblePosition = 82;
            ultraGridColumn213.Hidden = true;
            ultraGridColumn214.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn214.Header.Caption = "Nachname (Vermittler)";
            ultraGridColumn214.Header.VisiblePosition = 90;
            ultraGridColumn214.Hidden = true;
            ultraGridColumn215.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn215.Header.Caption = "Vorname (Vermittler)";
            ultraGridColumn215.Header.VisiblePosition = 86;
            ultraGridColumn215.Hidden = true;
            ultraGridColumn216.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn216.Header.Caption = "Name (Vermittler)";
            ultraGridColumn216.Header.VisiblePosition = 94;
            ultraGridColumn216.Hidden = true;
            ultraGridColumn217.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn217.Header.Caption = "Organisation (Vermittler)";
            ultraGridColumn217.Header.VisiblePosition = 98;
            ultraGridColumn217.Hidden = true;
            ultraGridColumn218.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn218.Header.Caption = "Adresse1 (Vermittler)";
            ultraGridColumn218.Header.VisiblePosition = 100;
            ultraGridColumn218.Hidden = true;
            ultraGridColumn219.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn219.Header.Caption = "PLZ (Vermittler)";
            ultraGridColumn219.Header.VisiblePosition = 101;
            ultraGridColumn219.Hidden = true;
            ultraGridColumn220.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn220.Header.Caption = "Ort (Vermittler)";
            ultraGridColumn220.Header.VisiblePosition = 102;
            ultraGridColumn220.Hidden = true;
            ultraGridColumn221.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn221.Header.VisiblePosition = 103;
            ultraGridColumn221.Hidden = true;
            ultraGridColumn222.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn222.Header.VisiblePosition = 104;
            ultraGridColumn222.Hidden = true;
            ultraGridColumn223.Header.VisiblePosition = 106;
            ultraGridColumn223.Hidden = true;
            ultraGridColumn224.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn224.Header.VisiblePosition = 105;
            ultraGridColumn224.Hidden = true;
            ultraGridColumn225.Header.VisiblePosition = 109;
            ultraGridColumn225.Hidden = true;
            ultraGridColumn226.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance41.TextHAlignAsString = "Right";
            ultraGridColumn226.CellAppearance = appearance41;
            ultraGridColumn226.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn226.ColumnChooserCaption = "Budgetierung - Budget Ertrag";
            ultraGridColumn226.Format = "#,###,##0.00";
            appearance46.TextHAlignAsString = "Right";
            ultraGridColumn226.Header.Appearance = appearance46;
            ultraGridColumn226.Header.Caption = "Budget Ertrag";
            ultraGridColumn226.Header.VisiblePosition = 107;
            ultraGridColumn226.Hidden = true;
            ultraGridColumn226.NullText = "---";
            ultraGridColumn227.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance42.TextHAlignAsString = "Right";
            ultraGridColumn227.CellAppearance = appearance42;
            ultraGridColumn227.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn227.ColumnChooserCaption = "Budgetierung - Istwert Ertrag";
            ultraGridColumn227.Format = "#,###,##0.00";
            appearance47.TextHAlignAsString = "Right";
            ultraGridColumn227.Header.Appearance = appearance47;
            ultraGridColumn227.Header.Caption = "Istwert Ertrag";
            ultraGridColumn227.Header.VisiblePosition = 108;
            ultraGridColumn227.Hidden = true;
            ultraGridColumn228.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance43.TextHAlignAsString = "Right";
            ultraGridColumn228.CellAppearance = appearance43;
            ultraGridColumn228.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn228.ColumnChooserCaption = "Budgetierung - Differenz Ertrag";
            ultraGridColumn228.Format = "#,###,##0.00";
            appearance48.TextHAlignAsString = "Right";
            ultraGridColumn228.Header.Appearance = appearance48;
            ultraGridColumn228.Header.Caption = "Differenz Ertrag";
            ultraGridColumn228.Header.VisiblePosition = 110;
            ultraGridColumn228.Hidden = true;
            ultraGridColumn228.NullText = "---";
            ultraGridColumn229.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance44.TextHAlignAsString = "Right";
            ultraGridColumn229.CellAppearance = appearance44;
            ultraGridColumn229.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn229.ColumnChooserCaption = "Budgetierung - Budget Aufwand";
            ultraGridColumn229.Format = "#,###,##0.00";
            appearance49.TextHAlignAsString = "Right";
            ultraGridColumn229.Header.Appearance = appearance49;
            ultraGridColumn229.Header.Caption = "Budget Aufwand";
            ultraGridColumn229.Header.VisiblePosition = 112;
            ultraGridColumn229.Hidden = true;
            ultraGridColumn229.NullText = "---";
            ultraGridColumn230.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance45.TextHAlignAsString = "Right";
            ultraGridColumn230.CellAppearance = appearance45;
            ultraGridColumn230.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn230.ColumnChooserCaption = "Budgetierung - Istwert Aufwand";
            ultraGridColumn230.Format = "#,###,##0.00";
            appearance50.TextHAlignAsString = "Right";
            ultraGridColumn230.Header.Appearance = appearance50;
            ultraGridColumn230.Header.Caption = "Istwert Aufwand";
            ultraGridColumn230.Header.VisiblePosition = 113;
            ultraGridColumn230.Hidden = true;
            ultraGridColumn231.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance58.TextHAlignAsString = "Right";
            ultraGridColumn231.CellAppearance = appearance58;
            ultraGridColumn231.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn231.ColumnChooserCaption = "Budgetierung - Differenz Aufwand";
            ultraGridColumn231.Format = "#,###,##0.00";
            appearance62.TextHAlignAsString = "Right";
            ultraGridColumn231.Header.Appearance = appearance62;
            ultraGridColumn231.Header.Caption = "Differenz Aufwand";
            ultraGridColumn231.Header.VisiblePosition = 114;
            ultraGridColumn231.Hidden = true;
            ultraGridColumn231.NullText = "---";
            ultraGridColumn232.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance66.TextHAlignAsString = "Right";
            ultraGridColumn232.CellAppearance = appearance66;
            ultraGridColumn232.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn232.ColumnChooserCaption = "Budgetierung - Budget Gewinn";
            ultraGridColumn232.Format = "#,###,##0.00";
            appearance77.TextHAlignAsString = "Right";
            ultraGridColumn232.Header.Appearance = appearance77;
            ultraGridColumn232.Header.Caption = "Budget Gewinn";
            ultraGridColumn232.Header.VisiblePosition = 121;
            ultraGridColumn232.Hidden = true;
            ultraGridColumn232.NullText = "---";
            ultraGridColumn233.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance78.TextHAlignAsString = "Right";
            ultraGridColumn233.CellAppearance = appearance78;
            ultraGridColumn233.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn233.ColumnChooserCaption = "Budgetierung - Istwert Gewinn";
            ultraGridColumn233.Format = "#,###,##0.00";
            appearance83.TextHAlignAsString = "Right";
            ultraGridColumn233.Header.Appearance = appearance83;
            ultraGridColumn233.Header.Caption = "Istwert Gewinn";
            ultraGridColumn233.Header.VisiblePosition = 127;
            ultraGridColumn233.Hidden = true;
            ultraGridColumn234.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance88.TextHAlignAsString = "Right";
            ultraGridColumn234.CellAppearance = appearance88;
            ultraGridColumn234.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn234.ColumnChooserCaption = "Budgetierung - Differenz Gewinn";
            ultraGridColumn234.Format = "#,###,##0.00";
            appearance89.TextHAlignAsString = "Right";
            ultraGridColumn234.Header.Appearance = appearance89;
            ultraGridColumn234.Header.Caption = "Differenz Gewinn";
            ultraGridColumn234.Header.VisiblePosition = 130;
            ultraGridColumn234.Hidden = true;
            ultraGridColumn234.NullText = "---";
            ultraGridColumn235.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn235.Format = "";
            ultraGridColumn235.Header.VisiblePosition = 133;
            ultraGridColumn235.Hidden = true;
            ultraGridColumn236.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance90.TextHAlignAsString = "Right";
            ultraGridColumn236.CellAppearance = appearance90;
            ultraGridColumn236.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn236.ColumnChooserCaption = "Nachkalkulation - Ertrag";
            ultraGridColumn236.Format = "#,###,##0.00";
            appearance91.TextHAlignAsString = "Right";
            ultraGridColumn236.Header.Appearance = appearance91;
            ultraGridColumn236.Header.Caption = "Ertrag";
            ultraGridColumn236.Header.VisiblePosition = 115;
            ultraGridColumn236.Hidden = true;
            ultraGridColumn237.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance92.TextHAlignAsString = "Right";
            ultraGridColumn237.CellAppearance = appearance92;
            ultraGridColumn237.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn237.ColumnChooserCaption = "Nachkalkulation - Aufwand";
            ultraGridColumn237.Format = "#,###,##0.00";
            appearance93.TextHAlignAsString = "Right";
            ultraGridColumn237.Header.Appearance = appearance93;
            ultraGridColumn237.Header.Caption = "Aufwand";
            ultraGridColumn237.Header.VisiblePosition = 116;
            ultraGridColumn237.Hidden = true;
            ultraGridColumn238.ColumnChooserCaption = "Nachkalkulation - Gewinn";
            ultraGridColumn238.Format = "#,###,##0.00";
            appearance94.TextHAlignAsString = "Right";
            ultraGridColumn238.Header.Appearance = appearance94;
            ultraGridColumn238.Header.Caption = "Gewinn";
            ultraGridColumn238.Header.VisiblePosition = 118;
            ultraGridColumn238.Hidden = true;
            ultraGridColumn239.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance95.TextHAlignAsString = "Right";
            ultraGridColumn239.CellAppearance = appearance95;
            ultraGridColumn239.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn239.ColumnChooserCaption = "Nachkalkulation - Umsatzrentabilität";
            ultraGridColumn239.Format = "#,###,##0.00";
            appearance96.TextHAlignAsString = "Right";
            ultraGridColumn239.Header.Appearance = appearance96;
            ultraGridColumn239.Header.Caption = "Umsatzrentabilität [%]";
            ultraGridColumn239.Header.VisiblePosition = 120;
            ultraGridColumn239.Hidden = true;
            ultraGridColumn240.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance97.TextHAlignAsString = "Right";
            ultraGridColumn240.CellAppearance = appearance97;
            ultraGridColumn240.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn240.ColumnChooserCaption = "Nachkalkulation - Verrechnet";
            ultraGridColumn240.Format = "#,###,##0.00";
            appearance98.TextHAlignAsString = "Right";
            ultraGridColumn240.Header.Appearance = appearance98;
            ultraGridColumn240.Header.Caption = "Verrechnet";
            ultraGridColumn240.Header.VisiblePosition = 122;
            ultraGridColumn240.Hidden = true;
            ultraGridColumn241.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance99.TextHAlignAsString = "Right";
            ultraGridColumn241.CellAppearance = appearance99;
            ultraGridColumn241.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn241.ColumnChooserCaption = "Nachkalkulation - Noch nicht verrechnet";
            ultraGridColumn241.Format = "#,###,##0.00";
            appearance100.TextHAlignAsString = "Right";
            ultraGridColumn241.Header.Appearance = appearance100;
            ultraGridColumn241.Header.Caption = "Noch nicht verrechnet";
            ultraGridColumn241.Header.VisiblePosition = 123;
            ultraGridColumn241.Hidden = true;
            ultraGridColumn242.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn242.Header.VisiblePosition = 125;
            ultraGridColumn242.Hidden = true;
            ultraGridColumn243.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance101.TextHAlignAsString = "Right";
            ultraGridColumn243.CellAppearance = appearance101;
            ultraGridColumn243.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn243.ColumnChooserCaption = "Zeitkontrolle - Zeitvorgabe";
            appearance102.TextHAlignAsString = "Right";
            ultraGridColumn243.Header.Appearance = appearance102;
            ultraGridColumn243.Header.Caption = "Zeitvorgabe";
            ultraGridColumn243.Header.VisiblePosition = 117;
            ultraGridColumn243.Hidden = true;
            ultraGridColumn243.NullText = "---";
            ultraGridColumn244.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance103.TextHAlignAsString = "Right";
            ultraGridColumn244.CellAppearance = appearance103;
            ultraGridColumn244.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn244.ColumnChooserCaption = "Zeitkontrolle - Verwendet";
            appearance104.TextHAlignAsString = "Right";
            ultraGridColumn244.Header.Appearance = appearance104;
            ultraGridColumn244.Header.Caption = "Verwendet";
            ultraGridColumn244.Header.VisiblePosition = 119;
            ultraGridColumn244.Hidden = true;
            ultraGridColumn245.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance105.TextHAlignAsString = "Right";
            ultraGridColumn245.CellAppearance = appearance105;
            ultraGridColumn245.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn245.ColumnChooserCaption = "Zeitkontrolle - Restaufwand";
            appearance106.TextHAlignAsString = "Right";
            ultraGridColumn245.Header.Appearance = appearance106;
            ultraGridColumn245.Header.Caption = "Restaufwand";
            ultraGridColumn245.Header.VisiblePosition = 124;
            ultraGridColumn245.Hidden = true;
            ultraGridColumn245.NullText = "---";
            ultraGridColumn246.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance107.TextHAlignAsString = "Right";
            ultraGridColumn246.CellAppearance = appearance107;
            ultraGridColumn246.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn246.ColumnChooserCaption = "Zeitkontrolle - Erledigt zu [%]";
            appearance108.TextHAlignAsString = "Right";
            ultraGridColumn246.Header.Appearance = appearance108;
            ultraGridColumn246.Header.Caption = "Erledigt zu [%]";
            ultraGridColumn246.Header.VisiblePosition = 126;
            ultraGridColumn246.Hidden = true;
            ultraGridColumn246.NullText = "---";
            ultraGridColumn247.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance109.TextHAlignAsString = "Right";
            ultraGridColumn247.CellAppearance = appearance109;
            ultraGridColumn247.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn247.ColumnChooserCaption = "Zeitkontrolle - Erwartetes Total";
            appearance110.TextHAlignAsString = "Right";
            ultraGridColumn247.Header.Appearance = appearance110;
            ultraGridColumn247.Header.Caption = "Erw. Total";
            ultraGridColumn247.Header.VisiblePosition = 128;
            ultraGridColumn247.Hidden = true;
            ultraGridColumn247.NullText = "---";
            ultraGridColumn248.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance111.TextHAlignAsString = "Right";
            ultraGridColumn248.CellAppearance = appearance111;
            ultraGridColumn248.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn248.ColumnChooserCaption = "Zeitkontrolle - Abweichung";
            appearance112.TextHAlignAsString = "Right";
            ultraGridColumn248.Header.Appearance = appearance112;
            ultraGridColumn248.Header.Caption = "Abweichung";
            ultraGridColumn248.Header.VisiblePosition = 129;
            ultraGridColumn248.Hidden = true;
            ultraGridColumn248.NullText = "---";
            ultraGridColumn249.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance113.TextHAlignAsString = "Right";
            ultraGridColumn249.CellAppearance = appearance113;
            ultraGridColumn249.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn249.ColumnChooserCaption = "Zeitkontrolle - Abweichung [%]";
            appearance114.TextHAlignAsString = "Right";
            ultraGridColumn249.Header.Appearance = appearance114;
            ultraGridColumn249.Header.Caption = "Abweichung [%]";
            ultraGridColumn249.Header.VisiblePosition = 131;
            ultraGridColumn249.Hidden = true;
            ultraGridColumn249.NullText = "---";
            ultraGridColumn250.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance115.TextHAlignAsString = "Right";
            ultraGridColumn250.CellAppearance = appearance115;
            ultraGridColumn250.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn250.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            appearance116.TextHAlignAsString = "Right";
            ultraGridColumn250.Header.Appearance = appearance116;
            ultraGridColumn250.Header.Caption = "Abweichung";
            ultraGridColumn250.Header.VisiblePosition = 132;
            ultraGridColumn250.Hidden = true;
            ultraGridColumn251.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn251.Header.VisiblePosition = 134;
            ultraGridColumn251.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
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
            ultraGridColumn172,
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
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn213,
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216,
            ultraGridColumn217,
            ultraGridColumn218,
            ultraGridColumn219,
            ultraGridColumn220,
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn224,
            ultraGridColumn225,
            ultraGridColumn226,
            ultraGridColumn227,
            ultraGridColumn228,
            ultraGridColumn229,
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
            ultraGridColumn241,
            ultraGridColumn242,
            ultraGridColumn243,
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251});
            ultraGridBand1.Expandable = false;
            appearance117.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance117.FontData.BoldAsString = "True";
            appearance117.FontData.SizeInPoints = 12F;
            appearance117.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance117;
            ultraGridBand1.Header.Caption = "Projekte";
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.mGridProjekte.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridProjekte.DisplayLayout.InterBandSpacing = 10;
            this.mGridProjekte.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridProjekte.DisplayLayout.MaxBandDepth = 1;
            this.mGridProjekte.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridProjekte.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridProjekte.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridProjekte.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance118.BackColor = System.Drawing.Color.DarkGray;
            this.mGridProjekte.DisplayLayout.Override.AddRowAppearance = appearance118;
            this.mGridProjekte.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridProjekte.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridProjekte.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridProjekte.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridProjekte.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance119.BackColor = System.Drawing.Color.Transparent;
            this.mGridProjekte.DisplayLayout.Override.CardAreaAppearance = appearance119;
            this.mGridProjekte.DisplayLayout.Override.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            appearance120.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridProjekte.DisplayLayout.Override.EditCellAppearance = appearance120;
            this.mGridProjekte.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGridProjekte.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridProjekte.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
            this.mGridProjekte.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridProjekte.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance121.BackColor = System.Drawing.Color.White;
            appearance121.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance121.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance121.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridProjekte.DisplayLayout.Override.FilterRowAppearance = appearance121;
            this.mGridProjekte.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance122.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance122.BackColor2 = System.Drawing.Color.LightGray;
            appearance122.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance122.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance122.ForeColor = System.Drawing.Color.Black;
            appearance122.TextHAlignAsString = "Left";
            appearance122.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridProjekte.DisplayLayout.Override.HeaderAppearance = appearance122;
            this.mGridProjekte.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance123.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridProjekte.DisplayLayout.Override.RowAppearance = appearance123;
            appearance124.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridProjekte.DisplayLayout.Override.RowSelectorAppearance = appearance124;
            this.mGridProjekte.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridProjekte.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridProjekte.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridProjekte.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance125.BackColor = System.Drawing.Color.LightGray;
            appearance125.ForeColor = System.Drawing.Color.Black;
            this.mGridProjekte.DisplayLayout.Override.SelectedRowAppearance = appearance125;
            this.mGridProjekte.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGridProjekte.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.mGridProjekte.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridProjekte.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridProjekte.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridProjekte.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridProjekte.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGridProjekte.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridProjekte.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridProjekte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridProjekte.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGridProjekte.Location = new System.Drawing.Point(3, 3);
            this.mGridProjekte.Name = "mGridProjekte";
            this.mGridProjekte.Size = new System.Drawing.Size(1017, 396);
            this.mGridProjekte.TabIndex = 2;
            this.mGridProjekte.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.mGridProjekte_InitializeLayout);
            this.mGridProjekte.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridProjekte_InitializeRow);
            // 
            // mBindingSourceProjekte
            // 
            this.mBindingSourceProjekte.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.P5019_ProjektZeitkontrolle.VMProjektPlugin);
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.mUltraGroupBox.Controls.Add(this.mDropDownProjektstatus);
            this.mUltraGroupBox.Controls.Add(this.mLabelInfoBerechtigung);
            this.mUltraGroupBox.Controls.Add(this.mPictureBoxInfoBerechtigung);
            this.mUltraGroupBox.Controls.Add(this.mButtonExcel);
            this.mUltraGroupBox.Controls.Add(this.mButtonSuchen);
            this.mUltraGroupBox.Controls.Add(this.mComboBoxProjektleiter);
            this.mUltraGroupBox.Controls.Add(this.mComboBoxProjekttyp);
            this.mUltraGroupBox.Controls.Add(this.mLabelProjekttyp);
            this.mUltraGroupBox.Controls.Add(this.mProjektleiter);
            this.mUltraGroupBox.Controls.Add(this.mComboBoxKostenträger);
            this.mUltraGroupBox.Controls.Add(this.mLabelStatus);
            this.mUltraGroupBox.Controls.Add(this.mLabelKostenträger);
            this.mUltraGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mUltraGroupBox.Location = new System.Drawing.Point(0, 0);
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            this.mUltraGroupBox.Size = new System.Drawing.Size(1023, 74);
            this.mUltraGroupBox.TabIndex = 315;
            // 
            // mDropDownProjektstatus
            // 
            this.mDropDownProjektstatus._DarfAuchLeerSein = true;
            this.mDropDownProjektstatus._MarkierteEinträge = ((System.Collections.Generic.List<object>)(resources.GetObject("mDropDownProjektstatus._MarkierteEinträge")));
            this.mDropDownProjektstatus._Trennzeichen = "";
            this.mDropDownProjektstatus.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.mDropDownProjektstatus.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mDropDownProjektstatus.CheckedListSettings.CheckBoxAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.mDropDownProjektstatus.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this.mDropDownProjektstatus.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            this.mDropDownProjektstatus.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
            this.mDropDownProjektstatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.mDropDownProjektstatus.Location = new System.Drawing.Point(17, 26);
            this.mDropDownProjektstatus.MaxDropDownItems = 20;
            this.mDropDownProjektstatus.Name = "mDropDownProjektstatus";
            this.mDropDownProjektstatus.NullText = "<Alle>";
            this.mDropDownProjektstatus.Size = new System.Drawing.Size(167, 21);
            this.mDropDownProjektstatus.TabIndex = 320;
            this.mDropDownProjektstatus._AfterCloseUpMarkierungGeändert += new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.DropDownMehrfachAuswahl.AfterCloseUpMarkierungGeändertEventHandler(this.DropDownProjektstatus_AfterCloseUpMarkierungGeändert);
            // 
            // mLabelInfoBerechtigung
            // 
            this.mLabelInfoBerechtigung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mLabelInfoBerechtigung.ForeColor = System.Drawing.Color.Red;
            this.mLabelInfoBerechtigung.Location = new System.Drawing.Point(39, 54);
            this.mLabelInfoBerechtigung.Name = "mLabelInfoBerechtigung";
            this.mLabelInfoBerechtigung.Size = new System.Drawing.Size(680, 17);
            this.mLabelInfoBerechtigung.TabIndex = 319;
            this.mLabelInfoBerechtigung.Text = "Sie sehen die Zeitkontrolle-Daten nur in Projekten in denen Sie Projektleiter sind" +
                "!";
            // 
            // mPictureBoxInfoBerechtigung
            // 
            this.mPictureBoxInfoBerechtigung.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            this.mPictureBoxInfoBerechtigung.Location = new System.Drawing.Point(17, 54);
            this.mPictureBoxInfoBerechtigung.Name = "mPictureBoxInfoBerechtigung";
            this.mPictureBoxInfoBerechtigung.Size = new System.Drawing.Size(16, 16);
            this.mPictureBoxInfoBerechtigung.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.mPictureBoxInfoBerechtigung.TabIndex = 318;
            this.mPictureBoxInfoBerechtigung.TabStop = false;
            // 
            // mButtonExcel
            // 
            this.mButtonExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance128.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_16;
            appearance128.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance128.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.mButtonExcel.Appearance = appearance128;
            this.mButtonExcel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mButtonExcel.Location = new System.Drawing.Point(987, 26);
            this.mButtonExcel.Name = "mButtonExcel";
            this.mButtonExcel.Size = new System.Drawing.Size(24, 24);
            this.mButtonExcel.TabIndex = 317;
            this.mButtonExcel.Click += new System.EventHandler(this.mButtonExcel_Click);
            // 
            // mButtonSuchen
            // 
            appearance129.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.suchen_16;
            appearance129.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance129.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.mButtonSuchen.Appearance = appearance129;
            this.mButtonSuchen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mButtonSuchen.Location = new System.Drawing.Point(734, 26);
            this.mButtonSuchen.Name = "mButtonSuchen";
            this.mButtonSuchen.Size = new System.Drawing.Size(24, 24);
            this.mButtonSuchen.TabIndex = 316;
            this.mButtonSuchen.Click += new System.EventHandler(this.mButtonSuchen_Click);
            // 
            // mComboBoxProjektleiter
            // 
            this.mComboBoxProjektleiter._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboBoxProjektleiter._TextNullEintrag = null;
            this.mComboBoxProjektleiter.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxProjektleiter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxProjektleiter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxProjektleiter.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn252.Header.VisiblePosition = 0;
            ultraGridColumn252.Hidden = true;
            ultraGridColumn253.Header.VisiblePosition = 1;
            ultraGridColumn253.MinWidth = 165;
            ultraGridColumn254.Header.VisiblePosition = 2;
            ultraGridColumn254.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn252,
            ultraGridColumn253,
            ultraGridColumn254});
            this.mComboBoxProjektleiter.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mComboBoxProjektleiter.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxProjektleiter.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxProjektleiter.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxProjektleiter.DisplayMember = "DisplayMember";
            this.mComboBoxProjektleiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxProjektleiter.DroppedDown = false;
            this.mComboBoxProjektleiter.FormattingEnabled = false;
            this.mComboBoxProjektleiter.LimitToList = true;
            this.mComboBoxProjektleiter.Location = new System.Drawing.Point(563, 26);
            this.mComboBoxProjektleiter.Name = "mComboBoxProjektleiter";
            this.mComboBoxProjektleiter.SelectedIndex = -1;
            this.mComboBoxProjektleiter.SelectedItem = null;
            this.mComboBoxProjektleiter.SelectedValue = null;
            this.mComboBoxProjektleiter.Size = new System.Drawing.Size(165, 22);
            this.mComboBoxProjektleiter.TabIndex = 3;
            this.mComboBoxProjektleiter.ValueMember = "Instanz";
            this.mComboBoxProjektleiter.SelectedIndexChanged += new System.EventHandler(this.mComboBox_SelectedIndexChanged);
            // 
            // mComboBoxProjekttyp
            // 
            this.mComboBoxProjekttyp._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboBoxProjekttyp._TextNullEintrag = null;
            this.mComboBoxProjekttyp.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxProjekttyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxProjekttyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxProjekttyp.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn255.Header.VisiblePosition = 0;
            ultraGridColumn255.Hidden = true;
            ultraGridColumn256.Header.VisiblePosition = 1;
            ultraGridColumn256.MinWidth = 165;
            ultraGridColumn257.Header.VisiblePosition = 2;
            ultraGridColumn257.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn255,
            ultraGridColumn256,
            ultraGridColumn257});
            this.mComboBoxProjekttyp.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.mComboBoxProjekttyp.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxProjekttyp.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxProjekttyp.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxProjekttyp.DisplayMember = "DisplayMember";
            this.mComboBoxProjekttyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxProjekttyp.DroppedDown = false;
            this.mComboBoxProjekttyp.FormattingEnabled = false;
            this.mComboBoxProjekttyp.LimitToList = true;
            this.mComboBoxProjekttyp.Location = new System.Drawing.Point(382, 26);
            this.mComboBoxProjekttyp.Name = "mComboBoxProjekttyp";
            this.mComboBoxProjekttyp.SelectedIndex = -1;
            this.mComboBoxProjekttyp.SelectedItem = null;
            this.mComboBoxProjekttyp.SelectedValue = null;
            this.mComboBoxProjekttyp.Size = new System.Drawing.Size(165, 22);
            this.mComboBoxProjekttyp.TabIndex = 2;
            this.mComboBoxProjekttyp.ValueMember = "Instanz";
            this.mComboBoxProjekttyp.SelectedIndexChanged += new System.EventHandler(this.mComboBox_SelectedIndexChanged);
            // 
            // mLabelProjekttyp
            // 
            this.mLabelProjekttyp.BackColor = System.Drawing.Color.Transparent;
            this.mLabelProjekttyp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mLabelProjekttyp.Location = new System.Drawing.Point(382, 6);
            this.mLabelProjekttyp.Name = "mLabelProjekttyp";
            this.mLabelProjekttyp.Size = new System.Drawing.Size(165, 19);
            this.mLabelProjekttyp.TabIndex = 28;
            this.mLabelProjekttyp.Text = "Projekttyp:";
            this.mLabelProjekttyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mProjektleiter
            // 
            this.mProjektleiter.BackColor = System.Drawing.Color.Transparent;
            this.mProjektleiter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mProjektleiter.Location = new System.Drawing.Point(560, 6);
            this.mProjektleiter.Name = "mProjektleiter";
            this.mProjektleiter.Size = new System.Drawing.Size(168, 19);
            this.mProjektleiter.TabIndex = 27;
            this.mProjektleiter.Text = "Projektleiter:";
            this.mProjektleiter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mComboBoxKostenträger
            // 
            this.mComboBoxKostenträger._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboBoxKostenträger._TextNullEintrag = null;
            this.mComboBoxKostenträger.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxKostenträger.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxKostenträger.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxKostenträger.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn258.Header.VisiblePosition = 0;
            ultraGridColumn258.Hidden = true;
            ultraGridColumn259.Header.VisiblePosition = 1;
            ultraGridColumn259.MinWidth = 165;
            ultraGridColumn260.Header.VisiblePosition = 2;
            ultraGridColumn260.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn258,
            ultraGridColumn259,
            ultraGridColumn260});
            this.mComboBoxKostenträger.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.mComboBoxKostenträger.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxKostenträger.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxKostenträger.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxKostenträger.DisplayMember = "DisplayMember";
            this.mComboBoxKostenträger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxKostenträger.DroppedDown = false;
            this.mComboBoxKostenträger.FormattingEnabled = false;
            this.mComboBoxKostenträger.LimitToList = true;
            this.mComboBoxKostenträger.Location = new System.Drawing.Point(203, 26);
            this.mComboBoxKostenträger.Name = "mComboBoxKostenträger";
            this.mComboBoxKostenträger.SelectedIndex = -1;
            this.mComboBoxKostenträger.SelectedItem = null;
            this.mComboBoxKostenträger.SelectedValue = null;
            this.mComboBoxKostenträger.Size = new System.Drawing.Size(165, 22);
            this.mComboBoxKostenträger.TabIndex = 1;
            this.mComboBoxKostenträger.ValueMember = "Instanz";
            this.mComboBoxKostenträger.SelectedIndexChanged += new System.EventHandler(this.mComboBox_SelectedIndexChanged);
            // 
            // mLabelStatus
            // 
            this.mLabelStatus.BackColor = System.Drawing.Color.Transparent;
            this.mLabelStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mLabelStatus.Location = new System.Drawing.Point(17, 6);
            this.mLabelStatus.Name = "mLabelStatus";
            this.mLabelStatus.Size = new System.Drawing.Size(133, 19);
            this.mLabelStatus.TabIndex = 24;
            this.mLabelStatus.Text = "Status:";
            this.mLabelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLabelKostenträger
            // 
            this.mLabelKostenträger.BackColor = System.Drawing.Color.Transparent;
            this.mLabelKostenträger.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mLabelKostenträger.Location = new System.Drawing.Point(203, 6);
            this.mLabelKostenträger.Name = "mLabelKostenträger";
            this.mLabelKostenträger.Size = new System.Drawing.Size(165, 19);
            this.mLabelKostenträger.TabIndex = 22;
            this.mLabelKostenträger.Text = "Kostenträger:";
            this.mLabelKostenträger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // P5019_ProjektZeitkontrolle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1023, 476);
            this.Controls.Add(this.mGroupBoxInhalt);
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "P5019_ProjektZeitkontrolle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Projekt Zeitkontrolle";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxInhalt)).EndInit();
            this.mGroupBoxInhalt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGridProjekte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceProjekte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            this.mUltraGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDropDownProjektstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxInfoBerechtigung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxKostenträger)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
