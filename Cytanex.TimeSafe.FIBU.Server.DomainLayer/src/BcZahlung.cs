/*
 * Data component for payment rows: it binds the tPayments table to the payment adapter of its data
 * access object and checks no rules of its own.
 */
using System.Data;
using Cytanex.EAP.Common;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common.Exceptions;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    /// <summary>
    /// Business Komponente für die Zahlungen.
    /// </summary>
    internal class BcZahlung : TimeSafeFIBUBcBasis
    {
        #region Konstruktoren
        /// <summary>
        /// Erstellt eine neue Zahlungs-BC.
        /// </summary>
        internal BcZahlung()
        {
        }
        /// <summary>
        /// Passes the data access object to the base; AdapterVerbindungenSetzen then reads the
        /// payment adapter from mDatenzugriff.
        /// </summary>
        internal BcZahlung(FacDatenzugriff pDatenzugriff)
            : base(pDatenzugriff)
        {
        }

        #endregion

        #region GeschützteMethoden
        protected override void AdapterVerbindungenSetzen()
        {
            base.VerbindeAdapterMitTabelle("tPayments", mDatenzugriff.tPayments());
        }
        #endregion
        #region IStatusChecker Members
        /// <summary>
        /// Empty, so saving payments runs no additional rule checks here.
        /// </summary>
        public override void PrüfeRegeln(System.Data.DataSet pDataSet)
        {
        }
        #endregion
    }
}
