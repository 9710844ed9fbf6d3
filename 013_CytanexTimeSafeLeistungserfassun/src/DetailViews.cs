namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// General register of a project (GuiControllerProjekte: project detail dialog). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class ProjektAllgemeines : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Billing register of a project (GuiControllerProjekte; also told of WährungÄndert). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class ProjektVerrechnung : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Team register of a project (GuiControllerProjekte; also told of WährungÄndert). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class ProjektTeam : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Notes register of a project (GuiControllerProjekte, ZeigeProjektNotizen). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class ProjektNotizen : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Additional attributes register of a project (GuiControllerProjekte). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class ZusätzlicheAttribute : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Detail of a Honorar (GuiControllerHonorare). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class HonorarDetail : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Detail of a multiple time entry (GuiControllerZeiteintragMehrfach). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class ZeiteintragMehrfachDetail : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Detail of a report definition (GuiControllerStammdatenBerichtsdefinitionen). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class StammdatenBerichtsdefinitionenDetail : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Extended detail of a report definition (GuiControllerStammdatenBerichtsdefinitionen). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class StammdatenBerichtsdefinitionenErweitert : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Detail of an additional attribute (GuiControllerStammdatenZusätzlicheAttribute). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class StammdatenZusätzlichesAttributDetail : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Detail of a FIBU interface (GuiControllerStammdatenFIBUSchnittstellen). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class StammdatenFIBUSchnittstelleDetail : EigenschaftenDetail
    {
    }
}
