using System.Data;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;
using Cytanex.TimeSafe.FIBU.Common;
using static Cytanex.TimeSafe.FIBU.Common.Konstanten;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common.Exceptions;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    /// <summary>
    /// Business-Komponente für den Mitarbeiter.
    /// </summary>
    internal class BcMitarbeiter : TimeSafeFIBUBcBasis
    {
        #region Konstruktoren

        /// <summary>
        /// Initialisiert eine neue Instanz der BcMitarbeiter-Klasse.
        /// </summary>
        internal BcMitarbeiter() { }

        /// <summary>
        /// Initialisiert eine neue Instanz der BcMitarbeiter-Klasse.
        /// </summary>
        /// <param name="pDatenzugriff">FacDatenzugriff</param>
        internal BcMitarbeiter(FacDatenzugriff pDatenzugriff)
            : base(pDatenzugriff)
        {
        }
        #endregion

        /// <summary>
        /// Verbindet die Adapter mit den entsprechenden Tabellen.
        /// </summary>
        protected override void AdapterVerbindungenSetzen()
        {
            // Only tEmployees is bound. PrüfeRegeln is empty, so no rules are checked when saving.
            base.VerbindeAdapterMitTabelle("tEmployees", mDatenzugriff.tEmployees());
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
