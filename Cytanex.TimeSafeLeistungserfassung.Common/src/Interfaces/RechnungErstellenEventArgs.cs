using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces {
  public class RechnungErstellenEventArgs : EventArgs {
    public static readonly new RechnungErstellenEventArgs Empty = new RechnungErstellenEventArgs();
    /// <summary>
    /// Erstellt eine neue Instanz von RechnungErstellenEventArgs.
    /// </summary>
    public RechnungErstellenEventArgs() {
    }
  }
}
