using System;
using System.Linq;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;
using System.Drawing;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1081_Kennzahlen
    {
		/// <summary>
		/// One row per project. The constructor runs every query for that project at once, and the
		/// properties only compute from the stored sums.
		/// </summary>
		public class BerichtsDaten : Daten.Interfaces.IZusätzlicheAttribute
		{
			/// <summary>
			/// Set by ErzeugeBerichtsdaten before any row is built; the constructor and the rating
			/// properties read them.
			/// </summary>
			public static Common.Interfaces.IBerichtDecorator BerichtDecorator;
			public static Konfiguration Konfiguration;
			public static System.DateTime TotalInRechnungGestelltVon;
			public static System.DateTime TotalInRechnungGestelltBis;
			private Daten.TProject mProjekt;
			/// <summary>
			/// Null when the project has no time budget; ZeitvorgabeInStunden then shows 0.
			/// </summary>
			private int? mZeitvorabeInMinuten = null;
			private decimal mErtragZeitVerrechnet;
			private decimal mErtragZeitVerrechnetZeitraum;
			private decimal mErtragPauschalenVerrechnet;
			private decimal mErtragPauschalenVerrechnetZeitraum;
			private decimal mAkontoVerrechnet;
			private decimal mAkontoVerrechnetZeitraum;
			private decimal mAkontoGutgeschrieben;
			private decimal mAkontoGutgeschriebenZeitraum;
			private long mArbeitsstundenVerrechnetInSekunden;
			private long mArbeitsstundenNichtVerrechnetInSekunden;

			public BerichtsDaten(Daten.TProject pProjekt)
			{
				mProjekt = pProjekt;

				var lZeitkontrolleRecord = Server.DomainLayer.Geschäftslogik.BcProjekt.LiefereZeitkontrolleRecord(BerichtDecorator.Kontext, mProjekt);
				// Value in minutes, taken from the time-control record.
				mZeitvorabeInMinuten = lZeitkontrolleRecord.ZeitkontrolleObjekt.LTimeBudget;

				var lFilterkritierumData = Common.Filterkriterien.LeereListe;
				lFilterkritierumData.FügeHinzu(Common.FilterkriteriumArt.ProjektFilterProjekt, new Common.Filterkriterium(mProjekt));

				var lZeiteintraege = Server.DomainLayer.Geschäftslogik.BcZeiteintrag.Liefere(BerichtDecorator.Kontext,
					lFilterkritierumData, Daten.Interfaces.IncludeTabelle.ALLE);

				var lMasterCurrency = BerichtDecorator.Kontext.SystemEinstellungen.Stammwährung;

				// Ertrag Zeit (verrechnet)
				mErtragZeitVerrechnet = Server.DomainLayer.Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(BerichtDecorator.Kontext, 
					lZeiteintraege.ToList<Daten.Interfaces.ILeistung>(), lMasterCurrency, Daten.Verrechnungsstatus.Konstanten.Verrechnet);

				// Only entries on an invoice whose date lies within Von and Bis, both ends
				// included, count for the period.
				var lZeiteintraegeZeitraum = lZeiteintraege.Where(x => x.LInvoiceID != null && x.Rechnung.DtInvoiceDate >= TotalInRechnungGestelltVon && x.Rechnung.DtInvoiceDate <= TotalInRechnungGestelltBis);

				// Ertrag Zeit (verrechnet) Zeitraum
				mErtragZeitVerrechnetZeitraum = Server.DomainLayer.Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(BerichtDecorator.Kontext, 
					lZeiteintraegeZeitraum.ToList<Daten.Interfaces.ILeistung>(), lMasterCurrency, Daten.Verrechnungsstatus.Konstanten.Offen);

				var lPauschalenListe = Server.DomainLayer.Geschäftslogik.BcPauschale.Liefere(BerichtDecorator.Kontext, 
					lFilterkritierumData, Daten.Interfaces.IncludeTabelle.ALLE);

				// Erträge Pauschalen (verrechnet)
				mErtragPauschalenVerrechnet = Server.DomainLayer.Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(BerichtDecorator.Kontext, 
					lPauschalenListe.ToList<Daten.Interfaces.ILeistung>(), lMasterCurrency, Daten.Verrechnungsstatus.Konstanten.Verrechnet);

				var lPauschalenListeZeitraum = lPauschalenListe.Where(x => x.LInvoiceID != null && x.Rechnung.DtInvoiceDate >= TotalInRechnungGestelltVon && x.Rechnung.DtInvoiceDate <= TotalInRechnungGestelltBis);

				// Erträge Pauschalen (verrechnet) Zeitraum
				mErtragPauschalenVerrechnetZeitraum = Server.DomainLayer.Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(BerichtDecorator.Kontext, 
					lPauschalenListeZeitraum.ToList<Daten.Interfaces.ILeistung>(), lMasterCurrency, Daten.Verrechnungsstatus.Konstanten.Offen);

				var lAkontoS = Server.DomainLayer.Geschäftslogik.BcAkontoeintrag.Liefere(BerichtDecorator.Kontext, 
					lFilterkritierumData, Daten.Interfaces.IncludeTabelle.ALLE);

				// Akonto - Belastung (verrechnet)
				mAkontoVerrechnet = Server.DomainLayer.Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(BerichtDecorator.Kontext, 
					lAkontoS.Where(x => x.RechnungBelastung != null).ToList<Daten.Interfaces.ILeistung>(), lMasterCurrency, Daten.Verrechnungsstatus.Konstanten.Offen);

				// Deposits are charged on RechnungBelastung; only those with an invoice date
				// within the period count.
				var lAkontoSZeitraum = lAkontoS.Where(x => x.RechnungBelastung != null && x.RechnungBelastung?.DtInvoiceDate >= TotalInRechnungGestelltVon && x.RechnungBelastung?.DtInvoiceDate <= TotalInRechnungGestelltBis);

				// Akonto - Belastung (verrechnet) Zeitraum
				mAkontoVerrechnetZeitraum = Server.DomainLayer.Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(BerichtDecorator.Kontext, 
					lAkontoSZeitraum.ToList<Daten.Interfaces.ILeistung>(), lMasterCurrency, Daten.Verrechnungsstatus.Konstanten.Offen);

				//Akontos Gutschrift (verrechnet)
				mAkontoGutgeschrieben = -1.0m * Server.DomainLayer.Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(BerichtDecorator.Kontext, 
					lAkontoS.Where(x => x.RechnungGutschrift != null).ToList<Daten.Interfaces.ILeistung>(), lMasterCurrency, Daten.Verrechnungsstatus.Konstanten.Offen); 
				var lAkontoSZeitraumGutschrift = lAkontoS.Where(x => x.RechnungGutschrift != null && x.RechnungGutschrift?.DtInvoiceDate >= TotalInRechnungGestelltVon && x.RechnungGutschrift?.DtInvoiceDate <= TotalInRechnungGestelltBis);
				// Credited deposits are negated so that adding them to the charged deposits
				// reduces the total.
				mAkontoGutgeschriebenZeitraum = -1.0m * Server.DomainLayer.Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(BerichtDecorator.Kontext, 
					lAkontoSZeitraumGutschrift.ToList<Daten.Interfaces.ILeistung>(), lMasterCurrency, Daten.Verrechnungsstatus.Konstanten.Offen);


				// Arbeitsstunden verrechnet
				mArbeitsstundenVerrechnetInSekunden = lZeiteintraege.Where(x => x.TInvoice != null).Sum(y => y.LDuration);

				// Arbeitsstunden nicht verrechnet
				mArbeitsstundenNichtVerrechnetInSekunden = lZeiteintraege.Where(x => x.TInvoice == null).Sum(y => y.LDuration);
			}

			public BerichtsDaten Instanz
			{
				get { return this; }
			}


			#region Stammdaten

			public Daten.TProject Projekt 
			{ 
				get { return mProjekt; }	
			}


			/// <summary>
			/// Projekt Nr (String) 
			/// </summary>
			public string ProjektNr
			{
				get { return mProjekt.StrProjectNo; }
			}

			/// <summary>
			/// Projekt Nr-Wert als Zahl. 
			/// </summary>
			public int? ProjektNrAlsZahl
			{
				get
				{
					// Non-numeric numbers such as "A-12" give null rather than an exception.
					if (int.TryParse(ProjektNr, out int lZahl))
					{
						return lZahl;
					}
					return null;
				}
			}

			public string ProjektName { get { return mProjekt.Name; } }
			public string KundenNr { get { return mProjekt.Kunde.KundenNr; } }
			public string KundenName { get { return mProjekt.Kunde.KundenName; } }
			public DateTime Erstellung { get { return mProjekt.DtCreation.Date; } }
			public string Projektleiter { get { return Server.DomainLayer.Geschäftslogik.BcProjekt.LiefereProjektleiterListeFormatiert(mProjekt, ", "); } }

			/// <summary>
			/// Zeitvorgabe (in Minuten)
			/// </summary>
			public int? ZeitvorgabeInMinuten { get { return mZeitvorabeInMinuten; } }

			/// <summary>
			/// Zeitvorgabe (in Stunden)
			/// </summary>
			public decimal ZeitvorgabeInStunden
			{
				get
				{
					// Null and negative budgets both show as 0 hours. For example, 90 minutes
					// gives 1.5.
					if (mZeitvorabeInMinuten == null)
						return 0;

					if (mZeitvorabeInMinuten <= 0)
						return 0;

					return ((decimal)mZeitvorabeInMinuten.Value / 60);
				}
			}

			/// <summary>
			/// Gesamthonorar (Budget Ertrag Zeit) in CHF
			/// </summary>
			public decimal? BudgetErtragZeit
			{
				get { return mProjekt.DecTimeBudgetInc; }
			}
			#endregion

			#region Finanzen



			/// <summary>
			/// Verrechnet
			/// </summary>
			public decimal ErtragZeitVerrechnet
			{
				get { return mErtragZeitVerrechnet; }
			}

			/// <summary>
			/// Verrechnet Zeitraum
			/// </summary>
			public decimal ErtragZeitVerrechnetZeitraum
			{
				get { return mErtragZeitVerrechnetZeitraum; }
			}

			/// <summary>
			/// Pauschalen Verrechnet
			/// </summary>
			public decimal ErtragPauschalenVerrechnet
			{
				get { return mErtragPauschalenVerrechnet; }
			}

			/// <summary>
			/// Pauschalen Verrechnet Zeitraum
			/// </summary>
			public decimal ErtragPauschalenVerrechnetZeitraum
			{
				get { return mErtragPauschalenVerrechnetZeitraum; }
			}

			/// <summary>
			/// Akonto Verrechnet
			/// </summary>
			public decimal AkontoVerrechnet
			{
				get { return mAkontoVerrechnet; }
			}

			/// <summary>
			/// Akonto Verrechnet Zeitraum
			/// </summary>
			public decimal AkontoVerrechnetZeitraum
			{
				get { return mAkontoVerrechnetZeitraum; }
			}

			/// <summary>
			/// Akonto Gutschrift
			/// </summary>
			public decimal AkontoGutgeschrieben
			{
				get { return mAkontoGutgeschrieben; }
			}

			/// <summary>
			/// Akonto Gutschrift Zeitraum
			/// </summary>
			public decimal AkontoGutgeschriebenZeitraum
			{
				get { return mAkontoGutgeschriebenZeitraum; }
			}

			/// <summary>
			/// Akonto Verrechnet + gutgeschrieben (Sumem aus AkontoVerrechnet + AkontoGutgeschrieben)
			/// </summary>
			public decimal AkontoOffen
			{
				// Charged plus the negated credits, so this is the net deposit. For example, 5000
				// + (-1000) = 4000.
				get { return (AkontoVerrechnet + AkontoGutgeschrieben); }
			}

			/// <summary>
			/// Akonto Verrechnet + gutgeschrieben Zeitraum (Sumem aus AkontoVerrechnetZeitraum + AkontoGutgeschriebenZeitraum)
			/// </summary>
			public decimal AkontoOffenZeitraum
			{
				get { return (AkontoVerrechnetZeitraum + AkontoGutgeschriebenZeitraum); }
			}

			/// <summary>
			/// Total in Rechnung gestellt
			/// </summary>
			public decimal TotalInRechnungGestellt
			{
				// Time, flat rates and net deposits summed. For example, 10000 + 2000 + 5000 -
				// 1000 = 16000.
				get { return (mErtragZeitVerrechnet + mErtragPauschalenVerrechnet + mAkontoVerrechnet + mAkontoGutgeschrieben); }
			}

			/// <summary>
			/// Total in Rechnung gestellt Zeitraum
			/// </summary>
			public decimal TotalInRechnungGestelltZeitraum
			{
				get { return (mErtragZeitVerrechnetZeitraum + mErtragPauschalenVerrechnetZeitraum + mAkontoVerrechnetZeitraum + mAkontoGutgeschriebenZeitraum); }
			}

			/// <summary>
			/// Arbeitsstunden verrechnet in Sekunden
			/// </summary>
			public long ArbeitsstundenVerrechnetInSekunden
			{
				get { return mArbeitsstundenVerrechnetInSekunden; }
			}

			/// <summary>
			/// Arbeitsstunden verrechnet in Stunden
			/// </summary>
			public decimal ArbeitsstundenVerrechnetInStunden
			{
				// Seconds divided by 3600. For example, 5400 s gives 1.5 h.
				get { return ((decimal)mArbeitsstundenVerrechnetInSekunden / 3600); }
			}

			/// <summary>
			/// Arbeitsstunden nicht verrechnet in Sekunden
			/// </summary>
			public long ArbeitsstundenNichtVerrechnetInSekunden
			{
				get { return mArbeitsstundenNichtVerrechnetInSekunden; }
			}

			/// <summary>
			/// Arbeitsstunden nicht verrechnet in Stunden
			/// </summary>
			public decimal ArbeitsstundenNichtVerrechnetInStunden
			{
				get { return ((decimal)mArbeitsstundenNichtVerrechnetInSekunden / 3600); }
			}

			/// <summary>
			/// Arbeitsstunden total in Sekunden
			/// </summary>
			public long ArbeitsstundenTotalInSekunden
			{
				get { return (mArbeitsstundenNichtVerrechnetInSekunden + mArbeitsstundenVerrechnetInSekunden); }
			}

			/// <summary>
			/// Arbeitsstunden total in Stunden
			/// </summary>
			public decimal ArbeitsstundenTotalInStunden
			{
				get { return ((decimal)ArbeitsstundenTotalInSekunden / 3600); }
			}

			/// <summary>
			/// Projektfortschritt anhand der Arbeitsstunden im Verhältnis zur Zeitvorgabe.
			/// </summary>
			public decimal? ArbeitsstundenProjektfortschritt
			{
				get
				{
					if (ZeitvorgabeInMinuten != null)
					{
						if (ZeitvorgabeInMinuten.Value > 0)
						{
							// A fraction, not a percentage. For example, a budget of 600 min
							// (36000 s) with 18000 s worked gives 0.5.
							return (1.0M / ((decimal)ZeitvorgabeInMinuten.Value * 60)) * ArbeitsstundenTotalInSekunden;
						}
					}

					return null;
				}
			}

			/// <summary>
			/// Verkaufsstundensatz verrechnet
			/// </summary>
			public decimal? VerkaufsstundensatzVerrechnet
			{
				get
				{
					// Zero hours give null instead of dividing by zero.
					if (ArbeitsstundenVerrechnetInSekunden == 0)
						return null;
					return (TotalInRechnungGestellt / ArbeitsstundenVerrechnetInSekunden) * 3600;
				}
			}

			/// <summary>
			/// Verkaufsstundensatz Total
			/// </summary>
			public decimal? VerkaufsstundensatzTotal
			{
				get
				{
					if (ArbeitsstundenTotalInSekunden == 0)
						return null;
					// The total is divided by seconds, then scaled to hours. For example, 16000
					// over 72000 s (20 h) gives 800 per hour. This rate drives the financial
					// rating.
					return (TotalInRechnungGestellt / ArbeitsstundenTotalInSekunden) * 3600;
				}
			}

			/// <summary>
			/// Gestllter Umsatz in Prozent
			/// </summary>
			public decimal? GestellterUmsatzInProzent
			{
				get
				{
					// A null or zero budget gives null. Otherwise the result is a fraction, e.g.
					// 16000 / 20000 = 0.8.
					if ((BudgetErtragZeit ?? 0) != 0)
						return (1.0M / BudgetErtragZeit.Value) * TotalInRechnungGestellt;

					return null;
				}
			}

			/// <summary>
			/// Noch zu stellender Umsatz
			/// </summary>
			public decimal? NochZuStellenderUmsatz
			{
				get
				{
					// Goes negative when more was invoiced than budgeted, e.g. 20000 - 23000 =
					// -3000.
					if (BudgetErtragZeit != null)
						return BudgetErtragZeit - TotalInRechnungGestellt;

					return null;
				}
			}

			/// <summary>
			/// 1 = rot, 2 = (gelb) orange, 3 = grün
			/// </summary>
			private enum Bewertung { Schlecht = 1, Gut = 2, Super = 3 }

			/// <summary>
			/// 1 = rot, 2 = (gelb) orange, 3 = grün
			/// </summary>
			public int FianzielleBewertung
			{
				get
				{
					return LiefereFinanzielleBewertung();
				}
			}

			/// <summary>
			/// 1 = rot, 2 = (gelb) orange, 3 = grün
			/// </summary>
			public Color FinanzielleBewertungFarbe
			{
				get
				{
					return LiefereFarbeZuBewertung(FianzielleBewertung);
				}
			}


			#endregion

			#region Kundenzufriedenheit

			/// <summary>
			/// Kundenzufriedenheit (aus letztem Aneruf)
			/// </summary>
			public string Kundenzufriedenheit
			{
				get
				{
					// A missing value prints as an empty string, so the cell may show only
					// "(remark)" or nothing.
					if (string.IsNullOrEmpty(KundenzufriedenheitBemerkung))
						return KundenzufriedenheitWert.ToString();
					else
						return $"{KundenzufriedenheitWert} ({KundenzufriedenheitBemerkung})";
				}
			}

			/// <summary>
			/// Kundenzufriedenheit = FreiesFeld Kundenzufriedenheit
			/// </summary>
			public int? KundenzufriedenheitWert
			{
				get
				{
					// Parsed from the formatted text of the free field; text that is not an
					// integer gives null and a transparent cell.
					if (!int.TryParse(LiefereAttributWertFormatiert(Konfiguration.SchlüsselFreiesFeldKundenzufriedenheit),
						out int lKundenzufriedenheit))
						return null;

					return lKundenzufriedenheit;
				}
			}


			/// <summary>
			/// Kundenzufriedenheit Bemerkung = FreiesFeld Kundenzufriedenheit Erläuterung
			/// </summary>
			public string KundenzufriedenheitBemerkung
			{
				get { return LiefereAttributWertFormatiert(Konfiguration.SchlüsselFreiesFeldKundenzufriedenheitBemerkung); }
			}


			/// <summary>
			/// 1 = rot, 2 = (gelb) orange, 3 = grün
			/// </summary>
			public Color KundenzufriedenheitFarbe
			{
				get
				{
					return LiefereFarbeZuBewertung(KundenzufriedenheitWert);
				}
			}
			#endregion

			#region Bürointern

			/// <summary>
			/// Bürointern (aus letztem Austausch), z.B. 3 = Puffer ist gut gefüllt
			/// Übertragung aus letztem Austausch, Kundenkontakt, Freies Feld, z.B. 3 = Puffer ist gut gefüllt
			/// </summary>
			public string Bürointern
			{
				get
				{
					if (string.IsNullOrEmpty(BürointernBemerkung))
						return BürointernWert.ToString();
					else
						return $"{BürointernWert} ({BürointernBemerkung})";
				}
			}

			/// <summary>
			/// Bürointern (aus letztem Austausch), z.B. 3 = Puffer ist gut gefüllt
			/// </summary>
			public int? BürointernWert
			{
				get
				{
					if (!int.TryParse(LiefereAttributWertFormatiert(Konfiguration.SchlüsselFreiesFeldBürointern),
						out int lKundenzufriedenheit))
						return null;

					return lKundenzufriedenheit;
				}
			}


			/// <summary>
			/// Bürointern Bemerkung aus letztem Austausch.
			/// </summary>
			public string BürointernBemerkung
			{
				get { return LiefereAttributWertFormatiert(Konfiguration.SchlüsselFreiesFeldBürointernBemerkung); }
			}


			/// <summary>
			/// 1 = rot, 2 = (gelb) orange, 3 = grün
			/// </summary>
			public Color BürointernFarbe
			{
				get
				{
					return LiefereFarbeZuBewertung(BürointernWert);
				}
			}
			#endregion

			#region Filterung
			/// <summary>
			/// Standort (Freies Feld)
			/// </summary>
			public String Standort
			{
				get
				{
					return LiefereAttributWertFormatiert(Konfiguration.SchlüsselFreiesFeldStandort);
				}
			}

			/// <summary>
			/// Team (Freies Feld)
			/// </summary>
			public String Team
			{
				get
				{
					return LiefereAttributWertFormatiert(Konfiguration.SchlüsselFreiesFeldTeam);
				}
			}


			private Color LiefereFarbeZuBewertung(int? pBewertung)
			{
				if (pBewertung != null)
				{
					// Any value other than 1, 2 or 3 falls through to Transparent.
					switch ((Bewertung)pBewertung)
					{
						case Bewertung.Schlecht:
							return Color.Red;

						case Bewertung.Gut:
							return Color.Orange;

						case Bewertung.Super:
							return Color.Green;
					}
				}

				return Color.Transparent;
			}

			private int LiefereFinanzielleBewertung()
			{
				// With the default limits 80 and 120: 79.99 is Schlecht, exactly 80 or 120 is Gut,
				// and 120.01 is Super. A null rate (no hours) fails both lifted comparisons and is
				// rated Gut.
				if (VerkaufsstundensatzTotal < Konfiguration.FinanzielleBewertungStundensatzSchlecht)
					return (int)Bewertung.Schlecht;

				if (VerkaufsstundensatzTotal > Konfiguration.FinanzielleBewertungStundensatzSuper)
					return (int)Bewertung.Super;

				return (int)Bewertung.Gut;
			}
			#endregion

			#region Freieattribute
			public Daten.AttributWert LiefereAttributWert(Guid pAttributID)
			{
				// Without a project a KeinAttributWert stands in, so the formatted value is read
				// without a null check.
				if (mProjekt == null)
					return new Daten.KeinAttributWert();

				return mProjekt.LiefereAttributWert(pAttributID);
			}


			public string LiefereAttributWertFormatiert(Guid pAttributID)
			{
				return LiefereAttributWert(pAttributID).WertFormatiert;
			}
			#endregion


		}

		/// <summary>
		/// Konfiguration des Berichts Kennzahlen.
		/// </summary>
		public class Konfiguration
		{
			/// <summary>
			/// Stundensatz, unterhalb dessen die finanzielle Bewertung schlecht ist.
			/// 
			/// 1 = rot, 2 = (gelb) orange, 3 = grün
			/// </summary>
			public decimal FinanzielleBewertungStundensatzSchlecht { get; set; } = 80;

			/// <summary>
			/// Stundensatz, oberhalb dessen die finanzielle Bewertung super ist.
			/// 
			/// 1 = rot, 2 = (gelb) orange, 3 = grün
			/// </summary>
			public decimal FinanzielleBewertungStundensatzSuper { get; set; } = 120;


			/// <summary>
			/// Projekt: Schlüssel Freies Feld Kundenzufriedenheit
			/// </summary>
			public Guid SchlüsselFreiesFeldKundenzufriedenheit { get; set; } = new Guid("5482f3ff-ae4a-4c55-bb99-f7a0bc1609af");

			/// <summary>
			/// Projekt: Schlüssel Freies Feld Kundenzufriedenheit Bemerkung
			/// </summary>
			public Guid SchlüsselFreiesFeldKundenzufriedenheitBemerkung { get; set; } = new Guid("d7d11d45-7811-4e81-bb65-762d4b58c136");

			/// <summary>
			/// Schlüssel Freies Feld Bürointern
			/// </summary>
			public Guid SchlüsselFreiesFeldBürointern { get; set; } = new Guid("91514dbd-5744-4d6a-a2bd-c64980ada372");


			/// <summary>
			/// Projekt: Schlüssel Freies Feld Bürointern Erläuterung
			/// </summary>
			public Guid SchlüsselFreiesFeldBürointernBemerkung { get; set; } = new Guid("bf8dbd6d-cfd5-4e2e-b2c8-596dfe5f49b3");


			/// <summary>
			/// Projekt: Schlüssel Freies Feld Standort
			/// </summary>
			public Guid SchlüsselFreiesFeldStandort { get; set; } = new Guid("7e3130b0-7cfc-48a2-81e5-4b97eb2bad1f");


			/// <summary>
			/// Projekt: Schlüssel Freies Feld Team
			/// </summary>
			public Guid SchlüsselFreiesFeldTeam { get; set; } = new Guid("5b2b5b3e-ec52-4bf9-84d9-b319765b85cc");



			/// <summary>
			/// Blank XML gives the defaults, so a definition that was never configured still uses
			/// rates 80/120 and the built-in field keys.
			/// </summary>
			public static Konfiguration Lesen(string pXMLKonfiguration)
			{
				if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
					return new Konfiguration();

				return Daten.SerializationExtensions.DeSerialisiere<Konfiguration>(pXMLKonfiguration);
			}
		}
	}
}
