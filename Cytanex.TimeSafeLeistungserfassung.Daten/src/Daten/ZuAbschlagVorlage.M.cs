using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
	////////////////////////////////////////////////////////////////////////
	// Dieses Objekt wurde automatisch generiert. Keine Änderung gewünscht
	////////////////////////////////////////////////////////////////////////

	[System.Diagnostics.DebuggerDisplay("Zu-/Abschlag-Vorlage: {Bezeichnung} ")]
	[Table("ZuAbschlagVorlage")]
	public class ZuAbschlagVorlage : Interfaces.IDatenObjektMitGuidID, Interfaces.IDatenObjekt, Interfaces.IListenObjekt, Interfaces.IÄnderungsverfolgung, Interfaces.IEntitätenFlags
	{
			
		/// <summary>
		/// Nach dem Laden der Objektdaten den Benutzerdefinierten Zwischenspeicher initialisieren
		/// </summary>	
		public void Initialisiere()
		{
		}

		/// <summary>
		/// Standardkonstruktor
		/// </summary>
		public ZuAbschlagVorlage()
		{
			// Starts empty so callers can add projects without a null check; EF replaces it when
			// it loads the relation.
			Projekte = new HashSet<TProject>();
		}

		/// <summary>
		/// Ergänzender Konstruktor Standardfelder
		/// </summary>
		/// <param name="pBezeichnung">Bezeichnung</param>
		/// <param name="pID">ID</param>		
		public ZuAbschlagVorlage(string pBezeichnung,System.Guid pID)
		{
			// This constructor never creates the Projekte set, so it stays null until EF assigns
			// it or a caller does.
			this.ZuAbschlagVorlageID = pID;
			this.Bezeichnung = pBezeichnung;
		}

		//---------------------------------------------------------------------
		// Standardfelder
		//---------------------------------------------------------------------

		/// <summary>
		///  DisplayMember auf Bezeichnung mappen
		/// </summary>
		[NotMapped]
		public string DisplayMember
		{
			// Display text is always Bezeichnung; the setter ignores assignments so binding code
			// cannot overwrite the name through this property.
			get { return this.Bezeichnung; }
			set {  }
		}
		
		/// <summary>
		///  GuidID auf ID mappen
		/// </summary>
		[NotMapped]
		public Guid GuidID
		{
			// Maps the Guid key used by the interface onto the mapped key column, so writes here
			// change the stored key.
			get { return ZuAbschlagVorlageID; }
			set { ZuAbschlagVorlageID = value; }
		}
		
		[NotMapped]
		public int ID
		{
			// This entity has no integer key; int.MinValue is returned as a value no real row id
			// would carry, and writes are ignored.
			get { return int.MinValue; }
			set {  }
		}

		/// <summary>
		///  Instanz als Interface zurückgeben
		/// </summary>
		[NotMapped]
		public Interfaces.IListenObjekt Instanz
		{
			get { return this; }
		}

		/// <summary>
		///  LetzteÄnderung auf LetzteÄnderungAm mappen
		/// </summary>
		[NotMapped]
		public DateTime? LetzteÄnderung
		{
			// Alias for the mapped LetzteÄnderungAm column; both names read and write the same
			// value.
			get { return this.LetzteÄnderungAm; }
			set { this.LetzteÄnderungAm = value; }
		}

		/// <summary>
		///  Letzte Vater-Objekt Änderung
		/// </summary>
		[NotMapped]
		public DateTime? VaterObjektLetzteÄnderung
		{
			// The template has no parent object, so parent change data is always null and writes
			// are dropped.
			get { return null; }
			set {  }
		}
		 
		/// <summary>
		///  Vater-Objekt letzte Änderer
		/// </summary>
		[NotMapped]
		public string VaterObjektLetzterÄnderer
		{
			get { return null; }
			set {  }
		}

		/// <summary>
		///  ValueMember ist nicht benötigt
		/// </summary>
		[NotMapped]
		public int ValueMember
		{
			// Like ID, this returns int.MinValue because the Guid key is used instead.
			get { return int.MinValue; }
			set {  }
		}
		/// <summary>
		/// Objekt welches gelöscht werden soll
		/// </summary>
		[NotMapped]
		public bool _AlsGelöschtMarkiert  { get; set; }

		/// <summary>
		/// IstNeu
		/// </summary>
		[NotMapped]
		public bool _IstNeu { get; set; }

		/// <summary>
		/// Änderung durch anderes Objekt verursacht
		/// Bei Änderungen am Vaterobjekt wird LetzteÄnderungAm nicht gesetzt
		/// </summary>
		[NotMapped]
		public bool _ÄnderungDurchAnderesObjektVerursacht { get; set; }

		/// <summary>
		/// Änderung durch System verursacht
		/// Bei Änderungen durch Visual Studio wird LetzteÄnderungAm nicht gesetzt
		/// </summary>
		[NotMapped]
		public bool _ÄnderungDurchSystemVerursacht { get; set; }

		//---------------------------------------------------------------------
		// Zwischenspeicher
		//---------------------------------------------------------------------

		[NotMapped]
		public int EntitätenFlags
		{
			// The generic entity flag interface works on LeistungsartenFlags, so both properties
			// hold one value.
			get { return this.LeistungsartenFlags; }
			set { this.LeistungsartenFlags = value; }
		}

		[NotMapped]
		public string LeistungsartenAlsTextGetrenntDurchZeilenumbrüche
		{
			get
			{
				return LiefereLeistungsartenAlsText(Environment.NewLine);
			}
		}

		[NotMapped]
		public string LeistungsartenAlsTextGetrenntDurchKomma
		{
			get
			{
				return LiefereLeistungsartenAlsText(", ");
			}
		}

		/// <summary>
		/// Builds a list of the names of all Entitäten whose ID bit is set in the flags. Example:
		/// flags 5 with entities of ID 1, 2 and 4 yields the names of IDs 1 and 4. The IDs are used
		/// as bit masks, so an entity with ID 0 is never listed.
		/// </summary>
		private string LiefereLeistungsartenAlsText(string pTrennzeichen)
		{
			
			List<string> lDazu = new List<string>();
			
			foreach (Entität eEntität in Entitäten.Instanz)
			{
				if ((EntitätenFlags & eEntität.ID) != 0)
				{
					lDazu.Add(eEntität.Bezeichnung);
				}
			}
			
			// With no matching bit, a fixed placeholder is returned instead of an empty string.
			if (!lDazu.Any())
			{
				return "<Undefiniert>";
			}

			return string.Join(pTrennzeichen, lDazu);
		}

		[NotMapped]
		public bool ManuellGenerieren
		{
			get
			{
				// Always the opposite of AutomatischGenerieren; it has no setter, so it is not
				// stored separately.
				return AutomatischGenerieren==false;
			}
		}

		[NotMapped]
		public string AutomatischGenerierenAlsText
		{
			get
			{
				if (this.AutomatischGenerieren == false)
				{
					return Strings.Nein;
				}
				
				return Strings.Ja;               
			}
		}

		[NotMapped]
		public string AktivAlsText
		{
			get
			{
				if (Aktiv == false)
				{
					return Strings.Nein;
				}
				
				return Strings.Ja;              
			}
		}

		//---------------------------------------------------------------------
		// Tabellenspalten
		//---------------------------------------------------------------------

		/// <summary>
		/// Property ZuAbschlagVorlageID
		/// </summary>		
		[Column("zuabschlagvorlageid")]
		public Guid ZuAbschlagVorlageID { get; set; }
		
		/// <summary>
		/// Property MWSTSchlüsselID
		/// </summary>		
		[Column("mwstschlüsselid")]
		public Nullable<int> MWSTSchlüsselID { get; set; }
		
		/// <summary>
		/// Property ErtragskontoID
		/// </summary>		
		[Column("ertragskontoid")]
		public int ErtragskontoID { get; set; }
		
		/// <summary>
		/// Property Bezeichnung
		/// </summary>		
		[Required]		
		[StringLength(250)]		
		[Column("bezeichnung")]
		public string Bezeichnung { get; set; }
		
		/// <summary>
		/// Property Aktiv
		/// </summary>		
		[Column("aktiv")]
		public bool Aktiv { get; set; }
		
		/// <summary>
		/// Property AutomatischGenerieren
		/// </summary>		
		[Column("automatischgenerieren")]
		public bool AutomatischGenerieren { get; set; }
		
		/// <summary>
		/// Property Prozentsatz
		/// </summary>		
		[Column("prozentsatz")]
		public decimal Prozentsatz { get; set; }
		
		/// <summary>
		/// Property LeistungsartenFlags
		/// </summary>		
		[Column("leistungsartenflags")]
		public int LeistungsartenFlags { get; set; }
		
		/// <summary>
		/// Property TextExtern_de
		/// </summary>		
		[Required]		
		[Column("textextern_de")]
		public string TextExtern_de { get; set; }
		
		/// <summary>
		/// Property TextExtern_en
		/// </summary>		
		[Column("textextern_en")]
		public string TextExtern_en { get; set; }
		
		/// <summary>
		/// Property TextExtern_fr
		/// </summary>		
		[Column("textextern_fr")]
		public string TextExtern_fr { get; set; }
		
		/// <summary>
		/// Property TextIntern
		/// </summary>		
		[Column("textintern")]
		public string TextIntern { get; set; }
		
		/// <summary>
		/// Property Ersteller
		/// </summary>		
		[Required]		
		[StringLength(250)]		
		[Column("ersteller")]
		public string Ersteller { get; set; }
		
		/// <summary>
		/// Property ErstelltAm
		/// </summary>		
		[Column("erstelltam")]
		public System.DateTime ErstelltAm { get; set; }
		
		/// <summary>
		/// Property LetzterÄnderer
		/// </summary>		
		[StringLength(250)]
		[Column("letzteränderer")]
		public string LetzterÄnderer { get; set; }
		
		/// <summary>
		/// Property LetzteÄnderungAm
		/// </summary>		
		[Column("letzteänderungam")]
		public Nullable<System.DateTime> LetzteÄnderungAm { get; set; }

		//---------------------------------------------------------------------
		// Virtuelle Objekte
		//---------------------------------------------------------------------

		/// <summary>
		/// Referenziertes Ertragskonto
		/// </summary>
		public virtual TMasterAccount Ertragskonto { get; set; }
		/// <summary>
		/// Referenzierter MWSTSchlüssel
		/// </summary>
		public virtual TMasterTaxKey MWSTSchlüssel { get; set; }
		/// <summary>
		/// Referenzierte Projekte
		/// </summary>
		public virtual ICollection<TProject> Projekte { get; set; }
		
		[NotMapped]
		public string ErtragskontoAlsText
		{
			get
			{
				// Null when no account is loaded or set, even though ErtragskontoID is not
				// nullable.
				return this.Ertragskonto?.DisplayMember;
			}
		}

		[NotMapped]
		public string MWSTSchlüsselAlsText
		{
			get
			{
				// A missing tax key is shown as the localized text for "no VAT" rather than as
				// blank.
				if (this.MWSTSchlüssel == null)
				{
					return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.KeineMWStVerrechnen;
				}
				
				return this.MWSTSchlüssel.DisplayMember;
			}
		}
	}
}
