using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace UserControls.Tests
{
    /// <summary>
    /// Eine in der Liste gewählte Gruppe wird einmal gemeldet; die folgenden Gruppen werden nicht auch noch gewählt und
    /// gemeldet.
    /// </summary>
    public class TaetigkeitsGruppenSelektionTests
    {
        [Fact]
        public void GruppeGewählt_WirdEinmalGemeldet()
        {
            TStructure lProjekt = new TStructure { StrDesignation = "Projekt" };
            lProjekt.TStructureParent = lProjekt;
            List<TStructure> lGruppen = new[] { "Planung", "Bau", "Abnahme" }
                .Select(x => new TStructure { StrDesignation = x, TStructureParent = lProjekt }).ToList();
            List<TStructure> lGemeldet = new List<TStructure>();

            using (Form lFenster = new Form())
            using (TätigkeitsGruppenSelektion lSelektion = new TätigkeitsGruppenSelektion())
            using (TextBox lAnderesFeld = new TextBox())
            {
                // Der Fokus steht im anderen Feld, nicht in der Suche: so filtert ihr Text die Liste nicht.
                lFenster.Controls.Add(lAnderesFeld);
                lFenster.Controls.Add(lSelektion);
                lFenster.Show();
                lSelektion._StrukturelementSelektiert += (s, e) => lGemeldet.Add(e.Strukturelement);
                lSelektion.LadeStrukturliste(lGruppen);

                UltraCombo lCombo = lSelektion.Controls.OfType<UltraCombo>().Single();
                lCombo.ActiveRow = lCombo.Rows.Cast<UltraGridRow>().ElementAt(1);

                Assert.Equal(new[] { "Bau" }, lGemeldet.Select(x => x.StrDesignation));
            }
        }
    }
}
