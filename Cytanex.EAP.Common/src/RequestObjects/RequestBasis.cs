/*
 * Base class for request objects that rewrite the text of an IDbCommand before it runs.
 * SqlVorbereiten splits the existing statement into select list, FROM and WHERE parts and turns
 * SELECT into SELECT DISTINCT. It then lets the subclass extend these parts through
 * SqlKriterienErzeugen. Parameters that the subclass registers with ErzeugeNeuenParameter during
 * that callback are collected in a list and copied into the command. Finally the command text is
 * replaced with the reassembled statement.
 */
using System;
using System.Data;
using System.Reflection;
using System.Xml.Serialization;
using System.Collections.Generic;


using Cytanex.EAP.Common.Logging;
namespace Cytanex.EAP.Common.RequestObjects
{
    /// <summary>
    /// RequestObject ohne SQLAccess und XML-Beschreibung
    /// </summary>
    public abstract class RequestBasis : IRequest, IRequestBasis
    {
        private static readonly ILogger mLogger = LogFactory.Neu(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Holds one pending parameter until SqlVorbereiten turns it into a real IDataParameter.
        /// </summary>
        protected struct KommandoParameter
        {
            /// <summary>
            /// der Parametername wird im SQL-Statement zu referenzieren verwendet
            /// </summary>
            public string ParameterName;
            /// <summary>
            /// der Wert des Parameters
            /// </summary>
            public object Wert;

            public DbType Typ;
        }


        /// <summary>
        /// Receives each clause with its keyword already in front (fWHERE is empty when there was
        /// no WHERE) and may change any of them. Parameters must be registered inside this call,
        /// because the list is cleared just before it.
        /// </summary>
        protected abstract void SqlKriterienErzeugen(string pTabellenName,
            ref string pSELECT,
            ref string pFROM,
            ref string pWHERE);

        /// <summary>
        /// Filled only during SqlKriterienErzeugen; its Count supplies the numeric part of
        /// generated parameter names.
        /// </summary>
        private List<KommandoParameter> mWhereParameterListe = new List<KommandoParameter>();

        public RequestBasis()
        {
        }

        #region IRequest Member

        public void SqlVorbereiten(IDbCommand pKommando,
            string pTabellenName,
            string pDataSetTabellenName)
        {
            SqlVorbereiten(pKommando, pTabellenName);
        }

        public void SqlVorbereiten(IDbCommand pKommando, string pTabellenName)
        {
            switch (pKommando.CommandType)
            {
                case CommandType.Text:
                    string fSQL = pKommando.CommandText;
                    // The split is case-sensitive and drops empty pieces, so "SELECT a, b FROM t
                    // WHERE x = 1" gives " a, b ", " t " and " x = 1". Text without FROM yields
                    // fewer than two pieces, and fTeile[1] then throws.
                    string[] fTeile = fSQL.Split(
                        new string[] { "SELECT", "FROM", "WHERE" }, StringSplitOptions.RemoveEmptyEntries);

                    string fWHERE = "";

                    string fSELECT = string.Format("SELECT DISTINCT {0}", fTeile[0]);
                    string fFROM = string.Format("FROM {0}", fTeile[1]);
                    // Only the first three pieces are used; WHERE is added back only when a third
                    // piece exists.
                    if (fTeile.GetLength(0) > 2)
                    {
                        fWHERE = string.Format("WHERE {0}", fTeile[2]);
                    }

                    // Clearing first makes numbering restart at @P0 and keeps parameters from an
                    // earlier call out of this command.
                    mWhereParameterListe.Clear();
                    SqlKriterienErzeugen(pTabellenName, ref fSELECT, ref fFROM, ref fWHERE);

                    // gibt es schon Parameter
                    // das können Filterkriterien sein, damit die vollständige Paramterliste
                    // abgefeufert wird!
                    pKommando.Parameters.Clear();
                    // Command parameters are rebuilt solely from the registered list, in
                    // registration order.
                    foreach (KommandoParameter fKpar in mWhereParameterListe)
                    {
                        // wird hier auf PArameterKonzept umgestellt
                        IDataParameter fParam = pKommando.CreateParameter();
                        fParam.ParameterName = fKpar.ParameterName;
                        fParam.DbType = fKpar.Typ;
                        fParam.Value = fKpar.Wert;

                        pKommando.Parameters.Add(fParam);
                    }

                    // With no WHERE part, the text ends with a trailing space, which SQL ignores.
                    pKommando.CommandText = string.Format("{0} {1} {2}", fSELECT, fFROM, fWHERE);
                    if (mLogger.IsEnabled(Level.Debug))
                    {
                        mLogger.Log(Level.Debug,
                            pKommando.CommandText);
                    }

                    break;
                default:
                    // Only CommandType.Text is handled; StoredProcedure and TableDirect commands
                    // throw here.
                    throw new NotImplementedException(string.Format("Der Kommandotyp '{0}' ist nicht unterstützt.\r\nKommandoText:{1}", pKommando.CommandType.ToString(), pKommando.CommandText));

            }
        }

        #endregion

        #region Request Hilfesmethoden

        /// <summary>
        /// es wird ein neuer SQL-Parameter mit gegebener Bezeichnung registriert
        /// </summary>
        /// <param name="pBezeichnung"></param>
        /// <param name="pWert"></param>
        protected string ErzeugeNeuenParameter(string pBezeichnung, DbType pDatenTyp, object pWert)
        {
            KommandoParameter fParam;
            // The current list size makes names unique even when a label repeats. With two
            // parameters already registered, the label "Kunde.Nr" becomes "@P2KundeNr" after the
            // dots are removed.
            string fsParameterName = "@P" + mWhereParameterListe.Count.ToString() +
                pBezeichnung;
            fsParameterName = fsParameterName.Replace(".", "");
            fParam.ParameterName = fsParameterName;
            fParam.Typ = pDatenTyp;
            fParam.Wert = pWert;

            mWhereParameterListe.Add(fParam);

            return fsParameterName;
        }

        protected string ErzeugeNeuenParameter(DbType pDatenTyp, object pWert)
        {
            KommandoParameter fParam;
            // All parameters made by this overload share the name "?", so they can be told apart
            // only by their registration order.
            string fsParameterName = "?";
            fParam.ParameterName = fsParameterName;
            fParam.Typ = pDatenTyp;
            fParam.Wert = pWert;

            mWhereParameterListe.Add(fParam);

            return fsParameterName;
        }

        #endregion

        #region Sql-Hilfsmethoden


        /// <summary>
        /// überprüft, ob Where Keyword im SQL Query schon existiert
        /// und führt nach dem Aussprache das aktuelle hizu
        /// </summary>
        /// <param name="pWhere"></param>
        /// <param name="pBedingung"></param>
        protected void WhereKriteriumHinzufügen(ref string pWhere, string pBedingung)
        {
            // Example: pWhere "" and condition "b = @P0" gives " WHERE b = @P0"; pWhere "WHERE a =
            // 1" gives "WHERE a = 1 AND b = @P0".
            if (pWhere == "")
            {
                pWhere = pWhere + " WHERE " + pBedingung;
            }
            else
            {
                pWhere = pWhere + " AND " + pBedingung;
            }
        }
        #endregion

    }
}
