using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Text;

namespace Cytanex.EAP.Common.Utilities
{
    /// <summary>
    /// Summary description for CsvImportExport.
    /// </summary>
    public class CsvImportExport
    {
        /// <summary>
        /// Provides basic CSV class members to import and export.
        /// </summary>
        public abstract class InternalBase
        {
            /// <summary>
            /// Default column separator.
            /// </summary>
            protected const char m_cDefaultSeparator = ';';
            /// <summary>
            /// Default charset for streams.
            /// </summary>
            protected const string m_strDefaultCharset = "ISO-8859-15";		// default charset for streams
            /// <summary>
            /// Path to file.
            /// </summary>
            protected string m_strFilePath;
            /// <summary>
            /// CSV content stream.
            /// </summary>
            protected Stream m_objStream;
            /// <summary>
            /// Determines if title row has to be used.
            /// </summary>
            protected bool m_bUseTitleRow;
            /// <summary>
            /// Separator character.
            /// </summary>
            protected char m_cSeparator = m_cDefaultSeparator;	// default separator
            /// <summary>
            /// Encoding format.
            /// </summary>
            protected Encoding m_objEncoding = Encoding.GetEncoding(m_strDefaultCharset);	// default encoding

            /// <summary>
            /// Create an instance.
            /// </summary>
            protected internal InternalBase()
            {
                // no constructor action
            }

            /// <summary>
            /// Create an instance (specify file path).
            /// </summary>
            protected internal InternalBase(string i_strFilePath)
            {
                // With both a path and a stream set, Import and Export use the stream and ignore
                // the path.
                m_strFilePath = i_strFilePath;
            }

            /// <summary>
            /// Create an instance (specify a stream).
            /// </summary>
            protected internal InternalBase(Stream i_objStream)
            {
                m_objStream = i_objStream;
            }

            /// <summary>
            /// Gets/sets the file path to CSV file.
            /// </summary>
            public string FilePath
            {
                get { return m_strFilePath; }
                set { m_strFilePath = value; }
            }

            /// <summary>
            /// Gets/sets the CSV stream.
            /// </summary>
            public Stream Stream
            {
                // A stream given to Import is read but not closed there; closing it stays with the
                // caller.
                get { return m_objStream; }
                set { m_objStream = value; }
            }

            /// <summary>
            /// Gets/sets the separator character used to separate CSV columns.
            /// (Default = ';')
            /// </summary>
            public char Separator
            {
                // Import regex-escapes the separator, so any character may be used.
                get { return m_cSeparator; }
                set { m_cSeparator = value; }
            }

            /// <summary>
            /// Gets/sets the Encoding of the CSV file.
            /// (Default = "ISO-8859-15")
            /// </summary>
            public Encoding Encoding
            {
                get { return m_objEncoding; }
                set { m_objEncoding = value; }
            }

            /// <summary>
            /// Gets/sets if the first data row should be used as title row
            /// or as data row.
            /// </summary>
            public bool UseTitleRow
            {
                get { return m_bUseTitleRow; }
                set { m_bUseTitleRow = value; }
            }
        }

        /// <summary>
        /// Import file or stream content in a System.Data.DataTable.
        /// </summary>
        public sealed class Import : InternalBase
        {
            /// <summary>
            /// Determines if empty lines have to be ingored.
            /// </summary>
            /// <remarks>Attention: This could cause trouble with possible PrimaryKey columns...</remarks>
            private bool m_bIgnoreEmptyLines;

            /// <summary>
            /// Create an instance.
            /// </summary>
            public Import()
                : base()
            {
            }

            /// <summary>
            /// Create an instance.
            /// </summary>
            public Import(string i_strFilePath)
                : base(i_strFilePath)
            {
            }

            /// <summary>
            /// Create an instance.
            /// </summary>
            public Import(Stream i_objStream)
                : base(i_objStream)
            {
            }

            /// <summary>
            /// Gets/sets if empty lines have to be ignored.
            /// </summary>
            /// <remarks>Attention: This could cause trouble with possible PrimaryKey columns...</remarks>
            public bool IgnoreEmptyLines
            {
                get { return m_bIgnoreEmptyLines; }
                set { m_bIgnoreEmptyLines = value; }
            }

