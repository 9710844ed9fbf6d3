/*
 * Fills the test database with a small, fixed bookkeeping data set: currencies with debtor
 * accounts, income, tax and bank accounts, one tax key, two customers with projects and
 * structures, four invoices with their services, and two payments. Every row goes through Zeile,
 * which adds the columns the schema requires but the export never reads. Invoice headers go
 * through Faktura, which sets the same header fields for each. The public constants are the
 * database ids the tests use to find rows; the invoice numbers the export sees are different
 * values. Eintragen updates base rows of the schema, CHF and print definition 1, in place, so it
 * expects them to exist.
 */
using System;
using System.Linq;

namespace FIBU.Tests
{
    /// <summary>
    /// Die Daten, auf denen die Tests laufen: zwei Kunden, Fakturen mit Zeit, Spesen, Material,
    /// Pauschale, Honorar und Akonto, Zahlungen, Währungen mit Debitorenkonto.
    /// </summary>
    internal static class Testdaten
    {
        /// <summary>
        /// Pflichtspalten des Schemas (EF-Modell der Leistungserfassung), die der FIBU-Export nicht
        /// liest; sie werden jeder eingetragenen Zeile der Tabelle mitgegeben.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<string, object[]> mPflichtspalten =
            new System.Collections.Generic.Dictionary<string, object[]>
            {
                { "tMasterAccounts", new object[] { "aktiv", true } },
                { "tOrganizations", new object[] { "bUseForInvoiceAddress", false, "aktiv", true, "ersteller", "test", "erstelltam", new DateTime(2026, 1, 1) } },
                { "tContacts", new object[] { "bNoTax", false, "aktiv", true, "ersteller", "test", "erstelltam", new DateTime(2026, 1, 1) } },
                { "tInvoiceRptDefinition", new object[] { "qrrechnungvalidieren", false, "positiondeckblatt", 1, "positionzusatzblatt", 2, "positionzeitleistungen", 3,
                    "positionspesenleistungen", 4, "positionmaterialleistungen", 5, "positionpauschalen", 6, "positionhonorare", 7, "positionakonto", 8, "positionqrrechnung", 9 } },
                { "tProjects", new object[] { "bTimeServicesInvoicible", true, "bExpenseServicesInvoicible", true, "bVisibleForAll", true, "bProductive", true, "bNoTax", false,
                    "spracheid", 0, "bDoNotBookToFIBU", false, "lMasterInvCondID", 1, "tinRundungsart", (byte)0, "mandanteinstellungid", Guid.Empty, "bankverbindungid", Guid.Empty,
                    "ertragskontospesenausstammdaten", false, "ertragskontomaterialausstammdaten", false } },
                { "tInvoices", new object[] { "bankverbindungid", Guid.Empty, "tinRundungsart", (byte)0, "erstelltam", new DateTime(2026, 11, 1) } },
                { "tExpenseServices", new object[] { "lStructureID", 3, "lMasterExpenseID", 1 } },
                { "tMaterialServices", new object[] { "lStructureID", 2, "lMasterMaterialID", 1 } },
                { "tLumpSums", new object[] { "dtDueDate", new DateTime(2026, 11, 1), "zuabschlag", false, "automatischgeneriert", false } },
                { "tFeeTasks", new object[] { "dtDueDate", new DateTime(2026, 11, 1), "lInterval", 1 } },
                { "tFees", new object[] { "dtDueDate", new DateTime(2026, 11, 1) } },
                { "tAccPayments", new object[] { "dtDueDate", new DateTime(2026, 10, 1) } },
            };

        /// <summary>
        /// Appends the table's required columns, when it has an entry, after the given name-value
        /// pairs, so callers name only the columns a test cares about; tables without an entry pass
        /// through unchanged.
        /// </summary>
        private static void Zeile(FibuDatenbank d, string pTabelle, params object[] pSpaltenUndWerte)
        {
            object[] lPflicht;
            if (mPflichtspalten.TryGetValue(pTabelle, out lPflicht))
            {
                // Names and values alternate in one flat array, so joining two such arrays keeps
                // the pairs intact.
                pSpaltenUndWerte = pSpaltenUndWerte.Concat(lPflicht).ToArray();
            }
            d.Zeile(pTabelle, pSpaltenUndWerte);
        }

