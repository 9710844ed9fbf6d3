using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  public partial class FilterDialogB1016 : FilterDialogBasis
  {
    #region Öffentliche Methoden

    /// <summary>
    /// Druckt die Auswertung entsprechend der übergebenen Ausgabeform
    /// </summary>
    /// <param name="pAusgabe">Art der Ausgabe</param>
    public override void Drucke(Ausgaben pAusgabe)
    {
      // The base output runs first, so listeners are notified only after it returns; if it throws,
      // the event is not raised.
      base.Drucke(pAusgabe);

      // es wird der Event aufgerufen wenn dex FilterDialog geschlossen wird

      OnAnzeigeWurdeGeschlossen();
    }


    #endregion


    #region Events

    // ***********************************
    // Delegaten für Ereignisse definieren

    /// <summary>
    /// Delegat für die Ereignisbehandlung wenn der Bericht geschlossen wird.
    /// </summary>
    /// <param name="pQuelle">Das aufrufende Objekt.</param>
    public delegate void AnzeigeWurdeGeschlossenEventHandler(FilterDialogB1016 pQuelle);

    // *************************************
    // Ereignisse, die das Objekt liefert

    /// <summary>
    /// Tritt auf wenn der Bericht geschlossen wird.
    /// </summary>
    public event AnzeigeWurdeGeschlossenEventHandler AnzeigeWurdeGeschlossen;


    /// <summary>
    /// Löst das Ereignis wenn der Bericht geschlossen wird aus.
    /// </summary>
    protected virtual void OnAnzeigeWurdeGeschlossen()
    {
      // Without subscribers the event field is null, so it must be checked before invoking. The
      // event is raised after every output form, not only when a window closes.
      if (AnzeigeWurdeGeschlossen != null)
        AnzeigeWurdeGeschlossen(this);
    }

    #endregion

    /// <summary>
    /// The designer sets both dates as optional and requires a single activity, since that list
    /// offers no "all" entry.
    /// </summary>
    public FilterDialogB1016()
    {
      InitializeComponent();
    }
  }
}
