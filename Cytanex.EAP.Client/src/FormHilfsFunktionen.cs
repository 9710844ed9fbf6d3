using System.Data;
using System.Windows.Forms;

namespace Cytanex.EAP.Client
{
    public static class FormHilfsFunktionen
    {
        public static void SetzeDatenBindung(ref BindingSource pBindung, DataSet pDsQuelle, string pTabellenName)
        {
            // Binding is suspended while DataMember and DataSource change, so bound controls do
            // not react to an in-between state such as the new member against the old source.
            pBindung.SuspendBinding();
            pBindung.DataMember = pTabellenName;
            pBindung.DataSource = pDsQuelle;
            pBindung.ResumeBinding();
        }

        public static void SetzeDatenBindung(BindingSource pBindung, DataTable pTabelle)
        {
            // Throws if the table is null; a table not in a DataSet passes a null source.
            SetzeDatenBindung(ref pBindung, pTabelle.DataSet, pTabelle.TableName);
        }
    }
}
