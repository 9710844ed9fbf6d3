using System.Data;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;
using Cytanex.TimeSafe.FIBU.Common;
using static Cytanex.TimeSafe.FIBU.Common.Konstanten;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common.Exceptions;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    /// <summary>
    /// Business-Komponente für die Währung.
    /// </summary>
    internal class BcWährung : TimeSafeFIBUBcBasis
    {
        #region Konstruktoren

        /// <summary>
        /// Initialisiert eine neue Instanz der BcWährung-Klasse.
        /// </summary>
        internal BcWährung() { }

        /// <summary>
        /// Initialisiert eine neue Instanz der BcWährung-Klasse.
        /// </summary>
        /// <param name="pDatenzugriff">FacDatenzugriff</param>
        internal BcWährung(FacDatenzugriff pDatenzugriff)
            : base(pDatenzugriff)
        {
        }
        #endregion

        /// <summary>
        /// Verbindet die Adapter mit den entsprechenden Tabellen.
        /// </summary>
        protected override void AdapterVerbindungenSetzen()
        {
            // Only tMasterCurrencies is bound. PrüfeRegeln has no rules, so saving accepts any
            // currency row.
            base.VerbindeAdapterMitTabelle("tMasterCurrencies", mDatenzugriff.tMasterCurrencies());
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
