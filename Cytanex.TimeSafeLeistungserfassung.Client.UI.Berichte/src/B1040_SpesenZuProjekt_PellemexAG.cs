namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Properties;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
    using GrapeCity.ActiveReports.SectionReportModel;

    /// <summary>
    /// The sample report definition with the name <see cref="B1040_SpesenZuProjekt_PellemexAG"/>.
    /// </summary>
    public class B1040_SpesenZuProjekt_PellemexAG : B0005_SpesenZuProjekt
    {
        #region Eigenschaften

        /// <summary>
        /// Macht Aussage, ob der Bericht individuell erstellt wurde.
        /// </summary>
        /// <value>Ja-/Nein-Angabe.</value>
        public override bool IstIndividuell
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region Implementation of <see cref="IBericht"/>

        /// <summary>
        /// Initialisiert eine neue Instanz von <see cref="B1040_SpesenZuProjekt_PellemexAG"/>.
        /// </summary>
        public override void Initialisiere()
        {
            // Both the report definition and the global context are required before the decorator
            // is initialized; missing either stops initialization with an exception.
            if (mDecorator.Berichtsdefinition == null)
            {
                throw new System.Exception("Es ist keine Berichtsdefinition zugewiesen worden!");
            }

            if (mDecorator.Kontext == null)
            {
                throw new System.Exception("Es sind keine globalen Daten zugewiesen worden!");
            }

            // Initialization is delegated with the base type B0005_SpesenZuProjekt, so this report
            // is set up from the base report's definition.
            mDecorator.Initialisiere(this, typeof(B0005_SpesenZuProjekt));
        }

        /// <summary>
        /// Überschreibt standardmäßige Filterprüfung.
        /// </summary>
        /// <param name="pFilterkriterien">Definierte Filterkriterien, die für den Bericht gelten sollen.</param>
        /// <returns><c>true</c>, wenn Bericht erfolgreich betretbar; andernfalls <c>false</c>.</returns>
        public override bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Niemals Ausstieg an dieser Stelle vorbereiten!

            return true;
        }

        /// <summary>
        /// Erstellt und setzt die (Sub-)Datenquelle anhand der übergebenen Filter.
        /// </summary>
        /// <param name="pFilterkriterien">Definierte Filterkriterien, die für den Bericht gelten sollen.</param>
        public override void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            this.mDecorator.Filterkriterien = pFilterkriterien;

            // Projects are loaded together with their customer table, matching the filter criteria
            // just stored on the decorator.
            var projekte = BcProjekt.Liefere(this.Decorator.Kontext, pFilterkriterien, IncludeTabelle.Kunde);

            this.SetzeDatenquelle(projekte);
        }

        /// <summary>
        /// Zeigt den Bericht im dafür vorgesehenen Vorschaufenster an.
        /// <para />
        /// Überschreibung, wenn die Filter NICHT mitgegeben werden sollen. (Schnellauswertungen)
        /// </summary>
        /// <param name="pVorschaufenster">Übergibt die gewünschte Vorschau, in welcher der Bericht angezeigt werden soll.</param>
        public override void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // The quick-view entry point starts from an empty criteria set, so only the month and
            // personnel defaults added in the overload apply.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht im dafür vorgesehenen Vorschaufenster an.
        /// <para />
        /// Überschreibung, wenn die Filter mitgegeben werden sollen. (Buchungen erfassen, etc.)
        /// </summary>
        /// <param name="pVorschaufenster">Übergibt die gewünschte Vorschau, in welcher der Bericht angezeigt werden soll.</param>
        /// <param name="pFilterkriterien">Übergibt Daten für die Gültigkeit der Selektion.</param>
        public override void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            this.mDecorator.Filterkriterien = pFilterkriterien;

            // The month criterion is seeded with today's date before the dialog opens, so the
            // period defaults to the current month; any month already present in the passed
            // criteria is handed to FügeHinzu, which decides whether it is replaced.
            this.mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Monat, new Filterkriterium(DateTime.Today));
            // Personnel selection is seeded with 0 together with the month, before the filter
            // logic below is built on the same criteria object.
            this.mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.PersonalSelektion, new Filterkriterium(0));

            using (FilterDialogBasis dlg = new FilterDialogB1040())
            {
                dlg.Bericht = this;
                dlg.Vorschaufenster = pVorschaufenster;

                IFilterControlsLogik filterLogik = new FilterControlsStandardLogik(
                    mDecorator.Kontext,
                    dlg.FilterControls,
                    mDecorator.Filterkriterien);

                dlg.FilterControlsLogik = filterLogik;

                Filterkriterien kriterienProjekte = new Filterkriterien();
                // Only active projects are offered in the dialog; this list is separate from the
                // report data source, which SetzeDatenquelle loads from the user's criteria.
                kriterienProjekte.FügeHinzu(FilterkriteriumArt.Nur_Aktive_Projekte, new Filterkriterium(true));

                List<TProject> projekte = BcProjekt.Liefere(this.mDecorator.Kontext, kriterienProjekte, IncludeTabelle.Kunde);
                // The "all" entry is inserted at index 0 with Konstanten.AlleID, so it heads the
                // list; ReportStart maps that ID back to the "all" caption instead of loading a
                // project.
                projekte.Insert(0, new TProject(Strings.ComboBoxAlle, Konstanten.AlleID));

                // The cast assumes the control registered for ProjektID is a
                // FilterControlComboBox; any other control type throws InvalidCastException here.
                FilterControlComboBox projekteCBox = (FilterControlComboBox)filterLogik.LiefereFilterControl(FilterkriteriumArt.ProjektID);

                // The data source must be assigned before LadeDaten, otherwise the combo box is
                // loaded without the project list.
                projekteCBox._Datenquelle = projekte;

                dlg.LadeDaten();

                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Prüft Berechtigung.
        /// </summary>
        /// <param name="pFilterkriterien">Aktuelle Filterkriterien.</param>
        /// <returns>Sofern Benutzer Berechtigung hat - <c>true</c>; andernfalls <c>false</c>.</returns>
        public override bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // PrüfeFilterkriterien in this class always returns true, so the permission decision
            // rests entirely on the rights checked inside this branch.
            if (this.PrüfeFilterkriterien(pFilterkriterien))
            {
                var berVorschläge = this.Decorator.Kontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Vorschlag];
                var berVorschläge_fremde = this.Decorator.Kontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.fremde_Vorschläge];
                var berVorschläge_Sperren = this.Decorator.Kontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Vorschläge_Sperren];

                // Any one of these rights is enough: write access to proposals, any access to
                // other users' proposals, or read access to proposal locking. Only if none applies
                // is the project-level check below used.
                if (berVorschläge.Recht == BerechtigungsAdapter.Zugriffsrecht.Schreiben ||
                    berVorschläge_fremde.Recht != BerechtigungsAdapter.Zugriffsrecht.Keine ||
                    berVorschläge_Sperren.Recht == BerechtigungsAdapter.Zugriffsrecht.Lesen)
                {
                    return true;
                }
                else
                {
                    return BerichtDecorator.PrüfeBerechtigungProjektLeistungen(this.Decorator.Kontext, pFilterkriterien);
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Bietet dem Code-Behind des Berichtes eine Möglichkeit, auf Berichtsereignisse zu reagieren <b>VOR</b> der Anzeige vom Bericht am Bildschirm.
        /// </summary>
        /// <param name="rpt">Repräsentiert den Bericht, der gerade gestartet wird.</param>
        public override void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // The current record is cleared at every report start so a rerun does not carry data
            // over from the previous run.
            this.mAktuellerDatensatz = null;

            // Unterbericht: die Spesen nach Kunde und Projekt gruppiert; lädt seine Zeilen aus den Filterkriterien.
            mSubReportControl.ReportName = typeof(B1040_01_SpesenGruppiertNachKundeProjekt).Name;
            mDecorator.ErzeugeUnterbericht(mSubReportControl)?.SetzeDatenquelle(mDecorator.Filterkriterien);

            // All header text boxes are emptied first; the following steps fill only the fields
            // they know, so any other box stays blank. The header fields stand in the report header
            // (BerichtKopf) of B0005's layout, with which this report runs (Initialisiere).
            this.mDecorator.SetzeTextBoxenText(this.BerichtKopf.Name, string.Empty);

            // LOGO

            this.mDecorator.SetzeBild(
                this.BerichtKopf.Name,
                mKundenlogo.Name,
                this.mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);

            this.mDecorator.SetzeControlText(
                this.SeitenFuss.Name,
                mLabelFuss.Name,
                BerichtDecorator.BildeBerichtFussText(this.mDecorator.Kontext));

            #region Projekt-1

            // PROJEKT

            var projektsel = this.mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.ProjektID, (int?)null);

            // A missing project filter and the AlleID entry from the combo box both mean "all
            // projects" and show the same caption.
            if (!projektsel.HasValue || (projektsel.HasValue && projektsel.Value == Konstanten.AlleID))
            {
                // Es wurden alle Projekte ausgewählt

                this.mDecorator.SetzeControlText(
                    this.BerichtKopf.Name,
                    mTextBoxProjekt.Name,
                    Strings.ComboBoxAlle);
            }
            else
            {
                // Es wurde ein konkretes Projekt gewählt

                TProject projekt = BcProjekt.Liefere(this.mDecorator.Kontext, projektsel.Value);

                this.mDecorator.SetzeControlText(
                    this.BerichtKopf.Name,
                    mTextBoxProjekt.Name,
                    projekt.NameMitProjektNummer);
            }

            #endregion

            #region Mitarbeiter-Name

            // MITARBEITER

            // Kommt die ID, dann wird der Name direkt geholt

            var mitarbeiter = this.mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.MitarbeiterID, (int?)null);

            // Without an employee ID the header shows "all".
            if (mitarbeiter.HasValue)
            {
                var ma = BcMitarbeiter.Liefere(this.mDecorator.Kontext, mitarbeiter.Value);

                // An ID that no longer resolves to an employee prints "-" rather than failing.
                if (ma == null)
                {
                    this.mDecorator.SetzeControlText(
                        this.BerichtKopf.Name,
                        mTextBoxMitarbeiter.Name,
                        "-");
                }
                else
                {
                    this.mDecorator.SetzeControlText(
                        this.BerichtKopf.Name,
                        mTextBoxMitarbeiter.Name,
                        ma.GanzerName);
                }
            }
            else
            {
                this.mDecorator.SetzeControlText(
                    this.BerichtKopf.Name,
                    mTextBoxMitarbeiter.Name,
                    Strings.ComboBoxAlle);
            }

            #endregion

            #region Verrechnungsstatus

            // A missing billing status defaults to 0, which is cast directly to
            // Verrechnungsstatus.Konstanten without range checking.
            var verrechnungsstatusID = (Verrechnungsstatus.Konstanten)(this.mDecorator.Filterkriterien.LiefereWert(
                FilterkriteriumArt.ProjektleistungsStatus,
                0));

            Verrechnungsstatus verrechnungsstatus = new Verrechnungsstatus(verrechnungsstatusID);

            this.mDecorator.SetzeControlText(
                this.BerichtKopf.Name,
                mTextBoxVerrechnungsstatus.Name,
                verrechnungsstatus.Bezeichnung);

            #endregion

            #region Zeitraum

            // ZEITRAUM

            this.mDecorator.SetzeControlText(
                this.BerichtKopf.Name,
                mTextBoxZeitraum.Name,
                this.mDecorator.Filterkriterien.BildeZeitraumText(" - "));

            #endregion
        }

        #endregion
    }
}
