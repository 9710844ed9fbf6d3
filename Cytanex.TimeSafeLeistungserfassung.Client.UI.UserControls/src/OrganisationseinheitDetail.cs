/*
 * Shows and edits a single organisational unit (TDepartment). Its designation is bound through a
 * BindingSource, and two employee grids list the unit's members and the employees available to
 * add. SetzeDatenquelle binds the first list entry, sets up the filters and fills both grids
 * through two GuiControllerMitarbeiter instances. While it runs, mEreignisseUnterdrücken silences
 * change notifications. Later edits and both buttons only raise actions through
 * OnAktionAngefordert and never change membership here. MitgliederView and NichtMitgliederView
 * expose the two grids to whoever handles those actions.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class OrganisationseinheitDetail : BasisControl
    {
        public OrganisationseinheitDetail()
        {
            InitializeComponent();
        }


        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
        }


        public override void Aktualisiere()
        {
            base.Aktualisiere();
            // Makes the bound controls re-read the current department, so the designation box
            // picks up values changed outside this control.
            mBindingSourceOrganisationseinheit.ResetCurrentItem();
        }


        public override void SetzeFokus()
        {
            UIHilfsfunktionen.FokussiereControl(mTextboxBezeichnung);
        }


        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // Set before assigning the data source, because that assignment fires
            // CurrentItemChanged; without the flag, loading would be reported as a user change
            // (BehandleDatenänderung).
            mEreignisseUnterdrücken = true;
            base.SetzeDatenquelle(pDaten);
            // Only the first element is bound, so the list must hold at least one department; an
            // empty list throws here.
            mBindingSourceOrganisationseinheit.DataSource = pDaten[0];

            mMitarbeiterFilter.Aktivieren(mKontext, mBesitzer);
            // The visible filter limits the available grid to the Personaleinsatzplanung use case
            // and to the selected unit's ID under IDDerOrganisationseinheit. The controller built
            // below applies it when filling mMitarbeiterVerfügbar.
            mMitarbeiterFilter.SetzeFilterkriterium(
                FilterkriteriumArt.GültigFürAnwendungsfall,
                new Filterkriterium((int)AnwendungsfallEnum.Personaleinsatzplanung));
            mMitarbeiterFilter.SetzeFilterkriterium(
                FilterkriteriumArt.IDDerOrganisationseinheit,
                new Filterkriterium(LiefereSelektiertenEintrag<Daten.TDepartment>().ID));

            mMitarbeiterVerfügbar.Aktivieren(mKontext, mBesitzer);
            mMitarbeiterVerfügbar.ZeigeSpalteAn(MitarbeiterGridEinfach.Spalte.Organisationseinheit);
            GuiControllerMitarbeiter wSteuerung = new GuiControllerMitarbeiter(
                mKontext,
                mMitarbeiterFilter,
                mMitarbeiterVerfügbar,
                this);
            wSteuerung.AktualisiereListe();

            // A separate filter that is not part of the layout, so the member grid gets its own
            // criterion: employees assigned to the selected unit.
            MitarbeiterFilterEinfach wFilter = new MitarbeiterFilterEinfach();
            wFilter.SetzeFilterkriterium(
                FilterkriteriumArt.ZugeordneteOrganisationseinheit,
                new Filterkriterium(LiefereSelektiertenEintrag<Daten.TDepartment>().ID));
            mMitarbeiterInOrganisationseinheit.Aktivieren(Kontext, mBesitzer);
            GuiControllerMitarbeiter wSteuerung2 = new GuiControllerMitarbeiter(
                mKontext,
                wFilter,
                mMitarbeiterInOrganisationseinheit,
                this);
            wSteuerung2.AktualisiereListe();

            mEreignisseUnterdrücken = false;
        }


        public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            // The whole group box, including text box, grids and buttons, is enabled only when
            // Editieren is among the valid actions.
            var wZugriffErlaubt = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
            UIHilfsfunktionen.AktivierenDeaktivieren(mUltraGroupBox, wZugriffErlaubt, true);
        }


        public override void BeendeBearbeiten()
        {
            // Removes old error marks before EndEdit writes any pending text box edit into the
            // bound department.
            mErrorProvider.Clear();
            mBindingSourceOrganisationseinheit.EndEdit();
        }


        public override void ZeigeFehlermeldung(Cytanex4.Common.Exceptions.ExceptionBasis pException)
        {
            // Exceptions not specific to organisational units go to the general handler.
            // NichtGefunden and BezeichnungFehlt mark the designation box through the error
            // provider. Other details show only a message.
            var wException = pException as OrganisationseinheitException;
            if (wException == null)
            {
                ExceptionBehandlung.Anzeigen(pException);
                return;
            }

            switch (wException.Detail)
            {
                case OrganisationseinheitException.ExDetail.NichtGefunden:
                    Meldungen.ZeigeBusExceptionMeldung(this, wException, mTextboxBezeichnung, mErrorProvider);
                    break;
                case OrganisationseinheitException.ExDetail.BezeichnungFehlt:
                    Meldungen.ZeigeBusExceptionMeldung(this, wException, mTextboxBezeichnung, mErrorProvider);
                    break;
                default:
                    Meldungen.ZeigeBusExceptionMeldung(this, wException);
                    break;
            }
        }


        /// <summary>
        /// Legt die ID der passenden Hilfeseite für das Usercontrol fest.
        /// </summary>
        /// <returns>ID der passenden Hilfeseite</returns>
        private int LiefereHilfeKontextID()
        {
            return 0;
        }


        #region Ereignisse

        private void mBindingSourceOrganisationseinheit_CurrentItemChanged(object sender, EventArgs e)
        {
            // True only while SetzeDatenquelle is loading data.
            if (mEreignisseUnterdrücken)
            {
                return;
            }

            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung));
        }


        private void mButtonHinzufügen_Click(object sender, EventArgs e)
        {
            FügeMitgliederHinzu();
        }


        private void mButtonEntfernen_Click(object sender, EventArgs e)
        {
            EntferneMitglieder();
        }


        public override void EntferneMitglieder()
        {
            // Only raises the request; the handler is expected to read the selection from
            // MitgliederView.
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.EntferneMitglieder));
        }


        public override void FügeMitgliederHinzu()
        {
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.FügeMitgliederHinzu));
        }
        #endregion

        #region Getter/Setter
        /// <summary>
        /// The member grid is the "Mitglieder" view and the available grid is the "NichtMitglieder"
        /// view; the add and remove handlers depend on this mapping.
        /// </summary>
        public override IView MitgliederView => mMitarbeiterInOrganisationseinheit;

        public override IView NichtMitgliederView => mMitarbeiterVerfügbar;

        #endregion
    }
}
