/*
 * Wraps a drag-and-drop data object so that items dragged from Outlook can be read as file names
 * and file contents. Only the string formats "FileGroupDescriptorW" and "FileContents" get special
 * answers; every other query and every SetData goes straight to the wrapped object. File names
 * come from parsing the raw descriptor bytes.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Liest aus Outlook gezogene Elemente: "FileGroupDescriptorW" liefert die Dateinamen aus dem
    /// FILEGROUPDESCRIPTORW, "FileContents" die Inhalte als MemoryStreams. Alle übrigen Formate gibt es vom
    /// ursprünglichen Datenobjekt.
    /// </summary>
    public class OutlookDataObject : IDataObject
    {
        // FILEGROUPDESCRIPTORW: UINT cItems, then cItems FILEDESCRIPTORW of 592 bytes each; the file name
        // (WCHAR[260]) starts at offset 72 of each descriptor.
        const int GrösseFileDescriptor = 592;
        const int OffsetDateiname = 72;
        const int LängeDateiname = 260;

        readonly IDataObject mDaten;

        public OutlookDataObject(IDataObject pDaten)
        {
            mDaten = pDaten;
        }

        public object GetData(string format)
        {
            switch (format)
            {
                case "FileGroupDescriptorW":
                    return LiefereDateinamen();
                case "FileContents":
                    MemoryStream lInhalt = mDaten.GetData("FileContents") as MemoryStream;
                    // Wraps the single stream in a one-element array; a missing or
                    // non-MemoryStream value gives null.
                    return lInhalt == null ? null : new[] { lInhalt };
                default:
                    return mDaten.GetData(format);
            }
        }

        /// <summary>
        /// Returns null when the wrapped object has no descriptor stream.
        /// </summary>
        string[] LiefereDateinamen()
        {
            MemoryStream lDescriptor = mDaten.GetData("FileGroupDescriptorW") as MemoryStream;
            if (lDescriptor == null)
            {
                return null;
            }
            byte[] lBytes = lDescriptor.ToArray();
            // The item count is the first 4 bytes, read in the platform byte order.
            int lAnzahl = BitConverter.ToInt32(lBytes, 0);
            string[] lNamen = new string[lAnzahl];
            for (int i = 0; i < lAnzahl; i++)
            {
                // Example: for the second item (i = 1), lStart = 4 + 592 + 72 = 668.
                int lStart = 4 + i * GrösseFileDescriptor + OffsetDateiname;
                // Reads 260 UTF-16 characters, i.e. 520 bytes.
                string lName = Encoding.Unicode.GetString(lBytes, lStart, LängeDateiname * 2);
                // Cuts the name at its first NUL; without one, all 260 characters are kept.
                lNamen[i] = lName.Substring(0, Math.Max(0, lName.IndexOf('\0') < 0 ? lName.Length : lName.IndexOf('\0')));
            }
            return lNamen;
        }

        /// <summary>
        /// autoConvert is ignored so that this overload also goes through the two special formats.
        /// </summary>
        public object GetData(string format, bool autoConvert) { return GetData(format); }
        /// <summary>
        /// Type-based requests skip the special formats.
        /// </summary>
        public object GetData(Type format) { return mDaten.GetData(format); }
        public bool GetDataPresent(string format) { return mDaten.GetDataPresent(format); }
        public bool GetDataPresent(string format, bool autoConvert) { return mDaten.GetDataPresent(format, autoConvert); }
        public bool GetDataPresent(Type format) { return mDaten.GetDataPresent(format); }
        public string[] GetFormats() { return mDaten.GetFormats(); }
        public string[] GetFormats(bool autoConvert) { return mDaten.GetFormats(autoConvert); }
        public void SetData(string format, bool autoConvert, object data) { mDaten.SetData(format, autoConvert, data); }
        public void SetData(string format, object data) { mDaten.SetData(format, data); }
        public void SetData(Type format, object data) { mDaten.SetData(format, data); }
        public void SetData(object data) { mDaten.SetData(data); }
    }
}
