/*
 * Puts a label and a multi-select drop-down that opens on focus into a shown form, checks one of
 * the drop-down's two items, and focuses it so that the list opens. A message addressed to the
 * label is then passed through the application's message filters. The list has to close, and the
 * checked item has to stay checked.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Infragistics.Win;
using Xunit;

namespace UserControls.Tests
{
    /// <summary>
    /// Die beim Fokus aufgeklappte Mehrfachauswahl (wie Projektstatus in B1020/B1025) schliesst ein Klick ausserhalb der
    /// Liste; die angekreuzten Einträge bleiben.
    /// </summary>
    public class DropDownMehrfachAuswahlTests
    {
        [Fact]
        public void AutomatischAufgeklappt_KlickAusserhalb_SchliesstListeMarkierungBleibt()
        {
            using (Form lFenster = new Form())
            using (DropDownMehrfachAuswahl lAuswahl = new DropDownMehrfachAuswahl { _AutomatischAusklappen = true })
            {
                // Top = 100 moves the label away from the drop-down, so the message targets a
                // control outside it.
                Label lAusserhalb = new Label { Top = 100 };
                lAuswahl.CheckedListSettings.CheckBoxStyle = CheckStyle.CheckBox;
                lAuswahl.Items.Add("Aktiv", "Aktiv");
                lAuswahl.Items.Add("Intern", "Intern");
                lFenster.Controls.Add(lAusserhalb);
                lFenster.Controls.Add(lAuswahl);
                // The form is shown before Focus is called, because a control whose window is not
                // visible cannot take the focus.
                lFenster.Show();
                lAuswahl._MarkierteEinträge = new List<object> { "Aktiv" };
                lAuswahl.Focus();
                Assert.True(lAuswahl.DroppedDown);

                Message lKlick = Message.Create(lAusserhalb.Handle, 0x201, System.IntPtr.Zero, System.IntPtr.Zero);
                // FilterMessage runs only the registered message filters, so no message loop is
                // needed, and the closing has to come from a filter rather than from the label.
                Application.FilterMessage(ref lKlick);

                Assert.False(lAuswahl.DroppedDown);
                Assert.Equal(new List<object> { "Aktiv" }, lAuswahl._MarkierteEinträge);
            }
        }
    }
}
