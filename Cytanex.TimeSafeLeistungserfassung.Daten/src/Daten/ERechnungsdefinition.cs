/*
 * Maps the ERechnungsdefinition table to an e-invoice setup: who issues the bill, the payment
 * data, the delivery format, the communication channel and an XML configuration text. Three
 * integer columns (ZahlungsMethode, Einlieferformat, Kommunikationskanal) are exposed through
 * adapter properties. Each adapter casts its stored code to a Konstanten enum and looks it up in a
 * singleton registry. The setters write back the adapter's ID only when it is not null and differs
 * from the current code. The display names come from these adapters, and the marking flags exist
 * in memory only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
 

namespace Cytanex.TimeSafeLeistungserfassung.Daten; 

/// <summary>
/// E-Rechnungsdefinition.
/// </summary>
[DebuggerDisplay("E-Rechnungsdefinition: {Bezeichnung} ")]
[Table("ERechnungsdefinition")]
public class ERechnungsdefinition :
    IDatenObjektMitGuidID, IListenObjekt
{

    /// <summary>
    /// These back the IMarkierbar properties. Because the properties are [NotMapped], the flags
    /// start as false on each instance and are never saved.
    /// </summary>
    private bool mAlsGelöschtMarkiert;
    private bool mIstNeu;
    private bool mÄnderungDurchAnderesObjektVerursacht;
    private bool mÄnderungDurchSystemVerursacht;

    /// <inheritdoc/>
    public void Initialisiere()
    {

    } //Initialisiere


    /// <summary>
    /// Initialisiert eine neue E-Rechnungsdefinition mit den übergebenen Werten.
    /// </summary>
    /// <param name="pBezeichnung">ERechnungsdefinition-Bezeichnung</param>
    /// <param name="pID">ERechnungsdefinition-ID</param>   
    public ERechnungsdefinition(string pBezeichnung, Guid pID)
    {
        // Only the key and the name are set. Aktiv stays false and the three integer codes stay 0
        // until they are assigned.
        ERechnungsdefinitionID = pID;
        Bezeichnung = pBezeichnung;
    }//Konstruktor


    /// <inheritdoc cref="Aktiv" />
    [NotMapped]
    public string AktivAlsText
    {
        // Turns the Aktiv flag into localized "Ja"/"Nein" text for display in lists.
        get { return this.Aktiv ? Strings.Ja : Strings.Nein; }
    }


    /// <inheritdoc/>
    [NotMapped]
    public string DisplayMember
    {
        get { return this.Bezeichnung; }
        set { }
    }


    /// <summary>
    /// Gibt den Einlieferformat-Adapter zurueck oder setzt ihn.
    /// </summary>
    [NotMapped]
    public ERechnungEinlieferformat EinlieferformatAdapter
    {
        // The stored integer is cast to ERechnungEinlieferformat.Konstanten and used as the
        // registry key. The registry therefore needs an entry for every code that can be stored.
        get { return (ERechnungEinlieferformate.Instanz[(ERechnungEinlieferformat.Konstanten)Einlieferformat]); }
        set
        {
            // A null assignment is ignored. If the ID already matches, the column is not written
            // again.
            if (value != null && value.ID != Einlieferformat)
            {
                Einlieferformat = value.ID;
            }//If
        }//Set
    }//EinlieferformatAdapter


    /// <summary>
    /// Gibt die Einlieferformat-Bezeichnung zurueck.
    /// </summary>
    [NotMapped]
    public string EinlieferformatBezeichnung
    {
        // This depends on the adapter lookup, so it fails in the same way the lookup does for an
        // unknown code.
        get { return this.EinlieferformatAdapter.Bezeichnung; }
    }//EinlieferformatBezeichnung


    /// <inheritdoc/>
    [NotMapped]
    public Guid GuidID
    {
        // GuidID is another name for ERechnungsdefinitionID; both read and write the same key.
        get { return this.ERechnungsdefinitionID; }
        set { this.ERechnungsdefinitionID = value; }
    }


    /// <inheritdoc/>
    [NotMapped]
    public int ID
    {
        // The entity has a Guid key, so the integer ID is fixed at int.MinValue and writes are
        // ignored.
        get { return int.MinValue; }
        set { }
    }



    /// <inheritdoc/>
    [NotMapped]
    public IListenObjekt Instanz
    {
        get { return this; }
    }


    /// <inheritdoc />
    [NotMapped]
    public string KommunikationskanalBezeichnung
    {
        // The channel name comes from the registry entry that KommunikationskanalAdapter selects.
        get { return this.KommunikationskanalAdapter.Bezeichnung; }
    }//KommunikationskanalBezeichnung


    /// <summary>
    /// Gibt den Kommunikationskanal-Adapter zurueck oder setzt ihn.
    /// </summary>
    [NotMapped]
    public ERechnungKommunikationskanal KommunikationskanalAdapter
    {
        get
        {
            // The channel code is looked up the same way as Einlieferformat: cast to Konstanten,
            // then indexed in the singleton.
            return (ERechnungKommunikationskanäle.Instanz[(ERechnungKommunikationskanal.Konstanten)Kommunikationskanal]);
        }
        set
        {
            // Null values and unchanged IDs leave Kommunikationskanal as it is.
            if (value != null && value.ID != Kommunikationskanal)
            {
                this.Kommunikationskanal = value.ID;
            }//If
        }//Set
    }//KommunikationskanalAdapter


    /// <inheritdoc/>
    [NotMapped]
    public DateTime? LetzteÄnderung
    {
        get { return LetzteÄnderungAm; }
        set { LetzteÄnderungAm = value; }
    }//LetzteÄnderung


    /// <inheritdoc/>
    [NotMapped]
    public DateTime? VaterObjektLetzteÄnderung
    {
        get
        {
            // Always null, and writes are ignored, so there is no parent object's change data.
            return null;
        }
        set { }
    }//VaterObjektLetzteÄnderung


    /// <inheritdoc/>
    [NotMapped]
    public string VaterObjektLetzterÄnderer
    {
        get
        {
            return null;
        }
        set { }
    }//VaterObjektLetzterÄnderer


    /// <inheritdoc/>
    [NotMapped]
    public int ValueMember
    {
        // Fixed at int.MinValue, so this value cannot identify entries in list controls.
        get { return int.MinValue; }
        set { }
    }


    /// <summary>
    /// Gibt den Zahlungsmethodenadapter zurueck oder setzt ihn.
    /// </summary>
    [NotMapped]
    public ERechnungZahlungsmethode ZahlungMethodeAdapter
    {
        // The code is read from the zahlung_art column through ZahlungsMethode and resolved in
        // ERechnungZahlungsmethoden.
        get { return (ERechnungZahlungsmethoden.Instanz[(ERechnungZahlungsmethode.Konstanten)this.ZahlungsMethode]); }
        set
        {
            // Null values and unchanged IDs leave ZahlungsMethode as it is.
            if (value != null && value.ID != this.ZahlungsMethode)
            {
                this.ZahlungsMethode = value.ID;
            }//If
        }//Set
    }//ZahlungMethodeAdapter


    #region IMarkierbar Implementierung

    /// <inheritdoc/>
    [NotMapped]
    public bool _AlsGelöschtMarkiert
    {
        get { return this.mAlsGelöschtMarkiert; }
        set { this.mAlsGelöschtMarkiert = value; }
    }


    /// <inheritdoc/>
    [NotMapped]
    public bool _IstNeu
    {
        get { return this.mIstNeu; }
        set { this.mIstNeu = value; }
    }


    /// <inheritdoc/>
    [NotMapped]
    public bool _ÄnderungDurchAnderesObjektVerursacht
    {
        get { return this.mÄnderungDurchAnderesObjektVerursacht; }
        set { this.mÄnderungDurchAnderesObjektVerursacht = value; }
    }


    /// <inheritdoc/>
    [NotMapped]
    public bool _ÄnderungDurchSystemVerursacht
    {
        get { return this.mÄnderungDurchSystemVerursacht; }
        set { this.mÄnderungDurchSystemVerursacht = value; }
    }

    #endregion //IMarkierbar Implementierung


    #region Datenbankfelder

    /// <summary>
    /// Creates empty contact and organization sets so that related records can be added before the
    /// first save.
    /// </summary>
    public ERechnungsdefinition()
    {
        Kontakte = new HashSet<TContact>();
        Organisationen = new HashSet<TOrganization>();
    }//Konstruktor


    /// <summary>
    /// This is the Guid key that GuidID reads and writes.
    /// </summary>
    [Column("erechnungsdefinitionid")]
    public Guid ERechnungsdefinitionID { get; set; }

    [Required]
    [StringLength(250)]
    [Column("bezeichnung")]
    public string Bezeichnung { get; set; }

    [Column("aktiv")]
    public bool Aktiv { get; set; }

    [StringLength(100)]
    [Column("rechnungsstellername")]
    public string RechnungsstellerName { get; set; }

    [StringLength(250)]
    [Column("rechnungsstelleradresse")]
    public string RechnungsstellerAdresse { get; set; }

    [StringLength(100)]
    [Column("rechnungsstellerpostfach")]
    public string RechnungsstellerPostfach { get; set; }

    [StringLength(10)]
    [Column("rechnungsstellerplz")]
    public string RechnungsstellerPLZ { get; set; }

    [StringLength(100)]
    [Column("rechnungsstellerort")]
    public string RechnungsstellerOrt { get; set; }

    [StringLength(20)]
    [Column("rechnungsstellerisoländercode")]
    public string RechnungsstellerISO_Ländercode { get; set; }

    [StringLength(100)]
    [Column("rechnungsstelleruid_mwstnr")]
    public string RechnungsstellerUID_MwStNr { get; set; }

    [Column("rechnungsstellermwstbefreit")]
    public bool RechnungsstellerMwStBefreit { get; set; }

    /// <summary>
    /// The property name differs from the column name zahlung_art. It holds the code that
    /// ZahlungMethodeAdapter resolves.
    /// </summary>
    [Column("zahlung_art")]
    public int ZahlungsMethode { get; set; }

    [StringLength(100)]
    [Column("zahlung_esrteilnehmernrpostkonto")]
    public string ZahlungESRTeilnehmerNr { get; set; }

    [StringLength(100)]
    [Column("zahlung_kundenidentifikationbankkontonr")]
    public string ZahlungKundenidentifikationBankkontoNr { get; set; }

    [StringLength(100)]
    [Column("zahlung_ibannr")]
    public string ZahlungIBAN { get; set; }

    [StringLength(100)]
    [Column("zahlung_qr_iban")]
    public string ZahlungQRIBAN { get; set; }

    [StringLength(100)]
    [Column("zahlung_qr_referenz_id")]
    public string ZahlungQRReferenzID { get; set; }

    [Column("rechnungsempfängerdarfbetragändern")]
    public bool RechnungsempfängerDarfBetragÄndern { get; set; }

    /// <summary>
    /// This integer code is resolved by EinlieferformatAdapter and must match a
    /// ERechnungEinlieferformat.Konstanten value.
    /// </summary>
    [Column("einlieferformat")]
    public int Einlieferformat { get; set; }

    /// <summary>
    /// This integer code is resolved by KommunikationskanalAdapter and must match a
    /// ERechnungKommunikationskanal.Konstanten value.
    /// </summary>
    [Column("kommunikationskanal")]
    public int Kommunikationskanal { get; set; }

    /// <summary>
    /// The configuration is kept as plain text with no StringLength limit, unlike the other text
    /// columns.
    /// </summary>
    [Column("konfigurationxml")]
    public string KonfigurationXml { get; set; }

    /// <summary>
    /// Ersteller is required. ErstelltAm below is not nullable, so creation data always has a
    /// value.
    /// </summary>
    [Required]
    [StringLength(250)]
    [Column("ersteller")]
    public string Ersteller { get; set; }

    [Column("erstelltam")]
    public DateTime ErstelltAm { get; set; }

    [StringLength(250)]
    [Column("letzteränderer")]
    public string LetzterÄnderer { get; set; }

    [Column("letzteänderungam")]
    public DateTime? LetzteÄnderungAm { get; set; }

    [StringLength(100)]
    [Column("zahlung_bic")]
    public string ZahlungBIC { get; set; }

    [StringLength(20)]
    [Column("zahlung_isoländercode")]
    public string ZahlungBankISO_Ländercode { get; set; }

    /// <summary>
    /// Contacts and organizations that point to this definition. The parameterless constructor
    /// creates these collections as empty sets.
    /// </summary>
    public virtual ICollection<TContact> Kontakte { get; set; }

    public virtual ICollection<TOrganization> Organisationen { get; set; }

    #endregion //Datenbankfelder


}//Class ERechnungsdefinition
