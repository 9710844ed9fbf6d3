/*
 * Shows the connection dialog limited to SQL Server and returns the user's choice, writing an
 * accepted connection string back through the ref parameter. When checking is on, the string is
 * tested by opening a connection. On failure the user may retry, which re-enters Anzeigen with the
 * failed string preset, or cancel, which returns Cancel and leaves the caller's string unchanged.
 */
using System;
using System.Windows.Forms;
using Microsoft.Data.ConnectionUI;
using System.Data.SqlClient;

namespace Cytanex.EAP.Client
{
    /// <summary>
    /// Hilfsklasse
    /// </summary>
    public class DBVerbindungsDialog
    {
        public static DialogResult Anzeigen(ref string pConnectionString, string pDialogTitel)
        {
            return Anzeigen(ref pConnectionString, pDialogTitel, true);
        }

        public static DialogResult Anzeigen(ref string pConnectionString, string pDialogTitel, bool pVerbindungPrüfen)
        {
            DataConnectionDialog dlg = new DataConnectionDialog();
            dlg.Title = pDialogTitel;
            dlg.DataSources.Add(DataSource.SqlDataSource);
            dlg.SetSelectedDataProvider(DataSource.SqlDataSource, DataProvider.SqlDataProvider);
            dlg.ConnectionString = pConnectionString;
            // The first open form, if there is one, becomes the dialog's owner; with no open forms
            // null is passed.
            Form pParentForm = null;
            if (Application.OpenForms.Count > 0)
            {
            	pParentForm = Application.OpenForms[0];
            }

            DialogResult dr = DataConnectionDialog.Show(dlg, pParentForm);
            if (dr == DialogResult.OK)
            {
            	SqlConnection conn = new SqlConnection(dlg.ConnectionString);
            	if (pVerbindungPrüfen)
            	{
            		bool fehler = false;
            		try
            		{
            			conn.Open();
            			// The flag is set only after Open succeeds, so despite its name true means
            			// the connection worked; any exception leaves it false.
            			fehler = true;
            			conn.Close();
            		}
            		catch (Exception)
            		{
            		}
            		
            		if (fehler)
            		{
            			pConnectionString = conn.ConnectionString;
            		}
            		else
            		{
            			dr = MessageBox.Show("Die ausgewählte Datenbank kann nicht verbunden werden! Versuchen Sie es noch einmal oder brechen Sie ab!", pDialogTitel, MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            			if (dr == DialogResult.OK)
            			{
            				pConnectionString = conn.ConnectionString;
            				// The nested call's result becomes the final result, so retries can
            				// repeat until a connection succeeds or the user cancels.
            				dr = Anzeigen(ref pConnectionString, pDialogTitel, pVerbindungPrüfen);
            			} else return dr;
            		}
            	} else
            	{
            		pConnectionString = conn.ConnectionString;
            	}
            }
            return dr;
        }
    }
}
