/*
 * Export settings for the Abacus export, stored in a file named abacus.config through
 * SpeicherbaresObjekt and made editable through their display attributes. Ziel hands the
 * configured file name to the export. The journal target and invoice number range required by
 * IExportKonfiguration are always null here. Members marked Browsable(false) stay hidden from a
 * property grid.
 */
using System;
using System.ComponentModel;
using Cytanex.EAP.Common;
using Cytanex.TimeSafe.FIBU.Common.Interfaces;
using System.IO;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    public class ExportKonfigurationAbacus : SpeicherbaresObjekt, IExportKonfiguration
    {
        #region Member

        /// <summary>
        /// This file name is passed to both Lesen and KompletterPfad, so reading and the displayed
        /// location refer to the same file.
        /// </summary>
        private const string mKonfigurationsDateiName = "abacus.config";

        string mXMLDateiname;
        string mKostenstelleNr;

        #endregion

        #region Konstruktoren

        public ExportKonfigurationAbacus()
            : base()
        {
            // The default target is 5531_TimeSafe.xml in the user's Personal (documents) folder;
            // the cost centre has no default and stays null.
            mXMLDateiname = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "5531_TimeSafe.xml");
        }

        #endregion

        #region Eigenschaften 

        /// <summary>
        /// The P0, P1 and P2 prefixes order the properties when a grid sorts by display name.
        /// </summary>
        [Description("Pfad und Dateiname der zu erstellenden Datei. Diese muss mit der Funktion 5531, XML Format in Abacus importiert werden!")]
        [DisplayName("P1 Dateiname der Export Datei.")]
        public string XMLDateiname
        {
            get { return mXMLDateiname; }
            set { mXMLDateiname = value; }
        }

        [Description("Konstante, die beim Export in das Element «Cost-Center» geschrieben wird.")]
        [DisplayName("P2 Kostenstellen-Nr.")]
        public string KostenstelleNr
        {
            get { return mKostenstelleNr; }
            set { mKostenstelleNr = value; }
        }
        #endregion

        #region ÖffentlicheMethoden

        /// <summary>
        /// Liest die aktuelle Konfiguration von Disk ein.
        /// </summary>
        public static ExportKonfigurationAbacus Lesen()
        {
            // Loads the stored settings through the generic base reader.
            return SpeicherbaresObjekt.Lesen<ExportKonfigurationAbacus>(mKonfigurationsDateiName);
        }

        #endregion

        #region IExportKonfiguration Members
        /// <summary>
        /// Ausgabe.
        /// </summary>
        [Browsable(false)]
        public string Ziel
        {
            // The export target equals XMLDateiname.
            get { return XMLDateiname; }
        }

        /// <summary>
        /// ZielBuchungsjournal.
        /// </summary>
        [Browsable(false)]
        public string ZielBuchungsjournal
        {
            get { return null; }
        }
        /// <summary>
        /// FakturaNummernkreisStart.
        /// </summary>
        [Browsable(false)]
        public int? FakturaNummernkreisStart
        {
            get { return null; }
        }

        /// <summary>
        /// FakturaNummernkreisEnde.
        /// </summary>
        [Browsable(false)]
        public int? FakturaNummernkreisEnde
        {
            get { return null; }
        }
        [Description("Speicherort dieser Konfiguration")]
        [DisplayName("P0 Konfigurationsdatei")]
        public string KonfigurationsDatei
        {
            get { return KompletterPfad(mKonfigurationsDateiName); }
        }

        #endregion

    }
}
