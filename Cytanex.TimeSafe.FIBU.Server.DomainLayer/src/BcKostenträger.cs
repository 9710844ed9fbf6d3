/*
 * Business component whose adapter setup pairs only the tCostUnit table name with the adapter that
 * FacDatenzugriff returns for it; its rule check is empty.
 */
using System.Data;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;


namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    internal class BcKostenträger : TimeSafeFIBUBcBasis
    {
        internal BcKostenträger():base()
        {
 		}

		internal BcKostenträger(FacDatenzugriff pDatenzugriff):base(pDatenzugriff)
        {
		}

		protected override void AdapterVerbindungenSetzen()
		{
			VerbindeAdapterMitTabelle("tCostUnit", mDatenzugriff.tCostUnit());
		}

        public override void PrüfeRegeln(DataSet pDataSet)
		{
		}		
    }
}
