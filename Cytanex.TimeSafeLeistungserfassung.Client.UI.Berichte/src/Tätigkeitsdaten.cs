/*
 * Holds one row of activity report data: worked, billable and invoiced durations in seconds, plus
 * net revenue, gross revenue and expense, optionally tied to a group such as an employee,
 * department, cost center, cost unit, project type or revenue account. A row comes either from a
 * single time entry, whose figures are derived from the entry and from BcLeistungen, or from
 * totals the caller supplies. The caller-supplied overloads all chain to the constructor that
 * takes a sort index, and the grouped ones then fill group ID, label and sort key. Read-only
 * properties turn the stored totals into hourly rates and a billable percentage each time they are
 * read.
 */
using System.Diagnostics.CodeAnalysis;
using System;

using Cytanex.TimeSafeLeistungserfassung.Daten ;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces ;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik ;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

using LocalProperties=Cytanex.TimeSafeLeistungserfassung.Properties.Strings ;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Datentypen für Berichte auf Tätigkeiten.
    /// </summary>
    public class Tätigkeitsdaten : IBerichtDaten<Tätigkeitsdaten>
    {
        #region "Variablen"

        /// <summary>
        /// Source time entry; only the constructor taking a single TTimeService sets it, and every
        /// other constructor leaves it null.
        /// </summary>
        private TTimeService                mZeiteintrag                        ;
        /// <summary>
        /// Group fields are filled only by the grouped constructors: the ID is the group object's
        /// ID as text, the label is for display, and the sort key equals the label except in the
        /// no-group case. Rows built without a group object keep all three null.
        /// </summary>
        private string                      mGruppeID                           ;
        private string                      mGruppe                             ;
        private string                      mGruppeSortierung                   ;
        private string                      mBezeichnung                        ;
        /// <summary>
        /// Optional position of the activity within its group; null unless a caller passes one.
        /// </summary>
        private int?                        mSortierIndex                       ;

        /// <summary>
        /// Durations are whole seconds; the rate and percentage properties convert them to hours by
        /// dividing by 3600.
        /// </summary>
        private Int64                       mZeitGeleistetInSekunden            ;
        private Int64                       mZeitVerrechenbarInSekunden         ;
        private Int64                       mZeitVerrechnetInSekunden           ;
        /// <summary>
        /// The money figures are nullable, so a missing amount yields a null rate instead of a zero
        /// one.
        /// </summary>
        private decimal?                    mErtragNetto                        ;
        private decimal?                    mErtragBrutto                       ;
        private decimal?                    mAufwand                            ;

        #endregion

        #region Konstruktoren

        public Tätigkeitsdaten() { }

        /// <summary>
        /// Konstruktor für einen einzelnen Zeiteintrag.
        /// </summary>
        public Tätigkeitsdaten(Common.Interfaces.IKontext pKontext, TTimeService pZeiteintrag, TMasterCurrency pStammwährung, IWährungsrechner pRechner)
        {
            // Only this constructor keeps the entry; Bezeichnung, the group fields and
            // SortierIndex stay null for such a row.
            this.mZeiteintrag = pZeiteintrag ;

            // Worked time is the entry's full duration, whatever its rate or invoice state.
            mZeitGeleistetInSekunden = pZeiteintrag.LDuration ;

            // An entry with an hourly rate of zero counts as not billable at all: with LDuration
            // 3600 and LDurationInvoiced 1800 at rate 0, billable time is 0 rather than 1800.
            if (pZeiteintrag.DecHourlyRate == 0.0m)
            {
                mZeitVerrechenbarInSekunden = 0 ;
            }
            else
            {
                mZeitVerrechenbarInSekunden = pZeiteintrag.LDurationInvoiced ;
            }

            // Invoiced time counts only once the entry is linked to an invoice. It takes
            // LDurationInvoiced without the rate check above, so a rate-zero entry on an invoice
            // has billable time 0 but invoiced time equal to LDurationInvoiced.
            if (pZeiteintrag.TInvoice == null)
            {
                mZeitVerrechnetInSekunden = 0 ;
            }
            else
            {
                mZeitVerrechnetInSekunden = pZeiteintrag.LDurationInvoiced ;
            }

            // Net and gross revenue are computed by BcLeistungen with the given currency
            // converter, and either may be null.
            mErtragNetto  = BcLeistungen.LiefereNettoErtrag(pZeiteintrag, pRechner) ;
            mErtragBrutto = BcLeistungen.LiefereBruttoErtrag(pZeiteintrag, pRechner) ;

            // Expense also takes the context and the master currency, which the revenue calls do
            // not need.
            mAufwand      = BcLeistungen.LiefereAufwand(pKontext, pZeiteintrag, pStammwährung, pRechner) ;
        }

        /// <summary>
        /// Ungrouped row without a sort index; passes null on to the base constructor.
        /// </summary>
        public Tätigkeitsdaten(string pTätigkeit, Int64 pDauerInSekunden,Int64 pDauerVerrechenbarInSekunden,Int64 pDauerVerrechnetInSekunden, decimal? pNettoErtrag, decimal? pBruttoErtrag, decimal? pAufwand)
            : this((int?)null, pTätigkeit, pDauerInSekunden, pDauerVerrechenbarInSekunden, pDauerVerrechnetInSekunden, pNettoErtrag, pBruttoErtrag, pAufwand)
        {
        }

        /// <summary>
        /// Base constructor for every caller-supplied row. It stores name, sort index and figures
        /// exactly as given, with no check on the sign or consistency of the durations; the grouped
        /// overloads that chain here set the group fields afterwards.
        /// </summary>
        public Tätigkeitsdaten(int? pSortierIndex, string pTätigkeit, Int64 pDauerInSekunden,Int64 pDauerVerrechenbarInSekunden,Int64 pDauerVerrechnetInSekunden, decimal? pNettoErtrag, decimal? pBruttoErtrag, decimal? pAufwand)
        {
            this.mSortierIndex                       = pSortierIndex ;
            this.mBezeichnung                        = pTätigkeit ;
            this.mZeitGeleistetInSekunden            = pDauerInSekunden ;
            this.mZeitVerrechenbarInSekunden         = pDauerVerrechenbarInSekunden ;
            this.mZeitVerrechnetInSekunden           = pDauerVerrechnetInSekunden ;
            this.mErtragNetto                        = pNettoErtrag ;
            this.mErtragBrutto                       = pBruttoErtrag;
            this.mAufwand                            = pAufwand;
        }

        /// <summary>
        /// Employee row without a sort index; delegates to the overload below with a null index.
        /// </summary>
        public Tätigkeitsdaten(TEmployee pMitarbeiter, string pTätigkeit, Int64 pDauerInSekunden,Int64 pDauerVerrechenbarInSekunden,Int64 pDauerVerrechnetInSekunden, decimal? pNettoErtrag, decimal? pBruttoErtrag, decimal? pAufwand)
            : this(pMitarbeiter, null, pTätigkeit, pDauerInSekunden, pDauerVerrechenbarInSekunden, pDauerVerrechnetInSekunden, pNettoErtrag, pBruttoErtrag, pAufwand)
        {
        }

        public Tätigkeitsdaten(TEmployee pMitarbeiter, int? pSortierIndex, string pTätigkeit, Int64 pDauerInSekunden,Int64 pDauerVerrechenbarInSekunden,Int64 pDauerVerrechnetInSekunden, decimal? pNettoErtrag, decimal? pBruttoErtrag, decimal? pAufwand)
            : this(pSortierIndex, pTätigkeit, pDauerInSekunden, pDauerVerrechenbarInSekunden, pDauerVerrechnetInSekunden, pNettoErtrag, pBruttoErtrag, pAufwand)
        {
            // Unlike the other group kinds, this overload has no null branch: pMitarbeiter must
            // not be null, or the ID access throws a NullReferenceException.
            mGruppeID = pMitarbeiter.ID.ToString() ;
            // The employee's full name serves as both the shown label and the sort key.
            mGruppeSortierung = mGruppe = pMitarbeiter.GanzerName ;
        }

        public Tätigkeitsdaten(TDepartment pOrganisationseinheit, string pTätigkeit, Int64 pDauerInSekunden,Int64 pDauerVerrechenbarInSekunden,Int64 pDauerVerrechnetInSekunden, decimal? pNettoErtrag, decimal? pBruttoErtrag, decimal? pAufwand)
            : this(pOrganisationseinheit, null, pTätigkeit, pDauerInSekunden, pDauerVerrechenbarInSekunden, pDauerVerrechnetInSekunden, pNettoErtrag, pBruttoErtrag, pAufwand)
        {
        }

        public Tätigkeitsdaten(TDepartment pOrganisationseinheit, int? pSortierIndex, string pTätigkeit, Int64 pDauerInSekunden,Int64 pDauerVerrechenbarInSekunden,Int64 pDauerVerrechnetInSekunden, decimal? pNettoErtrag, decimal? pBruttoErtrag, decimal? pAufwand)
            : this(pSortierIndex, pTätigkeit, pDauerInSekunden, pDauerVerrechenbarInSekunden, pDauerVerrechnetInSekunden, pNettoErtrag, pBruttoErtrag, pAufwand)
        {
            // Without a department, both ID and sort key get a string of sixteen Z characters. All
            // such rows therefore share one group ID, and in an ascending alphabetical sort they
            // follow names that start with A through Y. The label comes from the localized
            // resources.
            if (pOrganisationseinheit == null)
            {
                mGruppeID         = mGruppeSortierung = "ZZZZZZZZZZZZZZZZ" ;
                mGruppe           = LocalProperties.BerichtKeineOrganisationsheit ;
            }
            else
            {
                // A named department uses its ID as text, and its designation is both label and
                // sort key.
                mGruppeID         = pOrganisationseinheit.ID.ToString() ;
                mGruppeSortierung = mGruppe = pOrganisationseinheit.StrDesignation ;
            }
        }

        public Tätigkeitsdaten(TCostCenter pKostenstelle, string pTätigkeit, Int64 pDauerInSekunden,Int64 pDauerVerrechenbarInSekunden,Int64 pDauerVerrechnetInSekunden, decimal? pNettoErtrag, decimal? pBruttoErtrag, decimal? pAufwand)
            : this(pKostenstelle, null, pTätigkeit, pDauerInSekunden, pDauerVerrechenbarInSekunden, pDauerVerrechnetInSekunden, pNettoErtrag, pBruttoErtrag, pAufwand)
        {
        }

        public Tätigkeitsdaten(TCostCenter pKostenstelle, int? pSortierIndex, string pTätigkeit, Int64 pDauerInSekunden,Int64 pDauerVerrechenbarInSekunden,Int64 pDauerVerrechnetInSekunden, decimal? pNettoErtrag, decimal? pBruttoErtrag, decimal? pAufwand)
            : this(pSortierIndex, pTätigkeit, pDauerInSekunden, pDauerVerrechenbarInSekunden, pDauerVerrechnetInSekunden, pNettoErtrag, pBruttoErtrag, pAufwand)
        {
            // Uses the same placeholder pattern as for departments but with a cost-center label; a
            // named cost center uses DisplayMember for both label and sort key.
            if (pKostenstelle == null)
            {
                mGruppeID         = mGruppeSortierung = "ZZZZZZZZZZZZZZZZ" ;
                mGruppe           = LocalProperties.BerichtKeineKostenstelle ;
            }
            else
            {
                mGruppeID         = pKostenstelle.ID.ToString() ;
                mGruppeSortierung = mGruppe = pKostenstelle.DisplayMember ;
            }
        }

        public Tätigkeitsdaten(TCostUnit pKostenträger, string pTätigkeit, Int64 pDauerInSekunden,Int64 pDauerVerrechenbarInSekunden,Int64 pDauerVerrechnetInSekunden, decimal? pNettoErtrag, decimal? pBruttoErtrag, decimal? pAufwand)
            : this(pKostenträger, null, pTätigkeit, pDauerInSekunden, pDauerVerrechenbarInSekunden, pDauerVerrechnetInSekunden, pNettoErtrag, pBruttoErtrag, pAufwand)
        {
        }

        public Tätigkeitsdaten(TCostUnit pKostenträger, int? pSortierIndex, string pTätigkeit, Int64 pDauerInSekunden,Int64 pDauerVerrechenbarInSekunden,Int64 pDauerVerrechnetInSekunden, decimal? pNettoErtrag, decimal? pBruttoErtrag, decimal? pAufwand)
            : this(pSortierIndex, pTätigkeit, pDauerInSekunden, pDauerVerrechenbarInSekunden, pDauerVerrechnetInSekunden, pNettoErtrag, pBruttoErtrag, pAufwand)
        {
            // Cost units follow the same scheme: a Z placeholder and a localized label when null,
            // otherwise DisplayMember.
            if (pKostenträger == null)
            {
                mGruppeID         = mGruppeSortierung = "ZZZZZZZZZZZZZZZZ" ;
                mGruppe           = LocalProperties.BerichtKeinKostenträger ;
            }
            else
            {
                mGruppeID         = pKostenträger.ID.ToString() ;
                mGruppeSortierung = mGruppe = pKostenträger.DisplayMember ;
            }
        }

        public Tätigkeitsdaten(TProjectType pProjekttyp, string pTätigkeit, Int64 pDauerInSekunden,Int64 pDauerVerrechenbarInSekunden,Int64 pDauerVerrechnetInSekunden, decimal? pNettoErtrag, decimal? pBruttoErtrag, decimal? pAufwand)
            : this(pProjekttyp, null, pTätigkeit, pDauerInSekunden, pDauerVerrechenbarInSekunden, pDauerVerrechnetInSekunden, pNettoErtrag, pBruttoErtrag, pAufwand)
        {
        }

        public Tätigkeitsdaten(TProjectType pProjekttyp, int? pSortierIndex, string pTätigkeit, Int64 pDauerInSekunden,Int64 pDauerVerrechenbarInSekunden,Int64 pDauerVerrechnetInSekunden, decimal? pNettoErtrag, decimal? pBruttoErtrag, decimal? pAufwand)
            : this(pSortierIndex, pTätigkeit, pDauerInSekunden, pDauerVerrechenbarInSekunden, pDauerVerrechnetInSekunden, pNettoErtrag, pBruttoErtrag, pAufwand)
        {
            // Project types follow the same scheme: a Z placeholder and a localized label when
            // null, otherwise DisplayMember.
            if (pProjekttyp == null)
            {
                mGruppeID         = mGruppeSortierung = "ZZZZZZZZZZZZZZZZ" ;
                mGruppe           = LocalProperties.BerichtKeinProjekttyp ;
            }
            else
            {
                mGruppeID         = pProjekttyp.ID.ToString() ;
                mGruppeSortierung = mGruppe = pProjekttyp.DisplayMember ;
            }
        }

        public Tätigkeitsdaten(TMasterAccount pErtragskonto, string pTätigkeit, Int64 pDauerInSekunden,Int64 pDauerVerrechenbarInSekunden,Int64 pDauerVerrechnetInSekunden, decimal? pNettoErtrag, decimal? pBruttoErtrag, decimal? pAufwand)
            : this(pErtragskonto, null, pTätigkeit, pDauerInSekunden, pDauerVerrechenbarInSekunden, pDauerVerrechnetInSekunden, pNettoErtrag, pBruttoErtrag, pAufwand)
        {
        }

        public Tätigkeitsdaten(TMasterAccount pErtragskonto, int? pSortierIndex, string pTätigkeit, Int64 pDauerInSekunden,Int64 pDauerVerrechenbarInSekunden,Int64 pDauerVerrechnetInSekunden, decimal? pNettoErtrag, decimal? pBruttoErtrag, decimal? pAufwand)
            : this(pSortierIndex, pTätigkeit, pDauerInSekunden, pDauerVerrechenbarInSekunden, pDauerVerrechnetInSekunden, pNettoErtrag, pBruttoErtrag, pAufwand)
        {
            // Revenue accounts also get the placeholder when null; otherwise _KontoNrBezeichnung
            // is both label and sort key.
            if (pErtragskonto == null)
            {
                mGruppeID         = mGruppeSortierung = "ZZZZZZZZZZZZZZZZ" ;
                mGruppe           = LocalProperties.BerichtKeinErtragskonto ;
            }
            else
            {
                mGruppeID         = pErtragskonto.ID.ToString() ;
                mGruppeSortierung = mGruppe = pErtragskonto._KontoNrBezeichnung ;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Der zugrundeliegende Zeiteintrag, nur bei Daten eines einzelnen Zeiteintrags gesetzt.
        /// </summary>
        public TTimeService Zeiteintrag
        {
            get { return mZeiteintrag ; }
        }

        /// <summary>
        /// Returns this same object, typed as Tätigkeitsdaten.
        /// </summary>
        public Tätigkeitsdaten Instanz
        {
            get { return this ; }
        }

        /// <summary>
        /// Die ID der im Report betrachteten Gruppe.
        /// </summary>
        public string GruppeID
        {
            get
            {
                return mGruppeID ;
            }
        }

        /// <summary>
        /// Die im jeweiligen Report betrachtete Gruppe.
        /// </summary>
        public string Gruppe
        {
            get
            {
                return mGruppe ;
            }
        }

        /// <summary>
        /// Die im jeweiligen Report betrachtete Gruppe, angepasst für eine korrekte Sortierung
        /// </summary>
        public string GruppeSortierung
        {
            get
            {
                return mGruppeSortierung ;
            }
        }

        /// <summary>
        /// Tätigkeitsbezeiehnung
        /// </summary>
        public string Bezeichnung
        {
            get
            {
                return mBezeichnung ;
            }
        }

        /// <summary>
        /// Sortierung der Tätigkeiten.
        /// </summary>
        /// <remarks>
        /// Nur für Teamberichte mit Hauptstatistik = Tätigkeiten innerhalb einer Guppe möglich,
        /// da in TS Tätigkeiten ein globaler Katalog sind.
        /// </remarks>
        public int? SortierIndex
        {
            get
            {
                return mSortierIndex ;
            }
        }

        /// <summary>
        /// Erbrachte Dauer in Sekunden
        /// </summary>
        public System.Int64 ZeitGeleistetInSekunden
        {
            get
            {
                return mZeitGeleistetInSekunden ;
            }
            // The setters let callers change totals after construction. The derived rates read
            // these properties, so they reflect any change made this way.
            set
            {
                mZeitGeleistetInSekunden = value ;
            }
        }

        /// <summary>
        /// Dauer in Sekunden, die auch verrechnet wird.
        /// </summary>
        public System.Int64 ZeitVerrechenbarInSekunden
        {
            get
            {
                return mZeitVerrechenbarInSekunden ;
            }
            set
            {
                mZeitVerrechenbarInSekunden = value ;
            }
        }

        /// <summary>
        /// Dauer in Sekunden, die auch verrechnet wurde.
        /// </summary>
        public System.Int64 ZeitVerrechnetInSekunden
        {
            get
            {
                return mZeitVerrechnetInSekunden ;
            }
            set
            {
                mZeitVerrechnetInSekunden = value ;
            }
        }

        public decimal? ErtragNetto
        {
            get
            {
                return mErtragNetto ;
            }
            set
            {
                mErtragNetto = value ;
            }
        }

        public decimal? ErtragBrutto
        {
            get
            {
                return mErtragBrutto ;
            }
            set
            {
                mErtragBrutto = value ;
            }
        }

        public decimal? Aufwand
        {
            get
            {
                return mAufwand ;
            }
            set
            {
                mAufwand = value ;
            }
        }

        /// <summary>
        /// Der durschnitliche interne und gewtewichtete Stundensatz 
        /// </summary>
        public decimal? DurchschnittlicherInternerSatz
        {
            get
            {
                // Returns null when there is no positive worked time or no expense, which also
                // avoids dividing by zero. Example: Aufwand 150 over 5400 s is 150 / 1.5 h = 100
                // per hour.
                if (ZeitGeleistetInSekunden > 0  && Aufwand != null)
                {
                    return Aufwand.Value / ((decimal)ZeitGeleistetInSekunden / 3600.0m) ;
                }
                else
                {
                    return null ;
                }
            }
        }

        /// <summary>
        /// Der durschnitliche externe und gewtewichtete Stundensatz 
        /// </summary>
        public decimal? DurchschnittlicherExternerSatz
        {
            get
            {
                // Works like the internal rate but uses net revenue: ErtragNetto 200 over 7200 s
                // gives 100 per hour.
                if (ZeitGeleistetInSekunden > 0  && ErtragNetto != null)
                {
                    return ErtragNetto.Value / ((decimal)ZeitGeleistetInSekunden / 3600.0m) ;
                }
                else
                {
                    return null ;
                }
            }
        }

        /// <summary>
        /// Der durschnitliche und gewtewichtete Stundensatz nur der verrechenbaren Dauer
        /// </summary>
        public decimal? ZeitVerrechenbarDurchschnittlicherStundensatz
        {
            get
            {
                // Divides net revenue by billable hours instead of worked hours. With positive
                // revenue and billable time below worked time, it is therefore higher than the
                // external rate: 200 over 3600 billable s gives 200 per hour.
                if (ZeitVerrechenbarInSekunden > 0 && ErtragNetto != null)
                {
                    return ErtragNetto.Value / ((decimal)ZeitVerrechenbarInSekunden / 3600.0m) ;
                }
                else
                {
                    return null ;
                }
            }
        }

        /// <summary>
        /// Der verrechenbare Anteil an der geleisteten Zeit in Prozent.
        /// </summary>
        public decimal? ZeitVerrechenbarInProzent
        {
            get
            {
                // Casts both operands to decimal before dividing so the long division does not
                // truncate: 2700 billable of 3600 worked seconds gives 75. Returns null when no
                // time was worked, and the result can exceed 100 if a caller sets billable time
                // above worked time.
                if (ZeitGeleistetInSekunden > 0)
                {
                    return (decimal)ZeitVerrechenbarInSekunden / (decimal)ZeitGeleistetInSekunden * 100.0m ;
                }
                else
                {
                    return null ;
                }
            }
        }

        #endregion

        private decimal? Zero2Null(decimal pWert)
        {
            if (pWert == 0.0m)
            {
                return null ;
            }
            else
            {
                return pWert ;
            }
        }
    }
}
