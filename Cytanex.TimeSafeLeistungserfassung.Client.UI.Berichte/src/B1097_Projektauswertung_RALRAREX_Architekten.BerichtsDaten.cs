/*
 * Builds the figures for a per-phase project evaluation report from the project's group tree, from
 * decimal values stored in the project's free fields and from the project's time entries. The
 * constructor of the nested data class flattens the group tree once, sums the phase 3 to 5 budgets
 * and hands the context and project to static fields of ProjektauswertungDaten. After that, every
 * phase property rebuilds its result on each read. It looks up groups by label prefix and passes
 * them, together with percentage parts read from configured free fields, to the
 * ProjektauswertungDaten constructors. Phase 6 gets its budget from eighteen per-activity free
 * fields, which are found by reflection on the configuration.
 */
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class B1097_Projektauswertung_RALRAREX_Architekten : SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Explicit interface implementation that only forwards to the ActiveReports base Run.
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}

		/// <summary>
		/// Forwards the synchronous-document flag unchanged to the base Run overload.
		/// </summary>
		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}

		/// <summary>
		/// Holds the labels used to find each phase's project group. Each label is matched as a
		/// prefix of a group's StrDesignation, and a label left null makes that lookup throw.
		/// </summary>
		public struct PhasenBezeichnungen
		{
			public string Phase1 { get; set; }
			public string Phase2 { get; set; }
			public string Phase31 { get; set; }
			public string Phase32 { get; set; }
			public string Phase33 { get; set; }
			public string Phase41 { get; set; }
			public string Phase51 { get; set; }
			public string Phase52 { get; set; }
			public string Phase53 { get; set; }
			public string Phase6 { get; set; }
		}

		public class BerichtsDaten : IZusätzlicheAttribute
		{
			#region Konstante

			/// <summary>
			/// Prefix of the eighteen configuration property names, suffixed "01" to "18", that
			/// hold the free-field keys for the phase 6 activity budgets.
			/// </summary>
			private const string mBudgeFeldNamenPhase6 = "FreiesFeldBudgeBetrag6";

			#endregion
			#region Attribute

			private IKontext mKontext;
			/// <summary>
			/// Returns the same object it is called on, so the data object itself can be reached
			/// through a property.
			/// </summary>
			public BerichtsDaten Instanz
			{
				get { return this; }
			}
			private Konfiguration mKonfiguration;
			private PhasenBezeichnungen mPhasenBezeichnungen;
			/// <summary>
			/// The project and all its subgroups, flattened depth-first with parents before
			/// children. Group lookups take the first prefix match in this order.
			/// </summary>
			private List<IProjektGruppe> mProjektGruppen;
			public TProject Projekt { get; private set; }
			/// <summary>
			/// Throws if no project was set, as with the parameterless constructor.
			/// </summary>
			public Int32 ProjektID
			{
				get { return Projekt.ID; }
			}
			public List<TTimeService> Zeitleistungen { get; private set; }

			#endregion
			#region Konstruktoren

			/// <summary>
			/// Leaves every field null. Any phase property read on such an instance fails at the
			/// group lookup.
			/// </summary>
			public BerichtsDaten()
			{
			}
			public BerichtsDaten(IKontext pKontext, Konfiguration pKonfiguration, TProject pProjekt, List<TTimeService> pZeitleistungenProjekt, PhasenBezeichnungen pPhasenBezeichnungen)
			{
				mKontext = pKontext;
				mKonfiguration = pKonfiguration;
				Projekt = pProjekt;
				Zeitleistungen = pZeitleistungenProjekt;
				mPhasenBezeichnungen = pPhasenBezeichnungen;
				// The project itself is the root of the flattened group list.
				mProjektGruppen = LiefereProjektGruppen(Projekt);
				var lBudgePhase3Bis5 = LiefereBudgetPhase3Bis5();
				// The static fields are shared by all ProjektauswertungDaten instances, so
				// building another BerichtsDaten replaces the context and project for every data
				// object.
				ProjektauswertungDaten.SetzeStatischeDaten(mKontext, Projekt, Zeitleistungen, lBudgePhase3Bis5, AnteilZeitbudgetPhase3Bis5);
			}

			#endregion

			public decimal ProjektTotalVerrechnet
			{
				get
				{
					// Collects the services of all the project's invoices into one list, which is
					// then summed as net revenue in the project's master currency with the
					// Schlusssatz billing status passed along.
					var lLeistungen = Projekt.Rechnungen().SelectMany(x => x.Leistungen()).ToList();
					return BcLeistungen.BildeSummeNettoErtrag(mKontext, lLeistungen, Projekt.TMasterCurrency, Verrechnungsstatus.Konstanten.Schlusssatz);
				}
			}

			#region Automatische Bereiche

			/// <summary>
			/// Phase 1 and 2 use the overload without a performed share, so no percentage part is
			/// passed for them.
			/// </summary>
			public ProjektauswertungDaten Phase1 { get { return ErstelleProjektauswertungDaten(mPhasenBezeichnungen.Phase1, Projekt, Zeitleistungen, LiefereBudgetPhase3Bis5(), AnteilZeitbudgetPhase3Bis5); } }

			public ProjektauswertungDaten Phase2 { get { return ErstelleProjektauswertungDaten(mPhasenBezeichnungen.Phase2, Projekt, Zeitleistungen, LiefereBudgetPhase3Bis5(), AnteilZeitbudgetPhase3Bis5); } }

			/// <summary>
			/// Combines the seven groups of phases 3.1 to 5.3 and adds up their performed shares,
			/// each already divided by 100. For example, stored values 10 and 25 give 0.10 + 0.25 =
			/// 0.35.
			/// </summary>
			public ProjektauswertungDaten Phase35Total
			{
				get
				{
					var lProjektGruppenBezeichnungen = new List<string>() { mPhasenBezeichnungen.Phase31, mPhasenBezeichnungen.Phase32, mPhasenBezeichnungen.Phase33, mPhasenBezeichnungen.Phase41, mPhasenBezeichnungen.Phase51, mPhasenBezeichnungen.Phase52, mPhasenBezeichnungen.Phase53 };
					var lTeilGeleistetTotal = 0m;
					lTeilGeleistetTotal += TeilGeleistetPhase31;
					lTeilGeleistetTotal += TeilGeleistetPhase32;
					lTeilGeleistetTotal += TeilGeleistetPhase33;
					lTeilGeleistetTotal += TeilGeleistetPhase41;
					lTeilGeleistetTotal += TeilGeleistetPhase51;
					lTeilGeleistetTotal += TeilGeleistetPhase52;
					lTeilGeleistetTotal += TeilGeleistetPhase53;
					var lProjektauswertungDaten = ErstelleProjektauswertungDaten(lProjektGruppenBezeichnungen, lTeilGeleistetTotal, Projekt, Zeitleistungen, LiefereBudgetPhase3Bis5(), AnteilZeitbudgetPhase3Bis5);
					return lProjektauswertungDaten;
				}
			}

			public ProjektauswertungDaten Projektdaten
			{
				get
				{
					// All ten phase groups are combined with a performed share of zero.
					var lProjektGruppenBezeichnungen = new List<string>() { mPhasenBezeichnungen.Phase1, mPhasenBezeichnungen.Phase2, mPhasenBezeichnungen.Phase31, mPhasenBezeichnungen.Phase32, mPhasenBezeichnungen.Phase33, mPhasenBezeichnungen.Phase41, mPhasenBezeichnungen.Phase51, mPhasenBezeichnungen.Phase52, mPhasenBezeichnungen.Phase53, mPhasenBezeichnungen.Phase6 };
					var lTeilGeleistetTotal = 0m;
					var lProjektauswertungDaten = ErstelleProjektauswertungDaten(lProjektGruppenBezeichnungen, lTeilGeleistetTotal, Projekt, Zeitleistungen, LiefereBudgetPhase3Bis5(), AnteilZeitbudgetPhase3Bis5);

					// The phase 6 group's own budget figure, if it has one, is taken out of the
					// budget and the per-activity budget sum of phase 6 is added instead.
					var lBudgetPhase6 = LiefereProjektGruppe(mPhasenBezeichnungen.Phase6)?.BudgetZeitErtrag;
					if(lBudgetPhase6 != null)
					{
						lProjektauswertungDaten.Budget -= lBudgetPhase6.Value;
					}
					lProjektauswertungDaten.Budget += Phase6Total;
					return lProjektauswertungDaten;
				}
			}

			/// <summary>
			/// Combines groups 3.1 to 3.3 and adds their performed shares in the same way as
			/// Phase35Total.
			/// </summary>
			public ProjektauswertungDaten Phase3 { get { var lProjektGruppenBezeichnungen = new List<string>() { mPhasenBezeichnungen.Phase31, mPhasenBezeichnungen.Phase32, mPhasenBezeichnungen.Phase33 };
					var lTeilGeleistetTotal = 0m;
					lTeilGeleistetTotal += TeilGeleistetPhase31;
					lTeilGeleistetTotal += TeilGeleistetPhase32;
					lTeilGeleistetTotal += TeilGeleistetPhase33;
					var lProjektauswertungDaten = ErstelleProjektauswertungDaten(lProjektGruppenBezeichnungen, lTeilGeleistetTotal, Projekt, Zeitleistungen, LiefereBudgetPhase3Bis5(), AnteilZeitbudgetPhase3Bis5);
					return lProjektauswertungDaten; } }
			public ProjektauswertungDaten Phase31 { get { return ErstelleProjektauswertungDaten(mPhasenBezeichnungen.Phase31, TeilGeleistetPhase31, Projekt, Zeitleistungen, LiefereBudgetPhase3Bis5(), AnteilZeitbudgetPhase3Bis5); } }

			public ProjektauswertungDaten Phase32 { get { return ErstelleProjektauswertungDaten(mPhasenBezeichnungen.Phase32, TeilGeleistetPhase32, Projekt, Zeitleistungen, LiefereBudgetPhase3Bis5(), AnteilZeitbudgetPhase3Bis5); } }

			public ProjektauswertungDaten Phase33 { get { return ErstelleProjektauswertungDaten(mPhasenBezeichnungen.Phase33, TeilGeleistetPhase33, Projekt, Zeitleistungen, LiefereBudgetPhase3Bis5(), AnteilZeitbudgetPhase3Bis5); } }

			/// <summary>
			/// Phase 4 has only one subgroup, so it returns the 4.1 data.
			/// </summary>
			public ProjektauswertungDaten Phase4 { get { return Phase41; } }
			public ProjektauswertungDaten Phase41 { get { return ErstelleProjektauswertungDaten(mPhasenBezeichnungen.Phase41, TeilGeleistetPhase41, Projekt, Zeitleistungen, LiefereBudgetPhase3Bis5(), AnteilZeitbudgetPhase3Bis5); } }

			/// <summary>
			/// Combines groups 5.1 to 5.3 and adds their three performed shares.
			/// </summary>
			public ProjektauswertungDaten Phase5 { get { var lProjektGruppenBezeichnungen = new List<string>() { mPhasenBezeichnungen.Phase51, mPhasenBezeichnungen.Phase52, mPhasenBezeichnungen.Phase53 };
					var lTeilGeleistetTotal = 0m;
					lTeilGeleistetTotal += TeilGeleistetPhase51;
					lTeilGeleistetTotal += TeilGeleistetPhase52;
					lTeilGeleistetTotal += TeilGeleistetPhase53;
					var lProjektauswertungDaten = ErstelleProjektauswertungDaten(lProjektGruppenBezeichnungen, lTeilGeleistetTotal, Projekt, Zeitleistungen, LiefereBudgetPhase3Bis5(), AnteilZeitbudgetPhase3Bis5);
					return lProjektauswertungDaten; } }
			public ProjektauswertungDaten Phase51 { get { return ErstelleProjektauswertungDaten(mPhasenBezeichnungen.Phase51, TeilGeleistetPhase51, Projekt, Zeitleistungen, LiefereBudgetPhase3Bis5(), AnteilZeitbudgetPhase3Bis5); } }

			public ProjektauswertungDaten Phase52 { get { return ErstelleProjektauswertungDaten(mPhasenBezeichnungen.Phase52, TeilGeleistetPhase52, Projekt, Zeitleistungen, LiefereBudgetPhase3Bis5(), AnteilZeitbudgetPhase3Bis5); } }

			public ProjektauswertungDaten Phase53 { get { return ErstelleProjektauswertungDaten(mPhasenBezeichnungen.Phase53, TeilGeleistetPhase53, Projekt, Zeitleistungen, LiefereBudgetPhase3Bis5(), AnteilZeitbudgetPhase3Bis5); } }

			public ProjektauswertungDaten Phase6 { get { var lProjektauswertungDaten = ErstelleProjektauswertungDaten(mPhasenBezeichnungen.Phase6, Projekt, Zeitleistungen, LiefereBudgetPhase3Bis5(), AnteilZeitbudgetPhase3Bis5);
					// Overwrites the budget derived from the group with the sum of the budget
					// fields that belong to listed phase 6 activities.
					lProjektauswertungDaten.Budget = Phase6Total;
					return lProjektauswertungDaten; } }

			/// <summary>
			/// Is zero when there is no phase 6 group or it has no activity collection. Otherwise
			/// it sums the eighteen budget entries whose two-digit number appears after a dot in
			/// any listed activity designation.
			/// </summary>
			private decimal Phase6Total
			{
				get
				{
					if(Phase6Tätigkeiten == null)
					{
						return decimal.Zero;
					}
					return LiefereBudgePhase6Liste().Where(o => IstEnthalten(o, Phase6Tätigkeiten)).ToList().Sum(o => o.Value);
				}
			}

			private static bool IstEnthalten(KeyValuePair<int, decimal> pBudgeEintrag, List<ProjektauswertungDaten> pPhase6Tätigkeiten)
			{
				// A budget entry with key 5 counts if any activity label contains ".05".
				// Activities skipped for having no time entries cannot match.
				var lIstEnthalten = pPhase6Tätigkeiten.Any(o => o.Bezeichnung.Contains("." + ErgänzeAufZweiStellen(pBudgeEintrag.Key)));
				return lIstEnthalten;
			}

			/// <summary>
			/// Pads single-digit numbers with a leading zero, so 5 becomes "05", while 12 stays
			/// "12".
			/// </summary>
			private static string ErgänzeAufZweiStellen(int pIndex)
			{
				var lIndex = pIndex.ToString();
				if(lIndex.Length == 1)
				{
					return "0" + lIndex;
				}
				return lIndex;
			}

			/// <summary>
			/// Returns null when the phase 6 group or its activity collection is missing. An empty
			/// list means activities exist but none has time entries.
			/// </summary>
			public List<ProjektauswertungDaten> Phase6Tätigkeiten
			{
				get
				{
					var lProjektGruppe = LiefereProjektGruppe(mPhasenBezeichnungen.Phase6);

					var lUnsortierte = lProjektGruppe?._Tätigkeiten();
					if(lUnsortierte == null)
					{
						return null;
					}
					// Sorting decides the order of the activity rows in the result.
					var lTätigkeiten = BcTätigkeit.Sortiere(lUnsortierte);
					var lDaten = new List<ProjektauswertungDaten>();

					foreach(var lTätigkeit in lTätigkeiten)
					{
						//wenn die Tätigkeit keine Zeitleistungen hat, dann soll sie nicht aufgeführt werden

						if(!lTätigkeit.Zeiteinträge.Any())
						{
							continue;
						}
						// Each activity row takes its budget from the free field whose number
						// matches the activity's designation.
						var lBudgeBetrag = LiefereBudgeBetrag(lTätigkeit);
						lDaten.Add(new ProjektauswertungDaten(lTätigkeit, lBudgeBetrag, Projekt, Zeitleistungen, LiefereBudgetPhase3Bis5(), AnteilZeitbudgetPhase3Bis5));
					}
					return lDaten;
				}
			}

			private decimal LiefereBudgeBetrag(TActivity lTätigkeit)
			{
				var lBudgePhase6Liste = LiefereBudgePhase6Liste();
				// Takes the two characters at positions 2 and 3 of the designation, so "6.05 …"
				// gives "05" and looks up entry 5. A shorter designation throws, and a non-numeric
				// one makes int.Parse throw.
				var lTätigkeitsNr = lTätigkeit.StrDesignation.Substring(2, 2);
				// Keys run from 1 to 18. Any other number finds no entry and yields the default
				// pair, whose value is 0.
				return lBudgePhase6Liste.FirstOrDefault(o => o.Key == int.Parse(lTätigkeitsNr)).Value;
			}

			/// <summary>
			/// Like every percentage property below, it is read fresh from the project's free field
			/// on each access and divided by 100.
			/// </summary>
			private decimal AnteilZeitbudgetPhase3Bis5
			{
				get { return LiefereProzentWertFreiesFeld(mKonfiguration.FreiesFeldAnteilZeitbudgetPhase3Bis5); }
			}
			private decimal TeilGeleistetPhase31
			{
				get { return LiefereProzentWertFreiesFeld(mKonfiguration.FreiesFeldTeilGeleistetPhase31); }
			}

			private decimal TeilGeleistetPhase32
			{
				get { return LiefereProzentWertFreiesFeld(mKonfiguration.FreiesFeldTeilGeleistetPhase32); }
			}
			private decimal TeilGeleistetPhase33
			{
				get { return LiefereProzentWertFreiesFeld(mKonfiguration.FreiesFeldTeilGeleistetPhase33); }
			}
			private decimal TeilGeleistetPhase41
			{
				get { return LiefereProzentWertFreiesFeld(mKonfiguration.FreiesFeldTeilGeleistetPhase41); }
			}
			private decimal TeilGeleistetPhase51
			{
				get { return LiefereProzentWertFreiesFeld(mKonfiguration.FreiesFeldTeilGeleistetPhase51); }
			}

			private decimal TeilGeleistetPhase52
			{
				get { return LiefereProzentWertFreiesFeld(mKonfiguration.FreiesFeldTeilGeleistetPhase52); }
			}
			private decimal TeilGeleistetPhase53
			{
				get { return LiefereProzentWertFreiesFeld(mKonfiguration.FreiesFeldTeilGeleistetPhase53); }
			}

			private List<KeyValuePair<int, decimal>> LiefereBudgePhase6Liste()
			{
				var lListe = new List<KeyValuePair<int, decimal>>();
				// Builds exactly eighteen entries, keyed 1 to 18, in ascending order.
				for(int i = 0; i < 18; i++)
				{
					var lFeldIndex = i + 1;
					// Pads the index to two digits, so index 3 gives property suffix "03".
					var lBudgeFeld = lFeldIndex >= 10 ? lFeldIndex.ToString() : "0" + lFeldIndex.ToString();
					var lPropertyName = mBudgeFeldNamenPhase6 + lBudgeFeld;
					// The configuration must have every one of the eighteen properties and each
					// must hold a Guid. A missing property gives null from GetProperty, and the
					// following GetValue call throws.
					var lBudge = mKonfiguration.GetType().GetProperty(lPropertyName)
									.GetValue(mKonfiguration, null);
					
					// A free field with no decimal value adds the entry with amount 0 rather than
					// leaving the entry out.
					var lBudgeBetrag = LiefereWertFreiesFeld((Guid)lBudge);

					var lKli = new KeyValuePair<int, decimal>(lFeldIndex, lBudgeBetrag);

					lListe.Add(lKli);
				}
				return lListe;
			}


			private ProjektauswertungDaten ErstelleProjektauswertungDaten(string pProjektGruppenBezeichnung, TProject pProjekt, List<TTimeService> pZeitleistungenProjekt, decimal? pBudgetPhase3Bis5, decimal? pAnteilZeitbudgetPhase3Bis5)
			{
				var lProjektGruppe = LiefereProjektGruppe(pProjektGruppenBezeichnung);
				// A missing group yields an empty data object instead of failing, so the report
				// still shows the row.
				if(lProjektGruppe == null)
				{
					return new ProjektauswertungDaten();
				}
				var lDaten = new ProjektauswertungDaten(lProjektGruppe, pProjekt, pZeitleistungenProjekt, pBudgetPhase3Bis5, pAnteilZeitbudgetPhase3Bis5);
				return lDaten;
			}

			private ProjektauswertungDaten ErstelleProjektauswertungDaten(string pProjektGruppenBezeichnung, decimal pTeilGeleistet, TProject pProjekt, List<TTimeService> pZeitleistungenProjekt, decimal? pBudgetPhase3Bis5, decimal? pAnteilZeitbudgetPhase3Bis5)
			{
				var lProjektGruppe = LiefereProjektGruppe(pProjektGruppenBezeichnung);
				if(lProjektGruppe == null)
				{
					return new ProjektauswertungDaten();
				}
				// This overload also passes the group's own time-revenue budget and the performed
				// share.
				var lDaten = new ProjektauswertungDaten(lProjektGruppe, lProjektGruppe.BudgetZeitErtrag, pTeilGeleistet, pProjekt, pZeitleistungenProjekt, pBudgetPhase3Bis5, pAnteilZeitbudgetPhase3Bis5);
				return lDaten;
			}

			private ProjektauswertungDaten ErstelleProjektauswertungDaten(List<string> pProjektGruppenBezeichnungen, decimal pTeilGeleistet, TProject pProjekt, List<TTimeService> pZeitleistungenProjekt, decimal? pBudgetPhase3Bis5, decimal? pAnteilZeitbudgetPhase3Bis5)
			{
				// Labels without a matching group become null entries in the list. They are not
				// filtered out here, unlike in LiefereBudgetPhase3Bis5.
				var lListProjektGruppen = pProjektGruppenBezeichnungen.Select(x => LiefereProjektGruppe(x)).ToList();
				var lDaten = new ProjektauswertungDaten(lListProjektGruppen, pTeilGeleistet, pProjekt, pZeitleistungenProjekt, pBudgetPhase3Bis5, pAnteilZeitbudgetPhase3Bis5);
				return lDaten;
			}

			#endregion
			#region Hilfsmethoden, Vorhandene Werte extrahieren

			/// <summary>
			/// Liefert die Summe des Budgets der Phase3-5/01.
			/// </summary>
			private decimal LiefereBudgetPhase3Bis5()
			{
				// Groups that are not found are dropped, and a group without a budget counts as
				// zero. If no group is found, the sum is 0.
				var lProjektGruppen = new List<IProjektGruppe>() { LiefereProjektGruppe(mPhasenBezeichnungen.Phase31), LiefereProjektGruppe(mPhasenBezeichnungen.Phase32), LiefereProjektGruppe(mPhasenBezeichnungen.Phase33),
					LiefereProjektGruppe(mPhasenBezeichnungen.Phase41), LiefereProjektGruppe(mPhasenBezeichnungen.Phase51), LiefereProjektGruppe(mPhasenBezeichnungen.Phase52),
					LiefereProjektGruppe(mPhasenBezeichnungen.Phase53)
				}.Where(x => x != null);
				return lProjektGruppen.Sum(y => y.BudgetZeitErtrag == null ? decimal.Zero : y.BudgetZeitErtrag.Value);
			}

			private decimal LiefereProzentWertFreiesFeld(Guid pSchlüsselFreiesFeld)
			{
				// Converts a stored percentage to a fraction, so 40 becomes 0.40. A missing value
				// gives 0.
				return (LiefereAttributWert(pSchlüsselFreiesFeld).WertDezimalzahl ?? decimal.Zero) / new Decimal(100);
			}

			private decimal LiefereWertFreiesFeld(Guid pSchlüsselFreiesFeld)
			{
				return (LiefereAttributWert(pSchlüsselFreiesFeld).WertDezimalzahl ?? decimal.Zero);
			}

			private IProjektGruppe LiefereProjektGruppe(string pProjektGruppenBezeichnung)
			{
				// Matches by prefix and returns the first hit in depth-first order, or null if
				// none matches.
				return mProjektGruppen.FirstOrDefault(x => x.StrDesignation.StartsWith(pProjektGruppenBezeichnung));
			}

			private List<IProjektGruppe> LiefereProjektGruppen(IProjektGruppe pProjektGruppe)
			{
				var lListe = new List<IProjektGruppe>();

				lListe.Add(pProjektGruppe);
				// Recurses into each subgroup, adding the node itself first so parents come before
				// their descendants.
				foreach(var lUntergruppe in pProjektGruppe._Untergruppen())
				{
					var lUntergruppenListe = LiefereProjektGruppen(lUntergruppe);
					lListe.AddRange(lUntergruppenListe);
				}
				return lListe;
			}

			#endregion

			#region IZusätzlicheAttribute Members

			public AttributWert LiefereAttributWert(Guid pAttributID)
			{
				// Every attribute is read from the project, not from a group or an activity.
				return Projekt.LiefereAttributWert(pAttributID);
			}

			public string LiefereAttributWertFormatiert(Guid pAttributID)
			{
				// Returns the preformatted text of the same project attribute.
				return LiefereAttributWert(pAttributID).WertFormatiert;
			}

			#endregion
		}

		public partial class ProjektauswertungDaten
		{
			/// <summary>
			/// Static and shared by all instances. Only SetzeStatischeDaten sets it, so it holds
			/// whatever the most recent BerichtsDaten constructor passed.
			/// </summary>
			private static IKontext mKontext;
			private static TProject mProjekt;
			/// <summary>
			/// Starts as an empty list, so even an object built with the parameterless constructor
			/// has a non-null collection.
			/// </summary>
			public List<TTimeService> Zeitleistungen { get; private set; } = new List<TTimeService>();
			private List<TTimeService> mZeitleistungenProjekt;
			private decimal? mBudgetPhase3Bis5;
			private decimal? mAnteilZeitbudgetPhase3Bis5;

			/// <summary>
			/// Of its parameters, only the context and the project are stored, in static fields.
			/// </summary>
			public static void SetzeStatischeDaten(IKontext pKontext, TProject pProjekt, List<TTimeService> pZeitleistungenProjekt, decimal? pBudgetPhase3Bis5, decimal? pAnteilZeitbudgetPhase3Bis5)
			{
				mKontext = pKontext;
				mProjekt = pProjekt;
			}

			#region Konstruktoren

			/// <summary>
			/// Creates the empty data object used when a phase group cannot be found.
			/// </summary>
			public ProjektauswertungDaten()
			{
			}

			#endregion

		}
	}
}
