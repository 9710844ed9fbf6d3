/*
 * Calls BcSearchCH.LiefereSuchresultate against a local search service seeded from searchch.json,
 * with the service URL passed as the third argument. One test checks how a single hit's fields are
 * mapped. The other lowers the query limit to 1 so that the second query fails with
 * AllgemeineException.
 */
using System;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Dienste;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Services.Tests
{
	/// <summary>
	/// Adresssuche über BcSearchCH gegen den search.ch-Stand-in.
	/// </summary>
	public class SearchCHTests
	{
		[Fact]
		public void Adresssuche_füllt_die_Felder_des_Treffers()
		{
			using (var lDienst = new SearchCHDienst(JsonRessourcenSpeicher.LeseDatei(Dienstdaten.Datei("searchch.json"))))
			{
				lDienst.Starte(Dienstdaten.FreierPort());
				// Single requires the query to yield exactly one hit.
				search_chDatensatz lTreffer = BcSearchCH.LiefereSuchresultate("Treuhand Zürich", null, lDienst.URL).Single();

				Assert.Equal("Muster Treuhand AG", lTreffer.Org);
				Assert.Equal("Bahnhofstrasse 12", lTreffer.StrasseUndPostfach);
				Assert.Equal("8001", lTreffer.Zip);
				Assert.Equal("Zürich", lTreffer.City);
				Assert.Equal("+41441234567", lTreffer.Phone);
				Assert.Equal("info@muster-treuhand.example", lTreffer.EMail);
				Assert.Equal("http://muster-treuhand.example", lTreffer.Website);
				Assert.Equal(SuchresultatTyp.Organisation, lTreffer.SuchresultatTyp);
			}
		}

		[Fact]
		public void Erreichtes_Abfragelimit_wird_als_eigener_Fehler_gemeldet()
		{
			var lDaten = JsonRessourcenSpeicher.LeseDatei(Dienstdaten.Datei("searchch.json"));
			// The limit is set on the loaded data before the service is created, so only this
			// service instance sees it.
			lDaten["Abfragelimit"] = 1;
			using (var lDienst = new SearchCHDienst(lDaten))
			{
				lDienst.Starte(Dienstdaten.FreierPort());
				// With a limit of 1, the first query still succeeds and returns two hits. The
				// second query goes over the limit.
				Assert.Equal(2, BcSearchCH.LiefereSuchresultate("Meier", null, lDienst.URL).Count);
				Assert.Throws<AllgemeineException>(() => BcSearchCH.LiefereSuchresultate("Meier", null, lDienst.URL));
			}
		}
	}
}
