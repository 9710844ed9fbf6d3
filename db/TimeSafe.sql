-- TimeSafe database schema (SQL Server), plainest working form.
-- The tables, columns and primary keys that the EF6 model of 015 maps (TSLDB: Table/Column
-- attributes, key conventions and TSLDB.OnModelCreating), then the rows a new database must hold,
-- then the columns the FIBU export client (009-011) reads beyond that model.
-- Foreign keys, indexes and the tables of the model's history are left out.
-- The SQL Server stand-in (stubs/SqlServer) loads this file into every new database.

CREATE TABLE [dbo].[Aktivitaetsschritt] (
    [aktivitaetsschrittid] uniqueidentifier NOT NULL,
    [lTaskID] int NOT NULL,
    [lEmployeeID] int NOT NULL,
    [datum] datetime NOT NULL,
    [beschreibung] nvarchar(MAX) NULL,
    [erstelltam] datetime NOT NULL,
    [letzteränderer] nvarchar(250) NULL,
    [letzteänderungam] datetime NULL,
    CONSTRAINT [PK_Aktivitaetsschritt] PRIMARY KEY ([aktivitaetsschrittid])
)
GO

CREATE TABLE [dbo].[Aktivitaetstyp] (
    [aktivitaetstypid] uniqueidentifier NOT NULL,
    [aktivitaetstypart] tinyint NOT NULL,
    [bezeichnung] nvarchar(250) NOT NULL,
    [synchronisieren] bit NOT NULL,
    [mailbenachrichtigung] bit NOT NULL,
    [aktiv] bit NOT NULL,
    [ersteller] nvarchar(250) NOT NULL,
    [erstelltam] datetime NOT NULL,
    [letzteränderer] nvarchar(250) NULL,
    [letzteänderungam] datetime NULL,
    CONSTRAINT [PK_Aktivitaetstyp] PRIMARY KEY ([aktivitaetstypid])
)
GO

CREATE TABLE [dbo].[Attribut] (
    [attributid] uniqueidentifier NOT NULL,
    [bezeichnung_de] nvarchar(250) NOT NULL,
    [bezeichnung_en] nvarchar(250) NULL,
    [bezeichnung_fr] nvarchar(250) NULL,
    [gruppe_de] nvarchar(250) NOT NULL,
    [gruppe_en] nvarchar(250) NULL,
    [gruppe_fr] nvarchar(250) NULL,
    [datentyp] int NOT NULL,
    [klasseid] int NOT NULL,
    [position] int NOT NULL,
    [formatstring] nvarchar(250) NULL,
    [zeigeinliste] bit NOT NULL,
    [beschreibung_de] nvarchar(MAX) NULL,
    [beschreibung_en] nvarchar(MAX) NULL,
    [beschreibung_fr] nvarchar(MAX) NULL,
    [ersteller] nvarchar(250) NOT NULL,
    [erstelltam] datetime NOT NULL,
    [letzteränderer] nvarchar(250) NULL,
    [letzteänderungam] datetime NULL,
    [summierungstyp] int NULL,
    CONSTRAINT [PK_Attribut] PRIMARY KEY ([attributid])
)
GO

CREATE TABLE [dbo].[AttributAuswahlListeElement] (
    [attributauswahllisteelementid] uniqueidentifier NOT NULL,
    [attributid] uniqueidentifier NOT NULL,
    [aktiv] bit NOT NULL,
    [sortierindex] int NULL,
    [referenzwert] int NOT NULL,
    [anzeigewert_de] nvarchar(250) NOT NULL,
    [anzeigewert_en] nvarchar(250) NULL,
    [anzeigewert_fr] nvarchar(250) NULL,
    CONSTRAINT [PK_AttributAuswahlListeElement] PRIMARY KEY ([attributauswahllisteelementid])
)
GO

CREATE TABLE [dbo].[AttributWert] (
    [attributwertid] uniqueidentifier NOT NULL,
    [attributid] uniqueidentifier NOT NULL,
    [lContactID] int NULL,
    [lEmployeeID] int NULL,
    [lOrganizationID] int NULL,
    [lProjectID] int NULL,
    [wertdatum] datetime NULL,
    [wertganzzahl] int NULL,
    [wertzeichen] nvarchar(MAX) NULL,
    [wertdezimalzahl] decimal(18,4) NULL,
    [wertjanein] bit NULL,
    [lTaskID] int NULL,
    [verbindungid] uniqueidentifier NULL,
    CONSTRAINT [PK_AttributWert] PRIMARY KEY ([attributwertid])
)
GO

CREATE TABLE [dbo].[ESRDefinition] (
    [esrdefinitionid] uniqueidentifier NOT NULL,
    [bezeichnung] nvarchar(250) NOT NULL,
    [einzahlungfuer] nvarchar(MAX) NULL,
    [kundenidentifikationbankkontonr] nvarchar(250) NULL,
    [postkonto] nvarchar(250) NULL,
    [zugunstenvon] nvarchar(MAX) NULL,
    [ersteller] nvarchar(250) NOT NULL,
    [erstelltam] datetime NOT NULL,
    [letzteränderer] nvarchar(250) NULL,
    [letzteänderungam] datetime NULL,
    [ausgabe_auf_bericht_de] nvarchar(MAX) NULL,
    [ausgabe_auf_bericht_en] nvarchar(MAX) NULL,
    [ausgabe_auf_bericht_fr] nvarchar(MAX) NULL,
    [qr_zahlungsreferenztyp] int NOT NULL,
    [qr_zahlungsempfänger_name] nvarchar(70) NULL,
    [qr_zahlungsempfänger_strasse_postfach] nvarchar(70) NULL,
    [qr_zahlungsempfänger_hausnummer] nvarchar(16) NULL,
    [qr_zahlungsempfänger_plz] nvarchar(16) NULL,
    [qr_zahlungsempfänger_ort] nvarchar(35) NULL,
    [qr_zahlungsempfänger_isoländercode] nvarchar(2) NULL,
    [qr_qriban_iban] nvarchar(100) NULL,
    [qr_referenz_id] nvarchar(100) NULL,
    [standardaktivkontoid] int NULL,
    CONSTRAINT [PK_ESRDefinition] PRIMARY KEY ([esrdefinitionid])
)
GO

