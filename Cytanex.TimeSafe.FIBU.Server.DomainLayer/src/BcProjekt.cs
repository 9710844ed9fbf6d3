/*
 * Business component that pairs both the tProjects and tStructures table names with adapters from
 * FacDatenzugriff, so one component covers both tables; its rule check is empty.
 */
using System.Data;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;


namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
	internal class BcProjekt : TimeSafeFIBUBcBasis
	{
		internal BcProjekt()
            : base()
        {
		}

		internal BcProjekt(FacDatenzugriff pDatenzugriff)
            : base(pDatenzugriff)
        {
		}

		protected override void AdapterVerbindungenSetzen()
		{
			VerbindeAdapterMitTabelle("tProjects", mDatenzugriff.tProjects());
		    VerbindeAdapterMitTabelle("tStructures", mDatenzugriff.tStructures());
		}

		public override void PrüfeRegeln(DataSet pDataSet)
		{
		}


	}
}
