using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Erweiterte Ansicht einer einzelnen Aktivität als Karte.
    /// </summary>
    partial class AktivitätErweitert
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TTask", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.AktivitätErweitert));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtDueDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtEnd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtRemember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AktivitaetstypAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AktivitätstypKlassifizierung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AktivitätstypKlassifizierungAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AnzeigenAls");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributKlasseEntität");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributWerte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributWerteInklusiveVaterObjekte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributZuweisungsBezeichner");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AufgabenStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AufgabenStatusAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beschreibung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Erinnerungsdatum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstellerInstanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstellerLogin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ganztägig");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Gesperrt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HatKinder");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IntervallEinheit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Von");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstAufgabe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstErledigt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstNotiz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstSerie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstTermin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KalendereintragTyp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KnotenArt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KnotenText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Kunde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookSichtbarkeitAdapter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookSichtbarkeitAlsAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Owner");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Priorität");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Subjekt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TerminAnzeigenAlsAdapter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TerminAnzeigenAlsAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterProjekt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZeitBis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZeitDauer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZeitVon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Zuständig");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BisZeit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DatenObjektBild");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DatenObjektBildGross");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_PrioritätBild");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_RememberTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LDone");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_VonZeit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchSystemVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Überfällig");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LInterval");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LTaskID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCreatorID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LResponsibleID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LContactID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LProjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtCreation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrSubject");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtDueDateDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtStart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtEndDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtRememberDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TinState");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TinPriority");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LDoneDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtRememberAgain");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIntervalDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TinIntervalUnit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VonDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ort");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderungAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TerminAnzeigenAls");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktivitaetstypid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookSichtbarkeit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookKategorien");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookItemEntryID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookItemStoreID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktivitätsschritte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktivitaetstyp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributWerteDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TContact");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEmployee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEmployee2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TProject");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.mBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mGridAktivitäten = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridAktivitäten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mltraGroupBox)).BeginInit();
            this.mltraGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mBindingSource
            // 
            this.mBindingSource.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TTask);
            // 
            // mGridAktivitäten
            // 
            this.mGridAktivitäten.DataSource = this.mBindingSource;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridAktivitäten.DisplayLayout.Appearance = appearance2;
            ultraGridBand1.CardSettings.AllowLabelSizing = false;
            ultraGridBand1.CardSettings.AllowSizing = false;
            ultraGridBand1.CardSettings.AutoFit = true;
            ultraGridBand1.CardSettings.LabelWidth = 150;
            ultraGridBand1.CardSettings.ShowCaption = false;
            ultraGridBand1.CardView = true;
            ultraGridColumn1.Header.VisiblePosition = 5;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 6;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 7;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 42;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 51;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 54;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 75;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 94;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 95;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 58;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 43;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 45;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 64;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 19;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 31;
            ultraGridColumn16.Hidden = true;
            resources.ApplyResources(ultraGridColumn16.Header, "ultraGridColumn29.Header");
            ultraGridColumn16.ForceApplyResources = "Header";
            ultraGridColumn17.Header.VisiblePosition = 15;
            ultraGridColumn17.Hidden = true;
            resources.ApplyResources(ultraGridColumn18.Header, "ultraGridColumn45.Header");
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn18.ForceApplyResources = "Header";
            ultraGridColumn19.Header.VisiblePosition = 69;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 73;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 81;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 50;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 40;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 44;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 47;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 17;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 49;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 16;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 48;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 77;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 79;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 78;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 32;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 55;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn34.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn35.Header.VisiblePosition = 34;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 36;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 37;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 89;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 71;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 39;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 62;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 29;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 27;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 82;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 67;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 68;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 65;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 35;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 53;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 52;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 59;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 56;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 9;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 11;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 10;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 14;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 57;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 60;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 63;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 18;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 66;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 20;
            ultraGridColumn62.Hidden = true;
            resources.ApplyResources(ultraGridColumn63.Header, "ultraGridColumn1.Header");
            ultraGridColumn63.Header.VisiblePosition = 0;
            ultraGridColumn63.ForceApplyResources = "Header";
            ultraGridColumn64.Header.VisiblePosition = 70;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 72;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 74;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 76;
            ultraGridColumn67.Hidden = true;
            resources.ApplyResources(ultraGridColumn68, "ultraGridColumn2");
            resources.ApplyResources(ultraGridColumn68.Header, "ultraGridColumn2.Header");
            ultraGridColumn68.Header.VisiblePosition = 2;
            ultraGridColumn68.ForceApplyResources = "Header|";
            ultraGridColumn69.Header.VisiblePosition = 21;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 80;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 13;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 83;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 84;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 25;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 24;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 87;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 22;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 12;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 90;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 23;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 91;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 46;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 61;
            ultraGridColumn83.Hidden = true;
            resources.ApplyResources(ultraGridColumn84.Header, "ultraGridColumn40.Header");
            ultraGridColumn84.Header.VisiblePosition = 3;
            ultraGridColumn84.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn85, "ultraGridColumn41");
            resources.ApplyResources(ultraGridColumn85.Header, "ultraGridColumn41.Header");
            ultraGridColumn85.Header.VisiblePosition = 4;
            ultraGridColumn85.ForceApplyResources = "Header|";
            ultraGridColumn86.Header.VisiblePosition = 26;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.VisiblePosition = 92;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 88;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 93;
            ultraGridColumn89.Hidden = true;
            resources.ApplyResources(ultraGridColumn90.Header, "ultraGridColumn73.Header");
            ultraGridColumn90.Header.VisiblePosition = 85;
            ultraGridColumn90.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn91.Header, "ultraGridColumn74.Header");
            ultraGridColumn91.Header.VisiblePosition = 86;
            ultraGridColumn91.ForceApplyResources = "Header";
            ultraGridColumn92.Header.VisiblePosition = 96;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.Header.VisiblePosition = 41;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn94.Header.VisiblePosition = 97;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.VisiblePosition = 28;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.Header.VisiblePosition = 30;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.Header.VisiblePosition = 33;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.Header.VisiblePosition = 38;
            ultraGridColumn98.Hidden = true;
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
            ultraGridColumn98});
            ultraGridBand1.GroupHeadersVisible = false;
            ultraGridBand1.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.mGridAktivitäten.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridAktivitäten.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.mGridAktivitäten.DisplayLayout.CaptionAppearance = appearance1;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.mGridAktivitäten.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance35.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mGridAktivitäten.DisplayLayout.GroupByBox.BandLabelAppearance = appearance35;
            this.mGridAktivitäten.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mGridAktivitäten.DisplayLayout.GroupByBox.Hidden = true;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance23.BackColor2 = System.Drawing.SystemColors.Control;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mGridAktivitäten.DisplayLayout.GroupByBox.PromptAppearance = appearance23;
            this.mGridAktivitäten.DisplayLayout.MaxBandDepth = 1;
            this.mGridAktivitäten.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridAktivitäten.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridAktivitäten.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.mGridAktivitäten.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance4;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.mGridAktivitäten.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.mGridAktivitäten.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.mGridAktivitäten.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.mGridAktivitäten.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridAktivitäten.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.mGridAktivitäten.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.mGridAktivitäten.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridAktivitäten.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.mGridAktivitäten.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.None;
            this.mGridAktivitäten.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.mGridAktivitäten.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            this.mGridAktivitäten.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.mGridAktivitäten.DisplayLayout.Override.CardCaptionAppearance = appearance16;
            appearance10.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.mGridAktivitäten.DisplayLayout.Override.CellAppearance = appearance10;
            this.mGridAktivitäten.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.mGridAktivitäten.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.mGridAktivitäten.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            resources.ApplyResources(appearance28, "appearance13");
            this.mGridAktivitäten.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.mGridAktivitäten.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.mGridAktivitäten.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            this.mGridAktivitäten.DisplayLayout.Override.RowAppearance = appearance27;
            this.mGridAktivitäten.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.mGridAktivitäten.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance26.ForeColor = System.Drawing.Color.Black;
            this.mGridAktivitäten.DisplayLayout.Override.SelectedCardCaptionAppearance = appearance26;
            this.mGridAktivitäten.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.mGridAktivitäten.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.mGridAktivitäten.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.mGridAktivitäten.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.mGridAktivitäten.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mGridAktivitäten.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridAktivitäten.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.mGridAktivitäten, "mGridAktivitäten");
            this.mGridAktivitäten.Name = "mGridAktivitäten";
            // 
            // mltraGroupBox
            // 
            this.mltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.mltraGroupBox.Controls.Add(this.mGridAktivitäten);
            resources.ApplyResources(this.mltraGroupBox, "mltraGroupBox");
            this.mltraGroupBox.Name = "mltraGroupBox";
            // 
            // _ErlaubeÄndernDerSpaltenReihenfolge
            // 
            this._ErlaubeÄndernDerSpaltenReihenfolge = false;
            // 
            // AktivitätErweitert
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mltraGroupBox);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "AktivitätErweitert";
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridAktivitäten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mltraGroupBox)).EndInit();
            this.mltraGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private BindingSource mBindingSource;
        private UltraGrid mGridAktivitäten;
        private UltraGroupBox mltraGroupBox;
    }
}
