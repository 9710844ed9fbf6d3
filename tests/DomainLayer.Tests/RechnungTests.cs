/*
 * Checks invoice rules of the domain layer. It covers the dunning level, date and fees, and the
 * payment deadline of a dunning. It also covers the fee text formula, the delete marker of the PDF
 * archive and the bank-details text of a foreign-language invoice. The last two tests check the
 * padded creditor reference and the Swico information, which must be culture-independent.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

namespace DomainLayer.Tests
{
    /// <summary>
    /// Mahnungen einer Rechnung (BcRechnung): Mahnstufe und Zahlungsfrist; der Text der Bankverbindung; die Swico-Rechnungsinformationen und die Creditor Reference der QR-Rechnung.
    /// </summary>
    public class RechnungTests
    {
        [Fact]
        public void Mahnung_erhoeht_die_Mahnstufe_und_setzt_Datum_und_Gebuehren()
        {
            // LNoOfDunnings starts as null, and the first dunning must still count as level 1.
            var lRechnung = new TInvoice { LNoOfDunnings = null };

            BcRechnung.ErzeugeMahnung(lRechnung, new DateTime(2026, 4, 1), 20m);
            Assert.Equal(1, lRechnung.LNoOfDunnings);
            Assert.Equal(new DateTime(2026, 4, 1), lRechnung.DtLastDunning);
            Assert.Equal(20m, lRechnung.Mahngebühren);

            // Null fees still raise the level, here to 2; the fee field is not checked after this
            // call.
            BcRechnung.ErzeugeMahnung(lRechnung, new DateTime(2026, 5, 1), null);
            Assert.Equal(2, lRechnung.LNoOfDunnings);
        }

        [Fact]
        public void Zahlungsfrist_der_Mahnung_gilt_ab_letzter_Mahnung_sonst_ab_Rechnungsdatum()
        {
            // An invoice dated 10 January 2026 with a 30-day term: 10 January plus 30 days gives 9
            // February.
            var lRechnung = new TInvoice { DtInvoiceDate = new DateTime(2026, 1, 10), LTermOfPayment = 30 };

            // Ohne Mahnfrist gilt die Zahlungsfrist der Rechnung, ab Rechnungsdatum.
            Assert.Equal(new DateTime(2026, 2, 9), BcRechnung.BestimmeMahnungZahlbarBis(lRechnung, null));

            // Nach einer Mahnung zählt die Mahnfrist ab dem Mahndatum.
            lRechnung.DtLastDunning = new DateTime(2026, 3, 1);
            // 1 March plus the dunning term of 10 days gives 11 March; the invoice's 30-day term
            // no longer applies.
            Assert.Equal(new DateTime(2026, 3, 11), BcRechnung.BestimmeMahnungZahlbarBis(lRechnung, 10));
        }

        [Fact]
        public void Honorar_aus_Honorarauftrag_ersetzt_die_Formel_im_Text()
        {
            // The text holds a formula between @ signs. With a due date of 15 January 2025, the
            // expected text shows the formula replaced by the month after the due date and its
            // year.
            var lAuftrag = new TFeeTask { StrText = "Honorar @%DD%+1@", DtDueDate = new DateTime(2025, 1, 15), ProjektDB = new TProject { TLanguage = new TLanguage() } };
            var lHonorar = new TFee();

            // The fee is passed by ref, and the resulting text is read from it afterwards.
            BcHonorar.ÜbernehmeDaten(ref lHonorar, lAuftrag);
            Assert.Equal("Honorar Februar 2025", lHonorar.StrText);
        }

        [Fact]
        public void Loeschmarke_liegt_bei_fehlendem_Mandantenordner_im_Systemordner()
        {
            // A fresh temp folder per run keeps the test from finding marker files left by earlier
            // runs.
            string lSystemordner = Path.Combine(Path.GetTempPath(), "PdfArchiv-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(lSystemordner);
            // The file-system archive and delete-file creation are switched on, with the system
            // folder as archive path.
            var lEinstellungen = new SystemEinstellungen(null, null) { PdfArchivDateisystemAktiv = true, PdfArchivDateisystemPfad = lSystemordner, PdfArchivDateisystemDeleteDateiErstellen = true };
            // The client's archive path points to a subfolder that is never created, so the marker
            // has to go to the system folder.
            var lRechnung = new TInvoice { PdfArchivdateiname = "R-1001.pdf",
                TProject = new TProject { MandantEinstellung = new MandantEinstellung { PdfArchivDateisystemPfad = Path.Combine(lSystemordner, "fehlt") } } };

            BcRechnungPdfArchivDateisystem.ErzeugeDeleteDatei(lEinstellungen, lRechnung);

            // The marker takes the PDF's name with the .delete extension: R-1001.pdf gives
            // R-1001.delete.
            Assert.True(File.Exists(Path.Combine(lSystemordner, "R-1001.delete")));
            // Removes the temp folder together with the marker.
            Directory.Delete(lSystemordner, true);
        }

        [Fact]
        public void Bankverbindung_einer_italienischen_Rechnung_druckt_den_deutschen_Text()
        {
            // Only the German text is set, and the Italian invoice must print exactly that text.
            var lBankverbindung = new Bankverbindung { AusgabeAufBericht_de = "Bank Muster, IBAN CH93 0076 2011 6238 5295 7" };
            Assert.Equal(lBankverbindung.AusgabeAufBericht_de, BcBankverbindung.LiefereRechnungstext(lBankverbindung, TLanguage.SprachenDB.Italiano));
        }

        [Fact]
        public void Creditor_Reference_mit_Laenge_ist_mit_den_Nullen_gueltig()
        {
            // The reference for 1001 is padded to 12 characters, and IstGültigeCreditorReference
            // must still accept it with the leading zeros.
            string lReferenz = BcQRRechnungZahlung.ErzeugeCreditorReference("1001", 12);
            Assert.Equal(12, lReferenz.Length);
            Assert.True(BcQRRechnungZahlung.IstGültigeCreditorReference(lReferenz));
        }

        [Fact]
        public void Swico_Rechnungsinformationen_schreiben_Dezimalpunkte_auch_unter_deutscher_Kultur()
        {
            // The culture is per thread; it is saved here so that finally can restore it for later
            // tests.
            CultureInfo lKultur = Thread.CurrentThread.CurrentCulture;
            // de-DE formats decimals with a comma, so the test only passes if Erzeuge formats
            // independently of the current culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                string lInformationen = BcQRRechnungsinformationenSwico.Erzeuge("77", new DateTime(2026, 12, 10), "", "", null, null,
                    new List<SwicoMWSTSatz> { new SwicoMWSTSatz(8.1m, 1000m) }, null, new List<SwicoKondition> { new SwicoKondition { Prozentsatz = 2m, FristInTagen = 10 } });
                // 8.1 % VAT on 1000 and a 2 % discount within 10 days must appear with points, as
                // 8.1:1000.00 and 2.0:10.
                Assert.EndsWith("/32/8.1:1000.00/33//40/2.0:10", lInformationen);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = lKultur;
            }
        }
    }
}
