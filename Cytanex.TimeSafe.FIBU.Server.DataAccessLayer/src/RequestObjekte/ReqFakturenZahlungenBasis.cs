using System;
using System.Data;
using Cytanex.EAP.Common.RequestObjects;
using Cytanex.EAP.Common.Exceptions;

namespace Cytanex.TimeSafe.FIBU.Server.DataAccessLayer.RequestObjekte
{
    /// <summary>
    /// Die Basisklasse für alle Fakturen/Zahlungs-Requests
    /// </summary>
    public class ReqFakturenZahlungenBasis : RequestBasis
    {
        /// <summary>
        /// Each filter field is nullable; a null value leaves its criterion out of the WHERE clause
        /// entirely.
        /// </summary>
        private DateTime? mDatumVon;
        private DateTime? mDatumBis;
        private int? mOrganisationsID;
        private int? mFakturaStatusID;
        private bool? mNurEinträgeOhneBeleg;
        /// <summary>
        /// The three column names are fixed by the derived class through the constructor and are
        /// inserted into SQL text unescaped, so they must be valid column expressions.
        /// </summary>
        private string mKolonnenNameDatum = string.Empty;
        private string mKolonnenNameDatumLang = string.Empty;
        private string mKolonnenNameBelegNrLang = string.Empty;

        /// <summary>
        /// Initialisiert eine Instanz der Klasse ReqFakturenZahlungenBasis
        /// </summary>
        /// <param name="pKolonnenNameDatum">Name zum Ansprechen der Parameter</param>
        /// <param name="pKolonnenNameDatumLang">der Datumskolonnennname für SQL Verwendung (z.B. tInvoices.dtDate)</param>
        /// <param name="pKolonnenNameBelegNrLang">der Kolonnenname für die Beleg Nr für die SQL Verwendung (z.B. tInvoices.lDocumentNo)</param>
        public ReqFakturenZahlungenBasis(string pKolonnenNameDatum, string pKolonnenNameDatumLang, string pKolonnenNameBelegNrLang)
        {
            // The short name is used only as the parameter base name, while the long names are
            // written into the SQL text.
            mKolonnenNameDatum = pKolonnenNameDatum;
            mKolonnenNameDatumLang = pKolonnenNameDatumLang;
            mKolonnenNameBelegNrLang = pKolonnenNameBelegNrLang;
        }

        #region RequestBasis Overrides
        /// <summary>
        /// Funktion zum Erzeugen des SQL Abfrage Strings (inkl. Sortierung)
        /// </summary>
        /// <param name="pTabellenName">Der Namen der Datenbanktabelle</param>
        /// <param name="pSELECT">Der SQL SELECT Anteil</param>
        /// <param name="pFROM">Der SQL FROM Anteil</param>
        /// <param name="pWHERE">Der SQL WHERE Anteil</param>
        protected override void SqlKriterienErzeugen(string pTabellenName, ref string pSELECT, ref string pFROM, ref string pWHERE)
        {
        }
        #endregion

        #region Protected Functions
        /// <summary>
        /// Methode zum Bestimmen des SQL Statements zur Bestimmung der Schlüsselfelder
        /// </summary>
        /// <param name="pTabellenName">die Tabelle für welche die Schlüsselfelder bestimmt werden sollen</param>
        /// <returns>der SQL String</returns>
        protected string BestimmeSchlüsselfeld(string pTabellenName)
        {
            // Maps a table name to its key column so the caller can join against a key subquery;
            // an empty result marks tables that receive no key restriction.
            switch (pTabellenName)
            {
                case "tInvoices": return "tInvoices.lInvoiceID";
                case "tPayments": return "tPayments.lPaymentID";
                case "tProjects": return "tProjects.lProjectID";
                case "tStructures": return "tStructures.lStructureID";
                case "tContacts": return "tContacts.lContactID";
                case "tOrganizations": return "tOrganizations.lOrganizationID";
                // These lookup tables share no key with the payment data, so they are returned
                // unrestricted.
                case "tMasterCurrencies":
                case "tMasterAccounts":
                case "tCostUnit":
                case "tInvoiceRptDefinition":
                case "tInvoiceRptFile": return string.Empty;
                default:
                    // An unlisted table name throws rather than producing an unfiltered query.
                    throw new EAPException(string.Format("SqlKriterienErzeugen soll eine Tabelle {0} erzeugen, die nicht definiert wurde", pTabellenName));
            }
        }

