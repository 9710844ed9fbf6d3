/*
 * Holds the settings for an XML export split into three target files, for customers, documents and
 * payments, plus constants written into that export. Lesen returns defaults when no XML is given,
 * placing all three files in the user's personal folder, and otherwise deserializes the stored XML
 * into this type. Prüfe checks the three targets in a fixed order and throws a
 * BuchhaltungException at the first problem. The attributed properties are edited in a property
 * grid with localized names and descriptions, while the version strings are hidden from it.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.ComponentModel;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Overrides Prüfe from FIBUExportKonfiguration; the target properties are virtual and their
    /// fields protected, so a subclass can change how targets are stored.
    /// </summary>
    public class FIBUExportKonfigurationAbacusDEBIXMLV2018 : FIBUExportKonfiguration, IFIBUExportKonfiguration
    {
        #region Felder

        private bool mMWSTAbrechnungNachSaldosteuersatz;
        protected string mDateinameZielKunden;
        protected string mDateinameZielBelege;
        protected string mDateinameZielZahlungen;
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private string mMandantNr = string.Empty;
        /// <summary>
        /// Starts at ESR because the enum has no member with value 0, so the field's default value
        /// would not be a named member.
        /// </summary>
        protected ReferenztypWert mReferenztyp = ReferenztypWert.ESR;
        /// <summary>
        /// Defaults to true.
        /// </summary>
        private bool mExportiereZahlungskondition = true;
        /// <summary>
        /// Has no initializer, so it starts at Standard, the member with value 0.
        /// </summary>
        private ZahlungskonditionsArtWert mZahlungskonditionsArt;
        private string mEZVerfahren;

        /// <summary>
        /// Defaults come only from the field and property initializers; Lesen uses this constructor
        /// for its empty-XML result.
        /// </summary>
        public FIBUExportKonfigurationAbacusDEBIXMLV2018()
        {

        }

        #endregion


        #region Properties

        /// <summary>
        /// Browsable(false) hides these strings from the property grid, but they stay public with
        /// their own default per target file.
        /// </summary>
        [Browsable(false)]
        public string AbacusVersionKunden { get; set; } = "2019.00";

        [Browsable(false)]
        public string AbacusVersionBelege { get; set; } = "2018.00";

        [Browsable(false)]
        public string AbacusVersionZahlungen { get; set; } = "2013.00";

        #endregion


        #region Methoden

        /// <summary>
        /// For empty or whitespace XML only the three targets are set, in the folder returned for
        /// SpecialFolder.Personal; every other setting keeps its initializer default.
        /// </summary>
        public static FIBUExportKonfigurationAbacusDEBIXMLV2018 Lesen(string pXmlKonfiguration)
        {
            if (string.IsNullOrWhiteSpace(pXmlKonfiguration))
            {
                return
                  new FIBUExportKonfigurationAbacusDEBIXMLV2018
                  {
                      ZielKunden = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "1_Kunden_TimeSafeNachAbacus.xml"),
                      ZielBelege = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "2_Belege_TimeSafeNachAbacus.xml"),
                      ZielZahlungen = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "3_Zahlungen_TimeSafeNachAbacus.xml")
                  };
            }

            // Non-empty XML goes through the DeSerialisiere extension, so no defaults from the
            // branch above apply.
            return pXmlKonfiguration.DeSerialisiere<FIBUExportKonfigurationAbacusDEBIXMLV2018>();
        }

        /// <summary>
        /// The order decides which error is reported: customers first, then documents, then
        /// payments. The first failing check throws, so later targets go unchecked.
        /// </summary>
        public override void Prüfe()
        {
            PrüfeZielKunden();
            PrüfeZielBelege();
            PrüfeZielZahlungen();
        }

        /// <summary>
        /// A non-empty customer target must pass HilfsFunktionen.ExistiertVerzeichnis, or
        /// KonfigurationFehler8 is thrown.
        /// </summary>
        void PrüfeZielKunden()
        {
            // Leer ist erlaubt, falls nur Belege exportiert werden sollen!
            if (string.IsNullOrWhiteSpace(ZielKunden))
            {
                return;
            }

            if (HilfsFunktionen.ExistiertVerzeichnis(ZielKunden))
            {
                return;
            }

            // The cast gives the null argument a type, so the constructor overload with an
            // Exception parameter is chosen with no inner exception.
            throw new BuchhaltungException(BuchhaltungException.ExDetail.KonfigurationFehler8, (Exception)null);
        }

        /// <summary>
        /// Unlike the customer target, an empty document target throws KonfigurationFehler7; a
        /// non-empty one faces the same directory check.
        /// </summary>
        void PrüfeZielBelege()
        {
            if (string.IsNullOrWhiteSpace(ZielBelege))
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.KonfigurationFehler7, (Exception)null);
            }

            if (HilfsFunktionen.ExistiertVerzeichnis(ZielBelege))
            {
                return;
            }

            throw new BuchhaltungException(BuchhaltungException.ExDetail.KonfigurationFehler8, (Exception)null);
        }

        /// <summary>
        /// Follows the same rule as the document target: KonfigurationFehler7 when empty,
        /// KonfigurationFehler8 when the check fails.
        /// </summary>
        void PrüfeZielZahlungen()
        {
            if (string.IsNullOrWhiteSpace(ZielZahlungen))
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.KonfigurationFehler7, (Exception)null);
            }

            if (HilfsFunktionen.ExistiertVerzeichnis(ZielZahlungen))
            {
                return;
            }

            throw new BuchhaltungException(BuchhaltungException.ExDetail.KonfigurationFehler8, (Exception)null);
        }

        /// <summary>
        /// Each property carries a localized description and display name, given as a resource key
        /// and a German text.
        /// </summary>
        [LokalisiertesDescriptionAttribute("DescriptionAttributeSaldosteuersätze", "Erfolgt die MWST Abrechnung nach Pauschal-/Saldosteuersätzen?")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeSaldosteuersätze", "P03 MWST Abrechnung nach Pauschal/-Saldosteuersätzen")]
        public bool MWSTAbrechnungNachSaldosteuersatz
        {
            get
            {
                return mMWSTAbrechnungNachSaldosteuersatz;
            }
            set
            {
                mMWSTAbrechnungNachSaldosteuersatz = value;
            }
        }

        /// <summary>
        /// FileNameEditor lets the property grid open a file dialog; the path is stored as entered,
        /// and only Prüfe checks it.
        /// </summary>
        [Editor(typeof(FileNameEditor), typeof(UITypeEditor))]
        [LokalisiertesDescriptionAttribute("DescriptionAttributeDateiNameAbacusKunden", "Dateiname der XML-Exportdatei zur Erstellung von Kunden und Adressen in Abacus")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeDateiNameAbacusKunden", "P04 Dateiname der Kunden-Export Datei")]
        public virtual string ZielKunden
        {
            get
            {
                return mDateinameZielKunden;
            }
            set
            {
                mDateinameZielKunden = value;
            }
        }

        [Editor(typeof(FileNameEditor), typeof(UITypeEditor))]
        [LokalisiertesDescriptionAttribute("DescriptionAttributeDateiName", "Dateiname der XML-Exportdatei zur Erstellung von Belegen in Abacus")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeDateiNameAbacusBeleg", "P05 Dateiname der Beleg-Export Datei")]
        public virtual string ZielBelege
        {
            get
            {
                return mDateinameZielBelege;
            }
            set
            {
                mDateinameZielBelege = value;
            }
        }

        [Editor(typeof(FileNameEditor), typeof(UITypeEditor))]
        [LokalisiertesDescriptionAttribute("DescriptionAttributeDateiName", "Dateiname der XML-Exportdatei zur Erstellung von Zahlungen in Abacus")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeDateiNameAbacusZahlungen", "P06 Dateiname der Zahlungen-Export Datei")]
        public virtual string ZielZahlungen
        {
            get
            {
                return mDateinameZielZahlungen;
            }
            set
            {
                mDateinameZielZahlungen = value;
            }
        }

        /// <summary>
        /// Starts empty and is stored unchanged; Prüfe does not check it.
        /// </summary>
        [LokalisiertesDescriptionAttribute("DescriptionAttributeMandantNr", "Konstante, die beim Export in das Feld «Mandant» geschrieben wird.")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeMandantNrAbacusDebi", "P07 Abacus Mandant-Nr.")]
        public string MandantNr
        {
            get { return mMandantNr; }
            set { mMandantNr = value; }
        }

        /// <summary>
        /// Reads and writes the protected mReferenztyp, so a subclass that overrides the property
        /// can still reach the stored value.
        /// </summary>
        [LokalisiertesDescriptionAttribute("DescriptionAttributeReferenztyp", "Konstanter Referenztyp, welcher beim Export in das Feld «PaymentReferenceLineType» geschrieben wird.")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeReferenztyp", "P08 Referenztyp")]
        public virtual ReferenztypWert Referenzttyp
        {
            get { return mReferenztyp; }
            set { mReferenztyp = value; }
        }

        [LokalisiertesDescriptionAttribute("DescriptionAttributeAbacusExportiereZahlungskondition", "Soll die Zahlungskondition exportiert werden?")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeAbacusExportiereZahlungskondition", "P09 Zahlungskondition exportieren")]
        public bool ExportiereZahlungskondition
        {
            get { return mExportiereZahlungskondition; }
            set { mExportiereZahlungskondition = value; }
        }

        /// <summary>
        /// Starts at Standard; the three possible kinds are the members of
        /// ZahlungskonditionsArtWert below.
        /// </summary>
        [LokalisiertesDescriptionAttribute("DescriptionAttributeAbacusZahlungskonditionsArt", "Zahlungskonditions-Art für den Export: Standard (eine Zahlungskondition, 3 Skontostufen), Teilzahlungen (mehrere Zahlungskonditionen, jeweils eine Skontostufe), Kombination (Gesamtzahlungskondition oder Teilzahlungskonditionen)")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeAbacusZahlungskonditionsArt", "P10 Zahlungskonditions-Art")]
        public ZahlungskonditionsArtWert ZahlungskonditionsArt
        {
            get { return mZahlungskonditionsArt; }
            set { mZahlungskonditionsArt = value; }
        }

        /// <summary>
        /// Null by default, and Prüfe does not check it.
        /// </summary>
        [LokalisiertesDescriptionAttribute("DescriptionAttributeAbacusEZVerfahren", "Konstanter Wert, welcher beim Export in das Feld «PaymentOrderProcedure» geschrieben wird. Wenn kein Wert definiert wird, werden die Abacus-Einstellungen verwendet.")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeAbacusEZVerfahren", "P11 EZ-Verfahren")]
        public string EZVerfahren
        {
            get { return mEZVerfahren; }
            set { mEZVerfahren = value; }
        }

        /// <summary>
        /// OffsetBelege and OffsetKunden are auto-properties that start at 0; this class only
        /// stores them and does not check them.
        /// </summary>
        [LokalisiertesDescriptionAttribute("DescriptionAttributeAbacusOffsetBelege", "Dieser Wert wird zu der TimeSafe-Rechnungsnummer addiert und bildet die Beleg-Nr. in Abacus. In Abacus kann ein Nummernkreis für die Belege definiert werden.")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeAbacusOffsetBelege", "P12 Offset Belege")]
        public int OffsetBelege { get; set; }

        [LokalisiertesDescriptionAttribute("DescriptionAttributeAbacusOffsetKunden", "Dieser Wert wird zu der TimeSafe-Kundennummer addiert und bildet die Adress- und Kundennummer in Abacus. In Abacus kann ein Nummernkreis für die Kunden definiert werden.")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeAbacusOffsetKunden", "P13 Offset Kunden")]
        public int OffsetKunden { get; set; }

        #endregion


        #region Enumerations
        /// <summary>
        /// Values are explicit, and none is 0, which is why mReferenztyp has an initializer.
        /// </summary>
        public enum ReferenztypWert
        {
            ESR = 1,
            QR = 2
        }

        /// <summary>
        /// Standard is 0, so a field of this type that is never assigned holds Standard.
        /// </summary>
        public enum ZahlungskonditionsArtWert
        {
            Standard = 0,
            Teilzahlungen = 1,
            Kombination = 2
        }
        #endregion

    }
}
