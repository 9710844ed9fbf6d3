using System;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using System.IO;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System.ComponentModel;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Klasse die die Konfiguration für den FIBU Zahlungs und Rechnungsexport speichert.
    /// </summary>
    public class FIBUExportKonfigurationSage50FibuTAF: FIBUExportKonfigurationDateiExport, IFIBUExportKonfiguration
    {
        private bool mKostenträgerBuchung;

        #region Konstruktoren

        /// <summary>
        /// Instanziiert die Klasse und setzt die Properties auf Default Werte.
        /// </summary>
        public FIBUExportKonfigurationSage50FibuTAF()
        {
            // The default target is a file in the user's documents folder; a loaded configuration
            // may replace it.
            mDateinameZiel = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Sage50Fibu.taf");
        }

        #endregion

        #region Properties

       
        /// <summary>
        /// Ermittelt oder setzt die Kostenträgerbuchung Einstellung.
        /// </summary>
        [LokalisiertesDisplayName("DisplayNameAttributeKostenträgerBuchung07", "P07 Kostenträger Buchung")]
        [LokalisiertesDescription("DescriptionAttributeKostenträgerBuchung", "Soll eine Kostenträger Buchung mit dem Kostenträger der Projekte gemacht werden?")]
        public Boolean KostenträgerBuchung 
        {
            get => mKostenträgerBuchung;
            set => mKostenträgerBuchung = value;
        }

        /// <summary>
        /// Hidden from the property grid because it only mirrors KostenträgerBuchung and cannot be
        /// set on its own.
        /// </summary>
        [Browsable(false)]
        public override bool MitKostenrechnung
        {
            get => KostenträgerBuchung;
        }


        #endregion

        #region Statische Funktionen

        /// <summary>
        /// Erstellt einen neue FIBUExportKonfigurationSage50FibuTAF aus dem Xml String.
        /// </summary>
        /// <param name="pXMLKonfiguration">Der Xml String der Konfiguration.</param>
        /// <returns>Die eingelesene Konfiguration.</returns>
        public static FIBUExportKonfigurationSage50FibuTAF Lesen(string pXMLKonfiguration)
        {
            // An empty or blank configuration string yields the defaults instead of a
            // deserialisation error.
            if (String.IsNullOrWhiteSpace(pXMLKonfiguration))
                return new FIBUExportKonfigurationSage50FibuTAF();

            return pXMLKonfiguration.DeSerialisiere<FIBUExportKonfigurationSage50FibuTAF>();
        }


        #endregion
    }
}
