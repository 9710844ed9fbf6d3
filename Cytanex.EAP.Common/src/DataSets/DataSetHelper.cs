using System;
using System.Data;

using Cytanex.EAP.Common.Exceptions;
using Cytanex.EAP.Common.Interfaces;
using Cytanex.EAP.Common.Logging;

namespace Cytanex.EAP.Common.DataSets
{
    /// <summary>
    /// Diese Klasse beinhaltet Zusatzfunktionen für die Verarbeitung von DataSets.
    /// </summary>
    public class DataSetHelper
    {
        /// <summary>
        /// Erzeugt die passenden Konstanten für einen TabellenAdapter.
        /// 
        /// Bsp: 
        /// #region Tabelle «AuftragssteuerungMethodenAbfolge» 
        /// public sealed class AuftragssteuerungMethodenAbfolge : Cytanex.EAP.Common.TabellenDefinitionBasis
        /// {
        /// #region Konstanten der Tabelle [AuftragssteuerungMethodenAbfolge]
        /// public const string Name = "AuftragssteuerungMethodenAbfolge";
        /// public const string IDAuftragssteuerungMethodenAbfolge = "IDAuftragssteuerungMethodenAbfolge";
        /// public const string IDVorherigeAuftragssteuerungMethodenAbfolge = "IDVorherigeAuftragssteuerungMethodenAbfolge";
        /// #endregion Konstanten der Tabelle [AuftragssteuerungMethodenAbfolge]
        /// }
        /// #endregion Tabelle «AuftragssteuerungMethodenAbfolge» 
        /// 
        /// </summary>
        /// <param name="pDataSet"></param>
        public static string ErzeugeTabellenDefinitionAusDataSet(DataSet pDataSet)
        {
            // The logger is keyed on the concrete DataSet type, so a null DataSet throws here
            // before any code is generated.
            ILogger lLogger = LogFactory.Neu(pDataSet.GetType());

            // Every column name is emitted verbatim as a C# identifier, so names with spaces or
            // keywords produce code that will not compile.
            string lCode = Environment.NewLine;

            lCode += String.Format("#region DataSet «{0}» ", pDataSet.DataSetName) + Environment.NewLine;
            
            foreach (DataTable lTable in pDataSet.Tables)
            {
                lCode += String.Format("#region Tabelle «{0}» ", lTable.TableName) + Environment.NewLine;
                lCode += String.Format("public sealed class {0} : Cytanex.EAP.Common.TabellenDefinitionBasis", lTable.TableName) + Environment.NewLine;
                // The doubled braces are format escapes producing a single brace; the table name
                // argument is ignored.
                lCode += String.Format("{{", lTable.TableName) + Environment.NewLine;
                lCode += String.Format("public const string Name = \"{0}\";", lTable.TableName) + Environment.NewLine;
                foreach (DataColumn lColumn in lTable.Columns)
                {
                    lCode += String.Format("public const string {0} = \"{0}\";", lColumn.ColumnName) + Environment.NewLine;
                }
                lCode += String.Format("}}", lTable.TableName) + Environment.NewLine;
                lCode += String.Format("#endregion Tabelle «{0}» ", lTable.TableName) + Environment.NewLine;
            }

            lCode += String.Format("#endregion DataSet «{0}» ", pDataSet.DataSetName) + Environment.NewLine;

            // Logged at Fatal so the generated text appears even when lower levels are filtered
            // out.
            lLogger.Log(Level.Fatal, lCode);

            return lCode;
        }

