/*
 * Holds budget and actual figures for a project or project group as BudgetierungsRecord rows, with
 * an income row and an expense row per service type plus total and profit rows. Budgets are read
 * from the project object in the constructors. Each service-type row's BudgetGeändert event writes
 * an edited budget back to the matching project property, unless ÜbernehmeGeänderteBudgetwerte is
 * false. Actuals come in through write-only setters, and each setter re-runs BerechneGewinn so
 * totals and profit stay current. The project variant sums five service types into totals, while
 * the group variant has only time rows and uses them directly as totals.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
	/// <summary>
	/// One row of figures: a budget, an actual value and their difference, tagged with a row kind
	/// and optionally a service type. Only Budget raises a change event, and Istwert changes are
	/// silent.
	/// </summary>
	public class BudgetierungsRecord
	{
		#region Public Delegates/Events

		public delegate void BudgetGeändertEventHandler(BudgetierungsRecord pZeile);
		/// <summary>
		/// Raised after every Budget assignment, even when the value is unchanged. The constructor
		/// sets the backing field directly, so initial values do not fire it.
		/// </summary>
		public event BudgetGeändertEventHandler BudgetGeändert;

		#endregion

		#region Public Enumerations

		public enum RecordTyp
		{
			Ertrag,
			Aufwand,
			Gewinn
		}

		#endregion

		#region Private Members

		private decimal? mBudget;

		#endregion

		#region Public Constructors

		public BudgetierungsRecord(RecordTyp pRecordTyp) : this(pRecordTyp, null, null)
		{
		}

		public BudgetierungsRecord(RecordTyp pRecordTyp, decimal pBudget)
			: this(pRecordTyp, null, pBudget)
		{
		}

		public BudgetierungsRecord(RecordTyp pRecordTyp, Leistungsart pLeistungsart)
			: this(pRecordTyp, pLeistungsart, null)
		{
		}

		/// <summary>
		/// Leistungsart is null only for rows built with the first two constructors, which here are
		/// the project's total and profit rows.
		/// </summary>
		public BudgetierungsRecord(RecordTyp pRecordTyp, Leistungsart? pLeistungsart, decimal? pBudget)
		{
			Art = pRecordTyp;
			Leistungsart = pLeistungsart;
			mBudget = pBudget;
		}

		#endregion

		#region Public Properties

		public Leistungsart? Leistungsart { get; set; }
		public RecordTyp Art { get; set; }
		
		public decimal? Budget
		{
			get { return mBudget; }
			set
			{
				mBudget = value;
				OnBudgetGeändert();
			}
		}

		public decimal? Istwert { get; set; }
		/// <summary>
		/// Lifted decimal subtraction: an actual of 1200 and a budget of 1000 give 200, and a null
		/// on either side gives null.
		/// </summary>
		public decimal? Differenz => Istwert - mBudget;

		#endregion

		#region Protected Methods

		protected virtual void OnBudgetGeändert()
		{
			BudgetGeändert?.Invoke(this);
		}

		#endregion
	}

	/// <summary>
	/// Shared base: owns the two time rows, wires their budget changes to the project or group, and
	/// leaves totals and the profit calculation to the subclasses.
	/// </summary>
	public abstract class BudgetierungsZahlen : IProjektControlling
	{
		#region Protected Members

		protected BudgetierungsRecord mZeitErtragRecord;
		protected BudgetierungsRecord mZeitAufwandRecord;

		#endregion

		#region Public Constructors / Destructors

		public BudgetierungsZahlen(IProjektGruppe pProjektOderGruppe)
		{
			ProjektOderGruppe = pProjektOderGruppe;

			// Zeit rows are subscribed to this class's private handler, while subclasses subscribe
			// their own rows to their own handler.
			mZeitErtragRecord = new BudgetierungsRecord(BudgetierungsRecord.RecordTyp.Ertrag, Leistungsart.Zeit, pProjektOderGruppe.BudgetZeitErtrag);
			mZeitErtragRecord.BudgetGeändert += mRecord_BudgetGeändert;
			mZeitAufwandRecord = new BudgetierungsRecord(BudgetierungsRecord.RecordTyp.Aufwand, Leistungsart.Zeit, pProjektOderGruppe.BudgetZeitAufwand);
			mZeitAufwandRecord.BudgetGeändert += mRecord_BudgetGeändert;
		}

		#endregion
		#region Public Methods and Operators

		/// <summary>
		/// Recomputes totals and profit from the current rows, and the Istwert setters call it
		/// after every change.
		/// </summary>
		public abstract void BerechneGewinn();

		#endregion

		#region Private Methods and Operators

		/// <summary>
		/// Writes an edited time budget back to ProjektOderGruppe for Ertrag and Aufwand rows.
		/// Totals are not recomputed here, so they show the new budget only after the next
		/// BerechneGewinn.
		/// </summary>
		private void mRecord_BudgetGeändert(BudgetierungsRecord pZeile)
		{
			if (!ÜbernehmeGeänderteBudgetwerte)
			{
				return;
			}

			switch (pZeile.Art)
			{
				case BudgetierungsRecord.RecordTyp.Ertrag:
					ProjektOderGruppe.BudgetZeitErtrag = pZeile.Budget;
					break;
				case BudgetierungsRecord.RecordTyp.Aufwand:
					ProjektOderGruppe.BudgetZeitAufwand = pZeile.Budget;
					break;
			}
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// When false, budget edits stay on the rows and are not written to the project or group,
		/// and both handlers check it.
		/// </summary>
		public bool ÜbernehmeGeänderteBudgetwerte { get; set; } = true;

		public abstract List<BudgetierungsRecord> Daten { get; }
		public abstract BudgetierungsRecord ErtragTotal { get; }
		public abstract BudgetierungsRecord AufwandTotal { get; }
		public abstract BudgetierungsRecord GewinnTotal { get; }

		/// <summary>
		/// Write-only entry for the time actual, which replaces any value added earlier by the
		/// lump-sum or fee setters of the project variant.
		/// </summary>
		public decimal? ZeitErtragIstwert
		{
			set
			{
				mZeitErtragRecord.Istwert = value;
				BerechneGewinn();
			}
		}

		public decimal? ZeitAufwandIstwert
		{
			set
			{
				mZeitAufwandRecord.Istwert = value;
				BerechneGewinn();
			}
		}

		public IProjektGruppe ProjektOderGruppe { get; private set; }
		public TProject Projekt => ProjektOderGruppe.Projekt;

		/// <summary>
		/// Evaluated on each read, so it moves with the current date.
		/// </summary>
		public DateTime KontrolleBis => DateTime.Today;

		#endregion
	}

	/// <summary>
	/// Project variant: keeps a row pair for each of time, expenses, material, lump sums and fees,
	/// and sums them into income, expense and profit rows.
	/// </summary>
	public class BudgetierungsZahlenProjekt : BudgetierungsZahlen
	{
		#region Public Properties

		/// <summary>
		/// When true, lump-sum actuals, and for the next flag fee actuals, are folded into the time
		/// rows instead of their own rows, as the setters below show.
		/// </summary>
		public bool ErtragAufwandPauschalenZuZeitErtragAufwandZählen { get; set; } = true;
		public bool ErtragAufwandHonorareZuZeitErtragAufandZählen { get; set; } = true;

		#endregion

		#region Private Members

		private BudgetierungsRecord mSpesenErtragRecord;
		private BudgetierungsRecord mSpesenAufwandRecord;
		private BudgetierungsRecord mMaterialErtragRecord;
		private BudgetierungsRecord mMaterialAufwandRecord;
		private BudgetierungsRecord mPauschalenErtragRecord;
		private BudgetierungsRecord mPauschalenAufwandRecord;
		private BudgetierungsRecord mHonorareErtragRecord;
		private BudgetierungsRecord mHonorareAufwandRecord;
		private BudgetierungsRecord mErtragTotalRecord;
		private BudgetierungsRecord mAufwandTotalRecord;
		private BudgetierungsRecord mGewinnRecord;

		#endregion

		#region Public Constructors / Destructors

		/// <summary>
		/// TProject is passed to the base as IProjektGruppe, so the time budgets come from the same
		/// object as the other budgets read here.
		/// </summary>
		public BudgetierungsZahlenProjekt(TProject pProjekt) : base(pProjekt)
		{
			mSpesenErtragRecord = new BudgetierungsRecord(BudgetierungsRecord.RecordTyp.Ertrag, Leistungsart.Spesen, pProjekt.DecExpBudgetInc);
			mSpesenErtragRecord.BudgetGeändert += mRecord_BudgetGeändert;
			mSpesenAufwandRecord = new BudgetierungsRecord(BudgetierungsRecord.RecordTyp.Aufwand, Leistungsart.Spesen, pProjekt.DecExpBudgetExp);
			mSpesenAufwandRecord.BudgetGeändert += mRecord_BudgetGeändert;

			mMaterialErtragRecord = new BudgetierungsRecord(BudgetierungsRecord.RecordTyp.Ertrag, Leistungsart.Material, pProjekt.DecMaterialBudgetInc);
			mMaterialErtragRecord.BudgetGeändert += mRecord_BudgetGeändert;
			mMaterialAufwandRecord = new BudgetierungsRecord(BudgetierungsRecord.RecordTyp.Aufwand, Leistungsart.Material, pProjekt.DecMaterialBudgetExp);
			mMaterialAufwandRecord.BudgetGeändert += mRecord_BudgetGeändert;

			mPauschalenErtragRecord = new BudgetierungsRecord(BudgetierungsRecord.RecordTyp.Ertrag, Leistungsart.Pauschale, pProjekt.DecLumpSumBudgetInc);
			mPauschalenErtragRecord.BudgetGeändert += mRecord_BudgetGeändert;
			mPauschalenAufwandRecord = new BudgetierungsRecord(BudgetierungsRecord.RecordTyp.Aufwand, Leistungsart.Pauschale, pProjekt.BudgetAufwandPauschalen);
			mPauschalenAufwandRecord.BudgetGeändert += mRecord_BudgetGeändert;

			mHonorareErtragRecord = new BudgetierungsRecord(BudgetierungsRecord.RecordTyp.Ertrag, Leistungsart.Honorar, pProjekt.DecFeeBudgetInc);
			mHonorareErtragRecord.BudgetGeändert += mRecord_BudgetGeändert;
			mHonorareAufwandRecord = new BudgetierungsRecord(BudgetierungsRecord.RecordTyp.Aufwand, Leistungsart.Honorar, pProjekt.BudgetAufwandHonorare);
			mHonorareAufwandRecord.BudgetGeändert += mRecord_BudgetGeändert;

			// Total and profit rows have no service type and no subscribed handler, so assigning
			// their budgets in BerechneGewinn writes nothing back.
			mErtragTotalRecord = new BudgetierungsRecord(BudgetierungsRecord.RecordTyp.Ertrag);
			mAufwandTotalRecord = new BudgetierungsRecord(BudgetierungsRecord.RecordTyp.Aufwand);
			mGewinnRecord = new BudgetierungsRecord(BudgetierungsRecord.RecordTyp.Gewinn);
			// Must run after all rows exist, since it reads every one of them, which is why the
			// base constructor cannot call it.
			BerechneGewinn();
		}

		#endregion

		#region Public Properties and Indexers

		public override BudgetierungsRecord ErtragTotal => mErtragTotalRecord;
		public override BudgetierungsRecord AufwandTotal => mAufwandTotalRecord;
		public override BudgetierungsRecord GewinnTotal => mGewinnRecord;

		/// <summary>
		/// Builds a new list on each read in a fixed order, income before expense for each type,
		/// then totals and profit. The items are the live rows, so edits made through them act on
		/// this object.
		/// </summary>
		public override List<BudgetierungsRecord> Daten =>
			new List<BudgetierungsRecord>
				{
					mZeitErtragRecord, mZeitAufwandRecord,
					mSpesenErtragRecord, mSpesenAufwandRecord,
					mMaterialErtragRecord, mMaterialAufwandRecord,
					mPauschalenErtragRecord, mPauschalenAufwandRecord,
					mHonorareErtragRecord, mHonorareAufwandRecord,
					mErtragTotalRecord,
					mAufwandTotalRecord,
					mGewinnRecord
				};

		#endregion
		#region Public Methods and Operators

		public override void BerechneGewinn()
		{
			BerechneErtragTotal();
			BerechneAufwandTotal();

			// Lifted subtraction: totals of 5000 and 3200 give 1800, but a null total on either
			// side gives a null profit.
			mGewinnRecord.Budget = mErtragTotalRecord.Budget - mAufwandTotalRecord.Budget;
			mGewinnRecord.Istwert = mErtragTotalRecord.Istwert - mAufwandTotalRecord.Istwert;
		}

		#endregion
		#region Private Methods and Operators

		/// <summary>
		/// Starts from the time row and adds the other four rows via Addiere, once for budgets and
		/// once for actuals.
		/// </summary>
		private void BerechneErtragTotal()
		{
			mErtragTotalRecord.Budget = mZeitErtragRecord.Budget;
			mErtragTotalRecord.Budget = mErtragTotalRecord.Budget.Addiere(mSpesenErtragRecord.Budget);
			mErtragTotalRecord.Budget = mErtragTotalRecord.Budget.Addiere(mMaterialErtragRecord.Budget);
			mErtragTotalRecord.Budget = mErtragTotalRecord.Budget.Addiere(mPauschalenErtragRecord.Budget);
			mErtragTotalRecord.Budget = mErtragTotalRecord.Budget.Addiere(mHonorareErtragRecord.Budget);

			mErtragTotalRecord.Istwert = mZeitErtragRecord.Istwert;
			mErtragTotalRecord.Istwert = mErtragTotalRecord.Istwert.Addiere(mSpesenErtragRecord.Istwert);
			mErtragTotalRecord.Istwert = mErtragTotalRecord.Istwert.Addiere(mMaterialErtragRecord.Istwert);
			mErtragTotalRecord.Istwert = mErtragTotalRecord.Istwert.Addiere(mPauschalenErtragRecord.Istwert);
			mErtragTotalRecord.Istwert = mErtragTotalRecord.Istwert.Addiere(mHonorareErtragRecord.Istwert);
		}

		/// <summary>
		/// Mirrors BerechneErtragTotal for the expense rows.
		/// </summary>
		private void BerechneAufwandTotal()
		{
			mAufwandTotalRecord.Budget = mZeitAufwandRecord.Budget;
			mAufwandTotalRecord.Budget = mAufwandTotalRecord.Budget.Addiere(mSpesenAufwandRecord.Budget);
			mAufwandTotalRecord.Budget = mAufwandTotalRecord.Budget.Addiere(mMaterialAufwandRecord.Budget);
			mAufwandTotalRecord.Budget = mAufwandTotalRecord.Budget.Addiere(mPauschalenAufwandRecord.Budget);
			mAufwandTotalRecord.Budget = mAufwandTotalRecord.Budget.Addiere(mHonorareAufwandRecord.Budget);

			mAufwandTotalRecord.Istwert = mZeitAufwandRecord.Istwert;
			mAufwandTotalRecord.Istwert = mAufwandTotalRecord.Istwert.Addiere(mSpesenAufwandRecord.Istwert);
			mAufwandTotalRecord.Istwert = mAufwandTotalRecord.Istwert.Addiere(mMaterialAufwandRecord.Istwert);
			mAufwandTotalRecord.Istwert = mAufwandTotalRecord.Istwert.Addiere(mPauschalenAufwandRecord.Istwert);
			mAufwandTotalRecord.Istwert = mAufwandTotalRecord.Istwert.Addiere(mHonorareAufwandRecord.Istwert);
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Each of these setters stores the actual on its own row and re-runs BerechneGewinn so the
		/// totals do not lag behind.
		/// </summary>
		public decimal? SpesenErtragIstwert
		{
			set
			{
				mSpesenErtragRecord.Istwert = value;
				BerechneGewinn();
			}
		}

		public decimal? SpesenAufwandIstwert
		{
			set
			{
				mSpesenAufwandRecord.Istwert = value;
				BerechneGewinn();
			}
		}

		public decimal? MaterialErtragIstwert
		{
			set
			{
				mMaterialErtragRecord.Istwert = value;
				BerechneGewinn();
			}
		}

		public decimal? MaterialAufwandIstwert
		{
			set
			{
				mMaterialAufwandRecord.Istwert = value;
				BerechneGewinn();
			}
		}

		public decimal? PauschalenErtragIstwert
		{
			set
			{
				if (ErtragAufwandPauschalenZuZeitErtragAufwandZählen)
				{
					// If ZeitErtragIstwert is set after this, it overwrites the added lump sum. So
					// set the time actual first. Setting this twice adds twice.
					mZeitErtragRecord.Istwert = mZeitErtragRecord.Istwert.Addiere(value);
					mPauschalenErtragRecord.Istwert = null;
				}
				else
				{
					mPauschalenErtragRecord.Istwert = value;
				}
				BerechneGewinn();
			}
		}

		public decimal? PauschalenAufwandIstwert
		{
			set
			{
				if (ErtragAufwandPauschalenZuZeitErtragAufwandZählen)
				{
					// The same order rule applies here: set ZeitAufwandIstwert first, because
					// setting it later drops the added lump sum. Nulls are added as in the totals.
					mZeitAufwandRecord.Istwert = mZeitAufwandRecord.Istwert.Addiere(value);
					mPauschalenAufwandRecord.Istwert = null;
				}
				else
				{
					mPauschalenAufwandRecord.Istwert = value;
				}
				BerechneGewinn();
			}
		}

		public decimal? HonorareErtragIstwert
		{
			set
			{
				// Folds fees into time the same way as lump sums: with a time actual of 1000,
				// setting 300 here leaves the time row at 1300 and the fee row null. Set the time
				// actual first and set this only once.
				if (ErtragAufwandHonorareZuZeitErtragAufandZählen)
				{
					mZeitErtragRecord.Istwert = mZeitErtragRecord.Istwert.Addiere(value);
					mHonorareErtragRecord.Istwert = null;
				}
				else
				{
					mHonorareErtragRecord.Istwert = value;
				}
				BerechneGewinn();
			}
		}

		public decimal? HonorareAufwandIstwert
		{
			set
			{
				if (ErtragAufwandHonorareZuZeitErtragAufandZählen)
				{
					// Same folding for expenses, so a later ZeitAufwandIstwert assignment drops
					// the fee amount added here.
					mZeitAufwandRecord.Istwert = mZeitAufwandRecord.Istwert.Addiere(value);
					mHonorareAufwandRecord.Istwert = null;
				}
				else
				{
					mHonorareAufwandRecord.Istwert = value;
				}
				BerechneGewinn();
			}
		}

		#endregion

		#region Private Methods and Operators

		/// <summary>
		/// Routes an edited budget by row kind and service type to the matching project property.
		/// Leistungsart.Value needs a service type, which every row subscribed here has. Zeit rows
		/// go to the base handler instead, so no Zeit case appears.
		/// </summary>
		private void mRecord_BudgetGeändert(BudgetierungsRecord pRecord)
		{
			if (!ÜbernehmeGeänderteBudgetwerte)
			{
				return;
			}
			
			switch (pRecord.Art)
			{
				case BudgetierungsRecord.RecordTyp.Ertrag:
					switch (pRecord.Leistungsart.Value)
					{
						case Leistungsart.Spesen:
							Projekt.DecExpBudgetInc = pRecord.Budget;
							break;
						case Leistungsart.Material:
							Projekt.DecMaterialBudgetInc = pRecord.Budget;
							break;
						case Leistungsart.Pauschale:
							Projekt.DecLumpSumBudgetInc = pRecord.Budget;
							break;
						case Leistungsart.Honorar:
							Projekt.DecFeeBudgetInc = pRecord.Budget;
							break;
					}

					break;
				case BudgetierungsRecord.RecordTyp.Aufwand:
					switch (pRecord.Leistungsart.Value)
					{
						case Leistungsart.Spesen:
							Projekt.DecExpBudgetExp = pRecord.Budget;
							break;
						case Leistungsart.Material:
							Projekt.DecMaterialBudgetExp = pRecord.Budget;
							break;
						case Leistungsart.Pauschale:
							Projekt.BudgetAufwandPauschalen = pRecord.Budget;
							break;
						case Leistungsart.Honorar:
							Projekt.BudgetAufwandHonorare = pRecord.Budget;
							break;
					}					
					break;
			}
		}

		#endregion
	}

	/// <summary>
	/// Group variant: only the time rows exist, and they serve directly as the income and expense
	/// totals.
	/// </summary>
	public class BudgetierungsZahlenProjektgruppe : BudgetierungsZahlen
	{
		#region Private Members

		private BudgetierungsRecord mGewinnRecord;

		#endregion

		#region Public Constructors / Destructors

		public BudgetierungsZahlenProjektgruppe(IProjektGruppe pProjektgruppe) : base(pProjektgruppe)
		{			
			// Tagged as a time row, but no handler is subscribed, so setting its budget writes
			// nothing back.
			mGewinnRecord = new BudgetierungsRecord(BudgetierungsRecord.RecordTyp.Gewinn, Leistungsart.Zeit);
			BerechneGewinn();
		}

		#endregion

		#region Public Properties and Indexers

		public override BudgetierungsRecord ErtragTotal => mZeitErtragRecord;
		public override BudgetierungsRecord AufwandTotal => mZeitAufwandRecord;
		public override BudgetierungsRecord GewinnTotal => mGewinnRecord;
		
		public override List<BudgetierungsRecord> Daten => new List<BudgetierungsRecord> { mZeitErtragRecord, mZeitAufwandRecord, mGewinnRecord };

		#endregion
		#region Public Methods and Operators
		
		/// <summary>
		/// Profit is time income minus time expense, and it is null if either side is null.
		/// </summary>
		public override void BerechneGewinn()
		{
			mGewinnRecord.Budget = mZeitErtragRecord.Budget - mZeitAufwandRecord.Budget;
			mGewinnRecord.Istwert = mZeitErtragRecord.Istwert - mZeitAufwandRecord.Istwert;
		}

		#endregion
	}
}
