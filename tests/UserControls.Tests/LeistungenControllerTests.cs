/*
 * Tests the controllers for time and expense entries with a mocked context whose user supplies
 * mocked access controllers, and with a ListenAttrappe as the list. One test asks the time entry
 * controller for a new entry based on a shown one. The others send actions to the expense
 * controller, either directly or through the list's event, and then check the store calls or the
 * list's allowed actions.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Moq;
using Xunit;

namespace UserControls.Tests
{
    /// <summary>
    /// Neue Leistungen aus einer gezeigten und das Kopieren eines Speseneintrags an den Controllern der Leistungen.
    /// </summary>
    public class LeistungenControllerTests
    {
        readonly Mock<ISpeicher> mSpeicher = new Mock<ISpeicher>();
        readonly Mock<IBenutzer> mBenutzer = new Mock<IBenutzer>();
        readonly Mock<IKontext> mKontext = new Mock<IKontext>();
        readonly ListenAttrappe mListe = new ListenAttrappe();

        public LeistungenControllerTests()
        {
            // Each right is a new loose mock, so its flags read false unless a test sets them up.
            mBenutzer.Setup(x => x.ZugriffLeistungen).Returns(new Mock<IZugriffsControllerLeistungen>().Object);
            mBenutzer.Setup(x => x.ZugriffSpesenabrechung).Returns(new Mock<IZugriffsController>().Object);
            mKontext.Setup(x => x.Speicher).Returns(mSpeicher.Object);
            mKontext.Setup(x => x.AngemeldeterBenutzer).Returns(mBenutzer.Object);
        }

        [Fact]
        public void NeuerZeiteintragAusDemGezeigtenBehältDessenTätigkeit()
        {
            TActivity lTätigkeit = new TActivity();
            lTätigkeit.ProjektstrukturEintraege.Add(new TStructure { ProjektDB = new TProject() });
            mSpeicher.Setup(x => x.FügeHinzu<TTimeService>()).Returns(() => new TTimeService());
            // Liefere returns this activity for any id, so whatever id the controller looks up
            // yields the same object.
            mSpeicher.Setup(x => x.Liefere<TActivity>(It.IsAny<int>())).Returns(lTätigkeit);

            // The shown entry passed to ErzeugeEintrag provides the activity, and the new entry
            // must hold that very instance.
            TTimeService lNeu = (TTimeService)new GuiControllerZeiteinträge(mKontext.Object).ErzeugeEintrag(new TTimeService { TActivity = lTätigkeit });

            Assert.Same(lTätigkeit, lNeu.TActivity);
        }

        [Fact]
        public void NeuImDetailVerwirftDenErsetztenUngespeichertenEintrag()
        {
            TExpenseService lBisher = new TExpenseService();
            mSpeicher.Setup(x => x.FügeHinzu<TExpenseService>()).Returns(() => new TExpenseService());
            // IstNeu reports the old entry as unsaved, which is the case in which it should be
            // discarded.
            mSpeicher.Setup(x => x.IstNeu(lBisher)).Returns(true);
            ListenAttrappe lDetail = new ListenAttrappe();
            // A second fake list acts as the detail view, and its selection holds the entry that
            // is about to be replaced.
            lDetail.Selektion.Add(lBisher);

            // FühreAktionAus is called directly with the detail list as source; Neu must then
            // remove the unsaved entry from the store exactly once.
            new GuiControllerSpeseneinträge(mKontext.Object, mListe).FühreAktionAus(lDetail, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));

            mSpeicher.Verify(x => x.Entferne(lBisher), Times.Once());
        }

        [Fact]
        public void KopierenUndNeuHängtAmRechtDesSelektiertenSpeseneintrags()
        {
            Mock<IZugriffsControllerLeistungen> lRecht = new Mock<IZugriffsControllerLeistungen>();
            lRecht.Setup(x => x.KopierenUndNeu).Returns(true);
            // The access controller is chosen per data object, and for any object it returns a
            // right that allows KopierenUndNeu.
            mBenutzer.Setup(x => x.LiefereZugriffsController<IZugriffsControllerLeistungen>(It.IsAny<IDatenObjekt>())).Returns(lRecht.Object);
            // The instance is not kept; the test relies on the constructor attaching it to mListe,
            // which is enough for the event raised below.
            new GuiControllerSpeseneinträge(mKontext.Object, mListe);
            mListe.Selektion.Add(new TExpenseService());

            mListe.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));

            // KopierenUndNeuerSpeseneintrag must be allowed because the selected entry's right
            // grants KopierenUndNeu.
            Assert.Contains(ViewAktionAngefordertEventArgs.AktionWert.KopierenUndNeuerSpeseneintrag, mListe.GültigeAktionen);
        }
    }
}
