/*
 * Adds project operations to the common controller contract: project team membership changes,
 * project template selection and creation, and duplication of a project. The team changes and
 * Dupliziere take the view that owns the call, while ErzeugeProjektvorlage takes no arguments.
 */
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
    public interface IGuiControllerProjekte : IGuiController
    {
        #region allgemeine Methoden
        /// <summary>
        /// EntferneBenutzerAusProjektteam below takes the same user, project and owner arguments as
        /// this method.
        /// </summary>
        void FügeBenutzerZuProjektteamHinzu(IBenutzer pBenutzer, TProject pProjekt, IView pBesitzer);

        void EntferneBenutzerAusProjektteam(IBenutzer pBenutzer, TProject pProjekt, IView pBesitzer);

        /// <summary>
        /// Returns a DialogResult so the caller can tell a confirmed template selection from a
        /// cancelled one.
        /// </summary>
        DialogResult ZeigeProjektvorlageSelektion(IView pQuelle);

        TProject ErzeugeProjektvorlage();

        TProject Dupliziere(TProject pProjekt, IView pBesitzer);
        #endregion
    }
}
