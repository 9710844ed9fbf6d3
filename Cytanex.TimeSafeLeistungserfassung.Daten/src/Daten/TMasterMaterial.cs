/*
 * Maps one row of tMasterMaterials to an Entity Framework entity and serves it through the list
 * and data-object interfaces. It has the same account, tax key, currency, designation and cost
 * columns as the expense master type in this document. It has no expense account or
 * internal-accounting flag. NotMapped members adapt the designation and key for lists and hold
 * in-memory flags. The constructor prepares the material entry collection.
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
    [DebuggerDisplay("TMasterMaterial: {StrDesignation} ")]
    [Table("tMasterMaterials")]
    public class TMasterMaterial : Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt, Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt
    {
        #region Member

        /// <summary>
        /// These flags are not columns, so each instance starts with both false.
        /// </summary>
        private bool mAlsGelöschtMarkiert;
        private bool mIstNeu;

        /// <summary>
        /// No body, because nothing is derived from the loaded row.
        /// </summary>
        public void Initialisiere()
        {
        }
        #endregion

        #region Listenelement

        [NotMapped]
        public String DisplayMember { get { return StrDesignation; } set { StrDesignation = value; } }

        [NotMapped]
        public Int32 ID { get { return LMasterMaterialID; } set { LMasterMaterialID = value; } }
        
        [NotMapped]
        public Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt Instanz { get { return this; } }
 
        /// <summary>
        /// No audit is kept for materials: reads return null and writes are dropped.
        /// </summary>
        [NotMapped]
        public String LetzterÄnderer { get { return null; } set { } }
        
        [NotMapped]
        public Nullable<DateTime> LetzteÄnderung { get { return null; } set { } }
        
        /// <summary>
        /// Alias of the key, as is ID.
        /// </summary>
        [NotMapped]
        public Int32 ValueMember { get { return LMasterMaterialID; } set { LMasterMaterialID = value; } }

        #endregion
        #region IDatenObjekt

        [NotMapped]
        public Boolean _AlsGelöschtMarkiert { get { return mAlsGelöschtMarkiert; } set { mAlsGelöschtMarkiert = value; } }


        [NotMapped]
        public Boolean _IstNeu { get { return mIstNeu; } set { mIstNeu = value; } }

        #endregion

        #region Konstruktoren
        
        public TMasterMaterial()
        {
            // An empty set lets entries be attached before anything is loaded.
            Materialeinträge = new HashSet<TMaterialService>();
        }

        #endregion

        [Key]
        [Column("lMasterMaterialID")]
        public int LMasterMaterialID { get; set; }

        [Column("lIncomeAccountID")]
        public int LIncomeAccountID { get; set; }

        /// <summary>
        /// Optional tax key; LIncomeAccountID and LCurrencyID are non-null ints and therefore
        /// always hold a value.
        /// </summary>
        [Column("lTaxKeyID")]
        public Nullable<int> LTaxKeyID { get; set; }

        [Column("lCurrencyID")]
        public int LCurrencyID { get; set; }

        /// <summary>
        /// Required and at most 100 characters, while the translated names below may be null.
        /// </summary>
        [Required]
        [StringLength(100)]
        [Column("strDesignation")]
        public string StrDesignation { get; set; }

        [StringLength(100)]
        [Column("bezeichnung_en")]
        public string Bezeichnung_en { get; set; }

        [StringLength(100)]
        [Column("bezeichnung_fr")]
        public string Bezeichnung_fr { get; set; }

        [StringLength(100)]
        [Column("bezeichnung_it")]
        public string Bezeichnung_it { get; set; }

        /// <summary>
        /// Both cost columns are nullable, so callers must handle a missing amount.
        /// </summary>
        [Column("decInternallyCosts")]
        public Nullable<decimal> DecInternallyCosts { get; set; }

        [Column("decExternallyCosts")]
        public Nullable<decimal> DecExternallyCosts { get; set; }

        [Column("bActive")]
        public bool BActive { get; set; }

        /// <summary>
        /// Only one account reference here, unlike the two on the expense type.
        /// </summary>
        public virtual TMasterAccount TMasterAccount { get; set; }
        public virtual TMasterCurrency TMasterCurrency { get; set; }
        public virtual ICollection<TMaterialService> Materialeinträge { get; set; }
        public virtual TMasterTaxKey TMasterTaxKey { get; set; }
    }
}
