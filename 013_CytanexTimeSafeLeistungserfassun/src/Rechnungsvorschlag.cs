namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// The invoice proposal view. Its source is not in 013; the lists of services (Zeit-, Spesen-, Material-,
    /// Honorar-, Pauschalen-, Akonto-*GridMitFilter) ask whether their owner is one (then they show the billing,
    /// VAT and revenue account columns and offer Zurückstellen, and take the owner's dialog as their detail
    /// dialog). Only that type is rebuilt here; nothing creates the view yet, so the lists behave as outside a
    /// proposal.
    /// </summary>
    public class Rechnungsvorschlag : BasisControl
    {
    }
}