        /// <summary>
        /// Erzeugt alle benötigten Constraints
        /// </summary>
        /// <param name="pDataSet"></param>
        public static void ErzeugeStrengeBeziehungen(DataSet pDataSet)
        {
            
            try
            {
                if (pDataSet == null)
                {
                    throw new ArgumentNullException("DataSet", "DataSet muss instanziert sein!");
                }

                // Beziehungen prüfen
                foreach (DataRelation lRel in pDataSet.Relations)
                {
                    DataTable lChild = lRel.ChildTable;
                    ForeignKeyConstraint lCons;
                    // An existing constraint with the relation's name is reused; if it is not a
                    // ForeignKeyConstraint the cast yields null and the next line throws
                    // NullReferenceException, which is not caught below.
                    if (lChild.Constraints.Contains(lRel.RelationName))
                    {
                        lCons = lChild.Constraints[lRel.RelationName] as ForeignKeyConstraint;
                    }
                    else
                    {
                        lCons = new ForeignKeyConstraint(lRel.RelationName, lRel.ParentColumns, lRel.ChildColumns);
                        lChild.Constraints.Add(lCons);
                    }
                    // Strict rules: parent deletes, key changes and accept/reject never cascade to
                    // children, so orphans raise errors instead of being fixed silently.
                    lCons.AcceptRejectRule = AcceptRejectRule.None;
                    lCons.DeleteRule = Rule.None;
                    lCons.UpdateRule = Rule.None;
                }
                // Turning enforcement on validates all existing rows at once; violations surface
                // here as ConstraintException with RowError set on the offending rows.
                pDataSet.EnforceConstraints = true;
            }
            catch (ConstraintException e)
            {
                foreach (DataTable lTable in pDataSet.Tables)
                {
                    if (lTable.HasErrors)
                    {
                        // The reported row number is 1-based and counts all rows of the table, not
                        // only rows with errors.
                        int lIndex = 1;
                        foreach (DataRow lRow in lTable.Rows)
                        {
                            if (lRow.HasErrors)
                            {
                                string lFehler = String.Format("Datenzeile {0} in Tabelle {1} hat folgenden Fehler:{2}", lIndex.ToString(), lTable.TableName, lRow.RowError);
                                // Only the first faulty row found is reported; the original
                                // exception is kept as inner exception.
                                throw new EAPException(lFehler, e);
                            }
                            lIndex++;
                        }
                    }
                }
                // No row carried an error, so the original ConstraintException is rethrown
                // unchanged.
                throw;
            }
        }

        /// <summary>
        /// Kopiert die Werte aller Spalten einer Datenzeile in eine andere.
        /// </summary>
        /// <param name="pQuelle"></param>
        /// <param name="pZiel"></param>
        public static void KopiereAlleSpalten(DataRow pQuelle, DataRow pZiel)
        {
            foreach (DataColumn lSpalte in pQuelle.Table.Columns)
            {
                // Target columns are matched by name, so the target table must have every source
                // column or the indexer throws.
                pZiel[lSpalte.ColumnName] = pQuelle[lSpalte];
            }
        }

        /// <summary>
        /// Kopiert die Werte aller Zeilen einer Tabelle in eine andere.
        /// </summary>
        /// <param name="pQuelle"></param>
        /// <param name="pZiel"></param>
        /// <remarks>Wir hier nirgends versucht ein Post- oder TryUpdateDataSource</remarks>
        public static void KopiereAlleZeilen(DataTable pQuelle, DataTable pZiel)
        {
            foreach (DataRow lQuelle in pQuelle.Rows)
            {
                DataRow lZiel = pZiel.NewRow();
                KopiereAlleSpalten(lQuelle, lZiel);
                // Added rows get state Added regardless of the source state, and Add checks the
                // target's constraints per row.
                pZiel.Rows.Add(lZiel);
            }
        }

        /// <summary>
        /// Nimmt die Anzahl an Tabellen aus einem DataSet und weist diese in einem neuen DataSet zu.
        /// </summary>
        /// <param name="pQuelle"></param>
        /// <returns></returns>
        public static DataSet KopiereAlles(DataSet pQuelle)
        {
            // Clone copies schema, relations and constraints but no data; rows are then copied
            // table by table.
            DataSet lZiel = pQuelle.Clone();
            foreach (DataTable lQuelle in pQuelle.Tables)
            {
                // Table order matters when constraints are enforced: child rows copied before
                // their parents fail.
                KopiereAlleZeilen(lQuelle, lZiel.Tables[lQuelle.TableName]);
            }
            return lZiel;
        }
    }
}
