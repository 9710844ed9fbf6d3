/*
 * Maps one row of the ESRDefinition table to a bank connection used for QR invoices, and adds
 * unmapped properties for list display, in-memory marking flags and QR-bill output. The integer
 * column QR_Zahlungsreferenztyp_DB is the single stored source of the reference type.
 * QR_Zahlungsreferenztyp casts it to the enum, QR_Zahlungsreferenz looks the enum up in the
 * Zahlungsreferenzen registry, and the label and info-text properties switch on it. The payee name
 * and address columns are joined into multi-line text for the "Zahlbar an" block. The constructor
 * creates empty related collections, so a new instance can collect related records before it is
 * saved.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.SwissQRCode;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
 

namespace Cytanex.TimeSafeLeistungserfassung.Daten;


/// <summary>
/// Bankverbindung für die Verwendung im QR-Code.
/// </summary>
[DebuggerDisplay("Bankverbindung: {Bezeichnung} ")]
[Table("ESRDefinition")]
public class Bankverbindung :
    IDatenObjektMitGuidID, IListenObjekt
{

    /// <summary>
    /// These back the IMarkierbar properties, which are [NotMapped]. The flags are never persisted
    /// and start as false on every new or loaded instance.
    /// </summary>
    private bool mAlsGelöschtMarkiert;
    private bool mIstNeu;
    private bool mÄnderungDurchAnderesObjektVerursacht;
    private bool mÄnderungDurchSystemVerursacht;


    /// <inheritdoc/>
    public void Initialisiere()
    {
    }


    /// <inheritdoc />
    [NotMapped]
    public string DisplayMember
    {
        // List controls show Bezeichnung; writes through the setter are discarded.
        get { return this.Bezeichnung; }
        set { }
    }


    /// <inheritdoc />
    [NotMapped]
    public Guid GuidID
    {
        // GuidID and BankverbindungID read and write the same key, so either name can be used.
        get { return this.BankverbindungID; }
        set { this.BankverbindungID = value; }
    }//GuidID


    /// <inheritdoc />
    [NotMapped]
    public int ID
    {
        // The record is keyed by a Guid, so the integer ID is always -1 and assignments are
        // ignored.
        get { return -1; }
        set { }
    }


    /// <inheritdoc />
    [NotMapped]
    public IListenObjekt Instanz
    {
        // Returns the object itself, so list code gets this same instance back.
        get { return this; }
    }


    /// <inheritdoc />
    [NotMapped]
    public DateTime? LetzteÄnderung
    {
        get { return this.LetzteÄnderungAm; }
        set { this.LetzteÄnderungAm = value; }
    }//LetzteÄnderung


    /// <inheritdoc />
    [NotMapped]
    public DateTime? VaterObjektLetzteÄnderung
    {
        get
        {
            // Always null, and writes are ignored, so no parent object's change data is reported.
            return null;
        }
        set { }
    }//VaterObjektLetzteÄnderung


    /// <inheritdoc />
    [NotMapped]
    public string VaterObjektLetzterÄnderer
    {
        get
        {
            return null;
        }
        set { }
    }//VaterObjektLetzterÄnderer


    /// <inheritdoc />
    [NotMapped]
    public int ValueMember
    {
        // The value is fixed at int.MinValue and the setter is a no-op, so list bindings cannot
        // use it to tell entries apart.
        get { return int.MinValue; }
        set { }
    }


    #region IMarkierbar Implementierung

    /// <inheritdoc />
    [NotMapped]
    public bool _AlsGelöschtMarkiert
    {
        get { return this.mAlsGelöschtMarkiert; }
        set { this.mAlsGelöschtMarkiert = value; }
    }


    /// <inheritdoc />
    [NotMapped]
    public bool _IstNeu
    {
        get { return this.mIstNeu; }
        set { this.mIstNeu = value; }
    }


    /// <inheritdoc />
    [NotMapped]
    public bool _ÄnderungDurchAnderesObjektVerursacht
    {
        get { return this.mÄnderungDurchAnderesObjektVerursacht; }
        set { this.mÄnderungDurchAnderesObjektVerursacht = value; }
    }


    /// <inheritdoc />
    [NotMapped]
    public bool _ÄnderungDurchSystemVerursacht
    {
        get { return this.mÄnderungDurchSystemVerursacht; }
        set { this.mÄnderungDurchSystemVerursacht = value; }
    }

    #endregion //IMarkierbar Implementierung


    /// <summary>
    /// Zahlungsempfänger-Adresse formatiert für den Bereich "Zahlbar an" der QR-Rechnung.
    /// </summary>
    /// <seealso cref="QR_ZahlungsempfängerName"/>
    [NotMapped]
    public string QR_RechnungZahlbarAnFormatiert
    {
        get
        {
            // Each part is added with AppendLine, so the text ends with a line break. If every
            // field is blank, the result is an empty string.
            var einfügtÜberschrift = new StringBuilder();

            // Example: name "Muster AG", street "Bahnhofstrasse", house number blank, PLZ "8000",
            // Ort "Zürich" gives "Muster AG", "Bahnhofstrasse" and "8000 Zürich" on three lines.
            // The country code is not included.
            if (!string.IsNullOrWhiteSpace(this.QR_ZahlungsempfängerName))
            {
                einfügtÜberschrift.AppendLine($"{this.QR_ZahlungsempfängerName}");
            }

            // Street or post box and house number share one line; if only one is set it stands alone.
            if (!string.IsNullOrWhiteSpace(this.QR_ZahlungsempfängerStrassePostfach) && !string.IsNullOrWhiteSpace(this.QR_ZahlungsempfängerHausnummer))
            {
                einfügtÜberschrift.AppendLine($"{this.QR_ZahlungsempfängerStrassePostfach} {this.QR_ZahlungsempfängerHausnummer}");
            }
            else if (!string.IsNullOrWhiteSpace(this.QR_ZahlungsempfängerStrassePostfach))
            {
                einfügtÜberschrift.AppendLine($"{this.QR_ZahlungsempfängerStrassePostfach}");
            }
            else if (!string.IsNullOrWhiteSpace(this.QR_ZahlungsempfängerHausnummer))
            {
                einfügtÜberschrift.AppendLine($"{this.QR_ZahlungsempfängerHausnummer}");
            }

            // The postcode and town follow the same rule as street and number: they share one
            // line, or either one stands alone.
            if (!string.IsNullOrWhiteSpace(this.QR_ZahlungsempfängerPLZ) && !string.IsNullOrWhiteSpace(this.QR_ZahlungsempfängerOrt))
            {
                einfügtÜberschrift.AppendLine($"{this.QR_ZahlungsempfängerPLZ} {this.QR_ZahlungsempfängerOrt}");
            }
            else if (!string.IsNullOrWhiteSpace(this.QR_ZahlungsempfängerPLZ))
            {
                einfügtÜberschrift.AppendLine($"{this.QR_ZahlungsempfängerPLZ}");
            }
            else if (!string.IsNullOrWhiteSpace(this.QR_ZahlungsempfängerOrt))
            {
                einfügtÜberschrift.AppendLine($"{this.QR_ZahlungsempfängerOrt}");
            }

            return einfügtÜberschrift.ToString();
        }
    }//QR_RechnungZahlbarAnFormatiert


    /// <summary>
    /// Gibt die Zahlungsreferenz zurueck oder setzt sie.
    /// </summary>
    [NotMapped]
    public Zahlungsreferenz QR_Zahlungsreferenz
    {
        // The getter indexes the registry with the enum decoded from the stored integer, so it
        // reflects every change to QR_Zahlungsreferenztyp_DB.
        get { return Zahlungsreferenzen.Instanz[this.QR_Zahlungsreferenztyp]; }
        set
        {
            // A null value is ignored, so this setter cannot clear the reference type. The stored
            // code changes only when the new type differs from the current one.
            if (value == null)
            {
                return;
            }

            if (this.QR_Zahlungsreferenztyp != value.LiefereTyp())
            {
                this.QR_Zahlungsreferenztyp = value.LiefereTyp();
            }
        }//Set
    }//QR_Zahlungsreferenz


    /// <summary>
    /// Zahlungsreferenz-Typ.
    /// </summary>
    [NotMapped]
    public Zahlungsreferenz.Typ QR_Zahlungsreferenztyp
    {
        // This is an unchecked cast. An integer with no matching enum member passes through here,
        // and the info-text and label switches below then throw NotSupportedException for it.
        get { return (Zahlungsreferenz.Typ)this.QR_Zahlungsreferenztyp_DB; }
        set { this.QR_Zahlungsreferenztyp_DB = (int)value; }
    }//QR_Zahlungsreferenztyp


    /// <summary>
    /// Zahlungsreferenztypbezeichnung.
    /// </summary>
    [NotMapped]
    public string QR_ZahlungsreferenztypBezeichnung
    {
        // This goes through the registry lookup in QR_Zahlungsreferenz, so its result depends on
        // the stored type code.
        get { return this.QR_Zahlungsreferenz.Beschreibung; }
    }//QR_ZahlungsreferenztypBezeichnung


    /// <summary>
    /// Info-Text zum QR-ZAHLUNGSREFERENZTYP.
    /// </summary>
    /// <seealso cref="QR_Zahlungsreferenztyp"/>
    [NotMapped]
    public string QR_ZahlungsreferenzTypInfo
    {
        get
        {
            // Each of the three supported types maps to its own localized text from the Strings
            // resources.
            switch (this.QR_Zahlungsreferenztyp)
            {
                case Zahlungsreferenz.Typ.QRReferenz:
                    return Strings.QRRechnungInfotextQRR;
                case Zahlungsreferenz.Typ.CreditorReference:
                    return Strings.QRRechnungInfotextSCOR;
                case Zahlungsreferenz.Typ.OhneReferenz:
                    return Strings.QRRechnungInfotextNON;
                default:
                    // Any other stored code ends here. Code that reads this property must
                    // therefore have one of the three known types stored.
                    throw new NotSupportedException($"Der Zahlungsreferenz-Typ '{this.QR_Zahlungsreferenztyp}' wird nicht unterstützt!");
            }
        }
    }//QR_ZahlungsreferenzTypInfo


    /// <summary>
    /// Label des IBAN- bzw. QR-IBAN-Feldes, abhängig vom Zahlungsreferenz-Typ.
    /// </summary>
    [NotMapped]
    public string QR_IBAN_Label
    {
        get
        {
            switch (this.QR_Zahlungsreferenztyp)
            {
                case Zahlungsreferenz.Typ.QRReferenz:
                    // Only the QR reference type is labelled QR-IBAN. Creditor Reference and
                    // "without reference" both use a plain IBAN label.
                    return "QR-IBAN:";
                case Zahlungsreferenz.Typ.CreditorReference:
                    return "IBAN:";
                case Zahlungsreferenz.Typ.OhneReferenz:
                    return "IBAN:";
                default:
                    throw new NotSupportedException($"Der Zahlungsreferenz-Typ '{this.QR_Zahlungsreferenztyp}' wird nicht unterstützt!");
            }
        }//Get
    }//QR_IBAN_Label


    /// <summary>
    /// Vorhandene Aliasproperty für <see cref="BankverbindungID"/>.
    /// </summary>
    [Obsolete("Eigenschaft 'BankverbindungID' verwenden!")]
    [NotMapped]
    public Guid ESRDefinitionID { get { return this.BankverbindungID; } set { this.BankverbindungID = value; } }//ESRDefinitionID


    /// <inheritdoc cref="StandardAktivkonto" />
    [NotMapped]
    public string StandardAktivkontoAlsText
    {
        // The null-conditional operator returns null when no default account is loaded or
        // assigned, so no exception is thrown.
        get { return StandardAktivkonto?._KontoNrBezeichnung; }
    }//StandardAktivkontoAlsText


    #region Datenbankfelder

    /// <summary>
    /// Creates empty sets so that Add calls on a new instance work before any data is loaded.
    /// </summary>
    public Bankverbindung()
    {
        MandantEinstellungen = new HashSet<MandantEinstellung>();
        Rechnungen = new HashSet<TInvoice>();
        Projekte = new HashSet<TProject>();
    }//Konstruktor


    /// <summary>
    /// The column keeps the older ESRDefinition name, while the property is named BankverbindungID.
    /// The obsolete ESRDefinitionID alias also maps onto this key.
    /// </summary>
    [Column("esrdefinitionid")]
    public Guid BankverbindungID { get; set; }

    [Required]
    [StringLength(250)]
    [Column("bezeichnung")]
    public string Bezeichnung { get; set; }

    [Column("einzahlungfuer")]
    public string EinzahlungFuer { get; set; }

    [StringLength(250)]
    [Column("kundenidentifikationbankkontonr")]
    public string KundenidentifikationBankkontoNr { get; set; }

    [StringLength(250)]
    [Column("postkonto")]
    public string Postkonto { get; set; }

    [Column("zugunstenvon")]
    public string ZugunstenVon { get; set; }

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

    [Column("ausgabe_auf_bericht_de")]
    public string AusgabeAufBericht_de { get; set; }

    [Column("ausgabe_auf_bericht_en")]
    public string AusgabeAufBericht_en { get; set; }

    [Column("ausgabe_auf_bericht_fr")]
    public string AusgabeAufBericht_fr { get; set; }

    /// <summary>
    /// This raw integer is the value that is stored. Read and write it through
    /// QR_Zahlungsreferenztyp or QR_Zahlungsreferenz so that the enum stays consistent.
    /// </summary>
    [Column("qr_zahlungsreferenztyp")]
    public int QR_Zahlungsreferenztyp_DB { get; set; }

    /// <summary>
    /// The payee columns set the length limits for each line built in
    /// QR_RechnungZahlbarAnFormatiert: 70 for the name and street, 16 for the number and postcode,
    /// 35 for the town.
    /// </summary>
    [StringLength(70)]
    [Column("qr_zahlungsempfänger_name")]
    public string QR_ZahlungsempfängerName { get; set; }

    [StringLength(70)]
    [Column("qr_zahlungsempfänger_strasse_postfach")]
    public string QR_ZahlungsempfängerStrassePostfach { get; set; }

    [StringLength(16)]
    [Column("qr_zahlungsempfänger_hausnummer")]
    public string QR_ZahlungsempfängerHausnummer { get; set; }

    [StringLength(16)]
    [Column("qr_zahlungsempfänger_plz")]
    public string QR_ZahlungsempfängerPLZ { get; set; }

    [StringLength(35)]
    [Column("qr_zahlungsempfänger_ort")]
    public string QR_ZahlungsempfängerOrt { get; set; }

    [StringLength(2)]
    [Column("qr_zahlungsempfänger_isoländercode")]
    public string QR_ZahlungsempfängerISO_Ländercode { get; set; }

    [StringLength(100)]
    [Column("qr_qriban_iban")]
    public string QR_QRIBAN_IBAN { get; set; }

    [StringLength(100)]
    [Column("qr_referenz_id")]
    public string QR_Referenz_ID { get; set; }

    /// <summary>
    /// This is nullable, so a bank connection can exist without a default active account.
    /// </summary>
    [Column("standardaktivkontoid")]
    public int? StandardAktivkontoID { get; set; }

    public virtual ICollection<MandantEinstellung> MandantEinstellungen { get; set; }

    public virtual ICollection<TInvoice> Rechnungen { get; set; }

    public virtual ICollection<TProject> Projekte { get; set; }

    /// <summary>
    /// StandardAktivkontoAlsText reads its account number and label from here. It stays null until
    /// it is assigned or loaded.
    /// </summary>
    public virtual TMasterAccount StandardAktivkonto { get; set; }

    #endregion //Datenbankfelder


}//Class Bankverbindung
