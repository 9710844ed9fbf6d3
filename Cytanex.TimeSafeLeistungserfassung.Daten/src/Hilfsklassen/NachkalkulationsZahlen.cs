using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    /// <summary>
    /// Nachkalkulation von Projekte.
    /// </summary>
    public class NachkalkulationsZahlen : IProjektControlling
    {
        private NachkalkulationsRecord mTotalRecord;

        private List<NachkalkulationsRecord> mRecords;

        /// <summary>
        /// Holt bzw. setzt die Eigenschaft, ob die Pauschalen Ertrag, Aufwand in der Zeilen Zeit zugerechnet werden muss.
        /// Standart-Wert von dieser Eigenschaft ist true.
        /// </summary>
        public bool ErtragAufwandPauschalenZuZeitErtragAufwandZählen { get; set; } = true;

        /// <summary>
        /// Holt bzw. setzt die Eigenschaft,
        /// ob die Homorare Ertrag, Aufwand in der Zeilen Zeit zugerechnet werden muss.
        /// Standart-Wert von dieser Eigenschaft ist true.
        /// </summary>
        public bool ErtragAufwandHonorareZuZeitErtragAufandZählen { get; set; } = true;

        /// <summary>
        /// Konstruktor der Nachkalkulations-Zahlenklasse.
        /// </summary>
        /// <param name="pProjekt">Das Projekt das nachkalkuliert werden soll.</param>
        public NachkalkulationsZahlen(TProject pProjekt)
        {
            this.Projekt = pProjekt;
            // The Total record is kept apart from this list, so totalling over mRecords never
            // counts it.
            this.mRecords = new List<NachkalkulationsRecord>(8)
                               {
                                   new NachkalkulationsRecord(NachkalkulationsRecord.RecordTyp.Zeit),
                                   new NachkalkulationsRecord(NachkalkulationsRecord.RecordTyp.Spesen),
                                   new NachkalkulationsRecord(NachkalkulationsRecord.RecordTyp.Material),
                                   new NachkalkulationsRecord(NachkalkulationsRecord.RecordTyp.Pauschalen),
                                   new NachkalkulationsRecord(NachkalkulationsRecord.RecordTyp.Honorare),
                                   new NachkalkulationsRecord(NachkalkulationsRecord.RecordTyp.Akontoverrechnung),
                                   new NachkalkulationsRecord(NachkalkulationsRecord.RecordTyp.Akontogutschrift)
                               };

            // Handlers are attached once per record. The records never leave this object, so
            // nothing is detached.
            foreach (
                NachkalkulationsRecord lRecord in this.mRecords)
            {
                lRecord.ErtragNichtVerrechnetGeändert += this.lRecord_ErtragNichtVerrechnetGeändert;
                lRecord.ErtragVerrechnetGeändert += this.lRecord_ErtragVerrechnetGeändert;
                lRecord.ErtragBezahltGeändert += this.lRecord_ErtragBezahltGeändert;
                lRecord.AufwandGeändert += this.lRecord_AufwandGeändert;
            }

            this.mTotalRecord = new NachkalkulationsRecord(NachkalkulationsRecord.RecordTyp.Total);
        }

        private NachkalkulationsRecord LiefereZeitRecord()
        {
            return
                this.mRecords.Find(delegate(NachkalkulationsRecord NachkalkulationsRecord) { return NachkalkulationsRecord.Art == NachkalkulationsRecord.RecordTyp.Zeit; });
        }

        /// <summary>
        /// Each time the value is assigned, the whole amount moves to Zeit, so repeated "+=" on a
        /// Pauschalen record accumulates in Zeit.
        /// </summary>
        private void lRecord_ErtragNichtVerrechnetGeändert(NachkalkulationsRecord pRecord)
        {
            if (!this.MussRecordZusätzlichZuZeitErtragAufwandGezähltWerden(pRecord))
            {
                return;
            }

            this.LiefereZeitRecord().ErtragNichtVerrechnet += pRecord.ErtragNichtVerrechnet;
            // Zeroing the source again fires its change event, but the record's mEreignisseMelden
            // flag is false during the handler, so this write does not loop back. Pauschalen or
            // Honorare amounts therefore end up only in the Zeit record.
            pRecord.ErtragNichtVerrechnet = 0;
        }


        private void lRecord_ErtragVerrechnetGeändert(NachkalkulationsRecord pRecord)
        {
            if (!this.MussRecordZusätzlichZuZeitErtragAufwandGezähltWerden(pRecord))
            {
                return;
            }

            this.LiefereZeitRecord().ErtragVerrechnetNichtBezahlt += pRecord.ErtragVerrechnetNichtBezahlt;
            pRecord.ErtragVerrechnetNichtBezahlt = 0;
        }

        private void lRecord_ErtragBezahltGeändert(NachkalkulationsRecord pRecord)
        {
            if (!this.MussRecordZusätzlichZuZeitErtragAufwandGezähltWerden(pRecord))
            {
                return;
            }

            this.LiefereZeitRecord().ErtragVerrechnetBezahlt += pRecord.ErtragVerrechnetBezahlt;
            pRecord.ErtragVerrechnetBezahlt = 0;
        }

        private void lRecord_AufwandGeändert(NachkalkulationsRecord pRecord)
        {
            if (!this.MussRecordZusätzlichZuZeitErtragAufwandGezähltWerden(pRecord))
            {
                return;
            }

            this.LiefereZeitRecord().Aufwand += pRecord.Aufwand;
            pRecord.Aufwand = 0;
        }

        /// <summary>
        /// Only Pauschalen and Honorare are ever folded into Zeit, each controlled by its own
        /// switch; changing a switch after values are set does not move them back.
        /// </summary>
        private bool MussRecordZusätzlichZuZeitErtragAufwandGezähltWerden(NachkalkulationsRecord pRecord)
        {
            switch (pRecord.Art)
            {
                case NachkalkulationsRecord.RecordTyp.Pauschalen:
                    return this.ErtragAufwandPauschalenZuZeitErtragAufwandZählen;
                case NachkalkulationsRecord.RecordTyp.Honorare:
                    return this.ErtragAufwandHonorareZuZeitErtragAufandZählen;
                case NachkalkulationsRecord.RecordTyp.Zeit:
                case NachkalkulationsRecord.RecordTyp.Spesen:
                case NachkalkulationsRecord.RecordTyp.Material:
                case NachkalkulationsRecord.RecordTyp.Akontoverrechnung:
                case NachkalkulationsRecord.RecordTyp.Akontogutschrift:
                case NachkalkulationsRecord.RecordTyp.Total:
                default:
                    {
                        return false;
                    }
            }
        }


        /// <summary>
        /// Liefert ein <see cref="NachkalkulationsRecord"/> vom eingegeben Typ.
        /// </summary>
        /// <param name="pRecordTyp">Record-Typ, des zurückzuliefernden <see cref="NachkalkulationsRecord"/>-Objekts.</param>
        /// <returns><see cref="NachkalkulationsRecord"/>-Objekt vom angegebenen Typ.</returns>
        public NachkalkulationsRecord this[NachkalkulationsRecord.RecordTyp pRecordTyp]
        {
            get
            {
                if (pRecordTyp == NachkalkulationsRecord.RecordTyp.Total)
                {
                    return this.mTotalRecord;
                }

                // Returns null for a type that is not in the list; Total is answered separately.
                return this.mRecords.Find(delegate(NachkalkulationsRecord lNachkalkulationsRecord) { return lNachkalkulationsRecord.Art == pRecordTyp; });
            }
        }

        /// <summary>
        /// Liefert die Records für erbrachte Leistungen.
        /// </summary>
        /// <remarks>
        /// Totalsummezeile wird hier nicht angegeben
        /// </remarks>
        public List<NachkalkulationsRecord> LeistungenRecords
        {
            get
            {
                // This is the live list, so changes by callers affect the totals.
                return this.mRecords;
            }
        }

        /// <summary>
        /// Liefert die verschiedenen Nachkalkulations-Records.
        /// </summary>
        public List<NachkalkulationsRecord> Records
        {
            get
            {
                // Returns a new list with Total appended last, so adding to it does not change
                // this object.
                return new List<NachkalkulationsRecord>(this.mRecords) { this.mTotalRecord };
            }
        }

        /// <summary>
        /// Berechnet die Total-Zeile.
        /// </summary>
        public void BerechneTotal()
        {
            // Reset first so repeated calls do not add to previous totals. The Total record has no
            // handlers, so these writes only store values.
            this.mTotalRecord.ErtragNichtVerrechnet = 0;
            this.mTotalRecord.ErtragVerrechnetNichtBezahlt = 0;
            this.mTotalRecord.ErtragVerrechnetBezahlt = 0;
            this.mTotalRecord.Aufwand = 0;

            foreach (NachkalkulationsRecord lRecord in this.mRecords)
            {
                this.mTotalRecord.ErtragNichtVerrechnet += lRecord.ErtragNichtVerrechnet;
                this.mTotalRecord.ErtragVerrechnetNichtBezahlt += lRecord.ErtragVerrechnetNichtBezahlt;
                this.mTotalRecord.ErtragVerrechnetBezahlt += lRecord.ErtragVerrechnetBezahlt;
                this.mTotalRecord.Aufwand += lRecord.Aufwand;
            }
        }

        #region Implementation of IProjektControlling

        #region Implementation of IProjektAuswertung

        /// <summary>
        /// Liefert oder setzt die Eigenschaft das Start-Datum der Leistungs-Erfassung.
        /// </summary>
        public DateTime? LeistungenAbDatum { get; set; }

        /// <summary>
        /// Liefert oder setzt die Eigenschaft das End-Datum der Leistungs-Erfassung.
        /// </summary>
        public DateTime? LeistungenBisDatum { get; set; }

        #endregion

        /// <summary>
        /// Liefert die Projekt-Definition.
        /// </summary>
        public TProject Projekt { get; private set; }

        /// <summary>
        /// Liefert die Eigenschaft bis zu welchem Datum die Kontrolle der Projektführung bis zum Heutigen Datum in der Projektcontrolling erfolgen muss. 
        /// Falls in der <see cref="LeistungenBisDatum"/> das heutiges Datum überschritten wurde, dann wird diese dementsprechend aktualisiert.
        /// </summary>
        public DateTime KontrolleBis
        {
            get
            {
                // The result is today or the later of the start and end dates, never earlier than
                // today.
                DateTime lBisDatum = DateTime.Today;

                if (this.LeistungenAbDatum.HasValue)
                {
                    if (this.LeistungenAbDatum.Value > lBisDatum)
                    {
                        lBisDatum = this.LeistungenAbDatum.Value;
                    }
                }
                if (this.LeistungenBisDatum.HasValue)
                {
                    if (this.LeistungenBisDatum.Value > lBisDatum)
                    {
                        lBisDatum = this.LeistungenBisDatum.Value;
                    }
                }

                return lBisDatum;
            }
        }

        #endregion
    }
}
