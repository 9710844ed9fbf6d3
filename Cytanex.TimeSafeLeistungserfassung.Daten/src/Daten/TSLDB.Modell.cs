/*
 * Builds the Entity Framework 6 Code First mapping for TSLDB. It declares the relationships
 * between entity types, the decimal precision and scale, and the non-Unicode string columns. It
 * also splits four tables, each over a main type and a fetch-group type. EF calls OnModelCreating
 * when the model for this context type is first needed and then reuses the result, so every TSLDB
 * instance shares these rules, whichever constructor built it. Most required relationships here
 * turn cascade delete off, and optional ones keep nullable foreign keys.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Daten {
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration.Conventions;
    
    public partial class TSLDB : DbContext {
        
        /// <summary>
        /// The fluent calls can come in any order, because EF collects all configuration for an
        /// entity type before it builds the model; that is why TInvoice is configured again near
        /// the end. HasMany(...).WithRequired(...) makes the key on the many side non-nullable, and
        /// HasMany(...).WithOptional(...) makes it nullable. Where HasForeignKey is absent, EF
        /// picks the key property by its naming conventions, so renaming a navigation or key
        /// property on an entity can change the column a relationship uses.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder) {
            // Every Aktivitäten entry must point at an Aktivitaetstyp. With cascade delete off,
            // deleting a type does not delete its entries, and EF will not clear their
            // non-nullable key either, so a type can only be removed once no entry references it.
            modelBuilder.Entity<Aktivitaetstyp>()
                .HasMany(e => e.Aktivitäten)
                .WithRequired(e => e.Aktivitaetstyp)
                .WillCascadeOnDelete(false);
    
            // Attribut is the required principal of two child collections, the list elements here
            // and the values below; both keep their Attribut key filled, and neither is deleted
            // together with it.
            modelBuilder.Entity<Attribut>()
                .HasMany(e => e.AttributAuswahlListeElemente)
                .WithRequired(e => e.Attribut)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<Attribut>()
                .HasMany(e => e.AttributWerte)
                .WithRequired(e => e.Attribut)
                .WillCascadeOnDelete(false);
    
            // decimal(18,4) holds up to 14 digits before the point and 4 after, so 1234.56789
            // cannot be stored with its fifth decimal.
            modelBuilder.Entity<AttributWert>()
                .Property(e => e.WertDezimalzahl)
                .HasPrecision(18, 4);
    
            // Bankverbindung is the required principal of three collections: the mandant settings
            // find their key by convention, while invoices and projects name BankverbindungID
            // explicitly.
            modelBuilder.Entity<Bankverbindung>()
                .HasMany(e => e.MandantEinstellungen)
                .WithRequired(e => e.Bankverbindung)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<Bankverbindung>()
                .HasMany(e => e.Rechnungen)
                .WithRequired(e => e.Bankverbindung)
                .HasForeignKey(e => e.BankverbindungID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<Bankverbindung>()
                .HasMany(e => e.Projekte)
                .WithRequired(e => e.Bankverbindung)
                .HasForeignKey(e => e.BankverbindungID)
                .WillCascadeOnDelete(false);
    
            // Each Anstellungsverhältnis and each Feiertag requires a Feiertagskalender, so a
            // calendar used by either cannot be removed on its own.
            modelBuilder.Entity<Feiertagskalender>()
                .HasMany(e => e.Anstellungsverhältnisse)
                .WithRequired(e => e.Feiertagskalender)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<Feiertagskalender>()
                .HasMany(e => e.Feiertage)
                .WithRequired(e => e.Feiertagskalender)
                .WillCascadeOnDelete(false);
    
            // Each MandantEinstellung needs a FIBUSchnittstelle in addition to the Bankverbindung
            // configured above.
            modelBuilder.Entity<FIBUSchnittstelle>()
                .HasMany(e => e.MandantEinstellungen)
                .WithRequired(e => e.FIBUSchnittstelle)
                .WillCascadeOnDelete(false);
    
            // A project cannot exist without its MandantEinstellung, and deleting a setting does
            // not remove its projects.
            modelBuilder.Entity<MandantEinstellung>()
                .HasMany(e => e.Projekte)
                .WithRequired(e => e.MandantEinstellung)
                .WillCascadeOnDelete(false);
    
            // decimal(9,2) allows seven digits before the point and two after, so the largest
            // value is 9,999,999.99 and 10,000,000.00 does not fit. The same range holds for every
            // HasPrecision(9, 2) below.
            modelBuilder.Entity<TAccPayment>()
                .Property(e => e.DecAmountDB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TAccPayment>()
                .Property(e => e.DecTaxRate)
                .HasPrecision(9, 2);
    
            // IsUnicode(false) maps the property to a non-Unicode column, and EF also sends its
            // values as non-Unicode parameters; characters that the column's code page cannot
            // represent may not survive a round trip.
            modelBuilder.Entity<TAccPayment>()
                .Property(e => e.StrCreator)
                .IsUnicode(false);
    
            modelBuilder.Entity<TAccPayment>()
                .Property(e => e.StrEditor)
                .IsUnicode(false);
    
            // TActivity has a base rate plus 24 numbered rates, DecHourlyRate1DB to
            // DecHourlyRate24DB, each decimal(9,2). A rate property added to the entity without
            // its own Property call here falls back to EF's default decimal(18,2).
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRateDB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate1DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate2DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate3DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate4DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate5DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate6DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate7DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate8DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate9DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate10DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate11DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate12DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate13DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate14DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate15DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate16DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate17DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate18DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate19DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate20DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate21DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate22DB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate23DB)
                .HasPrecision(9, 2);
    
            // This is the last numbered rate; TMasterActivity below maps the same numbering, but
            // its property names have no DB suffix.
            modelBuilder.Entity<TActivity>()
                .Property(e => e.DecHourlyRate24DB)
                .HasPrecision(9, 2);
    
            // Favorites belong to an activity here and, in the TEmployee block, to an employee;
            // both are required keys without cascade delete.
            modelBuilder.Entity<TActivity>()
                .HasMany(e => e.Favoriten)
                .WithRequired(e => e.TActivity)
                .WillCascadeOnDelete(false);
    
            // This link is optional, so structure entries may have no activity and Aktivitaetid is
            // nullable. If an activity is deleted while its entries are loaded, EF sets their
            // Aktivitaetid to null instead of deleting them.
            modelBuilder.Entity<TActivity>()
                .HasMany(e => e.ProjektstrukturEintraege)
                .WithOptional(e => e.TActivity)
                .HasForeignKey(e => e.Aktivitaetid);
    
            // Time entries reach their activity through the navigation named Tätigkeit, and the
            // key is required, so every time entry needs an activity.
            modelBuilder.Entity<TActivity>()
                .HasMany(e => e.Zeiteinträge)
                .WithRequired(e => e.Tätigkeit)
                .WillCascadeOnDelete(false);
    
            // Each log row needs its TBooking, and deleting a booking that still has log rows is
            // not cascaded.
            modelBuilder.Entity<TBooking>()
                .HasMany(e => e.tBookingsLog)
                .WithRequired(e => e.TBooking)
                .WillCascadeOnDelete(false);
    
            // These TContact strings are stored as non-Unicode, including the import ID used in
            // comparisons.
            modelBuilder.Entity<TContact>()
                .Property(e => e.StrPhonePrivate)
                .IsUnicode(false);
    
            modelBuilder.Entity<TContact>()
                .Property(e => e.StrAddrNo)
                .IsUnicode(false);
    
            modelBuilder.Entity<TContact>()
                .Property(e => e.StrImportID)
                .IsUnicode(false);
    
            // TContact is the principal of three separate optional relationships, each with its
            // own nullable key: LContactID, LBrokerID and RechnungAndereAdresseKontaktId. Naming
            // each key explicitly keeps EF from pairing the navigations by convention, which it
            // cannot do reliably when two types are joined more than once.
            modelBuilder.Entity<TContact>()
                .HasMany(e => e.tProjects)
                .WithOptional(e => e.TContactDB)
                .HasForeignKey(e => e.LContactID);
    
            modelBuilder.Entity<TContact>()
                .HasMany(e => e.VermittelteProjekte)
                .WithOptional(e => e.Vermittler)
                .HasForeignKey(e => e.LBrokerID);
    
            modelBuilder.Entity<TContact>()
                .HasMany(e => e.ProjekteMitKontaktAlsAbweichendeRechnungsadresse)
                .WithOptional(e => e.AbweichenderRechnungsKontaktDB)
                .HasForeignKey(e => e.RechnungAndereAdresseKontaktId);
    
            // Each Verbindung requires its Verbindungstyp.
            modelBuilder.Entity<Verbindungstyp>()
                .HasMany(e => e.Verbindungen)
                .WithRequired(e => e.Verbindungstyp)
                .WillCascadeOnDelete(false);
    
            // Both values of TCreditBalanceCorrection are decimal(9,2), so 12.5 is stored as 12.50
            // and 12.555 loses its last digit.
            modelBuilder.Entity<TCreditBalanceCorrection>()
                .Property(e => e.DecHolidayClaim)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TCreditBalanceCorrection>()
                .Property(e => e.DecCarry)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TEmployee>()
                .Property(e => e.DecExternallyHourlyRate)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TEmployee>()
                .Property(e => e.StrCreator)
                .IsUnicode(false);
    
            modelBuilder.Entity<TEmployee>()
                .Property(e => e.StrEditor)
                .IsUnicode(false);
    
            // TEmployee is the required principal of most of the following collections, none of
            // them cascaded. An employee can therefore only be removed after every booking, task,
            // service entry and other row that references it is gone or points elsewhere. Activity
            // steps reach their employee through ErstellerInstanz.
            modelBuilder.Entity<TEmployee>()
                .HasMany(e => e.Aktivitätsschritte)
                .WithRequired(e => e.ErstellerInstanz)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TEmployee>()
                .HasMany(e => e.Datensichten)
                .WithRequired(e => e.Mitarbeiter)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TEmployee>()
                .HasMany(e => e.tBookings)
                .WithRequired(e => e.Mitarbeiter)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TEmployee>()
                .HasMany(e => e.FerienansprücheUndZeitsaldokorrekturen)
                .WithRequired(e => e.TEmployee)
                .WillCascadeOnDelete(false);
    
            // VisierungMitarbeiter names its key Mitarbeiterid explicitly, and this spelling must
            // match the entity's property.
            modelBuilder.Entity<TEmployee>()
                .HasMany(e => e.VisierungMitarbeiter)
                .WithRequired(e => e.Mitarbeiter)
                .HasForeignKey(e => e.Mitarbeiterid)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TEmployee>()
                .HasMany(e => e.Anstellungsverhältnisse)
                .WithRequired(e => e.TEmployee)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TEmployee>()
                .HasMany(e => e.tExpenseServices)
                .WithRequired(e => e.TEmployee)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TEmployee>()
                .HasMany(e => e.Favoriten)
                .WithRequired(e => e.TEmployee)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TEmployee>()
                .HasMany(e => e.InterneStundensätze)
                .WithRequired(e => e.TEmployee)
                .WillCascadeOnDelete(false);
    
            // Invoices are tied to their employee through LCreatorID rather than through a key
            // found by convention.
            modelBuilder.Entity<TEmployee>()
                .HasMany(e => e.Rechnungen)
                .WithRequired(e => e.TEmployee)
                .HasForeignKey(e => e.LCreatorID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TEmployee>()
                .HasMany(e => e.tMaterialServices)
                .WithRequired(e => e.TEmployee)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TEmployee>()
                .HasMany(e => e.ProjektTeam)
                .WithRequired(e => e.TEmployee)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TEmployee>()
                .HasMany(e => e.tScheduledItem)
                .WithRequired(e => e.TEmployee)
                .WillCascadeOnDelete(false);
    
            // Two relationships join TEmployee and TTask. LCreatorID uses the navigation
            // TEmployee, and LResponsibleID uses TEmployee2. Both are required, so every task
            // carries both keys, and nothing here stops them from naming the same employee.
            modelBuilder.Entity<TEmployee>()
                .HasMany(e => e.tTasks)
                .WithRequired(e => e.TEmployee)
                .HasForeignKey(e => e.LCreatorID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TEmployee>()
                .HasMany(e => e.tTasks1)
                .WithRequired(e => e.TEmployee2)
                .HasForeignKey(e => e.LResponsibleID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TEmployee>()
                .HasMany(e => e.tTimeServices)
                .WithRequired(e => e.TEmployee)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TEmployee>()
                .HasMany(e => e.tTools)
                .WithRequired(e => e.TEmployee)
                .WillCascadeOnDelete(false);
    
            // The employment percentage is decimal(9,2): 80 or 62.5 fit, but 62.555 loses its last
            // digit.
            modelBuilder.Entity<TEmployment>()
                .Property(e => e.DecPercent)
                .HasPrecision(9, 2);
    
            // TExpenseService stores quantity, internal and external costs, billable amount and
            // tax rate at two decimals each, so a quantity of 1.125 cannot be kept exactly.
            modelBuilder.Entity<TExpenseService>()
                .Property(e => e.DecQuantity)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TExpenseService>()
                .Property(e => e.DecInternallyCosts)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TExpenseService>()
                .Property(e => e.ExterneKostenDB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TExpenseService>()
                .Property(e => e.BetragVerrechenbarDB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TExpenseService>()
                .Property(e => e.DecTaxRate)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TExpenseService>()
                .Property(e => e.StrCreator)
                .IsUnicode(false);
    
            modelBuilder.Entity<TExpenseService>()
                .Property(e => e.StrEditor)
                .IsUnicode(false);
    
            // TFee, TFeeTask and TLumpSum below share the BetragDB and InterneKosten pair, each at
            // two decimals.
            modelBuilder.Entity<TFee>()
                .Property(e => e.BetragDB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TFee>()
                .Property(e => e.InterneKosten)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TFee>()
                .Property(e => e.DecTaxRate)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TFeeTask>()
                .Property(e => e.BetragDB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TFeeTask>()
                .Property(e => e.InterneKosten)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TFeeTask>()
                .Property(e => e.StrCreator)
                .IsUnicode(false);
    
            modelBuilder.Entity<TFeeTask>()
                .Property(e => e.StrEditor)
                .IsUnicode(false);
    
            // Each Honorar requires its Honorarauftrag and stays in place when that TFeeTask is
            // deleted.
            modelBuilder.Entity<TFeeTask>()
                .HasMany(e => e.Honorare)
                .WithRequired(e => e.Honorarauftrag)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TIntHourlyRate>()
                .Property(e => e.DecHourlyRate)
                .HasPrecision(9, 2);
    
            // decimal(9,4) allows five digits before the point and four after, so factors go up to
            // 99,999.9999, and 1.082345 keeps only 1.0823 or its rounded form.
            modelBuilder.Entity<TInvCurFactor>()
                .Property(e => e.DecFactor)
                .HasPrecision(9, 4);
    
            // A report definition is the required principal of its Berichtsblätter, its invoices
            // and its projects, and none of them is cascaded.
            modelBuilder.Entity<TInvoiceRptDefinition>()
                .HasMany(e => e.Berichtsblätter)
                .WithRequired(e => e.TInvoiceRptDefinition)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TInvoiceRptDefinition>()
                .HasMany(e => e.tInvoices)
                .WithRequired(e => e.TInvoiceRptDefinition)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TInvoiceRptDefinition>()
                .HasMany(e => e.tProjects)
                .WithRequired(e => e.TInvoiceRptDefinition)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TInvoiceRptFile>()
                .Property(e => e.StrInvRptFile)
                .IsUnicode(false);
    
            // This is a one-to-one relationship with a shared primary key. Each tExpenseSrvRpt row
            // uses the key of its TInvoiceRptFile as its own key and cannot exist without it,
            // while a file may have no such row. The material and time report rows below follow
            // the same pattern.
            modelBuilder.Entity<TInvoiceRptFile>()
                .HasOptional(e => e.tExpenseSrvRpt)
                .WithRequired(e => e.TInvoiceRptFile);
    
            modelBuilder.Entity<TInvoiceRptFile>()
                .HasOptional(e => e.tMaterialSrvRpt)
                .WithRequired(e => e.TInvoiceRptFile);
    
            modelBuilder.Entity<TInvoiceRptFile>()
                .HasOptional(e => e.tTimeSrvRpt)
                .WithRequired(e => e.TInvoiceRptFile);
    
            // TInvoice keeps its amount and SummeZahlungen at two decimals and its currency factor
            // at four, the same as TInvCurFactor.
            modelBuilder.Entity<TInvoice>()
                .Property(e => e.DecAmount)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TInvoice>()
                .Property(e => e.DecCurFactor)
                .HasPrecision(9, 4);
    
            modelBuilder.Entity<TInvoice>()
                .Property(e => e.SummeZahlungen)
                .HasPrecision(9, 2);
    
            // These are two optional relationships from TInvoice, each with its own key.
            // AkontoBelastungenDB uses LAccPaymInvID with the navigation TInvoice, and
            // AkontoGutschriftenDB uses LInvoiceID with the navigation TInvoice2. Both keys are
            // nullable, so rows on either side may exist without an invoice.
            modelBuilder.Entity<TInvoice>()
                .HasMany(e => e.AkontoBelastungenDB)
                .WithOptional(e => e.TInvoice)
                .HasForeignKey(e => e.LAccPaymInvID);
    
            modelBuilder.Entity<TInvoice>()
                .HasMany(e => e.AkontoGutschriftenDB)
                .WithOptional(e => e.TInvoice2)
                .HasForeignKey(e => e.LInvoiceID);
    
            // Currency factors and payments, by contrast, require their invoice.
            modelBuilder.Entity<TInvoice>()
                .HasMany(e => e.tInvCurFactors)
                .WithRequired(e => e.TInvoice)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TInvoice>()
                .HasMany(e => e.tPayments)
                .WithRequired(e => e.TInvoice)
                .WillCascadeOnDelete(false);
    
            // Invoices find their language key by convention, while projects use SpracheID.
            modelBuilder.Entity<TLanguage>()
                .HasMany(e => e.tInvoices)
                .WithRequired(e => e.TLanguage)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TLanguage>()
                .HasMany(e => e.tProjects)
                .WithRequired(e => e.TLanguage)
                .HasForeignKey(e => e.SpracheID)
                .WillCascadeOnDelete(false);
    
            // The license key text is stored as non-Unicode.
            modelBuilder.Entity<TLicenseKey>()
                .Property(e => e.StrLicenseKey)
                .IsUnicode(false);
    
            // TLumpSum uses the same amount, internal cost and tax rate columns as TFee, each at
            // two decimals.
            modelBuilder.Entity<TLumpSum>()
                .Property(e => e.BetragDB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TLumpSum>()
                .Property(e => e.InterneKosten)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TLumpSum>()
                .Property(e => e.DecTaxRate)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TLumpSum>()
                .Property(e => e.StrCreator)
                .IsUnicode(false);
    
            modelBuilder.Entity<TLumpSum>()
                .Property(e => e.StrEditor)
                .IsUnicode(false);
    
            // Most of the following tables point at a TMasterAccount through a required
            // LIncomeAccountID without cascade, so an account that any of them uses cannot be
            // deleted. The relationships that use a different key or allow null are marked where
            // they occur.
            modelBuilder.Entity<TMasterAccount>()
                .HasMany(e => e.tAccPayments)
                .WithRequired(e => e.TMasterAccount)
                .HasForeignKey(e => e.LIncomeAccountID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterAccount>()
                .HasMany(e => e.tActivities)
                .WithRequired(e => e.TMasterAccount)
                .HasForeignKey(e => e.LIncomeAccountID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterAccount>()
                .HasMany(e => e.tExpenseServices)
                .WithRequired(e => e.TMasterAccount)
                .HasForeignKey(e => e.LIncomeAccountID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterAccount>()
                .HasMany(e => e.tFeeTasks)
                .WithRequired(e => e.TMasterAccount)
                .HasForeignKey(e => e.LIncomeAccountID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterAccount>()
                .HasMany(e => e.tLumpSums)
                .WithRequired(e => e.TMasterAccount)
                .HasForeignKey(e => e.LIncomeAccountID)
                .WillCascadeOnDelete(false);
    
            // Payments reference their account through LAccountNoID instead of LIncomeAccountID.
            modelBuilder.Entity<TMasterAccount>()
                .HasMany(e => e.tPayments)
                .WithRequired(e => e.TMasterAccount)
                .HasForeignKey(e => e.LAccountNoID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterAccount>()
                .HasMany(e => e.tMasterActivities)
                .WithRequired(e => e.TMasterAccount)
                .HasForeignKey(e => e.LIncomeAccountID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterAccount>()
                .HasMany(e => e.tMasterExpenses)
                .WithRequired(e => e.TMasterAccount)
                .HasForeignKey(e => e.LIncomeAccountID)
                .WillCascadeOnDelete(false);
    
            // This is a second relationship to the same expense collection type. LExpenseAccountID
            // is optional, while the LIncomeAccountID link above is required, and the navigations
            // are TMasterAccount2 and TMasterAccount.
            modelBuilder.Entity<TMasterAccount>()
                .HasMany(e => e.tMasterExpenses1)
                .WithOptional(e => e.TMasterAccount2)
                .HasForeignKey(e => e.LExpenseAccountID);
    
            modelBuilder.Entity<TMasterAccount>()
                .HasMany(e => e.tMasterMaterials)
                .WithRequired(e => e.TMasterAccount)
                .HasForeignKey(e => e.LIncomeAccountID)
                .WillCascadeOnDelete(false);
    
            // Tax keys reference their account through the required LPassiveAccountID.
            modelBuilder.Entity<TMasterAccount>()
                .HasMany(e => e.tMasterTaxKeys)
                .WithRequired(e => e.TMasterAccount)
                .HasForeignKey(e => e.LPassiveAccountID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterAccount>()
                .HasMany(e => e.tMaterialServices)
                .WithRequired(e => e.TMasterAccount)
                .HasForeignKey(e => e.LIncomeAccountID)
                .WillCascadeOnDelete(false);
    
            // Unlike the other income-account links, projects may leave LIncomeAccountID empty.
            modelBuilder.Entity<TMasterAccount>()
                .HasMany(e => e.tProjects)
                .WithOptional(e => e.TMasterAccount)
                .HasForeignKey(e => e.LIncomeAccountID);
    
            modelBuilder.Entity<TMasterAccount>()
                .HasMany(e => e.tTimeServices)
                .WithRequired(e => e.TMasterAccount)
                .HasForeignKey(e => e.LIncomeAccountID)
                .WillCascadeOnDelete(false);
    
            // Bank connections may name an account through the optional StandardAktivkontoID. If
            // the account is deleted while they are loaded, EF sets that key to null.
            modelBuilder.Entity<TMasterAccount>()
                .HasMany(e => e.Bankverbindungen)
                .WithOptional(e => e.StandardAktivkonto)
                .HasForeignKey(e => e.StandardAktivkontoID);
    
            // Each ZuAbschlagVorlage must name an account in ErtragskontoID.
            modelBuilder.Entity<TMasterAccount>()
                .HasMany(e => e.ZuAbschlagVorlagen)
                .WithRequired(e => e.Ertragskonto)
                .HasForeignKey(e => e.ErtragskontoID)
                .WillCascadeOnDelete(false);
    
            // TMasterActivity repeats the base rate and the 24 numbered rates of TActivity without
            // the DB suffix, all decimal(9,2).
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate1)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate2)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate3)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate4)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate5)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate6)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate7)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate8)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate9)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate10)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate11)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate12)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate13)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate14)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate15)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate16)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate17)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate18)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate19)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate20)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate21)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate22)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate23)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterActivity>()
                .Property(e => e.DecHourlyRate24)
                .HasPrecision(9, 2);
    
            // Each TActivity, reached here as Tätigkeiten, requires its TMasterActivity.
            modelBuilder.Entity<TMasterActivity>()
                .HasMany(e => e.Tätigkeiten)
                .WithRequired(e => e.TMasterActivity)
                .WillCascadeOnDelete(false);
    
            // The currency factor is stored at four decimals, up to 99,999.9999.
            modelBuilder.Entity<TMasterCurrency>()
                .Property(e => e.DecFactor)
                .HasPrecision(9, 4);
    
            // Every amount-bearing table from here down to time services requires a
            // TMasterCurrency through LCurrencyID, and none of these links is cascaded, so a
            // currency that any row references cannot be deleted.
            modelBuilder.Entity<TMasterCurrency>()
                .HasMany(e => e.tAccPayments)
                .WithRequired(e => e.TMasterCurrency)
                .HasForeignKey(e => e.LCurrencyID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterCurrency>()
                .HasMany(e => e.tExpenseServices)
                .WithRequired(e => e.TMasterCurrency)
                .HasForeignKey(e => e.LCurrencyID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterCurrency>()
                .HasMany(e => e.tFees)
                .WithRequired(e => e.TMasterCurrency)
                .HasForeignKey(e => e.LCurrencyID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterCurrency>()
                .HasMany(e => e.tFeeTasks)
                .WithRequired(e => e.TMasterCurrency)
                .HasForeignKey(e => e.LCurrencyID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterCurrency>()
                .HasMany(e => e.tInvCurFactors)
                .WithRequired(e => e.TMasterCurrency)
                .HasForeignKey(e => e.LCurrencyID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterCurrency>()
                .HasMany(e => e.tInvoices)
                .WithRequired(e => e.TMasterCurrency)
                .HasForeignKey(e => e.LCurrencyID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterCurrency>()
                .HasMany(e => e.tLumpSums)
                .WithRequired(e => e.TMasterCurrency)
                .HasForeignKey(e => e.LCurrencyID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterCurrency>()
                .HasMany(e => e.tMasterActivities)
                .WithRequired(e => e.TMasterCurrency)
                .HasForeignKey(e => e.LCurrencyID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterCurrency>()
                .HasMany(e => e.tMasterExpenses)
                .WithRequired(e => e.TMasterCurrency)
                .HasForeignKey(e => e.LCurrencyID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterCurrency>()
                .HasMany(e => e.tMasterMaterials)
                .WithRequired(e => e.TMasterCurrency)
                .HasForeignKey(e => e.LCurrencyID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterCurrency>()
                .HasMany(e => e.tMaterialServices)
                .WithRequired(e => e.TMasterCurrency)
                .HasForeignKey(e => e.LCurrencyID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterCurrency>()
                .HasMany(e => e.tProjects)
                .WithRequired(e => e.TMasterCurrency)
                .HasForeignKey(e => e.LCurrencyID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterCurrency>()
                .HasMany(e => e.tTimeServices)
                .WithRequired(e => e.TMasterCurrency)
                .HasForeignKey(e => e.LCurrencyID)
                .WillCascadeOnDelete(false);
    
            // TMasterExpense keeps its internal and external costs at two decimals.
            modelBuilder.Entity<TMasterExpense>()
                .Property(e => e.DecInternallyCosts)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterExpense>()
                .Property(e => e.DecExternallyCosts)
                .HasPrecision(9, 2);
    
            // Expense entries reach their TMasterExpense through SpesenartStammdaten, and that key
            // is required.
            modelBuilder.Entity<TMasterExpense>()
                .HasMany(e => e.Speseneinträge)
                .WithRequired(e => e.SpesenartStammdaten)
                .WillCascadeOnDelete(false);
    
            // Every project needs a TMasterInvCondition.
            modelBuilder.Entity<TMasterInvCondition>()
                .HasMany(e => e.tProjects)
                .WithRequired(e => e.TMasterInvCondition)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterMaterial>()
                .Property(e => e.DecInternallyCosts)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMasterMaterial>()
                .Property(e => e.DecExternallyCosts)
                .HasPrecision(9, 2);
    
            // Material entries reach their TMasterMaterial through MaterialartStammdaten, and that
            // key is required.
            modelBuilder.Entity<TMasterMaterial>()
                .HasMany(e => e.Materialeinträge)
                .WithRequired(e => e.MaterialartStammdaten)
                .WillCascadeOnDelete(false);
    
            // decimal(9,3) has three decimals and reaches 999,999.999, so durations such as 0.5 or
            // 0.125 fit exactly.
            modelBuilder.Entity<TMasterPubHoliday>()
                .Property(e => e.DecDuration)
                .HasPrecision(9, 3);
    
            // TMasterTaxKey is an optional principal for most of the following tables. Their
            // LTaxKeyID is nullable, and deleting a key while dependents are loaded makes EF set
            // their LTaxKeyID to null. Gültigkeiten is the required exception.
            modelBuilder.Entity<TMasterTaxKey>()
                .HasMany(e => e.tAccPayments)
                .WithOptional(e => e.TMasterTaxKey)
                .HasForeignKey(e => e.LTaxKeyID);
    
            modelBuilder.Entity<TMasterTaxKey>()
                .HasMany(e => e.tActivities)
                .WithOptional(e => e.TMasterTaxKey)
                .HasForeignKey(e => e.LTaxKeyID);
    
            modelBuilder.Entity<TMasterTaxKey>()
                .HasMany(e => e.tContacts)
                .WithOptional(e => e.TMasterTaxKey)
                .HasForeignKey(e => e.LTaxKeyID);
    
            modelBuilder.Entity<TMasterTaxKey>()
                .HasMany(e => e.tExpenseServices)
                .WithOptional(e => e.TMasterTaxKey)
                .HasForeignKey(e => e.LTaxKeyID);
    
            modelBuilder.Entity<TMasterTaxKey>()
                .HasMany(e => e.tFeeTasks)
                .WithOptional(e => e.TMasterTaxKey)
                .HasForeignKey(e => e.LTaxKeyID);
    
            modelBuilder.Entity<TMasterTaxKey>()
                .HasMany(e => e.tLumpSums)
                .WithOptional(e => e.TMasterTaxKey)
                .HasForeignKey(e => e.LTaxKeyID);
    
            modelBuilder.Entity<TMasterTaxKey>()
                .HasMany(e => e.tMasterActivities)
                .WithOptional(e => e.TMasterTaxKey)
                .HasForeignKey(e => e.LTaxKeyID);
    
            modelBuilder.Entity<TMasterTaxKey>()
                .HasMany(e => e.tMasterExpenses)
                .WithOptional(e => e.TMasterTaxKey)
                .HasForeignKey(e => e.LTaxKeyID);
    
            modelBuilder.Entity<TMasterTaxKey>()
                .HasMany(e => e.tMasterMaterials)
                .WithOptional(e => e.TMasterTaxKey)
                .HasForeignKey(e => e.LTaxKeyID);
    
            modelBuilder.Entity<TMasterTaxKey>()
                .HasMany(e => e.tMaterialServices)
                .WithOptional(e => e.TMasterTaxKey)
                .HasForeignKey(e => e.LTaxKeyID);
    
            modelBuilder.Entity<TMasterTaxKey>()
                .HasMany(e => e.tProjects)
                .WithOptional(e => e.TMasterTaxKey)
                .HasForeignKey(e => e.LTaxKeyID);
    
            // Validities cannot exist without their tax key and are not deleted with it.
            modelBuilder.Entity<TMasterTaxKey>()
                .HasMany(e => e.Gültigkeiten)
                .WithRequired(e => e.TMasterTaxKey)
                .HasForeignKey(e => e.LTaxKeyID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TMasterTaxKey>()
                .HasMany(e => e.tTimeServices)
                .WithOptional(e => e.TMasterTaxKey)
                .HasForeignKey(e => e.LTaxKeyID);
    
            // ZuAbschlagVorlagen link to an optional tax key through MWSTSchlüsselID, while their
            // account link above is required.
            modelBuilder.Entity<TMasterTaxKey>()
                .HasMany(e => e.ZuAbschlagVorlagen)
                .WithOptional(e => e.MWSTSchlüssel)
                .HasForeignKey(e => e.MWSTSchlüsselID);
    
            // TMaterialService mirrors TExpenseService, with quantity, costs, billable amount and
            // tax rate at two decimals each.
            modelBuilder.Entity<TMaterialService>()
                .Property(e => e.DecQuantity)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMaterialService>()
                .Property(e => e.DecInternallyCosts)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMaterialService>()
                .Property(e => e.ExterneKostenDB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMaterialService>()
                .Property(e => e.BetragVerrechenbarDB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMaterialService>()
                .Property(e => e.DecTaxRate)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TMaterialService>()
                .Property(e => e.StrCreator)
                .IsUnicode(false);
    
            modelBuilder.Entity<TMaterialService>()
                .Property(e => e.StrEditor)
                .IsUnicode(false);
    
            // These TOrganization strings are stored as non-Unicode.
            modelBuilder.Entity<TOrganization>()
                .Property(e => e.StrRemarks)
                .IsUnicode(false);
    
            modelBuilder.Entity<TOrganization>()
                .Property(e => e.StrImportID)
                .IsUnicode(false);
    
            modelBuilder.Entity<TOrganization>()
                .Property(e => e.StrClientNo)
                .IsUnicode(false);
    
            // TOrganization is the principal of two optional relationships: one uses
            // LOrganizationID with the navigation OrganisationKundeDB, and the other uses
            // RechnungAndereAdresseOrganisationId with the navigation
            // AbweichendeRechnungsOrganisationDB.
            modelBuilder.Entity<TOrganization>()
                .HasMany(e => e.tProjects)
                .WithOptional(e => e.OrganisationKundeDB)
                .HasForeignKey(e => e.LOrganizationID);
    
            modelBuilder.Entity<TOrganization>()
                .HasMany(e => e.ProjekteMitOrganiationAlsAbweichendeRechnungsadresse)
                .WithOptional(e => e.AbweichendeRechnungsOrganisationDB)
                .HasForeignKey(e => e.RechnungAndereAdresseOrganisationId);
    
            // The payment amount is stored at two decimals.
            modelBuilder.Entity<TPayment>()
                .Property(e => e.DecAmount)
                .HasPrecision(9, 2);
    
            // The project number, notice titles, invoice address, creator, editor and name are all
            // stored as non-Unicode.
            modelBuilder.Entity<TProject>()
                .Property(e => e.StrProjectNo)
                .IsUnicode(false);
    
            modelBuilder.Entity<TProject>()
                .Property(e => e.StrNotice1Title)
                .IsUnicode(false);
    
            modelBuilder.Entity<TProject>()
                .Property(e => e.StrNotice2Title)
                .IsUnicode(false);
    
            modelBuilder.Entity<TProject>()
                .Property(e => e.StrNotice3Title)
                .IsUnicode(false);
    
            modelBuilder.Entity<TProject>()
                .Property(e => e.StrNotice4Title)
                .IsUnicode(false);
    
            modelBuilder.Entity<TProject>()
                .Property(e => e.StrInvoiceAddress)
                .IsUnicode(false);
    
            // The time, expense, material, lump-sum and fee budgets and the two hourly rates are
            // all decimal(9,2), so a budget above 9,999,999.99 cannot be stored.
            modelBuilder.Entity<TProject>()
                .Property(e => e.DecTimeBudgetInc)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TProject>()
                .Property(e => e.DecExpBudgetInc)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TProject>()
                .Property(e => e.DecMaterialBudgetInc)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TProject>()
                .Property(e => e.DecLumpSumBudgetInc)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TProject>()
                .Property(e => e.DecTimeBudgetExp)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TProject>()
                .Property(e => e.DecExpBudgetExp)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TProject>()
                .Property(e => e.DecMaterialBudgetExp)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TProject>()
                .Property(e => e.BudgetAufwandPauschalen)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TProject>()
                .Property(e => e.BudgetAufwandHonorare)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TProject>()
                .Property(e => e.DecHourlyRateDB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TProject>()
                .Property(e => e.DecFeeBudgetInc)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TProject>()
                .Property(e => e.DecHourlyRateDefaultDB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TProject>()
                .Property(e => e.StrCreator)
                .IsUnicode(false);
    
            modelBuilder.Entity<TProject>()
                .Property(e => e.StrEditor)
                .IsUnicode(false);
    
            modelBuilder.Entity<TProject>()
                .Property(e => e.StrProjectName)
                .IsUnicode(false);
    
            // TProject is the required principal of Akontoeinträge, Honoraraufträge, RechnungenDB,
            // Pauschalen, OrdnerUndDokumente, ProjektTeam and Strukturen, none of them cascaded.
            // All of these must be removed before the project can be deleted.
            modelBuilder.Entity<TProject>()
                .HasMany(e => e.Akontoeinträge)
                .WithRequired(e => e.Projekt)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TProject>()
                .HasMany(e => e.Honoraraufträge)
                .WithRequired(e => e.ProjektDB)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TProject>()
                .HasMany(e => e.RechnungenDB)
                .WithRequired(e => e.TProject)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TProject>()
                .HasMany(e => e.Pauschalen)
                .WithRequired(e => e.ProjektDB)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TProject>()
                .HasMany(e => e.OrdnerUndDokumente)
                .WithRequired(e => e.TProject)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TProject>()
                .HasMany(e => e.ProjektTeam)
                .WithRequired(e => e.TProject)
                .WillCascadeOnDelete(false);
    
            // Structures use the explicit key Projektid with the navigation ProjektDB.
            modelBuilder.Entity<TProject>()
                .HasMany(e => e.Strukturen)
                .WithRequired(e => e.ProjektDB)
                .HasForeignKey(e => e.Projektid)
                .WillCascadeOnDelete(false);
    
            // The team member's hourly rate is stored at two decimals.
            modelBuilder.Entity<TProjectTeam>()
                .Property(e => e.DecHourlyRateDB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TProjectType>()
                .Property(e => e.StrDesignation)
                .IsUnicode(false);
    
            modelBuilder.Entity<TScheduledItem>()
                .Property(e => e.StrRemarks)
                .IsUnicode(false);
    
            // This is table splitting: Dokument and DokumentLazyLoadFetchGroup both map to the
            // table Dokument and share one row, so the fetch group's key DokumentID must map to
            // the same column as Dokument's key.
            modelBuilder.Entity<DokumentLazyLoadFetchGroup>()
                .HasKey(t => t.DokumentID);
    
            // The relationship is required on both sides with Dokument as principal, which table
            // splitting needs. Columns mapped on the fetch-group type are read only when
            // LayzLoadFetchGroup is loaded, and a new Dokument must be added together with its
            // fetch group or SaveChanges fails.
            modelBuilder.Entity<Dokument>()
                .HasRequired(t => t.LayzLoadFetchGroup)
                .WithRequiredPrincipal(t => t.Dokument);
    
            // Both ToTable calls must name the same table; different names would turn the split
            // into two separate tables.
            modelBuilder.Entity<Dokument>()
                .ToTable("Dokument");
    
            modelBuilder.Entity<DokumentLazyLoadFetchGroup>()
                .ToTable("Dokument");
    
            // These are two optional relationships from TInvoice: one uses LInvoiceID with the
            // navigation Rechnung, and the other uses AnhangERechnungID with the navigation
            // ERechnungAnhang.
            modelBuilder.Entity<TInvoice>()
                .HasMany(e => e.Dokumente)
                .WithOptional(e => e.Rechnung)
                .HasForeignKey(e => e.LInvoiceID);
    
            modelBuilder.Entity<TInvoice>()
                .HasMany(e => e.DokumenteERechnungAnhang)
                .WithOptional(e => e.ERechnungAnhang)
                .HasForeignKey(e => e.AnhangERechnungID);
    
            // tSettings is split the same way, with TSetting as principal and
            // TSettingLazyLoadFetchGroup, keyed by LSettingID, sharing its row.
            modelBuilder.Entity<TSettingLazyLoadFetchGroup>()
                .HasKey(t => t.LSettingID);
    
            modelBuilder.Entity<TSetting>()
                .HasRequired(t => t.LayzLoadFetchGroup)
                .WithRequiredPrincipal(t => t.TSetting);
    
            modelBuilder.Entity<TSetting>()
                .ToTable("tSettings");
    
            modelBuilder.Entity<TSettingLazyLoadFetchGroup>()
                .ToTable("tSettings");
    
            // BerichtsDefinition is split the same way, with its fetch group keyed by ID.
            modelBuilder.Entity<BerichtsDefinitionLazyLoadFetchGroup>()
                .HasKey(t => t.ID);
    
            modelBuilder.Entity<BerichtsDefinition>()
                .HasRequired(t => t.LayzLoadFetchGroup)
                .WithRequiredPrincipal(t => t.BerichtsDefinition);
    
            modelBuilder.Entity<BerichtsDefinition>()
                .ToTable("BerichtsDefinition");
    
            modelBuilder.Entity<BerichtsDefinitionLazyLoadFetchGroup>()
                .ToTable("BerichtsDefinition");
    
            // Datensicht is split the same way, with its fetch group keyed by Datensichtid.
            modelBuilder.Entity<DatensichtLazyLoadFetchGroup>()
                .HasKey(t => t.Datensichtid);
    
            modelBuilder.Entity<Datensicht>()
                .HasRequired(t => t.LayzLoadFetchGroup)
                .WithRequiredPrincipal(t => t.Datensicht);
    
            modelBuilder.Entity<Datensicht>()
                .ToTable("Datensicht");
    
            modelBuilder.Entity<DatensichtLazyLoadFetchGroup>()
                .ToTable("Datensicht");
    
            modelBuilder.Entity<TSetting>()
                .Property(e => e.StrValue)
                .IsUnicode(false);
    
            // HasPrecision compiles only for decimal properties, so DblValue is a decimal stored
            // at two decimals.
            modelBuilder.Entity<TSetting>()
                .Property(e => e.DblValue)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TSetting>()
                .Property(e => e.StrDescription)
                .IsUnicode(false);
    
            // Structure budgets are stored at two decimals.
            modelBuilder.Entity<TStructure>()
                .Property(e => e.DecBudgetInc)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TStructure>()
                .Property(e => e.DecBudgetExp)
                .HasPrecision(9, 2);
    
            // Expense entries, material entries and scheduled items each require a TStructure, and
            // none is cascaded.
            modelBuilder.Entity<TStructure>()
                .HasMany(e => e.Speseneinträge)
                .WithRequired(e => e.Struktur)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TStructure>()
                .HasMany(e => e.Materialeinträge)
                .WithRequired(e => e.Struktur)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TStructure>()
                .HasMany(e => e.tScheduledItem)
                .WithRequired(e => e.TStructure)
                .WillCascadeOnDelete(false);
    
            // This is a self-reference with no inverse collection. LParentID is required, so every
            // structure row, even a top-level one, must point at an existing TStructure, and
            // deleting a parent is not cascaded to the rows below it.
            modelBuilder.Entity<TStructure>()
                .HasRequired(e => e.TStructureParent)
                .WithMany()
                .HasForeignKey(e => e.LParentID)
                .WillCascadeOnDelete(false);
    
            // Activity steps require both a TTask through Aktivität and, from the TEmployee block,
            // an employee through ErstellerInstanz.
            modelBuilder.Entity<TTask>()
                .HasMany(e => e.Aktivitätsschritte)
                .WithRequired(e => e.Aktivität)
                .WillCascadeOnDelete(false);
    
            // The tax key percentage is stored at two decimals, so 19.25 fits and 19.255 does not
            // keep its last digit.
            modelBuilder.Entity<TTaxKeyValidity>()
                .Property(e => e.DecPercentage)
                .HasPrecision(9, 2);
    
            // The time entry's hourly rate and tax rate are stored at two decimals.
            modelBuilder.Entity<TTimeService>()
                .Property(e => e.StundensatzDB)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TTimeService>()
                .Property(e => e.DecTaxRate)
                .HasPrecision(9, 2);
    
            modelBuilder.Entity<TTimeService>()
                .Property(e => e.StrCreator)
                .IsUnicode(false);
    
            modelBuilder.Entity<TTimeService>()
                .Property(e => e.StrEditor)
                .IsUnicode(false);
    
            // The tool designation, path and remarks are stored as non-Unicode, so a path with
            // characters outside the column's code page may not round-trip.
            modelBuilder.Entity<TTool>()
                .Property(e => e.StrDesignation)
                .IsUnicode(false);
    
            modelBuilder.Entity<TTool>()
                .Property(e => e.StrPath)
                .IsUnicode(false);
    
            modelBuilder.Entity<TTool>()
                .Property(e => e.StrRemarks)
                .IsUnicode(false);
    
            // Each tToolsLoaded row requires its TTool.
            modelBuilder.Entity<TTool>()
                .HasMany(e => e.tToolsLoaded)
                .WithRequired(e => e.TTool)
                .WillCascadeOnDelete(false);
    
            // The percentage of a ZuAbschlagVorlage is stored at two decimals, at most
            // 9,999,999.99.
            modelBuilder.Entity<ZuAbschlagVorlage>()
                .Property(e => e.Prozentsatz)
                .HasPrecision(9, 2);
        }
    }
}
