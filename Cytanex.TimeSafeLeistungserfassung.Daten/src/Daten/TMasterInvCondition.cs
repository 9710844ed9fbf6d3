/*
 * Maps a row of tMasterInvConditions to an Entity Framework entity and adds language-aware naming
 * and a payment-term wrapper. LiefereBezeichnung and BezeichnungSprachabängig both fall back to
 * the German designation when the requested text is blank. DisplayMember routes list edits through
 * the in-memory override, not the stored column. _Zahlungsfrist reflects LTermOfPayment only after
 * Initialisiere has copied the stored value in, so run Initialisiere after loading and before
 * reading the wrapper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

#pragma warning disable 1591

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [DebuggerDisplay("TMasterInvCondition: {StrDesignation_de} ")]
    [Table("tMasterInvConditions")]
    public class TMasterInvCondition : Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt, Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt
    {
        #region Member

        /// <summary>
        /// In-memory display-name override that is never stored; a blank value means the German
        /// designation is shown.
        /// </summary>
        private string mBezeichnungSprachabängig;
        private bool mAlsGelöschtMarkiert;
        private bool mIstNeu;
        /// <summary>
        /// Cached copy of the payment term. It stays null until Initialisiere or the _Zahlungsfrist
        /// setter fills it.
        /// </summary>
        private Nullable<int> mZahlungsfrist;

        public void Initialisiere()
        {
            // Copies the loaded term into the cache. A later direct change to LTermOfPayment is
            // not seen by _Zahlungsfrist until this runs again.
            mZahlungsfrist = LTermOfPayment;

        }
        #endregion

        #region Listenelement

        [NotMapped]
        public String DisplayMember { get { return BezeichnungSprachabängig; } set { BezeichnungSprachabängig = value; } }

        [NotMapped]
        public string BezeichnungSprachabängig
        {
            // Whitespace counts as blank, so an override of "  " still shows StrDesignation_de.
            get { if (string.IsNullOrWhiteSpace(mBezeichnungSprachabängig))
                    return StrDesignation_de;
                return mBezeichnungSprachabängig;
            }
            set {mBezeichnungSprachabängig = value; }

        }
        public string LiefereBezeichnung(TLanguage.SprachenDB pSprache)
        {
            // Each language returns its own designation, or German when that text is null or
            // whitespace. For example, English with StrDesignation_en "" and StrDesignation_de "X"
            // returns "X".
            switch (pSprache)
            {
                // German returns StrDesignation_de directly, with no fallback check.
                case TLanguage.SprachenDB.DeutschProjekt:
                    return StrDesignation_de;
                case TLanguage.SprachenDB.English:
                    if (string.IsNullOrWhiteSpace(StrDesignation_en))
                        return StrDesignation_de;
                    return StrDesignation_en;
                case TLanguage.SprachenDB.Francais:
                    if (string.IsNullOrWhiteSpace(StrDesignation_fr))
                        return StrDesignation_de;
                    return StrDesignation_fr;
                // Any other language value gets the German text.
                default: return StrDesignation_de;
            }
        }


        [NotMapped]
        public Int32 ID { get { return LMasterInvCondID; } set { LMasterInvCondID = value; } }
        
        [NotMapped]
        public Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt Instanz { get { return this; } }
 
        [NotMapped]
        public String LetzterÄnderer { get { return null; } set { } }
        
        [NotMapped]
        public Nullable<DateTime> LetzteÄnderung { get { return null; } set { } }
        
        [NotMapped]
        public Int32 ValueMember { get { return LMasterInvCondID; } set { LMasterInvCondID = value; } }

        #endregion
        #region IDatenObjekt

        [NotMapped]
        public Boolean _AlsGelöschtMarkiert { get { return mAlsGelöschtMarkiert; } set { mAlsGelöschtMarkiert = value; } }

        [NotMapped]
        public Boolean _IstNeu { get { return mIstNeu; } set { mIstNeu = value; } }

        [NotMapped]
        public Nullable<int> _Zahlungsfrist { get { return mZahlungsfrist;  }
                                              set {
                                                   // A null assignment only clears the cache. After
                                                   // setting 30 and then null, the getter returns null
                                                   // while LTermOfPayment keeps 30.
                                                   if (value != null)
                                                   {
                                                       LTermOfPayment = value.Value;
                                                   }
                                                   mZahlungsfrist = value;
                                              }
                                            }
        #endregion

        #region Konstruktoren
        
        public TMasterInvCondition()
        {
            // An empty HashSet lets projects be attached to a new condition without a null check.
            tProjects = new HashSet<TProject>();
        }

        #endregion

        [Key]
        [Column("lMasterInvCondID")]
        public int LMasterInvCondID { get; set; }

        /// <summary>
        /// The property name carries the German suffix, but it maps to the plain strDesignation
        /// column. It is the only required designation, which is why every fallback above lands on
        /// it.
        /// </summary>
        [Required]
        [StringLength(100)]
        [Column("strDesignation")]
        public string StrDesignation_de { get; set; }

        [StringLength(100)]
        [Column("strDesignation_en")]
        public string StrDesignation_en { get; set; }

        [StringLength(100)]
        [Column("strDesignation_fr")]
        public string StrDesignation_fr { get; set; }

        /// <summary>
        /// Stored as a non-null int, unlike the nullable wrapper that fronts it.
        /// </summary>
        [Column("lTermOfPayment")]
        public int LTermOfPayment { get; set; }

        [StringLength(100)]
        [Column("fibucode")]
        public string FibuCode { get; set; }

        public virtual ICollection<TProject> tProjects { get; set; }
    }
}
