/*
 * Checks the deletion rules for master data through the business components, against a database
 * seeded with one account used by an expense type and one unused account. Each test runs inside
 * FühreAngemeldetAus, which logs in, hands a fresh context to the test body and logs out
 * afterwards. Deletions reach the database only through the Speichere call at the end of each
 * body, and the results are then read directly from the tables.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Löschen in den Stammdaten: ein unbenutztes Konto wird gelöscht, ein von einer Spesenart benutztes nicht;
    /// eine neue, nie gespeicherte Spesenart lässt sich löschen.
    /// </summary>
    public class StammdatenLöschenTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public StammdatenLöschenTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // Seeds only while tMasterAccounts is empty. After the account test removes '9999',
            // account '3400' remains, so the batch does not run again and 'Reise' is not inserted
            // twice.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tMasterAccounts")) == 0)
            {
                // The expense type takes its account by number and uses the lowest currency id,
                // which makes '3400' the account in use.
                mDatenbank.Wert("INSERT INTO tMasterAccounts (strAccountNo, strDesignation, tinType, aktiv) VALUES ('3400', 'Ertrag', 1, 1)"
                    + " INSERT INTO tMasterAccounts (strAccountNo, strDesignation, tinType, aktiv) VALUES ('9999', 'Unbenutzt', 1, 1)"
                    + " INSERT INTO tMasterExpenses (lIncomeAccountID, lCurrencyID, strDesignation, bActive, bUseForInternAccounting)"
                    + " SELECT lMasterAccountID, (SELECT MIN(lMasterCurrencyID) FROM tMasterCurrencies), 'Reise', 1, 1 FROM tMasterAccounts WHERE strAccountNo = '3400'");
            }
        }

        private void FühreAngemeldetAus(Action<IKontext> pAktion)
        {
            mDatenbank.Führe(() =>
            {
                // The login context is disposed before the working context is opened. Logout is in
                // finally, so the next test starts logged out even after a failed assertion.
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    {
                        pAktion(lKontext);
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
        }

        [Fact]
        public void KontoLöschen_UnbenutztGelöscht_VonSpesenartBenutztAbgelehnt()
        {
            int lBenutzt = Convert.ToInt32(mDatenbank.Wert("SELECT lMasterAccountID FROM tMasterAccounts WHERE strAccountNo = '3400'"));
            int lUnbenutzt = Convert.ToInt32(mDatenbank.Wert("SELECT lMasterAccountID FROM tMasterAccounts WHERE strAccountNo = '9999'"));
            FühreAngemeldetAus(lKontext =>
            {
                // The unused account is deleted first, and the rejected delete of the used one
                // must not stop the later save from persisting that first deletion.
                BcKonto.Lösche(lKontext, lKontext.Speicher.Liefere<TMasterAccount>(lUnbenutzt));
                KontoException lEx = Assert.Throws<KontoException>(() => BcKonto.Lösche(lKontext, lKontext.Speicher.Liefere<TMasterAccount>(lBenutzt)));
                // Both the detail value and the localized message text of the exception are
                // checked.
                Assert.Equal(KontoException.ExDetail.DasKontoWirdNochVerwendet, lEx.Detail);
                Assert.Equal(Strings.ExKontoWirdVerwendetLöschen, lEx.Message);
                lKontext.Speicher.Speichere(true);
            });
            // Zero rows with number '9999' prove that the deletion was saved.
            Assert.Equal(0, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tMasterAccounts WHERE strAccountNo = '9999'")));
        }

        [Fact]
        public void SpesenartLöschen_NeueSpesenart_WirdEntfernt()
        {
            FühreAngemeldetAus(lKontext =>
            {
                // The new expense type is deleted before any save, so none of it should reach the
                // table.
                BcSpesenart.Lösche(lKontext, BcSpesenart.Erzeuge(lKontext));
                lKontext.Speicher.Speichere(true);
            });
            // One row is expected: the seeded 'Reise', since the created record was never stored.
            Assert.Equal(1, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tMasterExpenses")));
        }
    }
}
