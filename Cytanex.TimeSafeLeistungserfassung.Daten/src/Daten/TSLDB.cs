/*
 * Controls how TSLDB is constructed, saved and reset. The constructor installs the EF
 * configuration and the connection before the base DbContext starts, and it turns off database
 * initialization and automatic change detection; in read-only mode it also turns off proxy
 * creation. Saving goes through Speichere, which rejects read-only contexts, runs change detection
 * itself and turns validation failures into one readable message. On a concurrency conflict,
 * Speichere calls VerwerfeÄnderungen, which drops every pending change and clears the _IstNeu and
 * _AlsGelöschtMarkiert flags before the exception is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    public partial class TSLDB : DbContext
    {
        /// <summary>
        /// Set once by the constructor; when true, Speichere throws before touching the change
        /// tracker.
        /// </summary>
        private readonly bool mNurLesezugriff;
        /// <summary>
        /// Collects log lines for LoggeSQL until a command finishes.
        /// </summary>
        private readonly StringBuilder mLogger = new StringBuilder();

        /// <summary>
        /// Initialisiere runs while the base constructor's arguments are evaluated, so the EF
        /// configuration is in place before DbContext uses the connection. Passing true makes the
        /// context dispose that connection along with itself.
        /// </summary>
        public TSLDB(
            string pSQLConnectionString,
            bool pBenutzeMicrosoftProvider,
            bool pIstAzureSqlDB,
            bool pNurLesezugriff)
            : base(Initialisiere(pSQLConnectionString, pBenutzeMicrosoftProvider, pIstAzureSqlDB), true)
        {
            // A null initializer stops EF from creating, checking or migrating the database for
            // TSLDB, so the schema must already match the mapping. The setting is static per
            // context type, so it also applies to every later instance.
            Database.SetInitializer<TSLDB>(null);

            mNurLesezugriff = pNurLesezugriff;
            if (pNurLesezugriff)
            {
                // Without proxies, read-only entities get no lazy loading, so their navigation
                // properties stay empty unless loaded explicitly, for example with Include.
                this.Configuration.ProxyCreationEnabled = false;
            }

            // Auto-Detect Changes deaktivieren, weil man die Methoden selbst aufruft
            this.Configuration.AutoDetectChangesEnabled = false;
        }

        /// <summary>
        /// Blocks the base method so that every save goes through Speichere, with its read-only
        /// check and change detection.
        /// </summary>
        public override int SaveChanges()
        {
            throw new NotSupportedException("Verwenden Sie die dafür vorgesehene Methode!");
        }

        /// <summary>
        /// Setzt die EF-Konfiguration für den gewählten Provider und erzeugt die Datenbankverbindung
        /// </summary>
        private static System.Data.Common.DbConnection Initialisiere(
            String pConnectionString,
            Boolean pBenutzeMicrosoftProvider,
            Boolean pIstAzureSqlDB)
        {
            // DbConfiguration.SetConfiguration applies to the whole AppDomain, not only to this
            // context; the provider flags come from the constructor arguments.
            DbConfiguration.SetConfiguration(new TSLDbKonfiguration(pBenutzeMicrosoftProvider, pIstAzureSqlDB));

            return DbConnectionFactory.Erzeuge(pConnectionString, pBenutzeMicrosoftProvider);
        }

        /// <summary>
        /// Returns the number of state entries that base.SaveChanges wrote.
        /// </summary>
        public int Speichere()
        {
            if (mNurLesezugriff)
            {
                throw new Exception("In einem read-only EF-Kontext können keine Änderungen gespeichert werden!");
            }


            try
            {
                // With automatic detection off, edits to tracked entities stay invisible until
                // DetectChanges runs; without this call, only state changes set explicitly would
                // be saved.
                if (!Configuration.AutoDetectChangesEnabled)
                {
                    this.ChangeTracker.DetectChanges();
                }

                return base.SaveChanges();
            }
            catch (DbEntityValidationException ex)
            {
                IEnumerable<DbEntityValidationResult> mEntityValidationErrors = ex.EntityValidationErrors;
                if (mEntityValidationErrors.Any())
                {
                    // Builds one message with a line per failed property, for example the header
                    // line followed by 'Name: The Name field is required.'; the original exception
                    // is kept as InnerException.
                    String errorMessage = "EF-Validation Error" + Environment.NewLine;
                    foreach (DbEntityValidationResult DBErr in mEntityValidationErrors)
                    {
                        foreach (DbValidationError errMsg in DBErr.ValidationErrors)
                        {
                            errorMessage += errMsg.PropertyName + ": " + errMsg.ErrorMessage + Environment.NewLine;
                        }
                    }
                    throw new Exception(errorMessage, ex);
                }
                // An exception with no validation results is rethrown unchanged.
                throw;
            }
            catch (System.Data.Entity.Infrastructure.DbUpdateConcurrencyException ex)
            {
                //  Bei einem Concurrency-Konflikt alle ausstehenden Änderungen verwerfen
                VerwerfeÄnderungen();
                // By the time the caller sees this exception, every pending change in the context
                // is gone, not only the one that conflicted.
                throw ex;
            }
        }

        public void VerwerfeÄnderungen()
        {
            if (!Configuration.AutoDetectChangesEnabled) this.ChangeTracker.DetectChanges();
            // ToList takes a snapshot, because changing an entry's state alters the tracker's
            // entries during the loop. After each entry, the entity is cast to IDatenObjekt, so
            // every tracked entity must implement it.
            foreach (var unveränderteEntities in this.ChangeTracker.Entries().Where(x => x.State != EntityState.Unchanged).ToList())
            {
                try
                {
                    switch (unveränderteEntities.State)
                    {
                        //  Geänderte und gelöschte Objekte auf ihren originalen Zustand setzen                        
                        case EntityState.Modified:
                        case EntityState.Deleted:
                            // Von zweimal auf unveränderten Status setzen, weil gelöschte Objekte andernfalls in Löschungszustand bleiben.
                            // Nicht so schön, sonst gibt es aber ein Problem, wenn zB bei Projekten auch Akontoeinträge gelöscht werden, etc.
                            unveränderteEntities.State = EntityState.Modified;
                            // Modified and Deleted entries end up Unchanged, so the next save
                            // writes nothing for them, and a Deleted entity is tracked again
                            // instead of being removed.
                            unveränderteEntities.State = EntityState.Unchanged;
                            break;
                        //  Hinzugefügte Objekte vom Kontext lösen
                        case EntityState.Added:
                            // Detaching an added entity makes the context forget it, so it is not
                            // inserted, while the object itself stays in memory.
                            unveränderteEntities.State = EntityState.Detached;
                            break;
                    }
                }
                catch
                {
                    
                }

                ((IDatenObjekt)unveränderteEntities.Entity)._IstNeu = false;
                ((IDatenObjekt)unveränderteEntities.Entity)._AlsGelöschtMarkiert = false;
            }
        }

        /// <summary>
        /// Buffers lines until one starts with '-- Completed', the line EF6's Database.Log writes
        /// after each command, then prints the whole block to the console and clears the buffer.
        /// Its signature matches the Action&lt;string&gt; that Database.Log accepts.
        /// </summary>
        private void LoggeSQL(string pLog)
        {
            mLogger.AppendLine(pLog);

            if (pLog.StartsWith("-- Completed"))
            {
                Console.WriteLine(mLogger);
                mLogger.Clear();
            }
        }
    }
}
