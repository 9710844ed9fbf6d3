using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  public partial class LeistungserfassungArbeitsübersichtGridMitFilter : BasisControl
  {
    /// <summary>
    /// Alle benutzen Ressournen müssen freigegeben werden.
    /// </summary>
    /// <param name="disposing">true wenn verwaltete Ressourcen gelöscht werden sollen, ansonsten false.</param>
    protected override void Dispose(bool disposing)
    {
      // Components are released only on an explicit Dispose. The field stays null when the
      // designer added no components, hence the check.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    public LeistungserfassungArbeitsübersichtGridMitFilter()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Liefert das von diesem Gridcontainer verwendete Filter
    /// </summary>
    public IFilterView Filter => mFilter;

    /// <summary>
    /// Liefert die von diesem Gridcontainer enthaltene Grid
    /// </summary>
    public BasisGrid Liste => mGrid;

    #region Object

    #endregion

    #region Basis
    /// <summary>
    /// Diese Methode wird aufgerufen nachdem diese Viewklasse dem
    /// durch den Parameter angegebenen Kontext zugeordnet wird.
    /// </summary>
    /// <param name="pKontext">The current context.</param>
    /// <param name="pBesitzer">The current owner.</param>
    public override void Aktivieren(IKontext pKontext, IView pBesitzer)
    {
      // The base runs before the children. DeAktivieren undoes this in reverse order.
      base.Aktivieren(pKontext, pBesitzer);
      
      // Zuerst das Filter
      mFilter.Aktivieren(pKontext, pBesitzer);

      // Dann das Grid
      mGrid.Aktivieren(pKontext, pBesitzer);
    }

    /// <summary>
    /// Methode mit der der Inhaltsview seine Daten aktualisiert.</summary>
    /// <remarks>Diese Methode wird von einem Masterview aufgerufen.</remarks>
    public override void Aktualisiere()
    {
      // Zuerst das Filter
      mFilter.Aktualisiere();

      // Dann die Basisklasse ausführen
      base.Aktualisiere();
    }

    /// <summary>
    /// Diese Methode wird aufgerufen nachdem diese Viewklasse vom Kontext
    /// zurück genommen wird, aktuell zum Beispiel wenn andere Module aktiv
    /// werden.
    /// </summary>
    public override void DeAktivieren()
    {
      // Teardown runs in reverse of Aktivieren: the children are deactivated first and the base
      // last.
      mFilter.DeAktivieren();
      mGrid.DeAktivieren();
      base.DeAktivieren();
    }
    #endregion
  }
}
