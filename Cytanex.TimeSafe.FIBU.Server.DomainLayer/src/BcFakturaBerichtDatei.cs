using System;

using Cytanex.EAP.Common.Logging;
using Cytanex.EAP.Common.DataSets;
using Cytanex.EAP.Common.RequestObjects;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common.Exceptions;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer.RequestObjekte;
using Cytanex.EAP.Common;
using Cytanex.EAP.Common.Interfaces;
using System.Data;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    /// <summary>
    /// Businesskomponente für die Fakturaberichtsdateien.
    /// </summary>
    internal class BcFakturaBerichtDatei : TimeSafeFIBUBcBasis
    {
        #region "Konstruktoren"
        /// <summary>
        /// Without a data access object; the tInvoiceRptFile adapter comes from mDatenzugriff.
        /// </summary>
        internal BcFakturaBerichtDatei() : base() { }
        internal BcFakturaBerichtDatei(FacDatenzugriff pDatenzugriff) : base(pDatenzugriff) { }
        #endregion

        #region "IBc Members"

        /// <summary>
        /// Setzt die Verbindung zwischen verschiedenen Adaptern für diese Businesskomponente
        /// </summary>
        protected override void AdapterVerbindungenSetzen()
        {
            // Links table tInvoiceRptFile to its adapter; the table name must match the dataset
            // table.
            base.VerbindeAdapterMitTabelle("tInvoiceRptFile", mDatenzugriff.tInvoiceRptFile());

        }

        /// <summary>
        /// Validiert das Datenset Fällt eine Regleverletzung auf so wird eine entsprechende 
        /// Exception geworfen.
        /// </summary>
        /// <param name="pDataSet">Datenset welches von der aufrufenden Methode neü gelesen bzw. geändert wurde.</param>
        public override void PrüfeRegeln(DataSet pDataSet)
        {
        }
        #endregion
    }
}
