using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces {
  /// <summary>
  /// Wird für den Berichtsknopf aus der linken Steuerungsmenüleiste verwendet, damit
  /// im Anwendungssteuerungsformular ein Kontextmenü abhängig vom Kontext (welcher Bericht
  /// kann erzeugt werden?) gebildet werden kann.
  /// </summary>
  public class BerichtKnopfGedrücktEventArgs : EventArgs {
    private Daten.BerichtTyp.Konstanten mBerichtTyp;
    public Daten.BerichtTyp.Konstanten BerichtTyp {
      get { return this.mBerichtTyp; }
      set { this.mBerichtTyp = value; }
    }
  }
}
