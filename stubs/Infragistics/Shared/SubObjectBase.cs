// Stand-in for the Infragistics control library (Infragistics.Shared): base of the sub-objects
// (appearances, columns, tabs, tools) and the resource customizer of the Excel export (part 002).
using System.Collections.Generic;

namespace Infragistics.Shared
{
    /// <summary>
    /// Basis aller Unterobjekte der Controls; hält Tag und die Angabe, welche Ressourcen der Designer anwenden soll.
    /// </summary>
    public abstract partial class SubObjectBase
    {
        public object Tag { get; set; }

        /// <summary>Vom Designer gesetzt (z. B. "Header"); ohne Wirkung zur Laufzeit.</summary>
        public string ForceApplyResources { get; set; }
    }

    /// <summary>
    /// Ersetzt Texte von Ressourcen durch eigene Werte.
    /// </summary>
    public partial class ResourceCustomizer
    {
        private readonly Dictionary<string, string> mTexte = new Dictionary<string, string>();

        public void SetCustomizedString(string pName, string pWert) { mTexte[pName] = pWert; }

        public string GetCustomizedString(string pName)
        {
            string lWert;
            return mTexte.TryGetValue(pName, out lWert) ? lWert : null;
        }

        public void ResetAllCustomizedStrings() { mTexte.Clear(); }
    }
}
