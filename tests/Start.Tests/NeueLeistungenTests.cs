/*
 * Creates new time and expense entries from one project-tree node through GUI controllers and
 * checks what they inherit from it. After logging admin in, both controllers are built on one
 * shared context. Node 2 of the demo data is loaded from that context and passed to ErzeugeEintrag
 * of each controller. The expense entry is then run through the save rules without an expense
 * type. Logout sits in finally.
 */
using System;
using System.IO;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Neue Zeit- und Speseneinträge der Leistungserfassung entstehen zum gewählten Knoten des Projektbaums.
    /// </summary>
    public class NeueLeistungenTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public NeueLeistungenTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // The fixture is shared across the class, so the demo data is loaded only while no
            // organisation exists yet.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations")) == 0)
            {
                mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")));
            }
        }

        [Fact]
        public void NeueLeistung_ZurTätigkeitDesProjektbaums_TrägtTätigkeitUndProjekt()
        {
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    // Both controllers share this context, so the node loaded below belongs to the
                    // same context as the entries created from it.
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    using (IGuiController lZeit = GuiControllerFactory.LiefereGuiController<TTimeService>(lKontext))
                    using (IGuiController lSpesen = GuiControllerFactory.LiefereGuiController<TExpenseService>(lKontext))
                    {
                        // Knoten "Programmierung" (Tätigkeit 1) des Projekts P-001 aus den Demodaten
                        TStructure lKnoten = lKontext.Speicher.Liefere<TStructure>(2);

                        // The time entry takes the node's activity: TätigkeitsID must come out as
                        // 1.
                        TTimeService lZeiteintrag = (TTimeService)lZeit.ErzeugeEintrag(lKnoten);
                        Assert.Equal(1, lZeiteintrag.TätigkeitsID);

                        TExpenseService lSpeseneintrag = (TExpenseService)lSpesen.ErzeugeEintrag(lKnoten);
                        Assert.Equal("P-001", lSpeseneintrag.Projekt.StrProjectNo);
                        // The new expense entry has no expense type set, so the save rules must
                        // reject it with a SpeseneintragException whose Detail is KeineSpesenart.
                        SpeseneintragException lFehler = Assert.Throws<SpeseneintragException>(() => lSpesen.PrüfeRegelnSpeichern(lSpeseneintrag));
                        Assert.Equal(SpeseneintragException.ExDetail.KeineSpesenart, lFehler.Detail);
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
        }
    }
}
