/*
 * Business component for service data: it wires adapters for time, expense and material services,
 * lump sums, fee tasks, fees and tAccPayments, and adds no validation rules.
 */
namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    using System.Data;
    using Cytanex.EAP.Common.RequestObjects;
    using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;
    using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer.RequestObjekte;

    /// <summary>
    /// Business Klasse für Leistungen.
    /// </summary>
    class BcLeistungen : TimeSafeFIBUBcBasis
    {
        public BcLeistungen(FacDatenzugriff pDatenzugriff)
            : base(pDatenzugriff)
        {
        }

        public BcLeistungen()
        {
        }

        protected override void AdapterVerbindungenSetzen()
        {
            // FacVerbuchen.HoleLeistungen reads these tables through Lesen after master data and
            // invoices, into a DataSet whose constraints are switched off.
            VerbindeAdapterMitTabelle("tTimeServices", mDatenzugriff.tTimeServices());
            VerbindeAdapterMitTabelle("tExpenseServices", mDatenzugriff.tExpenseServices());
            VerbindeAdapterMitTabelle("tMaterialServices", mDatenzugriff.tMaterialServices());
            VerbindeAdapterMitTabelle("tLumpSums", mDatenzugriff.tLumpSums());
            VerbindeAdapterMitTabelle("tFeeTasks", mDatenzugriff.tFeeTasks());
            VerbindeAdapterMitTabelle("tFees", mDatenzugriff.tFees());
            VerbindeAdapterMitTabelle("tAccPayments", mDatenzugriff.tAccPayments());
        }


        /// <summary>
        /// Empty, so none of the seven service tables gets a rule check.
        /// </summary>
        public override void PrüfeRegeln(DataSet pDataSet)
        {

        }
    }
}
