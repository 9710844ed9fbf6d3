/*
 * Holds the settings for this export: the target file path, which is shown in a property grid,
 * plus fixed answers for the IExportKonfiguration members the export doesn't use. Lesen restores a
 * stored instance through the inherited generic Lesen from sesamfibu.config.
 */
namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    using System.ComponentModel;
    using System.IO;
    using System;
    using Cytanex.EAP.Common;
    using Cytanex.TimeSafe.FIBU.Common.Interfaces;

    public class ExportKonfigurationSesamFibu : SpeicherbaresObjekt, IExportKonfiguration
    {
        private const string mKonfigurationsDateiName = "sesamfibu.config";

        private string mXMLDateiname;

        public ExportKonfigurationSesamFibu()
        {
            // The default target is SesamFibu.taf in the user's Personal folder, until a stored
            // configuration replaces it.
            mXMLDateiname = Path.Combine(	Environment.GetFolderPath(Environment.SpecialFolder.Personal) , "SesamFibu.taf");
        }


        [Description("Pfad und Dateiname der zu erstellenden Datei.")]
        [DisplayName("P1 Dateiname der Export Datei.")]
        public string XMLDateiname
        {
            get { return mXMLDateiname; }
            set { mXMLDateiname = value; }
        }


        
        #region IExportKonfiguration Members

        public static ExportKonfigurationSesamFibu Lesen()
        {
            return Lesen<ExportKonfigurationSesamFibu>(mKonfigurationsDateiName);
        }


        /// <summary>
        /// Browsable(false) hides these members from a property grid. Ziel returns the same path as
        /// XMLDateiname, while the journal target and the invoice number range are null.
        /// </summary>
        [Browsable(false)]
        public String Ziel
        {
            get { return XMLDateiname; } 
        }

        [Browsable(false)]
        public String ZielBuchungsjournal
        {
            get { return null;}
        }

        [Browsable(false)]
        public int? FakturaNummernkreisStart
        {
            get { return null; }
        }

        [Browsable(false)]
        public int? FakturaNummernkreisEnde
        {
            get { return null; }
        }

        /// <summary>
        /// The P0 and P1 prefixes order the two visible entries when the grid sorts by display
        /// name.
        /// </summary>
        [DisplayName("P0 Konfigurationsdatei")]
        [Description("Speicherort dieser Konfiguration")]
        public string KonfigurationsDatei
        {
            get { return KompletterPfad(mKonfigurationsDateiName); }
        }
        #endregion

    }
}