CREATE TABLE [dbo].[BerichtsDefinition] (
    [id] uniqueidentifier NOT NULL,
    [beschreibung_de] nvarchar(MAX) NULL,
    [beschreibung_de_mandat] nvarchar(MAX) NULL,
    [beschreibung_en] nvarchar(MAX) NULL,
    [beschreibung_fr] nvarchar(MAX) NULL,
    [beschreibung_it] nvarchar(MAX) NULL,
    [dllname] nvarchar(255) NOT NULL,
    [gruppe_de] nvarchar(255) NULL,
    [gruppe_de_mandat] nvarchar(255) NULL,
    [gruppe_en] nvarchar(255) NULL,
    [gruppe_fr] nvarchar(255) NULL,
    [gruppe_it] nvarchar(255) NULL,
    [titel_de] nvarchar(255) NOT NULL,
    [titel_de_mandat] nvarchar(255) NOT NULL,
    [titel_en] nvarchar(255) NOT NULL,
    [titel_fr] nvarchar(255) NOT NULL,
    [titel_it] nvarchar(255) NOT NULL,
    [im_menue_sichtbar] tinyint NOT NULL,
    [modifiziert] tinyint NOT NULL,
    [klassenname] nvarchar(255) NOT NULL,
    [referenz] nvarchar(255) NULL,
    [xmlkonfiguration] nvarchar(MAX) NULL,
    [nummer] nvarchar(10) NULL,
    [autostart] bit NOT NULL,
    [ersteller] nvarchar(250) NOT NULL,
    [erstelltam] datetime NOT NULL,
    [letzteränderer] nvarchar(250) NULL,
    [letzteänderungam] datetime NULL,
    [layoutdatei] image NULL,
    CONSTRAINT [PK_BerichtsDefinition] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[Datensicht] (
    [datensichtid] uniqueidentifier NOT NULL,
    [lEmployeeID] int NOT NULL,
    [bezeichnung] nvarchar(500) NOT NULL,
    [klasseid] int NOT NULL,
    [position] int NOT NULL,
    [istprivat] bit NOT NULL,
    [filterxml] nvarchar(MAX) NULL,
    [spaltenxml] nvarchar(MAX) NULL,
    [filtererweitertxml] nvarchar(MAX) NULL,
    CONSTRAINT [PK_Datensicht] PRIMARY KEY ([datensichtid])
)
GO

CREATE TABLE [dbo].[Dokument] (
    [dokumentid] uniqueidentifier NOT NULL,
    [aktivitaetsschrittid] uniqueidentifier NULL,
    [dateiname] nvarchar(MAX) NOT NULL,
    [art] int NOT NULL,
    [komprimierung] int NOT NULL,
    [anzahlbytes] int NOT NULL,
    [ersteller] nvarchar(250) NOT NULL,
    [erstelltam] datetime NOT NULL,
    [letzteränderer] nvarchar(250) NULL,
    [letzteänderungam] datetime NULL,
    [lInvoiceID] int NULL,
    [anhangerechnunglInvoiceID] int NULL,
    [daten] varbinary(MAX) NOT NULL,
    CONSTRAINT [PK_Dokument] PRIMARY KEY ([dokumentid])
)
GO

CREATE TABLE [dbo].[ERechnungsdefinition] (
    [erechnungsdefinitionid] uniqueidentifier NOT NULL,
    [bezeichnung] nvarchar(250) NOT NULL,
    [aktiv] bit NOT NULL,
    [rechnungsstellername] nvarchar(100) NULL,
    [rechnungsstelleradresse] nvarchar(250) NULL,
    [rechnungsstellerpostfach] nvarchar(100) NULL,
    [rechnungsstellerplz] nvarchar(10) NULL,
    [rechnungsstellerort] nvarchar(100) NULL,
    [rechnungsstellerisoländercode] nvarchar(20) NULL,
    [rechnungsstelleruid_mwstnr] nvarchar(100) NULL,
    [rechnungsstellermwstbefreit] bit NOT NULL,
    [zahlung_art] int NOT NULL,
    [zahlung_esrteilnehmernrpostkonto] nvarchar(100) NULL,
    [zahlung_kundenidentifikationbankkontonr] nvarchar(100) NULL,
    [zahlung_ibannr] nvarchar(100) NULL,
    [zahlung_qr_iban] nvarchar(100) NULL,
    [zahlung_qr_referenz_id] nvarchar(100) NULL,
    [rechnungsempfängerdarfbetragändern] bit NOT NULL,
    [einlieferformat] int NOT NULL,
    [kommunikationskanal] int NOT NULL,
    [konfigurationxml] nvarchar(MAX) NULL,
    [ersteller] nvarchar(250) NOT NULL,
    [erstelltam] datetime NOT NULL,
    [letzteränderer] nvarchar(250) NULL,
    [letzteänderungam] datetime NULL,
    [zahlung_bic] nvarchar(100) NULL,
    [zahlung_isoländercode] nvarchar(20) NULL,
    CONSTRAINT [PK_ERechnungsdefinition] PRIMARY KEY ([erechnungsdefinitionid])
)
GO

CREATE TABLE [dbo].[Feiertagskalender] (
    [feiertagskalenderid] uniqueidentifier NOT NULL,
    [bezeichnung] nvarchar(250) NOT NULL,
    [ersteller] nvarchar(250) NOT NULL,
    [erstelltam] datetime NOT NULL,
    [letzteränderer] nvarchar(250) NULL,
    [letzteänderungam] datetime NULL,
    CONSTRAINT [PK_Feiertagskalender] PRIMARY KEY ([feiertagskalenderid])
)
GO

CREATE TABLE [dbo].[FIBUSchnittstelle] (
    [fibuschnittstelleid] uniqueidentifier NOT NULL,
    [bezeichnung] nvarchar(250) NOT NULL,
    [format] int NOT NULL,
    [konfigurationxml] nvarchar(MAX) NULL,
    [ersteller] nvarchar(250) NOT NULL,
    [erstelltam] datetime NOT NULL,
    [letzteränderer] nvarchar(250) NULL,
    [letzteänderungam] datetime NULL,
    CONSTRAINT [PK_FIBUSchnittstelle] PRIMARY KEY ([fibuschnittstelleid])
)
GO

CREATE TABLE [dbo].[MandantEinstellung] (
    [mandanteinstellungid] uniqueidentifier NOT NULL,
    [esrdefinitionid] uniqueidentifier NOT NULL,
    [fibuschnittstelleid] uniqueidentifier NOT NULL,
    [bezeichnung] nvarchar(250) NOT NULL,
    [mwstnruid] nvarchar(250) NULL,
    [naechsterechnungsnr] int NULL,
    [pdfarchivdateisystempfad] nvarchar(MAX) NULL,
    [ersteller] nvarchar(250) NOT NULL,
    [erstelltam] datetime NOT NULL,
    [letzteränderer] nvarchar(250) NULL,
    [letzteänderungam] datetime NULL,
    CONSTRAINT [PK_MandantEinstellung] PRIMARY KEY ([mandanteinstellungid])
)
GO

CREATE TABLE [dbo].[tAccPayments] (
    [lAccPaymentID] int IDENTITY(1,1) NOT NULL,
    [lAccPaymInvID] int NULL,
    [lInvoiceID] int NULL,
    [lProjectID] int NOT NULL,
    [lCurrencyID] int NOT NULL,
    [lTaxKeyID] int NULL,
    [lIncomeAccountID] int NOT NULL,
    [decAmount] decimal(9,2) NOT NULL,
    [dtDueDate] datetime NOT NULL,
    [decTaxRate] decimal(9,2) NULL,
    [strText] nvarchar(MAX) NOT NULL,
    [strIntText] nvarchar(MAX) NULL,
    [strCreator] varchar(50) NULL,
    [strEditor] varchar(50) NULL,
    [dtCreated] datetime NULL,
    [dtEdited] datetime NULL,
    [sortierindex] int NULL,
    CONSTRAINT [PK_tAccPayments] PRIMARY KEY ([lAccPaymentID])
)
GO

CREATE TABLE [dbo].[tActivities] (
    [lActivityID] int IDENTITY(1,1) NOT NULL,
    [lMasterActivityID] int NOT NULL,
    [lIncomeAccountID] int NOT NULL,
    [lTaxKeyID] int NULL,
    [decHourlyRate] decimal(9,2) NOT NULL,
    [lTimeBudget] int NULL,
    [bForInvoice] bit NOT NULL,
    [bProductive] bit NOT NULL,
    [bUseEmpHRate] bit NOT NULL,
    [decHourlyRate1] decimal(9,2) NULL,
    [decHourlyRate2] decimal(9,2) NULL,
    [decHourlyRate3] decimal(9,2) NULL,
    [decHourlyRate4] decimal(9,2) NULL,
    [decHourlyRate5] decimal(9,2) NULL,
    [decHourlyRate6] decimal(9,2) NULL,
    [decHourlyRate7] decimal(9,2) NULL,
    [decHourlyRate8] decimal(9,2) NULL,
    [decHourlyRate9] decimal(9,2) NULL,
    [decHourlyRate10] decimal(9,2) NULL,
    [decHourlyRate11] decimal(9,2) NULL,
    [decHourlyRate12] decimal(9,2) NULL,
    [lExpectedTimeDifference] int NULL,
    [strControllingRemarks] nvarchar(500) NULL,
    [decHourlyRate13] decimal(9,2) NULL,
    [decHourlyRate14] decimal(9,2) NULL,
    [decHourlyRate15] decimal(9,2) NULL,
    [decHourlyRate16] decimal(9,2) NULL,
    [decHourlyRate17] decimal(9,2) NULL,
    [decHourlyRate18] decimal(9,2) NULL,
    [decHourlyRate19] decimal(9,2) NULL,
    [decHourlyRate20] decimal(9,2) NULL,
    [decHourlyRate21] decimal(9,2) NULL,
    [decHourlyRate22] decimal(9,2) NULL,
    [decHourlyRate23] decimal(9,2) NULL,
    [decHourlyRate24] decimal(9,2) NULL,
    CONSTRAINT [PK_tActivities] PRIMARY KEY ([lActivityID])
)
GO

CREATE TABLE [dbo].[tAuthorisationGroup] (
    [lAuthorisationGroupID] int IDENTITY(1,1) NOT NULL,
    [strDesignation] nvarchar(100) NOT NULL,
    [strRights] nvarchar(100) NOT NULL,
    CONSTRAINT [PK_tAuthorisationGroup] PRIMARY KEY ([lAuthorisationGroupID])
)
GO

CREATE TABLE [dbo].[tBookings] (
    [lBookingID] int IDENTITY(1,1) NOT NULL,
    [lEmployeeID] int NOT NULL,
    [dtDate] datetime NOT NULL,
    CONSTRAINT [PK_tBookings] PRIMARY KEY ([lBookingID])
)
GO

CREATE TABLE [dbo].[tBookingsLog] (
    [lBookingsLogID] int IDENTITY(1,1) NOT NULL,
    [lBookingID] int NOT NULL,
    [strText] nvarchar(500) NOT NULL,
    CONSTRAINT [PK_tBookingsLog] PRIMARY KEY ([lBookingsLogID])
)
GO

CREATE TABLE [dbo].[tContacts] (
    [lContactID] int IDENTITY(1,1) NOT NULL,
    [lOrganizationID] int NULL,
    [lTaxKeyID] int NULL,
    [strSalutation] nvarchar(100) NULL,
    [strLastName] nvarchar(100) NULL,
    [strFirstName] nvarchar(100) NULL,
    [strAddress1] nvarchar(250) NULL,
    [strAddress2] nvarchar(250) NULL,
    [strZipCode] nvarchar(10) NULL,
    [strResidence] nvarchar(100) NULL,
    [strNation] nvarchar(100) NULL,
    [strPhone] nvarchar(50) NULL,
    [strPhoneDirect] nvarchar(50) NULL,
    [strPhonePrivate] varchar(50) NULL,
    [strPhoneMobile] nvarchar(50) NULL,
    [strFax] nvarchar(50) NULL,
    [strEMailOffice] nvarchar(50) NULL,
    [strEMailPrivate] nvarchar(50) NULL,
    [strWebPageURL] nvarchar(100) NULL,
    [strDepartment] nvarchar(100) NULL,
    [strCapacity] nvarchar(100) NULL,
    [strRemarks] nvarchar(MAX) NULL,
    [bNoTax] bit NOT NULL,
    [lPAccNo] int NULL,
    [strAddrNo] varchar(13) NULL,
    [strImportID] varchar(200) NULL,
    [strClientNo] nvarchar(50) NULL,
    [aktiv] bit NOT NULL,
    [briefanrede] nvarchar(250) NULL,
    [erechnungsdefinitionid] uniqueidentifier NULL,
    [erechnungsempfängerteilnehmernr] nvarchar(250) NULL,
    [erechnungsstellerkundenidentifikation] nvarchar(250) NULL,
    [isoländercode] nvarchar(20) NULL,
    [geburtsdatum] datetime NULL,
    [ersteller] nvarchar(250) NOT NULL,
    [erstelltam] datetime NOT NULL,
    [letzteränderer] nvarchar(250) NULL,
    [letzteänderungam] datetime NULL,
    CONSTRAINT [PK_tContacts] PRIMARY KEY ([lContactID])
)
GO

CREATE TABLE [dbo].[tCostCenter] (
    [lCostCenterID] int IDENTITY(1,1) NOT NULL,
    [strCostCenterNo] nvarchar(50) NOT NULL,
    [strDesignation] nvarchar(100) NOT NULL,
    [bActive] bit NOT NULL,
    CONSTRAINT [PK_tCostCenter] PRIMARY KEY ([lCostCenterID])
)
GO

CREATE TABLE [dbo].[tCostUnit] (
    [lCostUnitID] int IDENTITY(1,1) NOT NULL,
    [strCostUnitNo] nvarchar(50) NOT NULL,
    [strDesignation] nvarchar(100) NOT NULL,
    [bActive] bit NOT NULL,
    CONSTRAINT [PK_tCostUnit] PRIMARY KEY ([lCostUnitID])
)
GO

CREATE TABLE [dbo].[_KSTKTRBudget] (
    [kstktrbudgetid] uniqueidentifier NOT NULL,
    [lCostUnitID] int NOT NULL,
    [jahr] int NOT NULL,
    [budget] decimal(18,2) NULL,
    CONSTRAINT [PK__KSTKTRBudget] PRIMARY KEY ([kstktrbudgetid])
)
GO

CREATE TABLE [dbo].[tCreditBalanceCorrections] (
    [lCredBalCorrID] int IDENTITY(1,1) NOT NULL,
    [lEmployeeID] int NOT NULL,
    [lTimeCorr] int NULL,
    [decHolidayClaim] decimal(9,2) NULL,
    [decCarry] decimal(9,2) NULL,
    [dtDate] datetime NOT NULL,
    [strRemarks] nvarchar(500) NULL,
    CONSTRAINT [PK_tCreditBalanceCorrections] PRIMARY KEY ([lCredBalCorrID])
)
GO

CREATE TABLE [dbo].[tDepartment] (
    [lDepartmentID] int IDENTITY(1,1) NOT NULL,
    [strDesignation] nvarchar(100) NOT NULL,
    CONSTRAINT [PK_tDepartment] PRIMARY KEY ([lDepartmentID])
)
GO

CREATE TABLE [dbo].[tEmployees] (
    [lEmployeeID] int IDENTITY(1,1) NOT NULL,
    [lLanguageID] int NULL,
    [lPersonalNo] int NOT NULL,
    [strLogin] nvarchar(50) NOT NULL,
    [strPwd] nvarchar(50) NOT NULL,
    [strLastName] nvarchar(50) NOT NULL,
    [strFirstName] nvarchar(50) NOT NULL,
    [dtEntryDate] datetime NOT NULL,
    [dtExitDate] datetime NULL,
    [strPhoneInternal] nvarchar(10) NULL,
    [strPhoneDirect] nvarchar(50) NULL,
    [strPhonePrivate] nvarchar(50) NULL,
    [strPhoneMobile] nvarchar(50) NULL,
    [strEMailOffice] nvarchar(50) NULL,
    [strEMailPrivate] nvarchar(50) NULL,
    [strAddress1] nvarchar(50) NULL,
    [strAddress2] nvarchar(50) NULL,
    [strZipCode] nvarchar(10) NULL,
    [strResidence] nvarchar(50) NULL,
    [strNation] nvarchar(50) NULL,
    [strNativePlace] nvarchar(50) NULL,
    [dtBirthdate] datetime NULL,
    [strOldAgeInsuranceNo] nvarchar(20) NULL,
    [decExternallyHourlyRate] decimal(9,2) NOT NULL,
    [bUseHourlyRateAlways] bit NOT NULL,
    [strRights] nvarchar(100) NOT NULL,
    [strRemarks] nvarchar(500) NULL,
    [bConsolidateTime] bit NOT NULL,
    [tinPrefWorkMode] tinyint NOT NULL,
    [bFastLogin] bit NOT NULL,
    [lAuthorisationGroupID] int NULL,
    [lScaleID] int NULL,
    [lDepartmentID] int NULL,
    [bUseRounding] bit NOT NULL,
    [strSyncFolder] nvarchar(500) NULL,
    [bLoggedIn] bit NOT NULL,
    [lLastActivitiesCount] int NOT NULL,
    [bLastActivitiesAutoRefresh] bit NOT NULL,
    [bShowProjectNo] bit NOT NULL,
    [lCostCenterID] int NULL,
    [bExpandTreeStructure] bit NOT NULL,
    [strCreator] varchar(50) NULL,
    [strEditor] varchar(50) NULL,
    [dtCreated] datetime NULL,
    [dtEdited] datetime NULL,
    [bShowClientNo] bit NOT NULL,
    [lAnzahlZeilenInListen] int NOT NULL,
    [tagesansichtzeit] bit NOT NULL,
    [tagesansichttermine] bit NOT NULL,
    [aktivitaetskontextsichtbar] bit NOT NULL,
    [outlookaufgabenabgleichen] bit NOT NULL,
    [outlooktermineabgleichen] bit NOT NULL,
    [outlookaufgabenabweichenderordner] nvarchar(1000) NULL,
    [outlooktermineabweichenderordner] nvarchar(1000) NULL,
    [outlookaufgabenkategorien] nvarchar(250) NULL,
    [outlookterminekategorien] nvarchar(250) NULL,
    [outlookterminemaxalterintagen] int NOT NULL,
    [outlookabgleichintervallinminuten] int NOT NULL,
    [outlookemailaktivitaeten] int NOT NULL,
    CONSTRAINT [PK_tEmployees] PRIMARY KEY ([lEmployeeID])
)
GO

CREATE TABLE [dbo].[tEmployment] (
    [lEmploymentID] int IDENTITY(1,1) NOT NULL,
    [lEmployeeID] int NOT NULL,
    [dtValidFrom] datetime NOT NULL,
    [decPercent] decimal(9,2) NOT NULL,
    [feiertagskalenderid] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_tEmployment] PRIMARY KEY ([lEmploymentID])
)
GO

