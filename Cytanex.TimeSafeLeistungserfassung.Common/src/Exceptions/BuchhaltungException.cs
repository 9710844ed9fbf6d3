using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
	/// <summary>
	/// Exception für Fehler im Buchhaltungsexport bzw. für einzelne Teilbereiche wie
	/// das Interface zur FIBU, nicht in der FIBU vorhandene Debitoren etc.
	/// </summary>
	public class BuchhaltungException : ExceptionBasis<BuchhaltungException.ExDetail>
	{
		#region Class ExDetail
		/// <summary>
		/// Detailinfo zur Exception
		/// </summary>
		public enum ExDetail
		{
			/// <summary>
			/// Berechtigung für die FIBU Funktion wurde nicht erteilt
			/// </summary>
			KeinZugriff,
			/// <summary>
			/// Folgende Regeln müssen beachtet werden, um die Buchhaltungsexportdatei zu erzeugen
			/// </summary>
			RegelnPrüfen,
			/// <summary>
			/// In der Buchhaltung (Cockpit-FI und/oder Cockpit-DE)
			/// sind nicht alle benötigten Debitorennummern angelegt.
			/// </summary>
			DebitorenKontiNichtVollständig,
			/// <summary>
			/// In der Buchhaltung (Cockpit-FI oder Respectproof) sind nicht alle benötigten MwSt-Codes angelegt.
			/// </summary>
			MwStFibuCodesNichtVollständig,
			/// <summary>
			/// Zu einer oder mehreren Rechnungen wurde in Cockpit FIBU ein Buchungssatz angelegt
			/// obwohl für die entsprechende Rechnungsnummer die Nummernkreisdefinition in Cockpit FIBU das nicht zulässt
			/// </summary>
			RechnungenInBuchungssätzenAusserhalbNummernkreis,
			/// <summary>
			/// Fehler beim Initialisieren der Cockpit FIBU
			/// </summary>
			Initialisieren,
			/// <summary>
			/// Fehler beim Setzen der Rechnungsnummer im Cockpit FIBU
			/// </summary>
			BelegNrSetzen,
			/// <summary>
			/// Konfigurationseinstellung Zielsystem ist nicht definiert
			/// </summary>
			KonfigurationZielNichtDefiniert,
			/// <summary>
			/// Konfigurationseinstellung Verzeichnis existiert nicht
			/// </summary>
			KonfigurationVerezeichnisExistiertNicht,
			/// <summary>
			/// Konfigurationseinstellung Pfad Mandanten DB ist nicht definiert
			/// </summary>
			KonfigurationPfadMandantNichtDefiniert,
			/// <summary>
			/// Konfigurationseinstellung Mandant existiert nicht in FIBU
			/// </summary>
			KonfigurationMandantExistiertNicht,
			/// <summary>
			/// Bei den ausgewählten Rechnungen sind Buchungssätze aber keine Rechnungsbuchungssätze möglich
			/// </summary>
			BuchungssätzeBilden,
			/// <summary>
			/// Folgende Fehler verhindern den Export in die Buchhaltung
			/// </summary>
			RegelnPrüfenVerbuchen,
			/// <summary>
			/// Fehler in der Sage 200 Schnittstelle
			/// Folgende Fehler sind mit Details aufgetreten
			/// </summary>
			Sage200MitDetails,
			/// <summary>
			/// Konfigurationseinstellung ODBC ist nicht definiert
			/// </summary>
			KonfigurationODBCNichtDefiniert,
			/// <summary>
			/// Konfigurationseinstellung Datenbank Name ist nicht definiert
			/// </summary>
			KonfigurationDatenbankNameNichtDefiniert,
			/// <summary>
			/// Konfigurationseinstellung Datenbank Benutzer ist nicht definiert
			/// </summary>
			KonfigurationDatenbankBenutzerNichtDefiniert,
			/// <summary>
			/// Konfigurationseinstellung Mandant ist nicht definiert
			/// </summary>
			KonfigurationMandantNichtDefiniert,
			/// <summary>
			/// Konfigurationseinstellung Projektplan ist nicht definiert
			/// </summary>
			KonfigurationProjektplanNichtDefiniert,
			/// <summary> 
			/// Zu einigen Rechnungsvorschlägen sind Projekte zugeordnet, aber es konnte kein Projekt.Kunde gefunden werden
			/// </summary>
			ProjekteOhneKunde,
			/// <summary>
			/// Konfigurationseinstellung RestAPI URL ist nicht definiert
			/// </summary>
			KonfigurationRESTAPIURLNichtDefiniert,
			/// <summary>
			/// Konfigurationseinstellung RestAPI Token ist nicht definiert
			/// </summary>
			KonfigurationRESTAPITokenNichtDefiniert,
			// Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
			BelegNrKonnteNichtGesetztWerden,
			BexioFibuRESTInitialisierungsFehler,
			BuchhaltungExportKalkulationByProjektplanBezeichnungNichtDefiniert,
			BuchhaltungExportMandantKurzzeichenNichtDefiniert,
			BuchhaltungExportODBCDatenquelleNichtDefiniert,
			BuchhaltungssoftwareInternerFehler,
			Debitorenkonfiguration,
			DebitorenschnittstelleMitKunden,
			EinstellungExportFIBUAbacusTXTZielleer,
			EinstellungExportFIBUMandantPfadFehlt,
			EinstellungExportFIBUMandantPfadNichtGefunden,
			ErrorAttemptToExportDataWithoutPermissionCheck,
			ErrorFileSaveError,
			EsIstNochEsNochKeinMappingGespeichert,
			ExportBelegNrZuweisen,
			ExportDatenPrüfungNichtDurchgeführt,
			ExportFehler1,
			ExportFehler2,
			ExportFormatPrüfungFehlerhaft,
			ExportVerbuchungsRegelnNichtEingehalten,
			ExportVerbuchungsRegelnNichtGeprüft,
			FIBUBelegNrZuweisungsFehler,
			FIBUDatenexportFehlerhaft,
			FIBUExportAnbieterRegelnFehlgeschlagen,
			FIBUExportRegelnNochNichtGeprüft,
			FIBUTopalFibuRESTMandantNichtGefunden,
			FIBUXMLExportFehler,
			FehlerBeiZuweisungNeueBelegNr,
			FehlerBexioFibuRESTRouteUrlNichtDefiniert,
			FehlerRegelnNichtGeprüft,
			GeneralErrorBooking,
			GeneralErrorCreateBookings,
			InitialisierungSage200Schnittstelle,
			KeinMwStSchlüsselCodeHinterlegt,
			KeineWährungsdebitorennummerDefiniert,
			KonfigurationFehler7,
			KonfigurationFehler8,
			LetzteExportdateiKonnteNichtUmbenanntWerden,
			LogicCheckFailed,
			MandantenKonfiguration,
			MandantencomError,
			PreExport_FalscheDatenPassen,
			RegelnNichtOKGeprüft,
			Sachkontenkonfiguration,
			PfadMandantenNichtGefunden,
			PfadMandantenNichtKonfigiruert,
			ProgrammNichtErreichbar,
			RegelnFehler,
			RegelnNichtPrüfen,
			// Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
			Code1006,
			Code1020,
		}
		#endregion

		#region +BuchhaltungException(Titel, pDetail, pMeldung)
		//----------------------------------------------------------------
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="pDetail">Detailinfo zur Exception</param>
		/// <param name="pMeldung">Meldung</param>
		/// <param name="pInner">Ausnahme, die Ausgelöst wurde</param>
		//----------------------------------------------------------------
		/// <summary>
		/// Mit eigener Meldung, ohne innere Exception.
		/// </summary>
		public BuchhaltungException(ExDetail pDetail, string pMeldung) : this(pDetail, pMeldung, null)
		{ }

		public BuchhaltungException(ExDetail pDetail, string pMeldung, Exception pInner)
			: base(pDetail, pMeldung, pInner)
		{ }
		#endregion

		#region +BuchhaltungException(Titel, pDetail, pInner)
		//----------------------------------------------------------------
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="pDetail">Detailinfo zur Exception</param>
		/// <param name="pInner">Ausnahme, die Ausgelöst wurde</param>
		//----------------------------------------------------------------
		/// <summary>
		/// Ohne innere Exception; die Meldung folgt aus dem Detail.
		/// </summary>
		public BuchhaltungException(ExDetail pDetail) : this(pDetail, (Exception)null)
		{ }

		public BuchhaltungException(ExDetail pDetail, Exception pInner)
			: base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
		{ }
		#endregion

		#region -MeldungAusDetail(ExDetail pDetail, Exception pInner)
		/// <summary>
		/// Maps the detail to a localized resource text. Unlike the other exception types, these
		/// texts are returned as they are, without string.Format, so braces in them are shown
		/// literally.
		/// </summary>
		private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
		{
			switch (pDetail)
			{
				// This text is fixed German wording, not a resource, so it does not follow the
				// user interface language. Detail lines from the interface are expected in the
				// caller's own message via the constructor that takes pMeldung.
				case ExDetail.Sage200MitDetails:
					return "Fehler in Sage 200 Schnittstelle";

				// Access and rule-check details use the shared resource texts that the other
				// exception types use too. Changing those resources changes messages in every
				// area.
				case ExDetail.KeinZugriff:
					return (Properties.Strings.ExKeinZugriff);

				case ExDetail.RegelnPrüfen:
					return (Properties.Strings.ExRegelnPrüfen);

				case ExDetail.RegelnPrüfenVerbuchen:
					return (Properties.Strings.ExRegelnPrüfenVerbuchen);

				case ExDetail.BuchungssätzeBilden:
					return (Properties.Strings.ExBuchungssätzeBilden);

				case ExDetail.DebitorenKontiNichtVollständig:
					return (Properties.Strings.ExDebitorenKontiNichtVollständig);

				case ExDetail.MwStFibuCodesNichtVollständig:
					return (Properties.Strings.ExMwStFibuCodesNichtVollständig);

				case ExDetail.ProjekteOhneKunde:
					return (Properties.Strings.ExProjekteOhneKunde);

				case ExDetail.RechnungenInBuchungssätzenAusserhalbNummernkreis:
					return (Properties.Strings.ExRechnungenInBuchungssätzenAusserhalbNummernkreis);

				// The configuration details each have their own text so the user sees exactly
				// which setting of the accounting export is missing or invalid.
				case ExDetail.KonfigurationZielNichtDefiniert:
					return (Properties.Strings.ExFIBUKonfigurationZielNichtDefiniert);
				case ExDetail.KonfigurationVerezeichnisExistiertNicht:
					return (Properties.Strings.ExFIBUKonfigurationVerezeichnisExistiertNicht);
				case ExDetail.KonfigurationPfadMandantNichtDefiniert:
					return (Properties.Strings.ExFIBUKonfigurationPfadMandantNichtDefiniert);
				case ExDetail.KonfigurationMandantExistiertNicht:
					return (Properties.Strings.ExFIBUKonfigurationMandantExistiertNicht);
				case ExDetail.Initialisieren:
					return (Properties.Strings.ExFIBUInitialisieren);
				case ExDetail.BelegNrSetzen:
					return (Properties.Strings.ExFIBUBelegNrSetzen);

				case ExDetail.KonfigurationODBCNichtDefiniert:
					return (Properties.Strings.ExFIBUKonfigurationODBCNichtDefiniert);
				case ExDetail.KonfigurationDatenbankNameNichtDefiniert:
					return (Properties.Strings.ExFIBUKonfigurationDatenbankNameNichtDefiniert);
				case ExDetail.KonfigurationDatenbankBenutzerNichtDefiniert:
					return (Properties.Strings.ExFIBUKonfigurationDatenbankBenutzerNichtDefiniert);
				case ExDetail.KonfigurationMandantNichtDefiniert:
					return (Properties.Strings.ExFIBUKonfigurationMandantNichtDefiniert);
				case ExDetail.KonfigurationProjektplanNichtDefiniert:
					return (Properties.Strings.ExFIBUKonfigurationProjektplanNichtDefiniert);

				case ExDetail.KonfigurationRESTAPIURLNichtDefiniert:
					return (Properties.Strings.ExFIBUKonfigurationRESTAPIURLNichtDefiniert);
				case ExDetail.KonfigurationRESTAPITokenNichtDefiniert:
					return (Properties.Strings.ExFIBUKonfigurationRESTAPITokenNichtDefiniert);
			}

			// Fallback for details without a case: the type name plus the enum name, e.g.
			// "BuchhaltungException Initialisieren" if its case were removed.
			return typeof(BuchhaltungException).Name + " " + pDetail;
		}
		#endregion

		#region overrides
		/// <summary>
		/// Titel
		/// </summary>
		public override string Titel
		{
			// One title for all accounting export errors, independent of the detail.
			get { return Properties.Strings.ExBuchhaltungTitel; }
		}
		#endregion
	}
}
