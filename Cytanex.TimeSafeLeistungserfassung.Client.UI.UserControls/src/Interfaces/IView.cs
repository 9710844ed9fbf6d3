/*
 * Declares ListeViewVerwendung, the usage modes for a list view, and IView, the base contract for
 * views here. IView combines IObservable, IObserver, IDisposable and IWin32Window, so a view can
 * be passed wherever WinForms expects an owner window. A view is activated with an owner, bound to
 * data by SetzeDatenquelle, queried for all, selected or deselected entries by generic type, and
 * has calls to load, save, export and print layout-bound content.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex4.Common.Exceptions;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
    /// <summary>
    /// Passed to IView.Initialisiere to choose how a list view is set up.
    /// </summary>
    public enum ListeViewVerwendung
    {
        AnzeigenBearbeiten,
        EinzelSelektion,
        CheckboxSelektion,
        MitgliedNichtMitglied,
        Anzeigen,
        Listenauswahl,
        Textauswahl,
        Textersetzung,
        // Further uses the grids name (read-only choice / display, or editing one entry).
        Anzeige,
        Auswahl,
        Suchen,
        OutlookAuswahl,
        Stammdaten,
        SubTabelleA,
        Bearbeite1Eintrag,
        Bearbeite1EintragPflichteingabe
    }
    public interface IView : IObservable, IObserver, IDisposable, IWin32Window
    {
        #region öffentliche Membervariablen, Properties und Indexer
        Cursor Mauszeiger { get; set; }
        Control Control { get; }
        int OnlineHilfeID { get; }
        IKontext Kontext { get; set; }
        #endregion

        #region öffentliche Methoden und Events
        void Aktualisiere();
		void Aktivieren(IView pBesitzer);
        /// <summary>
        /// Overload that takes an IKontext as well as the owner view.
        /// </summary>
        void Aktivieren(IKontext pKontext, IView pBesitzer);
		void DeAktivieren();
        void DeAktiviereDetailViews();
        void DisposeDetailViews();
        void LöscheDetailViews();
        void LadeLayoutEinstellungen(string pLayoutDateiname, string[] pVersteckeSpalten);
        bool LayoutGeladen { get; }
        bool SpeichereLayoutEinstellungen(string pLayoutDateiname);
        string Exportiere(string pVerzeichnis, string pDateiName, string[] pVersteckeSpalten);
        void Drucke(bool pZeigeVorschau, string[] pVersteckeSpalten);
        void SetzeFokus();
        /// <summary>
        /// The object for the action is optional and defaults to null.
        /// </summary>
        void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null);
        IGuiController GuiController { get;  }
        BasisMenu MenuZuView { get; }
        void AktualisiereEintrag(IDatenObjekt pObjekt);

        bool IstMehrfachSelektionMöglich { get; }

        /// <summary>
        /// The class constraint limits T to reference types in these four readers.
        /// </summary>
        List<T> LiefereEinträge<T>() where T : class;
        T LiefereSelektiertenEintrag<T>() where T : class;
        List<T> LiefereSelektierteEinträge<T>() where T : class;
        List<T> LiefereDeSelektierteEinträge<T>() where T : class;
        /// <summary>
        /// Unlike the readers above, this method has no constraint on T.
        /// </summary>
        void SetzeDatenquelle<T>(List<T> pDaten);
        void EntferneDatenquelle();
        /// <summary>
        /// Selecting the first entry is opt-in; the flag defaults to false.
        /// </summary>
        void AktualisiereDarstellung(bool pErstenEintragSelektieren = false);
        void FügeEintragHinzu(IDatenObjekt pObjekt);
        void LöscheEintrag(IDatenObjekt pObjekt);
        void EntferneSelektion();
        void SelektiereEintrag(IDatenObjekt pObjekt);
        void SelektiereEinträge(List<IDatenObjekt> pObjekte);
        void SelektiereAlleEinträge();
        void SelektiereErstenEintrag();
        void BeendeBearbeiten();
        void ZeigeFehlermeldung(ExceptionBasis pException);
        void EntferneMitglieder();
        void FügeMitgliederHinzu();
        IView MitgliederView { get; }
        IView NichtMitgliederView { get; }
        void Initialisiere(ListeViewVerwendung pListeViewVerwendung);
        void AktualisiereTitel(string pTitel);
        void Schliesse();
        /// <summary>
        /// Takes the owner as IWin32Window, so an IView itself can serve as the owner.
        /// </summary>
        void Zeige(IWin32Window pBesitzer, IGuiController pGuiController);
        IView AktiveDetailView { get; set; }

        IView Besitzer { get; }
        #endregion
    }

}
