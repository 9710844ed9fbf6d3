using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Data.Common;
using Xunit;

namespace DomainLayer.Tests
{
    /// <summary>
    /// Datenbanksicherung vor dem Adressimport (012 AdressImportVorschau): letzte Sicherung aus msdb,
    /// dann die Sicherung wie 013 UIHilfsfunktionen.SichereDatenbank sie sendet (ohne deren Meldungsfenster).
    /// </summary>
    public class SicherungTests
    {
        /// <summary>
        /// Each run gets its own database name from a new GUID, so no earlier backup exists for it.
        /// The port comes from SQLSTANDIN_PORT, or 14330 if that variable is not set.
        /// </summary>
        private static readonly string mVerbindung = string.Format(
            "Data Source=127.0.0.1,{0};Initial Catalog=SicherungTests{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
            Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());

        [Fact]
        public void Sicherung_ohne_Pfad_wird_als_letzte_Sicherung_der_Datenbank_gemeldet()
        {
            using (IKontext lKontext = KontextFactory.Neu(mVerbindung, 1, false))
            {
                // The database has just been created and has no backup yet, so the result is null.
                Assert.Null(lKontext.Speicher.LiefereDatumLetzteSicherung());

                // The context's connection string is parsed again to get the database name for the
                // BACKUP statement.
                var lParameter = new DatenbankverbindungParameter(lKontext.Parameter.ConnectionString);
                using (DbConnection lVerbindung = DbConnectionFactory.Erzeuge(lKontext.Parameter.ConnectionString, lKontext.Parameter.IstNET48Client))
                {
                    lVerbindung.Open();
                    using (DbCommand lBefehl = lVerbindung.CreateCommand())
                    {
                        // The database name and the file are passed as parameters, not built into
                        // the statement text.
                        lBefehl.CommandText = "BACKUP DATABASE @Datenbank TO DISK = @Datei";
                        DbParameter lDatenbank = lBefehl.CreateParameter();
                        lDatenbank.ParameterName = "@Datenbank";
                        lDatenbank.Value = lParameter.DatenbankName;
                        lBefehl.Parameters.Add(lDatenbank);
                        DbParameter lDatei = lBefehl.CreateParameter();
                        lDatei.ParameterName = "@Datei";
                        // The target is only the database name plus .bak, with no folder: the
                        // backup without a path named in the test.
                        lDatei.Value = lParameter.DatenbankName + ".bak";
                        lBefehl.Parameters.Add(lDatei);
                        lBefehl.ExecuteNonQuery();
                    }
                }

                // SmallDateTime: auf die Minute genau.
                DateTime? lLetzte = lKontext.Speicher.LiefereDatumLetzteSicherung();
                Assert.NotNull(lLetzte);
                // The window from two minutes back to one minute ahead covers the minute precision
                // of SmallDateTime and the test's own run time.
                Assert.InRange(lLetzte.Value, DateTime.Now.AddMinutes(-2), DateTime.Now.AddMinutes(1));
            }
        }
    }
}
