/*
 * Starts a local TSZDienst on a free port with the data from tsz.json. It then checks that a REST
 * client reads version 24.2.06 when given the service URL plus the API path ending in a slash.
 */
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Dienste;
using Xunit;

namespace Services.Tests
{
	/// <summary>
	/// TimeSafe Zeiterfassung über ihre REST API gegen den TSZ-Stand-in.
	/// </summary>
	public class ZeiterfassungRESTClientTests
	{
		[Fact]
		public void Url_mit_API_Pfad_und_Schrägstrich_erreicht_die_API()
		{
			using (var lDienst = new TSZDienst(JsonRessourcenSpeicher.LeseDatei(Dienstdaten.Datei("tsz.json"))))
			{
				lDienst.Starte(Dienstdaten.FreierPort());
				var lClient = new TimeSafeZeiterfassungRESTClient(lDienst.URL + "TimeSafe/API/V1/", "tsz-security-id-lokal");
				Assert.Equal("24.2.06", lClient.Version);
			}
		}
	}
}
