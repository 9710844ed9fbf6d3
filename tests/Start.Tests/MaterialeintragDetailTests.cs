/*
 * Checks that choosing a material type in the material entry detail view copies the type's prices,
 * income account and currency into a new entry. It also checks that the entry is then saved. The
 * constructor adds an active account and a material type named Schrauben. The test selects that
 * type through the view's `PropertyGrid` descriptor and type converter, the same path the grid
 * editor takes. Validation must first fail for the missing quantity, then pass once a quantity is
 * set, before the entry is saved. The saved row is then checked in the database after logout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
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
    /// Ein neuer Materialeintrag erhält im Detail seine Materialart aus der Liste der aktiven Materialarten; sie bringt
    /// Preise, Ertragskonto und Währung mit, und der Eintrag wird so gespeichert.
    /// </summary>
    public class MaterialeintragDetailTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public MaterialeintragDetailTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // Demo data is loaded only into an empty database; the account and the material type
            // below are inserted each time the class is constructed.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations")) == 0)
            {
                mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")));
            }
            mDatenbank.Wert("INSERT INTO tMasterAccounts (strAccountNo, strDesignation, tinType, aktiv) VALUES (@p0, @p1, 1, 1)", "3200", "Materialertrag");
            // The material type points at the newest account, with internal cost 2.5, external
            // cost 4 and currency 1; the test later compares against exactly these values.
            mDatenbank.Wert("INSERT INTO tMasterMaterials (lIncomeAccountID, lCurrencyID, strDesignation, decInternallyCosts, decExternallyCosts, bActive) VALUES ((SELECT MAX(lMasterAccountID) FROM tMasterAccounts), 1, @p0, 2.5, 4, 1)", "Schrauben");
        }

        [Fact]
        public void Materialart_AusDemFeld_BringtPreiseKontoUndWährung()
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
                    using (IGuiController lController = GuiControllerFactory.LiefereGuiController<TMaterialService>(lKontext))
                    using (MaterialeintragDetail lView = new MaterialeintragDetail())
                    {
                        // Creates the new entry through the controller for project 1.
                        TMaterialService lEintrag = (TMaterialService)lController.ErzeugeEintrag(lKontext.Speicher.Liefere<TProject>(1));
                        // The view is activated with the context before it gets its data source.
                        lView.Aktivieren(lKontext, null);
                        lView.SetzeDatenquelle(new List<TMaterialService> { lEintrag });

                        // Works on the descriptor of the `TMasterMaterial` property rather than on
                        // the entry directly, so the value goes through the view's own converter
                        // and setter.
                        PropertyDescriptor lFeld = Eintrag(lView.Controls.OfType<PropertyGrid>().Single(), nameof(TMaterialService.TMasterMaterial)).PropertyDescriptor;
                        // The converter's standard values are the material types the field offers;
                        // the one whose display text is Schrauben is taken, and `Single` fails the
                        // test if it is missing or appears twice.
                        TMasterMaterial lSchrauben = lFeld.Converter.GetStandardValues().Cast<TMasterMaterial>().Single(x => lFeld.Converter.ConvertToString(x) == "Schrauben");
                        lFeld.SetValue(lEintrag, lSchrauben);
                        // External cost 4 and internal cost 2.5 come from the chosen material
                        // type.
                        Assert.Equal(4m, lEintrag.DecExternallyCosts);
                        Assert.Equal(2.5m, lEintrag.DecInternallyCosts);

                        // Without a quantity the save rules must reject the entry with detail
                        // `Anzahl`.
                        MaterialeintragException lFehler = Assert.Throws<MaterialeintragException>(() => lController.PrüfeRegelnSpeichern(lEintrag));
                        Assert.Equal(MaterialeintragException.ExDetail.Anzahl, lFehler.Detail);

                        // Quantity 10 makes the rules pass and also identifies the saved row in
                        // the queries below.
                        lEintrag._Menge = 10;
                        lController.PrüfeRegelnSpeichern(lEintrag);
                        lKontext.Speicher.Speichere(false);
                        lView.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
            // Checked after logout: the saved row carries currency 1 and the newest account as
            // income account, both taken from the material type.
            Assert.Equal(1, Convert.ToInt32(mDatenbank.Wert("SELECT lCurrencyID FROM tMaterialServices WHERE decQuantity = 10")));
            Assert.Equal(mDatenbank.Wert("SELECT MAX(lMasterAccountID) FROM tMasterAccounts").ToString(), mDatenbank.Wert("SELECT lIncomeAccountID FROM tMaterialServices WHERE decQuantity = 10").ToString());
        }

        /// <summary>
        /// Walks up from the selected grid item to the root, then searches the root's children and
        /// their children, each child's children before the child itself; it returns the first item
        /// whose property has the given name, and `First` throws if there is none.
        /// </summary>
        private static GridItem Eintrag(PropertyGrid pRaster, string pName)
        {
            GridItem lWurzel = pRaster.SelectedGridItem;
            while (lWurzel.Parent != null)
            {
                lWurzel = lWurzel.Parent;
            }
            return lWurzel.GridItems.Cast<GridItem>().SelectMany(x => x.GridItems.Cast<GridItem>().Concat(new[] { x })).First(x => x.PropertyDescriptor?.Name == pName);
        }
    }
}
