/*
 * Tests how deleting master data that is in use is rejected, and also two list behaviours in the
 * main window. The constructor appends mStammdaten to the demo script so that each kind of entry
 * has a used row and an unused row. Deletion tests go through PrüfeLöschen or repeat its steps
 * inline, and FühreAngemeldetAus brackets every test with login and logout. The window tests open
 * Hauptfenster, drive a view and read the result back from the database once the window is gone.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Stammdaten, die ein Projekt, eine Projekttätigkeit, ein Mitarbeiter oder ein Rechnungsblatt verwendet: ein unbenutzter Eintrag wird
    /// gelöscht, ein benutzter abgelehnt; das Menu der Berichte ohne die nicht anzuzeigenden; Duplizieren einer
    /// Rechnungsdruckdefinition; das Kästchen Aktiv einer Kostenstelle in der Liste.
    /// </summary>
    public class StammdatenVerwendungTests : IClassFixture<Datenbank>
    {
        /// <summary>
        /// Je ein benutzter und ein unbenutzter Eintrag; das Deckblatt (nicht im Menu) ist ein Blatt der Rechnungsdruckdefinition 1
        /// auf dem benutzten Drucker.
        /// </summary>
        private const string mStammdaten = @"
INSERT INTO tProjectType (strDesignation) VALUES ('Intern')
INSERT INTO tProjectType (strDesignation) VALUES ('Unbenutzt')
INSERT INTO tCostUnit (strCostUnitNo, strDesignation, bActive) VALUES ('K1', 'Benutzt', 1)
INSERT INTO tCostUnit (strCostUnitNo, strDesignation, bActive) VALUES ('K2', 'Unbenutzt', 1)
INSERT INTO tCostCenter (strCostCenterNo, strDesignation, bActive) VALUES ('100', 'Benutzt', 1)
INSERT INTO tCostCenter (strCostCenterNo, strDesignation, bActive) VALUES ('200', 'Unbenutzt', 1)
INSERT INTO tCostCenter (strCostCenterNo, strDesignation, bActive) VALUES ('300', 'Inaktiv', 0)
INSERT INTO tCostUnit (strCostUnitNo, strDesignation, bActive) VALUES ('K3', 'Inaktiv', 0)
INSERT INTO tCostCenter (strCostCenterNo, strDesignation, bActive) VALUES ('400', 'Werkstatt', 1)
INSERT INTO tMasterInvConditions (strDesignation, lTermOfPayment) VALUES ('10 Tage', 10)
INSERT INTO tMasterInvConditions (strDesignation, lTermOfPayment) VALUES ('Unbenutzt', 60)
INSERT INTO tMasterActivities (lIncomeAccountID, lCurrencyID, strDesignation, decHourlyRate, bUseEmpHRate, bActive) VALUES (1, 1, 'Beratung', 100, 0, 1)
UPDATE tProjects SET lProjectTypeID = (SELECT lProjectTypeID FROM tProjectType WHERE strDesignation = 'Intern'),
    lCostUnitID = (SELECT lCostUnitID FROM tCostUnit WHERE strCostUnitNo = 'K1'),
    lMasterInvCondID = (SELECT lMasterInvCondID FROM tMasterInvConditions WHERE strDesignation = '10 Tage')
UPDATE tEmployees SET lCostCenterID = (SELECT lCostCenterID FROM tCostCenter WHERE strCostCenterNo = '100')
INSERT INTO BerichtsDefinition (id, dllname, titel_de, titel_de_mandat, titel_en, titel_fr, titel_it, im_menue_sichtbar, modifiziert, klassenname, nummer, autostart, ersteller, erstelltam) VALUES ('22222222-0000-0000-0000-000000002000', 'Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.dll', 'Deckblatt', 'Deckblatt', 'Cover', 'Couverture', 'Copertina', 0, 0, 'B2000_DeckblattStandard', '2000', 0, 'admin', '2026-01-01')
INSERT INTO tPrinter (strDesignation, lCopies, strDeviceName) VALUES ('Benutzt', 1, 'PDF')
INSERT INTO tPrinter (strDesignation, lCopies, strDeviceName) VALUES ('Unbenutzt', 1, 'PDF')
INSERT INTO tInvoiceRptFile (lSheetType, lInvoiceRptDefinitionID, berichtsdefinitionid, lPrinterID) SELECT 11, 1, '22222222-0000-0000-0000-000000002000', lPrinterID FROM tPrinter WHERE strDesignation = 'Benutzt'";

        private readonly Datenbank mDatenbank;

        public StammdatenVerwendungTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // Demo data and mStammdaten go into one batch with the demo data first. The UPDATEs in
            // mStammdaten assign the new type, cost unit, payment condition and cost center to the
            // existing projects and employees, and that is what makes those rows used. Seeding is
            // skipped once tProjectType has rows.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tProjectType")) == 0)
            {
                mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")) + mStammdaten);
            }
        }

        private void FühreAngemeldetAus(Action pAktion)
        {
            mDatenbank.Führe(() =>
            {
                // This helper passes no context: deletion tests open their own context and the
                // window tests need none. Logout stays in finally so a failed assertion still logs
                // out.
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    pAktion();
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
        }

        /// <summary>
        /// Löscht den unbenutzten Eintrag, erwartet beim benutzten die Ausnahme, prüft ihn wie beim Speichern (er
        /// kollidiert nicht mit sich selbst) und speichert.
        /// </summary>
        private void PrüfeLöschen<T, TException>(Func<IKontext, string, T> pLiefere, string pUnbenutzt, string pBenutzt, Action<IKontext, T> pLösche,
            Func<IKontext, IBcKomponente> pKomponente) where T : IDatenObjekt where TException : Exception
        {
            // The steps run on one context in a fixed order. First the unused entry is deleted,
            // then deleting the used one must throw TException. The used entry must still pass
            // PrüfeRegelnSpeichern without colliding with itself, and only then does Speichere
            // persist the one successful deletion. pLiefere is called anew for each step, so each
            // step looks up the entry again in the context.
            FühreAngemeldetAus(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                {
                    pLösche(lKontext, pLiefere(lKontext, pUnbenutzt));
                    Assert.Throws<TException>(() => pLösche(lKontext, pLiefere(lKontext, pBenutzt)));
                    pKomponente(lKontext).PrüfeRegelnSpeichern(pLiefere(lKontext, pBenutzt));
                    lKontext.Speicher.Speichere(true);
                }
            });
        }

        [Fact]
        public void Projekttyp_UnbenutztGelöscht_BenutztAbgelehnt_GeändertGespeichert()
        {
            // 'Intern' is in use because mStammdaten assigns it to the projects, while 'Unbenutzt'
            // is assigned to nothing.
            PrüfeLöschen<TProjectType, ProjekttypException>((k, b) => BcProjekttyp.Liefere(k).Single(x => x.StrDesignation == b), "Unbenutzt", "Intern", BcProjekttyp.Lösche, k => new BcProjekttyp(k));
            FühreAngemeldetAus(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                {
                    // Ein geänderter Typ kollidiert nicht mit sich selbst.
                    TProjectType lTyp = BcProjekttyp.Liefere(lKontext).Single(x => x.StrDesignation == "Intern");
                    // Only the letter case changes, so the rule check must not treat the entry as
                    // colliding with its own stored name. The context is then disposed without
                    // Speichere, so the change is never saved.
                    lTyp.StrDesignation = "INTERN";
                    new BcProjekttyp(lKontext).PrüfeRegelnSpeichern(lTyp);
                }
            });
            // The value read is still the original spelling, because the rename was never saved.
            Assert.Equal("Intern", mDatenbank.Wert("SELECT strDesignation FROM tProjectType"));
        }

        [Fact]
        public void Kostenstelle_UnbenutztGelöscht_VomMitarbeiterBenutztAbgelehnt()
        {
            // Cost center '100' is in use because the seed assigns it to every employee, while
            // '200' is assigned to none.
            PrüfeLöschen<TCostCenter, KostenstelleException>((k, n) => BcKostenstelle.Liefere(k).Single(x => x.StrCostCenterNo == n), "200", "100", BcKostenstelle.Lösche, k => new BcKostenstelle(k));
            Assert.Equal("100", mDatenbank.Wert("SELECT strCostCenterNo FROM tCostCenter"));
        }

        [Fact]
        public void KostenstellenUndKostenträger_NurAktive_OhneDieInaktiven()
        {
            FühreAngemeldetAus(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                {
                    // '400' is active and '300' inactive, and 'K1' is active and 'K3' inactive, so
                    // each pair shows the Aktiv filter keeping one row and dropping the other.
                    Assert.Contains(BcKostenstelle.Liefere(lKontext, Konstanten.StammdatenStatus.Aktiv), x => x.StrCostCenterNo == "400");
                    Assert.DoesNotContain(BcKostenstelle.Liefere(lKontext, Konstanten.StammdatenStatus.Aktiv), x => x.StrCostCenterNo == "300");
                    Assert.Contains(BcKostenträger.Liefere(lKontext, Konstanten.StammdatenStatus.Aktiv), x => x.StrCostUnitNo == "K1");
                    Assert.DoesNotContain(BcKostenträger.Liefere(lKontext, Konstanten.StammdatenStatus.Aktiv), x => x.StrCostUnitNo == "K3");
                }
            });
        }

        [Fact]
        public void Kostenträger_UnbenutztGelöscht_VomProjektBenutztAbgelehntMitSeinerMeldung()
        {
            FühreAngemeldetAus(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                {
                    // Written out instead of going through PrüfeLöschen, so that the Detail of the
                    // exception can also be checked. K1 is in use because the seed points every
                    // project to it.
                    BcKostenträger.Lösche(lKontext, BcKostenträger.Liefere(lKontext).Single(x => x.StrCostUnitNo == "K2"));
                    KostenträgerException lEx = Assert.Throws<KostenträgerException>(() => BcKostenträger.Lösche(lKontext, BcKostenträger.Liefere(lKontext).Single(x => x.StrCostUnitNo == "K1")));
                    Assert.Equal(KostenträgerException.ExDetail.WirdVerwendet, lEx.Detail);
                    // K1 must still pass the save rules after its delete was rejected.
                    new BcKostenträger(lKontext).PrüfeRegelnSpeichern(BcKostenträger.Liefere(lKontext).Single(x => x.StrCostUnitNo == "K1"));
                    lKontext.Speicher.Speichere(true);
                }
            });
            Assert.Equal("K1", mDatenbank.Wert("SELECT strCostUnitNo FROM tCostUnit"));
        }

        [Fact]
        public void Zahlungskondition_UnbenutztGelöscht_VomProjektBenutztAbgelehnt()
        {
            // Conditions are matched by StrDesignation_de, and '10 Tage' is the one the seed
            // assigns to the projects.
            PrüfeLöschen<TMasterInvCondition, ZahlungskonditionException>((k, b) => BcZahlungskondition.Liefere(k).Single(x => x.StrDesignation_de == b), "Unbenutzt", "10 Tage", BcZahlungskondition.Lösche, k => new BcZahlungskondition(k));
            Assert.Equal(0, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tMasterInvConditions WHERE strDesignation = 'Unbenutzt'")));
        }

        [Fact]
        public void Berichtsdefinition_UnbenutztGelöscht_VonRechnungsblattBenutztAbgelehnt()
        {
            // LeereListe applies no filter criteria, so every definition is listed for the lookup.
            // '2000' is the definition added in mStammdaten and referenced by the seeded
            // tInvoiceRptFile row.
            PrüfeLöschen<BerichtsDefinition, BerichtsdefinitionException>((k, n) => BcBerichtsdefinition.Liefere(k, Filterkriterien.LeereListe).Single(x => x.Nummer == n), "0010", "2000", BcBerichtsdefinition.Lösche, k => new BcBerichtsdefinition(k));
            Assert.Equal(0, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM BerichtsDefinition WHERE nummer = '0010'")));
        }

        [Fact]
        public void Druckerdefinition_UnbenutztGelöscht_VonRechnungsblattBenutztAbgelehnt()
        {
            // Printer 'Benutzt' is the printer that the seeded tInvoiceRptFile row points to.
            PrüfeLöschen<TPrinter, DruckerdefinitionException>((k, b) => BcDruckerdefinition.Liefere(k).Single(x => x.StrDesignation == b), "Unbenutzt", "Benutzt", BcDruckerdefinition.Lösche, k => new BcDruckerdefinition(k));
            Assert.Equal("Benutzt", mDatenbank.Wert("SELECT strDesignation FROM tPrinter"));
        }

        [Fact]
        public void Tätigkeit_UnbenutztGelöscht_VonProjekttätigkeitBenutztAbgelehnt()
        {
            // Here 'Beratung', which the seed adds without any project activity, is the unused
            // entry, while 'Programmierung' is expected to be in use by a project activity.
            PrüfeLöschen<TMasterActivity, StammTätigkeitException>((k, b) => BcTätigkeitStammdaten.Liefere(k).Single(x => x.StrDesignation == b), "Beratung", "Programmierung", BcTätigkeitStammdaten.Lösche, k => new BcTätigkeitStammdaten(k));
            Assert.Equal(0, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tMasterActivities WHERE strDesignation = 'Beratung'")));
        }

        [Fact]
        public void BerichteMenu_ZeigtDieNichtAnzuzeigendenBerichteNicht()
        {
            FühreAngemeldetAus(() =>
            {
                using (Hauptfenster lHauptfenster = new Hauptfenster())
                {
                    // Show creates the window so that its main menu exists before it is searched.
                    lHauptfenster.Show();
                    ToolStripMenuItem lBerichte = lHauptfenster.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(x => x.Text == "Berichte und Plug-ins");
                    // The drop-down is opened before reading. Titles are collected from the second
                    // level: every item of every submenu of the reports menu.
                    lBerichte.ShowDropDown();
                    string[] lTitel = lBerichte.DropDownItems.OfType<ToolStripMenuItem>().SelectMany(x => x.DropDownItems.OfType<ToolStripItem>()).Select(x => x.Text).ToArray();
                    lBerichte.HideDropDown();
                    // The titles are captured in an array first, so the window can be closed
                    // before the assertions run.
                    lHauptfenster.Close();

                    Assert.Contains(lTitel, x => x.Contains("Stundenrapport"));
                    // The seeded definition 2000 has im_menue_sichtbar set to 0, so its title must
                    // be missing, while a title containing 'Stundenrapport' must be present.
                    Assert.DoesNotContain(lTitel, x => x.Contains("Deckblatt"));
                }
            });
        }

        [Fact]
        public void Rechnungsdruckdefinition_Duplizieren_KopiertSieMitIhrenBlättern()
        {
            FühreAngemeldetAus(() =>
            {
                using (Hauptfenster lHauptfenster = new Hauptfenster())
                {
                    lHauptfenster.Show();
                    // The view is chosen by its navigation title, and the grid is then the single
                    // StammdatenRechnungsdruckDefinitionenGrid among the active view's direct
                    // child controls.
                    lHauptfenster.ZeigeView(lHauptfenster.Navigation.Einträge.First(x => x.Titel == "Rechnungsdruckdefinitionen"));
                    StammdatenRechnungsdruckDefinitionenGrid lListe = lHauptfenster.Navigation.AktiveView.Control.Controls.OfType<StammdatenRechnungsdruckDefinitionenGrid>().Single();
                    lListe.SelektiereEintrag(lListe.LiefereEinträge<TInvoiceRptDefinition>().Single(x => x.ID == 1));
                    // Raises the duplicate action directly on the list, and it acts on the
                    // selected definition 1.
                    lListe.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.DupliziereRechnungsdruckDefinition));

                    // The one seeded definition plus its copy gives two entries.
                    Assert.Equal(2, lListe.LiefereEinträge<TInvoiceRptDefinition>().Count);
                    lHauptfenster.Close();
                }
            });
            // Only the copy has an ID other than 1. Finding the seeded report reference on a sheet
            // of the same lSheetType there shows that the sheets were copied together with their
            // report link.
            Assert.Equal("22222222-0000-0000-0000-000000002000", Convert.ToString(mDatenbank.Wert(
                "SELECT f.berichtsdefinitionid FROM tInvoiceRptFile f JOIN tInvoiceRptDefinition d ON d.lInvoiceRptDefinitionID = f.lInvoiceRptDefinitionID WHERE d.lInvoiceRptDefinitionID <> 1 AND f.lSheetType = 11")));
        }

        /// <summary>
        /// Ein Klick auf das Kästchen Aktiv einer Kostenstelle hakt es ab; beim Wechsel auf eine andere Zeile wird die
        /// Kostenstelle gespeichert.
        /// </summary>
        [Fact]
        public void Kostenstelle_AktivInDerListeAbgehakt_WirdGespeichert()
        {
            FühreAngemeldetAus(() =>
            {
                using (Hauptfenster lHauptfenster = new Hauptfenster())
                {
                    lHauptfenster.Show();
                    lHauptfenster.ZeigeView(lHauptfenster.Navigation.Einträge.First(x => x.Titel == "Kostenstellen"));
                    StammdatenKostenstellenGrid lListe = ProjektLeistungslistenTests.Alle(lHauptfenster.Navigation.AktiveView.Control).OfType<StammdatenKostenstellenGrid>().Single();
                    DataGridView lAnzeige = lListe.Grid;
                    // The position in LiefereEinträge is used as the grid row index of cost center
                    // '100'.
                    int lZeile = lListe.LiefereEinträge<TCostCenter>().FindIndex(x => x.StrCostCenterNo == "100");
                    // GetCellDisplayRectangle gives the on-screen bounds of that row's BActive
                    // cell, and the click is aimed at its centre.
                    System.Drawing.Rectangle lZelle = lAnzeige.GetCellDisplayRectangle(lAnzeige.Columns[nameof(TCostCenter.BActive)].Index, lZeile, false);
                    MouseEventArgs lMaus = new MouseEventArgs(MouseButtons.Left, 1, lZelle.X + lZelle.Width / 2, lZelle.Y + lZelle.Height / 2, 0);
                    foreach (string lKlick in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                    {
                        // The protected handlers are invoked through reflection in the order of a
                        // real click (down, up, click), so the check box cell toggles as if
                        // clicked with the mouse.
                        typeof(DataGridView).GetMethod(lKlick, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lAnzeige, new object[] { lMaus });
                    }
                    // Selecting a different cost center leaves the edited row, and that is when
                    // the change is saved.
                    lListe.SelektiereEintrag(lListe.LiefereEinträge<TCostCenter>().First(x => x.StrCostCenterNo != "100"));
                    lHauptfenster.Close();
                }
            });
            // The row was seeded with bActive 1, and one click toggles it to false in the
            // database.
            Assert.False(Convert.ToBoolean(mDatenbank.Wert("SELECT bActive FROM tCostCenter WHERE strCostCenterNo = '100'")));
        }
    }
}
