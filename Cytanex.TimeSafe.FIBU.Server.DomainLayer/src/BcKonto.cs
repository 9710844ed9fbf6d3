/*
 * Business component for the account master data: it wires the adapter for tMasterAccounts and
 * defines no validation rules.
 */
namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    using System.Data;
    using Cytanex.EAP.Common.RequestObjects;
    using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;
    using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer.RequestObjekte;

    /// <summary>
    /// Business Klasse für die Kontenstammdaten.
    /// </summary>
    class BcKonto : TimeSafeFIBUBcBasis
    {
        #region Konstruktoren
        internal BcKonto()
        {
        }

        /// <summary>
        /// Takes a shared data access so that several components read through one FacDatenzugriff,
        /// as FacVerbuchen does before committing it once.
        /// </summary>
        internal BcKonto(FacDatenzugriff pDatenzugriff)
            : base(pDatenzugriff)
        {
        }
        #endregion

        protected override void AdapterVerbindungenSetzen()
        {
            VerbindeAdapterMitTabelle("tMasterAccounts", mDatenzugriff.tMasterAccounts());
        }


        /// <summary>
        /// Empty, so account data gets no rule check.
        /// </summary>
        public override void PrüfeRegeln(DataSet pDataSet)
        {

        }
    }
}
