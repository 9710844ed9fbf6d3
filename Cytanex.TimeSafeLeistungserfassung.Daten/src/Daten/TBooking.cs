using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    [Table("tBookings")]
    public class TBooking : IDatenObjekt, IGehörtZuMitarbeiter
    {
        private bool mIstNeu;

        /// <summary>
        /// Kann von Klassen, die dieses Interface verwenden, bei Bedarf zur Prüfung, ob die Objekte korrekt initialisiert wurden, verwendet werden.
        /// </summary>
        public void Initialisiere() { }

        /// <summary>
        /// Rückgabe des Primärschlüssels.
        /// </summary>
        [NotMapped]
        public int ID
        {
            get => LBookingID;
            set => LBookingID = value;
        }

        /// <summary>
        /// Der Benutzer (Login) der das Objekt ggf. zuletzt geändert hat.
        /// </summary>
        [NotMapped]
        public string LetzterÄnderer
        {
            get => null;
            set { }
        }

        /// <summary>
        /// Der Zeitpunkt, an dem das Objekt ggf. zuletzt geändert wurde.
        /// </summary>
        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            // The getter always returns null and the setter discards its value, so no change time
            // is kept for a booking.
            get => null;
            set { }
        }

        /// <summary>
        /// Spezifiziert, ob das Objekt als gelöscht markiert ist oder nicht.
        /// Achtung: Dieses Feld darf nicht in die Datenbank gespeichert werden (Entity Framework)!
        /// </summary>
        [NotMapped]
        public bool _AlsGelöschtMarkiert
        {
            // The getter always returns false and the setter discards its value, so a booking can
            // never be marked as deleted through this flag; removal has to go another way.
            get => false;
            set { }
        }

        /// <summary>
        /// Dieser Wert gibt an ob das Objekt erst in der Datenbank gespeichert werden muss.
        /// Achtung: Dieses Feld darf nicht in die Datenbank gespeichert werden (Entity Framework)!
        /// </summary>
        [NotMapped]
        public bool _IstNeu
        {
            get => mIstNeu;
            set => mIstNeu = value;
        }

        public TBooking()
        {
            // The log collection is created so that new bookings can take log entries before they
            // are saved.
            tBookingsLog = new HashSet<TBookingsLog>();
        }

        [Key]
        [Column("lBookingID")]
        public int LBookingID { get; set; }

        /// <summary>
        /// Foreign key for Mitarbeiter; keep it consistent with the navigation property, because
        /// Entity Framework resolves the relationship by this value.
        /// </summary>
        [Column("lEmployeeID")]
        public int LEmployeeID { get; set; }

        /// <summary>
        /// The whole DateTime is stored, so any time part is compared as well when bookings are
        /// matched by day.
        /// </summary>
        [Column("dtDate")]
        public DateTime DtDate { get; set; }

        public virtual ICollection<TBookingsLog> tBookingsLog { get; set; }

        public virtual TEmployee Mitarbeiter { get; set; }
    }
}