            /// <summary>
            /// Read CSV file/stream into a System.Data.DataTable instance.
            /// </summary>
            /// <returns>System.Data.DataTable instance.</returns>
            public DataTable GetDataTable()
            {
                FileStream objFileStream;
                StreamReader objStreamReader;

                // try to open specified file
                // if a file is specified
                if (m_objStream == null)
                {
                    // The file is only opened for reading with FileShare.Read, so other readers
                    // may open it at the same time.
                    objFileStream = File.Open(m_strFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                    objStreamReader = new StreamReader(objFileStream, m_objEncoding);
                }
                else
                {
                    objFileStream = null;
                    objStreamReader = new StreamReader(m_objStream, m_objEncoding);
                }

                // this regex is a bit tricky, because the separator can be escaped with double quotes 
                // but the double quotes will also escape the --> separator /<-- 
                // hint: this is a lookahead expression...
                String strRegEx = Regex.Escape(m_cSeparator.ToString()) + @"(?=(?:[^""]*""[^""]*"")*(?![^""]*""))";
                // A separator only matches when an even number of quotes follows it up to the end
                // of the line, which means it lies outside a quoted section. Example: a;"b;c";d
                // splits into a, "b;c" and d.
                Regex objParser = new Regex(strRegEx, RegexOptions.Multiline | RegexOptions.Compiled);

                StringCollection objColValues = new StringCollection();
                DataTable dt = new DataTable();

                int i = 0;

                bool bRead = true;

                while (bRead)
                {
                    StringBuilder objSBuilder = new StringBuilder();

                    // A record ends only at CR immediately followed by LF, or at end of input. A
                    // lone LF or CR stays in the record, so quoted fields may hold line breaks,
                    // and a file with LF-only endings is read as one record.
                    int intInput = 0;
                    int intOldInput;
                    do
                    {
                        intOldInput = intInput;
                        intInput = objStreamReader.Read();

                        // Read returns -1 at the end. Because the test is <= 0, a NUL character
                        // also ends reading.
                        if (intInput <= 0)
                        {
                            bRead = false;
                            break;
                        }

                        objSBuilder.Append((char)intInput);
                    }
                    while (intOldInput != 13 || intInput != 10);

                    string strCsvLine = objSBuilder.ToString();
                    // Removes the CRLF terminator and any further trailing CR or LF characters.
                    while (strCsvLine.EndsWith("\r") || strCsvLine.EndsWith("\n"))
                    {
                        strCsvLine = strCsvLine.Substring(0, strCsvLine.Length - 1);
                    }

                    // used to ignore emtpy strings (e.g. when the last read line contains no data
                    // or the csv contains an empty line inbetween...)
                    if (!m_bIgnoreEmptyLines || strCsvLine.Length > 0)
                    {
                        // split value containing strings by using a lookahead regex
                        // this will ensure, that separator chars inside double quotes are not
                        // used to split columns...
                        objColValues.Clear();
                        // After a final CRLF the last pass yields an empty line. Unless
                        // IgnoreEmptyLines is set, it becomes a row with one empty value.
                        foreach (string strValue in objParser.Split(strCsvLine))
                        {
                            objColValues.Add(ReadValue(strValue));
                        }

                        // create columns
                        if (i == 0)
                        {
                            // Columns come from the first processed line. Without a title row they
                            // are named by DataTable (Column1, Column2, ...). Duplicate titles
                            // make Columns.Add throw DuplicateNameException.
                            foreach (string strColumn in objColValues)
                            {
                                if (m_bUseTitleRow)
                                {
                                    dt.Columns.Add(strColumn);
                                }
                                else
                                {
                                    dt.Columns.Add();
                                }
                            }
                        }

                        // create row and add to datatable
                        if (i > 0 || !m_bUseTitleRow)
                        {
                            DataRow dr = dt.NewRow();
                            int j = 0;
                            foreach (string strCsvValue in objColValues)
                            {
                                // A row longer than the first line adds unnamed columns as needed;
                                // a shorter row leaves the remaining columns DBNull. Example: 3
                                // title columns and a 5-value row add two columns.
                                if (j > dt.Columns.Count - 1)
                                {
                                    // j grows by one per value, so this is always 1 when reached.
                                    int intAdditionalCols = j - dt.Columns.Count + 1;
                                    for (int r = 0; r < intAdditionalCols; r++)
                                    {
                                        dt.Columns.Add();
                                    }
                                }

                                dr[j] = strCsvValue;
                                j++;
                            }
                            dt.Rows.Add(dr);
                        }
                        // i counts every processed line, the title line included; skipped empty
                        // lines are not counted.
                        i++;
                    }
                }

                // close if file was used
                if (objFileStream != null)
                {
                    objStreamReader.Close();
                    objFileStream.Close();
                }

                return dt;
            }

            /// <summary>
            /// Read CSV value
            /// </summary>
            /// <param name="i_strValue">Raw value.</param>
            /// <returns>Final value.</returns>
            private string ReadValue(string i_strValue)
            {
                // Strips one leading and one trailing quote separately, then collapses doubled
                // quotes. Example: "a""b" becomes a"b. Spaces before the quote keep the quotes in
                // the value.
                string strReturn = i_strValue;
                // check if in _value_ double quotes are used, which have to be removed 
                if (strReturn.StartsWith("\""))
                {
                    strReturn = strReturn.Substring(1);
                }

                if (strReturn.EndsWith("\""))
                {
                    strReturn = strReturn.Substring(0, strReturn.Length - 1);
                }

                return strReturn.Replace("\"\"", "\"");
            }
        }

