using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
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
    /// Im Detail einer Aktivität (TerminAllgemeines) öffnet "Zuständig" die Mitarbeiterselektion; der gewählte
    /// Mitarbeiter wird der Zuständige.
    /// </summary>
    public class AktivitätSelektionTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public AktivitätSelektionTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations")) == 0)
            {
                mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "001_ClientUIWeb", "host", "Demodaten.sql")));
            }
        }

        [Fact]
        public void AktivitätDetail_Zuständig_WirdImSelektionsdialogGewählt()
        {
            int lHuber = mDatenbank.NeuerMitarbeiter("huber", false);
            int lGewählt = 0;
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    using (GuiControllerAktivitäten lGuiController = new GuiControllerAktivitäten(lKontext))
                    using (Form lFenster = new Form())
                    using (TerminAllgemeines lView = new TerminAllgemeines())
                    using (Timer lWähle = new Timer { Interval = 200 })
                    {
                        lFenster.Controls.Add(lView);
                        lView.Aktivieren(lKontext, null);
                        TTask lAktivität = lKontext.Speicher.Liefere<TTask>(1);
                        lView.SetzeDatenquelle(new List<TTask> { lAktivität });
                        lWähle.Tick += (s, e) =>
                        {
                            MitarbeiterSelektionsDialog lDialog = Application.OpenForms.OfType<MitarbeiterSelektionsDialog>().FirstOrDefault();
                            if (lDialog == null)
                            {
                                return;
                            }
                            lWähle.Stop();
                            MitarbeiterGrid lGrid = lDialog.Controls.Find("mGrid", true).OfType<MitarbeiterGrid>().First();
                            lGrid.SelektiereEintrag(lGrid.LiefereEinträge<TEmployee>().Single(x => x.LEmployeeID == lHuber));
                            lDialog.DialogResult = DialogResult.OK;
                        };
                        lWähle.Start();
                        lGuiController.ViewHatAktionAngefordert(lView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ZeigeSelektionMitarbeiter));
                        lWähle.Stop();
                        lGewählt = lAktivität.Zuständig?.LEmployeeID ?? 0;
                        lView.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
            Assert.Equal(lHuber, lGewählt);
        }

        [Fact]
        public void Aktivitätstypen_NachKlassifizierung_LiefertDieTypenDieserKlasse()
        {
            List<string> lAufgaben = null, lTermine = null;
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    lAufgaben = BcAktivitätstyp.Liefere(lKontext, AktivitätstypKlassifizierung.Entität.Aufgabe, Konstanten.StammdatenStatus.Aktiv).Select(x => x.Bezeichnung).ToList();
                    lTermine = BcAktivitätstyp.Liefere(lKontext, AktivitätstypKlassifizierung.Entität.Termin, Konstanten.StammdatenStatus.Aktiv).Select(x => x.Bezeichnung).ToList();
                }
            });
            Assert.Equal(new[] { "Aufgabe" }, lAufgaben);
            Assert.Empty(lTermine);
        }
    }
}
