/*
 * Holds the names used to address the application's tables in text form, as compile-time constants
 * only. Each nested sealed class stands for one table, derives from TabellenDefinitionBasis and
 * carries a Name string and a SpaltenAnzahl count. It also has one bare-name string per column, a
 * t_ string that joins Name, a dot and that column, and for some columns an l_ integer. Callers
 * read them as, for example, Tabellen.tInvoices.t_lInvoiceID without creating any object, so there
 * is no shared state and no call order. Because const values are copied into every calling
 * assembly at compile time, a changed value reaches other assemblies only after they are rebuilt.
 */
using Cytanex.EAP.Common;

namespace Cytanex.TimeSafe.FIBU.Common
{
    #region Tabellen

    /// <summary>
    /// Die Klasse Tabellen enthält alle Tabellendefinitionen der Anwendung.
    /// </summary>
    public sealed class Tabellen
    {
        #region tAccPayments

        /// <summary>
        /// Tabelle: tAccPayments 
        /// </summary>
        public sealed class tAccPayments : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tAccPayments";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 12;
            #endregion

            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// The twelve bare names below match SpaltenAnzahl = 12. That count is a separate
            /// literal, so adding or removing a column constant leaves it unchanged until it is
            /// edited by hand. The names are sorted alphabetically without regard to case, which is
            /// why lAccPaymentID comes before lAccPaymInvID. Several strings here, such as
            /// decAmount, lInvoiceID and lTaxKeyID, are identical to constants in other nested
            /// classes, so a bare name alone does not say which table it belongs to.
            /// </summary>
            public const string decAmount = "decAmount";
            public const string decTaxRate = "decTaxRate";
            public const string dtDueDate = "dtDueDate";
            public const string lAccPaymentID = "lAccPaymentID";
            public const string lAccPaymInvID = "lAccPaymInvID";
            public const string lCurrencyID = "lCurrencyID";
            public const string lIncomeAccountID = "lIncomeAccountID";
            public const string lInvoiceID = "lInvoiceID";
            public const string lProjectID = "lProjectID";
            public const string lTaxKeyID = "lTaxKeyID";
            public const string strIntText = "strIntText";
            public const string strText = "strText";
            #endregion

            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Each t_ string is Name, a dot and the bare column, written out as a literal instead
            /// of being built from Name. Renaming the table therefore means editing Name and all
            /// twelve t_ lines together. In SQL that joins this table with tInvoices, a bare
            /// lInvoiceID would be ambiguous, while t_lInvoiceID yields tAccPayments.lInvoiceID.
            /// </summary>
            public const string t_decAmount = "tAccPayments.decAmount";
            public const string t_decTaxRate = "tAccPayments.decTaxRate";
            public const string t_dtDueDate = "tAccPayments.dtDueDate";
            public const string t_lAccPaymentID = "tAccPayments.lAccPaymentID";
            public const string t_lAccPaymInvID = "tAccPayments.lAccPaymInvID";
            public const string t_lCurrencyID = "tAccPayments.lCurrencyID";
            public const string t_lIncomeAccountID = "tAccPayments.lIncomeAccountID";
            public const string t_lInvoiceID = "tAccPayments.lInvoiceID";
            public const string t_lProjectID = "tAccPayments.lProjectID";
            public const string t_lTaxKeyID = "tAccPayments.lTaxKeyID";
            public const string t_strIntText = "tAccPayments.strIntText";
            public const string t_strText = "tAccPayments.strText";
            /// <summary>
            /// l_ integers exist only for the two str-prefixed columns, strIntText and strText,
            /// both 500; the b, dec, dt and l columns have none. They sit in the qualified-name
            /// region although they are int values, and a caller compares against the copy compiled
            /// into its own assembly.
            /// </summary>
            public const int l_strIntText = 500;
            public const int l_strText = 500;
            #endregion
        }
        #endregion

        #region tActivities

        /// <summary>
        /// Tabelle: tActivities 
        /// </summary>
        public sealed class tActivities : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tActivities";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 35;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// The 35 bare names match SpaltenAnzahl = 35, and 25 of them form the decHourlyRate
            /// family: the unnumbered decHourlyRate plus decHourlyRate1 through decHourlyRate24.
            /// Because the list is sorted as text, decHourlyRate10 to decHourlyRate19 follow
            /// decHourlyRate1 and come before decHourlyRate2.
            /// </summary>
            public const string bForInvoice = "bForInvoice";
            public const string bProductive = "bProductive";
            public const string bUseEmpHRate = "bUseEmpHRate";
            /// <summary>
            /// The numbered names follow one pattern: decHourlyRate followed by 1 to 24 without
            /// zero padding. A name built by appending n, for example n = 7 giving decHourlyRate7,
            /// therefore equals the matching constant. A rate's position in this sorted list is not
            /// n.
            /// </summary>
            public const string decHourlyRate = "decHourlyRate";
            public const string decHourlyRate1 = "decHourlyRate1";
            public const string decHourlyRate10 = "decHourlyRate10";
            public const string decHourlyRate11 = "decHourlyRate11";
            public const string decHourlyRate12 = "decHourlyRate12";
            public const string decHourlyRate13 = "decHourlyRate13";
            public const string decHourlyRate14 = "decHourlyRate14";
            public const string decHourlyRate15 = "decHourlyRate15";
            public const string decHourlyRate16 = "decHourlyRate16";
            public const string decHourlyRate17 = "decHourlyRate17";
            public const string decHourlyRate18 = "decHourlyRate18";
            public const string decHourlyRate19 = "decHourlyRate19";
            public const string decHourlyRate2 = "decHourlyRate2";
            public const string decHourlyRate20 = "decHourlyRate20";
            public const string decHourlyRate21 = "decHourlyRate21";
            public const string decHourlyRate22 = "decHourlyRate22";
            public const string decHourlyRate23 = "decHourlyRate23";
            public const string decHourlyRate24 = "decHourlyRate24";
            public const string decHourlyRate3 = "decHourlyRate3";
            public const string decHourlyRate4 = "decHourlyRate4";
            public const string decHourlyRate5 = "decHourlyRate5";
            public const string decHourlyRate6 = "decHourlyRate6";
            public const string decHourlyRate7 = "decHourlyRate7";
            public const string decHourlyRate8 = "decHourlyRate8";
            public const string decHourlyRate9 = "decHourlyRate9";
            /// <summary>
            /// lMasterActivityID has the same text as the key column listed in tMasterActivities;
            /// the strings match, but nothing in these constants ties the two tables together.
            /// </summary>
            public const string lActivityID = "lActivityID";
            public const string lExpectedTimeDifference = "lExpectedTimeDifference";
            public const string lIncomeAccountID = "lIncomeAccountID";
            public const string lMasterActivityID = "lMasterActivityID";
            public const string lTaxKeyID = "lTaxKeyID";
            public const string lTimeBudget = "lTimeBudget";
            public const string strControllingRemarks = "strControllingRemarks";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Thirty-five t_ strings, each beginning with tActivities and a dot. tMasterActivities
            /// declares the same 25 decHourlyRate names, so in a query that touches both tables
            /// only these qualified forms keep the rate columns apart.
            /// </summary>
            public const string t_bForInvoice = "tActivities.bForInvoice";
            public const string t_bProductive = "tActivities.bProductive";
            public const string t_bUseEmpHRate = "tActivities.bUseEmpHRate";
            public const string t_decHourlyRate = "tActivities.decHourlyRate";
            public const string t_decHourlyRate1 = "tActivities.decHourlyRate1";
            public const string t_decHourlyRate10 = "tActivities.decHourlyRate10";
            public const string t_decHourlyRate11 = "tActivities.decHourlyRate11";
            public const string t_decHourlyRate12 = "tActivities.decHourlyRate12";
            public const string t_decHourlyRate13 = "tActivities.decHourlyRate13";
            public const string t_decHourlyRate14 = "tActivities.decHourlyRate14";
            public const string t_decHourlyRate15 = "tActivities.decHourlyRate15";
            public const string t_decHourlyRate16 = "tActivities.decHourlyRate16";
            public const string t_decHourlyRate17 = "tActivities.decHourlyRate17";
            public const string t_decHourlyRate18 = "tActivities.decHourlyRate18";
            public const string t_decHourlyRate19 = "tActivities.decHourlyRate19";
            public const string t_decHourlyRate2 = "tActivities.decHourlyRate2";
            public const string t_decHourlyRate20 = "tActivities.decHourlyRate20";
            public const string t_decHourlyRate21 = "tActivities.decHourlyRate21";
            public const string t_decHourlyRate22 = "tActivities.decHourlyRate22";
            public const string t_decHourlyRate23 = "tActivities.decHourlyRate23";
            public const string t_decHourlyRate24 = "tActivities.decHourlyRate24";
            public const string t_decHourlyRate3 = "tActivities.decHourlyRate3";
            public const string t_decHourlyRate4 = "tActivities.decHourlyRate4";
            public const string t_decHourlyRate5 = "tActivities.decHourlyRate5";
            public const string t_decHourlyRate6 = "tActivities.decHourlyRate6";
            public const string t_decHourlyRate7 = "tActivities.decHourlyRate7";
            public const string t_decHourlyRate8 = "tActivities.decHourlyRate8";
            public const string t_decHourlyRate9 = "tActivities.decHourlyRate9";
            public const string t_lActivityID = "tActivities.lActivityID";
            public const string t_lExpectedTimeDifference = "tActivities.lExpectedTimeDifference";
            public const string t_lIncomeAccountID = "tActivities.lIncomeAccountID";
            public const string t_lMasterActivityID = "tActivities.lMasterActivityID";
            public const string t_lTaxKeyID = "tActivities.lTaxKeyID";
            public const string t_lTimeBudget = "tActivities.lTimeBudget";
            public const string t_strControllingRemarks = "tActivities.strControllingRemarks";
			/// <summary>
			/// strControllingRemarks is the only str-prefixed column in tActivities and so the only
			/// one with an l_ value, here 500.
			/// </summary>
			public const int l_strControllingRemarks = 500;

