using System;
using System.Data;
using static Cytanex.TimeSafe.FIBU.Common.Konstanten;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common.Interfaces;
using Cytanex.TimeSafe.FIBU.Common;
using System.IO;
using Cytanex.EAP.Common;
using System.ComponentModel;
using System.Xml.Serialization;
using Cytanex.TimeSafe.FIBU.Server.DomainLayer.Facades;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    /// <summary>
    /// Writes the DataSet unchanged as XML. It uses no master data and sets no range limits.
    /// </summary>
    internal class BcExportProviderTimeSafe : IExportProvider
    {
        private ExportKonfigurationTimeSafe mKonfiguration;

        /// <summary>
        /// Konstruktor des BcExportProviderTimeSafe
        /// Die Konfiguration wird aus dem jeweiligen File gelesen.
        /// </summary>
        public BcExportProviderTimeSafe()
        {
            // Every instance reads timesafe.config through SpeicherbaresObjekt.Lesen.
            mKonfiguration = ExportKonfigurationTimeSafe.Lesen();
        }

        #region IExportProvider Member

        /// <summary>
        /// Bezeichnung des ExportProviders.
        /// </summary>
        public string Bezeichnung
        {
            get { return "TimeSafe V3.8"; }
        }

        /// <summary>
        /// Gibt die Konfiguration zurück oder setzt diese.
        /// </summary>
        public IExportKonfiguration Konfiguration
        {
            get { return mKonfiguration; }
            // The setter casts; a configuration of another type throws InvalidCastException.
            set { mKonfiguration = (ExportKonfigurationTimeSafe)value; }
        }

        /// <summary>
        /// Exportiert die Daten.
        /// </summary>
        /// <param name="pBuchungssätze">DsFakturenZahlungen</param>
        /// <param name="pStammdaten">DsStammdaten</param>
        public void ExportiereDaten(DsFakturenZahlungen pBuchungssätze, DsStammdaten pStammdaten)
        {
            // The path is passed both as the target and as the standard name, so an existing file
            // is first renamed to an _old_ backup. IgnoreSchema writes only the data, with no XSD.
            pBuchungssätze.WriteXml(FacExport.ExportDateiNameSetzen(mKonfiguration.XMLDateiname,mKonfiguration.XMLDateiname), XmlWriteMode.IgnoreSchema);
        }

        #endregion
    }

    /// <summary>
    /// Configuration for the TimeSafe XML export. It is persisted through SpeicherbaresObjekt under
    /// the name timesafe.config.
    /// </summary>
    public class ExportKonfigurationTimeSafe : SpeicherbaresObjekt, IExportKonfiguration
    {
        #region Felder für alle Export- und Importkonfigurationen

        // Dateiname des Konfigurationsfiles
        private const string mKonfigurationsDateiName = "timesafe.config";

        // Dateiname der Exportdatei.
        private string mXMLDateiname;

        #endregion

        /// <summary>
        /// Konstruktor für die Konfiguration.
        /// </summary>
        public ExportKonfigurationTimeSafe()
        {
            // The default is TimeSafeFIBUExport.xml in the user's Personal folder. A value read
            // from the file takes its place.
            mXMLDateiname = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal),"TimeSafeFIBUExport.xml");
        }

        /// <summary>
        /// Dateiname der zu exportierenden Datei.
        /// </summary>
        [Description("Pfad und Dateiname der zu erstellenden Datei.")]
        [DisplayName("P1 Dateiname der Export Datei.")]
        public string XMLDateiname
        {
            get { return mXMLDateiname; }
            set { mXMLDateiname = value; }
        }

        /// <summary>
        /// Liest aus der Konfigurationsdatei und gibt diese zurück.
        /// </summary>
        /// <returns></returns>
        public static ExportKonfigurationTimeSafe Lesen()
        {
            return ExportKonfigurationTimeSafe.Lesen<ExportKonfigurationTimeSafe>(mKonfigurationsDateiName);
        }

        /// <summary>
        /// Speicherort der gewählten Exportdatei.
        /// </summary>
        [Browsable(false)]
        public string Ziel
        {
            get { return XMLDateiname; }
        }

        /// <summary>
        /// Speicherort der zurückspielbaren Exportbelege.
        /// </summary>
        [Browsable(false)]
        public string ZielBuchungsjournal
        {
            // This format produces no journal that can be read back, so there is never a target
            // for one.
            get { return null; }
        }

        /// <summary>
        /// Startnummer des Fakturanummernkreises.
        /// </summary>
        [Browsable(false)]
        public int? FakturaNummernkreisStart
        {
            get
            {
                // No lower bound, so PrüfeFakturaNummernkreis skips the check for this format.
                return null;
            }
        }

        /// <summary>
        /// Endnummer des Fakturanummernkreises.
        /// </summary>
        [Browsable(false)]
        public int? FakturaNummernkreisEnde
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Name der Konfigurationsdatei
        /// </summary>
        [Description("Speicherort dieser Konfiguration")]
        [DisplayName("P0 Konfigurationsdatei")]
        public string KonfigurationsDatei
        {
            // The full path is resolved by KompletterPfad in the base class.
            get { return KompletterPfad(mKonfigurationsDateiName); }
        }
    }
}
