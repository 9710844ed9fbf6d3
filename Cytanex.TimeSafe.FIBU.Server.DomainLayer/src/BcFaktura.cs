/*
 * Business component for invoices. Its adapter setup pairs the tInvoices and tInvCurFactors table
 * names with adapters from FacDatenzugriff, and its rule check is empty.
 */
using System.Data;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;


namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    internal class BcFaktura : TimeSafeFIBUBcBasis
    {
        internal BcFaktura():base()
        {
 		}

		internal BcFaktura(FacDatenzugriff pDatenzugriff):base(pDatenzugriff)
        {
		}

		protected override void AdapterVerbindungenSetzen()
		{
			VerbindeAdapterMitTabelle("tInvoices", mDatenzugriff.tInvoices());
            // tInvCurFactors holds the per-invoice rows that HoleUmrechnungsfaktor prefers over
            // master currency factors.
            VerbindeAdapterMitTabelle("tInvCurFactors", mDatenzugriff.tInvCurFactors());
		}

        public override void PrüfeRegeln(DataSet pDataSet)
		{
		}		
    }
}
