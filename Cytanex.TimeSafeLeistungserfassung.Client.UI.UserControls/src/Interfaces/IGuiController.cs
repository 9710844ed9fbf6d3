/*
 * Contract for the controller between views and data objects. Views pass themselves as the source
 * when they ask it to create, save, delete, rebook or run actions, and the controller also covers
 * detail display, list refresh, filter criteria and layout settings. It is itself IObservable,
 * IObserver and IDisposable, so it can both raise and receive action requests.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
    public interface IGuiController : IObservable, IObserver, IDisposable
    {
        #region Methoden & Events
        bool FühreAktionVorNeuemEintragAus(IView pQuelle);
        IDatenObjekt ErzeugeEintrag();
        IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt);
        /// <summary>
        /// There are two Speichern overloads: this one takes only the source view and returns a
        /// bool, and the next takes an explicit object and returns nothing.
        /// </summary>
        bool Speichern(IView pQuelle);
        void Speichern(IDatenObjekt pObjekt, IView pQuelle);
        bool HatÄnderungen
        {
            get;
        }
        void LöscheEinträge(IView pQuelle, List<IDatenObjekt> pObjekte);
        void Umbuchen(IView pQuelle, List<IDatenObjekt> pObjekte);
        /// <summary>
        /// Takes the full event args, while the FühreAktionAus inherited from IObservable takes
        /// only an AktionWert.
        /// </summary>
        void FühreAktionAus(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente);
        void PrüfeRegelnSpeichern(IDatenObjekt pObjekt);
        #endregion

        #region Membervariablen, Properties, Indizierer
        IFilterView FilterView 
        {
            get;
        }
        IListeView ListeView
        {
            get;
        }
        void ZeigeDetail();
        /// <summary>
        /// Optional parameters: pInEigenemKontext defaults to true and
        /// pDetailsInNeuemControllerAngezeigt to false when callers omit them.
        /// </summary>
        void ZeigeDetail(IDatenObjekt pObjekt, IView pBesitzer, bool pInEigenemKontext = true, bool pDetailsInNeuemControllerAngezeigt = false);
        void AktualisiereListe();
        void Synchronisiere(IGuiController pGuiController);
        bool HatDetailDialog
        {
            get;
        }
        List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle);
        bool FühreAktionenAus
        {
            get;
            set;
        }
        bool BenachrichtigungAktiv 
        {
            get;
            set;
        }
        Type TypVerwalteteObjekte
        {
            get;
        }
        /// <summary>
        /// The Datensicht argument is optional and defaults to null.
        /// </summary>
        void LadeLayoutEinstellungen(Datensicht pDatensicht = null);
        bool SpeichereLayoutEinstellungen();
        void DeAktivieren();
        string ExportiereListe();
        void FügeFilterkriteriumHinzu(Filterkriterien pFilterkriterien);
        IKontext Kontext
        {
            get;
            set;
        }

        IDatenObjekt LadeObjekt(IKontext pKontext, IDatenObjekt pObjekt, bool pKopiereTransienteWerte);

        /// <summary>
        /// Nullable Guid, so null is a valid value to set or read.
        /// </summary>
        Guid? EditiereAttributID
        {
            get;
            set;
        }
        bool WechsleZuAktivitätenBeiDetailAufruf
        {
            get;
            set;
        }
        #endregion
    }
}
