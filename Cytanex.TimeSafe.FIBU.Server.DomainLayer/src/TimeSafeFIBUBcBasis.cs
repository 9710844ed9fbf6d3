/*
 * Base class for the business components here. It holds the data access facade, and each subclass
 * registers its table adapters while it is being built. Reading and saving pass the whole DataSet
 * to the inherited SelectAlleTabellen and UpdateAlleTabellen.
 */
using System.Data;
using Cytanex.EAP.DomainLayer;
using Cytanex.EAP.Common.Logging;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;
using Cytanex.EAP.Common.RequestObjects;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
	internal abstract class TimeSafeFIBUBcBasis : Cytanex.EAP.DomainLayer.BcBasis
	{

		protected FacDatenzugriff mDatenzugriff;

		internal TimeSafeFIBUBcBasis()
		{
			// mDatenzugriff must be set before AdapterVerbindungenSetzen runs, because the
			// overrides read it; those overrides run before subclass constructor bodies, so they
			// cannot rely on subclass fields.
			mDatenzugriff = FacDatenzugriff.Neu;
			AdapterVerbindungenSetzen();
		}

		internal TimeSafeFIBUBcBasis(FacDatenzugriff pDatenzugriff)
		{
			mDatenzugriff = pDatenzugriff;
			AdapterVerbindungenSetzen();
		}

		protected abstract void AdapterVerbindungenSetzen();

		internal virtual void Speichern(DataSet pDataSet)
		{
			UpdateAlleTabellen(pDataSet);
		}

		internal virtual void Lesen(IRequest pRequest, DataSet pDataSet)
		{
			SelectAlleTabellen(pRequest, pDataSet);
		}

		internal virtual void Lesen(DataSet pDataSet)
		{
			// Reads without a request object by passing null.
			SelectAlleTabellen(null, pDataSet);
		}

		/// <summary>
		/// GetCurrentMethod runs inside this class's static initializer, so the single logger is
		/// keyed to TimeSafeFIBUBcBasis and shared by all subclasses.
		/// </summary>
		protected static readonly ILogger mLogger = LogFactory.Neu(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
	}
}
