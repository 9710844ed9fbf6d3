/*
 * A Windows Forms user control that shows one contact as a read-only Infragistics card inside a
 * group box, bound through a BindingSource whose schema type is TContact. Callers bind the contact
 * with SetzeDatenquelle, and later refresh requests, whether direct or routed through
 * FühreAktionAus, re-read that same bound item.
 */
using System;

using System.Collections.Generic;

using System.Drawing;

using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;

using Cytanex.TimeSafeLeistungserfassung.Common;

using Cytanex.TimeSafeLeistungserfassung.Daten;

using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;


using Infragistics;

using Infragistics.Win.UltraWinGrid;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Card view of a single contact showing ID, creator, creation date, last editor and last
    /// change; all other columns are hidden.
    /// </summary>
    public class KontaktErweitert : BasisGrid
    {
        #region Konstruktoren, Destruktoren

        public KontaktErweitert()
        {
            InitializeComponent();
        }

        #endregion
        #region Interfaces

        public override void Aktualisiere()
        {
            // Re-reads the bound contact's properties without replacing the data source, so the
            // card keeps its row and read-only state.
            mBindingSource.ResetCurrentItem();
        }

        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // Only the first list element is bound, so an empty list throws here and extra
            // elements are never shown; callers pass a list holding the single contact.
            mBindingSource.DataSource = pDaten[0];
            mBindingSource.ResetBindings(false);
            // Row 0 exists only after the reset above has rebuilt the rows, so this must stay
            // after ResetBindings.
            mGrid.Rows[0].Activation = Activation.NoEdit;
        }

        /// <summary>
        /// pObjektFürAktion is ignored for the refresh case, because only the single bound contact
        /// can be refreshed.
        /// </summary>
        public override void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null)
        {
            switch (pAktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereEintrag:
                    Aktualisiere();
                    break;
                default:
                    // Every action except refreshing the entry keeps the base grid's handling.
                    base.FühreAktionAus(pAktion, pObjektFürAktion);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns mBindingSource, so disposing it here releases the binding before the
            // base grid is torn down.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns are matched to TContact properties by name, so renaming a property silently
        /// drops its column. NewColumnLoadStyle.Hide keeps properties added later invisible. The
        /// resource keys passed to ApplyResources do not follow the local column numbering, so they
        /// must stay as they are when columns are reordered.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TContact", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KontaktErweitert));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchSystemVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdresseOhneAnredeUndName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Adresse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Adresse1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Adresse2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdresseKommaGetrennt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdresseOhneKundenName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdresseOhneOrganisation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AktivAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributKlasseEntität");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributWerte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributWerteInklusiveVaterObjekte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributZuweisungsBezeichner");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BFreeDef1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BFreeDef2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BFreeDef3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BFreeDef4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bild");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumsFeld1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumsFeld2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumsFeld3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumsFeld4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtFreeDef1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtFreeDef2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtFreeDef3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtFreeDef4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMailAdresseGeschäft");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMailAdressen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GanzerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GanzerNameInvers");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GanzerNameMitAnrede");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GanzerNameMitAnredePrivatperson");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GanzerNameMitAnredeUndOrganisation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GanzerNameMitAnredeUndOrganisationOhneZeilenumbruch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GanzerNameMitOrganisation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GanzerNameMitOrganisationOhneZeilenumbruch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GanzerNameMitAdresseUndOrganisationKommaGetrennt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMailAdressePrivat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ERechnungsdefinitionAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HatKinder");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Homepage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JaNeinFeld1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JaNeinFeld2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JaNeinFeld3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JaNeinFeld4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KnotenArt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KnotenText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenInstanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNameInklKundenNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNameInklKundenNrOhneZeilenumbruch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNameInklOptionalerKundenNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNrDurchBenutzerDefiniert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNameInklOptionalerKundenNrOhneZeilenumbruch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNameOhneZeilenumbruch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenTyp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Land");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ListenObjektInstanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Notizen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameInklusiveOrganisation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameInklusiveOrganisationOhneZeilenumbruch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ort");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganisationKundenNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganisationName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rechnungsadresse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrFreeDef1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrFreeDef2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrFreeDef3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrFreeDef4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SuchresultatBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SuchresultatTyp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SuchresultatTypAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Abteilung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Telefon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextFeld1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextFeld2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextFeld3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextFeld4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterProjekt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Verwendung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Webseite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DatenObjektBild");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LContactID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LOrganizationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LTaxKeyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrSalutation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrLastName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrFirstName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrAddress1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrAddress2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrZipCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrResidence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrPhoneDirect");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrPhonePrivate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrPhoneMobile");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrRemarks");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrEMailOffice");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrEMailPrivate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrPhone");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDepartment");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrCapacity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrFax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BNoTax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LPAccNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrAddrNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrWebPageURL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrImportID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Briefanrede");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrClientNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Erechnungsdefinitionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ERechnungsempfängerTeilnehmerNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Geburtsdatum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ERechnungsstellerKundenidentifikation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISO_Ländercode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DebitorenPersonenkontoNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktiv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittelteProjekte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjekteMitKontaktAlsAbweichendeRechnungsadresse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderungAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterTaxKey");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TOrganization");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributWerteDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ERechnungsdefinition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tProjects");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktivitäten");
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
            this.mBindingSource.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TContact);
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
            ultraGridColumn1.Header.VisiblePosition = 92;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 116;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 84;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 88;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 138;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 139;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 121;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 22;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 23;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 24;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 120;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 108;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 109;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 111;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 112;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 96;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 48;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 50;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 54;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 56;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 14;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 15;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 118;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 34;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 36;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 38;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 40;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 42;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 44;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 46;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 49;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 51;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 16;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 18;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 20;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 30;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 21;
            ultraGridColumn47.Hidden = true;
            resources.ApplyResources(ultraGridColumn48.Header, "ultraGridColumn188.Header");
            ultraGridColumn48.Header.VisiblePosition = 0;
            ultraGridColumn48.ForceApplyResources = "Header";
            ultraGridColumn49.Header.VisiblePosition = 97;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 103;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 104;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 105;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 107;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 52;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 53;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 25;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 26;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 27;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 28;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 29;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 31;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 70;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 32;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 33;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 35;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 37;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 39;
            ultraGridColumn67.Hidden = true;
            resources.ApplyResources(ultraGridColumn68, "ultraGridColumn190");
            resources.ApplyResources(ultraGridColumn68.Header, "ultraGridColumn190.Header");
            ultraGridColumn68.Header.VisiblePosition = 5;
            ultraGridColumn68.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn68.ForceApplyResources = "Header|";
            ultraGridColumn69.Header.VisiblePosition = 41;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 43;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 79;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 81;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 45;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 85;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 86;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 47;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 58;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 82;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 83;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 87;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 89;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 114;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 91;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.Header.VisiblePosition = 93;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.Header.VisiblePosition = 55;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 57;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.VisiblePosition = 99;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 100;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 101;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.VisiblePosition = 102;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.Header.VisiblePosition = 94;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.Header.VisiblePosition = 95;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.Header.VisiblePosition = 98;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn94.Header.VisiblePosition = 59;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.VisiblePosition = 90;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.Header.VisiblePosition = 106;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.Header.VisiblePosition = 69;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.Header.VisiblePosition = 110;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.Header.VisiblePosition = 122;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.Header.VisiblePosition = 113;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.VisiblePosition = 115;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 117;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.Header.VisiblePosition = 119;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.Header.VisiblePosition = 60;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn105.Header.VisiblePosition = 61;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.Header.VisiblePosition = 62;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn107.Header.VisiblePosition = 63;
            ultraGridColumn107.Hidden = true;
            ultraGridColumn108.Header.VisiblePosition = 64;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn109.Header.VisiblePosition = 123;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn110.Header.VisiblePosition = 124;
            ultraGridColumn110.Hidden = true;
            ultraGridColumn111.Header.VisiblePosition = 125;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn112.Header.VisiblePosition = 65;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn113.Header.VisiblePosition = 126;
            ultraGridColumn113.Hidden = true;
            ultraGridColumn114.Header.VisiblePosition = 127;
            ultraGridColumn114.Hidden = true;
            ultraGridColumn115.Header.VisiblePosition = 66;
            ultraGridColumn115.Hidden = true;
            ultraGridColumn116.Header.VisiblePosition = 128;
            ultraGridColumn116.Hidden = true;
            ultraGridColumn117.Header.VisiblePosition = 129;
            ultraGridColumn117.Hidden = true;
            ultraGridColumn118.Header.VisiblePosition = 67;
            ultraGridColumn118.Hidden = true;
            ultraGridColumn119.Header.VisiblePosition = 130;
            ultraGridColumn119.Hidden = true;
            ultraGridColumn120.Header.VisiblePosition = 131;
            ultraGridColumn120.Hidden = true;
            ultraGridColumn121.Header.VisiblePosition = 132;
            ultraGridColumn121.Hidden = true;
            ultraGridColumn122.Header.VisiblePosition = 68;
            ultraGridColumn122.Hidden = true;
            ultraGridColumn123.Header.VisiblePosition = 71;
            ultraGridColumn123.Hidden = true;
            ultraGridColumn124.Header.VisiblePosition = 133;
            ultraGridColumn124.Hidden = true;
            ultraGridColumn125.Header.VisiblePosition = 72;
            ultraGridColumn125.Hidden = true;
            ultraGridColumn126.Header.VisiblePosition = 73;
            ultraGridColumn126.Hidden = true;
            ultraGridColumn127.Header.VisiblePosition = 74;
            ultraGridColumn127.Hidden = true;
            ultraGridColumn128.Header.VisiblePosition = 134;
            ultraGridColumn128.Hidden = true;
            ultraGridColumn129.Header.VisiblePosition = 75;
            ultraGridColumn129.Hidden = true;
            ultraGridColumn130.Header.VisiblePosition = 76;
            ultraGridColumn130.Hidden = true;
            ultraGridColumn131.Header.VisiblePosition = 19;
            ultraGridColumn131.Hidden = true;
            ultraGridColumn132.Header.VisiblePosition = 77;
            ultraGridColumn132.Hidden = true;
            ultraGridColumn133.Header.VisiblePosition = 1;
            resources.ApplyResources(ultraGridColumn133.Header, "ultraGridColumn56.Header");
            ultraGridColumn133.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn134, "ultraGridColumn57");
            resources.ApplyResources(ultraGridColumn134.Header, "ultraGridColumn57.Header");
            ultraGridColumn134.Header.VisiblePosition = 2;
            ultraGridColumn134.ForceApplyResources = "Header|";
            resources.ApplyResources(ultraGridColumn135.Header, "ultraGridColumn73.Header");
            ultraGridColumn135.Header.VisiblePosition = 4;
            ultraGridColumn135.ForceApplyResources = "Header";
            ultraGridColumn136.Header.VisiblePosition = 142;
            ultraGridColumn136.Hidden = true;
            ultraGridColumn137.Header.VisiblePosition = 143;
            ultraGridColumn137.Hidden = true;
            ultraGridColumn138.Header.VisiblePosition = 78;
            ultraGridColumn138.Hidden = true;
            ultraGridColumn139.Header.VisiblePosition = 135;
            ultraGridColumn139.Hidden = true;
            ultraGridColumn140.Header.VisiblePosition = 136;
            ultraGridColumn140.Hidden = true;
            ultraGridColumn141.Header.VisiblePosition = 140;
            ultraGridColumn141.Hidden = true;
            ultraGridColumn142.Header.VisiblePosition = 80;
            ultraGridColumn142.Hidden = true;
            ultraGridColumn143.Header.VisiblePosition = 137;
            ultraGridColumn143.Hidden = true;
            ultraGridColumn144.Header.VisiblePosition = 141;
            ultraGridColumn144.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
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
            ultraGridColumn144});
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
            this.mGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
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
            this.mGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.mGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.mGrid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.mGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.None;
            this.mGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.mGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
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
            this.mGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.mGrid, "mGrid");
            this.mGrid.Name = "mGrid";
            // 
            // mltraGroupBox
            // 
            this.mltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderLine;
            this.mltraGroupBox.Controls.Add(this.mGrid);
            resources.ApplyResources(this.mltraGroupBox, "mltraGroupBox");
            this.mltraGroupBox.Name = "mltraGroupBox";
            // 
            // KontaktErweitert
            // 
            this._ErlaubeÄndernDerSpaltenReihenfolge = false;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mltraGroupBox);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "KontaktErweitert";
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mltraGroupBox)).EndInit();
            this.mltraGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container created first in InitializeComponent so that the BindingSource can register
        /// with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource mBindingSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid mGrid;
        private Infragistics.Win.Misc.UltraGroupBox mltraGroupBox;
    }
}
