/*
 * Business component for master data. It pairs currencies, invoice states, accounts and tax keys
 * with adapters from FacDatenzugriff, and adds no rule checks of its own.
 */
using System.Data;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;


namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    internal class BcStammdaten : TimeSafeFIBUBcBasis
    {
        /// <summary>
        /// The two constructors differ only in where the data access facade comes from.
        /// </summary>
        public BcStammdaten(FacDatenzugriff pDatenzugriff)
            : base( pDatenzugriff)
        {
        }

        public BcStammdaten( )
            : base()
        {
        }

        protected override void AdapterVerbindungenSetzen()
		{
		    // tMasterCurrencies is the table whose decFactor HoleUmrechnungsfaktor reads when an
		    // invoice has no factor rows of its own.
		    VerbindeAdapterMitTabelle("tMasterCurrencies", mDatenzugriff.tMasterCurrencies());
			VerbindeAdapterMitTabelle("tMasterInvoiceState", mDatenzugriff.tMasterInvoiceState());
			VerbindeAdapterMitTabelle("tMasterAccounts", mDatenzugriff.tMasterAccounts());
			VerbindeAdapterMitTabelle("tMasterTaxKeys", mDatenzugriff.tMasterTaxKeys());
		}

		public override void PrüfeRegeln(DataSet pDataSet)
		{
		}


	}
}
