using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Aktion = Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows
{
    /// <summary>
    /// Das Hauptfenster: ein Menu zu den Arbeitsbereichen (Views), den Aktionen des
    /// <see cref="ArbeitsbereichDecorator"/>, den Berichten und Plug-ins, den Einstellungen und die Suche.
    /// Ein <see cref="BasisDialog"/>: Meldungen ohne eigenen Besitzer zeigt ExceptionBehandlung über dem zuletzt
    /// geöffneten BasisDialog an.
    /// </summary>
    public class Hauptfenster : BasisDialog
    {
        private readonly MenuStrip mMenuStrip = new MenuStrip();
        private readonly Navigation mNavigation = new Navigation();
        private readonly SucheTextBox mSucheTextBox = new SucheTextBox();
        private readonly ToolStripMenuItem mMenuBerichte = new ToolStripMenuItem("Berichte und Plug-ins");
        private readonly List<IAutoStart> mAutoStarts = new List<IAutoStart>();
        private IKontext mKontextBerichte;
        private IKontext mKontextAutoStarts;

        public Hauptfenster()
        {
            Text = Konstanten.ProduktName;
            Size = new Size(1200, 800);
            StartPosition = FormStartPosition.CenterScreen;

            ToolStripMenuItem lMenuDatei = new ToolStripMenuItem("Datei");
            ToolStripMenuItem lMenuNeu = new ToolStripMenuItem("Neu");
            FügeAktionenHinzu(lMenuNeu,
                ("Projekt", Aktion.NeuesProjekt), ("Projektvorlage", Aktion.NeueProjektvorlage), ("Kontakt", Aktion.NeuerKontakt),
                ("Organisation", Aktion.NeueOrganisation), ("Aktivität", Aktion.NeueAktivität), ("Mitarbeiter", Aktion.NeuerMitarbeiter),
                ("Organisationseinheit", Aktion.NeueOrganisationseinheit), ("Berechtigungsgruppe", Aktion.NeueBerechtigungsgruppe),
                ("Tätigkeit", Aktion.NeueStammdatenTätigkeit));
            lMenuDatei.DropDownItems.Add(lMenuNeu);
            lMenuDatei.DropDownItems.Add(new ToolStripSeparator());
            lMenuDatei.DropDownItems.Add("Beenden", null, (s, e) => Close());

            // Die Bereiche der Navigation; das Menu Ansicht erreicht dieselben Views.
            ToolStripMenuItem lMenuAnsicht = new ToolStripMenuItem("Ansicht");
            FügeViewsHinzu(lMenuAnsicht, Navigation.Eintrag.Leistungserfassung, ("Leistungserfassung", () => new LeistungserfassungCockpit()));
            FügeViewsHinzu(lMenuAnsicht, Navigation.Eintrag.Projekte, ("Projekte", () => new ProjekteGridMitHeader()));
            FügeViewsHinzu(lMenuAnsicht, Navigation.Eintrag.Adressen, ("Adressen", () => new AdressenGridMitFilter()));
            FügeViewsHinzu(lMenuAnsicht, Navigation.Eintrag.Aktivitäten, ("Aktivitäten und Aufgaben", () => new AktivitätenGridMitFilter()));
            FügeViewsHinzu(lMenuAnsicht, Navigation.Eintrag.Rechnungserstellung, ("Rechnungserstellung", () => new RechnungserstellungGridMitFilter()));
            FügeViewsHinzu(lMenuAnsicht, Navigation.Eintrag.Spesenabrechnung, ("Spesenabrechnung", () => new SpesenabrechnungGridMitFilter()));
            FügeViewsHinzu(lMenuAnsicht, Navigation.Eintrag.Mitarbeiter, ("Mitarbeiter", () => new MitarbeiterGridMitHeader()));
            FügeViewsHinzu(lMenuAnsicht, Navigation.Eintrag.Organisationseinheiten, ("Organisationseinheiten", () => new OrganisationseinheitenGridMitHeader()));
            FügeViewsHinzu(lMenuAnsicht, Navigation.Eintrag.Berechtigungsgruppen, ("Berechtigungsgruppen", () => new BerechtigungsgruppenGridMitHeader()));
            FügeViewsHinzu(lMenuAnsicht, Navigation.Eintrag.Berichtsdefinitionen, ("Berichtsdefinitionen", () => new StammdatenBerichtsdefinitionenGridMitFilter()));
            ToolStripMenuItem lMenuStammdaten = new ToolStripMenuItem("Stammdaten");
            FügeViewsHinzu(lMenuStammdaten, Navigation.Eintrag.Stammdaten,
                ("Tätigkeiten", () => new StammdatenTätigkeitenGridMitHeader()),
                ("Projekttypen", () => new StammdatenProjekttypenGridMitHeader()),
                ("Spesenarten", () => new StammdatenSpesenArtenGridMitHeader()),
                ("Materialarten", () => new StammdatenMaterialArtenGridMitHeader()),
                ("Kostenstellen", () => new StammdatenKostenstellenGridMitHeader()),
                ("Kostenträger", () => new StammdatenKostenträgerGridMitHeader()),
                ("Konten", () => new StammdatenKontenGridMitHeader()),
                ("MWST-Schlüssel", () => new StammdatenMWSTSchlüsselGridMitHeader()),
                ("Zahlungskonditionen", () => new StammdatenZahlungskonditionenGridMitHeader()),
                ("Zu-/Abschlagvorlagen", () => new StammdatenZuAbschlagVorlageGridMitHeader()),
                ("Fakturastati", () => new StammdatenFakturaStatiGridMitHeader()),
                ("Rechnungsdruckdefinitionen", () => new StammdatenRechnungsdruckDefinitionenGridMitHeader()),
                ("E-Rechnungsdefinitionen", () => new StammdatenERechnungsdefinitionenGridMitHeader()),
                ("Druckerdefinitionen", () => new StammdatenDruckerdefinitionenGridMitHeader()),
                ("Bankverbindungen", () => new StammdatenBankverbindungenGridMitHeader()),
                ("Verbindungstypen", () => new StammdatenVerbindungstypenGridMitHeader()),
                ("Feiertagskalender", () => new StammdatenFeiertagskalenderGridMitHeader()),
                ("Feiertage", () => new StammdatenFeiertageGridMitFilter()),
                ("Freie Felder", () => new StammdatenListe("Freie Felder", new StammdatenZusätzlicheAttributeGrid(), (k, g) =>
                    new GuiControllerStammdatenZusätzlicheAttribute(k, new BasisFilter(), g, ListeViewVerwendung.AnzeigenBearbeiten))),
                ("Aktivitätstypen", () => new StammdatenListe("Aktivitätstypen", new AktivitätstypenGrid(), (k, g) =>
                    new GuiControllerStammdatenAktivitätstypen(k, new BasisFilter(), g, ListeViewVerwendung.Anzeigen))));
            lMenuAnsicht.DropDownItems.Add(lMenuStammdaten);

            ToolStripMenuItem lMenuRechnungswesen = new ToolStripMenuItem("Rechnungswesen");
            lMenuRechnungswesen.DropDownItems.Add("Zahlungen importieren", null, (s, e) => ESRImportDialog._ZeigeAn(mNavigation));
            lMenuRechnungswesen.DropDownItems.Add("FIBU verbuchen", null, (s, e) => FIBUVerbuchenDialog._ZeigeAn(mNavigation));

            mMenuBerichte.DropDownItems.Add("…");
            mMenuBerichte.DropDownOpening += (s, e) => BefülleBerichte();

            ToolStripMenuItem lMenuExtras = new ToolStripMenuItem("Extras");
            lMenuExtras.DropDownItems.Add("Systemeinstellungen", null, (s, e) => ZeigeSystemEinstellungen());
            FügeAktionenHinzu(lMenuExtras, ("Persönliche Einstellungen", Aktion.ZeigePersönlicheEinstellungen));

            ToolStripMenuItem lMenuHilfe = new ToolStripMenuItem("Hilfe");
            FügeAktionenHinzu(lMenuHilfe,
                ("Knowledgebase", Aktion.ZeigeKnowledgebase), ("Fernwartung", Aktion.ZeigeFernwartung),
                ("Supportanfrage", Aktion.StelleSupportanfrage), ("Download", Aktion.FordereDownloadAn),
                ("Lizenzierung", Aktion.ZeigeLizenzierung), ("Info", Aktion.ZeigeAbout));

            mSucheTextBox.Width = 250;
            ToolStripControlHost lSuche = new ToolStripControlHost(mSucheTextBox) { Alignment = ToolStripItemAlignment.Right, AutoSize = false, Width = 250 };

            mMenuStrip.Items.AddRange(new ToolStripItem[] { lMenuDatei, lMenuAnsicht, lMenuRechnungswesen, mMenuBerichte, lMenuExtras, lMenuHilfe, lSuche });
            Controls.Add(mNavigation);
            Controls.Add(mMenuStrip);
            MainMenuStrip = mMenuStrip;
        }

        /// <summary>
        /// Die Navigation, in der die gewählte View angezeigt wird.
        /// </summary>
        public Navigation Navigation
        {
            get { return mNavigation; }
        }

        /// <summary>
        /// Aktiviert die Navigation und die Suche.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            mNavigation.Aktivieren(null);
            mSucheTextBox.Aktivieren(mNavigation);
            // Die Suche (FiltereDaten) erledigt der ArbeitsbereichDecorator mit dem SucheDialog.
            mNavigation.FügeObservableHinzu(mSucheTextBox);
            // Eine Ausnahme in einem Fenster (etwa beim Aufbau eines Dialogs) wird gemeldet; ohne diese Behandlung
            // beendet Mono die Anwendung (Application.Exit), das Hauptfenster verschwände ohne Meldung.
            Application.ThreadException += Application_ThreadException;
        }

        /// <summary>
        /// Zeigt den zuletzt gewählten Bereich und startet die Plug-ins mit automatischem Start, sobald das Fenster
        /// sichtbar ist.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            ZeigeView(mNavigation.LiefereLetztenEintrag());
            StarteAutoStarts();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Application.ThreadException -= Application_ThreadException;
            foreach (IAutoStart lAutoStart in mAutoStarts)
            {
                lAutoStart.RäumeAuf();
            }
            mAutoStarts.Clear();
            mNavigation.EntferneObservable(mSucheTextBox);
            mSucheTextBox.DeAktivieren();
            mNavigation.DeAktivieren();
            mKontextBerichte?.Dispose();
            mKontextBerichte = null;
            mKontextAutoStarts?.Dispose();
            mKontextAutoStarts = null;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Zeigt die View eines Eintrags der Navigation; ein Fehler wird gemeldet, das Hauptfenster bleibt offen.
        /// </summary>
        public void ZeigeView(Navigation.Navigationseintrag pEintrag)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                mNavigation.Zeige(pEintrag);
            }
            catch (Exception ex)
            {
                ZeigeFehler(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void FügeViewsHinzu(ToolStripMenuItem pMenu, Navigation.Eintrag pBereich, params (string Titel, Func<IView> ErzeugeView)[] pViews)
        {
            foreach (var lView in pViews)
            {
                Navigation.Navigationseintrag lEintrag = mNavigation.FügeEintragHinzu(pBereich, lView.Titel, lView.ErzeugeView);
                pMenu.DropDownItems.Add(lView.Titel, null, (s, e) => ZeigeView(lEintrag));
            }
        }

        private void FügeAktionenHinzu(ToolStripMenuItem pMenu, params (string Titel, Aktion Aktion)[] pAktionen)
        {
            foreach (var lEintrag in pAktionen)
            {
                Aktion lAktion = lEintrag.Aktion;
                pMenu.DropDownItems.Add(lEintrag.Titel, null, (s, e) => FordereAktionAn(lAktion));
            }
        }

        private void FordereAktionAn(Aktion pAktion)
        {
            try
            {
                mNavigation.FordereAktionAn(pAktion);
            }
            catch (Exception ex)
            {
                ZeigeFehler(ex);
            }
        }

        private void ZeigeSystemEinstellungen()
        {
            using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
            using (SystemEinstellungenDialog lDialog = new SystemEinstellungenDialog())
            {
                lDialog.Aktivieren(lKontext, mNavigation);
                lDialog.ShowDialog(this);
                lDialog.DeAktivieren();
            }
        }

        /// <summary>
        /// Die anzuzeigenden Berichte und Plug-ins, welche dem Benutzer zur Verfügung stehen (<see cref="BcBerichte"/>).
        /// </summary>
        private static List<IBericht> LiefereBerichte(IKontext pKontext)
        {
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.IstAnzuzeigen, true);
            List<IBericht> lBerichte = BcBerichte.Liefere(pKontext, lFilterkriterien);
            BcBerichte.Sortiere(lBerichte);
            return lBerichte;
        }

        /// <summary>
        /// Baut das Menu der Berichte und Plug-ins beim Öffnen neu auf (nach Berichtstyp gruppiert), damit
        /// geänderte Berichtsdefinitionen sofort erscheinen.
        /// </summary>
        private void BefülleBerichte()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                mMenuBerichte.DropDownItems.Clear();
                // Die Berichte des Menus arbeiten mit diesem Kontext, bis das Menu neu aufgebaut wird.
                mKontextBerichte?.Dispose();
                mKontextBerichte = KontextFactory.Neu(WinUI.KontextDaten);
                foreach (var lGruppe in LiefereBerichte(mKontextBerichte).GroupBy(x => x.Typ.Bezeichnung))
                {
                    ToolStripMenuItem lMenuTyp = new ToolStripMenuItem(lGruppe.Key);
                    foreach (IBericht lBericht in lGruppe)
                    {
                        IBericht lAufzurufen = lBericht;
                        lMenuTyp.DropDownItems.Add(lBericht.Decorator.Berichtsdefinition.TitelMitOptionalerBerichtNummer, lBericht.SymbolKlein, (s, e) => ZeigeBericht(lAufzurufen));
                    }
                    mMenuBerichte.DropDownItems.Add(lMenuTyp);
                }
            }
            catch (Exception ex)
            {
                ZeigeFehler(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void ZeigeBericht(IBericht pBericht)
        {
            try
            {
                BerichtAnzeige.ZeigeAn(pBericht, mNavigation.AktiveView);
            }
            catch (Exception ex)
            {
                ZeigeFehler(ex);
            }
        }

        /// <summary>
        /// Startet die Plug-ins, die nach der Anmeldung automatisch laufen (<see cref="IAutoStart"/>).
        /// </summary>
        private void StarteAutoStarts()
        {
            try
            {
                mKontextAutoStarts = KontextFactory.Neu(WinUI.KontextDaten);
                foreach (IAutoStart lAutoStart in LiefereBerichte(mKontextAutoStarts).OfType<IAutoStart>())
                {
                    lAutoStart.Starte(mNavigation);
                    mAutoStarts.Add(lAutoStart);
                }
            }
            catch (Exception ex)
            {
                ZeigeFehler(ex);
            }
        }

        private void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            ZeigeFehler(e.Exception);
        }

        private void ZeigeFehler(Exception pException)
        {
            if (pException is Cytanex4.Common.Exceptions.ExceptionBasis lExceptionBasis)
            {
                Meldungen.ZeigeBusExceptionMeldung(mNavigation, lExceptionBasis);
                return;
            }
            Exception lBasis = pException.GetBaseException();
            MessageBox.Show(this, lBasis.GetType() + "\n\n" + lBasis.Message, Konstanten.ProduktName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
