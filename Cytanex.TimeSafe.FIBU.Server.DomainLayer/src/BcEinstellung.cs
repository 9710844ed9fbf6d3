/*
 * Business component for the tSettings table: it only wires the data adapter for that table and
 * defines no validation.
 */
namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    using System.Data;
    using Cytanex.EAP.Common.RequestObjects;
    using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;
    using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer.RequestObjekte;

    class BcEinstellung : TimeSafeFIBUBcBasis
    {
        internal BcEinstellung()
        {
        }

        internal BcEinstellung(FacDatenzugriff pDatenzugriff)
            : base(pDatenzugriff)
        {
        }

        protected override void AdapterVerbindungenSetzen()
        {
            VerbindeAdapterMitTabelle("tSettings", mDatenzugriff.tSettings());
        }


        /// <summary>
        /// Left empty, so no rule is checked for settings data.
        /// </summary>
        public override void PrüfeRegeln(DataSet pDataSet)
        {

        }
    }
}
