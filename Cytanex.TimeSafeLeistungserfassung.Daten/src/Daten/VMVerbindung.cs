using System;
using System.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Präsentiert den von VonAdresse zu MitAdresse verlaufende Datenverbindung im Kundenmanager
    /// </summary>
    public class VMVerbindung : IVerbindung
    {
        /// <summary>
        /// Erstellt eine neue Instanz von der Klasse VMVerbindung
        /// </summary>
        /// <param name="pVerbindung">Zugrunde liegende Verbindung, die dargestellt werden soll</param>
        public VMVerbindung(Verbindung pVerbindung)
        { Verbindung = pVerbindung; }

        /// <summary>
        /// Ruft die eindeutige Guid ab oder legt diese fest
        /// </summary>
        public Guid GuidID { get { return Verbindung.GuidID; } set { Verbindung.GuidID = value; } }

        /// <summary>
        /// Ruft die zugrunde liegende Verbindung ab
        /// </summary>
        public Verbindung Verbindung { get; private set; }

        /// <summary>
        /// Ruft den Verbindungstyp ab oder legt diesen fest
        /// </summary>
        public Verbindungstyp Verbindungstyp { get => Verbindung?.Verbindungstyp; set => Verbindung.Verbindungstyp = value; }

        /// <summary>
        /// Ruft die Bezeichnung des Verbindungstyps ab
        /// </summary>
        public string VerbindungstypAlsText { get => Verbindung?.Verbindungstyp?.Bezeichnung; }

        /// <summary>
        /// Ruft den Start der Kontaktverbindung ab
        /// </summary>
        public DateTime? Start { get => Verbindung.Start; set => Verbindung.Start = value; }

        /// <summary>
        /// Ruft das Ende der Kontaktverbindung ab
        /// </summary>
        public DateTime? Ende { get => Verbindung.Ende; set => Verbindung.Ende = value; }

        /// <summary>
        /// Ruft die Bemerkungen zur Verbindung ab
        /// </summary>
        public string Bemerkungen { get => Verbindung.Bemerkungen; set => Verbindung.Bemerkungen = value; }

        /// <summary>
        /// Ruft ab, ob das Von-Objekt aktiv ist
        /// </summary>
        public bool? VonAktiv { get => Verbindung?.VonAdresse?.Aktiv; }

        /// <summary>
        /// Ruft ab, ob das Von-Objekt aktiv ist
        /// </summary>
        public string VonAktivAlsText { get => VonAktiv ?? true ? Strings.Ja : Strings.Nein; }

        /// <summary>
        /// Ruft ab, ob das Mit-Objekt aktiv ist
        /// </summary>
        public bool? MitAktiv { get => Verbindung?.MitAdresse?.Aktiv; }

        /// <summary>
        /// Ruft ab, ob das Mit-Objekt aktiv ist
        /// </summary>
        public string MitAktivAlsText { get => MitAktiv ?? true ? Strings.Ja : Strings.Nein; }

        /// <summary>
        /// Ruft die Von-Kundennummer ab
        /// </summary>
        public string VonKundenNr { get => Verbindung?.VonAdresse?.KundenNr; }

        /// <summary>
        /// Ruft die Mit-Kundennummer ab
        /// </summary>
        public string MitKundenNr { get => Verbindung?.MitAdresse?.KundenNr; }

        /// <summary>
        /// Ruft den Von-Kundennamen ab
        /// </summary>
        public string VonName { get => BildeName(Verbindung?.VonAdresse); }

        /// <summary>
        /// Ruft den Mit-Kundennamen ab
        /// </summary>
        public string MitName { get => BildeName(Verbindung?.MitAdresse); }

        /// <summary>
        /// Ruft die Von-Organisation ab
        /// </summary>
        public string VonOrganisation { get => Verbindung?.VonAdresse?.Organisation; }

        /// <summary>
        /// Ruft die Mit-Organisation ab
        /// </summary>
        public string MitOrganisation { get => Verbindung?.MitAdresse?.Organisation; }

        /// <summary>
        /// Ruft die Von-Adresslinie 1 ab
        /// </summary>
        public string VonAdresse1 { get => Verbindung?.VonAdresse?.Adresse1; }

        /// <summary>
        /// Ruft die Mit-Adressline 1 ab
        /// </summary>
        public string MitAdresse1 { get => Verbindung?.MitAdresse?.Adresse1; }

        /// <summary>
        /// Ruft die Von-Adresslinie 2 ab
        /// </summary>
        public string VonAdresse2 { get => Verbindung?.VonAdresse?.Adresse2; }

        /// <summary>
        /// Ruft die Mit-Adresslinie 2 ab
        /// </summary>
        public string MitAdresse2 { get => Verbindung?.MitAdresse?.Adresse2; }

        /// <summary>
        /// Ruft die Von-Postleitzahl ab
        /// </summary>
        public string VonPLZ { get => Verbindung?.VonAdresse?.PLZ; }

        /// <summary>
        /// Ruft die Mit-Postleitzahl ab
        /// </summary>
        public string MitPLZ { get => Verbindung?.MitAdresse?.PLZ; }

        /// <summary>
        /// Ruft den Von-Ort ab
        /// </summary>
        public string VonOrt { get => Verbindung?.VonAdresse?.Ort; }

        /// <summary>
        /// Ruft den Mit-Ort ab
        /// </summary>
        public string MitOrt { get => Verbindung?.MitAdresse?.Ort; }

        /// <summary>
        /// Ruft die Von-Land ab
        /// </summary>
        public string VonLand { get => Verbindung?.VonAdresse?.Land; }

        /// <summary>
        /// Ruft die Mit-Land ab
        /// </summary>
        public string MitLand { get => Verbindung?.MitAdresse?.Land; }

        /// <summary>
        /// Ruft die Von-Adresse als Text ab
        /// </summary>
        public string VonAdresseAlsText { get => BildeAdresse(Verbindung?.VonAdresse); }

        /// <summary>
        /// Ruft die Mit-Adresse als Text ab
        /// </summary>
        public string MitAdresseAlsText { get => BildeAdresse(Verbindung?.MitAdresse); }

        /// <summary>
        /// Ruft die Von-DatenbankID ab
        /// </summary>
        public int? VonDatenbankID { get => Verbindung?.VonAdresse?.ID; }

        /// <summary>
        /// Ruft die Mit-DatenbankID ab
        /// </summary>
        public int? MitDatenbankID { get => Verbindung?.MitAdresse?.ID; }

        /// <summary>
        /// Ruft den Von-Adresstyp ab
        /// </summary>
        public KundenTyp? VonAdressTyp { get => Verbindung?.VonAdresse?.AdressTyp; }

        /// <summary>
        /// Ruft den Mit-Adresstyp ab
        /// </summary>
        public KundenTyp? MitAdressTyp { get => Verbindung?.MitAdresse?.AdressTyp; }

        /// <summary>
        /// Ruft den Von- Adresstyp als Text ab
        /// </summary>
        public string VonAdressTypAlsText { get => Verbindung?.VonAdresse?.AdressTypAlsText; }

        /// <summary>
        /// Ruft den Mit- Adresstyp als Text ab
        /// </summary>
        public string MitAdressTypAlsText { get => Verbindung?.MitAdresse?.AdressTypAlsText; }

        /// <summary>
        /// Ruft ein Bild der Von Adresse ab
        /// </summary>
        public System.Drawing.Image VonBild { get => Verbindung.VonAdresse?._DatenObjektBild; }

        /// <summary>
        /// Ruft ein Bild des Mit Adresse ab
        /// </summary>
        public System.Drawing.Image MitBild { get => Verbindung.MitAdresse?._DatenObjektBild; }

        /// <summary>
        /// Legt die Von-Adresse fest
        /// </summary>
        /// <param name="pVonAdresse">Adresse, die festgelegt werden soll</param>
        public void SetzeVonAdresse(VMAdresse pVonAdresse) { Verbindung.VonAdresse = pVonAdresse; }

        /// <summary>
        /// Legt die Mit-Adresse fest
        /// </summary>
        /// <param name="pMitAdresse">Adresse, die festgelegt werden soll</param>
        public void SetzeMitAdresse(VMAdresse pMitAdresse) { Verbindung.MitAdresse = pMitAdresse; }

        /// <summary>
        /// Tauscht die Von- und Mit-Adresse
        /// </summary>
        public void TauscheVonMitAdresse()
        { (Verbindung.VonAdresse, Verbindung.MitAdresse) = (Verbindung.MitAdresse, Verbindung.VonAdresse); }

        /// <summary>
        /// Bildet die formatierte Anzeige des Kundennamens in Abhängigkeit von AdressTyp
        /// </summary>
        /// <param name="pVMAdresse">Verbindungsadresse, von dem die formatiert Anzeige gebildet werden soll</param>
        /// <returns>Eine formatierte Anzeige des Kundennamens in Abhängigkeit von AdressTyp</returns>
        private static string BildeName(VMAdresse pVMAdresse)
        {
            // With no address on this side, VonName or MitName show an empty string rather than
            // null. A view that sorts or compares by name therefore never sees null from here.
            if (pVMAdresse is null) { return string.Empty; }
            // The name text depends on AdressTyp. Adding a new KundenTyp member reaches the final
            // fallback here, but it reaches the exception in BildeAdresse, so both methods need to
            // be kept in step.
            switch (pVMAdresse.AdressTyp)
            {
                // Organisation, Kontakt and Undefiniert are the only types listed. Any other value
                // is handled by the return after the switch.
                case KundenTyp.Organisation:
                    {
                        // An organisation shows Bezeichnung only. Its own Organisation value is
                        // not appended, unlike for a contact.
                        return pVMAdresse.Bezeichnung;
                        
                    }
                case KundenTyp.Kontakt:
                    {
                        // An Organisation that is whitespace-only counts as missing, so a blank
                        // value never produces empty brackets like "X ( )".
                        if (!string.IsNullOrWhiteSpace(pVMAdresse.Organisation))
                        {
                            // The organisation is appended in brackets after the contact's name.
                            // For example, Bezeichnung "X" and Organisation "Y" give "X (Y)".
                            // Bezeichnung is not checked, so a null Bezeichnung gives " (Y)".
                            return pVMAdresse.Bezeichnung + " (" + pVMAdresse.Organisation + ")";
                            
                        }
                        else
                        {
                            // A contact without an organisation shows Bezeichnung alone, which may
                            // be null.
                            return pVMAdresse.Bezeichnung;
                        }
                    }
                case KundenTyp.Undefiniert:
                    {
                        // Undefiniert is handled like an organisation here and shows Bezeichnung
                        // alone. Unlike BildeAdresse, this method accepts this type without
                        // throwing.
                        return pVMAdresse.Bezeichnung;                        
                    }
            }
            // This is reached for enum values outside the three named members, since a KundenTyp
            // variable can hold any underlying integer. Those values also fall back to
            // Bezeichnung, so the name is always produced for a non-null address. The compiler
            // also requires this return because the switch has no default.
            return pVMAdresse.Bezeichnung;
        }

        /// <summary>
        /// Bildet die formatierte Anzeige der Kundenadresse in Abhängigkeit von AdressTyp
        /// </summary>
        /// <param name="pAdresse">Verbindungsadresse, von dem die formatiert Anzeige gebildet werden soll</param>
        /// <returns>Eine formatierte Anzeige des Kundennamens in Abhängigkeit von AdressTyp</returns>
        private static string BildeAdresse(VMAdresse pAdresse)
        {
            // A missing side gives an empty string instead of an exception. Only an address that
            // is present but of an unsupported type reaches the throw below.
            if (pAdresse is null) { return string.Empty; }
            switch (pAdresse.AdressTyp)
            {
                // Organisation is the only type whose address text is taken as one value without
                // changes.
                case KundenTyp.Organisation:
                    {
                        // Organisations use the Adresse text unchanged, with no separate name line
                        // added.
                        return pAdresse.Adresse;
                    }
                // A contact with an organisation still shows only its Bezeichnung on the first
                // line. The organisation appears in the address text only if AdresseOhneKundenName
                // contains it.
                case KundenTyp.Kontakt:
                    {
                        // For a contact, Bezeichnung goes on its own line above
                        // AdresseOhneKundenName, joined by Environment.NewLine ("\r\n" on .NET
                        // Framework). A display control needs multi-line support to show both
                        // parts.
                        return pAdresse.Bezeichnung + Environment.NewLine + pAdresse.AdresseOhneKundenName;
                    }
                // Undefiniert deliberately shares the default branch, so it is treated the same as
                // an unknown enum value and is rejected.
                case KundenTyp.Undefiniert:
                default:
                    {
                        // Reading VonAdresseAlsText or MitAdresseAlsText throws here for an
                        // Undefiniert address or any other type value. A caller that binds or
                        // reads those properties must only do so for organisations and contacts.
                        // BildeName, by contrast, never throws for these types. For a value
                        // outside the named members, string.Format writes the raw number into the
                        // message, for example 'Der Adresstyp '7' wird nicht unterstützt!'.
                        throw new NotSupportedException(string.Format("Der Adresstyp '{0}' wird nicht unterstützt!", pAdresse.AdressTyp));
                    }
            }
        }

        /// <summary>
        /// Führt bei der Kontaktverbindung vor Verarbeitung (speichern, etc.) eine Initialisierung durch
        /// </summary>
        public void Initialisiere()
        { }

        #region IDatenObjekt

        /// <summary>
        /// Ruft die Datenbank-ID ab oder legt diese fest
        /// </summary>
        public int ID { get { return Verbindung.ID; } set { Verbindung.ID = value; } }
        /// <summary>
        /// Ruft einen Wert ab, der angibt, ob das Objekt als 'zu löschen' markiert wurde, oder legt diesen fest
        /// </summary>
        public bool _AlsGelöschtMarkiert { get => (Verbindung as IDatenObjekt)._AlsGelöschtMarkiert; set => (Verbindung as IDatenObjekt)._AlsGelöschtMarkiert = value; }
        /// <summary>
        /// Ruft einen Wert ab, der angibt, ob es sich um ein neues Objekt handelt, oder legt diesen fest
        /// </summary>
        public bool _IstNeu { get => (Verbindung as IDatenObjekt)._IstNeu; set => (Verbindung as IDatenObjekt)._IstNeu = value; }

        #endregion IDatenObjekt

        #region IÄnderungsverfolgung

        /// <summary>
        /// Ruft den Ersteller des Objektes ab oder legt diesen fest
        /// </summary>
        public string Ersteller { get => Verbindung.Ersteller; set => Verbindung.Ersteller = value; }
        /// <summary>
        /// Ruft das Erstelldatum des Objektes ab oder legt dieses fest
        /// </summary>
        public DateTime ErstelltAm { get => Verbindung.ErstelltAm; set => Verbindung.ErstelltAm = value; }
        /// <summary>
        /// Ruft das Datum der letzten Änderung des Objektes ab oder legt dieses fest
        /// </summary>
        public DateTime? LetzteÄnderung { get => Verbindung.LetzteÄnderung; set => Verbindung.LetzteÄnderung = value; }
        /// <summary>
        /// Ruft den letzten Ändere des Objektes ab oder legt diesen fest
        /// </summary>
        public string LetzterÄnderer { get => Verbindung.LetzterÄnderer; set => Verbindung.LetzterÄnderer = value; }
        /// <summary>
        /// Ruft einen Wert ab, der anzeigt, dass die Änderung des Objektes durch ein anderes (Vater)Objekt verursacht wurde
        /// </summary>
        public bool _ÄnderungDurchAnderesObjektVerursacht { get => Verbindung._ÄnderungDurchAnderesObjektVerursacht; set => Verbindung._ÄnderungDurchAnderesObjektVerursacht = value; }
        /// <summary>
        /// Ruft einen Wert ab, der anzeigt, dass die Änderung des Objektes durch das System verursacht wurde
        /// </summary>
        public bool _ÄnderungDurchSystemVerursacht { get => Verbindung._ÄnderungDurchSystemVerursacht; set => Verbindung._ÄnderungDurchSystemVerursacht = value; }
        /// <summary>
        /// Ruft ab oder legt fest, wann das Vaterobjekt geändert wurde
        /// </summary>
        public DateTime? VaterObjektLetzteÄnderung
        { get => Verbindung.VaterObjektLetzteÄnderung; set => Verbindung.VaterObjektLetzteÄnderung = value; }

        /// <summary>
        /// Ruft ab oder legt fest, wer das Vaterobjekt zuletzt geändert hat
        /// </summary>
        public string VaterObjektLetzterÄnderer
        { get => Verbindung.VaterObjektLetzterÄnderer; set => Verbindung.VaterObjektLetzterÄnderer = value; }

        #endregion IÄnderungsverfolgung

        #region IZusätzlicheAttribute

        /// <summary>
        /// Ruft einen zusätzlichen Attributwert ab
        /// </summary>
        /// <param name="pAttributID">ID des gesuchten Attributwertes</param>
        /// <returns>Attributwert, falls das Attribut gefunden wurde</returns>
        public AttributWert LiefereAttributWert(Guid pAttributID)
        { return Verbindung.LiefereAttributWert(pAttributID); }

        /// <summary>
        /// Liefert einen formatierten Text des gesuchten Attributwert
        /// </summary>
        /// <param name="pAttributID">ID des gesuchten Attributwertes</param>
        /// <returns>Formatierten Attributwert, falls das Attribut gefunden wurde</returns>
        public string LiefereAttributWertFormatiert(Guid pAttributID)
        { return Verbindung.LiefereAttributWertFormatiert(pAttributID); }

        #endregion IZusätzlicheAttribute
    }
}
