using System.Data;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;
using Cytanex.TimeSafe.FIBU.Common;
using static Cytanex.TimeSafe.FIBU.Common.Konstanten;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common.Exceptions;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    /// <summary>
    /// Business-Komponente für die Organisation.
    /// </summary>
    internal class BcOrganisation : TimeSafeFIBUBcBasis
    {
        #region Konstruktoren

        /// <summary>
        /// Initialisiert eine neue Instanz der BcOrganisation-Klasse.
        /// </summary>
        internal BcOrganisation() { }

        /// <summary>
        /// Initialisiert eine neue Instanz der BcOrganisation-Klasse.
        /// </summary>
        /// <param name="pDatenzugriff">FacDatenzugriff</param>
        internal BcOrganisation(FacDatenzugriff pDatenzugriff)
            : base(pDatenzugriff)
        {
        }
        #endregion

        /// <summary>
        /// Verbindet die Adapter mit den entsprechenden Tabellen.
        /// </summary>
        protected override void AdapterVerbindungenSetzen()
        {
            // The table name "tOrganizations" must match the DataSet table. The adapter method
            // name is used exactly as the data access layer defines it.
            base.VerbindeAdapterMitTabelle("tOrganizations", mDatenzugriff.tOrganizations());
        }

        /// <summary>
        /// Prüft die Regeln beim Speichern.
        /// </summary>
        /// <param name="pDataSet"></param>
        public override void PrüfeRegeln(DataSet pDataSet)
        {

        }
    }
}
