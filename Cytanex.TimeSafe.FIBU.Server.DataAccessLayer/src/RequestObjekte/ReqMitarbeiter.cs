using System;
using System.Data;
using Cytanex.EAP.Common.RequestObjects;
using Cytanex.EAP.Common.Exceptions;
using Cytanex.TimeSafe.FIBU.Common;
 
namespace Cytanex.TimeSafe.FIBU.Server.DataAccessLayer.RequestObjekte
{
    /// <summary>
    /// Stellt die Kriterien für das Auslesen der Mitarbeiter zur Verfügung 
    /// </summary>
    public class ReqMitarbeiter:RequestBasis
    {
        /// <summary>
        /// Optional login filter. A null or empty value means all employees are returned.
        /// </summary>
        private string mLoginKurzzeichen;

       /// <summary>
        /// Instanziert ein neues <see cref="ReqMitarbeiter"/>-Objekt
        /// </summary>
        public ReqMitarbeiter()
        {}
 
        /// <summary>
        /// Generiert die SQL-Kriterien abhängig von den Tabellen und den
        /// im Request-Objekt gesetzten INformationen
        /// </summary>
        /// <param name="pTabellenName">Name der anzufragenden Tabelle</param>
        /// <param name="pSELECT">Der in der Transaktion generierte SELECT-Abschnitt</param>
        /// <param name="pFROM">Der in der Transaktion generierte FROM-Abschnitt</param>
        /// <param name="pWHERE">Der in der Transaktion generierte WHERE-Abschnitt</param>
        /// <remarks>
        /// Diese Methode ist abhängig von der Tabelle und den gesetzten
        /// Kriterien dafür verantwortlich, die erforderlichen SQL-Abschnitte
        /// bereitzustellen
        /// </remarks>
        protected override void SqlKriterienErzeugen(string pTabellenName, ref string pSELECT, ref string pFROM, ref string pWHERE)
        {
            string sqlKeys = "";
            string sqlFrom = " FROM dbo.tEmployees";
           
            string sqlKeyName;
            // Only the employee table is supported. Any other table name raises an EAPException.
            switch (pTabellenName)
            {
                case Tabellen.tEmployees.Name:
                    {
                        sqlKeyName = "tEmployees.lEmployeeID";
                    }
                    break;

                default:
                    {
                        throw new EAPException(string.Format("SqlKriterienErzeugen soll eine Tabelle {0} erzeugen, die nicht definiert wurde", pTabellenName));
                    }
            }

            string sqlWhere = "";
            if (!string.IsNullOrEmpty(mLoginKurzzeichen))
            {
                // Both sides are upper-cased, so the comparison ignores case. The value is passed
                // as a parameter, not inserted into the SQL text.
                string parameter = ErzeugeNeuenParameter("strLogin", DbType.String, mLoginKurzzeichen.ToUpper());
                WhereKriteriumHinzufügen(ref sqlWhere, String.Format(" UPPER({0})={1}",
                                                                 Tabellen.tEmployees.t_strLogin, parameter));
            }

            // Uses the same key subquery as the other request objects, so the outer query gets
            // each employee only once.
            sqlKeys = string.Format("SELECT distinct {0} as ____Key", sqlKeyName);
            
            // Replace is case-sensitive and removes every occurrence of "DISTINCT" from the outer
            // SELECT.
            pSELECT = pSELECT.Replace("DISTINCT", "");

            pFROM = pFROM + string.Format( " INNER JOIN ({0} {1} {2}) as ___Keys  ON {3} = ___Keys.____Key", 
                                                   sqlKeys, sqlFrom, sqlWhere, sqlKeyName);
            
        }

        /// <summary>
        /// Ruft ab bzw. legt den Login-Kürzel des Mitarbeiters fest
        /// </summary>
        public string LoginKurzzeichen
        {
            get
            {
                return mLoginKurzzeichen;
            }
            set
            {
                mLoginKurzzeichen = value;
            }
        }



     
    }
}
