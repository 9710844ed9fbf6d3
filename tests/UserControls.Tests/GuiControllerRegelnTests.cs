/*
 * Tests the list rules of the controller that the factory builds for TCostUnit. Mocks stand for
 * the store and the access rights, and a ListenAttrappe serves as the list view. Each test raises
 * an action on the fake list through FordereAn, and the controller, which is subscribed to that
 * list, reacts. It can add entries, call the store, set the list's allowed actions or pass the
 * action on to its own observers. The assertions read the fake list's entries, shown errors and
 * allowed actions, and verify the store calls.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Moq;
using Xunit;
using Aktion = Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert;

namespace UserControls.Tests
{
    /// <summary>
    /// Die Regeln, auf denen die Listen der Stammdaten beruhen, geprüft an den Controllern, wie sie die Anwendung über
    /// die GuiControllerFactory erzeugt (Kostenstellen: Liste mit Bearbeitung in der Zeile).
    /// </summary>
    public class GuiControllerRegelnTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so these mocks and the fake list start
        /// empty each time.
        /// </summary>
        readonly Mock<ISpeicher> mSpeicher = new Mock<ISpeicher>();
        readonly Mock<IZugriffsController> mZugriff = new Mock<IZugriffsController>();
        readonly ListenAttrappe mListe = new ListenAttrappe();
        readonly IGuiController mController;

        public GuiControllerRegelnTests()
        {
            // The lambda returns a new TCostCenter on each call, so every Neu gets its own object.
            mSpeicher.Setup(x => x.FügeHinzu<TCostCenter>()).Returns(() => new TCostCenter());
            Mock<IBenutzer> lBenutzer = new Mock<IBenutzer>();
            lBenutzer.Setup(x => x.ZugriffStammdaten).Returns(mZugriff.Object);
            Mock<IKontext> lKontext = new Mock<IKontext>();
            lKontext.Setup(x => x.Speicher).Returns(mSpeicher.Object);
            lKontext.Setup(x => x.AngemeldeterBenutzer).Returns(lBenutzer.Object);
            // The controller is handed mListe here, and the tests rely on it reacting to the
            // actions later raised on that list.
            mController = GuiControllerFactory.LiefereGuiController(lKontext.Object, typeof(TCostUnit), mListe);
        }

        void FordereAn(Aktion pAktion)
        {
            // Raises the request through the fake list's event, as the view would, instead of
            // calling the controller directly.
            mListe.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(pAktion));
        }

        [Fact]
        public void NeuFügtEinenErzeugtenEintragInDieListeEin()
        {
            FordereAn(Aktion.Neu);

            IDatenObjekt lNeu = Assert.Single(mListe.Einträge);
            // A new entry starts active, and the store was asked exactly once to create it.
            Assert.True(((TCostCenter)lNeu).BActive);
            mSpeicher.Verify(x => x.FügeHinzu<TCostCenter>(), Times.Once());
        }

        [Fact]
        public void DieEigeneNeuAktionDerListeWirdZuNeu()
        {
            // The list's own NeueKostenstelle action is handled like Neu, so exactly one entry
            // appears.
            FordereAn(Aktion.NeueKostenstelle);

            Assert.Single(mListe.Einträge);
        }

        [Fact]
        public void EinNichtAktiverControllerFührtKeineAktionAus()
        {
            // With FühreAktionenAus switched off, a requested Neu leaves the list empty.
            mController.FühreAktionenAus = false;

            FordereAn(Aktion.Neu);

            Assert.Empty(mListe.Einträge);
        }

        [Fact]
        public void SpeichernMitVerletzterRegelSpeichertNichtsUndZeigtDenFehler()
        {
            FordereAn(Aktion.Neu);

            // Saving right after Neu violates a rule: Speichern returns false, exactly one
            // KostenstelleException with BezeichnungNichtEindeutig is shown, and Speichere is
            // never called.
            Assert.False(mController.Speichern(mListe));

            KostenstelleException lFehler = Assert.IsType<KostenstelleException>(Assert.Single(mListe.GezeigteFehler));
            Assert.Equal(KostenstelleException.ExDetail.BezeichnungNichtEindeutig, lFehler.Detail);
            mSpeicher.Verify(x => x.Speichere(It.IsAny<bool>()), Times.Never());
        }

        [Fact]
        public void NeuHängtNurAmRechtZumErzeugenEditierenUndLöschenAmRechtUndEinemSelektiertenEintrag()
        {
            mZugriff.Setup(x => x.Neu).Returns(true);
            mZugriff.Setup(x => x.Ändern).Returns(true);
            mZugriff.Setup(x => x.Löschen).Returns(false);
            mListe.Selektion.Add(new TCostCenter());

            // BehandleSelektionsänderung makes the controller recompute the allowed actions from
            // the rights and the selection.
            FordereAn(Aktion.BehandleSelektionsänderung);

            // With one selected entry, each action follows its own right, so the denied Löschen is
            // missing.
            Assert.Contains(Aktion.Neu, mListe.GültigeAktionen);
            Assert.Contains(Aktion.Editieren, mListe.GültigeAktionen);
            Assert.DoesNotContain(Aktion.Löschen, mListe.GültigeAktionen);
        }

        [Fact]
        public void BeiMehrerenSelektiertenEinträgenGibtEsWederEditierenNochLöschen()
        {
            mZugriff.Setup(x => x.Neu).Returns(true);
            mZugriff.Setup(x => x.Ändern).Returns(true);
            mZugriff.Setup(x => x.Löschen).Returns(true);
            mListe.Selektion.Add(new TCostCenter());
            mListe.Selektion.Add(new TCostCenter());

            // With two selected entries, Editieren and Löschen are withheld even though all rights
            // are granted; Neu does not depend on the selection.
            FordereAn(Aktion.BehandleSelektionsänderung);

            Assert.Contains(Aktion.Neu, mListe.GültigeAktionen);
            Assert.DoesNotContain(Aktion.Editieren, mListe.GültigeAktionen);
            Assert.DoesNotContain(Aktion.Löschen, mListe.GültigeAktionen);
        }

        [Fact]
        public void LöschenOhneSelektionFragtNichtUndLöschtNichts()
        {
            // With nothing selected, the store receives neither Entferne nor Speichere.
            FordereAn(Aktion.Löschen);

            mSpeicher.Verify(x => x.Entferne(It.IsAny<TCostCenter>()), Times.Never());
            mSpeicher.Verify(x => x.Speichere(It.IsAny<bool>()), Times.Never());
        }

        [Fact]
        public void AktionenOhneEigenenAblaufGehenAnDieBeobachterDesControllers()
        {
            List<Aktion> lWeitergereicht = new List<Aktion>();
            // The handler records every action the controller passes on to its observers.
            mController.FordertAktionAn += (pQuelle, pArgumente) => lWeitergereicht.Add(pArgumente.Aktion);

            FordereAn(Aktion.Exportieren);

            // Exportieren has no handling of its own in the controller, so it must reach the
            // handler exactly once.
            Assert.Equal(Aktion.Exportieren, Assert.Single(lWeitergereicht));
        }
    }
}
