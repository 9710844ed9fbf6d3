/*
 * Declares the parameterless TSLDB constructor and the DbSet properties through which callers
 * query and add entities of each mapped type. The relationships and column details behind these
 * sets come from OnModelCreating, and saving still goes through Speichere. EF6 assigns each set
 * when a context is created, so none of them is null on an instance.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class TSLDB : DbContext
    {
        /// <summary>
        /// Looks up a connection string named TSLDB in the application configuration, and EF throws
        /// on first use if it does not exist. Unlike the four-argument constructor, this one sets
        /// no DbConfiguration or initializer. It leaves AutoDetectChangesEnabled true, proxies on
        /// and mNurLesezugriff false, so Speichere saves without calling DetectChanges itself.
        /// Unless the other constructor has already run in this AppDomain, EF's default initializer
        /// applies to this context type.
        /// </summary>
        public TSLDB()
            : base("name=TSLDB")
        {
        }
    
        /// <summary>
        /// Each set is virtual, so a derived type can override it; tables come from the entity
        /// types and their mapping, not from these property names.
        /// </summary>
        public virtual DbSet<Aktivitaetsschritt> Aktivitaetsschritt { get; set; }
        public virtual DbSet<Aktivitaetstyp> Aktivitaetstyp { get; set; }
        public virtual DbSet<Attribut> Attribut { get; set; }
        public virtual DbSet<AttributAuswahlListeElement> AttributAuswahlListeElement { get; set; }
        public virtual DbSet<AttributWert> AttributWert { get; set; }
        /// <summary>
        /// BerichtsDefinition and Datensicht, like TSetting further down, have no set of their own
        /// for their fetch-group types, which are reached through LayzLoadFetchGroup.
        /// </summary>
        public virtual DbSet<BerichtsDefinition> BerichtsDefinition { get; set; }
        public virtual DbSet<Datensicht> Datensicht { get; set; }
        public virtual DbSet<Dokument> Dokument { get; set; }
        /// <summary>
        /// The fetch-group type has its own set, so it can be queried without loading Dokument's
        /// other columns, even though both share the Dokument table.
        /// </summary>
        public virtual DbSet<DokumentLazyLoadFetchGroup> DokumentLazyLoadFetchGroup { get; set; }
        public virtual DbSet<ERechnungsdefinition> ERechnungsdefinition { get; set; }
        /// <summary>
        /// The set named ESRDefinition holds Bankverbindung entities, so its name differs from its
        /// type.
        /// </summary>
        public virtual DbSet<Bankverbindung> ESRDefinition { get; set; }
        public virtual DbSet<Feiertagskalender> Feiertagskalender { get; set; }
        public virtual DbSet<FIBUSchnittstelle> FIBUSchnittstelle { get; set; }
        public virtual DbSet<MandantEinstellung> MandantEinstellung { get; set; }
        public virtual DbSet<TAccPayment> tAccPayments { get; set; }
        public virtual DbSet<TActivity> tActivities { get; set; }
        public virtual DbSet<TAuthorisationGroup> tAuthorisationGroup { get; set; }
        public virtual DbSet<TBooking> tBookings { get; set; }
        public virtual DbSet<TBookingsLog> tBookingsLog { get; set; }
        public virtual DbSet<TContact> tContacts { get; set; }
        public virtual DbSet<TCostCenter> tCostCenter { get; set; }
        public virtual DbSet<TCostUnit> tCostUnit { get; set; }
        public virtual DbSet<TCreditBalanceCorrection> tCreditBalanceCorrections { get; set; }
        public virtual DbSet<TDepartment> tDepartment { get; set; }
        public virtual DbSet<TEmployee> tEmployees { get; set; }
        public virtual DbSet<TEmployment> tEmployment { get; set; }
        public virtual DbSet<TExpenseService> tExpenseServices { get; set; }
        public virtual DbSet<TExpenseSrvRpt> tExpenseSrvRpt { get; set; }
        public virtual DbSet<TFavorite> tFavorites { get; set; }
        public virtual DbSet<TFee> tFees { get; set; }
        public virtual DbSet<TFeeTask> tFeeTasks { get; set; }
        public virtual DbSet<TIntHourlyRate> tIntHourlyRate { get; set; }
        public virtual DbSet<TInvCurFactor> tInvCurFactors { get; set; }
        public virtual DbSet<TInvoiceRptDefinition> tInvoiceRptDefinition { get; set; }
        public virtual DbSet<TInvoiceRptFile> tInvoiceRptFile { get; set; }
        public virtual DbSet<TInvoice> tInvoices { get; set; }
        public virtual DbSet<TLanguage> tLanguages { get; set; }
        public virtual DbSet<TLicenseKey> tLicenseKey { get; set; }
        public virtual DbSet<TLumpSum> tLumpSums { get; set; }
        public virtual DbSet<TMasterAccount> tMasterAccounts { get; set; }
        public virtual DbSet<TMasterActivity> tMasterActivities { get; set; }
        public virtual DbSet<TMasterCurrency> tMasterCurrencies { get; set; }
        public virtual DbSet<TMasterExpense> tMasterExpenses { get; set; }
        public virtual DbSet<TMasterInvCondition> tMasterInvConditions { get; set; }
        public virtual DbSet<TMasterInvoiceState> tMasterInvoiceState { get; set; }
        public virtual DbSet<TMasterMaterial> tMasterMaterials { get; set; }
        public virtual DbSet<TMasterPubHoliday> tMasterPubHolidays { get; set; }
        public virtual DbSet<TMasterTaxKey> tMasterTaxKeys { get; set; }
        public virtual DbSet<TMasterTextTemplate> tMasterTextTemplates { get; set; }
        public virtual DbSet<TMaterialService> tMaterialServices { get; set; }
        public virtual DbSet<TMaterialSrvRpt> tMaterialSrvRpt { get; set; }
        public virtual DbSet<TOrganization> tOrganizations { get; set; }
        public virtual DbSet<TPayment> tPayments { get; set; }
        public virtual DbSet<TPrinter> tPrinter { get; set; }
        public virtual DbSet<TProjectDocument> tProjectDocuments { get; set; }
        public virtual DbSet<TProject> tProjects { get; set; }
        public virtual DbSet<TProjectTeam> tProjectTeam { get; set; }
        public virtual DbSet<TProjectType> tProjectType { get; set; }
        public virtual DbSet<TScale> tScale { get; set; }
        public virtual DbSet<TScheduledItem> tScheduledItem { get; set; }
        public virtual DbSet<TSetting> tSettings { get; set; }
        public virtual DbSet<TStructure> tStructures { get; set; }
        public virtual DbSet<TTask> tTasks { get; set; }
        public virtual DbSet<TTaxKeyValidity> tTaxKeyValidities { get; set; }
        public virtual DbSet<TTimeService> tTimeServices { get; set; }
        public virtual DbSet<TTimeSrvRpt> tTimeSrvRpt { get; set; }
        public virtual DbSet<TTool> tTools { get; set; }
        public virtual DbSet<TToolsLoaded> tToolsLoaded { get; set; }
        public virtual DbSet<VisierungMitarbeiter> VisierungMitarbeiter { get; set; }
        public virtual DbSet<Verbindung> Verbindung { get; set; }
        public virtual DbSet<Verbindungstyp> Verbindungstyp { get; set; }
        public virtual DbSet<ZuAbschlagVorlage> ZuAbschlagVorlage { get; set; }
    }
}
