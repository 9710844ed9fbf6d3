/*
 * Loads invoices, payments and services for booking and turns invoices and payments into booking
 * records. Each load opens its own transactional data access and switches off constraints. A
 * series of business components then fills one DataSet through that access, the relations are
 * built, and the access is committed; on failure it is rolled back and the error is rethrown as a
 * FacException carrying the DataSet. The public HoleFakturenUndZahlungen always loads payments,
 * and loads invoices on top only when VAT is accounted as Vereinbart.
 */
namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.Facades
{
    using System;
    using System.Reflection;
    using Cytanex.EAP.Common.DataSets;
    using Cytanex.EAP.Common.Logging;
    using Cytanex.EAP.Common.RequestObjects;
    using Cytanex.TimeSafe.FIBU.Common;
    using Cytanex.TimeSafe.FIBU.Common.DataSets;
    using Cytanex.TimeSafe.FIBU.Common.Exceptions;
    using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;
    using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer.RequestObjekte;
    using Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents;

    public class FacVerbuchen
    {
        /// <summary>
        /// One logger for the class, named after the declaring type found through reflection.
        /// </summary>
        private static readonly ILogger mLogger = LogFactory.Neu(MethodBase.GetCurrentMethod().DeclaringType);

        #region Konstruktoren
        public FacVerbuchen()
        {
        }

        public static FacVerbuchen Neu
        {
            // Returns a fresh instance on every read.
            get { return new FacVerbuchen(); }
        }
        #endregion
        

        #region Export
        public void BildeBuchungssätze(DsFakturenZahlungen pDsFakturenZahlungen, DsStammdaten pDsStammdaten)
        {
            mLogger.Log(Level.Debug, string.Concat(MethodBase.GetCurrentMethod().Name, " Start"));
            try
            {
                BcExport lBcExport = new BcExport();

                lBcExport.BildeBuchungssätze(pDsFakturenZahlungen, pDsStammdaten, GlobaleDaten.Einstellungen);
            }
            catch (Exception ex)
            {
                // Any failure, whatever its type, is wrapped as VerbuchenBuchungssätzeBilden with
                // the DataSet attached; the finally block still logs the end.
                throw new FacException(FacException.ExceptionDetail.VerbuchenBuchungssätzeBilden, string.Empty, ex, pDsFakturenZahlungen);
            }
            finally
            {
                mLogger.Log(Level.Debug, string.Concat(MethodBase.GetCurrentMethod().Name, " Ende"));
            }
        }


        public void HoleFakturenUndZahlungen(DateTime? pDatumVon, DateTime? pDatumBis, int? pOrganisationsID, int? pFakturaStatusID,
                DsFakturenZahlungen pDsFakturenZahlungen)
        {
            // Clearing first makes every call start from an empty DataSet, so rows from earlier
            // date or organisation filters don't mix in.
            pDsFakturenZahlungen.Clear();

            ReqZahlungen lReqZahlungen = new ReqZahlungen();
            lReqZahlungen.DatumVon = pDatumVon;
            lReqZahlungen.DatumBis = pDatumBis;
            lReqZahlungen.OrganisationsID = pOrganisationsID;
            lReqZahlungen.FakturaStatusID = pFakturaStatusID;
            // When the BelegNrExport setting is off, only entries without a Beleg are requested;
            // when it is on, entries with one are included too.
            lReqZahlungen.NurEinträgeOhneBeleg = !GlobaleDaten.Einstellungen.BelegNrExport;
            this.HoleFakturenUndZahlungen(lReqZahlungen, pDsFakturenZahlungen);

            // Runs after the payment load but before the invoice load, so it resets _bExport only
            // on invoices already brought in with the payments; rows added by the second load keep
            // whatever value they get there.
            foreach (DsFakturenZahlungen.tInvoicesRow lInvoicesRow in pDsFakturenZahlungen.tInvoices)
            {
                lInvoicesRow._bExport = false;
            }

            // Under Vereinbart, invoices are loaded as well, with the same filters, into the same
            // DataSet; otherwise only what the payment request returns is present.
            if (GlobaleDaten.Einstellungen.Mehrwertsteuerverrechnung == Konstanten.Mehrwertsteuerverrechnung.Vereinbart)
            {
                ReqFakturen lReqFakturen = new ReqFakturen();
                lReqFakturen.DatumVon = pDatumVon;
                lReqFakturen.DatumBis = pDatumBis;
                lReqFakturen.OrganisationsID = pOrganisationsID;
                lReqFakturen.FakturaStatusID = pFakturaStatusID;
                lReqFakturen.NurEinträgeOhneBeleg = !GlobaleDaten.Einstellungen.BelegNrExport;
                this.HoleFakturenUndZahlungen(lReqFakturen, pDsFakturenZahlungen);
            }
        }


        /// <summary>
        /// Fills a new DsLeistungen with master data, invoices and services in one transactional
        /// access and returns it; the end message is logged only on success.
        /// </summary>
        private DsLeistungen HoleLeistungen(IRequest pRequest)
        {
            mLogger.Log(Level.Debug, string.Concat(MethodBase.GetCurrentMethod().Name, " Start"));

            DsLeistungen lDsLeistungen = new DsLeistungen();
            FacDatenzugriff lFacDatenzugriff = DataAccessLayer.FacDatenzugriff.NeuMitTransaktionen;
            try
            {
                // Constraints stay off while tables are filled one by one, so child rows can
                // arrive before their parents; relations are built only after all reads.
                lDsLeistungen.EnforceConstraints = false;

                BcStammdaten lBcStammdaten = new BcStammdaten(lFacDatenzugriff);
                lBcStammdaten.Lesen(pRequest, lDsLeistungen);

                BcFaktura lBcFaktura = new BcFaktura(lFacDatenzugriff);
                lBcFaktura.Lesen(pRequest, lDsLeistungen);

                BcLeistungen lBcLeistungen = new BcLeistungen(lFacDatenzugriff);
                lBcLeistungen.Lesen(pRequest, lDsLeistungen);

                DataSetHelper.ErzeugeStrengeBeziehungen(lDsLeistungen);

                // The commit happens only after every read and the relation step have succeeded;
                // any exception before it causes a rollback and is wrapped together with the
                // partly filled DataSet.
                lFacDatenzugriff.Bestätigen();

                mLogger.Log(Level.Debug, string.Concat(MethodBase.GetCurrentMethod().Name, "Ende"));

                return lDsLeistungen;
            }
            catch (Exception ex)
            {
                lFacDatenzugriff.Verwerfen();
                throw new FacException(FacException.ExceptionDetail.VerbuchenLeistungenLesen, string.Empty, ex, lDsLeistungen);
            }
        }


        /// <summary>
        /// Shared loader for both request types; the caller's DataSet is filled in place and
        /// nothing is returned.
        /// </summary>
        private void HoleFakturenUndZahlungen(IRequest pRequest, DsFakturenZahlungen pDsFakturenZahlungen)
        {
            mLogger.Log(Level.Debug, string.Concat(MethodBase.GetCurrentMethod().Name, " Start"));

            FacDatenzugriff lFacDatenzugriff = DataAccessLayer.FacDatenzugriff.NeuMitTransaktionen;
            try
            {
                pDsFakturenZahlungen.EnforceConstraints = false;

                // Master tables are read before the invoices, and the same FacDatenzugriff is
                // passed to every component, so all reads go through one access that is committed
                // or rolled back once.
                BcKonto lBcKonto = new BcKonto(lFacDatenzugriff);
                lBcKonto.Lesen(pRequest, pDsFakturenZahlungen);

                BcWährung lBcWährung = new BcWährung(lFacDatenzugriff);
                lBcWährung.Lesen(pRequest, pDsFakturenZahlungen);

                BcKostenträger lBcKostenträger = new BcKostenträger(lFacDatenzugriff);
                lBcKostenträger.Lesen(pRequest, pDsFakturenZahlungen);

                BcFakturaBerichtDefinition lBcFakturaBerichtDefinition = new BcFakturaBerichtDefinition(lFacDatenzugriff);
                lBcFakturaBerichtDefinition.Lesen(pRequest, pDsFakturenZahlungen);

                BcFakturaBerichtDatei lBcFakturaBerichtDatei = new BcFakturaBerichtDatei(lFacDatenzugriff);
                lBcFakturaBerichtDatei.Lesen(pRequest, pDsFakturenZahlungen);

                BcOrganisation lBcOrganisation = new BcOrganisation(lFacDatenzugriff);
                lBcOrganisation.Lesen(pRequest, pDsFakturenZahlungen);

                BcKontakt lBcKontakt = new BcKontakt(lFacDatenzugriff);
                lBcKontakt.Lesen(pRequest, pDsFakturenZahlungen);

                BcProjekt lBcProjekt = new BcProjekt(lFacDatenzugriff);
                lBcProjekt.Lesen(pRequest, pDsFakturenZahlungen);

                BcFaktura lBcFaktura = new BcFaktura(lFacDatenzugriff);
                lBcFaktura.Lesen(pRequest, pDsFakturenZahlungen);

                // Payment rows are read only for a ReqZahlungen; a ReqFakturen call adds only
                // invoices and master data.
                if (pRequest is ReqZahlungen)
                {
                    BcZahlung lBcZahlung = new BcZahlung(lFacDatenzugriff);
                    lBcZahlung.Lesen(pRequest, pDsFakturenZahlungen);
                }

                DataSetHelper.ErzeugeStrengeBeziehungen(pDsFakturenZahlungen);

                lFacDatenzugriff.Bestätigen();

                mLogger.Log(Level.Debug, string.Concat(MethodBase.GetCurrentMethod().Name, "Ende"));
            }
            catch (Exception ex)
            {
                lFacDatenzugriff.Verwerfen();
                throw new FacException(FacException.ExceptionDetail.VerbuchenFakturenUndZahlungenLesen, string.Empty, ex, pDsFakturenZahlungen);
            }
        }
        #endregion
    }
}
