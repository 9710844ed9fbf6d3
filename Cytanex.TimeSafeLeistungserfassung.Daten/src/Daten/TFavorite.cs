/*
 * Maps one row of tFavorites, an employee's shortcut to an activity, and lets it appear as a leaf
 * in a tree through IBaumknoten. The tree members derive from other data: the node text is
 * StrDesignation, the project and image key come from the linked TActivity, and the node never has
 * children. ID forwards to the key LFavoriteID. The modification time, deletion flag and new flag
 * are NotMapped fields that live only in memory.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;



namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
	[DebuggerDisplay("TFavorite: {LFavoriteID}")]
	[Table("tFavorites")]
	public partial class TFavorite : IBaumknoten, IDatenObjekt
	{

		/// <summary>
		/// Backing field for LetzteÄnderung; it starts null and is never persisted because the
		/// property is NotMapped.
		/// </summary>
		private DateTime? mLetzteÄnderung = null;
		private bool mAlsGelöschtMarkiert;
		private bool mIstNeu;


		public void Initialisiere()
		{}

		/// <summary>
		/// Delegates to TActivity with the same arguments, so a favourite takes the image key that
		/// the activity logic chooses.
		/// </summary>
		public string LiefereBaumknotenImageKey(Dictionary<BaumknotenImageKey, string> pBaumknotenImageKeys, int pFerientätigkeitID)
		{
			return TActivity.LiefereBaumknotenImageKey(pBaumknotenImageKeys, pFerientätigkeitID);
		}

        #region Properties

        #region Properties - Allgemeine Daten

        [Column("lFavoriteID")]
		[Key]
		public int LFavoriteID { get; set; }

		[Column("lActivityID")]
		public int LActivityID { get; set; }

		[Column("lEmployeeID")]
		public int LEmployeeID { get; set; }

		[Column("lSortOrder")]
		public int LSortOrder { get; set; }

		/// <summary>
		/// Required and at most 200 characters; it is also the text shown for the tree node.
		/// </summary>
		[Column("strDesignation")]
		[Required]
		[StringLength(200)]
		public string StrDesignation { get; set; }

        #endregion Properties - Allgemeine Daten

        [NotMapped]
        public int ID 
        {
            get { return LFavoriteID;  }
			set { LFavoriteID = value; }
        }
        [NotMapped]
        public string LetzterÄnderer
			{ get { return null; } set { } }

        [NotMapped]
        public DateTime? LetzteÄnderung
		{
			get => mLetzteÄnderung;
			set => mLetzteÄnderung = value;
		}

		[NotMapped]
		public bool _AlsGelöschtMarkiert
		{
			get => mAlsGelöschtMarkiert;
			set => mAlsGelöschtMarkiert = value;
		}

		[NotMapped]
		public bool _IstNeu
		{
			get => mIstNeu;
			set => mIstNeu = value;
		}

		#endregion Properties
		#region IBaumknoten - Member

		public string KnotenText
		{
			get { return StrDesignation; }
		}

		public BaumknotenArt KnotenArt
		{
			get { return BaumknotenArt.Favorit; }
		}

		/// <summary>
		/// Always false: a favourite is a leaf in the tree.
		/// </summary>
		public bool HatKinder
		{
			get { return false; }
		}

		/// <summary>
		/// Reached through TActivity, so the activity must be reachable when this is read.
		/// </summary>
		public TProject VaterProjekt
		{
			get { return TActivity.TProject(); }
		}

		#endregion IBaumknoten - Member

		#region Navigation - Relationen

		public virtual TActivity TActivity { get; set; }
		public virtual TEmployee TEmployee { get; set; }


		#endregion Navigation - Relationen

	}
}
