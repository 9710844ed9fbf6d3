using System;
using System.Collections.Generic;
using System.Linq;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Register-Bericht mit erweiterten Projektdaten: Allgemeines, Projektteam, Notizen und Aufgaben.
    /// </summary>
    public partial class B1032_ProjektdatenErweitert_LornezoAG : SectionReport, Common.Interfaces.IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Der Name des Combobox-Controls innerhalb des Filter-Controls.
        /// </summary>
        private const string mSchlüsselComboBoxControl = "mComboBox"; 

        /// <summary>
        /// "Selbstreferenz".
        /// </summary>
        public B1032_ProjektdatenErweitert_LornezoAG mReport;

        /// <summary>
        /// Ergänzende Daten zum Bericht, die den entsprechenden Informationen in der Datenquelle hinzugefügt werden.
        /// </summary>
        private BerichtDecorator mDecorator;

        #region funktionsfreie Konstruktoren (Designer)

        /// <summary>
        /// Erforderlich für den Designer-Support; wird von Active Reports benötigt (nicht entfernen).
        /// </summary>
        public B1032_ProjektdatenErweitert_LornezoAG()
        {
            InitializeComponent();

            // The field always refers to this instance.
            mReport = this;
        }

        #endregion

        #region Merkmale des Berichts

        /// <summary>
        /// Das kleine Bild dieses Berichts.
        /// </summary>
        /// <seealso cref="SymbolGross" />
        public System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                return
                    Properties.Resources.bericht_projekt_16;
            }
        }

        /// <summary>
        /// Das große Bild dieses Berichts.
        /// </summary>
        /// <seealso cref="SymbolKlein" />
        public System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return
                    Properties.Resources.bericht_projekt_32;
            }
        }

        /// <summary>
        /// Falls true, darf der Bericht nach Excel exportiert werden.
        /// </summary>
        /// <seealso cref="ExportiereInExcel" />
        public bool ExcelExportIstMöglich
        {
            get
            {
                return
                    false;
            }
        }

        /// <summary>
        /// Exportiert den aktuellen Bericht-Datensatz in Excel.
        /// </summary>
        /// <seealso cref="ExcelExportIstMöglich" />
        public void ExportiereInExcel()
        {
            // Callers are expected to check ExcelExportIstMöglich, which is always false here.
            throw new NotSupportedException();
        }

        #endregion

        #region IBericht Implementation

        /// <summary>
        /// Zusätzliche Decorator-Informationen zum Bericht.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get
            {
                return
                    mDecorator;
            }
        }

        /// <summary>
        /// Erzeugt den decorator zu diesem Bericht.
        /// </summary>
        /// <param name="pKontext">Der Datenbankkontext, in dem operiert wird.</param>
        /// <param name="pBerichtsDefinition">Die BerichtsDefinition, die zu diesem Bericht passt.</param>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the decorator. Filter criteria and the current record kept by an
            // earlier decorator are no longer seen by this report.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisiert den Bericht.
        /// </summary>
        /// <remarks>Temporäre Änderungen am Bericht sollten hier erfolgen.</remarks>
        public void Initialisiere()
        {
            // ErzeugeDecorator must be called before Initialisiere. Every other member here reads
            // mDecorator without checking it for null.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// ReInitialisiert den Bericht.
        /// Sollte nach einem Aufruf an Initialisiere() jeder weitere Durchgang ausgeführt werden.
        /// </summary>
        /// <remarks>Temporäre Änderungen am Bericht, die bei Initialisieren() gesetzt wurden, sollten hier rückgängig gemacht bzw. angepaßt werden.
        /// ReInitialisieren() sollte nur dann durchgeführt werden falls nötig.</remarks>
        public void ReInitialisiere()
        {
            // This requires a decorator created by ErzeugeDecorator and a previous call to
            // Initialisiere.
            mDecorator.Reinitialisiere();
        }

        #endregion

        #region IBerichtEreignisse Implementation

        /// <summary>
        /// Ermöglicht es, vor dem Druck eines Berichts dessen Bericht- und Seitenköpfe bzw. -füsse anzupassen.
        /// </summary>
        /// <param name="rpt">Dieser Bericht.</param>
        /// <seealso cref="IBerichtEreignisse.BerichtEreignis_ReportStart" />
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            #region Bereite Datensatz zum Ausdrucken des Berichtes vor

            // Only the first entry of the data source is printed. With a null or empty source the
            // current record is cleared and the document name stays unchanged. Otherwise the
            // document name is prefixed with the project number and a space, e.g. project "P-100"
            // and name "Projektdaten" give "P-100 Projektdaten".
            if (DatenQuelle == null || DatenQuelle.Count <= 0)
            {
                mDecorator.AktuellerDatensatz = null;

            }
            else
            {
                //  Nur den ersten, aktuellen Datensatz betrachten
                mDecorator.AktuellerDatensatz = DatenQuelle[0];

                //  Dokument-Name
                this.Document.Name = ((BerichtsDaten)mDecorator.AktuellerDatensatz).ProjektDaten.Projekt.StrProjectNo + " " + this.Document.Name;
            }

            #endregion

            #region Fußtext

            //  Setze die Control-Texte auf den Kontext und evtl. auf weitere 
            //  Berichts-Text-Controls, die der Bericht mittlerweile enthalten 
            //  mag (Tabellen-Überschriften, eigene Texte ...)
            mDecorator.SetzeControlText(this.SeitenFuss.Name, this.mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            #endregion

        }

        /// <summary>
        /// Bericht-Kopf-Ereignis:
        /// Das Kopf-Bereich vor dem Drucken jedes einzelnen Datensatzes, von dem die Daten gedruckt werden sollen.
        /// </summary>
        /// <seealso cref="IBerichtEreignisse.BerichtEreignis_BerichtKopf_Format" />
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Seiten-Kopf-Ereignis:
        /// Der seiten Kopf-Bereich ist der erste Bereich der gedruckt wird, bevor irgendt etwas anderes gedruckt wird.
        /// Im Seitenkopf sollen "fixe" Informationen auf der Seite (z.B. Seitennummerierung) zu finden sein.
        /// </summary>
        /// <seealso cref="IBerichtEreignisse.BerichtEreignis_SeitenKopf_Format" />
        public void BerichtEreignis_SeitenKopf_Format()
        {

        }

        /// <summary>
        /// Gruppen-Kopf-Ereignis:
        /// Ein Gruppen-Kopf wird unmittelbar vor einer Gruppe gedruckt.
        /// </summary>
        public void BerichtEreignis_GruppenKopfUnterberichtAllgemeines_Format()
        {
            // Unterberichte Allgemeines, Team und Aufgaben: die Daten des (einen) Datensatzes.
            BerichtsDaten lDaten = mDecorator.AktuellerDatensatz as BerichtsDaten;
            mSubReportAllgemeines.ReportName = typeof(B1032_01_AllgemeinesZuProjektdaten).Name;
            mSubReportTeam.ReportName = typeof(B1032_02_ProjektTeamZuProjektdaten).Name;
            mSubReportAufgaben.ReportName = typeof(B1032_03_AufgabenZuProjektdaten).Name;
            mDecorator.ErzeugeUnterbericht(mSubReportAllgemeines)?.SetzeDatenquelle<Projektdaten>(lDaten == null ? null : new List<Projektdaten> { lDaten.ProjektDaten });
            mDecorator.ErzeugeUnterbericht(mSubReportTeam)?.SetzeDatenquelle<ProjektTeamDaten>(lDaten?.TeamDaten);
            mDecorator.ErzeugeUnterbericht(mSubReportAufgaben)?.SetzeDatenquelle<Aufgabe>(lDaten?.Aufgaben);
        }

        /// <summary>
        /// Detail-Ereignis.
        /// Ermöglicht es, Details direkt vor dem Format zu bearbeiten.
        /// </summary>
        /// <seealso cref="IBerichtEreignisse.BerichtEreignis_DetailFormat" />
        public void BerichtEreignis_DetailFormat()
        {

        }

        /// <summary>
        /// Gruppen-Fuß-Ereignis:
        /// Ein Gruppen-Fuß wird unmittelbar nach einer Gruppe gedruckt.
        /// </summary>
        public void BerichtEreignis_GruppenFussUnterberichtAllgemeines_Format()
        {

        }

        /// <summary>
        /// Seiten-Fuß-Ereignis.
        /// Ermöglicht es, immer am Ende einer Berichtsseite Funktionalität auszuführen (z.B. Seitensummen in Reports einzufügen). 
        /// </summary>
        /// <seealso cref="IBerichtEreignisse.BerichtEreignis_SeitenFuss_Format" />
        public void BerichtEreignis_SeitenFuss_Format()
        {

        }

        /// <summary>
        /// Bericht-Fuß-Ereignis.
        /// Ermöglicht es, immer am Ende eines Berichts Funktionalität auszuführen (z.B. Berichtssummen in Reports einzufügen).
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {


        }

        /// <summary>
        /// Ereignis des Datenholens.
        /// </summary>
        /// <param name="pEOF">Endet damit der Datenabzug?</param>
        /// <seealso cref="IBerichtEreignisse.BerichtEreignis_FetchData" />
        public void BerichtEreignis_FetchData(bool pEOF)
        {

        }

        /// <summary>
        /// Ereignis NoData.
        /// </summary>
        /// <seealso cref="IBerichtEreignisse.BerichtEreignis_NoData" />
        public void BerichtEreignis_NoData()
        {

        }

        #endregion

        #region IBericht Implementation

        /// <summary>
        /// Prüft, ob die ausgewählten Filter-Kriterien zu dem jeweiligen Bericht passen.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien zum Bericht (Nur Projekt).</param>
        /// <returns>False falls die gegebenen Filterkriterien falsch sind, ansonsten True.</returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            #region Zu Prüfendes [TProject].ID

            // Only the project is mandatory. The task status is optional, and a missing status is
            // treated like <Alle>.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.ProjektAllgemein))
            {
                return
                    true;
            }
            else
            {
                Meldungen.ZeigeInfoMeldung("Selektieren Sie ein spezifisches Projekt!");
                return
                    false;
            }

            #endregion
        }

        /// <summary>
        /// Prüft, ob der Benutzer autorisiert ist, diesen Bericht für das gegebene Filterkriterium anzuzeigen.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien zum Bericht (Nur Projekt).</param>
        /// <returns>False falls der Benutzer nicht autorisiert ist, ansonsten True.</returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Standardmässig gibt es hier <true>.
            return true;
        }

        /// <summary>
        /// Die Datenliste dieses Berichts. 
        /// </summary>
        /// <remarks>Ziel dieser Methode ist es, daß der jeweilige Beritch die 
        /// für seinen Druck notwendigen Daten selbst vorbereitet.</remarks>
        public System.Collections.IList DatenQuelle
        {
            get
            {
                // The "as" cast returns null when DataSource is not a list. A single element set
                // via SetzeDatenquelle<T>(T) therefore leaves DatenQuelle null, and ReportStart
                // treats it as empty.
                return
                    DataSource as System.Collections.IList;
            }

            set
            {
                DataSource =
                    value;
            }
        }

        /// <summary>
        /// Setzt die Datenquelle dieses Berichts. 
        /// </summary>
        /// <param name="pElement">Das Element, das der Bericht drucken soll.</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // The element is stored as is. DatenQuelle only sees it if the element itself is an
            // IList.
            DataSource =
                pElement;
        }

        /// <summary>
        /// Setzt die Datenquelle dieses Berichts. 
        /// </summary>
        /// <param name="pElemente">Die Elemente, die der Bericht drucken soll.</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource =
                pElemente;
        }

        /// <summary>
        /// Setzt die Datenquelle dieses Berichtes. 
        /// </summary>
        /// <param name="pFilterkriterien">Die dem Bericht zugrunde liegende Selektionskriterien.</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Behalte die verwendeten Filter bei
            mDecorator.Filterkriterien = pFilterkriterien;

            // Erzeuge die Berichtselemente entsprechend der Filter
            List<BerichtsDaten> lBerichtsElemente = ErzeugeBerichtsdaten(mDecorator.Filterkriterien);

            // Setze die Elemente des Berichts
            SetzeDatenquelle<BerichtsDaten>(lBerichtsElemente);
        }

        private List<BerichtsDaten> ErzeugeBerichtsdaten(Filterkriterien pFilterkriterien)
        {
            var lDaten = new List<BerichtsDaten>();

            #region Selektiertes Projekt

            //  Selektiertes Projekt so wählen, dass es der Bericht verwenden kann.
            //  Bericht-zugehöriges Projekt-Element
            int? lProjektID = pFilterkriterien.LiefereWert(FilterkriteriumArt.ProjektAllgemein, default(int?));

            //  Holt das aktuell, im Vorschaufenster, selektierte Projekt aus der DB
            TProject lProjekt = BcProjekt.Liefere(mDecorator.Kontext, lProjektID.Value);

            Projektdaten lProjektDaten = new Projektdaten(mDecorator.Kontext, lProjekt);

            #endregion

            #region Selektierte Aufgabenstatus

            int? lAufgabenstatusID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Aufgabenstatus, default(int?));

            // The task query gets a fresh criteria list holding only the project and, when given,
            // the status. Other criteria in pFilterkriterien, such as the Kunde entry added in
            // ZeigeAnMitFilter, do not restrict the tasks.
            var lGeprüfteFilterkriterien = Filterkriterien.LeereListe;
            if (lProjekt != null)
            {
                lGeprüfteFilterkriterien.FügeHinzu(FilterkriteriumArt.ProjektAllgemein, lProjekt.ID);
            }
            // The <Alle> entry carries Konstanten.AlleID. Choosing it, or choosing no status, adds
            // no status criterion, so tasks of every status are listed.
            if (lAufgabenstatusID.HasValue && lAufgabenstatusID.Value != Konstanten.AlleID)
            {
                lGeprüfteFilterkriterien.FügeHinzu(FilterkriteriumArt.Aufgabenstatus, lAufgabenstatusID.Value);
            }
            // These include flags load the responsible person, the creator and the status together
            // with each task. The Aufgabe wrapper reads all three when the sub report formats the
            // rows.
            IEnumerable<Aufgabe> lAufgaben = BcAktivität.Liefere(mDecorator.Kontext, lGeprüfteFilterkriterien, IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE).Select(x => new Aufgabe(x));

            #endregion

            // The result always holds exactly one element. BerichtEreignis_ReportStart and the
            // single-record layout rely on this.
            lDaten.Add(new BerichtsDaten(lProjektDaten, lAufgaben));

            return lDaten;
        }

        /// <summary>
        /// Falls True, ist dieser Bericht für das gegebene Listenobjekt sichtbar, ansonsten nicht.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The check uses exact type equality, so types derived from TProject do not make the
            // report callable.
            return
                (pObjektTyp.Equals(typeof(Daten.TProject)));
        }

        /// <summary>
        /// Falls True, kann die Vorschau des Berichts angezeigt werden.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get
            {
                return
                    true;
            }
        }

        /// <summary>
        /// Falls True, kann das Layout des Berichts im- und exportiert werden.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get
            {
                return
                    true;
            }
        }

        /// <summary>
        /// Falls True, ist dies ein Hauptbericht, falls False ein Unterbericht.
        /// </summary>
        /// <seealso cref="Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.IstHauptbericht" />
        public bool IstHauptbericht
        {
            get
            {
                return
                    true;
            }
        }

        /// <summary>
        /// Typ des Element der Datenquelle. Falls der Typ nicht mit dem Typ des Elementes 
        /// zusammenpasst, versagt auf diesem Bericht das Verarbeiten der Inputdatensätze.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                return
                    typeof(BerichtsDaten);
            }
        }

        /// <summary>
        /// Meldet den Typ des Elementes dieses Berichts in der Datenbasis.
        /// Falls der Bericht unabhängig von Datenbasis-Elementen ist, wird null geliefert.
        /// Falls der Bericht mehrere Datenbasis-Elementtypen unterstützt, wird nicht null geliefert.
        /// Stattdessen ist jeder nicht-null-Typ zugelässig, für welchen Bericht Filterkriterien definiert sind
        /// (d.h. jeder nicht-null-Typ, für welchen Bericht PrüfeFilterkriterien() nicht Null liefert),
        /// wobei Benutzer-Berechtigungen für diese Typen ebenfalls berücksichtigt werden müssen (wie beim Effektivfalle PrüfeBerechtigung()). 
        /// Falls Filterkriterien nicht nötig sind, übernimmt der Bericht eine Basisklasse als DatenquelleTypBasis.
        /// Lässt die Datenquelle außer dem Kontext kein bestimmendes Datum zu und ist fertig unabhängig von Filterkriterien, liefert DatenquelleTypBasis den Wert null.
        /// Auf jeden Fall muss aber ein Bezug zwischen einem Merkmal des Berichts und DatenquelleTypBasis 
        /// bestehen, damit entschieden werden kann, ob der Bericht aufrufbar ist. 
        /// Zum Beispiel darf nur der Report zu einem Projekt "Leistungsnachweis" gezeigt werden, falls ein Projekt-Element ausgewählt ist.
        /// Der Typ von DatenquelleTyp muss sich mit dem von DatenquelleTypBasis bzw. mit mindestens einem der Elementtypen von DatenquelleTypBasis decken.
        /// DatenquelleTyp kann z.B. einfach wie in der Teilbasisklasse 
        ///   get {return typeof(Daten.Projekt);}
        /// deklariert werden. Auch soll in diesem Beispiel DatenquelleTypBasis auf "get {return DatenquelleTyp;}" gesetzt sein.
        /// Um jedoch nur Projekte mit einem bestimmten Kunden anzuzeigen macht der Bericht zusätzlich eine Filterkriteriumsprüfung wie beschrieben mit Rückgabe "typeof(Daten.Kunde)" bei PrüfeFilterkriterien().
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get
            {
                return
                    typeof(TProject);
            }
        }

        #region Bericht anzeigen mit/ohne Filterkriterien

        #region Bericht anzeigen ohne Filterkriterien

        /// <summary>
        /// Zeigt den Bericht an, jedoch ohne Obereinschränkungen hinsichtlich Filterkriterien.
        /// (Jedoch kann der Bericht nur aufgerufen werden falls ein zu ihm passendes Filterkriterium existiert).
        /// </summary>
        /// <param name="pVorschaufenster">Falls nicht null, ist das übergeordnete Vorschaufenster für die (evtl. existierende) Ergebnisvorschau dieses Berichts.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // An empty criteria set contains no project. The Kunde adjustment is then skipped, and
            // the project must be chosen in the dialog.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        #endregion

        #region Bericht anzeigen mit Filterkriterien

        /// <summary>
        /// Zeigt den Bericht an, jedoch folgende Einschränkungen hinsichtlich Filterkriterien.
        /// </summary>
        /// <param name="pVorschaufenster">Falls nicht null, ist das übergeordnete Vorschaufenster für die (evtl. existierende) Ergebnisvorschau dieses Berichts.</param>
        /// <param name="pFilterkriterien">Die Filterkriterien, die angezeigt und evtl. vor Erzeugen des Berichts (vom Anwender) verändert werden können.
        /// Mögliche Filterkriterien, welche der Bericht auch verarbeiten kann (You can check applicable parameters with PrüfeBerechtigung() after the user finished request),
        /// sind z.B. vor allem Daten.FilterkriteriumArt.Kunde (Achtung -1 vermeiden), Daten.FilterkriteriumArt.Periode, FilterkriteriumArt.Projekt, FilterkriteriumArt.Mitarbeitergruppe, FilterkriteriumArt.Mitarbeiter.
        /// Das Feld Filterkriterium.HatWechselflag kann genutzt werden um dem Anfragedialog anzuzeigen, daß bestimmte Filterkriterien nicht durch den Anwender veränderbar sein dürfen (= Wechselverbot).
        /// </param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Filterkriterien kopieren um diese an den Bericht zu übergeben.
            mDecorator.Filterkriterien = pFilterkriterien;

            #region Speziell für dieses Register

            // The report may be started without a project. In that case the Kunde criterion is
            // left as passed in, and PrüfeFilterkriterien later asks for a project.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.ProjektAllgemein))
            {
                int lProjektId = pFilterkriterien[FilterkriteriumArt.ProjektAllgemein].Zahl;
                TProject lProjekt = BcProjekt.Liefere(this.mDecorator.Kontext, lProjektId);

                // Filterkriterien anpassen, um eine Einschränkung der Aufgabenstatus auf den Kunden auszuführen
                this.mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Kunde);
                // The old Kunde entry is removed first, so the criteria hold exactly one Kunde
                // entry: the customer of the selected project. It is used to restrict the status
                // choices to that customer.
                this.mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Kunde, new Filterkriterium(lProjekt.Kunde));
            }

            #endregion

            #region FilterDialog erstellen und mit Filterkriterien füllen

            using (FilterDialogBasis lFilterdialog = new FilterDialogB1032())
            {
                lFilterdialog.Bericht = this;
                lFilterdialog.Vorschaufenster = pVorschaufenster;

                // The logic object works on mDecorator.Filterkriterien. This is the same instance
                // as pFilterkriterien, so changes made in the dialog show up in the caller's
                // criteria.
                IFilterControlsLogik lLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterdialog.FilterControls, mDecorator.Filterkriterien);
                lFilterdialog.FilterControlsLogik =
                  lLogik;

                #region Aufgabenstatus-FilterControl="aufbereiten"

                // Aufgabenstatus, die nur für die Anzeige notwendig sind
                var lAufgabenstatus = new List<AufgabenStatus>(Daten.AufgabenStatusListe.Instanz);
                // The pseudo status NichtDefiniert is only needed for the display. It lets the
                // user pick tasks that have no status set.
                lAufgabenstatus.Add(new AufgabenStatus(AufgabenStatus.Konstanten.NichtDefiniert));
                // Sorting by Bezeichnung happens before <Alle> is inserted, so <Alle> always stays
                // at index 0 whatever its text sorts to.
                lAufgabenstatus = lAufgabenstatus.OrderBy(x => x.Bezeichnung).ToList();

                // Ergänze einen <Alle>-Eintrag, der den Report auf alle Aufgabenstatus auslegt.
                var lAlleAufgabenstatus = new AufgabenStatus(Properties.Strings.ComboBoxAlle, Konstanten.AlleID);
                lAufgabenstatus.Insert(0, lAlleAufgabenstatus);

                // Setze die Daten in den Filter
                FilterControlComboBox lLADStatusFilterControl = lLogik.LiefereFilterControl(FilterkriteriumArt.Aufgabenstatus) as FilterControlComboBox;

                if (lLADStatusFilterControl != null)
                {
                    lLADStatusFilterControl._Datenquelle = lAufgabenstatus;
                }

                // Seting the default value
                ComboBoxListenObjekt lAufgabenstatusComboBoxControl = lLADStatusFilterControl.Controls[mSchlüsselComboBoxControl] as ComboBoxListenObjekt;
                if (lAufgabenstatusComboBoxControl != null)
                {
                    // The object selected here is the same one inserted at index 0, so the dialog
                    // opens with all statuses preselected.
                    lAufgabenstatusComboBoxControl._SelektierteInstanz = lAlleAufgabenstatus;
                }

                #endregion

                // The data is loaded only after the status list and its default are set on the
                // controls. The modal ShowDialog returns before the using block disposes the
                // dialog.
                lFilterdialog.LadeDaten();

                lFilterdialog.ShowDialog();
            }

            #endregion
        }

        #endregion Bericht anzeigen mit Filterkriterien


        #endregion Bericht anzeigen mit/ohne Filterkriterien

        #region Programm-/verwendungsvarianten

        /// <summary>
        /// Falls true kann dieser report verwendet werden ansonsten ist dieser
        /// report nicht vorhanden für den spezifischen Report
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region Berechtigung

        /// <summary>
        /// Falls true hat der verbindungstehende Benutzer genügend Rechte um diesen Bericht zu sehen
        /// ansonsten false.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                //  Dieser Bericht darf immer angezeigt werden
                return true;
            }
        }

        #endregion

        #region Typ

        /// <summary>
        /// Meldet den Typen des Berichts.
        /// </summary>
        public BerichtTyp Typ
        {
            get
            {
                // The type is fixed to Individuell, in line with IstIndividuell.
                return new BerichtTyp(BerichtTyp.Konstanten.Individuell);
            }
        }

        #endregion

        #region Individuell

        /// <summary>
        /// Falls True, ist der Bericht individuell, ansonsten vorgefertigt.
        /// </summary>
        public bool IstIndividuell
        {
            get
            {
                return
                    true;
            }
        }

        #endregion

        #endregion
    }
}
