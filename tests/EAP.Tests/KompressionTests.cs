/*
 * Round-trip tests for Cytanex.Kompression: compressed bytes and text must decompress unchanged,
 * and null or empty input must give empty results.
 */
using System;
using System.Linq;
using Xunit;

namespace EAP.Tests
{
    public class KompressionTests
    {
        [Fact]
        public void BytesUeberMehrerePufferKommenUnverändertZurück()
        {
            // The pattern i * 7 % 251 repeats every 251 bytes, so the data compresses and the
            // compressed length must differ from 20000.
            byte[] fDaten = Enumerable.Range(0, 20000).Select(i => (byte)(i * 7 % 251)).ToArray();
            byte[] fKomprimiert = Cytanex.Kompression.Kompression.Komprimiere(fDaten);
            Assert.NotEqual(fDaten.Length, fKomprimiert.Length);
            Assert.Equal(fDaten, Cytanex.Kompression.Kompression.Dekomprimiere(fKomprimiert));
        }

        [Fact]
        public void LeereDatenGebenLeereArraysUndTextKommtZurück()
        {
            Assert.Empty(Cytanex.Kompression.Kompression.Dekomprimiere(null));
            Assert.Empty(Cytanex.Kompression.Strings.Komprimieren(""));
            string fText = string.Concat(Enumerable.Repeat("Grüezi Zürich ", 500));
            Assert.Equal(fText, Cytanex.Kompression.Strings.Dekomprimieren(Cytanex.Kompression.Strings.Komprimieren(fText)));
        }
    }
}
