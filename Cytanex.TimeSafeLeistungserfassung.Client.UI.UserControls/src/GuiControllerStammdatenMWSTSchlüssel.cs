/*
 * Connects the list and detail views for tax key master data to the business class
 * BcMWSTSchlüssel, which fills the list and creates, updates, deletes and checks entries. The
 * class overrides hooks of GuiControllerBasis, so the base class decides when each hook runs.
 * Action requests are routed in one place: several become a base "Neu" request on the list view,
 * and validity actions go to the active detail view. The allowed actions depend on whether a
 * main-object access controller is set. When a tax key is loaded, the actions of a short-lived
 * validity controller are appended.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge.Stammdaten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex4.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class GuiControllerStammdatenMWSTSchlüssel:GuiControllerBasis
	{
		public GuiControllerStammdatenMWSTSchlüssel(IKontext pKontext)
            : this(pKontext, null, null)
		{ }

        public GuiControllerStammdatenMWSTSchlüssel(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        { }

        /// <summary>
        /// Defaults the list usage to AnzeigenBearbeiten; the shorter constructors chain here with
        /// null for the views they omit.
        /// </summary>
        public GuiControllerStammdatenMWSTSchlüssel(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        { }

        protected GuiControllerStammdatenMWSTSchlüssel(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListenVerwendung)
            : base(pKontext, pFilterView, pListeView, pListenVerwendung, false)
        { }


        #region public

        public override Type TypVerwalteteObjekte
        {
            get { return typeof( TMasterTaxKey ); }
        }

        #region IGuiController Implementierung

        public override void AktualisiereListe()
        {
            // Returns early when there is no list view, its control is being disposed or it has no
            // parent, so no data is fetched for a view that cannot show it.
            if ((mListeView == null) || mListeView.Control.Disposing || (mListeView.Control.Parent == null))
            {
                return;
            }

            // The whole list is reloaded from the business class on every call; the data source is
            // set before the redraw, and the valid actions are refreshed last so they match the
            // new rows.
            List<TMasterTaxKey> liste = BcMWSTSchlüssel.Liefere(mKontext);
            mListeView.SetzeDatenquelle( liste );
            mListeView.AktualisiereDarstellung( true );
            SetzeGültigeAktionen(mListeView);
        }

        public override IDatenObjekt ErzeugeEintrag()
        {
            return BcMWSTSchlüssel.Erzeuge( mKontext );
        }

        /// <summary>
        /// pAusObjekt is ignored, so creating from an existing entry yields the same blank entry as
        /// the parameterless overload.
        /// </summary>
        public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
        {
            return ErzeugeEintrag();
        }

        #endregion

        #endregion

        #region Protected

        protected override string LiefereDetailDialogTitel(IDatenObjekt pObjekt)
        {
            TMasterTaxKey lObjekt = pObjekt as TMasterTaxKey;

            // The dialog title is the designation, or an empty string when no designation is set.
            return (lObjekt.StrDesignation == null) ? String.Empty : lObjekt.StrDesignation;
        }

		public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
		{
			// Checking is done by a new BcMWSTSchlüssel bound to the current context; any
			// exception it throws reaches the caller unchanged.
			new BcMWSTSchlüssel( mKontext ).PrüfeRegelnSpeichern( pObjekt );
		}

        protected override bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
        {
            // Only MWSTSchlüsselException is caught: it is shown to the user and false is
            // returned. Other exceptions propagate.
            try
            {
                new BcMWSTSchlüssel( mKontext ).PrüfeRegelnLöschen( pObjekt );
                return true;
            }
            catch (MWSTSchlüsselException lEx)
            {
                Meldungen.ZeigeBusExceptionMeldung( pBesitzer, lEx );
                return false;
            }
        }

        protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, bool pMehrereEinträge)
        {
            // The same question is shown whatever the object and whether one or several entries
            // are selected.
            return Meldungen.ZeigeJaNeinMeldung( pBesitzer, Strings.MwStSchlüsselLöschen );
        }

        protected override void Aktualisiere(IDatenObjekt pDatenObjekt)
        {
            BcMWSTSchlüssel.Aktualisiere( mKontext, pDatenObjekt as TMasterTaxKey );
        }

        protected override void LöscheDatenObjekt(IDatenObjekt pObjekt)
        {
            BcMWSTSchlüssel.Lösche( mKontext, pObjekt as TMasterTaxKey );
        }


        protected override IDatenObjekt ErzeugeEintragBeimLöschen(Int32 pObjektId, IView pBesitzer)
        {
            // Returns null, so no replacement entry is produced on deletion.
            return null;
        }

        protected override IView ErzeugeDetailDialog()
        {
            return new StammdatenMwStSchlüsselDetailDialog();
        }
        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            ZeigeDetailView<StammdatenMWSTSchlüsselDetail>(pDetailDialogView);
        }
        #endregion

        #region Protected - View-Ereignisse

        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // While FühreAktionenAus is false, every request is ignored, including those the base
            // class would handle.
            if (!FühreAktionenAus)
            {
                return;
            }

            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.NeuerMWSTSchlüssel :
                    // NeuerMWSTSchlüssel and Neu are both turned into a plain Neu request, sent
                    // with mListeView as its source instead of pQuelle.
                    base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.ZeigeMehrwertsteuer :
                    this.ZeigeHauptDetailView(pQuelle);
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.Neu:
                    base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.NeueGültigkeit :
                    // Validity actions go to the source's active detail view with no argument; the
                    // base class does not see them.
                    pQuelle.AktiveDetailView.FühreAktionAus(pArgumente.Aktion, null);
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.LöscheGültigkeit :
                    pQuelle.AktiveDetailView.FühreAktionAus(pArgumente.Aktion, null);
                    break;

                default:
                    base.ViewHatAktionAngefordert(pQuelle, pArgumente);
                    break;
            }
                
        }        

		#endregion

		#region LiefereGültigeAktionen

		public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
		{
            List<ViewAktionAngefordertEventArgs.AktionWert> lListe =  base.LiefereGültigeAktionen( pQuelle );           

            var selectedElements = pQuelle.LiefereSelektierteEinträge<IDatenObjekt>();
            IZugriffsController zugriffsController = null;
            // Without a main-object access controller, the user's master-data rights apply.
            // Eigenschaften and Löschen need exactly one selected entry: with two entries selected
            // and full rights, neither is added.
            if( mZugriffsControllerHauptObjekt == null )
            {
                zugriffsController = mKontext.AngemeldeterBenutzer.ZugriffStammdaten;

                if( selectedElements.Count == 1 )
                {
                    if( zugriffsController.Lesen )
                    {
                        lListe.Add( ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften );
                    }
                    if( zugriffsController.Löschen )
                    {
                        lListe.Add( ViewAktionAngefordertEventArgs.AktionWert.Löschen );
                    }
                }
            }
            else
            {
                // With a main-object controller, saving and editing need Ändern. Schliessen is
                // added regardless of rights.
                zugriffsController = mZugriffsControllerHauptObjekt;

                if( zugriffsController.Ändern )
                {
                    lListe.Add( ViewAktionAngefordertEventArgs.AktionWert.SpeichernNeu );
                    lListe.Add( ViewAktionAngefordertEventArgs.AktionWert.SpeichernSchliessen );
                    lListe.Add( ViewAktionAngefordertEventArgs.AktionWert.Editieren );
                }

                if( zugriffsController.Löschen )
                {
                    lListe.Add( ViewAktionAngefordertEventArgs.AktionWert.Löschen );
                }

                lListe.Add( ViewAktionAngefordertEventArgs.AktionWert.Schliessen );
            }

            // Neu is checked against whichever controller was chosen above.
            if( zugriffsController.Neu )
            {
                lListe.Add( ViewAktionAngefordertEventArgs.AktionWert.Neu );
            }

            TMasterTaxKey masterTaxKey = mHauptObjekt as TMasterTaxKey;
            if( masterTaxKey != null )
            {
                // A validity controller is created for the loaded tax key on every call, and its
                // actions are appended. The using block disposes it. AddRange does not remove
                // duplicates, so an action can appear twice in the list.
                using( IGuiController guiControllerStammdatenMwStGueltigkeiten = new GuiControllerStammdatenMWSTGültigkeiten( mKontext, masterTaxKey ) )
                {
                    List<ViewAktionAngefordertEventArgs.AktionWert> listeStammdatenMwStGültigkeiten = guiControllerStammdatenMwStGueltigkeiten.LiefereGültigeAktionen( pQuelle );
                    lListe.AddRange( listeStammdatenMwStGültigkeiten );
                }
            }


			return lListe;
		}
		#endregion

	}
}
