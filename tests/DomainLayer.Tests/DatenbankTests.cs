using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using Xunit;

namespace DomainLayer.Tests
{
    /// <summary>
    /// Läuft gegen den SQL-Server-Stellvertreter (stubs/SqlServer) auf Port 14330 (anderer Port:
    /// SQLSTANDIN_PORT); jeder Lauf nimmt eine eigene, frisch aus db/TimeSafe.sql angelegte
    /// Datenbank. Der Client arbeitet hier mit System.Data.SqlClient (IstNET48Client = false).
    /// </summary>
    public class DatenbankTests
    {
        private static readonly string mPort = Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330";

        private static readonly string mVerbindung = string.Format(
            "Data Source=127.0.0.1,{0};Initial Catalog=DomainTests{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
            mPort, Guid.NewGuid());

        [Fact]
        public void Verbindungstest_gelingt_zur_Datenbank_und_meldet_einen_fehlenden_Server()
        {
            BcSpeicher.TesteVerbindung(mVerbindung, false);

            Assert.Throws<DatenbankException>(() => BcSpeicher.TesteVerbindung(
                "Data Source=127.0.0.1,1;Initial Catalog=Keine;User ID=x;Password=y;Encrypt=False;Connect Timeout=2", false));
        }

        [Fact]
        public void Kontext_liest_Systemeinstellungen_und_nimmt_ohne_Schluessel_die_Demo_Lizenz()
        {
            // Angemeldet als admin (tEmployees 1 der neuen Datenbank): ein schreibender Kontext.
            using (IKontext lKontext = KontextFactory.Neu(mVerbindung, 1, false))
            {
                SystemEinstellungen lEinstellungen = BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                Assert.Equal(2610, lEinstellungen.AktuelleDbVersionAb2012);
                Assert.True(BcDBUpdates.IstClientVersionIdentischMitDbVersion((Konstanten.DbVersionv38Kompatibel)2610, lEinstellungen));
                Assert.Equal("CHF", lEinstellungen.Stammwährung.StrCurrency);

                ILizenzInformation lLizenz = BcLizenzKey.LiefereLizenzInformation(lKontext, true);
                Assert.IsType<BcLeererDemoLizenzKey>(lLizenz);
                Assert.Equal(TKaufVariante.Demoversion, lLizenz.KaufVariante);
            }
        }
    }
}
