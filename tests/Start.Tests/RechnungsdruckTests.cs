/*
 * Builds invoice PDFs through the business layer and inspects their raw bytes for text operators,
 * page objects, images and placement matrices. A further test opens the print preview from an
 * invoice list. The constructor seeds once per fixture: the demo script, the shared billing master
 * data and mBlätter. Each test logs in as admin around its work and logs out in finally.
 * LiefereRechnung reuses invoice 1000 when an earlier test already made it, while LiesPdf and
 * Anzahl turn a PDF file into a searchable string and count matches in it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Rechnungsdruck: eine erstellte Rechnung wird mit Deckblatt und QR-Rechnung der Rechnungsdruckdefinition
    /// als PDF erzeugt und aus der Rechnungsliste in der Vorschau gezeigt.
    /// </summary>
    public class RechnungsdruckTests : IClassFixture<Datenbank>
    {
        /// <summary>
        /// Die Stammdaten der Rechnungserstellung und die Blätter der Rechnungsdruckdefinition: Deckblatt (Typ 11) und
        /// QR-Rechnung (Typ 12); das Projekt zahlt auf die QR-Bankverbindung des Mandanten, der Kunde hat eine vollständige Adresse.
        /// </summary>
        private const string mBlätter = @"
UPDATE tProjects SET bankverbindungid = '11111111-0000-0000-0000-000000000001'
UPDATE tOrganizations SET strAddress1 = 'Marktgasse 1', strZipCode = '3011', isoländercode = 'CH'
INSERT INTO BerichtsDefinition (id, dllname, titel_de, titel_de_mandat, titel_en, titel_fr, titel_it, im_menue_sichtbar, modifiziert, klassenname, nummer, autostart, ersteller, erstelltam) VALUES ('22222222-0000-0000-0000-000000002000', 'Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.dll', 'Deckblatt', 'Deckblatt', 'Cover', 'Couverture', 'Copertina', 0, 0, 'B2000_DeckblattStandard', '2000', 0, 'admin', '2026-01-01')
INSERT INTO BerichtsDefinition (id, dllname, titel_de, titel_de_mandat, titel_en, titel_fr, titel_it, im_menue_sichtbar, modifiziert, klassenname, nummer, autostart, ersteller, erstelltam) VALUES ('22222222-0000-0000-0000-000000002021', 'Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.dll', 'QR-Rechnung', 'QR-Rechnung', 'QR bill', 'QR-facture', 'QR-fattura', 0, 0, 'B2021_ZusatzblattQRRechnung', '2021', 0, 'admin', '2026-01-01')
INSERT INTO tInvoiceRptFile (lSheetType, lInvoiceRptDefinitionID, berichtsdefinitionid) VALUES (11, 0, '22222222-0000-0000-0000-000000002000')
INSERT INTO tInvoiceRptFile (lSheetType, lInvoiceRptDefinitionID, berichtsdefinitionid) VALUES (12, 0, '22222222-0000-0000-0000-000000002021')";

        private readonly Datenbank mDatenbank;

        public RechnungsdruckTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // Skips seeding when organizations exist, since xUnit passes the same fixture to each
            // test instance of this class.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations")) > 0)
            {
                return;
            }
            // mBlätter must follow Stammdaten. Stammdaten first points project 1 at the empty-GUID
            // bank connection, and mBlätter then redirects it to the QR definition row that
            // Stammdaten inserted.
            mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")) + RechnungserstellungTests.Stammdaten + mBlätter);
        }

        [Fact]
        public void RechnungPdf_MitDeckblattUndQRRechnung_EnthältLeistungUndZahlteil()
        {
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    // Login uses its own short-lived context; the working context is opened
                    // separately below.
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    {
                        TInvoice lRechnung = LiefereRechnung(lKontext);
                        // ErzeugePdf returns a file path that LiesPdf reads. The last argument
                        // true adds the payment slip, and the false call below shows that this
                        // adds the QR sheet.
                        string lInhalt = LiesPdf(BcRechnung.ErzeugePdf(lKontext, BcRechnungswesen.BearbeiteRechnung(lKontext, lRechnung), true));
                        // Text is checked as PDF text-show operators, a string in parentheses
                        // followed by Tj. These checks need the content stream to hold the literal
                        // strings.
                        Assert.Contains("(P-001 - Website) Tj", lInhalt);
                        // 240.00 is the seeded time service: two hours at hourly rate 120.
                        Assert.Contains("(240.00) Tj", lInhalt);
                        // Die MWSt-Zeile ohne Satz nennt ihren Text und ihren Betrag.
                        Assert.Contains("(" + Strings.B200010MWSTfrei + " 240.00) Tj", lInhalt);
                        // Two page objects: the cover sheet and the QR sheet. The trailing slash
                        // keeps the /Type/Pages tree node from being counted.
                        Assert.Equal(2, Anzahl(lInhalt, "/Type/Page/"));
                        // Der Zahlteil der QR-Rechnung ist ein Bild (SwissQRBillGenerator).
                        Assert.Equal(1, Anzahl(lInhalt, "/Subtype/Image"));

                        // Ohne Einzahlungsschein entfällt das Blatt der QR-Rechnung.
                        Assert.Equal(1, Anzahl(LiesPdf(BcRechnung.ErzeugePdf(lKontext, BcRechnungswesen.BearbeiteRechnung(lKontext, lRechnung), false)), "/Type/Page/"));
                    }
                }
                finally
                {
                    // Logout in finally keeps a failing assertion from leaving admin logged in.
                    Anmeldung.Abmelden();
                }
            });
        }

        [Fact]
        public void RechnungPdf_DeckblattMitQRFuss_ZeigtDenZahlteilAmFussDerSeite()
        {
            // Das Layout des Deckblatts zeigt seinen Fuss mit der QR-Rechnung (PrintAtBottom).
            mDatenbank.Wert("UPDATE BerichtsDefinition SET layoutdatei = 0x3c4163746976655265706f7274734c61796f75743e3c53656374696f6e733e3c53656374696f6e204e616d653d225152526563686e756e6746222056697369626c653d2254727565222f3e3c2f53656374696f6e733e3c2f4163746976655265706f7274734c61796f75743e WHERE klassenname = 'B2000_DeckblattStandard'");
            // The try/finally resets layoutdatei to NULL, so the other tests of this fixture print
            // with the default cover layout even when this one fails.
            try
            {
                mDatenbank.Führe(() =>
                {
                    using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                    {
                        Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                    }
                    try
                    {
                        using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                        {
                            // Same invoice and the same PDF call as the first test, now with the
                            // changed cover layout and the payment slip requested.
                            string lInhalt = LiesPdf(BcRechnung.ErzeugePdf(lKontext, BcRechnungswesen.BearbeiteRechnung(lKontext, LiefereRechnung(lKontext)), true));
                            // Der Zahlteil (Bild 595 x 312 pt) des Deckblatts, das ihn nicht mehr fasst, und des QR-Blatts steht
                            // am Fuss seiner Seite (auf dem unteren Rand des Deckblatts bei 72 pt), nicht oben auf der Seite.
                            MatchCollection lZahlteile = Regex.Matches(lInhalt, @" 0 0 311\.\d+ 0 ([\d.]+) cm");
                            Assert.Equal(2, lZahlteile.Count);
                            // PDF y grows upward from the page bottom, so both slips must sit
                            // between 0 and 72.1, on or below the 72 pt bottom margin; a slip at
                            // the top would give a large offset.
                            Assert.All(lZahlteile.Cast<Match>(), m => Assert.InRange(double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), 0, 72.1));
                        }
                    }
                    finally
                    {
                        Anmeldung.Abmelden();
                    }
                });
            }
            finally
            {
                // Restores the default layout for the rest of the fixture.
                mDatenbank.Wert("UPDATE BerichtsDefinition SET layoutdatei = NULL WHERE klassenname = 'B2000_DeckblattStandard'");
            }
        }

        [Fact]
        public void RechnungDruckvorschau_AusDerRechnungsliste_ZeigtRechnungImBerichtViewer()
        {
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    // The list is used without a hosting form; the controller and decorator below
                    // act on it directly.
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    using (RechnungenGrid lListe = new RechnungenGrid())
                    using (Timer lSchliessen = new Timer { Interval = 100 })
                    {
                        TInvoice lRechnung = LiefereRechnung(lKontext);
                        lListe.Aktivieren(lKontext, null);
                        IGuiController lGuiController = new GuiControllerRechnungen(lKontext, lListe);
                        lListe.SetzeDatenquelle(new List<IDatenObjekt> { lRechnung });
                        lListe.SelektiereEintrag(lRechnung);

                        // Die Vorschau wird geschlossen, sobald sie angezeigt ist.
                        int lAngezeigt = 0;
                        // Closes each report viewer that appears and counts it. The timer ticks on
                        // the UI thread, including inside a modal dialog's loop, so exactly one
                        // count proves the preview opened once.
                        lSchliessen.Tick += (s, e) => Application.OpenForms.OfType<BerichtViewerDialog>().ToList().ForEach(x => { lAngezeigt++; x.Close(); });
                        lSchliessen.Start();
                        using (ArbeitsbereichDecorator lDecorator = new ArbeitsbereichDecorator(lListe, lGuiController))
                        {
                            lDecorator.FühreAktionAus(new ViewAktionAngefordertEventArgs(lListe, ViewAktionAngefordertEventArgs.AktionWert.ZeigeRechnungDruckvorschau));
                        }
                        // Checked after the decorator is disposed, when the action has returned.
                        Assert.Equal(1, lAngezeigt);
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
        }

        /// <summary>
        /// Die Rechnung des Projekts aus seinem Vorschlag; sie entsteht einmal je Datenbank.
        /// </summary>
        private static TInvoice LiefereRechnung(IKontext pKontext)
        {
            // Number 1000 is the first invoice number in the seeded MandantEinstellung, so a hit
            // means an earlier test of this fixture already created it. Otherwise ?? creates the
            // invoice from project 1's proposal of today.
            return BcRechnung.LiefereRechnungÜberRechnungsNr(pKontext, 1000)
                ?? BcRechnungswesen.ErzeugeRechnung(pKontext, BcRechnungswesen.ErzeugeRechnungsvorschlag(pKontext, BcProjekt.Liefere(pKontext, 1), DateTime.Today, false), false);
        }

        private static string LiesPdf(string pDatei)
        {
            // ISO-8859-1 maps each byte to exactly one char, so binary parts do not break decoding
            // and the ASCII operators stay searchable.
            return Encoding.GetEncoding("iso-8859-1").GetString(File.ReadAllBytes(pDatei));
        }

        private static int Anzahl(string pText, string pTeil)
        {
            // Counts non-overlapping occurrences from the length lost by removing them. For
            // example, counting "ab" in "abcab" gives (5 − 1) / 2 = 2. pTeil must not be empty,
            // since String.Replace rejects an empty old value.
            return (pText.Length - pText.Replace(pTeil, string.Empty).Length) / pTeil.Length;
        }
    }
}
