/*
 * Export settings for the Profitex export, stored as Profitex.config through SpeicherbaresObjekt.
 * BcExportProviderProfitex loads them via Lesen and writes to Ziel. Only the target file is
 * configurable; the journal target and invoice number range are always null.
 */
using System;
using System.ComponentModel;
using Cytanex.EAP.Common;
using Cytanex.TimeSafe.FIBU.Common.Interfaces;
using System.IO;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    public class ExportKonfigurationProfitex : SpeicherbaresObjekt, IExportKonfiguration
    {
        #region Member

        /// <summary>
        /// The same name feeds Lesen and KompletterPfad, so the displayed location is the file that
        /// is read.
        /// </summary>
        private const string mKonfigurationsDateiName = "Profitex.config";

        string mDateiname;

        #endregion

        #region Konstruktoren

        public ExportKonfigurationProfitex()
            : base()
        {
            // The default target is ProfitexFibu.csv in the user's Personal folder, held in
            // XMLDateiname.
            mDateiname = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ProfitexFibu.csv");
        }

        #endregion

        #region Eigenschaften 

        /// <summary>
        /// Editable path; Ziel returns it, and the exporter opens it for overwriting.
        /// </summary>
        [Description("Pfad und Dateiname der zu erstellenden Datei.")]
        [DisplayName("P1 Dateiname der Export Datei.")]
        public string XMLDateiname
        {
            get { return mDateiname; }
            set { mDateiname = value; }
        }

        #endregion

        #region ÖffentlicheMethoden

        /// <summary>
        /// Liest die aktuelle Konfiguration von Disk ein.
        /// </summary>
        public static ExportKonfigurationProfitex Lesen()
        {
            return SpeicherbaresObjekt.Lesen<ExportKonfigurationProfitex>(mKonfigurationsDateiName);
        }

        #endregion

        #region IExportKonfiguration Members
        /// <summary>
        /// Ausgabe.
        /// </summary>
        [Browsable(false)]
        public string Ziel
        {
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
        /// <summary>
        /// P0 puts this read-only entry before P1 when a grid sorts by display name.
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
