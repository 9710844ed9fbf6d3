/*
 * Tests the e-invoice definition detail view without a database. Mocks supply a store that creates
 * empty definitions and a logged-in user, and Erzeuge builds a new definition from that context.
 * The detail view is bound to the definition in a shown form, the delivery format field is
 * switched in code, and ending the edit writes the change back. The assertions read format,
 * channel and configuration from the definition object itself.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Moq;
using Xunit;

namespace UserControls.Tests
{
    /// <summary>
    /// Eine neue E-Rechnungsdefinition (Einlieferformat 'Kein') öffnet im Detail; das im Feld gewählte Format kommt mit
    /// seinem Kommunikationskanal in die Definition und liefert die Einstellungen seines Anbieters.
    /// </summary>
    public class ERechnungsdefinitionDetailTests
    {
        [Fact]
        public void NeueDefinition_FormatPostFinanceGewählt_ErhältWebserviceUndDessenEinstellungen()
        {
            Mock<ISpeicher> lSpeicher = new Mock<ISpeicher>();
            // The lambda makes every call return a new definition instead of one shared object.
            lSpeicher.Setup(x => x.FügeHinzu<ERechnungsdefinition>()).Returns(() => new ERechnungsdefinition());
            Mock<IBenutzer> lBenutzer = new Mock<IBenutzer>();
            lBenutzer.Setup(x => x.LoginName).Returns("admin");
            Mock<IKontext> lKontext = new Mock<IKontext>();
            lKontext.Setup(x => x.Speicher).Returns(lSpeicher.Object);
            lKontext.Setup(x => x.AngemeldeterBenutzer).Returns(lBenutzer.Object);
            // The definition is created before the view and passed to it, so the assertions can
            // read the same instance the view edited.
            ERechnungsdefinition lDefinition = BcERechnungsdefinition.Erzeuge(lKontext.Object);

            using (Form lFenster = new Form())
            using (StammdatenERechnungsdefinitionDetail lDetail = new StammdatenERechnungsdefinitionDetail())
            {
                lFenster.Controls.Add(lDetail);
                lFenster.Show();
                lDetail.Aktivieren(lKontext.Object, null);
                lDetail.SetzeDatenquelle(new List<ERechnungsdefinition> { lDefinition });

                // The field is found by control name; Single() fails if the name is missing or
                // found twice.
                ComboBoxListenObjekt lFormat = lDetail.Controls.Find("mComboBoxEinlieferformat", true).OfType<ComboBoxListenObjekt>().Single();
                // The field takes the focus before its selection changes; BeendeBearbeiten then
                // ends editing, which should write the format back to the bound definition.
                lFormat.Focus();
                lFormat._SelektierteInstanz = ERechnungEinlieferformate.Instanz[ERechnungEinlieferformat.Konstanten.PostFinance_ybInvoiceV20];
                lDetail.BeendeBearbeiten();

                Assert.Equal(ERechnungEinlieferformat.Konstanten.PostFinance_ybInvoiceV20, lDefinition.EinlieferformatAdapter.Wert);
                Assert.Equal(ERechnungKommunikationskanal.Konstanten.WebService, lDefinition.KommunikationskanalAdapter.Wert);
                // The configuration XML is checked only for the text BillerUploadWebservice, which
                // shows that the settings of the format's provider were written into it.
                Assert.Contains("BillerUploadWebservice", lDefinition.KonfigurationXml);
            }
        }
    }
}
