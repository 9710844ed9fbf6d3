using System;
using System.Linq;
using System.Data;

using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common.Exceptions;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer.RequestObjekte;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents {
    /// <summary>
    /// Exports the financial accounting related amounts.
    /// </summary>
    internal class BcExport : TimeSafeFIBUBcBasis
    {
        #region "Konstruktoren"

        /// <summary>
        /// Sichert die übernommenen Verbindungsparameter.
        /// </summary>
        /// <param name="pDatenzugriff">The <see cref="FacDatenzugriff">data access object</see>.</param>
        public BcExport(FacDatenzugriff pDatenzugriff) : base(pDatenzugriff) { }

        /// <summary>
        /// The default constructor.
        /// </summary>
        public BcExport() { }

        #endregion

        #region "IBc Members"

        /// <summary>
        /// Setzt die Verbindung zwischen verschiedenen Adaptern für diese Businesskomponente
        /// </summary>
        protected override void AdapterVerbindungenSetzen()
        {
            // nop
        }

        /// <summary>
        /// Validiert das Datenset Fällt eine Regleverletzung auf so wird eine entsprechende
        /// Exception geworfen.
        /// </summary>
        /// <param name="pDataSet">
        /// Datenset welches von der aufrufenden Methode neü gelesen bzw. geändert wurde.
        /// </param>
        public override void PrüfeRegeln(DataSet pDataSet) {
            // The cast needs the passed dataset to be a DsStammdaten with table tMasterCurrencies.
            DsStammdaten.tMasterCurrenciesDataTable dt = (DsStammdaten.tMasterCurrenciesDataTable)pDataSet.Tables["tMasterCurrencies"];
            // Deleted rows are skipped; only current rows are checked.
            foreach (DataRow lRow in dt.Select("", "", DataViewRowState.CurrentRows))
            {
                    DsStammdaten.tMasterCurrenciesRow lCurrency = (DsStammdaten.tMasterCurrenciesRow)lRow;
                    // Every currency needs a debtor account, because all revenue and payment
                    // postings use it; the first currency without one stops the export.
                    if (lCurrency.IsstrDebtorAccountNoNull())
                    {
                        throw new RegelException(RegelException.ExceptionDetail.DebitorenKontiNichtVollständig, lCurrency.strCurrency);
                    }
                }
        }
        #endregion

        /// <summary>
        /// Master data is checked before any posting is built, so a missing debtor account fails
        /// before datasets are changed.
        /// </summary>
        public void BildeBuchungssätze(DsFakturenZahlungen pDsFakturenZahlungen, DsStammdaten pDsStammdaten, ApplikationsEinstellungen pEinstellungen)
        {
            this.PrüfeRegeln(pDsStammdaten);
            // The factory picks the variant; the results are written into the passed datasets.
            BcBuchungssatzHersteller lBuchungssatzHersteller = BcBuchungssatzHerstellerFactory.Neu(pEinstellungen);
            lBuchungssatzHersteller.BildeBuchungssätze(pDsFakturenZahlungen, pDsStammdaten); 
        }
    }
}
