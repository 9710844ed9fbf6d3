/*
 * Maps one row of tMasterActivities, a master activity with a designation, income account,
 * optional tax key, currency, a base hourly rate and up to 24 optional extra hourly rates. It
 * serves as a list entry (IListenObjekt) and as a source of rate levels (ITarifstufe). Tarifstufen
 * turns this object into a list of Tarifstufe objects on first access through
 * Tarifstufe.ErzeugeTarifstufen and caches that list in a field. DisplayMember reads and writes
 * StrDesignation, and ID and ValueMember both alias the key LMasterActivityID. The last-change
 * time, deletion flag and new flag are NotMapped fields held only in memory, while LetzterÄnderer
 * stays empty.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
	[DebuggerDisplay("TMasterActivity: {StrDesignation}")]
	[Table("tMasterActivities")]
	public partial class TMasterActivity : IListenObjekt, IDatenObjekt, ITarifstufe
	{

		private DateTime? mLetzteÄnderung = null;
		/// <summary>
		/// Cache for Tarifstufen; it stays null until that property is read for the first time.
		/// </summary>
		private List<Tarifstufe> mTarifstufen;
		private bool mAlsGelöschtMarkiert;
		private bool mIstNeu;


		public void Initialisiere()
		{}

		#region Properties

		/// <summary>
		/// Unlike a read-only display text, assigning here renames the activity by writing
		/// StrDesignation.
		/// </summary>
		[NotMapped]
		public string DisplayMember
		{
			get => StrDesignation;
			set => StrDesignation = value;
		}

		[NotMapped]
		public int ID
		{
			get => LMasterActivityID;
			set => LMasterActivityID = value;
		}

		[NotMapped]
		public Interfaces.IListenObjekt Instanz
		{
			get => this;
		}

		[NotMapped]
		public string LetzterÄnderer
			{ get { return null; } set { } }

        [NotMapped]
        public DateTime? LetzteÄnderung
		{
			get { return mLetzteÄnderung; }
	        set { mLetzteÄnderung = value; }
		}

		/// <summary>
		/// Built once, on the first read, from this activity by Tarifstufe.ErzeugeTarifstufen.
		/// Nothing in this class clears mTarifstufen, so every later read returns the same list
		/// instance.
		/// </summary>
		[NotMapped]
		public List<Tarifstufe> Tarifstufen
		{
			get
			{
				if (mTarifstufen == null)
				{
					mTarifstufen = Tarifstufe.ErzeugeTarifstufen(this);
				} 
				return mTarifstufen;
			}
		}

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

		/// <summary>
		/// Shares LMasterActivityID with ID, so a list binding that sets this changes the key.
		/// </summary>
		[NotMapped]
		public int ValueMember
		{
			get => LMasterActivityID;
			set => LMasterActivityID = value;
		}

		#endregion Properties

		#region Properties

        [Column("lMasterActivityID")]
		[Key]
		public int LMasterActivityID { get; set; }

		[Column("lIncomeAccountID")]
		public int LIncomeAccountID { get; set; }

		/// <summary>
		/// Nullable, so an activity can exist without a tax key.
		/// </summary>
		[Column("lTaxKeyID")]
		public int? LTaxKeyID { get; set; }

		[Column("lCurrencyID")]
		public int LCurrencyID { get; set; }

		[Column("strDesignation")]
		[Required]
		[StringLength(100)]
		public string StrDesignation { get; set; }

		/// <summary>
		/// Non-nullable base rate, unlike the numbered rates below, which may be null.
		/// </summary>
		[Column("decHourlyRate")]
		public decimal DecHourlyRate { get; set; }

		[Column("bUseEmpHRate")]
		public bool BUseEmpHRate { get; set; }

		/// <summary>
		/// First of 24 optional rate columns; rates 1 to 12 are declared here and 13 to 24 come
		/// after BActive and LSortIndex.
		/// </summary>
		[Column("decHourlyRate1")]
		public decimal? DecHourlyRate1 { get; set; }

		[Column("decHourlyRate2")]
		public decimal? DecHourlyRate2 { get; set; }

		[Column("decHourlyRate3")]
		public decimal? DecHourlyRate3 { get; set; }

		[Column("decHourlyRate4")]
		public decimal? DecHourlyRate4 { get; set; }

		[Column("decHourlyRate5")]
		public decimal? DecHourlyRate5 { get; set; }

		[Column("decHourlyRate6")]
		public decimal? DecHourlyRate6 { get; set; }

		[Column("decHourlyRate7")]
		public decimal? DecHourlyRate7 { get; set; }

		[Column("decHourlyRate8")]
		public decimal? DecHourlyRate8 { get; set; }

		[Column("decHourlyRate9")]
		public decimal? DecHourlyRate9 { get; set; }

		[Column("decHourlyRate10")]
		public decimal? DecHourlyRate10 { get; set; }

		[Column("decHourlyRate11")]
		public decimal? DecHourlyRate11 { get; set; }

		[Column("decHourlyRate12")]
		public decimal? DecHourlyRate12 { get; set; }

		[Column("bActive")]
		public bool BActive { get; set; }

		/// <summary>
		/// Nullable, so an activity may have no sort index.
		/// </summary>
		[Column("lSortIndex")]
		public int? LSortIndex { get; set; }

		[Column("decHourlyRate13")]
		public decimal? DecHourlyRate13 { get; set; }

		[Column("decHourlyRate14")]
		public decimal? DecHourlyRate14 { get; set; }

		[Column("decHourlyRate15")]
		public decimal? DecHourlyRate15 { get; set; }

		[Column("decHourlyRate16")]
		public decimal? DecHourlyRate16 { get; set; }

		[Column("decHourlyRate17")]
		public decimal? DecHourlyRate17 { get; set; }

		[Column("decHourlyRate18")]
		public decimal? DecHourlyRate18 { get; set; }

		[Column("decHourlyRate19")]
		public decimal? DecHourlyRate19 { get; set; }

		[Column("decHourlyRate20")]
		public decimal? DecHourlyRate20 { get; set; }

		[Column("decHourlyRate21")]
		public decimal? DecHourlyRate21 { get; set; }

		[Column("decHourlyRate22")]
		public decimal? DecHourlyRate22 { get; set; }

		[Column("decHourlyRate23")]
		public decimal? DecHourlyRate23 { get; set; }

		[Column("decHourlyRate24")]
		public decimal? DecHourlyRate24 { get; set; }

		#endregion Properties

		#region Navigation - Relationen

		/// <summary>
		/// Starts Tätigkeiten as an empty HashSet so activities can be added to a new instance
		/// right away.
		/// </summary>
		public TMasterActivity()
		{
			Tätigkeiten = new HashSet<TActivity>();
		}

		public virtual ICollection<TActivity> Tätigkeiten { get; set; }
		/// <summary>
		/// Navigation properties to the account, currency and tax key entities. Their link to the
		/// ID columns above is not declared in this class.
		/// </summary>
		public virtual TMasterAccount TMasterAccount { get; set; }
		public virtual TMasterCurrency TMasterCurrency { get; set; }
		public virtual TMasterTaxKey TMasterTaxKey { get; set; }

		#endregion Navigation - Relationen

	}
}
