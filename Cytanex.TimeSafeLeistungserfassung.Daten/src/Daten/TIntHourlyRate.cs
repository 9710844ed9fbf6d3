/*
 * Maps one row of tIntHourlyRate: a decimal hourly rate for an employee that applies from
 * DtValidFrom, with a navigation property to that employee. ID forwards to the key
 * LIntHourlyRateID. LetzterÄnderer and LetzteÄnderung always return null and ignore writes. The
 * deletion and new flags are NotMapped and held only in memory.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;



namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
	[DebuggerDisplay("TIntHourlyRate: {LIntHourlyRateID} ")]
	[Table("tIntHourlyRate")]
	public partial class TIntHourlyRate : IDatenObjekt
	{
		private bool mAlsGelöschtMarkiert;
		private bool mIstNeu;

		#region Properties

		[NotMapped]
		public int ID
		{
			get => LIntHourlyRateID;
			set => LIntHourlyRateID = value;
		}

		[NotMapped]
		public string LetzterÄnderer
		{
			// Returns null and drops writes; no last modifier is recorded for rates.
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

		public void Initialisiere()
		{}

		#region Properties

		[Column("lIntHourlyRateID")]
		[Key]
		public int LIntHourlyRateID { get; set; }

		[Column("lEmployeeID")]
		public int LEmployeeID { get; set; }

		[Column("dtValidFrom")]
		public DateTime DtValidFrom { get; set; }

		[Column("decHourlyRate")]
		public decimal DecHourlyRate { get; set; }

		#endregion Properties

		#region Navigation - Relationen

		public virtual TEmployee TEmployee { get; set; }

		#endregion Navigation - Relationen

	}
}
