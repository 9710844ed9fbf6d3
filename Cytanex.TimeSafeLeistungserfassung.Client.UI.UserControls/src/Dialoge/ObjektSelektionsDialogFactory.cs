/*
 * Maps a selection action to a fresh dialog instance: employees, addresses (shown with
 * KontaktSelektionsDialog) and projects are the only supported actions, and each call returns a
 * new dialog.
 */
using System;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    /// <summary>
    /// Creates the selection dialog for a ZeigeSelektion… action (MitarbeiterProjektmitgliedschaftÜbernehmenDialog asks
    /// for ZeigeSelektionMitarbeiter).
    /// </summary>
    public static class ObjektSelektionsDialogFactory
    {
        public static IObjektSelektionsDialogView ErzeugeDialog(ViewAktionAngefordertEventArgs.AktionWert pAktion)
        {
            switch (pAktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.ZeigeSelektionMitarbeiter:
                    return new MitarbeiterSelektionsDialog();
                case ViewAktionAngefordertEventArgs.AktionWert.ZeigeSelektionAdressen:
                    return new KontaktSelektionsDialog();
                case ViewAktionAngefordertEventArgs.AktionWert.ZeigeSelektionProjekte:
                    return new ProjektSelektionsDialog();
                // Any other action value throws, carrying the value, so an unsupported request
                // fails at once instead of returning null.
                default:
                    throw new ArgumentOutOfRangeException(nameof(pAktion), pAktion, "Keine Selektion für diese Aktion");
            }
        }
    }
}
