using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

// Namespace as its users name it (RechnungserstellungFilter: using static Cytanex.TimeSafeLeistungserfassung.Common.Navigation);
// the class is a view (DatensichtCockpitContainer: mBesitzer is Navigation), so it lives in this assembly.
namespace Cytanex.TimeSafeLeistungserfassung.Common
{
    /// <summary>
    /// Die Navigation des Hauptfensters: links die Bereiche (Einträge), rechts die View des gewählten Bereichs.
    /// Sie ist der Besitzer der Views und der Beobachter ihrer Aktionen. Aktionen des Hauptmenus fordert sie bei der
    /// aktiven View an (diese behandelt sie selbst oder gibt sie an den <see cref="ArbeitsbereichDecorator"/>);
    /// Aktionen, welche die Views anfordern, erledigt der <see cref="ArbeitsbereichDecorator"/>.
    /// </summary>
    public class Navigation : BasisControl
    {
        /// <summary>
        /// Die Bereiche der Navigation (auch Schlüssel der gespeicherten Filtereinstellungen, siehe
        /// <see cref="FilterEinstellungen"/>).
        /// </summary>
        public enum Eintrag
        {
            Leistungserfassung = 1,
            Projekte,
            Adressen,
            Organisationen,
            Kontakte,
            Verbindungen,
            Aktivitäten,
            Rechnungserstellung,
            Spesenabrechnung,
            Mitarbeiter,
            Organisationseinheiten,
            Berechtigungsgruppen,
            Berichtsdefinitionen,
            Stammdaten
        }

        /// <summary>
        /// Ein Eintrag der Navigation: sein Bereich, sein Titel und die View, die er zeigt.
        /// </summary>
        public class Navigationseintrag
        {
            public Navigationseintrag(Eintrag pAufzählungstyp, string pTitel, Func<IView> pErzeugeView)
            {
                Aufzählungstyp = pAufzählungstyp;
                Titel = pTitel;
                ErzeugeView = pErzeugeView;
            }

            public Eintrag Aufzählungstyp { get; private set; }
            public string Titel { get; private set; }
            public Func<IView> ErzeugeView { get; private set; }

            public override string ToString()
            {
                return Titel;
            }
        }

        private readonly SplitContainer mSplitContainer = new SplitContainer();
        private readonly ListBox mListBoxEinträge = new ListBox();
        private readonly List<Navigationseintrag> mEinträge = new List<Navigationseintrag>();
        private IView mView;
        private bool mWähltEintrag;

        public Navigation()
        {
            Dock = DockStyle.Fill;
            mSplitContainer.Dock = DockStyle.Fill;
            mSplitContainer.FixedPanel = FixedPanel.Panel1;
            mListBoxEinträge.Dock = DockStyle.Fill;
            mListBoxEinträge.IntegralHeight = false;
            mListBoxEinträge.SelectedIndexChanged += ListBoxEinträge_SelectedIndexChanged;
            mSplitContainer.Panel1.Controls.Add(mListBoxEinträge);
            Controls.Add(mSplitContainer);
        }

        /// <summary>
        /// Der Eintrag der angezeigten View (<see langword="null"/>, solange keiner gewählt ist).
        /// </summary>
        public Navigationseintrag AktuellerEintrag { get; private set; }

        /// <summary>
        /// Die angezeigte View (<see langword="null"/>, solange keine gewählt ist).
        /// </summary>
        public IView AktiveView
        {
            get { return mView; }
        }

        public IReadOnlyList<Navigationseintrag> Einträge
        {
            get { return mEinträge; }
        }

        public Navigationseintrag FügeEintragHinzu(Eintrag pAufzählungstyp, string pTitel, Func<IView> pErzeugeView)
        {
            Navigationseintrag lEintrag = new Navigationseintrag(pAufzählungstyp, pTitel, pErzeugeView);
            mEinträge.Add(lEintrag);
            mListBoxEinträge.Items.Add(lEintrag);
            return lEintrag;
        }

        /// <summary>
        /// Übernimmt die Breite der Navigation aus den persönlichen Einstellungen.
        /// </summary>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            int lBreite = WinUI.KontextDaten.BenutzerabhängigeEinstellungen.BreiteNavigationLinks;
            if (lBreite > 0)
            {
                mSplitContainer.SplitterDistance = lBreite;
            }
        }