CREATE TABLE [dbo].[tExpenseServices] (
    [lExpenseServiceID] int IDENTITY(1,1) NOT NULL,
    [lInvoiceID] int NULL,
    [lStructureID] int NOT NULL,
    [lEmployeeID] int NOT NULL,
    [lMasterExpenseID] int NOT NULL,
    [lCurrencyID] int NOT NULL,
    [lTaxKeyID] int NULL,
    [lIncomeAccountID] int NOT NULL,
    [dtDate] datetime NOT NULL,
    [decQuantity] decimal(9,2) NOT NULL,
    [decInternallyCosts] decimal(9,2) NULL,
    [decExternallyCosts] decimal(9,2) NULL,
    [decAmountInvoiced] decimal(9,2) NULL,
    [decTaxRate] decimal(9,2) NULL,
    [bForInvoice] bit NOT NULL,
    [strRemarks] nvarchar(MAX) NULL,
    [dtCleared] datetime NULL,
    [strIntRemarks] nvarchar(MAX) NULL,
    [strCreator] varchar(50) NULL,
    [strEditor] varchar(50) NULL,
    [dtCreated] datetime NULL,
    [dtEdited] datetime NULL,
    CONSTRAINT [PK_tExpenseServices] PRIMARY KEY ([lExpenseServiceID])
)
GO

CREATE TABLE [dbo].[tExpenseSrvRpt] (
    [lInvoiceRptDefinitionID] int NOT NULL,
    [lSheetType] int NOT NULL,
    [bDspEffectiveAmount] bit NOT NULL,
    [bDspGlobalInvEntries] bit NOT NULL,
    CONSTRAINT [PK_tExpenseSrvRpt] PRIMARY KEY ([lInvoiceRptDefinitionID], [lSheetType])
)
GO

CREATE TABLE [dbo].[tFavorites] (
    [lFavoriteID] int IDENTITY(1,1) NOT NULL,
    [lActivityID] int NOT NULL,
    [lEmployeeID] int NOT NULL,
    [lSortOrder] int NOT NULL,
    [strDesignation] nvarchar(200) NOT NULL,
    CONSTRAINT [PK_tFavorites] PRIMARY KEY ([lFavoriteID])
)
GO

CREATE TABLE [dbo].[tFees] (
    [lFeeID] int IDENTITY(1,1) NOT NULL,
    [lFeeTaskID] int NOT NULL,
    [lInvoiceID] int NULL,
    [lCurrencyID] int NOT NULL,
    [dtDueDate] datetime NOT NULL,
    [decAmount] decimal(9,2) NOT NULL,
    [internekosten] decimal(9,2) NULL,
    [dtInvoicedAt] datetime NULL,
    [decTaxRate] decimal(9,2) NULL,
    [strText] nvarchar(MAX) NOT NULL,
    [strIntText] nvarchar(MAX) NULL,
    [ersteller] nvarchar(250) NULL,
    [erstelltam] datetime NULL,
    [letzteränderer] nvarchar(250) NULL,
    [letzteänderungam] datetime NULL,
    [sortierindex] int NULL,
    CONSTRAINT [PK_tFees] PRIMARY KEY ([lFeeID])
)
GO

CREATE TABLE [dbo].[tFeeTasks] (
    [lFeeTaskID] int IDENTITY(1,1) NOT NULL,
    [lProjectID] int NOT NULL,
    [lCurrencyID] int NOT NULL,
    [lTaxKeyID] int NULL,
    [lIncomeAccountID] int NOT NULL,
    [decAmount] decimal(9,2) NOT NULL,
    [internekosten] decimal(9,2) NULL,
    [dtDueDate] datetime NOT NULL,
    [dtEndDate] datetime NULL,
    [lInterval] int NOT NULL,
    [strText] nvarchar(MAX) NOT NULL,
    [strIntText] nvarchar(MAX) NULL,
    [strCreator] varchar(50) NULL,
    [strEditor] varchar(50) NULL,
    [dtCreated] datetime NULL,
    [dtEdited] datetime NULL,
    CONSTRAINT [PK_tFeeTasks] PRIMARY KEY ([lFeeTaskID])
)
GO

CREATE TABLE [dbo].[tIntHourlyRate] (
    [lIntHourlyRateID] int IDENTITY(1,1) NOT NULL,
    [lEmployeeID] int NOT NULL,
    [dtValidFrom] datetime NOT NULL,
    [decHourlyRate] decimal(9,2) NOT NULL,
    CONSTRAINT [PK_tIntHourlyRate] PRIMARY KEY ([lIntHourlyRateID])
)
GO

CREATE TABLE [dbo].[tInvCurFactors] (
    [lInvCurFactorID] int IDENTITY(1,1) NOT NULL,
    [lInvoiceID] int NOT NULL,
    [lCurrencyID] int NOT NULL,
    [decFactor] decimal(9,4) NOT NULL,
    CONSTRAINT [PK_tInvCurFactors] PRIMARY KEY ([lInvCurFactorID])
)
GO

