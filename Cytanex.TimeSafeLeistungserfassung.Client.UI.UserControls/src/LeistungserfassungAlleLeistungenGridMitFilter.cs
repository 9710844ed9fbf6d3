using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;

#if (!CHARDONNAY_MASTER)
#endif

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class LeistungserfassungAlleLeistungenGridMitFilter : BasisControl
    {
        public event RegisterGeändertEventHandler RegisterGeändert;
        protected virtual void OnRegisterGeändert(AktivesRegister pAktivesRegister)
        {
            if (RegisterGeändert != null)
            {
                RegisterGeändertEventArgs lArgumente = new RegisterGeändertEventArgs();
                lArgumente.Register = pAktivesRegister;
                RegisterGeändert(this, lArgumente);
            }
        }

        public enum AktivesRegister
        {
            MitarbeiterLeistungen = 1,
            ProjektLeistungen = 2
        }

        public class RegisterGeändertEventArgs : EventArgs
        {
            public AktivesRegister Register { get; internal set; }
        }

        public delegate void RegisterGeändertEventHandler(LeistungserfassungAlleLeistungenGridMitFilter pQuelle, RegisterGeändertEventArgs pArgumente);

        private const string mTabKeyMitarbeiterLeistungen = "MitarbeiterLeistungen";
        private const string mTabKeyProjektLeistungen = "ProjektLeistungen";

        public LeistungserfassungAlleLeistungenGridMitFilter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Liefert den Filter Mitarbeiterleistungen mit Defaults für die aktive Mitarbeiter und aktiven Projekte.
        /// </summary>
        public IFilterView FilterMitarbeiterLeistungen
        {
            get
            {
                return mFilterMitarbeiterLeistungen;
            }
        }

        /// <summary>
        /// Liefert das Grid für die Darstellung der Mitarbeiterleistungen.
        /// </summary>
        public BasisGrid ListeMitarbeiterLeistungen
        {
            get
            {
                return mGridMitarbeiterLeistungen;
            }
        }

        /// <summary>
        /// Liefert den Filter Projektleistungen mit Defaults für die aktive Mitarbeiter und aktiven Projekte.
        /// </summary>
        public IFilterView FilterProjektLeistungen
        {
            get
            {
                return mFilterProjektLeistungen;
            }
        }

        /// <summary>
        /// Liefert das Grid für die Darstellung der Projektleistungen.
        /// </summary>
        public BasisGrid ListeProjektLeistungen
        {
            get
            {
                return mGridProjektLeistungen;
            }
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            mUltraTabControlLeistungen.Tabs[1].Visible = pKontext.Lizenz.ModulRechnungswesen;

            mUltraTabControlLeistungen.DrawFilter = new NoFocusRect();

            mFilterMitarbeiterLeistungen.Aktivieren(pKontext, pBesitzer);
            mGridMitarbeiterLeistungen.Aktivieren(pKontext, pBesitzer);

            mFilterProjektLeistungen.Aktivieren(pKontext, pBesitzer);
            mGridProjektLeistungen.Aktivieren(pKontext, pBesitzer);
        }

        public override void Aktualisiere()
        {
            mFilterMitarbeiterLeistungen.Aktualisiere();
            mFilterProjektLeistungen.Aktualisiere();

            base.Aktualisiere();

            SetzeStatuszeileZeitSpesenMaterial();
            SetzeStatuszeilePauschalenHonorareAkonto();
        }

        /// <summary>
        /// Bestimmt den Umgang mit externen Aktionsanforderungen.
        /// </summary>
        /// <remarks>
        /// Aktualisiert die Statusleiste des aktiven Registers, falls die Liste geändert wurde, um z.B. die Anzahl der Element anzupassen.
        /// </remarks>
        public override void FühreAktionAus(IView pQuelle, ViewAktionAngefordertEventArgs.AktionWert pAktion)
        {
            switch (pAktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert:

                    AktivesRegister lAktivesRegister = LiefereAktivesRegister();

                    switch (lAktivesRegister)
                    {
                        case AktivesRegister.MitarbeiterLeistungen:
                            SetzeStatuszeileZeitSpesenMaterial();
                            break;

                        case AktivesRegister.ProjektLeistungen:
                            SetzeStatuszeilePauschalenHonorareAkonto();
                            break;
                    }

                    break;
            }
        }

        private void SetzeStatuszeileZeitSpesenMaterial()
        {
            List<VMLeistung> lVMLeistungen = mGridMitarbeiterLeistungen.LiefereEinträge<VMLeistung>();
            int lAnzahlPanele = 0;

            mUltraStatusBarZeitSpesenMaterial.Panels.Clear();

            UltraStatusPanel lPanel1 = mUltraStatusBarZeitSpesenMaterial.Panels.Add();
            lPanel1.SizingMode = PanelSizingMode.Automatic;
            lPanel1.Text = string.Format("{0}: {1}", Properties.Strings.Elemente, lVMLeistungen.Count.ToString("n0"));

            BcLeistungen lBcLeistungen = new BcLeistungen(mGridMitarbeiterLeistungen.Kontext);
            TMasterCurrency lStammwährung = mGridMitarbeiterLeistungen.Kontext.SystemEinstellungen.Stammwährung;

            List<TTimeService> lTTimeServicesMitarbeiterLeistungen = lVMLeistungen.Where(lLeistung => lLeistung.ArtDerLeistung == Leistungsart.Zeit).Select(lLeistung => lLeistung.LiefereLeistung() as TTimeService).ToList();
            List<TExpenseService> lTExpenseServicesMitarbeiterLeistungen = lVMLeistungen.Where(lLeistung => lLeistung.ArtDerLeistung == Leistungsart.Spesen).Select(lLeistung => lLeistung.LiefereLeistung() as TExpenseService).ToList();
            List<TMaterialService> lTMaterialServicesMitarbeiterLeistungen = lVMLeistungen.Where(lLeistung => lLeistung.ArtDerLeistung == Leistungsart.Material).Select(lLeistung => lLeistung.LiefereLeistung() as TMaterialService).ToList();

            if (lTTimeServicesMitarbeiterLeistungen.Any())
            {
                int lSummeDauer = BcZeiteintrag.BildeSummeDauerInMinuten(lTTimeServicesMitarbeiterLeistungen);

                UltraStatusPanel lPanelDauer = mUltraStatusBarZeitSpesenMaterial.Panels.Add();
                lPanelDauer.SizingMode = PanelSizingMode.Automatic;
                lPanelDauer.Text = string.Format("{0}: {1}", Properties.Strings.Dauer, KonvertierFunktionen.MinutenToString(lSummeDauer));
                lAnzahlPanele++;

                if (mGridMitarbeiterLeistungen.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenLeistungenÜbersteuern)
                {
                    int lSummeDauerVerrechenbar = BcZeiteintrag.BildeSummeDauerVerrechenbarInMinuten(lTTimeServicesMitarbeiterLeistungen);

                    UltraStatusPanel lPanelDauerVerrechenbar = mUltraStatusBarZeitSpesenMaterial.Panels.Add();
                    lPanelDauerVerrechenbar.SizingMode = PanelSizingMode.Automatic;
                    lPanelDauerVerrechenbar.Text = string.Format("{0}: {1}", Properties.Strings.DauerVerrechenbar, KonvertierFunktionen.MinutenToString(lSummeDauerVerrechenbar));
                    lAnzahlPanele++;
                }
            }

            if (lTExpenseServicesMitarbeiterLeistungen.Any() || lTMaterialServicesMitarbeiterLeistungen.Any())
            {
                decimal lSummeBetragInterneKosten = BcSpeseneintrag.BildeSummeInterneKosten(mGridMitarbeiterLeistungen.Kontext, lTExpenseServicesMitarbeiterLeistungen, lStammwährung);
                lSummeBetragInterneKosten += BcMaterialeintrag.BildeSummeInterneKosten(mGridMitarbeiterLeistungen.Kontext, lTMaterialServicesMitarbeiterLeistungen, lStammwährung);

                UltraStatusPanel lPanelBetragInterneKosten = mUltraStatusBarZeitSpesenMaterial.Panels.Add();
                lPanelBetragInterneKosten.SizingMode = PanelSizingMode.Automatic;
                lPanelBetragInterneKosten.Text = string.Format("{0}: {1}", Properties.Strings.InterneKosten, KonvertierFunktionen.FormatiereDezimalWert(lSummeBetragInterneKosten, false, lStammwährung.StrCurrency));
                lAnzahlPanele++;

                decimal lSummeBetragExterneKosten = BcSpeseneintrag.BildeSummeExterneKosten(mGridMitarbeiterLeistungen.Kontext, lTExpenseServicesMitarbeiterLeistungen, lStammwährung);
                lSummeBetragExterneKosten += BcMaterialeintrag.BildeSummeExterneKosten(mGridMitarbeiterLeistungen.Kontext, lTMaterialServicesMitarbeiterLeistungen, lStammwährung);

                UltraStatusPanel lPanelBetragExterneKosten = mUltraStatusBarZeitSpesenMaterial.Panels.Add();
                lPanelBetragExterneKosten.SizingMode = PanelSizingMode.Automatic;
                lPanelBetragExterneKosten.Text = string.Format("{0}: {1}", Properties.Strings.ExterneKosten, KonvertierFunktionen.FormatiereDezimalWert(lSummeBetragExterneKosten, false, lStammwährung.StrCurrency));
                lAnzahlPanele++;

                if (lBcLeistungen.LesenVerrechenbareDatenAlleProjekte)
                {
                    decimal lSummeBetrag = lTExpenseServicesMitarbeiterLeistungen.Sum(x => x._Ertrag) ?? 0;
                    lSummeBetrag += lTMaterialServicesMitarbeiterLeistungen.Sum(x => x._Ertrag) ?? 0;
                    lSummeBetrag += BcLeistungen.BildeSummeNettoErtrag(mGridMitarbeiterLeistungen.Kontext, lTTimeServicesMitarbeiterLeistungen.ToList<ILeistung>(), lStammwährung, Verrechnungsstatus.Konstanten.NichtVerrechnet);

                    UltraStatusPanel lPanelBetrag = mUltraStatusBarZeitSpesenMaterial.Panels.Add();
                    lPanelBetrag.SizingMode = PanelSizingMode.Automatic;
                    lPanelBetrag.Text = string.Format("{0}: {1}", Properties.Strings.Betrag, KonvertierFunktionen.FormatiereDezimalWert(lSummeBetrag, false, lStammwährung.StrCurrency));
                    lAnzahlPanele++;
                }
            }

            if ((lTTimeServicesMitarbeiterLeistungen.Any() || lTExpenseServicesMitarbeiterLeistungen.Any() || lTMaterialServicesMitarbeiterLeistungen.Any()) && lBcLeistungen.LesenVerrechenbareDatenAlleProjekte)
            {
                decimal lSummeBetragVerrechenbar = BcSpeseneintrag.BildeSummeBetragVerrechenbar(mGridMitarbeiterLeistungen.Kontext, lTExpenseServicesMitarbeiterLeistungen, lStammwährung);
                lSummeBetragVerrechenbar += BcMaterialeintrag.BildeSummeBetragVerrechenbar(mGridMitarbeiterLeistungen.Kontext, lTMaterialServicesMitarbeiterLeistungen, lStammwährung);
                lSummeBetragVerrechenbar += BcLeistungen.BildeSummeNettoErtrag(mGridMitarbeiterLeistungen.Kontext, lTTimeServicesMitarbeiterLeistungen.ToList<ILeistung>(), lStammwährung, Verrechnungsstatus.Konstanten.NichtVerrechnet);

                UltraStatusPanel lPanelBetragVerrechenbar = mUltraStatusBarZeitSpesenMaterial.Panels.Add();
                lPanelBetragVerrechenbar.SizingMode = PanelSizingMode.Automatic;
                lPanelBetragVerrechenbar.Text = string.Format("{0}: {1}", Properties.Strings.BetragVerrechenbar, KonvertierFunktionen.FormatiereDezimalWert(lSummeBetragVerrechenbar, false, lStammwährung.StrCurrency));
                lAnzahlPanele++;
            }

            mUltraStatusBarZeitSpesenMaterial.Panels[lAnzahlPanele].SizingMode = PanelSizingMode.Spring;
        }

        private void SetzeStatuszeilePauschalenHonorareAkonto()
        {
            List<VMLeistung> lVMLeistungen = mGridProjektLeistungen.LiefereEinträge<VMLeistung>();
            int lAnzahlPanele = 0;

            mUltraStatusBarPauschalenHonorareAkonto.Panels.Clear();

            UltraStatusPanel lPanel1 = mUltraStatusBarPauschalenHonorareAkonto.Panels.Add();
            lPanel1.SizingMode = PanelSizingMode.Automatic;
            lPanel1.Text = string.Format("{0}: {1}", Properties.Strings.Elemente, lVMLeistungen.Count.ToString("n0"));

            if (lVMLeistungen.Any())
            {
                TMasterCurrency lStammwährung = mGridProjektLeistungen.Kontext.SystemEinstellungen.Stammwährung;

                decimal lSummeBetrag = BcLeistungen.BildeSummeNettoErtrag(mGridProjektLeistungen.Kontext, lVMLeistungen.Select(lLeistung => lLeistung.LiefereLeistung()).ToList(), lStammwährung, Verrechnungsstatus.Konstanten.NichtVerrechnet);

                UltraStatusPanel lPanelBetrag = mUltraStatusBarPauschalenHonorareAkonto.Panels.Add();
                lPanelBetrag.SizingMode = PanelSizingMode.Automatic;
                lPanelBetrag.Text = string.Format("{0}: {1}", Properties.Strings.Betrag, KonvertierFunktionen.FormatiereDezimalWert(lSummeBetrag, false, lStammwährung.StrCurrency));
                lAnzahlPanele++;
            }

            mUltraStatusBarPauschalenHonorareAkonto.Panels[lAnzahlPanele].SizingMode = PanelSizingMode.Spring;
        }

        public override void DeAktivieren()
        {
            mFilterMitarbeiterLeistungen.DeAktivieren();
            mGridMitarbeiterLeistungen.DeAktivieren();

            mFilterProjektLeistungen.DeAktivieren();
            mGridProjektLeistungen.DeAktivieren();

            base.DeAktivieren();
        }

        private void mUltraTabControlLeistungen_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            UltraTabControl lUltraTabControl = sender as UltraTabControl;
            if (!lUltraTabControl.Focused)
            {
                return;
            }

            Cursor = Cursors.WaitCursor;

            AktivesRegister lAktivesRegister = LiefereAktivesRegister();

            switch (lAktivesRegister)
            {
                case AktivesRegister.MitarbeiterLeistungen:
                    SetzeStatuszeileZeitSpesenMaterial();
                    break;

                case AktivesRegister.ProjektLeistungen:
                    SetzeStatuszeilePauschalenHonorareAkonto();
                    break;
            }

            OnRegisterGeändert(lAktivesRegister);
            Cursor = Cursors.Default;
        }

        public AktivesRegister LiefereAktivesRegister()
        {
            switch (mUltraTabControlLeistungen.SelectedTab.Key)
            {
                case mTabKeyMitarbeiterLeistungen:
                    return AktivesRegister.MitarbeiterLeistungen;

                case mTabKeyProjektLeistungen:
                    return AktivesRegister.ProjektLeistungen;

                default:
                    throw new ArgumentOutOfRangeException("Das Register mit dem Key '" + mUltraTabControlLeistungen.SelectedTab.Key + "' wird nicht unterstützt!");
            }
        }
    }
}
