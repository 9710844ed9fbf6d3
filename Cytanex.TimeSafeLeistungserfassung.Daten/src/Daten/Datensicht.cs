/*
 * Maps a row of the Datensicht table to an Entity Framework entity and exposes it to lists through
 * IListenObjekt. Persisted columns are plain auto-properties. The [NotMapped] members are
 * computed: some are aliases of columns, some return fixed values and drop whatever is assigned,
 * and two pick list icons from KlasseID, IstPrivat and Ablage. The two underscore flags are held
 * only in private fields, so they last as long as the instance and are never saved. Initialisiere
 * has an empty body, so no call order is needed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Diagnostics;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
    {
    [DebuggerDisplay("Datensicht: {Bezeichnung} ")]
    [System.ComponentModel.DataAnnotations.Schema.Table("Datensicht")]
    public class Datensicht : IDatenObjektMitGuidID, IListenObjekt
        {
        #region Interne Variablen.

        /// <summary>
        /// Backing field for _AlsGelöschtMarkiert. Its property is [NotMapped], so the flag is
        /// never written to the table and is lost when the object is reloaded.
        /// </summary>
        private bool mAlsGelöschtMarkiert;

        /// <summary>
        /// Backing field for _IstNeu. Like the deletion flag, it lives only in memory.
        /// </summary>
        private bool mIstNeu;

        #endregion


        #region Enumerationen.

        /// <summary>
        /// The members are numbered from 1, so default(Speichermedium), which is 0, matches no
        /// named member.
        /// </summary>
        public enum Speichermedium
            {
            Datenbank = 1,
            Dateisystem = 2
            }

        #endregion


        #region Konstruktor


        #endregion


        #region Methoden.

        /// <summary>
        /// The body is empty, so calling this has no effect on a Datensicht.
        /// </summary>
        public void Initialisiere()
            {
            }
        #endregion


        #region Properties.

        /// <summary>
        /// Primary key. GuidID reads and writes this same value.
        /// </summary>
        [Key]
        [Column("datensichtid")]
        public System.Guid Datensichtid
            {
            get;
            set;
            }

        [Column("lEmployeeID")]
        public int LEmployeeID
            {
            get;
            set;
            }

        /// <summary>
        /// Entity Framework validation rejects a null value, or one longer than 500 characters,
        /// when the entity is saved.
        /// </summary>
        [Required]
        [StringLength(500)]
        [Column("bezeichnung")]
        public string Bezeichnung
            {
            get;
            set;
            }

        /// <summary>
        /// SymbolGross and SymbolKlein cast this value to AttributKlasse.Entität. Any value without
        /// a case there makes both getters throw.
        /// </summary>
        [Column("klasseid")]
        public int KlasseID
            {
            get;
            set;
            }

        [Column("position")]
        public int Position
            {
            get;
            set;
            }

        /// <summary>
        /// Only changes the icon when Ablage is Datenbank. In that case a private view gets the
        /// datensicht_privat icon for every class that checks it.
        /// </summary>
        [Column("istprivat")]
        public virtual bool IstPrivat
            {
            get;
            set;
            }

        /// <summary>
        /// Always Datenbank in this class. It is virtual, so the Dateisystem branches in the icon
        /// getters are reached only when a derived type overrides it.
        /// </summary>
        [NotMapped]
        public virtual Speichermedium Ablage
            {
            get => Datensicht.Speichermedium.Datenbank;
            }

        /// <summary>
        /// Shows Bezeichnung. The setter drops the value, so an assignment leaves the display text
        /// unchanged.
        /// </summary>
        [NotMapped]
        public string DisplayMember
            {
            get => this.Bezeichnung;
            
            set
                {
                }
            }

        /// <summary>
        /// Alias for Datensichtid. Writing it changes the key.
        /// </summary>
        [NotMapped]
        public Guid GuidID
            {
            get => this.Datensichtid;
            
            set => this.Datensichtid = value;
            }

        /// <summary>
        /// Always -1, and assignments are ignored. A Datensicht is identified by GuidID, not by an
        /// integer.
        /// </summary>
        [NotMapped]
        public int ID
            {
            get => -1;
            
            set
                {
                }
            }

        [NotMapped]
        public IListenObjekt Instanz
            {
            get => this;
            }

        /// <summary>
        /// This type keeps no record of changes, so both LetzterÄnderer and LetzteÄnderung always
        /// read null and drop any assignment.
        /// </summary>
        [NotMapped]
        public string LetzterÄnderer
            {
            get => null;
            set
                {
                }
            }

        [NotMapped]
        public DateTime? LetzteÄnderung
            {
            get => default(DateTime?);
            
            set
                {
                }
            }

        /// <summary>
        /// Chooses the 32-pixel icon from KlasseID. Example: KlasseID = Adressen, Ablage =
        /// Datenbank and IstPrivat = false gives aktivität_persönlicheansicht_32. With IstPrivat =
        /// true it gives datensicht_privat_32.
        /// </summary>
        [NotMapped]
        public System.Drawing.Image SymbolGross
            {
            get
                {
                // Kontakte, Mitarbeiter, Organisation and Projekte always get their fixed icon
                // here, whatever IstPrivat is.
                switch ((AttributKlasse.Entität)this.KlasseID)
                    {
                    case AttributKlasse.Entität.Kontakte:
                        return Properties.Resources.kontakt_32;

                    case AttributKlasse.Entität.Mitarbeiter:
                        return Properties.Resources.mitarbeiter_32;

                    case AttributKlasse.Entität.Organisation:
                        return Properties.Resources.organisation_32;

                    case AttributKlasse.Entität.Projekte:
                        return Properties.Resources.projekt_32;

                    case AttributKlasse.Entität.Adressen:
                        if (this.Ablage == Datensicht.Speichermedium.Datenbank)
                            if (this.IstPrivat)
                                return Properties.Resources.datensicht_privat_32;
                            else
                                return Properties.Resources.aktivität_persönlicheansicht_32;
                        else
                            return Properties.Resources.adressen_32;

                    case AttributKlasse.Entität.Aktivität:
                        if (this.Ablage == Datensicht.Speichermedium.Datenbank)
                            if (this.IstPrivat)
                                return Properties.Resources.datensicht_privat_32;
                            else
                                return Properties.Resources.aktivität_persönlicheansicht_32;
                        else
                            return Properties.Resources.aktivitätstyp_32;

                    // For Verbindung, every path that is not private ends at verbindung_32.
                    case AttributKlasse.Entität.Verbindung:
                        if (this.Ablage == Datensicht.Speichermedium.Datenbank)
                            if (this.IstPrivat)
                                return Properties.Resources.datensicht_privat_32;
                            else
                                return Properties.Resources.verbindung_32;
                        else
                            return Properties.Resources.verbindung_32;

                    // The exception message contains the raw KlasseID.
                    default:
                        throw new NotImplementedException(string.Format("Der Wert '{0}' wurde nicht behandelt!", KlasseID));
                    }
                }
            }

        /// <summary>
        /// Chooses the 16-pixel icon. Unlike SymbolGross, Projekte here also checks Ablage and
        /// IstPrivat, so a private Projekte view in the database gets datensicht_privat_16.
        /// </summary>
        [NotMapped]
        public System.Drawing.Image SymbolKlein
            {
            get
                {
                switch ((AttributKlasse.Entität)this.KlasseID)
                    {
                    case AttributKlasse.Entität.Kontakte:
                        return Properties.Resources.kontakt_16;

                    case AttributKlasse.Entität.Mitarbeiter:
                        return Properties.Resources.mitarbeiter_16;

                    case AttributKlasse.Entität.Organisation:
                        return Properties.Resources.organisation_16;

                    case AttributKlasse.Entität.Projekte:
                        if (this.Ablage == Datensicht.Speichermedium.Datenbank)
                            if (this.IstPrivat)
                                return Properties.Resources.datensicht_privat_16;
                            else
                                return Properties.Resources.projekt_16;
                        else
                            return Properties.Resources.projekt_16;

                    // For Adressen with Ablage Datenbank that is not private, this returns
                    // adressen_16. SymbolGross returns the persönlicheansicht icon in the same
                    // case.
                    case AttributKlasse.Entität.Adressen:
                        if (this.Ablage == Datensicht.Speichermedium.Datenbank)
                            if (this.IstPrivat)
                                return Properties.Resources.datensicht_privat_16;
                            else
                                return Properties.Resources.adressen_16;
                        else
                            return Properties.Resources.adressen_16;

                    case AttributKlasse.Entität.Aktivität:
                        if (this.Ablage == Datensicht.Speichermedium.Datenbank)
                            if (this.IstPrivat)
                                return Properties.Resources.datensicht_privat_16;
                            else
                                return Properties.Resources.aktivität_persönlicheansicht_16;
                        else
                            return Properties.Resources.aktivitätstyp_16;

                    case AttributKlasse.Entität.Verbindung:
                        if (this.Ablage == Datensicht.Speichermedium.Datenbank)
                            if (this.IstPrivat)
                                return Properties.Resources.datensicht_privat_16;
                            else
                                return Properties.Resources.verbindung_16;
                        else
                            return Properties.Resources.verbindung_16;

                    // Unhandled classes throw here just as they do in SymbolGross.
                    default:
                        throw new NotImplementedException(string.Format("Der Wert '{0}' wurde nicht behandelt!", KlasseID));
                    }
                }
            }

        /// <summary>
        /// Always int.MinValue, and assignments are ignored.
        /// </summary>
        [NotMapped]
        public int ValueMember
            {
            get => int.MinValue;
            
            set
                {
                }
            }

        /// <summary>
        /// Kept only in memory through mAlsGelöschtMarkiert.
        /// </summary>
        [NotMapped]
        public bool _AlsGelöschtMarkiert
            {
            get => this.mAlsGelöschtMarkiert;
            
            set => this.mAlsGelöschtMarkiert = value;
            }

        [NotMapped]
        public bool _IstNeu
            {
            get => this.mIstNeu;
            
            set => this.mIstNeu = value;
            }
        #endregion


        #region Navigationseigenschaften.

        /// <summary>
        /// Declared virtual so Entity Framework can replace it with a lazy-loading proxy.
        /// </summary>
        public virtual TEmployee Mitarbeiter
            {
            get;
            set;
            }

        /// <summary>
        /// Virtual navigation to the related fetch group, which Entity Framework loads on demand.
        /// </summary>
        public virtual DatensichtLazyLoadFetchGroup LayzLoadFetchGroup
            {
            get;
            set;
            }
        #endregion
    }
}