CREATE TABLE [dbo].[tInvoices] (
    [lInvoiceID] int IDENTITY(1,1) NOT NULL,
    [lInvoiceNo] int NOT NULL,
    [lCurrencyID] int NOT NULL,
    [lLanguageID] int NOT NULL,
    [lCreatorID] int NOT NULL,
    [lProjectID] int NOT NULL,
    [bankverbindungid] uniqueidentifier NOT NULL,
    [dtPerDate] datetime NOT NULL,
    [dtInvoiceDate] datetime NOT NULL,
    [decAmount] decimal(9,2) NOT NULL,
    [mahngebuehren] decimal(18,2) NULL,
    [strAddress] nvarchar(MAX) NOT NULL,
    [strInvoiceText] nvarchar(MAX) NULL,
    [strInvoiceRemarks] nvarchar(MAX) NULL,
    [dtLastDunning] datetime NULL,
    [lNoOfDunnings] int NULL,
    [strCondition] nvarchar(100) NOT NULL,
    [lTermOfPayment] int NOT NULL,
    [lDocumentNo] int NULL,
    [decCurFactor] decimal(9,4) NULL,
    [strTimeServices] nvarchar(100) NULL,
    [strExpServices] nvarchar(100) NULL,
    [strMatServices] nvarchar(100) NULL,
    [strLumpSums] nvarchar(100) NULL,
    [strFees] nvarchar(100) NULL,
    [strProjectLabel] nvarchar(100) NULL,
    [strAccPayments] nvarchar(100) NULL,
    [bBeforev300] bit NULL,
    [lInvoiceRptDefinitionID] int NOT NULL,
    [strTaxRate] nvarchar(100) NULL,
    [lMasterInvoiceStateID] int NULL,
    [strProjectText] nvarchar(MAX) NULL,
    [strPeriod] nvarchar(150) NULL,
    [tinRundungsart] tinyint NOT NULL,
    [summezahlungen] decimal(9,2) NULL,
    [letztezahlung] datetime NULL,
    [bestellreferenz] nvarchar(250) NULL,
    [bestelldatum] datetime NULL,
    [erechnungeingereichtam] datetime NULL,
    [erechnunglog] nvarchar(MAX) NULL,
    [zuabschlaege] nvarchar(100) NULL,
    [zahlungspflichtiger_name] nvarchar(70) NULL,
    [zahlungspflichtiger_adresse1] nvarchar(70) NULL,
    [zahlungspflichtiger_plz] nvarchar(16) NULL,
    [zahlungspflichtiger_ort] nvarchar(35) NULL,
    [zahlungspflichtiger_isoländercode] nvarchar(2) NULL,
    [interne_bemerkungen] nvarchar(MAX) NULL,
    [erstelltam] datetime NOT NULL,
    [letzteränderer] nvarchar(250) NULL,
    [letzteänderungam] datetime NULL,
    [pdfarchivdateiname] nvarchar(MAX) NULL,
    CONSTRAINT [PK_tInvoices] PRIMARY KEY ([lInvoiceID])
)
GO

CREATE TABLE [dbo].[tInvoiceRptDefinition] (
    [lInvoiceRptDefinitionID] int IDENTITY(1,1) NOT NULL,
    [strDesignation] nvarchar(100) NOT NULL,
    [strInvoiceText] nvarchar(MAX) NULL,
    [strInvoiceText_en] nvarchar(MAX) NULL,
    [strInvoiceText_fr] nvarchar(MAX) NULL,
    [strInvoiceRemarks] nvarchar(MAX) NULL,
    [strInvoiceRemarks_en] nvarchar(MAX) NULL,
    [strInvoiceRemarks_fr] nvarchar(MAX) NULL,
    [strTimeServices] nvarchar(100) NULL,
    [strTimeServices_en] nvarchar(100) NULL,
    [strTimeServices_fr] nvarchar(100) NULL,
    [strExpServices] nvarchar(100) NULL,
    [strExpServices_en] nvarchar(100) NULL,
    [strExpServices_fr] nvarchar(100) NULL,
    [strMatServices] nvarchar(100) NULL,
    [strMatServices_en] nvarchar(100) NULL,
    [strMatServices_fr] nvarchar(100) NULL,
    [strLumpSums] nvarchar(100) NULL,
    [strLumpSums_en] nvarchar(100) NULL,
    [strLumpSums_fr] nvarchar(100) NULL,
    [strFees] nvarchar(100) NULL,
    [strFees_en] nvarchar(100) NULL,
    [strFees_fr] nvarchar(100) NULL,
    [strProjectLabel] nvarchar(100) NULL,
    [strProjectLabel_en] nvarchar(100) NULL,
    [strProjectLabel_fr] nvarchar(100) NULL,
    [strAccPayments] nvarchar(100) NULL,
    [strAccPayments_en] nvarchar(100) NULL,
    [strAccPayments_fr] nvarchar(100) NULL,
    [strTaxRate] nvarchar(100) NULL,
    [strTaxRate_en] nvarchar(100) NULL,
    [strTaxRate_fr] nvarchar(100) NULL,
    [zuabschlaege] nvarchar(100) NULL,
    [zuabschlaege_en] nvarchar(100) NULL,
    [zuabschlaege_fr] nvarchar(100) NULL,
    [qrrechnungvalidieren] bit NOT NULL,
    [positiondeckblatt] int NOT NULL,
    [positionzusatzblatt] int NOT NULL,
    [positionzeitleistungen] int NOT NULL,
    [positionspesenleistungen] int NOT NULL,
    [positionmaterialleistungen] int NOT NULL,
    [positionpauschalen] int NOT NULL,
    [positionhonorare] int NOT NULL,
    [positionakonto] int NOT NULL,
    [positionqrrechnung] int NOT NULL,
    CONSTRAINT [PK_tInvoiceRptDefinition] PRIMARY KEY ([lInvoiceRptDefinitionID])
)
GO

CREATE TABLE [dbo].[tInvoiceRptFile] (
    [lSheetType] int NOT NULL,
    [lInvoiceRptDefinitionID] int NOT NULL,
    [lPrinterID] int NULL,
    [strInvRptFile] varchar(200) NULL,
    [lIndRptID] int NULL,
    [berichtsdefinitionid] uniqueidentifier NULL,
    CONSTRAINT [PK_tInvoiceRptFile] PRIMARY KEY ([lSheetType], [lInvoiceRptDefinitionID])
)
GO

CREATE TABLE [dbo].[tLanguages] (
    [lLanguageID] int NOT NULL,
    [strDesignation] nvarchar(100) NOT NULL,
    [bInvoiceOnly] bit NOT NULL,
    CONSTRAINT [PK_tLanguages] PRIMARY KEY ([lLanguageID])
)
GO

CREATE TABLE [dbo].[tLicenseKey] (
    [strLicenseKey] varchar(100) NOT NULL,
    CONSTRAINT [PK_tLicenseKey] PRIMARY KEY ([strLicenseKey])
)
GO

CREATE TABLE [dbo].[tLumpSums] (
    [lLumpSumID] int IDENTITY(1,1) NOT NULL,
    [lInvoiceID] int NULL,
    [lProjectID] int NOT NULL,
    [lCurrencyID] int NOT NULL,
    [lTaxKeyID] int NULL,
    [lIncomeAccountID] int NOT NULL,
    [decAmount] decimal(9,2) NOT NULL,
    [internekosten] decimal(9,2) NULL,
    [dtDueDate] datetime NOT NULL,
    [decTaxRate] decimal(9,2) NULL,
    [strText] nvarchar(MAX) NOT NULL,
    [strIntText] nvarchar(MAX) NULL,
    [strCreator] varchar(50) NULL,
    [strEditor] varchar(50) NULL,
    [dtCreated] datetime NULL,
    [dtEdited] datetime NULL,
    [zuabschlag] bit NOT NULL,
    [automatischgeneriert] bit NOT NULL,
    [sortierindex] int NULL,
    CONSTRAINT [PK_tLumpSums] PRIMARY KEY ([lLumpSumID])
)
GO

CREATE TABLE [dbo].[tMasterAccounts] (
    [lMasterAccountID] int IDENTITY(1,1) NOT NULL,
    [strAccountNo] nvarchar(13) NOT NULL,
    [strDesignation] nvarchar(100) NOT NULL,
    [tinType] tinyint NOT NULL,
    [aktiv] bit NOT NULL,
    CONSTRAINT [PK_tMasterAccounts] PRIMARY KEY ([lMasterAccountID])
)
GO

CREATE TABLE [dbo].[tMasterActivities] (
    [lMasterActivityID] int IDENTITY(1,1) NOT NULL,
    [lIncomeAccountID] int NOT NULL,
    [lTaxKeyID] int NULL,
    [lCurrencyID] int NOT NULL,
    [strDesignation] nvarchar(100) NOT NULL,
    [decHourlyRate] decimal(9,2) NOT NULL,
    [bUseEmpHRate] bit NOT NULL,
    [decHourlyRate1] decimal(9,2) NULL,
    [decHourlyRate2] decimal(9,2) NULL,
    [decHourlyRate3] decimal(9,2) NULL,
    [decHourlyRate4] decimal(9,2) NULL,
    [decHourlyRate5] decimal(9,2) NULL,
    [decHourlyRate6] decimal(9,2) NULL,
    [decHourlyRate7] decimal(9,2) NULL,
    [decHourlyRate8] decimal(9,2) NULL,
    [decHourlyRate9] decimal(9,2) NULL,
    [decHourlyRate10] decimal(9,2) NULL,
    [decHourlyRate11] decimal(9,2) NULL,
    [decHourlyRate12] decimal(9,2) NULL,
    [bActive] bit NOT NULL,
    [lSortIndex] int NULL,
    [decHourlyRate13] decimal(9,2) NULL,
    [decHourlyRate14] decimal(9,2) NULL,
    [decHourlyRate15] decimal(9,2) NULL,
    [decHourlyRate16] decimal(9,2) NULL,
    [decHourlyRate17] decimal(9,2) NULL,
    [decHourlyRate18] decimal(9,2) NULL,
    [decHourlyRate19] decimal(9,2) NULL,
    [decHourlyRate20] decimal(9,2) NULL,
    [decHourlyRate21] decimal(9,2) NULL,
    [decHourlyRate22] decimal(9,2) NULL,
    [decHourlyRate23] decimal(9,2) NULL,
    [decHourlyRate24] decimal(9,2) NULL,
    CONSTRAINT [PK_tMasterActivities] PRIMARY KEY ([lMasterActivityID])
)
GO

