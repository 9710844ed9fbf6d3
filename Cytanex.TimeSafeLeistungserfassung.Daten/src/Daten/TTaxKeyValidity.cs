/*
 * Maps one dated tax rate of a master tax key to tTaxKeyValidities: a percentage that applies from
 * DtValidFrom, together with an optional bookkeeping code. LTaxKeyID and the TMasterTaxKey
 * navigation tie the entry to its key. ID aliases the primary key, the change-tracking properties
 * return null and discard writes, and the deletion and new flags live only in memory.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
  [Table("tTaxKeyValidities")]
  public class TTaxKeyValidity : IDatenObjekt
  {
    #region Constructors and Finalizer

    public TTaxKeyValidity()
    {
    }

    #endregion

    #region Fields

    /// <summary>
    /// Both flags start false and are never saved, because their properties are NotMapped.
    /// </summary>
    private bool mAlsGelöschtMarkiert;
    private bool mIstNeu;

    #endregion

    #region Normal Methods

    public void Initialisiere()
    {
    }

    #endregion

    #region Properties

    [NotMapped]
    public int ID
    {
      get { return LTaxKeyValidityID; }
      set { this.LTaxKeyValidityID = value; }
    }

    [NotMapped]
    public string LetzterÄnderer
    {
      get { return null; }
      set {  }
    }

    [NotMapped]
    public DateTime? LetzteÄnderung
    {
      get { return null; }
      set {  }
    }

    [NotMapped]
    public bool _AlsGelöschtMarkiert
    {
      get { return mAlsGelöschtMarkiert; }
      set { mAlsGelöschtMarkiert = value; }
    }

    [NotMapped]
    public bool _IstNeu
    {
      get { return mIstNeu; }
      set { mIstNeu = value; }
    }

    [Key]
    [Column("lTaxKeyValidityID")]
    public int LTaxKeyValidityID { get; set; }

    [Column("lTaxKeyID")]
    public int LTaxKeyID { get; set; }

    /// <summary>
    /// Neither the percentage nor the start date is nullable, so every entry carries both values.
    /// </summary>
    [Column("decPercentage")]
    public decimal DecPercentage { get; set; }

    [Column("dtValidFrom")]
    public DateTime DtValidFrom { get; set; }

    /// <summary>
    /// Limited to 100 characters by the data annotation.
    /// </summary>
    [Column("fibucode"), StringLength(100)]
    public string FibuCode { get; set; }

    public virtual TMasterTaxKey TMasterTaxKey { get; set; }

    #endregion
  }
}
