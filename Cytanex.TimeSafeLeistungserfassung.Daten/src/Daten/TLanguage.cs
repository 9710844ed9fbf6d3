/*
 * Maps a row of the tLanguages table, holding a language's designation and an invoice-only flag
 * together with the employees, invoices and projects that reference it. The key LLanguageID is
 * also exposed as ID and ValueMember, and StrDesignation as DisplayMember, so the same object
 * serves both as a data object and as a list entry. Sprache reads the key as one of the SprachenDB
 * values.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{

    [DebuggerDisplay("Sprache: {StrDesignation} ")]
    [Table("tLanguages")]
    public class TLanguage : IDatenObjekt, IListenObjekt
    {
        /// <summary>
        /// Named key values spaced 4000 apart. Sprache casts LLanguageID straight to this enum, so
        /// a row whose key is 8000 reads as Francais, and a key outside the list yields an unnamed
        /// enum value instead of an error.
        /// </summary>
        public enum SprachenDB
        {
            DeutschProjekt = 0,
            English = 4000,
            Francais = 8000,
            DeutschMandat = 12000,
            Italiano = 16000,
            Holländisch = 20000,
        }

        private bool mAlsGelöschtMarkiert;

        private bool mIstNeu;

        /// <summary>
        /// Starts the three navigation collections as empty sets, so code can add to them on a new,
        /// unsaved language without null checks.
        /// </summary>
        public TLanguage()
        {
            tEmployees = new HashSet<TEmployee>();
            tInvoices = new HashSet<TInvoice>();
            tProjects = new HashSet<TProject>();
        }

        public void Initialisiere()
        {
        }

        #region An Datenbank übertragene Eigenschaften

        /// <summary>
        /// Repräsentiert die Datenbank-ID.
        /// </summary>
        [Key,
         Column("lLanguageID"),
         DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int LLanguageID { get; set; }

        [Column("strDesignation"),
         Required,
         StringLength(100)]
        public string StrDesignation { get; set; }

        [Column("bInvoiceOnly")]
        public bool BInvoiceOnly { get; set; }

        #endregion An Datenbank übertragene Eigenschaften

        #region Navigationseigenschaften

        public virtual ICollection<TEmployee> tEmployees { get; set; }

        public virtual ICollection<TInvoice> tInvoices { get; set; }

        public virtual ICollection<TProject> tProjects { get; set; }

        #endregion Navigationseigenschaften

        #region Eigenschaften, die nicht an die Datenbank übertragen werden

        /// <summary>
        /// DisplayMember and ValueMember read and write the same columns as StrDesignation and
        /// LLanguageID, so changing either list property changes the stored row.
        /// </summary>
        [NotMapped]
        public string DisplayMember
        {
            get
            {
                return StrDesignation;
            }
            set
            {
                StrDesignation = value;
            }
        }
        [NotMapped]
        public int ID
        {
            get
            {
                return LLanguageID;
            }
            set
            {
                LLanguageID = value;
            }
        }
        /// <summary>
        /// Returns the object itself, so code holding the IListenObjekt view gets back this same
        /// language.
        /// </summary>
        [NotMapped]
        public IListenObjekt Instanz
        {
            get
            {
                return this;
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
        [NotMapped]
        public SprachenDB Sprache
        {
            get
            {
                // Read-only; to change the language, set LLanguageID, ID or ValueMember.
                return (SprachenDB)this.ID;
            }
        }
        [NotMapped]
        public int ValueMember
        {
            get
            {
                return LLanguageID;
            }
            set
            {
                LLanguageID = value;
            }
        }
        [NotMapped]
        public bool _AlsGelöschtMarkiert
        {
            get
            {
                return mAlsGelöschtMarkiert;
            }
            set
            {
                mAlsGelöschtMarkiert = value;
            }
        }
        [NotMapped]
        public bool _IstNeu
        {
            get
            {
                return mIstNeu;
            }
            set
            {
                mIstNeu = value;
            }
        }
        #endregion Eigenschaften, die nicht an die Datenbank übertragen werden

    }
}
