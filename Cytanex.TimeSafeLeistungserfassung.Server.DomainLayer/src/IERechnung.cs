namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	using Cytanex.TimeSafeLeistungserfassung.Daten;

	/// <summary>
	/// Stellt die Basismethoden einer ERechnung zur Verfügung.
	/// </summary>
	public interface IERechnung
	{
		TInvoice Rechnung { get; }

		System.Xml.XmlDocument Daten { get; }

		string TransaktionsID { get; set; }

		ERechnungValidierung Validiere();

		string SpeichereAlsDatei(string pVerzeichnis);

		void ZeigeAn();
	}
}
