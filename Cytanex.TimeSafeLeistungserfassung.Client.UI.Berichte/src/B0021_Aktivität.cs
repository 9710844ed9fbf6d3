/*
 * Builds a print report for a single activity and the filter dialog used to pick it. The report's
 * data source is a list of VMAktivität, normally holding one element wrapped from a TTask.
 * BerichtEreignis_ReportStart takes the first element as the decorator's current record and shows
 * or hides the task, note, appointment and Outlook sections according to the activity's
 * classification. ZeigeAnMitFilter fills combo boxes for the responsible employee, activity type
 * and activity, and reloads the activity list whenever one of the first two changes.
 * ErzeugeDecorator must run before the report events, the filter dialog or the criteria-based data
 * loading, because all of them dereference mDecorator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using AktivitätRefactoring = Cytanex.TimeSafeLeistungserfassung.Daten.TTask;
using BcAktivität = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BcAktivität;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B0021_Aktivität : SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Combo box for the responsible employee. ZeigeAnMitFilter assigns it, and
        /// Aktivitätsfilter_WertHatGeändert reads its criterion back to build the activity query.
        /// </summary>
        private FilterControlComboBox mFilterControlZuständig;
        /// <summary>
        /// Combo box for the activity type. Its list starts with an extra "all" entry, and the
        /// change handler casts its Value to Guid.
        /// </summary>
        private FilterControlComboBox mFilterControlAktivitätstyp;
        /// <summary>
        /// Combo box listing the activities that can be printed. Its source is replaced by
        /// FülleAktivitätenFilterAb, or by a single activity when an activity ID is preset.
        /// </summary>
        private FilterControlComboBox mFilterControlAktivität;

        /// <summary>
        /// Holds this same instance. BerichtEreignis_ReportStart reaches the decorator through it.
        /// </summary>
        public B0021_Aktivität mReport;

        #region Konstruktor

        public B0021_Aktivität()
        {
            // Creates the sections and controls. Later decorator calls address them by their Name
            // strings, so those names must stay in sync with the designer file.
            InitializeComponent();
            mReport = this;
        }

        #endregion

        #region Allgemeine Berichteigenschaften

        public Bitmap SymbolKlein
        {
            get { return Resources.bericht_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Resources.bericht_32; }
        }

        /// <summary>
        /// Reports Excel export as unavailable; ExportiereInExcel below has an empty body to match.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
        }

        #endregion

        #region Berichtsdecorator

        /// <summary>
        /// Set only by ErzeugeDecorator. It supplies the context: logged-in user, system settings
        /// and licence.
        /// </summary>
        private BerichtDecorator mDecorator;

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Each call replaces any earlier decorator, so criteria stored on the old one are no
        /// longer seen.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // Guards against calling Initialisiere before ErzeugeDecorator.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Expects ErzeugeDecorator to have run already.
            mDecorator.Reinitialisiere();
        }

        #endregion

        #region Berichtsereignisse

        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // DataSource as IList is null for a non-list source, so both null and empty skip to
            // the branch that clears the current record.
            if (DatenQuelle != null && DatenQuelle.Count > 0)
            {
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
                // Prefixes the document name with the subject, so a subject "Kickoff" turns a
                // document name N into "Kickoff N". The cast requires the list elements to be
                // VMAktivität.
                Document.Name = ((VMAktivität)mDecorator.AktuellerDatensatz).StrSubject + " " + Document.Name;
            }
            else
            {
                mDecorator.AktuellerDatensatz = null;
            }

            // Logo and footer text are applied before the null check below, so they are set even
            // when there is no current record.
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            VMAktivität lVMAktivität = (VMAktivität)mDecorator.AktuellerDatensatz;
            if (lVMAktivität == null)
                return;
            // Only these three kinds are handled; any other kind leaves the section visibility as
            // set in the designer. With an empty data source there is no current record, so the
            // sections are left as they are and the no-data handling follows.
            switch (lVMAktivität.LiefereAktivität().AktivitätstypKlassifizierung.Wert)
            {
                // A task shows its dates, status, progress and reminder section together with the
                // Outlook section.
                case AktivitätstypKlassifizierung.Entität.Aufgabe:
                    mDecorator.SetzeSectionSichtbar(GruppenKopfAufgabe.Name, true);
                    mDecorator.SetzeSectionSichtbar(GruppenKopfNotiz.Name, false);
                    mDecorator.SetzeSectionSichtbar(GruppenKopfTermin.Name, false);
                    mDecorator.SetzeSectionSichtbar(GruppenKopfOutlook.Name, true);
                    break;
                // A note shows only its date and hides the Outlook section.
                case AktivitätstypKlassifizierung.Entität.Notiz:
                    mDecorator.SetzeSectionSichtbar(GruppenKopfAufgabe.Name, false);
                    mDecorator.SetzeSectionSichtbar(GruppenKopfNotiz.Name, true);
                    mDecorator.SetzeSectionSichtbar(GruppenKopfTermin.Name, false);
                    mDecorator.SetzeSectionSichtbar(GruppenKopfOutlook.Name, false);
                    break;
                // An appointment shows begin, end, reminder, place and show-as, plus the Outlook
                // section. The general, text, additions and history sections are never toggled
                // here.
                case AktivitätstypKlassifizierung.Entität.Termin:
                    mDecorator.SetzeSectionSichtbar(GruppenKopfAufgabe.Name, false);
                    mDecorator.SetzeSectionSichtbar(GruppenKopfNotiz.Name, false);
                    mDecorator.SetzeSectionSichtbar(GruppenKopfTermin.Name, true);
                    mDecorator.SetzeSectionSichtbar(GruppenKopfOutlook.Name, true);
                    break;
            }


            // Picks the caption for the address field from the activity's links, then writes it
            // into mLabelOrganisationKontakt through the decorator.
            String lAdressenLabel = LiefereAdressenLabel(lVMAktivität);

            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelOrganisationKontakt.Name, lAdressenLabel);
        }

        /// <summary>
        /// Checks the organisation link first, so an activity linked to both an organisation and a
        /// contact is captioned as organisation. With neither link set, the generic address caption
        /// is returned.
        /// </summary>
        private static string LiefereAdressenLabel(VMAktivität pVMAktivität)
        {
            if (pVMAktivität._Aktivität.TOrganization != null)
            {
                return Strings.Organisation;
            }
            if (pVMAktivität._Aktivität.TContact != null)
            {
                return Strings.Kontakt;
            }
            return Strings.Adresse;
        }

        /// <summary>
        /// This format event and the four that follow have empty bodies; this report makes all of
        /// its layout decisions once, in ReportStart.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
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

        /// <summary>
        /// Passes the end-of-data flag through to the decorator, which handles record advancing.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // With no data the run is cancelled, so no empty document is produced.
            mDecorator.Report.Cancel();
        }

        #endregion

        #region Filterdialog

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // The activity ID is the only required criterion. Without it the user gets an info
            // message and the report is not run.
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.AktivitätObjektID))
            {
                Meldungen.ZeigeInfoMeldung(Strings.AktivitätSelektieren);
                return false;
            }
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Indexes the criteria directly, so it relies on the activity ID being present, as
            // PrüfeFilterkriterien checks. Access is decided by the read right of the logged-in
            // user's activity access controller for the loaded activity.
            int lAktivitätsID = pFilterkriterien[FilterkriteriumArt.AktivitätObjektID].Zahl;
            AktivitätRefactoring lAktivität = BcAktivität.Liefere(mDecorator.Kontext, lAktivitätsID);
            if (!Decorator.Kontext.AngemeldeterBenutzer.LiefereZugriffsController<IZugriffsControllerAktivitäten>(lAktivität).Lesen)
            {
                Meldungen.ZeigeInfoMeldung(Strings.ExKeinZugriffObjekt);
                return false;
            }
            return true;
        }
        #endregion

        #region Datenquelle

        public IList DatenQuelle
        {
            get
            {
                // Returns null when DataSource is not an IList.
                return DataSource as IList;
            }
            set
            {
                DataSource = value;
            }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            // Only a TTask is accepted; any other type, including an existing VMAktivität, throws.
            // The result is always a list of exactly one wrapped element.
            AktivitätRefactoring lElement = pElement as AktivitätRefactoring;
            if (lElement == null)
                throw new AllgemeineException(AllgemeineException.ExDetail.BerichtBasisDatenquelleFalsch, "Falscher Datentyp");

            List<VMAktivität> lListe = new List<VMAktivität>();
            lListe.Add(new VMAktivität(lElement));
            DataSource = lListe;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // The list is stored as given, without wrapping, so its elements must already be
            // VMAktivität for ReportStart's cast to succeed.
            DataSource = pElemente; // muss manuell gecastet werden
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Stores the criteria on the decorator, loads the activity by its ID and hands it to
            // the single-element overload, so the printed record matches the criteria.
            mDecorator.Filterkriterien = pFilterkriterien;
            var lID = mDecorator.Filterkriterien[FilterkriteriumArt.AktivitätObjektID].Zahl;
            AktivitätRefactoring lAktivität = BcAktivität.Liefere(mDecorator.Kontext, lID);
            SetzeDatenquelle(lAktivität);

        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Lists the object types from which this report may be opened: the activity itself,
            // its view model, an employee or an activity type.
            return pObjektTyp.Equals(typeof(AktivitätRefactoring)) || pObjektTyp.Equals(typeof(VMAktivität))||
                   pObjektTyp.Equals(typeof(TEmployee)) || pObjektTyp.Equals(typeof(Aktivitaetstyp));
        }

        public bool IstVorschauVerfügbar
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

        public Type DatenquelleTyp
        {
            // Matches the VMAktivität elements that the SetzeDatenquelle overloads build.
            get { return typeof(VMAktivität); }
        }

        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        #endregion

        #region Berichtsvorschau

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Empty criteria contain no preset activity ID, so the full dialog path is taken.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Assigned before the dialog is built, so the filter logic and the code below share
            // one criteria object.
            mDecorator.Filterkriterien = pFilterkriterien;

            using (FilterDialogB0021 lDlg = new FilterDialogB0021())
            {
                lDlg.Bericht = this;
                lDlg.Vorschaufenster = pVorschaufenster;

                IFilterControlsLogik lFilterControlsLogik =
                    new FilterControlsStandardLogik(mDecorator.Kontext, lDlg.FilterControls, mDecorator.Filterkriterien);
                lDlg.FilterControlsLogik = lFilterControlsLogik;

                // Loads employees of every status, sorted, as the choices for the
                // responsible-person combo box.
                List<TEmployee> lAlleMitarbeiter =
                    BcMitarbeiter.Liefere(mDecorator.Kontext, MitarbeiterStatus.Konstanten.Alle);
                lAlleMitarbeiter = BcMitarbeiter.Sortiere(lAlleMitarbeiter);
                mFilterControlZuständig =
                    (FilterControlComboBox)lFilterControlsLogik.LiefereFilterControl(
                        FilterkriteriumArt.KontaktObjektID);
                mFilterControlZuständig._Datenquelle = lAlleMitarbeiter;

                List<Aktivitaetstyp> lAlleAktivitätsTypen = BcAktivitätstyp.Liefere(mDecorator.Kontext, Konstanten.StammdatenStatus.Alle);
                lAlleAktivitätsTypen = BcAktivitätstyp.Sortiere(lAlleAktivitätsTypen);
                // A pseudo type with Konstanten.AlleUniqueidentifier is inserted at index 0 to
                // stand for "all types". The activity query receives its ID like any real type.
                var lAlle = new Aktivitaetstyp { AktivitaetstypID = Konstanten.AlleUniqueidentifier, Bezeichnung = Strings.ComboBoxAlle };
                lAlleAktivitätsTypen.Insert(0, lAlle);
                mFilterControlAktivitätstyp = (FilterControlComboBox)lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.AktivitätsTypObjektID);
                mFilterControlAktivitätstyp.ValueMember = "AktivitaetstypID";
                mFilterControlAktivitätstyp.DisplayMember = "Bezeichnung";
                mFilterControlAktivitätstyp._Datenquelle = lAlleAktivitätsTypen;

                mFilterControlAktivität =
                    (FilterControlComboBox)lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.AktivitätObjektID);
                // Allows an empty selection, which occurs when the query returns no activities.
                mFilterControlAktivität.ComboBox._ErlaubeNullWert = true;
                int? lID = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.AktivitätObjektID, (int?)null);

                #region Vorgabe Aktivität
                // Preset path: the responsible-person and type criteria are replaced by the
                // activity's own values, and the activity combo box holds only that activity. The
                // preview is then printed directly, without showing the dialog or wiring the
                // change handlers.
                if (lID != null)
                {
                    var lVorgabeAktivität = BcAktivität.Liefere(mDecorator.Kontext, lID.Value);

                    var lAktivitätstypVorgabe = lAlleAktivitätsTypen.FirstOrDefault(lAktivitätstyp => lAktivitätstyp.AktivitaetstypID == lVorgabeAktivität.Aktivitaetstyp.AktivitaetstypID);

                    // Each criterion is removed before being added again, so its key holds only
                    // the new value.
                    mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.KontaktObjektID);
                    mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.KontaktObjektID , new Filterkriterium(lVorgabeAktivität.Zuständig.ID));

                    
                    mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.AktivitätsTypObjektID);
                    mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.AktivitätsTypObjektID, new Filterkriterium(lAktivitätstypVorgabe.AktivitaetstypID));


                    var lVMAktivität = new VMAktivität(lVorgabeAktivität);
                    mFilterControlAktivität._Datenquelle = new List<VMAktivität> { lVMAktivität };
                    mFilterControlAktivität._Filterkriterium = new Filterkriterium((Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt)lVMAktivität);

                    lDlg.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
                    // Leaves before LadeDaten and ShowDialog; the using block still disposes the
                    // dialog.
                    return;

                }
                #endregion

                #region Config Filter?
                IDatenObjekt lDefaultBerarbeiter;
                // The default responsible person comes from a MitarbeiterObjektID criterion, which
                // is then removed, or otherwise from the logged-in user. It is stored under
                // KontaktObjektID, the key the activity query reads.
                if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.MitarbeiterObjektID))
                {
                    lDefaultBerarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext,
                        mDecorator.Filterkriterien[FilterkriteriumArt.MitarbeiterObjektID].Zahl);
                    mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.MitarbeiterObjektID);
                }
                else
                {
                    lDefaultBerarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext,
                        mDecorator.Kontext.AngemeldeterBenutzer.ID);
                }

                mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.KontaktObjektID);

                mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.KontaktObjektID,
                    new Filterkriterium(lDefaultBerarbeiter));

                mFilterControlZuständig._Filterkriterium =
                    mDecorator.Filterkriterien[FilterkriteriumArt.KontaktObjektID];

                // A preset type arrives as an Aktivitaetstyp object. The matching entry is
                // selected, and the criterion is replaced by its Guid, because
                // FülleAktivitätenFilterAb reads a Guid.
                if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.AktivitätsTypObjektID))
                {
                    var lAktivitätstyp = (mDecorator.Filterkriterien[FilterkriteriumArt.AktivitätsTypObjektID].ListenObjekt as Aktivitaetstyp);

                    mFilterControlAktivitätstyp.ComboBox.SelectedItem =
                        lAlleAktivitätsTypen.Where(
                            x => x.AktivitaetstypID == lAktivitätstyp.AktivitaetstypID).FirstOrDefault();

                    mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.AktivitätsTypObjektID);

                    mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.AktivitätsTypObjektID,
                        new Filterkriterium(lAktivitätstyp.AktivitaetstypID));
                }
                else
                {
                    // bei Change Aktivitätstype werden geladen alle Aktivitäten beim erste mal
                    mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.AktivitätsTypObjektID);

                    // Without a preset type, the "all" entry becomes both the criterion and the
                    // selection, so the first fill lists activities of every type.
                    mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.AktivitätsTypObjektID, new Filterkriterium(lAlle.AktivitaetstypID));
                    mFilterControlAktivitätstyp.ComboBox.SelectedItem = lAlle;
                }

                mFilterControlAktivität =
                    (FilterControlComboBox)
                        lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.AktivitätObjektID);

                #endregion

                // Initial fill runs with the shared criteria and clears any activity ID in them.
                FülleAktivitätenFilterAb(mDecorator.Filterkriterien);

                // The handlers are attached after the selections above, so those settings do not
                // trigger a reload.
                mFilterControlZuständig.WertHatGeändert += Aktivitätsfilter_WertHatGeändert;
                mFilterControlAktivitätstyp.WertHatGeändert += Aktivitätsfilter_WertHatGeändert;
               
                // Loads the dialog data, then shows it modally; the dialog is disposed when it
                // closes.
                lDlg.LadeDaten();
                lDlg.ShowDialog();
            }
        }

        private void Aktivitätsfilter_WertHatGeändert(FilterControlBasis pQuelle, FilterControlBasis.WertHatGeändertEventArgs pArgumente)
        {
            // Builds fresh criteria from the two current combo values, leaving the decorator's
            // criteria untouched.
            Filterkriterien lAktivitätsFilter = new Filterkriterien();
            lAktivitätsFilter.FügeHinzu(FilterkriteriumArt.KontaktObjektID, mFilterControlZuständig._Filterkriterium);
            lAktivitätsFilter.FügeHinzu(FilterkriteriumArt.AktivitätsTypObjektID, (Guid)mFilterControlAktivitätstyp.ComboBox.Value);
            FülleAktivitätenFilterAb(lAktivitätsFilter);
        }

        private static IEnumerable<AktivitätRefactoring> SortiereAktivitäten(IEnumerable<AktivitätRefactoring> pAktivitäten)
        {
            return pAktivitäten.OrderBy(lAktivität => lAktivität.DtCreation)
                           .ThenBy(lAktivität => lAktivität.DtDueDate)
                           .ThenBy(lAktivität => lAktivität.DtStart)
                           .ThenBy(lAktivität => lAktivität.DtEnd)
                           .ThenBy(lAktivität => lAktivität.StrSubject);
        }

        private void FülleAktivitätenFilterAb(Filterkriterien pFilterkriterien)
        {
            int? lZuständigfilter = pFilterkriterien.LiefereWert(FilterkriteriumArt.KontaktObjektID, (int?) null);
            Guid? lAktivitätsTypenFilter = pFilterkriterien.LiefereWert(FilterkriteriumArt.AktivitätsTypObjektID, (Guid?) null);

            // Both the responsible-person and type values are needed; if either is missing, the
            // activity list keeps its previous content.
            if (lZuständigfilter == null) return;
            if (lAktivitätsTypenFilter == null) return;

            // Removes any activity ID from the passed criteria, so the query is not narrowed to
            // one activity. This changes the caller's collection.
            pFilterkriterien.Entferne(FilterkriteriumArt.AktivitätObjektID);
            var lAlleAktivität = BcAktivität.Sortiere(BcAktivität.Liefere(mDecorator.Kontext, pFilterkriterien, IncludeTabelle.ALLE));
            

            mFilterControlAktivität._Datenquelle = lAlleAktivität;
            // Preselects the first activity in sorted order. With an empty result, the criterion
            // is built from null.
            mFilterControlAktivität._Filterkriterium = new Filterkriterium((Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt)lAlleAktivität.FirstOrDefault());
        }
        #endregion

        #region MDI-Steuerung

        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                // The report is offered only for the TS_Portal and TS_Individuell product
                // variants.
                return (mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.Konstanten.TS_Portal
                            || mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.Konstanten.TS_Individuell);
            }
        }

        public bool HatBenutzerGenügendRechte
        {
            get { return true; } // spezielle Rechteprüfung nicht notwendig
        }

        public BerichtTyp Typ
        {
            // Marks this as a standard, not an individual, report, consistent with IstIndividuell.
            get { return new BerichtTyp(BerichtTyp.Konstanten.StandardBericht); }
        }

        public bool IstIndividuell
        {
            get { return (false); }
        }

        #endregion
        #region IBericht Member

        /// <summary>
        /// Both explicit IBericht.Run members forward to SectionReport.Run, so callers holding only
        /// the interface can start the report.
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
    }
}