CREATE TABLE [dbo].[tMasterCurrencies] (
    [lMasterCurrencyID] int IDENTITY(1,1) NOT NULL,
    [strCurrency] nvarchar(10) NOT NULL,
    [decFactor] decimal(9,4) NOT NULL,
    [dtValidAt] datetime NOT NULL,
    [strDebtorAccountNo] nvarchar(100) NULL,
    CONSTRAINT [PK_tMasterCurrencies] PRIMARY KEY ([lMasterCurrencyID])
)
GO

CREATE TABLE [dbo].[tMasterExpenses] (
    [lMasterExpenseID] int IDENTITY(1,1) NOT NULL,
    [lIncomeAccountID] int NOT NULL,
    [lTaxKeyID] int NULL,
    [lCurrencyID] int NOT NULL,
    [strDesignation] nvarchar(100) NOT NULL,
    [bezeichnung_en] nvarchar(100) NULL,
    [bezeichnung_fr] nvarchar(100) NULL,
    [bezeichnung_it] nvarchar(100) NULL,
    [decInternallyCosts] decimal(9,2) NULL,
    [decExternallyCosts] decimal(9,2) NULL,
    [bActive] bit NOT NULL,
    [lExpenseAccountID] int NULL,
    [bUseForInternAccounting] bit NOT NULL,
    CONSTRAINT [PK_tMasterExpenses] PRIMARY KEY ([lMasterExpenseID])
)
GO

CREATE TABLE [dbo].[tMasterInvConditions] (
    [lMasterInvCondID] int IDENTITY(1,1) NOT NULL,
    [strDesignation] nvarchar(100) NOT NULL,
    [strDesignation_en] nvarchar(100) NULL,
    [strDesignation_fr] nvarchar(100) NULL,
    [lTermOfPayment] int NOT NULL,
    [fibucode] nvarchar(100) NULL,
    CONSTRAINT [PK_tMasterInvConditions] PRIMARY KEY ([lMasterInvCondID])
)
GO

CREATE TABLE [dbo].[tMasterInvoiceState] (
    [lMasterInvoiceStateID] int IDENTITY(1,1) NOT NULL,
    [strDesignation] nvarchar(100) NOT NULL,
    CONSTRAINT [PK_tMasterInvoiceState] PRIMARY KEY ([lMasterInvoiceStateID])
)
GO

CREATE TABLE [dbo].[tMasterMaterials] (
    [lMasterMaterialID] int IDENTITY(1,1) NOT NULL,
    [lIncomeAccountID] int NOT NULL,
    [lTaxKeyID] int NULL,
    [lCurrencyID] int NOT NULL,
    [strDesignation] nvarchar(100) NOT NULL,
    [bezeichnung_en] nvarchar(100) NULL,
    [bezeichnung_fr] nvarchar(100) NULL,
    [bezeichnung_it] nvarchar(100) NULL,
    [decInternallyCosts] decimal(9,2) NULL,
    [decExternallyCosts] decimal(9,2) NULL,
    [bActive] bit NOT NULL,
    CONSTRAINT [PK_tMasterMaterials] PRIMARY KEY ([lMasterMaterialID])
)
GO

CREATE TABLE [dbo].[tMasterPubHolidays] (
    [lMasterPubHolidayID] int IDENTITY(1,1) NOT NULL,
    [strDesignation] nvarchar(100) NOT NULL,
    [dtDate] datetime NOT NULL,
    [decDuration] decimal(9,3) NOT NULL,
    [bValidEveryYear] bit NOT NULL,
    [feiertagskalenderid] uniqueidentifier NOT NULL,
    [ersteller] nvarchar(250) NOT NULL,
    [erstelltam] datetime NOT NULL,
    [letzteränderer] nvarchar(250) NULL,
    [letzteänderungam] datetime NULL,
    CONSTRAINT [PK_tMasterPubHolidays] PRIMARY KEY ([lMasterPubHolidayID])
)
GO

CREATE TABLE [dbo].[tMasterTaxKeys] (
    [lMasterTaxKeyID] int IDENTITY(1,1) NOT NULL,
    [lPassiveAccountID] int NOT NULL,
    [strDesignation] nvarchar(100) NOT NULL,
    [bActive] bit NOT NULL,
    CONSTRAINT [PK_tMasterTaxKeys] PRIMARY KEY ([lMasterTaxKeyID])
)
GO

CREATE TABLE [dbo].[tMasterTextTemplates] (
    [lMasterTextTemplateID] int IDENTITY(1,1) NOT NULL,
    [strShortCut] nvarchar(10) NULL,
    [strText] nvarchar(MAX) NOT NULL,
    [strText_en] nvarchar(MAX) NULL,
    [strText_fr] nvarchar(MAX) NULL,
    [lServiceTypeCode] int NOT NULL,
    CONSTRAINT [PK_tMasterTextTemplates] PRIMARY KEY ([lMasterTextTemplateID])
)
GO

CREATE TABLE [dbo].[tMaterialServices] (
    [lMaterialServiceID] int IDENTITY(1,1) NOT NULL,
    [lInvoiceID] int NULL,
    [lStructureID] int NOT NULL,
    [lEmployeeID] int NOT NULL,
    [lCurrencyID] int NOT NULL,
    [lMasterMaterialID] int NOT NULL,
    [lIncomeAccountID] int NOT NULL,
    [lTaxKeyID] int NULL,
    [dtDate] datetime NOT NULL,
    [decQuantity] decimal(9,2) NOT NULL,
    [decInternallyCosts] decimal(9,2) NULL,
    [decExternallyCosts] decimal(9,2) NULL,
    [decAmountInvoiced] decimal(9,2) NULL,
    [decTaxRate] decimal(9,2) NULL,
    [strRemarks] nvarchar(MAX) NULL,
    [strIntRemarks] nvarchar(MAX) NULL,
    [strCreator] varchar(50) NULL,
    [strEditor] varchar(50) NULL,
    [dtCreated] datetime NULL,
    [dtEdited] datetime NULL,
    CONSTRAINT [PK_tMaterialServices] PRIMARY KEY ([lMaterialServiceID])
)
GO

CREATE TABLE [dbo].[tMaterialSrvRpt] (
    [lInvoiceRptDefinitionID] int NOT NULL,
    [lSheetType] int NOT NULL,
    [bDspEffectiveAmount] bit NOT NULL,
    CONSTRAINT [PK_tMaterialSrvRpt] PRIMARY KEY ([lInvoiceRptDefinitionID], [lSheetType])
)
GO

CREATE TABLE [dbo].[tOrganizations] (
    [lOrganizationID] int IDENTITY(1,1) NOT NULL,
    [strDesignation] nvarchar(250) NOT NULL,
    [strAddress1] nvarchar(250) NULL,
    [strAddress2] nvarchar(250) NULL,
    [strZipCode] nvarchar(10) NULL,
    [strResidence] nvarchar(100) NULL,
    [strNation] nvarchar(100) NULL,
    [strRemarks] varchar(MAX) NULL,
    [strPhone] nvarchar(50) NULL,
    [strFax] nvarchar(50) NULL,
    [strWebPageURL] nvarchar(100) NULL,
    [emailadresse] nvarchar(250) NULL,
    [strImportID] varchar(200) NULL,
    [bUseForInvoiceAddress] bit NOT NULL,
    [strClientNo] varchar(50) NULL,
    [erechnungsdefinitionid] uniqueidentifier NULL,
    [erechnungsempfängerteilnehmernr] nvarchar(250) NULL,
    [erechnungsstellerkundenidentifikation] nvarchar(250) NULL,
    [isoländercode] nvarchar(20) NULL,
    [debitorenpknr] int NULL,
    [aktiv] bit NOT NULL,
    [ersteller] nvarchar(250) NOT NULL,
    [erstelltam] datetime NOT NULL,
    [letzteränderer] nvarchar(250) NULL,
    [letzteänderungam] datetime NULL,
    CONSTRAINT [PK_tOrganizations] PRIMARY KEY ([lOrganizationID])
)
GO

CREATE TABLE [dbo].[tPayments] (
    [lPaymentID] int IDENTITY(1,1) NOT NULL,
    [lInvoiceID] int NOT NULL,
    [lAccountNoID] int NOT NULL,
    [dtDate] datetime NOT NULL,
    [decAmount] decimal(9,2) NOT NULL,
    [lDocumentNo] int NULL,
    CONSTRAINT [PK_tPayments] PRIMARY KEY ([lPaymentID])
)
GO

-- Summe und Datum der Zahlungen einer Rechnung (tInvoices.summezahlungen, letztezahlung): der Code liest sie nur.
CREATE TRIGGER [dbo].[trg_tPayments_Rechnung] ON [dbo].[tPayments] AFTER INSERT, UPDATE, DELETE AS
UPDATE [dbo].[tInvoices] SET
    [summezahlungen] = (SELECT SUM([decAmount]) FROM [dbo].[tPayments] WHERE [tPayments].[lInvoiceID] = [tInvoices].[lInvoiceID]),
    [letztezahlung] = (SELECT MAX([dtDate]) FROM [dbo].[tPayments] WHERE [tPayments].[lInvoiceID] = [tInvoices].[lInvoiceID])
WHERE [lInvoiceID] IN (SELECT [lInvoiceID] FROM inserted UNION SELECT [lInvoiceID] FROM deleted)
GO

