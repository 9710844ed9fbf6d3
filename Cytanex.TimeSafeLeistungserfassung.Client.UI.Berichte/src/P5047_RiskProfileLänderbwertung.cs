/*
 * Lets an administrator move countries from a risk-assessment database between an unlisted list
 * and a grey list, then save the result. ZeigeAnMitFilter loads all assessments into a database
 * context. It filters them by BlackGreyListStatus into two lists, binds each list to a grid, and
 * shows the form as a modal dialog. The two arrow handlers move the active row between the lists
 * and set the status on the matching entity in that same context. The save handler then writes
 * those changes. Because the handlers and the save all use ListeLänderbewertungen,
 * ZeigeAnMitFilter has to run before any of them. Most other report-interface members return fixed
 * values or throw NotImplementedException.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Report dialog that shows unlisted and grey-listed countries side by side. It plugs into the
	/// report framework through IBericht. ErzeugeDecorator must run before anything reads
	/// mDecorator.
	/// </summary>
	public class P5047_RiskProfileLänderbwertung : Form, IBericht
	{
		/// <summary>
		/// Supplies the context, the logged-in user and the report definition to the methods that
		/// read it. Set only in ErzeugeDecorator.
		/// </summary>
		private BerichtDecorator mDecorator;
		/// <summary>
		/// Null until ZeigeAnMitFilter fills it. It is then handed to the PCI mapping editor.
		/// </summary>
		private Konfiguration mKonfiguration;

		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.Misc.UltraButton mButtonLandMapping;
		private Infragistics.Win.UltraWinGrid.UltraGrid mGridNichtGelistet;
		private Infragistics.Win.UltraWinGrid.UltraGrid mGridGreyList;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid2;
		private System.Windows.Forms.Button mButtonAusGreyListEntfernen;
		private System.Windows.Forms.Button mButtonZuGreyListHinzufügen;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private Infragistics.Win.Misc.UltraButton ultraButton1;
		private Infragistics.Win.Misc.UltraButton ultraButton2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;

		/// <summary>
		/// The lists hold references to the same entity objects that ListeLänderbewertungen holds.
		/// Moving an entry between lists therefore moves the object itself, not a copy.
		/// </summary>
		private List<RiskProfileLänderbwertung> mNichtGelistet = new List<RiskProfileLänderbwertung>();
		private List<RiskProfileLänderbwertung> mGreyList      = new List<RiskProfileLänderbwertung>();
		private List<RiskProfileLänderbwertung> mBlackList     = new List<RiskProfileLänderbwertung>();
		/// <summary>
		/// Database context that holds every assessment. Each run of ZeigeAnMitFilter replaces it,
		/// and the save handler writes it.
		/// </summary>
		public RiskProfileLänderbwertungDB      ListeLänderbewertungen { get; set; }

		#region public enums, classes, etc


		/// <summary>
		/// Result of a mandatory-field check. Only Fehler stops ValidiereMussfelder; OK and Warnung
		/// let the loop go on.
		/// </summary>
		public class DatenValidierung
		{
			public enum Resultat
			{
				OK,
				Fehler,
				Warnung
			}

			public DatenValidierung(Resultat pPrüfresultat)
				: this(pPrüfresultat, null)
			{
			}

			public DatenValidierung(Resultat pPrüfresultat, string pMeldung)
			{
				this.Prüfresultat = pPrüfresultat;
				this.Meldung = pMeldung;
			}

			public static DatenValidierung OK
			{
				// Returns a new instance on every call, with a null Meldung.
				get { return new DatenValidierung(Resultat.OK); }
			}

			public Resultat Prüfresultat
			{
				get;
				private set;
			}

			public string Meldung
			{
				get;
				private set;
			}
		}
		#endregion

		/// <summary>
		/// InitializeComponent also wires the Click handlers of the mapping, arrow and save
		/// buttons.
		/// </summary>
		public P5047_RiskProfileLänderbwertung()
		{
			InitializeComponent();
		}

		#region public Properties

		/// <summary>
		/// Any read or write of this property throws NotImplementedException.
		/// </summary>
		public IList DatenQuelle
		{
			get { throw new NotImplementedException(); }
			set { throw new NotImplementedException(); }
		}

		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		/// <summary>
		/// Reports that Excel export is unavailable. ExportiereInExcel throws if it is called.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		public void ExportiereInExcel()
		{
			throw new NotImplementedException();
		}

		public bool HatBenutzerGenügendRechte
		{
			get
			{
				// Administrators always pass. Everyone else needs read access on addresses.
				if (mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator)
				{
					return true;
				}
				else
				{
					return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffAdressen.Lesen;
				}
			}
		}

		/// <summary>
		/// A second call replaces the earlier decorator. The Decorator property returns the same
		/// instance.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			// Guards the order the framework must keep: ErzeugeDecorator first, then
			// Initialisiere.
			if (mDecorator == null)
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
		}

		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return false;
		}

		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		public bool IstHauptbericht
		{
			get { return true; }
		}

		public bool IstIndividuell
		{
			get { return true; }
		}

		public bool IstVorschauVerfügbar
		{
			get { return false; }
		}

		public bool LayoutImportExportMöglich
		{
			get { return false; }
		}

		public Type DatenquelleTyp
		{
			get { return typeof(VMAdresse); }
		}

		public Type DatenquelleTypBasis
		{
			get { return typeof(IKunde); }
		}

		/// <summary>
		/// Both checks accept any filter criteria, including null, because neither one reads its
		/// argument.
		/// </summary>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public void ReInitialisiere()
		{
		}

		/// <summary>
		/// Both Run overloads and all three SetzeDatenquelle overloads throw
		/// NotImplementedException. The working entry point is ZeigeAnMitFilter with filter
		/// criteria.
		/// </summary>
		public void Run()
		{
			throw new NotImplementedException();
		}

		public void Run(bool syncDocument)
		{
			throw new NotImplementedException();
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			throw new NotImplementedException();
		}

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			throw new NotImplementedException();
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			throw new NotImplementedException();
		}

		public Bitmap SymbolGross
		{
			get { return Properties.Resources.plugins_32; }
		}

		public Bitmap SymbolKlein
		{
			get { return Properties.Resources.plugins_16; }
		}

		public BerichtTyp Typ
		{
			// Each read builds a new BerichtTyp.
			get { return new BerichtTyp(BerichtTyp.Konstanten.PciCountryMapping); }
		}

		/// <summary>
		/// This overload does nothing. The overload that takes Filterkriterien does the work.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
		}
		#endregion

		/// <summary>
		/// The filter criteria are never read. Each call loads the assessments into a new context
		/// and rebinds both grids before any permission branch runs.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// Read the configuration before checking for empty XML, because Lesen returns the
			// built-in defaults when the XML is empty.
			mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
			// Runs only while the definition has no XML, so the defaults are serialized and stored
			// once. After that, Lesen deserializes the stored copy.
			if (string.IsNullOrWhiteSpace(mDecorator.Berichtsdefinition.XMLKonfiguration))
			{// nur bei erstmaliger Erstellung
				mDecorator.Berichtsdefinition.XMLKonfiguration = mKonfiguration.Serialisiere<Konfiguration>();
				mDecorator.Kontext.Speicher.Speichere(false);      // Vorgabewerte speichern
			}

			// Konfiguration.Prüfe always returns true, so this never returns early.
			if (!mKonfiguration.Prüfe(mDecorator.Kontext)) return;

			// This method does not dispose the context. The arrow handlers and the save handler
			// keep using it while the dialog is open.
			ListeLänderbewertungen = RiskProfileLänderbwertungDB.PciRange.ErzeugeRiskProfileLänderbwertung(mDecorator.Kontext.Parameter.ConnectionString);

			// Liste für Report zusammenstellen
			// 1. alle noch nicht gelisteden Länder

			mNichtGelistet = ListeLänderbewertungen.RiskProfileLänderbwertung.Where(o => o.BlackGreyListStatus == null || o.BlackGreyListStatus == 2).ToList();

			// The grids are bound to plain lists, so later Add or RemoveAll calls show up only
			// after DataBind or Refresh. The arrow handlers call these for that reason.
			mGridNichtGelistet.DataSource = mNichtGelistet;
			// Only status 4 goes here. Entries with status 5 appear in neither grid.
			mGreyList = ListeLänderbewertungen.RiskProfileLänderbwertung.Where(o => o.BlackGreyListStatus != null && o.BlackGreyListStatus == 4).ToList();
			mGridGreyList.DataSource = mGreyList;

			Form lRootForm;

			// Only administrators get the dialog here, owned by the first open form. For other
			// users, this branch only checks the export right and shows a message when it is
			// missing.
			if (mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator)
			{
				// ShowDialog blocks until the form closes, so all button handlers run inside this
				// call.
				lRootForm = Application.OpenForms[0];
				this.ShowDialog(lRootForm);
			}
			else
			{
				Client.UI.Berichte.P5040_PythagorasKonfigurationsDialog.Konfiguration lKonfiguration;
				// The P5040 configuration is read from the same XML as this report's own
				// configuration.
				lKonfiguration = Client.UI.Berichte.P5040_PythagorasKonfigurationsDialog.Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
				// A configured export right takes precedence. The system-wide admin-only export
				// setting is checked only when no such right is set.
				if (lKonfiguration.RechtExport != null)
				{
					if (!lKonfiguration.Prüfe(mDecorator.Kontext)) return;

					// If the employee attribute is missing or has no value, GetValueOrDefault
					// treats that as no right.
					bool lDarfVerändern = BcMitarbeiter.Liefere(mDecorator.Kontext, mDecorator.Kontext.AngemeldeterBenutzer.ID).LiefereAttributWert(lKonfiguration.RechtExport.Value).WertJaNein.GetValueOrDefault(false);

					if (lDarfVerändern == false)
					{
						Meldungen.ZeigeInfoMeldung("Sie sind nicht berechtigt Daten nach Excel zu exportieren!");
						return;
					}

				}
				else if (mDecorator.Kontext.SystemEinstellungen.ExcelExportNurFürAdministratoen)
				{
					Meldungen.ZeigeInfoMeldung("Sie sind nicht berechtigt Daten nach Excel zu exportieren!");
					return;
				}
			}
		}

		/// <summary>
		/// Each employee object is the item's data value, and its full name is the display text.
		/// </summary>
		private ValueList ErzeugeMitarbeiterValueListe(List<TEmployee> pMitarbeiterListe)
		{
			// Items keep the order of the input list. An empty list gives an empty ValueList.
			ValueList lResultat = new ValueList();

			pMitarbeiterListe.ForEach(lMitarbeiter =>
			{
				lResultat.ValueListItems.Add(lMitarbeiter, lMitarbeiter.GanzerName);
			});

			return lResultat;
		}



		/// <summary>
		/// Stops at the first Fehler and returns it. Customer types other than Organisation and
		/// Person are skipped. Persons need pKonfiguration.PersonTypID to have a value.
		/// </summary>
		private DatenValidierung ValidiereMussfelder(List<IKunde> pAdressen, Client.UI.Berichte.P5040_PythagorasKonfigurationsDialog.Konfiguration pKonfiguration)
		{
			// An empty address list gives OK.
			foreach (IKunde lAdresse in pAdressen)
			{
				switch (lAdresse.KundenTyp)
				{
					case KundenTyp.Organisation:
						DatenValidierung lErgebnis = ValidiereMussfelder(lAdresse as TOrganization);
						if (lErgebnis.Prüfresultat == DatenValidierung.Resultat.Fehler) return lErgebnis;
						break;
					case KundenTyp.Kontakt:
						DatenValidierung lErgebnis2 = ValidiereMussfelder(lAdresse as TContact, pKonfiguration.PersonTypID.Value);
						if (lErgebnis2.Prüfresultat == DatenValidierung.Resultat.Fehler) return lErgebnis2;
						break;
				}
			}
			return DatenValidierung.OK;
		}

		private static DatenValidierung ValidiereMussfelder(TOrganization pOrganisation)
		{
			// The null-conditional only covers the name check. A null organisation still reaches
			// pOrganisation.ID in the message.
			if (string.IsNullOrWhiteSpace(pOrganisation?.KundenName))
			{
				return new DatenValidierung(DatenValidierung.Resultat.Fehler, $"Für die Organisation mit ID '{pOrganisation.ID}' ist kein Name definiert!");
			}
			return DatenValidierung.OK;
		}

		private static DatenValidierung ValidiereMussfelder(TContact pKontakt, Guid pSchlüsselPersonTypID)
		{
			// The organisation check uses IsNullOrWhiteSpace, but this check uses IsNullOrEmpty. A
			// last name made only of whitespace therefore passes here.
			if (string.IsNullOrEmpty(pKontakt?.StrLastName))
			{
				return new DatenValidierung(DatenValidierung.Resultat.Fehler, $"Für den Kontakt mit ID '{pKontakt.ID}' ist kein Nachname definiert!)");
			}

			// The attribute counts as missing when its value is null or its string form is empty.
			if (string.IsNullOrEmpty(pKontakt.LiefereAttributWert(pSchlüsselPersonTypID)?.ToString()))
			{
				return new DatenValidierung(DatenValidierung.Resultat.Fehler, $"Beim Kontakt '{pKontakt.GanzerName}' mit ID '{pKontakt.ID}' ist das freie Feld 'juristische oder natürliche Person' nicht definiert!");
			}

			return DatenValidierung.OK;
		}

		/// <summary>
		/// Organisation IDs get an "O" suffix so they stay apart from person IDs with the same
		/// number. For example, an organisation with ID 17 gives "17O", and a person with ID 17
		/// gives "17".
		/// </summary>
		private static string LieferePID(IKunde pAdresse)
		{
			switch (pAdresse.KundenTyp)
			{
				case KundenTyp.Organisation:
					return ((IDatenObjekt)pAdresse).ID.ToString() + "O";
				case KundenTyp.Kontakt:
					return ((IDatenObjekt)pAdresse).ID.ToString();
				// ValidiereMussfelder skips other customer types, but this method throws
				// NotSupportedException for them.
				default:
					throw new NotSupportedException($"Der Kundentyp {pAdresse.KundenTyp} wird nicht unterstützt!");
			}
		}

		private static string LiefereRelationStateID(bool pAktiv)
		{
			// Maps the active flag to a fixed state ID: true gives "2", false gives "7".
			return pAktiv ? "2" : "7";
		}

		/// <summary>
		/// Label tables keyed by numeric code. They are serialized into the report definition's XML
		/// and read back by Lesen.
		/// </summary>
		public class Konfiguration
		{
			/// <summary>
			/// Keyed by PCI risk factor. In the defaults, key 3 maps to "60-80".
			/// </summary>
			public Dictionary<int, string> PciFaktorBezeichner;

			/// <summary>
			/// The keys are the BlackGreyListStatus codes that ZeigeAnMitFilter filters on. The
			/// defaults use 2 (unlisted), 4 (grey) and 5 (black).
			/// </summary>
			public Dictionary<int, string> BlackGreyListBezeichner;

			public Konfiguration()
			{
			}



			/// <summary>
			/// Empty or whitespace XML gives the built-in defaults. PciFaktorBezeichner maps
			/// factors 1 to 5 to score bands, and factor 1 is "90-100".
			/// </summary>
			public static Konfiguration Lesen(String pXMLKonfiguration)
			{
				if (String.IsNullOrWhiteSpace(pXMLKonfiguration))
				{
					return new Konfiguration()
					{
						PciFaktorBezeichner = new Dictionary<int, string>()
						{
							{ 1, "90-100" },
							{ 2, "80-90" },
							{ 3, "60-80" },
							{ 4, "32-60" },
							{ 5, "lower than 32" }
						},
						BlackGreyListBezeichner = new Dictionary<int, string>()
						{
							{ 2, "no list" },
							{ 4, "grey list" },
							{ 5, "black list" }
						}
					};
				}
				else
				{
					// A stored configuration replaces the defaults completely. Keys missing from
					// the XML are not filled in from the built-in values.
					return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
				}
			}

			public Boolean Prüfe(IKontext pKontext)
			{
				return true;
			}
		}

		private void mLinkLabelKonfiguration_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The using block disposes the configuration dialog once ZeigeAn returns.
			using (P5040_PythagorasKonfigurationsDialog lForm = new P5040_PythagorasKonfigurationsDialog())
			{
				// The dialog gets the definition reloaded by ID, not the decorator's instance.
				BerichtsDefinition lKopieVonBerichtsDefinition = BcBerichtsdefinition.Liefere(mDecorator.Kontext, mDecorator.Berichtsdefinition.ID);
				// This form is passed as the dialog's owner.
				lForm.ZeigeAn(mDecorator.Kontext, lKopieVonBerichtsDefinition, this);
			}
		}

		private void mButtonLandMapping_Click(object sender, EventArgs e)
		{

			// The mapping editor works on its own context, separate from ListeLänderbewertungen.
			// Its changes are saved only on OK, and the using block disposes the context either
			// way.
			P5047_RiskProfileLänderbwertungPCI lForm = new P5047_RiskProfileLänderbwertungPCI();
			using (RiskProfileLänderbwertungDB lResultat = RiskProfileLänderbwertungDB.PciRange.ErzeugeRiskProfileLänderbwertung(mDecorator.Kontext.Parameter.ConnectionString))
			{
				if (lForm.ZeigeAn(lResultat, this, mKonfiguration) == DialogResult.OK)
					lResultat.SaveChanges();
			}
		}

		private void mButtonAusGreyListEntfernen_Click(object sender, EventArgs e)
		{
			// An empty list returns early. A non-empty list still needs an active row in the grid.
			if (mGreyList.Count == 0)
				return; 

			if (mGridGreyList.ActiveRow == null)
				return;

			RiskProfileLänderbwertung lSelektierterEintrag = mGridGreyList.ActiveRow.ListObject as RiskProfileLänderbwertung;

			// The match is by LandName, so every entry with that name is removed, not just the
			// selected object.
			mGreyList.RemoveAll(x => x.LandName.Equals(lSelektierterEintrag.LandName));

			mNichtGelistet.Add(lSelektierterEintrag);

			// Both grids are rebound so they show the changed lists.
			mGridGreyList.DataBind();
			mGridNichtGelistet.DataBind();

			// Status 2 goes on the first entity in the context with that name. It reaches the
			// database only when the save handler calls SaveChanges.
			ListeLänderbewertungen.RiskProfileLänderbwertung.FirstOrDefault(o => o.LandName.Equals(lSelektierterEintrag.LandName)).BlackGreyListStatus = 2;

		}

		private void mButtonZuGreyListHinzufügen_Click(object sender, EventArgs e)
		{
			// Same guards as the remove handler. An empty unlisted list or no active row leaves
			// everything unchanged.
			if (mNichtGelistet.Count == 0)
				return;

			if (mGridNichtGelistet.ActiveRow == null)
				return;

			RiskProfileLänderbwertung lSelektierterEintrag = mGridNichtGelistet.ActiveRow.ListObject as RiskProfileLänderbwertung;

			// The match is by LandName, so all entries with the selected name leave the unlisted
			// list.
			mNichtGelistet.RemoveAll(x => x.LandName.Equals(lSelektierterEintrag.LandName));

			// Refresh repaints the unlisted grid after the RemoveAll above.
			mGridNichtGelistet.Refresh();

			mGreyList.Add(lSelektierterEintrag);

			// Rebinding makes the grid pick up the item just added to mGreyList.
			mGridGreyList.DataBind();

			mGridGreyList.Refresh();


			// Status 4 goes on the first tracked entity with that name, so SaveChanges writes it.
			// Changing only the lists would persist nothing.
			ListeLänderbewertungen.RiskProfileLänderbwertung.FirstOrDefault(o => o.LandName.Equals(lSelektierterEintrag.LandName)).BlackGreyListStatus = 4;
		}

		/// <summary>
		/// The Abbrechen button closes the dialog through DialogResult.Cancel without calling
		/// SaveChanges. Status changes then stay unsaved in the context, and the next
		/// ZeigeAnMitFilter replaces that context.
		/// </summary>
		private void ultraButton1_Click(object sender, EventArgs e)
		{
			// Writes all status changes made in this dialog in one call, then closes the dialog.
			ListeLänderbewertungen.SaveChanges();
			this.Close();
		}

		/// <summary>
		/// Designer components are disposed only when disposing is true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. Each of the three grids declares the same five columns, hides ID and
		/// BlackGreyListStatus, captions LandName as Country, and sorts ascending by
		/// PciRisikoFaktor. Arrow buttons sit between the grids, and the save and cancel buttons
		/// sit bottom right.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5047_RiskProfileLänderbwertung));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RiskProfileLänderbwertung", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LandName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BlackGreyListStatus");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PciRisikoFaktor", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PciScoreRange");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RiskProfileLänderbwertung", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LandName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BlackGreyListStatus");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PciRisikoFaktor", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PciScoreRange");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RiskProfileLänderbwertung", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LandName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BlackGreyListStatus");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PciRisikoFaktor", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PciScoreRange");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			this.mButtonLandMapping = new Infragistics.Win.Misc.UltraButton();
			this.mGridNichtGelistet = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.mGridGreyList = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.mButtonAusGreyListEntfernen = new System.Windows.Forms.Button();
			this.mButtonZuGreyListHinzufügen = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.mGridNichtGelistet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mGridGreyList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).BeginInit();
			this.SuspendLayout();
			// 
			// mButtonLandMapping
			// 
			appearance1.Image = resources.GetObject("appearance1.Image");
			this.mButtonLandMapping.Appearance = appearance1;
			this.mButtonLandMapping.Location = new System.Drawing.Point(12, 12);
			this.mButtonLandMapping.Name = "mButtonLandMapping";
			this.mButtonLandMapping.Size = new System.Drawing.Size(200, 28);
			this.mButtonLandMapping.TabIndex = 335;
			this.mButtonLandMapping.Text = "PCI country assessments";
			this.mButtonLandMapping.Click += new System.EventHandler(this.mButtonLandMapping_Click);
			// 
			// mGridNichtGelistet
			// 
			this.mGridNichtGelistet.AccessibleDescription = "";
			this.mGridNichtGelistet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			appearance2.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance2.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance2.BorderColor = System.Drawing.Color.Gray;
			this.mGridNichtGelistet.DisplayLayout.Appearance = appearance2;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.Caption = "Country";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 334;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
			this.mGridNichtGelistet.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.mGridNichtGelistet.DisplayLayout.InterBandSpacing = 10;
			this.mGridNichtGelistet.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
			this.mGridNichtGelistet.DisplayLayout.MaxBandDepth = 1;
			this.mGridNichtGelistet.DisplayLayout.MaxColScrollRegions = 1;
			this.mGridNichtGelistet.DisplayLayout.MaxRowScrollRegions = 1;
			this.mGridNichtGelistet.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
			this.mGridNichtGelistet.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
			appearance3.BackColor = System.Drawing.Color.DarkGray;
			this.mGridNichtGelistet.DisplayLayout.Override.AddRowAppearance = appearance3;
			this.mGridNichtGelistet.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.mGridNichtGelistet.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.mGridNichtGelistet.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.mGridNichtGelistet.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			appearance4.BackColor = System.Drawing.Color.Transparent;
			this.mGridNichtGelistet.DisplayLayout.Override.CardAreaAppearance = appearance4;
			appearance5.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGridNichtGelistet.DisplayLayout.Override.EditCellAppearance = appearance5;
			this.mGridNichtGelistet.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance6.BackColor2 = System.Drawing.Color.LightGray;
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance6.ForeColor = System.Drawing.Color.Black;
			appearance6.TextHAlignAsString = "Left";
			appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.mGridNichtGelistet.DisplayLayout.Override.HeaderAppearance = appearance6;
			this.mGridNichtGelistet.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance7.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGridNichtGelistet.DisplayLayout.Override.RowAppearance = appearance7;
			appearance8.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGridNichtGelistet.DisplayLayout.Override.RowSelectorAppearance = appearance8;
			this.mGridNichtGelistet.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.mGridNichtGelistet.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.mGridNichtGelistet.DisplayLayout.Override.RowSelectorWidth = 12;
			this.mGridNichtGelistet.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			appearance9.BackColor = System.Drawing.Color.LightGray;
			appearance9.ForeColor = System.Drawing.Color.Black;
			this.mGridNichtGelistet.DisplayLayout.Override.SelectedRowAppearance = appearance9;
			this.mGridNichtGelistet.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.mGridNichtGelistet.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.mGridNichtGelistet.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.mGridNichtGelistet.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.mGridNichtGelistet.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
			this.mGridNichtGelistet.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
			this.mGridNichtGelistet.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mGridNichtGelistet.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mGridNichtGelistet.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mGridNichtGelistet.Font = new System.Drawing.Font("Arial", 8.25F);
			this.mGridNichtGelistet.Location = new System.Drawing.Point(12, 71);
			this.mGridNichtGelistet.Name = "mGridNichtGelistet";
			this.mGridNichtGelistet.Size = new System.Drawing.Size(200, 335);
			this.mGridNichtGelistet.TabIndex = 336;
			// 
			// mGridGreyList
			// 
			this.mGridGreyList.AccessibleDescription = "";
			this.mGridGreyList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			appearance10.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance10.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance10.BorderColor = System.Drawing.Color.Gray;
			this.mGridGreyList.DisplayLayout.Appearance = appearance10;
			ultraGridColumn6.Header.VisiblePosition = 0;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.Header.Caption = "Country";
			ultraGridColumn7.Header.VisiblePosition = 1;
			ultraGridColumn7.Width = 334;
			ultraGridColumn8.Header.VisiblePosition = 2;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.Header.VisiblePosition = 3;
			ultraGridColumn10.Header.VisiblePosition = 4;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
			this.mGridGreyList.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.mGridGreyList.DisplayLayout.InterBandSpacing = 10;
			this.mGridGreyList.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
			this.mGridGreyList.DisplayLayout.MaxBandDepth = 1;
			this.mGridGreyList.DisplayLayout.MaxColScrollRegions = 1;
			this.mGridGreyList.DisplayLayout.MaxRowScrollRegions = 1;
			this.mGridGreyList.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
			this.mGridGreyList.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
			appearance11.BackColor = System.Drawing.Color.DarkGray;
			this.mGridGreyList.DisplayLayout.Override.AddRowAppearance = appearance11;
			this.mGridGreyList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.mGridGreyList.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.mGridGreyList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.mGridGreyList.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			appearance12.BackColor = System.Drawing.Color.Transparent;
			this.mGridGreyList.DisplayLayout.Override.CardAreaAppearance = appearance12;
			appearance13.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGridGreyList.DisplayLayout.Override.EditCellAppearance = appearance13;
			this.mGridGreyList.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
			appearance14.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance14.BackColor2 = System.Drawing.Color.LightGray;
			appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance14.ForeColor = System.Drawing.Color.Black;
			appearance14.TextHAlignAsString = "Left";
			appearance14.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.mGridGreyList.DisplayLayout.Override.HeaderAppearance = appearance14;
			this.mGridGreyList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGridGreyList.DisplayLayout.Override.RowAppearance = appearance15;
			appearance16.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGridGreyList.DisplayLayout.Override.RowSelectorAppearance = appearance16;
			this.mGridGreyList.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.mGridGreyList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.mGridGreyList.DisplayLayout.Override.RowSelectorWidth = 12;
			this.mGridGreyList.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			appearance17.BackColor = System.Drawing.Color.LightGray;
			appearance17.ForeColor = System.Drawing.Color.Black;
			this.mGridGreyList.DisplayLayout.Override.SelectedRowAppearance = appearance17;
			this.mGridGreyList.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.mGridGreyList.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.mGridGreyList.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.mGridGreyList.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.mGridGreyList.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
			this.mGridGreyList.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
			this.mGridGreyList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mGridGreyList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mGridGreyList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mGridGreyList.Font = new System.Drawing.Font("Arial", 8.25F);
			this.mGridGreyList.Location = new System.Drawing.Point(269, 71);
			this.mGridGreyList.Name = "mGridGreyList";
			this.mGridGreyList.Size = new System.Drawing.Size(200, 335);
			this.mGridGreyList.TabIndex = 337;
			// 
			// ultraGrid2
			// 
			this.ultraGrid2.AccessibleDescription = "";
			this.ultraGrid2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance18.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance18.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance18.BorderColor = System.Drawing.Color.Gray;
			this.ultraGrid2.DisplayLayout.Appearance = appearance18;
			ultraGridColumn11.Header.VisiblePosition = 0;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn12.Header.Caption = "Country";
			ultraGridColumn12.Header.VisiblePosition = 1;
			ultraGridColumn12.Width = 334;
			ultraGridColumn13.Header.VisiblePosition = 2;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn14.Header.VisiblePosition = 3;
			ultraGridColumn15.Header.VisiblePosition = 4;
			ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
			this.ultraGrid2.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.ultraGrid2.DisplayLayout.InterBandSpacing = 10;
			this.ultraGrid2.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
			this.ultraGrid2.DisplayLayout.MaxBandDepth = 1;
			this.ultraGrid2.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGrid2.DisplayLayout.MaxRowScrollRegions = 1;
			this.ultraGrid2.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
			this.ultraGrid2.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
			appearance19.BackColor = System.Drawing.Color.DarkGray;
			this.ultraGrid2.DisplayLayout.Override.AddRowAppearance = appearance19;
			this.ultraGrid2.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ultraGrid2.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.ultraGrid2.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid2.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			appearance20.BackColor = System.Drawing.Color.Transparent;
			this.ultraGrid2.DisplayLayout.Override.CardAreaAppearance = appearance20;
			appearance21.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ultraGrid2.DisplayLayout.Override.EditCellAppearance = appearance21;
			this.ultraGrid2.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
			appearance22.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance22.BackColor2 = System.Drawing.Color.LightGray;
			appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance22.ForeColor = System.Drawing.Color.Black;
			appearance22.TextHAlignAsString = "Left";
			appearance22.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.ultraGrid2.DisplayLayout.Override.HeaderAppearance = appearance22;
			this.ultraGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance23.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ultraGrid2.DisplayLayout.Override.RowAppearance = appearance23;
			appearance24.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ultraGrid2.DisplayLayout.Override.RowSelectorAppearance = appearance24;
			this.ultraGrid2.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.ultraGrid2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid2.DisplayLayout.Override.RowSelectorWidth = 12;
			this.ultraGrid2.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			appearance25.BackColor = System.Drawing.Color.LightGray;
			appearance25.ForeColor = System.Drawing.Color.Black;
			this.ultraGrid2.DisplayLayout.Override.SelectedRowAppearance = appearance25;
			this.ultraGrid2.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.ultraGrid2.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.ultraGrid2.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.ultraGrid2.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.ultraGrid2.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
			this.ultraGrid2.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
			this.ultraGrid2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ultraGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGrid2.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.ultraGrid2.Font = new System.Drawing.Font("Arial", 8.25F);
			this.ultraGrid2.Location = new System.Drawing.Point(526, 71);
			this.ultraGrid2.Name = "ultraGrid2";
			this.ultraGrid2.Size = new System.Drawing.Size(200, 335);
			this.ultraGrid2.TabIndex = 338;
			// 
			// mButtonAusGreyListEntfernen
			// 
			this.mButtonAusGreyListEntfernen.Image = ((System.Drawing.Image)(resources.GetObject("mButtonAusGreyListEntfernen.Image")));
			this.mButtonAusGreyListEntfernen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.mButtonAusGreyListEntfernen.Location = new System.Drawing.Point(218, 224);
			this.mButtonAusGreyListEntfernen.MaximumSize = new System.Drawing.Size(45, 45);
			this.mButtonAusGreyListEntfernen.Name = "mButtonAusGreyListEntfernen";
			this.mButtonAusGreyListEntfernen.Size = new System.Drawing.Size(45, 45);
			this.mButtonAusGreyListEntfernen.TabIndex = 339;
			this.mButtonAusGreyListEntfernen.UseVisualStyleBackColor = true;
			this.mButtonAusGreyListEntfernen.Click += new System.EventHandler(this.mButtonAusGreyListEntfernen_Click);
			// 
			// mButtonZuGreyListHinzufügen
			// 
			this.mButtonZuGreyListHinzufügen.Image = ((System.Drawing.Image)(resources.GetObject("mButtonZuGreyListHinzufügen.Image")));
			this.mButtonZuGreyListHinzufügen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.mButtonZuGreyListHinzufügen.Location = new System.Drawing.Point(218, 173);
			this.mButtonZuGreyListHinzufügen.MaximumSize = new System.Drawing.Size(45, 45);
			this.mButtonZuGreyListHinzufügen.Name = "mButtonZuGreyListHinzufügen";
			this.mButtonZuGreyListHinzufügen.Size = new System.Drawing.Size(45, 45);
			this.mButtonZuGreyListHinzufügen.TabIndex = 340;
			this.mButtonZuGreyListHinzufügen.UseVisualStyleBackColor = true;
			this.mButtonZuGreyListHinzufügen.Click += new System.EventHandler(this.mButtonZuGreyListHinzufügen_Click);
			// 
			// button1
			// 
			this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
			this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.button1.Location = new System.Drawing.Point(475, 173);
			this.button1.MaximumSize = new System.Drawing.Size(45, 45);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(45, 45);
			this.button1.TabIndex = 341;
			this.button1.UseVisualStyleBackColor = true;
			// 
			// button2
			// 
			this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
			this.button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.button2.Location = new System.Drawing.Point(475, 224);
			this.button2.MaximumSize = new System.Drawing.Size(45, 45);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(45, 45);
			this.button2.TabIndex = 342;
			this.button2.UseVisualStyleBackColor = true;
			// 
			// ultraButton1
			// 
			this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraButton1.Location = new System.Drawing.Point(580, 414);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(148, 28);
			this.ultraButton1.TabIndex = 343;
			this.ultraButton1.Text = "Speichern und Schliessen";
			this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
			// 
			// ultraButton2
			// 
			this.ultraButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraButton2.Location = new System.Drawing.Point(426, 414);
			this.ultraButton2.Name = "ultraButton2";
			this.ultraButton2.Size = new System.Drawing.Size(148, 28);
			this.ultraButton2.TabIndex = 344;
			this.ultraButton2.Text = "Abbrechen";
			this.ultraButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			// 
			// ultraLabel1
			// 
			appearance26.TextVAlignAsString = "Bottom";
			this.ultraLabel1.Appearance = appearance26;
			this.ultraLabel1.Location = new System.Drawing.Point(269, 42);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel1.TabIndex = 345;
			this.ultraLabel1.Text = "Grey List:";
			// 
			// ultraLabel2
			// 
			appearance27.TextVAlignAsString = "Bottom";
			this.ultraLabel2.Appearance = appearance27;
			this.ultraLabel2.Location = new System.Drawing.Point(526, 42);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel2.TabIndex = 346;
			this.ultraLabel2.Text = "Black List:";
			// 
			// ultraLabel3
			// 
			appearance28.TextVAlignAsString = "Bottom";
			this.ultraLabel3.Appearance = appearance28;
			this.ultraLabel3.Location = new System.Drawing.Point(12, 46);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel3.TabIndex = 347;
			this.ultraLabel3.Text = "No List:";
			// 
			// P5047_RiskProfileLänderbwertung
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(740, 454);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.ultraButton2);
			this.Controls.Add(this.ultraButton1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.mButtonAusGreyListEntfernen);
			this.Controls.Add(this.mButtonZuGreyListHinzufügen);
			this.Controls.Add(this.ultraGrid2);
			this.Controls.Add(this.mGridGreyList);
			this.Controls.Add(this.mGridNichtGelistet);
			this.Controls.Add(this.mButtonLandMapping);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "P5047_RiskProfileLänderbwertung";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Pythagoras Export";
			((System.ComponentModel.ISupportInitialize)(this.mGridNichtGelistet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mGridGreyList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
