/*
 * Maps project types to the tProjectType table as a designation plus key, with the projects of
 * each type reachable through tProjects. DisplayMember, ValueMember and ID are plain aliases for
 * the designation and the key. The deletion and new flags live only in memory, and the
 * change-tracking properties return null and discard writes.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
  [DebuggerDisplay("TProjectType: {StrDesignation} ")]
  [Table("tProjectType")]
  public class TProjectType : IListenObjekt, IDatenObjekt
  {
    #region Locals

    #region _AlsGelöscheMarkiet

    private bool mAlsGelöschtMarkiert = false;

    [NotMapped]
    public bool _AlsGelöschtMarkiert
    {
      get { return mAlsGelöschtMarkiert; }
      set { mAlsGelöschtMarkiert = value ; }
    }

    #endregion    

    #region _IstNeu

    private bool mIstNeu = false;
    [NotMapped]
    public bool _IstNeu
    {
      get { return mIstNeu; }
      set { mIstNeu = value ; }
    }

    #endregion

    public void Initialisiere(  )
    {
      
    }



    #endregion

    #region Constructors

    public TProjectType()
    {
      // Only this constructor creates the empty project set. The two-argument constructor leaves
      // tProjects null unless something assigns it later.
      this.tProjects = new HashSet<TProject>();
    }

    public TProjectType( string pBezeichnung, int pID )
    {
      this.StrDesignation = pBezeichnung;
      this.LProjectTypeID = pID;
    }

    #endregion

    #region Properties

    [Column( "lProjectTypeID" )]
    [Key]
    public int LProjectTypeID { get; set; }

    /// <summary>
    /// Required, with a maximum length of 100 characters, as checked by the data annotations.
    /// </summary>
    [Column( "strDesignation" )]
    [Required]
    [StringLength( 100 )]
    public string StrDesignation { get; set; }

    #endregion

    public virtual ICollection<TProject> tProjects { get; set; }

    #region Implementation of IListenObjekt

    [NotMapped]
    public string DisplayMember
    {
      get { return this.StrDesignation; }
      set { StrDesignation = value; }
    }

    [NotMapped]
    public int ValueMember
    {
      get { return this.LProjectTypeID; }
      set { LProjectTypeID = value; }
    }

    #endregion

    #region Implementation of IDatenObjekt

    [NotMapped]
    public int ID
    {
      get { return LProjectTypeID; }
      set { LProjectTypeID = value; }
    }

    [NotMapped]
    public IListenObjekt Instanz
    {
      get { return this; }
    }

    /// <summary>
    /// Project types keep no change tracking: both properties return null and their setters discard
    /// the value.
    /// </summary>
    [NotMapped]
    public string LetzterÄnderer
    {
      get { return null; }
      set { }
    }

    [NotMapped]
    public DateTime? LetzteÄnderung
    {
      get { return null; }
      set { }
    }

    #endregion
  }
}
