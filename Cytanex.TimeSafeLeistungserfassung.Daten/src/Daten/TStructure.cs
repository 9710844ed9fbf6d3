/*
 * Represents one node in a project's tree in tStructures: the project root itself, a group, or an
 * activity. The kind is derived rather than stored. A node whose parent is itself is the project
 * root, a node with an activity id or loaded activity is an activity, and any other node is a
 * group. Many members switch on ArtDerStruktur to read from the project, the activity or the
 * node's own columns. Recursive helpers climb TStructureParent until they reach the self-parented
 * root, which lets them compute the depth, build the " | " path label and activate ancestors.
 * Setting TProject keeps the project's Strukturen collection in step.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
  [DebuggerDisplay("TStructure: {StrDesignation} ")]
  [Table("tStructures")]
  public class TStructure : IStructure, IDatenObjekt, IListenObjekt, IZusätzlicheAttribute, IProjektGruppe, IBaumknoten
  {
    #region Constructors and Destructors

    /// <summary>
    /// Creates the collections up front so entries can be added before anything is loaded.
    /// </summary>
    public TStructure()
    {
      this.Speseneinträge = new HashSet<TExpenseService>();
      this.Materialeinträge = new HashSet<TMaterialService>();
      this.tScheduledItem = new HashSet<TScheduledItem>();
    }

    #endregion Constructors and Destructors

    #region Public Methods and Operators

    /// <summary>
    /// Sets BActive on every ancestor group up to the root, excluding both the root and this node.
    /// Called on the root, it changes nothing.
    /// </summary>
    public void AktiviereVaterElemente()
    {
      AktiviereVaterElementeRekursiv(this);
    }

    /// <summary>
    /// Only the project root forwards to the project's attribute values. Groups and activities both
    /// receive a KeinAttributWert.
    /// </summary>
    public AttributWert LiefereAttributWert( Guid pAttributID )
    {
      if ( IstProjekt )
      {
        return Projekt.LiefereAttributWert( pAttributID );
      }

      return new KeinAttributWert();
    }

    public string LiefereAttributWertFormatiert( Guid pAttributID )
    {
      return this.LiefereAttributWert( pAttributID ).WertFormatiert;
    }

    /// <summary>
    /// Activities and projects delegate to their own objects. Groups choose the active or inactive
    /// group key based on _IstAktiv, which also takes ancestors into account. A key missing from
    /// the dictionary makes the indexer throw KeyNotFoundException.
    /// </summary>
    public string LiefereBaumknotenImageKey( Dictionary<BaumknotenImageKey, string> pBaumknotenImageKeys, int pFerientätigkeitID )
    {
      switch ( this.ArtDerStruktur )
      {
        case ArtDerStrukturWert.Tätigkeit    : return this.TActivity.LiefereBaumknotenImageKey( pBaumknotenImageKeys , pFerientätigkeitID );
        case ArtDerStrukturWert.Projekt      : return Projekt.LiefereBaumknotenImageKey( pBaumknotenImageKeys, pFerientätigkeitID );
        case ArtDerStrukturWert.Gruppe       :
        default                              :
          if ( this._IstAktiv )
          {
            return pBaumknotenImageKeys[ BaumknotenImageKey.ProjektGruppe ];
          }
          else
          {
            return pBaumknotenImageKeys[ BaumknotenImageKey.ProjektGruppeInaktiv ];
          }
      }
    }

    public IDatenObjekt LiefereSpezfisichesObjekt()
    {
      switch ( this.ArtDerStruktur )
      {
        case ArtDerStrukturWert.Projekt      : return this.Projekt;

        case ArtDerStrukturWert.Tätigkeit    : return this.TActivity;

        case ArtDerStrukturWert.Gruppe       : return this;
      }
      throw new NotImplementedException( "Undefinierter Strukturtyp" );
    }

    public TStructure Struktur()
    {
      return this;
    }

    public TStructure _Struktur()
    {
      return this.Struktur();
    }

    /// <summary>
    /// Returns only the direct children that are activities, since the result is built on
    /// _Unterstrukturen.
    /// </summary>
    public List<TActivity> _Tätigkeiten()
    {            
      return this._Unterstrukturen().Where( lStruktur => lStruktur.IstTätigkeit ).Select( lStruktur => lStruktur.TActivity ).ToList();
    }

    public List<IProjektGruppe> _Untergruppen()
    {            
      return this._Unterstrukturen().Where( lStruktur => lStruktur.IstGruppe ).ToList<IProjektGruppe>();
    }

    public List<TStructure> _Unterstrukturen()
    {      
      // Scans every structure of the project and keeps the direct children of this node. The root
      // is excluded explicitly because its parent is itself, so without that check it would list
      // itself.
      return this.Projekt.Strukturen.Where( lStruktur => ( !lStruktur.Equals( this ) && lStruktur.TStructureParent.Equals( this ) ) ).ToList();
    }

    public void Initialisiere()
    {
    }

    #endregion Public Methods and Operators

    #region Methods

    /// <summary>
    /// The recursion stops at the first ancestor that is the project root. The chain must therefore
    /// end in a self-parented node, because a null parent throws.
    /// </summary>
    private void AktiviereVaterElementeRekursiv( TStructure pStruktureintrag )
    {
      if(!pStruktureintrag.TStructureParent.IstProjekt)
      {
        pStruktureintrag.TStructureParent.BActive = true;
        this.AktiviereVaterElementeRekursiv( pStruktureintrag.TStructureParent );
      }
    }

    /// <summary>
    /// The root contributes an empty string, and each level on the way back appends the separator
    /// and its own designation. For the path project P, group A, activity X, the result for X is "
    /// | A | X". The project name never appears.
    /// </summary>
    private string LiefereBezeichnungMitGruppen( TStructure pStrukturEintrag, string pTrennzeichen )
    {
      if ( pStrukturEintrag.IstProjekt )
      {
        return string.Empty;
      }
      else
      {
        return this.LiefereBezeichnungMitGruppen( pStrukturEintrag.TStructureParent, pTrennzeichen ) + pTrennzeichen + pStrukturEintrag.StrDesignation;
      }
    }

    /// <summary>
    /// Counts the steps up to the root: the root is 0, a group directly under it is 1, and an
    /// activity inside that group is 2.
    /// </summary>
    private int LiefereEbene( TStructure pStrukturEintrag, int pEbene )
    {
      if ( pStrukturEintrag.IstProjekt )
      {
        return pEbene;
      }
      else
      {
        pEbene++;
        return this.LiefereEbene( pStrukturEintrag.TStructureParent, pEbene );
      }
    }

    #endregion Methods

    #region Properties

    /// <summary>
    /// The database does not generate this key, so the application must assign LStructureID before
    /// saving.
    /// </summary>
    [Column( "lStructureID" )]
    [DatabaseGenerated( DatabaseGeneratedOption.None )]
    [Key]
    public int LStructureID { get; set; }

    [Column( "lParentID" )]
    public int LParentID { get; set; }

    [Column( "projektid" )]
    public int Projektid { get; set; }

    [Column( "aktivitaetid" )]
    public int? Aktivitaetid { get; set; }

    [Column( "strDesignation" )]
    [Required]
    [StringLength( 100 )]
    public string StrDesignation { get; set; }

    [Column( "bActive" )]
    public bool BActive { get; set; }

    [Column( "lSortIndex" )]
    public int? LSortIndex { get; set; }

    [Column( "decBudgetInc" )]
    public decimal? DecBudgetInc { get; set; }

    [Column( "decBudgetExp" )]
    public decimal? DecBudgetExp { get; set; }

    #endregion Properties

    #region Navigation Properties

    public virtual TStructure TStructureParent { get; set; }
    public virtual TActivity TActivity { get; set; }
    public virtual ICollection<TExpenseService> Speseneinträge { get; set; }
    public virtual ICollection<TMaterialService> Materialeinträge { get; set; }

    #endregion

    #region Interface IProjektGruppe

    /// <summary>
    /// Three characters long. BezeichnungMitGruppen removes exactly this length from the front of
    /// the built path.
    /// </summary>
    public static string Trennzeichen
    {
      get
      {
        return " | ";
      }
    }

    #endregion

    #region Interface IStructure

    /// <summary>
    /// ArtDerStruktur only ever yields the first three values, so Projektstruktur reaches the
    /// switches in this class only through their default branches.
    /// </summary>
    public enum ArtDerStrukturWert
    {
      Tätigkeit   = 0,
      Gruppe      = 1,
      Projekt     = 2,
      /// <summary>
      /// Alle Gruppen und Tätigkeiten eines Projekts (Auswahl in Filtern).
      /// </summary>
      Projektstruktur = 3
    }

    #endregion

    #region Implementation of IBaumknoten

    [NotMapped]
    public int Ebene
    {
      get { return LiefereEbene( this, 0 ); }
    }

    /// <summary>
    /// Always true, whether or not the node has any children.
    /// </summary>
    [NotMapped]
    public bool HatKinder
    {
      get { return true; }
    }

    [NotMapped]
    public BaumknotenArt KnotenArt
    {
      get
      {
        switch ( ArtDerStruktur )
        {
          case ArtDerStrukturWert.Tätigkeit   : return BaumknotenArt.Tätigkeit;

          case ArtDerStrukturWert.Gruppe      : return BaumknotenArt.Projekgruppe;

          case ArtDerStrukturWert.Projekt     : return BaumknotenArt.Projekt;

          default                             : throw new NotSupportedException();
        }
      }
    }

    /// <summary>
    /// Activities and projects take their text from their own objects, while groups use the node's
    /// designation.
    /// </summary>
    [NotMapped]
    public string KnotenText
    {
      get
      {
        switch ( ArtDerStruktur )
        {
          case ArtDerStrukturWert.Tätigkeit     : return this.TActivity.KnotenText;

          case ArtDerStrukturWert.Gruppe        : return StrDesignation;

          case ArtDerStrukturWert.Projekt       : return this.Projekt.KnotenText;

          default                               : return StrDesignation;
        }
      }
    }

    /// <summary>
    /// Change tracking for structures lives on the project. These two properties forward to
    /// TProject, whereas the node's own LetzterÄnderer and LetzteÄnderung return null and discard
    /// writes.
    /// </summary>
    [NotMapped]
    public string VaterObjektLetzterÄnderer
    {
      get
      {
        return this.TProject.LetzterÄnderer;
      }

      set
      {
        this.TProject.LetzterÄnderer = value;
      }
    }

    [NotMapped]
    public string LetzterÄnderer
    {
      get
      {
        return null;
      }

      set
      {
        
      }
    }

    [NotMapped]
    public DateTime? VaterObjektLetzteÄnderung
    {
      get
      {
        return this.TProject.LetzteÄnderung;
      }
      set
      {
        this.TProject.LetzteÄnderung = value;
      }
    }

    [NotMapped]
    public DateTime? LetzteÄnderung
    {
      get
      {
        return null;
      }

      set
      {
        
      }
    }

    #endregion

    #region Interface IDatenObjekt

    [NotMapped]
    public int ID
    {
      get
      {
        return LStructureID;
      }

      set
      {
        LStructureID = value;
      }
    }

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

    #endregion

    #region Interface IListenObjekt

    [NotMapped]
    public IListenObjekt Instanz
    {
      get { return this; }
    }

    /// <summary>
    /// Shows the group path without the project, such as "A | X". Writes are ignored.
    /// </summary>
    [NotMapped]
    public string DisplayMember
    {
      get { return this.BezeichnungMitGruppen; }
      set {  }
    }

    [NotMapped]
    public int ValueMember
    {
      get { return LStructureID; }
      set { LStructureID = value; }
    }

    #endregion

    #region Interface IZusätzlicheAttribute

    /// <summary>
    /// A node counts as active only when it and every ancestor are active. For example, with an
    /// active root, an inactive group and an active activity inside it, the activity reports false.
    /// The root returns its own BActive.
    /// </summary>
    [NotMapped]
    public bool _IstAktiv
    {
      get
      {
        if ( this.Equals( this.TStructureParent ) )
        {
          return BActive;
        }

        return BActive && this.TStructureParent._IstAktiv;
      }
    }

    /// <summary>
    /// Uses -1 when the node has no sort index.
    /// </summary>
    [NotMapped]
    public int _LSortIndex
    {
      get
      {
        if ( LSortIndex.HasValue )
        {
          return this.LSortIndex.Value;
        }

        return -1;
      }
    }
    #endregion

    #region Navigation Properties

    /// <summary>
    /// Removes the node from the old project's Strukturen, swaps the mapped ProjektDB, and then
    /// adds the node to the new project. Assigning the same project removes the node and adds it
    /// again.
    /// </summary>
    [NotMapped]
    public TProject TProject
    {
      get
      {
        return ProjektDB;
      }

      set
      {
        if(ProjektDB != null)
        {
          ProjektDB.Strukturen.Remove(this);
        }

        ProjektDB = value;

        if(ProjektDB != null)
        {
          ProjektDB.Strukturen.Add(this);
        }
          
      }      
    }

    [NotMapped]
    public TProject Projekt
    {
      get { return this.TProject; }
      set { this.TProject = value; }
    }

    /// <summary>
    /// This is the mapped navigation. Assigning it directly bypasses the Strukturen synchronisation
    /// that the TProject setter performs.
    /// </summary>
    public virtual TProject ProjektDB { get; set; }

    #endregion
    public virtual ICollection<TScheduledItem> tScheduledItem { get; set; }

    #region custom properties
    /// <summary>
    /// The root returns its own designation. Other nodes return the recursive path with the leading
    /// " | " cut off, for example "A | X".
    /// </summary>
    [NotMapped]
    public string BezeichnungMitGruppen
    {
      get
      {
        if ( this.IstProjekt )
        {
          return StrDesignation;
        }
        else
        {
          return this.LiefereBezeichnungMitGruppen( this, Trennzeichen ).Substring( Trennzeichen.Length );
        }
      }
    }

    /// <summary>
    /// Puts the project name in front of the group path, for example "P | A | X". The root yields
    /// just "P".
    /// </summary>
    [NotMapped]
    public string BezeichnungMitGruppenUndProjekt
    {
      get
      {
        if ( IstGruppe || IstTätigkeit )
        {
          return Projekt.Name + Trennzeichen + this.BezeichnungMitGruppen;
        }
        else
        {
          return Projekt.Name;
        }
      }
    }

    [NotMapped]
    public string BezeichnungMitGruppenUndProjektMitOptProjektNummer
    {
      get
      {
        if ( IstGruppe || IstTätigkeit )
        {
          return Projekt.NameMitOptProjektNummer + Trennzeichen + this.BezeichnungMitGruppen;
        }
        else
        {
          return Projekt.NameMitOptProjektNummer;
        }
      }
    }

    [NotMapped]
    public string BezeichnungMitGruppenUndProjektMitProjektNummer
    {
      get
      {
        if ( IstGruppe || IstTätigkeit )
        {
          return Projekt.NameMitProjektNummer + Trennzeichen + this.BezeichnungMitGruppen;
        }
        else
        {
          return Projekt.NameMitProjektNummer;
        }
      }
    }

    /// <summary>
    /// Groups read and write their own DecBudgetExp column, and the root uses the project's
    /// DecTimeBudgetExp. Activities return null and their setter does nothing.
    /// </summary>
    [NotMapped]
    public decimal? BudgetZeitAufwand
    {
      get
      {
        switch ( this.ArtDerStruktur )
        {
          case ArtDerStrukturWert.Tätigkeit:
            return null;

          case ArtDerStrukturWert.Gruppe:
            return this.DecBudgetExp;

          case ArtDerStrukturWert.Projekt:
            return this.Projekt.DecTimeBudgetExp;

          default:
            return null;
        }
      }
      set
      {
        switch ( this.ArtDerStruktur )
        {
          default: break;

          case ArtDerStrukturWert.Gruppe:
            this.DecBudgetExp = value;
            break;

          case ArtDerStrukturWert.Projekt:
            this.Projekt.DecTimeBudgetExp = value;
            break;
        }
      }
    }

    /// <summary>
    /// Follows the same pattern for income: groups use DecBudgetInc, the root uses the project's
    /// DecTimeBudgetInc, and activities return null and ignore writes.
    /// </summary>
    [NotMapped]
    public decimal? BudgetZeitErtrag
    {
      get
      {
        switch ( this.ArtDerStruktur )
        {
          case ArtDerStrukturWert.Tätigkeit:
            return null;

          case ArtDerStrukturWert.Gruppe:
            return this.DecBudgetInc;

          case ArtDerStrukturWert.Projekt:
            return this.Projekt.DecTimeBudgetInc;

          default:
            return null;
        }
      }
      set
      {
        switch ( this.ArtDerStruktur )
        {
          default: break;

          case ArtDerStrukturWert.Gruppe:
            this.DecBudgetInc = value;
            break;

          case ArtDerStrukturWert.Projekt:
            this.TProject.DecTimeBudgetInc = value;
            break;
        }
      }
    }

    [NotMapped]
    public TProject VaterProjekt
    {
      get
      {
        return this.TProject;
      }
    }

    /// <summary>
    /// The root test comes first, so a self-parented node counts as a project even if it carries an
    /// activity id.
    /// </summary>
    [NotMapped]
    public ArtDerStrukturWert ArtDerStruktur
    {
      get
      {
        if ( IstProjekt )
        {
          return ArtDerStrukturWert.Projekt;
        }
        else if ( IstGruppe )
        {
          return ArtDerStrukturWert.Gruppe;
        }
        else
        {
          return ArtDerStrukturWert.Tätigkeit;
        }
      }
    }

    [NotMapped]
    public bool IstProjekt
    {
      get
      {
        return this.Equals( TStructureParent );
      }
    }

    [NotMapped]
    public bool IstGruppe
    {
      get
      {
        if ( IstProjekt || IstTätigkeit )
        {
          return false;
        }
        else
        {
          return true;
        }
      }
    }

    /// <summary>
    /// Holds when either the activity id is set or the navigation is loaded, so the check works
    /// even if only one of them is present.
    /// </summary>
    [NotMapped]
    public bool IstTätigkeit
    {
      get
      {
        return Aktivitaetid.HasValue || this.TActivity != null;
      }
    }
    #endregion   
  }
}