        // Faktura 1001 (Muster AG, CHF, 10.11.2026): Zeit 10 h zu 100 (8 %), Spesen 50 (ohne MwSt),
        // Pauschale 200 (8 %), Honorar 100 (8 %) -> netto 1350, MwSt 104, total 1454.
        public const int Faktura1 = 1;
        // Faktura 1002 (Beispiel GmbH, CHF, 20.11.2026): Material 500 (8 %), Akonto-Abzug 108
        // brutto (8 %) -> netto 400, MwSt 32, total 432. Ganz bezahlt am 25.11.2026.
        public const int Faktura2 = 2;
        // Faktura 1003 (Muster AG, 05.10.2026), schon exportiert (Beleg-Nr 77).
        public const int Faktura3 = 3;
        // Faktura 10460000 (Muster AG, 12.11.2026; im Nummernkreis von XpertLine), Zeit 2 h zu 150
        // (8 %), teilweise bezahlt.
        public const int Faktura4 = 4;
        /// <summary>
        /// Payment ids are named after the invoice they pay: payment 1 pays invoice 2, payment 2
        /// pays invoice 4.
        /// </summary>
        public const int Zahlung2 = 1;
        public const int Zahlung4 = 2;

        /// <summary>
        /// Inserts master data first, then customers, projects and structures, then invoices, their
        /// services and finally payments, since each later row refers to ids written earlier.
        /// </summary>
        public static void Eintragen(FibuDatenbank d)
        {
            // Das Schema bringt CHF (1) als Stammwährung (Einstellung 12) und den Mitarbeiter 1 mit.
            d.Ausführen("UPDATE tMasterCurrencies SET strDebtorAccountNo = @p0 WHERE lMasterCurrencyID = 1", "1100");
            // EUR is currency 2 with its own debtor account 1101; a rule test clears it to provoke
            // the missing-debtor-account error.
            Zeile(d, "tMasterCurrencies", "lMasterCurrencyID", 2, "strCurrency", "EUR", "decFactor", 0.95m, "dtValidAt", new DateTime(2026, 1, 1), "strDebtorAccountNo", "1101");
            Zeile(d, "tMasterAccounts", "lMasterAccountID", 1, "strAccountNo", "3400", "strDesignation", "Ertrag Dienstleistungen", "tinType", (byte)1);
            // Accounts 1, 2 and 5 are the income accounts that services name through
            // lIncomeAccountID: 1 is 3400 for services, 2 is 3200 for material, 5 is 3600 for
            // expenses.
            Zeile(d, "tMasterAccounts", "lMasterAccountID", 2, "strAccountNo", "3200", "strDesignation", "Ertrag Material", "tinType", (byte)1);
            // Account 3, the owed VAT, is the passive account of tax key 1 below; account 4 is the
            // bank both payments go to.
            Zeile(d, "tMasterAccounts", "lMasterAccountID", 3, "strAccountNo", "2200", "strDesignation", "Geschuldete MwSt", "tinType", (byte)2);
            Zeile(d, "tMasterAccounts", "lMasterAccountID", 4, "strAccountNo", "1020", "strDesignation", "Bank", "tinType", (byte)2);
            Zeile(d, "tMasterAccounts", "lMasterAccountID", 5, "strAccountNo", "3600", "strDesignation", "Ertrag Spesen", "tinType", (byte)1);
            Zeile(d, "tMasterTaxKeys", "lMasterTaxKeyID", 1, "strDesignation", "U80", "lPassiveAccountID", 3, "bActive", true);
            Zeile(d, "tMasterInvoiceState", "lMasterInvoiceStateID", 1, "strDesignation", "offen");
            Zeile(d, "tMasterInvoiceState", "lMasterInvoiceStateID", 2, "strDesignation", "bezahlt");
            Zeile(d, "tOrganizations", "lOrganizationID", 1, "strDesignation", "Muster AG", "strClientNo", "K1");
            Zeile(d, "tOrganizations", "lOrganizationID", 2, "strDesignation", "Beispiel GmbH", "strClientNo", "K2");
            Zeile(d, "tContacts", "lContactID", 1, "lOrganizationID", 1, "strLastName", "Muster");
            Zeile(d, "tContacts", "lContactID", 2, "lOrganizationID", 2, "strLastName", "Beispiel");
            Zeile(d, "tCostUnit", "lCostUnitID", 1, "strCostUnitNo", "100", "strDesignation", "Beratung", "bActive", true);
            d.Ausführen("UPDATE [tInvoiceRptDefinition] SET [lLanguageID] = 1 WHERE [lInvoiceRptDefinitionID] = 1"); // die Druckdefinition 1 hält db/TimeSafe.sql
            Zeile(d, "tInvoiceRptFile", "strInvRptFile", "Rechnung.rpt", "lSheetType", 1, "lInvoiceRptDefinitionID", 1);
            // Project 1 carries cost unit 1, project 2 none; both use the print definition
            // prepared above.
            Zeile(d, "tProjects", "lProjectID", 1, "lContactID", 1, "lCurrencyID", 1, "lCostUnitID", 1, "strProjectNo", "P-1", "dtCreation", new DateTime(2026, 1, 5), "tinState", (byte)1, "lInvoiceRptDefinitionID", 1);
            Zeile(d, "tProjects", "lProjectID", 2, "lContactID", 2, "lCurrencyID", 1, "strProjectNo", "P-2", "dtCreation", new DateTime(2026, 2, 5), "tinState", (byte)1, "lInvoiceRptDefinitionID", 1);
            // Structure 3 sits under structure 1 in project 1; the required columns give expense
            // services structure 3 and material services structure 2.
            Zeile(d, "tStructures", "lStructureID", 1, "lParentID", 1, "projektid", 1, "strDesignation", "Website Muster", "bActive", true);
            Zeile(d, "tStructures", "lStructureID", 2, "lParentID", 2, "projektid", 2, "strDesignation", "Umbau Beispiel", "bActive", true);
            Zeile(d, "tStructures", "lStructureID", 3, "lParentID", 1, "projektid", 1, "strDesignation", "Konzept", "bActive", true);

            Faktura(d, Faktura1, 1001, 1, new DateTime(2026, 11, 10), 1454m, null);
            Faktura(d, Faktura2, 1002, 2, new DateTime(2026, 11, 20), 432m, null);
            // Invoice 1003 is the only one with a document number, 77, marking it as already
            // exported; its date also lies before the November period the tests read.
            Faktura(d, Faktura3, 1003, 1, new DateTime(2026, 10, 5), 216m, 77);
            // Invoice 10460000 totals 324: 2 h at 150 give 300 net, plus 8 % VAT of 24.
            Faktura(d, Faktura4, 10460000, 1, new DateTime(2026, 11, 12), 324m, null);

            // Durations are in seconds: 36000 is the 10 h of invoice 1001, and 7200 below is 2 h.
            Zeile(d, "tTimeServices", "lTimeServiceID", 1, "lInvoiceID", Faktura1, "lEmployeeID", 1, "lActivityID", 1, "lCurrencyID", 1, "lIncomeAccountID", 1, "lTaxKeyID", 1,
                "dtFrom", new DateTime(2026, 11, 2, 8, 0, 0), "lDuration", 36000, "lDurationInvoiced", 36000, "decHourlyRate", 100m, "decTaxRate", 8m, "bForInvoice", true, "bProductive", true);
            // The expense row has no tax key or rate, which makes it the VAT-free 50 of invoice
            // 1001.
            Zeile(d, "tExpenseServices", "lExpenseServiceID", 1, "lInvoiceID", Faktura1, "lEmployeeID", 1, "lCurrencyID", 1, "lIncomeAccountID", 5,
                "dtDate", new DateTime(2026, 11, 3), "decQuantity", 1m, "decAmountInvoiced", 50m, "bForInvoice", true);
            Zeile(d, "tLumpSums", "lLumpSumID", 1, "lInvoiceID", Faktura1, "lProjectID", 1, "lCurrencyID", 1, "lIncomeAccountID", 1, "lTaxKeyID", 1,
                "decAmount", 200m, "decTaxRate", 8m, "strText", "Pauschale");
            // The fee below refers to this task through lFeeTaskID 1 and bills 100 at 8 % on
            // invoice 1001.
            Zeile(d, "tFeeTasks", "lFeeTaskID", 1, "lProjectID", 1, "lCurrencyID", 1, "lIncomeAccountID", 1, "lTaxKeyID", 1, "decAmount", 100m, "strText", "Wartung");
            Zeile(d, "tFees", "lFeeID", 1, "lFeeTaskID", 1, "lInvoiceID", Faktura1, "lCurrencyID", 1, "decAmount", 100m, "decTaxRate", 8m, "strText", "Wartung November");
            Zeile(d, "tMaterialServices", "lMaterialServiceID", 1, "lInvoiceID", Faktura2, "lEmployeeID", 1, "lCurrencyID", 1, "lIncomeAccountID", 2, "lTaxKeyID", 1,
                "dtDate", new DateTime(2026, 11, 15), "decQuantity", 5m, "decAmountInvoiced", 500m, "decTaxRate", 8m);
            // Eine Akontozahlung wird der Schlussrechnung 1002 gutgeschrieben (Abzug 108 brutto).
            Zeile(d, "tAccPayments", "lAccPaymentID", 1, "lInvoiceID", Faktura2, "lProjectID", 2, "lCurrencyID", 1, "lIncomeAccountID", 2, "lTaxKeyID", 1,
                "decAmount", 108m, "decTaxRate", 8m, "strText", "Akonto");
            // Invoice 1003 gets 2 h at 100, which is 200 net plus 16 VAT and matches its total of
            // 216.
            Zeile(d, "tTimeServices", "lTimeServiceID", 2, "lInvoiceID", Faktura3, "lEmployeeID", 1, "lActivityID", 1, "lCurrencyID", 1, "lIncomeAccountID", 1, "lTaxKeyID", 1,
                "dtFrom", new DateTime(2026, 10, 1, 8, 0, 0), "lDuration", 7200, "lDurationInvoiced", 7200, "decHourlyRate", 100m, "decTaxRate", 8m, "bForInvoice", true, "bProductive", true);
            Zeile(d, "tTimeServices", "lTimeServiceID", 3, "lInvoiceID", Faktura4, "lEmployeeID", 1, "lActivityID", 1, "lCurrencyID", 1, "lIncomeAccountID", 1, "lTaxKeyID", 1,
                "dtFrom", new DateTime(2026, 11, 11, 8, 0, 0), "lDuration", 7200, "lDurationInvoiced", 7200, "decHourlyRate", 150m, "decTaxRate", 8m, "bForInvoice", true, "bProductive", true);

            // Payment 1 covers invoice 1002 in full with 432; payment 2 pays 200 of the 324 of
            // invoice 10460000, leaving it partly open.
            Zeile(d, "tPayments", "lPaymentID", Zahlung2, "lInvoiceID", Faktura2, "lAccountNoID", 4, "dtDate", new DateTime(2026, 11, 25), "decAmount", 432m);
            Zeile(d, "tPayments", "lPaymentID", Zahlung4, "lInvoiceID", Faktura4, "lAccountNoID", 4, "dtDate", new DateTime(2026, 11, 28), "decAmount", 200m);
        }

        /// <summary>
        /// Writes one invoice header in CHF with factor 1. pNummer becomes the invoice number the
        /// export shows and pID the database id; a null pBelegNr leaves the document number empty,
        /// so the invoice counts as not yet exported.
        /// </summary>
        private static void Faktura(FibuDatenbank d, int pID, int pNummer, int pProjekt, DateTime pDatum, decimal pBetrag, int? pBelegNr)
        {
            Zeile(d, "tInvoices", "lInvoiceID", pID, "lInvoiceNo", pNummer, "lCurrencyID", 1, "lLanguageID", 1, "lCreatorID", 1, "lProjectID", pProjekt,
                "dtPerDate", pDatum, "dtInvoiceDate", pDatum, "decAmount", pBetrag, "strAddress", "Adresse", "strCondition", "30 Tage", "lTermOfPayment", 30,
                "lDocumentNo", pBelegNr, "decCurFactor", 1m, "bBeforev300", false, "lInvoiceRptDefinitionID", 1, "lMasterInvoiceStateID", 1);
        }
    }
}
