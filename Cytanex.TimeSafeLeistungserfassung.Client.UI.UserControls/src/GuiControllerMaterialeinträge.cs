/*
 * Lists material service entries loaded through BcMaterialeintrag with the filter criteria, edited
 * in a generic DetailDialog on MaterialeintragDetail, with rights from the user's service access.
 * Creation has two paths: ErzeugeNeuenEintrag creates an entry without a project, while
 * ErzeugeEintrag with a source object finds a project from a material entry, project, activity or
 * structure node and creates the entry for it. A new-material-entry request becomes the list's
 * generic Neu action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Liste der Materialleistungen; jede wird im Detail-Dialog bearbeitet.
    /// </summary>
    public class GuiControllerMaterialeinträge : GuiControllerStammdatenListe<TMaterialService>
    {
        /// <summary>
        /// The constructors chain to the last one, with missing views as null and
        /// AnzeigenBearbeiten as the default usage.
        /// </summary>
        public GuiControllerMaterialeinträge(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerMaterialeinträge(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        public GuiControllerMaterialeinträge(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        public GuiControllerMaterialeinträge(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TMaterialService> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // Unlike the other lists, no Sortiere step follows, so the order is the one
            // BcMaterialeintrag.Liefere returns.
            return BcMaterialeintrag.Liefere(mKontext, pFilterkriterien);
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcMaterialeintrag(mKontext);
        }

        protected override TMaterialService ErzeugeNeuenEintrag()
        {
            return BcMaterialeintrag.Erzeuge(mKontext);
        }

        /// <summary>
        /// Ein neuer Materialeintrag gehört zum Projekt des Ausgangsobjekts, eines Knotens des Projektbaums (Projekt, Gruppe, Tätigkeit)
        /// oder des im Detail gezeigten Materialeintrags, von dem er auch die Vorgaben übernimmt.
        /// </summary>
        public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
        {
            // Checked first, so a material entry source always uses the three-argument Erzeuge and
            // never reaches the project lookup.
            if (pAusObjekt is TMaterialService)
            {
                return BcMaterialeintrag.Erzeuge(mKontext, (TMaterialService)pAusObjekt, false);
            }
            // Tries each type in turn and stops at the first non-null project; e.g. a TActivity
            // source gives its TProject(), while null or any other type leaves lProjekt null.
            TProject lProjekt = pAusObjekt as TProject ?? (pAusObjekt as TActivity)?.TProject() ?? (pAusObjekt as TStructure)?.TProject;
            // With no project it falls back to the parameterless ErzeugeEintrag; otherwise the
            // project is fetched through the context's Speicher before the entry is created for
            // it.
            return lProjekt == null ? ErzeugeEintrag() : BcMaterialeintrag.Erzeuge(mKontext, mKontext.Speicher.Liefere<TProject>(lProjekt));
        }

        protected override void Lösche(TMaterialService pEintrag)
        {
            BcMaterialeintrag.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // The plural prompt is used when several entries are deleted at once.
            return pMehrereEinträge ? Strings.MaterialeinträgeLöschen : Strings.MaterialeintragLöschen;
        }

        protected override IZugriffsController Zugriff
        {
            // Material entries use the user's service rights, not the address or employee rights
            // of the other lists.
            get { return mKontext.AngemeldeterBenutzer.ZugriffLeistungen; }
        }

        public override bool HatDetailDialog
        {
            get { return true; }
        }

        protected override IView ErzeugeDetailDialog()
        {
            return new DetailDialog();
        }

        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            ZeigeDetailView<MaterialeintragDetail>(pDetailDialogView);
        }

        protected override bool IstLeistungslisteEinesProjekts
        {
            get { return true; }
        }

        /// <summary>
        /// NeuerMaterialeintrag wird zur allgemeinen Aktion Neu an der Liste, so dass der Eintrag über den Ablauf der Basis entsteht.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Only when actions are enabled, NeuerMaterialeintrag is resent as Neu with the list
            // view as source, so the base's new-entry flow runs as if the list had asked.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeuerMaterialeintrag)
            {
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }
    }
}
