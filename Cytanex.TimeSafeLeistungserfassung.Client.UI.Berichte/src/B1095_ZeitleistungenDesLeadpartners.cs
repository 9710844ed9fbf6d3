using System;
using System.Collections.Generic;
using System.Linq;
using DDCssLib;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using GrapeCity.ActiveReports.Export.Word.Section;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Logik = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System.Drawing;
using Strings = Cytanex.TimeSafeLeistungserfassung.Properties.Strings;
using System.Windows.Forms;
using MandantEinstellung = Cytanex.TimeSafeLeistungserfassung.Daten.MandantEinstellung;
using AttributAuswahlListeElement = Cytanex.TimeSafeLeistungserfassung.Daten.AttributAuswahlListeElement;
using AttributKlasse = Cytanex.TimeSafeLeistungserfassung.Daten.AttributKlasse;
using AttributWerteCache = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.AttributWerteCache;
using AttributWert = Cytanex.TimeSafeLeistungserfassung.Daten.AttributWert;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Bericht 1095 - Zeitleistungen des Leadpartners
	/// </summary>
	public partial class B1095_ZeitleistungenDesLeadpartners : SectionReport, IBericht, IBerichtEreignisse
	{

		#region Konstruktoren

		/// <summary>
		/// Erzeugt den Bericht
		/// </summary>
		public B1095_ZeitleistungenDesLeadpartners()
		{
			InitializeComponent();
			mReport = this;
		}

		#endregion


		#region Felder

		B1095_ZeitleistungenDesLeadpartners mReport;
		/// <summary>
		/// Decorator mit dem Unterschiedliche Berichte die selben Quellen nutzen koennen
		/// </summary>
		protected BerichtDecorator mDecorator;
		private Konfiguration mKonfiguration;

		#endregion



		#region Eigenschaften
			
		public bool GruppierungNachKunde { get; private set; }
		/// <summary>
		/// True only with more than one tenant, so the tenant name is shown just where it can tell
		/// entries apart.
		/// </summary>
		public bool MandantbezeichnungEinblenden { get { return BcMandanteinstellung.LiefereAnzahl(mDecorator.Kontext) > 1; } }
						
		#endregion



		#region Interface Implementierungen

					#region IBericht
		/// <summary>
		/// Der erzeugte Decorator
		/// </summary>
		public IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}
		/// <summary>
		/// Kleines Symbol des Berichts
		/// </summary>
		public virtual Bitmap SymbolKlein
		{
			get { return Properties.Resources.bericht_statistik_16; }
		}
		/// <summary>
		/// Grosses Symbol des Berichts
		/// </summary>
		public virtual Bitmap SymbolGross
		{
			get { return Properties.Resources.bericht_statistik_32; }
		}
		/// <summary>
		/// Ist legt anhand der Ausgabe fest, ob ein excelexport möglich ist
		/// </summary>
		public bool ExcelExportIstMöglich { get { return false; } }
		/// <summary>
		/// Der Excel-Export wird von diesem Bericht nicht unterstützt
		/// </summary>
		public void ExportiereInExcel()
		{
			// Callers should check ExcelExportIstMöglich first, because this always throws.
			throw new NotSupportedException();
		}
		/// <summary>
		/// Datenquelle
		/// </summary>
		public System.Collections.IList DatenQuelle
		{
			get { return DataSource as System.Collections.IList; }
			set { DataSource = value; }
		}
					
		/// <summary>
		/// Prüft ob der angemeldete Benutzer eine genügend grosse Rechtestufe hat, um den zugrunde liegenden Bericht auszuführen
		/// </summary>
		/// <remarks>bei Ableitung überschreiben, wenn noetig.</remarks>
		public virtual bool HatBenutzerGenügendRechte
		{
			get { return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen; }
		}
		
		/// <summary>
		/// Erzeugt den Decorator
		/// </summary>
		/// <returns>Den erzeugten Decorator</returns>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{			
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);		
			return mDecorator;
		}

		/// <summary>
		/// Initialisiert den decorator.
		/// </summary>
		public virtual void Initialisiere()
		{
			if (mDecorator == null)
			{
				// Initialisiere needs ErzeugeDecorator to have been called first.
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}

			//Aufruf nach den Initialisierungen in den einzelnen Decorators
			mDecorator.Initialisiere((SectionReport)this);

		}


		

		/// <summary>
		/// Schaltet die Initialisierung in den Reinitialisiert-Modus
		/// </summary>
		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
		}
		
		/// <summary>
		/// Teilt mit, ob der Bericht für ein Objekt des angegebenen Types aufgerufen werden kann.
		/// </summary>
		/// <param name="pObjektTyp">Der anzugebende Typ</param>
		/// <returns>Wahr, wenn es aufgerufen werden kann.</returns>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{			
			// Callable for any object type that implements the customer interface, including
			// derived types.
			return typeof(IKunde).IsAssignableFrom(pObjektTyp);			
		}

		/// <summary>
		/// Gibt an, ob der Bericht in der Variante des angemeldeten Programms aufgerufen werden kann
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar
		{
			get
			{
				// Only the two listed product variants offer this report; both sides are compared
				// as integers.
				return ((Int32)mDecorator.Kontext.Lizenz.ProduktVariante == (Int32)ProduktVarianteKonstanten.DiamondEdition3010 ||
					   (Int32)mDecorator.Kontext.Lizenz.ProduktVariante == (Int32)ProduktVarianteKonstanten.DiamondEdition3099);
			}
		}

		

		/// <summary>
		/// Wenn true, wird der Layout import/export Ribbonbutton in der Berichtsverwaltung enabled
		/// </summary>
		public bool LayoutImportExportMöglich { get { return true; } }

		/// <summary>
		/// Wenn true, wird der Bericht in die "Haputberichtsliste" aufgenommen
		/// </summary>
		public bool IstHauptbericht { get { return true; } }

		/// <summary>
		/// Legt anhand der Ausgabe fest, ob der Bericht individuell ist
		/// </summary>
		public bool IstIndividuell { get { return true; } }

		/// <summary>
		/// Legt anhand der Ausgabe fest, ob eine Vorschau des Berichts verfügbar ist
		/// </summary>
		public bool IstVorschauVerfügbar { get { return true; } }

		/// <summary>
		/// Datenquell-Typ
		/// </summary>
		public Type DatenquelleTyp { get { return typeof(IKunde); } }

		/// <summary>
		/// Datenquell-Typ Basis
		/// </summary>
		public Type DatenquelleTypBasis { get { return DatenquelleTyp; } }



		/// <summary>
		/// Prüft, ob die Berechtigung zur Ausführung des Berichtes vorliegt.
		/// </summary>
		/// <param name="pFilterkriterien">Die Filterkriterien</param>
		/// <returns>Wahr, wenn der Bericht ausgeführt werden darf.</returns>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{			
			return true;
		}




		/// <summary>
		/// Prüft die Filterkriterien.
		/// </summary>
		/// <param name="pFilterkriterien">Die Filterkriterien</param>
		/// <returns>Wahr, wenn sich die Filterkriterien prüfen liessen.</returns>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{					
			return true;
		}

		/// <summary>
		/// Setzt ein Element als Datenquelle.
		/// </summary>
		/// <remarks>Falls  ein Bericht mehrere Quellen hat, ist diese Methode ggf. neu zu implementieren.</remarks>
		public void SetzeDatenquelle<T>(T pElement)
		{
			DataSource = pElement;
		}

		/// <summary>
		/// Setzt eine Liste als Datenquelle.
		/// </summary>
		/// <remarks>Falls  ein Bericht mehrere Quellen hat, ist diese Methode ggf. neu zu implementieren.</remarks>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			DataSource = pElemente;
		}


		/// <summary>
		/// Setzt die Datenquelle basierend auf den Filterkriterien
		/// </summary>
		/// <param name="pFilterkriterien">Die anzugebenden Kriterien</param>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;
			// Only a customer criterion changes the data source, to a single-item list; without
			// one the current source stays.
			if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Kunde))
			{
				List<IKunde> kunden = new List<IKunde>();
				kunden.Add(pFilterkriterien[FilterkriteriumArt.Kunde].Kunde);
				this.SetzeDatenquelle(kunden);
			}
		}

		/// <summary>
		/// Führt den Bericht aus
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}

		/// <summary>
		/// Führt den Bericht aus
		/// </summary>
		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}

					#endregion

	#region BerichtEreignis

		/// <summary>
		/// Der Berichtstyp
		/// </summary>
		public BerichtTyp Typ
		{
			get { return new BerichtTyp(BerichtTyp.Konstanten.Eins); }
		}

		/// <summary>
		/// Startet den Bericht mit dem aktuell ausgewaehlten Objekt und zeigt das Berichtsvorschau-Fenster in welches das pVorschaufesnter modal gelegt wird
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}
		
		/// <summary>
		/// Startet den Bericht mit dem aktuell ausgewaehlten Objekt und zeigt das Berichtsvorschau-Fenster in welches das pVorschaufesnter modal gelegt wird
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;

			#region XMLKonfiguration prüfen, verarbeiten

			// A missing configuration is replaced by a default one and saved at once, so the
			// stored definition always holds XML after this point.
			if (string.IsNullOrEmpty(mDecorator.Berichtsdefinition.XMLKonfiguration))
			{
				mDecorator.Berichtsdefinition.XMLKonfiguration = new Konfiguration().Serialisiere();
				mDecorator.Kontext.Speicher.Speichere(false);
			}
			mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);

			// The dialog opens only when a lead partner field is configured and exists; otherwise
			// a message has already been shown and nothing runs.
			if (!mKonfiguration.PrüfeKonfiguration(mDecorator.Kontext))
				return;

			#endregion

			// Period and employee are reset every time the dialog opens, whatever the caller
			// passed: the period always starts on the first day of the current year and ends
			// today, and any employee criterion is removed.
			mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumVon);
			mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(DateTime.Today.ErsterTagDesJahres()));
			mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumBis);
			mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(DateTime.Today));
			mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Mitarbeiter);

			using (FilterDialogBasis lFormBasis = new FilterDialogB1095())
			{
				lFormBasis.Bericht = this;
				lFormBasis.Vorschaufenster = pVorschaufenster;

				//Filtercontrols übergeben und einstellen
				FilterControlsStandardLogik filterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFormBasis.FilterControls, mDecorator.Filterkriterien);
				lFormBasis.FilterControlsLogik = filterControlsLogik;

				FilterControlComboBox fccKostenstelle = (FilterControlComboBox)lFormBasis[FilterkriteriumArt.Kostenstelle];
				List<TCostCenter> lstKostenstellen = new List<TCostCenter>();
				// Each combo box gets an "all" entry first, so index 0 always means no
				// restriction.
				lstKostenstellen.Insert(0, new TCostCenter(Strings.ComboBoxAlle, Konstanten.AlleID));
				lstKostenstellen.AddRange(BcKostenstelle.Liefere(mDecorator.Kontext, Konstanten.StammdatenStatus.Aktiv, null));
				fccKostenstelle._Datenquelle = lstKostenstellen;

				FilterControlComboBox fccKostenträger = (FilterControlComboBox)lFormBasis[FilterkriteriumArt.Kostenträger];
				List<TCostUnit> lstKostenträger = new List<TCostUnit>();
				lstKostenträger.Insert(0, new TCostUnit(Strings.ComboBoxAlle, Konstanten.AlleID));
				lstKostenträger.AddRange(BcKostenträger.Liefere(mDecorator.Kontext, Konstanten.StammdatenStatus.Aktiv, null));
				fccKostenträger._Datenquelle = lstKostenträger;

				List<AttributAuswahlListeElement> elementsFreiesFeldLeadpartner =
							BcAttributAuswahlListeElement.Sortiere(BcAttribut.Liefere(mDecorator.Kontext, mKonfiguration.GuidFreiesFeldLeadpartner.Value).AttributAuswahlListeElemente.ToList());
				FilterControlComboBox fcbFreiesFeldLeadpartner = (FilterControlComboBox)lFormBasis[FilterkriteriumArt.FreiesFeldLeadpartner];
				AttributAuswahlListeElement attributAuswahlListeElement = new AttributAuswahlListeElement { GuidID = Konstanten.AlleUniqueidentifier, AnzeigeWert_de = Strings.ComboBoxAlle };
				elementsFreiesFeldLeadpartner.Insert(0, attributAuswahlListeElement);
				fcbFreiesFeldLeadpartner._Datenquelle = elementsFreiesFeldLeadpartner;

				FilterControlComboBox fccMandant = (FilterControlComboBox)lFormBasis[FilterkriteriumArt.Mandant];
				List<MandantEinstellung> maxMandanten = BcMandanteinstellung.Liefere(mDecorator.Kontext);
				maxMandanten = maxMandanten.OrderBy(x => x.Bezeichnung).ToList();
				// Visibility is decided before the "all" entry is added, so the tenant selector
				// shows only with at least two real tenants.
				bool sichtbarkeitMandantenCombobox = maxMandanten.Count > 1;
				maxMandanten.Insert(0, new MandantEinstellung { GuidID = Konstanten.AlleUniqueidentifier, Bezeichnung = Strings.ComboBoxAlle });
				fccMandant._Datenquelle = maxMandanten;
				fccMandant.Visible = sichtbarkeitMandantenCombobox;

				// Data is loaded into the dialog only after all data sources are set, and
				// ShowDialog blocks until the user closes it.
				lFormBasis.LadeDaten();
				lFormBasis.ShowDialog();
			}
		}

		/// <summary>
		/// Narrows time entries to those whose project carries the selected lead partner value in
		/// the configured custom field.
		/// </summary>
		public static IList<TTimeService> FiltereNachLeadpartner(IKontext pKontext, Filterkriterien pFilterkriterien, IList<TTimeService> pZeiteinträge)
		{
			// Without a lead partner criterion the input list itself is returned, not a copy.
			if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.FreiesFeldLeadpartner))
				return pZeiteinträge;

			Guid guidAttributAuswahlListeElement = pFilterkriterien[FilterkriteriumArt.FreiesFeldLeadpartner].UniqueIdentifier;
			// The chosen element is loaded again from storage to reach its attribute and reference
			// value. Nothing here handles a key that loads nothing, such as the "all" entry.
			AttributAuswahlListeElement attributAuswahlListeElement = pKontext.Speicher.Liefere<AttributAuswahlListeElement>(guidAttributAuswahlListeElement);
			Guid guidAttribut = attributAuswahlListeElement.Attribut.GuidID;
			// The cache holds every project attribute with its values, built once per call, so
			// each lookup in the loop below stays in memory.
			AttributWerteCache cache = ErzeugeCache(pKontext, AttributKlasse.Entität.Projekt);
			List<TTimeService> zeiteinträge = new List<TTimeService>();
			foreach (var zeiteintrag in pZeiteinträge)
			{
				AttributWert attributwert = BcAttributWert.LiefereAttributWert(cache, zeiteintrag.Projekt, guidAttribut);
				// Entries whose project has no value for the lead partner field, or an empty
				// value, are dropped rather than kept, so filtering can only shrink the list.
				if (attributwert == null || attributwert.Wert == null)
					continue;

				// An entry is kept only when the project's whole-number value equals the selected
				// list element's reference value; the element's own key is not what gets compared.
				if (attributwert.WertGanzzahl == attributAuswahlListeElement.ReferenzWert)
					zeiteinträge.Add(zeiteintrag);
			}

			return zeiteinträge;
		}

		/// <summary>
		/// Builds a value cache for one entity kind: all attributes of that kind plus their values,
		/// grouped by attribute id through a lookup.
		/// </summary>
		private static AttributWerteCache ErzeugeCache(IKontext pKontext, AttributKlasse.Entität pAttributEntität)
		{
			List<AttributKlasse.Entität> lEntitäten = new List<AttributKlasse.Entität> { pAttributEntität };

			AttributWerteCache lCache = new AttributWerteCache();

			//Attribute der Projekte lesen
			SpeicherEF6x lSpeicherEF6X = pKontext.Speicher as SpeicherEF6x;
			// The cast assumes the storage is the EF6 implementation; any other storage gives null
			// here and this line fails.
			lCache.Attribute = lSpeicherEF6X.Suchabfragen.LiefereAttribute(Filterkriterien.LeereListe, lEntitäten);

			//Alle Attributwerte der gelesenen Attribute vorbereiten
			var lListeMitAttributWerten = lCache.Attribute.SelectMany(lAttribut => lAttribut.AttributWerte, (lAttribut, lAttributWert) => lAttributWert).ToList();

			//Attributwerte per Lookup in endgültige Struktur im Cache überführen
			lCache.AttributWerteProAttribut = lListeMitAttributWerten.ToLookup(p => p.Attributid);

			return lCache;
		}

		/// <summary>
		/// Das Ereignis tritt auf, nachdem der Bericht geladen wurde.
		/// </summary>
		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			//Im Decorator zurücksetzen
			mDecorator.AktuellerDatensatz = null;

			//Standard Fuss Footertext im Report setzen
			mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

			//Report-Kopf Bild setzen
			mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);

			#region Felder im Bericht setzen

			//Kunde
			if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Kunde))
			{
				// A customer criterion whose value is null leaves the field empty; it does not
				// show "all".
				var lKunde = mDecorator.Filterkriterien.LiefereWert<IKunde>(FilterkriteriumArt.Kunde, null);
				if (lKunde == null)
					mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, string.Empty);
				else
					mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, lKunde.KundenName);
			}
			else
			{
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, Strings.ComboBoxAlle);
			}

			//Zeitraum
			string lZeitraumText = mDecorator.Filterkriterien.BildeZeitraumText(" - ");
			mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, lZeitraumText);


			//Verrechnungsstatus
			if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Verrechnungsstatus))
			{
				// A missing value falls back to 0 before the cast to the status enum.
				Verrechnungsstatus.Konstanten verrechnungsstatus = (Verrechnungsstatus.Konstanten)mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Verrechnungsstatus, 0);
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxVerrechnungsstatus.Name, new Verrechnungsstatus(verrechnungsstatus).Bezeichnung);
			}
			else
			{
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxVerrechnungsstatus.Name, Strings.ComboBoxAlle);
			}

			//Gruppierung nach Kunde ja oder nein
			GruppierungNachKunde = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.GruppierungNachKunde, false);
			mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.GruppierungNachKunde);
			
			//Mitarbeiter
			Int32? lMitarbeiterID = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Mitarbeiter, ((Int32?)null));
			if (lMitarbeiterID.HasValue)
			{
				TEmployee lMitarbeiter = Logik.BcMitarbeiter.Liefere(mDecorator.Kontext, lMitarbeiterID.Value);
				if (lMitarbeiter == null)
					mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, "-");
				else
					mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, lMitarbeiter.GanzerName);
			}
			else
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, Strings.ComboBoxAlle);

			//Organisationseinheit
			if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Organisationseinheit))
			{
				Int32 lOrgEinheitID = mDecorator.Filterkriterien[FilterkriteriumArt.Organisationseinheit].Zahl;
				TDepartment lOrgEinheit = BcOrganisationseinheit.Liefere(mDecorator.Kontext, lOrgEinheitID);
				if (lOrgEinheit == null)
					mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, "-");
				else
					mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, lOrgEinheit.StrDesignation);
			}
			else
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, Strings.ComboBoxAlle);			

			//Kostenstelle
			if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Kostenstelle))
			{
				Int32 lKstID = mDecorator.Filterkriterien[FilterkriteriumArt.Kostenstelle].Zahl;
				TCostCenter lKst = BcKostenstelle.Liefere(mDecorator.Kontext, lKstID);
				if (lKst == null)
					mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKostenstelle.Name, "-");
				else
					mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKostenstelle.Name, string.Format("{0} - {1}", lKst.StrCostCenterNo, lKst.StrDesignation));
			}
			else
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKostenstelle.Name, Strings.ComboBoxAlle);


			//Kostenträger
			if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Kostenträger))
			{
				Int32 lKstID = mDecorator.Filterkriterien[FilterkriteriumArt.Kostenträger].Zahl;
				TCostUnit lKst = BcKostenträger.Liefere(mDecorator.Kontext, lKstID);
				if (lKst == null)
					mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKostenträger.Name, "-");
				else
					mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKostenträger.Name, string.Format("{0} - {1}", lKst.StrCostUnitNo, lKst.StrDesignation));
			}
			else
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKostenträger.Name, Strings.ComboBoxAlle);

			string status = mDecorator.BildeProjektStatusFilterAusgabe(", ", Strings.ComboBoxAlle);
			mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektStatus.Name, status);

			//Projekttyp
			if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Projekttyp))
			{
				Int32 lTypID = mDecorator.Filterkriterien[FilterkriteriumArt.Projekttyp].Zahl;
				TProjectType lTyp = BcProjekttyp.Liefere(mDecorator.Kontext, lTypID);
				if (lTyp == null)
					mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekttyp.Name, "-");
				else
					mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekttyp.Name, lTyp.StrDesignation);
			}
			else
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekttyp.Name, Strings.ComboBoxAlle);

			//Projektleiter
			if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Verantwortung))
			{
				Int32 lVerantwortungID = mDecorator.Filterkriterien[FilterkriteriumArt.Verantwortung].Zahl;
				TEmployee lVerantwortung = BcMitarbeiter.Liefere(mDecorator.Kontext, lVerantwortungID);
				if (lVerantwortung == null)
					mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektleiter.Name, "-");
				else
					mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektleiter.Name, lVerantwortung.GanzerName);
			}
			else
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektleiter.Name, Strings.ComboBoxAlle);

			// Filter des Mandanten
			string mandant = string.Empty;
			if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Mandant))
				mandant = BcMandanteinstellung.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien[FilterkriteriumArt.Mandant].UniqueIdentifier).DisplayMember;
			else
				mandant = Strings.ComboBoxAlle;
			mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMandantbezeichnung.Name, mandant);

			//Filter des freien Felds Leadpartner
			string leadpartner = string.Empty;
			if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.FreiesFeldLeadpartner))
			{
				// An unknown element key, or one with no display value, prints an empty field
				// instead of failing.
				string lAuswahlListenWert = mDecorator.Kontext.Speicher.Liefere<Daten.AttributAuswahlListeElement>(mDecorator.Filterkriterien[FilterkriteriumArt.FreiesFeldLeadpartner].UniqueIdentifier)?.
					AnzeigeWert;
				leadpartner = string.IsNullOrEmpty(lAuswahlListenWert) ? "" : lAuswahlListenWert;
			}
			else
				leadpartner = Strings.ComboBoxAlle;
			mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxLeadpartner.Name, leadpartner);

			//Das Währungssymbol der Stammwährung
		mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);

		#endregion



		}
		
		/// <summary>
		/// Der Berichtskopf beginnt
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		/// <summary>
		/// Der Seitenkopf beginnt
		/// </summary>
		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		/// <summary>
		/// Der Detailbereich beginnt
		/// </summary>
		public void BerichtEreignis_DetailFormat()
		{
		}

		/// <summary>
		/// Der Kopf der 1. Gruppe
		/// </summary>
		public void BerichtEreignis_GruppierungKopfProjektgruppe_Format()
		{
		}

		/// <summary>
		/// Der Fuss der 1. Gruppe
		/// </summary>
		public void BerichtEreignis_GruppierungFussProjektgruppe_Format()
		{
		}

		/// <summary>
		/// Der Seitenfuß beginnt
		/// </summary>
		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		/// <summary>
		/// Der Berichtsfuß beginnt
		/// </summary>
		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Nächster Datensatz
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// Record advance is left entirely to the decorator.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// Wird aufgerufen, wenn es keine Datensätze gibt
		/// </summary>
		public void BerichtEreignis_NoData()
		{
		}

		#endregion

		#endregion
	}

}
