/*
 * Computes the figures of one employee for a report period. It covers employment percentage,
 * target and actual working time, vacation taken, time and vacation balances, and the cost,
 * productive, billable and billed time with their net revenue, taken from a given list of time
 * services. Every public constructor funnels into the private one, which does all the calculation
 * once and stores the results in fields. If that constructor gets no employee or a missing date,
 * it stops early and all figures keep their zero defaults. The getters derive ratios and hourly
 * averages from the stored values when they are read. The formatted variants use the report
 * decorator's format string and its seconds-to-text conversion, and show "-" where a value is
 * missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class Mitarbeiterdaten : Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IZusätzlicheAttribute, IBerichtDaten<Mitarbeiterdaten>
    {
		/// <summary>
		/// Taken from the decorator in the constructor and passed to every calculation call.
		/// </summary>
		private IKontext mKontext;

		private TEmployee mMitarbeiter;
		/// <summary>
		/// Set only by the project-member constructor. Otherwise it stays null, so the project rate
		/// is null and the leader flag is false.
		/// </summary>
		private TProjectTeam mProjektMitglied;
        /// <summary>
        /// Supplies the context, the number format string and the seconds-to-text conversion for
        /// all formatted properties.
        /// </summary>
        protected IBerichtDecorator mBerichtDecorator;

        /// <summary>
        /// These zero values are what the report shows whenever the constructor returns early.
        /// </summary>
        private decimal mAnstellungInProzent = 0.0M;
        private long mSollArbeitszeitTagBei100ProzentInSekunden = 0;
		private long mSollArbeitszeitInSekunden = 0;
		private long mIstArbeitszeitInSekunden = 0;
		private decimal mFerienbezugInTagen = 0.0M;
		private long mZeitsaldoInSekunden = 0;
		private decimal mFeriensaldoInTagen = 0.0M;

		private decimal mAufwand = 0.0M;
        private decimal mErtragProduktiveZeitleistungen = 0.0M;
        private decimal mErtragVerrechenbareZeitleistungen = 0.0M;
        private decimal mErtragVerrechneteZeitleistungen = 0.0M;

        private long mProduktiveZeitInSekunden = 0;
        private long mVerrechenbareZeitInSekunden = 0;
        private long mVerrechneteZeitInSekunden = 0;

        /// <summary>
        /// The employee is null, so the private constructor returns early and every figure stays
        /// zero. The dates given here have no effect.
        /// </summary>
        public Mitarbeiterdaten(IBerichtDecorator pBerichtDecorator) : this(pMitarbeiter: null, pBerichtDecorator, pVonDatum: DateTime.Today, pBisDatum: DateTime.Today)
        {
        }

        /// <summary>
        /// Mitarbeiterdaten mit Daten des Projekts initialisieren.
        /// </summary>
        /// <param name="pProjektMitglied">Das Projektmitglied, für welches die Daten berechnet werden sollen.</param>
        public Mitarbeiterdaten(TProjectTeam pProjektMitglied, IBerichtDecorator pBerichtDecorator) :
            this(pProjektMitglied.TEmployee, pBerichtDecorator, pVonDatum: null, pBisDatum: null, new List<TTimeService>(), pProjektMitglied, pProjektIDUngleich: null)
        {
        }
		
		/// <summary>
		/// Mitarbeiterdaten mit Zeiteingaben des Mitarbeiters initialisieren.
		/// </summary>
		/// <param name="pMitarbeiter">Der Mitarbeiter, für welchen die Daten berechnet werden sollen.</param>
		/// <param name="pVonDatum">Der Beginn des Zeitraums.</param>
		/// <param name="pBisDatum">Das Ende des Zeitraums.</param>
        public Mitarbeiterdaten(TEmployee pMitarbeiter, IBerichtDecorator pBerichtDecorator, DateTime pVonDatum, DateTime pBisDatum) :
            this(pMitarbeiter, pBerichtDecorator, pVonDatum, pBisDatum, new List<TTimeService>(), null)
        {
        }

		public Mitarbeiterdaten(TEmployee pMitarbeiter, IBerichtDecorator pBerichtDecorator, DateTime pVonDatum, DateTime pBisDatum, List<TTimeService> pZeitleistungen, int? pProjektIDUngleich) :
            this(pMitarbeiter, pBerichtDecorator, pVonDatum, pBisDatum, pZeitleistungen, pProjektMitglied: null, pProjektIDUngleich)
		{
		}

		/// <summary>
		/// Does all the work. Calls in the context need the context, so it is taken from the
		/// decorator before the early-exit check.
		/// </summary>
		private Mitarbeiterdaten(TEmployee pMitarbeiter, IBerichtDecorator pBerichtDecorator, DateTime? pVonDatum, DateTime? pBisDatum, List<TTimeService> pZeitleistungen, TProjectTeam pProjektMitglied, int? pProjektIDUngleich)
        {
			mMitarbeiter = pMitarbeiter;
			mProjektMitglied = pProjektMitglied;

			mBerichtDecorator = pBerichtDecorator;
		
			mKontext = pBerichtDecorator.Kontext;

			// A missing employee or date leaves every field at its default.
			if (mMitarbeiter == null || !pVonDatum.HasValue || !pBisDatum.HasValue)
			{
				return;
			}
			// Employment percentage can change over time, so it is read for one reference date
			// derived from the period.
			DateTime lStichtag = B0001_MitarbeiterPräsenzzeit.LiefereStichtagFürAnstellungsverhältnis(mMitarbeiter, pVonDatum, pBisDatum);
			mAnstellungInProzent = BcMitarbeiter.LiefereAnstellungInProzent(mKontext, mMitarbeiter, lStichtag);
            // This is a per-day figure that does not depend on the employee.
            mSollArbeitszeitTagBei100ProzentInSekunden = BcMitarbeiter.BerechneSollarbeitszeitProTagBei100ProzentAnstellungInSekunden(mKontext);

            mSollArbeitszeitInSekunden = BcMitarbeiter.BerechneSollarbeitszeitInSekunden(mKontext, mMitarbeiter.ID, pVonDatum.Value, pBisDatum.Value);
			// Only the actual working time takes the project exclusion. Target time, vacation and
			// balances cover all projects.
			mIstArbeitszeitInSekunden = BcMitarbeiter.LiefereIstArbeitszeitInSekunden(mKontext, mMitarbeiter.ID, pVonDatum, pBisDatum, pProjektIDUngleich);
			mFerienbezugInTagen = BcMitarbeiter.BerechneFerienbezügeInTagen(mKontext, mMitarbeiter.ID, pVonDatum.Value, pBisDatum.Value);
			// Both balances are computed up to the end date only; the start of the period does not
			// enter them.
			mZeitsaldoInSekunden = BcMitarbeiter.BerechneZeitsaldoInSekunden(mKontext, mMitarbeiter, pBisDatum.Value, true);
			mFeriensaldoInTagen = BcMitarbeiter.BerechneFeriensaldoInTagen(mKontext, mMitarbeiter, pBisDatum.Value, false);

			if (pProjektIDUngleich != null)
			{
				// Drops the entries of the excluded project before every sum below. For example,
				// with exclusion 5, all entries with ProjektID 5 are ignored for cost, productive,
				// billable and billed figures.
				pZeitleistungen = pZeitleistungen.Where(lZeitleistung => lZeitleistung.ProjektID != (int)pProjektIDUngleich).ToList();
			}
			// The cost is summed in the base currency, which is passed for both currency
			// arguments, over entries of every billing status.
			mAufwand = BcLeistungen.BildeSummeAufwand(mKontext, pZeitleistungen.ToList<ILeistung>(), mKontext.SystemEinstellungen.Stammwährung, mKontext.SystemEinstellungen.Stammwährung, Verrechnungsstatus.Konstanten.Alle);

			var lProduktiveZeitleistungen = pZeitleistungen.Where(lZeitleistung => lZeitleistung.BProductive).ToList();
			// Productive time sums the full duration, while the billable and billed sums below use
			// the invoiced duration.
			mProduktiveZeitInSekunden = lProduktiveZeitleistungen.Sum(x => x.LDuration);
			mErtragProduktiveZeitleistungen = BcLeistungen.BildeSummeNettoErtrag(mKontext, lProduktiveZeitleistungen.ToList<ILeistung>(), mKontext.SystemEinstellungen.Stammwährung, Verrechnungsstatus.Konstanten.Alle);

			// Billable means an invoiced duration above zero and a non-zero hourly rate. An entry
			// can be counted both here and as billed, so the categories overlap and need not add
			// up to the actual time.
			var lVerrechenbareZeitleistungen = pZeitleistungen.Where(lZeitleistung => lZeitleistung.LDurationInvoiced > 0 && lZeitleistung.DecHourlyRate != 0.0M).ToList();
			mVerrechenbareZeitInSekunden = lVerrechenbareZeitleistungen.Sum(x => x.LDurationInvoiced);
			mErtragVerrechenbareZeitleistungen = BcLeistungen.BildeSummeNettoErtrag(mKontext, lVerrechenbareZeitleistungen.ToList<ILeistung>(), mKontext.SystemEinstellungen.Stammwährung, Verrechnungsstatus.Konstanten.Alle);

			// Billed means an invoiced duration above zero and an attached invoice, whatever the
			// hourly rate is.
			var lVerrechneteZeitleistungen = pZeitleistungen.Where(lZeitleistung => lZeitleistung.LDurationInvoiced > 0 && lZeitleistung.TInvoice != null).ToList();
			mVerrechneteZeitInSekunden = lVerrechneteZeitleistungen.Sum(x => x.LDurationInvoiced);
			mErtragVerrechneteZeitleistungen = BcLeistungen.BildeSummeNettoErtrag(mKontext, lVerrechneteZeitleistungen.ToList<ILeistung>(), mKontext.SystemEinstellungen.Stammwährung, Verrechnungsstatus.Konstanten.Alle);
        }

        public Mitarbeiterdaten Instanz
        {
            get
            {
                return this;
            }
        }

        public TEmployee Mitarbeiter
        {
            get
            {
                return mMitarbeiter;
            }
        }

        public string Name
        {
            get
            {
				return mMitarbeiter.GanzerName;
            }
        }

        public string Organisationseinheit
        {
            get
            {
                // "-" stands in the report for an employee without a department.
                if (mMitarbeiter.TDepartment == null)
                {
                    return "-";
                }

				return mMitarbeiter.TDepartment.StrDesignation;
            }
        }

        public decimal? StundensatzImProjekt
        {
            get
            {
                // Null whenever the object was not built from a project member.
                return mProjektMitglied?.DecHourlyRate;
            }
        }

        public string StundensatzImProjektFormatiert
        {
            get
            {
                decimal? du = this.StundensatzImProjekt;
                if (!du.HasValue)
                {
                    return "-";
                }
                else
                {
                    return du.Value.ToString(mBerichtDecorator.BeträgeFormatString);
                }
            }
        }

        public bool IstProjektleiter
        {
            get
            {
                return mProjektMitglied?.BProjectLeader ?? false;
            }
        }

        public string IstProjektleiterFormatiert
        {
            get
            {
                // Turns the leader flag into the Yes or No text from Strings.
                return IstProjektleiter ? Cytanex.TimeSafeLeistungserfassung.Properties.Strings.Ja : Cytanex.TimeSafeLeistungserfassung.Properties.Strings.Nein;
            }
        }

        public decimal AnstellungStichtagInProzent
        {
            get
            {
                return mAnstellungInProzent;
            }
            set
            {
                mAnstellungInProzent = value;
            }
        }

        public string AnstellungStichtagInProzentFormatiert
        {
            get
            {
                // The percentage is formatted with the amounts format, and "%" is appended.
                return mAnstellungInProzent.ToString(mBerichtDecorator.BeträgeFormatString) + "%";
            }
        }

        /// <summary>
        /// Sollarbeitszeit in Sekunden für 100% Anstellung.
        /// </summary>
        public long SollArbeitszeitBei100ProzentInSekunden
        {
            get
            {
                // Returns the per-day target for full employment, not a total for the period.
                return mSollArbeitszeitTagBei100ProzentInSekunden;
            }
        }

        /// <summary>
        /// Sollarbeitszeit für 100% Anstellung.
        /// </summary>
        public string SollArbeitszeitBei100ProzentInSekundenFormatiert
        {
            get
            {
                return mBerichtDecorator.KonvertiereSekundenInString(SollArbeitszeitBei100ProzentInSekunden);
            }
        }

        /// <summary>
        /// Ist-Arbeitszeit in Sekunden.
        /// </summary>
        public long IstArbeitszeitInSekunden
        {
            get
            {
                return mIstArbeitszeitInSekunden;
            }
            set
            {
                mIstArbeitszeitInSekunden = value;
            }
        }

        /// <summary>
        /// Ist-Arbeitszeit formatiert.
        /// </summary>
        public string IstArbeitszeitFormatiert
        {
            get
            {
                return mBerichtDecorator.KonvertiereSekundenInString(IstArbeitszeitInSekunden);
            }
        }

        /// <summary>
        /// Sollarbeitszeit in Sekunden.
        /// </summary>
        public long SollArbeitszeitInSekunden
        {
            get
            {
                return mSollArbeitszeitInSekunden;
            }
            set
            {
                mSollArbeitszeitInSekunden = value;
            }
        }

        /// <summary>
        /// Sollarbeitszeit formatiert.
        /// </summary>
        public string SollArbeitzeitFormatiert
        {
            get
            {
                return mBerichtDecorator.KonvertiereSekundenInString(SollArbeitszeitInSekunden);
            }
        }

        /// <summary>
        /// Differenz zwischen Ist- und Sollarbeitszeit in Sekunden.
        /// </summary>
        public long SollIstDifferenzInSekunden
        {
            get
            {
                // Positive when more was worked than required. For example, actual 108000 s (30 h)
                // minus target 100800 s (28 h) gives 7200 s (2 h).
                return IstArbeitszeitInSekunden - SollArbeitszeitInSekunden;
            }
        }

        /// <summary>
        /// Differenz zwischen Ist- und Sollarbeitszeit formatiert.
        /// </summary>
        public string SollIstDifferenzFormatiert
        {
            get
            {
                return mBerichtDecorator.KonvertiereSekundenInString(SollIstDifferenzInSekunden);
            }
        }

        public decimal FerienbezugInTagen
        {
            get
            {
                return mFerienbezugInTagen;
            }
            set
            {
                mFerienbezugInTagen = value;
            }
        }

        public string FerienbezugFormatiert
        {
            get
            {
                // Days are formatted with the same format string as amounts.
                return FerienbezugInTagen.ToString(mBerichtDecorator.BeträgeFormatString);
            }
        }

        public long ZeitsaldoInSekunden
        {
            get
            {
                return mZeitsaldoInSekunden;
            }
            set
            {
                mZeitsaldoInSekunden = value;
            }
        }

        public string ZeitsaldoFormatiert
        {
            get
            {
                return mBerichtDecorator.KonvertiereSekundenInString(ZeitsaldoInSekunden);
            }
        }

        public decimal FeriensaldoInTagen
        {
            get
            {
                return mFeriensaldoInTagen;
            }
            set
            {
                mFeriensaldoInTagen = value;
            }
        }

        public string FeriensaldoFormatiert
        {
            get
            {
                return FeriensaldoInTagen.ToString(mBerichtDecorator.BeträgeFormatString);
            }
        }

        public decimal Aufwand
        {
            get
            {
                return mAufwand;
            }
            set
            {
                mAufwand = value;
            }
        }

        public decimal? DurchschnittlicherInternerSatz
        {
            get
            {
                // This guard avoids a division by zero. Without actual time the result is null,
                // and the formatted form shows "-".
                if (IstArbeitszeitInSekunden > 0)
                {
                    // Seconds are converted to hours before dividing. For example, a cost of 900
                    // over 32400 s (9 h) gives 100 per hour.
                    return Aufwand / ((decimal)IstArbeitszeitInSekunden / 3600.0M);
                }
                return null;
            }
        }

        public string DurchschnittlicherInternerStundensatzFormatiert
        {
            get
            {
                decimal? lDurchschnittlicherInternerStundensatz = DurchschnittlicherInternerSatz;
                if (lDurchschnittlicherInternerStundensatz != null)
                {
                    return lDurchschnittlicherInternerStundensatz.Value.ToString(mBerichtDecorator.BeträgeFormatString);
                }
                return "-";
            }
        }

        public decimal? DurchschnittlicherExternerSatz
        {
            get
            {
                if (IstArbeitszeitInSekunden > 0)
                {
                    // Billable revenue is divided by the total actual time, not by the billable
                    // time. The billable average further below divides by the billable time
                    // instead.
                    return ErtragVerrechenbareZeitleistungen / ((decimal)IstArbeitszeitInSekunden / 3600.0M);
                }
                return null;
            }
        }

        public string DurchschnittlicherExternerStundensatzFormatiert
        {
            get
            {
                decimal? lDurchschnittlicherInternerStundensatz = DurchschnittlicherExternerSatz;
                if (lDurchschnittlicherInternerStundensatz != null)
                {
                    return lDurchschnittlicherInternerStundensatz.Value.ToString(mBerichtDecorator.BeträgeFormatString);
                }
                return "-";
            }
        }

        public long ProduktiveZeitInSekunden
        {
            get
            {
                return mProduktiveZeitInSekunden;
            }
            set
            {
                mProduktiveZeitInSekunden = value;
            }
        }

        public string ProduktiveZeitFormatiert
        {
            get
            {
                return mBerichtDecorator.KonvertiereSekundenInString(ProduktiveZeitInSekunden);
            }
        }

        public decimal? ProduktiveZeitInProzent
        {
            get
            {
                if (IstArbeitszeitInSekunden > 0)
                {
                    // For example, 27000 s productive out of 36000 s actual gives 75.
                    return ((decimal)ProduktiveZeitInSekunden / (decimal)IstArbeitszeitInSekunden) * 100.0M;
                }
                return null;
            }
        }

        public string ProduktiveZeitInProzentFormatiert
        {
            get
            {
                decimal? lProduktiveZeit = ProduktiveZeitInProzent;
                if (lProduktiveZeit != null)
                {
                    return lProduktiveZeit.Value.ToString(mBerichtDecorator.BeträgeFormatString);
                }
                return "-";
            }
        }

        public decimal ErtragProduktiveZeitleistungen
        {
            get
            {
                return mErtragProduktiveZeitleistungen;
            }
            set
            {
                mErtragProduktiveZeitleistungen = value;
            }
        }

        public long VerrechenbareZeitInSekunden
        {
            get
            {
                return mVerrechenbareZeitInSekunden;
            }
            set
            {
                mVerrechenbareZeitInSekunden = value;
            }
        }

        public string VerrechenbareZeitFormatiert
        {
            get
            {
                return mBerichtDecorator.KonvertiereSekundenInString(VerrechenbareZeitInSekunden);
            }
        }

        public decimal? VerrechenbareZeitInProzent
        {
            get
            {
                if (IstArbeitszeitInSekunden > 0)
                {
                    // The share is taken of actual time. Since billable time uses invoiced
                    // durations, it can differ from the time actually recorded.
                    return ((decimal)VerrechenbareZeitInSekunden / (decimal)IstArbeitszeitInSekunden) * 100.0M;
                }
                return null;
            }
        }

        public string VerrechenbareZeitInProzentFormatiert
        {
            get
            {
                decimal? lVerrechenbareZeit = VerrechenbareZeitInProzent;
                if (lVerrechenbareZeit != null)
                {
                    return lVerrechenbareZeit.Value.ToString(mBerichtDecorator.BeträgeFormatString);
                }
                return "-";
            }
        }

        public decimal ErtragVerrechenbareZeitleistungen
        {
            get
            {
                return mErtragVerrechenbareZeitleistungen;
            }
            set
            {
                mErtragVerrechenbareZeitleistungen = value;
            }
        }

        public decimal? VerrechenbareZeitleistungenDurchschnittlicherStundensatz
        {
            get
            {
                if (VerrechenbareZeitInSekunden > 0)
                {
                    // Divides by billable hours, so only billable entries count. For example,
                    // revenue 1200 over 28800 s (8 h) gives 150.
                    return ErtragVerrechenbareZeitleistungen / ((decimal)VerrechenbareZeitInSekunden / 3600.0M);
                }
                return null;
            }
        }

        public string VerrechenbareZeitleistungenDurchschnittlicherStundensatzFormatiert
        {
            get
            {
                decimal? lVerrechenbareZeitleistungenDurchschnittlicherStundensatz = VerrechenbareZeitleistungenDurchschnittlicherStundensatz;
                if (lVerrechenbareZeitleistungenDurchschnittlicherStundensatz != null)
                {
                    return lVerrechenbareZeitleistungenDurchschnittlicherStundensatz.Value.ToString(mBerichtDecorator.BeträgeFormatString);
                }
                return "-";
            }
        }

        public long VerrechneteZeitInSekunden
        {
            get
            {
                return mVerrechneteZeitInSekunden;
            }
            set
            {
                mVerrechneteZeitInSekunden = value;
            }
        }

        public string VerrechneteZeitFormatiert
        {
            get
            {
                return mBerichtDecorator.KonvertiereSekundenInString(VerrechneteZeitInSekunden);
            }
        }

        public decimal? VerrechneteZeitInProzent
        {
            get
            {
                if (IstArbeitszeitInSekunden > 0)
                {
                    // The share of billed time in the actual time, computed like the other shares,
                    // with null when no time was worked.
                    return ((decimal)VerrechneteZeitInSekunden / (decimal)IstArbeitszeitInSekunden) * 100.0M;
                }
                return null;
            }
        }

        public string VerrechneteZeitInProzentInProzentFormatiert
        {
            get
            {
                decimal? lVerrechneteZeit = VerrechneteZeitInProzent;
                if (lVerrechneteZeit != null)
                {
                    return lVerrechneteZeit.Value.ToString(mBerichtDecorator.BeträgeFormatString);
                }
                return "-";
            }
        }

        public decimal ErtragVerrechneteZeitleistungen
        {
            get
            {
                return mErtragVerrechneteZeitleistungen;
            }
            set
            {
                mErtragVerrechneteZeitleistungen = value;
            }
        }

        public decimal? VerrechneteZeitleistungenDurchschnittlicherStundensatz
        {
            get
            {
                if (VerrechneteZeitInSekunden > 0)
                {
                    // Divides billed revenue by billed hours. For example, revenue 750 over 18000
                    // s (5 h) gives 150.
                    return ErtragVerrechneteZeitleistungen / ((decimal)VerrechneteZeitInSekunden / 3600.0M);
                }
                return null;
            }
        }

        public string VerrechneteZeitleistungenDurchschnittlicherStundensatzFormatiert
        {
            get
            {
                decimal? lVerrechneteZeitleistungenDurchschnittlicherStundensatz = VerrechneteZeitleistungenDurchschnittlicherStundensatz;
                if (lVerrechneteZeitleistungenDurchschnittlicherStundensatz != null)
                {
                    return lVerrechneteZeitleistungenDurchschnittlicherStundensatz.Value.ToString(mBerichtDecorator.BeträgeFormatString);
                }
                return "-";
            }
        }

        /// <summary>
        /// Attributwert des Mitarbeiters zum Attribut mit der angegebenen ID.
        /// </summary>
        /// <param name="pAttributID">ID des Attributwerts.</param>
        /// <returns>Gibt den Attributwert zur angegebenen ID zurück.</returns>
        public AttributWert LiefereAttributWert(Guid pAttributID)
        {
            // Without an employee there is no attribute to read, so an empty attribute value is
            // returned instead.
            if (mMitarbeiter == null)
            {
                return new KeinAttributWert();
            }
            return mMitarbeiter.LiefereAttributWert(pAttributID);
        }

        /// <summary>
        /// Formatierter Attributwert des Mitarbeiters zum Attribut mit der angegebenen ID.
        /// </summary>
        /// <param name="pAttributID">ID des Attributwerts.</param>
        /// <returns>Gibt den Attributwert zur angegebenen ID zurück.</returns>
        public string LiefereAttributWertFormatiert(Guid pAttributID)
        {
            // Relies on LiefereAttributWert returning an object even without an employee, so
            // WertFormatiert can be read directly.
            return LiefereAttributWert(pAttributID).WertFormatiert;
        }
	}
}