        /// <summary>
        /// Schliesst die View und merkt Breite und letzten Eintrag der Navigation in den persönlichen Einstellungen.
        /// </summary>
        public override void DeAktivieren()
        {
            PersönlicheEinstellungen lEinstellungen = WinUI.KontextDaten.BenutzerabhängigeEinstellungen;
            lEinstellungen.BreiteNavigationLinks = mSplitContainer.SplitterDistance;
            if (AktuellerEintrag != null)
            {
                lEinstellungen.LetzterNavigationseintrag = (int)AktuellerEintrag.Aufzählungstyp;
            }
            lEinstellungen.Speichern();
            SchliesseView();
            base.DeAktivieren();
        }

        /// <summary>
        /// Der zuletzt gewählte Eintrag (persönliche Einstellungen), sonst der erste.
        /// </summary>
        public Navigationseintrag LiefereLetztenEintrag()
        {
            int lLetzter = WinUI.KontextDaten.BenutzerabhängigeEinstellungen.LetzterNavigationseintrag;
            return mEinträge.FirstOrDefault(x => (int)x.Aufzählungstyp == lLetzter) ?? mEinträge.FirstOrDefault();
        }

        /// <summary>
        /// Schliesst die bisherige View und zeigt die des Eintrags; sie wird mit einem eigenen Kontext aktiviert.
        /// </summary>
        public void Zeige(Navigationseintrag pEintrag)
        {
            SchliesseView();
            IView lView = pEintrag.ErzeugeView();
            AktuellerEintrag = pEintrag;
            lView.Control.Dock = DockStyle.Fill;
            mSplitContainer.Panel2.Controls.Add(lView.Control);
            try
            {
                lView.Aktivieren(this);
            }
            catch
            {
                // Eine View, die sich nicht aktivieren lässt, wird nicht angezeigt.
                mSplitContainer.Panel2.Controls.Remove(lView.Control);
                lView.Dispose();
                throw;
            }
            FügeObservableHinzu(lView);
            lView.FügeObservableHinzu(this);
            if (lView is IArbeitsbereichView lArbeitsbereichView)
            {
                lArbeitsbereichView.IstAktiv = true;
            }
            mView = lView;
            mWähltEintrag = true;
            mListBoxEinträge.SelectedItem = pEintrag;
            mWähltEintrag = false;
            lView.SetzeFokus();
        }

        /// <summary>
        /// Deaktiviert die angezeigte View und gibt sie frei.
        /// </summary>
        public void SchliesseView()
        {
            if (mView == null)
            {
                return;
            }
            IView lView = mView;
            mView = null;
            if (lView is IArbeitsbereichView lArbeitsbereichView)
            {
                lArbeitsbereichView.IstAktiv = false;
            }
            lView.EntferneObservable(this);
            EntferneObservable(lView);
            lView.DeAktivieren();
            mSplitContainer.Panel2.Controls.Remove(lView.Control);
            lView.Dispose();
        }

        /// <summary>
        /// Fordert eine Aktion des Hauptmenus bei der aktiven View an; ohne View erledigt sie der
        /// <see cref="ArbeitsbereichDecorator"/>.
        /// </summary>
        public void FordereAktionAn(ViewAktionAngefordertEventArgs.AktionWert pAktion)
        {
            ViewAktionAngefordertEventArgs lArgumente = new ViewAktionAngefordertEventArgs(this, pAktion);
            if (mView == null)
            {
                ViewHatAktionAngefordert(this, lArgumente);
                return;
            }
            OnAktionAngefordert(this, lArgumente);
        }

        /// <summary>
        /// Aktionen der Views (und der Suche) erledigt der <see cref="ArbeitsbereichDecorator"/>; nach einer neuen Aktivität
        /// wird die angezeigte View aktualisiert.
        /// </summary>
        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            IView lQuelle = pQuelle ?? this;
            using (ArbeitsbereichDecorator lDecorator = new ArbeitsbereichDecorator(lQuelle, lQuelle.GuiController))
            {
                lDecorator.AktivitätErzeugt += (s, e) => mView?.Aktualisiere();
                lDecorator.FühreAktionAus(pArgumente);
            }
        }

        private void ListBoxEinträge_SelectedIndexChanged(object sender, EventArgs e)
        {
            Navigationseintrag lEintrag = mListBoxEinträge.SelectedItem as Navigationseintrag;
            if (mWähltEintrag || lEintrag == null || lEintrag == AktuellerEintrag)
            {
                return;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                Zeige(lEintrag);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
