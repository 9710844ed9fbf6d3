using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows
{
    /// <summary>
    /// Die Leistungserfassung: links das Cockpit (Projektbaum, Favoriten, Aufgaben), rechts alle Leistungen mit
    /// je einem <see cref="GuiControllerLeistungen"/> für die Mitarbeiterleistungen (Zeit, Spesen, Material) und
    /// die Projektleistungen (Pauschalen, Honoraraufträge, Akonto). Nur der Controller des gewählten Registers
    /// führt Aktionen aus.
    /// </summary>
    public class LeistungserfassungCockpit : BasisControl, IArbeitsbereichView
    {
        private readonly SplitContainer mSplitContainer = new SplitContainer();
        private readonly CockpitContainer mCockpit = new CockpitContainer();
        private readonly LeistungserfassungAlleLeistungenGridMitFilter mAlleLeistungen = new LeistungserfassungAlleLeistungenGridMitFilter();
        private GuiControllerLeistungen mGuiControllerMitarbeiterLeistungen;
        private GuiControllerLeistungen mGuiControllerProjektLeistungen;
        private bool mIstAktiv;

        public LeistungserfassungCockpit()
        {
            // Die Breite des Cockpits gilt auch, wenn das Fenster wächst; sie wird vor dem Andocken gesetzt, solange
            // der SplitContainer nicht kleiner ist.
            mSplitContainer.Size = new System.Drawing.Size(1200, 800);
            mSplitContainer.FixedPanel = FixedPanel.Panel1;
            mSplitContainer.SplitterDistance = 380;
            mSplitContainer.Dock = DockStyle.Fill;
            mCockpit.Dock = DockStyle.Fill;
            mAlleLeistungen.Dock = DockStyle.Fill;
            mSplitContainer.Panel1.Controls.Add(mCockpit);
            mSplitContainer.Panel2.Controls.Add(mAlleLeistungen);
            Controls.Add(mSplitContainer);
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            mCockpit.Aktivieren(pKontext, this);
            mAlleLeistungen.Aktivieren(pKontext, this);

            mGuiControllerMitarbeiterLeistungen = new GuiControllerLeistungen(pKontext, mAlleLeistungen.FilterMitarbeiterLeistungen, mAlleLeistungen.ListeMitarbeiterLeistungen,
                new List<Leistungsart> { Leistungsart.Zeit, Leistungsart.Spesen, Leistungsart.Material });
            mGuiControllerProjektLeistungen = new GuiControllerLeistungen(pKontext, mAlleLeistungen.FilterProjektLeistungen, mAlleLeistungen.ListeProjektLeistungen,
                new List<Leistungsart> { Leistungsart.Pauschale, Leistungsart.Honorarauftrag, Leistungsart.Akonto });
            mGuiControllerMitarbeiterLeistungen.FordertAktionAn += GuiController_FordertAktionAn;
            mGuiControllerProjektLeistungen.FordertAktionAn += GuiController_FordertAktionAn;
            mAlleLeistungen.RegisterGeändert += AlleLeistungen_RegisterGeändert;
            SetzeAktivesRegister(mAlleLeistungen.LiefereAktivesRegister());

            // Die Aktionen des Cockpits (Projektbaum, Favoriten, Aufgaben) gehen an den Besitzer weiter.
            FügeObservableHinzu(mCockpit);

            mGuiControllerMitarbeiterLeistungen.AktualisiereListe();
            mGuiControllerProjektLeistungen.AktualisiereListe();
            mAlleLeistungen.Aktualisiere();
        }

        public override void DeAktivieren()
        {
            EntferneObservable(mCockpit);
            mAlleLeistungen.RegisterGeändert -= AlleLeistungen_RegisterGeändert;
            foreach (GuiControllerLeistungen lGuiController in new[] { mGuiControllerMitarbeiterLeistungen, mGuiControllerProjektLeistungen })
            {
                if (lGuiController != null)
                {
                    lGuiController.FordertAktionAn -= GuiController_FordertAktionAn;
                    lGuiController.SpeichereLayoutEinstellungen();
                    lGuiController.DeAktivieren();
                    lGuiController.Dispose();
                }
            }
            mCockpit.DeAktivieren();
            mAlleLeistungen.DeAktivieren();
            base.DeAktivieren();
        }

        public override IGuiController GuiController
        {
            get
            {
                return mAlleLeistungen.LiefereAktivesRegister() == LeistungserfassungAlleLeistungenGridMitFilter.AktivesRegister.MitarbeiterLeistungen
                    ? mGuiControllerMitarbeiterLeistungen : mGuiControllerProjektLeistungen;
            }
        }

        public bool IstAktiv
        {
            get { return mIstAktiv; }
            set
            {
                mIstAktiv = value;
                if (mGuiControllerMitarbeiterLeistungen == null)
                {
                    return;
                }
                if (!value)
                {
                    mGuiControllerMitarbeiterLeistungen.FühreAktionenAus = false;
                    mGuiControllerProjektLeistungen.FühreAktionenAus = false;
                    return;
                }
                SetzeAktivesRegister(mAlleLeistungen.LiefereAktivesRegister());
            }
        }

        public bool SindDatenGültig { get { return true; } }

        public override void Aktualisiere()
        {
            mCockpit.Aktualisiere();
            GuiController.AktualisiereListe();
            mAlleLeistungen.Aktualisiere();
        }

        private void AlleLeistungen_RegisterGeändert(LeistungserfassungAlleLeistungenGridMitFilter pQuelle, LeistungserfassungAlleLeistungenGridMitFilter.RegisterGeändertEventArgs pArgumente)
        {
            SetzeAktivesRegister(pArgumente.Register);
        }

        private void SetzeAktivesRegister(LeistungserfassungAlleLeistungenGridMitFilter.AktivesRegister pRegister)
        {
            mGuiControllerMitarbeiterLeistungen.FühreAktionenAus = pRegister == LeistungserfassungAlleLeistungenGridMitFilter.AktivesRegister.MitarbeiterLeistungen;
            mGuiControllerProjektLeistungen.FühreAktionenAus = pRegister == LeistungserfassungAlleLeistungenGridMitFilter.AktivesRegister.ProjektLeistungen;
        }

        /// <summary>
        /// Aktionen, welche die Controller nicht selbst ausführen: die Statuszeile folgt der Liste; neue Zeit-,
        /// Spesen- und Materialeinträge entstehen über den Controller ihres Typs; alle übrigen gehen an den
        /// Besitzer.
        /// </summary>
        private void GuiController_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert:
                    mAlleLeistungen.FühreAktionAus(pQuelle, pArgumente.Aktion);
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.NeuerZeiteintrag:
                    ErzeugeLeistung<TTimeService>(pQuelle);
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.NeuerSpeseneintrag:
                    ErzeugeLeistung<TExpenseService>(pQuelle);
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.NeuerMaterialeintrag:
                    ErzeugeLeistung<TMaterialService>(pQuelle);
                    break;
                default:
                    OnAktionAngefordert(pQuelle, pArgumente);
                    break;
            }
        }

        /// <summary>
        /// Ein neuer Zeiteintrag aus den Listen des Cockpits (Aufgaben, Favoriten, letzte Tätigkeiten) entsteht wie einer
        /// aus der Liste der Leistungen, mit Starten und Fortsetzen als Stempeleintrag; Neuer mehrfacher Zeiteintrag zeigt
        /// den mehrfachen Zeiteintrag zur Tätigkeit des Favoriten.
        /// </summary>
        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.NeuerZeiteintrag:
                    ErzeugeLeistung<TTimeService>(pQuelle);
                    return;
                case ViewAktionAngefordertEventArgs.AktionWert.Starten:
                    ErzeugeLeistung<TTimeService>(pQuelle, Konstanten.Stempelfunktion.Starten);
                    return;
                case ViewAktionAngefordertEventArgs.AktionWert.Fortsetzen:
                    ErzeugeLeistung<TTimeService>(pQuelle, Konstanten.Stempelfunktion.Fortsetzen);
                    return;
                case ViewAktionAngefordertEventArgs.AktionWert.NeuerMehrfacherZeiteintrag:
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    using (IGuiController lGuiController = GuiControllerFactory.LiefereGuiController<TTimeService>(lKontext))
                    {
                        TActivity lTätigkeit = pQuelle.LiefereSelektiertenEintrag<TFavorite>()?.TActivity;
                        ((IGuiControllerZeiteinträge)lGuiController).NeuerMehrfacherZeiteintrag(lTätigkeit == null ? null : BcTätigkeit.Liefere(lKontext, lTätigkeit.ID));
                    }
                    mGuiControllerMitarbeiterLeistungen.AktualisiereListe();
                    return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }

        /// <summary>
        /// Erzeugt eine neue Leistung im Detail (wie <see cref="ArbeitsbereichDecorator"/> neue Einträge erzeugt) zur
        /// Tätigkeit (oder zum Favoriten), die in der Quelle gewählt ist, sonst zum Knoten des Projektbaums, sonst zur Tätigkeit des in der
        /// Liste gewählten Zeiteintrags oder zum Projekt der dort gewählten Leistung, und liest danach die Liste neu. Mit einer
        /// Stempelfunktion ist der Zeiteintrag ein Stempeleintrag (<see cref="ErzeugeStempeleintrag"/>).
        /// </summary>
        private void ErzeugeLeistung<T>(IView pQuelle, Konstanten.Stempelfunktion pStempelfunktion = Konstanten.Stempelfunktion.Undefiniert) where T : IDatenObjekt
        {
            IView lQuelle = pQuelle ?? this;
            VMLeistung lLeistung = lQuelle.LiefereSelektiertenEintrag<VMLeistung>();
            IDatenObjekt lAusObjekt = (IDatenObjekt)lQuelle.LiefereSelektiertenEintrag<TActivity>() ?? lQuelle.LiefereSelektiertenEintrag<TFavorite>()?.TActivity
                ?? mCockpit.LiefereSelektiertenEintrag<IDatenObjekt>() ?? (IDatenObjekt)(lLeistung?.LiefereLeistung() as TTimeService)?.TActivity ?? lLeistung?.ProjektInstanz;
            // Ein eigener Kontext, damit ein ungespeichert geschlossener Eintrag nicht mit dem nächsten gespeichert wird.
            using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
            using (IGuiController lGuiController = GuiControllerFactory.LiefereGuiController<T>(lKontext))
            {
                IDatenObjekt lEintrag = !lGuiController.FühreAktionVorNeuemEintragAus(lQuelle) ? null
                    : pStempelfunktion == Konstanten.Stempelfunktion.Undefiniert ? lGuiController.ErzeugeEintrag(lAusObjekt)
                    : ErzeugeStempeleintrag(lKontext, lGuiController, lQuelle, lAusObjekt, pStempelfunktion);
                if (lEintrag != null)
                {
                    lGuiController.ZeigeDetail(lEintrag, lQuelle);
                }
            }
            mGuiControllerMitarbeiterLeistungen.AktualisiereListe();
        }

        /// <summary>
        /// Der Stempeleintrag zur Tätigkeit (zu einer Aufgabe auf der im Dialog gewählten Tätigkeit, wie ihr neuer
        /// Zeiteintrag) beginnt, wo der letzte Eintrag des Tages endet; null ohne gewählte Tätigkeit.
        /// </summary>
        private static TTimeService ErzeugeStempeleintrag(IKontext pKontext, IGuiController pGuiController, IView pQuelle, IDatenObjekt pAusObjekt, Konstanten.Stempelfunktion pStempelfunktion)
        {
            TTimeService lZeiteintrag;
            if (pQuelle.LiefereSelektiertenEintrag<TTask>() == null)
            {
                ((IGuiControllerZeiteinträge)pGuiController).StempelfunktionenAktiv = true;
                lZeiteintrag = (TTimeService)pGuiController.ErzeugeEintrag(pAusObjekt);
            }
            else
            {
                using (IGuiController lAufgaben = GuiControllerFactory.LiefereGuiController<TTask>(pKontext))
                {
                    lZeiteintrag = ((IGuiControllerAktivitäten)lAufgaben).ErzeugeZeiteintrag(pKontext, pQuelle);
                }
                if (lZeiteintrag == null)
                {
                    return null;
                }
                lZeiteintrag._IstStempeleintrag = true;
            }
            lZeiteintrag.VonDB = BcZeiteintrag.LiefereVonDatumNeuerEintrag(pKontext, lZeiteintrag.TEmployee.ID, DateTime.Today, pStempelfunktion);
            lZeiteintrag._Von = lZeiteintrag.VonDB.MinutenVonDatumToString();
            return lZeiteintrag;
        }
    }
}
