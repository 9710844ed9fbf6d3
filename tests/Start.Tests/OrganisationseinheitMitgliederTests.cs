/*
 * Seeds a fresh department, then drives the department detail view as a logged-in admin through
 * the department controller. Employee 1 is moved from the non-member list to the member list and
 * saved. The test then reads that employee's department column straight from the database to prove
 * the save landed on the new department. Login runs on its own short-lived context before the UI
 * context is built, and logout sits in a finally block so a failing assertion cannot leave the
 * session logged in.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Hinzufügen im Detail der Organisationseinheit: der selektierte Nicht-Mitarbeiter wechselt in die Liste der
    /// Mitglieder, und die gespeicherte Organisationseinheit (unter ihrem eigenen Namen) hält ihn.
    /// </summary>
    public class OrganisationseinheitMitgliederTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public OrganisationseinheitMitgliederTests(Datenbank pDatenbank)
        {
            // This runs for every test instance, so each run adds another row with the same
            // designation; the test therefore takes the highest ID, which is the row just
            // inserted.
            mDatenbank = pDatenbank;
            mDatenbank.Wert("INSERT INTO tDepartment (strDesignation) VALUES (@p0)", "Entwicklung");
        }

        [Fact]
        public void Hinzufügen_NichtMitglied_WirdMitgliedUndGespeichert()
        {
            // MAX picks the department inserted by the constructor, because department IDs only
            // grow.
            int lID = Convert.ToInt32(mDatenbank.Wert("SELECT MAX(lDepartmentID) FROM tDepartment"));
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    using (GuiControllerOrganisationseinheiten lController = new GuiControllerOrganisationseinheiten(lKontext))
                    using (OrganisationseinheitDetail lView = new OrganisationseinheitDetail())
                    {
                        TDepartment lEinheit = lKontext.Speicher.Liefere<TDepartment>(lID);
                        lView.Aktivieren(lKontext, null);
                        lView.SetzeDatenquelle(new List<TDepartment> { lEinheit });
                        lController.FügeObservableHinzu(lView);

                        // Precondition: the new department starts without members. Find returns
                        // null if employee 1 is not among the non-members, and the selection below
                        // would then be given null.
                        Assert.Empty(lView.MitgliederView.LiefereEinträge<TEmployee>());
                        TEmployee lAdmin = lView.NichtMitgliederView.LiefereEinträge<TEmployee>().Find(x => x.ID == 1);
                        lView.NichtMitgliederView.SelektiereEintrag(lAdmin);
                        lView.FügeMitgliederHinzu();

                        // After adding, the employee must appear among the members and be gone
                        // from the non-members, before anything is saved.
                        Assert.Contains(lAdmin, lView.MitgliederView.LiefereEinträge<TEmployee>());
                        Assert.DoesNotContain(lAdmin, lView.NichtMitgliederView.LiefereEinträge<TEmployee>());
                        lController.Speichern(lEinheit, lView);
                        lView.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
            // This is read after Führe has returned, by a direct SQL query, so it checks the
            // stored row and not the in-memory entity.
            Assert.Equal(lID, Convert.ToInt32(mDatenbank.Wert("SELECT lDepartmentID FROM tEmployees WHERE lEmployeeID = 1")));
        }
    }
}