        /// <summary>
        /// Funktion zum Erzeugen des WHERE-Statements abhängend von den gesetzten Attributen und Filterkriterien.
        /// </summary>
        /// <returns>Liefert den auf die Kriterien angepassten WHERE-Teil der SQl-Abfrage</returns>
        protected string SqlWhereBedingungenErzeugen()
        {
            // Starts empty, so with no filters set the method returns an empty string and the
            // query is not restricted.
            string pWHERE = "";

            if (mDatumVon.HasValue)
            {
                // Both date bounds are created with the same base name, so ErzeugeNeuenParameter
                // must produce distinct parameter names when called twice with one name.
                string parameter = ErzeugeNeuenParameter(mKolonnenNameDatum, DbType.DateTime, mDatumVon);
                // Both bounds are inclusive; a date-only upper bound such as 31.01. at midnight
                // excludes later times on that day.
                WhereKriteriumHinzufügen(ref pWHERE, string.Format(" {0}>={1}", mKolonnenNameDatumLang, parameter));
            }
            if (mDatumBis.HasValue)
            {
                string parameter = ErzeugeNeuenParameter(mKolonnenNameDatum, DbType.DateTime, mDatumBis);
                WhereKriteriumHinzufügen(ref pWHERE, string.Format(" {0}<={1}", mKolonnenNameDatumLang, parameter));
            }
            if (mOrganisationsID.HasValue)
            {
                string parameter = ErzeugeNeuenParameter("lOrganizationID", DbType.Int32, mOrganisationsID);
                // The organisation column is fixed, so every query using this filter must join
                // tOrganizations.
                WhereKriteriumHinzufügen(ref pWHERE, string.Format(" {0}={1}", "tOrganizations.lOrganizationID", parameter));
            }
            if (mFakturaStatusID.HasValue)
            {
                string parameter = ErzeugeNeuenParameter("lMasterInvoiceStateID", DbType.Int32, mFakturaStatusID);
                // The status column is fixed to tInvoices, so every query using this filter must
                // join tInvoices.
                WhereKriteriumHinzufügen(ref pWHERE, string.Format(" {0}={1}", "tInvoices.lMasterInvoiceStateID", parameter));
            }
            // Only an explicit true filters; false and null both leave entries with and without a
            // document number.
            if (mNurEinträgeOhneBeleg.HasValue && mNurEinträgeOhneBeleg.Value)
            {
                // Takes no parameter because IS NULL compares against no value.
                WhereKriteriumHinzufügen(ref pWHERE, string.Format(" {0} IS NULL", mKolonnenNameBelegNrLang));
            }
            return pWHERE;
        }
        #endregion

        #region Eigenschaften
        /// <summary>
        /// das FIltervon Datum
        /// <remarks>der Filter-Wert wird mit >= verknüpft</remarks>
        /// </summary>
        public DateTime? DatumVon
        {
            get
            {
                return mDatumVon;
            }
            set
            {
                mDatumVon = value;
            }
        }

        /// <summary>
        /// das FIltervon Bis
        /// <remarks>der Filter-Wert wird mit <= verknüpft</remarks>
        /// </summary>
        public DateTime? DatumBis
        {
            get
            {
                return mDatumBis;
            }
            set
            {
                mDatumBis = value;
            }
        }

        /// <summary>
        /// Die ID der ausgangsorganisation
        /// </summary>
        public int? OrganisationsID
        {
            get
            {
                return mOrganisationsID;
            }
            set
            {
                mOrganisationsID = value;
            }
        }

        /// <summary>
        /// der eindeutige Fakturenstatus
        /// </summary>
        public int? FakturaStatusID
        {
            get
            {
                return mFakturaStatusID;
            }
            set
            {
                mFakturaStatusID = value;
            }
        }

        /// <summary>
        /// signalisiert nur die Einträge ohne Belegnummer bringen
        /// </summary>
        public bool? NurEinträgeOhneBeleg
        {
            get
            {
                return mNurEinträgeOhneBeleg;
            }
            set
            {
                mNurEinträgeOhneBeleg = value;
            }
        }
        #endregion
    }
}
