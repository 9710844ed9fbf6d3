/*
 * Serves as the base for export settings. It holds the VAT accounting mode (agreed by default) and
 * the booking text prefix (default "@"), both editable in a property grid. It also exposes two
 * hidden flags with fixed values and an abstract Prüfe that each export type implements with its
 * own checks.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Cytanex.TimeSafeLeistungserfassung.Common;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public abstract class FIBUExportKonfiguration : Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IFIBUExportKonfiguration
    {
        /// <summary>
        /// Agreed VAT is the default; BcBuchungssatzHersteller.Erzeuge picks the booking builder
        /// from this value.
        /// </summary>
        protected Mehrwertsteuerverrechnung mArtDerMehrwertsteuerverrechnung = Mehrwertsteuerverrechnung.Vereinbart;
        private String mBuchungstextPräfix = "@";

        public FIBUExportKonfiguration()
        {
        }

        [LokalisiertesDescriptionAttribute("DescriptionAttributeArtDerMWSTVerrechnung", "Definieren Sie die Art der MWST Verrechnung. Bei vereinnahmter Verrechnung können nur Rechnungen verbucht werden, zu denen eine Zahlung existiert.")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeArtDerMWSTVerrechnung", "P1 Art der MWST Verrechnung")]
        public virtual Mehrwertsteuerverrechnung Mehrwertsteuerverrechnung { get { return this.mArtDerMehrwertsteuerverrechnung; } set { this.mArtDerMehrwertsteuerverrechnung = value; } }

        [LokalisiertesDescriptionAttribute("DescriptionAttributeBuchungspräfix", "Zu jeder Buchung wird automatisch ein Buchungstext erstellt: \"Präfix Kunde, [Z] Re Rechnungs-Nr.\"")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeBuchungspräfix", "P2 Buchungspräfix")]
        public virtual String BuchungstextPräfix { get { return mBuchungstextPräfix; } set { mBuchungstextPräfix = value; } }

        /// <summary>
        /// Fixed values: the setters ignore any assignment, so deserialisation cannot change them.
        /// </summary>
        [Browsable(false)]
        public virtual Boolean NurDatenOhneBelegNr { get => true; set {; } }

        /// <summary>
        /// Always false here; a subclass can override it to derive the value from its own settings.
        /// </summary>
        [Browsable(false)]
        public virtual Boolean MitKostenrechnung { get => false; set {; } }

        /// <summary>
        /// Each subclass supplies its own checks, throwing when a required setting is missing.
        /// </summary>
        public abstract void Prüfe();
    }
}
