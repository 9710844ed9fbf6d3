/*
 * Static entry points that read and save master data for callers. Lesen fills the caller's dataset
 * through four business components in turn: master data, organisations, employees and settings,
 * each created without a data access object. Speichern saves through one component inside a
 * transaction, which it commits on success and rolls back on failure. Both methods wrap any
 * exception in a FacException that carries the dataset.
 */
using System;
using Cytanex.EAP.Common.Interfaces;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common.Exceptions;
using Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.Facades
{
    /// <summary>
    /// Fassade für die Anwendungsfälle im Zusammenhang mit den Stammdaten.
    /// </summary>
    public class FacStammdaten
    {
        #region ÖffentlicheMethoden
        public FacStammdaten()
        {
        }
        /// <summary>
        /// Gibt eine neue Facade zurück.
        /// </summary>
        public static FacStammdaten Neu
        {
            // Returns a fresh instance on each access; the class holds no state.
            get { return new FacStammdaten(); }
        }

        /// <summary>
        /// Lesen der Stammdaten.
        /// </summary>
        /// <param name="pDsStammdaten">Stammdaten werden in diesem Paramter zurückgegeben.</param>
        public static void Lesen(DsStammdaten pDsStammdaten)
        {
            try
            {

                BcStammdaten lBC = new BcStammdaten();
                // The caller's dataset is filled in place, so the result reaches the caller
                // through the parameter.
                lBC.Lesen(null, pDsStammdaten);

                BcOrganisation lBcOrganisation = new BcOrganisation();
                lBcOrganisation.Lesen(null, pDsStammdaten);

                BcMitarbeiter lBcMitarbeiter = new BcMitarbeiter();
                lBcMitarbeiter.Lesen(null, pDsStammdaten);

                BcEinstellung lBcEinstellung = new BcEinstellung();
                lBcEinstellung.Lesen(null, pDsStammdaten);
            }
            catch (Exception lException)
            {
                // Any failure in the four reads is wrapped with the detail StammdatenLesen.
                throw new FacException(FacException.ExceptionDetail.StammdatenLesen, "", lException, pDsStammdaten);
            }
        }
        /// <summary>
        /// Speichert die Stammdaten.
        /// </summary>
        /// <param name="pDsStammdaten">zu schreibende Stammdaten.</param>
        public static void Speichern(DsStammdaten pDsStammdaten)
        {
            // Transactional data access; the component below must use this same instance so that
            // Bestätigen and Verwerfen cover its writes.
            FacDatenzugriff lDatenzugriff = FacDatenzugriff.NeuMitTransaktionen;

            try
            {
                BcStammdaten lBC = new BcStammdaten(lDatenzugriff);
                lBC.Speichern(pDsStammdaten);

                lDatenzugriff.Bestätigen();
            }
            catch (Exception lException)
            {
                // Rolls back first, then rethrows wrapped with the detail StammdatenSpeichern.
                lDatenzugriff.Verwerfen();
                throw new FacException(FacException.ExceptionDetail.StammdatenSpeichern, "", lException, pDsStammdaten);
            }
        }
        #endregion
    }
}
