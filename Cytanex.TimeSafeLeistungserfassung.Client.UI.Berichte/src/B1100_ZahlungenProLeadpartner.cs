/*
 * Builds a printable yearly overview of payments per lead partner, with a header showing the
 * chosen year, customer, client, lead partner and currency. The report keeps all its state in one
 * BerichtDecorator, so ErzeugeDecorator must run before Initialisiere, the filter dialog, the data
 * source setup or any report event. ZeigeAnMitFilter reads the XML configuration, checks the
 * configured lead-partner field and then opens FilterDialogB1100 with filled combo boxes.
 * SetzeDatenquelle(Filterkriterien) stores the chosen criteria, and BerichtEreignis_ReportStart
 * later prints them into the header. The static FiltereNachLeadpartner keeps only the payments
 * whose project carries the selected lead partner, using an attribute cache built by ErzeugeCache.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Daten.AttributKlasse;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

using SD = System.Drawing;
using System.Xml.Serialization;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Businplan: Übersicht über alle gebuchten Zahlungen je Leadpartner für die Periode des Filters
    /// </summary>
    public class B1100_ZahlungenProLeadpartner :
        GrapeCity.ActiveReports.SectionReport,
        IBericht,
        IBerichtEreignisse
    {
        #region Felder

            /// <summary>
            /// Der Bericht selbst
            /// </summary>
            public B1100_ZahlungenProLeadpartner mReport;

            /// <summary>
            /// Set only by ErzeugeDecorator; nearly every member below dereferences it, so it must
            /// exist before the report is initialised, filtered or run.
            /// </summary>
            private BerichtDecorator mDecorator;

            /// <summary>
            /// Filled by ZeigeAnMitFilter from the report definition's XML and used there to find
            /// the lead-partner field.
            /// </summary>
            private Konfiguration mKonfiguration;

            /// <summary>
            /// Section fields; their Name strings are passed to the decorator in
            /// BerichtEreignis_ReportStart to find the controls to fill.
            /// </summary>
            private PageHeader SeitenKopf;
            private Detail Detail;
            private PageFooter SeitenFuss;
            private ReportHeader BerichtKopf;
            private ReportFooter BerichtFuss;
            /// <summary>
            /// Header and footer controls; InitializeComponent sets each Name to the field name,
            /// and the decorator looks controls up by these names, so a rename must keep Name and
            /// the ReportStart calls in step.
            /// </summary>
            private Label mLabelReportTitel;
            private Picture mKundenlogo;
            private Label mLabelFuss;
            private ReportInfo mReportInfoFuss;
            private Label mLabelTitelJahr;
            private Line mLineSeitenFuss;
            private GroupHeader GruppenKopfUnterbericht;
            private GroupFooter GruppenFussUnterbericht;
            /// <summary>
            /// Receives the year criterion as text in BerichtEreignis_ReportStart.
            /// </summary>
            private TextBox mTextBoxJahr;
            private Line mLineBerichtKopf;
            private Label mLabelKunde;
            /// <summary>
            /// Shows the customer name, an empty text for an unresolved customer, or the "all"
            /// label when no customer criterion is set.
            /// </summary>
            private TextBox mTextBoxKunde;
            private Label mLabelWährung;
            private TextBox mTextBoxWährung;
            private Label mLabelMandantbezeichnung;
            /// <summary>
            /// Shows the client designation, or the "all" label when no client criterion is set.
            /// </summary>
            private TextBox mTextBoxMandantbezeichnung;
            /// <summary>
            /// Only control of the group header section; the report's own Detail section has zero
            /// height.
            /// </summary>
            private SubReport mSubReportControl1;
            private Label label1;
            /// <summary>
            /// Shows the selected lead partner's display value, or the "all" label when no
            /// lead-partner criterion is set.
            /// </summary>
            private TextBox mTextBoxLeadpartner;

        #endregion

        #region Konstructor

            /// <summary>
            /// Initialisiert eine neue Instanz der B1100_ZahlungenProLeadpartner-Klasse
            /// </summary>
            public B1100_ZahlungenProLeadpartner()
            {
                //
                // Required for Windows Form Designer support
                //
                InitializeComponent();

                // Public self-reference; BerichtEreignis_ReportStart reaches the decorator through
                // it once, which resolves to the same mDecorator.
                mReport = this;
            }

        #endregion

        #region Eigenschaften (Implementation IBericht)

            /// <summary>
            /// Gibt an, ob die Linie im Berichtskopf verschoben wurde
            /// </summary>
            public bool WurdeLinieBerichtkopfVerschoben { get; set; }

            /// <summary>
            /// Gibt an, ob die Mandantbezeichnung eingeblendet wird (mehr als ein Mandant vorhanden)
            /// </summary>
            public bool MandantbezeichnungEinblenden
            {
                get
                {
                    // Counts the client settings on every read; exactly one client gives false,
                    // two or more give true.
                    return BcMandanteinstellung.LiefereAnzahl(mDecorator.Kontext) > 1;
                }
            }

            /// <summary>
            /// Bitmap für Symbol (klein) des Berichts
            /// </summary>
            public SD.Bitmap SymbolKlein
            {
                get
                {
                    return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_16;
                }
            }

            /// <summary>
            /// Bitmap für Symbol (gross) des Berichts
            /// </summary>
            public SD.Bitmap SymbolGross
            {
                get
                {
                    return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_32;
                }
            }

            /// <summary>
            /// Gibt bekannt, ob ein Excel-Export möglich ist.
            /// </summary>
            public bool ExcelExportIstMöglich
            {
                get
                {
                    // Fixed false, so this report announces no Excel export.
                    return false;
                }
            }

            /// <summary>
            /// Exportiert in Excel
            /// </summary>
            public void ExportiereInExcel()
            {
            }

            /// <summary>
            /// Der Berichtsdecorator
            /// </summary>
            public IBerichtDecorator Decorator
            {
                get
                {
                    // Null until ErzeugeDecorator has run.
                    return mDecorator;
                }
            }

            /// <summary>
            /// Erzeugt den Berichtsdecorator
            /// </summary>
            /// <param name="pKontext">Der Kontext</param>
            /// <param name="pBerichtsDefinition">Die Berichtsdefinition</param>
            /// <returns>Einen neu erstellen Berichtsdecorator</returns>
            public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
            {
                // Replaces any earlier decorator, so filters and the current record held by a
                // previous one are dropped.
                mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

                return mDecorator;
            }

            /// <summary>
            /// Initialisiert den Bericht
            /// </summary>
            public void Initialisiere()
            {
                // Guards the required call order: ErzeugeDecorator first, then Initialisiere.
                if (mDecorator == null)
                {
                    throw new System.Exception("Es wurde kein Berichtsdecorator erzeugt!");
                }

                // Hands this report to the decorator so it can reach the sections and controls by
                // name.
                mDecorator.Initialisiere(this);
            }

            /// <summary>
            /// ReInitialisiert den Bericht
            /// </summary>
            public void ReInitialisiere()
            {
                // Unlike Initialisiere, this has no null check and throws if no decorator was
                // created.
                mDecorator.Reinitialisiere();
            }

            /// <summary>
            /// Startet den Bericht
            /// </summary>
            void IBericht.Run()
            {
                // Explicit interface implementation that forwards to ActiveReports'
                // SectionReport.Run, so callers holding only IBericht can start the report.
                base.Run();
            }

            /// <summary>
            /// Startet den Bericht
            /// </summary>
            /// <param name="syncDocument">Gibt an, ob das Dokument synchronisiert wird</param>
            void IBericht.Run(bool syncDocument)
            {
                base.Run(syncDocument);
            }

        #endregion

        #region Behandlung der Berichtsereignisse (Implementation IBerichtEreignisse)

            /// <summary>
            /// Das Startereignis des Berichts.
            /// Tritt ein bevor die Daten vorbereitet werden.
            /// </summary>
            /// <param name="rpt">Der Bericht</param>
            /// <remarks>
            /// In diesem Ereignis kann noch die Datenquelle des Berichts ausgetauscht werden.
            /// Wird die Datenquelle nach diesem Ereignis ausgetauscht, wird ein Exception erzeugt.
            ///
            /// Lösung: In diesem Ereignis die Datenquelle austauschen.
            /// </remarks>
            public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
            {
                // Clears the record pointer held by the decorator before a new run, so nothing
                // from an earlier run is carried over.
                mDecorator.AktuellerDatensatz = null;

                // Puts the logo from the system settings into the picture control of the report
                // header.
                mDecorator.SetzeBild(
                    BerichtKopf.Name,
                    mKundenlogo.Name,
                    mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);

                mDecorator.SetzeControlText(
                    SeitenFuss.Name,
                    mLabelFuss.Name,
                    BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

                // Expects a Jahr criterion to be present; its number, for example 2024, is printed
                // as text.
                mDecorator.SetzeControlText(
                    BerichtKopf.Name,
                    mTextBoxJahr.Name,
                    mDecorator.Filterkriterien[FilterkriteriumArt.Jahr].Zahl.ToString());

                // Three outcomes: criterion missing gives the "all" label, criterion present but
                // not resolvable to a customer gives an empty text, otherwise the customer name.
                if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.KundeBeim))
                {
                    // The null argument is the fallback value when no customer can be read from
                    // the criterion.
                    IKunde lKunde = mDecorator.Filterkriterien.LiefereWert<IKunde>(FilterkriteriumArt.KundeBeim, null);

                    if (lKunde == null)
                    {
                        mDecorator.SetzeControlText(
                            BerichtKopf.Name,
                            mTextBoxKunde.Name,
                            string.Empty);
                    }
                    else
                    {
                        mDecorator.SetzeControlText(
                            BerichtKopf.Name,
                            mTextBoxKunde.Name,
                            lKunde.KundenName);
                    }
                }
                else
                {
                    mDecorator.SetzeControlText(
                        BerichtKopf.Name,
                        mTextBoxKunde.Name,
                        Properties.Strings.ComboBoxAlle);
                }

                //Mandant
                string lMandantbezeichung = string.Empty;

                // The client criterion carries a GUID that is resolved to the client setting,
                // whose display member is printed.
                if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Mandant))
                {
                    lMandantbezeichung = BcMandanteinstellung.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien[FilterkriteriumArt.Mandant].UniqueIdentifier).DisplayMember;
                }
                else
                {
                    lMandantbezeichung = Properties.Strings.ComboBoxAlle;
                }

                // Goes through mReport.Decorator, which is the same object as mDecorator.
                mReport.Decorator.SetzeControlText(
                   BerichtKopf.Name,
                   mTextBoxMandantbezeichnung.Name,
                   lMandantbezeichung);

                string leadpartner = string.Empty;

                // Same pattern as the customer: missing criterion gives the "all" label, present
                // criterion is resolved from the store by its GUID.
                if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Freies_Feld_Auswahl))
                {
                    // The null-conditional operator turns an unknown GUID into null instead of
                    // throwing.
                    string neuesLeadpartner = mDecorator.Kontext.Speicher.Liefere<AttributAuswahlListeElement>(mDecorator.Filterkriterien[FilterkriteriumArt.Freies_Feld_Auswahl].UniqueIdentifier)?.AnzeigeWert;
                    // Null or empty display values both become an empty string, so the header text
                    // box never receives null.
                    leadpartner = string.IsNullOrEmpty(neuesLeadpartner) ? "" : neuesLeadpartner;
                }
                else
                {
                    leadpartner = Properties.Strings.ComboBoxAlle;
                }

                mDecorator.SetzeControlText(
                    BerichtKopf.Name,
                    mTextBoxLeadpartner.Name,
                    leadpartner);

                // The currency is always the base currency from the system settings, independent
                // of the filters.
                mDecorator.SetzeControlText(
                    BerichtKopf.Name,
                    mTextBoxWährung.Name,
                    mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);
            }

            /// <summary>
            /// Das Formatereignis des Berichtskopfs.
            /// Tritt vor jedem Berichtskopf auf.
            /// </summary>
            public void BerichtEreignis_BerichtKopf_Format()
            {
            }

            /// <summary>
            /// Das Formatereignis des Seitenkopfs.
            /// Tritt vor jedem Seitenkopf auf.
            /// </summary>
            public void BerichtEreignis_SeitenKopf_Format()
            {
            }

            /// <summary>
            /// Das Formatereignis des Gruppenkopfs.
            /// Tritt vor jedem Gruppenkopf auf.
            /// </summary>
            public void BerichtEreignis_GruppenKopfUnterbericht_Format()
            {
            }

            /// <summary>
            /// Ereignishandler der Detailsektion.
            /// Tritt vor jedem Detaileintrag auf.
            /// </summary>
            public void BerichtEreignis_DetailFormat()
            {
            }

            /// <summary>
            /// Das Formatereignis des Gruppenfusses.
            /// Tritt vor jedem Gruppenfuss auf.
            /// </summary>
            public void BerichtEreignis_GruppenFussUnterbericht_Format()
            {
            }

            /// <summary>
            /// Das Formatereignis des Seitenfusses.
            /// Tritt vor jedem Seitenfuss auf.
            /// </summary>
            public void BerichtEreignis_SeitenFuss_Format()
            {
            }

            /// <summary>
            /// Das Formatereignis des Berichtfusses.
            /// Tritt vor jedem Berichtfuss auf.
            /// </summary>
            public void BerichtEreignis_BerichtFuss_Format()
            {
            }

            /// <summary>
            /// Ereignishandler FetchData
            /// Das Datenerfassungsereignis. Tritt ein, wenn ein neuer Datensatz für den Bericht abgerufen wird.
            /// </summary>
            /// <param name="pEOF">Ist End of File erreicht</param>
            public void BerichtEreignis_FetchData(bool pEOF)
            {
            }

            /// <summary>
            /// Ereignishandler NoData
            /// Kein Datensatz vorhanden
            /// </summary>
            public void BerichtEreignis_NoData()
            {
            }

        #endregion

        #region Filterkriterienprüfung (Implementation IBericht)

            /// <summary>
            /// Prüft, ob die angegebenen Filterkriterien genügen um den Bericht zu erstellen.
            /// </summary>
            /// <param name="pFilterkriterien">Die Filterkriterien</param>
            /// <returns>Gibt bekannt, ob die Filterkriterien genügen</returns>
            public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
            {
                // Accepts any filter set, including an empty one.
                return true;
            }

            /// <summary>
            /// Prüft, ob der Benutzer die nötige Berechtigung hat
            /// </summary>
            /// <param name="pFilterkriterien">Die vollständigen Filterkriterien</param>
            /// <returns>True falls der Benutzer die Berechtigung hat</returns>
            public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
            {
                return true;
            }

        #endregion

        #region Datenquelle (Implementation IBericht)

            /// <summary>
            /// Liefert oder setzt die Datenquelle
            /// </summary>
            public IList DatenQuelle
            {
                get
                {
                    // The as-cast yields null when the data source is not an IList, for example
                    // after SetzeDatenquelle<T> with a single element.
                    return base.DataSource as IList;
                }
                set
                {
                    base.DataSource = value;
                }
            }

            /// <summary>
            /// Setzt die Datenquelle aus einem nicht typisierten Container
            /// </summary>
            ///<param name="pElement">Ein Element der Datenquelle</param>
            public void SetzeDatenquelle<T>(T pElement)
            {
                // Stores a single object as the data source, without wrapping it in a list.
                base.DataSource = pElement;
            }

            /// <summary>
            /// Setzt die Datenquelle aus einem typisierten Container
            /// </summary>
            /// <param name="pElemente">Die Elemente der Datenquelle</param>
            public void SetzeDatenquelle<T>(IList<T> pElemente)
            {
                base.DataSource = pElemente;
            }

            /// <summary>
            /// Setzt die Datenquelle anhand der angegebenen Filterkriterien
            /// </summary>
            /// <param name="pFilterkriterien">Die Filterkriterien</param>
            public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
            {
                // Stored first because BerichtEreignis_ReportStart reads these same criteria when
                // the report starts.
                mDecorator.Filterkriterien = pFilterkriterien;

                // Datenquelle wird jetzt nicht vom Bericht selbst, sondern von einem Unterbericht gelesen

                if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Organisationseinheit))
                {
                    //Ausgewählte Abteilung laden
                    List<TDepartment> listeAbteilungen = new List<TDepartment>();
                    // Loads the department by the number held in the criterion; the result goes
                    // into a one-element list.
                    TDepartment abteilung = BcOrganisationseinheit.Liefere(mDecorator.Kontext, pFilterkriterien[FilterkriteriumArt.Organisationseinheit].Zahl);
                    listeAbteilungen.Add(abteilung);

                    // Calls the generic IList overload, so the data source becomes a list with
                    // exactly this one department.
                    this.SetzeDatenquelle(listeAbteilungen);
                }

                // Without a sorting criterion, SortiertNach keeps its default NachBezeichnung.
                if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Sortierung))
                {
                    Filterkriterium lFilterkriteriumSortierung = mDecorator.Filterkriterien[FilterkriteriumArt.Sortierung];
                    // The criterion's number is cast directly to the enum; a number with no
                    // matching constant still passes the cast unchanged.
                    SortiertNach = (BerichtSortierung.Konstanten)lFilterkriteriumSortierung.Zahl;
                }
            }

            /// <summary>
            /// Hier wird die Sortierung der Projekte gespeichert
            /// </summary>
            public BerichtSortierung.Konstanten SortiertNach =
                BerichtSortierung.Konstanten.NachBezeichnung;

        #endregion

        #region Spezifische Eigenschaften oder Methoden des Berichts

            /// <summary>
            /// Prüft, ob der Bericht für den angegebenen Objekttyp aufgerufen werden kann
            /// </summary>
            /// <param name="pObjektTyp">Der Objekttyp</param>
            /// <returns>True, falls der Objekttyp ein Kunde ist</returns>
            public bool IstAufrufbarFürObjekt(Type pObjektTyp)
            {
                // Exact type comparison: only typeof(IKunde) itself returns true, not a concrete
                // class that implements IKunde.
                return pObjektTyp.Equals(typeof(IKunde));
            }

            /// <summary>
            /// Wahr, wenn der Bericht ein Hauptbericht ist.
            /// </summary>
            public bool IstHauptbericht
            {
                get
                {
                    return true;
                }
            }

            /// <summary>
            /// Gibt den Typ der Datenquelle/Objekt des Berichts zurück
            /// </summary>
            public Type DatenquelleTyp
            {
                get
                {
                    return typeof(TProject);
                }
            }

            /// <summary>
            /// Gibt den Typ der Basis-Datenquelle des Berichts zurück.
            /// </summary>
            public Type DatenquelleTypBasis
            {
                // Returns the same type as DatenquelleTyp.
                get => DatenquelleTyp;
            }

            /// <summary>
            /// Zeigt einen Bericht mit leeren Filterkriterien an
            /// </summary>
            /// <param name="pVorschaufenster">Das Vorschaufenster</param>
            /// <remarks>
            /// Diese Methode ist maximal ein Vorschlag wie man einen Bericht ohne Filterdialog öffnen könnte
            /// </remarks>
            public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
            {
                // Opens the filter dialog with an empty criteria set.
                this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
            }

            /// <summary>
            /// Zeigt einen Bericht mit vorgegebenen Filterkriterien an
            /// </summary>
            /// <param name="pVorschaufenster">Das Vorschaufenster</param>
            /// <param name="pFilterkriterien">Die Filterkreiterien</param>
            /// <remarks>
            /// Diese Methode ist maximal ein Vorschlag wie man einen Bericht ohne Filterdialog öffnen könnte.
            /// Es wird erwartet, dass man programmintern einen Bericht mit vorgegebenen Filterwerten öffnen möchte.
            /// </remarks>
            public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
            {
                // On first use the definition has no XML yet, so a serialized default
                // configuration is stored and saved immediately.
                if (string.IsNullOrEmpty(mDecorator.Berichtsdefinition.XMLKonfiguration))
                {
                    mDecorator.Berichtsdefinition.XMLKonfiguration = new Konfiguration().Serialisiere();
                    mDecorator.Kontext.Speicher.Speichere(false);
                }

                // A freshly stored default has no lead-partner GUID, so the check below fails and
                // the dialog is not shown until the XML is filled in.
                mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);

                // PrüfeKonfiguration shows its own message, so this method only needs to return.
                if (!mKonfiguration.PrüfeKonfiguration(mDecorator.Kontext))
                {
                    return;
                }

                // The dialog logic below works on the decorator's criteria, so they must be set
                // before it is created.
                mDecorator.Filterkriterien = pFilterkriterien;

                using (FilterDialogBasis lDialog = new FilterDialogB1100())
                {
                    //Eigenschaften setzen
                    lDialog.Bericht = this;
                    lDialog.Vorschaufenster = pVorschaufenster;

                    // Logik zuweisen
                    lDialog.FilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext,
                                                                                                      lDialog.FilterControls,
                                                                                                      mDecorator.Filterkriterien);

                    FilterControlsStandardLogik lLogik = lDialog.FilterControlsLogik as FilterControlsStandardLogik;

                    // Safe to read .Value here because PrüfeKonfiguration has already returned
                    // false for a missing GUID.
                    Guid lLeadpartnerId = mKonfiguration.GuidFreiesFeldLeadpartner.Value;

                    // Adds the configured field's GUID as a hidden criterion that the user cannot
                    // see or change in the dialog.
                    lLogik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.Freies_Feld, new Filterkriterium(lLeadpartnerId));

                    // Loads the selection list of the configured field and sorts it with the
                    // shared attribute sorting.
                    var lListLeadpartner = BcAttributAuswahlListeElement.Sortiere(BcAttribut.Liefere(mDecorator.Kontext, lLeadpartnerId).AttributAuswahlListeElemente.ToList());

                    // The dialog indexer returns a general control; the cast expects this
                    // criterion to be shown as a combo box.
                    FilterControlComboBox lLeadpartnerControl = (FilterControlComboBox) lDialog[FilterkriteriumArt.Freies_Feld_Auswahl];

                    // Placeholder entry for "all" lead partners, identified by the shared all-GUID
                    // constant.
                    AttributAuswahlListeElement alleLeadpartner = new AttributAuswahlListeElement()
                    {
                        GuidID = Konstanten.AlleUniqueidentifier,
                        AnzeigeWert_de = Properties.Strings.ComboBoxAlle
                    };

                    // Inserted after sorting so the "all" entry always stays at the top.
                    lListLeadpartner.Insert(0 ,alleLeadpartner);

                    lLeadpartnerControl._Datenquelle = lListLeadpartner;

                    // Clients are sorted by designation before the "all" entry is added.
                    List<MandantEinstellung> lListMadanten = BcMandanteinstellung.Liefere(mDecorator.Kontext);
                    lListMadanten = lListMadanten.OrderBy(x => x.Bezeichnung).ToList();
                    // Counted before the "all" entry is inserted; with one client the count is 1
                    // and the combo box is hidden, while counting afterwards would give 2 and
                    // always show it.
                    bool lMandantbezeichnungEinblenden = lListMadanten.Count > 1;
                    // The placeholder again uses the all-GUID constant, so "all" is handled like
                    // the lead-partner placeholder.
                    lListMadanten.Insert(0,
                            new MandantEinstellung() { GuidID = Konstanten.AlleUniqueidentifier, Bezeichnung = Properties.Strings.ComboBoxAlle });

                    FilterControlComboBox lCmbMandant = (FilterControlComboBox)lDialog[FilterkriteriumArt.Mandant];
                    lCmbMandant._Datenquelle = lListMadanten;
                    // Hides the client choice when only one client exists, matching
                    // MandantbezeichnungEinblenden.
                    lCmbMandant.Visible = lMandantbezeichnungEinblenden;

                    //Jahre setzen
                    int lErstesJahr = mDecorator.Kontext.SystemEinstellungen.Systemstart.Year;
                    // Example: system start 2015 and today in 2024 give the years 2015 to 2029, 15
                    // entries in all.
                    int lLetztesJahr = DateTime.Today.Year + 5;

                    List<Jahr> lListeJahre = new List<Jahr>();

                    // If the system start year lies after today's year plus five, the loop adds
                    // nothing and the list stays empty.
                    for (int lJahr = lErstesJahr; lJahr <= lLetztesJahr; lJahr++)
                    {
                        lListeJahre.Add(new Jahr(lJahr));
                    }

                    // Combobox für Jahre
                    FilterControlComboBox lControl = (FilterControlComboBox)lDialog[FilterkriteriumArt.Jahr];

                    // The assignment goes through the control's data source member, which fills
                    // the combo box with the years.
                    lControl._Datenquelle = lListeJahre;    // Datenquelle für Combobox mit Jahreswerten über Interface verknüpfen

                    //Schnittstelle der Jahres-Combobox über Filterkriterium verknüpfen
                    lControl._Filterkriterium = new Filterkriterium((IListenObjekt)lListeJahre.Find(pJahr => pJahr.Jahreszahl == DateTime.Today.Year));

                    // Loads the dialog's data only after all combo boxes have their data sources.
                    lDialog.LadeDaten();

                    // Shown modally; the using block disposes the dialog after it is closed.
                    lDialog.ShowDialog();
                }
            }

            /// <summary>
            /// Bereinigt die Liste der Zahlungen anhand des ausgewählten Leadpartners
            /// </summary>
            /// <param name="pKontext"> Der Kontext zu den Datenzugriffen</param>
            /// <param name="pFilterkriterien"> Die Filterkriterien zum Leadpartner</param>
            /// <param name="pZahlungen"> Die zu bereinigende Liste der Zahlungen</param>
            /// <returns>Die Zahlungen des ausgewählten Leadpartners</returns>
            public static IList<TPayment> FiltereNachLeadpartner(IKontext pKontext, Filterkriterien pFilterkriterien, IList<TPayment> pZahlungen)
            {
                // Without a lead-partner criterion the input list is returned unchanged, as the
                // same instance.
                if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Freies_Feld_Auswahl))
                {
                    return pZahlungen;
                }

                Guid lGuidLeadpartner = pFilterkriterien[FilterkriteriumArt.Freies_Feld_Auswahl].UniqueIdentifier;
                // The selected list element must exist in the store, because its attribute is read
                // on the next line.
                AttributAuswahlListeElement listeElementLeadpartner = pKontext.Speicher.Liefere<AttributAuswahlListeElement>(lGuidLeadpartner);

                // The list element's attribute GUID identifies which project attribute holds the
                // lead partner.
                Guid lGuidLeadpartnerTyp = listeElementLeadpartner.Attribut.GuidID;
                // Built once per call with all project attribute values, so the loop below needs
                // no separate query per payment.
                AttributWerteCache lAttributWerteCache = ErzeugeCache(pKontext, AttributKlasse.Entität.Projekt);

                List<TPayment> lListZahlungenBereinigt = new List<TPayment>();

                foreach (TPayment zahlung in pZahlungen)
                {
                    // Each payment reaches its project through its invoice, so payments need both
                    // of these set.
                    AttributWert wert = BcAttributWert.LiefereAttributWert(lAttributWerteCache, zahlung.TInvoice.TProject, lGuidLeadpartnerTyp);

                    // A payment is kept only if its project has a value for the attribute and that
                    // value's integer equals the list element's reference value; for example
                    // reference value 3 keeps projects whose value is 3 and drops those with 4 or
                    // no value.
                    if (wert != null && wert.Wert != null && wert.WertGanzzahl == listeElementLeadpartner.ReferenzWert)
                    {
                        lListZahlungenBereinigt.Add(zahlung);
                    }
                }

                // Always a new list here, even when every payment matched.
                return lListZahlungenBereinigt;
            }

            /// <summary>
            /// Erzeugt ein gefüllten AttributWerteCache
            /// </summary>
            /// <param name="pKontext">Der Kontext</param>
            /// <param name="pAttributEntität">Der zu lesende Cache bezieht sich auf</param>
            /// <returns>einen gefüllten AttributWerteCache</returns>
            private static AttributWerteCache ErzeugeCache(IKontext pKontext, AttributKlasse.Entität pAttributEntität)
            {
                // The attribute search takes a list of entities; here it holds only the requested
                // one.
                List<AttributKlasse.Entität> lListeEntitäten = new List<AttributKlasse.Entität>() { pAttributEntität };

                AttributWerteCache lGefüllterCache = new AttributWerteCache();

                // Requires the context's store to be a SpeicherEF6x; any other store gives null
                // from the as-cast and the call two lines below throws.
                SpeicherEF6x speicherEF6x = pKontext.Speicher as SpeicherEF6x;

                // An empty criteria list, so the search is limited only by the entity list.
                Filterkriterien lXFilterkrteriumLeer = Filterkriterien.LeereListe;

                lGefüllterCache.Attribute = speicherEF6x.Suchabfragen.LiefereAttribute(lXFilterkrteriumLeer, lListeEntitäten);

                // Flattens the values of all returned attributes into one list.
                List<AttributWert> lAllAttributWerte = lGefüllterCache.Attribute.SelectMany(lAttribut => lAttribut.AttributWerte, (lAttribut, lAttributWert) => lAttributWert).ToList();

                // Groups the values by attribute id; a lookup returns an empty sequence for an id
                // with no values.
                lGefüllterCache.AttributWerteProAttribut = lAllAttributWerte.ToLookup(p => p.Attributid);

                return lGefüllterCache;
            }

            /// <summary>
            /// Prüft, ob der Bericht für die aktuelle Programmvariante zur Verfügung steht.
            /// </summary>
            /// <returns>Gibt an, ob der Bericht für die aktuelle Programmvariante zur Verfügung steht.</returns>
            public bool IstFürProgammVarianteVerfügbar
            {
                get
                {
                    return true;
                }
            }

            /// <summary>
            /// Prüft, ob der aktuelle Benutzer genügend Rechte für diesen Bericht hat.
            /// </summary>
            public bool HatBenutzerGenügendRechte
            {
                get
                {
                    return true;
                }
            }

            /// <summary>
            /// Zeigt an, ob der Bericht eine Vorschau besitzt
            /// </summary>
            public bool IstVorschauVerfügbar
            {
                get
                {
                    return true;
                }
            }

            /// <summary>
            /// Gibt bekannt, ob Berichtstexte im Modul über die Importieren/Exportieren Formularfunktion bearbeitet werden können.
            /// </summary>
            public bool LayoutImportExportMöglich
            {
                get
                {
                    return true;
                }
            }

            /// <summary>
            /// Der Typ des Berichts kann gesetzt und gelesen werden
            /// </summary>
            public BerichtTyp Typ
            {
                // Creates a new BerichtTyp object on every read.
                get { return new BerichtTyp(Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp.Konstanten.Standard); }
            }

            /// <summary>
            /// Gibt bekannt, ob es sich um einen individuellen Bericht handelt
            /// </summary>
            public bool IstIndividuell
            {
                get { return true; }
            }

        #endregion

        #region Vom Designer generierter Code

            /// <summary>
            /// Gibt die verwendeten Ressourcen frei
            /// </summary>
            /// <param name="disposing">True, wenn verwaltete Ressourcen freigegeben werden sollen</param>
            protected override void Dispose(bool disposing)
            {
                // No own resources to release; everything is handled by the base report.
                base.Dispose(disposing);
            }

            /// <summary>
            /// Positions, sizes and texts come from the resource file by control name; the order of
            /// the Sections.Add calls is the order of the sections in the report. The A4 sizes are
            /// in inches: 8.27 by 11.69, turned to landscape, so the print width of 10.12 lies
            /// within the 11.69 landscape width.
            /// </summary>
            private void InitializeComponent()
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1100_ZahlungenProLeadpartner));
                this.mLabelFuss = new Label();
                this.mReportInfoFuss = new ReportInfo();
                this.mLineSeitenFuss = new Line();
                this.mKundenlogo = new Picture();
                this.mLabelReportTitel = new Label();
                this.mLabelTitelJahr = new Label();
                this.mTextBoxJahr = new TextBox();
                this.mLineBerichtKopf = new Line();
                this.mLabelKunde = new Label();
                this.mTextBoxKunde = new TextBox();
                this.mLabelWährung = new Label();
                this.mTextBoxWährung = new TextBox();
                this.mLabelMandantbezeichnung = new Label();
                this.mTextBoxMandantbezeichnung = new TextBox();
                this.mSubReportControl1 = new SubReport();
                this.label1 = new Label();
                this.mTextBoxLeadpartner = new TextBox();
                this.SeitenKopf = new PageHeader();
                this.Detail = new Detail();
                this.SeitenFuss = new PageFooter();
                this.BerichtKopf = new ReportHeader();
                this.BerichtFuss = new ReportFooter();
                this.GruppenKopfUnterbericht = new GroupHeader();
                this.GruppenFussUnterbericht = new GroupFooter();
                ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelJahr)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.mTextBoxJahr)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeadpartner)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
                //
                // mLabelFuss
                //
                resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
                this.mLabelFuss.Name = "mLabelFuss";
                //
                // mReportInfoFuss
                //
                this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
                resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
                this.mReportInfoFuss.Name = "mReportInfoFuss";
                //
                // mLineSeitenFuss
                //
                resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
                this.mLineSeitenFuss.LineWeight = 1F;
                this.mLineSeitenFuss.Name = "mLineSeitenFuss";
                this.mLineSeitenFuss.X1 = 0F;
                this.mLineSeitenFuss.X2 = 7.865355F;
                this.mLineSeitenFuss.Y1 = 0.06299213F;
                this.mLineSeitenFuss.Y2 = 0.06299213F;
                //
                // mKundenlogo
                //
                resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
                this.mKundenlogo.Name = "mKundenlogo";
                this.mKundenlogo.PictureAlignment = PictureAlignment.TopRight;
                this.mKundenlogo.SizeMode = SizeModes.Zoom;
                //
                // mLabelReportTitel
                //
                resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
                this.mLabelReportTitel.Name = "mLabelReportTitel";
                //
                // mLabelTitelJahr
                //
                resources.ApplyResources(this.mLabelTitelJahr, "mLabelTitelJahr");
                this.mLabelTitelJahr.Name = "mLabelTitelJahr";
                //
                // mTextBoxJahr
                //
                resources.ApplyResources(this.mTextBoxJahr, "mTextBoxJahr");
                this.mTextBoxJahr.Name = "mTextBoxJahr";
                //
                // mLineBerichtKopf
                //
                resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
                this.mLineBerichtKopf.LineWeight = 1F;
                this.mLineBerichtKopf.Name = "mLineBerichtKopf";
                this.mLineBerichtKopf.X1 = 0F;
                this.mLineBerichtKopf.X2 = 8.312F;
                this.mLineBerichtKopf.Y1 = 0.6807086F;
                this.mLineBerichtKopf.Y2 = 0.6807086F;
                //
                // mLabelKunde
                //
                resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
                this.mLabelKunde.Name = "mLabelKunde";
                //
                // mTextBoxKunde
                //
                this.mTextBoxKunde.CanShrink = true;
                resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
                this.mTextBoxKunde.Name = "mTextBoxKunde";
                //
                // mLabelWährung
                //
                resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
                this.mLabelWährung.Name = "mLabelWährung";
                //
                // mTextBoxWährung
                //
                resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
                this.mTextBoxWährung.Name = "mTextBoxWährung";
                //
                // mLabelMandantbezeichnung
                //
                resources.ApplyResources(this.mLabelMandantbezeichnung, "mLabelMandantbezeichnung");
                this.mLabelMandantbezeichnung.Name = "mLabelMandantbezeichnung";
                //
                // mTextBoxMandantbezeichnung
                //
                resources.ApplyResources(this.mTextBoxMandantbezeichnung, "mTextBoxMandantbezeichnung");
                this.mTextBoxMandantbezeichnung.Name = "mTextBoxMandantbezeichnung";
                //
                // mSubReportControl1
                //
                this.mSubReportControl1.CloseBorder = false;
                resources.ApplyResources(this.mSubReportControl1, "mSubReportControl1");
                this.mSubReportControl1.Name = "mSubReportControl1";
                this.mSubReportControl1.Report = null;
                //
                // label1
                //
                resources.ApplyResources(this.label1, "label1");
                this.label1.Name = "label1";
                //
                // mTextBoxLeadpartner
                //
                this.mTextBoxLeadpartner.CanShrink = true;
                resources.ApplyResources(this.mTextBoxLeadpartner, "mTextBoxLeadpartner");
                this.mTextBoxLeadpartner.Name = "mTextBoxLeadpartner";
                //
                // SeitenKopf
                //
                this.SeitenKopf.Height = 0F;
                this.SeitenKopf.Name = "SeitenKopf";
                //
                // Detail
                //
                this.Detail.Height = 0F;
                this.Detail.Name = "Detail";
                //
                // SeitenFuss
                //
                this.SeitenFuss.CanShrink = true;
                this.SeitenFuss.Controls.AddRange(new ARControl[] {
                this.mLabelFuss,
                this.mReportInfoFuss,
                this.mLineSeitenFuss});
                this.SeitenFuss.Height = 0.3307087F;
                this.SeitenFuss.Name = "SeitenFuss";
                //
                // BerichtKopf
                //
                this.BerichtKopf.CanShrink = true;
                this.BerichtKopf.Controls.AddRange(new ARControl[] {
                this.mKundenlogo,
                this.mLabelReportTitel,
                this.mLabelTitelJahr,
                this.mTextBoxJahr,
                this.mLineBerichtKopf,
                this.mLabelKunde,
                this.mTextBoxKunde,
                this.mLabelWährung,
                this.mTextBoxWährung,
                this.mLabelMandantbezeichnung,
                this.mTextBoxMandantbezeichnung,
                this.label1,
                this.mTextBoxLeadpartner});
                this.BerichtKopf.Height = 0.9389765F;
                this.BerichtKopf.Name = "BerichtKopf";
                //
                // BerichtFuss
                //
                this.BerichtFuss.Height = 0F;
                this.BerichtFuss.Name = "BerichtFuss";
                //
                // GruppenKopfUnterbericht
                //
                this.GruppenKopfUnterbericht.CanShrink = true;
                this.GruppenKopfUnterbericht.Controls.AddRange(new ARControl[] {
                this.mSubReportControl1});
                this.GruppenKopfUnterbericht.Height = 0.6976378F;
                this.GruppenKopfUnterbericht.Name = "GruppenKopfUnterbericht";
                this.GruppenKopfUnterbericht.RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;
                //
                // GruppenFussUnterbericht
                //
                this.GruppenFussUnterbericht.Height = 0F;
                this.GruppenFussUnterbericht.Name = "GruppenFussUnterbericht";
                //
                // B1100_ZahlungenProLeadpartner
                //
                this.MasterReport = false;
                this.PageSettings.DefaultPaperSize = false;
                this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
                this.PageSettings.PaperHeight = 11.69291F;
                this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
                this.PageSettings.PaperWidth = 8.267716F;
                this.PrintWidth = 10.11811F;
                this.Script = resources.GetString("$this.Script");
                this.Sections.Add(this.BerichtKopf);
                this.Sections.Add(this.SeitenKopf);
                this.Sections.Add(this.GruppenKopfUnterbericht);
                this.Sections.Add(this.Detail);
                this.Sections.Add(this.GruppenFussUnterbericht);
                this.Sections.Add(this.SeitenFuss);
                this.Sections.Add(this.BerichtFuss);
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss3", "Normal"));
                ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelJahr)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.mTextBoxJahr)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeadpartner)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            }

        #endregion

        /// <summary>
        /// Die bei Notwendigkeit für Programmierungen verwendet wird um Unterschiede zwischen allgemeinen TimeSafe Anpassungen und krundenspezifischen Anpassungen erkennbar zu machen
        /// </summary>
        [Serializable()]
        [XmlRoot("ARDATA")]
        public class Konfiguration
        {
            /// <summary>
            /// Initialisiert eine neue Instanz der <see cref="Konfiguration"/> Klasse.
            /// </summary>
            public Konfiguration()
            {

            }


            /// <summary>
            /// Liest eine Konfigurations-Instanz aus einem XML-String (deserialisiert)
            /// </summary>
            /// <param name="pXMLKonfiguration">Der XML-String welche die Konfiguration als solches beinhaltet</param>
            /// <returns>Nach dem Aufruf der Methode: Eine neue Konfigurations-Instanz mit den aus dem XML-String gelesenen Daten</returns>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                // Blank or whitespace-only XML gives a default configuration whose GUID is null.
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    return new Konfiguration();
                }
                else
                {
                    // Deserializes with the ARDATA root element declared on this class.
                    return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
                }
            }

            /// <summary>
            /// Leadpartnerfeld
            /// </summary>
            public Guid? GuidFreiesFeldLeadpartner { get; set; }

            /// <summary>
            /// Prüft, ob die Konfiguration gültig ist
            /// </summary>
            /// <param name="pKontext">Der Kontext</param>
            /// <returns>True, falls das freie Feld für den Leadpartner konfiguriert und vorhanden ist</returns>
            public bool PrüfeKonfiguration(IKontext pKontext)
            {

                // A missing GUID is reported to the user and makes ZeigeAnMitFilter return before
                // the dialog opens.
                if (!GuidFreiesFeldLeadpartner.HasValue)
                {
                    Meldungen.ZeigeInfoMeldung("In der Konfiguration ist kein Schlüssel für das freie Feld Leadpartner hinterlegt. Ergänzen Sie diesen in der XML-Konfiguration des Berichts 1095.");
                    return false;
                }

                // A GUID that is set but names no existing attribute is rejected too, so later
                // code can rely on the field existing.
                Attribut lAttribut = BcAttribut.Liefere(pKontext, GuidFreiesFeldLeadpartner.Value);
                if (lAttribut == null)
                {
                    Meldungen.ZeigeInfoMeldung($"Es existiert kein freies Feld für den Leadpartner mit der ID '{GuidFreiesFeldLeadpartner}'. Bitte überprüfen Sie die Konfiguration.");
                    return false;
                }

                // Both checks passed: the GUID is set and names an existing field.
                return true;
            }
        }
    }
}
