namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	using System.Collections.Generic;

	using Cytanex.TimeSafeLeistungserfassung.Daten;
	using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

	/// <summary>
	/// Ein Anbieter für E-Rechnungen (E-Mail, PostFinance, SIX Paynet): erzeugt die E-Rechnungen
	/// zu Rechnungen und reicht sie über seinen Kommunikationskanal ein.
	/// ERechnungAnbieterFactory liefert den Anbieter zum Einlieferformat einer ERechnungsdefinition.
	/// </summary>
	public interface IERechnungAnbieter
	{
		ERechnungEinlieferformat.Konstanten Einlieferformat { get; }

		ERechnungKommunikationskanal.Konstanten Kommunikationskanal { get; }

		IERechnungKonfiguration Konfiguration { get; set; }

		/// <summary>
		/// Bezeichnung der Transaktions-ID, die der Anbieter beim Einreichen vergibt; null, wenn er keine vergibt.
		/// </summary>
		string TransaktionsIDBezeichnung { get; }

		void Initialisiere(ERechnungsdefinition pERechnungsdefinition, bool pWirdBearbeitet);

		IERechnung Erzeuge(TInvoice pRechnung);

		List<IERechnung> Erzeuge(List<TInvoice> pRechnungen);

		void Einreichen(IERechnung pERechnung);

		void Einreichen(List<IERechnung> pERechnungen);

		string LiefereZusatzInfoFallsEinreichenOK(IERechnung pERechnung);

		/// <summary>
		/// Protokolleintrag nach dem Einreichen aller Rechnungen; null, wenn es keinen gibt.
		/// </summary>
		FIBUVerbuchungProtokoll.Eintrag VerarbeitungBeendetLogEintrag { get; }
	}

	/// <summary>
	/// Die Einstellungen eines E-Rechnungs-Anbieters; sie werden im Eigenschaftenfenster bearbeitet
	/// und als XML in der ERechnungsdefinition gespeichert.
	/// </summary>
	public interface IERechnungKonfiguration
	{
		/// <summary>
		/// Prüft die Einstellungen und wirft eine ERechnungException bei einem Fehler.
		/// </summary>
		void Prüfe();
	}

	/// <summary>
	/// Zugangsdaten eines Webservice, an den E-Rechnungen übermittelt werden.
	/// </summary>
	public interface IWebServiceKonfiguration
	{
		string UploadURL { get; }

		string Benutzername { get; }

		string Passwort { get; }
	}
}
