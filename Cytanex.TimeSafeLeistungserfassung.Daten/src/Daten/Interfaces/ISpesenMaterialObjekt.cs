/*
 * Contract for expense or material entries that carry internal, external and invoiced amounts
 * together with their project, invoice and currency.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces
{
    public interface ISpesenMaterialObjekt
    {

        #region Properties

        /// <summary>
        /// Write-only: implementers receive the billable amount as text, and this contract offers
        /// no getter for it.
        /// </summary>
        string _BetragVerrechenbar { set; }
        decimal? DecInternallyCosts { get; set; }
        decimal? DecExternallyCosts { get; set; }

        decimal? DecAmountInvoiced { get; set; }

        TProject Projekt { get; }

        TInvoice Rechnung { get; set; }

        TMasterCurrency TMasterCurrency { get; set; }
        #endregion Properties
    }
}