CREATE TABLE [dbo].[tPrinter] (
    [lPrinterID] int IDENTITY(1,1) NOT NULL,
    [strDesignation] nvarchar(500) NOT NULL,
    [lCopies] int NOT NULL,
    [lPaperBinCode] int NULL,
    [strDeviceName] nvarchar(500) NOT NULL,
    [strPaperBin] nvarchar(500) NULL,
    CONSTRAINT [PK_tPrinter] PRIMARY KEY ([lPrinterID])
)
GO

CREATE TABLE [dbo].[tProjects] (
    [lProjectID] int IDENTITY(1,1) NOT NULL,
    [lContactID] int NULL,
    [lTaxKeyID] int NULL,
    [lBrokerID] int NULL,
    [lCurrencyID] int NOT NULL,
    [lProjectTypeID] int NULL,
    [lCostUnitID] int NULL,
    [strProjectNo] varchar(50) NOT NULL,
    [dtCreation] datetime NOT NULL,
    [dtOrder] datetime NULL,
    [dtStart] datetime NULL,
    [dtEnd] datetime NULL,
    [tinState] tinyint NOT NULL,
    [bTimeServicesInvoicible] bit NOT NULL,
    [bExpenseServicesInvoicible] bit NOT NULL,
    [bVisibleForAll] bit NOT NULL,
    [strNotice1] nvarchar(MAX) NULL,
    [strNotice1Title] varchar(100) NULL,
    [strNotice2] nvarchar(MAX) NULL,
    [strNotice2Title] varchar(100) NULL,
    [strNotice3] nvarchar(MAX) NULL,
    [strNotice3Title] varchar(100) NULL,
    [strNotice4] nvarchar(MAX) NULL,
    [strNotice4Title] varchar(100) NULL,
    [bProductive] bit NOT NULL,
    [bNoTax] bit NOT NULL,
    [strInvoiceAddress] varchar(250) NULL,
    [decTimeBudgetInc] decimal(9,2) NULL,
    [decExpBudgetInc] decimal(9,2) NULL,
    [decMaterialBudgetInc] decimal(9,2) NULL,
    [decLumpSumBudgetInc] decimal(9,2) NULL,
    [decTimeBudgetExp] decimal(9,2) NULL,
    [decExpBudgetExp] decimal(9,2) NULL,
    [decMaterialBudgetExp] decimal(9,2) NULL,
    [budgetaufwandpauschalen] decimal(9,2) NULL,
    [budgetaufwandhonorare] decimal(9,2) NULL,
    [decHourlyRate] decimal(9,2) NULL,
    [decFeeBudgetInc] decimal(9,2) NULL,
    [lIncomeAccountID] int NULL,
    [lInvoiceRptDefinitionID] int NOT NULL,
    [spracheid] int NOT NULL,
    [bDoNotBookToFIBU] bit NOT NULL,
    [decHourlyRateDefault] decimal(9,2) NULL,
    [lMasterInvCondID] int NOT NULL,
    [strCreator] varchar(50) NULL,
    [strEditor] varchar(50) NULL,
    [dtEdited] datetime NULL,
    [strInvoiceText] nvarchar(MAX) NULL,
    [tinRundungsart] tinyint NOT NULL,
    [strProjectName] varchar(100) NULL,
    [mandanteinstellungid] uniqueidentifier NOT NULL,
    [bestellreferenz] nvarchar(250) NULL,
    [warnhinweis] nvarchar(MAX) NULL,
    [rechnungskontaktid] int NULL,
    [rechnungsorganisationsid] int NULL,
    [lOrganizationID] int NULL,
    [bankverbindungid] uniqueidentifier NOT NULL,
    [ertragskontospesenausstammdaten] bit NOT NULL,
    [ertragskontomaterialausstammdaten] bit NOT NULL,
    [zuabschlagvorlageid] uniqueidentifier NULL,
    CONSTRAINT [PK_tProjects] PRIMARY KEY ([lProjectID])
)
GO

CREATE TABLE [dbo].[tProjectDocuments] (
    [lProjectDocumentID] int IDENTITY(1,1) NOT NULL,
    [lProjectID] int NOT NULL,
    [strFilename] nvarchar(550) NOT NULL,
    CONSTRAINT [PK_tProjectDocuments] PRIMARY KEY ([lProjectDocumentID])
)
GO

CREATE TABLE [dbo].[tProjectTeam] (
    [lProjectTeamID] int IDENTITY(1,1) NOT NULL,
    [lEmployeeID] int NOT NULL,
    [lProjectID] int NOT NULL,
    [bProjectLeader] bit NOT NULL,
    [decHourlyRate] decimal(9,2) NULL,
    CONSTRAINT [PK_tProjectTeam] PRIMARY KEY ([lProjectTeamID])
)
GO

CREATE TABLE [dbo].[tProjectType] (
    [lProjectTypeID] int IDENTITY(1,1) NOT NULL,
    [strDesignation] varchar(100) NOT NULL,
    CONSTRAINT [PK_tProjectType] PRIMARY KEY ([lProjectTypeID])
)
GO

CREATE TABLE [dbo].[tScale] (
    [lScaleID] int NOT NULL,
    [strDesignation] nvarchar(100) NOT NULL,
    [bUsed] bit NOT NULL,
    [lSortKey] int NOT NULL,
    CONSTRAINT [PK_tScale] PRIMARY KEY ([lScaleID])
)
GO

CREATE TABLE [dbo].[tScheduledItem] (
    [lScheduledItemID] int IDENTITY(1,1) NOT NULL,
    [lStructureID] int NOT NULL,
    [lEmployeeID] int NOT NULL,
    [dtFrom] datetime NOT NULL,
    [dtTo] datetime NOT NULL,
    [lDuration] int NOT NULL,
    [strRemarks] varchar(1000) NULL,
    [bIsFixed] bit NOT NULL,
    CONSTRAINT [PK_tScheduledItem] PRIMARY KEY ([lScheduledItemID])
)
GO

CREATE TABLE [dbo].[tSettings] (
    [lSettingID] int NOT NULL,
    [lValue] int NULL,
    [strValue] varchar(MAX) NULL,
    [dblValue] decimal(9,2) NULL,
    [dtValue] datetime NULL,
    [bValue] bit NOT NULL,
    [strDescription] varchar(100) NULL,
    [imgValue] image NULL,
    CONSTRAINT [PK_tSettings] PRIMARY KEY ([lSettingID])
)
GO

CREATE TABLE [dbo].[tStructures] (
    [lStructureID] int NOT NULL,
    [lParentID] int NOT NULL,
    [projektid] int NOT NULL,
    [aktivitaetid] int NULL,
    [strDesignation] nvarchar(100) NOT NULL,
    [bActive] bit NOT NULL,
    [lSortIndex] int NULL,
    [decBudgetInc] decimal(9,2) NULL,
    [decBudgetExp] decimal(9,2) NULL,
    CONSTRAINT [PK_tStructures] PRIMARY KEY ([lStructureID])
)
GO

CREATE TABLE [dbo].[tTasks] (
    [lTaskID] int IDENTITY(1,1) NOT NULL,
    [lCreatorID] int NOT NULL,
    [lResponsibleID] int NOT NULL,
    [lOrganizationID] int NULL,
    [lContactID] int NULL,
    [lProjectID] int NULL,
    [dtCreation] datetime NOT NULL,
    [strSubject] nvarchar(255) NOT NULL,
    [dtDueDate] datetime NULL,
    [dtStart] datetime NULL,
    [dtEnd] datetime NULL,
    [dtRemember] datetime NULL,
    [tinState] tinyint NULL,
    [tinPriority] tinyint NOT NULL,
    [lDone] tinyint NULL,
    [strText] nvarchar(MAX) NULL,
    [dtRememberAgain] datetime NULL,
    [lInterval] int NULL,
    [tinIntervalUnit] tinyint NULL,
    [von] datetime NULL,
    [bis] datetime NULL,
    [ort] nvarchar(255) NULL,
    [letzteränderer] nvarchar(250) NULL,
    [letzteänderungam] datetime NULL,
    [terminanzeigenals] tinyint NULL,
    [aktivitaetstypid] uniqueidentifier NOT NULL,
    [outlooksichtbarkeit] tinyint NOT NULL,
    [outlookkategorien] nvarchar(250) NULL,
    [outlookitementryid] nvarchar(MAX) NULL,
    [outlookitemstoreid] nvarchar(MAX) NULL,
    CONSTRAINT [PK_tTasks] PRIMARY KEY ([lTaskID])
)
GO

CREATE TABLE [dbo].[tTaxKeyValidities] (
    [lTaxKeyValidityID] int IDENTITY(1,1) NOT NULL,
    [lTaxKeyID] int NOT NULL,
    [decPercentage] decimal(9,2) NOT NULL,
    [dtValidFrom] datetime NOT NULL,
    [fibucode] nvarchar(100) NULL,
    CONSTRAINT [PK_tTaxKeyValidities] PRIMARY KEY ([lTaxKeyValidityID])
)
GO

CREATE TABLE [dbo].[tTimeServices] (
    [lTimeServiceID] int IDENTITY(1,1) NOT NULL,
    [lInvoiceID] int NULL,
    [lEmployeeID] int NOT NULL,
    [lCurrencyID] int NOT NULL,
    [lTaxKeyID] int NULL,
    [lIncomeAccountID] int NOT NULL,
    [lActivityID] int NOT NULL,
    [dtFrom] datetime NOT NULL,
    [dtTo] datetime NULL,
    [lDuration] int NOT NULL,
    [lDurationInvoiced] int NOT NULL,
    [decHourlyRate] decimal(9,2) NOT NULL,
    [decTaxRate] decimal(9,2) NULL,
    [bForInvoice] bit NOT NULL,
    [bProductive] bit NOT NULL,
    [strRemarks] nvarchar(MAX) NULL,
    [strIntRemarks] nvarchar(MAX) NULL,
    [strCreator] varchar(50) NULL,
    [strEditor] varchar(50) NULL,
    [dtCreated] datetime NULL,
    [dtEdited] datetime NULL,
    CONSTRAINT [PK_tTimeServices] PRIMARY KEY ([lTimeServiceID])
)
GO

