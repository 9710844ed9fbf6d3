// Sämtliche Strukturen in dieser Datei sind ein Master-Objekt
// in der Klasse keine weitere Klasse schreiben
namespace Cytanex.TimeSafeLeistungserfassung.Daten
{	
	/// <summary>
	/// Struktur für Tabelle tScheduledItem
	/// </summary>
	[System.ComponentModel.DataAnnotations.Schema.Table("tScheduled" +
			"Item")]
	public class TScheduledItem
	{
		/// <summary>
		/// Spalte lScheduledItemID
		/// </summary>
		[System.ComponentModel.DataAnnotations.Key]		
		[System.ComponentModel.DataAnnotations.Schema.Column("lScheduledItemID")]
		public int LScheduledItemID { get; set; }
		
		/// <summary>
		/// Spalte lStructureID
		/// </summary>		
		[System.ComponentModel.DataAnnotations.Schema.Column("lStructureID")]
		public int LStructureID { get; set; }
		
		/// <summary>
		/// Spalte lEmployeeID
		/// </summary>		
		[System.ComponentModel.DataAnnotations.Schema.Column("lEmployeeID")]
		public int LEmployeeID { get; set; }
		
		/// <summary>
		/// Spalte dtFrom
		/// </summary>		
		[System.ComponentModel.DataAnnotations.Schema.Column("dtFrom")]
		public System.DateTime DtFrom { get; set; }
		
		/// <summary>
		/// Spalte dtTo
		/// </summary>		
		[System.ComponentModel.DataAnnotations.Schema.Column("dtTo")]
		public System.DateTime DtTo { get; set; }
		
		/// <summary>
		/// Spalte lDuration
		/// </summary>		
		[System.ComponentModel.DataAnnotations.Schema.Column("lDuration")]
		public int LDuration { get; set; }
		
		/// <summary>
		/// Spalte strRemarks
		/// </summary>		
		[System.ComponentModel.DataAnnotations.StringLength(1000)]		
		[System.ComponentModel.DataAnnotations.Schema.Column("strRemarks")]
		public string StrRemarks { get; set; }
		
		/// <summary>
		/// Spalte bIsFixed
		/// </summary>		
		[System.ComponentModel.DataAnnotations.Schema.Column("bIsFixed")]
		public bool BIsFixed { get; set; }

		/// <summary>
		/// Virtuelle Eigenschaften
		/// </summary>
		public virtual TEmployee TEmployee { get; set; }
		/// <summary>
		/// Navigation for LStructureID; TEmployee uses LEmployeeID.
		/// </summary>
		public virtual TStructure TStructure { get; set; }

		/// <summary>
		/// Standardkonstruktor
		/// </summary>
		public TScheduledItem() { }
	}
}
