using System.Data;
using System.Data.Common;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;


namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    /// <summary>
    /// Stellt die Geschäftslogik zur Tabelle tInvoiceRptDefinition dar.
    /// </summary>
    internal class BcFakturaBerichtDefinition : TimeSafeFIBUBcBasis
    {
        #region Konstruktoren
        // -----------------------------------------------------------------------
        /// <summary>
        /// Instanziert ein Objekt dieser Klasse.
        /// </summary>
        internal BcFakturaBerichtDefinition()
            : base()
        {
        }
        /// <summary>
        /// Instanziert ein Objekt dieser Klasse.
        /// </summary>
        /// <param name="pDatenzugriff">Das zu verwendende Datenzugriffsobjekt.</param>
        internal BcFakturaBerichtDefinition(FacDatenzugriff pDatenzugriff)
            : base(pDatenzugriff)
        {
        }
        #endregion Konstruktoren
        // -----------------------------------------------------------------------
        #region Private Methoden
        // -----------------------------------------------------------------------
        /// <summary>
        /// Setzt die diagnostischen und funktionalen Verbindungen zwischen Adaptern und Tabellen.
        /// </summary>
        protected override void AdapterVerbindungenSetzen()
        {
            // Binds only tInvoiceRptDefinition, so this component loads and saves only that table.
            base.VerbindeAdapterMitTabelle("tInvoiceRptDefinition", mDatenzugriff.tInvoiceRptDefinition());
        }
        /// <summary>
        /// Prüft die Regeln.
        /// </summary>
        /// <param name="pDataSet">Die zu überprüfenden Daten.</param>
        public override void PrüfeRegeln(DataSet pDataSet)
        {
            // -------------------------------------------------------------
            //    keine Regeln!!!
            // -------------------------------------------------------------
        }
        #endregion Private Methoden
    }
}
