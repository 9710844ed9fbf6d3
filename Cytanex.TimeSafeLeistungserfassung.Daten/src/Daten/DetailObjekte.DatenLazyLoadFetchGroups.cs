using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;


// Sämtliche Strukturen in dieser Datei sind ein Master-Objekt
// in der Klasse keine weitere Klasse schreiben
namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
	/// <summary>
	/// Strutur für die BerichtsDefinition Tabelle
	/// für Lazy Load
	/// </summary>
	[Table("BerichtsDefinition")]
	public class BerichtsDefinitionLazyLoadFetchGroup : IDatenObjektMitGuidID, IDatenObjekt
	{
		/// <summary>
		/// Spalte BerichtsDefinitionID
		/// </summary>
		[Key]
		[Column("id")]
		public Guid ID { get; set; }

		/// <summary>
		/// Spalte LayoutDateiDB
		/// </summary>
		[Column("layoutdatei", TypeName = "image")]
		public byte[] LayoutDateiDB { get; set; }

		/// <summary>
		/// Virtuelle Eigenschaft
		/// </summary>
		public virtual BerichtsDefinition BerichtsDefinition { get; set; }

		/// <summary>
		/// Ergänzend Konstruktor
		/// </summary>
		public BerichtsDefinitionLazyLoadFetchGroup()
		{
		}

		/// <summary>
		/// Nach dem Laden der Objektdaten den Benutzerdefinierten Zwischenspeicher initialisieren
		/// </summary>	
		public void Initialisiere()
		{
		}


		/// <summary>
		/// Id-Eigenschaft auf BerichtsDefinitionID mappen
		/// </summary>
		[NotMapped]
		public Guid GuidID
		{
			// Maps the interface Guid key onto the mapped id column of the same row as
			// BerichtsDefinition.
			get { return ID; }
			set { ID = value; }
		}

		/// <summary>
		/// Int-ID wird nicht verwendet
		/// </summary>
		[NotMapped]
		int IDatenObjekt.ID
		{
			// Explicit implementation: the row has no integer key, so -1 is returned and writes
			// are ignored. It is visible only through IDatenObjekt.
			get { return -1; }
			set { }
		}

		/// <summary>
		/// Neue Eigenschaft zur Löschung wird nicht unterstützt
		/// </summary>
		[NotMapped]
		public bool _AlsGelöschtMarkiert
		{
			// These fetch groups only carry large columns for lazy loading, so delete, new and
			// change tracking values are fixed and writes are dropped.
			get { return false; }
			set { }
		}

		/// <summary>
		/// IstNeu wird nicht unterstützt
		/// </summary>
		[NotMapped]
		public bool _IstNeu
		{
			get { return false; }
			set { }
		}

		/// <summary>
		/// Immer Null
		/// </summary>
		[NotMapped]
		public DateTime? LetzteÄnderung
		{
			get { return null; }
			set { }
		}

		/// <summary>
		/// Immer Null
		/// </summary>
		[NotMapped]
		public string LetzterÄnderer
		{
			get { return null; }
			set { }
		}
	}

	/// <summary>
	/// Strutur für die Datensicht Tabelle
	/// für Lazy Load
	/// </summary>
	[Table("Datensicht")]
	public class DatensichtLazyLoadFetchGroup : IDatenObjektMitGuidID, IDatenObjekt
	{
		/// <summary>
		/// Spalte Datensichtid
		/// </summary>
		[Key]
		[Column("datensichtid")]
		public Guid Datensichtid { get; set; }

		/// <summary>
		/// Spalte Filterxml
		/// </summary>
		[Column("filterxml")]
		public string Filterxml { get; set; }

		/// <summary>
		/// Spalte Spaltenxml
		/// </summary>
		[Column("spaltenxml")]
		public string Spaltenxml { get; set; }

		/// <summary>
		/// Spalte FilterErweitertxml
		/// </summary>
		[Column("filtererweitertxml")]
		public string FilterErweitertxml { get; set; }

		/// <summary>
		/// Virtuelle Eigenschaft
		/// </summary>
		public virtual Datensicht Datensicht { get; set; }

		/// <summary>
		/// Ergänzend Konstruktor
		/// </summary>
		public DatensichtLazyLoadFetchGroup()
		{
		}

		/// <summary>
		/// Nach dem Laden der Objektdaten den Benutzerdefinierten Zwischenspeicher initialisieren
		/// </summary>	
		public void Initialisiere()
		{
		}


		/// <summary>
		/// Id-Eigenschaft auf DatensichtID mappen
		/// </summary>
		[NotMapped]
		public Guid GuidID
		{
			// Maps the interface Guid key onto datensichtid; this class and Datensicht share that
			// key.
			get { return Datensichtid; }
			set { Datensichtid = value; }
		}

		/// <summary>
		/// Int-ID wird nicht verwendet
		/// </summary>
		[NotMapped]
		int IDatenObjekt.ID
		{
			// Returns -1, unlike the int.MinValue used by the other classes here; callers that
			// test for a missing int id must allow for both.
			get { return -1; }
			set { }
		}

		/// <summary>
		/// Neue Eigenschaft zur Löschung wird nicht unterstützt
		/// </summary>
		[NotMapped]
		public bool _AlsGelöschtMarkiert
		{
			get { return false; }
			set { }
		}

		/// <summary>
		/// IstNeu wird nicht unterstützt
		/// </summary>
		[NotMapped]
		public bool _IstNeu
		{
			get { return false; }
			set { }
		}

		/// <summary>
		/// Immer Null
		/// </summary>
		[NotMapped]
		public DateTime? LetzteÄnderung
		{
			get { return null; }
			set { }
		}

		/// <summary>
		/// Immer Null
		/// </summary>
		[NotMapped]
		public string LetzterÄnderer
		{
			get { return null; }
			set { }
		}
	}

	/// <summary>
	/// Strutur für die Dokument Tabelle
	/// für Lazy Load
	/// </summary>
	[Table("Dokument")]
	public class DokumentLazyLoadFetchGroup : IDatenObjekt
	{
		/// <summary>
		/// Spalte DokumentID
		/// </summary>
		[Key]
		public Guid DokumentID { get; set; }

		/// <summary>
		/// Spalte Daten
		/// </summary>
		[Required]
		[Column("daten")]
		public byte[] Daten { get; set; }

		/// <summary>
		/// Virtuelle Eigenschaft
		/// </summary>
		public virtual Dokument Dokument { get; set; }

		/// <summary>
		/// Ergänzend Konstruktor
		/// </summary>
		public DokumentLazyLoadFetchGroup()
		{
		}

		/// <summary>
		/// Nach dem Laden der Objektdaten den Benutzerdefinierten Zwischenspeicher initialisieren
		/// </summary>	
		public void Initialisiere()
		{
		}


		/// <summary>
		/// ID wird in dieser Tabelle nicht verwendet; wird aber auf MininInt gesetzt
		/// für interface
		/// </summary>
		[NotMapped]
		public int ID
		{
			// Dokument is keyed by DokumentID, which is a Guid, and this class does not implement
			// the Guid interface; the int id is always int.MinValue.
			get { return int.MinValue; }
			set { }
		}

		/// <summary>
		/// Neue Eigenschaft zur Löschung wird nicht unterstützt
		/// </summary>
		[NotMapped]
		public bool _AlsGelöschtMarkiert
		{
			get { return false; }
			set { }
		}

		/// <summary>
		/// IstNeu wird nicht unterstützt
		/// </summary>
		[NotMapped]
		public bool _IstNeu
		{
			get { return false; }
			set { }
		}

		/// <summary>
		/// Immer Null
		/// </summary>
		[NotMapped]
		public DateTime? LetzteÄnderung
		{
			get { return null; }
			set { }
		}

		/// <summary>
		/// Immer Null
		/// </summary>
		[NotMapped]
		public string LetzterÄnderer
		{
			get { return null; }
			set { }
		}
	}

	/// <summary>
	/// Strutur für die tSetting Tabelle
	/// für Lazy Load
	/// </summary>
	[Table("tSettings")]
	public class TSettingLazyLoadFetchGroup : IDatenObjekt
	{
		/// <summary>
		/// Spalte lSettingID
		/// </summary>
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Column("lSettingID")]
		public int LSettingID { get; set; }

		/// <summary>
		/// Spalte imgValue
		/// </summary>
		[Column("imgValue", TypeName = "image")]
		public byte[] WertImage { get; set; }

		/// <summary>
		/// Virtuelle Eigenschaft
		/// </summary>
		public virtual TSetting TSetting { get; set; }

		/// <summary>
		/// Ergänzend Konstruktor
		/// </summary>
		public TSettingLazyLoadFetchGroup()
		{
		}

		/// <summary>
		/// Nach dem Laden der Objektdaten den Benutzerdefinierten Zwischenspeicher initialisieren
		/// </summary>	
		public void Initialisiere()
		{
		}


		/// <summary>
		/// ID auf LSettingID mappen
		/// </summary>
		[NotMapped]
		public int ID
		{
			// The setting key is an integer set by the program rather than the database, so ID
			// reads and writes the key itself.
			get { return LSettingID; }
			set { LSettingID = value; }
		}

		/// <summary>
		/// Neue Eigenschaft zur Löschung wird nicht unterstützt
		/// </summary>
		[NotMapped]
		public bool _AlsGelöschtMarkiert
		{
			get { return false; }
			set { }
		}

		/// <summary>
		/// IstNeu wird nicht unterstützt
		/// </summary>
		[NotMapped]
		public bool _IstNeu
		{
			get { return false; }
			set { }
		}

		/// <summary>
		/// Immer Null
		/// </summary>
		[NotMapped]
		public DateTime? LetzteÄnderung
		{
			get { return null; }
			set { }
		}

		/// <summary>
		/// Immer Null
		/// </summary>
		[NotMapped]
		public string LetzterÄnderer
		{
			get { return null; }
			set { }
		}
	}
}
