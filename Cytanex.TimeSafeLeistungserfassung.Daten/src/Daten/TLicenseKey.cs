/*
 * Maps a row of the tLicenseKey table, whose only column is the license key string, which also
 * serves as primary key. The IDatenObjekt members return fixed values, and only the new flag is
 * kept in a field.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [Table("tLicenseKey")]
    public class TLicenseKey : IDatenObjekt
    {
        private bool mIstNeu;

        #region An Datenbank übertragene Eigenschaften

        /// <summary>
        /// As primary key, the key text must be unique per row and is limited to 100 characters.
        /// </summary>
        [Key]
        [StringLength(100)]
        [Column("strLicenseKey")]
        public string StrLicenseKey { get; set; }

        #endregion An Datenbank übertragene Eigenschaften

        #region Eigenschaften, die nicht an die Datenbank übertragen werden
        [NotMapped]
        public int ID
        {
            get
            {
                // There is no integer key, so ID always reads int.MinValue and assignments are
                // ignored.
                return int.MinValue;
            }
            set
            {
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
        public bool _AlsGelöschtMarkiert
        {
            get
            {
                // Always false, and the setter stores nothing, so a license key cannot be flagged
                // as deleted through this property.
                return false;
            }
            set
            {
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

        public void Initialisiere()
        {
        }
    }
}
