/*
 * Builds the rows and layout of a subreport that sets budget, used, remaining, expected total and
 * deviation side by side for activities, expenses, lump sums and an overall total. Each
 * BerichtsDaten constructor derives one row from an activity with its time services, from a lump
 * sum, or from given figures, and most of them end in BerechneErwartetesTotalUndAbweichung, which
 * fills the expected total and the deviation fields from the others. The report class hands
 * initialization, row fetching, texts and visibility to a BerichtDecorator. ErzeugeDecorator must
 * run first, then Initialisiere(), then Initialisiere(type, project), which writes the currency
 * headers and reshapes the bands for the chosen data type. Detail text boxes bind to BerichtsDaten
 * properties by DataField, and footer boxes sum the same properties as grand totals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	///  Berichtsklasse für den Bericht Verschiedene Auswertungen.
	/// </summary>
	public class B1012_01_Leistungen : SectionReport, IBericht, IBerichtEreignisse
	{
		#region Datenstrukturen

		/// <summary>
		/// One report row. Time fields are longs and amount fields are decimals. Every row that a
		/// constructor builds has its derived fields (expected total, deviations) set in one of two
		/// ways: computed from budget, used and remaining, or passed in directly by the caller.
		/// </summary>
		public class BerichtsDaten
		{
			#region Aufzählungen

			/// <summary>
			/// Chooses the layout that Initialisiere applies. Dienstleistung keeps the designer
			/// layout; the other values hide, move or rename columns.
			/// </summary>
			public enum TypDerDaten
			{
				/// <summary>
				///  Dienstleistungen können Zeitleistungen sowie andere Zeitleistungsarten sein.
				/// </summary>
				Dienstleistung,

				/// <summary>
				///  Zeitleistungen vom Typ FahrpauschaleErsatz, FahrpauschaleÖV, FahrpauschaleMoto und FahrpauschaleVelo.
				/// </summary>
				SpesenFahrpauschale,

				/// <summary>
				///  Zeitleistungen vom Typ <c>TActivity.Konstanten.SpesenPauschale</c>.
				/// </summary>
				SpesenSonstige,

				/// <summary>
				///  Leistungen vom Typ <c>TLumpSum</c>.
				/// </summary>
				Pauschale,

				/// <summary>
				///  Erzeugt eine Summe aller anderen Typen.
				/// </summary>
				Total,

				/// <summary>
				///  Zeitleistungen und weitere Leistungen die das Flag 'InterneLeistung' gesetzt haben.
				/// </summary>
				InterneLeistungen
			}

			#endregion



			#region Konstruktoren

			/// <summary>
			/// All values start at 0 and the label is the empty string. operator + uses this
			/// constructor as the starting point for a sum row.
			/// </summary>
			public BerichtsDaten()
			{
				Bezeichnung = string.Empty;
				VorgabeZeit = 0;
				VorgabeBetrag = decimal.Zero;
				VerwendetZeit = 0;
				VerwendetBetrag = decimal.Zero;
				RestaufwandZeit = 0;
				RestaufwandBetrag = decimal.Zero;
				ErwTotalZeit = 0;
				ErwTotalBetrag = decimal.Zero;
				AbweichungZeit = 0;
				AbweichungBetrag = decimal.Zero;
				AbweichungProzent = 0;
			}

			/// <summary>
			/// Steps run in a fixed order: budget time, budget amount, used time, used amount,
			/// remaining, then totals. Each step reads fields set by the earlier ones.
			/// pZeitleistungen must not be null, because Select is called on it. An empty list
			/// gives a used time of 0.
			/// </summary>
			public BerichtsDaten(IKontext pKontext, TActivity pTätigkeit, List<TTimeService> pZeitleistungen, TMasterCurrency pZielwährung, bool pKundensicht)
			{
				// The label comes from the activity's structure and includes its groups.
				Bezeichnung = pTätigkeit.Struktur().BezeichnungMitGruppen;

				if (pTätigkeit.LTimeBudget != null)
				{
					// LTimeBudget is in minutes and every time field of this class holds seconds,
					// so the budget is multiplied by 60; e.g. 90 minutes become 5400. A null
					// budget counts as 0.
					VorgabeZeit = (long) (pTätigkeit.LTimeBudget.Value * 60);
				}
				else
				{
					VorgabeZeit = 0;
				}

				if (pTätigkeit.BForInvoice)
				{
					// Budgeted amount = hourly rate × budget seconds / 3600; e.g. rate 120 and a
					// 90-minute budget (5400 s) give 120 × 5400 / 3600 = 180. Non-billable
					// activities always have a budget amount of 0.
					VorgabeBetrag = pTätigkeit.DecHourlyRate * VorgabeZeit / (decimal) (60 * 60);
				}
				else
				{
					VorgabeBetrag = 0.0m;
				}

				if (pTätigkeit.BForInvoice)
				{
					// Billable activities count the invoiced duration, not the recorded duration,
					// so used time matches what reaches the invoice.
					VerwendetZeit = pZeitleistungen.Select(lZeitleistung => lZeitleistung.LDurationInvoiced).Sum();
				}
				else
				{
					// For a non-billable activity, the customer view shows the budget as used
					// time, so the recorded effort is not disclosed; the internal view shows the
					// real recorded durations.
					if (pKundensicht)
					{
						VerwendetZeit = VorgabeZeit;
					}
					else
					{
						VerwendetZeit = pZeitleistungen.Select(lZeitleistung => lZeitleistung.LDuration).Sum();
					}
				}

				// In this branch the services are copied into a new List<ILeistung>, because a
				// List<TTimeService> cannot be passed where a List<ILeistung> is expected. The new
				// list holds the same service objects.
				if (pTätigkeit.BForInvoice)
				{
					// The used amount is the net revenue of the passed time services, converted
					// into the target currency. It is only computed for billable activities, so
					// non-billable rows always show 0.
					VerwendetBetrag = BcLeistungen.BildeSummeNettoErtrag(pKontext, new List<ILeistung>(pZeitleistungen), pZielwährung);
				}
				else
				{
					VerwendetBetrag = 0.0m;
				}

				// A non-null, non-zero expected time difference means the remaining effort comes
				// from the time-control record. If it is null or 0, the remaining effort is simply
				// budget minus used, for both time and amount.
				if (pTätigkeit.LExpectedTimeDifference != null)
				{
					if (pTätigkeit.LExpectedTimeDifference.Value != 0)
					{
						// The record is given VerwendetZeit, so the used time must already be set
						// at this point.
						ZeitkontrolleRecord lZeitkontrolleRecord = new ZeitkontrolleRecord(pTätigkeit, VerwendetZeit, ZeitkontrolleRecord.ZahlenArtWert.Tätigkeit);

						if (lZeitkontrolleRecord._RestaufwandInMinuten != null)
						{
							// The time control returns minutes while this class works in seconds;
							// e.g. 30 remaining minutes become 1800 s and, at rate 120, an amount
							// of 120 × 1800 / 3600 = 60.
							RestaufwandZeit = lZeitkontrolleRecord._RestaufwandInMinuten.Value * 60;	// Minuten in Sekunden
							RestaufwandBetrag = pTätigkeit.DecHourlyRate * RestaufwandZeit / (decimal) (60 * 60);
						}
						else
						{
							// When the time control yields no remaining minutes, nothing is
							// treated as remaining, not budget minus used.
							RestaufwandZeit = 0;
							RestaufwandBetrag = 0.0m;
						}
					}
					else
					{
						RestaufwandZeit = VorgabeZeit - VerwendetZeit;
						RestaufwandBetrag = VorgabeBetrag - VerwendetBetrag; 
					}
				}
				else
				{
					RestaufwandZeit = VorgabeZeit - VerwendetZeit;
					RestaufwandBetrag = VorgabeBetrag - VerwendetBetrag;
				}
				// This runs after every branch above, so non-billable activities never carry a
				// remaining amount, even when the time control supplied one.
				if (pTätigkeit.BForInvoice == false)
				{
					RestaufwandBetrag = 0.0m;
				}

				// In the customer view a non-billable activity already shows used = budget, so its
				// remaining time is forced to 0 to keep the expected total equal to the budget.
				if (pKundensicht && !pTätigkeit.BForInvoice)
				{
					RestaufwandZeit = 0;
				}

				// Must run last, because the expected total and the deviation are derived from the
				// budget, used and remaining values set above.
				BerechneErwartetesTotalUndAbweichung();
			}

			/// <summary>
			/// Row with only a used amount, such as an expense without budget. The five-argument
			/// constructor computes remaining = 0 − used, so remaining and expected total are
			/// overwritten afterwards to keep the expected total equal to the used amount.
			/// </summary>
			public BerichtsDaten(string pBezeichnung, decimal pVerwendetBetrag)
				:this(pBezeichnung, null, 0.0m, null, pVerwendetBetrag)
			{
				// The deviation fields are not recomputed after these two assignments. They keep
				// the values from the chained call: budget 0 minus expected 0 gives an amount
				// deviation of 0, and the percentage is 0 because the expected total was 0.
				RestaufwandBetrag = 0.0m;
				ErwTotalBetrag = VerwendetBetrag;
			}

			/// <summary>
			/// Null counts become 0 through the full constructor. Because the totals are recomputed
			/// below, a negative remaining time passed in here is also set to 0 together with its
			/// amount.
			/// </summary>
			public BerichtsDaten(string pBezeichnung, long? pVorgabeAnzahl, decimal pVorgabeBetrag, long? pVerwendetAnzahl, decimal pVerwendetBetrag, long pRestaufwandAnzahl, decimal pRestaufwandBetrag)
				: this(pBezeichnung, pVorgabeAnzahl, pVorgabeBetrag, pVerwendetAnzahl, pVerwendetBetrag, null, null, null, null, null, null, null)
			{
				// The remaining values are set by the caller rather than derived from budget minus
				// used, so the totals must be recomputed after they are assigned.
				RestaufwandZeit = pRestaufwandAnzahl;
				RestaufwandBetrag = pRestaufwandBetrag;
				BerechneErwartetesTotalUndAbweichung();
			}

			/// <summary>
			/// Row for a lump sum: the budget is its net revenue in the project currency. It counts
			/// as used only when it was invoiced with an invoice date on or before pDatumBis;
			/// otherwise the full amount stays open.
			/// </summary>
			public BerichtsDaten(IKontext pKontext, TLumpSum pPauschale, DateTime pDatumBis)
				: this(pPauschale.StrText, null, LiefereBetragVorgabe(pKontext, pPauschale), null, LiefereBetragVerwendet(pKontext, pPauschale, pDatumBis))
			{
				// Overrides the remaining amount set by the chained constructor, so the open part
				// of the lump sum is budget minus used, and is never clipped to zero here.
				RestaufwandBetrag = LiefereBetragVorgabe(pKontext, pPauschale) - LiefereBetragVerwendet(pKontext, pPauschale, pDatumBis);
			}

			/// <summary>
			/// Budget of a lump sum: its net revenue in the currency of its project. A null result
			/// becomes 0.
			/// </summary>
			private static decimal LiefereBetragVorgabe(IKontext pKontext, TLumpSum pPauschale)
			{
				return ((decimal?) BcLeistungen.LiefereNettoErtrag(pKontext, pPauschale, pPauschale.TProject.TMasterCurrency)) ?? 0.0m;
			}

			private static decimal LiefereBetragVerwendet(IKontext pKontext, TLumpSum pPauschale, DateTime pDatumBis)
			{
				// A lump sum counts as used as a whole or not at all; there is no partial use.
				if (pPauschale.IstVerrechnet && (pPauschale.TInvoice.DtPerDate <= pDatumBis))
				{
					// Example: a lump sum of 500 invoiced on or before pDatumBis gives budget 500,
					// used 500 and open 0. If it was invoiced after pDatumBis, or not at all, it
					// gives used 0 and open 500.
					return LiefereBetragVorgabe(pKontext, pPauschale);
				}
				else
				{
					return 0.0m;
				}
			}

			/// <summary>
			/// Row with used values but no budget. Example: used 3600 and 150 give remaining time
			/// −3600. That is set to 0 with its amount, so the expected total is 3600/150, the
			/// deviation is −3600/−150, and the percentage is 0 × 100 / 150 − 100 = −100.
			/// </summary>
			public BerichtsDaten(string pBezeichnung, long? pVerwendetZeit, decimal pVerwendetBetrag)
				: this(pBezeichnung, null, 0.0m, pVerwendetZeit, pVerwendetBetrag)
			{
			}

			/// <summary>
			/// Example: budget 7200/300 and used 5400/225 give remaining 1800/75, expected total
			/// 7200/300, deviation 0/0 and a percentage of 0.
			/// </summary>
			public BerichtsDaten(string pBezeichnung, long? pVorgabeZeit, decimal pVorgabeBetrag, long? pVerwendetZeit, decimal pVerwendetBetrag)
				: this(pBezeichnung, pVorgabeZeit, pVorgabeBetrag, pVerwendetZeit, pVerwendetBetrag, null, null, null, null, null, null, null)
			{
				// Remaining time and amount are budget minus used; a negative remaining time is
				// set to 0 in BerechneErwartetesTotalUndAbweichung.
				RestaufwandZeit = VorgabeZeit - VerwendetZeit;
				RestaufwandBetrag = VorgabeBetrag - VerwendetBetrag;
				BerechneErwartetesTotalUndAbweichung();
			}

			/// <summary>
			///  Erzeugt eine gesamte Berichtszeile.
			/// </summary>
			/// <param name="pBezeichnung">Soll in Spalte "Bezeichnung" ausgegeben werden.</param>
			/// <param name="pVorgabeZeit">Soll in Spalte "Vorgabe" ausgegeben werden.</param>
			/// <param name="pVorgabeBetrag">Soll in Spalte "Vorgabe" ausgegeben werden.</param>
			/// <param name="pVerwendetZeit">Soll in Spalte "Verwendet" ausgegeben werden.</param>
			/// <param name="pVerwendetBetrag">Soll in Spalte "Verwendet" ausgegeben werden.</param>
			/// <param name="pRestaufwandZeit">Soll in Spalte "Restaufwand" ausgegeben werden.</param>
			/// <param name="pRestaufwandBetrag">Soll in Spalte "Restaufwand" ausgegeben werden.</param>
			/// <param name="pErwTotalZeit">Soll in Spalte "Erw. Total" ausgegeben werden.</param>
			/// <param name="pErwTotalBetrag">Soll in Spalte "Erw. Total" ausgegeben werden.</param>
			/// <param name="pAbweichungZeit">Soll in Spalte "Abweichung Zeit" ausgegeben werden.</param>
			/// <param name="pAbweichungBetrag">Soll in Spalte "Abweichung Betrag" ausgegeben werden.</param>
			/// <param name="pAbweichungProzent">Soll in Spalte "Abweichung Prozent" ausgegeben werden.</param>
			public BerichtsDaten(string pBezeichnung, long? pVorgabeZeit, decimal pVorgabeBetrag, long? pVerwendetZeit, decimal pVerwendetBetrag, long? pRestaufwandZeit, decimal? pRestaufwandBetrag, long? pErwTotalZeit, decimal? pErwTotalBetrag, long? pAbweichungZeit, decimal? pAbweichungBetrag, long? pAbweichungProzent)
			{
				Bezeichnung = pBezeichnung;
				// Each nullable argument falls back to 0. This constructor derives nothing, so
				// every value is stored exactly as passed, even if it does not match the other
				// fields.
				VorgabeZeit = pVorgabeZeit ?? 0;
				VorgabeBetrag = pVorgabeBetrag;
				VerwendetZeit = pVerwendetZeit ?? 0;
				VerwendetBetrag = pVerwendetBetrag;
				RestaufwandZeit = pRestaufwandZeit ?? 0;
				RestaufwandBetrag = pRestaufwandBetrag ?? 0.0m;
				ErwTotalZeit = pErwTotalZeit ?? 0;
				ErwTotalBetrag = pErwTotalBetrag ?? 0.0m;
				AbweichungZeit = pAbweichungZeit ?? 0;
				AbweichungBetrag = pAbweichungBetrag ?? 0.0m;
				AbweichungProzent = pAbweichungProzent ?? 0;
			}

			#endregion



			#region Methoden

			/// <summary>
			/// Derives the expected total and the deviation from budget, used and remaining. A
			/// negative remaining time (overrun) is set to 0 together with its amount, so the
			/// expected total is never lower than what was used.
			/// </summary>
			public void BerechneErwartetesTotalUndAbweichung()
			{
				// ggf. Restaufwand auf null stellen
				if (RestaufwandZeit < 0)
				{
					RestaufwandZeit = 0;
					RestaufwandBetrag = 0.0m;
				}

				// Example: used 5400 and remaining 1800 give an expected total of 7200. Against a
				// budget of 6000, the time deviation is 6000 − 7200 = −1200.
				ErwTotalZeit = VerwendetZeit + RestaufwandZeit;
				ErwTotalBetrag = VerwendetBetrag + RestaufwandBetrag;

				// A positive deviation means the expected total stays below the budget; a negative
				// one means it exceeds the budget. The report shows only absolute values (see the
				// ...Absolut properties).
				AbweichungZeit = VorgabeZeit - ErwTotalZeit;
				AbweichungBetrag = VorgabeBetrag - ErwTotalBetrag;

				// The percentage uses only the amounts, never the times. Non-billable activity
				// rows have budget, used and remaining amounts of 0, so they always show 0 %.
				AbweichungProzent = BerechneAbweichungInProzent(VorgabeBetrag, ErwTotalBetrag);
			}

			/// <summary>
			/// Percentage of the budget amount relative to the expected total, minus 100, rounded.
			/// E.g. budget 1000 and expected total 800 give 1000 × 100 / 800 − 100 = 25. With an
			/// expected total of 0 the result is 0, so a row with a budget but no expected total
			/// shows no deviation.
			/// </summary>
			public static long BerechneAbweichungInProzent(decimal pVorgabeBetrag, decimal pErwTotalBetrag)
			{
				// decimal.Equals compares numeric values, so 0.00m also takes the zero branch. A
				// negative example for the other branch: budget 800 and expected total 1000 give
				// 80 − 100 = −20.
				if (decimal.Equals(pErwTotalBetrag, (decimal) (decimal.Zero)))
				{
					return 0;
				}
				else
				{
					// Math.Round on a decimal rounds to the nearest even value at .5, so 12.5
					// becomes 12.
					return (long) Math.Round((100 * pVorgabeBetrag / pErwTotalBetrag) - 100);
				}
			}

			/// <summary>
			/// Adds every stored field of both rows, including AbweichungProzent, and leaves
			/// Bezeichnung null. The summed percentage is not recomputed from the summed amounts.
			/// </summary>
			public static BerichtsDaten operator + (BerichtsDaten p1, BerichtsDaten p2)
			{
				// The sum starts from the parameterless constructor, so its Bezeichnung is the
				// empty string. Every field is the plain sum of both operands; for example,
				// percentages 25 and 10 give 35. A null operand throws when its fields are read.
				return new BerichtsDaten
				                 {
				                 	VorgabeZeit = p1.VorgabeZeit+p2.VorgabeZeit,
				                 	VorgabeBetrag = p1.VorgabeBetrag+p2.VorgabeBetrag,
				                 	VerwendetZeit = p1.VerwendetZeit+p2.VerwendetZeit,
				                 	VerwendetBetrag = p1.VerwendetBetrag+p2.VerwendetBetrag,
				                 	RestaufwandZeit = p1.RestaufwandZeit+p2.RestaufwandZeit,
				                 	RestaufwandBetrag = p1.RestaufwandBetrag+p2.RestaufwandBetrag,
				                 	ErwTotalZeit = p1.ErwTotalZeit+p2.ErwTotalZeit,
				                 	ErwTotalBetrag = p1.ErwTotalBetrag+p2.ErwTotalBetrag,
				                 	AbweichungZeit = p1.AbweichungZeit+p2.AbweichungZeit,
				                 	AbweichungBetrag = p1.AbweichungBetrag+p2.AbweichungBetrag,
				                 	AbweichungProzent = p1.AbweichungProzent+p2.AbweichungProzent
				                 };
			}

			private decimal? Zero2Null(decimal pWert)
			{
				if (pWert == 0.0m)
				{
					return null;
				}
				else
				{
					return pWert;
				}
			}

			#endregion



			#region Eigenschaften

			/// <summary>
			/// The public property names are the DataField strings set in InitializeComponent.
			/// Renaming a property unbinds the column that shows it.
			/// </summary>
			public string Bezeichnung
			{
				get; set;
			}

			/// <summary>
			/// Activity rows store seconds here. The travel flat rate layout shows the same field
			/// under the header "Anzahl".
			/// </summary>
			public long VorgabeZeit
			{
				get; set;
			}

			public decimal VorgabeBetrag
			{
				get; set;
			}

			public long VerwendetZeit
			{
				get; set;
			}

			public decimal VerwendetBetrag
			{
				get; set;
			}

			public long RestaufwandZeit
			{
				get; set;
			}

			public decimal RestaufwandBetrag
			{
				get; set;
			}

			public long ErwTotalZeit
			{
				get; set;
			}

			public decimal ErwTotalBetrag
			{
				get; set;
			}

			public long AbweichungZeit
			{
				get; set;
			}

			/// <summary>
			/// The detail and total text boxes bind to the absolute deviations, so the sign of a
			/// deviation is not shown in the report.
			/// </summary>
			public long AbweichungZeitAbsolut
			{
				get
				{
					return Math.Abs(AbweichungZeit);
				}
			}

			public decimal AbweichungBetrag
			{
				get; set;
			}

			public decimal AbweichungBetragAbsolut
			{
				get
				{
					return Math.Abs(AbweichungBetrag);
				}
			}

			public long AbweichungProzent
			{
				get; set;
			}

			/// <summary>
			/// The detail percentage box and the percentage total box both read this absolute
			/// value.
			/// </summary>
			public long AbweichungProzentAbsolut
			{
				get
				{
					return Math.Abs(AbweichungProzent);
				}
			}

			/// <summary>
			///  Zur Instanz der Datenklasse, um eine Gruppierung in Designer zu ermöglichen.
			/// </summary>
			public BerichtsDaten Instanz
			{
				get
				{
					return this;
				}
			}

			#endregion
		}

		#endregion



		#region Protected-Felder

		/// <summary>
		///  Wird benötigt, damit der IDE-Designer den Bericht Sichtbar darstellen kann.
		/// </summary>
		public B1012_01_Leistungen mReport;

		#endregion



		#region Felder

		/// <summary>
		///  enthält den verantwortlichen Berichtsdecorator.
		/// </summary>
		protected BerichtDecorator mDecorator;

		/// <summary>
		///  Type der dargestellten Daten.
		/// </summary>
		private BerichtsDaten.TypDerDaten mTypDerDaten;

		#endregion

		#region Designer-Felder

		/// <summary>
		/// The sections and controls are created in InitializeComponent. Their Name strings are
		/// what the decorator calls in Initialisiere and VersteckeSpaltenAbweichung use to find
		/// them.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelErwTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRestaufwand;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerwendet;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVorgabe;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVorgabeZeit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBezeichnung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVorgabeZeit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerwendetZeit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRestaufwandZeit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErwTotalZeit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerwendetBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVorgabeBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRestaufwandBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbweichungBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErwTotalBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbweichungProzent;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAbweichung;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAbweichungZeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAbweichungProzent;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAbweichungBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVorgabeBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerwendetZeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerwendetBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRestaufwandZeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRestaufwandBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelErwTotalZeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelErwTotalBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbweichungZeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelLeistungen;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineKopf1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineKopf2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVorgabeZeitTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVorgabeBetragTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerwendetBetragTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerwendetZeitTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRestaufwandZeitTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRestaufwandBetragTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErwTotalBetragTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErwTotalZeitTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbweichungZeitTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbweichungBetragTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbweichungProzentTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineDetail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbstandRechtsDetail;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAbstandRechts;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbstandRechtsTotal;

		#endregion



		#region Konstruktoren

		/// <summary>
		///  Wird benötigt, damit der Designer angezeigt wird.
		/// </summary>
		public B1012_01_Leistungen()
			: base()
		{
			// Erforderlich für die Unterstützung des Designers
			InitializeComponent();
			// Kept so the designer can show the report; see the field comment.
			mReport = this;
		}

		#endregion



		#region IBericht-Implementierung

		public Bitmap SymbolKlein
		{
			get
			{
				return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_16;
			}
		}

		public Bitmap SymbolGross
		{
			get
			{
				return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_32;
			}
		}

		public bool ExcelExportIstMöglich
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// ExcelExportIstMöglich returns false. A caller that invokes this anyway gets a
		/// NotSupportedException.
		/// </summary>
		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

		public IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}

		/// <summary>
		/// Replaces any earlier decorator. Every later call to this report goes through the
		/// instance stored here.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		/// <summary>
		/// ErzeugeDecorator must be called first; the other members also use mDecorator without
		/// checking it for null.
		/// </summary>
		public void Initialisiere()
		{
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}

			// The decorator is given this report instance to work on.
			mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
		}

		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;	// Bei diesem Bericht müssen keine Filterkriterien angegeben werden.
		}

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;	// Bei diesem Bericht prüfen wir noch keine Berechtigung.
		}

		public IList DatenQuelle
		{
			get
			{
				// Works only while DataSource holds an IList<BerichtsDaten> (or null); any other
				// object makes the cast throw.
				return (IList) (IList<BerichtsDaten>) base.DataSource;
			}
			set
			{
				base.DataSource = value;
			}
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			base.DataSource = pElement;
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			base.DataSource = pElemente;
		}

		/// <summary>
		/// Only hands the filter to the decorator. No rows are loaded here, so the data source must
		/// be set through DatenQuelle or the other overloads.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;
		}

		/// <summary>
		/// Returns false for every type. The method is virtual, so a subclass can enable calling it
		/// for an object.
		/// </summary>
		public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return false;
		}

		public bool IstVorschauVerfügbar
		{
			get
			{
				return false;
			}
		}

		public bool LayoutImportExportMöglich
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// The report counts as a subreport, which fits ZeigeAnMitFilter refusing to show it on its
		/// own.
		/// </summary>
		public bool IstHauptbericht
		{
			get
			{
				return false;
			}
		}

		public Type DatenquelleTyp
		{
			get
			{
				return typeof (BerichtsDaten);
			}
		}

		public Type DatenquelleTypBasis
		{
			get
			{
				return DatenquelleTyp;
			}
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// Both overloads end here. They only show an info message; the filter and the preview
			// window are not used.
			Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		public bool IstFürProgammVarianteVerfügbar
		{
			get
			{
				return true;
			}
		}

		public virtual bool HatBenutzerGenügendRechte
		{
			get
			{
				return true;
			}
		}

		public BerichtTyp Typ
		{
			get
			{
				// Returns a new BerichtTyp on each call; its constant marks a simple report.
				return new BerichtTyp(BerichtTyp.Konstanten.BerichtEinfach);
			}
		}

		public bool IstIndividuell
		{
			get
			{
				return true;
			}
		}

		#endregion

		#region IBerichtEreignisse-Implementierung

		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			// Clears the decorator's current record at report start, so a rerun does not begin
			// with the last row of the previous run.
			mDecorator.AktuellerDatensatz = null;
		}

		/// <summary>
		/// The format handlers do nothing. All layout changes are made once in Initialisiere,
		/// before the report runs.
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}
		
		public void BerichtEreignis_SeitenKopf_Format()
		{
		}
		
		public void BerichtEreignis_GruppenKopfDatum_Format()
		{
		}
		
		public void BerichtEreignis_DetailFormat()
		{
		}
		
		public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
		{
		}
		
		public void BerichtEreignis_SeitenFuss_Format()
		{
		}
		
		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// Row fetching is delegated to the decorator, which receives the end-of-data flag
			// unchanged.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
			// Cancels the report when there is no data.
			mDecorator.Report.Cancel();
		}

		#endregion

		#region Eigenschaften

		/// <summary>
		/// Only Initialisiere(type, project) sets this. Until then it holds the enum default,
		/// Dienstleistung.
		/// </summary>
		public BerichtsDaten.TypDerDaten TypDerDaten
		{
			get
			{
				return mTypDerDaten;
			}
		}

		/// <summary>
		/// Must run after Initialisiere(), because it uses mDecorator. The amount headers show the
		/// project currency in brackets. Then the layout is adjusted to the data type; an unknown
		/// type throws.
		/// </summary>
		public void Initialisiere(BerichtsDaten.TypDerDaten pTypDerDaten, TProject pProjekt)
		{
			// pProjekt and its currency are read directly, so a null project throws here. Each
			// header text is set through the decorator by section name and control name.
			mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelVorgabeBetrag.Name, string.Format("[{0}]",pProjekt.TMasterCurrency.StrCurrency));
			mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelVerwendetBetrag.Name, string.Format("[{0}]", pProjekt.TMasterCurrency.StrCurrency));
			mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelRestaufwandBetrag.Name, string.Format("[{0}]", pProjekt.TMasterCurrency.StrCurrency));
			mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelErwTotalBetrag.Name, string.Format("[{0}]", pProjekt.TMasterCurrency.StrCurrency));
			mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelAbweichungBetrag.Name, string.Format("[{0}]", pProjekt.TMasterCurrency.StrCurrency));

			// Stored before the switch. An unsupported value is therefore kept in TypDerDaten even
			// though the default branch throws.
			mTypDerDaten = pTypDerDaten;

			switch (pTypDerDaten)
			{
				// Services keep the full designer layout, with time and amount rows and the
				// deviation columns.
				case BerichtsDaten.TypDerDaten.Dienstleistung:
				{
					break;
				}
				case BerichtsDaten.TypDerDaten.SpesenFahrpauschale:
				{
					// For travel flat rates, the time columns hold counts rather than durations,
					// so their headers are renamed.
					mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelVorgabeZeit.Name, "Anzahl");
					mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelVerwendetZeit.Name, "Anzahl");
					mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelRestaufwandZeit.Name, "Anzahl");
					mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelErwTotalZeit.Name, "Anzahl");
					mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelAbweichungZeit.Name, "Anzahl");
					break;
				}
				case BerichtsDaten.TypDerDaten.SpesenSonstige:
				case BerichtsDaten.TypDerDaten.Pauschale:
				{
					// Other expenses and lump sums have no time values, so the time controls are
					// hidden and each amount control moves up into the vacated time row, which
					// makes each header and row one line high.
					VersteckeSpaltenAbweichung();

					#region Spalte 1
					// The title takes the height of two Vorgabe labels, which matches the header
					// once the amount labels sit in the time labels' row.
					mLabelTitelLeistungen.Height = mLabelVorgabe.Height + mLabelVorgabe.Height;

					mLabelVorgabeBetrag.Top = mLabelVorgabeZeit.Top;
					mLabelVorgabeZeit.Visible = false;

					mLabelVerwendetBetrag.Top = mLabelVerwendetZeit.Top;
					mLabelVerwendetZeit.Visible = false;

					mLabelRestaufwandBetrag.Top = mLabelRestaufwandZeit.Top;
					mLabelRestaufwandZeit.Visible = false;

					mLabelErwTotalBetrag.Top = mLabelErwTotalZeit.Top;
					mLabelErwTotalZeit.Visible = false;

					// Moves the header's bottom line to the new title bottom so it follows the
					// shortened header.
					mLineKopf2.Y1 = mLineKopf2.Y2 = mLabelTitelLeistungen.Top + mLabelTitelLeistungen.Height;

					// With one value row per record, the label needs only one box height.
					// Detail.CanShrink then lets the band get shorter.
					mTextBoxBezeichnung.Height = mTextBoxVorgabeBetrag.Height;

					mTextBoxVorgabeBetrag.Top = mTextBoxVorgabeZeit.Top;
					mTextBoxVorgabeZeit.Visible = false;

					mTextBoxVerwendetBetrag.Top = mTextBoxVerwendetZeit.Top;
					mTextBoxVerwendetZeit.Visible = false;

					mTextBoxRestaufwandBetrag.Top = mTextBoxRestaufwandZeit.Top;
					mTextBoxRestaufwandZeit.Visible = false;

					mTextBoxErwTotalBetrag.Top = mTextBoxErwTotalZeit.Top;
					mTextBoxErwTotalZeit.Visible = false;
					#endregion

					#region Spalte 2
					// The total label shrinks to the height of one total box, because the footer
					// also shows only the amount row.
					mLabelTotal.Height = mTextBoxVorgabeBetragTotal.Height;
					// The line's Y coordinates are relative to the group footer, so the total
					// label's height places it directly below the one-line total.
					mLineTotal2.Y1 = mLineTotal2.Y2 = mLabelTotal.Height;

					mTextBoxVorgabeBetragTotal.Top = mTextBoxVorgabeZeitTotal.Top;
					mTextBoxVorgabeZeitTotal.Visible = false;

					mTextBoxVerwendetBetragTotal.Top = mTextBoxVerwendetZeitTotal.Top;
					mTextBoxVerwendetZeitTotal.Visible = false;

					mTextBoxRestaufwandBetragTotal.Top = mTextBoxRestaufwandZeitTotal.Top;
					mTextBoxRestaufwandZeitTotal.Visible = false;

					mTextBoxErwTotalBetragTotal.Top = mTextBoxErwTotalZeitTotal.Top;
					mTextBoxErwTotalZeitTotal.Visible = false;
					#endregion

					// For lump sums, "remaining" means the part not yet invoiced and the expected
					// total is just the total, so the headers are renamed.
					if (pTypDerDaten == BerichtsDaten.TypDerDaten.Pauschale)
					{
						mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelRestaufwand.Name, "Offen");
						mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelErwTotal.Name, "Total");
					}
					break;
				}
				// The overall total shows amounts only. The deviation headers and totals also move
				// up into the time row, unlike in the expense layout where they are hidden.
				case BerichtsDaten.TypDerDaten.Total:
				{
					// The same header change as for expenses, but the deviation columns stay
					// visible and are moved up below.
					mLabelTitelLeistungen.Height = mLabelVorgabe.Height + mLabelVorgabe.Height;

					mLabelVorgabeBetrag.Top = mLabelVorgabeZeit.Top;
					mLabelVorgabeZeit.Visible = false;

					mLabelVerwendetBetrag.Top = mLabelVerwendetZeit.Top;
					mLabelVerwendetZeit.Visible = false;

					mLabelRestaufwandBetrag.Top = mLabelRestaufwandZeit.Top;
					mLabelRestaufwandZeit.Visible = false;

					mLabelErwTotalBetrag.Top = mLabelErwTotalZeit.Top;
					mLabelErwTotalZeit.Visible = false;

					// The deviation amount, percentage and right-margin labels move into the time
					// deviation label's row, and that time label is hidden.
					mLabelAbweichungBetrag.Top =
						mLabelAbweichungProzent.Top =
						mLabelAbstandRechts.Top =
						mLabelAbweichungZeit.Top;
					mLabelAbweichungZeit.Visible = false;

					mLineKopf2.Y1 = mLineKopf2.Y2 = mLabelTitelLeistungen.Top + mLabelTitelLeistungen.Height;

					mLabelTotal.Height = mTextBoxVorgabeBetragTotal.Height;
					mLineTotal2.Y1 = mLineTotal2.Y2 = mLabelTotal.Height;

					mTextBoxVorgabeBetragTotal.Top = mTextBoxVorgabeZeitTotal.Top;
					mTextBoxVorgabeZeitTotal.Visible = false;

					mTextBoxVerwendetBetragTotal.Top = mTextBoxVerwendetZeitTotal.Top;
					mTextBoxVerwendetZeitTotal.Visible = false;

					mTextBoxRestaufwandBetragTotal.Top = mTextBoxRestaufwandZeitTotal.Top;
					mTextBoxRestaufwandZeitTotal.Visible = false;

					mTextBoxErwTotalBetragTotal.Top = mTextBoxErwTotalZeitTotal.Top;
					mTextBoxErwTotalZeitTotal.Visible = false;

					// The footer deviation totals move up the same way. The time deviation total
					// is hidden.
					mTextBoxAbweichungBetragTotal.Top =
						mTextBoxAbweichungProzentTotal.Top =
						mTextBoxAbstandRechtsTotal.Top =
						mTextBoxAbweichungZeitTotal.Top;
					mTextBoxAbweichungZeitTotal.Visible = false;

					// Only this layout gives the amount headers and footer totals a light blue
					// background.
					mLabelVorgabeBetrag.BackColor =
						mLabelVerwendetBetrag.BackColor =
						mLabelRestaufwandBetrag.BackColor =
						mLabelErwTotalBetrag.BackColor =
						mLabelAbweichungBetrag.BackColor =
						mLabelAbweichungProzent.BackColor =
						mLabelAbstandRechts.BackColor =
						System.Drawing.Color.LightBlue;

					mTextBoxVorgabeBetragTotal.BackColor =
						mTextBoxVerwendetBetragTotal.BackColor =
						mTextBoxRestaufwandBetragTotal.BackColor =
						mTextBoxErwTotalBetragTotal.BackColor =
						mTextBoxAbweichungBetragTotal.BackColor =
						mTextBoxAbweichungProzentTotal.BackColor =
						mTextBoxAbstandRechtsTotal.BackColor =
						System.Drawing.Color.LightBlue;


					// The total report shows only the footer totals, so the detail band and the
					// upper footer line are hidden.
					mDecorator.SetzeSectionSichtbar(Detail.Name, false);
					mDecorator.SetzeControlSichtbar(GruppenFussSpaltenüberschriften.Name, mLineTotal1.Name, false);

					break;
				}
				case BerichtsDaten.TypDerDaten.InterneLeistungen:
				{
					// Internal services keep their time and amount columns; only the deviation
					// columns are hidden.
					VersteckeSpaltenAbweichung();
					break;
				}
				default:
				{
					// Any value not handled above throws, and the message names that value.
					throw new NotSupportedException(string.Format("Der Typ {0} wird nicht unterstützt!", pTypDerDaten));
				}
			}
		}

		/// <summary>
		/// Hides the deviation headers, detail fields and totals. This is done through the
		/// decorator, which stores visibility by section and control name.
		/// </summary>
		private void VersteckeSpaltenAbweichung()
		{
			mDecorator.SetzeControlSichtbar(GruppenKopfSpaltenüberschriften.Name, mLabelAbweichung.Name, false);
			mDecorator.SetzeControlSichtbar(GruppenKopfSpaltenüberschriften.Name, mLabelAbweichungZeit.Name, false);
			mDecorator.SetzeControlSichtbar(GruppenKopfSpaltenüberschriften.Name, mLabelAbweichungBetrag.Name, false);
			mDecorator.SetzeControlSichtbar(GruppenKopfSpaltenüberschriften.Name, mLabelAbweichungProzent.Name, false);
			mDecorator.SetzeControlSichtbar(GruppenKopfSpaltenüberschriften.Name, mLabelAbstandRechts.Name, false);

			// The same four columns are hidden in the header, the detail band and the footer, so
			// they disappear from the rows and the totals alike.
			mDecorator.SetzeControlSichtbar(Detail.Name, mTextBoxAbweichungZeit.Name, false);
			mDecorator.SetzeControlSichtbar(Detail.Name, mTextBoxAbweichungBetrag.Name, false);
			mDecorator.SetzeControlSichtbar(Detail.Name, mTextBoxAbweichungProzent.Name, false);
			mDecorator.SetzeControlSichtbar(Detail.Name, mTextBoxAbstandRechtsDetail.Name, false);

			mDecorator.SetzeControlSichtbar(GruppenFussSpaltenüberschriften.Name, mTextBoxAbweichungZeitTotal.Name, false);
			mDecorator.SetzeControlSichtbar(GruppenFussSpaltenüberschriften.Name, mTextBoxAbweichungBetragTotal.Name, false);
			mDecorator.SetzeControlSichtbar(GruppenFussSpaltenüberschriften.Name, mTextBoxAbweichungProzentTotal.Name, false);
			mDecorator.SetzeControlSichtbar(GruppenFussSpaltenüberschriften.Name, mTextBoxAbstandRechtsTotal.Name, false);
		}

		#endregion




		#region Vom Designer generierter Code

		/// <summary>
		///  Die benutzten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// No resources of its own are released; only the base disposal runs.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Loads control settings from the resource file and binds detail boxes to BerichtsDaten
		/// properties by DataField. Footer boxes bind to the same properties with GrandTotal over
		/// all rows. The sections are added in the order header, detail, footer. Deviation totals
		/// add up the absolute row values; for example, rows with +100 and −40 give a total of 140,
		/// not 60.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1012_01_Leistungen));
			mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			mLabelErwTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLabelRestaufwand = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLabelVerwendet = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLabelVorgabe = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLabelVorgabeZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mTextBoxBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxVorgabeZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxVerwendetZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxRestaufwandZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxErwTotalZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxVerwendetBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxVorgabeBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxRestaufwandBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxAbweichungBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxErwTotalBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxAbweichungProzent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mLabelAbweichung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLabelAbweichungZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLabelAbweichungProzent = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLabelAbweichungBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLabelVorgabeBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLabelVerwendetZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLabelVerwendetBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLabelRestaufwandZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLabelRestaufwandBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLabelErwTotalZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLabelErwTotalBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mTextBoxAbweichungZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mLabelTitelLeistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mLineKopf1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			mLineKopf2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			mTextBoxVorgabeZeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxVorgabeBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxVerwendetBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxVerwendetZeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxRestaufwandZeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxRestaufwandBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxErwTotalBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxErwTotalZeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxAbweichungZeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxAbweichungBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxAbweichungProzentTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mLineDetail = new GrapeCity.ActiveReports.SectionReportModel.Line();
			mLabelAbstandRechts = new GrapeCity.ActiveReports.SectionReportModel.Label();
			mTextBoxAbstandRechtsDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			mTextBoxAbstandRechtsTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mLabelErwTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mLabelRestaufwand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mLabelVerwendet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mLabelVorgabe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mLabelVorgabeZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxBezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxVorgabeZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxVerwendetZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxRestaufwandZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxErwTotalZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxVerwendetBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxVorgabeBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxRestaufwandBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxAbweichungBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxErwTotalBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxAbweichungProzent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mLabelAbweichung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mLabelAbweichungZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mLabelAbweichungProzent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mLabelAbweichungBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mLabelVorgabeBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mLabelVerwendetZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mLabelVerwendetBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mLabelRestaufwandZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mLabelRestaufwandBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mLabelErwTotalZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mLabelErwTotalBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxAbweichungZeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mLabelTitelLeistungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxVorgabeZeitTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxVorgabeBetragTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxVerwendetBetragTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxVerwendetZeitTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxRestaufwandZeitTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxRestaufwandBetragTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxErwTotalBetragTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxErwTotalZeitTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxAbweichungZeitTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxAbweichungBetragTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxAbweichungProzentTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mLabelAbstandRechts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxAbstandRechtsDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxAbstandRechtsTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mLabelTotal
			// 
			resources.ApplyResources(mLabelTotal, "mLabelTotal");
			mLabelTotal.Name = "mLabelTotal";
			// 
			// mLineTotal2
			// 
			resources.ApplyResources(mLineTotal2, "mLineTotal2");
			mLineTotal2.LineWeight = 3F;
			mLineTotal2.Name = "mLineTotal2";
			mLineTotal2.X1 = 0F;
			mLineTotal2.X2 = 6.919685F;
			mLineTotal2.Y1 = 0.4102363F;
			mLineTotal2.Y2 = 0.4102363F;
			// 
			// mLineTotal1
			// 
			resources.ApplyResources(mLineTotal1, "mLineTotal1");
			mLineTotal1.LineWeight = 3F;
			mLineTotal1.Name = "mLineTotal1";
			mLineTotal1.X1 = 0F;
			mLineTotal1.X2 = 6.919685F;
			mLineTotal1.Y1 = 0.01023622F;
			mLineTotal1.Y2 = 0.01023622F;
			// 
			// mLabelErwTotal
			// 
			resources.ApplyResources(mLabelErwTotal, "mLabelErwTotal");
			mLabelErwTotal.Name = "mLabelErwTotal";
			// 
			// mLabelRestaufwand
			// 
			resources.ApplyResources(mLabelRestaufwand, "mLabelRestaufwand");
			mLabelRestaufwand.Name = "mLabelRestaufwand";
			// 
			// mLabelVerwendet
			// 
			resources.ApplyResources(mLabelVerwendet, "mLabelVerwendet");
			mLabelVerwendet.Name = "mLabelVerwendet";
			// 
			// mLabelVorgabe
			// 
			resources.ApplyResources(mLabelVorgabe, "mLabelVorgabe");
			mLabelVorgabe.Name = "mLabelVorgabe";
			// 
			// mLabelVorgabeZeit
			// 
			resources.ApplyResources(mLabelVorgabeZeit, "mLabelVorgabeZeit");
			mLabelVorgabeZeit.Name = "mLabelVorgabeZeit";
			// 
			// mTextBoxBezeichnung
			// 
			mTextBoxBezeichnung.DataField = "Bezeichnung";
			resources.ApplyResources(mTextBoxBezeichnung, "mTextBoxBezeichnung");
			mTextBoxBezeichnung.Name = "mTextBoxBezeichnung";
			// 
			// mTextBoxVorgabeZeit
			// 
			mTextBoxVorgabeZeit.CanShrink = true;
			mTextBoxVorgabeZeit.DataField = "VorgabeZeit";
			resources.ApplyResources(mTextBoxVorgabeZeit, "mTextBoxVorgabeZeit");
			mTextBoxVorgabeZeit.Name = "mTextBoxVorgabeZeit";
			// 
			// mTextBoxVerwendetZeit
			// 
			mTextBoxVerwendetZeit.CanShrink = true;
			mTextBoxVerwendetZeit.DataField = "VerwendetZeit";
			resources.ApplyResources(mTextBoxVerwendetZeit, "mTextBoxVerwendetZeit");
			mTextBoxVerwendetZeit.Name = "mTextBoxVerwendetZeit";
			// 
			// mTextBoxRestaufwandZeit
			// 
			mTextBoxRestaufwandZeit.CanShrink = true;
			mTextBoxRestaufwandZeit.DataField = "RestaufwandZeit";
			resources.ApplyResources(mTextBoxRestaufwandZeit, "mTextBoxRestaufwandZeit");
			mTextBoxRestaufwandZeit.Name = "mTextBoxRestaufwandZeit";
			// 
			// mTextBoxErwTotalZeit
			// 
			mTextBoxErwTotalZeit.CanShrink = true;
			mTextBoxErwTotalZeit.DataField = "ErwTotalZeit";
			resources.ApplyResources(mTextBoxErwTotalZeit, "mTextBoxErwTotalZeit");
			mTextBoxErwTotalZeit.Name = "mTextBoxErwTotalZeit";
			// 
			// mTextBoxVerwendetBetrag
			// 
			mTextBoxVerwendetBetrag.CanShrink = true;
			mTextBoxVerwendetBetrag.DataField = "VerwendetBetrag";
			resources.ApplyResources(mTextBoxVerwendetBetrag, "mTextBoxVerwendetBetrag");
			mTextBoxVerwendetBetrag.Name = "mTextBoxVerwendetBetrag";
			// 
			// mTextBoxVorgabeBetrag
			// 
			mTextBoxVorgabeBetrag.CanShrink = true;
			mTextBoxVorgabeBetrag.DataField = "VorgabeBetrag";
			resources.ApplyResources(mTextBoxVorgabeBetrag, "mTextBoxVorgabeBetrag");
			mTextBoxVorgabeBetrag.Name = "mTextBoxVorgabeBetrag";
			// 
			// mTextBoxRestaufwandBetrag
			// 
			mTextBoxRestaufwandBetrag.CanShrink = true;
			mTextBoxRestaufwandBetrag.DataField = "RestaufwandBetrag";
			resources.ApplyResources(mTextBoxRestaufwandBetrag, "mTextBoxRestaufwandBetrag");
			mTextBoxRestaufwandBetrag.Name = "mTextBoxRestaufwandBetrag";
			// 
			// mTextBoxAbweichungBetrag
			// 
			mTextBoxAbweichungBetrag.CanShrink = true;
			mTextBoxAbweichungBetrag.DataField = "AbweichungBetragAbsolut";
			resources.ApplyResources(mTextBoxAbweichungBetrag, "mTextBoxAbweichungBetrag");
			mTextBoxAbweichungBetrag.Name = "mTextBoxAbweichungBetrag";
			// 
			// mTextBoxErwTotalBetrag
			// 
			mTextBoxErwTotalBetrag.CanShrink = true;
			mTextBoxErwTotalBetrag.DataField = "ErwTotalBetrag";
			resources.ApplyResources(mTextBoxErwTotalBetrag, "mTextBoxErwTotalBetrag");
			mTextBoxErwTotalBetrag.Name = "mTextBoxErwTotalBetrag";
			// 
			// mTextBoxAbweichungProzent
			// 
			mTextBoxAbweichungProzent.CanShrink = true;
			mTextBoxAbweichungProzent.DataField = "AbweichungProzentAbsolut";
			resources.ApplyResources(mTextBoxAbweichungProzent, "mTextBoxAbweichungProzent");
			mTextBoxAbweichungProzent.Name = "mTextBoxAbweichungProzent";
			// 
			// mLabelAbweichung
			// 
			resources.ApplyResources(mLabelAbweichung, "mLabelAbweichung");
			mLabelAbweichung.Name = "mLabelAbweichung";
			// 
			// mLabelAbweichungZeit
			// 
			resources.ApplyResources(mLabelAbweichungZeit, "mLabelAbweichungZeit");
			mLabelAbweichungZeit.Name = "mLabelAbweichungZeit";
			// 
			// mLabelAbweichungProzent
			// 
			resources.ApplyResources(mLabelAbweichungProzent, "mLabelAbweichungProzent");
			mLabelAbweichungProzent.Name = "mLabelAbweichungProzent";
			// 
			// mLabelAbweichungBetrag
			// 
			resources.ApplyResources(mLabelAbweichungBetrag, "mLabelAbweichungBetrag");
			mLabelAbweichungBetrag.Name = "mLabelAbweichungBetrag";
			// 
			// mLabelVorgabeBetrag
			// 
			resources.ApplyResources(mLabelVorgabeBetrag, "mLabelVorgabeBetrag");
			mLabelVorgabeBetrag.Name = "mLabelVorgabeBetrag";
			// 
			// mLabelVerwendetZeit
			// 
			resources.ApplyResources(mLabelVerwendetZeit, "mLabelVerwendetZeit");
			mLabelVerwendetZeit.Name = "mLabelVerwendetZeit";
			// 
			// mLabelVerwendetBetrag
			// 
			resources.ApplyResources(mLabelVerwendetBetrag, "mLabelVerwendetBetrag");
			mLabelVerwendetBetrag.Name = "mLabelVerwendetBetrag";
			// 
			// mLabelRestaufwandZeit
			// 
			resources.ApplyResources(mLabelRestaufwandZeit, "mLabelRestaufwandZeit");
			mLabelRestaufwandZeit.Name = "mLabelRestaufwandZeit";
			// 
			// mLabelRestaufwandBetrag
			// 
			resources.ApplyResources(mLabelRestaufwandBetrag, "mLabelRestaufwandBetrag");
			mLabelRestaufwandBetrag.Name = "mLabelRestaufwandBetrag";
			// 
			// mLabelErwTotalZeit
			// 
			resources.ApplyResources(mLabelErwTotalZeit, "mLabelErwTotalZeit");
			mLabelErwTotalZeit.Name = "mLabelErwTotalZeit";
			// 
			// mLabelErwTotalBetrag
			// 
			resources.ApplyResources(mLabelErwTotalBetrag, "mLabelErwTotalBetrag");
			mLabelErwTotalBetrag.Name = "mLabelErwTotalBetrag";
			// 
			// mTextBoxAbweichungZeit
			// 
			mTextBoxAbweichungZeit.CanShrink = true;
			mTextBoxAbweichungZeit.DataField = "AbweichungZeitAbsolut";
			resources.ApplyResources(mTextBoxAbweichungZeit, "mTextBoxAbweichungZeit");
			mTextBoxAbweichungZeit.Name = "mTextBoxAbweichungZeit";
			// 
			// mLabelTitelLeistungen
			// 
			resources.ApplyResources(mLabelTitelLeistungen, "mLabelTitelLeistungen");
			mLabelTitelLeistungen.Name = "mLabelTitelLeistungen";
			// 
			// mLineKopf1
			// 
			resources.ApplyResources(mLineKopf1, "mLineKopf1");
			mLineKopf1.LineWeight = 3F;
			mLineKopf1.Name = "mLineKopf1";
			mLineKopf1.X1 = 2.384186E-07F;
			mLineKopf1.X2 = 6.919685F;
			mLineKopf1.Y1 = 0.05196851F;
			mLineKopf1.Y2 = 0.05196851F;
			// 
			// mLineKopf2
			// 
			resources.ApplyResources(mLineKopf2, "mLineKopf2");
			mLineKopf2.LineWeight = 3F;
			mLineKopf2.Name = "mLineKopf2";
			mLineKopf2.X1 = 2.384186E-07F;
			mLineKopf2.X2 = 6.919685F;
			mLineKopf2.Y1 = 0.6519685F;
			mLineKopf2.Y2 = 0.6519685F;
			// 
			// mTextBoxVorgabeZeitTotal
			// 
			mTextBoxVorgabeZeitTotal.CanShrink = true;
			resources.ApplyResources(mTextBoxVorgabeZeitTotal, "mTextBoxVorgabeZeitTotal");
			mTextBoxVorgabeZeitTotal.DataField = "VorgabeZeit";
			mTextBoxVorgabeZeitTotal.Name = "mTextBoxVorgabeZeitTotal";
			mTextBoxVorgabeZeitTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			mTextBoxVorgabeZeitTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxVorgabeBetragTotal
			// 
			mTextBoxVorgabeBetragTotal.CanShrink = true;
			resources.ApplyResources(mTextBoxVorgabeBetragTotal, "mTextBoxVorgabeBetragTotal");
			mTextBoxVorgabeBetragTotal.DataField = "VorgabeBetrag";
			mTextBoxVorgabeBetragTotal.Name = "mTextBoxVorgabeBetragTotal";
			mTextBoxVorgabeBetragTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			mTextBoxVorgabeBetragTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxVerwendetBetragTotal
			// 
			mTextBoxVerwendetBetragTotal.CanShrink = true;
			resources.ApplyResources(mTextBoxVerwendetBetragTotal, "mTextBoxVerwendetBetragTotal");
			mTextBoxVerwendetBetragTotal.DataField = "VerwendetBetrag";
			mTextBoxVerwendetBetragTotal.Name = "mTextBoxVerwendetBetragTotal";
			mTextBoxVerwendetBetragTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			mTextBoxVerwendetBetragTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxVerwendetZeitTotal
			// 
			mTextBoxVerwendetZeitTotal.CanShrink = true;
			resources.ApplyResources(mTextBoxVerwendetZeitTotal, "mTextBoxVerwendetZeitTotal");
			mTextBoxVerwendetZeitTotal.DataField = "VerwendetZeit";
			mTextBoxVerwendetZeitTotal.Name = "mTextBoxVerwendetZeitTotal";
			mTextBoxVerwendetZeitTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			mTextBoxVerwendetZeitTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxRestaufwandZeitTotal
			// 
			mTextBoxRestaufwandZeitTotal.CanShrink = true;
			resources.ApplyResources(mTextBoxRestaufwandZeitTotal, "mTextBoxRestaufwandZeitTotal");
			mTextBoxRestaufwandZeitTotal.DataField = "RestaufwandZeit";
			mTextBoxRestaufwandZeitTotal.Name = "mTextBoxRestaufwandZeitTotal";
			mTextBoxRestaufwandZeitTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			mTextBoxRestaufwandZeitTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxRestaufwandBetragTotal
			// 
			mTextBoxRestaufwandBetragTotal.CanShrink = true;
			resources.ApplyResources(mTextBoxRestaufwandBetragTotal, "mTextBoxRestaufwandBetragTotal");
			mTextBoxRestaufwandBetragTotal.DataField = "RestaufwandBetrag";
			mTextBoxRestaufwandBetragTotal.Name = "mTextBoxRestaufwandBetragTotal";
			mTextBoxRestaufwandBetragTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			mTextBoxRestaufwandBetragTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxErwTotalBetragTotal
			// 
			mTextBoxErwTotalBetragTotal.CanShrink = true;
			resources.ApplyResources(mTextBoxErwTotalBetragTotal, "mTextBoxErwTotalBetragTotal");
			mTextBoxErwTotalBetragTotal.DataField = "ErwTotalBetrag";
			mTextBoxErwTotalBetragTotal.Name = "mTextBoxErwTotalBetragTotal";
			mTextBoxErwTotalBetragTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			mTextBoxErwTotalBetragTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxErwTotalZeitTotal
			// 
			mTextBoxErwTotalZeitTotal.CanShrink = true;
			resources.ApplyResources(mTextBoxErwTotalZeitTotal, "mTextBoxErwTotalZeitTotal");
			mTextBoxErwTotalZeitTotal.DataField = "ErwTotalZeit";
			mTextBoxErwTotalZeitTotal.Name = "mTextBoxErwTotalZeitTotal";
			mTextBoxErwTotalZeitTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			mTextBoxErwTotalZeitTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxAbweichungZeitTotal
			// 
			mTextBoxAbweichungZeitTotal.CanShrink = true;
			resources.ApplyResources(mTextBoxAbweichungZeitTotal, "mTextBoxAbweichungZeitTotal");
			mTextBoxAbweichungZeitTotal.DataField = "AbweichungZeitAbsolut";
			mTextBoxAbweichungZeitTotal.Name = "mTextBoxAbweichungZeitTotal";
			mTextBoxAbweichungZeitTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			mTextBoxAbweichungZeitTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxAbweichungBetragTotal
			// 
			mTextBoxAbweichungBetragTotal.CanShrink = true;
			resources.ApplyResources(mTextBoxAbweichungBetragTotal, "mTextBoxAbweichungBetragTotal");
			mTextBoxAbweichungBetragTotal.DataField = "AbweichungBetragAbsolut";
			mTextBoxAbweichungBetragTotal.Name = "mTextBoxAbweichungBetragTotal";
			mTextBoxAbweichungBetragTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			mTextBoxAbweichungBetragTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxAbweichungProzentTotal
			// 
			mTextBoxAbweichungProzentTotal.CanShrink = true;
			resources.ApplyResources(mTextBoxAbweichungProzentTotal, "mTextBoxAbweichungProzentTotal");
			mTextBoxAbweichungProzentTotal.Name = "mTextBoxAbweichungProzentTotal";
			// 
			// mLineDetail
			// 
			resources.ApplyResources(mLineDetail, "mLineDetail");
			mLineDetail.LineWeight = 1F;
			mLineDetail.Name = "mLineDetail";
			mLineDetail.X1 = 0F;
			mLineDetail.X2 = 6.919685F;
			mLineDetail.Y1 = 0.4F;
			mLineDetail.Y2 = 0.4F;
			// 
			// mLabelAbstandRechts
			// 
			resources.ApplyResources(mLabelAbstandRechts, "mLabelAbstandRechts");
			mLabelAbstandRechts.Name = "mLabelAbstandRechts";
			// 
			// mTextBoxAbstandRechtsDetail
			// 
			mTextBoxAbstandRechtsDetail.CanShrink = true;
			resources.ApplyResources(mTextBoxAbstandRechtsDetail, "mTextBoxAbstandRechtsDetail");
			mTextBoxAbstandRechtsDetail.Name = "mTextBoxAbstandRechtsDetail";
			// 
			// mTextBoxAbstandRechtsTotal
			// 
			mTextBoxAbstandRechtsTotal.CanShrink = true;
			resources.ApplyResources(mTextBoxAbstandRechtsTotal, "mTextBoxAbstandRechtsTotal");
			mTextBoxAbstandRechtsTotal.Name = "mTextBoxAbstandRechtsTotal";
			// 
			// Detail
			// 
			Detail.CanShrink = true;
			Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            mTextBoxAbstandRechtsDetail,
            mTextBoxBezeichnung,
            mTextBoxVorgabeZeit,
            mTextBoxVerwendetZeit,
            mTextBoxRestaufwandZeit,
            mTextBoxErwTotalZeit,
            mTextBoxVerwendetBetrag,
            mTextBoxVorgabeBetrag,
            mTextBoxRestaufwandBetrag,
            mTextBoxAbweichungBetrag,
            mTextBoxErwTotalBetrag,
            mTextBoxAbweichungProzent,
            mTextBoxAbweichungZeit,
            mLineDetail});
			Detail.Height = 0.5583334F;
			Detail.KeepTogether = true;
			Detail.Name = "Detail";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			GruppenKopfSpaltenüberschriften.CanShrink = true;
			GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            mLabelAbstandRechts,
            mLabelErwTotal,
            mLabelRestaufwand,
            mLabelVerwendet,
            mLabelVorgabe,
            mLabelVorgabeZeit,
            mLabelAbweichung,
            mLabelAbweichungZeit,
            mLabelAbweichungProzent,
            mLabelAbweichungBetrag,
            mLabelVorgabeBetrag,
            mLabelVerwendetZeit,
            mLabelVerwendetBetrag,
            mLabelRestaufwandZeit,
            mLabelRestaufwandBetrag,
            mLabelErwTotalZeit,
            mLabelErwTotalBetrag,
            mLabelTitelLeistungen,
            mLineKopf1,
            mLineKopf2});
			GruppenKopfSpaltenüberschriften.Height = 0.8625F;
			GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.All;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			GruppenFussSpaltenüberschriften.CanShrink = true;
			GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            mTextBoxAbstandRechtsTotal,
            mLabelTotal,
            mTextBoxVorgabeZeitTotal,
            mTextBoxVorgabeBetragTotal,
            mTextBoxVerwendetBetragTotal,
            mTextBoxVerwendetZeitTotal,
            mTextBoxRestaufwandZeitTotal,
            mTextBoxRestaufwandBetragTotal,
            mTextBoxErwTotalBetragTotal,
            mTextBoxErwTotalZeitTotal,
            mTextBoxAbweichungZeitTotal,
            mTextBoxAbweichungBetragTotal,
            mTextBoxAbweichungProzentTotal,
            mLineTotal1,
            mLineTotal2});
			GruppenFussSpaltenüberschriften.Height = 1.364583F;
			GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// B1012_01_Leistungen
			// 
			//
			// Seiteneinstellungen
			//
			MasterReport = false;
			PageSettings.DefaultPaperSize = false;
			PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			PageSettings.PaperHeight = 11.69291F;
			PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			PageSettings.PaperWidth = 8.267716F;
			PrintWidth = 7.076575F;
			Script = resources.GetString("$this.Script");
			//
			// Bänder einfügen
			//
			Sections.Add(GruppenKopfSpaltenüberschriften);
			Sections.Add(Detail);
			Sections.Add(GruppenFussSpaltenüberschriften);
			//
			// Stylesheet einfügen
			//
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: " + "\"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: " + "\"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: " + "186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: " + "\"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: " + "\"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; " + "ddo-char-set: 186", "GruppenKopf1", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: " + "\"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; " + "vertical-align: middle", "GruppenKopf2", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: " + "\"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; " + "vertical-align: middle", "GruppenFuss1", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: " + "\"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; " + "vertical-align: middle", "GruppenFuss2", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: " + "\"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: " + "\"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: " + "\"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: " + "\"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: " + "\"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mLabelErwTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mLabelRestaufwand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mLabelVerwendet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mLabelVorgabe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mLabelVorgabeZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxBezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxVorgabeZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxVerwendetZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxRestaufwandZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxErwTotalZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxVerwendetBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxVorgabeBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxRestaufwandBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxAbweichungBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxErwTotalBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxAbweichungProzent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mLabelAbweichung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mLabelAbweichungZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mLabelAbweichungProzent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mLabelAbweichungBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mLabelVorgabeBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mLabelVerwendetZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mLabelVerwendetBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mLabelRestaufwandZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mLabelRestaufwandBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mLabelErwTotalZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mLabelErwTotalBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxAbweichungZeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mLabelTitelLeistungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxVorgabeZeitTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxVorgabeBetragTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxVerwendetBetragTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxVerwendetZeitTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxRestaufwandZeitTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxRestaufwandBetragTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxErwTotalBetragTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxErwTotalZeitTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxAbweichungZeitTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxAbweichungBetragTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxAbweichungProzentTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mLabelAbstandRechts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxAbstandRechtsDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(mTextBoxAbstandRechtsTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
	}
}
