/*
 * Maps a row of the tInvCurFactors table, which holds the exchange factor recorded for one
 * currency on one invoice, with navigation properties to that invoice and its master currency. The
 * NotMapped members are not persisted: they fit the row to IDatenObjekt, with ID forwarding to the
 * key and the deletion and new flags living only in memory.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Daten;

using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


/// <summary>
/// Stellt einen in der Datenbank abgelegten Wechselkurs dar, der für die Berechnung der Rechnung verwendet wurde.
/// </summary>
[Table("tInvCurFactors")]
public class TInvCurFactor : IDatenObjekt
{
    #region Felder und Eigenschaften

    [NotMapped]
    public string _Währung
    {
        get
        {
            // When the currency navigation is not loaded, an empty string is returned instead of
            // failing.
            if (TMasterCurrency == null)
                return string.Empty;

            return TMasterCurrency.StrCurrency;
        }
    }

    [NotMapped]
    public int ID
    {
        get => LInvCurFactorID;
        set => LInvCurFactorID = value;
    }

    private bool mAlsGelöschtMarkiert;

    [NotMapped]
    public bool _AlsGelöschtMarkiert
    {
        get => mAlsGelöschtMarkiert;
        set => mAlsGelöschtMarkiert = value;
    }

    private bool mIstNeu;

    [NotMapped]
    public bool _IstNeu
    {
        get => mIstNeu;
        set => mIstNeu = value;
    }

    [NotMapped]
    public DateTime? LetzteÄnderung
    {
        // This table stores no change date, so the getter always yields null and assignments are
        // discarded.
        get => null;
        set { }
    }

    [NotMapped]
    public string LetzterÄnderer
    {
        get => null;
        set { }
    }

    [Key()]
    [Column("lInvCurFactorID")]
    public int LInvCurFactorID { get; set; }
    
    [Column("lInvoiceID")]
    public int LInvoiceID { get; set; }
    
    [Column("lCurrencyID")]
    public int LCurrencyID { get; set; }
    
    [Column("decFactor")]
    public decimal DecFactor { get; set; }
    public virtual TInvoice TInvoice { get; set; }
    public virtual TMasterCurrency TMasterCurrency { get; set; }

    
    public void Initialisiere()
    {
    }

    #endregion


}