CREATE TABLE [dbo].[tTimeSrvRpt] (
    [lInvoiceRptDefinitionID] int NOT NULL,
    [lSheetType] int NOT NULL,
    [bDspEffectiveDuration] bit NOT NULL,
    [bDspGlobalInvEntries] bit NOT NULL,
    [bGroupByProjectGroups] bit NOT NULL,
    [bDspTextOnly] bit NOT NULL,
    [bDspNoText] bit NOT NULL,
    CONSTRAINT [PK_tTimeSrvRpt] PRIMARY KEY ([lInvoiceRptDefinitionID], [lSheetType])
)
GO

CREATE TABLE [dbo].[tTools] (
    [lToolID] int IDENTITY(1,1) NOT NULL,
    [lEmployeeID] int NOT NULL,
    [strDesignation] varchar(100) NOT NULL,
    [strPath] varchar(500) NOT NULL,
    [strRemarks] varchar(500) NULL,
    CONSTRAINT [PK_tTools] PRIMARY KEY ([lToolID])
)
GO

CREATE TABLE [dbo].[tToolsLoaded] (
    [lToolLoadedID] int IDENTITY(1,1) NOT NULL,
    [lToolID] int NOT NULL,
    CONSTRAINT [PK_tToolsLoaded] PRIMARY KEY ([lToolLoadedID])
)
GO