            #endregion

        }
        #endregion

        #region tAuthorisationGroup

        /// <summary>
        /// Tabelle: tAuthorisationGroup 
        /// </summary>
        public sealed class tAuthorisationGroup : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tAuthorisationGroup";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 3;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Three columns, matching SpaltenAnzahl = 3. lAuthorisationGroupID and strRights also
            /// occur as bare names in tEmployees, where the identical strings name that table's own
            /// columns.
            /// </summary>
            public const string lAuthorisationGroupID = "lAuthorisationGroupID";
            public const string strDesignation = "strDesignation";
            public const string strRights = "strRights";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Each qualified form begins with the full Name, tAuthorisationGroup, followed by a
            /// dot and one of the three bare names above.
            /// </summary>
            public const string t_lAuthorisationGroupID = "tAuthorisationGroup.lAuthorisationGroupID";
            public const string t_strDesignation = "tAuthorisationGroup.strDesignation";
            public const string t_strRights = "tAuthorisationGroup.strRights";
			/// <summary>
			/// Both text columns get 100. tEmployees declares its own l_strRights, also 100, as a
			/// separate constant, so changing one of them leaves the other as it is.
			/// </summary>
			public const int l_strDesignation = 100;
			public const int l_strRights = 100;

            #endregion

        }
        #endregion

        #region tBookings

        /// <summary>
        /// Tabelle: tBookings 
        /// </summary>
        public sealed class tBookings : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tBookings";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 3;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Three columns and none of them str-prefixed, so this class declares no l_ constant.
            /// dtDate and lEmployeeID recur with the same bare text in several other definitions,
            /// such as tCreditBalanceCorrections.
            /// </summary>
            public const string dtDate = "dtDate";
            public const string lBookingID = "lBookingID";
            public const string lEmployeeID = "lEmployeeID";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// The qualified names turn the shared bare dtDate into tBookings.dtDate, which keeps
            /// it distinct from tPayments.dtDate or tMaterialServices.dtDate when these tables are
            /// combined in one statement.
            /// </summary>
            public const string t_dtDate = "tBookings.dtDate";
            public const string t_lBookingID = "tBookings.lBookingID";
            public const string t_lEmployeeID = "tBookings.lEmployeeID";

            #endregion

        }
        #endregion

        #region tBookingsLog

        /// <summary>
        /// Tabelle: tBookingsLog 
        /// </summary>
        public sealed class tBookingsLog : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tBookingsLog";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 3;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Three columns. lBookingID repeats the text of the key name in tBookings, and strText
            /// is the only str-prefixed column.
            /// </summary>
            public const string lBookingID = "lBookingID";
            public const string lBookingsLogID = "lBookingsLogID";
            public const string strText = "strText";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// The short part of t_strText is shared with strText constants in tAccPayments, tFees,
            /// tFeeTasks, tLumpSums, tMasterTextTemplates and tTasks; only the tBookingsLog prefix
            /// tells them apart.
            /// </summary>
            public const string t_lBookingID = "tBookingsLog.lBookingID";
            public const string t_lBookingsLogID = "tBookingsLog.lBookingsLogID";
            public const string t_strText = "tBookingsLog.strText";
			/// <summary>
			/// 500 here. The strText l_ values differ between classes, for example 600 in tFees and
			/// 5000 in tMasterTextTemplates and tTasks, so each table's own constant has to be used
			/// and not one borrowed from another class.
			/// </summary>
			public const int l_strText = 500;

            #endregion

        }
        #endregion

        #region tCategories

        /// <summary>
        /// Tabelle: tCategories 
        /// </summary>
        public sealed class tCategories : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tCategories";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 3;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Three columns, matching SpaltenAnzahl = 3. The key text lCategoryID is declared
            /// again as a bare name in tContactCategories.
            /// </summary>
            public const string lCategoryID = "lCategoryID";
            public const string strDesignation = "strDesignation";
            public const string strRemarks = "strRemarks";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms for the three columns, each prefixed with tCategories and a dot.
            /// </summary>
            public const string t_lCategoryID = "tCategories.lCategoryID";
            public const string t_strDesignation = "tCategories.strDesignation";
            public const string t_strRemarks = "tCategories.strRemarks";
			/// <summary>
			/// strDesignation gets 100 and strRemarks 2000. 2000 is also the l_strRemarks value in
			/// tContacts and tOrganizations. tCreditBalanceCorrections, tEmployees,
			/// tExpenseServices, tMaterialServices and tTools use 500, tScheduledItem 1000 and
			/// tTimeServices 5000.
			/// </summary>
			public const int l_strDesignation = 100;
			public const int l_strRemarks = 2000;

            #endregion

        }
        #endregion

        #region tContactCategories

        /// <summary>
        /// Tabelle: tContactCategories 
        /// </summary>
        public sealed class tContactCategories : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tContactCategories";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 3;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// The three columns are lCategoryID, lContactCategoryID and lContactID. None is
            /// str-prefixed, so no l_ constants follow. The first and last share their text with
            /// the key names declared in tCategories and tContacts.
            /// </summary>
            public const string lCategoryID = "lCategoryID";
            public const string lContactCategoryID = "lContactCategoryID";
            public const string lContactID = "lContactID";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Each t_ value starts with tContactCategories and a dot. In a join with tCategories
            /// or tContacts, this is what separates these columns from the same-named key columns
            /// there.
            /// </summary>
            public const string t_lCategoryID = "tContactCategories.lCategoryID";
            public const string t_lContactCategoryID = "tContactCategories.lContactCategoryID";
            public const string t_lContactID = "tContactCategories.lContactID";

            #endregion

        }
        #endregion

        #region tContacts

        /// <summary>
        /// Tabelle: tContacts 
        /// </summary>
        public sealed class tContacts : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tContacts";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 38;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// 38 bare names, matching SpaltenAnzahl = 38. Twelve of them are numbered free fields:
            /// bFreeDef, dtFreeDef and strFreeDef, each numbered 1 to 4. The same twelve names
            /// recur in tEmployees, tOrganizations and tProjects.
            /// </summary>
            public const string bFreeDef1 = "bFreeDef1";
            public const string bFreeDef2 = "bFreeDef2";
            public const string bFreeDef3 = "bFreeDef3";
            public const string bFreeDef4 = "bFreeDef4";
            public const string bNoTax = "bNoTax";
            public const string dtFreeDef1 = "dtFreeDef1";
            public const string dtFreeDef2 = "dtFreeDef2";
            public const string dtFreeDef3 = "dtFreeDef3";
            public const string dtFreeDef4 = "dtFreeDef4";
            public const string lContactID = "lContactID";
            public const string lOrganizationID = "lOrganizationID";
            public const string lPAccNo = "lPAccNo";
            public const string lTaxKeyID = "lTaxKeyID";
            /// <summary>
            /// strAddress1 through strZipCode are the 25 str-prefixed columns of this table, and
            /// each of them has an l_ value further down.
            /// </summary>
            public const string strAddress1 = "strAddress1";
            public const string strAddress2 = "strAddress2";
            public const string strAddrNo = "strAddrNo";
            public const string strCapacity = "strCapacity";
            public const string strDepartment = "strDepartment";
            public const string strEMailOffice = "strEMailOffice";
            public const string strEMailPrivate = "strEMailPrivate";
            public const string strFax = "strFax";
            public const string strFirstName = "strFirstName";
            public const string strFreeDef1 = "strFreeDef1";
            public const string strFreeDef2 = "strFreeDef2";
            public const string strFreeDef3 = "strFreeDef3";
            public const string strFreeDef4 = "strFreeDef4";
            public const string strImportID = "strImportID";
            public const string strLastName = "strLastName";
            public const string strNation = "strNation";
            public const string strPhone = "strPhone";
            public const string strPhoneDirect = "strPhoneDirect";
            public const string strPhoneMobile = "strPhoneMobile";
            public const string strPhonePrivate = "strPhonePrivate";
            public const string strRemarks = "strRemarks";
            public const string strResidence = "strResidence";
            public const string strSalutation = "strSalutation";
            public const string strWebPageURL = "strWebPageURL";
            public const string strZipCode = "strZipCode";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Every t_ value here begins with tContacts and a dot. The 38 entries follow the same
            /// order as the bare names above, so comparing the two lists line by line shows whether
            /// any pair is missing.
            /// </summary>
            public const string t_bFreeDef1 = "tContacts.bFreeDef1";
            public const string t_bFreeDef2 = "tContacts.bFreeDef2";
            public const string t_bFreeDef3 = "tContacts.bFreeDef3";
            public const string t_bFreeDef4 = "tContacts.bFreeDef4";
            public const string t_bNoTax = "tContacts.bNoTax";
            public const string t_dtFreeDef1 = "tContacts.dtFreeDef1";
            public const string t_dtFreeDef2 = "tContacts.dtFreeDef2";
            public const string t_dtFreeDef3 = "tContacts.dtFreeDef3";
            public const string t_dtFreeDef4 = "tContacts.dtFreeDef4";
            public const string t_lContactID = "tContacts.lContactID";
            public const string t_lOrganizationID = "tContacts.lOrganizationID";
            public const string t_lPAccNo = "tContacts.lPAccNo";
            public const string t_lTaxKeyID = "tContacts.lTaxKeyID";
            public const string t_strAddress1 = "tContacts.strAddress1";
            public const string t_strAddress2 = "tContacts.strAddress2";
            public const string t_strAddrNo = "tContacts.strAddrNo";
            public const string t_strCapacity = "tContacts.strCapacity";
            public const string t_strDepartment = "tContacts.strDepartment";
            public const string t_strEMailOffice = "tContacts.strEMailOffice";
            public const string t_strEMailPrivate = "tContacts.strEMailPrivate";
            public const string t_strFax = "tContacts.strFax";
            public const string t_strFirstName = "tContacts.strFirstName";
            public const string t_strFreeDef1 = "tContacts.strFreeDef1";
            public const string t_strFreeDef2 = "tContacts.strFreeDef2";
            public const string t_strFreeDef3 = "tContacts.strFreeDef3";
            public const string t_strFreeDef4 = "tContacts.strFreeDef4";
            public const string t_strImportID = "tContacts.strImportID";
            public const string t_strLastName = "tContacts.strLastName";
            public const string t_strNation = "tContacts.strNation";
            public const string t_strPhone = "tContacts.strPhone";
            public const string t_strPhoneDirect = "tContacts.strPhoneDirect";
            public const string t_strPhoneMobile = "tContacts.strPhoneMobile";
            public const string t_strPhonePrivate = "tContacts.strPhonePrivate";
            public const string t_strRemarks = "tContacts.strRemarks";
            public const string t_strResidence = "tContacts.strResidence";
            public const string t_strSalutation = "tContacts.strSalutation";
            public const string t_strWebPageURL = "tContacts.strWebPageURL";
            public const string t_strZipCode = "tContacts.strZipCode";
			/// <summary>
			/// There are l_ values for all 25 str-prefixed columns and for no other column. Most
			/// are 50. The exceptions are strAddrNo at 13, strSalutation at 20, strZipCode at 10
			/// and strImportID at 200. strRemarks is 2000, and strCapacity, strDepartment,
			/// strWebPageURL and the four strFreeDef fields are 100.
			/// </summary>
			public const int l_strAddress1 = 50;
			public const int l_strAddress2 = 50;
			public const int l_strAddrNo = 13;
			public const int l_strCapacity = 100;
			public const int l_strDepartment = 100;
			public const int l_strEMailOffice = 50;
			public const int l_strEMailPrivate = 50;
			public const int l_strFax = 50;
			public const int l_strFirstName = 50;
			public const int l_strFreeDef1 = 100;
			public const int l_strFreeDef2 = 100;
			public const int l_strFreeDef3 = 100;
			public const int l_strFreeDef4 = 100;
			public const int l_strImportID = 200;
			public const int l_strLastName = 50;
			public const int l_strNation = 50;
			public const int l_strPhone = 50;
			public const int l_strPhoneDirect = 50;
			public const int l_strPhoneMobile = 50;
			public const int l_strPhonePrivate = 50;
			public const int l_strRemarks = 2000;
			public const int l_strResidence = 50;
			public const int l_strSalutation = 20;
			public const int l_strWebPageURL = 100;
			public const int l_strZipCode = 10;

            #endregion

        }
        #endregion

        #region tCostCenter

        /// <summary>
        /// Tabelle: tCostCenter 
        /// </summary>
        public sealed class tCostCenter : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tCostCenter";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 4;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Four columns. bActive is also declared, with identical text, in tCostUnit,
            /// tFeeTasks, tMasterActivities, tMasterExpenses, tMasterMaterials, tMasterTaxKeys and
            /// tStructures.
            /// </summary>
            public const string bActive = "bActive";
            public const string lCostCenterID = "lCostCenterID";
            public const string strCostCenterNo = "strCostCenterNo";
            public const string strDesignation = "strDesignation";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tCostCenter prefix. lCostCenterID also appears bare in
            /// tEmployees, and t_lCostCenterID is what distinguishes the two in a join.
            /// </summary>
            public const string t_bActive = "tCostCenter.bActive";
            public const string t_lCostCenterID = "tCostCenter.lCostCenterID";
            public const string t_strCostCenterNo = "tCostCenter.strCostCenterNo";
            public const string t_strDesignation = "tCostCenter.strDesignation";
			/// <summary>
			/// strCostCenterNo is 50 and strDesignation 100. tCostUnit below uses the same pair of
			/// values for its corresponding columns.
			/// </summary>
			public const int l_strCostCenterNo = 50;
			public const int l_strDesignation = 100;

            #endregion

        }
        #endregion

        #region tCostUnit

        /// <summary>
        /// Tabelle: tCostUnit 
        /// </summary>
        public sealed class tCostUnit : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tCostUnit";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 4;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Mirrors tCostCenter column for column, with CostUnit in place of CostCenter in the
            /// key and number names. lCostUnitID also appears as a bare name in tProjects.
            /// </summary>
            public const string bActive = "bActive";
            public const string lCostUnitID = "lCostUnitID";
            public const string strCostUnitNo = "strCostUnitNo";
            public const string strDesignation = "strDesignation";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Four t_ strings prefixed with tCostUnit; t_bActive and t_strDesignation differ from
            /// the tCostCenter versions only in that prefix.
            /// </summary>
            public const string t_bActive = "tCostUnit.bActive";
            public const string t_lCostUnitID = "tCostUnit.lCostUnitID";
            public const string t_strCostUnitNo = "tCostUnit.strCostUnitNo";
            public const string t_strDesignation = "tCostUnit.strDesignation";
			/// <summary>
			/// 50 and 100, matching the values declared for tCostCenter. They are still separate
			/// constants, so changing one class does not change the other.
			/// </summary>
			public const int l_strCostUnitNo = 50;
			public const int l_strDesignation = 100;

            #endregion

        }
        #endregion

        #region tCreditBalanceCorrections

        /// <summary>
        /// Tabelle: tCreditBalanceCorrections 
        /// </summary>
        public sealed class tCreditBalanceCorrections : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tCreditBalanceCorrections";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 7;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Seven columns, matching SpaltenAnzahl = 7. Only strRemarks is str-prefixed, so a
            /// single l_ constant follows. dtDate and lEmployeeID share their text with tBookings.
            /// </summary>
            public const string decCarry = "decCarry";
            public const string decHolidayClaim = "decHolidayClaim";
            public const string dtDate = "dtDate";
            public const string lCredBalCorrID = "lCredBalCorrID";
            public const string lEmployeeID = "lEmployeeID";
            public const string lTimeCorr = "lTimeCorr";
            public const string strRemarks = "strRemarks";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// The qualified strings repeat the full class text. For example, t_dtDate is 32
            /// characters: 25 for tCreditBalanceCorrections, one for the dot and six for dtDate.
            /// </summary>
            public const string t_decCarry = "tCreditBalanceCorrections.decCarry";
            public const string t_decHolidayClaim = "tCreditBalanceCorrections.decHolidayClaim";
            public const string t_dtDate = "tCreditBalanceCorrections.dtDate";
            public const string t_lCredBalCorrID = "tCreditBalanceCorrections.lCredBalCorrID";
            public const string t_lEmployeeID = "tCreditBalanceCorrections.lEmployeeID";
            public const string t_lTimeCorr = "tCreditBalanceCorrections.lTimeCorr";
            public const string t_strRemarks = "tCreditBalanceCorrections.strRemarks";
			/// <summary>
			/// 500 for strRemarks, a quarter of the 2000 used by tCategories for a column of the
			/// same bare name.
			/// </summary>
			public const int l_strRemarks = 500;

            #endregion

        }
        #endregion

        #region tDepartment

        /// <summary>
        /// Tabelle: tDepartment 
        /// </summary>
        public sealed class tDepartment : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tDepartment";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 2;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Two columns. lDepartmentID also appears bare in tEmployees, where it is one of that
            /// table's 53 column names.
            /// </summary>
            public const string lDepartmentID = "lDepartmentID";
            public const string strDesignation = "strDesignation";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tDepartment prefix.
            /// </summary>
            public const string t_lDepartmentID = "tDepartment.lDepartmentID";
            public const string t_strDesignation = "tDepartment.strDesignation";
			/// <summary>
			/// strDesignation is 100, the most common value among the strDesignation l_ constants
			/// in these definitions.
			/// </summary>
			public const int l_strDesignation = 100;

            #endregion

        }
        #endregion

        #region tEmployees

        /// <summary>
        /// Tabelle: tEmployees 
        /// </summary>
        public sealed class tEmployees : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tEmployees";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 53;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// 53 bare names, matching SpaltenAnzahl = 53, the same count as tProjects. lEmployeeID
            /// is declared bare here and in eleven other definitions: tBookings,
            /// tCreditBalanceCorrections, tEmployment, tExpenseServices, tFavorites,
            /// tIntHourlyRate, tMaterialServices, tProjectTeam, tScheduledItem, tTimeServices and
            /// tTools.
            /// </summary>
            public const string bConsolidateTime = "bConsolidateTime";
            public const string bExpandTreeStructure = "bExpandTreeStructure";
            public const string bFastLogin = "bFastLogin";
            public const string bFreeDef1 = "bFreeDef1";
            public const string bFreeDef2 = "bFreeDef2";
            public const string bFreeDef3 = "bFreeDef3";
            public const string bFreeDef4 = "bFreeDef4";
            public const string bLastActivitiesAutoRefresh = "bLastActivitiesAutoRefresh";
            public const string bLoggedIn = "bLoggedIn";
            public const string bShowProjectNo = "bShowProjectNo";
            public const string bUseHourlyRateAlways = "bUseHourlyRateAlways";
            public const string bUseRounding = "bUseRounding";
            public const string decExternallyHourlyRate = "decExternallyHourlyRate";
            public const string dtBirthdate = "dtBirthdate";
            public const string dtEntryDate = "dtEntryDate";
            public const string dtExitDate = "dtExitDate";
            public const string dtFreeDef1 = "dtFreeDef1";
            public const string dtFreeDef2 = "dtFreeDef2";
            public const string dtFreeDef3 = "dtFreeDef3";
            public const string dtFreeDef4 = "dtFreeDef4";
            /// <summary>
            /// lAuthorisationGroupID, lCostCenterID, lDepartmentID, lLanguageID and lScaleID have
            /// the same text as key names in tAuthorisationGroup, tCostCenter, tDepartment,
            /// tLanguages and tScale. Matching text is the only link these constants express.
            /// </summary>
            public const string lAuthorisationGroupID = "lAuthorisationGroupID";
            public const string lCostCenterID = "lCostCenterID";
            public const string lDepartmentID = "lDepartmentID";
            public const string lEmployeeID = "lEmployeeID";
            public const string lLanguageID = "lLanguageID";
            public const string lLastActivitiesCount = "lLastActivitiesCount";
            public const string lPersonalNo = "lPersonalNo";
            public const string lScaleID = "lScaleID";
            public const string strAddress1 = "strAddress1";
            public const string strAddress2 = "strAddress2";
            public const string strEMailOffice = "strEMailOffice";
            public const string strEMailPrivate = "strEMailPrivate";
            public const string strFirstName = "strFirstName";
            public const string strFreeDef1 = "strFreeDef1";
            public const string strFreeDef2 = "strFreeDef2";
            public const string strFreeDef3 = "strFreeDef3";
            public const string strFreeDef4 = "strFreeDef4";
            public const string strLastName = "strLastName";
            public const string strLogin = "strLogin";
            public const string strNation = "strNation";
            public const string strNativePlace = "strNativePlace";
            public const string strOldAgeInsuranceNo = "strOldAgeInsuranceNo";
            public const string strPhoneDirect = "strPhoneDirect";
            public const string strPhoneInternal = "strPhoneInternal";
            public const string strPhoneMobile = "strPhoneMobile";
            public const string strPhonePrivate = "strPhonePrivate";
            public const string strPwd = "strPwd";
            public const string strRemarks = "strRemarks";
            public const string strResidence = "strResidence";
            public const string strRights = "strRights";
            public const string strSyncFolder = "strSyncFolder";
            public const string strZipCode = "strZipCode";
            public const string tinPrefWorkMode = "tinPrefWorkMode";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// 53 qualified forms with the tEmployees prefix, in the same order as the bare names,
            /// so additions have to be made in both lists and SpaltenAnzahl updated by hand.
            /// </summary>
            public const string t_bConsolidateTime = "tEmployees.bConsolidateTime";
            public const string t_bExpandTreeStructure = "tEmployees.bExpandTreeStructure";
            public const string t_bFastLogin = "tEmployees.bFastLogin";
            public const string t_bFreeDef1 = "tEmployees.bFreeDef1";
            public const string t_bFreeDef2 = "tEmployees.bFreeDef2";
            public const string t_bFreeDef3 = "tEmployees.bFreeDef3";
            public const string t_bFreeDef4 = "tEmployees.bFreeDef4";
            public const string t_bLastActivitiesAutoRefresh = "tEmployees.bLastActivitiesAutoRefresh";
            public const string t_bLoggedIn = "tEmployees.bLoggedIn";
            public const string t_bShowProjectNo = "tEmployees.bShowProjectNo";
            public const string t_bUseHourlyRateAlways = "tEmployees.bUseHourlyRateAlways";
            public const string t_bUseRounding = "tEmployees.bUseRounding";
            public const string t_decExternallyHourlyRate = "tEmployees.decExternallyHourlyRate";
            public const string t_dtBirthdate = "tEmployees.dtBirthdate";
            public const string t_dtEntryDate = "tEmployees.dtEntryDate";
            public const string t_dtExitDate = "tEmployees.dtExitDate";
            public const string t_dtFreeDef1 = "tEmployees.dtFreeDef1";
            public const string t_dtFreeDef2 = "tEmployees.dtFreeDef2";
            public const string t_dtFreeDef3 = "tEmployees.dtFreeDef3";
            public const string t_dtFreeDef4 = "tEmployees.dtFreeDef4";
            public const string t_lAuthorisationGroupID = "tEmployees.lAuthorisationGroupID";
            public const string t_lCostCenterID = "tEmployees.lCostCenterID";
            public const string t_lDepartmentID = "tEmployees.lDepartmentID";
            public const string t_lEmployeeID = "tEmployees.lEmployeeID";
            public const string t_lLanguageID = "tEmployees.lLanguageID";
            public const string t_lLastActivitiesCount = "tEmployees.lLastActivitiesCount";
            public const string t_lPersonalNo = "tEmployees.lPersonalNo";
            public const string t_lScaleID = "tEmployees.lScaleID";
            public const string t_strAddress1 = "tEmployees.strAddress1";
            public const string t_strAddress2 = "tEmployees.strAddress2";
            public const string t_strEMailOffice = "tEmployees.strEMailOffice";
            public const string t_strEMailPrivate = "tEmployees.strEMailPrivate";
            public const string t_strFirstName = "tEmployees.strFirstName";
            public const string t_strFreeDef1 = "tEmployees.strFreeDef1";
            public const string t_strFreeDef2 = "tEmployees.strFreeDef2";
            public const string t_strFreeDef3 = "tEmployees.strFreeDef3";
            public const string t_strFreeDef4 = "tEmployees.strFreeDef4";
            public const string t_strLastName = "tEmployees.strLastName";
            public const string t_strLogin = "tEmployees.strLogin";
            public const string t_strNation = "tEmployees.strNation";
            public const string t_strNativePlace = "tEmployees.strNativePlace";
            public const string t_strOldAgeInsuranceNo = "tEmployees.strOldAgeInsuranceNo";
            public const string t_strPhoneDirect = "tEmployees.strPhoneDirect";
            public const string t_strPhoneInternal = "tEmployees.strPhoneInternal";
            public const string t_strPhoneMobile = "tEmployees.strPhoneMobile";
            public const string t_strPhonePrivate = "tEmployees.strPhonePrivate";
            public const string t_strPwd = "tEmployees.strPwd";
            public const string t_strRemarks = "tEmployees.strRemarks";
            public const string t_strResidence = "tEmployees.strResidence";
            public const string t_strRights = "tEmployees.strRights";
            public const string t_strSyncFolder = "tEmployees.strSyncFolder";
            public const string t_strZipCode = "tEmployees.strZipCode";
            public const string t_tinPrefWorkMode = "tEmployees.tinPrefWorkMode";
			/// <summary>
			/// There are 24 l_ values, one for each str-prefixed column. Most are 50.
			/// strPhoneInternal and strZipCode are 10, and strOldAgeInsuranceNo is 20. strRights
			/// and the four strFreeDef fields are 100, while strRemarks and strSyncFolder are 500.
			/// </summary>
			public const int l_strAddress1 = 50;
			public const int l_strAddress2 = 50;
			public const int l_strEMailOffice = 50;
			public const int l_strEMailPrivate = 50;
			public const int l_strFirstName = 50;
			public const int l_strFreeDef1 = 100;
			public const int l_strFreeDef2 = 100;
			public const int l_strFreeDef3 = 100;
			public const int l_strFreeDef4 = 100;
			public const int l_strLastName = 50;
			public const int l_strLogin = 50;
			public const int l_strNation = 50;
			public const int l_strNativePlace = 50;
			public const int l_strOldAgeInsuranceNo = 20;
			public const int l_strPhoneDirect = 50;
			public const int l_strPhoneInternal = 10;
			public const int l_strPhoneMobile = 50;
			public const int l_strPhonePrivate = 50;
			public const int l_strPwd = 50;
			/// <summary>
			/// tEmployees uses 500 for strRemarks, while tContacts uses 2000 for a column with the
			/// same bare name. Code shared between the two tables has to take the constant from the
			/// right class.
			/// </summary>
			public const int l_strRemarks = 500;
			public const int l_strResidence = 50;
			public const int l_strRights = 100;
			public const int l_strSyncFolder = 500;
			public const int l_strZipCode = 10;

            #endregion

        }
        #endregion

        #region tEmployment

        /// <summary>
        /// Tabelle: tEmployment 
        /// </summary>
        public sealed class tEmployment : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tEmployment";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 4;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Four columns and none str-prefixed, so there are no l_ values. dtValidFrom also
            /// appears in tIntHourlyRate and tTaxKeyValidities.
            /// </summary>
            public const string decPercent = "decPercent";
            public const string dtValidFrom = "dtValidFrom";
            public const string lEmployeeID = "lEmployeeID";
            public const string lEmploymentID = "lEmploymentID";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tEmployment prefix. t_dtValidFrom separates this column
            /// from the two other dtValidFrom columns mentioned above.
            /// </summary>
            public const string t_decPercent = "tEmployment.decPercent";
            public const string t_dtValidFrom = "tEmployment.dtValidFrom";
            public const string t_lEmployeeID = "tEmployment.lEmployeeID";
            public const string t_lEmploymentID = "tEmployment.lEmploymentID";

            #endregion

        }
        #endregion

        #region tExpenseServices

        /// <summary>
        /// Tabelle: tExpenseServices 
        /// </summary>
        public sealed class tExpenseServices : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tExpenseServices";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 18;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// 18 columns, matching SpaltenAnzahl = 18. lMasterExpenseID matches the key name in
            /// tMasterExpenses, and lStructureID the one in tStructures. tMaterialServices shares
            /// 14 of these 18 bare names.
            /// </summary>
            public const string bForInvoice = "bForInvoice";
            public const string decAmountInvoiced = "decAmountInvoiced";
            public const string decExternallyCosts = "decExternallyCosts";
            public const string decInternallyCosts = "decInternallyCosts";
            public const string decQuantity = "decQuantity";
            public const string decTaxRate = "decTaxRate";
            public const string dtCleared = "dtCleared";
            public const string dtDate = "dtDate";
            public const string lCurrencyID = "lCurrencyID";
            public const string lEmployeeID = "lEmployeeID";
            public const string lExpenseServiceID = "lExpenseServiceID";
            public const string lIncomeAccountID = "lIncomeAccountID";
            public const string lInvoiceID = "lInvoiceID";
            public const string lMasterExpenseID = "lMasterExpenseID";
            public const string lStructureID = "lStructureID";
            public const string lTaxKeyID = "lTaxKeyID";
            public const string strIntRemarks = "strIntRemarks";
            public const string strRemarks = "strRemarks";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Eighteen t_ strings with the tExpenseServices prefix. Since 14 bare names also exist
            /// in tMaterialServices, a statement over both tables needs these forms for most
            /// columns.
            /// </summary>
            public const string t_bForInvoice = "tExpenseServices.bForInvoice";
            public const string t_decAmountInvoiced = "tExpenseServices.decAmountInvoiced";
            public const string t_decExternallyCosts = "tExpenseServices.decExternallyCosts";
            public const string t_decInternallyCosts = "tExpenseServices.decInternallyCosts";
            public const string t_decQuantity = "tExpenseServices.decQuantity";
            public const string t_decTaxRate = "tExpenseServices.decTaxRate";
            public const string t_dtCleared = "tExpenseServices.dtCleared";
            public const string t_dtDate = "tExpenseServices.dtDate";
            public const string t_lCurrencyID = "tExpenseServices.lCurrencyID";
            public const string t_lEmployeeID = "tExpenseServices.lEmployeeID";
            public const string t_lExpenseServiceID = "tExpenseServices.lExpenseServiceID";
            public const string t_lIncomeAccountID = "tExpenseServices.lIncomeAccountID";
            public const string t_lInvoiceID = "tExpenseServices.lInvoiceID";
            public const string t_lMasterExpenseID = "tExpenseServices.lMasterExpenseID";
            public const string t_lStructureID = "tExpenseServices.lStructureID";
            public const string t_lTaxKeyID = "tExpenseServices.lTaxKeyID";
            public const string t_strIntRemarks = "tExpenseServices.strIntRemarks";
            public const string t_strRemarks = "tExpenseServices.strRemarks";
			/// <summary>
			/// Both remark columns get 500, the same values tMaterialServices uses for its
			/// strIntRemarks and strRemarks.
			/// </summary>
			public const int l_strIntRemarks = 500;
			public const int l_strRemarks = 500;

            #endregion

        }
        #endregion

        #region tExpenseSrvRpt

        /// <summary>
        /// Tabelle: tExpenseSrvRpt 
        /// </summary>
        public sealed class tExpenseSrvRpt : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tExpenseSrvRpt";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 4;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Four columns and no str-prefixed name, so there are no l_ constants.
            /// lInvoiceRptDefinitionID and lSheetType recur in tInvoiceRptFile, tMaterialSrvRpt and
            /// tTimeSrvRpt.
            /// </summary>
            public const string bDspEffectiveAmount = "bDspEffectiveAmount";
            public const string bDspGlobalInvEntries = "bDspGlobalInvEntries";
            public const string lInvoiceRptDefinitionID = "lInvoiceRptDefinitionID";
            public const string lSheetType = "lSheetType";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tExpenseSrvRpt prefix. t_lSheetType is one of four
            /// lSheetType columns that are told apart only by prefix.
            /// </summary>
            public const string t_bDspEffectiveAmount = "tExpenseSrvRpt.bDspEffectiveAmount";
            public const string t_bDspGlobalInvEntries = "tExpenseSrvRpt.bDspGlobalInvEntries";
            public const string t_lInvoiceRptDefinitionID = "tExpenseSrvRpt.lInvoiceRptDefinitionID";
            public const string t_lSheetType = "tExpenseSrvRpt.lSheetType";

            #endregion

        }
        #endregion

        #region tFavorites

        /// <summary>
        /// Tabelle: tFavorites 
        /// </summary>
        public sealed class tFavorites : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tFavorites";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 5;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Five columns, matching SpaltenAnzahl = 5. lActivityID matches the key name declared
            /// in tActivities.
            /// </summary>
            public const string lActivityID = "lActivityID";
            public const string lEmployeeID = "lEmployeeID";
            public const string lFavoriteID = "lFavoriteID";
            public const string lSortOrder = "lSortOrder";
            public const string strDesignation = "strDesignation";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tFavorites prefix.
            /// </summary>
            public const string t_lActivityID = "tFavorites.lActivityID";
            public const string t_lEmployeeID = "tFavorites.lEmployeeID";
            public const string t_lFavoriteID = "tFavorites.lFavoriteID";
            public const string t_lSortOrder = "tFavorites.lSortOrder";
            public const string t_strDesignation = "tFavorites.strDesignation";
			/// <summary>
			/// 200 for strDesignation, twice the 100 most other strDesignation l_ constants carry;
			/// tPrinter is the only other class that also uses 200.
			/// </summary>
			public const int l_strDesignation = 200;

            #endregion

        }
        #endregion

        #region tFees

        /// <summary>
        /// Tabelle: tFees 
        /// </summary>
        public sealed class tFees : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tFees";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 10;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Ten columns. lFeeTaskID matches the key of tFeeTasks. Compared with tAccPayments and
            /// tLumpSums, which share much of this layout, tFees adds dtInvoicedAt and has no
            /// lIncomeAccountID, lProjectID or lTaxKeyID.
            /// </summary>
            public const string decAmount = "decAmount";
            public const string decTaxRate = "decTaxRate";
            public const string dtDueDate = "dtDueDate";
            public const string dtInvoicedAt = "dtInvoicedAt";
            public const string lCurrencyID = "lCurrencyID";
            public const string lFeeID = "lFeeID";
            public const string lFeeTaskID = "lFeeTaskID";
            public const string lInvoiceID = "lInvoiceID";
            public const string strIntText = "strIntText";
            public const string strText = "strText";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Ten t_ strings with the tFees prefix, matching the ten bare names above.
            /// </summary>
            public const string t_decAmount = "tFees.decAmount";
            public const string t_decTaxRate = "tFees.decTaxRate";
            public const string t_dtDueDate = "tFees.dtDueDate";
            public const string t_dtInvoicedAt = "tFees.dtInvoicedAt";
            public const string t_lCurrencyID = "tFees.lCurrencyID";
            public const string t_lFeeID = "tFees.lFeeID";
            public const string t_lFeeTaskID = "tFees.lFeeTaskID";
            public const string t_lInvoiceID = "tFees.lInvoiceID";
            public const string t_strIntText = "tFees.strIntText";
            public const string t_strText = "tFees.strText";
			/// <summary>
			/// strIntText is 500 and strText is 600. The 600 is the only strText l_ value of that
			/// size, so reusing the 500 from tAccPayments or tLumpSums would be 100 lower.
			/// </summary>
			public const int l_strIntText = 500;
			public const int l_strText = 600;

            #endregion

        }
        #endregion

        #region tFeeTasks

        /// <summary>
        /// Tabelle: tFeeTasks 
        /// </summary>
        public sealed class tFeeTasks : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tFeeTasks";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 11;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Eleven columns, matching SpaltenAnzahl = 11. lInterval also appears as a bare name
            /// in tTasks, and the bActive flag appears in seven other definitions.
            /// </summary>
            public const string bActive = "bActive";
            public const string decAmount = "decAmount";
            public const string dtDueDate = "dtDueDate";
            public const string lCurrencyID = "lCurrencyID";
            public const string lFeeTaskID = "lFeeTaskID";
            public const string lIncomeAccountID = "lIncomeAccountID";
            public const string lInterval = "lInterval";
            public const string lProjectID = "lProjectID";
            public const string lTaxKeyID = "lTaxKeyID";
            public const string strIntText = "strIntText";
            public const string strText = "strText";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tFeeTasks prefix.
            /// </summary>
            public const string t_bActive = "tFeeTasks.bActive";
            public const string t_decAmount = "tFeeTasks.decAmount";
            public const string t_dtDueDate = "tFeeTasks.dtDueDate";
            public const string t_lCurrencyID = "tFeeTasks.lCurrencyID";
            public const string t_lFeeTaskID = "tFeeTasks.lFeeTaskID";
            public const string t_lIncomeAccountID = "tFeeTasks.lIncomeAccountID";
            public const string t_lInterval = "tFeeTasks.lInterval";
            public const string t_lProjectID = "tFeeTasks.lProjectID";
            public const string t_lTaxKeyID = "tFeeTasks.lTaxKeyID";
            public const string t_strIntText = "tFeeTasks.strIntText";
            public const string t_strText = "tFeeTasks.strText";
			/// <summary>
			/// Both text columns are 500, unlike tFees, whose strText is 600.
			/// </summary>
			public const int l_strIntText = 500;
			public const int l_strText = 500;

            #endregion

        }
        #endregion

        #region tIntHourlyRate

        /// <summary>
        /// Tabelle: tIntHourlyRate 
        /// </summary>
        public sealed class tIntHourlyRate : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tIntHourlyRate";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 4;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Four columns and no str-prefixed name. The shape matches tEmployment, with
            /// decHourlyRate in place of decPercent.
            /// </summary>
            public const string decHourlyRate = "decHourlyRate";
            public const string dtValidFrom = "dtValidFrom";
            public const string lEmployeeID = "lEmployeeID";
            public const string lIntHourlyRateID = "lIntHourlyRateID";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tIntHourlyRate prefix. t_decHourlyRate keeps this column
            /// apart from the decHourlyRate columns of five other definitions.
            /// </summary>
            public const string t_decHourlyRate = "tIntHourlyRate.decHourlyRate";
            public const string t_dtValidFrom = "tIntHourlyRate.dtValidFrom";
            public const string t_lEmployeeID = "tIntHourlyRate.lEmployeeID";
            public const string t_lIntHourlyRateID = "tIntHourlyRate.lIntHourlyRateID";

            #endregion

        }
        #endregion

        #region tInvCurFactors

        /// <summary>
        /// Tabelle: tInvCurFactors 
        /// </summary>
        public sealed class tInvCurFactors : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tInvCurFactors";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 4;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Four columns. decFactor also occurs in tMasterCurrencies, lInvoiceID in nine
            /// definitions and lCurrencyID in many more.
            /// </summary>
            public const string decFactor = "decFactor";
            public const string lCurrencyID = "lCurrencyID";
            public const string lInvCurFactorID = "lInvCurFactorID";
            public const string lInvoiceID = "lInvoiceID";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tInvCurFactors prefix.
            /// </summary>
            public const string t_decFactor = "tInvCurFactors.decFactor";
            public const string t_lCurrencyID = "tInvCurFactors.lCurrencyID";
            public const string t_lInvCurFactorID = "tInvCurFactors.lInvCurFactorID";
            public const string t_lInvoiceID = "tInvCurFactors.lInvoiceID";

            #endregion

        }
        #endregion

        #region tInvoiceRptDefinition

        /// <summary>
        /// Tabelle: tInvoiceRptDefinition 
        /// </summary>
        public sealed class tInvoiceRptDefinition : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tInvoiceRptDefinition";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 13;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// 13 columns. Ten of the str-prefixed names, all except strDesignation, also appear in
            /// tInvoices with the same l_ values.
            /// </summary>
            public const string lInvoiceRptDefinitionID = "lInvoiceRptDefinitionID";
            public const string lLanguageID = "lLanguageID";
            public const string strAccPayments = "strAccPayments";
            public const string strDesignation = "strDesignation";
            public const string strExpServices = "strExpServices";
            public const string strFees = "strFees";
            public const string strInvoiceRemarks = "strInvoiceRemarks";
            public const string strInvoiceText = "strInvoiceText";
            public const string strLumpSums = "strLumpSums";
            public const string strMatServices = "strMatServices";
            public const string strProjectLabel = "strProjectLabel";
            public const string strTaxRate = "strTaxRate";
            public const string strTimeServices = "strTimeServices";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Thirteen qualified forms with the tInvoiceRptDefinition prefix, one per bare name.
            /// </summary>
            public const string t_lInvoiceRptDefinitionID = "tInvoiceRptDefinition.lInvoiceRptDefinitionID";
            public const string t_lLanguageID = "tInvoiceRptDefinition.lLanguageID";
            public const string t_strAccPayments = "tInvoiceRptDefinition.strAccPayments";
            public const string t_strDesignation = "tInvoiceRptDefinition.strDesignation";
            public const string t_strExpServices = "tInvoiceRptDefinition.strExpServices";
            public const string t_strFees = "tInvoiceRptDefinition.strFees";
            public const string t_strInvoiceRemarks = "tInvoiceRptDefinition.strInvoiceRemarks";
            public const string t_strInvoiceText = "tInvoiceRptDefinition.strInvoiceText";
            public const string t_strLumpSums = "tInvoiceRptDefinition.strLumpSums";
            public const string t_strMatServices = "tInvoiceRptDefinition.strMatServices";
            public const string t_strProjectLabel = "tInvoiceRptDefinition.strProjectLabel";
            public const string t_strTaxRate = "tInvoiceRptDefinition.strTaxRate";
            public const string t_strTimeServices = "tInvoiceRptDefinition.strTimeServices";
            /// <summary>
            /// All eleven text columns are 100, except strInvoiceRemarks and strInvoiceText, which
            /// are 500. tInvoices repeats exactly these values for its ten matching columns in its
            /// own separate constants.
            /// </summary>
            public const int l_strAccPayments = 100;
            public const int l_strDesignation = 100;
            public const int l_strExpServices = 100;
            public const int l_strFees = 100;
            public const int l_strInvoiceRemarks = 500;
            public const int l_strInvoiceText = 500;
            public const int l_strLumpSums = 100;
            public const int l_strMatServices = 100;
            public const int l_strProjectLabel = 100;
            public const int l_strTaxRate = 100;
            public const int l_strTimeServices = 100;

            #endregion

        }
        #endregion

        #region tInvoiceRptFile

        /// <summary>
        /// Tabelle: tInvoiceRptFile 
        /// </summary>
        public sealed class tInvoiceRptFile : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tInvoiceRptFile";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 5;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Five columns. lPrinterID matches the key name in tPrinter, and
            /// lInvoiceRptDefinitionID matches the key name in tInvoiceRptDefinition.
            /// </summary>
            public const string lIndRptID = "lIndRptID";
            public const string lInvoiceRptDefinitionID = "lInvoiceRptDefinitionID";
            public const string lPrinterID = "lPrinterID";
            public const string lSheetType = "lSheetType";
            public const string strInvRptFile = "strInvRptFile";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tInvoiceRptFile prefix.
            /// </summary>
            public const string t_lIndRptID = "tInvoiceRptFile.lIndRptID";
            public const string t_lInvoiceRptDefinitionID = "tInvoiceRptFile.lInvoiceRptDefinitionID";
            public const string t_lPrinterID = "tInvoiceRptFile.lPrinterID";
            public const string t_lSheetType = "tInvoiceRptFile.lSheetType";
            public const string t_strInvRptFile = "tInvoiceRptFile.strInvRptFile";
			/// <summary>
			/// strInvRptFile is the single str-prefixed column and gets 200.
			/// </summary>
			public const int l_strInvRptFile = 200;

            #endregion

        }
        #endregion

        #region tInvoices

        /// <summary>
        /// Tabelle: tInvoices 
        /// </summary>
        public sealed class tInvoices : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tInvoices";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 29;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// 29 columns, matching SpaltenAnzahl = 29. lDocumentNo also appears in tPayments,
            /// lCreatorID in tTasks, and lMasterInvoiceStateID matches the key name of
            /// tMasterInvoiceState.
            /// </summary>
            public const string bBeforev300 = "bBeforev300";
            public const string decAmount = "decAmount";
            public const string decCurFactor = "decCurFactor";
            public const string dtInvoiceDate = "dtInvoiceDate";
            public const string dtLastDunning = "dtLastDunning";
            public const string dtPerDate = "dtPerDate";
            public const string lCreatorID = "lCreatorID";
            public const string lCurrencyID = "lCurrencyID";
            public const string lDocumentNo = "lDocumentNo";
            public const string lInvoiceID = "lInvoiceID";
            public const string lInvoiceNo = "lInvoiceNo";
            public const string lInvoiceRptDefinitionID = "lInvoiceRptDefinitionID";
            public const string lLanguageID = "lLanguageID";
            public const string lMasterInvoiceStateID = "lMasterInvoiceStateID";
            public const string lNoOfDunnings = "lNoOfDunnings";
            public const string lProjectID = "lProjectID";
            public const string lTermOfPayment = "lTermOfPayment";
            /// <summary>
            /// strAccPayments through strTimeServices repeat ten names from tInvoiceRptDefinition.
            /// strAddress and strCondition sit between them and have no counterpart there.
            /// </summary>
            public const string strAccPayments = "strAccPayments";
            public const string strAddress = "strAddress";
            public const string strCondition = "strCondition";
            public const string strExpServices = "strExpServices";
            public const string strFees = "strFees";
            public const string strInvoiceRemarks = "strInvoiceRemarks";
            public const string strInvoiceText = "strInvoiceText";
            public const string strLumpSums = "strLumpSums";
            public const string strMatServices = "strMatServices";
            public const string strProjectLabel = "strProjectLabel";
            public const string strTaxRate = "strTaxRate";
            public const string strTimeServices = "strTimeServices";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// 29 qualified forms with the tInvoices prefix. t_lInvoiceID is needed whenever this
            /// key is compared with the lInvoiceID column of another table.
            /// </summary>
            public const string t_bBeforev300 = "tInvoices.bBeforev300";
            public const string t_decAmount = "tInvoices.decAmount";
            public const string t_decCurFactor = "tInvoices.decCurFactor";
            public const string t_dtInvoiceDate = "tInvoices.dtInvoiceDate";
            public const string t_dtLastDunning = "tInvoices.dtLastDunning";
            public const string t_dtPerDate = "tInvoices.dtPerDate";
            public const string t_lCreatorID = "tInvoices.lCreatorID";
            public const string t_lCurrencyID = "tInvoices.lCurrencyID";
            public const string t_lDocumentNo = "tInvoices.lDocumentNo";
            public const string t_lInvoiceID = "tInvoices.lInvoiceID";
            public const string t_lInvoiceNo = "tInvoices.lInvoiceNo";
            public const string t_lInvoiceRptDefinitionID = "tInvoices.lInvoiceRptDefinitionID";
            public const string t_lLanguageID = "tInvoices.lLanguageID";
            public const string t_lMasterInvoiceStateID = "tInvoices.lMasterInvoiceStateID";
            public const string t_lNoOfDunnings = "tInvoices.lNoOfDunnings";
            public const string t_lProjectID = "tInvoices.lProjectID";
            public const string t_lTermOfPayment = "tInvoices.lTermOfPayment";
            public const string t_strAccPayments = "tInvoices.strAccPayments";
            public const string t_strAddress = "tInvoices.strAddress";
            public const string t_strCondition = "tInvoices.strCondition";
            public const string t_strExpServices = "tInvoices.strExpServices";
            public const string t_strFees = "tInvoices.strFees";
            public const string t_strInvoiceRemarks = "tInvoices.strInvoiceRemarks";
            public const string t_strInvoiceText = "tInvoices.strInvoiceText";
            public const string t_strLumpSums = "tInvoices.strLumpSums";
            public const string t_strMatServices = "tInvoices.strMatServices";
            public const string t_strProjectLabel = "tInvoices.strProjectLabel";
            public const string t_strTaxRate = "tInvoices.strTaxRate";
            public const string t_strTimeServices = "tInvoices.strTimeServices";
			/// <summary>
			/// strAddress is 250, the same value as l_strInvoiceAddress in tProjects. strCondition
			/// is 100, and the remaining values match tInvoiceRptDefinition.
			/// </summary>
			public const int l_strAccPayments = 100;
			public const int l_strAddress = 250;
			public const int l_strCondition = 100;
			public const int l_strExpServices = 100;
			public const int l_strFees = 100;
			public const int l_strInvoiceRemarks = 500;
			public const int l_strInvoiceText = 500;
			public const int l_strLumpSums = 100;
			public const int l_strMatServices = 100;
			public const int l_strProjectLabel = 100;
			public const int l_strTaxRate = 100;
			public const int l_strTimeServices = 100;

            #endregion

        }
        #endregion

        #region tLanguages

        /// <summary>
        /// Tabelle: tLanguages 
        /// </summary>
        public sealed class tLanguages : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tLanguages";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 3;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Three columns. lLanguageID also appears bare in tEmployees, tInvoiceRptDefinition
            /// and tInvoices.
            /// </summary>
            public const string bInvoiceOnly = "bInvoiceOnly";
            public const string lLanguageID = "lLanguageID";
            public const string strDesignation = "strDesignation";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tLanguages prefix.
            /// </summary>
            public const string t_bInvoiceOnly = "tLanguages.bInvoiceOnly";
            public const string t_lLanguageID = "tLanguages.lLanguageID";
            public const string t_strDesignation = "tLanguages.strDesignation";
			/// <summary>
			/// strDesignation is 100.
			/// </summary>
			public const int l_strDesignation = 100;

            #endregion

        }
        #endregion

        #region tLicenseKey

        /// <summary>
        /// Tabelle: tLicenseKey 
        /// </summary>
        public sealed class tLicenseKey : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tLicenseKey";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 1;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Only one column, so SpaltenAnzahl is 1 and the single t_ and l_ constants below
            /// cover the whole table.
            /// </summary>
            public const string strLicenseKey = "strLicenseKey";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// The qualified form repeats the class text tLicenseKey before the dot.
            /// </summary>
            public const string t_strLicenseKey = "tLicenseKey.strLicenseKey";
			/// <summary>
			/// strLicenseKey is 100.
			/// </summary>
			public const int l_strLicenseKey = 100;

            #endregion

        }
        #endregion

        #region tLumpSums

        /// <summary>
        /// Tabelle: tLumpSums 
        /// </summary>
        public sealed class tLumpSums : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tLumpSums";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 11;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Eleven columns: the same bare names as tAccPayments, except that lLumpSumID replaces
            /// lAccPaymentID and there is no lAccPaymInvID.
            /// </summary>
            public const string decAmount = "decAmount";
            public const string decTaxRate = "decTaxRate";
            public const string dtDueDate = "dtDueDate";
            public const string lCurrencyID = "lCurrencyID";
            public const string lIncomeAccountID = "lIncomeAccountID";
            public const string lInvoiceID = "lInvoiceID";
            public const string lLumpSumID = "lLumpSumID";
            public const string lProjectID = "lProjectID";
            public const string lTaxKeyID = "lTaxKeyID";
            public const string strIntText = "strIntText";
            public const string strText = "strText";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tLumpSums prefix. Because most bare names equal those of
            /// tAccPayments, the prefix is what separates them in a combined query.
            /// </summary>
            public const string t_decAmount = "tLumpSums.decAmount";
            public const string t_decTaxRate = "tLumpSums.decTaxRate";
            public const string t_dtDueDate = "tLumpSums.dtDueDate";
            public const string t_lCurrencyID = "tLumpSums.lCurrencyID";
            public const string t_lIncomeAccountID = "tLumpSums.lIncomeAccountID";
            public const string t_lInvoiceID = "tLumpSums.lInvoiceID";
            public const string t_lLumpSumID = "tLumpSums.lLumpSumID";
            public const string t_lProjectID = "tLumpSums.lProjectID";
            public const string t_lTaxKeyID = "tLumpSums.lTaxKeyID";
            public const string t_strIntText = "tLumpSums.strIntText";
            public const string t_strText = "tLumpSums.strText";
			/// <summary>
			/// Both text columns are 500, the same as in tAccPayments.
			/// </summary>
			public const int l_strIntText = 500;
			public const int l_strText = 500;

            #endregion

        }
        #endregion

        #region tMasterAccounts

        /// <summary>
        /// Tabelle: tMasterAccounts 
        /// </summary>
        public sealed class tMasterAccounts : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tMasterAccounts";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 4;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Four columns. tinType is the only tin-prefixed name in this class.
            /// </summary>
            public const string lMasterAccountID = "lMasterAccountID";
            public const string strAccountNo = "strAccountNo";
            public const string strDesignation = "strDesignation";
            public const string tinType = "tinType";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tMasterAccounts prefix.
            /// </summary>
            public const string t_lMasterAccountID = "tMasterAccounts.lMasterAccountID";
            public const string t_strAccountNo = "tMasterAccounts.strAccountNo";
            public const string t_strDesignation = "tMasterAccounts.strDesignation";
            public const string t_tinType = "tMasterAccounts.tinType";
			/// <summary>
			/// strAccountNo is 13, the same as l_strAddrNo in tContacts, and strDesignation is 100.
			/// </summary>
			public const int l_strAccountNo = 13;
			public const int l_strDesignation = 100;

            #endregion

        }
        #endregion

        #region tMasterActivities

        /// <summary>
        /// Tabelle: tMasterActivities 
        /// </summary>
        public sealed class tMasterActivities : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tMasterActivities";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 33;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// 33 columns, matching SpaltenAnzahl = 33. The decHourlyRate set is the same as in
            /// tActivities: decHourlyRate plus 1 to 24, in the same text order. lCurrencyID,
            /// lSortIndex and strDesignation appear here but not in tActivities.
            /// </summary>
            public const string bActive = "bActive";
            public const string bUseEmpHRate = "bUseEmpHRate";
            public const string decHourlyRate = "decHourlyRate";
            public const string decHourlyRate1 = "decHourlyRate1";
            public const string decHourlyRate10 = "decHourlyRate10";
            public const string decHourlyRate11 = "decHourlyRate11";
            public const string decHourlyRate12 = "decHourlyRate12";
            public const string decHourlyRate13 = "decHourlyRate13";
            public const string decHourlyRate14 = "decHourlyRate14";
            public const string decHourlyRate15 = "decHourlyRate15";
            public const string decHourlyRate16 = "decHourlyRate16";
            public const string decHourlyRate17 = "decHourlyRate17";
            public const string decHourlyRate18 = "decHourlyRate18";
            public const string decHourlyRate19 = "decHourlyRate19";
            public const string decHourlyRate2 = "decHourlyRate2";
            public const string decHourlyRate20 = "decHourlyRate20";
            public const string decHourlyRate21 = "decHourlyRate21";
            public const string decHourlyRate22 = "decHourlyRate22";
            public const string decHourlyRate23 = "decHourlyRate23";
            public const string decHourlyRate24 = "decHourlyRate24";
            public const string decHourlyRate3 = "decHourlyRate3";
            public const string decHourlyRate4 = "decHourlyRate4";
            public const string decHourlyRate5 = "decHourlyRate5";
            public const string decHourlyRate6 = "decHourlyRate6";
            public const string decHourlyRate7 = "decHourlyRate7";
            public const string decHourlyRate8 = "decHourlyRate8";
            public const string decHourlyRate9 = "decHourlyRate9";
            public const string lCurrencyID = "lCurrencyID";
            public const string lIncomeAccountID = "lIncomeAccountID";
            public const string lMasterActivityID = "lMasterActivityID";
            public const string lSortIndex = "lSortIndex";
            public const string lTaxKeyID = "lTaxKeyID";
            public const string strDesignation = "strDesignation";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Thirty-three qualified forms with the tMasterActivities prefix, which is the only
            /// difference between t_decHourlyRate7 here and the tActivities one.
            /// </summary>
            public const string t_bActive = "tMasterActivities.bActive";
            public const string t_bUseEmpHRate = "tMasterActivities.bUseEmpHRate";
            public const string t_decHourlyRate = "tMasterActivities.decHourlyRate";
            public const string t_decHourlyRate1 = "tMasterActivities.decHourlyRate1";
            public const string t_decHourlyRate10 = "tMasterActivities.decHourlyRate10";
            public const string t_decHourlyRate11 = "tMasterActivities.decHourlyRate11";
            public const string t_decHourlyRate12 = "tMasterActivities.decHourlyRate12";
            public const string t_decHourlyRate13 = "tMasterActivities.decHourlyRate13";
            public const string t_decHourlyRate14 = "tMasterActivities.decHourlyRate14";
            public const string t_decHourlyRate15 = "tMasterActivities.decHourlyRate15";
            public const string t_decHourlyRate16 = "tMasterActivities.decHourlyRate16";
            public const string t_decHourlyRate17 = "tMasterActivities.decHourlyRate17";
            public const string t_decHourlyRate18 = "tMasterActivities.decHourlyRate18";
            public const string t_decHourlyRate19 = "tMasterActivities.decHourlyRate19";
            public const string t_decHourlyRate2 = "tMasterActivities.decHourlyRate2";
            public const string t_decHourlyRate20 = "tMasterActivities.decHourlyRate20";
            public const string t_decHourlyRate21 = "tMasterActivities.decHourlyRate21";
            public const string t_decHourlyRate22 = "tMasterActivities.decHourlyRate22";
            public const string t_decHourlyRate23 = "tMasterActivities.decHourlyRate23";
            public const string t_decHourlyRate24 = "tMasterActivities.decHourlyRate24";
            public const string t_decHourlyRate3 = "tMasterActivities.decHourlyRate3";
            public const string t_decHourlyRate4 = "tMasterActivities.decHourlyRate4";
            public const string t_decHourlyRate5 = "tMasterActivities.decHourlyRate5";
            public const string t_decHourlyRate6 = "tMasterActivities.decHourlyRate6";
            public const string t_decHourlyRate7 = "tMasterActivities.decHourlyRate7";
            public const string t_decHourlyRate8 = "tMasterActivities.decHourlyRate8";
            public const string t_decHourlyRate9 = "tMasterActivities.decHourlyRate9";
            public const string t_lCurrencyID = "tMasterActivities.lCurrencyID";
            public const string t_lIncomeAccountID = "tMasterActivities.lIncomeAccountID";
            public const string t_lMasterActivityID = "tMasterActivities.lMasterActivityID";
            public const string t_lSortIndex = "tMasterActivities.lSortIndex";
            public const string t_lTaxKeyID = "tMasterActivities.lTaxKeyID";
            public const string t_strDesignation = "tMasterActivities.strDesignation";
			/// <summary>
			/// strDesignation is the sole str-prefixed column here and gets 100.
			/// </summary>
			public const int l_strDesignation = 100;

            #endregion

        }
        #endregion

        #region tMasterCurrencies

        /// <summary>
        /// Tabelle: tMasterCurrencies 
        /// </summary>
        public sealed class tMasterCurrencies : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tMasterCurrencies";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 5;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Five columns. The key is named lMasterCurrencyID, whose text differs from the
            /// lCurrencyID used in other definitions, so the two do not match as strings.
            /// </summary>
            public const string decFactor = "decFactor";
            public const string dtValidAt = "dtValidAt";
            public const string lMasterCurrencyID = "lMasterCurrencyID";
            public const string strCurrency = "strCurrency";
            public const string strDebtorAccountNo = "strDebtorAccountNo";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tMasterCurrencies prefix.
            /// </summary>
            public const string t_decFactor = "tMasterCurrencies.decFactor";
            public const string t_dtValidAt = "tMasterCurrencies.dtValidAt";
            public const string t_lMasterCurrencyID = "tMasterCurrencies.lMasterCurrencyID";
            public const string t_strCurrency = "tMasterCurrencies.strCurrency";
            public const string t_strDebtorAccountNo = "tMasterCurrencies.strDebtorAccountNo";
			/// <summary>
			/// strCurrency is 10 and strDebtorAccountNo is 100.
			/// </summary>
			public const int l_strCurrency = 10;
			public const int l_strDebtorAccountNo = 100;

            #endregion

        }
        #endregion

        #region tMasterExpenses

        /// <summary>
        /// Tabelle: tMasterExpenses 
        /// </summary>
        public sealed class tMasterExpenses : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tMasterExpenses";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 10;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Ten columns. lExpenseAccountID appears in no other definition here, while
            /// lIncomeAccountID appears in many.
            /// </summary>
            public const string bActive = "bActive";
            public const string bUseForInternAccounting = "bUseForInternAccounting";
            public const string decExternallyCosts = "decExternallyCosts";
            public const string decInternallyCosts = "decInternallyCosts";
            public const string lCurrencyID = "lCurrencyID";
            public const string lExpenseAccountID = "lExpenseAccountID";
            public const string lIncomeAccountID = "lIncomeAccountID";
            public const string lMasterExpenseID = "lMasterExpenseID";
            public const string lTaxKeyID = "lTaxKeyID";
            public const string strDesignation = "strDesignation";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tMasterExpenses prefix.
            /// </summary>
            public const string t_bActive = "tMasterExpenses.bActive";
            public const string t_bUseForInternAccounting = "tMasterExpenses.bUseForInternAccounting";
            public const string t_decExternallyCosts = "tMasterExpenses.decExternallyCosts";
            public const string t_decInternallyCosts = "tMasterExpenses.decInternallyCosts";
            public const string t_lCurrencyID = "tMasterExpenses.lCurrencyID";
            public const string t_lExpenseAccountID = "tMasterExpenses.lExpenseAccountID";
            public const string t_lIncomeAccountID = "tMasterExpenses.lIncomeAccountID";
            public const string t_lMasterExpenseID = "tMasterExpenses.lMasterExpenseID";
            public const string t_lTaxKeyID = "tMasterExpenses.lTaxKeyID";
            public const string t_strDesignation = "tMasterExpenses.strDesignation";
			/// <summary>
			/// strDesignation is 100.
			/// </summary>
			public const int l_strDesignation = 100;

            #endregion

        }
        #endregion

        #region tMasterFreeFields

        /// <summary>
        /// Tabelle: tMasterFreeFields 
        /// </summary>
        public sealed class tMasterFreeFields : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tMasterFreeFields";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 4;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Four columns, two of them tin-prefixed: tinFieldType and tinUsedIn.
            /// </summary>
            public const string lMasterFreeFieldID = "lMasterFreeFieldID";
            public const string strDesignation = "strDesignation";
            public const string tinFieldType = "tinFieldType";
            public const string tinUsedIn = "tinUsedIn";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tMasterFreeFields prefix.
            /// </summary>
            public const string t_lMasterFreeFieldID = "tMasterFreeFields.lMasterFreeFieldID";
            public const string t_strDesignation = "tMasterFreeFields.strDesignation";
            public const string t_tinFieldType = "tMasterFreeFields.tinFieldType";
            public const string t_tinUsedIn = "tMasterFreeFields.tinUsedIn";
			/// <summary>
			/// strDesignation is 100.
			/// </summary>
			public const int l_strDesignation = 100;

            #endregion

        }
        #endregion

        #region tMasterInvConditions

        /// <summary>
        /// Tabelle: tMasterInvConditions 
        /// </summary>
        public sealed class tMasterInvConditions : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tMasterInvConditions";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 3;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Three columns. lMasterInvCondID matches the bare name in tProjects, and
            /// lTermOfPayment matches one in tInvoices.
            /// </summary>
            public const string lMasterInvCondID = "lMasterInvCondID";
            public const string lTermOfPayment = "lTermOfPayment";
            public const string strDesignation = "strDesignation";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tMasterInvConditions prefix.
            /// </summary>
            public const string t_lMasterInvCondID = "tMasterInvConditions.lMasterInvCondID";
            public const string t_lTermOfPayment = "tMasterInvConditions.lTermOfPayment";
            public const string t_strDesignation = "tMasterInvConditions.strDesignation";
			/// <summary>
			/// strDesignation is 100.
			/// </summary>
			public const int l_strDesignation = 100;

            #endregion

        }
        #endregion

        #region tMasterInvoiceState

        /// <summary>
        /// Tabelle: tMasterInvoiceState 
        /// </summary>
        public sealed class tMasterInvoiceState : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tMasterInvoiceState";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 2;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Two columns. The key text lMasterInvoiceStateID is also declared bare in tInvoices.
            /// </summary>
            public const string lMasterInvoiceStateID = "lMasterInvoiceStateID";
            public const string strDesignation = "strDesignation";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tMasterInvoiceState prefix.
            /// </summary>
            public const string t_lMasterInvoiceStateID = "tMasterInvoiceState.lMasterInvoiceStateID";
            public const string t_strDesignation = "tMasterInvoiceState.strDesignation";
			/// <summary>
			/// strDesignation is 100.
			/// </summary>
			public const int l_strDesignation = 100;

            #endregion

        }
        #endregion

        #region tMasterMaterials

        /// <summary>
        /// Tabelle: tMasterMaterials 
        /// </summary>
        public sealed class tMasterMaterials : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tMasterMaterials";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 8;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Eight columns. The set equals tMasterExpenses without bUseForInternAccounting and
            /// lExpenseAccountID, and with lMasterMaterialID as the key. That key text also appears
            /// in tMaterialServices.
            /// </summary>
            public const string bActive = "bActive";
            public const string decExternallyCosts = "decExternallyCosts";
            public const string decInternallyCosts = "decInternallyCosts";
            public const string lCurrencyID = "lCurrencyID";
            public const string lIncomeAccountID = "lIncomeAccountID";
            public const string lMasterMaterialID = "lMasterMaterialID";
            public const string lTaxKeyID = "lTaxKeyID";
            public const string strDesignation = "strDesignation";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tMasterMaterials prefix.
            /// </summary>
            public const string t_bActive = "tMasterMaterials.bActive";
            public const string t_decExternallyCosts = "tMasterMaterials.decExternallyCosts";
            public const string t_decInternallyCosts = "tMasterMaterials.decInternallyCosts";
            public const string t_lCurrencyID = "tMasterMaterials.lCurrencyID";
            public const string t_lIncomeAccountID = "tMasterMaterials.lIncomeAccountID";
            public const string t_lMasterMaterialID = "tMasterMaterials.lMasterMaterialID";
            public const string t_lTaxKeyID = "tMasterMaterials.lTaxKeyID";
            public const string t_strDesignation = "tMasterMaterials.strDesignation";
			/// <summary>
			/// strDesignation is 100.
			/// </summary>
			public const int l_strDesignation = 100;

            #endregion

        }
        #endregion

        #region tMasterPubHolidays

        /// <summary>
        /// Tabelle: tMasterPubHolidays 
        /// </summary>
        public sealed class tMasterPubHolidays : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tMasterPubHolidays";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 5;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Five columns. bValidEveryYear and decDuration appear in no other definition here.
            /// </summary>
            public const string bValidEveryYear = "bValidEveryYear";
            public const string decDuration = "decDuration";
            public const string dtDate = "dtDate";
            public const string lMasterPubHolidayID = "lMasterPubHolidayID";
            public const string strDesignation = "strDesignation";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tMasterPubHolidays prefix.
            /// </summary>
            public const string t_bValidEveryYear = "tMasterPubHolidays.bValidEveryYear";
            public const string t_decDuration = "tMasterPubHolidays.decDuration";
            public const string t_dtDate = "tMasterPubHolidays.dtDate";
            public const string t_lMasterPubHolidayID = "tMasterPubHolidays.lMasterPubHolidayID";
            public const string t_strDesignation = "tMasterPubHolidays.strDesignation";
			/// <summary>
			/// strDesignation is 100.
			/// </summary>
			public const int l_strDesignation = 100;

            #endregion

        }
        #endregion

        #region tMasterTaxKeys

        /// <summary>
        /// Tabelle: tMasterTaxKeys 
        /// </summary>
        public sealed class tMasterTaxKeys : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tMasterTaxKeys";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 4;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Four columns. lPassiveAccountID occurs only here. The key text lMasterTaxKeyID
            /// differs from the lTaxKeyID declared in thirteen other definitions.
            /// </summary>
            public const string bActive = "bActive";
            public const string lMasterTaxKeyID = "lMasterTaxKeyID";
            public const string lPassiveAccountID = "lPassiveAccountID";
            public const string strDesignation = "strDesignation";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tMasterTaxKeys prefix.
            /// </summary>
            public const string t_bActive = "tMasterTaxKeys.bActive";
            public const string t_lMasterTaxKeyID = "tMasterTaxKeys.lMasterTaxKeyID";
            public const string t_lPassiveAccountID = "tMasterTaxKeys.lPassiveAccountID";
            public const string t_strDesignation = "tMasterTaxKeys.strDesignation";
			/// <summary>
			/// strDesignation is 100.
			/// </summary>
			public const int l_strDesignation = 100;

            #endregion

        }
        #endregion

        #region tMasterTextTemplates

        /// <summary>
        /// Tabelle: tMasterTextTemplates 
        /// </summary>
        public sealed class tMasterTextTemplates : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tMasterTextTemplates";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 4;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Four columns. lServiceTypeCode and strShortCut appear in no other definition here.
            /// </summary>
            public const string lMasterTextTemplateID = "lMasterTextTemplateID";
            public const string lServiceTypeCode = "lServiceTypeCode";
            public const string strShortCut = "strShortCut";
            public const string strText = "strText";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tMasterTextTemplates prefix.
            /// </summary>
            public const string t_lMasterTextTemplateID = "tMasterTextTemplates.lMasterTextTemplateID";
            public const string t_lServiceTypeCode = "tMasterTextTemplates.lServiceTypeCode";
            public const string t_strShortCut = "tMasterTextTemplates.strShortCut";
            public const string t_strText = "tMasterTextTemplates.strText";
			/// <summary>
			/// strShortCut is 10 and strText is 5000. 5000 is the largest l_ value among these
			/// definitions and is shared with tTasks.strText and tTimeServices.strRemarks.
			/// </summary>
			public const int l_strShortCut = 10;
			public const int l_strText = 5000;

            #endregion

        }
        #endregion

        #region tMaterialServices

        /// <summary>
        /// Tabelle: tMaterialServices 
        /// </summary>
        public sealed class tMaterialServices : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tMaterialServices";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 16;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// 16 columns, matching SpaltenAnzahl = 16. Fourteen of these bare names also occur in
            /// tExpenseServices.
            /// </summary>
            public const string decAmountInvoiced = "decAmountInvoiced";
            public const string decExternallyCosts = "decExternallyCosts";
            public const string decInternallyCosts = "decInternallyCosts";
            public const string decQuantity = "decQuantity";
            public const string decTaxRate = "decTaxRate";
            public const string dtDate = "dtDate";
            public const string lCurrencyID = "lCurrencyID";
            public const string lEmployeeID = "lEmployeeID";
            public const string lIncomeAccountID = "lIncomeAccountID";
            public const string lInvoiceID = "lInvoiceID";
            public const string lMasterMaterialID = "lMasterMaterialID";
            public const string lMaterialServiceID = "lMaterialServiceID";
            public const string lStructureID = "lStructureID";
            public const string lTaxKeyID = "lTaxKeyID";
            public const string strIntRemarks = "strIntRemarks";
            public const string strRemarks = "strRemarks";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Sixteen qualified forms with the tMaterialServices prefix.
            /// </summary>
            public const string t_decAmountInvoiced = "tMaterialServices.decAmountInvoiced";
            public const string t_decExternallyCosts = "tMaterialServices.decExternallyCosts";
            public const string t_decInternallyCosts = "tMaterialServices.decInternallyCosts";
            public const string t_decQuantity = "tMaterialServices.decQuantity";
            public const string t_decTaxRate = "tMaterialServices.decTaxRate";
            public const string t_dtDate = "tMaterialServices.dtDate";
            public const string t_lCurrencyID = "tMaterialServices.lCurrencyID";
            public const string t_lEmployeeID = "tMaterialServices.lEmployeeID";
            public const string t_lIncomeAccountID = "tMaterialServices.lIncomeAccountID";
            public const string t_lInvoiceID = "tMaterialServices.lInvoiceID";
            public const string t_lMasterMaterialID = "tMaterialServices.lMasterMaterialID";
            public const string t_lMaterialServiceID = "tMaterialServices.lMaterialServiceID";
            public const string t_lStructureID = "tMaterialServices.lStructureID";
            public const string t_lTaxKeyID = "tMaterialServices.lTaxKeyID";
            public const string t_strIntRemarks = "tMaterialServices.strIntRemarks";
            public const string t_strRemarks = "tMaterialServices.strRemarks";
			/// <summary>
			/// Both remark columns are 500, the same as in tExpenseServices.
			/// </summary>
			public const int l_strIntRemarks = 500;
			public const int l_strRemarks = 500;

            #endregion

        }
        #endregion

        #region tMaterialSrvRpt

        /// <summary>
        /// Tabelle: tMaterialSrvRpt 
        /// </summary>
        public sealed class tMaterialSrvRpt : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tMaterialSrvRpt";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 3;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Three columns, all also in tExpenseSrvRpt, which additionally has
            /// bDspGlobalInvEntries. No str-prefixed column, so no l_ values.
            /// </summary>
            public const string bDspEffectiveAmount = "bDspEffectiveAmount";
            public const string lInvoiceRptDefinitionID = "lInvoiceRptDefinitionID";
            public const string lSheetType = "lSheetType";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tMaterialSrvRpt prefix.
            /// </summary>
            public const string t_bDspEffectiveAmount = "tMaterialSrvRpt.bDspEffectiveAmount";
            public const string t_lInvoiceRptDefinitionID = "tMaterialSrvRpt.lInvoiceRptDefinitionID";
            public const string t_lSheetType = "tMaterialSrvRpt.lSheetType";

            #endregion

        }
        #endregion

        #region tOrganizations

        /// <summary>
        /// Tabelle: tOrganizations 
        /// </summary>
        public sealed class tOrganizations : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tOrganizations";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 26;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// 26 columns, matching SpaltenAnzahl = 26, including the same twelve numbered
            /// free-field names as tContacts. lOrganizationID matches the bare name declared in
            /// tContacts.
            /// </summary>
            public const string bFreeDef1 = "bFreeDef1";
            public const string bFreeDef2 = "bFreeDef2";
            public const string bFreeDef3 = "bFreeDef3";
            public const string bFreeDef4 = "bFreeDef4";
            public const string bUseForInvoiceAddress = "bUseForInvoiceAddress";
            public const string dtFreeDef1 = "dtFreeDef1";
            public const string dtFreeDef2 = "dtFreeDef2";
            public const string dtFreeDef3 = "dtFreeDef3";
            public const string dtFreeDef4 = "dtFreeDef4";
            public const string lOrganizationID = "lOrganizationID";
            public const string strAddress1 = "strAddress1";
            public const string strAddress2 = "strAddress2";
            public const string strClientNo = "strClientNo";
            public const string strDesignation = "strDesignation";
            public const string strFax = "strFax";
            public const string strFreeDef1 = "strFreeDef1";
            public const string strFreeDef2 = "strFreeDef2";
            public const string strFreeDef3 = "strFreeDef3";
            public const string strFreeDef4 = "strFreeDef4";
            public const string strImportID = "strImportID";
            public const string strNation = "strNation";
            public const string strPhone = "strPhone";
            public const string strRemarks = "strRemarks";
            public const string strResidence = "strResidence";
            public const string strWebPageURL = "strWebPageURL";
            public const string strZipCode = "strZipCode";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Twenty-six qualified forms with the tOrganizations prefix. Many bare names, such as
            /// strAddress1 or strZipCode, also occur in tContacts and tEmployees.
            /// </summary>
            public const string t_bFreeDef1 = "tOrganizations.bFreeDef1";
            public const string t_bFreeDef2 = "tOrganizations.bFreeDef2";
            public const string t_bFreeDef3 = "tOrganizations.bFreeDef3";
            public const string t_bFreeDef4 = "tOrganizations.bFreeDef4";
            public const string t_bUseForInvoiceAddress = "tOrganizations.bUseForInvoiceAddress";
            public const string t_dtFreeDef1 = "tOrganizations.dtFreeDef1";
            public const string t_dtFreeDef2 = "tOrganizations.dtFreeDef2";
            public const string t_dtFreeDef3 = "tOrganizations.dtFreeDef3";
            public const string t_dtFreeDef4 = "tOrganizations.dtFreeDef4";
            public const string t_lOrganizationID = "tOrganizations.lOrganizationID";
            public const string t_strAddress1 = "tOrganizations.strAddress1";
            public const string t_strAddress2 = "tOrganizations.strAddress2";
            public const string t_strClientNo = "tOrganizations.strClientNo";
            public const string t_strDesignation = "tOrganizations.strDesignation";
            public const string t_strFax = "tOrganizations.strFax";
            public const string t_strFreeDef1 = "tOrganizations.strFreeDef1";
            public const string t_strFreeDef2 = "tOrganizations.strFreeDef2";
            public const string t_strFreeDef3 = "tOrganizations.strFreeDef3";
            public const string t_strFreeDef4 = "tOrganizations.strFreeDef4";
            public const string t_strImportID = "tOrganizations.strImportID";
            public const string t_strNation = "tOrganizations.strNation";
            public const string t_strPhone = "tOrganizations.strPhone";
            public const string t_strRemarks = "tOrganizations.strRemarks";
            public const string t_strResidence = "tOrganizations.strResidence";
            public const string t_strWebPageURL = "tOrganizations.strWebPageURL";
            public const string t_strZipCode = "tOrganizations.strZipCode";
			/// <summary>
			/// 16 l_ values, one per str-prefixed column. Most are 50. strDesignation,
			/// strWebPageURL and the four strFreeDef fields are 100, strImportID is 200, strZipCode
			/// is 10 and strRemarks is 2000.
			/// </summary>
			public const int l_strAddress1 = 50;
			public const int l_strAddress2 = 50;
			public const int l_strClientNo = 50;
			public const int l_strDesignation = 100;
			public const int l_strFax = 50;
			public const int l_strFreeDef1 = 100;
			public const int l_strFreeDef2 = 100;
			public const int l_strFreeDef3 = 100;
			public const int l_strFreeDef4 = 100;
			public const int l_strImportID = 200;
			public const int l_strNation = 50;
			public const int l_strPhone = 50;
			public const int l_strRemarks = 2000;
			public const int l_strResidence = 50;
			public const int l_strWebPageURL = 100;
			public const int l_strZipCode = 10;

            #endregion

        }
        #endregion

        #region tPayments

        /// <summary>
        /// Tabelle: tPayments 
        /// </summary>
        public sealed class tPayments : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tPayments";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 6;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Six columns. lAccountNoID occurs only here, and lDocumentNo also appears in
            /// tInvoices.
            /// </summary>
            public const string decAmount = "decAmount";
            public const string dtDate = "dtDate";
            public const string lAccountNoID = "lAccountNoID";
            public const string lDocumentNo = "lDocumentNo";
            public const string lInvoiceID = "lInvoiceID";
            public const string lPaymentID = "lPaymentID";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tPayments prefix. t_lDocumentNo separates this column from
            /// tInvoices.lDocumentNo.
            /// </summary>
            public const string t_decAmount = "tPayments.decAmount";
            public const string t_dtDate = "tPayments.dtDate";
            public const string t_lAccountNoID = "tPayments.lAccountNoID";
            public const string t_lDocumentNo = "tPayments.lDocumentNo";
            public const string t_lInvoiceID = "tPayments.lInvoiceID";
            public const string t_lPaymentID = "tPayments.lPaymentID";

            #endregion

        }
        #endregion

        #region tPrinter

        /// <summary>
        /// Tabelle: tPrinter 
        /// </summary>
        public sealed class tPrinter : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tPrinter";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 6;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Six columns. lPrinterID matches the bare name in tInvoiceRptFile.
            /// </summary>
            public const string lCopies = "lCopies";
            public const string lPaperBinCode = "lPaperBinCode";
            public const string lPrinterID = "lPrinterID";
            public const string strDesignation = "strDesignation";
            public const string strDeviceName = "strDeviceName";
            public const string strPaperBin = "strPaperBin";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tPrinter prefix.
            /// </summary>
            public const string t_lCopies = "tPrinter.lCopies";
            public const string t_lPaperBinCode = "tPrinter.lPaperBinCode";
            public const string t_lPrinterID = "tPrinter.lPrinterID";
            public const string t_strDesignation = "tPrinter.strDesignation";
            public const string t_strDeviceName = "tPrinter.strDeviceName";
            public const string t_strPaperBin = "tPrinter.strPaperBin";
			/// <summary>
			/// All three text columns are 200.
			/// </summary>
			public const int l_strDesignation = 200;
			public const int l_strDeviceName = 200;
			public const int l_strPaperBin = 200;

            #endregion

        }
        #endregion

        #region tProjectDocuments

        /// <summary>
        /// Tabelle: tProjectDocuments 
        /// </summary>
        public sealed class tProjectDocuments : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tProjectDocuments";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 3;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Three columns. The key text lProjectID is shared with eight other definitions.
            /// </summary>
            public const string lProjectDocumentID = "lProjectDocumentID";
            public const string lProjectID = "lProjectID";
            public const string strFilename = "strFilename";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tProjectDocuments prefix.
            /// </summary>
            public const string t_lProjectDocumentID = "tProjectDocuments.lProjectDocumentID";
            public const string t_lProjectID = "tProjectDocuments.lProjectID";
            public const string t_strFilename = "tProjectDocuments.strFilename";
			/// <summary>
			/// strFilename is 550, a value used nowhere else among these l_ constants.
			/// </summary>
			public const int l_strFilename = 550;

            #endregion

        }
        #endregion

        #region tProjects

        /// <summary>
        /// Tabelle: tProjects 
        /// </summary>
        public sealed class tProjects : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tProjects";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 53;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// 53 columns, matching SpaltenAnzahl = 53. lBrokerID, lContactID, lCostUnitID,
            /// lInvoiceRptDefinitionID and lMasterInvCondID share their text with names declared in
            /// other classes here. The list is sorted alphabetically, as in the other classes.
            /// </summary>
            public const string bDoNotBookToFIBU = "bDoNotBookToFIBU";
            public const string bExpenseServicesInvoicible = "bExpenseServicesInvoicible";
            public const string bFreeDef1 = "bFreeDef1";
            public const string bFreeDef2 = "bFreeDef2";
            public const string bFreeDef3 = "bFreeDef3";
            public const string bFreeDef4 = "bFreeDef4";
            public const string bNoTax = "bNoTax";
            public const string bProductive = "bProductive";
            public const string bTimeServicesInvoicible = "bTimeServicesInvoicible";
            public const string bVisibleForAll = "bVisibleForAll";
            public const string decExpBudgetExp = "decExpBudgetExp";
            public const string decExpBudgetInc = "decExpBudgetInc";
            public const string decFeeBudgetInc = "decFeeBudgetInc";
            public const string decHourlyRate = "decHourlyRate";
            public const string decHourlyRateDefault = "decHourlyRateDefault";
            public const string decLumpSumBudgetInc = "decLumpSumBudgetInc";
            public const string decMaterialBudgetExp = "decMaterialBudgetExp";
            public const string decMaterialBudgetInc = "decMaterialBudgetInc";
            public const string decTimeBudgetExp = "decTimeBudgetExp";
            public const string decTimeBudgetInc = "decTimeBudgetInc";
            public const string dtCreation = "dtCreation";
            public const string dtEnd = "dtEnd";
            public const string dtFreeDef1 = "dtFreeDef1";
            public const string dtFreeDef2 = "dtFreeDef2";
            public const string dtFreeDef3 = "dtFreeDef3";
            public const string dtFreeDef4 = "dtFreeDef4";
            public const string dtOrder = "dtOrder";
            public const string dtStart = "dtStart";
            public const string lBrokerID = "lBrokerID";
            public const string lContactID = "lContactID";
            public const string lCostUnitID = "lCostUnitID";
            public const string lCurrencyID = "lCurrencyID";
            public const string lIncomeAccountID = "lIncomeAccountID";
            public const string lInvoiceRptDefinitionID = "lInvoiceRptDefinitionID";
            public const string lMasterInvCondID = "lMasterInvCondID";
            public const string lProjectID = "lProjectID";
            public const string lProjectTypeID = "lProjectTypeID";
            public const string lTaxKeyID = "lTaxKeyID";
            public const string strFreeDef1 = "strFreeDef1";
            public const string strFreeDef2 = "strFreeDef2";
            public const string strFreeDef3 = "strFreeDef3";
            public const string strFreeDef4 = "strFreeDef4";
            public const string strInvoiceAddress = "strInvoiceAddress";
            /// <summary>
            /// There are four notice pairs, each made of strNoticeN and strNoticeNTitle. The text
            /// sort places strNotice1Title directly after strNotice1, so each pair stays adjacent.
            /// </summary>
            public const string strNotice1 = "strNotice1";
            public const string strNotice1Title = "strNotice1Title";
            public const string strNotice2 = "strNotice2";
            public const string strNotice2Title = "strNotice2Title";
            public const string strNotice3 = "strNotice3";
            public const string strNotice3Title = "strNotice3Title";
            public const string strNotice4 = "strNotice4";
            public const string strNotice4Title = "strNotice4Title";
            public const string strProjectNo = "strProjectNo";
            public const string tinState = "tinState";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// 53 qualified forms with the tProjects prefix, in the same order as the bare names.
            /// </summary>
            public const string t_bDoNotBookToFIBU = "tProjects.bDoNotBookToFIBU";
            public const string t_bExpenseServicesInvoicible = "tProjects.bExpenseServicesInvoicible";
            public const string t_bFreeDef1 = "tProjects.bFreeDef1";
            public const string t_bFreeDef2 = "tProjects.bFreeDef2";
            public const string t_bFreeDef3 = "tProjects.bFreeDef3";
            public const string t_bFreeDef4 = "tProjects.bFreeDef4";
            public const string t_bNoTax = "tProjects.bNoTax";
            public const string t_bProductive = "tProjects.bProductive";
            public const string t_bTimeServicesInvoicible = "tProjects.bTimeServicesInvoicible";
            public const string t_bVisibleForAll = "tProjects.bVisibleForAll";
            public const string t_decExpBudgetExp = "tProjects.decExpBudgetExp";
            public const string t_decExpBudgetInc = "tProjects.decExpBudgetInc";
            public const string t_decFeeBudgetInc = "tProjects.decFeeBudgetInc";
            public const string t_decHourlyRate = "tProjects.decHourlyRate";
            public const string t_decHourlyRateDefault = "tProjects.decHourlyRateDefault";
            public const string t_decLumpSumBudgetInc = "tProjects.decLumpSumBudgetInc";
            public const string t_decMaterialBudgetExp = "tProjects.decMaterialBudgetExp";
            public const string t_decMaterialBudgetInc = "tProjects.decMaterialBudgetInc";
            public const string t_decTimeBudgetExp = "tProjects.decTimeBudgetExp";
            public const string t_decTimeBudgetInc = "tProjects.decTimeBudgetInc";
            public const string t_dtCreation = "tProjects.dtCreation";
            public const string t_dtEnd = "tProjects.dtEnd";
            public const string t_dtFreeDef1 = "tProjects.dtFreeDef1";
            public const string t_dtFreeDef2 = "tProjects.dtFreeDef2";
            public const string t_dtFreeDef3 = "tProjects.dtFreeDef3";
            public const string t_dtFreeDef4 = "tProjects.dtFreeDef4";
            public const string t_dtOrder = "tProjects.dtOrder";
            public const string t_dtStart = "tProjects.dtStart";
            public const string t_lBrokerID = "tProjects.lBrokerID";
            public const string t_lContactID = "tProjects.lContactID";
            public const string t_lCostUnitID = "tProjects.lCostUnitID";
            public const string t_lCurrencyID = "tProjects.lCurrencyID";
            public const string t_lIncomeAccountID = "tProjects.lIncomeAccountID";
            public const string t_lInvoiceRptDefinitionID = "tProjects.lInvoiceRptDefinitionID";
            public const string t_lMasterInvCondID = "tProjects.lMasterInvCondID";
            public const string t_lProjectID = "tProjects.lProjectID";
            public const string t_lProjectTypeID = "tProjects.lProjectTypeID";
            public const string t_lTaxKeyID = "tProjects.lTaxKeyID";
            public const string t_strFreeDef1 = "tProjects.strFreeDef1";
            public const string t_strFreeDef2 = "tProjects.strFreeDef2";
            public const string t_strFreeDef3 = "tProjects.strFreeDef3";
            public const string t_strFreeDef4 = "tProjects.strFreeDef4";
            public const string t_strInvoiceAddress = "tProjects.strInvoiceAddress";
            public const string t_strNotice1 = "tProjects.strNotice1";
            public const string t_strNotice1Title = "tProjects.strNotice1Title";
            public const string t_strNotice2 = "tProjects.strNotice2";
            public const string t_strNotice2Title = "tProjects.strNotice2Title";
            public const string t_strNotice3 = "tProjects.strNotice3";
            public const string t_strNotice3Title = "tProjects.strNotice3Title";
            public const string t_strNotice4 = "tProjects.strNotice4";
            public const string t_strNotice4Title = "tProjects.strNotice4Title";
            public const string t_strProjectNo = "tProjects.strProjectNo";
            public const string t_tinState = "tProjects.tinState";
			/// <summary>
			/// 14 l_ values, one per str-prefixed column. The four strFreeDef fields and the four
			/// notice titles are 100, strInvoiceAddress is 250 and strProjectNo is 50.
			/// </summary>
			public const int l_strFreeDef1 = 100;
			public const int l_strFreeDef2 = 100;
			public const int l_strFreeDef3 = 100;
			public const int l_strFreeDef4 = 100;
			public const int l_strInvoiceAddress = 250;
			/// <summary>
			/// Each of strNotice1 to strNotice4 is 1650.
			/// </summary>
			public const int l_strNotice1 = 1650;
			public const int l_strNotice1Title = 100;
			public const int l_strNotice2 = 1650;
			public const int l_strNotice2Title = 100;
			public const int l_strNotice3 = 1650;
			public const int l_strNotice3Title = 100;
			public const int l_strNotice4 = 1650;
			public const int l_strNotice4Title = 100;
			public const int l_strProjectNo = 50;

            #endregion

        }
        #endregion

        #region tProjectTeam

        /// <summary>
        /// Tabelle: tProjectTeam 
        /// </summary>
        public sealed class tProjectTeam : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tProjectTeam";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 5;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Five columns. decHourlyRate also appears bare in tActivities, tIntHourlyRate,
            /// tMasterActivities, tProjects and tTimeServices.
            /// </summary>
            public const string bProjectLeader = "bProjectLeader";
            public const string decHourlyRate = "decHourlyRate";
            public const string lEmployeeID = "lEmployeeID";
            public const string lProjectID = "lProjectID";
            public const string lProjectTeamID = "lProjectTeamID";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tProjectTeam prefix. No str-prefixed column, so no l_
            /// constants follow.
            /// </summary>
            public const string t_bProjectLeader = "tProjectTeam.bProjectLeader";
            public const string t_decHourlyRate = "tProjectTeam.decHourlyRate";
            public const string t_lEmployeeID = "tProjectTeam.lEmployeeID";
            public const string t_lProjectID = "tProjectTeam.lProjectID";
            public const string t_lProjectTeamID = "tProjectTeam.lProjectTeamID";

            #endregion

        }
        #endregion

        #region tProjectType

        /// <summary>
        /// Tabelle: tProjectType 
        /// </summary>
        public sealed class tProjectType : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tProjectType";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 2;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Two columns. The key text lProjectTypeID also appears bare in tProjects.
            /// </summary>
            public const string lProjectTypeID = "lProjectTypeID";
            public const string strDesignation = "strDesignation";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tProjectType prefix.
            /// </summary>
            public const string t_lProjectTypeID = "tProjectType.lProjectTypeID";
            public const string t_strDesignation = "tProjectType.strDesignation";
			/// <summary>
			/// strDesignation is 100.
			/// </summary>
			public const int l_strDesignation = 100;

            #endregion

        }
        #endregion

        #region tScale

        /// <summary>
        /// Tabelle: tScale 
        /// </summary>
        public sealed class tScale : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tScale";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 4;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Four columns. bUsed and lSortKey appear in no other definition here.
            /// </summary>
            public const string bUsed = "bUsed";
            public const string lScaleID = "lScaleID";
            public const string lSortKey = "lSortKey";
            public const string strDesignation = "strDesignation";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tScale prefix.
            /// </summary>
            public const string t_bUsed = "tScale.bUsed";
            public const string t_lScaleID = "tScale.lScaleID";
            public const string t_lSortKey = "tScale.lSortKey";
            public const string t_strDesignation = "tScale.strDesignation";
			/// <summary>
			/// strDesignation is 100.
			/// </summary>
			public const int l_strDesignation = 100;

            #endregion

        }
        #endregion

        #region tScheduledItem

        /// <summary>
        /// Tabelle: tScheduledItem 
        /// </summary>
        public sealed class tScheduledItem : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tScheduledItem";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 8;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Eight columns. dtFrom, dtTo and lDuration also occur in tTimeServices, and
            /// lStructureID occurs in tExpenseServices, tMaterialServices and tStructures.
            /// </summary>
            public const string bIsFixed = "bIsFixed";
            public const string dtFrom = "dtFrom";
            public const string dtTo = "dtTo";
            public const string lDuration = "lDuration";
            public const string lEmployeeID = "lEmployeeID";
            public const string lScheduledItemID = "lScheduledItemID";
            public const string lStructureID = "lStructureID";
            public const string strRemarks = "strRemarks";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tScheduledItem prefix. They separate dtFrom, dtTo and
            /// lDuration from the tTimeServices columns of the same names.
            /// </summary>
            public const string t_bIsFixed = "tScheduledItem.bIsFixed";
            public const string t_dtFrom = "tScheduledItem.dtFrom";
            public const string t_dtTo = "tScheduledItem.dtTo";
            public const string t_lDuration = "tScheduledItem.lDuration";
            public const string t_lEmployeeID = "tScheduledItem.lEmployeeID";
            public const string t_lScheduledItemID = "tScheduledItem.lScheduledItemID";
            public const string t_lStructureID = "tScheduledItem.lStructureID";
            public const string t_strRemarks = "tScheduledItem.strRemarks";
			/// <summary>
			/// strRemarks is 1000, the only strRemarks l_ constant with that value.
			/// </summary>
			public const int l_strRemarks = 1000;

            #endregion

        }
        #endregion

        #region tSettings

        /// <summary>
        /// Tabelle: tSettings 
        /// </summary>
        public sealed class tSettings : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tSettings";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 8;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Eight columns. dblValue and imgValue appear only here, and the only str-prefixed
            /// ones are strDescription and strValue, so there are two l_ constants.
            /// </summary>
            public const string bValue = "bValue";
            public const string dblValue = "dblValue";
            public const string dtValue = "dtValue";
            public const string imgValue = "imgValue";
            public const string lSettingID = "lSettingID";
            public const string lValue = "lValue";
            public const string strDescription = "strDescription";
            public const string strValue = "strValue";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tSettings prefix.
            /// </summary>
            public const string t_bValue = "tSettings.bValue";
            public const string t_dblValue = "tSettings.dblValue";
            public const string t_dtValue = "tSettings.dtValue";
            public const string t_imgValue = "tSettings.imgValue";
            public const string t_lSettingID = "tSettings.lSettingID";
            public const string t_lValue = "tSettings.lValue";
            public const string t_strDescription = "tSettings.strDescription";
            public const string t_strValue = "tSettings.strValue";
			/// <summary>
			/// strDescription is 100 and strValue is 500.
			/// </summary>
			public const int l_strDescription = 100;
			public const int l_strValue = 500;

            #endregion

        }
        #endregion

        #region tStructures

        /// <summary>
        /// Tabelle: tStructures 
        /// </summary>
        public sealed class tStructures : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tStructures";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 9;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Nine columns. lParentID occurs only here, and lActivityID and lProjectID share their
            /// text with names declared in other classes.
            /// </summary>
            public const string bActive = "bActive";
            public const string decBudgetExp = "decBudgetExp";
            public const string decBudgetInc = "decBudgetInc";
            public const string lActivityID = "lActivityID";
            public const string lParentID = "lParentID";
            public const string lProjectID = "lProjectID";
            public const string lSortIndex = "lSortIndex";
            public const string lStructureID = "lStructureID";
            public const string strDesignation = "strDesignation";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tStructures prefix.
            /// </summary>
            public const string t_bActive = "tStructures.bActive";
            public const string t_decBudgetExp = "tStructures.decBudgetExp";
            public const string t_decBudgetInc = "tStructures.decBudgetInc";
            public const string t_lActivityID = "tStructures.lActivityID";
            public const string t_lParentID = "tStructures.lParentID";
            public const string t_lProjectID = "tStructures.lProjectID";
            public const string t_lSortIndex = "tStructures.lSortIndex";
            public const string t_lStructureID = "tStructures.lStructureID";
            public const string t_strDesignation = "tStructures.strDesignation";
			/// <summary>
			/// strDesignation is 100.
			/// </summary>
			public const int l_strDesignation = 100;

            #endregion

        }
        #endregion

        #region tTasks

        /// <summary>
        /// Tabelle: tTasks 
        /// </summary>
        public sealed class tTasks : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tTasks";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 18;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// 18 columns, matching SpaltenAnzahl = 18. Three are tin-prefixed: tinIntervalUnit,
            /// tinPriority and tinState. tinState also appears in tProjects, and lCreatorID also
            /// appears in tInvoices.
            /// </summary>
            public const string dtCreation = "dtCreation";
            public const string dtDueDate = "dtDueDate";
            public const string dtEnd = "dtEnd";
            public const string dtRemember = "dtRemember";
            public const string dtRememberAgain = "dtRememberAgain";
            public const string dtStart = "dtStart";
            public const string lContactID = "lContactID";
            public const string lCreatorID = "lCreatorID";
            public const string lDone = "lDone";
            public const string lInterval = "lInterval";
            public const string lProjectID = "lProjectID";
            public const string lResponsibleID = "lResponsibleID";
            public const string lTaskID = "lTaskID";
            public const string strSubject = "strSubject";
            public const string strText = "strText";
            public const string tinIntervalUnit = "tinIntervalUnit";
            public const string tinPriority = "tinPriority";
            public const string tinState = "tinState";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Eighteen qualified forms with the tTasks prefix. t_tinState keeps this column apart
            /// from tProjects.tinState.
            /// </summary>
            public const string t_dtCreation = "tTasks.dtCreation";
            public const string t_dtDueDate = "tTasks.dtDueDate";
            public const string t_dtEnd = "tTasks.dtEnd";
            public const string t_dtRemember = "tTasks.dtRemember";
            public const string t_dtRememberAgain = "tTasks.dtRememberAgain";
            public const string t_dtStart = "tTasks.dtStart";
            public const string t_lContactID = "tTasks.lContactID";
            public const string t_lCreatorID = "tTasks.lCreatorID";
            public const string t_lDone = "tTasks.lDone";
            public const string t_lInterval = "tTasks.lInterval";
            public const string t_lProjectID = "tTasks.lProjectID";
            public const string t_lResponsibleID = "tTasks.lResponsibleID";
            public const string t_lTaskID = "tTasks.lTaskID";
            public const string t_strSubject = "tTasks.strSubject";
            public const string t_strText = "tTasks.strText";
            public const string t_tinIntervalUnit = "tTasks.tinIntervalUnit";
            public const string t_tinPriority = "tTasks.tinPriority";
            public const string t_tinState = "tTasks.tinState";
			/// <summary>
			/// strSubject is 100 and strText is 5000, which matches tMasterTextTemplates.strText.
			/// </summary>
			public const int l_strSubject = 100;
			public const int l_strText = 5000;

            #endregion

        }
        #endregion

        #region tTaxKeyValidities

        /// <summary>
        /// Tabelle: tTaxKeyValidities 
        /// </summary>
        public sealed class tTaxKeyValidities : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tTaxKeyValidities";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 4;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Four columns and no str-prefixed name. lTaxKeyID shares its text with twelve other
            /// definitions.
            /// </summary>
            public const string decPercentage = "decPercentage";
            public const string dtValidFrom = "dtValidFrom";
            public const string lTaxKeyID = "lTaxKeyID";
            public const string lTaxKeyValidityID = "lTaxKeyValidityID";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tTaxKeyValidities prefix.
            /// </summary>
            public const string t_decPercentage = "tTaxKeyValidities.decPercentage";
            public const string t_dtValidFrom = "tTaxKeyValidities.dtValidFrom";
            public const string t_lTaxKeyID = "tTaxKeyValidities.lTaxKeyID";
            public const string t_lTaxKeyValidityID = "tTaxKeyValidities.lTaxKeyValidityID";

            #endregion

        }
        #endregion

        #region tTimeServices

        /// <summary>
        /// Tabelle: tTimeServices 
        /// </summary>
        public sealed class tTimeServices : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tTimeServices";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 17;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// 17 columns, matching SpaltenAnzahl = 17. dtFrom, dtTo and lDuration also appear in
            /// tScheduledItem, and lDurationInvoiced appears in no other class here.
            /// </summary>
            public const string bForInvoice = "bForInvoice";
            public const string bProductive = "bProductive";
            public const string decHourlyRate = "decHourlyRate";
            public const string decTaxRate = "decTaxRate";
            public const string dtFrom = "dtFrom";
            public const string dtTo = "dtTo";
            public const string lActivityID = "lActivityID";
            public const string lCurrencyID = "lCurrencyID";
            public const string lDuration = "lDuration";
            public const string lDurationInvoiced = "lDurationInvoiced";
            public const string lEmployeeID = "lEmployeeID";
            public const string lIncomeAccountID = "lIncomeAccountID";
            public const string lInvoiceID = "lInvoiceID";
            public const string lTaxKeyID = "lTaxKeyID";
            public const string lTimeServiceID = "lTimeServiceID";
            public const string strIntRemarks = "strIntRemarks";
            public const string strRemarks = "strRemarks";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Seventeen qualified forms with the tTimeServices prefix.
            /// </summary>
            public const string t_bForInvoice = "tTimeServices.bForInvoice";
            public const string t_bProductive = "tTimeServices.bProductive";
            public const string t_decHourlyRate = "tTimeServices.decHourlyRate";
            public const string t_decTaxRate = "tTimeServices.decTaxRate";
            public const string t_dtFrom = "tTimeServices.dtFrom";
            public const string t_dtTo = "tTimeServices.dtTo";
            public const string t_lActivityID = "tTimeServices.lActivityID";
            public const string t_lCurrencyID = "tTimeServices.lCurrencyID";
            public const string t_lDuration = "tTimeServices.lDuration";
            public const string t_lDurationInvoiced = "tTimeServices.lDurationInvoiced";
            public const string t_lEmployeeID = "tTimeServices.lEmployeeID";
            public const string t_lIncomeAccountID = "tTimeServices.lIncomeAccountID";
            public const string t_lInvoiceID = "tTimeServices.lInvoiceID";
            public const string t_lTaxKeyID = "tTimeServices.lTaxKeyID";
            public const string t_lTimeServiceID = "tTimeServices.lTimeServiceID";
            public const string t_strIntRemarks = "tTimeServices.strIntRemarks";
            public const string t_strRemarks = "tTimeServices.strRemarks";
			/// <summary>
			/// strIntRemarks is 500 and strRemarks is 5000, so the two remark columns of this table
			/// differ by a factor of ten.
			/// </summary>
			public const int l_strIntRemarks = 500;
			public const int l_strRemarks = 5000;

            #endregion

        }
        #endregion

        #region tTimeSrvRpt

        /// <summary>
        /// Tabelle: tTimeSrvRpt 
        /// </summary>
        public sealed class tTimeSrvRpt : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tTimeSrvRpt";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 7;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Seven columns. Four of the b-prefixed names appear only here, while
            /// bDspGlobalInvEntries is also in tExpenseSrvRpt.
            /// </summary>
            public const string bDspEffectiveDuration = "bDspEffectiveDuration";
            public const string bDspGlobalInvEntries = "bDspGlobalInvEntries";
            public const string bDspNoText = "bDspNoText";
            public const string bDspTextOnly = "bDspTextOnly";
            public const string bGroupByProjectGroups = "bGroupByProjectGroups";
            public const string lInvoiceRptDefinitionID = "lInvoiceRptDefinitionID";
            public const string lSheetType = "lSheetType";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tTimeSrvRpt prefix.
            /// </summary>
            public const string t_bDspEffectiveDuration = "tTimeSrvRpt.bDspEffectiveDuration";
            public const string t_bDspGlobalInvEntries = "tTimeSrvRpt.bDspGlobalInvEntries";
            public const string t_bDspNoText = "tTimeSrvRpt.bDspNoText";
            public const string t_bDspTextOnly = "tTimeSrvRpt.bDspTextOnly";
            public const string t_bGroupByProjectGroups = "tTimeSrvRpt.bGroupByProjectGroups";
            public const string t_lInvoiceRptDefinitionID = "tTimeSrvRpt.lInvoiceRptDefinitionID";
            public const string t_lSheetType = "tTimeSrvRpt.lSheetType";

            #endregion

        }
        #endregion

        #region tTools

        /// <summary>
        /// Tabelle: tTools 
        /// </summary>
        public sealed class tTools : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tTools";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 5;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Five columns. strPath occurs only here, and lToolID is also declared in
            /// tToolsLoaded.
            /// </summary>
            public const string lEmployeeID = "lEmployeeID";
            public const string lToolID = "lToolID";
            public const string strDesignation = "strDesignation";
            public const string strPath = "strPath";
            public const string strRemarks = "strRemarks";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tTools prefix.
            /// </summary>
            public const string t_lEmployeeID = "tTools.lEmployeeID";
            public const string t_lToolID = "tTools.lToolID";
            public const string t_strDesignation = "tTools.strDesignation";
            public const string t_strPath = "tTools.strPath";
            public const string t_strRemarks = "tTools.strRemarks";
			/// <summary>
			/// strDesignation is 100, and strPath and strRemarks are 500 each.
			/// </summary>
			public const int l_strDesignation = 100;
			public const int l_strPath = 500;
			public const int l_strRemarks = 500;

            #endregion

        }
        #endregion

        #region tToolsLoaded

        /// <summary>
        /// Tabelle: tToolsLoaded 
        /// </summary>
        public sealed class tToolsLoaded : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "tToolsLoaded";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 2;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Two columns and no str-prefixed name, so no l_ constants follow.
            /// </summary>
            public const string lToolID = "lToolID";
            public const string lToolLoadedID = "lToolLoadedID";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the tToolsLoaded prefix. t_lToolID separates this column from
            /// tTools.lToolID.
            /// </summary>
            public const string t_lToolID = "tToolsLoaded.lToolID";
            public const string t_lToolLoadedID = "tToolsLoaded.lToolLoadedID";

            #endregion

        }
        #endregion

        #region vAntiSpamWhiteListForAVG

        /// <summary>
        /// Tabelle: vAntiSpamWhiteListForAVG 
        /// </summary>
        public sealed class vAntiSpamWhiteListForAVG : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "vAntiSpamWhiteListForAVG";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 1;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// A single column, strEMailOffice, with the same bare name as in tContacts and
            /// tEmployees.
            /// </summary>
            public const string strEMailOffice = "strEMailOffice";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// The qualified form uses this class's own Name as prefix, and its l_ value of 50
            /// equals l_strEMailOffice in tContacts and tEmployees.
            /// </summary>
            public const string t_strEMailOffice = "vAntiSpamWhiteListForAVG.strEMailOffice";
			public const int l_strEMailOffice = 50;

            #endregion

        }
        #endregion

        #region vErträge

        /// <summary>
        /// Tabelle: vErträge 
        /// </summary>
        public sealed class vErträge : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "vErträge";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 4;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Four columns, three of them capitalised German words. The text sort ignores case, so
            /// Leistungsart comes before lIncomeAccountID.
            /// </summary>
            public const string Datum = "Datum";
            public const string Ertrag = "Ertrag";
            public const string Leistungsart = "Leistungsart";
            public const string lIncomeAccountID = "lIncomeAccountID";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// The qualified strings keep the non-ASCII letter ä from Name. The source file's
            /// encoding must preserve it for the class name and these literals to stay as written.
            /// </summary>
            public const string t_Datum = "vErträge.Datum";
            public const string t_Ertrag = "vErträge.Ertrag";
            public const string t_Leistungsart = "vErträge.Leistungsart";
            public const string t_lIncomeAccountID = "vErträge.lIncomeAccountID";
			/// <summary>
			/// Leistungsart gets an l_ value of 12 even though it has no str prefix, unlike the
			/// t-prefixed classes, where l_ constants follow only str columns.
			/// </summary>
			public const int l_Leistungsart = 12;

            #endregion

        }
        #endregion

        #region vErträgeNachKonto

        /// <summary>
        /// Tabelle: vErträgeNachKonto 
        /// </summary>
        public sealed class vErträgeNachKonto : TabellenDefinitionBasis
        {
            #region Konstante
            /// <summary>
            /// Der Name der Tabelle
            /// </summary>
            public const string Name = "vErträgeNachKonto";

            /// <summary>
            /// Die Anzahl der Spalten in der Tabelle
            /// </summary>
            public const int SpaltenAnzahl = 4;
            #endregion
            
            #region Konstanten die nur den Spaltennamen darstellen
            /// <summary>
            /// Four columns: Datum, Ertrag and Leistungsart as in vErträge, with Konto in place of
            /// lIncomeAccountID.
            /// </summary>
            public const string Datum = "Datum";
            public const string Ertrag = "Ertrag";
            public const string Konto = "Konto";
            public const string Leistungsart = "Leistungsart";
            #endregion
            
            #region Konstante für qualifizierte Spaltennamen (Tabelle.Spalte)
            /// <summary>
            /// Qualified forms with the vErträgeNachKonto prefix, which also contains the letter ä.
            /// </summary>
            public const string t_Datum = "vErträgeNachKonto.Datum";
            public const string t_Ertrag = "vErträgeNachKonto.Ertrag";
            public const string t_Konto = "vErträgeNachKonto.Konto";
            public const string t_Leistungsart = "vErträgeNachKonto.Leistungsart";
			/// <summary>
			/// Konto is 114 and Leistungsart is 12, the same as l_Leistungsart in vErträge but
			/// declared separately.
			/// </summary>
			public const int l_Konto = 114;
			public const int l_Leistungsart = 12;

            #endregion

        }
        #endregion

    }
    #endregion
}
