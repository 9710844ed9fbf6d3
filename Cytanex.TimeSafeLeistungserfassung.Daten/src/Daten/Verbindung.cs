/*
 * Maps one row of the Verbindung table: a typed link, optionally bounded by Start and Ende, from
 * one address to another. Each end is stored as an int ID plus an int entity kind. The VonAdresse
 * and MitAdresse setters fill those column pairs from an address object, while the object itself
 * is kept only in memory. Additional attribute values hang off AttributWerteDB: lookups go through
 * Attribut.LiefereAttributWert, and Aktualisiere hands the link, the relation and the values to a
 * store in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [Table("Verbindung")]
    [DebuggerDisplay("Verbindung: {Start} {Ende}")]
    public class Verbindung : Interfaces.IDatenObjektMitGuidID, Interfaces.IÄnderungsverfolgung, Interfaces.IZusätzlicheAttributDefinition, Interfaces.IZusätzlicheAttribute
    {

        #region "Persönliche Attribute"

        /// <summary>
        /// Reads and writes the primary key VerbindungID.
        /// </summary>
        [NotMapped]
        public System.Guid GuidID
        {
            get { return this.VerbindungID; }
            set { this.VerbindungID = value; }
        }


        /// <summary>
        /// The integer identity always returns -1 and ignores writes; the link is identified by its
        /// Guid.
        /// </summary>
        [NotMapped]
        public int ID
        {
            get { return -1; }
            set { }
        }



        [NotMapped]
        public AttributKlasse.Entität AttributKlasseEntität
        {
            get { return AttributKlasse.Entität.Verbindung; }
        }

        /// <summary>
        /// Builds a fresh list from AttributWerteDB on every call, so adding to or removing from
        /// the result does not change the stored collection.
        /// </summary>
        [NotMapped]
        public IList<AttributWert> AttributWerte
        {
            get { return AttributWerteDB.ToList(); }
        }

        /// <summary>
        /// Same as AttributWerte, because LiefereVaterObjekteMitZusätzlichenAttributen returns an
        /// empty list and no parent values are added.
        /// </summary>
        [NotMapped]
        public IList<Daten.AttributWert> AttributWerteInklusiveVaterObjekte
        {
            get { return AttributWerte.ToList(); }
        }

        private Image mDatenObjektBild;
        [NotMapped]
        public Image _DatenObjektBild
        {

            get
            {
                // Uses the shared Verbindung_16 image when no image has been set. Setting null
                // makes the next read load it again.
                if (mDatenObjektBild == null) { mDatenObjektBild = DatenObjektBilder.Instanz.Verbindung_16; }
                return mDatenObjektBild;
            }
            set { mDatenObjektBild = value; }

        }

        [NotMapped]
        public string AttributZuweisungsBezeichner
        {
            // Null when no Verbindungstyp is loaded or assigned.
            get { return Verbindungstyp?.Bezeichnung; }
        }

        public IList<Interfaces.IZusätzlicheAttributDefinition> LiefereVaterObjekteMitZusätzlichenAttributen()
        {
            return new List<Interfaces.IZusätzlicheAttributDefinition>();
        }


        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            get { return LetzteÄnderungAm; }
            set { LetzteÄnderungAm = value; }
        }


        [NotMapped]
        public DateTime? VaterObjektLetzteÄnderung
        {
            get { return null; }
            set { }
        }


        [NotMapped]
        public string VaterObjektLetzterÄnderer
        {
            get { return null; }
            set { }
        }

        public AttributWert LiefereAttributWert(Guid pAttributID)
        {

            // The catch only rethrows, so exceptions from Attribut.LiefereAttributWert reach the
            // caller unchanged, with their original stack trace.
            try
            {
                return Attribut.LiefereAttributWert(this, pAttributID);
			}
			catch
			{
				throw;
			}

        }

        public string LiefereAttributWertFormatiert(Guid pAttributID)
        {
            return LiefereAttributWert(pAttributID).WertFormatiert;
        }

        #endregion


        #region "Interfaces"

        #region "Interface IDatenObjekt"

        public void Initialisiere()
        {
        }

        /// <summary>
        /// Passes the link itself to the store first, then its relation to the attribute values,
        /// then the value collection.
        /// </summary>
        public void Aktualisiere(Interfaces.ISpeicher pSpeicher)
        {

            pSpeicher.Aktualisiere(this);
            pSpeicher.Aktualisiere<Verbindung, Daten.AttributWert>(this, x => x.AttributWerteDB);
            pSpeicher.Aktualisiere(AttributWerteDB);

        }

        #endregion

        #region "Interface IÄnderungsverfolgung"

        /// <summary>
        /// The change-tracking flags are in memory only and start false on each new or loaded
        /// instance.
        /// </summary>
        private bool mAlsGelöschtMarkiert;
        [NotMapped]
        public bool _AlsGelöschtMarkiert
        {
            get { return mAlsGelöschtMarkiert; }
            set { mAlsGelöschtMarkiert = value; }
        }


        private bool mIstNeu;
        [NotMapped]
        public bool _IstNeu
        {
            get { return mIstNeu; }
            set { mIstNeu = value; }
        }


        private bool mÄnderungDurchAnderesObjektVerursacht;
        [NotMapped]
        public bool _ÄnderungDurchAnderesObjektVerursacht
        {
            get { return mÄnderungDurchAnderesObjektVerursacht; }
            set { mÄnderungDurchAnderesObjektVerursacht = value; }
        }


        private bool mÄnderungDurchSystemVerursacht;
        [NotMapped]
        public bool _ÄnderungDurchSystemVerursacht
        {
            get { return mÄnderungDurchSystemVerursacht; }
            set { mÄnderungDurchSystemVerursacht = value; }
        }

        #endregion

        #endregion



        private VMAdresse mAdresseVon;
        [NotMapped]
        public VMAdresse VonAdresse
        {
            get { return mAdresseVon; }
            // Stores the address and copies its ID, and its entity kind cast to int, into VonID
            // and VonKlasseID; null writes int.MinValue to both. For example, an address with ID
            // 42 gives VonID 42. The address object is not mapped, so after a load it is null
            // while VonID and VonKlasseID keep their stored values.
            set
            {
                mAdresseVon = value;

                if (value != null)
                {

                    this.VonID = value.ID;
                    this.VonKlasseID = (int)value.AttributEntität;

                }
                else
                {

                    this.VonID = int.MinValue;
                    this.VonKlasseID = int.MinValue;

                }

            }
        }

        private VMAdresse mAdresseNach;
        [NotMapped]
        public VMAdresse MitAdresse
        {
            get { return mAdresseNach; }
            // Same as VonAdresse, but fills NachID and NachKlasseID for the target end.
            set
            {
                mAdresseNach = value;

                if (value != null)
                {

                    this.NachID = value.ID;
                    this.NachKlasseID = (int)value.AttributEntität;

                }
                else
                {

                    this.NachID = int.MinValue;
                    this.NachKlasseID = int.MinValue;

                }

            }
        }


        [Column("verbindungid")]
        public System.Guid VerbindungID { get; set; }                // VerbindungID (Primary key)

        [Column("verbindungstypid")]
        public System.Guid VerbindungstypID { get; set; } // VerbindungstypID

        [Column("vonid")]
        public int VonID { get; set; } // VonID

        [Column("vonklasseid")]
        public int VonKlasseID { get; set; } // VonKlasseID

        [Column("nachid")]
        public int NachID { get; set; } // NachID

        [Column("nachklasseid")]
        public int NachKlasseID { get; set; } // NachKlasseID

        [Column("start")]
        public DateTime? Start { get; set; } // Start

        [Column("ende")]
        public DateTime? Ende { get; set; } // Ende

        [Column("bemerkungen")]
        public string Bemerkungen { get; set; } // Bemerkungen

        [StringLength(250), Required, Column("ersteller")]
        public string Ersteller { get; set; }

        [Column("erstelltam")]
        public DateTime ErstelltAm { get; set; }

        [StringLength(250), Column("letzteränderer")]
        public string LetzterÄnderer { get; set; }

        [Column("letzteänderungam")]
        public DateTime? LetzteÄnderungAm { get; set; }

        public virtual Cytanex.TimeSafeLeistungserfassung.Daten.Verbindungstyp Verbindungstyp { get; set; }


        public virtual ICollection<AttributWert> AttributWerteDB { get; set; }

        /// <summary>
        /// Starts AttributWerteDB empty, so AttributWerte and Aktualisiere can work on a new link
        /// without a null check.
        /// </summary>
        public Verbindung()
        {
            AttributWerteDB = new HashSet<AttributWert>();
        }
    }
}
