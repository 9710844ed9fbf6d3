/*
 * Checks RequestBasis.SqlVorbereiten through a subclass that adds one parameterized criterion. The
 * SELECT gets DISTINCT, a WHERE is added or an existing one is extended with AND, and the value
 * travels as a command parameter. Also checks that Wert.AusDBFeld returns the fallback for DBNull.
 */
using System.Data;
using System.Data.SqlClient;
using Cytanex.EAP.Common;
using Cytanex.EAP.Common.RequestObjects;
using Xunit;

namespace EAP.Tests
{
    public class RequestBasisTests
    {
        private class KundenRequest : RequestBasis
        {
            protected override void SqlKriterienErzeugen(string pTabellenName, ref string pSELECT, ref string pFROM, ref string pWHERE)
            {
                // For the name Kunde.Nr, the asserts show the parameter as @P0KundeNr: P, the
                // counter 0, then the name without the dot.
                WhereKriteriumHinzufügen(ref pWHERE, "Kunde.Nr = " + ErzeugeNeuenParameter("Kunde.Nr", DbType.Int32, 7));
            }
        }

        [Fact]
        public void KriterienWerdenAlsParameterAngehängt()
        {
            SqlCommand fKommando = new SqlCommand("SELECT * FROM Kunde");
            new KundenRequest().SqlVorbereiten(fKommando, "Kunde");
            Assert.Equal("SELECT DISTINCT  *  FROM  Kunde  WHERE Kunde.Nr = @P0KundeNr", fKommando.CommandText);
            Assert.Equal(7, fKommando.Parameters["@P0KundeNr"].Value);

            fKommando.CommandText = "SELECT * FROM Kunde WHERE Aktiv = 1";
            // A new request starts its counter at 0 again, so the parameter is again @P0KundeNr,
            // and the existing WHERE is extended with AND.
            new KundenRequest().SqlVorbereiten(fKommando, "Kunde");
            Assert.EndsWith("WHERE  Aktiv = 1 AND Kunde.Nr = @P0KundeNr", fKommando.CommandText);
            // The second call leaves exactly one parameter on the command.
            Assert.Single(fKommando.Parameters);
        }

        [Fact]
        public void DbNullGibtDenNullwert()
        {
            Assert.Equal(5, Wert<int>.AusDBFeld(System.DBNull.Value, 5));
            Assert.Equal(3, Wert<int>.AusDBFeld(3, 5));
        }
    }
}
