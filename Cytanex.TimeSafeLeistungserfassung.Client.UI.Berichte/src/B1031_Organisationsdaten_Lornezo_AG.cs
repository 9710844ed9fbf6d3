/*
 * Builds a report on one organisation: a header with its name, address, phone, fax, website and
 * four yes/no fields, followed by two sub-reports listing its contacts and its projects.
 * ErzeugeDecorator has to run before any member that uses mDecorator.
 * SetzeDatenquelle(Filterkriterien) reads the organisation from the filter criteria and wraps its
 * contacts and projects into a single BerichtsDaten record. During the run,
 * BerichtEreignis_ReportStart fills the header controls from the same criteria. The group-header
 * format events then hand the decorator's current record's lists to the two sub-reports, and the
 * nested classes adapt the domain objects into bindable properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

using Cytanex.TimeSafeLeistungserfassung.Client.UI;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class B1031_Organisationsdaten_Lornezo_AG : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		private B1031_Organisationsdaten_Lornezo_AG mReport;

		/// <summary>
		/// Stays null until ErzeugeDecorator runs. Only Initialisiere checks for null, so every
		/// other member that uses it fails with a NullReferenceException if called earlier.
		/// </summary>
		protected BerichtDecorator mDecorator;
		
		/// <summary>
		/// Label of the first yes/no free field of contacts. It keeps String.Empty unless
		/// BerichtEreignis_ReportStart finds that attribute.
		/// </summary>
		public string BezeichnungFreiesJaNeinFeld1Kontakt
		{
			get { return mBezeichnungFreiesJaNeinFeld1Kontakt; }
		}
		
		private string mBezeichnungFreiesJaNeinFeld1Kontakt = String.Empty;
		
		
		public B1031_Organisationsdaten_Lornezo_AG()
		{
			InitializeComponent();
			mReport = this;
		}

		#region IBericht
		
		public IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}

		public virtual System.Drawing.Bitmap SymbolKlein
		{
			get { return Properties.Resources.bericht_16; }
		}
		
		public virtual System.Drawing.Bitmap SymbolGross
		{
			get { return Properties.Resources.bericht_32; }
		}

		/// <summary>
		/// Always false, because ExportiereInExcel throws NotSupportedException.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// The getter returns null whenever DataSource is not an IList, for example after
		/// SetzeDatenquelle&lt;T&gt;(T) with a single object.
		/// </summary>
		public IList DatenQuelle
		{
			get
			{
				return this.DataSource as IList;
			}
			set
			{
				this.DataSource = value;
			}
		}

		public virtual bool HatBenutzerGenügendRechte
		{
			get { return true; }
		}

		/// <summary>
		/// Each call replaces the previous decorator, so state kept in the old one (criteria,
		/// current record) is lost.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}
		
		/// <summary>
		/// Throws when ErzeugeDecorator has not run; otherwise hands this report to the decorator.
		/// </summary>
		public virtual void Initialisiere()
		{
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			mDecorator.Initialisiere(this);
		}
		
		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
		}
		
		/// <summary>
		/// Compares exact types, so a subclass of TOrganization returns false. A null argument
		/// throws.
		/// </summary>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return pObjektTyp.Equals(typeof(TOrganization));
		}

		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		public bool LayoutImportExportMöglich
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
			get { return true; }
		}

		public Type DatenquelleTyp
		{
			get { return typeof(B1031_Organisationsdaten_Lornezo_AG.BerichtsDaten); }
		}
		
		public Type DatenquelleTypBasis
		{
			get { return DatenquelleTyp; }
		}
		
		/// <summary>
		/// Both checks accept any criteria unconditionally.
		/// </summary>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			this.DataSource = pElement;
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			this.DataSource = pElemente;
		}

		/// <summary>
		/// The criteria are stored in the decorator first, then the data is built from the value
		/// read back from it.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;
			List<BerichtsDaten> lBerichtsDaten = this.ErzeugeBerichtsDaten(mDecorator.Filterkriterien);
			this.SetzeDatenquelle(lBerichtsDaten);
		}
		
		/// <summary>
		/// Always returns a list with exactly one BerichtsDaten, so the main report has a single
		/// record. Contacts and projects are deferred LINQ projections that are only enumerated
		/// when BerichtsDaten sorts them.
		/// </summary>
		private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
		{
			List<BerichtsDaten> lResult = new List<BerichtsDaten>();
			
			TOrganization lOrganisation = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kunde, (IKunde)null) as TOrganization;
			
			IEnumerable<Kontakt> lKontakte;
			
			// A missing Kunde criterion, or one that is not a TOrganization, gives an empty
			// contact list; the project query still runs.
			if (lOrganisation == null)
			{
				lKontakte = new List<Kontakt>();
			} else {
				// Contacts are queried with their own criteria set that holds only the
				// organisation's ID under the Kontakt kind, so the other criteria do not affect
				// them.
				Filterkriterien lKontaktFilterkriterien = Filterkriterien.LeereListe;
				lKontaktFilterkriterien.Add(FilterkriteriumArt.Kontakt, new Filterkriterium(lOrganisation.ID));
		
				lKontakte = BcKontakt.Liefere(mDecorator.Kontext, lKontaktFilterkriterien).Select(x => new Kontakt(x));
			}
			
			// Changes the passed criteria object in place: any ProgrammVariante criterion is
			// removed and replaced with the fixed value 7 before projects are loaded.
			pFilterkriterien.Entferne(FilterkriteriumArt.ProgrammVariante);
			pFilterkriterien.FügeHinzu(FilterkriteriumArt.ProgrammVariante, new Filterkriterium(7));
			
			IEnumerable<Projekt> lProjekte = BcProjekt.Liefere(mDecorator.Kontext, pFilterkriterien, IncludeTabelle.ALLE).Select(x => new Projekt(x));
			
			lResult.Add(new BerichtsDaten(lKontakte, lProjekte));
			
			return lResult;
		}

		public BerichtTyp Typ
		{
			get { return new BerichtTyp(BerichtTyp.Konstanten.BerichtHauptbericht); }
		}

		/// <summary>
		/// Opens the filter dialog with a new, empty criteria object.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			ZeigeAnMitFilter(pVorschaufenster,new Filterkriterien());
		}

		/// <summary>
		/// The dialog is modal. It gets the report, the preview window and the filter logic before
		/// LadeDaten, and is disposed once ShowDialog returns.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;

			using (FilterDialogBasis lDialog = new FilterDialogB1031())
			{
  				lDialog.Bericht = this;
				lDialog.Vorschaufenster = pVorschaufenster;

				IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lDialog.FilterControls, mDecorator.Filterkriterien);
				lDialog.FilterControlsLogik = lFilterControlsLogik;

				lDialog.LadeDaten();
				lDialog.ShowDialog();
			}
		}

		/// <summary>
		/// Explicit interface implementations that forward to SectionReport.Run.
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


		#region IBerichtEreignisse
		
		/// <summary>
		/// Clears the decorator's current record and makes both group headers visible. Header
		/// controls are only set when the Kunde criterion is non-null, and the organisation fields
		/// only when it is a TOrganization.
		/// </summary>
		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			mDecorator.AktuellerDatensatz = null;
			
			mDecorator.SetzeSectionSichtbar(GruppenKopfKontakte.Name,true);
			mDecorator.SetzeSectionSichtbar(GruppenKopfProjekte.Name, true);
			
			IKunde lKundeOderProjekt = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Kunde, (IKunde)null);
			
			if (lKundeOderProjekt != null)
			{
				TOrganization lOrganisation = lKundeOderProjekt as TOrganization;
				
				if (lOrganisation != null)
				{
					mDecorator.SetzeControlText(BerichtKopf.Name,mTextBoxOrganisationName.Name,lOrganisation.KundenName);
					
					String lAdresse = String.Empty;
					
					// Uses StrAddress1 unless it is blank, then StrAddress2 unless that is blank,
					// otherwise an empty string. With StrAddress1 = " " and StrAddress2 =
					// "Postfach 5", the result is "Postfach 5".
					if (String.IsNullOrWhiteSpace(lOrganisation.StrAddress1))
				    {
				        if (!String.IsNullOrWhiteSpace(lOrganisation.StrAddress2))
				        {
				            lAdresse = lOrganisation.StrAddress2;
				        }
				    } else {
				        lAdresse = lOrganisation.StrAddress1;
				    }
					
					mDecorator.SetzeControlText(BerichtKopf.Name,mTextBoxOrgansiationAdresse.Name,lAdresse);
					
					// PLZ "8000" and Ort "Zürich" give "8000 Zürich". A null PLZ formats as empty
					// and leaves a leading space.
					String lPLZOrt = String.Format("{0} {1}",lOrganisation.PLZ,lOrganisation.Ort);
					
					mDecorator.SetzeControlText(BerichtKopf.Name,mTextBoxPLZOrt.Name,lPLZOrt);
					
					mDecorator.SetzeControlText(BerichtKopf.Name,mTextBoxTelefon.Name,lOrganisation.StrPhone);
					mDecorator.SetzeControlText(BerichtKopf.Name,mTextBoxFax.Name,lOrganisation.StrFax);
					mDecorator.SetzeControlText(BerichtKopf.Name,mTextBoxWebseite.Name,lOrganisation.Webseite);
					
					// Loads all yes/no attributes of organisations once, then looks up free fields
					// 1 to 4 by their IDs. A checkbox gets its label and value only when its
					// attribute exists; otherwise it keeps what the designer set.
					List<Attribut> lAttribute = BcAttribut.Liefere(mDecorator.Kontext,AttributKlasse.Entität.Organisation,AttributDatentyp.Datentyp.Ja_Nein);
					
					Attribut lAttributFreiesJaNeinFeld1 = lAttribute.FirstOrDefault(x => x.AttributID == TOrganization.LiefereAttributIDFreiesFeldV433(1,AttributDatentyp.Datentyp.Ja_Nein));
					
					if (lAttributFreiesJaNeinFeld1 != null)
					{
						mDecorator.SetzeControlText(BerichtKopf.Name,mCheckBoxFreiesJaNeinFeldOrganisation1.Name,lAttributFreiesJaNeinFeld1.Bezeichnung);
						mDecorator.SetzeControlWert(BerichtKopf.Name,mCheckBoxFreiesJaNeinFeldOrganisation1.Name, lOrganisation.LiefereAttributWert(lAttributFreiesJaNeinFeld1.AttributID).Wert);
					}
					
					Attribut lAttributFreiesJaNeinFeld2 = lAttribute.FirstOrDefault(x => x.AttributID == TOrganization.LiefereAttributIDFreiesFeldV433(2,AttributDatentyp.Datentyp.Ja_Nein));
					
					if (lAttributFreiesJaNeinFeld2 != null)
					{
						mDecorator.SetzeControlText(BerichtKopf.Name,mCheckBoxFreiesJaNeinFeldOrganisation2.Name,lAttributFreiesJaNeinFeld2.Bezeichnung);
						mDecorator.SetzeControlWert(BerichtKopf.Name,mCheckBoxFreiesJaNeinFeldOrganisation2.Name,lOrganisation.LiefereAttributWert(lAttributFreiesJaNeinFeld2.AttributID).Wert);
					}
					
					Attribut lAttributFreiesJaNeinFeld3 = lAttribute.FirstOrDefault(x => x.AttributID == TOrganization.LiefereAttributIDFreiesFeldV433(3,AttributDatentyp.Datentyp.Ja_Nein));
					
					if (lAttributFreiesJaNeinFeld3 != null)
					{
						mDecorator.SetzeControlText(BerichtKopf.Name,mCheckBoxFreiesJaNeinFeldOrganisation3.Name,lAttributFreiesJaNeinFeld3.Bezeichnung);
						mDecorator.SetzeControlWert(BerichtKopf.Name,mCheckBoxFreiesJaNeinFeldOrganisation3.Name, lOrganisation.LiefereAttributWert(lAttributFreiesJaNeinFeld3.AttributID).Wert);
					}
					
					Attribut lAttributFreiesJaNeinFeld4 = lAttribute.FirstOrDefault(x => x.AttributID == TOrganization.LiefereAttributIDFreiesFeldV433(4,AttributDatentyp.Datentyp.Ja_Nein));
					
					if (lAttributFreiesJaNeinFeld4 != null)
					{
						mDecorator.SetzeControlText(BerichtKopf.Name,mCheckBoxFreiesJaNeinFeldOrganisation4.Name,lAttributFreiesJaNeinFeld4.Bezeichnung);
						mDecorator.SetzeControlWert(BerichtKopf.Name,mCheckBoxFreiesJaNeinFeldOrganisation4.Name, lOrganisation.LiefereAttributWert(lAttributFreiesJaNeinFeld4.AttributID).Wert);
					}
				}
				
				// Sits outside the TOrganization check, so it runs for any non-null Kunde
				// criterion.
				Attribut lAttributKontaktFreiesJaNeinFeld1 = BcAttribut.Liefere(mDecorator.Kontext,AttributKlasse.Entität.Kontakt,AttributDatentyp.Datentyp.Ja_Nein).
					FirstOrDefault(x => x.AttributID == TContact.LiefereAttributIDFreiesFeldV433(1,AttributDatentyp.Datentyp.Ja_Nein));
				
				if (lAttributKontaktFreiesJaNeinFeld1 != null)
				{
					mBezeichnungFreiesJaNeinFeld1Kontakt = lAttributKontaktFreiesJaNeinFeld1.Bezeichnung;
				}
			}
			
			// The page-footer text is set on every run, whatever the criteria hold.
			mDecorator.SetzeControlText(SeitenFuss.Name,mLabelFuss.Name,BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
		}

		public void BerichtEreignis_BerichtKopf_Format()
		{
		}
		
		public void BerichtEreignis_SeitenKopf_Format()
		{
		}
		
		public void BerichtEreignis_DetailFormat()
		{
		}

		// Unterberichte Kontakte und Projekte: die Listen des einen Datensatzes.
		public void BerichtEreignis_GruppenKopfKontakte_Format()
		{
			// When ErzeugeUnterbericht returns null, nothing is set. When the current record is
			// not a BerichtsDaten, null is passed as the list.
			mDecorator.ErzeugeUnterbericht(mSubReportControlKontakte)?.SetzeDatenquelle<Kontakt>((mDecorator.AktuellerDatensatz as BerichtsDaten)?.Kontakte);
		}

		public void BerichtEreignis_GruppenKopfProjekte_Format()
		{
			mDecorator.ErzeugeUnterbericht(mSubReportControlProjekte)?.SetzeDatenquelle<Projekt>((mDecorator.AktuellerDatensatz as BerichtsDaten)?.Projekte);
		}
		
		public void BerichtEreignis_GruppierungKopfProjektgruppe_Format()
		{
		}
		
		public void BerichtEreignis_GruppierungFussProjektgruppe_Format()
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
			// Record fetching is left entirely to the decorator.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}
		
		public void BerichtEreignis_NoData()
		{
		}
		#endregion


		#region DatenKlassen

		/// Eine Klasse mit den Daten des Hauptberichts. Nicht sehr aussagekräftiger Name, weil auch von SubBerichten genutzt.		
		public class BerichtsDaten
		{
			/// <summary>
			/// The sequences are kept unevaluated; each getter enumerates and sorts them again and
			/// returns a new list.
			/// </summary>
			private readonly IEnumerable<Kontakt> mKontakte;
			private readonly IEnumerable<Projekt> mProjekte;
			
			public BerichtsDaten(IEnumerable<Kontakt> pKontakte, IEnumerable<Projekt> pProjekte)
			{
				mKontakte = pKontakte;
				mProjekte = pProjekte;
			}
			
			
			public BerichtsDaten Instanz { get { return this; } }
			
			public List<Kontakt> Kontakte
			{
				get
				{
					// Sorted by full name. Every call re-runs the deferred Select, so new Kontakt
					// wrappers are created each time.
					return mKontakte.OrderBy(lKontakt => lKontakt.KontaktName).ToList();
				}
			}
			
			public List<Projekt> Projekte
			{
				get
				{
					// Sorted by status ID, then numeric project number, then creation day, then
					// project type. Non-numeric numbers map to -1 and come first within a status:
					// for numbers "12", "ABC" and "3", the order is "ABC", "3", "12".
					return mProjekte.OrderBy(lProjekt => lProjekt.ProjektStatusID)
						.ThenBy(lProjekt => lProjekt.ProjektNummerAlsZahl)
						.ThenBy(lProjekt => lProjekt.Erstelldatum)
						.ThenBy(lProjekt => lProjekt.Projekttyp)
						.ToList();
				}
			}
		}

		/// Eine Klasse mit den Daten der Kontakte für den Subbericht	
		public class Kontakt : IZusätzlicheAttribute
		{
			private readonly TContact mKontakt;
			
			
			public Kontakt(TContact pKontakt)
			{
				mKontakt = pKontakt;
			}
			
			
			public Kontakt Instanz { get { return this; } }
			
			
			public String KontaktName
			{
				get { return mKontakt.GanzerName; }
			}
			
			public String Strasse
			{
				get
				{
					// Falls back to StrAddress2 without checking it, so the result can still be
					// blank or null.
					if (String.IsNullOrWhiteSpace(mKontakt.StrAddress1))
					{
						return mKontakt.StrAddress2;
					}
					
					return mKontakt.StrAddress1;
				}
			}
			
			public String Ort
			{
				get
				{
					// Two lines: postcode and place, then the country. For example "8000 Zürich",
					// a newline, then "Schweiz".
					return String.Format("{0} {1}{2}{3}",mKontakt.PLZ,mKontakt.Ort,Environment.NewLine,mKontakt.Land);
				}
			}
			
			public String Fax
			{
				get { return mKontakt.StrFax; }
			}
			
			public String TelefonDirekt
			{
				get { return mKontakt.StrPhoneDirect; }
			}
			
			public String TelefonZentrale
			{
				get { return mKontakt.StrPhone; }
			}
			
			public String TelefonPrivat
			{
				get { return mKontakt.StrPhonePrivate; }
			}
			
			public String TelefonMobil
			{
				get { return mKontakt.StrPhoneMobile; }
			}
			
			public String EmailGeschäft
			{
				get { return mKontakt.EMailAdresseGeschäft; }
			}
			
			public String EmailPrivat
			{
				get { return mKontakt.EMailAdressePrivat; }
			}
			
			public String Abteilung
			{
				get { return mKontakt.StrDepartment; }
			}

			public String Kategorien
			{
				get
				{
					// Takes the yes/no attribute values whose German group name is exactly
					// "Kategorien", ordered by Position. The selection does not look at the stored
					// yes/no value.
					List<AttributWert> lAttributWerteDieserGruppe = mKontakt.AttributWerte.Where(x => x.Attribut.DatentypAdapter.Wert == AttributDatentyp.Datentyp.Ja_Nein && x.Attribut.Gruppe_de == "Kategorien").OrderBy(x => x.Attribut.Position).ToList();
					
					if (lAttributWerteDieserGruppe.Count == 0)
					{
						return String.Empty;
					}
					
					System.Text.StringBuilder lKategorien = new System.Text.StringBuilder();

					// At most the first five labels are written, each followed by a line break.
					// Seven matching values yield five lines, including a trailing newline.
					for (int i = 0 ; i < 5 && i < lAttributWerteDieserGruppe.Count() ; i++)
					{
						Attribut lAttribut = lAttributWerteDieserGruppe[i].Attribut;
						lKategorien.AppendLine(lAttribut.Bezeichnung);
					}
					
					return lKategorien.ToString();
				}
			}
			
			public Boolean IstKontaktInaktiv
			{
				get
				{
					Guid lAttributIDInaktiv = TContact.LiefereAttributIDFreiesFeldV433(1,AttributDatentyp.Datentyp.Ja_Nein);
					// Reads the first yes/no free field of the contact; a missing (null) value
					// counts as active (false).
					return mKontakt.LiefereAttributWert(lAttributIDInaktiv).WertJaNein ?? false;
				}
			}

			public AttributWert LiefereAttributWert(Guid pAttributID)
			{
				// Only this method guards against a null wrapped contact, returning a
				// KeinAttributWert; the property getters would throw.
				if (mKontakt == null)
				{
					return new KeinAttributWert();
				}

				return mKontakt.LiefereAttributWert(pAttributID);
			}
			
			public String LiefereAttributWertFormatiert(Guid pAttributID)
			{
				return LiefereAttributWert(pAttributID).WertFormatiert;
			}

		}
		
		/// Eine Klasse mit den Daten der Projekte für den Subbericht	
		public class Projekt : IZusätzlicheAttribute
		{
			private readonly TProject mProjekt;
			
			
			public Projekt(TProject pProjekt)
			{
				mProjekt = pProjekt;
			}
			
			
			public Projekt Instanz { get { return this; } }


			public int ProjektStatusID
			{
				get { return mProjekt.Status.ID; }
			}
			
			public String ProjektStatus
			{
				get { return mProjekt.Status.Bezeichnung; }
			}
			
			public String ProjektNummer
			{
				get { return mProjekt.StrProjectNo; }
			}

			/// <summary>
			/// NumberStyles.Integer allows surrounding whitespace and a leading sign, and the null
			/// provider means the current culture. " 42" gives 42; "P-12", empty or null gives -1.
			/// </summary>
			public int ProjektNummerAlsZahl
			{
				get
				{
					int lResult;

					if (int.TryParse(mProjekt.StrProjectNo,NumberStyles.Integer,null,out lResult))
					{
						return lResult;
					}
					
					return -1;
				}
			}
			
			public String ProjektName
			{
				get { return mProjekt.StrDesignation; }
			}
			
			public DateTime Erstelldatum
			{
				// The time is dropped, so projects created on the same day tie here and are then
				// ordered by project type.
				get { return mProjekt.DtCreation.Date; }
			}
			
			public String Kostenträger
			{
				get { return mProjekt._Kostenträger; }
			}

			public String Projekttyp
			{
				get { return mProjekt._Projekttyp; }
			}
			
			public AttributWert LiefereAttributWert(Guid pAttributID)
			{
				// A null wrapped project yields a KeinAttributWert instead of throwing, matching
				// Kontakt.LiefereAttributWert.
				if (mProjekt == null)
				{
					return new KeinAttributWert();
				}

				return mProjekt.LiefereAttributWert(pAttributID);
			}
			
			public String LiefereAttributWertFormatiert(Guid pAttributID)
			{
				return LiefereAttributWert(pAttributID).WertFormatiert;
			}

		}
		
		#endregion DatenKlassen
	}
}
