/*
 * Report plugin for customer objects that opens a d3 search link for the selected customer instead
 * of rendering a report. ErzeugeDecorator must run first, because Initialisiere,
 * HatBenutzerGenügendRechte and ZeigeAnMitFilter all read mDecorator. On display, the settings are
 * read from the report definition's XML. Their search explorer link has optional parameters
 * appended whose values are the UTF-8 bytes Base64-encoded, and the finished string goes to
 * HilfsFunktionen.StarteProgrammZuDatei.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte {
	public partial class P5023_d3KundenDossier : IBericht {
		
		#region Class Konfiguration
		
		/// <summary>
		/// Editable settings for building the link; the field initialisers are the defaults used
		/// when no XML is stored.
		/// </summary>
		public class Konfiguration {

			private string mD3SearchExplorer = "d3://searchdxplorer";
			private string mD3DokumentartKürzelParameterName = "doctype";
			private string mD3Dokumentarkürzel = "GLOSU";
			private string mD3SuchfeldParameterName = "doc_field_1";


			public Konfiguration() { }

			[DisplayName("d3 Search Explorer Namespace")]
			[Description ("Definieren Sie hier den d3 Search Explorer Namespace")]
			public string D3SearchExplorer {
					
				get {
					return mD3SearchExplorer;
				}
					
				set {
					mD3SearchExplorer = value;
				}
				
			}

			[DisplayName("d3 Parameter Name Dokumentartkürzel")]
			[Description ("Definieren Sie hier den d3 Parameter Namen für das Dokumentartkürzel.")]
			public string D3DokumentartKürzelParameterName {
					
				get {
					return mD3DokumentartKürzelParameterName;
				}
					
				set {
					mD3DokumentartKürzelParameterName = value;
				}
				
			}

			[DisplayName("d3 Dokumentarkürzel")]
			[Description ("Definieren Sie hier den d3 Dokumentarkürzel.")]
			public string D3Dokumentarkürzel {
					
				get {
					return mD3Dokumentarkürzel;
				}
					
				set {
					mD3Dokumentarkürzel = value;
				}
				
			}

			[DisplayName("d3 Parameter Name Suchfeld")]
			[Description ("Definieren Sie hier den d3 Parameter Namen für das Suchfeld.")]
			public string D3SuchfeldParameterName {
					
				get {
					return mD3SuchfeldParameterName;
				}
					
				set {
					mD3SuchfeldParameterName = value;
				}
				
			}

			public static P5023_d3KundenDossier.Konfiguration Lesen (string pXMLKonfiguration) {
				
				// A null, empty or whitespace-only configuration yields the defaults, so no
				// deserialisation is attempted.
				if (string.IsNullOrWhiteSpace(pXMLKonfiguration)) {
					return new P5023_d3KundenDossier.Konfiguration();
				}

				return pXMLKonfiguration.DeSerialisiere<P5023_d3KundenDossier.Konfiguration>();

			}

			/// <summary>
			/// Only the link base is mandatory; a blank parameter name just drops that parameter in
			/// ZeigeAnMitFilter.
			/// </summary>
			public void Prüfe () {

				if (string.IsNullOrEmpty(this.D3SearchExplorer)) {
					throw new Exception("Der Link zum d3 Search Explorer ist in der Konfiguration nicht definiert!");
				}

			}

		}

		#endregion // Class P5023_d3KundenDossier.Konfiguration

		#region Felder
		
		private BerichtDecorator mDecorator;
		private Konfiguration mKonfiguration;
		
		#endregion // Felder

		#region Constructors
		
		public P5023_d3KundenDossier () : base() {
		}
		
		#endregion // Constructors
		
		#region IBericht Members

		public IBerichtDecorator Decorator {

			get {
				return mDecorator;
			}

		}

		public bool ExcelExportIstMöglich {

			get {
				return false;
			}

		}

		public bool HatBenutzerGenügendRechte {

			get {

				// The read right on addresses decides access; throws if ErzeugeDecorator has not
				// run yet.
				return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffAdressen.Lesen;

			}

		}

		public IBerichtDecorator ErzeugeDecorator (IKontext pKontext, BerichtsDefinition pBerichtsDefinition) {
			
			// Replaces any earlier decorator, so later calls use the most recent context and
			// definition.
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			
			return mDecorator;
		}

		public void Initialisiere () {
			
			if (mDecorator == null) {
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			
		}

		/// <summary>
		/// True for IKunde and any type implementing or deriving from it.
		/// </summary>
		public bool IstAufrufbarFürObjekt (Type pObjektTyp) {

			return typeof(IKunde).IsAssignableFrom(pObjektTyp);

		}

		public bool IstFürProgammVarianteVerfügbar {
			get {
				
				return true;
				
			}
		}

		public bool IstHauptbericht {
			
			get {
				return true;
			}
			
		}

		public bool IstIndividuell {
			
			get {
				return true;
			}
			
		}

		public bool IstVorschauVerfügbar {

			get {
				return false;
			}

		}

		public bool LayoutImportExportMöglich {

			get {

				return false;

			}

		}

		public Type DatenquelleTyp {
			
			get {

				return typeof(IKunde);

			}

		}

		public Type DatenquelleTypBasis {
			
			get {

				return this.DatenquelleTyp;

			}

		}

		/// <summary>
		/// Every filter set is accepted; the customer check happens in ZeigeAnMitFilter.
		/// </summary>
		public bool PrüfeBerechtigung (Filterkriterien pFilterkriterien) {
			
			return true;
			
		}

		public bool PrüfeFilterkriterien (Filterkriterien pFilterkriterien) {
			
			return true;
			
		}

		public void ReInitialisiere () {
			
		}

		public Bitmap SymbolGross {
			
			get {

				return Resources.plugins_32;

			}
			
		}

		public Bitmap SymbolKlein {
			
			get {
				
				return Resources.plugins_16;

			}
			
		}

		public BerichtTyp Typ {

			get {

				return new BerichtTyp(BerichtTyp.Konstanten.Benutzerdefiniert);

			}

		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien) {

			try {

				// Missing customer or customer number ends the call with an info message, not an
				// exception.
				Filterkriterium lKundenSuchen = pFilterkriterien.LiefereKriterium(FilterkriteriumArt.Kunden);
				if (lKundenSuchen == null) {
					Meldungen.ZeigeInfoMeldung("Bitte selektieren Sie einen Kunden.");
					return;
				}

				if (string.IsNullOrEmpty(lKundenSuchen.Kunde.KundenNr)) {
					Meldungen.ZeigeInfoMeldung("Der selektierte Kunde besitzt keine Kundennummer.");
					return;
				}

				// Configuration is re-read on each call, so edits to the report definition take
				// effect without reinitialising.
				mKonfiguration = P5023_d3KundenDossier.Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
				mKonfiguration.Prüfe();

				string lParameter = mKonfiguration.D3SearchExplorer;

				// Parameter is added as "&name=value". Encoding.GetBytes throws on a null
				// abbreviation, which the catch below wraps.
				if (!string.IsNullOrWhiteSpace(mKonfiguration.D3DokumentartKürzelParameterName)) {
					string lDokart = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(mKonfiguration.D3Dokumentarkürzel));
					lParameter += "&" + mKonfiguration.D3DokumentartKürzelParameterName + "=" + lDokart;
				}

				if (!string.IsNullOrWhiteSpace(mKonfiguration.D3SuchfeldParameterName)) {
					// Example: customer number "123" gives bytes 0x31 0x32 0x33, Base64 "MTIz", so
					// with default names the link ends "&doc_field_1=MTIz".
					string lKundenNr = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(lKundenSuchen.Kunde.KundenNr));
					lParameter += "&" + mKonfiguration.D3SuchfeldParameterName + "=" + lKundenNr;
				}

				HilfsFunktionen.StarteProgrammZuDatei(lParameter, null);


			} catch (Exception ex) {
				// Wraps every failure, including a failed Prüfe, with a German prefix and keeps
				// the original as inner exception.
				throw new Exception($"Beim Ausführen des Plugins ist der folgende Fehler aufgetreten:{Environment.NewLine}{ex.Message}",ex);
			}
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster) {
			// Passes a freshly created Filterkriterien, so whether a customer is found depends on
			// what LiefereKriterium returns for it.
			this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		#endregion // IBericht Members

	}
	
}
