namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces
{
    /// <summary>
    /// Rights on addresses (organisations, contacts, customers, links): base rights plus extended
    /// data and free field rights.
    /// </summary>
    public interface IZugriffsControllerAdressen : IZugriffsController, IZugriffsControllerErweiterteDaten, IZugriffsControllerFreieFelder
    {
    }

    /// <summary>
    /// Rights on a lump sum entry of a project.
    /// </summary>
    public interface IZugriffsControllerPauschale : IZugriffsController, IZugriffsControllerProjektLeistungen
    {
    }

    /// <summary>
    /// Rights on a fee entry of a fee order.
    /// </summary>
    public interface IZugriffsControllerHonorareintrag : IZugriffsController, IZugriffsControllerProjektLeistungen
    {
    }

    /// <summary>
    /// Rights on an advance payment entry of a project.
    /// </summary>
    public interface IZugriffsControllerAkontoeintrag : IZugriffsController, IZugriffsControllerProjektLeistungen
    {
    }
}
