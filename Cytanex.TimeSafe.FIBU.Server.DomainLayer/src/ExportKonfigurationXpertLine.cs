using System;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common.Interfaces;
using Cytanex.TimeSafe.FIBU.Common;
using System.ComponentModel;
using System.IO;
using Cytanex.EAP.Common;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    /// <summary>
    /// Ihnalt einer Konfigurationsdatei für den Export nach Xpert.Line.
    /// </summary>
    public class ExportKonfigurationXpertLine : SpeicherbaresObjekt, IExportKonfiguration
    {
        /// <summary>
        /// Der Name der XML-Datei zum Speichern der Konfiguration.
        /// </summary>
        private const string mKonfigurationsDateiName = "XpertLine.config";

        #region Private Membervariablen

        /// <summary>
        /// Both file names default to the user's documents folder in the constructor; a stored
        /// configuration can replace them.
        /// </summary>
        private string mDateinameBuchungen;
        private string mDateinameJournal;
        /// <summary>
        /// These bounds are defaults that the stored configuration can override; null is allowed.
        /// </summary>
        private int? mFakturaNummernkreisStart = (int?)10453000;
        private int? mFakturaNummernkreisEnde = (int?)10472999;

        /// <summary>
        /// Archive PDFs are on by default.
        /// </summary>
        private bool mErstelleArchivDateien = true;

        #endregion

        #region Konstruktoren
        /// <summary>
        /// Instanziert ein Objekt dieser Klasse.
        /// </summary>
        public ExportKonfigurationXpertLine()
            : base()
        {
            // The date is not part of the stored name; it is added when Ziel is read.
            mDateinameBuchungen = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "LTTS.TXT");
            mDateinameJournal = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Journal.CSV");
        }
        #endregion


        /// <summary>
        /// Gibt den Speicherort dieser Konfiguration zurück. Get only.
        /// </summary>
        [Description("Speicherort dieser Konfiguration")]
        [DisplayName("P0 Konfigurationsdatei")]
        public string KonfigurationsDatei
        {
            // Only the file name is fixed here; the folder comes from KompletterPfad in the base
            // class.
            get { return (this.KompletterPfad(mKonfigurationsDateiName)); }
        }
        /// <summary>
        /// Dateiname der zu exportierende Datei.
        /// </summary>
        [DisplayName("P1 Dateiname der Export Datei.")]
        [Description("Pfad und Dateiname der zu erstellenden Datei für dem Import in Xpert.Line. An die Vorgabe wird das aktuelle Datum angehängt.")]
        public string DateinameBuchungen
        {
            get { return (mDateinameBuchungen); }
            set { mDateinameBuchungen = value; }
        }

        /// <summary>
        /// Dateiname Buchungsjournal
        /// </summary>
        [DisplayName("P2 Dateiname des Buchungsjournals.")]
        [Description("Pfad und Dateiname des Buchungsjournals. An die Vorgabe wird das aktuelle Datum angehängt.")]
        public string DateinameJournal
        {
            get { return (mDateinameJournal); }
            set { mDateinameJournal = value; }
        }

        /// <summary>
        /// Der erste Wert des Nummernkreises für die Fakturanummern.
        /// </summary>
        [Description("Die Fakturanummern in der TimeSafe Leistungserfassung dürfen nicht kleiner als dieser Wert sein.")]
        [DisplayName("P3 Start Nummernkreis Fakturanummern")]
        public int? FakturaNummernkreisStart
        {
            get { return (mFakturaNummernkreisStart); }
            set { mFakturaNummernkreisStart = value; }
        }
        /// <summary>
        /// Der letzte Wert des Nummernkreises für die Fakturanummern.
        /// </summary>
        [Description("Die Fakturanummern in der TimeSafe Leistungserfassung dürfen nicht grösser als dieser Wert sein.")]
        [DisplayName("P4 Ende Nummernkreis Fakturanummern")]
        public int? FakturaNummernkreisEnde
        {
            get { return (mFakturaNummernkreisEnde); }
            set { mFakturaNummernkreisEnde = value; }
        }

        /// <summary>
        /// Erstellt die PDF Dateien.
        /// </summary>
        [DisplayName("P5 Dateien für das Archiv erstellen")]
        [Description("Definiert, ob die Dateien für das Archiv auf dem Server erstellt werden sollen.")]
        public bool ErstelleArchivDateien
        {
            get { return (mErstelleArchivDateien); }
            set { mErstelleArchivDateien = value; }
        }

        /// <summary>
        /// Lädt die Konfigurationsdatei.
        /// </summary>
        /// <returns>Ein Konfigurationsobjekt.</returns>
        public static ExportKonfigurationXpertLine Lesen()
        {
            // Reads the stored settings from XpertLine.config through the base class.
            return (SpeicherbaresObjekt.Lesen<ExportKonfigurationXpertLine>(mKonfigurationsDateiName));
        }


        #region IExportKonfiguration Members

        /// <summary>
        /// Das relevante Ziel wenn noch Werte gesetzt werden müssen.
        /// </summary>
        [Browsable(false)]
        public string Ziel
        {
            // Each read adds the current date again, so two reads on either side of midnight give
            // different names.
            get { return (this.BildeDateiname(this.DateinameBuchungen)); }
        }
        /// <summary>
        /// Das relevante Ziel des Journals wenn noch Werte gesetzt werden müssen.
        /// </summary>
        [Browsable(false)]
        public string ZielBuchungsjournal
        {
            get 
            {
                return (this.BildeDateiname(DateinameJournal));
            }
        }

        #endregion



		/// <summary>
		/// Bildet den relevanten Dateinamen.
		/// </summary>
		/// <param name="pDateinameBenutzer">Der Name von der Benutzereinstellung.</param>
		/// <returns>Der relevante Dateiname.</returns>
		private string BildeDateiname(string pDateinameBenutzer)
		{
			// The user name needs a directory part; for a bare file name, DirectoryName is the
			// current working directory.
			FileInfo wFileInfo = new FileInfo(pDateinameBenutzer);

            // Example: C:\Export\LTTS.TXT becomes C:\Export\LTTS20240131.TXT when today is that
            // day.
            return (Path.Combine(wFileInfo.DirectoryName,
                Path.GetFileNameWithoutExtension(pDateinameBenutzer) + DateTime.Now.ToString("yyyyMMdd") + wFileInfo.Extension));
        }

    }

 }
