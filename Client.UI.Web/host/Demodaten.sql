-- Demodaten des Web-Clients (start.sh hängt sie beim ersten Start an db/TimeSafe.sql an; die Tests
-- in tests/Web.Tests laden sie ebenso): ein Kunde mit einem aktiven, für
-- alle sichtbaren Projekt und einer verrechenbaren Tätigkeit, eine Spesen- und eine Materialart,
-- ein Feiertagskalender (ohne ihn scheitert der Zeiteintrag über mehrere Tage; hält ihn
-- db/TimeSafe.sql, wird er hier übersprungen), die Anstellung von admin (100 %) mit der Sollarbeitszeit
-- pro Woche (Einstellung 3; für den Eintrag über mehrere Tage mit Sollarbeitszeit) und eine offene
-- Aufgabe des Benutzers admin, ein Kontakt der Muster AG ohne eigene Adresse. Projekt und Tätigkeiten nennen
-- den Mandanten, die Bankverbindung, Druckdefinition und Zahlungskondition von db/TimeSafe.sql und ein Ertragskonto,
-- so dass der Leistungserfassungs-Client aus ihren Leistungen Rechnungen erstellt.
SET IDENTITY_INSERT [dbo].[tOrganizations] ON
INSERT INTO [dbo].[tOrganizations] ([lOrganizationID], [strDesignation], [strResidence], [bUseForInvoiceAddress], [aktiv], [ersteller], [erstelltam]) VALUES (1, N'Muster AG', N'Bern', 0, 1, N'admin', '2026-01-01 00:00:00.000')
SET IDENTITY_INSERT [dbo].[tOrganizations] OFF
SET IDENTITY_INSERT [dbo].[tContacts] ON
INSERT INTO [dbo].[tContacts] ([lContactID], [lOrganizationID], [strLastName], [strFirstName], [bNoTax], [aktiv], [ersteller], [erstelltam]) VALUES (1, 1, N'Meier', N'Anna', 0, 1, N'admin', '2026-01-01 00:00:00.000')
SET IDENTITY_INSERT [dbo].[tContacts] OFF
SET IDENTITY_INSERT [dbo].[tProjects] ON
INSERT INTO [dbo].[tProjects] ([lProjectID], [lOrganizationID], [lCurrencyID], [strProjectNo], [strProjectName], [dtCreation], [tinState], [bTimeServicesInvoicible], [bExpenseServicesInvoicible], [bVisibleForAll], [bProductive], [bNoTax], [lInvoiceRptDefinitionID], [spracheid], [bDoNotBookToFIBU], [lMasterInvCondID], [tinRundungsart], [mandanteinstellungid], [bankverbindungid], [ertragskontospesenausstammdaten], [ertragskontomaterialausstammdaten]) VALUES (1, 1, 1, 'P-001', 'Website', '2026-01-01 00:00:00.000', 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, '5c1e2f7a-0b1d-4e55-9a51-6a0c3e1f2d23', '5c1e2f7a-0b1d-4e55-9a51-6a0c3e1f2d21', 0, 0)
SET IDENTITY_INSERT [dbo].[tProjects] OFF
SET IDENTITY_INSERT [dbo].[tMasterAccounts] ON
INSERT INTO [dbo].[tMasterAccounts] ([lMasterAccountID], [strAccountNo], [strDesignation], [tinType], [aktiv]) VALUES (1, '3400', N'Ertrag Dienstleistungen', 1, 1)
SET IDENTITY_INSERT [dbo].[tMasterAccounts] OFF
SET IDENTITY_INSERT [dbo].[tMasterActivities] ON
INSERT INTO [dbo].[tMasterActivities] ([lMasterActivityID], [lIncomeAccountID], [lCurrencyID], [strDesignation], [decHourlyRate], [bUseEmpHRate], [bActive]) VALUES (1, 1, 1, N'Programmierung', 120.00, 0, 1)
SET IDENTITY_INSERT [dbo].[tMasterActivities] OFF
SET IDENTITY_INSERT [dbo].[tActivities] ON
INSERT INTO [dbo].[tActivities] ([lActivityID], [lMasterActivityID], [lIncomeAccountID], [decHourlyRate], [bForInvoice], [bProductive], [bUseEmpHRate]) VALUES (1, 1, 1, 120.00, 1, 1, 0)
SET IDENTITY_INSERT [dbo].[tActivities] OFF
INSERT INTO [dbo].[tStructures] ([lStructureID], [lParentID], [projektid], [aktivitaetid], [strDesignation], [bActive], [lSortIndex]) VALUES (1, 1, 1, NULL, N'Website', 1, 0)
INSERT INTO [dbo].[tStructures] ([lStructureID], [lParentID], [projektid], [aktivitaetid], [strDesignation], [bActive], [lSortIndex]) VALUES (2, 1, 1, 1, N'Programmierung', 1, 1)
SET IDENTITY_INSERT [dbo].[tMasterExpenses] ON
INSERT INTO [dbo].[tMasterExpenses] ([lMasterExpenseID], [lIncomeAccountID], [lCurrencyID], [strDesignation], [bActive], [bUseForInternAccounting]) VALUES (1, 1, 1, N'Reisekosten', 1, 0)
SET IDENTITY_INSERT [dbo].[tMasterExpenses] OFF
SET IDENTITY_INSERT [dbo].[tMasterMaterials] ON
INSERT INTO [dbo].[tMasterMaterials] ([lMasterMaterialID], [lIncomeAccountID], [lCurrencyID], [strDesignation], [bActive]) VALUES (1, 1, 1, N'Kabel', 1)
SET IDENTITY_INSERT [dbo].[tMasterMaterials] OFF
INSERT INTO [dbo].[Feiertagskalender] ([feiertagskalenderid], [bezeichnung], [ersteller], [erstelltam]) SELECT '5c1e2f7a-0b1d-4e55-9a51-6a0c3e1f2d01', N'Standard', N'admin', '2020-01-01 00:00:00.000' WHERE NOT EXISTS (SELECT 1 FROM [dbo].[Feiertagskalender])
INSERT INTO [dbo].[tEmployment] ([lEmployeeID], [dtValidFrom], [decPercent], [feiertagskalenderid]) SELECT 1, '2020-01-01 00:00:00.000', 100, (SELECT MIN([feiertagskalenderid]) FROM [dbo].[Feiertagskalender]) WHERE NOT EXISTS (SELECT 1 FROM [dbo].[tEmployment] WHERE [lEmployeeID] = 1)
INSERT INTO [dbo].[tSettings] ([lSettingID], [dblValue], [bValue], [strDescription]) SELECT 3, 42, 0, 'SollarbeitszeitProWoche' WHERE NOT EXISTS (SELECT 1 FROM [dbo].[tSettings] WHERE [lSettingID] = 3)
INSERT INTO [dbo].[Aktivitaetstyp] ([aktivitaetstypid], [aktivitaetstypart], [bezeichnung], [synchronisieren], [mailbenachrichtigung], [aktiv], [ersteller], [erstelltam]) VALUES ('5c1e2f7a-0b1d-4e55-9a51-6a0c3e1f2d11', 1, N'Aufgabe', 0, 0, 1, N'admin', '2026-01-01 00:00:00.000')
SET IDENTITY_INSERT [dbo].[tTasks] ON
INSERT INTO [dbo].[tTasks] ([lTaskID], [lCreatorID], [lResponsibleID], [lOrganizationID], [lProjectID], [dtCreation], [strSubject], [dtDueDate], [tinState], [tinPriority], [lDone], [strText], [aktivitaetstypid], [outlooksichtbarkeit]) VALUES (1, 1, 1, 1, 1, '2026-01-01 00:00:00.000', N'Angebot nachfassen', '2026-12-31 00:00:00.000', 6, 1, 0, N'Muster AG anrufen', '5c1e2f7a-0b1d-4e55-9a51-6a0c3e1f2d11', 0)
SET IDENTITY_INSERT [dbo].[tTasks] OFF
