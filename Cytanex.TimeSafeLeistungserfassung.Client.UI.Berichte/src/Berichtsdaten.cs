using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Berichtsdaten
    /// </summary>
    public partial class Berichtsdaten: IZusätzlicheAttribute
    {
        /// <summary>
        /// Instanz des Berichtsdatentyps für die Berichte.
        /// </summary>
        public Berichtsdaten Instanz => this;

        /// <summary>
        /// Globales Berichtsdecorator
        /// </summary>
        public IBerichtDecorator BerichtDecorator { get; private set; }

        /// <summary>
        /// Mitarbeiter im Bericht.
        /// </summary>
        public TEmployee Mitarbeiter { get; private set; }

        private List<Monat> mMonate;

        /// <summary>
        /// Neue Berichtsdaten für einen Mitarbeiter in einem Jahr.
        /// </summary>
        /// <param name="pMitarbeiter">Der Mitarbeiter für den die Berichtsdaten abgefragt werden sollen.</param>
        /// <param name="pBerichtDecorator">Der Berichtsdecorators was die Berechnungen erstellt</param>
        /// <param name="pJahr">Jahr</param>
        public Berichtsdaten(TEmployee pMitarbeiter, IBerichtDecorator pBerichtDecorator, int pJahr)
        {
            this.Mitarbeiter = pMitarbeiter;
            this.BerichtDecorator = pBerichtDecorator;
            // A null employee leaves the percentages at zero, the carry-over null and the month
            // list unset; the month properties and the indexer then throw, while the attribute
            // lookups still answer with KeinAttributWert.
            if (pMitarbeiter == null)
            {
                return;
            }

            // Someone who entered during the year is measured on their entry date, not on 1
            // January, because before entry there is no employment rate to report. Someone who
            // entered on or before 1 January uses 1 January.
            if (pMitarbeiter.DtEntryDate.Date > new DateTime(pJahr, 1, 1))
            {
                this.AnstellungErsterTagImJahrInProzent =
                    BcMitarbeiter.LiefereAnstellungInProzent(pBerichtDecorator.Kontext, pMitarbeiter, pMitarbeiter.DtEntryDate.Date);
            }
            else
            {
                this.AnstellungErsterTagImJahrInProzent =
                    BcMitarbeiter.LiefereAnstellungInProzent(pBerichtDecorator.Kontext, pMitarbeiter, new DateTime(pJahr, 1, 1));
            }

            this.AnstellungLetzterTagImJahrInProzent =
                BcMitarbeiter.LiefereAnstellungInProzent(pBerichtDecorator.Kontext, pMitarbeiter, new DateTime(pJahr, 12, 31));

            this.AnstellungAktuellInProzent = BcMitarbeiter.LiefereAnstellungInProzent(pBerichtDecorator.Kontext, pMitarbeiter, DateTime.Today);

            // Only the first holiday entitlement dated in the report year is used; further entries
            // for the same year are ignored. Without one, the carry-over stays null and is printed
            // as a blank.
            var vKorrektur = pMitarbeiter.Ferienansprüche.FirstOrDefault(x => x.DtDate.Year == pJahr);

            if (vKorrektur == null)
            {
                this.ÜbertragVorjahr = null;
            }
            else
            {
                this.ÜbertragVorjahr = vKorrektur.DecCarry;
            }

            mMonate = new List<Monat>(12);

            // Months 1 to 12 go into positions 0 to 11, which the indexer and the month properties
            // rely on.
            for (int i = 1; i < 13; i++)
            {
                this.mMonate.Add(new Monat(pMitarbeiter, new DateTime(pJahr, i, 1), new DateTime(pJahr, i, DateTime.DaysInMonth(pJahr, i)), pBerichtDecorator));
            }
        }

        /// <summary>
        /// Greift auf die datenmengen per Index Monat zu; Januar = 0, Februar = 1...
        /// </summary>
        /// <param name="pMonat"></param>
        /// <returns></returns>
        public Monat this[int pMonat]
        {
            // The index is zero-based (January = 0); values outside 0 to 11 throw.
            get => this.mMonate[pMonat];
        }

        /// <summary>
        /// Januar Berichtsdaten
        /// </summary>
        public Monat Januar => this.mMonate[0];

        /// <summary>
        /// Februar Berichtsdaten
        /// </summary>
        public Monat Februar => this.mMonate[1];

        /// <summary>
        /// März Berichtsdaten
        /// </summary>
        public Monat März => this.mMonate[2];

        /// <summary>
        /// April Berichtsdaten
        /// </summary>
        public Monat April => this.mMonate[3];

        /// <summary>
        /// Mai Berichtsdaten
        /// </summary>
        public Monat Mai => this.mMonate[4];

        /// <summary>
        /// Juni Berichtsdaten
        /// </summary>
        public Monat Juni => this.mMonate[5];

        /// <summary>
        /// Juli Berichtsdaten
        /// </summary>
        public Monat Juli => this.mMonate[6];

        /// <summary>
        /// August Berichtsdaten
        /// </summary>
        public Monat August => this.mMonate[7];

        /// <summary>
        /// September Berichtsdaten
        /// </summary>
        public Monat September => this.mMonate[8];

        /// <summary>
        /// Oktober Berichtsdaten
        /// </summary>
        public Monat Oktober => this.mMonate[9];

        /// <summary>
        /// November Berichtsdaten
        /// </summary>
        public Monat November => this.mMonate[10];

        /// <summary>
        /// Dezember Berichtsdaten
        /// </summary>
        public Monat Dezember => this.mMonate[11];

        /// <summary>
        /// Anstellung in Prozent am ersten tag diesen Berichtsjahres
        /// </summary>
        public decimal AnstellungErsterTagImJahrInProzent { get; private set; }

        /// <summary>
        /// Anstellung in Prozent am ersten tag diesen Berichtsjahres
        /// </summary>
        public string AnstellungErsterTagImJahrFormatiert
        {
            get
            {
                // Whole percentages print without decimals, e.g. 80 gives "80", while 62.5 uses
                // the report's amount format.
                return this.AnstellungErsterTagImJahrInProzent
                    .ToString(this.AnstellungErsterTagImJahrInProzent % 1 == 0 ? "n0" : this.BerichtDecorator.BeträgeFormatString);
            }
        }

        /// <summary>
        /// Anstellung in Prozent am letzten Tag des Berichtsjahres
        /// </summary>
        public decimal AnstellungLetzterTagImJahrInProzent { get; private set; }

        /// <summary>
        /// Anstellung in Prozent am letzten Tag des Berichtsjahres
        /// </summary>
        public string AnstellungLetzterTagImJahrFormatiert
        {
            get
            {
                return this.AnstellungLetzterTagImJahrInProzent
                    .ToString(this.AnstellungLetzterTagImJahrInProzent % 1 == 0 ? "n0" : this.BerichtDecorator.BeträgeFormatString);
            }
        }

        /// <summary>
        /// Anstellung in Prozent ausgehend vom aktuellen Datum.
        /// </summary>
        public decimal AnstellungAktuellInProzent { get; private set; }

        /// <summary>
        /// Anstellung in Prozent ausgehend vom aktuellen Datum.
        /// </summary>
        public string AnstellungAktuellFormatiert
        {
            get
            {
                return this.AnstellungAktuellInProzent
                    .ToString(this.AnstellungAktuellInProzent % 1 == 0 ? "n0" : this.BerichtDecorator.BeträgeFormatString);
            }
        }

        /// <summary>
        /// Überträge aus dem Vorjahr in Tage
        /// </summary>
        public decimal? ÜbertragVorjahr { get; private set; }

        /// <summary>
        /// Überträge aus dem Vorjahr in Tage Formatiert.
        /// </summary>
        public string ÜbertragVorjahrFormatiert
        {
            get
            {
                if (this.ÜbertragVorjahr.HasValue)
                {
                    // Carry-over days always print with two decimals, e.g. 3.5 gives "3.50",
                    // independent of the report's amount format.
                    return this.ÜbertragVorjahr.Value.ToString("n2");
                }
                else
                {
                    // A single space rather than an empty string keeps the report field printing
                    // as a blank when there is no carry-over.
                    return " ";
                }
            }
        }

        /// <summary>
        /// Datensatz für einen Monat mit Zeit- & Feriensaldo.
        /// </summary>
        public partial class Monat
        {
            /// <summary>
            /// Initialisiert die Neuen Monatsdaten
            /// </summary>
            /// <param name="pMitarbeiter">Mitarbeiter für den die Berichtsdaten abgefragt werden sollen</param>
            /// <param name="pVon">Start von-bis aus dem Monatsbericht</param>
            /// <param name="pBis">Ende von-bis aus dem Monatsbericht</param>
            /// <param name="pBerichtDecorator">Berichtsdecorator</param>
            public Monat(TEmployee pMitarbeiter, DateTime pVon, DateTime pBis, IBerichtDecorator pBerichtDecorator)
            {
                this.BerichtDecorator = pBerichtDecorator;

                // A month gets no balances when the employee entered after its end or left before
                // its start; both stay null so the formatted values show blanks instead of figures
                // outside employment.
                if (pMitarbeiter.DtEntryDate.Date > pBis || (pMitarbeiter.DtExitDate.HasValue && pMitarbeiter.DtExitDate.Value.Date < pVon))
                {
                    this.ZeitsaldoInSekunden = null;
                    this.FeriensaldoInTagen = null;
                }
                else
                {
                    // Balances are taken at the month's end date.
                    this.ZeitsaldoInSekunden =
                        BcMitarbeiter.BerechneZeitsaldoInSekunden(pBerichtDecorator.Kontext, pMitarbeiter, pBis, false);
                    this.FeriensaldoInTagen =
                        BcMitarbeiter.BerechneFeriensaldoInTagen(pBerichtDecorator.Kontext, pMitarbeiter, pBis, false);
                }
            }

            /// <summary>
            /// Berichtsdecorator
            /// </summary>
            public IBerichtDecorator BerichtDecorator { get; private set; }

            /// <summary>
            /// Zeitsaldo für den Mitarbeiter zum Monatsende des Monats wenn dieser
            /// im aktuellen Monatsbericht eingetragen ist. Andereweise wird NULL geliefert.
            /// </summary>
            public long? ZeitsaldoInSekunden { get; private set; }

            /// <summary>
            /// Zeitsaldo für den Mitarbeiter zum Monatsende des Monats wenn dieser
            /// im aktuellen Monatsbericht eingetragen ist. Andereweise wird NULL geliefert.
            /// </summary>
            public string ZeitsaldoFormatiert
            {
                // Formatting, including the null case, is left to the decorator.
                get { return this.BerichtDecorator.KonvertiereSekundenInString(this.ZeitsaldoInSekunden); }
            }

            /// <summary>
            /// Feriensaldo für den Mitarbeiter zum Monatsende des Monats wenn dieser
            /// im aktuellen Monatsbericht eingetragen ist. Andereweise wird NULL geliefert.
            /// </summary>
            public decimal? FeriensaldoInTagen = 0.0m;

            /// <summary>
            /// Feriensaldo für den Mitarbeiter zum Monatsende des Monats wenn dieser
            /// im aktuellen Monatsbericht eingetragen ist. Andereweise wird NULL geliefert.
            /// </summary>
            public string FeriensaldoFormatiert
            {
                get
                {
                    if (this.FeriensaldoInTagen.HasValue)
                    {
                        return this.FeriensaldoInTagen.Value.ToString(this.BerichtDecorator.BeträgeFormatString);
                    }
                    else
                    {
                        // A single space keeps the field blank for months outside employment.
                        return " ";
                    }
                }
            }
        }

        /// <summary>
        /// Liefert den Attributwert zu einem Attribut von Mitarbeiter, wenn dieser vorhanden ist, ansonsten
        /// wird <see cref="KeinAttributWert"/> geliefert.
        /// <para>
        /// Auf diese Weise kann auch auf nicht existierende Attribute zugegriffen werden, um mit 
        /// .<see cref="AttributWert.WertFormatiert"/> den formatierten Inhalt zu lesen.
        /// </para>
        /// </summary>
        /// <param name="pAttributID">ID des Attributes</param>
        /// <returns>Den Wert, oder eine Instanz von <see cref="KeinAttributWert"/>.</returns>
        public AttributWert LiefereAttributWert(Guid pAttributID)
        {
            // Without an employee a KeinAttributWert is returned, so report fields can still read
            // WertFormatiert instead of failing on null.
            if (this.Mitarbeiter == null) return new KeinAttributWert();
            return this.Mitarbeiter.LiefereAttributWert(pAttributID);
        }

        /// <summary>
        /// Liefert String des Attributwert zu einem Attribut von Mitarbeiter, wenn dieser vorhanden ist, ansonsten
        /// wird einen leeren Leerzeile geliefert.
        /// </summary>
        /// <param name="pAttributID">ID des Attributes</param>
        /// <returns></returns>
        public String LiefereAttributWertFormatiert(Guid pAttributID)
        {
            return this.LiefereAttributWert(pAttributID).WertFormatiert;
        }
    }
}
