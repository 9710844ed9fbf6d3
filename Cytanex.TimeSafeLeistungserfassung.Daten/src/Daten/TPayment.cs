/*
 * Maps one row of the tPayments table to a payment, with its invoice, account, date, amount and
 * optional document number, and loads the linked invoice and master account as navigation
 * properties. The NotMapped members are not stored. They give a text form of the document number
 * and values read through the linked invoice and account, and they hold in-memory flags for
 * deleted, new and export state. Members that read through TInvoice need that invoice loaded, and
 * _Währung also needs its currency loaded.
 */
#region Using Directives

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Daten;

[Table("tPayments")]
public class TPayment : IDatenObjekt
{
    #region Fields

    private Boolean mAlsGelöschtMarkiert;

    /// <summary>
    /// Starts as true, and Initialisiere sets it back to true, so a payment is marked for export
    /// unless _Exportieren is cleared.
    /// </summary>
    private Boolean mExportieren = true;

    private Boolean mIstNeu;

    #endregion

    #region Public Properties

    /// <summary>
    /// Zahlungsnummer
    /// </summary>
    [Key]
    [Column("lPaymentID")]
    public Int32 LPaymentID { get; set; }

    /// <summary>
    /// Rechnungsnummer
    /// </summary>
    [Column("lInvoiceID")]
    public Int32 LInvoiceID { get; set; }

    /// <summary>
    /// Kontonummer
    /// </summary>
    [Column("lAccountNoID")]
    public Int32 LAccountNoID { get; set; }

    /// <summary>
    /// Datum
    /// </summary>
    [Column("dtDate")]
    public DateTime DtDate { get; set; }

    /// <summary>
    /// Betrag
    /// </summary>
    [Column("decAmount")]
    public Decimal DecAmount { get; set; }

    /// <summary>
    /// Istdatenbeleg
    /// </summary>
    [Column("lDocumentNo")]
    public Int32? LDocumentNo { get; set; }

    /// <summary>
    /// Rechnung
    /// </summary>
    public virtual TInvoice TInvoice { get; set; }

    /// <summary>
    /// Stammdaten - Konten bzw. Debitoren
    /// </summary>
    public virtual TMasterAccount TMasterAccount { get; set; }

    /// <summary>
    /// Text view of LDocumentNo: null or text that is not an integer, such as "12a", clears the
    /// number, while "0042" stores 42 and then reads back as "42".
    /// </summary>
    [NotMapped]
    public String BelegNr
    {
        set
        {
            if (value == null)
            {
                LDocumentNo = null;
            }
            else
            {
                int lWert;

                if (Int32.TryParse(value, out lWert))
                {
                    LDocumentNo = lWert;
                }
                else
                {
                    LDocumentNo = null;
                }
            }
        }

        get
        {
            if (LDocumentNo == null)
            {
                return null;
            }
            return LDocumentNo.Value.ToString();
        }
    }

    [NotMapped]
    public Int32? DebitorenPersonenkontoNr
    {
        // Reads and writes the value on the linked invoice, not on this payment, so TInvoice must
        // be loaded for either direction.
        set { TInvoice.DebitorenPersonenkontoNr = value; }

        get { return TInvoice.DebitorenPersonenkontoNr; }
    }

    [NotMapped]
    public Boolean IstTeilzahlung
    {
        // A payment is partial when its amount is below the invoice total, for example 50 against
        // 120 gives true, while 120 or 130 gives false.
        get { return DecAmount < TInvoice.DecAmount; }
    }

    [NotMapped]
    public Int32 ID
    {
        set => LPaymentID = value;
        get => LPaymentID;
    }

    [NotMapped]
    public String KostenträgerNr
    {
        get { return TInvoice.KostenträgerNr; }
    }

    [NotMapped]
    public String LetzterÄnderer
    {
        // No change-tracking columns exist for payments, so the setter discards the value and the
        // getter always returns null, as with LetzteÄnderung.
        set {}
        get { return null; }
    }

    [NotMapped]
    public DateTime? LetzteÄnderung
    {
        set {}
        get { return null; }
    }

    [NotMapped]
    public Boolean _AlsGelöschtMarkiert
    {
        // Kept only in memory, like _IstNeu, and never written to the table.
        get { return mAlsGelöschtMarkiert; }
        set { mAlsGelöschtMarkiert = value; }
    }

    [NotMapped]
    public Boolean _IstNeu
    {
        get { return mIstNeu; }
        set { mIstNeu = value; }
    }

    [NotMapped]
    public Boolean _Exportieren
    {
        get { return mExportieren; }
        set { mExportieren = value; }
    }

    [NotMapped]
    public String _Konto
    {
        get
        {
            // Returns an empty string rather than null when no account is loaded.
            if (TMasterAccount == null)
            {
                return String.Empty;
            }

            return TMasterAccount._KontoNrBezeichnung;
        }
    }

    [NotMapped]
    public Int32? _RechnungsNr
    {
        // Null when no invoice is loaded; otherwise the invoice's own number, not its key
        // LInvoiceID.
        get { return TInvoice == null ? null : (int?)TInvoice.LInvoiceNo; }
    }

    [NotMapped]
    public String _Währung
    {
        // Null without an invoice; with an invoice, its TMasterCurrency must also be loaded.
        get { return TInvoice == null ? null : TInvoice.TMasterCurrency.StrCurrency; }
    }

    #endregion

    #region Public Methods and Operators

    public void Initialisiere()
    {
        // Only the export flag is reset; the deleted and new flags keep their values.
        mExportieren = true;
    }

    #endregion
}
