using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Datenklasse des Projekt-Berichts.
    /// </summary>
    public class Projektdaten : IZusätzlicheAttribute, IBerichtDaten<Projektdaten>
    {
        #region Members

        private IKontext mKontext;
        private TProject mProjekt;
        private IBerichtDecorator mBerichtDecorator;
        private BudgetierungsZahlenProjekt mFinanzControllingZahlen;
        private NachkalkulationsZahlen mNachkalkulationsZahlen;
        private List<ZeitkontrolleRecord> mZeitkontrolleZahlenAllerStrukturElemente;
        private DateTime? mNachkalkulationDatumVon = null;
        private DateTime? mNachkalkulationDatumBis = null;
        private RechnungViewModel mOffeneLeistungen;

        #endregion //Members

        #region Konstruktoren

        /// <summary>
        /// Konstruktor für die Berichts-Rahmendaten
        /// </summary>
        /// <param name="pKontext">Informationen zum Kontext eines Service Calls.</param>
        public Projektdaten(IKontext pKontext) : this(null, new BerichtDecorator(pKontext, null)) { }

        /// <summary>
        /// Konstruktor für die Rahmendaten mit zusätzlichen Infos aus Designer.
        /// </summary>
        /// <param name="pBerichtDecorator">Berichtsdesigner-Dekorator.</param>
        public Projektdaten(IBerichtDecorator pBerichtDecorator) : this(null, pBerichtDecorator) { }

        /// <summary>
        /// Konstruktor für die Datenklasse.
        /// </summary>
        /// <param name="pKontext">Informationen zum Kontext eines Service Calls.</param>
        /// <param name="pProjekt">Das zu konkretisierende Projekt</param>
        public Projektdaten(IKontext pKontext, TProject pProjekt) : this(pProjekt, new BerichtDecorator(pKontext, null)) { }

        /// <summary>
        /// Konstruktor für die Datenklasse mit übergebenem Decorator.
        /// </summary>
        /// <param name="pProjekt">Das zu konkretisierende Projekt oder null für den ReportRahmen.</param>
        /// <param name="pBerichtDecorator">Berichts-Dekorator.</param>
        public Projektdaten(TProject pProjekt, IBerichtDecorator pBerichtDecorator)
        {
            mProjekt = pProjekt;
            mBerichtDecorator = pBerichtDecorator;
            // The context always comes from the decorator, so pBerichtDecorator must not be null.
            mKontext = pBerichtDecorator.Kontext;
        }

        #endregion //Konstruktoren

        #region Eigenschaften

        /// <summary>
        /// <para>Interface-Vervollständigung für die Datenumgebung in den Scripts.</para>
        /// <para>Bindet die Datenumgebung direkt ein, auch in den Scripts.</para>
        /// </summary>
        public Projektdaten Instanz { get { return this; } }
		
		/// <summary>Bindet Projekt direkt ein, auch in den Scripts.</summary>
		/// <value>Projekt</value>
        public TProject Projekt{get{return mProjekt;}}

        #region Notizen

        /// <summary>Prüft ob im Bericht der Bereich "Notizen" eingeblendet werden muss, weil wenigstens ein Notizenfeld gefüllt ist.</summary>
        public bool SindNotizenVorhanden
        {
            get
            {
                // Evaluated in field order and returns on the first non-blank field. Requires a
                // project; on the report frame (mProjekt null) this throws.
                if (!string.IsNullOrWhiteSpace(mProjekt.StrNotice1Title)) return true;

                if (!string.IsNullOrWhiteSpace(mProjekt.StrNotice1)) return true;

                if (!string.IsNullOrWhiteSpace(mProjekt.StrNotice2Title)) return true;

                if (!string.IsNullOrWhiteSpace(mProjekt.StrNotice2)) return true;

                if (!string.IsNullOrWhiteSpace(mProjekt.StrNotice3Title)) return true;

                if (!string.IsNullOrWhiteSpace(mProjekt.StrNotice3)) return true;

                if (!string.IsNullOrWhiteSpace(mProjekt.StrNotice4Title)) return true;

                return (!string.IsNullOrWhiteSpace(mProjekt.StrNotice4));
            }
        }

        #endregion //Notizen

        #region FinanzControlling

        /// <summary>
        /// <para>Kennzeichen, ob das Ergebnis aus den Pauschalen und Honoraren (ohne Pauschal-Spesen!)</para>
        /// <para>zusätzlich zu der in den EA-Zahlen separat ausgewiesenen Summen</para>
        /// <para>auch zur dem Ertrag und Aufwand der Zeitleistungen zugeschlagen werden soll</para>
        /// <para>(wird nach Zuweisung von neuem Wert auf den Parameter gecacht, so dass es während des Ausdrucks ändern, aber nur einmal zugewiesen werden kann)</para>
        /// </summary>
        public bool ErtragAufwandPauschalenZuZeitErtragAufwandZählen { get; set; }

        /// <summary>
        /// <para>Kennzeichen, ob das Ergebnis aus den Honoraren (ohne Pauschal-Spesen!)</para>
        /// <para>zusätzlich zu der in den EA-Zahlen separat ausgewiesenen Summen</para>
        /// <para>auch zur dem Ertrag und Aufwand der Zeitleistungen zugeschlagen werden soll</para>
        /// <para>(wird nach Zuweisung von neuem Wert auf den Parameter gecacht, so dass es während des Ausdrucks ändern, aber nur einmal zugewiesen werden kann)</para>
        /// </summary>
        public bool ErtragAufwandHonorareZuZeitErtragAufwandZählen { get; set; }

        /// <summary>Die für die Nachkalkulation zu verwendende Periode ab Datum.</summary>
        public DateTime? NachkalkulationDatumVon
        {
            get{ return mNachkalkulationDatumVon;}
            set{ mNachkalkulationDatumVon = value;}
        }
        /// <summary>Die für die Nachkalkulation zu verwendende Periode bis Datum.</summary>
        public DateTime? NachkalkulationDatumBis
        {
            get { return mNachkalkulationDatumBis; }
            set { mNachkalkulationDatumBis = value; }
        }

		/// <summary>Alle Kontrollzahlen zur Zeiterfassung (von RD, AZ und RZ).</summary>
		public List<ZeitkontrolleRecord> ZeitkontrolleZahlenAllerStrukturElemente
		{
			get
			{
				// Loaded lazily on the first read and kept for the lifetime of this instance, so
				// later data changes are not seen.
				if (mZeitkontrolleZahlenAllerStrukturElemente == null) mZeitkontrolleZahlenAllerStrukturElemente = BcProjekt.LiefereZeitkontrolleRecords(mKontext, this.Projekt);
				return mZeitkontrolleZahlenAllerStrukturElemente;
			}
		}
        
		/// <summary>Die Kontrollzahlen des Projekts (aus Zeiterfassung).</summary>
		public ZeitkontrolleRecord ZeitkontrolleZahlen
		{
			// Find returns null when no record of type Projekt exists, so scripts must allow for a
			// null result.
			get { return this.ZeitkontrolleZahlenAllerStrukturElemente.Find(lZeitkontrolleRecord => lZeitkontrolleRecord.ZahlenArt == ZeitkontrolleRecord.ZahlenArtWert.Total); }
		}

        /// <summary>
        /// Die Ist-Werte des Projekts und seiner UP - zur Anzeige im Finanzcontrolling.
        /// </summary>
        /// <returns>
        /// Die Budgetierungszahlen des Projekts
        /// </returns>
        public BudgetierungsZahlenProjekt FinanzControllingZahlen
        {
            get
            {
                if (mFinanzControllingZahlen == null)
                {
                    // Computed once on first access and cached. The two flags are copied at this
                    // moment, so setting ErtragAufwandPauschalenZuZeitErtragAufwandZählen or
                    // ErtragAufwandHonorareZuZeitErtragAufwandZählen afterwards no longer changes
                    // these figures. Report scripts must set them before the first read.
                    mFinanzControllingZahlen = new BudgetierungsZahlenProjekt(this.Projekt)
                                                   {
                                                       ErtragAufwandPauschalenZuZeitErtragAufwandZählen = this.ErtragAufwandPauschalenZuZeitErtragAufwandZählen, 
                                                       ErtragAufwandHonorareZuZeitErtragAufandZählen = this.ErtragAufwandHonorareZuZeitErtragAufwandZählen
                                                   };
                    BcProjekt.BerechneIstWerte(mKontext, mFinanzControllingZahlen, mKontext.SystemEinstellungen.Stammwährung, this.Projekt.TMasterCurrency);
                }
                return mFinanzControllingZahlen;
            }
        }

        /// <summary>
        /// <para>Zahlen der Nachkalkulation der Einheiten.</para>
        /// <para>Alle einzelnen Teile (Zeit, Spesen, Material) sind in die entsprechenden Record-Types abgelegt.</para>
        /// </summary>
        public NachkalkulationsZahlen NachkalkulationsZahlen
        {
            get
            {
                if (mNachkalkulationsZahlen == null)
                {
                    // Flags and the period are taken over only on first access and then cached.
                    // Changing NachkalkulationDatumVon or NachkalkulationDatumBis later has no
                    // effect on the figures, but it does change
                    // LiefereFilterkriterienNachkalkulation, so the printed period and the figures
                    // can diverge.
                    mNachkalkulationsZahlen = new NachkalkulationsZahlen(this.Projekt)
                                                  {
                                                      ErtragAufwandPauschalenZuZeitErtragAufwandZählen = this.ErtragAufwandPauschalenZuZeitErtragAufwandZählen, 
                                                      ErtragAufwandHonorareZuZeitErtragAufandZählen = this.ErtragAufwandHonorareZuZeitErtragAufwandZählen, 
                                                      LeistungenAbDatum = this.NachkalkulationDatumVon, 
                                                      LeistungenBisDatum = this.NachkalkulationDatumBis
                                                  };
                    BcProjekt.FühreNachkalkulationDurch(mKontext, mNachkalkulationsZahlen, mKontext.SystemEinstellungen.Stammwährung, this.Projekt.TMasterCurrency);
                }
                return mNachkalkulationsZahlen;
            }
        }

        /// <summary>Zeiten der Nachkalkulation.</summary>
        public NachkalkulationsRecord NachkalkulationZeit
        {
            get { return NachkalkulationsZahlen[NachkalkulationsRecord.RecordTyp.Zeit]; }
        }

        /// <summary>Spesen der Nachkalkulation.</summary>
        public NachkalkulationsRecord NachkalkulationSpesen
        {
            get { return NachkalkulationsZahlen[NachkalkulationsRecord.RecordTyp.Spesen]; }
        }

        /// <summary>Materialien der Nachkalkulation.</summary>
        public NachkalkulationsRecord NachkalkulationMaterial
        {
            get { return NachkalkulationsZahlen[NachkalkulationsRecord.RecordTyp.Material]; }
        }

        /// <summary>Pauschalen der Nachkalkulation.</summary>
        public NachkalkulationsRecord NachkalkulationPauschalen
        {
            get { return NachkalkulationsZahlen[NachkalkulationsRecord.RecordTyp.Pauschalen]; }
        }

        /// <summary>Honorare der Nachkalkulation.</summary>
        public NachkalkulationsRecord NachkalkulationHonorare
        {
            get { return NachkalkulationsZahlen[NachkalkulationsRecord.RecordTyp.Honorare]; }
        }

        /// <summary>Akontoansprüche der Nachkalkulation (nur verrechnete).</summary>
        public NachkalkulationsRecord NachkalkulationAkontoverrechnung
        {
            get { return NachkalkulationsZahlen[NachkalkulationsRecord.RecordTyp.Akontoverrechnung]; }
        }

        /// <summary>Akontogutschriften der Nachkalkulation (Nur verrechnete! Akontoansprüche prüfen Betrag!).</summary>
        public NachkalkulationsRecord NachkalkulationAkontogutschrift
        {
            get { return NachkalkulationsZahlen[NachkalkulationsRecord.RecordTyp.Akontogutschrift]; }
        }

        /// <summary>Totale Aufwand/Ertrag-Zahlen der Nachkalkulation. Hängen nicht ab von den gewählten Zahlenbasen .</summary>
        public NachkalkulationsRecord NachkalkulationTotal
        {
            get { return NachkalkulationsZahlen[NachkalkulationsRecord.RecordTyp.Total]; }
        }

		/// <summary>Zeiten Ertrag im Finanzcontrol.</summary>
		public BudgetierungsRecord BudgetierungErtragZeit
		{
			// Every budget getter returns null if no matching record exists. Records of type
			// Ertrag or Aufwand without a Leistungsart would throw on .Value here; this depends on
			// how BerechneIstWerte fills Daten.
			get { return this.FinanzControllingZahlen.Daten.Find(lBudgetierungsRecord => lBudgetierungsRecord.Art == BudgetierungsRecord.RecordTyp.Ertrag && lBudgetierungsRecord.Leistungsart.Value == Leistungsart.Zeit); }
		}

		/// <summary>Zeiten Aufwand im Finanzcontrol.</summary>
		public BudgetierungsRecord BudgetierungAufwandZeit
		{
            get { return this.FinanzControllingZahlen.Daten.Find(lBudgetierungsRecord => lBudgetierungsRecord.Art == BudgetierungsRecord.RecordTyp.Aufwand && lBudgetierungsRecord.Leistungsart.Value == Leistungsart.Zeit); }
		}
        
		/// <summary>Spesen Ertrag im Finanzcontrol.</summary>
		public BudgetierungsRecord BudgetierungErtragSpesen
		{
            get { return this.FinanzControllingZahlen.Daten.Find(lBudgetierungsRecord => lBudgetierungsRecord.Art == BudgetierungsRecord.RecordTyp.Ertrag && lBudgetierungsRecord.Leistungsart.Value == Leistungsart.Spesen); }
		}
        
		/// <summary>Spesen Aufwand im Finanzcontrol.</summary>
		public BudgetierungsRecord BudgetierungAufwandSpesen
		{
            get { return this.FinanzControllingZahlen.Daten.Find(lBudgetierungsRecord => lBudgetierungsRecord.Art == BudgetierungsRecord.RecordTyp.Aufwand && lBudgetierungsRecord.Leistungsart.Value == Leistungsart.Spesen); }
		}

		/// <summary>Material Ertrag im Finanzcontrol.</summary>
		public BudgetierungsRecord BudgetierungErtragMaterial
		{
            get { return this.FinanzControllingZahlen.Daten.Find(lBudgetierungsRecord => lBudgetierungsRecord.Art == BudgetierungsRecord.RecordTyp.Ertrag && lBudgetierungsRecord.Leistungsart.Value == Leistungsart.Material); }
		}
        
		/// <summary>Material Aufwand im Finanzcontrol.</summary>
		public BudgetierungsRecord BudgetierungAufwandMaterial
		{
            get { return this.FinanzControllingZahlen.Daten.Find(lBudgetierungsRecord => lBudgetierungsRecord.Art == BudgetierungsRecord.RecordTyp.Aufwand && lBudgetierungsRecord.Leistungsart.Value == Leistungsart.Material); }
		}

		/// <summary>Pauschalen Ertrag im Finanzcontrol.</summary>
		public BudgetierungsRecord BudgetierungErtragPauschalen
		{
            get { return this.FinanzControllingZahlen.Daten.Find(lBudgetierungsRecord => lBudgetierungsRecord.Art == BudgetierungsRecord.RecordTyp.Ertrag && lBudgetierungsRecord.Leistungsart.Value == Leistungsart.Pauschale); }
		}
        
		/// <summary>Pauschalen Aufwand im Finanzcontrol.</summary>
		public BudgetierungsRecord BudgetierungAufwandPauschalen
		{
            get { return this.FinanzControllingZahlen.Daten.Find(lBudgetierungsRecord => lBudgetierungsRecord.Art == BudgetierungsRecord.RecordTyp.Aufwand && lBudgetierungsRecord.Leistungsart.Value == Leistungsart.Pauschale); }
		}

		/// <summary>Honorare Ertrag im Finanzcontrol.</summary>
		public BudgetierungsRecord BudgetierungErtragHonorare
		{
            get { return this.FinanzControllingZahlen.Daten.Find(lBudgetierungsRecord => lBudgetierungsRecord.Art == BudgetierungsRecord.RecordTyp.Ertrag && lBudgetierungsRecord.Leistungsart.Value == Leistungsart.Honorar); }
		}
        
		/// <summary>Honorare Aufwand im Finanzcontrol.</summary>
		public BudgetierungsRecord BudgetierungAufwandHonorare
		{
            get { return this.FinanzControllingZahlen.Daten.Find(lBudgetierungsRecord => lBudgetierungsRecord.Art == BudgetierungsRecord.RecordTyp.Aufwand && lBudgetierungsRecord.Leistungsart.Value == Leistungsart.Honorar); }
		}
        
		/// <summary>Ertrag total im Finanzcontrol.</summary>
		public BudgetierungsRecord BudgetierungErtragTotal
		{
            // A record without a Leistungsart is treated as the total row of its type.
            get { return this.FinanzControllingZahlen.Daten.Find(lBudgetierungsRecord => lBudgetierungsRecord.Art == BudgetierungsRecord.RecordTyp.Ertrag && !lBudgetierungsRecord.Leistungsart.HasValue); }
		}
        
		/// <summary>Aufwand Total im Finanzcontrol.</summary>
		public BudgetierungsRecord BudgetierungAufwandTotal
		{
            get { return this.FinanzControllingZahlen.Daten.Find(lBudgetierungsRecord => lBudgetierungsRecord.Art == BudgetierungsRecord.RecordTyp.Aufwand && !lBudgetierungsRecord.Leistungsart.HasValue); }
		}

		/// <summary>Gewinn im Finanzcontrol.</summary>
		public BudgetierungsRecord BudgetierungGewinn
		{
            get { return this.FinanzControllingZahlen.Daten.Find(lBudgetierungsRecord => lBudgetierungsRecord.Art == BudgetierungsRecord.RecordTyp.Gewinn && !lBudgetierungsRecord.Leistungsart.HasValue); }
        }

        /// <summary>
        /// <para>Alle Rechnungen im Projekt.</para>
        /// </summary>
        public IList<Rechnungsdaten> Rechnungsdaten
        {
            get
            {
                IList<Rechnungsdaten> lRechnungsdaten = new List<Rechnungsdaten>();
                // Builds new view models on every read of this property without caching, so
                // repeated use in a script repeats the work for each invoice.
                foreach (TInvoice lTInvoice in mProjekt.Rechnungen())
                {
                    RechnungViewModel lRechnungViewModel = BcRechnungswesen.ErzeugeRechnungViewModel(mKontext, lTInvoice, true);
                    lRechnungsdaten.Add(new Rechnungsdaten(mKontext, lRechnungViewModel, mBerichtDecorator.KulturAdapter));
                }
                return lRechnungsdaten;
            }
        }
        #endregion //FinanzControlling

		#region Basisdaten

		/// <summary>
		/// Formatierte Anzeige ob produktiv.
		/// </summary>
		/// <value>Ja oder nein.</value>
        public string Produktiv
        {
            get
            {
                if (mProjekt.BProductive) return Strings.Ja;
                return Strings.Nein;
            }
        }

		/// <summary>
		/// Name des Projekttyps.
		/// </summary>
		/// <value>Projekttypname oder '-'.</value>
		public string Projekttyp
		{
			get
			{ 
                // A missing project type is shown as '-', like the other optional references.
                if (mProjekt.TProjectType == null) return "-";
				return mProjekt.TProjectType.StrDesignation;
			}
		}
        
		/// <summary>
		/// Bezeichnung des Kostenträgers.
		/// </summary>
		/// <value>Kostenträgerbezeichnung oder '-'.</value>
		public string Kostenträger
		{
			get
			{ 
				if (mProjekt.TCostUnit == null) return "-";
				return mProjekt.TCostUnit.StrDesignation;
			}
		}

        /// <summary>
        /// Bezeichnung des Kostenträgers inkl. Nummer.
        /// </summary>
        /// <value>Kostenträgerbezeichnung inkl. Nummer oder '-'.</value>
        public string KostenträgerMitNummer
        {
            get { return mProjekt.TCostUnit == null ? "-" : mProjekt.TCostUnit.DisplayMember; }
        }
        
		/// <summary>
		/// Formatierte Anzeige ob für alle sichtbar.
		/// </summary>
		/// <value>Ja oder nein.</value>
		public string IstSichtbarFürAlle
		{
			get
			{
				if (mProjekt.BVisibleForAll) return Strings.Ja;
                return Strings.Nein;
			}
		}

		/// <summary>
		/// Adresse des Kunden.
		/// </summary>
        public string AdresseKunde
        {
            // There is no '-' fallback here; the project must have a customer.
            get { return mProjekt.Kunde.Adresse; }
        }

		/// <summary>
		/// Adresse der Kontaktperson, wenn vorhanden.
		/// </summary>
		/// <value>Adresse der Kontaktperson oder '-'.</value>
		public string AdresseKontaktperson
		{
			get
			{
                // Checks IstAnsprechpersonDefiniert instead of TContact for null, so the
                // definition of a contact is left to the project.
                if (mProjekt.IstAnsprechpersonDefiniert) return mProjekt.TContact.Adresse;
				return "-";
			}
		}

		/// <summary>
		/// Adresse des Vermittlers.
		/// </summary>
		/// <value>Adresse des Vermittlers oder '-'.</value>
		public string AdresseVermittler
		{
			get
			{
                if (mProjekt.TContact2 == null) return "-";
				return mProjekt.TContact2.Adresse;
			}
		}

		/// <summary>
		/// Formatierter Stundeansatz.
		/// </summary>
		/// <value>Formatierte Zahl oder '-'.</value>
		public string StundensatzFormatiert
		{
			get
			{
                // The amount format comes from the decorator, so it follows the report settings,
                // not the current culture.
                if (mProjekt.DecHourlyRate.HasValue) return mProjekt.DecHourlyRate.Value.ToString(mBerichtDecorator.BeträgeFormatString);
                return "-";
			}
		}

		/// <summary>
		/// Formatierter Vorgabe-Stundeansatz.
		/// </summary>
		/// <value>Formatierte Zahl oder '-'.</value>
		public string StundensatzVorgabeFormatiert
		{
			get
			{
                if (mProjekt.DecHourlyRateDefault.HasValue) return mProjekt.DecHourlyRateDefault.Value.ToString(mBerichtDecorator.BeträgeFormatString);
                return "-";
			}
		}

		/// <summary>
		/// Rechnungstext.
		/// </summary>
		/// <value>Der Text oder '-'.</value>
		public string Rechnungstext
		{
			get
			{
				// Whitespace-only text is shown as '-'.
				if (String.IsNullOrWhiteSpace(mProjekt.StrInvoiceText)) return "-";
				return mProjekt.StrInvoiceText;
			}
		}

		/// <summary>
		/// Ertragskonto der Vorgabe.
		/// </summary>
		/// <value>Ertragskonto oder '-'.</value>
		public string ErtragskontoVorgabe
		{
			get
			{
                if (mProjekt.TMasterAccount == null) return "-";
				return mProjekt.TMasterAccount._KontoNrBezeichnung;
			}
		}

		/// <summary>
		/// MWSt-Schlüssel der Vorgabe.
		/// </summary>
		/// <value>MWSt-Schlüssel oder '-'.</value>
		public string MWSTVorgabe
		{
			get
			{
                // Any new MwStVerwendung value must be added here, otherwise the default branch
                // throws when the report prints.
                MwStVerwendung lMwStVerwendung = BcProjekt.LiefereMwStVerwendung(mProjekt);
                switch (lMwStVerwendung)
                {
                    case MwStVerwendung.KeineMehrwertsteuer: return Strings.KeineMWStVerrechnen;
                    // With a free tax key the project is expected to carry TMasterTaxKey; a null
                    // key would throw here.
                    case MwStVerwendung.SelektierterSchlüssel: return mProjekt.TMasterTaxKey.StrDesignation;
                    case MwStVerwendung.StammdatenSchlüssel: return Strings.MWSTSchlüsselStammdaten;
                    default: throw new NotImplementedException(String.Format("Die MWST-Verwendung '{0}' wurde nicht behandelt!", lMwStVerwendung));
                }
			}
		}

		/// <summary>
		/// Verrechnung Zeitleistungen.
		/// </summary>
		/// <value>Pauschal oder Nach Aufwand.</value>
		public string VerrechnungZeitleistungen
		{
			get
			{
                // A true flag means billing by effort; false means flat-rate billing.
                if (mProjekt.BTimeServicesInvoicible) return Strings.VerrechnungsartNachAufwand;
                return Strings.VerrechnungsartPauschal;
			}
		}

		/// <summary>
		/// Verrechnung Spesenleistungen.
		/// </summary>
		/// <value>Pauschal oder Nach Aufwand.</value>
		public string VerrechnungSpesenleistungen
		{
			get
			{
                if (mProjekt.BExpenseServicesInvoicible) return Strings.VerrechnungsartNachAufwand;
                return Strings.VerrechnungsartPauschal;
			}
		}

		/// <summary>
		/// Verrechnung in FIBU.
		/// </summary>
		/// <value>Ja oder Nein.</value>
		public string VerbuchenInFIBU
		{
			get
			{
                // The flag is negated: a true BDoNotBookToFIBU yields the 'No' text.
                if (mProjekt.BDoNotBookToFIBU) return Strings.VerbuchenInFIBUNein;
                return Strings.VerbuchenInFIBUJa;
			}
		}

        /// <summary>
        /// Die offenen Leistungen pro heute.
        /// </summary>
        public RechnungViewModel OffeneLeistungenPerHeute
        {
            // DateTime.Today has no time part, so repeated calls on the same day reuse the cached
            // result.
            get { return LiefereOffeneLeistungen(DateTime.Today); }
        }

        /// <summary>
        /// Liefert die offenen Leistungen per Datum.
        /// </summary>
        /// <param name="pPerDatum">Das Informationsdatum.</param>
        public RechnungViewModel LiefereOffeneLeistungen(DateTime pPerDatum)
        {
            // The cache holds only the result for the last requested date; a call with another
            // date rebuilds it and replaces it, so alternating dates recomputes each time. The
            // comparison is on the full DateTime, so OffeneLeistungenPerHeute only hits the cache
            // on a date with a zero time part.
            if (mOffeneLeistungen != null && mOffeneLeistungen.PerDatum == pPerDatum)
            {
                return mOffeneLeistungen;
            }

            // Holen der geplanten Honorare (HA-Positionen) abhängig von Datum und Filterkriterien
            Filterkriterien lFilterkriterienGeplanteHonorare = this.BildeFilterkriterienGeplanteHonorare(pPerDatum);
            List<TFee> lGeplanteHonorare = BcHonorarauftrag.LiefereGeplanteHonorare(mKontext, lFilterkriterienGeplanteHonorare);

            // Erstellen des Rechnungs-Viewmodels für das Abbilden der geplanten Honorare
            mOffeneLeistungen = new RechnungViewModel(mProjekt, pPerDatum);

            // Aktualisieren des Rechnungs-Viewmodels. Nur Honorare wählbar.
            BcRechnungswesen.ÄndereRechnungsvorschlag(mKontext, ref mOffeneLeistungen, null, lGeplanteHonorare); 
            return mOffeneLeistungen;
        }

        /// <summary>Bildet die Filterkriterien für die Suche nach den geplanten Honoraren.</summary>
        /// <param name="pPerDatum">Das Stichtagsdatum für die Suche.</param>
        private Filterkriterien BildeFilterkriterienGeplanteHonorare(DateTime pPerDatum)
        {
            Filterkriterien lFilterkriterienGeplanteHonorare = new Filterkriterien();
            // Fees are included up to and including the due date pPerDatum, as the filter kind
            // FälligkeitsdatumBis states.
            lFilterkriterienGeplanteHonorare.FügeHinzu(FilterkriteriumArt.FälligkeitsdatumBis, new Filterkriterium(pPerDatum));
            // With a concrete project, the search is restricted to its ID. On the report frame,
            // the project filter from the decorator is taken over when present; without it the
            // search is not restricted by project.
            if (mProjekt != null) lFilterkriterienGeplanteHonorare.FügeHinzu(FilterkriteriumArt.Projekt, new Filterkriterium(mProjekt.ID));
            else
            {
                if (mBerichtDecorator != null && mBerichtDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Projekt)) lFilterkriterienGeplanteHonorare.FügeHinzu(FilterkriteriumArt.Projekt, mBerichtDecorator.Filterkriterien[FilterkriteriumArt.Projekt]);
            }
            return lFilterkriterienGeplanteHonorare;
        }

        /// <summary>
        /// Erläuterungstext für Subreport Projekt/Projektgruppe Finanzcontrol.
        /// </summary>
        public string BemerkungenErtragPauschalenHonorareAlsZeit
        {
            get
            {
                // Both flags together take precedence over the single ones; with neither set the
                // text is empty.
                if (ErtragAufwandPauschalenZuZeitErtragAufwandZählen && ErtragAufwandHonorareZuZeitErtragAufwandZählen) return Strings.BemerkungenErtragAufwandPauschalenUndHonorareZuZeitleistungenAddiert;
                if (ErtragAufwandPauschalenZuZeitErtragAufwandZählen) return Strings.BemerkungenErtragAufwandPauschalenZuZeitleistungenAddiert;
                if (ErtragAufwandHonorareZuZeitErtragAufwandZählen) return Strings.BemerkungenErtragAufwandHonorareZuZeitleistungenAddiert;
                return String.Empty;
            }
        }

	    /// <summary>Erläuterungstext für Subreport Projekt/Projektgruppe/AZ/RZ/OE Nachkalkulation.</summary>
        /// <remarks>
        /// Wird nicht mehr verwendet, aber nicht gelöscht, weil es ev. noch aus Scriptcode aufgerufen wird.
        /// </remarks>
        [Obsolete("Methode 'LiefereFilterkriterienNachkalkulation' verwenden. Nicht gelöscht wegen allfälligen Aufrufen aus Script-Code")]
        public string BemerkungenZeitraumNachkalkulation
        {
	        get
	        {
	            // Only set bounds are added, so an open period gives an empty text and no prefix.
	            Filterkriterien lFilterkriterien = new Filterkriterien();
                if (NachkalkulationDatumVon != null) lFilterkriterien.Add(FilterkriteriumArt.LeistungsdatumAb, new Filterkriterium(NachkalkulationDatumVon.Value));
                if (NachkalkulationDatumBis != null) lFilterkriterien.Add(FilterkriteriumArt.LeistungsdatumBis, new Filterkriterium(NachkalkulationDatumBis.Value));
	            String lZeitraumText = lFilterkriterien.BildeZeitraumText(" - ");
                // The prefix is only added when a period text exists; otherwise the empty or
                // whitespace text is returned as is.
                if (!String.IsNullOrWhiteSpace(lZeitraumText)) lZeitraumText = Strings.BemerkungenZeitraumNachkalkulation + " " + lZeitraumText;
                return lZeitraumText;
	        }
        }

        /// <summary>
        /// Liefert die gewählten Filterkriterien für die Nachkalkulation.
        /// </summary>
        public Filterkriterien LiefereFilterkriterienNachkalkulation()
        {
            // Starts from Filterkriterien.LeereListe and adds to it. Whether this shares one list
            // across calls depends on LeereListe; a separate list would be needed if it does.
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            if (NachkalkulationDatumVon != null) lFilterkriterien.Add(FilterkriteriumArt.LeistungsdatumAb, new Filterkriterium(NachkalkulationDatumVon.Value));
            if (NachkalkulationDatumBis != null) lFilterkriterien.Add(FilterkriteriumArt.LeistungsdatumBis, new Filterkriterium(NachkalkulationDatumBis.Value));
            return lFilterkriterien;
        }
        #endregion Basisdaten

        #region Attributbindungen

        /// <summary>Liefert den AttributeWert entsprechend übergebenen Attribut-ID.</summary>
        /// <remarks>Der AttributWert ist pro Projekt fest, also unabhängig von Filtereinstellungen im aktuellen Bericht.</remarks>
        /// <param name="pAttributID">ID des Attributs</param>
        /// <returns>Eine Instanz des AttributWert. Entweder befüllt, oder eine KeinAttributWert-Instanz. Die Methode gibt NIE null zurück.</returns>
        public AttributWert LiefereAttributWert(Guid pAttributID)
        {
            // The report frame has no project; a KeinAttributWert is returned so that the result
            // is never null.
            if (mProjekt == null) return new KeinAttributWert(); // Rahmen

            return mProjekt.LiefereAttributWert(pAttributID);
        }

        /// <summary>Liefert den Wert eines Attributs formatiert.</summary>
        /// <remarks>
        /// <para>Funktioniert nur für Attributtypen, welche Formatierung unterstützen wie bspw. Günstling, Lang, Datum oder Zeit.</para>
        /// <para>Funktioniert nicht für belegte Felder.</para>
        /// </remarks>
        /// <returns>Den formatierten Wert, eine leere Zeichenkette oder einen Errortext.</returns>
        public string LiefereAttributWertFormatiert(Guid pAttributID)
        {
            // Relies on LiefereAttributWert never returning null.
            return LiefereAttributWert(pAttributID).WertFormatiert;
        }
        #endregion //Attributbindungen
        #endregion //Eigenschaften
    }
}
