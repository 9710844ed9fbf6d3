// Stand-in for Microsoft.Data.ConnectionUI (the Visual Studio data connection dialog, not served by
// any registry): a plain dialog in which the connection string is edited as text. Only the members
// that Cytanex.EAP.Client.DBVerbindungsDialog calls.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Data.ConnectionUI
{
    public class DataProvider
    {
        public static readonly DataProvider SqlDataProvider = new DataProvider();
    }

    public class DataSource
    {
        public static readonly DataSource SqlDataSource = new DataSource();
    }

    public class DataConnectionDialog
    {
        private readonly List<DataSource> mDataSources = new List<DataSource>();

        public string Title { get; set; }
        public string ConnectionString { get; set; }
        public ICollection<DataSource> DataSources { get { return mDataSources; } }
        public DataSource SelectedDataSource { get; private set; }
        public DataProvider SelectedDataProvider { get; private set; }

        public void SetSelectedDataProvider(DataSource pSource, DataProvider pProvider)
        {
            SelectedDataSource = pSource;
            SelectedDataProvider = pProvider;
        }

        public static DialogResult Show(DataConnectionDialog pDialog, IWin32Window pOwner)
        {
            using (Form fForm = new Form())
            {
                fForm.Text = pDialog.Title;
                fForm.Size = new Size(600, 130);
                fForm.StartPosition = FormStartPosition.CenterParent;
                TextBox fText = new TextBox { Dock = DockStyle.Top, Text = pDialog.ConnectionString ?? "" };
                Button fOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Left };
                Button fAbbrechen = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
                fForm.Controls.Add(fText);
                fForm.Controls.Add(fOK);
                fForm.Controls.Add(fAbbrechen);
                fForm.AcceptButton = fOK;
                fForm.CancelButton = fAbbrechen;
                DialogResult fErgebnis = fForm.ShowDialog(pOwner);
                if (fErgebnis == DialogResult.OK)
                {
                    // The typed text is taken as it stands, neither parsed nor tested, whereas the
                    // library's dialog builds the string from its provider's fields and can test
                    // the connection.
                    pDialog.ConnectionString = fText.Text;
                }
                return fErgebnis;
            }
        }
    }
}
