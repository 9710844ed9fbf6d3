-- Demodaten des Web-Clients (start.sh hängt sie beim ersten Start an db/TimeSafe.sql an; die Tests
-- in tests/Web.Tests laden sie ebenso): ein Kunde mit einem aktiven, für
-- alle sichtbaren Projekt und einer verrechenbaren Tätigkeit, eine Spesen- und eine Materialart.
SET IDENTITY_INSERT [dbo].[tOrganizations] ON
INSERT INTO [dbo].[tOrganizations] ([lOrganizationID], [strDesignation], [strResidence], [bUseForInvoiceAddress], [aktiv], [ersteller], [erstelltam]) VALUES (1, N'Muster AG', N'Bern', 0, 1, N'admin', '2026-01-01 00:00:00.000')
SET IDENTITY_INSERT [dbo].[tOrganizations] OFF
SET IDENTITY_INSERT [dbo].[tProjects] ON
INSERT INTO [dbo].[tProjects] ([lProjectID], [lOrganizationID], [lCurrencyID], [strProjectNo], [strProjectName], [dtCreation], [tinState], [bTimeServicesInvoicible], [bExpenseServicesInvoicible], [bVisibleForAll], [bProductive], [bNoTax], [lInvoiceRptDefinitionID], [spracheid], [bDoNotBookToFIBU], [lMasterInvCondID], [tinRundungsart], [mandanteinstellungid], [bankverbindungid], [ertragskontospesenausstammdaten], [ertragskontomaterialausstammdaten]) VALUES (1, 1, 1, 'P-001', 'Website', '2026-01-01 00:00:00.000', 2, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
SET IDENTITY_INSERT [dbo].[tProjects] OFF
SET IDENTITY_INSERT [dbo].[tMasterActivities] ON
INSERT INTO [dbo].[tMasterActivities] ([lMasterActivityID], [lIncomeAccountID], [lCurrencyID], [strDesignation], [decHourlyRate], [bUseEmpHRate], [bActive]) VALUES (1, 0, 1, N'Programmierung', 120.00, 0, 1)
SET IDENTITY_INSERT [dbo].[tMasterActivities] OFF
SET IDENTITY_INSERT [dbo].[tActivities] ON
INSERT INTO [dbo].[tActivities] ([lActivityID], [lMasterActivityID], [lIncomeAccountID], [decHourlyRate], [bForInvoice], [bProductive], [bUseEmpHRate]) VALUES (1, 1, 0, 120.00, 1, 1, 0)
SET IDENTITY_INSERT [dbo].[tActivities] OFF
INSERT INTO [dbo].[tStructures] ([lStructureID], [lParentID], [projektid], [aktivitaetid], [strDesignation], [bActive], [lSortIndex]) VALUES (1, 1, 1, NULL, N'Website', 1, 0)
INSERT INTO [dbo].[tStructures] ([lStructureID], [lParentID], [projektid], [aktivitaetid], [strDesignation], [bActive], [lSortIndex]) VALUES (2, 1, 1, 1, N'Programmierung', 1, 1)
SET IDENTITY_INSERT [dbo].[tMasterExpenses] ON
INSERT INTO [dbo].[tMasterExpenses] ([lMasterExpenseID], [lIncomeAccountID], [lCurrencyID], [strDesignation], [bActive], [bUseForInternAccounting]) VALUES (1, 0, 1, N'Reisekosten', 1, 0)
SET IDENTITY_INSERT [dbo].[tMasterExpenses] OFF
SET IDENTITY_INSERT [dbo].[tMasterMaterials] ON
INSERT INTO [dbo].[tMasterMaterials] ([lMasterMaterialID], [lIncomeAccountID], [lCurrencyID], [strDesignation], [bActive]) VALUES (1, 0, 1, N'Kabel', 1)
SET IDENTITY_INSERT [dbo].[tMasterMaterials] OFF
