namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Zeichenfilter (DrawFilter) für Register und Checkboxen, die beim Fokus kein Fokusrechteck zeigen sollen. Das
    /// Steuerelement erkennt ihn an seinem Typ.
    /// </summary>
    public class NoFocusRect
    {
    }
}