        /// <summary>
        /// Export System.Data.DataTable to CSV file or stream.
        /// </summary>
        public sealed class Export : InternalBase
        {
            /// <summary>
            /// New line.
            /// </summary>
            /// <remarks>Recommended by http://www.creativyst.com/Doc/Articles/CSV/CSV01.htm#FileFormat </remarks>
            private const string m_strNewline = "\r\n";

            /// <summary>
            /// Create an instance.
            /// </summary>
            public Export()
                : base()
            {
            }

            /// <summary>
            /// Create an instance.
            /// </summary>
            public Export(string i_strFilePath)
                : base(i_strFilePath)
            {
            }

            /// <summary>
            /// Create an instance.
            /// </summary>
            public Export(Stream i_objStream)
                : base(i_objStream)
            {
            }

            /// <summary>
            /// Write data table rows to CSV file or stream.
            /// </summary>
            /// <param name="i_dt">System.Data.DataTable which rows have to be exported.</param>
            public void WriteDataTable(DataTable i_dt)
            {
                FileStream objFileStream;
                StreamWriter objStreamWriter;

                // try to open / create specified file
                if (m_objStream == null)
                {
                    // File.Create overwrites an existing file.
                    objFileStream = File.Create(m_strFilePath);
                    objStreamWriter = new StreamWriter(objFileStream, m_objEncoding);
                }
                else
                {
                    objFileStream = null;
                    objStreamWriter = new StreamWriter(m_objStream, m_objEncoding);
                }

                // write titles
                if (m_bUseTitleRow)
                {
                    bool blnStart = true;
                    foreach (DataColumn dc in i_dt.Columns)
                    {
                        if (!blnStart)
                        {
                            objStreamWriter.Write(m_cSeparator);
                        }

                        // Column names are quoted by the same rules as values.
                        objStreamWriter.Write(PrepareValue(dc.ColumnName));

                        blnStart = false;
                    }

                    objStreamWriter.Write(m_strNewline);
                }

                // write content
                foreach (DataRow dr in i_dt.Rows)
                {
                    bool blnStart = true;
                    foreach (DataColumn dc in i_dt.Columns)
                    {
                        if (!blnStart)
                        {
                            objStreamWriter.Write(m_cSeparator);
                        }

                        // DBNull.ToString() is the empty string, so nulls are written as empty
                        // fields.
                        objStreamWriter.Write(PrepareValue(dr[dc].ToString()));

                        blnStart = false;
                    }

                    objStreamWriter.Write(m_strNewline);
                }

                objStreamWriter.Flush();

                // close if file was used
                if (objFileStream != null)
                {
                    objStreamWriter.Close();
                    objFileStream.Close();
                }
            }

            /// <summary>
            /// Write CSV value
            /// </summary>
            /// <param name="i_strValue">Raw value.</param>
            /// <returns>Final value.</returns>
            private string PrepareValue(string i_strValue)
            {
                // no illegal char sequences found, return raw value (contains NO separator; double quote and linebreaks)
                if (i_strValue.IndexOfAny(new Char[] { '\r', '\n', '\"', m_cSeparator }) < 0)
                {
                    // Other values are quoted, with CRLF and lone CR turned into LF and quotes
                    // doubled. Example: a;"b becomes "a;""b". Since Import only ends a record at
                    // CRLF, the embedded LF is read back inside the field.
                    return i_strValue;
                }

                // replace illegal chars and line breaks
                string strReturn = i_strValue.Replace(m_strNewline, "\n").Replace('\r', '\n').Replace("\"", "\"\"");

                // wrap value in double quotes and return string
                return '\"' + strReturn + '\"';
            }
        }
    }
}
