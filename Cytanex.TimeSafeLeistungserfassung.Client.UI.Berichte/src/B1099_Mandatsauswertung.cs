using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Zusammenfassung für B1099_Mandatsauswertung.
	/// </summary>
	public partial class B1099_Mandatsauswertung : SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Der Report 
		/// </summary>
		B1099_Mandatsauswertung mReport; 

		/// <summary>
		/// Der Berichtsdecorator, der dem Bericht die Logik hinzufügt
		/// </summary>
		protected BerichtDecorator mDecorator;

		private System.ComponentModel.IContainer components;
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektÜberschrift;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektErstelldatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektBezeichnung;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAkontoGutschriftenTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAkontoGutschriftenTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektleiter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPauschalenTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSchlussrechnungTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPauschal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelErfasst;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalAbweichungStunden;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalDBProzent;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalDurchschnittStdSatzErfasst;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektNr;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektNr;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektErstelldatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektStatus;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftSpesenTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalVerr;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektStatus;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalZeitTotalVerrechenbar;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalTotalErfasst;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalVerrechnet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpesenTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOffenTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerrechenbar;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalDurchschnittStdSatzVerrechenbar;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKundeDetail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandLeiter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitTotalVerrechenbar;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalStunden;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbweichungProzent;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalBasis;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDBEffektiv;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDB;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalErfasst;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieMitarbeiterZeit1;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKundeÜberschrift;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelmandatsLeiter;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitTotalErfasst;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitTotalVerrechenbar;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAbweichungStunden;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAbweichungProzent;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSelbstkosten;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelInProzent;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelEffektiv;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieMitarbeiterZeit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalKunde;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalAbweichungProzent;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalTotalVerrechenbar;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalTotalBasis;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalDBEffektiv;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieErfasstVerrechenbar;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieStundenProzent;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieEffektivProzent;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieStdSatzErfasstVerrechenbar;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelStdSatz;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDB;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieDBSdtSatz;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSdtSatz;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAbweichung;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieZeitAbweichung;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalBasis;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelUmsatz;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieAbweichungUmsatz;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieUmsatzSelbskosten;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSelbstkostenDB;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSdtSatz1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieDBSdtSatz1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieAbweichungUmsatz1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieErfasstVerrechenbar1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieZeitAbweichung1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieStundenProzent1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieUmsatzSelbskosten1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSelbstkostenDB1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieEffektivProzent1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieStdSatzErfasstVerrechenbar1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieErfasstVerrechenbar3;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieZeitAbweichung3;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieStundenProzent3;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieUmsatzSelbskosten3;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieEffektivProzent3;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSelbstkostenDB3;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieStdSatzErfasstVerrechenbar3;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieMitarbeiterZeit3;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieAbweichungUmsatz3;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieDBSdtSatz3;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSdtSatz3;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalAbweichungStundenProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalDBProzentProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalDurchschnittStdSatzErfasstProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.Line line23;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalZeitTotalVerrechenbarProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalTotalErfasstProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalKundeProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalAbweichungProzentProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalTotalVerrechenbarProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalTotalBasisProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalDBEffektivProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalProjektProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieErfasstVerrechenbar2;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieZeitAbweichung2;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieStundenProzent2;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieUmsatzSelbskosten2;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieEffektivProzent2;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSelbstkostenDB2;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieStdSatzErfasstVerrechenbar2;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieMitarbeiterZeit2;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieAbweichungUmsatz2;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieDBSdtSatz2;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSdtSatz2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalPauschalenTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalBoxMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPauschalenTotalProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiterProjekt;

		public B1099_Mandatsauswertung()
		{
			InitializeComponent();
			// mReport always refers to this instance itself.
			mReport = this;
		}

		#region IBericht Members

		public IBerichtDecorator Decorator
		{
			get 
			{ 
				return mDecorator;
			}
		}

		/// <summary>
		/// Liefert die kleine Hilfe-Überschriftsmarke
		/// </summary>
		public virtual Bitmap SymbolKlein
		{
			get
			{
				return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projekt_16;
			}
		}

		/// <summary>
		/// Liefert die große Hilfe-Überschriftsmarke
		/// </summary>
		public virtual Bitmap SymbolGross
		{
			get
			{
				return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projekt_32;
			}
		}

		/// <summary>
		/// Ist Excel-Export möglich?
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get
			{
				// This is always false, which matches ExportiereInExcel throwing
				// NotSupportedException.
				return false;
			}
		}

		/// <summary>
		/// Der Excel-Export wird für diesen Bericht nicht unterstützt.
		/// </summary>
		public void ExportiereInExcel()
		{ 
			// ExcelExportIstMöglich returns false, so callers are expected to check it before
			// calling this method, which always throws.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Die Datenquelle --> bei ActiveReports ist das DataSource -- sie wird hier als IList typisiert erwartet
		/// </summary>
		public IList DatenQuelle
		{
			// When DataSource is not an IList, this getter returns null.
			get { return this.DataSource as IList; }
			set
			{
				this.DataSource = value;
			}
		}

		/// <summary>
		/// Gibt an, ob der ak.tuelle Benutzer genügend Rechte hat, um diesen Bericht ausführen zu können.
		/// Überschreibe im Client-Teil diese Methode aufgrund der Benutzerdaten in mKontext.AktuellerBenutzer".
		/// </summary>
		public virtual bool HatBenutzerGenügendRechte
		{
			// This always returns true, so every user may run the report unless a subclass
			// overrides it.
			get { return true; }
		}

		/// <summary>
		/// Entsprechend dem Entwurfsmuster "Decoratordesign" wird hier der Berichtdecorator erzeugt,
		/// der die zusätzlichen Eigenschaften dem Bericht zufügt.
		/// </summary>
		/// <param name="pKontext"></param>
		/// <returns></returns>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		/// <summary>
		/// Startet die "Initialisiere"-Methode im Berichtsdecorator, der die zusätzlichen Eigenschaften
		/// dem Bericht zufügt.
		/// </summary>
		public void Initialisiere()
		{
			// ErzeugeDecorator must be called before Initialisiere. Without a decorator the method
			// throws.
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}

			// The decorator receives this report instance and adds its logic to it.
			mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
		{
			// ReInitialisiere depends on the decorator created by ErzeugeDecorator and has no
			// check of its own.
			mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// Gibt an, ob dieser Bericht für einen bestimmten Objekt aufrufbar ist,
		/// z.B. nur für Projekte oder Mitarbeiter
		/// </summary>
		/// <param name="pObjektTyp"></param>
		/// <returns></returns>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// The report can be opened from a project (TProject) or from a customer (IKunde). All
			// other object types return false.
			return pObjektTyp.Equals(typeof(TProject)) || pObjektTyp.Equals(typeof(IKunde));
		}

		/// <summary>
		/// Gibt an ob der Bericht für das Programm verfügbar ist.
		/// Als zusätzliches Kriterium wird die Programm-Variante für den Bericht berücksichtigt
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Gibt an ob der Bericht im Layout-Rist importiert/exportiert werden kann
		/// </summary>
		public bool LayoutImportExportMöglich
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Gibt an ob dieser Bericht ein Hauptbericht ist
		/// </summary>
		public bool IstHauptbericht
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Gibt an, ob der Bericht individuell ist
		/// </summary>
		public bool IstIndividuell
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Gibt an ob die Vorschau verfügbar sind
		/// </summary>
		public bool IstVorschauVerfügbar
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Der Datenquellentyp für den Bericht
		/// </summary>
		public Type DatenquelleTyp
		{
			get
			{
				// The rows are BerichtsDaten objects, built one per project and employee in
				// SetzeDatenquelle.
				return typeof(BerichtsDaten);
			}
		}

		/// <summary>
		/// Der Datenquellentyp für den Bericht
		/// </summary>
		public Type DatenquelleTypBasis
		{
			get
			{
				// The base type is TProject, which matches the grouping of rows by project.
				return typeof(TProject);
			}
		}

		/// <summary>
		/// Prüft ob der Benutzer diesen Bericht nach den angegeben Filterkriterien 
		/// überhaupt ansehen darf.
		/// </summary>
		/// <returns>Wahr=ja, false nein.</returns>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			// No restriction is applied here; every set of filter criteria is accepted.
			return true;
		}

		/// <summary>
		/// prüft, ob die Filterkriterien zur Vorgehensweise beim Bericht passen.
		/// Falsch bedeutet, der Bericht wird nicht angezeigt.
		/// </summary>
		/// <param name="pFilterkriterien"></param>
		/// <returns></returns>
		public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
		{
			Filterkriterien lKunde = pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.Projekt);
			if (lKunde != null && lKunde.Count > 0)
			{
				// Despite its name, lKunde holds the project criteria. The check compares only the
				// customer of the first selected project.
				int lKundeID = lKunde.Values.FirstOrDefault().Projekt.Kunde.ID;
				Filterkriterien lKundePruef = pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.Kunde);
				if (lKundePruef != null && lKundePruef.Count > 0)
				{
					// The first selected project must belong to the first selected customer. If it
					// does not, the user sees a message and the report is not shown.
					if (lKundeID != lKundePruef.Values.FirstOrDefault().Kunde.ID)
					{
						Meldungen.ZeigeInfoMeldung("Projekt-Auswahl ungültig!");
						return false;
					}
				} 
			}
			// Without a project criterion, or without a customer criterion, the check always
			// passes.
			return true;
		}

		/// <summary>
		/// Setzt ein Element als Datenquelle für den Bericht
		/// </summary>
		/// <param name="pElement"></param>
		public void SetzeDatenquelle<T>(T pElement)
		{
			this.DataSource = pElement;
		}

		/// <summary>
		/// Setzt eine Liste als Datenquelle für den Bericht
		/// </summary>
		/// <param name="pElemente"></param>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			this.DataSource = pElemente;
		}

		/// <summary>
		/// Setzt diese Filterkriterien intern,
		/// holt Elemente aus der Datenbank und setzt sie als Liste in den Bericht
		/// </summary>
		/// <param name="pFilterkriterium"></param>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// The "NichtVerbucht" criterion with value 1 is added to the caller's own
			// Filterkriterien object before anything is loaded. The same object is then stored on
			// the decorator, so the added criterion stays in place after this call.
			pFilterkriterien.FügeHinzu(FilterkriteriumArt.NichtVerbucht, 1);
			// The decorator keeps the criteria that actually drove the data load, including the
			// added "NichtVerbucht" entry.
			mDecorator.Filterkriterien = pFilterkriterien;
			var lZeiteinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, pFilterkriterien, IncludeTabelle.ALLE);
			// Flat fees are loaded only when the Pauschalen criterion is set to yes. Otherwise an
			// empty list keeps the per-project filter below working, and it simply yields no flat
			// fees.
			var lPauschalen = pFilterkriterien.LiefereKriterium(FilterkriteriumArt.Pauschalen).JaNein
				? BcPauschale.Liefere(mDecorator.Kontext, pFilterkriterien) : new List<TLumpSum>();
			var lBerichtsDaten = new List<BerichtsDaten>();
			// The static Kontext is shared by all BerichtsDaten instances. It is assigned before
			// any row is constructed in the loop below.
			BerichtsDaten.Kontext = mDecorator.Kontext;
			// Projects are taken only from the loaded time entries. A project that has flat fees
			// but no time entry in the filter result gets no row, and its flat fees do not appear.
			var lProjektIDs = lZeiteinträge.Select(lZeiteintrag => lZeiteintrag.ProjektID).Distinct();
			//Anzeigetexte im Kopf
			var lFilterKunde = pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.Kunde);
			if (lFilterKunde != null && lFilterKunde.Count > 0)
			{
				// Only the first customer criterion is shown in the header. If that criterion
				// carries no customer, the text box receives null.
				mTextBoxKunde.Text = lFilterKunde.Values.FirstOrDefault().Kunde?.KundenName;
			}
			var lZeitraumVon = pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.ZeitraumVon);
			var lZekitraumBis = pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.ZeitraumBis);
			// Either bound of the period may be absent. The missing side then prints as empty,
			// giving for example "dd.MM.yyyy - " when only the start date is set.
			if (lZeitraumVon != null || lZekitraumBis != null)
			{
				mTextBoxZeitraum.Text = $"{lZeitraumVon?.Values.FirstOrDefault().Datum.ToString("dd.MM.yyyy")} - {lZekitraumBis?.Values.FirstOrDefault().Datum.ToString("dd.MM.yyyy")}";
			}
			foreach (var lProjektID in lProjektIDs)
			{
				// Where is evaluated lazily. The query runs again each time the sequence is
				// enumerated, including the per-employee filter that is built on top of it.
				var lLeistungen = lZeiteinträge.Where(lZeiteintrag => lZeiteintrag.ProjektID == lProjektID);
				var lPauschalenProjekt = lPauschalen.Where(lPauschale => lPauschale.ProjektID == lProjektID);
				var lMitarbeiterProjekt = lLeistungen.Select(lZeiteintrag => lZeiteintrag.MitarbeiterID).Distinct().ToList();
				// The project's leader among these employees is passed to every row of the project
				// as lMandatsleiterID; without one, the lowest employee ID is. The list is never
				// empty here, because each project ID comes from at least one time entry, so Min()
				// does not throw.
				var lMandatsleiterID = lLeistungen.First().TProject.Leiter().Select(x => x.ID).Intersect(lMitarbeiterProjekt).DefaultIfEmpty(lMitarbeiterProjekt.Min()).Min();
				foreach (var lMitarbeiterID in lMitarbeiterProjekt)
				{ 
					var lMitarbLeistungen = lLeistungen.Where(lZeiteintrag => lZeiteintrag.MitarbeiterID == lMitarbeiterID);
					// This builds one row per project and employee. Every row of a project
					// receives the same lPauschalenProjekt sequence, not only the flat fees of
					// that employee.
					lBerichtsDaten.Add(new BerichtsDaten(lMitarbLeistungen, lPauschalenProjekt, lMandatsleiterID));
				}
			}
			// Rows are sorted by MandatsNr, then IstMandatsleiter, then MitarbeiterKürzel. Because
			// false sorts before true, the row flagged as mandate leader comes after the other
			// employees of the same mandate.
			lBerichtsDaten = lBerichtsDaten.OrderBy(x => x.MandatsNr).ThenBy(x => x.IstMandatsleiter).ThenBy(x => x.MitarbeiterKürzel).ToList();
			// List<BerichtsDaten> fits both generic overloads. Both only assign DataSource, so the
			// result is the same whichever one is chosen.
			SetzeDatenquelle(lBerichtsDaten);
		}


		/// <summary>
		/// Das Berichtstyp-Objekt
		/// </summary>
		public BerichtTyp Typ
		{
			get
			{
				// A new BerichtTyp instance is created on every access.
				return new BerichtTyp(BerichtTyp.Konstanten.B1099_Mandatsauswertung);
			}
		}

		/// <summary>
		/// Stellt den Bericht in der entsprechenden Vorschau dar.
		/// (muss überschrieben werden, falls davon abgewichen werden soll)
		/// </summary>
		/// <param name="pVorschaufenster">Das Form, das die Vorschau anzeigt</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// This opens the filter dialog with an empty set of criteria.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		/// Stellt den Bericht in der entsprechenden Vorschau dar.
		/// (muss überschrieben werden, falls davon abgewichen werden soll)
		/// </summary>
		/// <param name="pVorschaufenster">Das Form, das die Vorschau anzeigt</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// nachladen von Leistungen erst machen, wenn dialog OK gedrückt wird.
			mDecorator.Filterkriterien = pFilterkriterien;
			// The dialog is disposed when the using block ends, after ShowDialog returns.
			using (FilterDialogBasis lFrom = new FilterDialogB1099())
			{
				lFrom.Bericht = this;
				lFrom.Vorschaufenster = pVorschaufenster;
				// The filter logic is built from the criteria just stored on the decorator, so
				// that assignment has to come first.
				IFilterControlsLogik lLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFrom.FilterControls, mDecorator.Filterkriterien);
				lFrom.FilterControlsLogik = lLogik;
				// LadeDaten runs before ShowDialog, so the filter controls are filled by the time
				// the dialog becomes visible.
				lFrom.LadeDaten();
				lFrom.ShowDialog();
			}
		}
		#endregion	
	}
}
