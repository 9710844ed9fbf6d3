using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Bericht Kennzahlen der Projekte.
	/// </summary>
	public partial class B1081_Kennzahlen : GrapeCity.ActiveReports.SectionReport, Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht, IBerichtEreignisse
	{
		#region Konstruktion, Dispose, InitializeComponent

		/// <summary>
		/// Location and team are project free fields (dropdowns), so their criteria are applied in
		/// memory by FiltereNachFreiemFeld after the database query.
		/// </summary>
		private const Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt mFilterkriteriumArtStandort = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ProjektFreieFelderStandort;
		/// <summary>
		/// Team is the second dropdown free field. Both constants feed ErzeugeBerichtsdaten,
		/// FiltereNachFreiemFeld and LiefereFilterAnzeigeWert, so changing one moves the query
		/// criteria, the row filter and the header text together.
		/// </summary>
		private const Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt mFilterkriteriumArtTeam = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ProjektFreieFelderTeam;
		/// <summary>
		/// The minimum fee arrives as text and is parsed with decimal.TryParse wherever it is read.
		/// </summary>
		private const Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt mFilterkriteriumArtMindestbetrag = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ProjektfilterMindestbetragGesamthonorarInCHF;

		/// <summary>
		/// Ein allfälliges MainReport.
		/// </summary>
		public B1081_Kennzahlen mReport;

		/// <summary>
		/// Der Berichtsdecorator ist das zentrale Element bei der Berichterstellung.
		/// </summary>
		protected BerichtDecorator mDecorator;

		/// <summary>
		/// Konfiguration des Berichts.
		/// </summary>
		private B1081_Kennzahlen.Konfiguration mKonfiguration;

		/// <summary>
		/// The designer builds all sections and controls; the report then refers to itself as the
		/// main report.
		/// </summary>
		public B1081_Kennzahlen()
		{
			// Creates every section and control listed in the fields at the end of the class. The
			// decorator calls later find controls by their Name strings, so this must run before
			// any control is read or filled.
			InitializeComponent();

			// mReport always points to this instance; nothing else is assigned to it here.
			mReport = this;
		}

		/// <summary>
		/// Returns a project resource and needs no state, so it can be read before a decorator
		/// exists.
		/// </summary>
		public System.Drawing.Bitmap SymbolKlein { get { return Properties.Resources.bericht_statistik_16; } }
		/// <summary>
		/// Same as SymbolKlein, with the other statistics resource.
		/// </summary>
		public System.Drawing.Bitmap SymbolGross { get { return Properties.Resources.bericht_statistik_32; } }

		/// <summary>
		/// Excel export is switched off, so ExportiereInExcel must not be offered to the user; it
		/// throws NotSupportedException.
		/// </summary>
		public bool ExcelExportIstMöglich { get { return false; } }

		/// <summary>
		/// Part of the IBericht contract; callers are expected to check ExcelExportIstMöglich,
		/// which is false here, before calling it.
		/// </summary>
		public void ExportiereInExcel()
		{
			// Thrown on every call; no export work is started.
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Liefert den verwendeten Berichtsdecorator.
		/// </summary>
		public Common.Interfaces.IBerichtDecorator Decorator { get { return mDecorator; } }

		/// <summary>
		/// Erzeugt und liefert den BerichtsDecorator.
		/// </summary>
		/// <param name="pKontext"></param>
		/// <param name="pBerichtsDefinition"></param>
		/// <returns></returns>
		public Common.Interfaces.IBerichtDecorator ErzeugeDecorator(Common.Interfaces.IKontext pKontext, Daten.BerichtsDefinition pBerichtsDefinition)
		{
			// Must run before Initialisiere, ZeigeAnMitFilter, SetzeDatenquelle and the report
			// events, because they all read mDecorator.
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			// The same instance is stored in mDecorator and returned, so caller and report share
			// one decorator. A second call replaces it, and a reference the caller kept from the
			// first call no longer matches the report.
			return mDecorator;
		}

		/// <summary>
		/// Initialisiert den Bericht.
		/// </summary>
		public void Initialisiere()
		{
			// Without a decorator no fields can be added, so the call order is enforced with an
			// exception.
			if (mDecorator == null)
				throw new System.Exception("Es wurde kein Berichtsdecorator erzeugt!");

			// Felder dem Bericht hinzufügen
			mDecorator.Initialisiere(this);
		}

		/// <summary>
		/// Initialisiert den Bericht über den Decorator neu.
		/// </summary>
		public void ReInitialisiere()
		{
			// Felder sind immer am selben Ort, da können wir uns das löschen schenken
			mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// Prüft, ob alle Filterkriterien korrekt eingegeben worden sind.
		/// <para>Mit ensprechender Meldung.</para>
		/// </summary>
		/// <param name="pFilterkriterien"></param>
		/// <returns>True / False bei gewollter Fehlermeldung.</returns>
		public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
		{
			// Mindestbetrag Gesamthonorar in CHF
			if (pFilterkriterien.ContainsKey(mFilterkriteriumArtMindestbetrag))
			{
				// A key that is present but cannot be parsed gives null. For example "abc" or an
				// empty string block the report with a message, while "5000" passes.
				decimal? lMindestbetrag = LiefereFilterMindestbetragGesamthonorarInCHF(pFilterkriterien);
				// This check is only reached when the key exists, so null here means the text did
				// not parse, not that it is missing.
				if (lMindestbetrag == null)
				{
					// The message is shown here. The false result only tells the caller to stop,
					// without a second message.
					UserControls.Meldungen.ZeigeInfoMeldung("Bitte geben Sie einen gültigen Wert für den Mindestbetrag des Gesamthonorars in CHF ein!");
					// Returning at once skips the date check, so only the first problem found is
					// reported to the user.
					return false;
				}
			}

			// Von
			DateTime? lVon = pFilterkriterien.LiefereWert(Common.FilterkriteriumArt.Datum_Von, default(DateTime?));

			// Bis
			DateTime? lBis = pFilterkriterien.LiefereWert(Common.FilterkriteriumArt.Datum_Bis, default(DateTime?));

			// Prüfung: Von > Bis?
			if (lVon != null && lBis != null && lVon > lBis)
			{
				// Only checked when both dates are set; a single open bound is accepted.
				UserControls.Meldungen.ZeigeInfoMeldung("Das Von-Datum darf nicht grösser sein als das Bis-Datum!");
				// Equal dates pass because only a strictly later Von is rejected. For example, Von
				// 01.03.2024 and Bis 01.03.2024 are accepted.
				return false;
			}
			// Reached when the minimum fee is absent or parses, and the dates are in order or at
			// least one of them is open.
			return true;
		}


		/// <summary>
		/// Liefert den Mindestbetrag des Gesamthonorars aus den Filterkriterien.
		/// </summary>
		/// <param name="pFilterkriterien"></param>
		/// <returns></returns>
		private decimal? LiefereFilterMindestbetragGesamthonorarInCHF(Common.Filterkriterien pFilterkriterien)
		{
			// A missing key gives null, so callers treat "not set" and "not a number" the same
			// way.
			if (!pFilterkriterien.ContainsKey(mFilterkriteriumArtMindestbetrag))
				return null;

			// Parsing uses the current culture, so the accepted decimal and thousands separators
			// follow the user's regional settings.
			if (!decimal.TryParse(pFilterkriterien.LiefereWert(mFilterkriteriumArtMindestbetrag, (string)null), out decimal lMindestbetrag))
				return null;

			// decimal.TryParse without explicit styles uses NumberStyles.Number. A leading sign
			// and group separators are therefore accepted, and "-100" also passes as a minimum.
			return lMindestbetrag;
		}


		/// <summary>
		/// Prüft die Berechtigung bezügl. den Filterkriterien.
		/// <para></para>
		/// <para>Mit ensprechender Meldung.</para>
		/// </summary>
		/// <param name="pFilterkriterien"></param>
		/// <returns>True / False bei gewollter Fehlermeldung.</returns>
		public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
		{
			// Zugriff ist bereits da
			return true;
		}

		/// <summary>
		///  Hier werden die Daten geladen.
		/// </summary>
		/// <remarks>Filterkriterien müssen vorher gesetzt worden sein.</remarks>
		public System.Collections.IList DatenQuelle
		{
			// Writes straight to SectionReport.DataSource, the same property the SetzeDatenquelle
			// overloads assign.
			set { DataSource = value; }
			// Gives null when DataSource holds a single object rather than a list, as set by
			// SetzeDatenquelle<T>(T).
			get { return DataSource as System.Collections.IList; }
		}

		/// <summary>
		/// Setzt Objekt als Datenquelle.
		/// </summary>
		/// <param name="pElement"></param>
		public void SetzeDatenquelle<T>(T pElement)
		{
			// A List<T> argument binds here by identity conversion, because T is inferred as the
			// list type itself. A variable typed IList<T> binds to the overload below instead.
			DataSource = pElement;
		}

		/// <summary>
		/// Setzt Objekte als Datenquelle
		/// </summary>
		/// <param name="pElemente"></param>
		public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
		{
			// Chosen when the argument's static type is IList<T>, since that overload is then the
			// more specific match. The assignment is the same as in the overload above.
			DataSource = pElemente;
		}

		/// <summary>
		/// Lädt die Daten, falls keine bestehen,
		/// und setzt sie als Datenquelle.
		/// </summary>
		/// <param name="pFilterkriterien"></param>
		public void SetzeDatenquelle(Common.Filterkriterien pFilterkriterien)
		{
			// Must be set before ErzeugeBerichtsdaten, which reads every criterion from the
			// decorator.
			mDecorator.Filterkriterien = pFilterkriterien;

			// Daten müssen immer neu geladen werden!
			System.Collections.Generic.List<BerichtsDaten> lDaten = ErzeugeBerichtsdaten();

			// lDaten is a List<BerichtsDaten>, so overload resolution picks
			// SetzeDatenquelle<T>(T). Both generic overloads assign DataSource the same way, so
			// the report ends up with this list either way.
			SetzeDatenquelle(lDaten);	
		}

		/// <summary>
		/// Builds the rows in a fixed order: database query with the copied criteria, then creation
		/// year, then the Standort and Team free fields, then the per-project rows, the minimum-fee
		/// test and the sort by ProjektNr.
		/// </summary>
		private System.Collections.Generic.List<BerichtsDaten> ErzeugeBerichtsdaten()
		{
			// BerichtsDaten reads these static fields in its constructor, so they must be set
			// before any row is built. Being static, they are shared by every instance of this
			// report in the process.
			B1081_Kennzahlen.BerichtsDaten.BerichtDecorator = Decorator;
			// mKonfiguration is assigned only in ZeigeAnMitFilter, so a load before that call
			// passes null to every row.
			B1081_Kennzahlen.BerichtsDaten.Konfiguration = mKonfiguration;

			// A missing Von or Bis widens the period to the full SqlDateTime range, so the period
			// totals cover all invoices. .Date keeps only the day part.
			B1081_Kennzahlen.BerichtsDaten.TotalInRechnungGestelltVon = mDecorator.Filterkriterien.LiefereWert(Common.FilterkriteriumArt.Datum_Von, SqlDateTime.MinValue.Value).Date;
			// The .Date cut drops the time of day. For example, a Bis of 10.05.2024 14:30 is
			// stored as 10.05.2024 00:00.
			B1081_Kennzahlen.BerichtsDaten.TotalInRechnungGestelltBis = mDecorator.Filterkriterien.LiefereWert(Common.FilterkriteriumArt.Datum_Bis, SqlDateTime.MaxValue.Value).Date;

			// Only the criteria copied into this separate list reach the database query. Year,
			// minimum fee and dates are applied afterwards in memory.
			Common.Filterkriterien lFilterkriterien = Common.Filterkriterien.LeereListe;

			// Each block copies one criterion only when it is present, so an unset filter leaves
			// the query unrestricted on that field.
			if (mDecorator.Filterkriterien.ContainsKey(Common.FilterkriteriumArt.ProjektFilterKunde))
				lFilterkriterien.FügeHinzu(mDecorator.Filterkriterien.LiefereFilterkriterien(Common.FilterkriteriumArt.ProjektFilterKunde));

			// Project criterion, copied the same way as the customer criterion.
			if (mDecorator.Filterkriterien.ContainsKey(Common.FilterkriteriumArt.ProjektFilterProjekt))
				lFilterkriterien.FügeHinzu(mDecorator.Filterkriterien.LiefereFilterkriterien(Common.FilterkriteriumArt.ProjektFilterProjekt));

			// Carries the opened-status ID list that ZeigeAnMitFilter writes, so the query is
			// restricted to those statuses.
			if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.ProjektFilter_ProjektStatusListe))
				lFilterkriterien.FügeHinzu(mDecorator.Filterkriterien.LiefereFilterkriterien(FilterkriteriumArt.ProjektFilter_ProjektStatusListe));

			// Project leader criterion; ReportStart reads the same key to show the leader's name
			// in the header.
			if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.ProjektFilterProjektleiter))
				lFilterkriterien.FügeHinzu(mDecorator.Filterkriterien.LiefereFilterkriterien(FilterkriteriumArt.ProjektFilterProjektleiter));

			// Standort is copied into this list as well. The same list is passed to
			// FiltereNachFreiemFeld below, which reads the selected element back from it.
			if (mDecorator.Filterkriterien.ContainsKey(mFilterkriteriumArtStandort))
				lFilterkriterien.FügeHinzu(mDecorator.Filterkriterien.LiefereFilterkriterien(mFilterkriteriumArtStandort));

			// Team, copied for the same reason as Standort.
			if (mDecorator.Filterkriterien.ContainsKey(mFilterkriteriumArtTeam))
				lFilterkriterien.FügeHinzu(mDecorator.Filterkriterien.LiefereFilterkriterien(mFilterkriteriumArtTeam));

			// Projekte von DB holen
			System.Collections.Generic.List<Daten.TProject> lProjekten = Server.DomainLayer.Geschäftslogik.BcProjekt.Liefere(mDecorator.Kontext, lFilterkriterien, Daten.Interfaces.IncludeTabelle.Kunde);


            // nach dem Jahr des Erfassungsdatums des Projektes filtern
            int lJahreszahlFilter = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.ProjektFilter_DatumJahr, Common.Konstanten.AlleID);

            // AlleID means no year was chosen, so every creation year is kept.
            if (lJahreszahlFilter != Common.Konstanten.AlleID)
			{
               // Compares the calendar year of DtCreation. For example, a project created in
               // December 2023 only appears under 2023.
               lProjekten = lProjekten.Where(lProjekt => lProjekt.DtCreation.Year == lJahreszahlFilter).ToList();
			}

			// Projekte nach freiem Feld Standort (Dropdowwn) filtern
			lProjekten = FiltereNachFreiemFeld(mDecorator.Kontext, lFilterkriterien, lProjekten, mFilterkriteriumArtStandort).ToList(); 

			// Projekte nach freiem Feld Team (Dropdowwn) filtern
			lProjekten = FiltereNachFreiemFeld(mDecorator.Kontext, lFilterkriterien, lProjekten, mFilterkriteriumArtTeam).ToList(); 


			// Deferred: each BerichtsDaten constructor runs its own invoice, flat-rate and deposit
			// queries when the sequence is enumerated, which happens once at ToList below.
			IEnumerable<BerichtsDaten> lDaten = lProjekten.Select(lProjekt => new BerichtsDaten(lProjekt));

			// Mindestbetrag Gesamthonorar
			decimal? lMindestBetragGesamthonorarInCHF = LiefereFilterMindestbetragGesamthonorarInCHF(mDecorator.Filterkriterien);

			// The row is built before this test, so every project is fully computed even when the
			// minimum fee then drops it. A project without a fee budget (null) never passes this
			// comparison and is dropped whenever the filter is active.
			if (lMindestBetragGesamthonorarInCHF != null)
				lDaten = lDaten.Where(x => x.BudgetErtragZeit >= lMindestBetragGesamthonorarInCHF);

			// Sortieren nach Projektnummer
			lDaten = lDaten.OrderBy(lDatensatz => lDatensatz.ProjektNr);

			// Materialises the list once, so the sort and the per-project queries run exactly one
			// time per load.
			return lDaten.ToList();
		}


		/// <summary>
		/// Hier wird geprüft ob der Bericht für die Ressource sichtbar ist.
		/// </summary>
		/// <param name="pObjektTyp"></param>
		/// <returns></returns>
		public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// Keine direkte Verbindung zu einem Objekt
			return false;
		}

		/// <summary>
		/// Weist aus, ob der Bericht über eine Vorschau verfügt.
		/// </summary>
		public bool IstVorschauVerfügbar
		{
			get { return true; }
		}

		/// <summary>
		/// Gibt an, ob der Bericht in eine Layout-Datei exportiert oder von einer solchen
		/// importiert werden kann.
		/// </summary>
		public bool LayoutImportExportMöglich
		{
			get { return true; }
		}

		/// <summary>
		/// Weist aus, bei diesem Bericht es sich um einen
		/// dynamischen Hauptbericht handelt und dieser somit
		/// dynamische Berichte als Unterberichte beinhalten
		/// kann. Dies bedeutet auch, dass sich der Bericht
		/// ereignisbasiert selber dynamisch erstellt.
		/// </summary>
		/// <value></value>
		public bool IstHauptbericht
		{
			get { return true; }
		}

		/// <summary>
		/// Weist aus, was für Daten bei diesem Bericht als Ausgangsbasis
		/// verwendet werden.
		/// </summary>
		/// <remarks>Im Hinblick auf allgemeine Logik der Filterkriterien.</remarks>
		public Type DatenquelleTyp
        {
			// Points to the data type of B1051_Projektübersicht, not to this report's own
			// BerichtsDaten. The shared filter logic works on that type.
			get { return typeof(B1051_Projektübersicht.BerichtsDaten); }
        }

		/// <summary>
		/// Weist aus, was für Daten bei diesem Bericht als Basis
		/// verwendet werden. Dies ist für die Vorfilterung sehr wichtig,
		/// da auf Basis dieser Information die Filterkriterien geladen,
		/// gesetzt werden und die Datenmenge reduziert werden kann.
		/// </summary>
		/// <remarks>Anhand von Filterkriterien einschränken. Nur bestehende Dinge auswählen (Referentielle Integrität).</remarks>
		public Type DatenquelleTypBasis
		{
			get { return typeof(Daten.TProject); }
		}

		/// <summary>
		/// Öffnet Filterfenster und zeigt danach den Bericht an.
		/// </summary>
		/// <param name="pVorschaufenster"></param>
		public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster)
		{
			// Starts with an empty set of criteria; status and dates are filled in by the
			// overload.
			ZeigeAnMitFilter(pVorschaufenster, new Common.Filterkriterien());
		}

		/// <summary>
		/// Zeigt den Bericht direkt an.
		/// <para>
		/// Filtereinstellungen entsprechen dem Parameter pFilterkriterien.
		/// </para>
		/// </summary>
		/// <param name="pFilterkriterien"></param>
		/// <param name="pVorschaufenster"></param>
		public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster, Common.Filterkriterien pFilterkriterien)
		{
			// Fall 1: Es wurde noch nie die Konfiguration serialisiert in der DB gespeichert
			if (String.IsNullOrEmpty(mDecorator.Berichtsdefinition.XMLKonfiguration))
			{
				// On first use the default Konfiguration is written as XML into the report
				// definition and saved, so later runs always find stored XML.
				mDecorator.Berichtsdefinition.XMLKonfiguration = Daten.SerializationExtensions.Serialisiere<B1081_Kennzahlen.Konfiguration>(new B1081_Kennzahlen.Konfiguration());
				// The default XML is saved right after it is created. An exception from the store
				// here stops the method before the configuration is read and before the dialog
				// opens.
				mDecorator.Kontext.Speicher.Speichere(false);
			}
			// Konfiguration deserialisieren
			mKonfiguration = B1081_Kennzahlen.Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);


			// The following Entferne and FügeHinzu calls work on this object, so whatever the
			// caller passes in is altered here.
			mDecorator.Filterkriterien = pFilterkriterien;

			// Entferne alte Evtl vorhandene ProjektStatus-Kriterien
			mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.ProjektFilter_ProjektStatusListe);
			// Ersetze durch einen Eintrag mit den ID's der Projektstatus für Konstanten.Projekt_Geöffnet
			var lProjektStatusGeöffnetIdListe = Daten.ProjektStatusListe.Instanz.Where(x => x.Wert == Daten.ProjektStatus.Konstanten.Projekt_Geöffnet).Select(x => x.ID);
			// The status criterion is always replaced by the IDs of opened projects, so closed
			// projects never appear, whatever the caller passed.
			mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ProjektFilter_ProjektStatusListe, Common.Filterkriterium.Erzeuge(lProjektStatusGeöffnetIdListe));

			// Datenbasierte Kriterien müssen nach dem Refreshen wieder neu initialisiert werden
			mDecorator.Filterkriterien.Entferne(Common.FilterkriteriumArt.Datum_Von);
			// Dates are reset on every call to the current year. For example, today 10.05.2024
			// gives 01.01.2024 to 10.05.2024.
			mDecorator.Filterkriterien.Entferne(Common.FilterkriteriumArt.Datum_Bis);
			// Von becomes 1 January of the current year at midnight.
			mDecorator.Filterkriterien.FügeHinzu(Common.FilterkriteriumArt.Datum_Von, new DateTime(DateTime.Today.Year, 1, 1));
			// Bis becomes today at 00:00. ErzeugeBerichtsdaten later takes only the date part of
			// both values.
			mDecorator.Filterkriterien.FügeHinzu(Common.FilterkriteriumArt.Datum_Bis, DateTime.Today.Date);

			// The dialog is disposed when ShowDialog returns; the report is expected to be run
			// from inside the dialog.
			using (FilterDialogB1081 lFilterdialog = new FilterDialogB1081())
			{
				// The dialog receives this instance, which still holds the mDecorator criteria and
				// mKonfiguration set above for the later data load.
				lFilterdialog.Bericht = this;
				// The preview window from the caller is passed to the dialog unchanged.
				lFilterdialog.Vorschaufenster = pVorschaufenster;

				/*
				 * B1081 Filterkriterien-Definition: 
				 * 
				 * Kunde                                       	        --> Filterkriterium -> FilterkriteriumArt.ProjektFilterKunde                                
				 * Projekt                                    	        --> Filterkriterium -> FilterkriteriumArt.ProjektFilterProjekt
				 * Projektleiter                                        --> Filterkriterium -> FilterkriteriumArt.ProjektFilterProjektleiter
				 * Standort								                --> Filterkriterium -> FilterkriteriumArt.ProjektFreieFelderStandort
				 * Team								                    --> Filterkriterium -> FilterkriteriumArt.ProjektFreieFelderTeam
				 * 
				 * Erstelljahr                                          --> FilterkriteriumArt.ProjektFilter_DatumJahr             

				 * Mindestbetrag Gesamthonorar in CHF                   --> FilterkriteriumArt.ProjektfilterMindestbetragGesamthonorarInCHF

				 * Akontoperiode: Von - Bis                             --> Filterkriterium -> FilterkriteriumArt.Datum_Von, FilterkriteriumArt.Datum_Bis

				 */

				// Filterkriterien controls initialisieren: 
				var lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterdialog.FilterControls, mDecorator.Filterkriterien);
				// Must be assigned before LadeDaten so the controls are bound to
				// mDecorator.Filterkriterien.
				lFilterdialog.FilterControlsLogik = lFilterControlsLogik;

				// Jahr von/bis für Dropdown
				int lÄltestesWartungsProjekt = mDecorator.Kontext.SystemEinstellungen.Systemstart.Year;
				// The year list runs from the system start year to five years ahead. For example,
				// start 2015 and today 2024 give 2015 to 2029, which is 15 years plus the blank
				// entry.
				int lJahrEinpendelzeitraum = DateTime.Today.Year + 5;

				// The year choices are rebuilt on every call, so the upper end moves with the
				// current date.
				List<Daten.Interfaces.IListenObjekt> lWertListeJahr = new List<Daten.Interfaces.IListenObjekt>();

				//Leeren Eintrag hinzufügen
				Daten.Interfaces.IListenObjekt lBlank = new JahrNullObjekt();
				// The blank entry comes first so that "no year" is the first choice.
				lWertListeJahr.Add(lBlank);

				// Alle Basiseinträge befüllen
				for (int lJahr = lÄltestesWartungsProjekt; lJahr <= lJahrEinpendelzeitraum; lJahr++)
				{
					// The loop runs inclusive on both ends, and each year becomes a Jahr list
					// object.
					lWertListeJahr.Add(new Daten.Datumsfunktionen.Jahr(lJahr));
				}

				((FilterControlComboBox)lFilterdialog[FilterkriteriumArt.ProjektFreieFelderStandort])._Datenquelle = BildeAuswahlListeFreiesFeld(mDecorator.Kontext, mKonfiguration.SchlüsselFreiesFeldStandort);

				((FilterControlComboBox)lFilterdialog[FilterkriteriumArt.ProjektFreieFelderTeam])._Datenquelle = BildeAuswahlListeFreiesFeld(mDecorator.Kontext, mKonfiguration.SchlüsselFreiesFeldTeam);

				// Jahre als Liste an Filter weitergeben um die Werte im Dropdown anzeigen zu können
				((FilterControlComboBox)lFilterdialog[FilterkriteriumArt.ProjektFilter_DatumJahr])._Datenquelle = lWertListeJahr;

				// Werte befüllen falls vorhanden
				lFilterdialog.LadeDaten();

				// Modal; this method returns only after the dialog is closed.
				lFilterdialog.ShowDialog();
			}
		}


		/// <summary>
		/// Für Standort / Team: Liste mit Alle als ersten Eintrag
		/// </summary>
		/// <param name="pKontext"></param>
		/// <param name="pSchlüsselFreiesFeld"></param>
		/// <returns></returns>
		private static List<Daten.AttributAuswahlListeElement> BildeAuswahlListeFreiesFeld(Common.Interfaces.IKontext pKontext, Guid pSchlüsselFreiesFeld)
		{
			// Element alle
			var lElementAlle = new Daten.AttributAuswahlListeElement()
			{
				GuidID = Common.Konstanten.AlleUniqueidentifier,
				AnzeigeWert_de = Properties.Strings.ComboBoxAlle
			};

			// Liste holen
			var lAttribut = Server.DomainLayer.Geschäftslogik.BcAttribut.Liefere(pKontext, pSchlüsselFreiesFeld);
			// Copied into a new list so the sorted result can take the "Alle" entry.
			var lAttributAuswahlListeElemente = lAttribut.AttributAuswahlListeElemente.ToList();
			// BcAttributAuswahlListeElement.Sortiere decides the order of the entries, and its
			// result is the list that is returned.
			var lAttributAuswahlListeElementeSortiert = Server.DomainLayer.Geschäftslogik.BcAttributAuswahlListeElement.Sortiere(lAttributAuswahlListeElemente);

			// Alle an Platz 1
			lAttributAuswahlListeElementeSortiert.Insert(0, lElementAlle);

			// Returns the sorted list with "Alle" at index 0. Insert runs after sorting so the
			// sort cannot move it.
			return lAttributAuswahlListeElementeSortiert;
		}



		/// <summary>
		/// Freies Feld (Dropdown) als Filter anwenden
		/// </summary>
		/// <param name="pKontext"></param>
		/// <param name="pFilterkriterien"></param>
		/// <param name="pPorjekten"></param>
		/// <param name="pFilterkriteriumArt"></param>
		/// <returns>Projektenliste</returns>
		public static IList<Daten.TProject> FiltereNachFreiemFeld(Common.Interfaces.IKontext pKontext, Common.Filterkriterien pFilterkriterien, IList<Daten.TProject> pPorjekten, Common.FilterkriteriumArt pFilterkriteriumArt)
		{
			// Falsches Filterkriterium
			if (!pFilterkriterien.ContainsKey(pFilterkriteriumArt))
				return pPorjekten;

			// Schlüsselattribut: Standort (Dropdown)
			Guid lAttributGuidStandort = pFilterkriterien[pFilterkriteriumArt].UniqueIdentifier;

			// Attribut des Schlüsselattributes
			Daten.AttributAuswahlListeElement lAttributElementStandortAuswahl = pKontext.Speicher.Liefere<Daten.AttributAuswahlListeElement>(lAttributGuidStandort);
			// Assumes the selected GUID loads an existing list element; the attribute and the
			// reference value are read from it without a null check.
			Daten.Attribut lAttributStandortAuswahl = lAttributElementStandortAuswahl.Attribut;
			// The free field that the chosen element belongs to. Every project is checked against
			// this one attribute.
			Guid lAttributStandortAuswahlId = lAttributStandortAuswahl.GuidID;

			// Filterschlüsselwert aus Dropdown-Freifeld
			int lReferenzWertFilter = lAttributElementStandortAuswahl.ReferenzWert;

			// neuer Cache
			var lCache = ErzeugeCache(pKontext, Daten.AttributKlasse.Entität.Interner_Eintrag);

			// Neue Liste mit den gefilterten Projekten
			var lProjektListe = new List<Daten.TProject>();
			// projekte mit selben optionen
			foreach (var lProjekt in pPorjekten)
			{
				//  AttributWert des aktuellen Projektes mit der Entität Projekt (eigentlich freies Feld Standort)
				Daten.AttributWert lAttributWeertProjektStandort = Server.DomainLayer.Geschäftslogik.BcAttributWert.LiefereAttributWert(lCache, lProjekt.Projekt, lAttributStandortAuswahlId);

                // Projekt ist nicht gültig weil kein AttributWert (also Projekt ohne Standortdropdown Auswahl)
                if (lAttributWeertProjektStandort == null || lAttributWeertProjektStandort.Wert == null)
				{
					// When this filter is active, projects with no value in this free field are
					// left out.
					continue;
				}

				// Projekt ist gültig: Filterschlüsselwert entspricht dem AttributGuidID
				if (lAttributWeertProjektStandort.WertGanzzahl == lReferenzWertFilter)
				{
					// Das Objekt diese Bedingung erfüllen und somit dem Standortfilter entsprechen, wird zur Ergebnisliste hinzugefügt
					lProjektListe.Add(lProjekt);
				}
			}

			// Liste der gefilterten Projekte zurückgeben
			return lProjektListe;
		}


		/// <summary>
		/// Generierung des Datencaches.
		/// </summary>
		/// <param name="pContext"></param>
		/// <param name="pAttributEntität"></param>
		/// <returns></returns>
		private static Server.DomainLayer.Geschäftslogik.AttributWerteCache ErzeugeCache(Common.Interfaces.IKontext pContext, Daten.AttributKlasse.Entität pAttributEntität)
		{
			// The cache holds every attribute of the given entity class together with its values,
			// loaded once, so the per-project lookups in the loop need no further queries.
			List<Daten.AttributKlasse.Entität> lAttributEntitätListe = new List<Daten.AttributKlasse.Entität>() { pAttributEntität };
			// A new cache is made on each call. The Standort and Team passes each load the
			// attributes again, but only when their criterion is present, because the method
			// returns before this point otherwise.
			var lCache = new Server.DomainLayer.Geschäftslogik.AttributWerteCache();

			// Requires the storage to be SpeicherEF6x; with any other type the cast yields null
			// and the next line fails.
			var lMasterContext = pContext.Speicher as Server.DomainLayer.Geschäftslogik.SpeicherEF6x;
			// An empty criteria list puts no extra restriction on LiefereAttribute; only the
			// entity list narrows the result.
			Common.Filterkriterien lLeereFilterkriterien = Common.Filterkriterien.LeereListe;
			lCache.Attribute = lMasterContext.Suchabfragen.LiefereAttribute(lLeereFilterkriterien, lAttributEntitätListe);

			// Flattens the values of all loaded attributes into one list. An attribute without
			// values adds nothing.
			List<Daten.AttributWert> lAttributWerte = lCache.Attribute.SelectMany(lAttribut => lAttribut.AttributWerte, (lAttribut, lAttributWert) => lAttributWert).ToList();
			// Groups the values by Attributid, so all values of one attribute are found with a
			// single lookup.
			lCache.AttributWerteProAttribut = lAttributWerte.ToLookup(p => p.Attributid);

			// The cache is returned with Attribute and AttributWerteProAttribut filled, and
			// BcAttributWert.LiefereAttributWert reads from it for each project in the loop.
			return lCache;
		}

		/// <summary>
		/// Weist aus, wie der Bericht bei der Programmvariante vorkommt.
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar
		{
			// Returns true, so no program variant hides this report.
			get { return true; }
		}

		/// <summary>
		/// Liefert True, wenn der Benutzer über genügend
		/// Rechte für den Bericht hat.
		/// </summary>
		public virtual bool HatBenutzerGenügendRechte
		{
			// Visibility follows read access to statistics, not a report-specific right.
			get { return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen; }
		}

		/// <summary>
		/// Weist aus, von welchem Typ der Bericht ist.
		/// </summary>
		public Daten.BerichtTyp Typ
		{
			// A new BerichtTyp built from the project statistics constant is returned on every
			// read.
			get { return new Daten.BerichtTyp(Daten.BerichtTyp.Konstanten.Projektstatistik); }
		}

		/// <summary>
		/// Weist aus, ob der Bericht ein Standardbericht ist oder
		/// für den Kunden extra erstellt wurde.
		/// </summary>
		public bool IstIndividuell
		{
			// Returns true, which marks the report as individual rather than a standard one.
			get { return true; }
		}


		#region BerichtEreignisse

		/// <summary>
		/// Runs once per report run. The header controls are static, so they are filled here and
		/// not per detail row.
		/// </summary>
		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			// InitAktuellerDatensatz aktualisieren
			mDecorator.AktuellerDatensatz = null;

			// Berichtslogo setzen
			mDecorator.SetzeBild(BerichtKopf.Name,
								 mKundenlogo.Name,
								 mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);

			// Fusszeile
			mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name,
				BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

			// BerichtKopf Controls sind statisch, diese müssen also nur einmal befüllt werden.
			// Filterkriterien: Erstelljahr.
			int lJahreszahlFilter = mDecorator.Filterkriterien.LiefereWert(Common.FilterkriteriumArt.ProjektFilter_DatumJahr, Common.Konstanten.AlleID);
			// AlleID shows the "Alle" text instead of a year number.
			if (lJahreszahlFilter == Common.Konstanten.AlleID)
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxErstelljahr.Name, Properties.Strings.ComboBoxAlle);
			else
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxErstelljahr.Name, lJahreszahlFilter.ToString());

			// Kunde
			if (mDecorator.Filterkriterien.ContainsKey(Common.FilterkriteriumArt.ProjektFilterKunde))
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKunde.Name,
												mDecorator.Filterkriterien[Common.FilterkriteriumArt.ProjektFilterKunde].Kunde.KundenNameInklKundenNrOhneZeilenumbruch);
			else
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKunde.Name, Properties.Strings.ComboBoxAlle);

			// Projekt
			if (mDecorator.Filterkriterien.ContainsKey(Common.FilterkriteriumArt.ProjektFilterProjekt))
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjekt.Name,
					mDecorator.Filterkriterien[Common.FilterkriteriumArt.ProjektFilterProjekt].Projekt.NameMitOptProjektNummer);
			else
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjekt.Name, Properties.Strings.ComboBoxAlle);

			// Projektleiter
			if (mDecorator.Filterkriterien.ContainsKey(Common.FilterkriteriumArt.ProjektFilterProjektleiter))
			{
				// The Zahl of the leader criterion is used as the employee key for the lookup.
				Daten.TEmployee lProjektleiter = Server.DomainLayer.Geschäftslogik.BcMitarbeiter.Liefere(
					mDecorator.Kontext,
					mDecorator.Filterkriterien[Common.FilterkriteriumArt.ProjektFilterProjektleiter].Zahl);

				// A leader ID that no longer resolves shows "-", not "Alle", so the header still
				// shows that a filter is set.
				if (lProjektleiter == null)
					mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjektleiter.Name, "-");
				else
					mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjektleiter.Name, lProjektleiter.GanzerName);
			}
			else
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjektleiter.Name, Properties.Strings.ComboBoxAlle);


			// Mindestbetrag Gesamthonorar in CHF
			decimal? lMindestBetragGesamthonorarInCHF = LiefereFilterMindestbetragGesamthonorarInCHF(mDecorator.Filterkriterien);
			// The label and the value are shown only for an amount that parses; otherwise both are
			// hidden, in the same way as the period row below.
			if (lMindestBetragGesamthonorarInCHF != null)
			{
				// Uses the decorator's amount format, so the header matches the other amount
				// formats of the system.
				string lWert = lMindestBetragGesamthonorarInCHF.Value.ToString(mDecorator.BeträgeFormatString);
				// The formatted text goes into the value box before the two controls are made
				// visible.
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterMindestbetragGesamthonorarInCHF.Name, lWert);
				// The label and the value are switched together so that they never get out of
				// step.
				mDecorator.SetzeControlSichtbar(BerichtKopf.Name, mLabelFilterMindestbetragGesamthonorarInCHF.Name, true);
				mDecorator.SetzeControlSichtbar(BerichtKopf.Name, mTextBoxFilterMindestbetragGesamthonorarInCHF.Name, true);
			}
			else
			{
				// Hiding both controls keeps the header from showing a label next to an empty
				// value.
				mDecorator.SetzeControlSichtbar(BerichtKopf.Name, mLabelFilterMindestbetragGesamthonorarInCHF.Name, false);
				mDecorator.SetzeControlSichtbar(BerichtKopf.Name, mTextBoxFilterMindestbetragGesamthonorarInCHF.Name, false);
			}



			// Akontos Zeitraum
			string lVonBis = mDecorator.Filterkriterien.BildeZeitraumText(" - ");
			// An empty period text hides both the label and the value, so the header keeps no
			// empty row.
			if (string.IsNullOrWhiteSpace(lVonBis))
			{
				mDecorator.SetzeControlSichtbar(BerichtKopf.Name, mLabelFilterAkontosZeitraum.Name, false);
				mDecorator.SetzeControlSichtbar(BerichtKopf.Name, mTextBoxFilterAkontosZeitraum.Name, false);
			}
			else
			{
				// The label and the value are shown together, and the text is set last.
				mDecorator.SetzeControlSichtbar(BerichtKopf.Name, mLabelFilterAkontosZeitraum.Name, true);
				mDecorator.SetzeControlSichtbar(BerichtKopf.Name, mTextBoxFilterAkontosZeitraum.Name, true);
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterAkontosZeitraum.Name, lVonBis);
			}

			// Standort
			string lStandort = LiefereFilterAnzeigeWert(mDecorator, mFilterkriteriumArtStandort);
			// The shown text comes from the selected list element, not from the row data.
			mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterStandort.Name, lStandort);

			// Team
			string lTeam = LiefereFilterAnzeigeWert(mDecorator, mFilterkriteriumArtTeam);
			// The team text goes into mTextBoxTeam, the header box next to the Team label.
			mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxTeam.Name, lTeam);
		}

		/// <summary>
		/// Gives "Alle" when the criterion is missing. Gives an empty string when the element
		/// cannot be loaded or has no display text.
		/// </summary>
		private static string LiefereFilterAnzeigeWert(BerichtDecorator pDecorator, FilterkriteriumArt pFilterkriteriumArt)
		{
			// A missing criterion means no filter is set, so "Alle" is shown, as in the other
			// header fields.
			if (!pDecorator.Filterkriterien.ContainsKey(pFilterkriteriumArt))
				return Properties.Strings.ComboBoxAlle;

			// Loads the list element by the GUID stored in the criterion, the same key
			// FiltereNachFreiemFeld uses.
			Daten.AttributAuswahlListeElement lAttributAuswahlListeElement = pDecorator.Kontext.Speicher.Liefere<Daten.AttributAuswahlListeElement>(pDecorator.Filterkriterien[pFilterkriteriumArt].UniqueIdentifier);

			// The null-conditional operator gives null when no element was found, so no exception
			// is thrown here.
			string lAnzeigeWert = lAttributAuswahlListeElement ?.AnzeigeWert;

			// Null and empty display texts both fall through to the empty result below.
			if (!string.IsNullOrEmpty(lAnzeigeWert))
				return lAnzeigeWert;

			return string.Empty;
		}

		/// <summary>
		/// Empty. The header controls are filled once in ReportStart.
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		/// <summary>
		/// Empty. The page header section has zero height in the designer.
		/// </summary>
		public void BerichtEreignis_SeitenKopf_Format()
		{
		}


		/// <summary>
		/// Jeder Detaildatensatz kann einzeln formatiert werden.
		/// </summary>
		public void BerichtEreignis_DetailFormat()
		{
			// Is null before the first fetch, because ReportStart resets the current record.
			BerichtsDaten lBerichtsDaten = (BerichtsDaten)Decorator.AktuellerDatensatz;
			// Without a current record there is nothing to colour, so the row keeps the designer
			// defaults.
			if (lBerichtsDaten == null)
				return;

			// Colours are set per row because each rating differs by project. The text itself
			// comes from DataField binding.
			Decorator.SetzeControlHintergrundFarbe(Detail.Name, mTextBoxBewertung.Name, lBerichtsDaten.FinanzielleBewertungFarbe);
			// The designer gives these three boxes white text, so the background set here is what
			// carries each rating's colour.
			Decorator.SetzeControlHintergrundFarbe(Detail.Name, mTextBoxKundenzufriedenheit.Name, lBerichtsDaten.KundenzufriedenheitFarbe);
			Decorator.SetzeControlHintergrundFarbe(Detail.Name, mTextBoxBürointern.Name, lBerichtsDaten.BürointernFarbe);

		}

		/// <summary>
		/// Empty. The page footer is filled once in ReportStart.
		/// </summary>
		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		/// <summary>
		/// Empty. The report footer section has zero height in the designer.
		/// </summary>
		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Der aktuelle Datensatz wird über den Decorator verarbeitet.
		/// </summary>
		/// <param name="pEOF"></param>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// The decorator moves the current record forward; DetailFormat reads it afterwards.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}


		/// <summary>
		/// Empty. An empty result needs no extra handling in this report.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
		}
		#endregion

		/// <summary>
		/// Dispose von allen Resourcen.
		/// </summary>
		/// <param name="disposing">Ist true, wenn er Managed gelöscht werden soll.</param>
		protected override void Dispose(bool disposing)
		{
			// Adds no cleanup of its own. The filter dialog is already released by its using block
			// in ZeigeAnMitFilter.
			base.Dispose(disposing);
		}

		#region Designer generated code code
		/// <summary>
		///  This method is required for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1081_Kennzahlen));
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBudgetErtragZeitFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxZeitvorgabeFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTotalInRechnungGestellt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxArbeitsstundenTotalFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxVerkaufsstundensatzTotalFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxNochZuStellenderUmsatzFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBewertung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKundenzufriedenheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBürointern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTotalInRechnungGestelltZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftGanzRechts3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftGanzRechts2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftGanzRechts1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
			this.crossSectionLine7 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
			this.label36 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.crossSectionLine4 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
			this.crossSectionLine6 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
			this.crossSectionLine8 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
			this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
			this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.crossSectionLine5 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxFilterProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxErstelljahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label34 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxFilterProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label35 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxFilterKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelFilterMindestbetragGesamthonorarInCHF = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxFilterMindestbetragGesamthonorarInCHF = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelFilterAkontosZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxFilterAkontosZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxFilterStandort = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxTeam = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetErtragZeitFormatiert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabeFormatiert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInRechnungGestellt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitsstundenTotalFormatiert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerkaufsstundensatzTotalFormatiert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxNochZuStellenderUmsatzFormatiert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBewertung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenzufriedenheit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBürointern)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInRechnungGestelltZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGanzRechts3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGanzRechts2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGanzRechts1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektleiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxErstelljahr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFilterMindestbetragGesamthonorarInCHF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMindestbetragGesamthonorarInCHF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFilterAkontosZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterAkontosZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterStandort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTeam)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjekt,
            this.mTextBoxProjektNr,
            this.mTextBoxProjektleiter,
            this.mTextBoxBudgetErtragZeitFormatiert,
            this.mTextBoxZeitvorgabeFormatiert,
            this.mTextBoxTotalInRechnungGestellt,
            this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert,
            this.mTextBoxArbeitsstundenTotalFormatiert,
            this.mTextBoxVerkaufsstundensatzTotalFormatiert,
            this.mTextBoxNochZuStellenderUmsatzFormatiert,
            this.mTextBoxBewertung,
            this.mTextBoxKundenzufriedenheit,
            this.mTextBoxBürointern,
            this.mTextBoxTotalInRechnungGestelltZeitraum,
            this.textBox1,
            this.textBox2});
			this.Detail.Height = 0.1894193F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// mTextBoxProjekt
			// 
			this.mTextBoxProjekt.DataField = "ProjektName";
			this.mTextBoxProjekt.Height = 0.1377953F;
			this.mTextBoxProjekt.Left = 0.5216535F;
			this.mTextBoxProjekt.Name = "mTextBoxProjekt";
			this.mTextBoxProjekt.Style = "font-family: Arial; font-size: 7pt; font-style: normal; text-align: left; ddo-char-" +
    "set: 1";
			this.mTextBoxProjekt.Text = "Projekt xy";
			this.mTextBoxProjekt.Top = 0F;
			this.mTextBoxProjekt.Width = 1.270084F;
			// 
			// mTextBoxProjektNr
			// 
			this.mTextBoxProjektNr.DataField = "ProjektNr";
			this.mTextBoxProjektNr.Height = 0.1377953F;
			this.mTextBoxProjektNr.Left = 4.768372E-06F;
			this.mTextBoxProjektNr.Name = "mTextBoxProjektNr";
			this.mTextBoxProjektNr.Style = "font-family: Arial; font-size: 7pt; font-style: normal; text-align: left; ddo-char-" +
    "set: 1";
			this.mTextBoxProjektNr.Text = "2023062";
			this.mTextBoxProjektNr.Top = 0F;
			this.mTextBoxProjektNr.Width = 0.5216488F;
			// 
			// mTextBoxProjektleiter
			// 
			this.mTextBoxProjektleiter.DataField = "Projektleiter";
			this.mTextBoxProjektleiter.Height = 0.1377953F;
			this.mTextBoxProjektleiter.Left = 1.791732F;
			this.mTextBoxProjektleiter.Name = "mTextBoxProjektleiter";
			this.mTextBoxProjektleiter.Style = "font-family: Arial; font-size: 7pt; font-style: normal; text-align: left; ddo-char-" +
    "set: 1";
			this.mTextBoxProjektleiter.Text = "Muster Peter";
			this.mTextBoxProjektleiter.Top = 0F;
			this.mTextBoxProjektleiter.Width = 0.7913385F;
			// 
			// mTextBoxBudgetErtragZeitFormatiert
			// 
			this.mTextBoxBudgetErtragZeitFormatiert.DataField = "BudgetErtragZeit";
			this.mTextBoxBudgetErtragZeitFormatiert.Height = 0.1377953F;
			this.mTextBoxBudgetErtragZeitFormatiert.Left = 3.416929F;
			this.mTextBoxBudgetErtragZeitFormatiert.Name = "mTextBoxBudgetErtragZeitFormatiert";
			this.mTextBoxBudgetErtragZeitFormatiert.OutputFormat = "#,##0.00";
			this.mTextBoxBudgetErtragZeitFormatiert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.mTextBoxBudgetErtragZeitFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxBudgetErtragZeitFormatiert.Text = "10\'999\'999.00";
			this.mTextBoxBudgetErtragZeitFormatiert.Top = 0F;
			this.mTextBoxBudgetErtragZeitFormatiert.Width = 0.6728346F;
			// 
			// mTextBoxZeitvorgabeFormatiert
			// 
			this.mTextBoxZeitvorgabeFormatiert.DataField = "ZeitvorgabeInStunden";
			this.mTextBoxZeitvorgabeFormatiert.Height = 0.1377953F;
			this.mTextBoxZeitvorgabeFormatiert.Left = 4.089764F;
			this.mTextBoxZeitvorgabeFormatiert.Name = "mTextBoxZeitvorgabeFormatiert";
			this.mTextBoxZeitvorgabeFormatiert.OutputFormat = "#,##0.00";
			this.mTextBoxZeitvorgabeFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxZeitvorgabeFormatiert.Text = "99\'999.00";
			this.mTextBoxZeitvorgabeFormatiert.Top = 0F;
			this.mTextBoxZeitvorgabeFormatiert.Width = 0.5066929F;
			// 
			// mTextBoxTotalInRechnungGestellt
			// 
			this.mTextBoxTotalInRechnungGestellt.DataField = "TotalInRechnungGestellt";
			this.mTextBoxTotalInRechnungGestellt.Height = 0.1377953F;
			this.mTextBoxTotalInRechnungGestellt.Left = 4.596063F;
			this.mTextBoxTotalInRechnungGestellt.Name = "mTextBoxTotalInRechnungGestellt";
			this.mTextBoxTotalInRechnungGestellt.OutputFormat = "#,##0.00";
			this.mTextBoxTotalInRechnungGestellt.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.mTextBoxTotalInRechnungGestellt.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxTotalInRechnungGestellt.Text = "999\'999.00";
			this.mTextBoxTotalInRechnungGestellt.Top = 0F;
			this.mTextBoxTotalInRechnungGestellt.Width = 0.7106299F;
			// 
			// mTextBoxArbeitsstundenNichtVerrechnetFormatiert
			// 
			this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert.DataField = "ArbeitsstundenNichtVerrechnetInStunden";
			this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert.Height = 0.1377953F;
			this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert.Left = 6.017283F;
			this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert.Name = "mTextBoxArbeitsstundenNichtVerrechnetFormatiert";
			this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert.OutputFormat = "#,##0.00";
			this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert.Text = "999\'999.00";
			this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert.Top = 0F;
			this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert.Width = 0.6638188F;
			// 
			// mTextBoxArbeitsstundenTotalFormatiert
			// 
			this.mTextBoxArbeitsstundenTotalFormatiert.DataField = "ArbeitsstundenTotalInStunden";
			this.mTextBoxArbeitsstundenTotalFormatiert.Height = 0.1377953F;
			this.mTextBoxArbeitsstundenTotalFormatiert.Left = 6.681102F;
			this.mTextBoxArbeitsstundenTotalFormatiert.Name = "mTextBoxArbeitsstundenTotalFormatiert";
			this.mTextBoxArbeitsstundenTotalFormatiert.OutputFormat = "#,##0.00";
			this.mTextBoxArbeitsstundenTotalFormatiert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.mTextBoxArbeitsstundenTotalFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxArbeitsstundenTotalFormatiert.Text = "999\'999.00";
			this.mTextBoxArbeitsstundenTotalFormatiert.Top = 0F;
			this.mTextBoxArbeitsstundenTotalFormatiert.Width = 0.6637798F;
			// 
			// mTextBoxVerkaufsstundensatzTotalFormatiert
			// 
			this.mTextBoxVerkaufsstundensatzTotalFormatiert.DataField = "VerkaufsstundensatzTotal";
			this.mTextBoxVerkaufsstundensatzTotalFormatiert.Height = 0.1377953F;
			this.mTextBoxVerkaufsstundensatzTotalFormatiert.Left = 7.34482F;
			this.mTextBoxVerkaufsstundensatzTotalFormatiert.Name = "mTextBoxVerkaufsstundensatzTotalFormatiert";
			this.mTextBoxVerkaufsstundensatzTotalFormatiert.OutputFormat = "#,##0.00";
			this.mTextBoxVerkaufsstundensatzTotalFormatiert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.mTextBoxVerkaufsstundensatzTotalFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxVerkaufsstundensatzTotalFormatiert.Text = "999\'999.00";
			this.mTextBoxVerkaufsstundensatzTotalFormatiert.Top = 0F;
			this.mTextBoxVerkaufsstundensatzTotalFormatiert.Width = 0.6165348F;
			// 
			// mTextBoxNochZuStellenderUmsatzFormatiert
			// 
			this.mTextBoxNochZuStellenderUmsatzFormatiert.DataField = "NochZuStellenderUmsatz";
			this.mTextBoxNochZuStellenderUmsatzFormatiert.Height = 0.1377953F;
			this.mTextBoxNochZuStellenderUmsatzFormatiert.Left = 7.961748F;
			this.mTextBoxNochZuStellenderUmsatzFormatiert.Name = "mTextBoxNochZuStellenderUmsatzFormatiert";
			this.mTextBoxNochZuStellenderUmsatzFormatiert.OutputFormat = "#,##0.00";
			this.mTextBoxNochZuStellenderUmsatzFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxNochZuStellenderUmsatzFormatiert.Text = "999\'999.00";
			this.mTextBoxNochZuStellenderUmsatzFormatiert.Top = 0F;
			this.mTextBoxNochZuStellenderUmsatzFormatiert.Width = 0.6685053F;
			// 
			// mTextBoxBewertung
			// 
			this.mTextBoxBewertung.DataField = "FianzielleBewertung";
			this.mTextBoxBewertung.Height = 0.1377953F;
			this.mTextBoxBewertung.Left = 8.630253F;
			this.mTextBoxBewertung.Name = "mTextBoxBewertung";
			this.mTextBoxBewertung.OutputFormat = "0";
			this.mTextBoxBewertung.Style = "color: White; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set" +
    ": 1";
			this.mTextBoxBewertung.Text = "1";
			this.mTextBoxBewertung.Top = 0F;
			this.mTextBoxBewertung.Width = 0.5653547F;
			// 
			// mTextBoxKundenzufriedenheit
			// 
			this.mTextBoxKundenzufriedenheit.DataField = "Kundenzufriedenheit";
			this.mTextBoxKundenzufriedenheit.Height = 0.1377953F;
			this.mTextBoxKundenzufriedenheit.Left = 9.195606F;
			this.mTextBoxKundenzufriedenheit.Name = "mTextBoxKundenzufriedenheit";
			this.mTextBoxKundenzufriedenheit.Style = "color: White; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set" +
    ": 1";
			this.mTextBoxKundenzufriedenheit.Text = "1";
			this.mTextBoxKundenzufriedenheit.Top = 0F;
			this.mTextBoxKundenzufriedenheit.Width = 1.023623F;
			// 
			// mTextBoxBürointern
			// 
			this.mTextBoxBürointern.DataField = "Bürointern";
			this.mTextBoxBürointern.Height = 0.1377953F;
			this.mTextBoxBürointern.Left = 10.21922F;
			this.mTextBoxBürointern.Name = "mTextBoxBürointern";
			this.mTextBoxBürointern.Style = "color: White; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set" +
    ": 1";
			this.mTextBoxBürointern.Text = "1";
			this.mTextBoxBürointern.Top = 0F;
			this.mTextBoxBürointern.Width = 1.085436F;
			// 
			// mTextBoxTotalInRechnungGestelltZeitraum
			// 
			this.mTextBoxTotalInRechnungGestelltZeitraum.DataField = "TotalInRechnungGestelltZeitraum";
			this.mTextBoxTotalInRechnungGestelltZeitraum.Height = 0.1377953F;
			this.mTextBoxTotalInRechnungGestelltZeitraum.Left = 5.306693F;
			this.mTextBoxTotalInRechnungGestelltZeitraum.Name = "mTextBoxTotalInRechnungGestelltZeitraum";
			this.mTextBoxTotalInRechnungGestelltZeitraum.OutputFormat = "#,##0.00";
			this.mTextBoxTotalInRechnungGestelltZeitraum.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.mTextBoxTotalInRechnungGestelltZeitraum.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxTotalInRechnungGestelltZeitraum.Text = "999\'999.00";
			this.mTextBoxTotalInRechnungGestelltZeitraum.Top = 0F;
			this.mTextBoxTotalInRechnungGestelltZeitraum.Width = 0.7106299F;
			// 
			// textBox1
			// 
			this.textBox1.DataField = "Standort";
			this.textBox1.Height = 0.1377953F;
			this.textBox1.Left = 2.583071F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Style = "font-family: Arial; font-size: 7pt; font-style: normal; text-align: left; ddo-char" +
    "-set: 1";
			this.textBox1.Text = "Baar";
			this.textBox1.Top = 0F;
			this.textBox1.Width = 0.4692914F;
			// 
			// textBox2
			// 
			this.textBox2.DataField = "Team";
			this.textBox2.Height = 0.1377953F;
			this.textBox2.Left = 3.052362F;
			this.textBox2.Name = "textBox2";
			this.textBox2.Style = "font-family: Arial; font-size: 7pt; font-style: normal; text-align: left; ddo-char" +
    "-set: 1";
			this.textBox2.Text = "Team 1";
			this.textBox2.Top = 0F;
			this.textBox2.Width = 0.3645668F;
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.CanShrink = true;
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label30,
            this.label6,
            this.label4,
            this.label5,
            this.label9,
            this.label10,
            this.label23,
            this.label22,
            this.label3,
            this.label26,
            this.label1,
            this.label20,
            this.label11,
            this.label2,
            this.label7,
            this.label16,
            this.label17,
            this.label18,
            this.label25,
            this.label27,
            this.label28,
            this.mLabelSpaltenüberschriftGanzRechts3,
            this.mLabelSpaltenüberschriftGanzRechts2,
            this.mLabelSpaltenüberschriftGanzRechts1,
            this.crossSectionLine2,
            this.crossSectionLine7,
            this.label36,
            this.label8,
            this.label12,
            this.label13,
            this.label14,
            this.label15,
            this.crossSectionLine4,
            this.crossSectionLine6,
            this.crossSectionLine8,
            this.label19,
            this.label21,
            this.label24,
            this.crossSectionLine1,
            this.label32,
            this.crossSectionLine5});
			this.GruppenKopfSpaltenüberschriften.Height = 0.7087501F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			// 
			// label30
			// 
			this.label30.ClassName = "Spaltenüberschrift";
			this.label30.Height = 0.2F;
			this.label30.HyperLink = null;
			this.label30.Left = 3.052362F;
			this.label30.Name = "label30";
			this.label30.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; font-sty" +
    "le: normal; text-align: left; ddo-char-set: 1";
			this.label30.Text = "Team";
			this.label30.Top = 0.4523622F;
			this.label30.Width = 0.3645668F;
			// 
			// label6
			// 
			this.label6.ClassName = "Spaltenüberschrift";
			this.label6.Height = 0.2F;
			this.label6.HyperLink = null;
			this.label6.Left = 4.089764F;
			this.label6.Name = "label6";
			this.label6.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; text-alig" +
    "n: center; ddo-char-set: 1";
			this.label6.Text = "h";
			this.label6.Top = 0.4523622F;
			this.label6.Width = 0.5059056F;
			// 
			// label4
			// 
			this.label4.ClassName = "Spaltenüberschrift";
			this.label4.Height = 0.2523622F;
			this.label4.HyperLink = null;
			this.label4.Left = 4.089764F;
			this.label4.Name = "label4";
			this.label4.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; text-alig" +
    "n: center; ddo-char-set: 1";
			this.label4.Text = "Stunden-vorgabe";
			this.label4.Top = 0.2F;
			this.label4.Width = 0.5059056F;
			// 
			// label5
			// 
			this.label5.ClassName = "Spaltenüberschrift";
			this.label5.Height = 0.2F;
			this.label5.HyperLink = null;
			this.label5.Left = 3.416929F;
			this.label5.Name = "label5";
			this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.label5.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; text-alig" +
    "n: center; ddo-char-set: 1";
			this.label5.Text = "CHF";
			this.label5.Top = 0.4523622F;
			this.label5.Width = 0.6730001F;
			// 
			// label9
			// 
			this.label9.ClassName = "Spaltenüberschrift";
			this.label9.Height = 0.2F;
			this.label9.HyperLink = null;
			this.label9.Left = 6.017284F;
			this.label9.Name = "label9";
			this.label9.Style = "background-color: IndianRed; color: White; font-family: Arial; font-size: 7pt; tex" +
    "t-align: center; ddo-char-set: 1";
			this.label9.Text = "h";
			this.label9.Top = 0.4523622F;
			this.label9.Width = 0.6638184F;
			// 
			// label10
			// 
			this.label10.ClassName = "Spaltenüberschrift";
			this.label10.Height = 0.2F;
			this.label10.HyperLink = null;
			this.label10.Left = 6.681102F;
			this.label10.Name = "label10";
			this.label10.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.label10.Style = "background-color: IndianRed; color: White; font-family: Arial; font-size: 7pt; tex" +
    "t-align: center; ddo-char-set: 1";
			this.label10.Text = "h";
			this.label10.Top = 0.4523622F;
			this.label10.Width = 0.6637802F;
			// 
			// label23
			// 
			this.label23.ClassName = "Spaltenüberschrift";
			this.label23.Height = 0.2523622F;
			this.label23.HyperLink = null;
			this.label23.Left = 6.681102F;
			this.label23.Name = "label23";
			this.label23.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.label23.Style = "background-color: IndianRed; color: White; font-family: Arial; font-size: 7pt; tex" +
    "t-align: center; ddo-char-set: 1";
			this.label23.Text = "Total Stunden";
			this.label23.Top = 0.2F;
			this.label23.Width = 0.6637788F;
			// 
			// label22
			// 
			this.label22.ClassName = "Spaltenüberschrift";
			this.label22.Height = 0.2523622F;
			this.label22.HyperLink = null;
			this.label22.Left = 6.017283F;
			this.label22.Name = "label22";
			this.label22.Style = "background-color: IndianRed; color: White; font-family: Arial; font-size: 7pt; tex" +
    "t-align: center; ddo-char-set: 1";
			this.label22.Text = "nicht verrechnet";
			this.label22.Top = 0.2F;
			this.label22.Width = 0.6638193F;
			// 
			// label3
			// 
			this.label3.ClassName = "Spaltenüberschrift";
			this.label3.Height = 0.2F;
			this.label3.HyperLink = null;
			this.label3.Left = 1.791732F;
			this.label3.Name = "label3";
			this.label3.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; font-sty" +
    "le: normal; text-align: left; ddo-char-set: 1";
			this.label3.Text = "Projektleiter";
			this.label3.Top = 0.4523622F;
			this.label3.Width = 0.7913385F;
			// 
			// label26
			// 
			this.label26.ClassName = "Spaltenüberschrift";
			this.label26.Height = 0.2F;
			this.label26.HyperLink = null;
			this.label26.Left = 2.583071F;
			this.label26.Name = "label26";
			this.label26.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; font-sty" +
    "le: normal; text-align: left; ddo-char-set: 1";
			this.label26.Text = "Standort";
			this.label26.Top = 0.4523622F;
			this.label26.Width = 0.4692914F;
			// 
			// label1
			// 
			this.label1.ClassName = "Spaltenüberschrift";
			this.label1.Height = 0.2F;
			this.label1.HyperLink = null;
			this.label1.Left = 0.5216535F;
			this.label1.Name = "label1";
			this.label1.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; font-sty" +
    "le: normal; text-align: left; ddo-char-set: 1";
			this.label1.Text = "Projekt";
			this.label1.Top = 0.4523622F;
			this.label1.Width = 1.270079F;
			// 
			// label20
			// 
			this.label20.ClassName = "Spaltenüberschrift";
			this.label20.Height = 0.2F;
			this.label20.HyperLink = null;
			this.label20.Left = 9.536743E-07F;
			this.label20.Name = "label20";
			this.label20.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; font-sty" +
    "le: normal; text-align: left; ddo-char-set: 1";
			this.label20.Text = "Projekt-Nr.";
			this.label20.Top = 0.4523622F;
			this.label20.Width = 0.5216526F;
			// 
			// label11
			// 
			this.label11.ClassName = "Spaltenüberschrift";
			this.label11.Height = 0.2523622F;
			this.label11.HyperLink = null;
			this.label11.Left = 0F;
			this.label11.Name = "label11";
			this.label11.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; text-alig" +
    "n: center; ddo-char-set: 1";
			this.label11.Text = "Stammdaten";
			this.label11.Top = 0.2F;
			this.label11.Width = 3.415748F;
			// 
			// label2
			// 
			this.label2.ClassName = "Spaltenüberschrift";
			this.label2.Height = 0.2F;
			this.label2.HyperLink = null;
			this.label2.Left = 0F;
			this.label2.Name = "label2";
			this.label2.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; text-alig" +
    "n: center; ddo-char-set: 1";
			this.label2.Text = "Projektstammdaten";
			this.label2.Top = 0F;
			this.label2.Width = 3.415748F;
			// 
			// label7
			// 
			this.label7.ClassName = "Spaltenüberschrift";
			this.label7.Height = 0.2F;
			this.label7.HyperLink = null;
			this.label7.Left = 4.596457F;
			this.label7.Name = "label7";
			this.label7.Style = "background-color: SteelBlue; color: White; font-family: Arial; font-size: 7pt; tex" +
    "t-align: center; ddo-char-set: 1";
			this.label7.Text = "Akontos";
			this.label7.Top = 0F;
			this.label7.Width = 0.7102361F;
			// 
			// label16
			// 
			this.label16.ClassName = "Spaltenüberschrift";
			this.label16.Height = 0.2523622F;
			this.label16.HyperLink = null;
			this.label16.Left = 4.596063F;
			this.label16.Name = "label16";
			this.label16.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.label16.Style = "background-color: SteelBlue; color: White; font-family: Arial; font-size: 7pt; tex" +
    "t-align: center; ddo-char-set: 1";
			this.label16.Text = "Total";
			this.label16.Top = 0.2F;
			this.label16.Width = 0.7106299F;
			// 
			// label17
			// 
			this.label17.ClassName = "Spaltenüberschrift";
			this.label17.Height = 0.2F;
			this.label17.HyperLink = null;
			this.label17.Left = 4.596064F;
			this.label17.Name = "label17";
			this.label17.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.label17.Style = "background-color: SteelBlue; color: White; font-family: Arial; font-size: 7pt; tex" +
    "t-align: center; ddo-char-set: 1";
			this.label17.Text = "CHF";
			this.label17.Top = 0.4523622F;
			this.label17.Width = 0.7106302F;
			// 
			// label18
			// 
			this.label18.ClassName = "Spaltenüberschrift";
			this.label18.Height = 0.2F;
			this.label18.HyperLink = null;
			this.label18.Left = 6.017323F;
			this.label18.Name = "label18";
			this.label18.Style = "background-color: IndianRed; color: White; font-family: Arial; font-size: 7pt; tex" +
    "t-align: center; ddo-char-set: 1";
			this.label18.Text = "Stundenaufwand";
			this.label18.Top = 0F;
			this.label18.Width = 1.327559F;
			// 
			// label25
			// 
			this.label25.ClassName = "Spaltenüberschrift";
			this.label25.Height = 0.2F;
			this.label25.HyperLink = null;
			this.label25.Left = 7.345275F;
			this.label25.Name = "label25";
			this.label25.Style = "background-color: Orange; color: White; font-family: Arial; font-size: 7pt; text-" +
    "align: center; ddo-char-set: 1";
			this.label25.Text = "Stundensatz";
			this.label25.Top = 0F;
			this.label25.Width = 0.6169999F;
			// 
			// label27
			// 
			this.label27.ClassName = "Spaltenüberschrift";
			this.label27.Height = 0.2F;
			this.label27.HyperLink = null;
			this.label27.Left = 7.345276F;
			this.label27.Name = "label27";
			this.label27.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.label27.Style = "background-color: Orange; color: White; font-family: Arial; font-size: 7pt; text-" +
    "align: center; ddo-char-set: 1";
			this.label27.Text = "CHF/h";
			this.label27.Top = 0.4523622F;
			this.label27.Width = 0.6165348F;
			// 
			// label28
			// 
			this.label28.ClassName = "Spaltenüberschrift";
			this.label28.Height = 0.2523622F;
			this.label28.HyperLink = null;
			this.label28.Left = 7.345275F;
			this.label28.Name = "label28";
			this.label28.Style = "background-color: Orange; color: White; font-family: Arial; font-size: 7pt; text-" +
    "align: center; ddo-char-set: 1";
			this.label28.Text = "Total";
			this.label28.Top = 0.2F;
			this.label28.Width = 0.6169999F;
			// 
			// mLabelSpaltenüberschriftGanzRechts3
			// 
			this.mLabelSpaltenüberschriftGanzRechts3.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftGanzRechts3.Height = 0.2F;
			this.mLabelSpaltenüberschriftGanzRechts3.HyperLink = null;
			this.mLabelSpaltenüberschriftGanzRechts3.Left = 7.962204F;
			this.mLabelSpaltenüberschriftGanzRechts3.Name = "mLabelSpaltenüberschriftGanzRechts3";
			this.mLabelSpaltenüberschriftGanzRechts3.Style = "background-color: DarkSeaGreen; color: White; font-family: Arial; font-size: 7pt;" +
    " text-align: center; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftGanzRechts3.Text = "CHF";
			this.mLabelSpaltenüberschriftGanzRechts3.Top = 0.4523623F;
			this.mLabelSpaltenüberschriftGanzRechts3.Width = 0.668898F;
			// 
			// mLabelSpaltenüberschriftGanzRechts2
			// 
			this.mLabelSpaltenüberschriftGanzRechts2.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftGanzRechts2.Height = 0.2523622F;
			this.mLabelSpaltenüberschriftGanzRechts2.HyperLink = null;
			this.mLabelSpaltenüberschriftGanzRechts2.Left = 7.962204F;
			this.mLabelSpaltenüberschriftGanzRechts2.Name = "mLabelSpaltenüberschriftGanzRechts2";
			this.mLabelSpaltenüberschriftGanzRechts2.Style = "background-color: DarkSeaGreen; color: White; font-family: Arial; font-size: 7pt;" +
    " text-align: center; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftGanzRechts2.Text = "Honorar";
			this.mLabelSpaltenüberschriftGanzRechts2.Top = 0.2F;
			this.mLabelSpaltenüberschriftGanzRechts2.Width = 0.668898F;
			// 
			// mLabelSpaltenüberschriftGanzRechts1
			// 
			this.mLabelSpaltenüberschriftGanzRechts1.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftGanzRechts1.Height = 0.2F;
			this.mLabelSpaltenüberschriftGanzRechts1.HyperLink = null;
			this.mLabelSpaltenüberschriftGanzRechts1.Left = 7.962204F;
			this.mLabelSpaltenüberschriftGanzRechts1.Name = "mLabelSpaltenüberschriftGanzRechts1";
			this.mLabelSpaltenüberschriftGanzRechts1.Style = "background-color: DarkSeaGreen; color: White; font-family: Arial; font-size: 7pt;" +
    " text-align: center; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftGanzRechts1.Text = "offenes";
			this.mLabelSpaltenüberschriftGanzRechts1.Top = 0F;
			this.mLabelSpaltenüberschriftGanzRechts1.Width = 0.668898F;
			// 
			// crossSectionLine2
			// 
			this.crossSectionLine2.Bottom = 2.980232E-08F;
			this.crossSectionLine2.Left = 6.017323F;
			this.crossSectionLine2.LineColor = System.Drawing.Color.Silver;
			this.crossSectionLine2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.crossSectionLine2.LineWeight = 1F;
			this.crossSectionLine2.Name = "crossSectionLine2";
			this.crossSectionLine2.Top = 2.980232E-08F;
			// 
			// crossSectionLine7
			// 
			this.crossSectionLine7.Bottom = 0F;
			this.crossSectionLine7.Left = 3.415748F;
			this.crossSectionLine7.LineColor = System.Drawing.Color.Silver;
			this.crossSectionLine7.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.crossSectionLine7.LineWeight = 1F;
			this.crossSectionLine7.Name = "crossSectionLine7";
			this.crossSectionLine7.Top = 0F;
			// 
			// label36
			// 
			this.label36.ClassName = "Spaltenüberschrift";
			this.label36.Height = 0.2523622F;
			this.label36.HyperLink = null;
			this.label36.Left = 3.416929F;
			this.label36.Name = "label36";
			this.label36.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.label36.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; text-alig" +
    "n: center; ddo-char-set: 1";
			this.label36.Text = "Honorar";
			this.label36.Top = 0.2F;
			this.label36.Width = 0.6728346F;
			// 
			// label8
			// 
			this.label8.ClassName = "Spaltenüberschrift";
			this.label8.Height = 0.2523622F;
			this.label8.HyperLink = null;
			this.label8.Left = 8.631102F;
			this.label8.Name = "label8";
			this.label8.Style = "background-color: #ACB9CA; color: White; font-family: Arial; font-size: 7pt; text-" +
    "align: center; ddo-char-set: 1";
			this.label8.Text = "Finanziell";
			this.label8.Top = 0.2F;
			this.label8.Width = 0.5653548F;
			// 
			// label12
			// 
			this.label12.ClassName = "Spaltenüberschrift";
			this.label12.Height = 0.2523622F;
			this.label12.HyperLink = null;
			this.label12.Left = 9.196457F;
			this.label12.Name = "label12";
			this.label12.Style = "background-color: #ACB9CA; color: White; font-family: Arial; font-size: 7pt; text-" +
    "align: center; ddo-char-set: 1";
			this.label12.Text = "Kundenzufriedenheit";
			this.label12.Top = 0.2F;
			this.label12.Width = 1.023622F;
			// 
			// label13
			// 
			this.label13.ClassName = "Spaltenüberschrift";
			this.label13.Height = 0.2523622F;
			this.label13.HyperLink = null;
			this.label13.Left = 10.22007F;
			this.label13.Name = "label13";
			this.label13.Style = "background-color: #ACB9CA; color: White; font-family: Arial; font-size: 7pt; text-" +
    "align: center; ddo-char-set: 1";
			this.label13.Text = "Bürointern";
			this.label13.Top = 0.2F;
			this.label13.Width = 1.084651F;
			// 
			// label14
			// 
			this.label14.ClassName = "Spaltenüberschrift";
			this.label14.Height = 0.2F;
			this.label14.HyperLink = null;
			this.label14.Left = 8.631424F;
			this.label14.Name = "label14";
			this.label14.Style = "background-color: #ACB9CA; color: White; font-family: Arial; font-size: 7pt; text-" +
    "align: center; ddo-char-set: 1";
			this.label14.Text = "Bemerkungen";
			this.label14.Top = 0F;
			this.label14.Width = 2.673301F;
			// 
			// label15
			// 
			this.label15.ClassName = "Spaltenüberschrift";
			this.label15.Height = 0.2F;
			this.label15.HyperLink = null;
			this.label15.Left = 8.631103F;
			this.label15.Name = "label15";
			this.label15.Style = "background-color: #ACB9CA; color: White; font-family: Arial; font-size: 7pt; text-" +
    "align: center; ddo-char-set: 1";
			this.label15.Text = "Benotung 1-3 (schlecht, gut, super)";
			this.label15.Top = 0.4523622F;
			this.label15.Width = 2.673622F;
			// 
			// crossSectionLine4
			// 
			this.crossSectionLine4.Bottom = 2.980232E-08F;
			this.crossSectionLine4.Left = 7.345275F;
			this.crossSectionLine4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.crossSectionLine4.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.crossSectionLine4.LineWeight = 1F;
			this.crossSectionLine4.Name = "crossSectionLine4";
			this.crossSectionLine4.Top = 2.980232E-08F;
			// 
			// crossSectionLine6
			// 
			this.crossSectionLine6.Bottom = 2.980232E-08F;
			this.crossSectionLine6.Left = 7.964778F;
			this.crossSectionLine6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.crossSectionLine6.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.crossSectionLine6.LineWeight = 1F;
			this.crossSectionLine6.Name = "crossSectionLine6";
			this.crossSectionLine6.Top = 2.980232E-08F;
			// 
			// crossSectionLine8
			// 
			this.crossSectionLine8.Bottom = 2.980232E-08F;
			this.crossSectionLine8.Left = 8.631315F;
			this.crossSectionLine8.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.crossSectionLine8.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.crossSectionLine8.LineWeight = 1F;
			this.crossSectionLine8.Name = "crossSectionLine8";
			this.crossSectionLine8.Top = 2.980232E-08F;
			// 
			// label19
			// 
			this.label19.ClassName = "Spaltenüberschrift";
			this.label19.Height = 0.2F;
			this.label19.HyperLink = null;
			this.label19.Left = 5.306693F;
			this.label19.Name = "label19";
			this.label19.Style = "background-color: SteelBlue; color: White; font-family: Arial; font-size: 7pt; tex" +
    "t-align: center; ddo-char-set: 1";
			this.label19.Text = "Akontos";
			this.label19.Top = 0F;
			this.label19.Width = 0.7106299F;
			// 
			// label21
			// 
			this.label21.ClassName = "Spaltenüberschrift";
			this.label21.Height = 0.2523622F;
			this.label21.HyperLink = null;
			this.label21.Left = 5.306299F;
			this.label21.Name = "label21";
			this.label21.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.label21.Style = "background-color: SteelBlue; color: White; font-family: Arial; font-size: 7pt; tex" +
    "t-align: center; ddo-char-set: 1";
			this.label21.Text = "Zeitraum";
			this.label21.Top = 0.2F;
			this.label21.Width = 0.7110234F;
			// 
			// label24
			// 
			this.label24.ClassName = "Spaltenüberschrift";
			this.label24.Height = 0.2F;
			this.label24.HyperLink = null;
			this.label24.Left = 5.306694F;
			this.label24.Name = "label24";
			this.label24.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			this.label24.Style = "background-color: SteelBlue; color: White; font-family: Arial; font-size: 7pt; tex" +
    "t-align: center; ddo-char-set: 1";
			this.label24.Text = "CHF";
			this.label24.Top = 0.4523622F;
			this.label24.Width = 0.7106299F;
			// 
			// crossSectionLine1
			// 
			this.crossSectionLine1.Bottom = 2.980232E-08F;
			this.crossSectionLine1.Left = 6.017716F;
			this.crossSectionLine1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.crossSectionLine1.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.crossSectionLine1.LineWeight = 1F;
			this.crossSectionLine1.Name = "crossSectionLine1";
			this.crossSectionLine1.Top = 2.980232E-08F;
			// 
			// label32
			// 
			this.label32.ClassName = "Spaltenüberschrift";
			this.label32.Height = 0.2F;
			this.label32.HyperLink = null;
			this.label32.Left = 3.416929F;
			this.label32.Name = "label32";
			this.label32.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; text-ali" +
    "gn: center; ddo-char-set: 1";
			this.label32.Text = "Gesamthonorar";
			this.label32.Top = 0F;
			this.label32.Width = 1.179134F;
			// 
			// crossSectionLine5
			// 
			this.crossSectionLine5.Bottom = 2.980232E-08F;
			this.crossSectionLine5.Left = 4.596063F;
			this.crossSectionLine5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.crossSectionLine5.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.crossSectionLine5.LineWeight = 1F;
			this.crossSectionLine5.Name = "crossSectionLine5";
			this.crossSectionLine5.Top = 2.980232E-08F;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.Height = 0F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			this.GruppenFussSpaltenüberschriften.Visible = false;
			// 
			// SeitenKopf
			// 
			this.SeitenKopf.Height = 0F;
			this.SeitenKopf.Name = "SeitenKopf";
			// 
			// SeitenFuss
			// 
			this.SeitenFuss.CanShrink = true;
			this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mReportInfoFuss,
            this.mLabelFuss,
            this.mLineSeitenFuss});
			this.SeitenFuss.Height = 0.3164535F;
			this.SeitenFuss.Name = "SeitenFuss";
			this.SeitenFuss.Visible = false;
			// 
			// mReportInfoFuss
			// 
			this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
			this.mReportInfoFuss.Height = 0.1968504F;
			this.mReportInfoFuss.Left = 8.630315F;
			this.mReportInfoFuss.Name = "mReportInfoFuss";
			this.mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.mReportInfoFuss.Top = 0.06259842F;
			this.mReportInfoFuss.Width = 2.674414F;
			// 
			// mLabelFuss
			// 
			this.mLabelFuss.ClassName = "SeitenFuss";
			this.mLabelFuss.Height = 0.1968504F;
			this.mLabelFuss.HyperLink = null;
			this.mLabelFuss.Left = 0F;
			this.mLabelFuss.Name = "mLabelFuss";
			this.mLabelFuss.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
			this.mLabelFuss.Text = "Firma, User, Datum";
			this.mLabelFuss.Top = 0.06259842F;
			this.mLabelFuss.Width = 3.218111F;
			// 
			// mLineSeitenFuss
			// 
			this.mLineSeitenFuss.Height = 7.450581E-09F;
			this.mLineSeitenFuss.Left = 0F;
			this.mLineSeitenFuss.LineWeight = 1F;
			this.mLineSeitenFuss.Name = "mLineSeitenFuss";
			this.mLineSeitenFuss.Top = 0.06259842F;
			this.mLineSeitenFuss.Width = 11.30472F;
			this.mLineSeitenFuss.X1 = 0F;
			this.mLineSeitenFuss.X2 = 11.30472F;
			this.mLineSeitenFuss.Y1 = 0.06259843F;
			this.mLineSeitenFuss.Y2 = 0.06259842F;
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLabelProjektleiter,
            this.mTextBoxFilterProjektleiter,
            this.label33,
            this.mTextBoxErstelljahr,
            this.label34,
            this.mTextBoxFilterProjekt,
            this.label35,
            this.mTextBoxFilterKunde,
            this.mLineBerichtKopf,
            this.mLabelFilterMindestbetragGesamthonorarInCHF,
            this.mTextBoxFilterMindestbetragGesamthonorarInCHF,
            this.mLabelFilterAkontosZeitraum,
            this.mTextBoxFilterAkontosZeitraum,
            this.label29,
            this.mTextBoxFilterStandort,
            this.label31,
            this.mTextBoxTeam});
			this.BerichtKopf.Height = 1.513386F;
			this.BerichtKopf.Name = "BerichtKopf";
			// 
			// mKundenlogo
			// 
			this.mKundenlogo.Height = 1.220472F;
			this.mKundenlogo.HyperLink = null;
			this.mKundenlogo.Left = 0F;
			this.mKundenlogo.Name = "mKundenlogo";
			this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
			this.mKundenlogo.Top = 0F;
			this.mKundenlogo.Visible = false;
			this.mKundenlogo.Width = 11.30472F;
			// 
			// mLabelReportTitel
			// 
			this.mLabelReportTitel.ClassName = "Titel";
			this.mLabelReportTitel.Height = 0.6866142F;
			this.mLabelReportTitel.HyperLink = null;
			this.mLabelReportTitel.Left = 0F;
			this.mLabelReportTitel.Name = "mLabelReportTitel";
			this.mLabelReportTitel.Style = "font-family: Arial";
			this.mLabelReportTitel.Text = "Kennzahlen";
			this.mLabelReportTitel.Top = 0F;
			this.mLabelReportTitel.Width = 11.30472F;
			// 
			// mLabelProjektleiter
			// 
			this.mLabelProjektleiter.ClassName = "FilterkriteriumBezeichner";
			this.mLabelProjektleiter.Height = 0.2F;
			this.mLabelProjektleiter.HyperLink = null;
			this.mLabelProjektleiter.Left = 3.416929F;
			this.mLabelProjektleiter.Name = "mLabelProjektleiter";
			this.mLabelProjektleiter.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
			this.mLabelProjektleiter.Text = "Projektleiter:";
			this.mLabelProjektleiter.Top = 0.8456693F;
			this.mLabelProjektleiter.Width = 0.6728344F;
			// 
			// mTextBoxFilterProjektleiter
			// 
			this.mTextBoxFilterProjektleiter.ClassName = "FilterkriteriumWert";
			this.mTextBoxFilterProjektleiter.Height = 0.2F;
			this.mTextBoxFilterProjektleiter.Left = 4.089764F;
			this.mTextBoxFilterProjektleiter.Name = "mTextBoxFilterProjektleiter";
			this.mTextBoxFilterProjektleiter.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.mTextBoxFilterProjektleiter.Text = "NAME x VORNAME x";
			this.mTextBoxFilterProjektleiter.Top = 0.8456693F;
			this.mTextBoxFilterProjektleiter.Width = 2.591339F;
			// 
			// label33
			// 
			this.label33.ClassName = "FilterkriteriumBezeichner";
			this.label33.Height = 0.2F;
			this.label33.HyperLink = null;
			this.label33.Left = 3.416929F;
			this.label33.Name = "label33";
			this.label33.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
			this.label33.Text = "Erstelljahr:";
			this.label33.Top = 0.6456693F;
			this.label33.Width = 0.6728344F;
			// 
			// mTextBoxErstelljahr
			// 
			this.mTextBoxErstelljahr.ClassName = "FilterkriteriumWert";
			this.mTextBoxErstelljahr.Height = 0.2F;
			this.mTextBoxErstelljahr.Left = 4.089764F;
			this.mTextBoxErstelljahr.Name = "mTextBoxErstelljahr";
			this.mTextBoxErstelljahr.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.mTextBoxErstelljahr.Text = "20??";
			this.mTextBoxErstelljahr.Top = 0.6456693F;
			this.mTextBoxErstelljahr.Width = 2.591339F;
			// 
			// label34
			// 
			this.label34.ClassName = "FilterkriteriumBezeichner";
			this.label34.Height = 0.2F;
			this.label34.HyperLink = null;
			this.label34.Left = 0F;
			this.label34.Name = "label34";
			this.label34.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
			this.label34.Text = "Projekt:";
			this.label34.Top = 0.8456693F;
			this.label34.Width = 0.5216535F;
			// 
			// mTextBoxFilterProjekt
			// 
			this.mTextBoxFilterProjekt.ClassName = "FilterkriteriumWert";
			this.mTextBoxFilterProjekt.Height = 0.2F;
			this.mTextBoxFilterProjekt.Left = 0.5216537F;
			this.mTextBoxFilterProjekt.Name = "mTextBoxFilterProjekt";
			this.mTextBoxFilterProjekt.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.mTextBoxFilterProjekt.Text = "Projekt xy";
			this.mTextBoxFilterProjekt.Top = 0.8456693F;
			this.mTextBoxFilterProjekt.Width = 2.894094F;
			// 
			// label35
			// 
			this.label35.ClassName = "FilterkriteriumBezeichner";
			this.label35.Height = 0.2F;
			this.label35.HyperLink = null;
			this.label35.Left = 0F;
			this.label35.Name = "label35";
			this.label35.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
			this.label35.Text = "Kunde:";
			this.label35.Top = 0.6456693F;
			this.label35.Width = 0.5216535F;
			// 
			// mTextBoxFilterKunde
			// 
			this.mTextBoxFilterKunde.ClassName = "FilterkriteriumWert";
			this.mTextBoxFilterKunde.Height = 0.2F;
			this.mTextBoxFilterKunde.Left = 0.5216535F;
			this.mTextBoxFilterKunde.Name = "mTextBoxFilterKunde";
			this.mTextBoxFilterKunde.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.mTextBoxFilterKunde.Text = "Kunde xy";
			this.mTextBoxFilterKunde.Top = 0.6456693F;
			this.mTextBoxFilterKunde.Width = 2.894094F;
			// 
			// mLineBerichtKopf
			// 
			this.mLineBerichtKopf.Height = 0F;
			this.mLineBerichtKopf.Left = 0F;
			this.mLineBerichtKopf.LineWeight = 1F;
			this.mLineBerichtKopf.Name = "mLineBerichtKopf";
			this.mLineBerichtKopf.Top = 1.495669F;
			this.mLineBerichtKopf.Visible = false;
			this.mLineBerichtKopf.Width = 11.30472F;
			this.mLineBerichtKopf.X1 = 0F;
			this.mLineBerichtKopf.X2 = 11.30472F;
			this.mLineBerichtKopf.Y1 = 1.495669F;
			this.mLineBerichtKopf.Y2 = 1.495669F;
			// 
			// mLabelFilterMindestbetragGesamthonorarInCHF
			// 
			this.mLabelFilterMindestbetragGesamthonorarInCHF.ClassName = "FilterkriteriumBezeichner";
			this.mLabelFilterMindestbetragGesamthonorarInCHF.Height = 0.2F;
			this.mLabelFilterMindestbetragGesamthonorarInCHF.HyperLink = null;
			this.mLabelFilterMindestbetragGesamthonorarInCHF.Left = 6.681102F;
			this.mLabelFilterMindestbetragGesamthonorarInCHF.Name = "mLabelFilterMindestbetragGesamthonorarInCHF";
			this.mLabelFilterMindestbetragGesamthonorarInCHF.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
			this.mLabelFilterMindestbetragGesamthonorarInCHF.Text = "Mindestbetrag Gesamthonorar in CHF:";
			this.mLabelFilterMindestbetragGesamthonorarInCHF.Top = 0.8456693F;
			this.mLabelFilterMindestbetragGesamthonorarInCHF.Width = 2.515355F;
			// 
			// mTextBoxFilterMindestbetragGesamthonorarInCHF
			// 
			this.mTextBoxFilterMindestbetragGesamthonorarInCHF.ClassName = "FilterkriteriumWert";
			this.mTextBoxFilterMindestbetragGesamthonorarInCHF.Height = 0.2F;
			this.mTextBoxFilterMindestbetragGesamthonorarInCHF.Left = 9.196457F;
			this.mTextBoxFilterMindestbetragGesamthonorarInCHF.Name = "mTextBoxFilterMindestbetragGesamthonorarInCHF";
			this.mTextBoxFilterMindestbetragGesamthonorarInCHF.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.mTextBoxFilterMindestbetragGesamthonorarInCHF.Text = null;
			this.mTextBoxFilterMindestbetragGesamthonorarInCHF.Top = 0.8456693F;
			this.mTextBoxFilterMindestbetragGesamthonorarInCHF.Width = 2.108268F;
			// 
			// mLabelFilterAkontosZeitraum
			// 
			this.mLabelFilterAkontosZeitraum.ClassName = "FilterkriteriumBezeichner";
			this.mLabelFilterAkontosZeitraum.Height = 0.2F;
			this.mLabelFilterAkontosZeitraum.HyperLink = null;
			this.mLabelFilterAkontosZeitraum.Left = 6.681102F;
			this.mLabelFilterAkontosZeitraum.Name = "mLabelFilterAkontosZeitraum";
			this.mLabelFilterAkontosZeitraum.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
			this.mLabelFilterAkontosZeitraum.Text = "Akontos Zeitraum:";
			this.mLabelFilterAkontosZeitraum.Top = 0.6456693F;
			this.mLabelFilterAkontosZeitraum.Width = 2.514567F;
			// 
			// mTextBoxFilterAkontosZeitraum
			// 
			this.mTextBoxFilterAkontosZeitraum.ClassName = "FilterkriteriumWert";
			this.mTextBoxFilterAkontosZeitraum.Height = 0.2F;
			this.mTextBoxFilterAkontosZeitraum.Left = 9.196457F;
			this.mTextBoxFilterAkontosZeitraum.Name = "mTextBoxFilterAkontosZeitraum";
			this.mTextBoxFilterAkontosZeitraum.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.mTextBoxFilterAkontosZeitraum.Text = null;
			this.mTextBoxFilterAkontosZeitraum.Top = 0.6456693F;
			this.mTextBoxFilterAkontosZeitraum.Width = 2.108268F;
			// 
			// label29
			// 
			this.label29.ClassName = "FilterkriteriumBezeichner";
			this.label29.Height = 0.2F;
			this.label29.HyperLink = null;
			this.label29.Left = 0F;
			this.label29.Name = "label29";
			this.label29.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
			this.label29.Text = "Standort:";
			this.label29.Top = 1.045669F;
			this.label29.Width = 0.5216535F;
			// 
			// mTextBoxFilterStandort
			// 
			this.mTextBoxFilterStandort.ClassName = "FilterkriteriumWert";
			this.mTextBoxFilterStandort.Height = 0.2F;
			this.mTextBoxFilterStandort.Left = 0.5216535F;
			this.mTextBoxFilterStandort.Name = "mTextBoxFilterStandort";
			this.mTextBoxFilterStandort.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.mTextBoxFilterStandort.Text = "Baar";
			this.mTextBoxFilterStandort.Top = 1.045669F;
			this.mTextBoxFilterStandort.Width = 2.894095F;
			// 
			// BerichtFuss
			// 
			this.BerichtFuss.CanShrink = true;
			this.BerichtFuss.Height = 0F;
			this.BerichtFuss.Name = "BerichtFuss";
			// 
			// label31
			// 
			this.label31.ClassName = "FilterkriteriumBezeichner";
			this.label31.Height = 0.2F;
			this.label31.HyperLink = null;
			this.label31.Left = 3.416929F;
			this.label31.Name = "label31";
			this.label31.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
			this.label31.Text = "Team:";
			this.label31.Top = 1.045669F;
			this.label31.Width = 0.6728347F;
			// 
			// mTextBoxTeam
			// 
			this.mTextBoxTeam.ClassName = "FilterkriteriumWert";
			this.mTextBoxTeam.Height = 0.2F;
			this.mTextBoxTeam.Left = 4.089764F;
			this.mTextBoxTeam.Name = "mTextBoxTeam";
			this.mTextBoxTeam.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.mTextBoxTeam.Text = "Team 1";
			this.mTextBoxTeam.Top = 1.045669F;
			this.mTextBoxTeam.Width = 2.591338F;
			// 
			// B1081_Kennzahlen
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 12.28433F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"" +
            "Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-weight: bold; vertical-align: middle; ddo-char-set: 186; font-size: 10pt", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"" +
            "Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"" +
            "Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetErtragZeitFormatiert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabeFormatiert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInRechnungGestellt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitsstundenNichtVerrechnetFormatiert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitsstundenTotalFormatiert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerkaufsstundensatzTotalFormatiert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxNochZuStellenderUmsatzFormatiert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBewertung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenzufriedenheit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBürointern)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInRechnungGestelltZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGanzRechts3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGanzRechts2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGanzRechts1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektleiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxErstelljahr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFilterMindestbetragGesamthonorarInCHF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMindestbetragGesamthonorarInCHF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFilterAkontosZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterAkontosZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterStandort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTeam)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion

		/// <summary>
		/// The section and control fields are assigned in InitializeComponent. Their Name strings
		/// are what the decorator calls pass to address them.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektNr;
		private GrapeCity.ActiveReports.SectionReportModel.Label label20;
		private GrapeCity.ActiveReports.SectionReportModel.Label label11;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
		/// <summary>
		/// Gets the footer text in ReportStart, while the page footer section starts hidden in the
		/// designer.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		/// <summary>
		/// Filled by SetzeBild in ReportStart with the system report logo; the designer starts it
		/// hidden.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektleiter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterProjektleiter;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektleiter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBudgetErtragZeitFormatiert;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitvorgabeFormatiert;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalInRechnungGestellt;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private GrapeCity.ActiveReports.SectionReportModel.Label label16;
		private GrapeCity.ActiveReports.SectionReportModel.Label label17;
		private GrapeCity.ActiveReports.SectionReportModel.Label label18;
		private GrapeCity.ActiveReports.SectionReportModel.Label label22;
		private GrapeCity.ActiveReports.SectionReportModel.Label label23;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArbeitsstundenNichtVerrechnetFormatiert;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArbeitsstundenTotalFormatiert;
		private GrapeCity.ActiveReports.SectionReportModel.Label label25;
		private GrapeCity.ActiveReports.SectionReportModel.Label label27;
		private GrapeCity.ActiveReports.SectionReportModel.Label label28;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerkaufsstundensatzTotalFormatiert;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNochZuStellenderUmsatzFormatiert;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftGanzRechts3;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftGanzRechts2;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftGanzRechts1;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine2;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine7;
		private GrapeCity.ActiveReports.SectionReportModel.Label label32;
		private GrapeCity.ActiveReports.SectionReportModel.Label label33;
		/// <summary>
		/// Shows the chosen creation year or "Alle", as set in ReportStart.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErstelljahr;
		private GrapeCity.ActiveReports.SectionReportModel.Label label34;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.Label label35;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterKunde;
		private GrapeCity.ActiveReports.SectionReportModel.Label label36;
		private GrapeCity.ActiveReports.SectionReportModel.Label label9;
		private GrapeCity.ActiveReports.SectionReportModel.Label label10;
		private GrapeCity.ActiveReports.SectionReportModel.Label label8;
		private GrapeCity.ActiveReports.SectionReportModel.Label label12;
		private GrapeCity.ActiveReports.SectionReportModel.Label label13;
		private GrapeCity.ActiveReports.SectionReportModel.Label label14;
		private GrapeCity.ActiveReports.SectionReportModel.Label label15;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine4;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine5;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine6;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine8;
		/// <summary>
		/// The three rating boxes are coloured per row in BerichtEreignis_DetailFormat from the
		/// current BerichtsDaten.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBewertung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKundenzufriedenheit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBürointern;
		/// <summary>
		/// This header label and its value box are shown or hidden together in ReportStart,
		/// depending on whether a minimum fee parses.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterMindestbetragGesamthonorarInCHF;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterMindestbetragGesamthonorarInCHF;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalInRechnungGestelltZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.Label label19;
		private GrapeCity.ActiveReports.SectionReportModel.Label label21;
		private GrapeCity.ActiveReports.SectionReportModel.Label label24;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine1;
		/// <summary>
		/// This header pair is hidden when BildeZeitraumText returns blank text.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterAkontosZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterAkontosZeitraum;
		/// <summary>
		/// textBox1 is bound to the Standort field of each row.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label26;
		private GrapeCity.ActiveReports.SectionReportModel.Label label29;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterStandort;
		/// <summary>
		/// textBox2 is bound to the Team field of each row.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label30;
		private GrapeCity.ActiveReports.SectionReportModel.Label label31;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTeam;

		#endregion

		/// <summary>
		/// Explicit interface members forward to SectionReport.Run so callers can use IBericht
		/// without knowing the ActiveReports type.
		/// </summary>
		void Common.Interfaces.IBericht.Run()
		{
			// this.Run() binds to SectionReport.Run and not back to this member, because explicit
			// interface members cannot be called through this.
			this.Run();
		}

		void Common.Interfaces.IBericht.Run(bool syncDocument)
		{
			// Passes syncDocument through unchanged to the SectionReport overload.
			this.Run(syncDocument);
		}
	}
}
