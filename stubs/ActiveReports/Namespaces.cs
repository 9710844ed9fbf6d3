// Stand-in for GrapeCity ActiveReports: namespaces the project's code only imports (using lines) and
// uses nothing from. Each holds one internal marker type so that the namespace exists.
namespace GrapeCity.ActiveReports.Export.Pdf { internal static class Namensraum { } }
namespace GrapeCity.ActiveReports.Export.Excel { internal static class Namensraum { } }
namespace GrapeCity.ActiveReports.Export.Word { internal static class Namensraum { } }
namespace GrapeCity.ActiveReports.Export.Text.Section { internal static class Namensraum { } }
namespace GrapeCity.ActiveReports.Export.Image.Section { internal static class Namensraum { } }
namespace GrapeCity.ActiveReports.Export.Html.Section { internal static class Namensraum { } }
namespace GrapeCity.ActiveReports.Extensibility { internal static class Namensraum { } }
namespace GrapeCity.ActiveReports.Extensibility.Rendering { internal static class Namensraum { } }
namespace GrapeCity.ActiveReports.Rendering.Formatters { internal static class Namensraum { } }
namespace GrapeCity.ActiveReports.Rendering.Formatters.Css { internal static class Namensraum { } }
namespace GrapeCity.ActiveReports.Viewer.Win.Internal { internal static class Namensraum { } }
namespace GrapeCity.ActiveReports.Interfaces.Barcode { internal static class Namensraum { } }
namespace GrapeCity.ActiveReports.Design { internal static class Namensraum { } }
namespace GrapeCity.ActiveReports.Data { internal static class Namensraum { } }
namespace GrapeCity.ActiveReports.Drawing { internal static class Namensraum { } }
namespace GrapeCity.ActiveReports.PageReportModel { internal static class Namensraum { } }
namespace DDDataDefLib.FieldDefs { internal static class Namensraum { } }
namespace DDCharSets { internal static class Namensraum { } }
