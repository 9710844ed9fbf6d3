/*
 * Checks how ERechnungValidierung rates schema validation of an XML document: a value that breaks
 * its declared type counts as an error, and a valid document counts as OK.
 */
using System.IO;
using System.Xml;
using System.Xml.Schema;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Xunit;

namespace Daten.Tests
{
    public class ERechnungValidierungTests
    {
        private const string Schema =
            "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"><xs:element name=\"Rechnung\"><xs:complexType><xs:sequence>" +
            "<xs:element name=\"Betrag\" type=\"xs:decimal\"/></xs:sequence></xs:complexType></xs:element></xs:schema>";

        /// <summary>
        /// Loads the inline schema, in which Betrag must be xs:decimal, then validates and passes
        /// every event to the instance's handler; Resultat reflects what the handler collected.
        /// </summary>
        private static ERechnungValidierung Validiere(string pXml)
        {
            var lDokument = new XmlDocument();
            lDokument.Schemas.Add(XmlSchema.Read(new StringReader(Schema), null));
            lDokument.LoadXml(pXml);
            var lValidierung = new ERechnungValidierung();
            lDokument.Validate(lValidierung.ValidationEventHandler);
            return lValidierung;
        }

        [Fact]
        public void SchemafehlerGiltAlsFehlerNichtAlsWarnung()
        {
            Assert.Equal(ERechnungValidierung.Status.Fehler, Validiere("<Rechnung><Betrag>zehn</Betrag></Rechnung>").Resultat);
            Assert.Equal(ERechnungValidierung.Status.OK, Validiere("<Rechnung><Betrag>10.50</Betrag></Rechnung>").Resultat);
        }
    }
}
