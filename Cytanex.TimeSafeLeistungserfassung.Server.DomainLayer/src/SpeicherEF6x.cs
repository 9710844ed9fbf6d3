using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System.Data.Common;
using Microsoft.Data.SqlClient;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class SpeicherEF6x : ISpeicher, IDisposable
    {
        #region === Member ===

        TSLDB mTSLDB;
        IKontext mKontext;
        private bool mNurLesezugriff;
        private SuchabfragenEF6x mSuchabfragen;

        #endregion

        #region === Konstruktor, Destruktor, Dispose ===

        /// <summary>
        /// Konstruktor: Erzeugt den Speicher.
        /// </summary>
        /// <param name="pKontext">Aktueller Benutzerkontext</param>
        /// <param name="pNurLesezugriff">Wenn true: Zugriff ohne ObjectTracking, daher keine Speicherung von Daten möglich.</param>
        public SpeicherEF6x(IKontext pKontext, bool pNurLesezugriff)
        {
            mKontext = pKontext;
            mNurLesezugriff = pNurLesezugriff;

            // Without a connection string, mTSLDB and mSuchabfragen stay null and every database
            // member below would fail. Dispose skips the context in that case.
            if (String.IsNullOrEmpty(pKontext.Parameter.ConnectionString)) return;

            var lTSLDBVerbindung = new DatenbankverbindungParameter(pKontext.Parameter.ConnectionString);
            var lIstAzureSqlDatenbank = BcSpeicher.IstAzureSqlDatenbank(lTSLDBVerbindung.ServerName);
            //NET48Client als Parameter übergeben, um unterschiedliche Datenbankzugriffe zu steuern
            var lNet48 = pKontext.Parameter.IstNET48Client;
            mTSLDB = new TSLDB(lTSLDBVerbindung.ConnectionString, lNet48, lIstAzureSqlDatenbank, pNurLesezugriff);

            ((IObjectContextAdapter)mTSLDB).ObjectContext.ObjectMaterialized += ObjectContext_ObjectMaterialized;

            mSuchabfragen = new SuchabfragenEF6x(mTSLDB, this);
        }

        /// <summary>
        /// Ist Zugriff nur lesend.
        /// </summary>
        public bool NurLesezugriff
        {
            get { return mNurLesezugriff; }
        }

        /// <summary>
        /// Ereignis wird ausgelöst, wenn Änderungen in der Datenbank durchgeführt werden.
        /// </summary>
        public event EventHandler<Daten.Interfaces.SpeicherZugriffEventArgs> SpeicherZugriff;

        /// <summary>
        /// Löst Ereignis SpeicherZugriff aus, wenn Ereignisnehmer vorhanden ist.
        /// </summary>
        /// <param name="pSqlBefehl">zum Speichern verwendeter Sql-String</param>
        protected virtual void OnSpeicherZugriff(String pSqlBefehl)
        {
            // With a subscriber, only statements that do not start with "select" are forwarded. Without a
            // subscriber the method returns in every case and does nothing.
            if (SpeicherZugriff != null)
            {
                if (pSqlBefehl.ToLower().StartsWith("select") == false)
                {
                    SpeicherZugriffEventArgs lInternesEvent = new SpeicherZugriffEventArgs();
                    lInternesEvent.SqlBefehl = pSqlBefehl;

                    SpeicherZugriff(this, lInternesEvent);
                }
                return;
            }

            if (pSqlBefehl.ToLower().Contains("tsettings")) return;
            if (pSqlBefehl.ToLower().Contains("temployees")) return;
            if (pSqlBefehl.ToLower().StartsWith("select")) return;
        }

        /// <summary>
        /// Ereignishandler, der beim Materialisieren eines Objektes aufgerufen wird.
        /// </summary>
        /// <param name="sender">Muss IObjectContextAdapter sein</param>
        /// <param name="e">Ereignisargumente</param>
        void ObjectContext_ObjectMaterialized(object sender, ObjectMaterializedEventArgs e)
        {
            if (e.Entity == null) return;
            ((IDatenObjekt) e.Entity).Initialisiere();
        }

        /// <summary>
        /// Bestimmt den (Basis)typ des Objektes
        /// </summary>
        /// <param name="pObjekt">Objekt</param>
        /// <returns>Typ des Objektes</returns>
        public Type BestimmeTyp(IDatenObjekt pObjekt)
        {
            return ObjectContext.GetObjectType(pObjekt.GetType());
        }

        /// <summary>
        /// IDisposable-Schnittstelle: Löscht Ereignishandler, gemäß .NET-Konventionen, um Speicher freizugeben.
        /// </summary>
        public void Dispose()
        {
            // Unhooking may fail, for example when the context was never created. That failure is
            // swallowed so that disposal carries on.
            try
            {
                ((IObjectContextAdapter) mTSLDB).ObjectContext.ObjectMaterialized -= ObjectContext_ObjectMaterialized;
            }
            catch
            {
            }

            mSuchabfragen = null;
            if (mTSLDB != null) mTSLDB.Dispose();
        }

        #endregion

        /// <summary>
        /// Erstellung bzw. Änderung verfolgen
        /// </summary>
        public bool AutomatischeÄnderungsverfolgung
        {
            get
            {
                return mTSLDB.Configuration.AutoDetectChangesEnabled;
            }
            set
            {
                mTSLDB.Configuration.AutoDetectChangesEnabled = value;
            }
        }

        /// <summary>
        /// Liefert die Anzahl in der Datenbank geladenen Objekte
        /// </summary>
        /// <returns>Anzahl geladener Objekte</returns>
        public int LiefereAnzahlGeladeneObjekte()
        {
            int lAnzahl;
            lAnzahl = mTSLDB.ChangeTracker.Entries().Count();
            return lAnzahl;
        }

        /// <summary>
        /// Änderungen an Datenobjekten auf Basis des ChangeTracking-Status speichern.
        /// </summary>
        /// <param name="pÄnderungMarkieren"></param>
        public void Speichere(bool pÄnderungMarkieren)
        {
            try
            {
                // The caller's AutoDetectChanges setting is kept in this local and restored in the
                // inner finally. This way Speichere never changes the setting permanently.
                var lAlteConfigAutoDetChanges = mTSLDB.Configuration.AutoDetectChangesEnabled;
                // With auto detection off, HasChanges would not see property edits that were never
                // reported, so changes are detected explicitly first.
                if (lAlteConfigAutoDetChanges == false)
                {
                    // Wenn AutoDetectChanges nicht aktiv: immer Änderungen erkennen
                    mTSLDB.ChangeTracker.DetectChanges();
                }

                // jetzt aber auf jeden Fall schauen ob überhaupt etwas gespeichert werden muss
                if (mTSLDB.ChangeTracker.HasChanges())
                {
                    try
                    {
                        // Auto detection is switched on for the save so that values set by the
                        // hooks below, such as creator and change stamps, are picked up by the
                        // commit.
                        mTSLDB.Configuration.AutoDetectChangesEnabled = true;

                        // nur hinzugefügte und geänderte Entitäten betrachten
                        var lObjekte = mTSLDB.ChangeTracker
                            .Entries().Where(o => o.State == EntityState.Added || o.State == EntityState.Modified).ToList();

                        // All hooks get the same logged-in user, but DateTime.Now is read again
                        // for each type. Stamps within one save can differ slightly between types.
                        FühreAktionenVorDemSpeicherDurch<MandantEinstellung>(lObjekte, mKontext.AngemeldeterBenutzer, new BcMandanteinstellung(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TEmployee>(lObjekte, mKontext.AngemeldeterBenutzer, new BcMitarbeiter(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TDepartment>(lObjekte, mKontext.AngemeldeterBenutzer, new BcOrganisationseinheit(mKontext), DateTime.Now, pÄnderungMarkieren);

                        FühreAktionenVorDemSpeicherDurch<TEmployment>(lObjekte, mKontext.AngemeldeterBenutzer, new BcAnstellungsverhältnis(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TIntHourlyRate>(lObjekte, mKontext.AngemeldeterBenutzer, new BcInternerStundensatz(mKontext), DateTime.Now, pÄnderungMarkieren);
                        // TCreditBalanceCorrection is processed twice, by two different
                        // components. The second pass sees _IstNeu already reset to false by the
                        // first.
                        FühreAktionenVorDemSpeicherDurch<TCreditBalanceCorrection>(lObjekte, mKontext.AngemeldeterBenutzer, new BcFerienanspruch(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TCreditBalanceCorrection>(lObjekte, mKontext.AngemeldeterBenutzer, new BcZeitsaldokorrektur(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TAuthorisationGroup>(lObjekte, mKontext.AngemeldeterBenutzer, new BcBerechtigungsgruppe(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<VisierungMitarbeiter>(lObjekte, mKontext.AngemeldeterBenutzer, new BcMitarbeiterVisierung(mKontext), DateTime.Now, pÄnderungMarkieren);


                        FühreAktionenVorDemSpeicherDurch<TProject>(lObjekte, mKontext.AngemeldeterBenutzer, new BcProjekt(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TProjectTeam>(lObjekte, mKontext.AngemeldeterBenutzer, new BcProjektTeam(mKontext), DateTime.Now, pÄnderungMarkieren);

                        FühreAktionenVorDemSpeicherDurch<TStructure>(lObjekte, mKontext.AngemeldeterBenutzer, new BcProjekt(mKontext), DateTime.Now, pÄnderungMarkieren);

                        FühreAktionenVorDemSpeicherDurch<TActivity>(lObjekte, mKontext.AngemeldeterBenutzer, new BcTätigkeit(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TLumpSum>(lObjekte, mKontext.AngemeldeterBenutzer, new BcPauschale(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TFeeTask>(lObjekte, mKontext.AngemeldeterBenutzer, new BcHonorarauftrag(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TFee>(lObjekte, mKontext.AngemeldeterBenutzer, new BcHonorar(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TAccPayment>(lObjekte, mKontext.AngemeldeterBenutzer, new BcAkontoeintrag(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TTimeService>(lObjekte, mKontext.AngemeldeterBenutzer, new BcZeiteintrag(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TExpenseService>(lObjekte, mKontext.AngemeldeterBenutzer, new BcSpeseneintrag(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TMaterialService>(lObjekte, mKontext.AngemeldeterBenutzer, new BcMaterialeintrag(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TInvoice>(lObjekte, mKontext.AngemeldeterBenutzer, new BcRechnung(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TPayment>(lObjekte, mKontext.AngemeldeterBenutzer, new BcZahlungen(mKontext), DateTime.Now, pÄnderungMarkieren);

                        FühreAktionenVorDemSpeicherDurch<Daten.Feiertagskalender>(lObjekte, mKontext.AngemeldeterBenutzer, new BcFeiertagskalender(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TMasterPubHoliday>(lObjekte, mKontext.AngemeldeterBenutzer, new BcFeiertag(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<Aktivitaetstyp>(lObjekte, mKontext.AngemeldeterBenutzer, new BcAktivitätstyp(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<Attribut>(lObjekte, mKontext.AngemeldeterBenutzer, new BcAttribut(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<AttributAuswahlListeElement>(lObjekte, mKontext.AngemeldeterBenutzer, new BcAttributAuswahlListeElement(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<AttributWert>(lObjekte, mKontext.AngemeldeterBenutzer, new BcAttributWert(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TCostCenter>(lObjekte, mKontext.AngemeldeterBenutzer, new BcKostenträger(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TProjectType>(lObjekte, mKontext.AngemeldeterBenutzer, new BcProjekttyp(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TCostUnit>(lObjekte, mKontext.AngemeldeterBenutzer, new BcKostenstelle(mKontext), DateTime.Now, pÄnderungMarkieren);

                        FühreAktionenVorDemSpeicherDurch<TMasterActivity>(lObjekte, mKontext.AngemeldeterBenutzer, new BcTätigkeitStammdaten(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TScale>(lObjekte, mKontext.AngemeldeterBenutzer, new BcFunktionsstufe(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TMasterExpense>(lObjekte, mKontext.AngemeldeterBenutzer, new BcSpesenart(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TMasterMaterial>(lObjekte, mKontext.AngemeldeterBenutzer, new BcMaterialart(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TMasterTextTemplate>(lObjekte, mKontext.AngemeldeterBenutzer, new BcTextvorlage(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<ZuAbschlagVorlage>(lObjekte, mKontext.AngemeldeterBenutzer, new BcZuAbschlagVorlage(mKontext), DateTime.Now, pÄnderungMarkieren);

                        FühreAktionenVorDemSpeicherDurch<TMasterTaxKey>(lObjekte, mKontext.AngemeldeterBenutzer, new BcMWSTSchlüssel(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TTaxKeyValidity>(lObjekte, mKontext.AngemeldeterBenutzer, new BcGültigkeit(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TMasterInvoiceState>(lObjekte, mKontext.AngemeldeterBenutzer, new BcRechnungsStatus(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TMasterAccount>(lObjekte, mKontext.AngemeldeterBenutzer, new BcKonto(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TMasterCurrency>(lObjekte, mKontext.AngemeldeterBenutzer, new BcWährung(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TMasterInvCondition>(lObjekte, mKontext.AngemeldeterBenutzer, new BcZahlungskondition(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<Bankverbindung>(lObjekte, mKontext.AngemeldeterBenutzer, new BcBankverbindung(mKontext), DateTime.Now, pÄnderungMarkieren);

                        FühreAktionenVorDemSpeicherDurch<FIBUSchnittstelle>(lObjekte, mKontext.AngemeldeterBenutzer, new BcFIBUSchnittstelle(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<ERechnungsdefinition>(lObjekte, mKontext.AngemeldeterBenutzer, new BcERechnungsdefinition(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<BerichtsDefinition>(lObjekte, mKontext.AngemeldeterBenutzer, new BcBerichtsdefinition(mKontext), DateTime.Now, pÄnderungMarkieren);

                        FühreAktionenVorDemSpeicherDurch<TPrinter>(lObjekte, mKontext.AngemeldeterBenutzer, new BcDruckerdefinition(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TInvoiceRptDefinition>(lObjekte, mKontext.AngemeldeterBenutzer, new BcRechnungsdruckDefinition(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TInvoiceRptFile>(lObjekte, mKontext.AngemeldeterBenutzer, new BcRechnungsdruckDefinitionBlatt(mKontext), DateTime.Now, pÄnderungMarkieren);

                        FühreAktionenVorDemSpeicherDurch<Verbindungstyp>(lObjekte, mKontext.AngemeldeterBenutzer, new BcVerbindungstyp(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TOrganization>(lObjekte, mKontext.AngemeldeterBenutzer, new BcOrganisation(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<TContact>(lObjekte, mKontext.AngemeldeterBenutzer, new BcKontakt(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<Daten.Verbindung>(lObjekte, mKontext.AngemeldeterBenutzer, new BcVerbindung(mKontext), DateTime.Now, pÄnderungMarkieren);

                        FühreAktionenVorDemSpeicherDurch<TTask>(lObjekte, mKontext.AngemeldeterBenutzer, new BcAktivität(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<Aktivitaetsschritt>(lObjekte, mKontext.AngemeldeterBenutzer, new BcAktivitätsschritt(mKontext), DateTime.Now, pÄnderungMarkieren);
                        FühreAktionenVorDemSpeicherDurch<Dokument>(lObjekte, mKontext.AngemeldeterBenutzer, new BcDokument(mKontext), DateTime.Now, pÄnderungMarkieren);

                        FühreAktionenVorDemSpeicherDurch<Datensicht>(lObjekte, mKontext.AngemeldeterBenutzer, new BcDatensicht(mKontext), DateTime.Now, pÄnderungMarkieren);

                        // After a successful commit, every saved entity is initialised again, as
                        // it would be on materialisation.
                        mTSLDB.Speichere();
                        lObjekte.ForEach(lObjekt => ((IDatenObjekt) lObjekt.Entity).Initialisiere());
                    }
                    catch (Exception)
                    {
                        // On failure, entries that are still Added get _IstNeu back, because the
                        // hook loop had cleared it. A failure while doing this must not hide the
                        // original exception, so it is ignored.
                        try
                        {
                            var lNeuenObjekte = mTSLDB.ChangeTracker.Entries().Where(o => o.State == EntityState.Added).ToList();
                            foreach (var lNeuesObjekt in lNeuenObjekte)
                            {
                                ((IDatenObjekt) lNeuesObjekt.Entity)._IstNeu = true;
                            }
                        }
                        catch
                        {
                            // Bereits im Fehlerzweig: Fehler beim Zurücksetzen von _IstNeu ignorieren
                        }

                        throw;
                    }
                    finally
                    {
                        mTSLDB.Configuration.AutoDetectChangesEnabled = lAlteConfigAutoDetChanges;
                    }
                }
            }
            catch (DatenbankException)
            {
                VerwerfeÄnderungen();
                throw;
            }
            catch (DbUpdateConcurrencyException ex)
            {
                VerwerfeÄnderungen();
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
            catch (Exception ex)
            {
                VerwerfeÄnderungen();
                throw new DatenbankException(DatenbankException.ExDetail.ObjektKannNichtGespeichertWerden, ex);
            }
        }

        /// <summary>
        /// Verwirft alle ungespeicherten Änderungen an den Entitäten
        /// </summary>
        public void VerwerfeÄnderungen()
        {
            mTSLDB.VerwerfeÄnderungen();
        }

        /// <summary>
        /// Runs the component hook and the creation or change stamping for every pending entry
        /// whose entity is of DatenTyp. Subtypes match too, so an entity can pass through more than
        /// one call if its type fits several listed types.
        /// </summary>
        void FühreAktionenVorDemSpeicherDurch<DatenTyp>(IEnumerable<DbEntityEntry> pObjekte, IBenutzer pAngemeldeterBenutzer, IBcKomponente pBcKomponente,
                DateTime pZeitpunkt, bool pÄnderungenMarkieren)
                        where DatenTyp : IDatenObjekt
        {
            // Filtering is lazy and stays over the list that the caller materialised. The states
            // read below are therefore the states at the time Speichere collected the entries.
            pObjekte = pObjekte.Where(o => o.Entity is DatenTyp);

            foreach (var lObjekt in pObjekte)
            {
                var lDatenObjekt = (IDatenObjekt) lObjekt.Entity;

                // Objekt als Neu nach dem Commit markieren
                if (lObjekt.State == EntityState.Added) lDatenObjekt._IstNeu = true;

                pBcKomponente.ObjektWirdGespeichert(lDatenObjekt);

                // Änderungsverfolgung bestimmen
                IÄnderungsverfolgung lÄnderungsVerfolgung = lDatenObjekt as IÄnderungsverfolgung;
                if (lÄnderungsVerfolgung != null)
                {
                    if (lObjekt.State == EntityState.Added)
                    {
                        // Datenobjekt ist neu -> Setzen der Informationen zur Erstellung.
                        if (lÄnderungsVerfolgung.ErstelltAm == DateTime.MinValue) lÄnderungsVerfolgung.ErstelltAm = pZeitpunkt;
                        if (String.IsNullOrWhiteSpace(lÄnderungsVerfolgung.Ersteller) == true)
                            lÄnderungsVerfolgung.Ersteller = pAngemeldeterBenutzer.LoginName;
                    }
                    else if (pÄnderungenMarkieren == true)
                    {
                        // Changes caused by another object or by the system keep the previous last
                        // changer. Both flags are then reset below, so they count for this save
                        // only.
                        if (lÄnderungsVerfolgung._ÄnderungDurchAnderesObjektVerursacht == false && lÄnderungsVerfolgung._ÄnderungDurchSystemVerursacht == false)
                        {
                            // Datenobjekt ist geändert -> Setzen der Informationen zur Änderung.
                            lÄnderungsVerfolgung.LetzterÄnderer = lÄnderungsVerfolgung.VaterObjektLetzterÄnderer = pAngemeldeterBenutzer.LoginName;
                            lÄnderungsVerfolgung.LetzteÄnderung = pZeitpunkt;
                        }
                    }

                    // Setzen der Eigenschaften auf Default
                    lÄnderungsVerfolgung._ÄnderungDurchAnderesObjektVerursacht = false;
                    lÄnderungsVerfolgung._ÄnderungDurchSystemVerursacht = false;
                }

                // Cleared here so the flag holds only during the hooks. It is set to true again in
                // the catch of Speichere if the commit fails.
                lDatenObjekt._IstNeu = false;
            }
        }

        /// <summary>
        /// Löscht den Cache der Objekte aus diesem Kontext.
        /// </summary>
        public void LöscheCache()
        {
            // The old context is disposed and a new one is built from the same parameters. All
            // tracked objects and pending changes are dropped. The ObjectMaterialized handler is
            // registered on the new context, and mSuchabfragen is rebuilt for it.
            if (mTSLDB != null) mTSLDB.Dispose();

            // Kontext neu erzeugen.
            var lTSLDBVerbindung = new DatenbankverbindungParameter(mKontext.Parameter.ConnectionString);
            var lIstAzureSqlDatenbank = BcSpeicher.IstAzureSqlDatenbank(lTSLDBVerbindung.ServerName);
            var lNET48Client = mKontext.Parameter.IstNET48Client;
            mTSLDB = new TSLDB(lTSLDBVerbindung.ConnectionString, lNET48Client, lIstAzureSqlDatenbank, mNurLesezugriff);
            ((IObjectContextAdapter)mTSLDB).ObjectContext.ObjectMaterialized += ObjectContext_ObjectMaterialized;
            mSuchabfragen = new SuchabfragenEF6x(mTSLDB, this);
        }

        /// <summary>
        /// Aktualisiert die Objekte aus der Liste mit den Daten aus dem Speicher.
        /// </summary>
        /// <param name="pObjekte">Aufzufrischende Objekte</param>
        public void Aktualisiere(IEnumerable<IDatenObjekt> pObjekte)
        {
            if (pObjekte == null) return;
            ((IObjectContextAdapter) mTSLDB).ObjectContext.Refresh(RefreshMode.StoreWins, pObjekte.Where(x => x._IstNeu == false && x._AlsGelöschtMarkiert == false));
        }

        /// <summary>
        /// Hole die Datensätze der in der Liste enthaltenen Elemente aus der Datenbank, und überschreibe nur die explizit übergebenen NavigationProperties
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <typeparam name="TElement"></typeparam>
        /// <param name="pObjekt"></param>
        /// <param name="pNavigationProperty"></param>
        public void Aktualisiere<TEntity, TElement>(TEntity pObjekt, System.Linq.Expressions.Expression<Func<TEntity, ICollection<TElement>>> pNavigationProperty)
            where TEntity : class
            where TElement : class
        {
            var lEntityEntry = mTSLDB.Entry(pObjekt);

            // Tracked related rows that are not new are detached first, so that Load brings them
            // in fresh from the database. Added rows are kept so that pending inserts are not
            // lost.
            foreach (var r in lEntityEntry.Collection(pNavigationProperty).Query())
            {
                var lEntityRecord = mTSLDB.Entry(r);
                if (lEntityRecord.State != EntityState.Added)
                    lEntityRecord.State = EntityState.Detached;
            }
            lEntityEntry.Collection(pNavigationProperty).Load();            
        }


        /// <summary>
        /// Objekt mit der Datenbank auffrischen, wenn der EF-Cache ungültig nach einem Commit ist.
        /// </summary>
        /// <param name="pObjekt">Datenobjekt</param>
        public void Aktualisiere(IDatenObjekt pObjekt)
        {
            try
            {
                if (pObjekt == null) return;
                var lEntityEntry = mTSLDB.Entry(pObjekt);
                // A missing entry is treated as the object being deleted in the database.
                if (lEntityEntry == null)
                {
                    pObjekt._AlsGelöschtMarkiert = true;
                    return;
                }

                // Only Unchanged and Modified entries have a row to reload from. Reload also
                // discards local edits on Modified entries.
                if (lEntityEntry.State == EntityState.Unchanged || lEntityEntry.State == EntityState.Modified)
                    lEntityEntry.Reload();

                // The state is read after Reload, because Reload detaches an entity whose row no
                // longer exists. In that case the object is flagged as deleted.
                SetzeInterneStatus(pObjekt, lEntityEntry.State);
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Datenobjekt: Setzt die internen Stati anhand des übergebenen Entity-Status.
        /// </summary>
        /// <param name="pObjekt">IDatenobjekt</param>
        /// <param name="pEntityState">Status</param>
        private void SetzeInterneStatus(IDatenObjekt pObjekt, EntityState pEntityState)
        {
            if (pObjekt == null) return;

            switch (pEntityState)
            {
                // Added is deliberately not handled, so a new object keeps its flags.
                case EntityState.Detached:
                case EntityState.Deleted:
                    // Objekt ist gelöscht
                    pObjekt._AlsGelöschtMarkiert = true;
                    break;
                case EntityState.Unchanged:
                case EntityState.Modified:
                    pObjekt._IstNeu = false;
                    pObjekt._AlsGelöschtMarkiert = false;
                    break;
            }
        }

        /// <summary>
        /// Datenobjekt anhand Typ bestimmen und die Werte laden.
        /// </summary>
        /// <param name="pObjekt">Datenobjekt</param>
        /// <returns>Geladenes Datenobjekt</returns>
        public IDatenObjekt Lade(IDatenObjekt pObjekt)
        {
            if (pObjekt == null) return null;
            // A new object has no database row, so it is returned as it is instead of being looked
            // up.
            if (IstNeu(pObjekt)) return pObjekt;

            // Reflection calls Liefere<T>(IDatenObjekt) with the unproxied entity type, because
            // Set<T> needs the model type and not the runtime proxy type.
            return (IDatenObjekt) GetType().GetMethod("Liefere", new Type[] {typeof(IDatenObjekt)}).MakeGenericMethod(new Type[] {BestimmeTyp(pObjekt)}).Invoke(this, new object[] {pObjekt});
        }

        /// <summary>
        /// Datenobjekt anhand der PK bestimmen und zurückliefern.
        /// </summary>
        /// <typeparam name="TEntität">Datenentität</typeparam>
        /// <param name="pDatenObjekt">Datenobjekt</param>
        /// <returns>Gefundenes Datenobjekt anhand übergebenem Objekt</returns>
        public TEntität Liefere<TEntität>(IDatenObjekt pDatenObjekt) where TEntität : class
        {
            if (pDatenObjekt == null) return null;

            // Objects with a Guid key are looked up by GuidID, all others by the integer ID.
            if (pDatenObjekt is IDatenObjektMitGuidID) return Liefere<TEntität>(((IDatenObjektMitGuidID) pDatenObjekt).GuidID);
            return Liefere<TEntität>(pDatenObjekt.ID);
        }

        /// <summary>
        /// Datenobjekt anhand des Primary Keys bestimmen und zurückliefern.
        /// </summary>
        /// <typeparam name="TEntität">Datenentität</typeparam>
        /// <param name="pID">ID</param>
        /// <returns>Gefundenes Datenobjekt</returns>
        public TEntität Liefere<TEntität>(Int32 pID) where TEntität : class
        {
            // Find returns a tracked entity without a query when one exists, and null if there is
            // no match.
            return mTSLDB.Set<TEntität>().Find(pID);
        }

        /// <summary>
        /// Datenobjekt anhand des Primary Keys bestimmen und zurückliefern.
        /// </summary>
        /// <typeparam name="TEntität">Datenentität</typeparam>
        /// <param name="pID">ID</param>
        /// <returns>Gefundenes Datenobjekt</returns>
        public TEntität Liefere<TEntität>(Guid pID) where TEntität : class
        {
            return mTSLDB.Set<TEntität>().Find(pID);
        }

        /// <summary>
        /// Liefert alle im Kontext vorhandenen Entitäten der übergebene Datenentität.
        /// </summary>
        /// <typeparam name="TEntität">Datenentität</typeparam>
        /// <returns>IEnumerable für die gesuchte Datenentität</returns>
        public IEnumerable<TEntität> LiefereAlle<TEntität>() where TEntität : class
        {
            // AsEnumerable loads the whole table on enumeration, and any filtering happens in
            // memory.
            return mTSLDB.Set<TEntität>().AsEnumerable();
        }

        /// <summary>
        /// Suche anhand des übergebenen Prädikats im Kontext und liefert IEnumerable mit Datenobjekten, die dem Predikat entsprechen.
        /// </summary>
        /// <typeparam name="TEntität">Datenentität</typeparam>
        /// <param name="pPredicate">Zu berücksichtigendes Prädikat</param>
        /// <returns>IEnumerable mit Datenobjekten</returns>
        public IEnumerable<TEntität> Suche<TEntität>(System.Linq.Expressions.Expression<Func<TEntität, bool>> pPredicate) where TEntität : class
        {
            // The predicate is translated to SQL. It must therefore use only members and methods
            // that EF can translate.
            return mTSLDB.Set<TEntität>().Where(pPredicate);
        }

        /// <summary>
        /// Liefert das einzige Datenobjekt zum Prädikat oder null, wenn keines gefunden wird.
        /// </summary>
        /// <typeparam name="TEntität">Datenentität</typeparam>
        /// <param name="pPredicate">Zu berücksichtigendes Prädikat</param>
        /// <returns>Gefundenes Datenobjekt</returns>
        public TEntität ErsterOderDefault<TEntität>(System.Linq.Expressions.Expression<Func<TEntität, bool>> pPredicate) where TEntität : class
        {
            // Throws when more than one row matches, so the predicate must identify at most one
            // row.
            return mTSLDB.Set<TEntität>().SingleOrDefault(pPredicate);
        }

        /// <summary>
        /// Fügt anhand der übergebenen Datenentität den Datensatz zur Datenbank hinzu.
        /// </summary>
        /// <typeparam name="TEntität">Datenentität</typeparam>
        /// <param name="pEntität">Einzufügendes Datenentität</param>
        public void FügeHinzu<TEntität>(TEntität pEntität) where TEntität : class, IDatenObjekt
        {
            // The flag is set before Add so that it is already visible when the entity enters the
            // context.
            pEntität._IstNeu = true;
            mTSLDB.Set<TEntität>().Add(pEntität);
        }

        /// <summary>
        /// Fügt anhand der übergebenen Datenentität den Datensatz im Speicher hinzu.
        /// </summary>
        /// <typeparam name="TEntität">Datenentität</typeparam>
        public TEntität FügeHinzu<TEntität>() where TEntität : class, IDatenObjekt, new()
        {            
            var lEntität = mTSLDB.Set<TEntität>().Add(new TEntität());
            lEntität._IstNeu = true;
            return lEntität;          
        }

        /// <summary>
        /// Fügt anhand des IEnumerable die Datensätze im Speicher hinzu.
        /// </summary>
        /// <typeparam name="TEntität">Datenentität</typeparam>
        /// <param name="pEntitäten">Einzufügendes IEnumerable von Datenentitäten</param>
        public void FügeHinzu<TEntität>(IEnumerable<TEntität> pEntitäten) where TEntität : class, IDatenObjekt
        {
            // The assignment expression evaluates to true, so All runs over every element to set
            // the flag. The sequence is enumerated twice, here and in AddRange.
            pEntitäten.All(x => x._IstNeu = true);
            mTSLDB.Set<TEntität>().AddRange(pEntitäten);
        }

        /// <summary>
        /// Entfernt Datenentität im Speicher.
        /// </summary>
        /// <typeparam name="TEntität">Datenentität</typeparam>
        /// <param name="pEntität">Zu entfernende Datenentität</param>
        public void Entferne<TEntität>(TEntität pEntität) where TEntität : class, IDatenObjekt
        {
            // The flag is set first. Remove on an Added entity detaches it instead of marking it
            // Deleted.
            pEntität._AlsGelöschtMarkiert = true;
            mTSLDB.Set<TEntität>().Remove(pEntität);
        }

        /// <summary>
        /// Entfernt Datenentitäten im Speicher.
        /// </summary>
        /// <typeparam name="TEntität">Datenentität</typeparam>
        /// <param name="pEntitäten">Zu entfernende Datenentitäten</param>
        public void Entferne<TEntität>(IEnumerable<TEntität> pEntitäten) where TEntität : class, IDatenObjekt
        {
            foreach (var lEntität in pEntitäten)
                lEntität._AlsGelöschtMarkiert = true;
            mTSLDB.Set<TEntität>().RemoveRange(pEntitäten);
        }

        /// <summary>
        /// Verfolgt das Objekt
        /// </summary>
        /// <param name="pObjekt">Zu verfolgendes Objekt</param>
        /// <returns>true, wenn korrekt, false sonst.</returns>
        public bool VerfolgeÄnderungen(Object pObjekt)
        {
            if (pObjekt == null) return false;
            if (WurdeHinzugefügt(pObjekt) == false)
            {
                // An object that does not implement IDatenObjekt becomes null through the as cast,
                // and the call then fails.
                var lDatenObjekt = pObjekt as IDatenObjekt;
                lDatenObjekt._IstNeu = true;
                mTSLDB.Set(BestimmeTyp(lDatenObjekt)).Add(lDatenObjekt);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Bestimmt, ob Datenobjekt zum Speicher hinzugefügt wurde.
        /// </summary>
        /// <param name="pObjekt">Mit Speicher zu prüfendes Datenobjekt</param>
        /// <returns>true, bei hinzugefügt, false sonst.</returns>
        public bool WurdeHinzugefügt(Object pObjekt)
        {
            try
            {
                if (pObjekt == null) return false;
                // Entry attaches nothing. For a type outside the model it throws
                // InvalidOperationException, which is reported here as not added.
                var lEntität = mTSLDB.Entry(pObjekt);

                if (lEntität == null)
                    return false;

                return lEntität.State != EntityState.Detached;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Bestimmt, ob Datenobjekt im Speicher neu hinzugefügt wurde.
        /// </summary>
        /// <param name="pObjekt">Zu prüfendes Datenobjekt</param>
        /// <returns>true, wenn neu, false sonst.</returns>
        public bool IstNeu(IDatenObjekt pObjekt)
        {
            try
            {
                // A deleted object is never reported as new, even when its _IstNeu flag is still
                // set.
                if (pObjekt == null || pObjekt._AlsGelöschtMarkiert) return false;
                return pObjekt._IstNeu;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Bestimmt, ob Datenobjekt im Speicher als gelöscht markiert wurde.
        /// </summary>
        /// <param name="pObjekt">Als gelöscht markiertes Datenobjekt</param>
        /// <returns>true, wenn Datenobjekt gelöscht, false sonst.</returns>
        public bool AlsGelöschtMarkiert(IDatenObjekt pObjekt)
        {
            try
            {
                if (pObjekt == null) return false;
                return pObjekt._AlsGelöschtMarkiert;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Prüft, ob das Objekt im Speicher geändert wurde.
        /// </summary>
        /// <param name="pObjekt">Zu prüfendes Datenobjekt</param>
        /// <returns>true, wenn geändert, false sonst.</returns>
        public bool WurdeGeändert(Object pObjekt)
        {
            try
            {
                if (pObjekt == null) return false;
                var lEntität = mTSLDB.Entry(pObjekt);

                if (mTSLDB.Configuration.AutoDetectChangesEnabled == false)
                {
                    // nur wenn deaktiviert, muss manuell eine Änderung herbeigeführt werden
                    mTSLDB.ChangeTracker.DetectChanges();
                }

                // Added, Modified, Deleted and Detached all count as changed. Only Unchanged
                // returns false.
                return lEntität.State != EntityState.Unchanged;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Prüft, ob das Objekt im Speicher für die gegebene Eigenschaft geändert wurde.
        /// </summary>
        /// <param name="pObjekt">Zu prüfendes Datenobjekt</param>
        /// <param name="pEigenschaft">Zu prüfende Eigenschaft</param>
        /// <returns>true, wenn korrekt, false sonst.</returns>
        public bool WurdeGeändert(Object pObjekt, String pEigenschaft)
        {
            try
            {
                if (pObjekt == null) return false;
                var lEntität = mTSLDB.Entry(pObjekt);

                if (mTSLDB.Configuration.AutoDetectChangesEnabled == false)
                {
                    // nur wenn deaktiviert, muss manuell eine Änderung herbeigeführt werden
                    mTSLDB.ChangeTracker.DetectChanges();
                }

                // An unknown property name throws and is caught below, so it is reported as not
                // modified.
                return lEntität.Property(pEigenschaft).IsModified;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Markiert das Objekt als "unverändert"
        /// </summary>
        /// <param name="pObjekt">Als unverändert zu markierendes Objekt</param>
        /// <returns>true, wenn korrekt, false sonst.</returns>
        public bool MarkiereAlsUnverändert(Object pObjekt)
        {
            if (WurdeHinzugefügt(pObjekt))
            {
                // Setting the state directly keeps the current values and discards the knowledge
                // of which properties changed.
                mTSLDB.Entry(pObjekt).State = EntityState.Unchanged;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Markiert das Objekt als "unverändert" für die Eigenschaft
        /// </summary>
        /// <param name="pObjekt">Als unverändert für Eigenschaft zu markierendes Objekt</param>
        /// <param name="pEigenschaft">Zu bearbeitende Eigenschaft</param>
        /// <returns>true, wenn korrekt, false sonst.</returns>
        public bool MarkiereAlsUnverändert(Object pObjekt, String pEigenschaft)
        {
            if (WurdeHinzugefügt(pObjekt))
            {
                mTSLDB.Entry(pObjekt).Property(pEigenschaft).IsModified = false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Markiert das Obekt als "verändert"
        /// </summary>
        /// <param name="pObjekt">Als verändert zu markierendes Objekt</param>
        /// <returns>true, wenn korrekt, false sonst.</returns>
        public bool MarkiereAlsVerändert(Object pObjekt)
        {
            if (WurdeHinzugefügt(pObjekt))
            {
                mTSLDB.Entry(pObjekt).State = EntityState.Modified;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Markiert das Obekt als "verändert" für die Eigenschaft
        /// </summary>
        /// <param name="pObjekt">Als verändert für Eigenschaft zu markierendes Objekt</param>
        /// <param name="pEigenschaft">Zu bearbeitende Eigenschaft</param>
        /// <returns>true, wenn korrekt, false sonst.</returns>
        public bool MarkiereAlsVerändert(Object pObjekt, String pEigenschaft)
        {
            if (WurdeHinzugefügt(pObjekt))
            {
                mTSLDB.Entry(pObjekt).Property(pEigenschaft).IsModified = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Liefert den Orginalwert der Eigenschaft.
        /// </summary>
        /// <param name="pObjekt">Zu prüfendes Datenobjekt.</param>
        /// <param name="pEigenschaft">Zu prüfende Eigenschaft.</param>
        /// <returns>Wert der Eigenschaft</returns>
        public Object OriginalWert(Object pObjekt, String pEigenschaft)
        {
            // For null, null is returned. An unknown property throws, because this method has no
            // catch.
            if (pObjekt == null) return pObjekt;
            var lEntität = mTSLDB.Entry(pObjekt);

            if (mTSLDB.Configuration.AutoDetectChangesEnabled == false)
            {
                // nur wenn deaktiviert, muss manuell eine Änderung herbeigeführt werden
                mTSLDB.ChangeTracker.DetectChanges();
            }

            return lEntität.Property(pEigenschaft).OriginalValue;
        }

        /// <summary>
        /// Bestimmt, ob in diesem Kontext für den Datentyp Änderungen vorliegen.
        /// </summary>
        /// <typeparam name="DatenTyp"></typeparam>
        /// <returns>true, wenn Änderungen, false sonst</returns>
        public bool ÄnderungenAnDatenTypVorhanden<DatenTyp>()
                where DatenTyp : IDatenObjekt
        {
            if (mTSLDB.Configuration.AutoDetectChangesEnabled == false)
            {
                // nur wenn deaktiviert, muss manuell eine Änderung herbeigeführt werden
                mTSLDB.ChangeTracker.DetectChanges();
            }

            // Only inserts and updates are counted. Deletions of DatenTyp are not reported.
            var lÄnderungenAnDatenTyp = mTSLDB.ChangeTracker.Entries().Where(o => (o.State == EntityState.Added || o.State == EntityState.Modified) && o.Entity is DatenTyp).ToList().ToList();
            return lÄnderungenAnDatenTyp.Count > 0;
        }

        /// <summary>
        /// Liefert die Änderungen für den Datentyp.
        /// </summary>
        /// <typeparam name="DatenTyp"></typeparam>
        /// <returns>Liste mit Änderungen für Datentyp</returns>
        public List<DatenTyp> Änderungen<DatenTyp>()
                where DatenTyp : IDatenObjekt
        {
            if (mTSLDB.Configuration.AutoDetectChangesEnabled == false)
            {
                // nur wenn deaktiviert, muss manuell eine Änderung herbeigeführt werden
                mTSLDB.ChangeTracker.DetectChanges();
            }

            var lÄnderungenAnDatenTyp = mTSLDB.ChangeTracker.Entries().Where(o => (o.State == EntityState.Added || o.State == EntityState.Modified) && o.Entity is DatenTyp);
            return lÄnderungenAnDatenTyp.Select(o => (DatenTyp) o.Entity).ToList();
        }

        /// <summary>
        /// Bestimmt die Änderungen im Kontext
        /// </summary>
        public void PrüfeÄnderungen()
        {
            mTSLDB.ChangeTracker.DetectChanges();
        }

        /// <summary>
        /// Bestimmt, ob die übergebene Exception eine Datenbank-Exception enthält
        /// </summary>
        /// <param name="pException">zu prüfende Exception</param>
        /// <returns>true, wenn Exception gefunden wird, false sonst</returns>
        public bool IstSpeicherFehler(Exception pException)
        {
            Exception lAktuellerException = pException;
            while (lAktuellerException != null)
            {
                // The whole InnerException chain is walked, because EF wraps the SqlException
                // several levels deep.
                if (lAktuellerException is SqlException)
                {
                    return true;
                }
                lAktuellerException = lAktuellerException.InnerException;
            }
            return false;
        }

        /// <summary>
        /// Prüft ob die Exception eine per Netzwerk nicht erreichbare Datenbank bedeutet und gibt gegebenenfals true zurück
        /// </summary>
        /// <param name="pException">Zu prüfende Exception</param>
        public bool IstFehlerZugriffNichtMöglich(Exception pException)
        {
            // SQL-Fehlernummern, die auf eine nicht erreichbare Datenbank hinweisen
            int[] lFehlerNummernDbNichtErreichbar = {2, -2, 40, 53, 233, 1205, 10053, 10054, 40143, 40501, 40613};

            Exception lAktuellerException = pException;
            while (lAktuellerException != null)
            {
                if (lAktuellerException is SqlException && ((SqlException) lAktuellerException).Errors.Cast<SqlError>().Any(x => lFehlerNummernDbNichtErreichbar.Contains(x.Number)))
                    return true;
                lAktuellerException = lAktuellerException.InnerException;
            }
            return false;
        }

        /// <summary>
        /// Bestimmt, ob Änderungen im Kontext vorhanden sind
        /// </summary>
        /// <returns>true, wenn vorhanden, false sonst</returns>
        public bool ÄnderungenVorhanden
        {
            get
            {
                if (mTSLDB.Configuration.AutoDetectChangesEnabled == false)
                {
                    mTSLDB.ChangeTracker.DetectChanges();
                }
                return mTSLDB.ChangeTracker.HasChanges();
            }
        }

        /// <summary>
        /// Mittels dieser Eigenschaft können die Abfragen durchgeführt werden.
        /// </summary>
        public SuchabfragenEF6x Suchabfragen
        {
            get { return mSuchabfragen; }
        }

        /// <summary>
        /// Erstellt ein Backup der Datenbank
        /// </summary>
        public void ErzeugeBackup()
        {
            try
            {
                var lv = new DatenbankverbindungParameter(mTSLDB.Database.Connection.ConnectionString);
                // The database name is escaped in two ways: as a bracketed identifier for the
                // database, and as a text literal for the file name. The .bak file takes the name
                // of the database, and "with init" overwrites an existing backup set.
                var sql = String.Format(" backup database [{0}] TO disk='{1}.bak' with init ", MaskiereSqlBezeichner(lv.DatenbankName), MaskiereSqlText(lv.DatenbankName));

                var reader = FühreBefehlAus(sql);
                // The backup returns no rows, but the reader is closed so that the CloseConnection
                // behaviour frees the connection.
                reader.Close();
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenbankBackupNichtErstellt, ex);
            }
        }

        /// <summary>
        /// Maskiert einen Wert für die Verwendung in einem SQL-Textliteral.
        /// </summary>
        private static string MaskiereSqlText(string pWert)
        {
            // Doubling single quotes keeps the value within one literal. Example: O'Brien becomes
            // O''Brien.
            return pWert == null ? null : pWert.Replace("'", "''");
        }

        /// <summary>
        /// Maskiert einen Wert für die Verwendung als SQL-Bezeichner in eckigen Klammern.
        /// </summary>
        private static string MaskiereSqlBezeichner(string pWert)
        {
            // Doubling the closing bracket keeps the value within one bracketed name. Example: a]b
            // becomes a]]b.
            return pWert == null ? null : pWert.Replace("]", "]]");
        }

        /// <summary>
        /// Liefert den Basistyp des Proxyobjektes.
        /// </summary>
        /// <param name="pProxyObjekt"></param>
        /// <returns></returns>
        public Type LiefereBasisTyp(Object pProxyObjekt)
        {
            return ObjectContext.GetObjectType(pProxyObjekt.GetType());
        }

        /// <summary>
        /// Führt den SQL-Befehl aus
        /// </summary>
        /// <param name="pBefehl">SQL-Befehl</param>
        /// <param name="pCommandTimeout"> Optional: Timeoutzeit in Sekunden (Standardwert - 30 Sekunden)</param>
        /// <returns>IDataReader, der vom Aufrufer geschlossen werden muss</returns>
        public IDataReader FühreBefehlAus(string pBefehl, int? pCommandTimeout=null)
        {
            // A new connection is built from the context parameters, not from the EF connection.
            // The command therefore runs outside any EF transaction.
            var lv = new DatenbankverbindungParameter(mKontext.Parameter.ConnectionString);
            var lNET48Client = mKontext.Parameter.IstNET48Client;
            var conn = DbConnectionFactory.Erzeuge(lv.ConnectionString, lNET48Client);

            if(conn.State!=ConnectionState.Open)
                conn.Open();

            var cmd = conn.CreateCommand();
            cmd.CommandText = pBefehl;
            cmd.CommandType = CommandType.Text;

            if (pCommandTimeout.HasValue)
                cmd.CommandTimeout = pCommandTimeout.Value;

            // CloseConnection ties the connection to the reader. The caller must close or dispose
            // the reader, or the connection stays open.
            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }


        /// <summary>
        /// Liefert das Datum der letzten Datenbanksicherung
        /// </summary>
        public DateTime? LiefereDatumLetzteSicherung()
        {
            try
            {
                var lv = new DatenbankverbindungParameter(mTSLDB.Database.Connection.ConnectionString);

                // Azure SQL reports today's date, because its backups are not listed in msdb.
                if (BcSpeicher.IstAzureSqlDatenbank(lv.ServerName) == true)
                    return DateTime.Today;

                // Only full database backups (type D) are considered. When no backup exists, no
                // row is returned and the result stays null.
                var backupinfo = string.Format(" SELECT CONVERT( SmallDateTime , MAX(backup_finish_date)) as LastBackup FROM msdb.dbo.backupset WHERE type = 'D' and database_name = '{0}' GROUP BY database_name", MaskiereSqlText(lv.DatenbankName));

                var reader = FühreBefehlAus(backupinfo);

                DateTime? result = null;
                if(reader.Read())
                {
                    // SmallDateTime is read as DateTime and is exact to the minute.
                    result = (DateTime)reader[0];
                }
                reader.Close();

                return result;    
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.LetzteSicherungNichtGefunden, ex);
            }
        }

        /// <summary>
        /// Liefert die Uhrzeit des Servers
        /// </summary>
        /// <returns>DateTime mit Zeitpunkt</returns>
        public System.DateTime LiefereUhrzeit()
        {
            try
            {
                // The local time is read once and the same value is both sent to the server and
                // used as the base, so the round trip delay does not enter the offset. Example:
                // local 10:00:00 with offset 7 returns 10:00:07.
                var lCurTime = System.DateTime.Now;
                // A DatenbankException from below is rethrown unchanged. Any other failure is
                // wrapped as ZeitpunktNichtErmittelt.
                var lSeconds = this.LiefereZeitOffset(lCurTime);
                return lCurTime.Add(new TimeSpan(0, 0, lSeconds));
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.ZeitpunktNichtErmittelt, ex);
            }
        }

        // time offset auf Sekundenbasis bestimmen
        /// <summary>
        /// Liefert die Diferenz zwischen der Uhrzeit des Servers und dem übergebenen Zeitpunkt auf Sekundenbasis.
        /// </summary>
        /// <param name="pZeitpunkt">als Referenz</param>
        /// <returns>Int32-Wert mit Sekunden</returns>
        private Int32 LiefereZeitOffset(DateTime pZeitpunkt)
        {
            // Sends the local time as an unambiguous yyyyMMdd literal and lets the server compute
            // the difference in whole seconds. Example: local 10:00:00 and server 10:00:07 gives
            // 7. Zero is returned when no row comes back.
            var sql = string.Format(" select DateDiff(ss, '{0}', GetDate()) ", pZeitpunkt.ToString("yyyyMMdd HH:mm:ss"));
            using (var reader = FühreBefehlAus(sql))
            {
                if(reader.Read())
                {
                    return (Int32)reader[0];
                }
                return 0;
            }
        }
    }
}