CREATE TABLE [dbo].[RiskProfileLänderbwertung] (
    [ID] uniqueidentifier NOT NULL,
    [LandName] nvarchar(255) NULL,
    [BlackGreyListStatus] int NULL,
    [PciRisikoFaktor] int NULL,
    CONSTRAINT [PK_RiskProfileLänderbwertung] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[Verbindung] (
    [verbindungid] uniqueidentifier NOT NULL,
    [verbindungstypid] uniqueidentifier NOT NULL,
    [vonid] int NOT NULL,
    [vonklasseid] int NOT NULL,
    [nachid] int NOT NULL,
    [nachklasseid] int NOT NULL,
    [start] datetime NULL,
    [ende] datetime NULL,
    [bemerkungen] nvarchar(MAX) NULL,
    [ersteller] nvarchar(250) NOT NULL,
    [erstelltam] datetime NOT NULL,
    [letzteränderer] nvarchar(250) NULL,
    [letzteänderungam] datetime NULL,
    CONSTRAINT [PK_Verbindung] PRIMARY KEY ([verbindungid])
)
GO

CREATE TABLE [dbo].[Verbindungstyp] (
    [verbindungstypid] uniqueidentifier NOT NULL,
    [bezeichnung] nvarchar(500) NOT NULL,
    [aktiv] bit NOT NULL,
    [ersteller] nvarchar(250) NOT NULL,
    [erstelltam] datetime NOT NULL,
    [letzteränderer] nvarchar(250) NULL,
    [letzteänderungam] datetime NULL,
    CONSTRAINT [PK_Verbindungstyp] PRIMARY KEY ([verbindungstypid])
)
GO

CREATE TABLE [dbo].[VisierungMitarbeiter] (
    [visierungmitarbeiterid] uniqueidentifier NOT NULL,
    [mitarbeiterid] int NOT NULL,
    [per] datetime NOT NULL,
    [ersteller] nvarchar(250) NOT NULL,
    [erstelltam] datetime NOT NULL,
    CONSTRAINT [PK_VisierungMitarbeiter] PRIMARY KEY ([visierungmitarbeiterid])
)
GO

CREATE TABLE [dbo].[ZuAbschlagVorlage] (
    [zuabschlagvorlageid] uniqueidentifier NOT NULL,
    [mwstschlüsselid] int NULL,
    [ertragskontoid] int NOT NULL,
    [bezeichnung] nvarchar(250) NOT NULL,
    [aktiv] bit NOT NULL,
    [automatischgenerieren] bit NOT NULL,
    [prozentsatz] decimal(9,2) NOT NULL,
    [leistungsartenflags] int NOT NULL,
    [textextern_de] nvarchar(MAX) NOT NULL,
    [textextern_en] nvarchar(MAX) NULL,
    [textextern_fr] nvarchar(MAX) NULL,
    [textintern] nvarchar(MAX) NULL,
    [ersteller] nvarchar(250) NOT NULL,
    [erstelltam] datetime NOT NULL,
    [letzteränderer] nvarchar(250) NULL,
    [letzteänderungam] datetime NULL,
    CONSTRAINT [PK_ZuAbschlagVorlage] PRIMARY KEY ([zuabschlagvorlageid])
)
GO
-- Rows a new database must hold ------------------------------------------------------------

-- Languages (lLanguageID as TLanguage.SprachenDB numbers them)
INSERT INTO [dbo].[tLanguages] ([lLanguageID], [strDesignation], [bInvoiceOnly]) VALUES (0, N'Deutsch', 0)
INSERT INTO [dbo].[tLanguages] ([lLanguageID], [strDesignation], [bInvoiceOnly]) VALUES (4000, N'English', 0)
INSERT INTO [dbo].[tLanguages] ([lLanguageID], [strDesignation], [bInvoiceOnly]) VALUES (8000, N'Français', 0)
INSERT INTO [dbo].[tLanguages] ([lLanguageID], [strDesignation], [bInvoiceOnly]) VALUES (12000, N'Deutsch (Mandat)', 0)
INSERT INTO [dbo].[tLanguages] ([lLanguageID], [strDesignation], [bInvoiceOnly]) VALUES (16000, N'Italiano', 0)
GO

-- The base currency (setting 12 points at it; the FIBU export reads it)
SET IDENTITY_INSERT [dbo].[tMasterCurrencies] ON
INSERT INTO [dbo].[tMasterCurrencies] ([lMasterCurrencyID], [strCurrency], [decFactor], [dtValidAt]) VALUES (1, N'CHF', 1.0000, '2000-01-01 00:00:00.000')
SET IDENTITY_INSERT [dbo].[tMasterCurrencies] OFF
GO

-- System settings (lSettingID = Konstanten.Systemeinstellung of 014)
-- 46 Version: lValue = DbVersion.V2610, strValue = the version since 2012 that BcDBUpdates
-- compares with the client's (26.1.0 -> 2610)
INSERT INTO [dbo].[tSettings] ([lSettingID], [lValue], [strValue], [bValue], [strDescription]) VALUES (46, 2610, '2610', 0, 'Version')
-- 1 Systemsprache, 12 Stammwährung
INSERT INTO [dbo].[tSettings] ([lSettingID], [lValue], [bValue], [strDescription]) VALUES (1, 0, 0, 'Systemsprache')
INSERT INTO [dbo].[tSettings] ([lSettingID], [lValue], [bValue], [strDescription]) VALUES (12, 1, 0, 'Stammwaehrung')
INSERT INTO [dbo].[tSettings] ([lSettingID], [lValue], [bValue], [strDescription]) VALUES (101, 0, 1, 'AuthProviderTSLAktiv')
INSERT INTO [dbo].[tSettings] ([lSettingID], [dtValue], [bValue], [strDescription]) VALUES (32, '2020-01-01 00:00:00.000', 0, 'Systemstart')
INSERT INTO [dbo].[tSettings] ([lSettingID], [lValue], [bValue], [strDescription]) VALUES (61, 1, 0, 'ZeiteintragRundungsschrittInMinuten')
INSERT INTO [dbo].[tSettings] ([lSettingID], [lValue], [bValue], [strDescription]) VALUES (62, 0, 0, 'ZeiteintragRundungsart')
-- 3 SollarbeitszeitProWoche: the weekly target hours, from which the employees' daily target is reckoned
INSERT INTO [dbo].[tSettings] ([lSettingID], [dblValue], [bValue], [strDescription]) VALUES (3, 42, 0, 'SollarbeitszeitProWoche')
-- 9 the rights a new employee starts with (BcMitarbeiter.Erzeuge; tEmployees.strRights is NOT NULL): none set
INSERT INTO [dbo].[tSettings] ([lSettingID], [strValue], [bValue], [strDescription]) VALUES (9, N'0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000', 0, 'StandardBerechtigungsFlags')
GO

-- The first user of the Leistungserfassung client: login admin, password admin
-- (strPwd = Base64 of SHA-256 over the UTF-16 password, as HashUtil.BerechneSha256Hash makes it;
-- strRights = every right set: char 0 = '1' makes admin an Administrator, full access in every area)
SET IDENTITY_INSERT [dbo].[tEmployees] ON
INSERT INTO [dbo].[tEmployees] ([lEmployeeID], [lLanguageID], [lPersonalNo], [strLogin], [strPwd], [strLastName], [strFirstName],
    [dtEntryDate], [decExternallyHourlyRate], [bUseHourlyRateAlways], [strRights], [bConsolidateTime], [tinPrefWorkMode],
    [bFastLogin], [bUseRounding], [bLoggedIn], [lLastActivitiesCount], [bLastActivitiesAutoRefresh], [bShowProjectNo],
    [bExpandTreeStructure], [bShowClientNo], [lAnzahlZeilenInListen], [tagesansichtzeit], [tagesansichttermine],
    [aktivitaetskontextsichtbar], [outlookaufgabenabgleichen], [outlooktermineabgleichen], [outlookterminemaxalterintagen],
    [outlookabgleichintervallinminuten], [outlookemailaktivitaeten])
VALUES (1, 0, 1, N'admin', N'dSPGKr23Yoxana2Pl9jYxcBA7eNlNeUxqKN0i2yufgA=', N'Administrator', N'TimeSafe',
    '2026-01-01 00:00:00.000', 0, 0, N'1111111111111111111111111111111111111111111111111111111111111111111111111111111111111111111111111111', 0, 0,
    0, 0, 0, 10, 0, 0,
    0, 0, 100, 0, 0,
    0, 0, 0, 30,
    15, 0)
SET IDENTITY_INSERT [dbo].[tEmployees] OFF
GO

-- The holiday calendar: tEmployment.feiertagskalenderid is NOT NULL, and an entry over several
-- days takes the first calendar (BcFeiertagskalender.LiefereErstenKalender)
INSERT INTO [dbo].[Feiertagskalender] ([feiertagskalenderid], [bezeichnung], [ersteller], [erstelltam]) VALUES ('5c1e2f7a-0b1d-4e55-9a51-6a0c3e1f2d01', N'Standard', N'admin', '2020-01-01 00:00:00.000')
GO

-- What BcMitarbeiter.Erzeuge gives every new employee and its save rules demand (employment, internal hourly rate,
-- holiday claim; rate and claim from the unset system settings), for admin from its entry date
INSERT INTO [dbo].[tEmployment] ([lEmployeeID], [dtValidFrom], [decPercent], [feiertagskalenderid]) VALUES (1, '2026-01-01 00:00:00.000', 100, '5c1e2f7a-0b1d-4e55-9a51-6a0c3e1f2d01')
INSERT INTO [dbo].[tIntHourlyRate] ([lEmployeeID], [dtValidFrom], [decHourlyRate]) VALUES (1, '2026-01-01 00:00:00.000', 0)
INSERT INTO [dbo].[tCreditBalanceCorrections] ([lEmployeeID], [decHolidayClaim], [decCarry], [dtDate]) VALUES (1, 0, 0, '2026-01-01 00:00:00.000')
GO

-- What a new project takes and its save rules demand (BcProjekt.ErzeugeProjekt, PrüfeRegelnSpeichern): the client
-- setting (the first by creation time; no screen creates one) with the bank connection (table ESRDefinition) and
-- FIBU interface (TimeSafeCSV) it names, the standard payment condition (setting 18; with the FIBU code that FIBU exports demand of every condition) and invoice print definition (59)
SET IDENTITY_INSERT [dbo].[tMasterInvConditions] ON
INSERT INTO [dbo].[tMasterInvConditions] ([lMasterInvCondID], [strDesignation], [lTermOfPayment], [fibucode]) VALUES (1, N'30 Tage', 30, N'30')
SET IDENTITY_INSERT [dbo].[tMasterInvConditions] OFF
SET IDENTITY_INSERT [dbo].[tInvoiceRptDefinition] ON
INSERT INTO [dbo].[tInvoiceRptDefinition] ([lInvoiceRptDefinitionID], [strDesignation], [qrrechnungvalidieren], [positiondeckblatt], [positionzusatzblatt], [positionzeitleistungen], [positionspesenleistungen], [positionmaterialleistungen], [positionpauschalen], [positionhonorare], [positionakonto], [positionqrrechnung]) VALUES (1, N'Standard', 0, 1, 2, 3, 4, 5, 6, 7, 8, 9)
SET IDENTITY_INSERT [dbo].[tInvoiceRptDefinition] OFF
INSERT INTO [dbo].[tSettings] ([lSettingID], [lValue], [bValue], [strDescription]) VALUES (18, 1, 0, 'StandardZahlungskondition')
INSERT INTO [dbo].[tSettings] ([lSettingID], [lValue], [bValue], [strDescription]) VALUES (59, 1, 0, 'StandardRechnungsDruckdefinition')
INSERT INTO [dbo].[ESRDefinition] ([esrdefinitionid], [bezeichnung], [ersteller], [erstelltam], [qr_zahlungsreferenztyp]) VALUES ('5c1e2f7a-0b1d-4e55-9a51-6a0c3e1f2d21', N'Standard', N'admin', '2020-01-01 00:00:00.000', 0)
INSERT INTO [dbo].[FIBUSchnittstelle] ([fibuschnittstelleid], [bezeichnung], [format], [ersteller], [erstelltam]) VALUES ('5c1e2f7a-0b1d-4e55-9a51-6a0c3e1f2d22', N'Standard', 6, N'admin', '2020-01-01 00:00:00.000')
INSERT INTO [dbo].[MandantEinstellung] ([mandanteinstellungid], [esrdefinitionid], [fibuschnittstelleid], [bezeichnung], [ersteller], [erstelltam]) VALUES ('5c1e2f7a-0b1d-4e55-9a51-6a0c3e1f2d23', '5c1e2f7a-0b1d-4e55-9a51-6a0c3e1f2d21', '5c1e2f7a-0b1d-4e55-9a51-6a0c3e1f2d22', N'Standard', N'admin', '2020-01-01 00:00:00.000')
GO

-- The report definitions of 012 that the web client and the Leistungserfassung client list:
-- the hour reports 0001 and 0002 and the project report 0010
INSERT INTO [dbo].[BerichtsDefinition] ([id], [dllname], [titel_de], [titel_de_mandat], [titel_en], [titel_fr], [titel_it], [im_menue_sichtbar], [modifiziert], [klassenname], [nummer], [autostart], [ersteller], [erstelltam]) VALUES ('8d0e6b52-3f4a-4c1e-9b7d-000000000001', N'Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.dll', N'Stundenrapport', N'Stundenrapport', N'Hours report', N'Rapport des heures', N'Rapporto ore', 1, 0, N'B0001_MitarbeiterPräsenzzeit', N'0001', 0, N'admin', '2020-01-01 00:00:00.000')
INSERT INTO [dbo].[BerichtsDefinition] ([id], [dllname], [titel_de], [titel_de_mandat], [titel_en], [titel_fr], [titel_it], [im_menue_sichtbar], [modifiziert], [klassenname], [nummer], [autostart], [ersteller], [erstelltam]) VALUES ('8d0e6b52-3f4a-4c1e-9b7d-000000000002', N'Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.dll', N'Stundenrapport detailliert', N'Stundenrapport detailliert', N'Detailed hours report', N'Rapport des heures détaillé', N'Rapporto ore dettagliato', 1, 0, N'B0002_MitarbeiterPräsenzzeitDetail', N'0002', 0, N'admin', '2020-01-01 00:00:00.000')
INSERT INTO [dbo].[BerichtsDefinition] ([id], [dllname], [titel_de], [titel_de_mandat], [titel_en], [titel_fr], [titel_it], [im_menue_sichtbar], [modifiziert], [klassenname], [nummer], [autostart], [ersteller], [erstelltam]) VALUES ('8d0e6b52-3f4a-4c1e-9b7d-000000000010', N'Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.dll', N'Projektrapport', N'Projektrapport', N'Project report', N'Rapport de projet', N'Rapporto di progetto', 1, 0, N'B0010_Projektrapport', N'0010', 0, N'admin', '2020-01-01 00:00:00.000')
GO

-- FIBU tables (009-011) ---------------------------------------------------------------------
-- The FIBU export client fills its typed DataSets (TSTabellen, DsFakturenZahlungen, DsStammdaten,
-- DsMitarbeiter, DsLeistungen) from the tables above with SELECT t.* and writes them back through
-- its adapters; these are the columns its DataSets and adapter SQL use beyond the EF6 model.

ALTER TABLE [dbo].[tProjects] ADD
    [strFreeDef1] varchar(255) NULL, [strFreeDef2] varchar(255) NULL, [strFreeDef3] varchar(255) NULL, [strFreeDef4] varchar(255) NULL,
    [dtFreeDef1] smalldatetime NULL, [dtFreeDef2] smalldatetime NULL, [dtFreeDef3] smalldatetime NULL, [dtFreeDef4] smalldatetime NULL,
    [bFreeDef1] bit NOT NULL DEFAULT (0), [bFreeDef2] bit NOT NULL DEFAULT (0), [bFreeDef3] bit NOT NULL DEFAULT (0), [bFreeDef4] bit NOT NULL DEFAULT (0)
GO
ALTER TABLE [dbo].[tContacts] ADD
    [strFreeDef1] varchar(255) NULL, [strFreeDef2] varchar(255) NULL, [strFreeDef3] varchar(255) NULL, [strFreeDef4] varchar(255) NULL,
    [dtFreeDef1] smalldatetime NULL, [dtFreeDef2] smalldatetime NULL, [dtFreeDef3] smalldatetime NULL, [dtFreeDef4] smalldatetime NULL,
    [bFreeDef1] bit NOT NULL DEFAULT (0), [bFreeDef2] bit NOT NULL DEFAULT (0), [bFreeDef3] bit NOT NULL DEFAULT (0), [bFreeDef4] bit NOT NULL DEFAULT (0)
GO
ALTER TABLE [dbo].[tOrganizations] ADD
    [strFreeDef1] varchar(255) NULL, [strFreeDef2] varchar(255) NULL, [strFreeDef3] varchar(255) NULL, [strFreeDef4] varchar(255) NULL,
    [dtFreeDef1] smalldatetime NULL, [dtFreeDef2] smalldatetime NULL, [dtFreeDef3] smalldatetime NULL, [dtFreeDef4] smalldatetime NULL,
    [bFreeDef1] bit NOT NULL DEFAULT (0), [bFreeDef2] bit NOT NULL DEFAULT (0), [bFreeDef3] bit NOT NULL DEFAULT (0), [bFreeDef4] bit NOT NULL DEFAULT (0)
GO
ALTER TABLE [dbo].[tEmployees] ADD
    [strFreeDef1] varchar(255) NULL, [strFreeDef2] varchar(255) NULL, [strFreeDef3] varchar(255) NULL, [strFreeDef4] varchar(255) NULL,
    [dtFreeDef1] smalldatetime NULL, [dtFreeDef2] smalldatetime NULL, [dtFreeDef3] smalldatetime NULL, [dtFreeDef4] smalldatetime NULL,
    [bFreeDef1] bit NOT NULL DEFAULT (0), [bFreeDef2] bit NOT NULL DEFAULT (0), [bFreeDef3] bit NOT NULL DEFAULT (0), [bFreeDef4] bit NOT NULL DEFAULT (0)
GO
-- tStructures: the FIBU adapter names the columns projektid and aktivitaetid of the EF model
-- lProjectID and lActivityID; computed columns give both names the same value.
ALTER TABLE [dbo].[tStructures] ADD [lProjectID] AS ([projektid]), [lActivityID] AS ([aktivitaetid])
GO
ALTER TABLE [dbo].[tFeeTasks] ADD [bActive] bit NOT NULL DEFAULT (1)
GO
ALTER TABLE [dbo].[tInvoiceRptDefinition] ADD [lLanguageID] int NULL
GO
-- end of FIBU tables (009-011)
