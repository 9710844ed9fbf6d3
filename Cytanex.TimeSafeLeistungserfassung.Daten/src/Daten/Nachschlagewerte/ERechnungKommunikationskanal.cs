using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Kanal, über welchen eine E-Rechnung eingeliefert wird.
    /// </summary>
    public partial class ERechnungKommunikationskanal : Nachschlagewert<ERechnungKommunikationskanal.Konstanten>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID. Der Code nennt den Kanal per E-Mail auch Mail, E_Mail und
        /// PDFDateiMailversand, den Webservice auch ElektronischerWebservice: gleiche Kanäle, gleiche ID.
        /// </summary>
        public enum Konstanten
        {
            EMail = 1,
            WebService = 2,
            Datei = 3,
            ElektronischerWebservice = WebService,
            PDFDateiMailversand = EMail,
            Mail = EMail,
            E_Mail = EMail,
        }

        public ERechnungKommunikationskanal(Konstanten pWert) : base(pWert) { }

        public ERechnungKommunikationskanal(int pID) : base(pID) { }

        public ERechnungKommunikationskanal(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }

        /// <summary>
        /// Liefert alle Einträge gemäss <see cref="Konstanten"/>.
        /// </summary>
        public static List<ERechnungKommunikationskanal> LiefereAlleEinträge()
        {
            return new List<ERechnungKommunikationskanal>(ERechnungKommunikationskanäle.Instanz);
        }
    }

    /// <summary>
    /// Alle Werte von <see cref="ERechnungKommunikationskanal"/>, je Konstante ein Objekt.
    /// </summary>
    public partial class ERechnungKommunikationskanäle : Nachschlageliste<ERechnungKommunikationskanal, ERechnungKommunikationskanal.Konstanten>
    {
        public static readonly ERechnungKommunikationskanäle Instanz = new ERechnungKommunikationskanäle();

        private ERechnungKommunikationskanäle() : base(pWert => new ERechnungKommunikationskanal(pWert)) { }
    }
}
