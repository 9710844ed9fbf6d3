/*
 * Drives the expense-entry detail view inside a shown form against a seeded database. The
 * constructor adds an income account, a tax key that points to it, and the expense type
 * "Reisespesen" that uses both. The single test logs in, binds a new entry for project 1 and
 * selects that type in the focused combo box. It reads the filled fields back by control name,
 * then types a quantity, leaves the field and checks the recalculated amount.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Eine im Detail eines neuen Speseneintrags gewählte Spesenart zeigt ihre Währung, externen Kosten, ihr
    /// Ertragskonto und ihren MWST-Schlüssel in den Feldern; verrechnet wird Menge 1 mal externe Kosten, nach einer
    /// getippten Menge diese mal externe Kosten.
    /// </summary>
    public class SpeseneintragDetailTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public SpeseneintragDetailTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // The demo script runs only while tOrganizations is empty, so a fixture database that
            // already holds the script is not seeded twice. The three inserts below run on every
            // construction.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations")) == 0)
            {
                mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")));
            }
            // Order matters: each later insert takes MAX of the previous table's key, so the tax
            // key links to the account 3400 just added and the expense type links to both.
            // Currency 1 and external costs 50 are what the test later expects to see as CHF and
            // 50.00.
            mDatenbank.Wert("INSERT INTO tMasterAccounts (strAccountNo, strDesignation, tinType, aktiv) VALUES (@p0, @p1, 1, 1)", "3400", "Spesenertrag");
            mDatenbank.Wert("INSERT INTO tMasterTaxKeys (lPassiveAccountID, strDesignation, bActive) VALUES ((SELECT MAX(lMasterAccountID) FROM tMasterAccounts), @p0, 1)", "MWST 8.1%");
            mDatenbank.Wert("INSERT INTO tMasterExpenses (lIncomeAccountID, lTaxKeyID, lCurrencyID, strDesignation, decExternallyCosts, bActive, bUseForInternAccounting) VALUES ((SELECT MAX(lMasterAccountID) FROM tMasterAccounts), (SELECT MAX(lMasterTaxKeyID) FROM tMasterTaxKeys), 1, @p0, 50, 1, 0)", "Reisespesen");
        }

        [Fact]
        public void Spesenart_Gewählt_ZeigtWährungKostenKontoUndSchlüssel()
        {
            mDatenbank.Führe(() =>
            {
                // Login uses its own context, which is disposed before the view's context is
                // opened. Abmelden sits in finally, so a failed assertion does not leave the
                // session logged in.
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    using (IGuiController lController = GuiControllerFactory.LiefereGuiController<TExpenseService>(lKontext))
                    using (Form lFenster = new Form())
                    using (SpeseneintragDetail lView = new SpeseneintragDetail())
                    {
                        // The form is shown before activation because Focus only succeeds on a
                        // visible control, and the selection below has to happen in the focused
                        // field.
                        lFenster.Controls.Add(lView);
                        lFenster.Show();
                        lView.Aktivieren(lKontext, null);
                        // The controller creates an unsaved entry for project 1. It is the only
                        // item in the data source, so it is the entry read back later through
                        // LiefereSelektiertenEintrag.
                        lView.SetzeDatenquelle(new List<TExpenseService> { (TExpenseService)lController.ErzeugeEintrag(lKontext.Speicher.Liefere<TProject>(1)) });
                        // Find searches child controls recursively, and Single fails the test if a
                        // name matches no control or several controls.
                        Func<string, string> lText = pName => lView.Controls.Find(pName, true).Single().Text;

                        // Die Spesenart wird wie vom Benutzer gewählt: im Feld mit dem Fokus.
                        ComboBoxListenObjekt lSpesenart = (ComboBoxListenObjekt)lView.Controls.Find("mComboBoxSpesenart", true).Single();
                        lSpesenart.Focus();
                        // DoEvents processes the pending focus messages before the selection is
                        // set.
                        Application.DoEvents();
                        // Takes the list object of the grid row whose designation is Reisespesen.
                        // Single fails if no row or more than one row carries that designation.
                        lSpesenart._SelektierteInstanz = lSpesenart.Rows.Cast<UltraGridRow>().Select(x => x.ListObject).OfType<TMasterExpense>().Single(x => x.StrDesignation == "Reisespesen");

                        Assert.Equal("CHF", lText("mComboBoxWährung"));
                        Assert.Equal("50.00", lText("mTextBoxExtKosten"));
                        Assert.StartsWith("3400", lText("mComboErtragskonto"));
                        Assert.Equal("MWST 8.1%", lText("mComboMehrwertsteuerSchlüssel"));
                        // With the default quantity 1, the invoiced amount is 1 × 50 = 50.
                        Assert.Equal(50m, lView.LiefereSelektiertenEintrag<TExpenseService>().DecAmountInvoiced);

                        // Eine getippte Menge zeigt ihren Betrag, sobald das Feld verlassen wird.
                        Control lMenge = lView.Controls.Find("mTextBoxMenge", true).Single();
                        lMenge.Focus();
                        lMenge.Text = "2";
                        // Moving focus to the text field makes the quantity field lose focus,
                        // which is when the amount is recalculated: 2 × 50 gives 100.00.
                        lView.Controls.Find("mTextBoxText", true).Single().Focus();
                        Application.DoEvents();
                        Assert.Equal("100.00", lText("mTextBoxBetrag"));
                        // Deactivates the view while the form and the context still exist. The
                        // using blocks then dispose them in reverse order.
                        lView.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
        }
    }
}
