/*
 * Holds the server-side rules for invoice print definitions: loading them, filtering them by
 * compatibility, sorting, creating, copying, reassigning, deleting, and checking whether an
 * invoice can be printed directly. The static methods receive the context on each call. The
 * instance methods (save rules, delete rules and the pre-save hook) use the context passed to the
 * constructor. Compatibility filtering works by wrapping each entity in a RechnungsdruckDefinition
 * and checking whether its sheets have a report definition. The direct-print check runs three
 * tests in turn: sheet compatibility, printers defined, and printers available locally. Deleting
 * runs a refresh, then the rule check, then sheet deletion, and then marks and removes the
 * definition.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Common;

using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;


using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;

using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;



using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Die Fachklasse, welche die Kontroll-Logik bezüglich der Rechnungsdruckdefinition kapselt.
    /// <remarks>Die Kontroll-Logik für das Speichern, Ändern, Löschen von Rechnungsdruckdefinitionen sind hier abgebildet.</remarks>
    /// </summary>
    public class BcRechnungsdruckDefinition : IBcKomponente
    {
        #region Objektvariablen

        /// <summary>
        /// Set only by the constructor. The instance methods ObjektWirdGespeichert,
        /// PrüfeRegelnSpeichern and PrüfeRegelnLöschen need it, so those methods only work on an
        /// instance built with a context.
        /// </summary>
        private IKontext mKontext = null;

        #endregion Objektvariablen

        #region Zugriffsfunktionen

        /// <summary>
        ///  Liefert die Rechnungsdruckdefinition anhand der Eigenschaft ID.
        /// </summary>
        /// <param name = "pKontext" > Der Kontext, anhand welchem auf die persistierten Daten zugreift. </ param >
        /// <param name = "pID" > Der Filterwert für die Eigenschaft ID. </ param >
        /// <returns>TInvoiceRptDefinition</returns>
        public static TInvoiceRptDefinition Liefere(IKontext pKontext, int pID)
        {
            // Loads the definition by its primary key through the context's store.
            TInvoiceRptDefinition lDefinition = pKontext.Speicher.Liefere<TInvoiceRptDefinition>(pID);

            // Refreshes the loaded entity from the store, so the caller sees the persisted values
            // and not stale values cached in the context.
            pKontext.Speicher.Aktualisiere(lDefinition);

            return lDefinition;
        }

        /// <summary>
        ///  Liefert alle Rechnungsdruckdefinitionen.
        /// </summary>
        /// <param name = "pKontext" > Der Kontext, anhand welchem auf die persistierten Daten zugreift. </ param >
        /// <returns>List&lt;TInvoiceRptDefinition&gt;</returns>
        /// <exception cref = "Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException" >
        /// <para>Tritt auf, falls ein Datenbank- oder Frameworkfehler aufgetreten ist.</para>
        /// </exception>
        public static List<TInvoiceRptDefinition> Liefere(IKontext pKontext)
        {
            // An empty filter list puts no restriction on the search, so this overload returns
            // every stored definition.
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// Liefert alle Rechnungsdruckdefinition, die auf dem Filter übereinstimmen.
        /// </summary>
        /// <param name="pKontext">Der Kontext, anhand welchem auf die persistierten Daten zugreift.</param>
        /// <param name="pFilterkriterien">Der Filter, an welchem die zu liefernden Rechnungsdruckdefinition geprüft werden.</param>
        /// <returns>List&lt;TInvoiceRptDefinition&gt;</returns>
        public static List<TInvoiceRptDefinition> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            // Any failure in the search is turned into a DatenbankException with detail
            // FehlerFrameworkebene. Callers therefore have to handle only one exception type.
            try
            {
                // The search needs the EF6 store implementation, because the Suchabfragen query
                // helper is reached through the concrete SpeicherEF6x type and not through the
                // store interface.
                return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheRechnungsdruckDefinitionen(pFilterkriterien);
            }
            catch (System.Exception lEx)
            {
                // Keeps the original exception as the inner exception, so the root cause stays
                // available for diagnosis.
                throw new DatenbankException(DatenbankException.ExDetail.FehlerFrameworkebene, lEx);
            }
        }

        /// <summary>
        /// Liefert die Rechnungsdruckdefinitionen anhand des gesetzten Kompatibiliäts-Typs.
        /// </summary>
        /// <param name="pKontext">Der Kontext, anhand welchem auf die persistierten Daten zugreift.</param>
        /// <param name="pKompatibilität">Die Kompatibilität, an welchem die gelieferten Rechnungsdruckdefinitionen geprüft werden.</param>
        /// <param name="pInklusiveDefinition">Wird diese Rechnungsdruckdefinition angegeben, wird diese zwingend in der gelieferten Liste aufgeführt.</param>
        /// <returns>List&lt;TInvoiceRptDefinition&gt;</returns>
        /// <exception cref="Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException">
        /// <para>Tritt auf, falls der Aufruf zum Liefern nicht durchgeführt werden konnte (ExDetail = ExDetail.FehlerFrameworkebene).</para>
        /// </exception>
        public static List<TInvoiceRptDefinition> Liefere(IKontext pKontext, RechnungsdruckDefinitionKompatibilität pKompatibilität, TInvoiceRptDefinition pInklusiveDefinition)
        {
            // Does the same filtering as LiefereRechnungsdruckDefinitionen, but also wraps
            // unexpected failures in a DatenbankException.
            try
            {
                // Loads every stored definition first. Compatibility is then decided in memory,
                // one definition at a time.
                List<TInvoiceRptDefinition> lDefinitionen = Liefere(pKontext);

                List<TInvoiceRptDefinition> lErgebnis = new List<TInvoiceRptDefinition>();

                // KompletteLiterung and any value not listed below keep all definitions. Only the
                // two named kinds actually filter.
                switch (pKompatibilität)
                {
                    case RechnungsdruckDefinitionKompatibilität.KompletteLiterung:
                        lErgebnis.AddRange(lDefinitionen);
                        break;

                    // Both cases share the same loop, and IstKompatibel decides per kind. For
                    // example, with BerichtsdefinitionVeraltet, a definition that has one sheet
                    // without a report definition is dropped. With VerwaisteBlätter, the same
                    // definition is kept only if none of its sheets has a report definition.
                    case RechnungsdruckDefinitionKompatibilität.BerichtsdefinitionVeraltet:
                    case RechnungsdruckDefinitionKompatibilität.VerwaisteBlätter:

                            foreach (TInvoiceRptDefinition lDefinition in lDefinitionen)
                            {
                                // Wraps the entity in a RechnungsdruckDefinition, because the
                                // compatibility check works on that type's Blätter collection.
                                if (IstKompatibel(new RechnungsdruckDefinition(lDefinition), pKompatibilität))
                                    lErgebnis.Add(lDefinition);
                            }
                        break;

                    // Unknown kinds behave like KompletteLiterung, so no definition is lost when
                    // the enum grows.
                    default:
                        lErgebnis.AddRange(lDefinitionen);
                        break;
                }

                // Adds the given definition even when the filter removed it, so that definition is
                // always present in the result. It is appended at the end and added only once.
                if (pInklusiveDefinition != null)
                {
                    // Contains uses the entity's equality, which prevents a second entry when the
                    // definition already passed the filter.
                    if (!lErgebnis.Contains(pInklusiveDefinition))
                        lErgebnis.Add(pInklusiveDefinition);
                }

                return lErgebnis;
            }
            catch (Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException)
            {
                // A DatenbankException raised by the inner Liefere call is passed on unchanged, so
                // it is not wrapped a second time.
                throw;
            }
            catch (Exception lEx)
            {
                // Any other failure, for example inside the compatibility check, is reported as a
                // framework-level database error.
                throw new DatenbankException(DatenbankException.ExDetail.FehlerFrameworkebene, lEx);
            }
        }

        /// <summary>
        /// Liefert die eindeutige Rechnungsdruckdefinitionen anhand der  um ausgewählten Rechnungen unter berücksichtigung der gesetzten Kompatibiliäts-Typs.
        /// </summary>
        /// <param name="pRechnungen">Die Rechnungen, an welche die Rechnungsdruckdefinitionen geliefert werden.</param>
        /// <param name="pKompatibilität">Die Kompatibilität, an welche die gelieferten Rechnungsdruckdefinitionen geprüft werden.</param>
        /// <returns>TInvoiceRptDefinition oder null falls es keine eindeutige Rechnungsdruckdefinition gibt.</returns>
        public static TInvoiceRptDefinition LiefereEindeutigeRechnungsdruckDefinition(List<TInvoice> pRechnungen, RechnungsdruckDefinitionKompatibilität pKompatibilität)
        {
            // A null invoice list has no unique definition, so the method returns null straight
            // away instead of throwing.
            if (pRechnungen == null)
                return null;

            // Collects each invoice's definition and removes repeats. For example, invoices
            // pointing at A, A and B give the list [A, B].
            List<TInvoiceRptDefinition> lDefinitionen = pRechnungen.Select(lRechnung => lRechnung.TInvoiceRptDefinition).Distinct().ToList();

            List<TInvoiceRptDefinition> lErgebnis = new List<TInvoiceRptDefinition>();

            // Applies the same compatibility filter as Liefere, with no inclusive definition to
            // add.
            switch (pKompatibilität)
            {
                // With KompletteLiterung every distinct definition counts. The [A, B] example
                // therefore gives two candidates.
                case RechnungsdruckDefinitionKompatibilität.KompletteLiterung:
                    lErgebnis.AddRange(lDefinitionen);
                    break;

                // Only definitions that pass IstKompatibel for the requested kind remain
                // candidates.
                case RechnungsdruckDefinitionKompatibilität.BerichtsdefinitionVeraltet:
                case RechnungsdruckDefinitionKompatibilität.VerwaisteBlätter:

                    foreach (TInvoiceRptDefinition lDefinition in lDefinitionen)
                    {
                        if (IstKompatibel(new RechnungsdruckDefinition(lDefinition), pKompatibilität))
                            lErgebnis.Add(lDefinition);
                    }
                    break;

                // Unknown kinds keep all distinct definitions, just like KompletteLiterung.
                default:
                    lErgebnis.AddRange(lDefinitionen);
                    break;
            }

            // A result exists only when exactly one candidate is left. In the [A, B] example,
            // KompletteLiterung returns null. If only B passes VerwaisteBlätter, B is returned. An
            // empty invoice list leaves zero candidates and also returns null.
            if (lErgebnis.Count != 1)
                return null;
            else
                return lErgebnis.First();
        }

        /// <summary>
        /// Sortiert die Rechnungsdruckdefinitionen nach der Eigenschaft Designation.
        /// </summary>
        /// <param name="pRechnungsdruckDefinitionen">Die zu sortierenden Rechnungsdruckdefinitionen.</param>
        /// <returns>List&lt;TInvoiceRptDefinition&gt;</returns>
        public static List<TInvoiceRptDefinition> Sortiere(List<TInvoiceRptDefinition> pRechnungsdruckDefinitionen)
        {
            // Uses the default comparer, which orders by StrDesignation.
            return Sortiere(pRechnungsdruckDefinitionen, new DefaultComparer());
        }

        /// <summary>
        /// Sortiert die Rechnungsdruckdefinitionen nach der Eigenschaft Designation.
        /// </summary>
        /// <param name="pRechnungsdruckDefinitionen">Die zu sortierenden Rechnungsdruckdefinitionen.</param>
        /// <param name="pComparer">IComparer&lt;TInvoiceRptDefinition&gt;</param>
        /// <returns>List&lt;TInvoiceRptDefinition&gt;</returns>
        public static List<TInvoiceRptDefinition> Sortiere(List<TInvoiceRptDefinition> pRechnungsdruckDefinitionen, IComparer<TInvoiceRptDefinition> pComparer)
        {
            // A null comparer falls back to DefaultComparer, so callers may pass null to get
            // ordering by designation.
            IComparer<TInvoiceRptDefinition> lComparer;

            if (pComparer == null)
                lComparer = new DefaultComparer();
            else
                lComparer = pComparer;

            // List.Sort reorders the passed list in place. The caller's list is changed, and the
            // same instance is returned.
            pRechnungsdruckDefinitionen.Sort(lComparer);

            return pRechnungsdruckDefinitionen;
        }

        /// <summary>
        /// Liefert die Rechnungsdruckdefinitionen anhand des gesetzten Kompatibiliäts-Typs.
        /// </summary>
        /// <param name="pKontext">Der Kontext, anhand welchem auf die persistierten Daten zugreift.</param>
        /// <param name="pKompatibilität">Die Kompatibilität, an welche die gelieferten Rechnungsdruckdefinitionen geprüft werden.</param>
        /// <param name="pInklusiveDefinition">Wird diese Rechnungsdruckdefinition angegeben, wird diese zwingend in der gelieferten Liste aufgeführt.</param>
        /// <returns>List&lt;TInvoiceRptDefinition&gt;</returns>
        public static List<TInvoiceRptDefinition> LiefereRechnungsdruckDefinitionen(IKontext pKontext, RechnungsdruckDefinitionKompatibilität pKompatibilität, TInvoiceRptDefinition pInklusiveDefinition = null)
        {
            // Loads all definitions and filters them in memory, like the three-argument Liefere.
            // Unlike that method, failures in the compatibility check are not wrapped here.
            List<TInvoiceRptDefinition> lDefinitionen = Liefere(pKontext);

            List<TInvoiceRptDefinition> lErgebnis = new List<TInvoiceRptDefinition>();

            // KompletteLiterung and any unlisted kind keep everything. BerichtsdefinitionVeraltet
            // and VerwaisteBlätter keep only the definitions that pass IstKompatibel.
            switch (pKompatibilität)
            {
                case RechnungsdruckDefinitionKompatibilität.KompletteLiterung:
                    lErgebnis.AddRange(lDefinitionen);
                    break;

                case RechnungsdruckDefinitionKompatibilität.BerichtsdefinitionVeraltet:
                case RechnungsdruckDefinitionKompatibilität.VerwaisteBlätter:

                    foreach (TInvoiceRptDefinition lDefinition in lDefinitionen)
                    {
                        if (IstKompatibel(new RechnungsdruckDefinition(lDefinition), pKompatibilität))
                            lErgebnis.Add(lDefinition);
                    }
                    break;

                default:
                    lErgebnis.AddRange(lDefinitionen);
                    break;
            }

            // The optional inclusive definition is appended if the filter left it out, so it is
            // always present in the result.
            if (pInklusiveDefinition != null)
            {
                if (!lErgebnis.Contains(pInklusiveDefinition))
                    lErgebnis.Add(pInklusiveDefinition);
            }

            // Returns a new list. The filter never changes the loaded list.
            return lErgebnis;
        }

        /// <summary>
        /// Runs while an object is being saved. For a definition that is not itself being deleted,
        /// it removes from the store every sheet that is marked as deleted, so those sheets are
        /// deleted in the same save.
        /// </summary>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
            // The hook receives every saved object. Anything that is not a print definition is
            // ignored.
            TInvoiceRptDefinition lRechnungsdruckDefinition = pObjekt as TInvoiceRptDefinition;

            if (lRechnungsdruckDefinition == null)
                return;

            // A definition that is being deleted is skipped here, because Lösche already removes
            // its sheets through BcRechnungsdruckDefinitionBlatt.
            if (lRechnungsdruckDefinition._AlsGelöschtMarkiert)
                return;

            // Looks at all sheets of the definition. Only those carrying the deletion mark are
            // removed.
            foreach (TInvoiceRptFile lBlatt in lRechnungsdruckDefinition.Berichtsblätter)
            {
                if (lBlatt._AlsGelöschtMarkiert)
                {
                    // Uses mKontext, so the instance must have been built with the same context
                    // whose store performs the save.
                    mKontext.Speicher.Entferne<TInvoiceRptFile>(lBlatt);
                }
            }
        }

        /// <summary>
        /// Checks the save rules for a print definition in a fixed order and throws
        /// RechnungsdruckDefinitionException at the first rule that fails. The order is: change
        /// permission, a non-blank designation, unique section positions, and then the rules for
        /// each sheet.
        /// </summary>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            TInvoiceRptDefinition lRechnungsdruckDefinition = pObjekt as TInvoiceRptDefinition;

            if (lRechnungsdruckDefinition == null)
                return;

            // The logged-in user needs change rights on master data. Without them, nothing else is
            // checked.
            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Ändern)
                throw new RechnungsdruckDefinitionException(RechnungsdruckDefinitionException.ExDetail.KeineÄnderungsberechtigung);

            // A null, empty or whitespace-only designation is rejected.
            if (string.IsNullOrWhiteSpace(lRechnungsdruckDefinition.StrDesignation))
                throw new RechnungsdruckDefinitionException(RechnungsdruckDefinitionException.ExDetail.KeineBezeichnung);

            // Gathers all nine section positions, so that any two sections sharing a position can
            // be detected.
            List<int> lPositionen = new List<int>()
                {
                    lRechnungsdruckDefinition.PositionDeckblatt,
                    lRechnungsdruckDefinition.PositionQRRechnung,
                    lRechnungsdruckDefinition.PositionZusatzblatt,
                    lRechnungsdruckDefinition.PositionZeitleistungen,
                    lRechnungsdruckDefinition.PositionSpesenleistungen,
                    lRechnungsdruckDefinition.PositionMaterialleistungen,
                    lRechnungsdruckDefinition.PositionPauschalen,
                    lRechnungsdruckDefinition.PositionHonorare,
                    lRechnungsdruckDefinition.PositionAkonto
                };


            // The positions must all differ. For example, if both PositionDeckblatt and
            // PositionZeitleistungen are 1, Distinct leaves 8 values against 9, and the save is
            // rejected with detail Positionen. The check only compares positions with each other
            // and places no bounds on their values.
            if (lPositionen.Distinct().Count() != lPositionen.Count())
                throw new RechnungsdruckDefinitionException(RechnungsdruckDefinitionException.ExDetail.Positionen);

            // Each sheet's own save rules are delegated to the sheet business class, which uses
            // the same context.
            BcRechnungsdruckDefinitionBlatt lFachklasse = new BcRechnungsdruckDefinitionBlatt(mKontext);

            foreach (TInvoiceRptFile blatt in lRechnungsdruckDefinition.Berichtsblätter)
            {
                lFachklasse.PrüfeRegelnSpeichern(blatt);
            }
        }

        /// <summary>
        /// Checks whether a print definition may be deleted. It requires delete rights on master
        /// data, and the definition must not be in use by projects, by invoices, or as the system's
        /// standard definition.
        /// </summary>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            TInvoiceRptDefinition lRechnungsdruckDefinition = pObjekt as TInvoiceRptDefinition;

            if (lRechnungsdruckDefinition == null)
                return;

            // The permission check comes before any database access, so an unauthorized user gets
            // no refresh or usage query.
            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen)
                throw new RechnungsdruckDefinitionException(RechnungsdruckDefinitionException.ExDetail.KeineLöschberechtigung);

            // Refreshes the definition and its sheets before the usage check.
            Aktualisiere(mKontext, lRechnungsdruckDefinition);

            // A definition that is still in use cannot be deleted. The caller must first reassign
            // its projects and invoices, for example with Ersetze.
            if (BcRechnungsdruckDefinition.IstInVerwendung(mKontext, lRechnungsdruckDefinition))
                throw new RechnungsdruckDefinitionException(RechnungsdruckDefinitionException.ExDetail.LöschenInVerwendung);
        }

        /// <summary>
        /// Sorgt dafür, das die Rechnungsdruckdefinition und dessen Blätter aktualisiert sind.
        /// </summary>
        /// <param name="pKontext">IKontext</param>
        /// <param name="pRechnungsdruckDefinition">TInvoiceRptDefinition</param>
        public static void Aktualisiere(IKontext pKontext, TInvoiceRptDefinition pRechnungsdruckDefinition)
        {
            // A null definition is silently ignored.
            if (pRechnungsdruckDefinition == null)
                return;

            // Refreshes the definition's own scalar values from the store first.
            pKontext.Speicher.Aktualisiere(pRechnungsdruckDefinition);

            // Refreshes the Berichtsblätter collection itself, so sheets added or removed in the
            // store are reflected before the next step.
            pKontext.Speicher.Aktualisiere<TInvoiceRptDefinition, TInvoiceRptFile>(pRechnungsdruckDefinition, x => x.Berichtsblätter);
            // Then refreshes each sheet in the now-current collection, so the sheets' own values
            // are up to date too.
            pKontext.Speicher.Aktualisiere(pRechnungsdruckDefinition.Berichtsblätter);
        }

        /// <summary>
        /// Löscht die Rechnungsdruckdefinition.
        /// </summary>
        /// <param name="pKontext">IKontext</param>
        /// <param name="pRechnungsdruckDefinition">TInvoiceRptDefinition</param>
        public static void Lösche(IKontext pKontext, TInvoiceRptDefinition pRechnungsdruckDefinition)
        {
            // Deletes a definition in this order: refresh, check the delete rules, delete the
            // sheets, then mark and remove the definition. Rule and database exceptions are passed
            // through unchanged, and any other failure is reported as DatenSpeichern.
            try
            {
                // A definition already marked as deleted is left alone, so calling this twice does
                // no second round of removal.
                if (pRechnungsdruckDefinition._AlsGelöschtMarkiert)
                    return;

                // Loads the current sheets, so that the sheet deletion below covers every
                // persisted sheet.
                Aktualisiere(pKontext, pRechnungsdruckDefinition);

                // The delete rules are instance methods that read mKontext, so a temporary
                // business object is built around the same context.
                BcRechnungsdruckDefinition lRechnungsdruckDefinitionFacke = new BcRechnungsdruckDefinition(pKontext);
                lRechnungsdruckDefinitionFacke.PrüfeRegelnLöschen(pRechnungsdruckDefinition);

                //Blätter löschen
                BcRechnungsdruckDefinitionBlatt.Lösche(pKontext, pRechnungsdruckDefinition);

                // The mark is set before removal, so ObjektWirdGespeichert skips this definition
                // when the save runs.
                pRechnungsdruckDefinition._AlsGelöschtMarkiert = true;
                // Marks the entity for removal in the store. When the database row is actually
                // deleted depends on when the context is saved.
                pKontext.Speicher.Entferne<TInvoiceRptDefinition>(pRechnungsdruckDefinition);
            }
            catch (RechnungsdruckDefinitionException)
            {
                // Rule violations, such as a missing permission or the definition being in use,
                // reach the caller unchanged.
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception lEx)
            {
                // Unexpected failures during deletion are reported as a data-saving error, with
                // the original exception kept as the inner exception.
                throw new DatenbankException(DatenbankException.ExDetail.DatenSpeichern, lEx);
            }
        }

        #endregion Zugriffsfunktionen

        #region Konstruktoren

        /// <summary>
        ///  Erzeugt eine Instanz der Klasse <see cref = "BcRechnungsdruckDefinition" />
        /// </summary>
        /// <param name = "pKontext" > Der Kontext, anhand welchem auf die persistierten Daten zugreift. </ param >
        public BcRechnungsdruckDefinition(IKontext pKontext)
        {
            // The context is stored for the instance methods and is not checked for null here.
            mKontext = pKontext;
        }

        #endregion Konstruktoren

        #region Methoden

        #region Erzeugen und Löschen

        /// <summary>
        /// Erzeugt eine neue Rechnungsdruckdefinition mit Standardwerten.
        /// </summary>
        /// <param name="pKontext">IKontext</param>
        /// <returns>TInvoiceRptDefinition</returns>
        public static TInvoiceRptDefinition Erzeuge(IKontext pKontext)
        {
            // Creates a new definition through the store, so it is tracked by the context from the
            // start.
            TInvoiceRptDefinition lRechnungsdruckDefinition = pKontext.Speicher.FügeHinzu<TInvoiceRptDefinition>();
            // Gives the nine sections the distinct positions 1 to 9, so a new definition passes
            // the unique-position check in PrüfeRegelnSpeichern without any changes.
            lRechnungsdruckDefinition.PositionDeckblatt = 1;
            lRechnungsdruckDefinition.PositionZeitleistungen = 2;
            lRechnungsdruckDefinition.PositionMaterialleistungen = 3;
            lRechnungsdruckDefinition.PositionPauschalen = 4;
            lRechnungsdruckDefinition.PositionHonorare = 5;
            lRechnungsdruckDefinition.PositionAkonto = 6;
            lRechnungsdruckDefinition.PositionZusatzblatt = 7;
            lRechnungsdruckDefinition.PositionSpesenleistungen = 8;
            lRechnungsdruckDefinition.PositionQRRechnung = 9;

            return lRechnungsdruckDefinition;
        }

        /// <summary>
        /// Erzeugt eine Kopie der angegeben Rechnungsdruckdefinition.
        /// </summary>
        /// <param name="pKontext">IKontext</param>
        /// <param name="pKopieVon">TInvoiceRptDefinition</param>
        /// <returns>TInvoiceRptDefinition</returns>
        public static TInvoiceRptDefinition ErzeugeKopie(IKontext pKontext, TInvoiceRptDefinition pKopieVon)
        {
            // Starts from a fresh definition created by Erzeuge. Its default positions are
            // overwritten below with the source's positions.
            TInvoiceRptDefinition lRechnungsdruckDefinition = BcRechnungsdruckDefinition.Erzeuge(pKontext);

            // The copy gets the source designation plus a separator and a localized suffix, which
            // tells it apart from the source in lists.
            lRechnungsdruckDefinition.StrDesignation = pKopieVon.StrDesignation + " - " + Properties.Strings.BerichtsdefinitionKopie;
            lRechnungsdruckDefinition.StrProjectLabel = pKopieVon.StrProjectLabel;
            lRechnungsdruckDefinition.StrProjectLabel_en = pKopieVon.StrProjectLabel_en;
            lRechnungsdruckDefinition.StrProjectLabel_fr = pKopieVon.StrProjectLabel_fr;
            lRechnungsdruckDefinition.StrTimeServices = pKopieVon.StrTimeServices;
            lRechnungsdruckDefinition.StrTimeServices_en = pKopieVon.StrTimeServices_en;
            lRechnungsdruckDefinition.StrTimeServices_fr = pKopieVon.StrTimeServices_fr;
            lRechnungsdruckDefinition.StrExpServices = pKopieVon.StrExpServices;
            lRechnungsdruckDefinition.StrExpServices_en = pKopieVon.StrExpServices_en;
            lRechnungsdruckDefinition.StrExpServices_fr = pKopieVon.StrExpServices_fr;
            lRechnungsdruckDefinition.StrMatServices = pKopieVon.StrMatServices;
            lRechnungsdruckDefinition.StrMatServices_en = pKopieVon.StrMatServices_en;
            lRechnungsdruckDefinition.StrMatServices_fr = pKopieVon.StrMatServices_fr;
            lRechnungsdruckDefinition.StrLumpSums = pKopieVon.StrLumpSums;
            lRechnungsdruckDefinition.StrLumpSums_en = pKopieVon.StrLumpSums_en;
            lRechnungsdruckDefinition.StrLumpSums_fr = pKopieVon.StrLumpSums_fr;
            lRechnungsdruckDefinition.StrFees = pKopieVon.StrFees;
            lRechnungsdruckDefinition.StrFees_en = pKopieVon.StrFees_en;
            lRechnungsdruckDefinition.StrFees_fr = pKopieVon.StrFees_fr;
            lRechnungsdruckDefinition.StrAccPayments = pKopieVon.StrAccPayments;
            lRechnungsdruckDefinition.StrAccPayments_en = pKopieVon.StrAccPayments_en;
            lRechnungsdruckDefinition.StrAccPayments_fr = pKopieVon.StrAccPayments_fr;
            lRechnungsdruckDefinition.ZuAbschlaege = pKopieVon.ZuAbschlaege;
            lRechnungsdruckDefinition.ZuAbschlaege_en = pKopieVon.ZuAbschlaege_en;
            lRechnungsdruckDefinition.ZuAbschlaege_fr = pKopieVon.ZuAbschlaege_fr;
            lRechnungsdruckDefinition.StrTaxRate = pKopieVon.StrTaxRate;
            lRechnungsdruckDefinition.StrTaxRate_en = pKopieVon.StrTaxRate_en;
            lRechnungsdruckDefinition.StrTaxRate_fr = pKopieVon.StrTaxRate_fr;
            lRechnungsdruckDefinition.StrInvoiceText = pKopieVon.StrInvoiceText;
            lRechnungsdruckDefinition.StrInvoiceText_en = pKopieVon.StrInvoiceText_en;
            lRechnungsdruckDefinition.StrInvoiceText_fr = pKopieVon.StrInvoiceText_fr;
            lRechnungsdruckDefinition.StrInvoiceRemarks = pKopieVon.StrInvoiceRemarks;
            lRechnungsdruckDefinition.StrInvoiceRemarks_en = pKopieVon.StrInvoiceRemarks_en;
            lRechnungsdruckDefinition.StrInvoiceRemarks_fr = pKopieVon.StrInvoiceRemarks_fr;
            lRechnungsdruckDefinition.QRRechnungValidieren = pKopieVon.QRRechnungValidieren;
            lRechnungsdruckDefinition.PositionDeckblatt = pKopieVon.PositionDeckblatt;
            lRechnungsdruckDefinition.PositionQRRechnung = pKopieVon.PositionQRRechnung;
            lRechnungsdruckDefinition.PositionZusatzblatt = pKopieVon.PositionZusatzblatt;
            lRechnungsdruckDefinition.PositionZeitleistungen = pKopieVon.PositionZeitleistungen;
            lRechnungsdruckDefinition.PositionSpesenleistungen = pKopieVon.PositionSpesenleistungen;
            lRechnungsdruckDefinition.PositionMaterialleistungen = pKopieVon.PositionMaterialleistungen;
            lRechnungsdruckDefinition.PositionPauschalen = pKopieVon.PositionPauschalen;
            lRechnungsdruckDefinition.PositionHonorare = pKopieVon.PositionHonorare;
            lRechnungsdruckDefinition.PositionAkonto = pKopieVon.PositionAkonto;

            // The sheets are copied as new sheet entities linked to the copy. They share the
            // source sheet's report definition, sheet type and printer, and no identity is carried
            // over.
            foreach (TInvoiceRptFile lBlatt in pKopieVon.Berichtsblätter)
            {
                // A new sheet instance is created for each source sheet, so the source's sheets
                // stay attached only to the source definition.
                TInvoiceRptFile lBlattNeu = new TInvoiceRptFile();
                lBlattNeu.TInvoiceRptDefinition = lRechnungsdruckDefinition;
                lBlattNeu.BerichtsDefinition = lBlatt.BerichtsDefinition;
                lBlattNeu.LSheetType = lBlatt.LSheetType;
                lBlattNeu.TPrinter = lBlatt.TPrinter;

                lRechnungsdruckDefinition.Berichtsblätter.Add(lBlattNeu);
            }

            return lRechnungsdruckDefinition;
        }

        /// <summary>
        /// Erzeugt Kopien der angegeben Rechnungsdruckdefinition.
        /// </summary>
        /// <param name="pKontext">IKontext</param>
        /// <param name="pKopieVon">List&lt;TInvoiceRptDefinition&gt;</param>
        /// <returns>List&lt;TInvoiceRptDefinition&gt;</returns>
        public static List<TInvoiceRptDefinition> ErzeugeKopien(IKontext pKontext, List<TInvoiceRptDefinition> pKopieVon)
        {
            // Copies each source definition with ErzeugeKopie, in the order of the input list. An
            // empty input gives an empty result.
            List<TInvoiceRptDefinition> lResultat = new List<TInvoiceRptDefinition>();

            foreach (TInvoiceRptDefinition lDefinition in pKopieVon)
            {
                TInvoiceRptDefinition lRechnungsdruckDefinition = BcRechnungsdruckDefinition.ErzeugeKopie(pKontext, lDefinition);
                lResultat.Add(lRechnungsdruckDefinition);
            }
            return lResultat;
        }

        /// <summary>
        /// Ersetzt die Verwendung der Rechnungsdruckdefinition durch einen anderen Datensatz.
        /// <para>Projekte und Rechnungen können abhängig des Parameters mit angegebenen Werten ersetzt werden.</para>
        /// </summary>
        /// <param name="pKontext">IKontext</param>
        /// <param name="pErsetzen">TInvoiceRptDefinition</param>
        /// <param name="pErsetzenDurch">TInvoiceRptDefinition</param>
        /// <param name="pInProjektenErsetzen">bool</param>
        /// <param name="pInRechnungenErsetzen">bool</param>
        public static void Ersetze(IKontext pKontext, TInvoiceRptDefinition pErsetzen, TInvoiceRptDefinition pErsetzenDurch, bool pInProjektenErsetzen, bool pInRechnungenErsetzen)
        {
            // Builds one filter on the ID of the definition being replaced, and uses it for both
            // projects and invoices.
            Filterkriterien lFilter = Filterkriterien.LeereListe;
            lFilter.FügeHinzu(FilterkriteriumArt.Rechnungsdruckdefinition, pErsetzen.ID);

            // Projects are reassigned only when requested. They are loaded without related tables,
            // since only the definition reference is changed.
            if (pInProjektenErsetzen)
            {
                var lProjektListe = BcProjekt.Liefere(pKontext, lFilter, IncludeTabelle.KEINE);

                foreach (TProject lProjekt in lProjektListe)
                {
                    lProjekt.TInvoiceRptDefinition = pErsetzenDurch;
                    // Marks the change as caused by the system. No save call is made here, so the
                    // reassignments take effect when the context is saved.
                    lProjekt._ÄnderungDurchSystemVerursacht = true;
                }
            }
            // Invoices are handled the same way as projects, independently of whether projects
            // were changed.
            if (pInRechnungenErsetzen)
            {
                var lRechnungsliste = BcRechnung.Liefere(pKontext, lFilter, IncludeTabelle.KEINE);

                foreach (TInvoice lRechnung in lRechnungsliste)
                {
                    lRechnung.TInvoiceRptDefinition = pErsetzenDurch;
                    // Each invoice is marked as changed by the system, as the projects are.
                    lRechnung._ÄnderungDurchSystemVerursacht = true;
                }
            }
        }

        /// <summary>
        /// Liefert einen Wert, welcher angibt, ob die angegebene Rechnungsdruckdefinition in Verwendung ist (bei Rechnungen oder Projekten).
        /// </summary>
        /// <param name="pKontext">IKontext</param>
        /// <param name="pRechnungsdruckDefinition">TInvoiceRptDefinition</param>
        /// <returns>bool</returns>
        public static bool IstInVerwendung(IKontext pKontext, TInvoiceRptDefinition pRechnungsdruckDefinition)
        {
            // A null definition counts as not in use.
            if (pRechnungsdruckDefinition == null)
                return false;

            // The system's standard definition is always treated as in use, even if no project or
            // invoice refers to it.
            if (pRechnungsdruckDefinition.ID == pKontext.SystemEinstellungen.StandardRechnungsdruckDefinitionID)
                return true;

            // The count queries need the EF6 store's Suchabfragen, which is reached through the
            // concrete store type.
            SpeicherEF6x lSpeicher = pKontext.Speicher as SpeicherEF6x;

            Filterkriterien lFilter = Filterkriterien.LeereListe;
            lFilter.FügeHinzu(FilterkriteriumArt.Rechnungsdruckdefinition, pRechnungsdruckDefinition.ID);
            // Counts projects first. A single project is enough to return true, and in that case
            // the invoice count is not queried.
            if (lSpeicher.Suchabfragen.LiefereAnzahlProjekte(lFilter) > 0)
                return true;

            // Invoices are counted only when no project uses the definition.
            if (lSpeicher.Suchabfragen.LiefereAnzahlRechnungen(lFilter) > 0)
                return true;

            return false;
        }

        #endregion Erzeugen und Löschen

        #region Prüfen der Kompatibilität

        /// <summary>
        /// Liefert einen Wert, welcher angibt, ob die Rechnungsdruckdefinition mit dem Kompatibilitätstyp kompatibel ist.
        /// </summary>
        /// <param name="pRechnungsdruckDefinition">TInvoiceRptDefinition</param>
        /// <param name="pKompatibilität">RechnungsdruckDefinitionKompatibilität</param>
        /// <returns>bool</returns>
        public static bool IstKompatibel(TInvoiceRptDefinition pRechnungsdruckDefinition, RechnungsdruckDefinitionKompatibilität pKompatibilität)
        {
            // Converts the entity into a RechnungsdruckDefinition and delegates to the overload
            // below. Any non-database failure, including one thrown by the conversion, becomes a
            // framework-level DatenbankException.
            try
            {
                return IstKompatibel(new RechnungsdruckDefinition(pRechnungsdruckDefinition), pKompatibilität);
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception lEx)
            {
                // Keeps the original error as the inner exception.
                throw new DatenbankException(DatenbankException.ExDetail.FehlerFrameworkebene, lEx);
            }
        }

        /// <summary>
        /// Liefert einen Wert, welcher angibt, ob die Rechnungsdruckdefinition mit dem Kompatibilitätstyp kompatibel ist.
        /// </summary>
        /// <param name="pRechnungsdruckDefinition">TInvoiceRptDefinition</param>
        /// <param name="pKompatibilität">RechnungsdruckDefinitionKompatibilität</param>
        /// <returns>bool</returns>
        public static bool IstKompatibel(RechnungsdruckDefinition pRechnungsdruckDefinition, RechnungsdruckDefinitionKompatibilität pKompatibilität)
        {
            // Decides per sheet whether a definition fits the requested kind.
            // BerichtsdefinitionVeraltet requires every sheet to have a report definition, and
            // VerwaisteBlätter requires every sheet to have none. The first sheet that breaks the
            // rule ends the loop.
            try
            {
                // KompletteLiterung accepts every definition without looking at its sheets.
                if (pKompatibilität == RechnungsdruckDefinitionKompatibilität.KompletteLiterung)
                    return true;

                // Starts as compatible, so a definition with no sheets passes for both kinds.
                bool lResultat = true;

                foreach (RechnungsdruckDefinition.Berichtsblatt lBlatt in pRechnungsdruckDefinition.Blätter)
                {
                    // For BerichtsdefinitionVeraltet, a sheet with a report definition is fine,
                    // and the first sheet without one makes the result false. For example, sheets
                    // [set, null, set] fail at the second sheet.
                    if (pKompatibilität == RechnungsdruckDefinitionKompatibilität.BerichtsdefinitionVeraltet)
                    {
                        if (lBlatt.BerichtsDefinition != null)
                            continue;
                        else
                        {
                            lResultat = false;
                            break;
                        }
                    }

                    // For VerwaisteBlätter the rule is reversed: the first sheet that has a report
                    // definition makes the result false. Any other kind passes every sheet and
                    // returns true.
                    if (pKompatibilität == RechnungsdruckDefinitionKompatibilität.VerwaisteBlätter && lBlatt.BerichtsDefinition != null)
                    {
                        lResultat = false;
                        break;
                    }
                }

                // Returns true only if no sheet broke the rule for the requested kind.
                return lResultat;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception lEx)
            {
                throw new DatenbankException(DatenbankException.ExDetail.FehlerFrameworkebene, lEx);
            }
        }

        #endregion Prüfen der Kompatibilität

        #region Prüfen auf einer Liste von Rechnungen/Projektend/RechnungsdruckDefinitionen

        /// <summary>
        /// Liefert einen Wert, welcher angibt, ob die Rechnungsdruckdefinitionen aller Rechnungen mit dem Kompatibilitätstyp kompatibel sind.
        /// </summary>
        /// <param name="pRechnungen">List&lt;TInvoice&gt;</param>
        /// <param name="pKompatibilität">RechnungsdruckDefinitionKompatibilität</param>
        /// <returns>bool</returns>
        public static bool SindKompatibel(List<TInvoice> pRechnungen, RechnungsdruckDefinitionKompatibilität pKompatibilität)
        {
            // Collects the distinct definitions of the invoices, so each shared definition is
            // checked only once. An empty invoice list gives true.
            return SindKompatibel(pRechnungen.Select(lRechnung => lRechnung.TInvoiceRptDefinition).Distinct().ToList(), pKompatibilität);
        }

        /// <summary>
        /// Liefert einen Wert, welcher angibt, ob die Rechnungsdruckdefinitionen aller Projekte mit dem Kompatibilitätstyp kompatibel sind.
        /// </summary>
        /// <param name="pProjekte">List&lt;TProject&gt;</param>
        /// <param name="pKompatibilität">RechnungsdruckDefinitionKompatibilität</param>
        /// <returns>bool</returns>
        public static bool SindKompatibel(List<TProject> pProjekte, RechnungsdruckDefinitionKompatibilität pKompatibilität)
        {
            // Does the same as the invoice overload, but collects the definitions from the
            // projects.
            return SindKompatibel(pProjekte.Select(lProjekt => lProjekt.TInvoiceRptDefinition).Distinct().ToList(), pKompatibilität);
        }

        /// <summary>
        /// Liefert einen Wert, welcher angibt, ob alle Rechnungsdruckdefinition mit dem Kompatibilitätstyp kompatibel sind.
        /// </summary>
        /// <param name="pRechnungsdruckDefinitionen">List&lt;TInvoiceRptDefinition&gt;</param>
        /// <param name="pKompatibilität">RechnungsdruckDefinitionKompatibilität</param>
        /// <returns>bool</returns>
        public static bool SindKompatibel(List<TInvoiceRptDefinition> pRechnungsdruckDefinitionen, RechnungsdruckDefinitionKompatibilität pKompatibilität)
        {
            // Starts at true, so an empty list counts as compatible. The first incompatible
            // definition ends the loop and the result becomes false.
            bool lResultat = true;

            // The definitions are checked in list order.
            foreach (TInvoiceRptDefinition lRechnungsdruckDefinition in pRechnungsdruckDefinitionen)
            {
                if (!IstKompatibel(new RechnungsdruckDefinition(lRechnungsdruckDefinition), pKompatibilität))
                {
                    lResultat = false;
                    break;
                }
            }

            return lResultat;
        }

        /// <summary>
        /// Liefert einen Wert ob bei den Rechnungsdruckdefinitionen aller Rechnungen alle Drucker definiert sind.
        /// </summary>
        /// <param name="pRechnungen">List&lt;TInvoice&gt;</param>
        /// <returns>bool</returns>
        public static bool SindAlleDruckerDefiniert(List<TInvoice> pRechnungen)
        {
            // Collects the distinct invoice definitions and checks that each of their sheets has a
            // printer assigned.
            return SindAlleDruckerDefiniert(pRechnungen.Select(lRechnung => lRechnung.TInvoiceRptDefinition).Distinct().ToList());
        }

        /// <summary>
        /// Liefert einen Wert ob bei den Rechnungsdruckdefinitionen aller Projekte alle Drucker definiert sind.
        /// </summary>
        /// <param name="pProjekte">List&lt;TProject&gt;</param>
        /// <returns>bool</returns>
        public static bool SindAlleDruckerDefiniert(List<TProject> pProjekte)
        {
            return SindAlleDruckerDefiniert(pProjekte.Select(lProjekt => lProjekt.TInvoiceRptDefinition).Distinct().ToList());
        }

        /// <summary>
        /// Liefert einen Wert ob bei den Rechnungsdruckdefinitionen alle Drucker definiert sind.
        /// </summary>
        /// <param name="pRechnungsdruckDefinitionenen">List&lt;TInvoiceRptDefinition&gt;</param>
        /// <returns>bool</returns>
        public static bool SindAlleDruckerDefiniert(List<TInvoiceRptDefinition> pRechnungsdruckDefinitionenen)
        {
            // Starts at true. The first definition with a sheet that has no printer ends the loop
            // and gives false.
            bool lResultat = true;

            foreach (TInvoiceRptDefinition lRechnungsdruckDefinition in pRechnungsdruckDefinitionenen)
            {
                if (!BcRechnungsdruckDefinition.SindAlleDruckerDefiniert(new RechnungsdruckDefinition(lRechnungsdruckDefinition)))
                {
                    lResultat = false;
                    break;
                }
            }

            return lResultat;
        }

        /// <summary>
        /// Liefert einen Wert ob bei der angegebenen Rechnungsdruckdefinition alle Drucker definiert sind.
        /// </summary>
        /// <param name="pRechnungsdruckDefinition">RechnungsdruckDefinition</param>
        /// <returns>bool</returns>
        public static bool SindAlleDruckerDefiniert(RechnungsdruckDefinition pRechnungsdruckDefinition)
        {
            // Starts at true, so a definition without sheets counts as having all printers
            // defined.
            bool lResultat = true;

            foreach (RechnungsdruckDefinition.Berichtsblatt lBlatt in pRechnungsdruckDefinition.Blätter)
            {
                // The first sheet with no printer definition decides the result as false.
                if (lBlatt.DruckerDefinition == null)
                {
                    lResultat = false;
                    break;
                }
            }

            return lResultat;
        }

        /// <summary>
        /// Liefert einen Wert ob bei den Rechnungsdruckdefinitionen aller Rechnungen alle Drucker am PC verfügbar sind.
        /// </summary>
        /// <param name="pRechnungen">List&lt;TInvoice&gt;</param>
        /// <returns>bool</returns>
        public static bool SindAlleDruckerVerfügbar(List<TInvoice> pRechnungen)
        {
            // Collects the distinct invoice definitions and checks that their printers can be
            // reached from this machine.
            return SindAlleDruckerVerfügbar(pRechnungen.Select(lRechnung => lRechnung.TInvoiceRptDefinition).Distinct().ToList());
        }

        /// <summary>
        /// Liefert einen Wert ob bei den Rechnungsdruckdefinitionen aller Projekte alle Drucker am PC verfügbar sind.
        /// </summary>
        /// <param name="pProjekte">List&lt;TProject&gt;</param>
        /// <returns>bool</returns>
        public static bool SindAlleDruckerVerfügbar(List<TProject> pProjekte)
        {
            return SindAlleDruckerVerfügbar(pProjekte.Select(lProjekt => lProjekt.TInvoiceRptDefinition).Distinct().ToList());
        }

        /// <summary>
        /// Liefert einen Wert ob bei den Rechnungsdruckdefinitionen alle Drucker am PC verfügbar sind.
        /// </summary>
        /// <param name="pRechnungsdruckDefinitionenen">List&lt;TInvoiceRptDefinition&gt;</param>
        /// <returns>bool</returns>
        public static bool SindAlleDruckerVerfügbar(List<TInvoiceRptDefinition> pRechnungsdruckDefinitionenen)
        {
            // Starts at true. The first definition with an unreachable printer ends the loop and
            // gives false.
            bool lResultat = true;

            foreach (TInvoiceRptDefinition lRechnungsdruckDefinition in pRechnungsdruckDefinitionenen)
            {
                if (!BcRechnungsdruckDefinition.SindAlleDruckerVerfügbar(new RechnungsdruckDefinition(lRechnungsdruckDefinition)))
                {
                    lResultat = false;
                    break;
                }
            }

            return lResultat;
        }

        /// <summary>
        /// Liefert einen Wert ob bei den angegebenen Rechnungsdruckdefinition alle Drucker am PC verfügbar sind.
        /// </summary>
        /// <param name="pRechnungsdruckDefinition">RechnungsdruckDefinition</param>
        /// <returns>bool</returns>
        public static bool SindAlleDruckerVerfügbar(RechnungsdruckDefinition pRechnungsdruckDefinition)
        {
            // Collects each sheet's printer and removes repeats. For example, three sheets using
            // printers P, P and Q need only two availability checks.
            List<TPrinter> lDrucker = pRechnungsdruckDefinition.Blätter.Select(lBerichtsblatt => lBerichtsblatt.DruckerDefinition).Distinct().ToList();

            bool lResultat = true;

            foreach (TPrinter lDrucker1 in lDrucker)
            {
                // The first printer that BcDruckerdefinition reports as not locally available
                // makes the whole definition fail.
                if (!BcDruckerdefinition.IstDruckerLokalVerfügbar(lDrucker1))
                {
                    lResultat = false;
                    break;
                }
            }

            return lResultat;
        }

        /// <summary>
        /// Liefert das Resultat ob ein direkter Ausdruck möglich ist.
        /// </summary>
        /// <param name="pRechnungsDruckDefinitionen">List&lt;TInvoiceRptDefinition&gt;</param>
        /// <returns>ResultatDruckerDefinitionPrüfung</returns>
        public static ResultatDruckerDefinitionPrüfung IstDirekterAusdruckMöglich(List<TInvoiceRptDefinition> pRechnungsDruckDefinitionen)
        {
            // Starts at OK, so an empty list permits direct printing.
            ResultatDruckerDefinitionPrüfung lResultat = ResultatDruckerDefinitionPrüfung.OK;
            foreach (TInvoiceRptDefinition lRechnungsDruckDefinition in pRechnungsDruckDefinitionen)
            {
                // Each definition is checked in list order. The result of the last check made is
                // the one returned.
                lResultat = BcRechnungsdruckDefinition.IstDirekterAusdruckMöglich(lRechnungsDruckDefinition);
                // Stops at the first definition that is not OK, so the returned value names the
                // first problem found.
                if (lResultat != ResultatDruckerDefinitionPrüfung.OK) break;
            }
            return lResultat;
        }

        #endregion Prüfen auf einer Liste von Rechnungen/Projektend/RechnungsdruckDefinitionen

        #region Prüfen auf einer einzelnen Rechnungsdruckdefinitionen

        /// <summary>
        /// Liefert das Resultat ob ein direkter Ausdruck möglich ist.
        /// </summary>
        /// <param name="pRechnungsDruckDefinition">TInvoiceRptDefinition</param>
        /// <returns>ResultatDruckerDefinitionPrüfung</returns>
        public static ResultatDruckerDefinitionPrüfung IstDirekterAusdruckMöglich(TInvoiceRptDefinition pRechnungsDruckDefinition)
        {
            // Wraps the entity in a RechnungsdruckDefinition and uses the overload that runs the
            // checks.
            return IstDirekterAusdruckMöglich(new RechnungsdruckDefinition(pRechnungsDruckDefinition));
        }

        /// <summary>
        /// Liefert das Resultat ob ein direkter Ausdruck möglich ist.
        /// </summary>
        /// <param name="pRechnungsDruckDefinition">RechnungsdruckDefinition</param>
        /// <returns>ResultatDruckerDefinitionPrüfung</returns>
        public static ResultatDruckerDefinitionPrüfung IstDirekterAusdruckMöglich(RechnungsdruckDefinition pRechnungsDruckDefinition)
        {
            // The sheet check comes first. If any sheet lacks a report definition, the method
            // returns BerichtsdefinitionVeraltet without looking at printers.
            if (!BcRechnungsdruckDefinition.IstKompatibel(pRechnungsDruckDefinition, RechnungsdruckDefinitionKompatibilität.BerichtsdefinitionVeraltet))
                return ResultatDruckerDefinitionPrüfung.BerichtsdefinitionVeraltet;

            // Next, every sheet must have a printer assigned. If one does not, the method returns
            // NichtVerfügbareDrucker.
            if (!BcRechnungsdruckDefinition.SindAlleDruckerDefiniert(pRechnungsDruckDefinition))
                return ResultatDruckerDefinitionPrüfung.NichtVerfügbareDrucker;

            // Only when all printers are defined is local availability checked. A failure there
            // returns DruckerNichtMitBerichtKompatibel.
            if (!BcRechnungsdruckDefinition.SindAlleDruckerVerfügbar(pRechnungsDruckDefinition))
                return ResultatDruckerDefinitionPrüfung.DruckerNichtMitBerichtKompatibel;

            // OK is returned only when all three checks pass.
            return ResultatDruckerDefinitionPrüfung.OK;
        }

        #endregion Prüfen auf einer einzelnen Rechnungsdruckdefinitionen

        #endregion Methoden

        /// <summary>
        /// The default ordering used by Sortiere when no comparer, or a null comparer, is passed.
        /// </summary>
        public class DefaultComparer : IComparer<TInvoiceRptDefinition>
        {
            public int Compare(TInvoiceRptDefinition x, TInvoiceRptDefinition y)
            {
                // Orders by designation using string.CompareTo, which compares according to the
                // current culture. Both definitions need a non-null StrDesignation, because the
                // call is made on x's designation.
                return x.StrDesignation.CompareTo(y.StrDesignation);
            }
        }
    }
}
