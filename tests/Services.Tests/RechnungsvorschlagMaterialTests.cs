/*
 * Builds a fresh database from the demo data plus one issued invoice, then asks BcRechnungswesen
 * for the next invoice proposal. Material, lump sums and fees are each inserted as a pair: one row
 * linked through lInvoiceID 1 (fees through lInvoiceID) and one unlinked row. The proposal must
 * list only the unlinked row of each kind.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Services.Tests
{
	/// <summary>
	/// Der Rechnungsvorschlag (BcRechnungswesen) eines Projekts, dessen erste Rechnung Material, eine Pauschale und ein
	/// Honorar verrechnet hat, nimmt nur das Material, die Pauschalen und die Honorare, die noch keine Rechnung verrechnet hat. Datenbank: der SQL-Server-Stand-in (Port SQLSTANDIN_PORT, sonst 14330), eine frische mit den Demodaten.
	/// </summary>
	public class RechnungsvorschlagMaterialTests
	{
		[Fact]
		public void Vorschlag_nach_der_ersten_Rechnung_nimmt_nur_das_noch_nicht_verrechnete_Material()
		{
			// The port comes from SQLSTANDIN_PORT, or 14330 if it is unset. {1:N} formats the GUID
			// without dashes, giving every run its own catalog name.
			string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=ServicesTests{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
				Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
			DirectoryInfo lWurzel = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			// Walks up from the output directory until a folder with db/TimeSafe.sql appears, and
			// treats that folder as the root for locating Demodaten.sql.
			while (!File.Exists(Path.Combine(lWurzel.FullName, "db", "TimeSafe.sql")))
			{
				lWurzel = lWurzel.Parent;
			}
			using (SqlConnection lVerbindungSql = new SqlConnection(lVerbindung))
			{
				lVerbindungSql.Open();
				// The demo script and the extra rows run as one batch on one connection. The rows
				// that carry invoice 1 are the ones the second proposal must skip.
				new SqlCommand(File.ReadAllText(Path.Combine(lWurzel.FullName, "Client.UI.Web", "host", "Demodaten.sql")) + @"
INSERT INTO tInvoices (lInvoiceNo, lCurrencyID, lLanguageID, lCreatorID, lProjectID, bankverbindungid, dtPerDate, dtInvoiceDate, decAmount, strAddress, strCondition, lTermOfPayment, lInvoiceRptDefinitionID, tinRundungsart, erstelltam) VALUES (1, 1, 0, 1, 1, '5c1e2f7a-0b1d-4e55-9a51-6a0c3e1f2d21', '2026-11-30', '2026-11-30', 81.10, 'Muster AG', '30 Tage', 30, 1, 1, '2026-11-30')
INSERT INTO tMaterialServices (lInvoiceID, lStructureID, lEmployeeID, lCurrencyID, lMasterMaterialID, lIncomeAccountID, dtDate, decQuantity, decExternallyCosts, decAmountInvoiced, strRemarks) VALUES (1, 1, 1, 1, 1, 1, '2026-11-20', 3, 25, 75, 'Kabel November')
INSERT INTO tMaterialServices (lStructureID, lEmployeeID, lCurrencyID, lMasterMaterialID, lIncomeAccountID, dtDate, decQuantity, decExternallyCosts, decAmountInvoiced, strRemarks) VALUES (1, 1, 1, 1, 1, '2026-12-10', 2, 25, 50, 'Kabel Dezember')
INSERT INTO tLumpSums (lInvoiceID, lProjectID, lCurrencyID, lIncomeAccountID, decAmount, dtDueDate, strText, zuabschlag, automatischgeneriert) VALUES (1, 1, 1, 1, 500, '2026-11-15', 'Pauschale November', 0, 0)
INSERT INTO tLumpSums (lProjectID, lCurrencyID, lIncomeAccountID, decAmount, dtDueDate, strText, zuabschlag, automatischgeneriert) VALUES (1, 1, 1, 300, '2026-12-15', 'Pauschale Dezember', 0, 0)
INSERT INTO tFeeTasks (lProjectID, lCurrencyID, lIncomeAccountID, decAmount, dtDueDate, lInterval, strText) VALUES (1, 1, 1, 1000, '2027-06-30', 1, 'Wartung')
INSERT INTO tFees (lFeeTaskID, lInvoiceID, lCurrencyID, dtDueDate, decAmount, strText) VALUES (1, 1, 1, '2026-11-15', 1000, 'Honorar November')
INSERT INTO tFees (lFeeTaskID, lCurrencyID, dtDueDate, decAmount, strText) VALUES (1, 1, '2026-12-15', 1000, 'Honorar Dezember')", lVerbindungSql).ExecuteNonQuery();
			}
			// Drops pooled connections before the context below opens the same connection string.
			SqlConnection.ClearAllPools();

			using (IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false))
			{
				// Ohne Nummernvorschlag: die neue Rechnungsnummer liest der Kontext der Programmsitzung (Programm.Global).
				RechnungViewModel lZweiterVorschlag = BcRechnungswesen.ErzeugeRechnungsvorschlag(lKontext, BcProjekt.Liefere(lKontext, 1), new DateTime(2026, 12, 16), false, false);

				// Cast gives access to StrRemarks. A single expected remark means the material row
				// linked to invoice 1 was left out.
				Assert.Equal(new[] { "Kabel Dezember" }, lZweiterVorschlag.Materialeinträge.Cast<TMaterialService>().Select(x => x.StrRemarks));
				// Ebenso die Pauschalen und Honorare: die der ersten Rechnung nicht ein zweites Mal.
				Assert.Equal(new[] { "Pauschale Dezember" }, lZweiterVorschlag.Pauschalen.Cast<TLumpSum>().Select(x => x.StrText));
				// The fee linked to invoice 1 must be left out as well, even though both fees come
				// from the same fee task.
				Assert.Equal(new[] { "Honorar Dezember" }, lZweiterVorschlag.Honorare.Cast<TFee>().Select(x => x.StrText));
			}
		}
	}
}
