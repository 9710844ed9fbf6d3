// Stand-in for the Infragistics control library (Infragistics.Win.SupportDialogs.FilterUIProvider):
// the provider of the grid's Excel-style filter menus; it holds its menu settings.
using System.ComponentModel;

namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    /// <summary>Filteroberfläche für Grids.</summary>
    public partial class UltraGridFilterUIProvider : Component
    {
        public UltraGridFilterUIProvider() { }

        public UltraGridFilterUIProvider(IContainer pContainer) : this() { if (pContainer != null) pContainer.Add(this); }

        public FilterUIProviderMenuSettings MenuSettings { get; } = new FilterUIProviderMenuSettings();
    }

    public partial class FilterUIProviderMenuSettings
    {
        public bool RightAlignedMenus { get; set; }
    }
}
