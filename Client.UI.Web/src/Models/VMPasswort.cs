/*
 * View model with no logic of its own. It carries the current password, the new password twice and
 * an error text, plus the title passed to VMBasis.
 */
using System.Web;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Client.UI.Web.Models
{
  public class VMPasswort : VMBasis
  {

    #region Konstruktoren

    public VMPasswort(string pTitel = null)
      : base(pTitel)
    { }
    public VMPasswort()
    { }

    #endregion


    public string OriginalPasswort { get; set; }
    public string NeuesPasswort1 { get; set; }
    public string NeuesPasswort2 { get; set; }
    public string Fehler { get; set; }
  }
}
