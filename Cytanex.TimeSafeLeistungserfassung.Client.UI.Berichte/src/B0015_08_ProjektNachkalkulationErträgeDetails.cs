/*
 * Fills and runs a sub-report that prints one project's revenue breakdown, whose designer layout
 * binds its text boxes to fields such as "NachkalkulationZeit.ErtragVerrechnetBezahlt" of a single
 * Projektdaten record. A caller first creates the decorator with ErzeugeDecorator, then calls
 * Initialisiere and one of the SetzeDatenquelle overloads, which wrap the project in a one-element
 * list used as DataSource. During the run, ReportStart hands the first record to the decorator,
 * FetchData forwards each fetch to it, and NoData cancels the report. The report cannot be shown
 * on its own, as ZeigeAnMitFilter only displays an info message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Zusammenfassung für B0015_ProjektNachkalkulationErträge.
	/// </summary>
	public partial class B0015_08_ProjektNachkalkulationErträgeDetails : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		// Referenz auf sich selbst
		public B0015_08_ProjektNachkalkulationErträgeDetails mReport;

		/// <summary>
		/// Stays null until ErzeugeDecorator runs; Initialisiere, the event handlers and
		/// SetzeDatenquelle(Filterkriterien) all use it.
		/// </summary>
		private BerichtDecorator mDecorator;

		#region IBericht Members

		public System.Drawing.Bitmap SymbolKlein
		{
			get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
		}

		public System.Drawing.Bitmap SymbolGross
		{
			get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
		}

		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		public void ExportiereInExcel()
		{
			throw new System.NotSupportedException();
		}

		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		/// <summary>
		/// Each call replaces the previous decorator, so it must come before Initialisiere.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

			return mDecorator;
		}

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

        /// <summary>
        /// The cast assumes Decorator holds the BerichtDecorator made by ErzeugeDecorator.
        /// </summary>
        public void ReInitialisiere() {
            ((BerichtDecorator)(this.Decorator)).Reinitialisiere();
        }

		#endregion

		#region IBerichtEreignisse Members

		/// <summary>
		/// With a null or empty source the decorator gets null as current record, otherwise element
		/// 0, the single project put there by SetzeDatenquelle.
		/// </summary>
		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			if (this.DatenQuelle == null || this.DatenQuelle.Count == 0)
			{
				 mDecorator.AktuellerDatensatz = null;
			}
			else
			{
				mDecorator.AktuellerDatensatz = this.DatenQuelle[0];
			}
		}

		public void BerichtEreignis_SeitenKopf_Format()
		{ }
		
		public void BerichtEreignis_DetailFormat()
		{ }

		public void BerichtEreignis_GruppenFussSummen_Format()
		{ }

		public void BerichtEreignis_SeitenFuss_Format()
		{ }

		public void BerichtEreignis_FetchData(bool pEOF)
		{
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// Cancels through the decorator's Report reference rather than calling Cancel on this
		/// instance directly.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
			mDecorator.Report.Cancel();
		}

		#endregion

		#region IBericht Members

		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien) {
            return true;
        }

		#endregion

		#region IBericht Members

		public System.Collections.IList DatenQuelle
		{
			// The getter casts through IList<Projektdaten>, so it expects DataSource to hold
			// Projektdaten items.
			get { return (System.Collections.IList)(IList<Projektdaten>)base.DataSource; }
			set { base.DataSource = value; }
		}

		/// <summary>
		/// Accepts a Projektdaten as is or wraps a TProject; any other type, including null, throws
		/// AllgemeineException.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			// Prüfung des Datentyps
			Projektdaten lProjektdaten = pElement as Projektdaten;

			if (lProjektdaten == null)
			{
				TProject lProjekt = pElement as TProject;

				if (lProjekt == null)
				{
					throw new AllgemeineException(AllgemeineException.ExDetail.TypNichtGefunden, "Falscher Datentyp");
				}
				else
				{
					lProjektdaten = new Projektdaten(lProjekt, Decorator);
				}
			}

			// Liste erzeugen
			List<Projektdaten> lListe = new List<Projektdaten>();
			lListe.Add(lProjektdaten);

			this.DataSource = lListe;
		}

		/// <summary>
		/// Sets the given list as the source unchanged, without the type check of the
		/// single-element overload.
		/// </summary>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			this.DataSource = pElemente;
		}

		/// <summary>
		/// Requires ErzeugeDecorator to have run, because the filters are written into mDecorator
		/// before anything else.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// hier wird sozusagen ein Ersatz-Datenquellen-Ereignis definiert

			mDecorator.Filterkriterien = pFilterkriterien;

			// The filters are already stored in the decorator when this check throws.
			if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.ProjektSelectID))
			{
				throw new System.MissingFieldException("Es muss eine Projekt ID übergeben werden!");
			}

			// Reads the ID back through the decorator, the same filter set assigned just above.
			int lProjektID = Decorator.Filterkriterien[FilterkriteriumArt.ProjektSelectID].Zahl;

			// Datenquellen erzeugen
			Projektdaten lProjektdaten = new Projektdaten(BcProjekt.Liefere(mDecorator.Kontext, lProjektID), Decorator);

			// Both counting options are read from the filters with false passed as the second
			// argument.
			lProjektdaten.ErtragAufwandPauschalenZuZeitErtragAufwandZählen = pFilterkriterien.LiefereWert(FilterkriteriumArt.ErtragAufwandPauschalenZuZeitErtragAufwandZählen, false);
			lProjektdaten.ErtragAufwandHonorareZuZeitErtragAufwandZählen = pFilterkriterien.LiefereWert(FilterkriteriumArt.ErtragAufwandHonorareZuZeitErtragAufwandZählen, false);

			// Liste erzeugen
			List<Projektdaten> lListe = new List<Projektdaten>();
			lListe.Add(lProjektdaten);

			this.DataSource = lListe;
		}

		#endregion

		#region IBericht Members

		/// <summary>
		/// Returning false here and in IstHauptbericht keeps this report from being offered for
		/// objects or as a main report.
		/// </summary>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
            return false;
		}

        public bool IstVorschauVerfügbar
        {
            get
            {
                return false;
            }
        }

        public bool LayoutImportExportMöglich
        {
            get
            {
                return true;
            }
        }

        public bool IstHauptbericht
        {
            get { return false; }
        }

        /// <summary>
        /// DatenquelleTyp and DatenquelleTypBasis name the two types SetzeDatenquelle&lt;T&gt;(T)
        /// accepts.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(Projektdaten); }
        }

        public Type DatenquelleTypBasis
        {
            get { return typeof(TProject); }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// The filters are ignored; a sub-report cannot be displayed by itself here.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        public bool IstFürProgammVarianteVerfügbar {
            get { return true; }
        }

        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }
       
        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Standard); }
        }

        public bool IstIndividuell
        {
            get { return false; }
        }

        #endregion

        #region IBerichtEreignisse Members

        public void BerichtEreignis_BerichtKopf_Format()
        { }

        public void BerichtEreignis_BerichtFuss_Format()
        { }

        #endregion
    }
}
