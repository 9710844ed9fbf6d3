/*
 * Builds small project trees in memory and checks two rules of BcProjekt. IstVerschiebenMöglich
 * must refuse moving a group below its own grandchild but allow the reverse move. Verschiebe with
 * the same group as both source and target must leave the group under its old parent.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace DomainLayer.Tests
{
    /// <summary>
    /// Verschieben im Projektbaum (BcProjekt.IstVerschiebenMöglich): eine Gruppe nie unter eine ihrer eigenen Untergruppen oder unter sich selbst.
    /// </summary>
    public class ProjektstrukturTests
    {
        [Fact]
        public void Gruppe_laesst_sich_nicht_unter_ihre_Enkelgruppe_verschieben()
        {
            var lProjekt = new TProject();
            var lWurzel = new TStructure { TProject = lProjekt };
            // The root is given itself as parent, the shape these tests use for the top node of a
            // tree.
            lWurzel.TStructureParent = lWurzel;
            var lGruppe = new TStructure { TProject = lProjekt, TStructureParent = lWurzel };
            var lKind = new TStructure { TProject = lProjekt, TStructureParent = lGruppe };
            var lEnkel = new TStructure { TProject = lProjekt, TStructureParent = lKind };

            Assert.False(BcProjekt.IstVerschiebenMöglich(lGruppe, lEnkel));
            // The reverse move puts the grandchild under one of its ancestors, and that must be
            // allowed.
            Assert.True(BcProjekt.IstVerschiebenMöglich(lEnkel, lGruppe));
        }

        [Fact]
        public void Gruppe_auf_sich_selbst_verschoben_bleibt_an_ihrem_Platz()
        {
            var lProjekt = new TProject();
            var lWurzel = new TStructure { TProject = lProjekt };
            lWurzel.TStructureParent = lWurzel;
            var lGruppe = new TStructure { TProject = lProjekt, TStructureParent = lWurzel };

            // The first argument is null, and lGruppe is passed as both the moved group and the
            // target; the group must stay under the root.
            BcProjekt.Verschiebe(null, lGruppe, lGruppe);
            Assert.Same(lWurzel, lGruppe.TStructureParent);
        }
    }
}
