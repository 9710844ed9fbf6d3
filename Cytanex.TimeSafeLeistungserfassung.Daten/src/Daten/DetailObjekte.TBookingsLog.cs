// Sämtliche Strukturen in dieser Datei sind ein Master-Objekt
// in der Klasse keine weitere Klasse schreiben
namespace Cytanex.TimeSafeLeistungserfassung.Daten
{	
	/// <summary>
	/// Struktur für Tabelle tBookingsLog
	/// </summary>
	[System.ComponentModel.DataAnnotations.Schema.Table("tBookingsLog")]
	public class TBookingsLog
	{
		/// <summary>
		/// Spalte lBookingsLogID
		/// </summary>
		[System.ComponentModel.DataAnnotations.Key]		
		[System.ComponentModel.DataAnnotations.Schema.Column("lBookingsLogID")]
		public int LBookingsLogID { get; set; }
		
		/// <summary>
		/// Spalte lBookingID
		/// </summary>		
		[System.ComponentModel.DataAnnotations.Schema.Column("lBookingID")]
		public int LBookingID { get; set; }
		
		/// <summary>
		/// Spalte strText
		/// </summary>		
		[System.ComponentModel.DataAnnotations.Required]		
		[System.ComponentModel.DataAnnotations.StringLength(500)]		
		[System.ComponentModel.DataAnnotations.Schema.Column("strText")]
		public string StrText { get; set; }

		/// <summary>
		/// Virtuelle Eigenschaften
		/// </summary>
		public virtual TBooking TBooking { get; set; }

		/// <summary>
		/// Standardkonstruktor
		/// </summary>
		public TBookingsLog() { }
	}
}
