/*
 * Reads the employee data for one login short code into the caller's DsMitarbeiter within its own
 * transaction. Constraints are switched off while reading, relations are created afterwards, and
 * then the transaction is committed. Any failure rolls back and is rethrown as a FacException that
 * carries the original exception and the dataset.
 */
using System;
using System.Linq;

using System.Reflection;
using Cytanex.EAP.Common.Logging;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Common.Exceptions;
using Cytanex.EAP.Common;
using Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer.RequestObjekte;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.Facades
{
    /// <summary>
    /// Erlaubt den Zugriff auf die Businessschicht.
    /// </summary>
    public class FacMitarbeiter
    {
        #region "Konstruktoren"

        /// <summary>
        /// Erstellt eine neue Facadeninstanz.
        /// </summary>
        public FacMitarbeiter()
        {
        }

        /// <summary>
        /// Liefert eine neue Facadeninstanz.
        /// </summary>
        public static FacMitarbeiter Neu
        {
            // Each access creates a new instance; instances share only the static logger.
            get
            {
                return new FacMitarbeiter();
            }
        }

        #endregion

        #region ITimesafe - Zugriff

        /// <summary>
        /// Ruft die Methode Lesen der jeweiligen Businesskomponente auf.
        /// </summary>
        /// <param name="pDsMitarbeiter">Enthält nach dem Aufruf die Mitarbeiterdaten.</param>
        /// <param name="pLogin">Das Loginkürzel</param>
        public void HoleMitarbeiter(DsMitarbeiter pDsMitarbeiter, string pLogin)
        {
            // The request carries only the login short code as selection.
            ReqMitarbeiter reqMitarbeiter = new ReqMitarbeiter();
            reqMitarbeiter.LoginKurzzeichen = pLogin;
            mLogger.Log(Level.Debug, MethodInfo.GetCurrentMethod().Name + " Start");
            FacDatenzugriff zugriff = FacDatenzugriff.NeuMitTransaktionen;
            try
            {
                // With constraints off, the read can fill related tables without constraint checks
                // failing midway.
                pDsMitarbeiter.EnforceConstraints = false;
                BcMitarbeiter lBc = new BcMitarbeiter(zugriff);
                lBc.Lesen(reqMitarbeiter, pDsMitarbeiter);
                Cytanex.EAP.Common.DataSets.DataSetHelper.ErzeugeStrengeBeziehungen(pDsMitarbeiter);
                // Committed only after the read and the relation step have both succeeded.
                zugriff.Bestätigen();
                mLogger.Log(Level.Debug, MethodInfo.GetCurrentMethod().Name + "Ende");
            }
            catch (Exception Ex)
            {
                // Rolls back before wrapping, so no partial transaction stays open.
                zugriff.Verwerfen();
                throw new FacException(FacException.ExceptionDetail.MitarbeiterDatenLesen, string.Empty, Ex, pDsMitarbeiter);
            }
        }

        /// <summary>
        /// A single static logger shared by all instances. In the static initializer,
        /// GetCurrentMethod returns the type initializer, whose DeclaringType is FacMitarbeiter.
        /// </summary>
        private static readonly ILogger mLogger = LogFactory.Neu(MethodInfo.GetCurrentMethod().DeclaringType);
        #endregion
    }
}
