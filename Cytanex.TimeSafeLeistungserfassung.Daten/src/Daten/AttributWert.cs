/*
 * Holds one value of an additional attribute for one owning record, mapped to the AttributWert
 * table with one column per value kind and one nullable key per owner kind. The linked Attribut
 * decides which column and which owner navigation are in use. Wert and Entität dispatch on its
 * data type and entity class, and WertFormatiert turns the chosen value into display text using
 * the attribute's FormatString. Attribut must be set before any of these three is read; otherwise
 * a NullReferenceException is raised. Several list-interface members return fixed values and
 * ignore writes, and GuidID maps to the table key.
 */
#region Importe

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;


using Cytanex.TimeSafeLeistungserfassung;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

using Strings = Cytanex.TimeSafeLeistungserfassung.Properties.Strings;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [Table("AttributWert")]    
    public class AttributWert : IDatenObjektMitGuidID, IListenObjekt
    {
        #region Felder

        /// <summary>
        /// Backing fields for the two state flags below. They are not mapped, so they live only in
        /// memory and start as false on every loaded instance.
        /// </summary>
        private bool mAlsGelöschtMarkiert;
        private bool mIstNeu;

        #endregion

        #region Methoden

        /// <summary>
        /// Nothing to prepare; the object needs no setup beyond its properties.
        /// </summary>
        public void Initialisiere() {}

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Shows the raw WertZeichen column, not WertFormatiert, so for date, number or yes/no
        /// attributes it shows WertZeichen rather than the typed value. Writes are ignored.
        /// </summary>
        [NotMapped]
        public string DisplayMember
        {
            get => WertZeichen;
            set { }
        }

        /// <summary>
        /// Returns the owner navigation that matches the attribute's entity class. For example,
        /// KlasseAdapter.Wert Projekte returns Projekt, whatever the other five navigations hold.
        /// </summary>
        [NotMapped]
        public IZusätzlicheAttributDefinition Entität
        {
            get
            {
                if (Attribut == null) throw new NullReferenceException("Die Entität kann nur bestimmt werden, wenn das Attribut definiert ist!");

                switch (Attribut.KlasseAdapter.Wert)
                {
                    case AttributKlasse.Entität.Kontakte:
                        return Kontakt;

                    case AttributKlasse.Entität.Mitarbeiter:
                        return Mitarbeiter;

                    case AttributKlasse.Entität.Organisation:
                        return Organisation;

                    case AttributKlasse.Entität.Projekte:
                        return Projekt;

                    case AttributKlasse.Entität.Aktivität:
                        return Aktivität;

                    case AttributKlasse.Entität.Verbindung:
                        return Verbindung;

                    default:
                        throw new NotImplementedException(string.Format("Der Aufzählungstyp '{0}' wurde nicht behandelt!", Attribut.KlasseAdapter.Wert));
                }
            }

            // Uses as-casts, so an owner of the wrong type for the class stores null instead of
            // throwing. Only the navigation is set here; the key columns such as LProjectID are
            // not touched.
            set
            {
                if (Attribut == null) throw new NullReferenceException("Die Entität kann nur zugewiesen werden, wenn das Attribut definiert ist!");

                switch (Attribut.KlasseAdapter.Wert)
                {
                    case AttributKlasse.Entität.Kontakte:
                        Kontakt = value as TContact;
                        break;

                    case AttributKlasse.Entität.Mitarbeiter:
                        Mitarbeiter = value as TEmployee;
                        break;

                    case AttributKlasse.Entität.Organisation:
                        Organisation = value as TOrganization;
                        break;

                    case AttributKlasse.Entität.Projekte:
                        Projekt = value as TProject;
                        break;

                    case AttributKlasse.Entität.Aktivität:
                        Aktivität = value as TTask;
                        break;

                    case AttributKlasse.Entität.Verbindung:
                        Verbindung = value as Verbindung;
                        break;

                    default:
                        throw new NotImplementedException(string.Format("Der Aufzählungstyp '{0}' wurde nicht behandelt!", Attribut.KlasseAdapter.Wert));
                }
            }
        }

        /// <summary>
        /// Fixed at -1 because the row is keyed by a Guid, exposed through GuidID; writes are
        /// ignored.
        /// </summary>
        [NotMapped]
        public int ID
        {
            get => -1;
            set { }
        }

        /// <summary>
        /// Returns the object itself as its list entry.
        /// </summary>
        [NotMapped]
        public IListenObjekt Instanz => this;

        [NotMapped]
        public string LetzterÄnderer
        {
            get => null;
            set { }
        }

        /// <summary>
        /// Fixed at int.MinValue; writes are ignored.
        /// </summary>
        [NotMapped]
        public int ValueMember
        {
            get => int.MinValue;
            set { }
        }

        /// <summary>
        /// Maps between an untyped value and the typed column chosen by DatentypAdapter.Wert. All
        /// three text types share WertZeichen.
        /// </summary>
        [NotMapped]
        public virtual object Wert
        {
            get
            {
                switch (Attribut.DatentypAdapter.Wert)
                {
                    case AttributDatentyp.Datentyp.TextEinzeilig:
                    case AttributDatentyp.Datentyp.TextMehrzeilig:
                    case AttributDatentyp.Datentyp.TextLink:
                        return WertZeichen;

                    case AttributDatentyp.Datentyp.Datum:
                        return WertDatum;

                    case AttributDatentyp.Datentyp.JaNein:
                        return WertJaNein;

                    case AttributDatentyp.Datentyp.Ganzzahl:
                        return WertGanzzahl;

                    case AttributDatentyp.Datentyp.Dezimalzahl:
                        return WertDezimalzahl;

                    // A single choice stores the list element's ReferenzWert in WertGanzzahl, and
                    // reading returns that element's AnzeigeWert. For example, WertGanzzahl 3
                    // yields the AnzeigeWert of the element with ReferenzWert 3, or null if there
                    // is none. SingleOrDefault throws if two elements share that ReferenzWert.
                    case AttributDatentyp.Datentyp.AuswahlWertEinfach:
                        AttributAuswahlListeElement tElement = Attribut.AttributAuswahlListeElemente.SingleOrDefault(x => x.ReferenzWert == WertGanzzahl);
                        if (tElement == null) return null;
                        return tElement.AnzeigeWert;

                    default:
                        throw new NotImplementedException(string.Format("Der Datentyp '{0}' wurde nicht behandelt", Attribut.DatentypAdapter.Wert));
                }
            }

            // Each branch uses an as-cast, so a boxed value of another type clears the column to
            // null. For example, a boxed long assigned to a Ganzzahl attribute gives null, because
            // it is not an int?.
            set
            {
                switch (Attribut.DatentypAdapter.Wert)
                {
                    case AttributDatentyp.Datentyp.TextEinzeilig:
                    case AttributDatentyp.Datentyp.TextMehrzeilig:
                    case AttributDatentyp.Datentyp.TextLink:
                        WertZeichen = value as string;
                        break;

                    case AttributDatentyp.Datentyp.Datum:
                        WertDatum = value as DateTime?;
                        break;

                    case AttributDatentyp.Datentyp.JaNein:
                        WertJaNein = value as bool?;
                        break;

                    case AttributDatentyp.Datentyp.Ganzzahl:
                        WertGanzzahl = value as int?;
                        break;

                    case AttributDatentyp.Datentyp.Dezimalzahl:
                        WertDezimalzahl = value as decimal?;
                        break;

                    // Takes the reference number, not the display text. Reading Wert back
                    // therefore returns the element's AnzeigeWert rather than the number written.
                    case AttributDatentyp.Datentyp.AuswahlWertEinfach:
                        WertGanzzahl = value as int?;
                        break;

                    default:
                        throw new NotImplementedException(string.Format("Der Datentyp '{0}' wurde nicht behandelt", Attribut.DatentypAdapter.Wert));
                }
            }
        }

        /// <summary>
        /// Builds display text from the typed value and the attribute's FormatString. A missing
        /// value gives an empty string for date, yes/no and number types.
        /// </summary>
        [NotMapped]
        public virtual string WertFormatiert
        {
            get
            {
                switch (Attribut.DatentypAdapter.Wert)
                {
                    case AttributDatentyp.Datentyp.TextEinzeilig:
                    case AttributDatentyp.Datentyp.AuswahlWertEinfach:
                    case AttributDatentyp.Datentyp.TextMehrzeilig:
                    case AttributDatentyp.Datentyp.TextLink:
                        // Text and single-choice values go through Wert, so a choice shows its
                        // AnzeigeWert. A missing value here returns null, not an empty string.
                        return (Wert != null) ? Wert.ToString() : null;

                    case AttributDatentyp.Datentyp.Datum:
                        // A blank FormatString uses the default DateTime text; otherwise the
                        // custom format applies, e.g. "dd.MM.yyyy".
                        return (WertDatum != null) ?
                            ((string.IsNullOrWhiteSpace(Attribut.FormatString)) ?
                                WertDatum.ToString() : WertDatum.Value.ToString(Attribut.FormatString)) : string.Empty;

                    case AttributDatentyp.Datentyp.JaNein:
                        // True maps to the Strings.Ja resource and false to Strings.Nein.
                        return (WertJaNein != null) ? ((WertJaNein == true) ? Strings.Ja : Strings.Nein) : string.Empty;

                    case AttributDatentyp.Datentyp.Ganzzahl:
                        // Same scheme as the date case: the FormatString is applied to the
                        // unwrapped int, e.g. "N0".
                        return (WertGanzzahl != null) ?
                            ((string.IsNullOrWhiteSpace(Attribut.FormatString)) ?
                                WertGanzzahl.ToString() : ((int)WertGanzzahl).ToString(Attribut.FormatString)) : string.Empty;

                    case AttributDatentyp.Datentyp.Dezimalzahl:
                        return (WertDezimalzahl != null) ?
                            ((string.IsNullOrWhiteSpace(Attribut.FormatString)) ?
                                WertDezimalzahl.ToString() : ((decimal)WertDezimalzahl).ToString(Attribut.FormatString)) : string.Empty;

                    default:
                        throw new NotImplementedException(string.Format("Der Datentyp '{0}' wurde nicht behandelt", Attribut.Datentyp));
                }
            }
        }

        #endregion

        #region Datenbankfelder

        /// <summary>
        /// Table key, also exposed through GuidID.
        /// </summary>
        [Column("attributwertid")]
        public Guid AttributWertID { get; set; }

        /// <summary>
        /// Key of the defining Attribut.
        /// </summary>
        [Column("attributid")]
        public Guid Attributid { get; set; }

        /// <summary>
        /// First of the owner keys for contact, employee, organization, project and task, plus
        /// VerbindungID. The attribute's entity class decides which one belongs to the owner.
        /// </summary>
        [Column("lContactID")]
        public int? LContactID { get; set; }

        [Column("lEmployeeID")]
        public int? LEmployeeID { get; set; }

        [Column("lOrganizationID")]
        public int? LOrganizationID { get; set; }

        [Column("lProjectID")]
        public int? LProjectID { get; set; }

        [Column("wertdatum")]
        public DateTime? WertDatum { get; set; }

        [Column("wertganzzahl")]
        public int? WertGanzzahl { get; set; }

        [Column("wertzeichen")]
        public string WertZeichen { get; set; }

        [Column("wertdezimalzahl")]
        public decimal? WertDezimalzahl { get; set; }

        [Column("wertjanein")]
        public bool? WertJaNein { get; set; }

        [Column("lTaskID")]
        public int? LTaskID { get; set; }

        [Column("verbindungid")]
        public Guid? VerbindungID { get; set; }

        /// <summary>
        /// Navigation to the defining attribute. Its class and data type drive Entität, Wert and
        /// WertFormatiert.
        /// </summary>
        public virtual Attribut Attribut { get; set; }

        public virtual TOrganization Organisation { get; set; }

        public virtual TContact Kontakt { get; set; }

        public virtual TEmployee Mitarbeiter { get; set; }

        public virtual TProject Projekt { get; set; }

        public virtual TTask Aktivität { get; set; }

        public virtual Verbindung Verbindung { get; set; }

        #endregion

        #region Zusätzlich eingefügte Objekte durch das Codegenerierungstool

        /// <summary>
        /// Lets lists and bindings show the formatted value. This raises the same exceptions as
        /// WertFormatiert when Attribut is missing or the data type is unhandled.
        /// </summary>
        public override string ToString()
        {
            return WertFormatiert;
        }

        #endregion

        #region Zusätzlich eingefügte Objektdefinitionen durch das Codegenerierungstool

        /// <summary>
        /// In-memory marker; the property itself does not delete anything.
        /// </summary>
        [NotMapped]
        public bool _AlsGelöschtMarkiert
        {
            get => mAlsGelöschtMarkiert;
            set => mAlsGelöschtMarkiert = value;
        }

        /// <summary>
        /// In-memory marker for a newly created instance; not persisted.
        /// </summary>
        [NotMapped]
        public bool _IstNeu
        {
            get => mIstNeu;
            set => mIstNeu = value;
        }

        /// <summary>
        /// NotMapped an das entsprechende Datenbankobjekt weiterreichen
        /// </summary>
        [NotMapped]
        public Image _DatenObjektBild => Entität?._DatenObjektBild;

        /// <summary>
        /// Exposes AttributWertID under the name required by IDatenObjektMitGuidID.
        /// </summary>
        [NotMapped]
        public Guid GuidID
        {
            get => AttributWertID;
            set => AttributWertID = value;
        }

        /// <summary>
        /// No change timestamp is kept for attribute values; always null, and writes are ignored.
        /// </summary>
        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            get => null;
            set { }
        }

        #endregion
    }
}
