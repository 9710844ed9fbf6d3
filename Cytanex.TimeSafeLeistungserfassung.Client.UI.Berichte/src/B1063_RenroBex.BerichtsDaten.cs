/*
 * Builds one report row per invoice for an ActiveReports SectionReport, exposing rounded amounts
 * and their display strings as bindable properties. The constructor reads the date filter from the
 * decorator, builds an invoice view model through BcRechnungswesen and wraps it in Rechnungsdaten,
 * which supplies the totals for payments, surcharges and services. Services are split at a fixed
 * cutoff: those up to 31.12.2016, less down-payment charges up to that date, and those from
 * 1.1.2017, of which 10% forms an allowance. The per-quarter properties put each whole amount into
 * the quarter of the invoice's last payment when that payment lies in the report year, and 0 into
 * every other quarter.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Klasse: Bericht (ActiveReports)
	/// </summary>
	public partial class B1063_RenroBex : SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Explicit IBericht implementation that forwards to SectionReport.Run, so code holding
		/// only the interface can start the report.
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}

		/// <summary>
		/// Same forwarding for the overload that passes syncDocument through to the base run.
		/// </summary>
		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}

		#region Interne Klasse für Berichtsdaten (Ein Objekt für jeden auszugebenden Datensatz)
		public class BerichtsDaten : VMRechnung
		{
			/// <summary>
			/// Static, so every row shares one rounding rule, and every amount property passes its
			/// value through it before returning.
			/// </summary>
			private static Rundungsart mRundungsart = new Rundungsart(Rundungsart.Konstanten.OhneRechnungstotal0_01);
			#region Member
			/// <summary>
			/// Inclusive upper bound for the pre-2017 amounts, compared with &lt;= in
			/// MTLeistungenVorjahr.
			/// </summary>
			private readonly DateTime mMTLeistungenBis = new DateTime(2016, 12, 31);
			/// <summary>
			/// Inclusive lower bound for the 2017-onward amounts, compared with &gt;= in
			/// TzALeistungen.
			/// </summary>
			private readonly DateTime mTzALeistungenAb = new DateTime(2017, 1, 1);

			BerichtDecorator mBerichtDecorator;
			Rechnungsdaten mRechnungsdaten;
			DateTime mDatumVon;
			DateTime mDatumBis;
			/// <summary>
			/// Set one year before the filter dates, e.g. a DatumVon of 2017-03-01 gives
			/// 2016-03-01, and AddYears turns 2016-02-29 into 2015-02-28.
			/// </summary>
			DateTime mVorjahrDatumVon;
			DateTime mVorjahrDatumBis;

			TInvoice mRechnung;

			#endregion

			#region Konstruktoren
			/// <summary>
			/// Requires the decorator's filter to hold DatumVon and DatumBis entries, and passes
			/// the invoice to the VMRechnung base as well.
			/// </summary>
			public BerichtsDaten(BerichtDecorator pBerichtDecorator, TInvoice pRechnung) : base(pRechnung)
			{
				mBerichtDecorator = pBerichtDecorator;
				mDatumVon = mBerichtDecorator.Filterkriterien[FilterkriteriumArt.DatumVon].Datum;
				mDatumBis = mBerichtDecorator.Filterkriterien[FilterkriteriumArt.DatumBis].Datum;
				mVorjahrDatumVon = mDatumVon.AddYears(-1);
				mVorjahrDatumBis = mDatumBis.AddYears(-1);
				mRechnung = pRechnung;
				var lVMRechnung = BcRechnungswesen.ErzeugeRechnungViewModel(mBerichtDecorator.Kontext, pRechnung, true);
				mRechnungsdaten = new Rechnungsdaten(mBerichtDecorator.Kontext, lVMRechnung, mBerichtDecorator.KulturAdapter);
			}
			#endregion
			#region Properties für zusätzliche Berichtsfelder

			public TInvoice Rechnung
			{
				get
				{
					return mRechnung;
				}
			}

			/// <summary>
			/// Returns the row object itself, so a report field can reach the whole row and not
			/// only one value.
			/// </summary>
			public BerichtsDaten Instanz
			{
				get
				{
					return this;
				}
			}

			/// <summary>
			/// Quarter of the invoice date, by the same month arithmetic that the payment quarters
			/// use.
			/// </summary>
			public int QuartalRechnungsDatum
			{
				get
				{
					return BestimmeQuartal(Datum);
				}
			}

			/// <summary>
			/// Rounded total of surcharges and discounts, taken from Rechnungsdaten.
			/// </summary>
			public decimal? Abrundung
			{
				get
				{
					return mRundungsart.Runde(mRechnungsdaten.ZuAbschlägeTotal);
				}
			}

			public string AbrundungFormatiert
			{
				get
				{
					return GibFormatierteZahl(Abrundung, mBerichtDecorator.BeträgeFormatString);
				}
			}

			/// <summary>
			/// Quarter 1 to 4 variants are identical apart from the quarter number, so at most one
			/// of the four is non-zero for any invoice.
			/// </summary>
			public decimal? BezahlteQ1MTLeistungen
			{
				get
				{
					return mRundungsart.Runde(GibBezahlteMTLeistungen(1));
				}
			}

			public string BezahlteQ1MTLeistungenFormatiert
			{
				get
				{
					return GibFormatierteZahl(BezahlteQ1MTLeistungen, mBerichtDecorator.BeträgeFormatString);
				}
			}

			public decimal? BezahlteQ2MTLeistungen
			{
				get
				{
					return mRundungsart.Runde(GibBezahlteMTLeistungen(2));
				}
			}

			public string BezahlteQ2MTLeistungenFormatiert
			{
				get
				{
					return GibFormatierteZahl(BezahlteQ2MTLeistungen, mBerichtDecorator.BeträgeFormatString);
				}
			}

			public decimal? BezahlteQ3MTLeistungen
			{
				get
				{
					return mRundungsart.Runde(GibBezahlteMTLeistungen(3));
				}
			}

			public string BezahlteQ3MTLeistungenFormatiert
			{
				get
				{
					return GibFormatierteZahl(BezahlteQ3MTLeistungen, mBerichtDecorator.BeträgeFormatString);
				}
			}

			public decimal? BezahlteQ4MTLeistungen
			{
				get
				{
					return mRundungsart.Runde(GibBezahlteMTLeistungen(4));
				}
			}

			public string BezahlteQ4MTLeistungenFormatiert
			{
				get
				{
					return GibFormatierteZahl(BezahlteQ4MTLeistungen, mBerichtDecorator.BeträgeFormatString);
				}
			}

			public DateTime Datum
			{
				get
				{
					return Rechnung.DtInvoiceDate;
				}
			}

			public DateTime? DatumLetzteZahlung
			{
				get
				{
					return mRechnung._LetzteZahlung;
				}
			}

			public decimal? EingegangeneZahlungen
			{
				get
				{
					return mRundungsart.Runde(mRechnungsdaten.TotalBetragZahlungen);
				}
			}
			public string EingegangeneZahlungenFormatiert
			{
				get
				{
					return GibFormatierteZahl(EingegangeneZahlungen, mBerichtDecorator.BeträgeFormatString);
				}
			}

			public string Kunde
			{
				get
				{
					return Rechnung.KundenName;
				}
			}

			public string Mandat
			{
				get
				{
					return Rechnung.ProjektName;
				}
			}

			public decimal? MTLeistungenVorjahr
			{
				get
				{
					// ToList loads all services before filtering; the result is their net total up
					// to the cutoff minus the down-payment charges up to the same date, e.g. 5,000
					// minus 1,000 gives 4,000 before rounding.
					var mtLeistungen = Rechnung.Leistungen().ToList()
						.Where(x => x.Datum <= mMTLeistungenBis)
						.Sum(x => x.NettoBetrag);
					var aktienGutgeschrieben = Rechnung.AkontoBelastungen().ToList()
						.Where(x => x.Datum <= mMTLeistungenBis)
						.Sum(x => x.NettoBetrag);
					var result = mtLeistungen - aktienGutgeschrieben;
					return mRundungsart.Runde(result);
				}
			}

			public string MTLeistungenVorjahrFormatiert
			{
				get
				{
					return GibFormatierteZahl(MTLeistungenVorjahr, mBerichtDecorator.BeträgeFormatString);
				}
			}

			public decimal? Q1BezahlteHonorarUmsatzAbgeltung
			{
				get
				{
					return mRundungsart.Runde(GibBezahlteHonorareUmsatzabgeltung(1));
				}
			}

			public string Q1BezahlteHonorarUmsatzAbgeltungFormatiert
			{
				get
				{
					return GibFormatierteZahl(Q1BezahlteHonorarUmsatzAbgeltung, mBerichtDecorator.BeträgeFormatString);
				}
			}

			public decimal? Q2BezahlteHonorarUmsatzAbgeltung
			{
				get
				{
					return mRundungsart.Runde(GibBezahlteHonorareUmsatzabgeltung(2));
				}
			}

			public string Q2BezahlteHonorarUmsatzAbgeltungFormatiert
			{
				get
				{
					return GibFormatierteZahl(Q2BezahlteHonorarUmsatzAbgeltung, mBerichtDecorator.BeträgeFormatString);
				}
			}

			public decimal? Q3BezahlteHonorarUmsatzAbgeltung
			{
				get
				{
					return mRundungsart.Runde(GibBezahlteHonorareUmsatzabgeltung(3));
				}
			}

			public string Q3BezahlteHonorarUmsatzAbgeltungFormatiert
			{
				get
				{
					return GibFormatierteZahl(Q3BezahlteHonorarUmsatzAbgeltung, mBerichtDecorator.BeträgeFormatString);
				}
			}

			public decimal? Q4BezahlteHonorarUmsatzAbgeltung
			{
				get
				{
					return mRundungsart.Runde(GibBezahlteHonorareUmsatzabgeltung(4));
				}
			}

			public string Q4BezahlteHonorarUmsatzAbgeltungFormatiert
			{
				get
				{
					return GibFormatierteZahl(Q4BezahlteHonorarUmsatzAbgeltung, mBerichtDecorator.BeträgeFormatString);
				}
			}

			public int RechnungsNr
			{
				get
				{
					return Rechnung.LInvoiceNo;
				}
			}

			/// <summary>
			/// Non-nullable, unlike the other amounts, and it has no formatted counterpart.
			/// </summary>
			public decimal TotalLeistungen1
			{
				get
				{
					return mRundungsart.Runde(mRechnungsdaten.TotalErtragOhneZuAbschlägeExklMWST);
				}
			}

			/// <summary>
			/// Unlike MTLeistungenVorjahr, no down-payment charges are subtracted here.
			/// </summary>
			public decimal? TzALeistungen
			{
				get
				{
					// Die Summe aller Leistungen ab 2017, also ab Datum = 2017
					var tzALeistungen = Rechnung.Leistungen().ToList()
						.Where(x => x.Datum >= mTzALeistungenAb)
						.Sum(x => x.NettoBetrag);
					return mRundungsart.Runde(tzALeistungen);
				}
			}

			public string TzALeistungenFormatiert
			{
				get
				{
					return GibFormatierteZahl(TzALeistungen, mBerichtDecorator.BeträgeFormatString);
				}
			}

			public decimal? UmsatzAbgeltung
			{
				get
				{
					// For example, 2,000 of services from 2017 onward give an allowance of 200,
					// which is then rounded.
					return mRundungsart.Runde(TzALeistungen.Value * 10M / 100M); // 10%
				}
			}

			public string UmsatzAbgeltungFormatiert
			{
				get
				{
					return GibFormatierteZahl(UmsatzAbgeltung, mBerichtDecorator.BeträgeFormatString);
				}
			}
			#endregion
			#region Hilfsmethoden für den Bericht
			/// <summary>
			/// A value of exactly 0 shows as "-", and any other value is formatted with the given
			/// format string, e.g. the decorator's amount format.
			/// </summary>
			public static string GibFormatierteZahl(decimal? pZahl, String pFormat)
			{
				if (pZahl.Value == 0)
					return "-";
				return pZahl.Value.ToString(pFormat);
			}

			/// <summary>
			/// Integer division maps months to quarters: January gives 3/3 = 1, March gives 5/3 =
			/// 1, April gives 6/3 = 2 and December gives 14/3 = 4.
			/// </summary>
			public static int BestimmeQuartal(DateTime pDatum)
			{
				return (pDatum.Month + 2) / 3;
			}

			/// <summary>
			/// The whole pre-2017 amount lands in exactly one quarter column, the quarter of the
			/// last payment, and every other quarter gets 0. A last payment in another year than
			/// the report's year counts in no quarter.
			/// </summary>
			private decimal GibBezahlteMTLeistungen(int pQuartal)
			{
				// Checks run in order: an invoice without a last payment, a payment in another
				// year, or a payment in another quarter each yield 0. For example, a payment on
				// 2017-05-10 with report year 2017 puts the full amount in quarter 2 only.
				if (DatumLetzteZahlung == null)
					return 0;
				// Reads the BerichtJahr filter entry on every call, so the filter must contain it.
				if (DatumLetzteZahlung.Value.Year != mBerichtDecorator.Filterkriterien[FilterkriteriumArt.BerichtJahr].Zahl)
					return 0;
				if (BestimmeQuartal(DatumLetzteZahlung.Value) != pQuartal)
					return 0;
				// Die bezahlten MT-Leistungen des Quartals sind die gesamten 
				// MT-Leistungen sofern das Datum der letzten Zahlung der Rechnung in diesem Quartal liegt
				return MTLeistungenVorjahr.Value;
			}

			/// <summary>
			/// Liefert die gesamten Honorare aus Umsatzabgeltung wenn das Datum der letzten Zahlung im Quartal pQuartal liegt sonst 0.
			/// </summary>
			private decimal GibBezahlteHonorareUmsatzabgeltung(int pQuartal)
			{
				// Same three guards as GibBezahlteMTLeistungen, but this one returns the rounded
				// 10% allowance, not the pre-2017 amount.
				if (DatumLetzteZahlung == null)
					return 0;
				// Compares the payment's year with the report year from the filter, so a payment
				// made after that year leaves all four quarters at 0.
				if (DatumLetzteZahlung.Value.Year != mBerichtDecorator.Filterkriterien[FilterkriteriumArt.BerichtJahr].Zahl)
					return 0;
				if (BestimmeQuartal(DatumLetzteZahlung.Value) != pQuartal)
					return 0;
				// Die bezahlten Honorare-Umsatzabgeltung des Quartals sind die gesamten
				// Honorare-Umsatzabgeltungen sofern das Datum der letzten Zahlung der Rechnung in diesem Quartal liegt
				return UmsatzAbgeltung.Value;
			}

			#endregion
		}
		#endregion
	}


}
