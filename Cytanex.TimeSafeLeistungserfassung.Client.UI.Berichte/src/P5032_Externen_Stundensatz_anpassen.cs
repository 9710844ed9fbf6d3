/*
 * Lets a user overwrite the stored hourly rate on one employee's billed work time entries within a
 * date range, using a rate typed into the dialog. The host calls ErzeugeDecorator, then
 * Initialisiere, which only checks that a decorator exists, and then ZeigeAnMitFilter.
 * ZeigeAnMitFilter seeds the date criteria, wires the standard filter-control logic, calls
 * LadeDaten and shows the form modally. Clicking the execute button copies the control values into
 * the decorator's criteria and validates them. PasseExternenStundensatzAn then loads the matching
 * entries, groups them by project, updates those whose project and project team carry no rate of
 * their own, and saves once. Most IBericht members for data sources, running, preview and Excel
 * throw NotSupportedException or return fixed values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Dialog zum Anpassen des externen Stundensatzes eines Mitarbeiters.
    /// </summary>
    public class P5032_Externen_Stundensatz_anpassen : FilterDialogBasis, IBericht
    {
        #region Member

        /// <summary>
        /// Der Berichtsdecorator, der Daten für den Bericht bekommt.
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// Wird für das Verwalten der Ressourcen benötigt.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Optional from-date control bound to the DatumVon criterion; left empty, the range has no
        /// lower bound.
        /// </summary>
        private FilterControlDatum mFilterDatumVon;

        /// <summary>
        /// Optional to-date control bound to DatumBis; left empty, the range has no upper bound.
        /// </summary>
        private FilterControlDatum mFilterDatumBis;

        /// <summary>
        /// The only visible footer button, since InitializeComponent hides the preview, print and
        /// close buttons; its Click runs the whole update.
        /// </summary>
        private UltraButton mButtonAusführen;

        /// <summary>
        /// Employee combo without an "all" option; PrüfeFilterkriterien rejects the input when no
        /// Mitarbeiter criterion results from it.
        /// </summary>
        private FilterControlComboBox mFilterControlMitarbeiter;
        /// <summary>
        /// Combo for the MitarbeiterStatus criterion, offering an "all" entry.
        /// </summary>
        private FilterControlComboBox mFilterControlMitarbeiterStatus;
        /// <summary>
        /// Free-text rate field; its string is parsed to a decimal only in
        /// LiefereStundensatzAusFilterkriterien.
        /// </summary>
        private FilterControlTextBox mFilterControlStundensatz;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Builds only the controls; mDecorator stays null until ErzeugeDecorator, so members that
        /// dereference it throw NullReferenceException before that call.
        /// </summary>
        public P5032_Externen_Stundensatz_anpassen()
        {
            InitializeComponent();
        }

        #endregion

        #region Öffentliche Eigenschaften

        /// <summary>
        /// Die Datenquelle des Berichts.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            // Both accessors throw, so hosts must not get or set a list data source on this
            // dialog.
            get { throw new System.NotSupportedException(); }
            set { throw new System.NotSupportedException(); }
        }

        /// <summary>
        /// Der Berichtsdecorator, der Daten für den Bericht bekommt.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Returns false, consistent with ExportiereInExcel, which throws.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return (false); }
        }

        public void ExportiereInExcel()
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Überprüft, ob der Benutzer genügend Rechte hat, um 
        /// diesen Bericht zu starten.
        /// </summary>
        /// <returns>
        /// Liefert <c>true</c>, wenn genügend Rechte vorhanden sind, sonst <c>false</c>.
        /// </returns>
        public bool HatBenutzerGenügendRechte
        {
            // Reads the ÄndernAnstellung flag from the logged-in user's employee access rights in
            // the decorator's context, so it needs ErzeugeDecorator to have run first.
            get { return (mDecorator.Kontext.AngemeldeterBenutzer.ZugriffMitarbeiter.ÄndernAnstellung); }
        }

        /// <summary>
        /// Erzeugt und liefert einen Berichtsdecorator.
        /// </summary>
        /// <param name="pKontext">
        /// Der Kontext
        /// </param>
        /// <param name="pBerichtsDefinition">
        /// Eine Berichtsdefinition
        /// </param>
        /// <returns>
        /// Der erzeugte Berichtsdecorator
        /// </returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Replaces any earlier decorator; every later member, including the click handler,
            // reads this one instance.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return (mDecorator);
        }

        /// <summary>
        /// Initialisiert einen Bericht.
        /// </summary>
        public void Initialisiere()
        {
            // Only a guard: nothing else is prepared here, the real setup happens in
            // ZeigeAnMitFilter.
            if (mDecorator == null)
            {
                throw (new Exception("Es wurde kein Berichtsdecorator erzeugt!"));
            }
        }

        /// <summary>
        /// Prüft, ob dieser Bericht für den übergebenen Objekttyp aufgerufen werden kann.
        /// </summary>
        /// <returns>
        /// Liefert <c>true</c>, wenn für den als Parameter übergebenen Typ die
        /// Datenquelle passt, sonst <c>false</c>, wenn der Typ nicht passt.
        /// </returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // True for TEmployee and any subtype of it, false for other types such as TProject.
            return typeof(TEmployee).IsAssignableFrom(pObjektTyp);
        }

        /// <summary>
        /// Liefert <c>true</c>, wenn dieser Bericht für die aktuelle
        /// Programmvariante verfügbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return (true); }
        }

        /// <summary>
        /// Liefert <c>true</c>, wenn der Bericht als Hauptbericht verwendet werden soll.
        /// </summary>
        public bool IstHauptbericht
        {
            get { return (true); }
        }

        public bool IstIndividuell
        {
            get { return (true); }
        }

        /// <summary>
        /// Liefert <c>true</c>, wenn für diesen Bericht eine Vorschau verfügbar ist.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return (false); }
        }

        public bool LayoutImportExportMöglich
        {
            get { return (false); }
        }

        /// <summary>
        /// Soll den Datenquellentyp liefern.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                // The objects this dialog changes are TTimeService entries; DatenquelleTypBasis
                // returns the same type.
                return typeof(TTimeService);
            }
        }

        /// <summary>
        /// Soll den Typ der Datenquelle für Einzelaufrufe liefern.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return (DatenquelleTyp); }
        }

        /// <summary>
        /// Prüft, ob der Benutzer genügend Berechtigung für die Eingaben hat.
        /// </summary>
        /// <returns>
        /// Liefert immer <c>true</c>.
        /// </returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Prüft die Eingaben in den entsprechenden Kriterien.
        /// </summary>
        /// <returns>
        /// Liefert <c>true</c>, wenn die eingegebenen Kriterien korrekt
        /// sind, sonst <c>false</c>.
        /// </returns>
        public bool PrüfeFilterkriterien(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            // Only the presence of the key is checked here; PasseExternenStundensatzAn later reads
            // its value as an int and relies on it being set.
            bool mitarbeiterGesetzt = pFilterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter);
            if (!mitarbeiterGesetzt)
            {
                Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung("Der Mitarbeiter muss ausgewählt sein!");
                return false;
            }

            // Empty date fields become null, and a lifted comparison with null is false, so any
            // range with a missing bound passes the date checks.
            DateTime? datumVon = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumVon, (DateTime?) null);
            DateTime? datumBis = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, (DateTime?)null);

            // Example: from 10.03. and to 01.03. makes datumVon greater than datumBis, so the
            // message is shown and false is returned.
            if (datumVon > datumBis)
            {
                Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung("Das Von-Datum darf nicht nach dem Bis-Datum liegen!");
                return false;
            }
            else if (datumBis < datumVon)
            {
                Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung("Das Bis-Datum darf nicht vor dem Von-Datum liegen!");
                return false;
            }

            // Checked last, so a missing employee or an inverted range is reported before a bad
            // rate.
            decimal? stundensatz = LiefereStundensatzAusFilterkriterien(pFilterkriterien);
            if (stundensatz == null)
            {
                Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung("Bitte geben Sie einen gültigen Wert für den Stundensatz ein!");
                return false;
            }

            return true;
        }

        private decimal? LiefereStundensatzAusFilterkriterien(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            // The raw text of the Stundensatz criterion, or null when that key is absent.
            string stundensatzString = pFilterkriterien.LiefereWert(FilterkriteriumArt.Stundensatz, (string)null);
            decimal stundensatz;
            // decimal.TryParse uses the current culture and returns false for null or non-numeric
            // text, e.g. "abc" gives null while "120" gives 120; zero and negative values parse
            // and are passed on.
            if (decimal.TryParse(stundensatzString, out stundensatz))
            {
                return stundensatz;
            }
            return null;
        }

        /// <summary>
        /// Empty on purpose of the interface contract: the dialog keeps no state that would need
        /// resetting.
        /// </summary>
        public void ReInitialisiere()
        {
        }

        /// <summary>
        /// Both Run overloads throw; the work is started only by the execute button.
        /// </summary>
        public void Run()
        {
            throw new System.NotSupportedException();
        }

        public void Run(bool syncDocument)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Setzt die Datenquelle des Berichts.
        /// </summary>
        /// <typeparam name="T">Der Typ der Datenquelle</typeparam>
        /// <param name="pElement">Das Element der Datenquelle</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Setzt die Filterkriterien des Berichts.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        public void SetzeDatenquelle(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Setzt die Datenquelle des Berichtes.
        /// </summary>
        /// <typeparam name="T">Der Typ der Datenquelle</typeparam>
        /// <param name="pElemente">Die Liste der Datenquellen.</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Liefert ein großes Bild für den Bericht.
        /// </summary>
        public System.Drawing.Bitmap SymbolGross
        {
            get { return (Resources.plugins_32); }
        }

        /// <summary>
        /// Liefert ein kleines Bild für den Bericht.
        /// </summary>
        public System.Drawing.Bitmap SymbolKlein
        {
            get { return (Resources.plugins_16); }
        }

        /// <summary>
        /// Liefert das Objekt des Berichtstyps, der diesen Bericht definiert.
        /// </summary>
        public BerichtTyp Typ
        {
            // A new BerichtTyp instance is created on every read.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Sonderbericht_Mitarbeiter); }
        }

        /// <summary>
        /// Zeigt den Bericht an.
        /// </summary>
        /// <param name="pVorschaufenster">Der Parameter wird hier nicht benötigt.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The passed criteria become the decorator's criteria; the date defaults are added to
            // that same object right after.
            mDecorator.Filterkriterien = pFilterkriterien;
            // Defaults the range to the current month so far, e.g. on 17 May the range is 1 May to
            // 17 May.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(DateTimeExtensions.ErsterTagDesMonats(DateTime.Today)));
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(DateTime.Today));

            // The logic links the dialog's filter controls to the decorator's criteria; it must be
            // assigned before ShowDialog because the click handler calls
            // FilterControlsLogik.LiefereFilterkriterien.
            IFilterControlsLogik filterControlLogik = new FilterControlsStandardLogik(mDecorator.Kontext, this.FilterControls, mDecorator.Filterkriterien);
            this.FilterControlsLogik = filterControlLogik;

            LadeDaten();

            // Blocks until the user closes the dialog; each click on the execute button inside it
            // runs one update.
            ShowDialog();
        }

        /// <summary>
        /// Starts from an empty criteria list, so only the date defaults are preset.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        #endregion

        private void mButtonAusführen_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the cursor on every exit, including the early return
                // after failed validation and any exception.
                Cursor = Cursors.WaitCursor;
                // Rebuilds the criteria from the controls on each click, replacing the defaults;
                // PasseExternenStundensatzAn reads only mDecorator.Filterkriterien, so this has to
                // come first.
                mDecorator.Filterkriterien = FilterControlsLogik.LiefereFilterkriterien();

                if (!this.PrüfeFilterkriterien(mDecorator.Filterkriterien))
                {
                    return;
                }

                this.PasseExternenStundensatzAn();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        public void PasseExternenStundensatzAn()
        {
            // Both Value reads rely on PrüfeFilterkriterien having passed; calling this method
            // with unvalidated criteria throws InvalidOperationException when the rate or employee
            // is missing.
            decimal stundensatzNeu = this.LiefereStundensatzAusFilterkriterien(mDecorator.Filterkriterien).Value;
            int mitarbeiterId = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Mitarbeiter, (int?)null).Value;
            TEmployee mitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, mitarbeiterId);

            //Prüfen, ob Mitarbeiter-Flag "Stundensatz immer verwenden" gesetzt ist. Wenn nicht -> messagebox "Flag ist nicht gesetzt", return
            if (!mitarbeiter.BUseHourlyRateAlways)
            {
                Meldungen.ZeigeInfoMeldung("Beim entsprechenden Mitarbeiter ist die Option 'Stundensatz immer verwenden' nicht angewählt.");
                return;
            }

            // Narrows the query to the selected employee, the optional dates and billed work
            // entries only.
            Filterkriterien fkZeitleistung = ErstelleFilterkriterienFürZeitleistungen();

            //Zeiteinträge aus Datenbank ziehen
            List<TTimeService> zeitleistungen = BcZeiteintrag.Liefere(mDecorator.Kontext, fkZeitleistung);

            // With no matching entries nothing is changed and Speichere is not called.
            if (!zeitleistungen.Any())
            {
                Meldungen.ZeigeInfoMeldung("Keine Zeiteinträge im Zeitraum für den entsprechenden Mitarbeiter gefunden.");
                return;
            }

            //gruppieren nach projekt
            var groupProjektMitarbeiter = zeitleistungen.GroupBy(x => x.TProject);
            // One group per TProject key, so a project's entries are either all updated or all
            // left as they are.
            foreach (var projGroup in groupProjektMitarbeiter)
            {
                TProject proj = projGroup.Key;
                // Entries on cancelled projects keep their old rate.
                if (proj.Status.ID == (int)ProjektStatus.Konstanten.Storniert)
                {
                    continue;
                }

                //überprüfen, ob Stundensatz im Projekt hinterlegt ist -> wenn ja continue
                if (proj.DecHourlyRate != null)
                {
                    continue;
                }

                //überprüfen, ob Stundensatz im Projektteam hinterlegt ist -> wenn ja continue
                TProjectTeam projektTeam = BcProjektTeam.LiefereEintrag(proj.ProjektTeam, mitarbeiter);
                // A null team entry means the employee has no team-level rate, so the project's
                // entries are updated. Example: project A with a rate of 150 is skipped, project B
                // whose team entry has 130 is skipped, project C with neither gets the new rate on
                // each entry.
                if (projektTeam != null)
                    if (projektTeam.DecHourlyRate != null)
                        continue;

                //jeden Zeiteintrag im Stundensatz ändern
                foreach (TTimeService zeitleistung in projGroup)
                {
                    // Only the rate and the two change flags are set on the entry; all its other
                    // values stay as loaded.
                    zeitleistung.StundensatzDB = stundensatzNeu;
                    zeitleistung._ÄnderungDurchSystemVerursacht = true;
                    zeitleistung._ÄnderungDurchAnderesObjektVerursacht = true;
                }
            }

            // A single save after the loop covers every changed entry; it also runs when every
            // group was skipped, and the success message then follows although no rate changed.
            mDecorator.Kontext.Speicher.Speichere(true);

            Meldungen.ZeigeInfoMeldung("Externen Stundensatz erfolgreich angepasst.");
        }

        public Filterkriterien ErstelleFilterkriterienFürZeitleistungen()
        {
            // Starts from an empty list and copies over only the employee and whichever date
            // criteria exist, so other criteria from the dialog, such as MitarbeiterStatus, are
            // not passed to the time entry query.
            Filterkriterien filter = Filterkriterien.LeereListe;
            filter.FügeHinzu(this.mDecorator.Filterkriterien.LiefereFilterkriterien(FilterkriteriumArt.Mitarbeiter));
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.DatumVon))
            {
                filter.FügeHinzu(this.mDecorator.Filterkriterien.LiefereFilterkriterien(FilterkriteriumArt.DatumVon));
            }

            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.DatumBis))
            {
                filter.FügeHinzu(this.mDecorator.Filterkriterien.LiefereFilterkriterien(FilterkriteriumArt.DatumBis));
            }
            // Fixed restrictions: only entries with billing status Verrechnet and payment kind
            // Work are loaded, so unbilled or other payment kinds are never changed.
            filter.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, (int)Verrechnungsstatus.Konstanten.Verrechnet);
            filter.FügeHinzu(FilterkriteriumArt.Bezahlung, (int)emServicePayment.Work);

            return filter;
        }

        /// <summary>
        /// Bereinigt alle benutzten Ressourcen.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c>, wenn verwaltete Ressourcen gelöscht werden sollen, 
        /// andernfalls <c>false</c>.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only during an explicit Dispose call and only if it was
            // created; the base class then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.mFilterDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mButtonAusführen = new Infragistics.Win.Misc.UltraButton();
            this.mFilterControlMitarbeiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlMitarbeiterStatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlStundensatz = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
            this.mGroupBoxFuss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).BeginInit();
            this.mGroupBoxKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).BeginInit();
            this.mGroupBoxKriterien.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGroupBoxFuss
            // 
            this.mGroupBoxFuss.Controls.Add(this.mButtonAusführen);
            this.mGroupBoxFuss.Location = new System.Drawing.Point(0, 331);
            this.mGroupBoxFuss.Size = new System.Drawing.Size(335, 58);
            this.mGroupBoxFuss.Controls.SetChildIndex(this.mButtonVorschau, 0);
            this.mGroupBoxFuss.Controls.SetChildIndex(this.mButtonSchliessen, 0);
            this.mGroupBoxFuss.Controls.SetChildIndex(this.mButtonDrucken, 0);
            this.mGroupBoxFuss.Controls.SetChildIndex(this.mButtonAusführen, 0);
            // 
            // mGroupBoxKopf
            // 
            this.mGroupBoxKopf.Size = new System.Drawing.Size(335, 76);
            // 
            // mButtonSchliessen
            // 
            this.mButtonSchliessen.Location = new System.Drawing.Point(128, 22);
            this.toolTip1.SetToolTip(this.mButtonSchliessen, "Dialog schliessen");
            this.mButtonSchliessen.Visible = false;
            // 
            // mButtonVorschau
            // 
            this.mButtonVorschau.Location = new System.Drawing.Point(166, 9);
            this.toolTip1.SetToolTip(this.mButtonVorschau, "Druckvorschau anzeigen");
            this.mButtonVorschau.Visible = false;
            // 
            // mButtonDrucken
            // 
            this.mButtonDrucken.Location = new System.Drawing.Point(124, 9);
            this.toolTip1.SetToolTip(this.mButtonDrucken, "Bericht drucken");
            this.mButtonDrucken.Visible = false;
            // 
            // mLabelUntertitel
            // 
            this.mLabelUntertitel.Size = new System.Drawing.Size(273, 28);
            // 
            // mLabelTitel
            // 
            this.mLabelTitel.Size = new System.Drawing.Size(294, 23);
            this.mLabelTitel.Text = "Externen Stundensatz anpassen";
            // 
            // mGroupBoxKriterien
            // 
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlStundensatz);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiter);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiterStatus);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterDatumVon);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterDatumBis);
            this.mGroupBoxKriterien.Size = new System.Drawing.Size(335, 255);
            // 
            // mFilterDatumVon
            // 
            this.mFilterDatumVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumVon;
            this.mFilterDatumVon._LabelText = "Von:";
            this.mFilterDatumVon._Optional = true;
            this.mFilterDatumVon._Schreibgeschützt = false;
            this.mFilterDatumVon._ToolTipText = "";
            this.mFilterDatumVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterDatumVon.Location = new System.Drawing.Point(33, 135);
            this.mFilterDatumVon.Name = "mFilterDatumVon";
            this.mFilterDatumVon.Size = new System.Drawing.Size(119, 43);
            this.mFilterDatumVon.TabIndex = 0;
            // 
            // mFilterDatumBis
            // 
            this.mFilterDatumBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumBis;
            this.mFilterDatumBis._LabelText = "Bis:";
            this.mFilterDatumBis._Optional = true;
            this.mFilterDatumBis._Schreibgeschützt = false;
            this.mFilterDatumBis._ToolTipText = "";
            this.mFilterDatumBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterDatumBis.Location = new System.Drawing.Point(188, 135);
            this.mFilterDatumBis.Name = "mFilterDatumBis";
            this.mFilterDatumBis.Size = new System.Drawing.Size(118, 43);
            this.mFilterDatumBis.TabIndex = 1;
            // 
            // mButtonAusführen
            // 
            this.mButtonAusführen.Location = new System.Drawing.Point(33, 20);
            this.mButtonAusführen.Name = "mButtonAusführen";
            this.mButtonAusführen.Size = new System.Drawing.Size(75, 23);
            this.mButtonAusführen.TabIndex = 70;
            this.mButtonAusführen.Text = "Ausführen";
            this.mButtonAusführen.Click += new System.EventHandler(this.mButtonAusführen_Click);
            // 
            // mFilterControlMitarbeiter
            // 
            this.mFilterControlMitarbeiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMitarbeiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Mitarbeiter;
            this.mFilterControlMitarbeiter._LabelText = "Mitarbeiter:";
            this.mFilterControlMitarbeiter._OptionAlle = false;
            this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiter._Schreibgeschützt = false;
            this.mFilterControlMitarbeiter._ToolTipText = "";
            this.mFilterControlMitarbeiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiter.Location = new System.Drawing.Point(33, 78);
            this.mFilterControlMitarbeiter.Margin = new System.Windows.Forms.Padding(5);
            this.mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
            this.mFilterControlMitarbeiter.Size = new System.Drawing.Size(273, 36);
            this.mFilterControlMitarbeiter.TabIndex = 3;
            this.mFilterControlMitarbeiter.ValueMember = "Instanz";
            // 
            // mFilterControlMitarbeiterStatus
            // 
            this.mFilterControlMitarbeiterStatus._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMitarbeiterStatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.MitarbeiterStatus;
            this.mFilterControlMitarbeiterStatus._LabelText = "Mitarbeiter-Status:";
            this.mFilterControlMitarbeiterStatus._OptionAlle = true;
            this.mFilterControlMitarbeiterStatus._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiterStatus._Schreibgeschützt = false;
            this.mFilterControlMitarbeiterStatus._ToolTipText = "";
            this.mFilterControlMitarbeiterStatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiterStatus.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiterStatus.Location = new System.Drawing.Point(33, 25);
            this.mFilterControlMitarbeiterStatus.Margin = new System.Windows.Forms.Padding(5);
            this.mFilterControlMitarbeiterStatus.Name = "mFilterControlMitarbeiterStatus";
            this.mFilterControlMitarbeiterStatus.Size = new System.Drawing.Size(273, 36);
            this.mFilterControlMitarbeiterStatus.TabIndex = 2;
            this.mFilterControlMitarbeiterStatus.ValueMember = "Instanz";
            // 
            // mFilterControlStundensatz
            // 
            this.mFilterControlStundensatz._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Stundensatz;
            this.mFilterControlStundensatz._LabelText = "Stundensatz:";
            this.mFilterControlStundensatz._Schreibgeschützt = false;
            this.mFilterControlStundensatz._ToolTipText = "";
            this.mFilterControlStundensatz.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlStundensatz.Location = new System.Drawing.Point(33, 194);
            this.mFilterControlStundensatz.Name = "mFilterControlStundensatz";
            this.mFilterControlStundensatz.Size = new System.Drawing.Size(119, 44);
            this.mFilterControlStundensatz.TabIndex = 4;
            // 
            // P5032_Externen_Stundensatz_anpassen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(335, 389);
            this.Name = "P5032_Externen_Stundensatz_anpassen";
            this.Text = "Externen Stundensatz anpassen";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
