/*
 * View model for choosing a client database. LiefereMandanten forwards to Helfer.LiefereMandanten,
 * and Controller and Action hold a route target for the view.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;                    

namespace Client.UI.Web.Models
{
  public class VMMandantenAuswahl : VMBasis
  {

    #region Konstruktoren

    public VMMandantenAuswahl(string pTitel = null)
      : base(pTitel)
    { }

    public VMMandantenAuswahl()
    { }

    #endregion

    public List<Mandant> LiefereMandanten()
    {
      return Helfer.LiefereMandanten();
    }

    public string Controller { get; set; }
    public string Action { get; set; }
  }
}
