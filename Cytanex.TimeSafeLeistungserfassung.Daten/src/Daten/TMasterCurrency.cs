/*
 * Maps one row of tMasterCurrencies, a currency with a name of up to 10 characters, a decimal
 * factor, the date that factor is valid at, and an optional debtor account number. Through
 * IListenObjekt it can appear in lists: DisplayMember reads and writes StrCurrency, and
 * ValueMember and ID both alias the key LMasterCurrencyID. There are two constructors. The
 * parameterless one fills all 13 navigation collections with empty HashSets. The one taking a name
 * and ID only sets those two values. Audit properties are inert, and the deletion and new flags
 * are NotMapped and in memory only.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
	[DebuggerDisplay("TMasterCurrency: {StrCurrency}")]
	[Table("tMasterCurrencies")]
	public partial class TMasterCurrency: IDatenObjekt, IListenObjekt
	{
		private bool mAlsGelöschtMarkiert;
		private bool mIstNeu;

        /// <summary>
        /// Sets only the name and key. Unlike the parameterless constructor, it leaves every
        /// navigation collection null, so code that uses them on such an instance must assign them
        /// first.
        /// </summary>
        public TMasterCurrency(string pBezeichnung, int pID) {
            StrCurrency = pBezeichnung;
            LMasterCurrencyID = pID;
        }

        public void Initialisiere()
		{}

		/// <summary>
		/// Assigning here changes StrCurrency, so a list edit renames the currency.
		/// </summary>
		[NotMapped]
		public string DisplayMember
		{
			get => StrCurrency;
			set => StrCurrency= value;
		}

		[NotMapped]
		public int ID
		{
			get => LMasterCurrencyID;
			set => LMasterCurrencyID = value;
		}

		[NotMapped]
		public IListenObjekt Instanz
		{
			get => this;
		}

		[NotMapped]
		public string LetzterÄnderer
		{
			get { return null; }
			set { }
		}

		[NotMapped]
		public DateTime? LetzteÄnderung
		{
			get { return null; }
			set { }
		}

		/// <summary>
		/// Same backing value as ID; setting either one overwrites LMasterCurrencyID.
		/// </summary>
		[NotMapped]
		public int ValueMember
		{
			get => LMasterCurrencyID;
			set => LMasterCurrencyID = value;
		}
        #region Properties

        [NotMapped]
		public bool _AlsGelöschtMarkiert 
		{
			get => mAlsGelöschtMarkiert;
			set => mAlsGelöschtMarkiert = value;
		}

		[NotMapped]
		public bool _IstNeu
		{
			get => mIstNeu;
			set => mIstNeu = value;
		}

		#endregion Properties
		#region Navigation Relationen
		/// <summary>
		/// Gives each of the 13 navigation collections an empty HashSet, so they are non-null on a
		/// new instance.
		/// </summary>
		public TMasterCurrency() 
		{
			tAccPayments = new HashSet<TAccPayment>();
			tExpenseServices = new HashSet<TExpenseService>();
			tFees = new HashSet<TFee>();
			tFeeTasks = new HashSet<TFeeTask>();
			tInvCurFactors = new HashSet<TInvCurFactor>();
			tInvoices = new HashSet<TInvoice>();
			tLumpSums = new HashSet<TLumpSum>();
			tMasterActivities = new HashSet<TMasterActivity>();
			tMasterExpenses = new HashSet<TMasterExpense>();
			tMasterMaterials = new HashSet<TMasterMaterial>();
			tMaterialServices = new HashSet<TMaterialService>();
			tProjects = new HashSet<TProject>();
			tTimeServices = new HashSet<TTimeService>();
		}

		public virtual ICollection<TAccPayment> tAccPayments { get; set; }
		public virtual ICollection<TExpenseService> tExpenseServices { get; set; }
		public virtual ICollection<TFee> tFees { get; set; }
		public virtual ICollection<TFeeTask> tFeeTasks { get; set; }
		public virtual ICollection<TInvCurFactor> tInvCurFactors { get; set; }
		public virtual ICollection<TInvoice> tInvoices { get; set; }
		public virtual ICollection<TLumpSum> tLumpSums { get; set; }
		public virtual ICollection<TMasterActivity> tMasterActivities { get; set; }
		public virtual ICollection<TMasterExpense> tMasterExpenses { get; set; }
		public virtual ICollection<TMasterMaterial> tMasterMaterials { get; set; }
		public virtual ICollection<TMaterialService> tMaterialServices { get; set; }
		public virtual ICollection<TProject> tProjects { get; set; }
		public virtual ICollection<TTimeService> tTimeServices { get; set; }

        #endregion Navigation Relationen

        #region Properties
        #region Properties - Allgemeine Daten

        [Column("lMasterCurrencyID")]
		[Key]
		public int LMasterCurrencyID { get; set; }

		/// <summary>
		/// Required and at most 10 characters; it is also what DisplayMember shows.
		/// </summary>
		[Column("strCurrency")]
		[Required]
		[StringLength(10)]
		public string StrCurrency { get; set; }

		/// <summary>
		/// Non-nullable decimal, paired with DtValidAt as the date it applies to.
		/// </summary>
		[Column("decFactor")]
		public decimal DecFactor { get; set; }

		[Column("dtValidAt")]
		public DateTime DtValidAt { get; set; }

		/// <summary>
		/// Not marked Required, so it may be null; at most 100 characters.
		/// </summary>
		[Column("strDebtorAccountNo")]
		[StringLength(100)]
		public string StrDebtorAccountNo { get; set; }

		#endregion Properties - Allgemeine Daten

		#endregion Properties
	}
}
