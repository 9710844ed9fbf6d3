/*
 * Drives the activity detail view TerminAllgemeines through GuiControllerAktivitäten and reads
 * activity types by classification. Each UI test logs admin in on a short-lived context, hosts the
 * view in a plain Form, binds task 1 from the demo data, and asks the controller to open a
 * selection dialog. While that request runs, a 200 ms WinForms timer finds the dialog, selects a
 * row and confirms it. The results are read from the task and the view after the request returns,
 * and logout runs in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Im Detail einer Aktivität (TerminAllgemeines) öffnet "Zuständig" die Mitarbeiterselektion; der gewählte
    /// Mitarbeiter wird der Zuständige.
    /// </summary>
    public class AktivitätSelektionTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public AktivitätSelektionTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // Demo data is loaded only while tOrganizations is empty, so the class fixture's
            // database is filled once even though xunit constructs the class for each test.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations")) == 0)
            {
                mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")));
            }
        }

        [Fact]
        public void AktivitätDetail_Zuständig_WirdImSelektionsdialogGewählt()
        {
            // The employee is inserted before the UI runs; its returned ID is both the row the
            // timer selects and the expected Zuständig.
            int lHuber = mDatenbank.NeuerMitarbeiter("huber", false);
            int lGewählt = 0;
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    using (GuiControllerAktivitäten lGuiController = new GuiControllerAktivitäten(lKontext))
                    using (Form lFenster = new Form())
                    using (TerminAllgemeines lView = new TerminAllgemeines())
                    using (Timer lWähle = new Timer { Interval = 200 })
                    {
                        lFenster.Controls.Add(lView);
                        lView.Aktivieren(lKontext, null);
                        // Task 1 comes from the demo data, and the chosen Zuständig is read back
                        // from this instance after the request.
                        TTask lAktivität = lKontext.Speicher.Liefere<TTask>(1);
                        lView.SetzeDatenquelle(new List<TTask> { lAktivität });
                        lWähle.Tick += (s, e) =>
                        {
                            MitarbeiterSelektionsDialog lDialog = Application.OpenForms.OfType<MitarbeiterSelektionsDialog>().FirstOrDefault();
                            // Ticks that come before the dialog is open do nothing, so the timer
                            // keeps polling until the dialog appears.
                            if (lDialog == null)
                            {
                                return;
                            }
                            // Stopping first ensures only one selection is made, even if another
                            // tick fires while this handler is working.
                            lWähle.Stop();
                            // Searches the dialog's whole control tree for the control named
                            // mGrid.
                            MitarbeiterGrid lGrid = lDialog.Controls.Find("mGrid", true).OfType<MitarbeiterGrid>().First();
                            // Single throws inside the handler if the new employee is missing from
                            // the grid or listed twice.
                            lGrid.SelektiereEintrag(lGrid.LiefereEinträge<TEmployee>().Single(x => x.LEmployeeID == lHuber));
                            // Setting DialogResult on a form shown modally closes it, which lets
                            // the controller's request continue.
                            lDialog.DialogResult = DialogResult.OK;
                        };
                        lWähle.Start();
                        // Opens the employee selection; the timer is started before this call
                        // because the dialog opens within it.
                        lGuiController.ViewHatAktionAngefordert(lView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ZeigeSelektionMitarbeiter));
                        lWähle.Stop();
                        // The ?? 0 turns a missing Zuständig into a failed Equal instead of an
                        // exception.
                        lGewählt = lAktivität.Zuständig?.LEmployeeID ?? 0;
                        lView.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
            Assert.Equal(lHuber, lGewählt);
        }

        /// <summary>
        /// Ein Doppelklick auf eine Zeile der Selektion (Mitarbeiter, Adressen) wählt sie wie OK; das Feld Adresse zeigt
        /// den gewählten Kontakt.
        /// </summary>
        [Fact]
        public void AktivitätDetail_DoppelklickInDerSelektion_WähltZuständigUndAdresse()
        {
            int lMüller = mDatenbank.NeuerMitarbeiter("mueller", false);
            string lAdresse = null, lAngezeigt = null;
            int lZuständig = 0;
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    using (GuiControllerAktivitäten lGuiController = new GuiControllerAktivitäten(lKontext))
                    using (Form lFenster = new Form())
                    using (TerminAllgemeines lView = new TerminAllgemeines())
                    using (Timer lWähle = new Timer { Interval = 200 })
                    {
                        lFenster.Controls.Add(lView);
                        lView.Aktivieren(lKontext, null);
                        TTask lAktivität = lKontext.Speicher.Liefere<TTask>(1);
                        lView.SetzeDatenquelle(new List<TTask> { lAktivität });
                        lFenster.Show();
                        lWähle.Tick += (s, e) =>
                        {
                            // Taking the last visible form that implements
                            // IObjektSelektionsDialogView lets one handler serve both the employee
                            // and the address selection.
                            Form lDialog = Application.OpenForms.Cast<Form>().LastOrDefault(x => x is IObjektSelektionsDialogView && x.Visible);
                            // Alle walks every nested control, because the grid can sit deep in
                            // the dialog; a null grid means no dialog is open yet, and the tick
                            // waits.
                            BasisGrid lGrid = lDialog == null ? null : Alle(lDialog).OfType<BasisGrid>().First();
                            if (lGrid == null)
                            {
                                return;
                            }
                            // Picks the last entry that is either not a TEmployee or is Müller. In
                            // the employee list that is Müller; for rows that are not TEmployee,
                            // every row qualifies, so the last row is taken.
                            lGrid.SelektiereEintrag(lGrid.LiefereEinträge<IDatenObjekt>().Last(x => !(x is TEmployee) || x.ID == lMüller));
                            // Calls the protected DataGridView.OnCellDoubleClick through
                            // reflection with the current cell, as a real double click would, so
                            // the dialog's own double-click handling decides the result.
                            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                                .Invoke(lGrid.Grid, new object[] { new DataGridViewCellEventArgs(lGrid.Grid.CurrentCell.ColumnIndex, lGrid.Grid.CurrentCell.RowIndex) });
                            // Ohne Wahl bleibt der Dialog offen: abbrechen.
                            if (lDialog.DialogResult == DialogResult.None)
                            {
                                lDialog.DialogResult = DialogResult.Cancel;
                            }
                        };
                        lWähle.Start();
                        // The handler never stops the timer, so the timer serves this employee
                        // dialog and then the address dialog opened by the next request.
                        lGuiController.ViewHatAktionAngefordert(lView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ZeigeSelektionMitarbeiter));
                        lGuiController.ViewHatAktionAngefordert(lView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ZeigeSelektionAdressen));
                        lWähle.Stop();
                        lZuständig = lAktivität.Zuständig?.LEmployeeID ?? 0;
                        // This is null when the chosen address is not a TContact, which makes
                        // NotNull below fail.
                        lAdresse = (lAktivität.OrganisationOderKontakt as TContact)?.GanzerNameMitAnredeUndOrganisationOhneZeilenumbruch;
                        // The text shown in the address field must equal the contact's full name
                        // with salutation and organisation.
                        lAngezeigt = lView.Controls.Find("mUltraTextEditorAdresse", true).Single().Text;
                        lView.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
            Assert.Equal(lMüller, lZuständig);
            Assert.NotNull(lAdresse);
            Assert.Equal(lAdresse, lAngezeigt);
        }

        /// <summary>
        /// Lazily yields each child followed by all of its descendants, depth first; the timer
        /// takes the first BasisGrid from this sequence.
        /// </summary>
        private static IEnumerable<Control> Alle(Control pControl)
        {
            return pControl.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Alle(x)));
        }

        [Fact]
        public void Aktivitätstypen_NachKlassifizierung_LiefertDieTypenDieserKlasse()
        {
            // This test only reads data, so it needs neither a login nor any UI.
            List<string> lAufgaben = null, lTermine = null;
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    lAufgaben = BcAktivitätstyp.Liefere(lKontext, AktivitätstypKlassifizierung.Entität.Aufgabe, Konstanten.StammdatenStatus.Aktiv).Select(x => x.Bezeichnung).ToList();
                    lTermine = BcAktivitätstyp.Liefere(lKontext, AktivitätstypKlassifizierung.Entität.Termin, Konstanten.StammdatenStatus.Aktiv).Select(x => x.Bezeichnung).ToList();
                }
            });
            // With the demo data, exactly one active type, Aufgabe, is classified as Aufgabe, and
            // none is classified as Termin.
            Assert.Equal(new[] { "Aufgabe" }, lAufgaben);
            Assert.Empty(lTermine);
        }
    }
}
