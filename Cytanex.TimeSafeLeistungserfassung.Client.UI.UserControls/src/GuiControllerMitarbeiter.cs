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
    /// Liste der Mitarbeiter; jeder wird im Detail-Dialog bearbeitet.
    /// </summary>
    public class GuiControllerMitarbeiter : GuiControllerStammdatenListe<TEmployee>, IGuiControllerPerson
    {
        public GuiControllerMitarbeiter(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerMitarbeiter(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        public GuiControllerMitarbeiter(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        /// <summary>
        /// Employee list embedded in another view (OrganisationseinheitDetail: the employees available for and
        /// assigned to a department). The owner is kept as <see cref="Besitzer"/>; the list rules do not depend on it.
        /// </summary>
        public GuiControllerMitarbeiter(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, IView pBesitzer)
            : this(pKontext, pFilterView, pListeView)
        {
            Besitzer = pBesitzer;
        }

        /// <summary>The view this list is embedded in (null for a list of its own).</summary>
        public IView Besitzer { get; private set; }

        public GuiControllerMitarbeiter(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TEmployee> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            return BcMitarbeiter.Sortiere(BcMitarbeiter.Liefere(mKontext, pFilterkriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcMitarbeiter(mKontext);
        }

        protected override TEmployee ErzeugeNeuenEintrag()
        {
            return BcMitarbeiter.Erzeuge(mKontext);
        }

        protected override void Lösche(TEmployee pEintrag)
        {
            BcMitarbeiter.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            return Strings.MitarbeiterLöschen;
        }

        protected override IZugriffsController Zugriff
        {
            get { return mKontext.AngemeldeterBenutzer.ZugriffMitarbeiter; }
        }

        public override bool HatDetailDialog
        {
            get { return true; }
        }

        protected override IView ErzeugeDetailDialog()
        {
            return new DetailDialog();
        }

        /// <summary>
        /// Das Detail zeigt die Eigenschaften des Mitarbeiters und seine Ja/Nein-Felder der freien Felder zum Bearbeiten
        /// (MitarbeiterErweitert zeigt nur Nummer und Änderungsdaten).
        /// </summary>
        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            ZeigeDetailView<ZusätzlicheAttribute>(pDetailDialogView);
        }

        /// <summary>
        /// Ein bestehender Mitarbeiter wird für den Detail-Dialog initialisiert (Eintrittsdatum und Passwortbestätigung).
        /// </summary>
        public override IDatenObjekt LadeObjekt(IKontext pKontext, IDatenObjekt pObjekt, bool pKopiereTransienteWerte)
        {
            IDatenObjekt lObjekt = base.LadeObjekt(pKontext, pObjekt, pKopiereTransienteWerte);
            (lObjekt as TEmployee)?.Initialisiere();
            return lObjekt;
        }

        /// <summary>
        /// Das im Detail eingegebene Eintrittsdatum wird über BcMitarbeiter.ÄndereEintrittsdatum zum Eintrittsdatum des Mitarbeiters.
        /// </summary>
        protected override void FühreAktionenVorDemSpeichernDurch(IDatenObjekt pObjekt, IView pQuelle)
        {
            TEmployee lMitarbeiter = pObjekt as TEmployee;
            if (lMitarbeiter != null && lMitarbeiter._Eintrittsdatum.HasValue && lMitarbeiter._Eintrittsdatum.Value != lMitarbeiter.DtEntryDate)
            {
                BcMitarbeiter.ÄndereEintrittsdatum(mKontext, lMitarbeiter, lMitarbeiter._Eintrittsdatum.Value);
            }
        }

        /// <summary>
        /// NeuerMitarbeiter wird zur allgemeinen Aktion Neu an der Liste, so dass der Eintrag über den Ablauf der Basis entsteht.
        /// NeueAktivität, welche die Mitarbeiter-View ihrer Liste überlässt, erledigt der ArbeitsbereichDecorator wie in den übrigen Views.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeuerMitarbeiter)
            {
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                return;
            }
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität)
            {
                using (ArbeitsbereichDecorator lDecorator = new ArbeitsbereichDecorator(pQuelle, this))
                {
                    lDecorator.FühreAktionAus(pArgumente);
                }
                return;
            }
            // E-Mail, Anruf und Projektmitgliedschaft des selektierten Mitarbeiters, wie die Suche sie für einen Mitarbeiter ausführt.
            TEmployee lMitarbeiter = FühreAktionenAus ? pQuelle.LiefereSelektiertenEintrag<TEmployee>() : null;
            switch (lMitarbeiter != null ? pArgumente.Aktion : ViewAktionAngefordertEventArgs.AktionWert.Undefiniert)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.SendeEMailGeschäft:
                    SendeEMailGeschäft(lMitarbeiter, pQuelle);
                    return;
                case ViewAktionAngefordertEventArgs.AktionWert.SendeEMailPrivat:
                    SendeEMailPrivat(lMitarbeiter, pQuelle);
                    return;
                case ViewAktionAngefordertEventArgs.AktionWert.RufeDirektTelNrAn:
                    RufeTelNrAn(lMitarbeiter.StrPhoneDirect);
                    return;
                case ViewAktionAngefordertEventArgs.AktionWert.RufeInternTelNrAn:
                    RufeTelNrAn(lMitarbeiter.StrPhoneInternal);
                    return;
                case ViewAktionAngefordertEventArgs.AktionWert.RufePrivatTelNrAn:
                    RufeTelNrAn(lMitarbeiter.StrPhonePrivate);
                    return;
                case ViewAktionAngefordertEventArgs.AktionWert.RufeMobilTelNrAn:
                    RufeTelNrAn(lMitarbeiter.StrPhoneMobile);
                    return;
                case ViewAktionAngefordertEventArgs.AktionWert.ÜbernehmeProjektmitgliedschaft:
                    ÜbernehmeProjektmitgliedschaft(lMitarbeiter, pQuelle);
                    return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }

        /// <summary>
        /// Dazu eine neue Aktivität (das Untermenu der Liste) nach dem Recht, Aktivitäten zu erzeugen; für genau einen
        /// selektierten Mitarbeiter der Liste: E-Mail und Anrufe zu den Adressen und Nummern, die er hat, und
        /// die Übernahme seiner Projektmitgliedschaften nach dem Recht auf ihn.
        /// </summary>
        public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            List<ViewAktionAngefordertEventArgs.AktionWert> lAktionen = base.LiefereGültigeAktionen(pQuelle);
            if (mKontext.AngemeldeterBenutzer.ZugriffAktivitäten.Neu)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität);
            }
            List<TEmployee> lSelektiert = ReferenceEquals(pQuelle, mListeView) ? pQuelle.LiefereSelektierteEinträge<TEmployee>() : new List<TEmployee>();
            if (lSelektiert.Count != 1)
            {
                return lAktionen;
            }
            TEmployee lMitarbeiter = lSelektiert[0];
            var lAngeboten = new[]
            {
                new { Aktion = ViewAktionAngefordertEventArgs.AktionWert.SendeEMailGeschäft, Wert = lMitarbeiter.StrEMailOffice },
                new { Aktion = ViewAktionAngefordertEventArgs.AktionWert.SendeEMailPrivat, Wert = lMitarbeiter.StrEMailPrivate },
                new { Aktion = ViewAktionAngefordertEventArgs.AktionWert.RufeDirektTelNrAn, Wert = lMitarbeiter.StrPhoneDirect },
                new { Aktion = ViewAktionAngefordertEventArgs.AktionWert.RufeInternTelNrAn, Wert = lMitarbeiter.StrPhoneInternal },
                new { Aktion = ViewAktionAngefordertEventArgs.AktionWert.RufePrivatTelNrAn, Wert = lMitarbeiter.StrPhonePrivate },
                new { Aktion = ViewAktionAngefordertEventArgs.AktionWert.RufeMobilTelNrAn, Wert = lMitarbeiter.StrPhoneMobile }
            };
            lAktionen.AddRange(lAngeboten.Where(x => !string.IsNullOrWhiteSpace(x.Wert)).Select(x => x.Aktion));
            if (UIHilfsfunktionen.IstEinTelefonAnrufInAktionen(lAktionen))
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.RufeTelNrAn);
            }
            if (mKontext.AngemeldeterBenutzer.LiefereZugriffsController<IZugriffsControllerMitarbeiter>(lMitarbeiter).ProjektmitgliedschaftÜbernehmen)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ÜbernehmeProjektmitgliedschaft);
            }
            return lAktionen;
        }

        #region IGuiControllerPerson

        public void SendeEMailGeschäft(IPerson pPerson, IView pBesitzer)
        {
            SendeEMail(pBesitzer, pPerson?.EMailAdresseGeschäft);
        }

        public void SendeEMailPrivat(IPerson pPerson, IView pBesitzer)
        {
            SendeEMail(pBesitzer, pPerson?.EMailAdressePrivat);
        }

        #endregion

        /// <summary>
        /// Öffnet das Mailprogramm mit der Adresse; ohne Adresse meldet es, dass sie unbekannt ist.
        /// </summary>
        static void SendeEMail(IView pBesitzer, string pEMailAdresse)
        {
            if (string.IsNullOrWhiteSpace(pEMailAdresse))
            {
                Meldungen.ZeigeBusExceptionMeldung(pBesitzer, new Common.Exceptions.KontaktException(Common.Exceptions.KontaktException.ExDetail.EMailAdresseUnbekannt));
                return;
            }
            HilfsFunktionen.StarteProgrammZuDatei(HilfsFunktionen.KomplettiereMailAdresse(pEMailAdresse.Trim()), null);
        }

        /// <summary>
        /// Ruft die Nummer über das Programm zum Telefonaufruf an (eine leere Nummer ruft nicht an).
        /// </summary>
        static void RufeTelNrAn(string pTelNr)
        {
            if (!string.IsNullOrWhiteSpace(pTelNr))
            {
                HilfsFunktionen.StarteProgrammZuDatei(HilfsFunktionen.KomplettiereTelefonAufruf(pTelNr.Trim()), null);
            }
        }

        /// <summary>
        /// Der Mitarbeiter, den der Benutzer im Dialog wählt, übernimmt die Projektmitgliedschaften des selektierten
        /// (BcMitarbeiter.ÜbernehmeProjektMitgliedschaft, seine bestehenden behält er auf Wunsch); gespeichert wird sofort.
        /// </summary>
        void ÜbernehmeProjektmitgliedschaft(TEmployee pVonMitarbeiter, IView pQuelle)
        {
            using (Dialoge.MitarbeiterProjektmitgliedschaftÜbernehmenDialog lDialog = new Dialoge.MitarbeiterProjektmitgliedschaftÜbernehmenDialog())
            {
                lDialog.Aktivieren(mKontext, pVonMitarbeiter, pQuelle);
                if (lDialog.ShowDialog(pQuelle.Control) == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        BcMitarbeiter.ÜbernehmeProjektMitgliedschaft(mKontext, lDialog.SelektierterMitarbeiter, pVonMitarbeiter, lDialog.BestehendeMitgliedschaftenBeibehalten);
                        mKontext.Speicher.Speichere(true);
                    }
                    catch (Cytanex4.Common.Exceptions.ExceptionBasis ex)
                    {
                        mKontext.Speicher.VerwerfeÄnderungen();
                        Meldungen.ZeigeBusExceptionMeldung(pQuelle, ex);
                    }
                }
                lDialog.DeAktivieren();
            }
            AktualisiereListe();
        }
    }
}
