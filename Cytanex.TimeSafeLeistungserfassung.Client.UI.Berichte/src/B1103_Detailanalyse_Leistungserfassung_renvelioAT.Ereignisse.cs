/*
 * Prepares and runs a personal hours report: it opens a filter dialog with default values and
 * filled pick lists, and it reacts to the ActiveReports section events while the report renders.
 * The default filter is the logged-in user, the current month and the page footer switched off.
 * The dialog's controls are bound to the same Filterkriterien object that the event handlers read
 * later, so the user's choices steer the rendering. Detail and project-type group headers are
 * shown or hidden per record, based on the chosen grouping. A flag set in the report header and
 * cleared after the first group header is printed controls when keep-together starts to apply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class B1103_Detailanalyse_Leistungserfassung_renvelioAT : SectionReport, Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht, IBerichtEreignisse
	{
		#region Objektdefinitionen

		public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster, Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
		{
            mDecorator.Filterkriterien = pFilterkriterien;
            // The logged-in user's ID is added as the employee criterion. This runs before the
            // dialog opens, so the employee selection starts from the current user.
            mDecorator.Filterkriterien.FügeHinzu(Common.FilterkriteriumArt.Mitarbeiter, new Common.Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.ID));

            //***** Default-Datum von Monatsanfang bis Monatsende
            mDecorator.Filterkriterien.Entferne(Common.FilterkriteriumArt.Von_Datum);
            // Removing each date entry before adding it again drops any range the caller passed
            // in, so the dialog always opens on the current month's first and last day.
            mDecorator.Filterkriterien.FügeHinzu(Common.FilterkriteriumArt.Von_Datum, new Common.Filterkriterium(Daten.Datumsfunktionen.Monat.AktuellerMonat.Start));
            mDecorator.Filterkriterien.Entferne(Common.FilterkriteriumArt.Bis_Datum);
            mDecorator.Filterkriterien.FügeHinzu(Common.FilterkriteriumArt.Bis_Datum, new Common.Filterkriterium(Daten.Datumsfunktionen.Monat.AktuellerMonat.Ende));

            //***** Default-Angabe für Gut- und Neustundenabzug
            mDecorator.Filterkriterien.Entferne(Common.FilterkriteriumArt.EinblendungGutundNeustundenabzug);
            // The default of false keeps the page footer hidden unless the user turns it on;
            // BerichtEreignis_ReportStart reads this value.
            mDecorator.Filterkriterien.FügeHinzu(Common.FilterkriteriumArt.EinblendungGutundNeustundenabzug, new Common.Filterkriterium(false));

            //***** Filter anzeigen
            using (FilterDialogB1103 lFilter = new FilterDialogB1103())
            {
                lFilter.Bericht = this;
                lFilter.Vorschaufenster = pVorschaufenster;

                // The logic object gets the dialog's controls and the same Filterkriterien
                // instance, so values entered in the dialog land where the event handlers read
                // them.
                var lFilterControlsStandardLogik = new FilterControlsStandardLogik(this.mDecorator.Kontext, lFilter.FilterControls, this.mDecorator.Filterkriterien);
                lFilter.FilterControlsLogik = lFilterControlsStandardLogik;

                //***** ComboBox für Gruppieren befüllen
                List<Daten.BerichtGruppierung> lBerichtGruppierungen = new List<Daten.BerichtGruppierung>
                { new Daten.BerichtGruppierung("Mitarbeiter", -2),
					new Daten.BerichtGruppierung("Mitarbeiter, Projekttyp", -6),
					new Daten.BerichtGruppierung("Mitarbeiter, Projekttyp, Tätigkeit", -15) };
                // The grouping IDs are stored negated. The format handlers multiply by -1 before
                // comparing, so "Mitarbeiter, Projekttyp, Tätigkeit" stores -15 and is compared as
                // 15.
                var cb = lFilterControlsStandardLogik.LiefereFilterControl(Common.FilterkriteriumArt.BerichtGruppierung) as FilterControlComboBox;
                cb._Datenquelle = lBerichtGruppierungen;

                //***** Kostenstellen abfüllen
                var lMgr2 = lFilter[Common.FilterkriteriumArt.Von_Kostenstelle] as FilterControlComboBox;
                List<Daten.TCostCenter> lKostenstellen = new List<Daten.TCostCenter>();
				// The "all" entry goes to index 0 with AlleID, so it always sits above the real
				// cost centers.
				lKostenstellen.Insert(0, new Daten.TCostCenter(Properties.Strings.ComboBoxAlle, Common.Konstanten.AlleID));
				// Only active cost centers are fetched. They are sorted and then appended after
				// the "all" entry.
				var lKostenstellenTemplate = Server.DomainLayer.Geschäftslogik.BcKostenstelle.Liefere(mDecorator.Kontext, Common.Konstanten.StammdatenStatus.Aktiv, null);
				lKostenstellenTemplate = Server.DomainLayer.Geschäftslogik.BcKostenstelle.Sortiere(lKostenstellenTemplate);
				lKostenstellen.AddRange(lKostenstellenTemplate);
				lMgr2._Datenquelle = lKostenstellen;

				//***** Mandanten abfüllen, wenn angefragt mehr als nur einen Mandanten abfüllen und Visibility entsprechend einstellen
				var lMgr3 = lFilter[Common.FilterkriteriumArt.Mandant] as FilterControlComboBox;
				List<Daten.MandantEinstellung> lMandanteinstellungen = Server.DomainLayer.Geschäftslogik.BcMandanteinstellung.Liefere(mDecorator.Kontext);
				lMandanteinstellungen = lMandanteinstellungen.OrderBy(x => x.Bezeichnung).ToList();
				// The count is taken before the "all" entry is inserted. With one mandant this
				// gives false and the combo is hidden, even though its list then holds two rows.
				bool lMandantenSichtbarschalten = lMandanteinstellungen.Count > 1;
				lMandanteinstellungen.Insert(0, new Daten.MandantEinstellung() { GuidID = Common.Konstanten.AlleUniqueidentifier, Bezeichnung = Properties.Strings.ComboBoxAlle });
				lMgr3._Datenquelle = lMandanteinstellungen;
				lMgr3.Visible = lMandantenSichtbarschalten;

				//***** Stammtätigkeiten abfüllen
				var lMgr4 = lFilter[Common.FilterkriteriumArt.Stammtätigkeiten] as FilterControlComboBoxMehrfachAuswahl;
                // Active master activities, sorted, become the multi-select item list. Each item
                // carries the entity itself as its value.
                var lStammtätigkeiten = Server.DomainLayer.Geschäftslogik.BcTätigkeitStammdaten.Liefere(mDecorator.Kontext, Common.Konstanten.StammdatenStatus.Aktiv);
                lStammtätigkeiten = Server.DomainLayer.Geschäftslogik.BcTätigkeitStammdaten.Sortiere(lStammtätigkeiten);
                Infragistics.Win.ValueList lValueList = ErzeugeValueListe(lStammtätigkeiten);
                (lMgr4.DropDownControl as Infragistics.Win.UltraWinEditors.UltraComboEditor).ValueList = lValueList;
                lMgr4.DropDownControl._MarkierteEinträge = new List<object>();

                //***** Mitarbeiter abfüllen
                FilterControlComboBoxMehrfachAuswahl lMgr5 = lFilter[Common.FilterkriteriumArt.Mitarbeiter] as FilterControlComboBoxMehrfachAuswahl;
                var lMitarbeiter = Server.DomainLayer.Geschäftslogik.BcMitarbeiter.Liefere(mDecorator.Kontext, Daten.MitarbeiterStatus.Konstanten.Aktiv);
                lMitarbeiter = Server.DomainLayer.Geschäftslogik.BcMitarbeiter.Sortiere(lMitarbeiter);
                Infragistics.Win.ValueList lValueList2 = ErzeugeValueListe(lMitarbeiter);
                (lMgr5.DropDownControl as Infragistics.Win.UltraWinEditors.UltraComboEditor).ValueList = lValueList2;
                lMgr5.DropDownControl._MarkierteEinträge = new List<object>();

                // LadeDaten runs only after every data source above has been set. ShowDialog is
                // modal, and the using block disposes the dialog once it closes.
                lFilter.LadeDaten();
                lFilter.ShowDialog();
            }
        }

        //***** Tätigkeiten
        private static Infragistics.Win.ValueList ErzeugeValueListe(List<Daten.TMasterActivity> pStammtätigkeiten)
        {
            // Items keep the order of the given list; the entity is the data value and
            // StrDesignation is the display text.
            Infragistics.Win.ValueList lResultat = new Infragistics.Win.ValueList();
            pStammtätigkeiten.ForEach(lStammtätigkeit => lResultat.ValueListItems.Add(lStammtätigkeit, lStammtätigkeit.StrDesignation));
            return lResultat;
        }

        //***** Mitarbeiter
        private static Infragistics.Win.ValueList ErzeugeValueListe(List<Daten.TEmployee> pStammtätigkeiten)
        {
            Infragistics.Win.ValueList lResultat = new Infragistics.Win.ValueList();
            // Same pattern for employees, with GanzerName as the display text.
            pStammtätigkeiten.ForEach(lMitarbeiter => lResultat.ValueListItems.Add(lMitarbeiter, lMitarbeiter.GanzerName));
            return lResultat;
        }

		//***** Berichtsklassifizierung ausgeben lassen

		public bool IstFürProgammVarianteVerfügbar
		{ get { return true;} }

		/// <summary>
		/// These classification properties return fixed values and do not depend on the context.
		/// </summary>
		public bool HatBenutzerGenügendRechte
		{ get { return true;} }

		/// <summary>
		/// Each read creates a new BerichtTyp instance.
		/// </summary>
		public Daten.BerichtTyp Typ
		{ get { return new Daten.BerichtTyp(Daten.BerichtTyp.Konstanten.PersonenstundenAbrechnung); } }

		public bool IstIndividuell
		{ get { return true;} }

		//***** Ereignisse im Bericht verarbeiten

		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			//***** Decorator zur Verarbeitung bereitstellen
			mDecorator.AktuellerDatensatz = null;
			// The current record is cleared before any data is fetched, and the title group's date
			// box is set to today's date.
			mDecorator.SetzeControlWert(GruppenKopfTitel.Name, mTextBoxDatumBericht.Name, DateTime.Today);

			//***** SeitenFuss einblenden, falls Filter das wünscht

			var lEinblendungGutundNeustundenabzug = mDecorator.Filterkriterien.LiefereWert<bool?>(Common.FilterkriteriumArt.EinblendungGutundNeustundenabzug, null);
			// A missing criterion yields null, which GetValueOrDefault turns into false, so the
			// footer stays hidden.
			mDecorator.SetzeSectionSichtbar(SeitenFuss.Name, lEinblendungGutundNeustundenabzug.GetValueOrDefault(false));

			//***** Die Fussbereiche ganz nach rechts verschieben
			mReport.Decorator.VerschiebeControlGanzNachRechts(SeitenFuss.Name, mReportInfoFuss2.Name);

			//***** Kundenlogo auf maximale Breite
			mReport.Decorator.SetzeControlAufMaximaleBreite(GruppenKopfTitel.Name, mKundenLogo.Name);

		}


		/// <summary>
		/// These section handlers are empty; formatting happens in the private Format handlers
		/// further down.
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}



		public void BerichtEreignis_SeitenKopf_Format()
		{
		}



		public void BerichtEreignis_GruppenKopfDatum_Format()
		{
		}



		public void BerichtEreignis_DetailFormat()
		{
		}



		public void BerichtEreignis_GruppenFussDatum_Format()
		{
		}



		public void BerichtEreignis_SeitenFuss_Format()
		{
		}



		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Fetching is handed entirely to the decorator. The Format handlers below read the current
		/// record from mReport.Decorator.AktuellerDatensatz.
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			//***** Decorator zur Verarbeitung bereitstellen
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
			//***** Soll dieses Ereignis irgendetwas steuern, muss der Decorator abgefangen und die zugehörige Funktion im Decorator implementiert werden.
		}

		private void Detail_Format(object sender, EventArgs e)
		{
			// If no grouping is set, the value stays null after the lifted multiplication, and the
			// null check makes the detail section invisible.
			int? lGruppierId = mDecorator.Filterkriterien.LiefereWert<int?>(Common.FilterkriteriumArt.BerichtGruppierung, null);
			lGruppierId *= -1;
			BerichtsDatenTätigkeitsSummen lDatensatz = (BerichtsDatenTätigkeitsSummen)mReport.Decorator.AktuellerDatensatz;
			// The detail section is shown only for the activity-level grouping (-15 turned into
			// 15) and only when the record has a non-blank activity designation.
			var DetailSichtbar = lGruppierId != null
				&& (lGruppierId == (int)Daten.BerichtGruppierung.Konstanten.Mitarbeiter_Projekttyp_TaetigkeitName
					&& !String.IsNullOrWhiteSpace(lDatensatz.TätigkeitsBezeichnung));   
			mDecorator.SetzeSectionSichtbar(Detail.Name, DetailSichtbar);
		}

		private void GruppenKopfLeistungenGruppiertNachProjekttyp_Format(object sender, EventArgs e)
		{
			int? lGruppierId = mDecorator.Filterkriterien.LiefereWert<int?>(Common.FilterkriteriumArt.BerichtGruppierung, null);
			lGruppierId *= -1;
			BerichtsDatenTätigkeitsSummen lDatensatz = (BerichtsDatenTätigkeitsSummen)mReport.Decorator.AktuellerDatensatz;
			// Because && binds tighter than ||, the null check guards only the first branch; in
			// the second branch a null value simply compares unequal. Example: a stored -6 becomes
			// 6, and if that matches Mitarbeiter_Projekttyp, the header shows only when both the
			// activity and project-type designations are non-blank.
			var DetailSichtbar = lGruppierId != null 
				&& (lGruppierId == (int)Daten.BerichtGruppierung.Konstanten.Mitarbeiter_Projekttyp_TaetigkeitName
					&& !String.IsNullOrWhiteSpace(lDatensatz.TätigkeitsBezeichnung)) 
				|| (lGruppierId == (int)Daten.BerichtGruppierung.Konstanten.Mitarbeiter_Projekttyp 
					&& (!string.IsNullOrWhiteSpace(lDatensatz.TätigkeitsBezeichnung) 
						&& !string.IsNullOrWhiteSpace(lDatensatz.ProjektTypBezeichnung)));
			mDecorator.SetzeSectionSichtbar(GruppenKopfLeistungenGruppiertNachProjekttyp.Name, DetailSichtbar);
		}

		private void GruppenKopfZeiterfassungsDaten_AfterPrint(object sender, EventArgs e)
		{
			// The first group block prints with whatever keep-together setting is in place. Only
			// after it has printed is GroupKeepTogether.All switched on for the blocks that
			// follow.
			if (lIstErsterBlock)
			{
				lIstErsterBlock = false;
				GruppenKopfZeiterfassungsDaten.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
			}
		}

		private void BerichtKopf_Format(object sender, EventArgs e)
		{
			// Resetting the flag in the report header makes every run start with a first block
			// again.
			lIstErsterBlock = true;
		}

		private void BerichtFuss_Format(object sender, EventArgs e)
		{
			GruppenKopfZeiterfassungsDaten.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.None;
		}

		#endregion

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			// Only forwards to the base class; nothing extra is released here.
			base.Dispose(disposing);
		}
		#endregion
	}
}
