/*
 * Builds consolidated invoices (one per customer) from the invoices selected in a list and writes
 * each as a PDF. ZeigeAnMitFilter validates the selection and reloads the invoices from the
 * context store. It reads the stored Konfiguration, groups the invoices by customer and, depending
 * on the configuration, asks for a billing period. For each group it calls ErzeugePdf, adds a note
 * to every included invoice, saves, and finally opens all produced files. ErzeugePdf runs a fresh
 * instance of this report with a single RechnungsdatenListe record, appends the QR supplement
 * sheet and the sheets of every single invoice, then exports. When the report runs, ReportStart
 * picks the record and the first group header binds the sub reports to its lists. A decorator must
 * exist (ErzeugeDecorator) before Initialisiere or any data call.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using GrapeCity.ActiveReports.Document.Section;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class B1077_Sammelrechnung : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
        #region öffentliche Eigenschaften
        /// <summary>
        /// Public reference to the instance itself, assigned in the constructor.
        /// </summary>
        public B1077_Sammelrechnung mReport;
        #endregion

        #region private Felder
		/// <summary>
		/// Created only by ErzeugeDecorator. Initialisiere rejects a missing decorator, but most
		/// other members dereference it directly, so ErzeugeDecorator has to come first.
		/// </summary>
		private BerichtDecorator mDecorator;
		/// <summary>
		/// Filled in ZeigeAnMitFilter. ErzeugePdf reads the QR supplement reference from it, so
		/// ErzeugePdf depends on ZeigeAnMitFilter having loaded the configuration on this instance.
		/// </summary>
		private Konfiguration mKonfiguration;
		#endregion

        #region öffentliche Konstruktoren
		public B1077_Sammelrechnung()
        {
            // Builds the sections and controls defined in the designer part of this class.
            InitializeComponent();
            this.mReport= this;
        }
		#endregion

        #region Interface-Implementierung IBericht
        #region symbol_gross
        public System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
            }
        }
        #endregion
        #region symbol_klein        
        public System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;
            }
        }
        #endregion
        #region ExcelExportIstMöglich
        /// <summary>
        /// Reports Excel export as unavailable; callers are expected to test this before calling
        /// ExportiereInExcel, which throws NotImplementedException.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region ExportiereInExcel
        public void ExportiereInExcel()
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Decorator
        public IBerichtDecorator Decorator
        {
            get
            {
                return mDecorator;
            }
        }
        #endregion
        #region ErzeugeDecorator
        /// <summary>
        /// Replaces any earlier decorator. The returned object is the one later used for
        /// Initialisiere, data binding and export.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }
        #endregion
        #region Initialisiere
        /// <summary>
        /// Throws a plain Exception when ErzeugeDecorator has not been called; otherwise hands this
        /// report to the decorator for setup.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new System.Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            else
            {
                mDecorator.Initialisiere(this);
            }
        }
        #endregion
        #region ReInitialisiere
        public void ReInitialisiere()
        {
            // Unlike Initialisiere, there is no null check here; a missing decorator gives a
            // NullReferenceException.
            mDecorator.Reinitialisiere();
        }
        #endregion
        #region LiefereSelektierteRechnungen
        /// <summary>
        /// Returns an empty list when the criteria have no RechnungCheckBox entry. Entries that are
        /// not TInvoice are dropped silently by the "as" cast, so three selected objects with one
        /// non-invoice yield two invoices.
        /// </summary>
        private static List<TInvoice> LiefereSelektierteRechnungen(Filterkriterien pFilterkriterien)
        {
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.RechnungCheckBox))
            {
                return new List<TInvoice>();
            }

            List<TInvoice> lRückgabe = new List<TInvoice>();

            foreach (var lDatenObjekt in pFilterkriterien[FilterkriteriumArt.RechnungCheckBox].DatenObjekte)
            {
                TInvoice lRechnung = lDatenObjekt as TInvoice;

                if (lRechnung != null)
                {
                    lRückgabe.Add(lRechnung);
                }
            }

            return lRückgabe;

        }
        #endregion
        #region HoleAusKontext
        /// <summary>
        /// Replaces each selected invoice, which may carry only its ID, by the instance the context
        /// store returns for that ID. Input order is kept, and whatever Liefere returns is added
        /// without a null check.
        /// </summary>
        private static List<TInvoice> HoleAusKontext(IKontext pKontext, List<TInvoice> pRechnungen)
        {
            List<TInvoice> lRückgabe = new List<TInvoice>();

            foreach (var lRechnungMitNurID in pRechnungen)
            {                
                TInvoice lRechnung = pKontext.Speicher.Liefere<TInvoice>(lRechnungMitNurID.ID);
                lRückgabe.Add(lRechnung);
            }

            return lRückgabe;
        }
        #endregion
        #region PrüfeFilterkriterien
        /// <summary>
        /// Accepts only a non-empty RechnungCheckBox list in which every entry is a TInvoice. Each
        /// failing case shows an info message and returns false, so the caller can simply stop
        /// without further feedback.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
			if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.RechnungCheckBox))
			{
				Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte mindestens eine Rechnung in der Liste!");
				return false;
			}

			List<Daten.Interfaces.IDatenObjekt> lDatenobjekte = pFilterkriterien[FilterkriteriumArt.RechnungCheckBox].DatenObjekte;

			if (lDatenobjekte == null || lDatenobjekte.Count == 0)
			{
				Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte mindestens eine Rechnung in der Liste!");
				return false;
			}

			foreach (var lDatenobjekt in lDatenobjekte)
			{
				if (!(lDatenobjekt is TInvoice))
				{
					Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung("Bei mindestens einem selektierten Eintrag handelt es sich nicht um eine Rechnung!");
					return false;
				}
			}

			return true;
        }
        #endregion
        #region GehörenAlleRechnungenZuDemselbenKunden
        private static bool GehörenAlleRechnungenZuDemselbenKunden(List<TInvoice> pRechnungen)
        {
            // Counts distinct Kunde values using their default equality. An empty list has zero
            // customers and also yields true.
            return pRechnungen.Select(lRechnung => lRechnung.Kunde).Distinct().Count() < 2;
        }
        #endregion
        #region PrüfeBerechtigung
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
			// No permission check is done; every criteria set is accepted.
			return true;
        }
        #endregion
        #region DatenQuelle
        public IList DatenQuelle
        {
            get
            {
                // Yields null when the data source is not an IList, which ReportStart treats as
                // "no data".
                return base.DataSource as IList;
            }
            set
            {
                base.DataSource = value;
            }
        }        
        #endregion
        #region SetzeDatenquelle
        /// <summary>
        /// Accepts only a RechnungsdatenListe and throws AllgemeineException("Falscher Datentyp")
        /// for anything else, including null. The currency is handed to the decorator before
        /// binding.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            RechnungsdatenListe lRechnungsdatenListe = pElement as RechnungsdatenListe;

            if (lRechnungsdatenListe == null)
            {

                throw new AllgemeineException(AllgemeineException.ExDetail.ParameterFehlerhaft, "Falscher Datentyp");
            }

			mDecorator.Währung = lRechnungsdatenListe.Währungsdaten;

			var lRechnungsdatenListen = new List<RechnungsdatenListe>
			{
				lRechnungsdatenListe
			};

			// The explicit type argument selects the IList<T> overload rather than recursing, so
			// the report ends up with exactly one record: the whole collection.
			SetzeDatenquelle<RechnungsdatenListe>(lRechnungsdatenListen);
        }
		#endregion
		#region SetzeDatenquelle

		public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }
		#endregion
		#region SetzeDatenquelle

		/// <summary>
		/// Does nothing; data for this report arrives only through the element overloads above.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {

        }
		#endregion
		#region BildeAbrechnungsperiode
		/// <summary>
		/// Returns null unless both entries exist; otherwise joins the two dates in the current
		/// culture's short date format with " - ". The result pre-fills the period dialog.
		/// </summary>
		private static string BildeAbrechnungsperiode(ILeistung pErsterEintrag, ILeistung pLetzterEintrag)
		{
			if (pErsterEintrag == null || pLetzterEintrag == null)
			{
				return null;
			}

			return pErsterEintrag.Datum.ToShortDateString() + " - " + pLetzterEintrag.Datum.ToShortDateString();
		}

		#endregion
		#region IstAufrufbarFürObjekt
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Exact type comparison, so a type derived from TInvoice does not qualify.
            return typeof(TInvoice).Equals(pObjektTyp);
        }
        #endregion
        #region IstVorschauVerfügbar
        public bool IstVorschauVerfügbar
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region LayoutImportExportMöglich
        public bool LayoutImportExportMöglich
        {
            get
            {
                return true;
            }
        }
        #endregion
        #region IstHauptbericht
        public bool IstHauptbericht
        {
            get
            {
                return true;
            }
        }
        #endregion
        #region DatenquelleTyp
        public Type DatenquelleTyp
        {
            get
            {
                return typeof(Rechnungsdaten);
            }
        }
        #endregion
        #region DatenquelleTypBasis
        public Type DatenquelleTypBasis
        {
            get
            {
                return typeof(TInvoice);
            }
        }
		#endregion
		#region ZeigeAnMitFilter

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Passes a freshly constructed Filterkriterien. Unless that holds a RechnungCheckBox
            // entry, PrüfeFilterkriterien shows its message and nothing is produced.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }
		#endregion
		#region ZeigeAnMitFilter

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
			// The first open form gets the wait cursor and owns the period dialog.
			var lForm = Application.OpenForms[0];

			try
			{ 
				if (lForm != null)
				{
					lForm.UseWaitCursor = true;
				}

				// The criteria are stored on the decorator even when the check below rejects them.
				mDecorator.Filterkriterien = pFilterkriterien;

				if (!PrüfeFilterkriterien(pFilterkriterien))
				{
					return;
				}

				List<TInvoice> lRechnungsBasis = LiefereSelektierteRechnungen(pFilterkriterien);
				List<TInvoice> lRechnungen = HoleAusKontext(mDecorator.Kontext, lRechnungsBasis);

				// On first use the default configuration is serialised into the report definition
				// and saved, so later runs and users find the defaults stored there.
				if (string.IsNullOrEmpty(mDecorator.Berichtsdefinition.XMLKonfiguration))
				{
					var lNeueKonfiguration = new Konfiguration();
					mDecorator.Berichtsdefinition.XMLKonfiguration = lNeueKonfiguration.Serialisiere();

					mDecorator.Kontext.Speicher.Speichere(false);
				}

				mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);

				// A missing QR supplement definition stops the whole run before any customer is
				// processed, because ErzeugePdf needs that definition for every group.
				if (!mKonfiguration.PrüfeKonfiguration(mDecorator.Kontext))
				{
					return;
				}

				List<string> lPdfArchiveDateien = new List<string>();

				// One consolidated invoice per customer, processed in order of customer name.
				// Grouping uses the Kunde object's equality.
				foreach(var lKundenGruppe in lRechnungen.GroupBy(x => x.Kunde).OrderBy(x => x.Key.KundenName))
				{
					// Invoices are ordered by number. The language of the lowest-numbered invoice
					// decides the decorator language for the whole group.
					var lKundenRechnungen = lKundenGruppe.ToList().OrderBy(x => x.LInvoiceNo).ToList();
					mDecorator.Sprache = lKundenRechnungen[0].TLanguage.Sprache;

					RechnungsdatenListe lSammelrechnung = new RechnungsdatenListe(mDecorator.Kontext, lKundenRechnungen, mDecorator.KulturAdapter);

					if (ZeigeDialogAbrechnungsperiode(mKonfiguration, lSammelrechnung))
					{
						using (B1077_SammelrechnungAbrechnungsperiode lDialogAbrechnungsperiode = new B1077_SammelrechnungAbrechnungsperiode(lKundenGruppe.Key.KundenName))
						{
							lDialogAbrechnungsperiode.Abrechnungsperiode = BildeAbrechnungsperiode(lSammelrechnung.ErsterZeiteintrag, lSammelrechnung.LetzterZeiteintrag);

							// Cancelling skips only this customer: no PDF, no notes and no save
							// for it, while the remaining groups continue.
							if (lDialogAbrechnungsperiode.ShowDialog(lForm) != DialogResult.OK)
							{
								continue;
							}

							// The edited period replaces the one computed from the first and last
							// time entries.
							lSammelrechnung.SetzePeriode(lDialogAbrechnungsperiode.Abrechnungsperiode);
						}
					}

					List<Rechnungsdaten> lQRSammelrechnungsDaten = LiefereQRSammelrechnungDaten(lSammelrechnung);

					// Files are only collected here and opened after every group is finished, so a
					// failure in a later group means none of them is opened.
					string lProcessFileName = ErzeugePdf(mDecorator.Kontext, lSammelrechnung, lQRSammelrechnungsDaten);
					lPdfArchiveDateien.Add(lProcessFileName);

					string lBezeichnungSammelrechnung = LiefereBezeichnungSammelrechnung(lSammelrechnung._Rechnung.TLanguage.Sprache);
					string lInterneBemerkungen = LiefereInterneBemerkungen(lSammelrechnung, lBezeichnungSammelrechnung);

					// Notes are written into the invoices only after the PDF was produced, so a
					// failing PDF leaves the invoices of that group unchanged.
					SetzeInterneBemerkungen(lSammelrechnung, lInterneBemerkungen, lBezeichnungSammelrechnung);

					// Saving per customer means groups finished before an exception stay
					// persisted.
					mDecorator.Kontext.Speicher.Speichere(false);
				}

				lPdfArchiveDateien.ForEach(x => HilfsFunktionen.StarteProgrammZuDatei(x, null));
			}
			catch (Exception)
			{
				throw;
			}
			finally 
			{
				// Runs on every exit path, including the early returns after failed checks, so the
				// wait cursor is always reset.
				if (lForm != null)
				{
					lForm.UseWaitCursor = false;
				}
			}
        }
		#endregion		
		#region LiefereQRSammelrechnungDaten

		/// <summary>
		/// Builds the single record for the QR supplement. A copy of the collection's main invoice
		/// gets the collection's total including VAT as its amount, and it is wrapped so that
		/// RechnungsNummern shows all combined numbers instead of the copy's own.
		/// </summary>
		private List<Rechnungsdaten> LiefereQRSammelrechnungDaten(RechnungsdatenListe pSammelrechnung)
		{
            TInvoice lFallbackSammelrechnung = BcRechnung.ErzeugeKopie(mDecorator.Kontext, pSammelrechnung._Rechnung);
			lFallbackSammelrechnung.DecAmount = pSammelrechnung.TotalErtragInklMWST;
			RechnungViewModel lFallbackSammelrechnungViewModel = RechnungViewModel.ErzeugeOhneLeistungen(lFallbackSammelrechnung, true);
			QRSammelrechnung lQRSammelrechnung = new QRSammelrechnung(mDecorator.Kontext, lFallbackSammelrechnungViewModel, mDecorator.KulturAdapter, pSammelrechnung.RechnungsNummern);

			return new List<Rechnungsdaten> { lQRSammelrechnung };
		}

		#endregion
		#region LiefereInterneBemerkungen

		/// <summary>
		/// The German text is the default. English and French replace it, and DeutschProjekt and
		/// Italiano keep it. The amount uses "n2" in the current culture; for example, 1234.5 under
		/// an English culture appears as "1,234.50.-".
		/// </summary>
		private static string LiefereInterneBemerkungen(RechnungsdatenListe pSammelrechnung, string pBezeichnungSammelrechnung)
        {
            string lInterneBemerkungen = "Verrechnet mit " + pBezeichnungSammelrechnung + ": Betrag " + pSammelrechnung.Währung + " " + pSammelrechnung.TotalErtragInklMWST.ToString("n2") + ".-, Rechnungsnummern " + pSammelrechnung.RechnungsNummern;

            switch (pSammelrechnung._Rechnung.TLanguage.Sprache)
            {
                case TLanguage.SprachenDB.English:
                    lInterneBemerkungen = "Charged on " + pBezeichnungSammelrechnung + ": Amount " + pSammelrechnung.Währung + " " + pSammelrechnung.TotalErtragInklMWST.ToString("n2") + ".-, Invoice numbers " + pSammelrechnung.RechnungsNummern;
                    break;

                case TLanguage.SprachenDB.Francais:
                    lInterneBemerkungen = "Facturation sur " + pBezeichnungSammelrechnung + ": Montant " + pSammelrechnung.Währung + " " + pSammelrechnung.TotalErtragInklMWST.ToString("n2") + ".-, Numéros de facture " + pSammelrechnung.RechnungsNummern;
                    break;

                case TLanguage.SprachenDB.DeutschProjekt:
                case TLanguage.SprachenDB.Italiano:
                    break;
            }

            return lInterneBemerkungen;
        }

        #endregion
        #region LiefereBezeichnungSammelrechnung

        /// <summary>
        /// This text is also what SetzeInterneBemerkungen searches for in existing notes, so
        /// changing it stops older notes from being recognised and replaced. Italiano and any
        /// unlisted language fall back to the German term.
        /// </summary>
        private static string LiefereBezeichnungSammelrechnung(TLanguage.SprachenDB pSprache)
        {
            switch (pSprache)
            {
                case TLanguage.SprachenDB.DeutschProjekt:
                    return "Sammelrechnung";

                case TLanguage.SprachenDB.English:
                    return "consolidated invoice";
               
                case TLanguage.SprachenDB.Francais:
                    return "facture collective";

                case TLanguage.SprachenDB.Italiano:
                    return "Sammelrechnung";
            }

            return "Sammelrechnung";
        }

        #endregion
        #region SetzeInterneBemerkungen

        private void SetzeInterneBemerkungen(RechnungsdatenListe pSammelrechnung, string pBemerkungen, string pBezeichnungSammelrechnung)
        {
            // Writes to the invoice behind each entry (_Rechnung), while reading the current note
            // through the entry itself.
            foreach(var lRechnungsdaten in pSammelrechnung.Einträge)
            {
                // An empty note is replaced; a line that already names the consolidated invoice is
                // removed, so printing the same group again does not stack duplicate lines; any
                // other note text is kept and the new line is appended below it.
                string lBemerkungen = lRechnungsdaten.InterneBemerkungen;
                // Only the first occurrence is found, using the culture-sensitive IndexOf.
                int lIndex = string.IsNullOrWhiteSpace(lBemerkungen) ? -1 : lBemerkungen.IndexOf(pBezeichnungSammelrechnung);
                if (lIndex >= 0)
                {
                    // Example: for "A\nVerrechnet mit Sammelrechnung: …\nB" the start is just
                    // after the first '\n' and the end is the second '\n'. The kept text is "A\n"
                    // plus "B", giving "A\nB". When there is no earlier newline, LastIndexOf
                    // returns -1 and the line starts at 0.
                    int lZeilenAnfang = lBemerkungen.LastIndexOf('\n', lIndex) + 1;
                    int lZeilenEnde = lBemerkungen.IndexOf('\n', lIndex);
                    // TrimEnd removes the line break left behind when the removed line was the
                    // last one.
                    lBemerkungen = (lBemerkungen.Substring(0, lZeilenAnfang) + (lZeilenEnde < 0 ? string.Empty : lBemerkungen.Substring(lZeilenEnde + 1))).TrimEnd('\r', '\n');
                }

                if (string.IsNullOrWhiteSpace(lBemerkungen))
                {
                    lRechnungsdaten._Rechnung.InterneBemerkungen = pBemerkungen;
                }
                else
                {
                    // The new note always goes on its own line after the remaining text.
                    lRechnungsdaten._Rechnung.InterneBemerkungen = lBemerkungen + Environment.NewLine + pBemerkungen;
                }
            }
        }

        #endregion
        #region ZeigeDialogAbrechnungsperiode

        private static bool ZeigeDialogAbrechnungsperiode(Konfiguration pKonfiguration, RechnungsdatenListe pSammelrechnung)
        {
            switch (pKonfiguration.PeriodeAnzeigen)
            {
                case Konfiguration.PeriodeAnzeigenEinstellung.Nie:
                    return false;
                
                case Konfiguration.PeriodeAnzeigenEinstellung.Immer:
                    return true;
                
                case Konfiguration.PeriodeAnzeigenEinstellung.FallsZeiteinträgeVorhanden:
                    return pSammelrechnung.Zeiteinträge.Any();
            }

            // Any value outside the three enum members, such as 0, ends the run with
            // NotSupportedException.
            throw new NotSupportedException(string.Format("Der Aufzählungstyp '{0}' wird nicht unterstützt!", pKonfiguration.PeriodeAnzeigen));
        }

        #endregion
        /// <summary>
        /// Works on a new report instance, not on this one. This instance only supplies the report
        /// definition and mKonfiguration. Pages are gathered into that new instance's document in
        /// this order: consolidated cover, QR supplement, then the sheets of each single invoice.
        /// The return value is whatever the decorator's PDF export returns; the caller treats it as
        /// a file name to open.
        /// </summary>
        public string ErzeugePdf(IKontext pKontext, RechnungsdatenListe pSammelrechnung, List<Rechnungsdaten> pQRSammelrechnungsDaten)
        {
            // A) Sammelrechnung (ActiveReports-Format)
			IBericht lSammelrechnungReport = new B1077_Sammelrechnung();
			lSammelrechnungReport.ErzeugeDecorator(pKontext, mDecorator.Berichtsdefinition);
			lSammelrechnungReport.Decorator.RechnungsdruckDefinition = pSammelrechnung._Rechnung.TInvoiceRptDefinition;
			lSammelrechnungReport.Decorator.Sprache = pSammelrechnung._Rechnung.TLanguage.Sprache;
			// Order matters: decorator, print definition and language first, then Initialisiere,
			// then data, then Run, because the data call needs the decorator created here.
			lSammelrechnungReport.Initialisiere();
			lSammelrechnungReport.SetzeDatenquelle<RechnungsdatenListe>(pSammelrechnung);

			lSammelrechnungReport.Run();

			// B) Zusatzblatt
			B2021_ZusatzblattQRRechnung lZusatzblattQRRechnungSammelrechnungReport = new B2021_ZusatzblattQRRechnung();
			// PrüfeKonfiguration has already confirmed that this reference resolves, as long as
			// the configuration is unchanged since then.
			BerichtsDefinition lZusatzblattQRDefinition = BcBerichtsdefinition.Liefere(pKontext, mKonfiguration.QRRechnungZusatzblattReferenz);
			lZusatzblattQRRechnungSammelrechnungReport.ErzeugeDecorator(pKontext, lZusatzblattQRDefinition);
			lZusatzblattQRRechnungSammelrechnungReport.Decorator.RechnungsdruckDefinition = pSammelrechnung._Rechnung.TInvoiceRptDefinition;
			lZusatzblattQRRechnungSammelrechnungReport.Decorator.Sprache = pSammelrechnung._Rechnung.TLanguage.Sprache;
			lZusatzblattQRRechnungSammelrechnungReport.Initialisiere();
            lZusatzblattQRRechnungSammelrechnungReport.SetzeDatenquelle<Rechnungsdaten>(pQRSammelrechnungsDaten);

            lZusatzblattQRRechnungSammelrechnungReport.Run();

            ((GrapeCity.ActiveReports.SectionReport)lSammelrechnungReport).Document.Pages.AddRange(lZusatzblattQRRechnungSammelrechnungReport.Document.Pages);

            // Einzelrechnungen          
			IBericht lBericht = null;

            foreach (var lRechnungsdaten in pSammelrechnung.Einträge)
            {
                // Each invoice uses its own print definition, reduced to the sheets its view model
                // needs.
                RechnungsdruckDefinition lEinzelrechnungsDefinition = new RechnungsdruckDefinition(lRechnungsdaten._Rechnung.TInvoiceRptDefinition);

                lEinzelrechnungsDefinition.EntferneUnnötigeBlätter(lRechnungsdaten._RechnungViewModel);
                // The QR sheet of each single invoice is removed; the only QR sheet in the
                // document is the combined one appended above.
                lEinzelrechnungsDefinition.EntferneBlatt(BerichtTyp.Konstanten.QRRechnung);

                foreach (RechnungsdruckDefinition.Berichtsblatt lBerichtsBlatt in lEinzelrechnungsDefinition.Blätter)
                {
                    try
                    {
                        lBericht = BcBerichte.Erzeuge(pKontext, lBerichtsBlatt.BerichtsDefinition);

                        // A definition whose report cannot be created reports its own creation
                        // error text, which the catch below wraps.
                        if (lBericht == null)
                        {
                            throw new AllgemeineException(AllgemeineException.ExDetail.ParameterFehlerhaft, lBerichtsBlatt.BerichtsDefinition.ExceptionBeiErzeugung);
                        }

                        lBericht.Decorator.RechnungsdruckDefinition = lRechnungsdaten._Rechnung.TInvoiceRptDefinition;
                        lBericht.Decorator.Sprache = lRechnungsdaten._Rechnung.TLanguage.Sprache;
                        lBericht.Initialisiere();
						lBericht.SetzeDatenquelle<RechnungViewModel>(lRechnungsdaten._RechnungViewModel);

						lBericht.Run();

                        ((GrapeCity.ActiveReports.SectionReport)lSammelrechnungReport).Document.Pages.AddRange(((GrapeCity.ActiveReports.SectionReport)lBericht).Document.Pages);
                    }
                    catch (Exception ex)
                    {
                        // Any failure on one sheet is rethrown as RechnungException naming the
                        // sheet type, keeping the original as inner exception. This aborts the
                        // whole PDF for this customer.
                        String lMeldungPrefix = string.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ExRechnungPdfArchivFehlerBlatt, lBerichtsBlatt.BerichtTyp);
                        throw new RechnungException(RechnungException.ExDetail.RechnungArchivFehler, string.Format("{0}\r\n{1}", lMeldungPrefix, ex.Message), ex);
                    }                    
                }
            }     

            try
            {
                // Export happens once, after all pages are merged. The decorators, documents and
                // reports are then disposed and the references cleared before the path is
                // returned.
                string lPdf = lSammelrechnungReport.Decorator.Exportiere(BerichtExportFormat.PDF);

                if (lBericht != null)
                {
                    ((IDisposable)lBericht.Decorator)?.Dispose();
                }

                if (lSammelrechnungReport != null)
                {
                    ((IDisposable)lSammelrechnungReport.Decorator)?.Dispose();
                }

                ((GrapeCity.ActiveReports.SectionReport)lBericht)?.Document?.Dispose();
                ((GrapeCity.ActiveReports.SectionReport)lBericht)?.Dispose();

                lBericht = null;

                ((GrapeCity.ActiveReports.SectionReport)lSammelrechnungReport)?.Document?.Dispose();
                ((GrapeCity.ActiveReports.SectionReport)lSammelrechnungReport)?.Dispose();

                lSammelrechnungReport = null;

                // Forces a full garbage collection after the large report objects were released.
                GC.Collect();

                return lPdf;
            }
            catch (Exception ex)
            {
                // Failures in export or in the disposal steps are reported as an archive export
                // error.
                throw new RechnungException(RechnungException.ExDetail.RechnungArchivFehler, string.Format("{0}\r\n{1}", Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ExRechnungPdfArchivFehlerExport, ex.Message), ex);
            }
        }
		#region IstFürProgammVarianteVerfügbar
		public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }
		#endregion
		#region HatBenutzerGenügendRechte
		public bool HatBenutzerGenügendRechte
        {
            get
            {
                return true;
            }
        }
		#endregion
		#region Typ

		public BerichtTyp Typ
        {
            get
            {
                // Registers the report as a customer invoice report type.
                return new BerichtTyp(BerichtTyp.Konstanten.KundenRechnungsbericht);
            }
        }
		#endregion
		#region IstIndividuell

		public bool IstIndividuell
        {
            get
            {
                return true;
            }
        }
		#endregion		
		#endregion


		#region Interface-Implementierung IBerichtEreignisse

		#region Ereignisse

		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			// No data leaves the current record null. Otherwise the first record is used, and the
			// document name is prefixed with its RechnungsNummer and a space. The cast requires
			// that record to be a Rechnungsdaten.
			if (DatenQuelle == null || DatenQuelle.Count <= 0)
			{
				mDecorator.AktuellerDatensatz = null;
			}
			else
			{
				mDecorator.AktuellerDatensatz = DatenQuelle[0];

				this.Document.Name = ((Rechnungsdaten)mDecorator.AktuellerDatensatz).RechnungsNummer + " " + this.Document.Name;
			}
		}

		public void BerichtEreignis_BerichtKopf_Format()
		{

		}

		public void BerichtEreignis_SeitenKopf_Format()
		{
			
		}

		/// <summary>
		/// The first group header links the sub reports: each receives its entries of the collective
		/// invoice (RechnungsdatenListe), the VAT group its VAT lines, the time group the invoices.
		/// </summary>
		public void BerichtEreignis_GruppenKopfSpaltenüberschriften_Format()
		{
			// Relies on ReportStart having set a record; with no data this cast yields null, and
			// the Einträge access below throws.
			Rechnungsdaten lDaten = (Rechnungsdaten)mDecorator.AktuellerDatensatz;
			// The summed time block lists the collection's single invoices, each as its own
			// record.
			mSubReportZeitleistungenSummiertProRechnung.ReportName = typeof(B1077_01_Rechnungsdaten).Name;
			mSubReportZeitleistungenDetailliert.ReportName = typeof(B2000_04_ZeitleistungenAufDeckblatt).Name;
			mSubReportSpesenDetailliert.ReportName = typeof(B2000_06_SpesenAufDeckblatt).Name;
			mSubReportMaterialDetailliert.ReportName = typeof(B2000_05_MaterialAufDeckblatt).Name;
			mSubReportPauschalenDetailliert.ReportName = typeof(B2000_01_PauschalenAufDeckblatt).Name;
			mSubReportHonorareDetailliert.ReportName = typeof(B2000_02_HonorareAufDeckblatt).Name;
			mSubReportAkontoDetailliert.ReportName = typeof(B2000_03_AkontoAufDeckblatt).Name;
			// Surcharges and discounts reuse the lump-sum layout but get the ZuAbschläge list
			// below.
			mSubReportZuAbschlägeDetailliert.ReportName = typeof(B2000_01_PauschalenAufDeckblatt).Name;
			mSubReportMWSTEinträge.ReportName = typeof(B2000_10_MWSTEinträge).Name;
			// When ErzeugeUnterbericht returns null, the null-conditional call skips binding, and
			// that sub report stays without data and without error.
			mDecorator.ErzeugeUnterbericht(mSubReportZeitleistungenSummiertProRechnung)?.SetzeDatenquelle<Rechnungsdaten>(lDaten.Einträge);
			mDecorator.ErzeugeUnterbericht(mSubReportZeitleistungenDetailliert)?.SetzeDatenquelle<TTimeService>(lDaten.Zeiteinträge);
			mDecorator.ErzeugeUnterbericht(mSubReportSpesenDetailliert)?.SetzeDatenquelle<TExpenseService>(lDaten.Speseneinträge);
			mDecorator.ErzeugeUnterbericht(mSubReportMaterialDetailliert)?.SetzeDatenquelle<TMaterialService>(lDaten.Materialeinträge);
			mDecorator.ErzeugeUnterbericht(mSubReportPauschalenDetailliert)?.SetzeDatenquelle<TLumpSum>(lDaten.PauschalenOhneZuAbschläge);
			mDecorator.ErzeugeUnterbericht(mSubReportHonorareDetailliert)?.SetzeDatenquelle<TFee>(lDaten.Honorare);
			mDecorator.ErzeugeUnterbericht(mSubReportAkontoDetailliert)?.SetzeDatenquelle<TAccPayment>(lDaten.Akontoeinträge);
			mDecorator.ErzeugeUnterbericht(mSubReportZuAbschlägeDetailliert)?.SetzeDatenquelle<TLumpSum>(lDaten.ZuAbschläge);
			mDecorator.ErzeugeUnterbericht(mSubReportMWSTEinträge)?.SetzeDatenquelle<MWStEintrag>(lDaten.MWSTEinträge);
		}

		public void BerichtEreignis_DetailFormat()
		{

		}

		public void BerichtEreignis_SeitenFuss_Format()
		{
			
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{

		}
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// Record fetching is left to the decorator, which receives the end-of-data flag
			// unchanged.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}
		public void BerichtEreignis_NoData()
		{

		}
		#endregion

		#endregion

		#region ActiveReport Designer generated code
		protected override void Dispose(bool disposing)
        {
            // No own resources; disposal is left to SectionReport.
            base.Dispose(disposing);
        }

		#endregion

		#region explizite Implementierung

		/// <summary>
		/// Explicit interface members forward to SectionReport.Run, so callers holding an IBericht
		/// can run the report.
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}
		#endregion

		#region QRSammelrechnung
		/// <summary>
		/// Record for the QR supplement that reports a fixed, externally joined invoice-number
		/// string through RechnungsNummern.
		/// </summary>
		private class QRSammelrechnung : Rechnungsdaten
		{
			private string mRechnungsNummern;

			public QRSammelrechnung(IKontext pKontext, RechnungViewModel pRechnungViewModel, KulturAdapter pKulturAdapter, string pRechnungsNummern) : base(pKontext, pRechnungViewModel, pKulturAdapter)
			{
				mRechnungsNummern = pRechnungsNummern;
			}

			public override string RechnungsNummern
			{
				get
				{
					// Returns the string given at construction, not one derived from the wrapped
					// view model.
					return mRechnungsNummern;
				}
			}
		}
		#endregion

		/// <summary>
		/// Settings stored as XML in the report definition's XMLKonfiguration and read on every run
		/// of ZeigeAnMitFilter.
		/// </summary>
		public class Konfiguration
		{
			public Konfiguration()
			{
			}

			public static Konfiguration Lesen(string pXMLKonfiguration)
			{
				// Null, empty or whitespace XML gives a default instance rather than a
				// deserialisation attempt.
				if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
				{
					return new Konfiguration();
				}
				else
				{
					return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
				}
			}

			/// <summary>
			/// Values start at 1, so a zero value is not a member and makes
			/// ZeigeDialogAbrechnungsperiode throw.
			/// </summary>
			public enum PeriodeAnzeigenEinstellung
			{
				Nie = 1,
				Immer = 2,
				FallsZeiteinträgeVorhanden = 3
			}

			/// <summary>
			/// By default the period dialog appears only for groups that contain time entries.
			/// </summary>
			public PeriodeAnzeigenEinstellung PeriodeAnzeigen { get; set; } = PeriodeAnzeigenEinstellung.FallsZeiteinträgeVorhanden;

			/// <summary>
			/// Name of the report definition looked up for the QR supplement sheet, both in
			/// PrüfeKonfiguration and in ErzeugePdf.
			/// </summary>
			public string QRRechnungZusatzblattReferenz { get; set; } = "B2021_ZusatzblattQRRechnung_Sammelrechnung";

			public bool PrüfeKonfiguration(IKontext pKontext)
			{
				// Shows an info message and returns false when the referenced definition cannot be
				// found, which stops ZeigeAnMitFilter before any PDF is produced.
				BerichtsDefinition lZusatzblattQRDefinition = BcBerichtsdefinition.Liefere(pKontext, QRRechnungZusatzblattReferenz);
				if (lZusatzblattQRDefinition == null)
				{
					UserControls.Meldungen.ZeigeInfoMeldung("Die Berichtsdefinition für das QR-Rechnung Zusatzblatt wurde nicht gefunden. Bitte überprüfen Sie die Konfiguration!");
					return false;
				}

				return true;
			}
		}
	}
}
