/*
 * Holds the settings for the tab-separated text export that FIBUExportAnbieterBananaBHTXT writes,
 * on top of the file-target settings it inherits. The constructor points the inherited target at a
 * text file in the user's personal folder. Lesen returns such a default object for empty XML and
 * otherwise deserializes. The two flags decide whether the exporter fills the ExchangeRate column
 * from the currency factor and whether it opens the file after writing.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms.Design;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class FIBUExportKonfigurationBananaBHTXT : FIBUExportKonfigurationDateiExport, IFIBUExportKonfiguration
    {
        #region Felder

        bool mDateiNachExportAnzeigen;
        /// <summary>
        /// Starts true, so unless changed the exporter writes the currency's DecFactor as the
        /// exchange rate.
        /// </summary>
        bool mWechselkursAusTimeSafe = true;

        #endregion


        #region Konstruktoren

        public FIBUExportKonfigurationBananaBHTXT()
        {
            // Sets the inherited protected field directly; Lesen's empty-XML result relies on this
            // for its default target.
            mDateinameZiel = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "BananaBHFIBUExport.txt");
        }

        #endregion


        #region Methoden

        public static FIBUExportKonfigurationBananaBHTXT Lesen(string pXMLKonfiguration)
        {
            if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
            {
                return new FIBUExportKonfigurationBananaBHTXT();
            }
            else
            {
                return pXMLKonfiguration.DeSerialisiere<FIBUExportKonfigurationBananaBHTXT>();
            }
        }

        /// <summary>
        /// False by default; the exporter reads it only after the file has been closed
        /// successfully.
        /// </summary>
        [LokalisiertesDescriptionAttribute("DescriptionAttributeDateiNachExportAnzeigen", "Soll die erzeugte Datei nach dem Export angezeigt werden?")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeBananaBHDateiNachExportAnzeigen", "P07 Datei nach Export anzeigen")]
        public bool DateiNachExportAnzeigen
        {
            get
            {
                return mDateiNachExportAnzeigen;
            }
            set
            {
                mDateiNachExportAnzeigen = value;
            }
        }

        [LokalisiertesDescriptionAttribute("DescriptionAttributeBananaBHWechselkursAusTimeSafe", "Soll der Wechselkurs aus TimeSafe genommen werden?")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeBananaBHWechselkursAusTimeSafe", "P08 Wechselkurs aus TimeSafe")]
        public bool WechselkursAusTimeSafe
        {
            get
            {
                return mWechselkursAusTimeSafe;
            }
            set
            {
                mWechselkursAusTimeSafe = value;
            }
        }
        #endregion
    }
}
