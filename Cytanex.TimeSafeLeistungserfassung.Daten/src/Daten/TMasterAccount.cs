/*
 * Maps one row of tMasterAccounts, an account with a number, a designation, a type byte and an
 * active flag. It is also a list entry through IListenObjekt. ValueMember and ID both alias the
 * key LMasterAccountID, and DisplayMember shows the account number and designation together. The
 * parameterless constructor fills every navigation collection with an empty HashSet, so callers
 * can add related payments, activities, projects and the other collections before anything is
 * loaded. Audit properties are inert, and the deletion and new flags are NotMapped and in memory
 * only.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;



namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
	[DebuggerDisplay("TMasterAccount: {LMasterAccountID}")]
	[Table("tMasterAccounts")]
	public partial class TMasterAccount : IListenObjekt, IDatenObjekt
	{
		private bool mAlsGelöschtMarkiert;
		private bool mIstNeu;

		public void Initialisiere()
		{}

		/// <summary>
		/// Read-only in effect: returns _KontoNrBezeichnung and throws away any assigned value.
		/// </summary>
		[NotMapped]
		public string DisplayMember
		{
			get => _KontoNrBezeichnung;
			set { }
		}

		[NotMapped]
		public int ID
		{
			get => LMasterAccountID;
			set => LMasterAccountID = value;
		}

		/// <summary>
		/// Returns the account itself, so list code that reads Instanz gets this object.
		/// </summary>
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
		/// Same backing value as ID; writing either one changes LMasterAccountID.
		/// </summary>
		[NotMapped]
		public int ValueMember
		{
			get => LMasterAccountID;
			set => LMasterAccountID = value;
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

		/// <summary>
		/// Joins the number and the designation with one space, e.g. StrAccountNo "4000" and
		/// StrDesignation "Sales" give "4000 Sales"; string concatenation treats null as empty, so
		/// a null designation gives "4000 ".
		/// </summary>
		[NotMapped]
		public string _KontoNrBezeichnung
		{
			get => StrAccountNo + " " + StrDesignation;
		}
        #endregion Properties
		#region Navigation Properties

		/// <summary>
		/// Sets all 16 navigation collections to empty HashSets, so they are non-null on a new
		/// instance.
		/// </summary>
		public TMasterAccount()
		{
			tAccPayments = new HashSet<TAccPayment>();
			tActivities = new HashSet<TActivity>();
			tExpenseServices = new HashSet<TExpenseService>();
			tFeeTasks = new HashSet<TFeeTask>();
			tLumpSums = new HashSet<TLumpSum>();
			tPayments = new HashSet<TPayment>();
			tMasterActivities = new HashSet<TMasterActivity>();
			tMasterExpenses = new HashSet<TMasterExpense>();
			tMasterExpenses1 = new HashSet<TMasterExpense>();
			tMasterMaterials = new HashSet<TMasterMaterial>();
			tMasterTaxKeys = new HashSet<TMasterTaxKey>();
			tMaterialServices = new HashSet<TMaterialService>();
			tProjects = new HashSet<TProject>();
			tTimeServices = new HashSet<TTimeService>();
			Bankverbindungen = new HashSet<Bankverbindung>();
			ZuAbschlagVorlagen = new HashSet<ZuAbschlagVorlage>();
		}

		public virtual ICollection<TAccPayment> tAccPayments { get; set; }
		public virtual ICollection<TActivity> tActivities { get; set; }
		public virtual ICollection<TExpenseService> tExpenseServices { get; set; }
		public virtual ICollection<TFeeTask> tFeeTasks { get; set; }
		public virtual ICollection<TLumpSum> tLumpSums { get; set; }
		public virtual ICollection<TPayment> tPayments { get; set; }
		public virtual ICollection<TMasterActivity> tMasterActivities { get; set; }
		public virtual ICollection<TMasterExpense> tMasterExpenses { get; set; }
		/// <summary>
		/// A second TMasterExpense collection kept apart from tMasterExpenses, so each holds
		/// expenses linked to this account through a different relationship.
		/// </summary>
		public virtual ICollection<TMasterExpense> tMasterExpenses1 { get; set; }
		public virtual ICollection<TMasterMaterial> tMasterMaterials { get; set; }
		public virtual ICollection<TMasterTaxKey> tMasterTaxKeys { get; set; }
		public virtual ICollection<TMaterialService> tMaterialServices { get; set; }
		public virtual ICollection<TProject> tProjects { get; set; }
		public virtual ICollection<TTimeService> tTimeServices { get; set; }
		public virtual ICollection<Bankverbindung> Bankverbindungen { get; set; }
        public virtual ICollection<ZuAbschlagVorlage> ZuAbschlagVorlagen { get; set; }

        #endregion Navigation Relationen

        #region Properties

        #region Properties - Allgemeine Daten

        [Column("lMasterAccountID")]

        [Key]

		public int LMasterAccountID { get; set; }

		/// <summary>
		/// Required and at most 13 characters; it is the first part of _KontoNrBezeichnung.
		/// </summary>
		[Column("strAccountNo")]
		[Required]
		[StringLength(13)]

		public string StrAccountNo { get; set; }

		[Column("strDesignation")]
		[Required]
		[StringLength(100)]

		public string StrDesignation { get; set; }

		/// <summary>
		/// Stored as a byte, so the value range is 0 to 255.
		/// </summary>
		[Column("tinType")]

		public byte TinType { get; set; }

		[Column("aktiv")]

		public bool Aktiv { get; set; }

        #endregion Properties - Allgemeine Daten

        #endregion Properties
	}
}
