/*
 * Builds a fixed set of three filter criteria for the cockpit task view, with only the logged-in
 * user's ID read at call time.
 */
#region

using Cytanex.TimeSafeLeistungserfassung.Common;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    #region internal class CockpitAufgabenFilter : BasisFilter

    internal class CockpitAufgabenFilter : BasisFilter
    {
        #region public CockpitAufgabenFilter()

        public CockpitAufgabenFilter()
        {
        }

        #endregion

        #region public override Filterkriterien LiefereFilterKriterien()

        /// <summary>
        /// Liefert die Werte für die Filterung
        /// </summary>
        /// <returns>zu benutzende Filterkriterien</returns>
        public override Filterkriterien LiefereFilterKriterien()
        {
            // A new collection is built on each call, so a caller's changes to the result do not
            // carry over to later calls.
            Filterkriterien ret = new Filterkriterien();

            ret.Add(FilterkriteriumArt.MitarbeiterIstAufgabeEmpfangenID, new Filterkriterium(WinUI.KontextDaten.AngemeldeterBenutzerID.Value));
            ret.Add(FilterkriteriumArt.CockpitAufgabenAnzeigen, new Filterkriterium(1));
            // The values 1 and 10 are constants, so only the user ID differs between users.
            ret.Add(FilterkriteriumArt.CockpitLetzteTageAnzeigen, new Filterkriterium(10));

            return ret;
        }

        #endregion
    }

    #endregion
}
