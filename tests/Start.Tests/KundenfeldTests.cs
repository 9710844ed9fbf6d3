/*
 * Checks that the customer field in a project's property grid asks for the customer wizard instead
 * of offering a list, and that a customer picked in a separate context becomes the project's
 * customer once the view's context is saved. The constructor loads the web client's demo data when
 * no organizations exist, so organization 1 is available. Eintrag climbs to the root of the
 * property grid's item tree, and Alle enumerates that tree so a row can be found by property name.
 * The test records every action the view requests and checks both the wizard request and the later
 * data-change request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Das Kundenfeld des Projektdetails öffnet den Kunden-Assistenten; der dort (in dessen Kontext) gewählte Kunde wird
    /// der Kunde des Projekts und mit ihm gespeichert.
    /// </summary>
    public class KundenfeldTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public KundenfeldTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // xUnit creates an instance per test, so the demo script runs only while the table is
            // still empty and is not run a second time.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations")) == 0)
            {
                // The script path is fixed relative to the directory returned by Datenbank.Wurzel.
                mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")));
            }
        }

        /// <summary>Die Zeile der Eigenschaft im Raster, wie der Benutzer sie sieht.</summary>
        private static GridItem Eintrag(PropertyGrid pRaster, string pName)
        {
            // The selected item is only a starting point. Climbing Parent until it is null reaches
            // the root, so a property in any category can be found, whichever row is selected.
            GridItem lWurzel = pRaster.SelectedGridItem;
            while (lWurzel.Parent != null)
            {
                lWurzel = lWurzel.Parent;
            }
            // Matches the descriptor's Name, not the displayed label. Category rows have no
            // descriptor and drop out through the null-conditional. First throws if the property
            // is absent.
            return Alle(lWurzel).First(x => x.PropertyDescriptor?.Name == pName);
        }

        private static IEnumerable<GridItem> Alle(GridItem pEintrag)
        {
            // Pre-order and lazy: the item itself first, then each child's whole subtree in turn.
            yield return pEintrag;
            foreach (GridItem lKind in pEintrag.GridItems)
            {
                foreach (GridItem lEintrag in Alle(lKind))
                {
                    yield return lEintrag;
                }
            }
        }

        [Fact]
        public void Kundenfeld_FordertAssistentenAn_UndGewählterKundeWirdMitDemProjektGespeichert()
        {
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    using (ProjektAllgemeines lView = new ProjektAllgemeines())
                    {
                        // The project lives in lKontext and is only given a name, which the final
                        // query uses to find its row.
                        TProject lProjekt = BcProjekt.ErzeugeProjekt(lKontext, null);
                        lProjekt.StrProjectName = "Kundenfeld";
                        // The view is activated with the same context that holds the project, then
                        // gets a one-element list as its data source.
                        lView.Aktivieren(lKontext, null);
                        lView.SetzeDatenquelle(new List<TProject> { lProjekt });
                        List<ViewAktionAngefordertEventArgs.AktionWert> lAktionen = new List<ViewAktionAngefordertEventArgs.AktionWert>();
                        // Records every requested action in order, so the wizard request can be
                        // checked as the only one so far and the data change as the last one
                        // later.
                        lView.FordertAktionAn += (q, a) => lAktionen.Add(a.Aktion);

                        PropertyDescriptor lFeld = Eintrag(lView.Controls.OfType<PropertyGrid>().Single(), "Kunde").PropertyDescriptor;
                        // Ohne Liste: sonst zeigt das Raster unter Mono die Liste statt des Knopfs des Assistenten.
                        Assert.False(lFeld.Converter.GetStandardValuesSupported());
                        UITypeEditor lEditor = (UITypeEditor)lFeld.GetEditor(typeof(UITypeEditor));
                        // Modal edit style makes the grid offer a button instead of a list.
                        // EditValue with a null context and provider stands in for pressing it,
                        // and the only effect checked is the single action request.
                        Assert.Equal(UITypeEditorEditStyle.Modal, lEditor.GetEditStyle(null));
                        lEditor.EditValue(null, null, lProjekt.Kunde);
                        Assert.Equal(ViewAktionAngefordertEventArgs.AktionWert.ZeigeKundenselektion, lAktionen.Single());

                        // Der Assistent wählt in seinem eigenen Kontext.
                        using (IKontext lAssistent = KontextFactory.Neu(WinUI.KontextDaten))
                        {
                            // Organization 1 is loaded in a separate context that is disposed
                            // right away. The view must take an object from another context and
                            // assign it to its project.
                            lView.SetzeSelektiertesObjekt(BcOrganisation.Liefere(lAssistent, 1), ViewAktionAngefordertEventArgs.AktionWert.ZeigeKundenselektion);
                        }
                        // After the selection, the view must request handling of a data change,
                        // and that request must come after the wizard request.
                        Assert.Equal(ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung, lAktionen.Last());
                        // Saving the view's context writes the new project together with its
                        // customer before the view is deactivated.
                        lKontext.Speicher.Speichere(false);
                        lView.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
            // Read after logout: the project row found by its name must reference organization 1.
            Assert.Equal(1, Convert.ToInt32(mDatenbank.Wert("SELECT lOrganizationID FROM tProjects WHERE strProjectName = @p0", "Kundenfeld")));
        }
    }
}
