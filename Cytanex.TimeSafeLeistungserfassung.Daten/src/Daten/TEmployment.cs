/*
 * Maps one row of the tEmployment table to an entity through data annotations: an employee
 * reference, a validity start date, a decimal percentage and a holiday-calendar Guid, with
 * navigation properties to the employee and the holiday calendar. The IDatenObjekt members are
 * thin wrappers: ID forwards to the key, the audit properties stay empty, and the deletion and new
 * flags are NotMapped, so they live only in memory.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;



namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
	[DebuggerDisplay("TEmployment: {LEmploymentID} ")]
	[Table("tEmployment")]
	public partial class TEmployment : IDatenObjekt
	{
		private bool mAlsGelöschtMarkiert;
		private bool mIstNeu;

		#region Properties

		[NotMapped]
		public int ID
		{
			get => LEmploymentID;
			set => LEmploymentID = value;
		}

		[NotMapped]
		public string LetzterÄnderer
		{
			// Always returns null and discards writes, so no last modifier is kept for
			// employments.
			get { return null; }
			set { }
		}

		[NotMapped]
		public DateTime? LetzteÄnderung
		{
			get { return null; }
			set { }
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

		#endregion Properties

		/// <summary>
		/// Empty body: an employment needs no setup after creation.
		/// </summary>
		public void Initialisiere()
		{}

		#region Properties

        [Column("lEmploymentID")]
		[Key]
		public int LEmploymentID { get; set; }

		[Column("lEmployeeID")]
		public int LEmployeeID { get; set; }

		[Column("dtValidFrom")]
		public DateTime DtValidFrom { get; set; }

		[Column("decPercent")]
		public decimal DecPercent { get; set; }

		[Column("feiertagskalenderid")]
		public Guid Feiertagskalenderid { get; set; }

		#endregion Properties

		#region Navigation - Relationen

		public virtual Feiertagskalender Feiertagskalender { get; set; }
		public virtual TEmployee TEmployee { get; set; }

		#endregion Navigation - Relationen

	}
}
