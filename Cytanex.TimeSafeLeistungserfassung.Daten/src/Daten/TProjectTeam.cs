/*
 * Maps one employee's membership in one project to the tProjectTeam table, holding a leader flag
 * and an optional hourly rate. The public hourly rate rounds each value with the owning project's
 * Rundungsart and stores the result in the mapped column DecHourlyRateDB. The list display text
 * comes from the linked employee's full name, and ValueMember and ID both read and write the same
 * key. The deletion and new flags and the last-change time are held only in memory and are never
 * mapped.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
  [Table( "tProjectTeam" )]
  public class TProjectTeam : IListenObjekt, IDatenObjekt
  {
    #region Locals

    /// <summary>
    /// Backs LetzteÄnderung in memory only. LetzterÄnderer, by contrast, always returns null and
    /// ignores writes.
    /// </summary>
    private DateTime? mLetzteÄnderung = null;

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

    public TProjectTeam()
    {
    }

    #endregion

    #region Properties

    [Key]
    [Column( "lProjectTeamID" )]
    public int LProjectTeamID { get; set; }

    [Column( "lEmployeeID" )]
    public int LEmployeeID { get; set; }

    [Column( "lProjectID" )]
    public int LProjectID { get; set; }

    [Column( "bProjectLeader" )]
    public bool BProjectLeader { get; set; }

    /// <summary>
    /// This is the mapped column. Writing it directly skips the rounding that the DecHourlyRate
    /// setter applies.
    /// </summary>
    [Column( "decHourlyRate" )]
    public decimal? DecHourlyRateDB { get; set; }

    [NotMapped]
    public decimal? DecHourlyRate
    {
      get
      {
        return DecHourlyRateDB;
      }
      set
      {
        // TProject must already be set when the rate is assigned, because a null project makes
        // this line throw a NullReferenceException.
        var neuerWert = this.TProject.Rundungsart.Runde( value );

        DecHourlyRateDB = neuerWert;
      }
    }

    #endregion

    #region Navigation Properties

    public virtual TEmployee TEmployee { get; set; }
    public virtual TProject TProject { get; set; }

    #endregion

    #region Implementation of IListenObjekt

    [NotMapped]
    public string DisplayMember
    {
      get { return TEmployee.GanzerName; }

      // Blank or whitespace input clears both names. Otherwise the text is split on single spaces:
      // "Muster" sets the last name to "Muster" and clears the first name, while "Max Muster"
      // gives two parts and throws. " Muster" also throws, because the leading space produces an
      // empty first part.
      set
      {
        if(string.IsNullOrWhiteSpace(value))
        {
          TEmployee.StrLastName = string.Empty;
          TEmployee.StrFirstName = string.Empty;
        }
        else
        {
          string[] split = value.Split( ' ' );

          switch(split.Length)
          {
            case 0 :
              {
                TEmployee.StrLastName = string.Empty;
                TEmployee.StrFirstName = string.Empty;
                break ;
              }
            case 1 :
              {
                TEmployee.StrLastName = split[0];
                TEmployee.StrFirstName = string.Empty;
                break ;
              }
            default : 
              {
                throw new NotImplementedException();
              }
          }
        }        
      }
    }

    [NotMapped]
    public int ValueMember
    {
      get { return LProjectTeamID; }
      set 
      {
        // ValueMember and ID write the same key, so a change through either one is seen by both.
        if(LProjectTeamID != value)
        {
          LProjectTeamID = value;
        }
      }
    }

    #endregion

    #region Implementation of IDatenObjekt

    [NotMapped]
    public int ID
    {
      get { return LProjectTeamID; }
      set 
      {
        if(LProjectTeamID != value)
        {
          LProjectTeamID = value;
        }
      }
    }

    [NotMapped]
    public IListenObjekt Instanz
    {
      get { return this; }
    }

    [NotMapped]
    public string LetzterÄnderer
    {
      get { return null; }
      set { }
    }

    [NotMapped]
    public DateTime? LetzteÄnderung
    {
      get { return mLetzteÄnderung; }
      set { mLetzteÄnderung = value; }
    }

    #endregion
  }
}
