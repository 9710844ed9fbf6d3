using System.Data;
using System.Windows.Forms;

namespace Cytanex.EAP.Client
{
    public static class FormHilfsFunktionen
    {
        public static void SetzeDatenBindung(ref BindingSource pBindung, DataSet pDsQuelle, string pTabellenName)
        {
            // Binding is suspended while DataSource and DataMember change. The source is set first,
            // so the new member is checked against the new source, never against the old one.
            pBindung.SuspendBinding();
            pBindung.DataSource = pDsQuelle;
            pBindung.DataMember = pTabellenName;
            pBindung.ResumeBinding();
        }

        public static void SetzeDatenBindung(BindingSource pBindung, DataTable pTabelle)
        {
            // Throws if the table is null; a table not in a DataSet passes a null source.
            SetzeDatenBindung(ref pBindung, pTabelle.DataSet, pTabelle.TableName);
        }
    }
}
