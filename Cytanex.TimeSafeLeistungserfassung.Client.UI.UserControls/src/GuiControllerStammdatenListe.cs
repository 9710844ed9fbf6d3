using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

using Cytanex4.Common.Exceptions;

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Gemeinsamer Ablauf der Listen-Controller, deren Einträge mit einer Geschäftskomponente geliefert, erzeugt,
    /// geprüft und gelöscht werden (Stammdaten, Personal), wie ihn <see cref="GuiControllerStammdatenKostenstellen"/>
    /// zeigt: Neu, Editieren und Löschen nach den Rechten des Benutzers; ohne Detail-Dialog wird in der Liste
    /// bearbeitet, eine verletzte Regel setzt die betroffene Zelle aktiv.
    /// </summary>
    /// <typeparam name="T">Der Typ der verwalteten Einträge.</typeparam>
    public abstract class GuiControllerStammdatenListe<T> : GuiControllerBasis where T : class, IDatenObjekt
    {
        protected GuiControllerStammdatenListe(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung, bool pZeigeDetailsInBestehendemKontext)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, pZeigeDetailsInBestehendemKontext)
        {
        }

        #region Regeln der Ableitungen

        /// <summary>
        /// Die Einträge, welche die Kriterien des Filters erfüllen, sortiert.
        /// </summary>
        protected abstract List<T> LiefereEinträge(Filterkriterien pFilterkriterien);

        /// <summary>
        /// Die Geschäftskomponente mit den Regeln zum Speichern und Löschen.
        /// </summary>
        protected abstract IBcKomponente ErzeugeGeschäftskomponente();

        protected abstract T ErzeugeNeuenEintrag();

        protected abstract void Lösche(T pEintrag);

        protected abstract string LiefereLöschabfrage(bool pMehrereEinträge);

        /// <summary>
        /// Die Rechte des Benutzers auf die verwalteten Einträge.
        /// </summary>
        protected virtual IZugriffsController Zugriff
        {
            get { return mKontext.AngemeldeterBenutzer.ZugriffStammdaten; }
        }

        #endregion

        #region GuiControllerBasis Member

        public override Type TypVerwalteteObjekte
        {
            get { return typeof(T); }
        }

        public override bool HatDetailDialog
        {
            get { return false; }
        }

        public override IDatenObjekt ErzeugeEintrag()
        {
            return ErzeugeNeuenEintrag();
        }

        /// <summary>
        /// Ein neuer Eintrag ist nie eine Kopie; das Ausgangsobjekt bleibt unbeachtet.
        /// </summary>
        public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
        {
            return ErzeugeEintrag();
        }

        /// <summary>
        /// Bei einer verletzten Regel wird in einer Liste mit Inline-Bearbeitung die betroffene Zelle aktiv, dann
        /// wird der Fehler weitergegeben.
        /// </summary>
        public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            try
            {
                ErzeugeGeschäftskomponente().PrüfeRegelnSpeichern(pObjekt);
            }
            catch (ExceptionBasis ex)
            {
                IListeViewMitInlineEdit lListeMitInlineEdit = mListeView as IListeViewMitInlineEdit;
                if (lListeMitInlineEdit != null)
                {
                    lListeMitInlineEdit.SetzeAktiveZelle(ex);
                }
                throw;
            }
        }

        /// <summary>
        /// Verhindert eine Regel das Löschen, wird ihre Meldung gezeigt und <c>False</c> geliefert.
        /// </summary>
        protected override bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
        {
            try
            {
                ErzeugeGeschäftskomponente().PrüfeRegelnLöschen(pObjekt);
                return true;
            }
            catch (ExceptionBasis ex)
            {
                Meldungen.ZeigeBusExceptionMeldung(pBesitzer, ex);
                return false;
            }
        }

        /// <summary>
        /// Eine Abfrage, die den Eintrag nennt ("{0}"), erhält seinen angezeigten Text.
        /// </summary>
        protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, bool pMehrereEinträge)
        {
            return Meldungen.ZeigeJaNeinMeldung(pBesitzer, LiefereLöschabfrage(pMehrereEinträge).Replace("{0}", (pObjekt as IListenObjekt)?.DisplayMember));
        }

        protected override void LöscheDatenObjekt(IDatenObjekt pObjekt)
        {
            Lösche((T)pObjekt);
        }

        protected override IDatenObjekt ErzeugeEintragBeimLöschen(int pObjektId, IView pBesitzer)
        {
            return null;
        }

        protected override IView ErzeugeDetailDialog()
        {
            return null;
        }

        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
        }

        /// <summary>
        /// Der Titel nennt das Objekt, wie die Listen es zeigen: eine Leistung wie im Projekt-Dialog mit ihrem Projekt,
        /// sonst mit seinem DisplayMember oder dem Text seiner Links (Rechnung, Aktivität).
        /// </summary>
        protected override string LiefereDetailDialogTitel(IDatenObjekt pObjekt)
        {
            TProject lProjekt = (pObjekt as ILeistung)?.Projekt;
            if (lProjekt != null)
            {
                return lProjekt.NameInklusiveProjektNrKundeKundenNr;
            }
            if (pObjekt is IListenObjekt lListenObjekt)
            {
                return lListenObjekt.DisplayMember ?? string.Empty;
            }
            if (pObjekt is IMailLinkObjekt lLinkObjekt)
            {
                return lLinkObjekt.AnzuzeigenderText ?? string.Empty;
            }
            return pObjekt == null ? string.Empty : pObjekt.ToString();
        }

        /// <summary>
        /// Bei Inline-Bearbeitung öffnet Enter keinen Dialog.
        /// </summary>
        protected override void BehandleListeKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || HatDetailDialog)
            {
                base.BehandleListeKeyDown(sender, e);
            }
        }

        /// <summary>
        /// Lädt die Liste mit den Kriterien des Filters neu; die bisherige Selektion bleibt erhalten. Eine Liste,
        /// die geschlossen wird oder nicht angezeigt ist, wird nicht geladen.
        /// </summary>
        public override void AktualisiereListe()
        {
            if (mListeView == null || mListeView.Control.Disposing || mListeView.Control.Parent == null)
            {
                return;
            }
            IDatenObjekt lAktuellerEintrag = mListeView.LiefereSelektiertenEintrag<IDatenObjekt>();
            mListeView.SetzeDatenquelle(LiefereEinträge(FilterView.LiefereFilterKriterien()));
            mListeView.AktualisiereDarstellung(false);
            mListeView.SelektiereEintrag(lAktuellerEintrag);
            if (IstLeistungslisteEinesProjekts)
            {
                SetzeGültigeAktionen(mListeView);
            }
            OnAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert));
        }

        /// <summary>
        /// Eine Leistungsliste eines Projekts (LeistungenGrid): ihr Kontextmenu bietet zudem Eigenschaften, Zurückstellen und
        /// Alles markieren an und erhält seine Aktionen schon nach dem Laden; Listen, die mit den Aktionen ihre Bearbeitbarkeit
        /// schalten, erhalten sie erst mit der Selektion.
        /// </summary>
        protected virtual bool IstLeistungslisteEinesProjekts
        {
            get { return false; }
        }

        /// <summary>
        /// Neu nach dem Recht zum Erzeugen; Editieren, Löschen und (mit Detail-Dialog) Eigenschaften nur für genau einen
        /// selektierten Eintrag mit dem passenden Recht.
        /// </summary>
        public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            List<ViewAktionAngefordertEventArgs.AktionWert> lResult = base.LiefereGültigeAktionen(pQuelle);
            IZugriffsController lZugriff = Zugriff;
            if (lZugriff.Neu)
            {
                lResult.Add(ViewAktionAngefordertEventArgs.AktionWert.Neu);
            }
            if (pQuelle.LiefereSelektierteEinträge<IDatenObjekt>().Count == 1)
            {
                if (lZugriff.Ändern)
                {
                    lResult.Add(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
                }
                if (HatDetailDialog && lZugriff.Lesen)
                {
                    lResult.Add(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften);
                }
                if (lZugriff.Löschen)
                {
                    lResult.Add(ViewAktionAngefordertEventArgs.AktionWert.Löschen);
                }
            }
            if (IstLeistungslisteEinesProjekts)
            {
                FügeAktionenDerLeistungslisteHinzu(lResult, pQuelle);
            }
            return lResult;
        }

        /// <summary>
        /// Die Aktionen, welche die Leistungslisten eines Projekts (LeistungenGrid) in ihrem Kontextmenu anbieten:
        /// Eigenschaften für genau einen lesbaren Eintrag, Zurückstellen für die selektierten Einträge (das Menu zeigt es
        /// nur im Rechnungsvorschlag) und Alles markieren, sobald die Liste Einträge hat.
        /// </summary>
        void FügeAktionenDerLeistungslisteHinzu(List<ViewAktionAngefordertEventArgs.AktionWert> pAktionen, IView pQuelle)
        {
            if (!ReferenceEquals(pQuelle, mListeView))
            {
                return;
            }
            List<IDatenObjekt> lSelektiert = pQuelle.LiefereSelektierteEinträge<IDatenObjekt>();
            if (lSelektiert.Count == 1 && mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lSelektiert[0]).Lesen)
            {
                pAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften);
            }
            if (lSelektiert.Count > 0)
            {
                pAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Zurückstellen);
            }
            if (pQuelle.LiefereEinträge<IDatenObjekt>().Count > 0)
            {
                pAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge);
            }
        }

        #endregion
    }
}
