/*
 * Builds the data for a section report that lists projects, each with its notes and a sub-report
 * of its tasks, and drives that report while it runs. ErzeugeDecorator has to run before
 * Initialisiere, the filter-based data source, the filter dialog and the report events, because
 * all of them use mDecorator. ZeigeAnMitFilter prepares default criteria and a filter dialog.
 * SetzeDatenquelle(Filterkriterien) loads the projects and, for each one, its tasks, and wraps
 * them in BerichtsDaten records that hold Aufgabe rows. During the run, ReportStart writes the
 * chosen filters into the header, and each project's task group hands that project's task list to
 * a new sub-report.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Drawing;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using IncludeTabelle =Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IncludeTabelle;
using Image = GrapeCity.ActiveReports.Document.Drawing.Image;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Bericht B1029 - Projektliste mit Aufgaben
    /// </summary>
    public partial class B1029_ProjektlisteMitAufgaben : SectionReport, IBericht, IBerichtEreignisse
    {
        #region InnereKlassen

        /// <summary>
        /// Container-Klasse zur Datenübergabe
        /// </summary>
        public class BerichtsDaten : IZusätzlicheAttribute
        {
            #region Felder

            /// <summary>
            /// Source of every project property below. The property names match the DataField
            /// strings of the layout's text boxes and the ProjektID grouping, so renaming a
            /// property silently breaks its binding.
            /// </summary>
            private readonly TProject mProjekt;
            /// <summary>
            /// Tasks already filtered and sorted by ErzeugeBerichtsDaten. The list is empty when a
            /// project without matching tasks is kept.
            /// </summary>
            private readonly IEnumerable<Aufgabe> mAufgaben;

            #endregion Felder

            #region Konstruktor

            /// <summary>
            /// pProjekt must not be null for most properties, which dereference it directly; only
            /// LiefereAttributWert and ProjektNotizText4 handle a null project. pAufgaben must be
            /// non-null before Aufgaben is read.
            /// </summary>
            public BerichtsDaten(TProject pProjekt, IEnumerable<Aufgabe> pAufgaben)
            {
                mProjekt = pProjekt;
                mAufgaben = pAufgaben;
            }

            #endregion Konstruktor

            #region Eigenschaften

            /// <summary>
            /// Returns the record itself, so a binding to the field name Instanz yields the whole
            /// record.
            /// </summary>
            public BerichtsDaten Instanz => this;

            /// <summary>
            /// Grouping key: the project group header groups on this field, so each change of ID
            /// starts a new project block with its notes and tasks.
            /// </summary>
            public int ProjektID => mProjekt.ID;

            public string ProjektNummer => mProjekt.StrProjectNo;

            public string ProjektName => mProjekt.StrProjectName;

            /// <summary>
            /// Reads the Kunde navigation, which ErzeugeBerichtsDaten loads by fetching projects
            /// with IncludeTabelle.Kunde.
            /// </summary>
            public string KundenName => mProjekt.Kunde.KundenName;

            public string Kostenträger => mProjekt._Kostenträger;

            /// <summary>
            /// Puts each leader on its own line by joining the full names with line breaks. For
            /// leaders A and B the text is "A", a newline, then "B". A project without leaders
            /// shows the "-" placeholder.
            /// </summary>
            public string Projektleiter
            {
                get
                {
                    IList<TEmployee> lProjektleiterListe = mProjekt.Leiter();
                    if (!lProjektleiterListe.Any())
                    {
                        return mPlatzHalterKeinWert;
                    }

                    String?[] lProjektleiterNamen = lProjektleiterListe
                                                    .Select(lProjektleiter => lProjektleiter.GanzerName)
                                                    .ToArray();

                    String lProjektleiterString = String.Join(Environment.NewLine, lProjektleiterNamen);
                    return lProjektleiterString;
                }
            }

            /// <summary>
            /// Null, empty or whitespace-only titles become "-", so a note's bold title line never
            /// prints blank. The title getters for notes 2 to 4 follow the same rule.
            /// </summary>
            public string ProjektNotizTitel1
            {
                get
                {
                    if (String.IsNullOrWhiteSpace(mProjekt.StrNotice1Title))
                    {
                        return mPlatzHalterKeinWert;
                    }

                    return mProjekt.StrNotice1Title;
                }
            }

            /// <summary>
            /// Unlike the titles, note texts are passed on unchanged and may be null. Their text
            /// boxes are set to CanShrink in the layout.
            /// </summary>
            public string ProjektNotizText1 => mProjekt.StrNotice1;

            public string ProjektNotizTitel2
            {
                get
                {
                    if (String.IsNullOrWhiteSpace(mProjekt.StrNotice2Title))
                    {
                        return mPlatzHalterKeinWert;
                    }

                    return mProjekt.StrNotice2Title;
                }
            }

            public string ProjektNotizText2 => mProjekt.StrNotice2;

            public string ProjektNotizTitel3
            {
                get
                {
                    if (String.IsNullOrWhiteSpace(mProjekt.StrNotice3Title))
                    {
                        return mPlatzHalterKeinWert;
                    }

                    return mProjekt.StrNotice3Title;
                }
            }

            public string ProjektNotizText3 => mProjekt.StrNotice3;

            public string ProjektNotizTitel4
            {
                get
                {
                    if (String.IsNullOrWhiteSpace(mProjekt.StrNotice4Title))
                    {
                        return mPlatzHalterKeinWert;
                    }

                    return mProjekt.StrNotice4Title;
                }
            }

            public string ProjektNotizText4 => mProjekt?.StrNotice4;

            /// <summary>
            /// Builds a new list from the stored sequence on every read. The task group handler
            /// passes it to the sub-report as its data source.
            /// </summary>
            public List<Aufgabe> Aufgaben => mAufgaben.ToList();

            #endregion Eigenschaften

            #region Methoden

            /// <summary>
            /// Passes the attribute lookup to the project through its IZusätzlicheAttribute
            /// implementation. Without a project it returns a KeinAttributWert instead of failing.
            /// </summary>
            public AttributWert LiefereAttributWert(Guid pAttributID)
            {
                if (mProjekt == null)
                {
                    return new KeinAttributWert();
                }

                return ((IZusätzlicheAttribute)mProjekt).LiefereAttributWert(pAttributID);
            }

            /// <summary>
            /// Same lookup as above, but returns the value's formatted text.
            /// </summary>
            public String LiefereAttributWertFormatiert(Guid pAttributID)
            {
                return LiefereAttributWert(pAttributID).WertFormatiert;
            }

            #endregion Methoden
        }

        /// <summary>
        /// Row object for the task sub-report. It wraps one TTask and turns missing values into the
        /// "-" placeholder or a default priority.
        /// </summary>
        public class Aufgabe
        {
            #region Konstante

            /// <summary>
            /// Day, month and four-digit year. The dots are literal characters in a .NET custom
            /// format, so the output does not depend on the current culture's date separator.
            /// </summary>
            private const String mDatumsFormat = "dd.MM.yyyy";

            #endregion Konstante

            #region Felder

            private readonly TTask mAufgabe;

            #endregion Felder

            #region Konstruktor

            public Aufgabe(TTask pAufgabe)
            {
                mAufgabe = pAufgabe;
            }

            #endregion Konstruktor

            #region Eigentschaften

            public Aufgabe Instanz => this;

            /// <summary>
            /// Null when the task has no priority image. Otherwise the stored image is cast to the
            /// report's Image type.
            /// </summary>
            public Image IconPriorität
            {
                get
                {
                    if (mAufgabe._PrioritätBild == null)
                    {
                        return null;
                    }

                    return (Image)mAufgabe._PrioritätBild;
                }
            }

            /// <summary>
            /// Uses the same null handling as IconPriorität, applied to the task's status image.
            /// </summary>
            public Image IconAufgabenStatus
            {
                get
                {
                    if (mAufgabe._DatenObjektBild == null)
                    {
                        return null;
                    }

                    return (Image)mAufgabe._DatenObjektBild;
                }
            }

            public String Betreff
            {
                get { return mAufgabe.StrSubject; }
            }

            public String AufgabeText
            {
                get { return mAufgabe.StrText; }
            }

            public String Zuständig
            {
                get
                {
                    if (mAufgabe.Zuständig == null)
                    {
                        // Platzhalter, wenn es keinen Wert gibt
                        return mPlatzHalterKeinWert;
                    }

                    return mAufgabe.Zuständig.GanzerName;
                }
            }

            /// <summary>
            /// A task without a due date shows "-". A dated task is formatted with mDatumsFormat.
            /// </summary>
            public String FälligAm
            {
                get
                {
                    if (mAufgabe.DtDueDate.HasValue)
                    {
                        return mAufgabe.DtDueDate.Value.ToString(mDatumsFormat);
                    }

                    return mPlatzHalterKeinWert;
                }
            }

            public Boolean IstNotiz
            {
                get { return mAufgabe.IstNotiz; }
            }

            public Boolean IstErledigt
            {
                get { return mAufgabe.IstErledigt; }
            }

            public Boolean IstÜberfällig
            {
                get { return mAufgabe.Überfällig; }
            }

            /// <summary>
            /// A task without a priority counts as Normal. Otherwise the priority's ID is cast to
            /// the enum, so stored IDs have to line up with the enum values.
            /// </summary>
            public AufgabenPriorität.Konstanten Priorität
            {
                get
                {
                    if (mAufgabe.Priorität == null)
                    {
                        return AufgabenPriorität.Konstanten.Normal;
                    }

                    return (AufgabenPriorität.Konstanten) mAufgabe.Priorität.ID;
                }
            }

            #endregion Eigentschaften
        }

        #endregion InnereKlassen

        #region Konstanten

        /// <summary>
        /// Shared placeholder for missing values. Nested classes can read private constants of the
        /// enclosing class, so both Aufgabe and BerichtsDaten use it.
        /// </summary>
        private const String mPlatzHalterKeinWert = "-";
        /// <summary>
        /// Name of the child control looked up inside a filter combo box when a preselection is
        /// set.
        /// </summary>
        private const String mSchlüsselComboBoxControl = "mComboBox";
        /// <summary>
        /// Compared with each cost unit's upper-cased designation to choose the cost unit
        /// preselected in the filter dialog.
        /// </summary>
        private const String mKostenträgerVorauswahl = "L ALSADEX";

        #endregion Konstanten

        #region Felder

        private B1029_ProjektlisteMitAufgaben mReport;

        /// <summary>
        /// Null until ErzeugeDecorator runs. Initialisiere, ReInitialisiere,
        /// SetzeDatenquelle(Filterkriterien), ZeigeAnMitFilter and the event handlers all
        /// dereference it.
        /// </summary>
        protected BerichtDecorator mDecorator;

        #endregion Felder

        #region Konstruktor

        public B1029_ProjektlisteMitAufgaben()
        {
            InitializeComponent();
            mReport = this;
        }

        #endregion Konstruktor

        #region Eigenschaften

        public IBerichtDecorator Decorator => mDecorator;

        public virtual Bitmap SymbolKlein => Resources.bericht_projekt_16;

        public virtual Bitmap SymbolGross => Resources.bericht_projekt_32;

        /// <summary>
        /// Because this is false, ExportiereInExcel below only throws NotSupportedException, so
        /// callers should check this flag first.
        /// </summary>
        public bool ExcelExportIstMöglich => false;

        public void ExportiereInExcel() => throw new NotSupportedException();

        /// <summary>
        /// The getter returns null whenever DataSource is not an IList, for example after
        /// SetzeDatenquelle was given a single element.
        /// </summary>
        public IList DatenQuelle
        {
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        public virtual bool HatBenutzerGenügendRechte => true;

        public IBerichtDecorator ErzeugeDecorator(
            IKontext pKontext
            , BerichtsDefinition pBerichtsDefinition
        )
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Throws if ErzeugeDecorator has not been called. Otherwise the decorator sets itself up
        /// against this report.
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
        /// Exact type comparison: only TProject and TEmployee qualify, and subclasses of them do
        /// not.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return pObjektTyp.Equals(typeof(TProject))
                   || pObjektTyp.Equals(typeof(TEmployee));
        }

        public bool IstFürProgammVarianteVerfügbar => true;

        public bool LayoutImportExportMöglich => true;

        public bool IstHauptbericht => true;

        public bool IstIndividuell => true;

        public bool IstVorschauVerfügbar => true;

        /// <summary>
        /// Records bound to the report are BerichtsDaten. TProject is the base entity they are
        /// built from.
        /// </summary>
        public Type DatenquelleTyp => typeof(BerichtsDaten);

        public Type DatenquelleTypBasis => typeof(TProject);

        /// <summary>
        /// This check and PrüfeFilterkriterien below accept any criteria, so the report adds no
        /// permission or filter restriction of its own.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Hier kann direkt ein einzelnes Objekt mit der Ansicht verknüpft werden
        /// um die Datenbankabfrage später zu vermeiden (bzw. kann dieser Report
        /// auch ohne Datenbankzugriff funktionieren)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pElement"></param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Binds a single object directly, without a database query.
            DataSource = pElement;
        }

        /// <summary>
        /// Hier kann direkt eine Liste von Objekten mit dem Report verknüpft werden
        /// um die Datenbankabfrage später zu vermeiden (bzw. kann dieser Report
        /// auch ohne Datenbankzugriff funktionieren)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pElemente"></param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Stores the criteria in the decorator first, because ErzeugeBerichtsDaten and the later
        /// ReportStart handler read them from there. It then binds the built record list as the
        /// data source.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            List<BerichtsDaten> lDatenquelle = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);
            SetzeDatenquelle(lDatenquelle);
        }

        private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
        {
            List<BerichtsDaten> lDatenquelle = new();

            // Projektnotizen anzeigen?
            Boolean lProjektNotizenAnzeigen =
                pFilterkriterien.LiefereWert(FilterkriteriumArt.ProjektNotizenAnzeigen);
            // The section for note 1 is visible whenever project notes are requested.
            mDecorator.SetzeSectionSichtbar(this.GruppenKopfProjektNotizen1.Name, lProjektNotizenAnzeigen);

            // Nur Notizfeld 1 anzeigen?
            Boolean lNurNotizfeld1 = pFilterkriterien.LiefereWert(FilterkriteriumArt.NurNotizfeld1);
            // Notes 2 to 4 show only when notes are requested and not limited to field 1. With
            // notes on and only-field-1 on, just note 1 prints. With notes off, both note sections
            // are hidden whatever the second flag says.
            mDecorator.SetzeSectionSichtbar(
                GruppenKopfProjektNotizen2Bis4.Name
                , lProjektNotizenAnzeigen && !lNurNotizfeld1
            );

            // Filterkriterien ausbauen
            Boolean lAktiveProjekteAnzeigen = pFilterkriterien.LiefereWert(FilterkriteriumArt.AktiveProjekteAnzeigen,
                                                                           false);
            // AktiveProjekteAnzeigen defaults to false and decides below whether projects without
            // matching tasks are kept. AnderePorjekteAnzeigen defaults to true; when it is false,
            // the task query is limited to the active project status.
            Boolean lAnderePorjekteAnzeigen = pFilterkriterien.LiefereWert(FilterkriteriumArt.AnderePorjekteAnzeigen,
                                                                           true);
            // Both values stay null when the criterion is absent, and then the matching
            // restriction is not added to the task filter.
            Int32? lAufgabenstatus = pFilterkriterien.LiefereWert(FilterkriteriumArt.Aufgabenstatus, default(Int32?));
            Int32? lZuständigerMitarbeiterID =
                pFilterkriterien.LiefereWert(FilterkriteriumArt.ZuständigerMitarbeiterID, default(Int32?));

            // Projects are fetched with the complete criteria set and with their customer loaded,
            // which KundenName needs.
            TProject[] lProjekte = BcProjekt
                                   .Liefere(mDecorator.Kontext, pFilterkriterien, IncludeTabelle.Kunde)
                                   .ToArray();

            foreach (TProject lProjekt in lProjekte)
            {
                // Each project gets its own task filter starting from LeereListe. Only the
                // criteria added below restrict that project's task query.
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                if (lZuständigerMitarbeiterID.HasValue)
                {
                    lFilter.FügeHinzu(FilterkriteriumArt.MitarbeiterID, lZuständigerMitarbeiterID.Value);
                }

                // The all-ID means no status restriction, so it is not passed on to the task
                // query.
                if (lAufgabenstatus.HasValue
                    && lAufgabenstatus.Value != Konstanten.AlleID)
                {
                    lFilter.FügeHinzu(FilterkriteriumArt.Aufgabenstatus, lAufgabenstatus.Value);
                }

                if (lProjekt != null)
                {
                    // Limits the task query to the current project.
                    lFilter.FügeHinzu(FilterkriteriumArt.ProjektID, lProjekt.ID);
                }

                if (!lAnderePorjekteAnzeigen)
                {
                    lFilter.FügeHinzu(FilterkriteriumArt.AktivitätsProjektStatus, (Int32)ProjektStatus.Konstanten.Aktiv);
                }

                // Aufgaben/Notizen zu dem Projekt liefern
                Aufgabe[] lAufgaben = BcAktivität
                                      .Liefere(mDecorator.Kontext, lFilter, IncludeTabelle.ALLE)
                                      .OrderBy(lAufgabe => lAufgabe.DtDueDate)
                                      .ThenBy(lAufgabe => lAufgabe.Zuständig?.GanzerName)
                                      .OrderByDescending(lAufgabe => lAufgabe.Priorität?.ID ?? (Int32)AufgabenPriorität.Konstanten.Normal)
                                      .Select(x => new Aufgabe(x))
                                      .ToArray();

                // Tasks are ordered mainly by priority ID, highest first, with a missing priority
                // counting as Normal, because the final OrderByDescending starts a new primary
                // sort. With Enumerable's stable sort, due date and then the responsible
                // employee's name stay as the order within equal priorities. A project with no
                // matching task is kept only when AktiveProjekteAnzeigen is true, and then prints
                // with an empty task list.
                if (lAufgaben.Count() == 0)
                {
                    // Aufgaben Filter greift
                    if (lAktiveProjekteAnzeigen)
                    {
                        // Projekt ist zwar im Filter, hat aber keine Aufgaben, daher Strich
                        lDatenquelle.Add(new BerichtsDaten(lProjekt, lAufgaben));
                    }
                }
                else
                {
                    // Ist alles im Filter
                    lDatenquelle.Add(new BerichtsDaten(lProjekt, lAufgaben));
                }
            }

            // Nach Projektnumer und Projektname sortieren
            lDatenquelle = lDatenquelle.OrderBy(lDatensatz => lDatensatz.ProjektNummer)
                                       .ThenBy(lDatensatz => lDatensatz.ProjektName)
                                       .ToList();
            // The records were sorted just above by project number and then by name, using
            // ordinary string comparison, so "ABC100" comes before "ABC20".
            return lDatenquelle;
        }

        /// <summary>
        /// A new BerichtTyp instance is created on every read.
        /// </summary>
        public BerichtTyp Typ => new(BerichtTyp.Konstanten.Standard);

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Opens the dialog starting from an empty criteria set.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster
            , Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
            // Whatever project-status criterion the caller passed is dropped and replaced below
            // with the IDs of every status in ProjektStatusListe whose value is Aktiv, so the
            // dialog always opens with active projects preselected.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.ProjektStatus);

            // Projektstätus: DYNAMISCH standardmässig Status AKTIV angeben
            IEnumerable<Int32> lAktiveProjektIDs = ProjektStatusListe.Instanz
                                                                     .Where(x => x.Wert == ProjektStatus.Konstanten.Aktiv)
                                                                     .Select(x => x.ID)
                                                                     .ToArray();

            mDecorator.Filterkriterien.FügeHinzu(
                FilterkriteriumArt.ProjektStatus
                , Filterkriterium.Erzeuge(lAktiveProjektIDs)
            );

            // Abschliessend: Filterdialog aufrufen, um ggf. etwas einzustellen
            // Wichtig: using-Schreibweise verwenden, damit der Dialog auch wirklich weggeräumt wird
            using FilterDialogBasis lFilterDialog = new FilterDialogB1029();

            // Parameter setzen
            lFilterDialog.Bericht = this;
            lFilterDialog.Vorschaufenster = pVorschaufenster;

            // Filter-Control
            IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(
                mDecorator.Kontext, lFilterDialog.FilterControls
                , mDecorator.Filterkriterien
            );
            // The filter logic is built over the dialog's filter controls and the decorator's
            // criteria object. The lookups below use it to reach individual controls by criterion
            // type.
            lFilterDialog.FilterControlsLogik = lFilterControlsLogik;

            // Kostenträger
            List<TCostUnit> lKostenträger =
                BcKostenträger.Liefere(mDecorator.Kontext, Konstanten.StammdatenStatus.Aktiv);
            // When both numbers parse as integers they compare numerically, otherwise
            // DisplayMember text decides. For example "9" sorts before "10", while "10" against
            // "A1" falls back to text order.
            lKostenträger.Sort(
                (p1, p2) =>
                {
                    // Versuche zu parsen
                    Boolean lParsed1 = Int32.TryParse(p1.StrCostUnitNo, out Int32 lWert1);
                    Boolean lParsed2 = Int32.TryParse(p2.StrCostUnitNo, out Int32 lWert2);

                    // Falls alle konvertierbar (d.h. Kostenträegr haben nur Zahlen) dann numerisch sortieren
                    if (lParsed1
                        && lParsed2)
                    {
                        return lWert1.CompareTo(lWert2);
                    }
                    
                    // Falls eine nicht numerisch ist, dann alphabetisch sortieren
                    return p1.DisplayMember.CompareTo(p2.DisplayMember);
                }
            );

            // Inserted after sorting so the "all" entry stays first, carrying the all-ID.
            lKostenträger.Insert(
                0, new TCostUnit(Strings.ComboBoxAlle, Konstanten.AlleID)
            );

            // --> Datenquelle setzen.
            FilterControlComboBox lComboBoxKostenträger =
                lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.Kostenträger) as FilterControlComboBox;

            // Null when the dialog has no combo box for cost units; then neither a list nor a
            // preselection is set.
            if (lComboBoxKostenträger != null)
            {
                lComboBoxKostenträger._Datenquelle = lKostenträger;

                // Kostenträger von Bericht mit Vorauswahl versehen.
                ComboBoxListenObjekt? lHauptbereichFilterControlObjekt = 
                    lComboBoxKostenträger.Controls.Find(mSchlüsselComboBoxControl, false).FirstOrDefault()
                    as ComboBoxListenObjekt;
                
                // Controls.Find with false searches only the combo box's direct children for
                // mSchlüsselComboBoxControl.
                if (lHauptbereichFilterControlObjekt != null)
                {
                    // Only the designation is upper-cased before the comparison with the constant.
                    // If no cost unit matches, nothing is preselected.
                    TCostUnit? lKostenträgerToBeSelected = lKostenträger.FirstOrDefault(
                        x => x.StrDesignation.ToUpper() == mKostenträgerVorauswahl
                    );
                    if (lKostenträgerToBeSelected != null)
                    {
                        lHauptbereichFilterControlObjekt._SelektierteInstanz = 
                            lKostenträgerToBeSelected;
                    }
                }
            }

            // Aufgabenstatus
            List<AufgabenStatus> lAufgabenStatusListe = new(AufgabenStatusListe.Instanz);
            // The status list is a new list copied from AufgabenStatusListe.Instanz, so the
            // additions here leave the shared list unchanged. This extra Alle status is the object
            // preselected further down.
            AufgabenStatus lAufgabenStatusAlle = new(AufgabenStatus.Konstanten.Alle);
            lAufgabenStatusListe.Add(lAufgabenStatusAlle);
            // The sort by name includes the added Alle status. Afterwards a separate entry with
            // the all-ID is put at index zero.
            lAufgabenStatusListe = lAufgabenStatusListe.OrderBy(x => x.Bezeichnung)
                                                       .ToList();
            lAufgabenStatusListe.Insert(0, new AufgabenStatus(Strings.ComboBoxAlle, Konstanten.AlleID));

            // --> Datenquelle setzen
            FilterControlComboBox lComboBoxAufgabenstatus =
                lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.Aufgabenstatus) as FilterControlComboBox;
            if (lComboBoxAufgabenstatus != null)
            {
                lComboBoxAufgabenstatus._Datenquelle = lAufgabenStatusListe;
            }

            // Aufgabenstatus von Bericht mit Vorauswahl versehen.
            ComboBoxListenObjekt? ComboBoxAufgabenstatusObjekt 
                = lComboBoxAufgabenstatus?.Controls.Find(mSchlüsselComboBoxControl, false).FirstOrDefault() as ComboBoxListenObjekt;

            // Preselects lAufgabenStatusAlle, which after sorting sits wherever its name falls,
            // not the all-ID entry at index zero.
            if (ComboBoxAufgabenstatusObjekt != null)
            {
                ComboBoxAufgabenstatusObjekt._SelektierteInstanz = lAufgabenStatusAlle;
            } 

            // Projektnotizen anzeigen (Ja auf jeden Fall anzeigen)
            lFilterControlsLogik
                .LiefereFilterControl(FilterkriteriumArt.ProjektNotizenAnzeigen).
                _Filterkriterium = new Filterkriterium(true);

            // Nur Notizfeld 1 anzeigen (Ja)
            lFilterControlsLogik
                .LiefereFilterControl(FilterkriteriumArt.NurNotizfeld1).
                _Filterkriterium = new Filterkriterium(true);

            // Aktive Projekte anzeigen (Ja auf jeden Fall anzeigen)
            lFilterControlsLogik
                .LiefereFilterControl(FilterkriteriumArt.AktiveProjekteAnzeigen).
                _Filterkriterium = new Filterkriterium(true);

            // Andere Projekte anzeigen (Ja auf jeden Fall anzeigen); FilterDialogB1029 has no such
            // control, then the report reads its default (yes).
            lFilterControlsLogik
                .LiefereFilterControl(FilterkriteriumArt.AnderePorjekteAnzeigen)?.
                _Filterkriterium = new Filterkriterium(true);

            // Data is loaded into the dialog only after every control has its source and default.
            // ShowDialog blocks until the dialog closes, and then the using declaration disposes
            // it.
            lFilterDialog.LadeDaten();
            lFilterDialog.ShowDialog();
        }

        /// <summary>
        /// Eventhandler für das ReportStart-Ereignis des jeweiligen Reports
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            #region Hilfsvariablen

            // The criteria come from the decorator, where SetzeDatenquelle(Filterkriterien) or
            // ZeigeAnMitFilter stored them.
            Filterkriterien lFilter = mDecorator.Filterkriterien;
            Int32? lProjektleiterID;

            int? lZuständigerMitarbeiterID;

            int? lAufgabenstatusIntID;

            int? lKostenträgerID;
            String lProjektStatus;

            #endregion Hilfsvariablen

            // Clears the record left over from an earlier run, so the task group handler cannot
            // pick up that record.
            mDecorator.AktuellerDatensatz = null;

            // The task group section is switched visible at the start of each run.
            mDecorator.SetzeSectionSichtbar(
                GruppenKopfAufgaben.Name
                , true
            );

            #region Hauptbereich

            lProjektleiterID = lFilter.LiefereWert<Int32?>(FilterkriteriumArt.ProjektleiterID, null);
            // Null or the all-ID prints the "all" text. Any other ID is looked up with
            // BcMitarbeiter, and the employee's full name is printed.
            if (lProjektleiterID == Konstanten.AlleID
                || lProjektleiterID == null)
            {
                mDecorator.SetzeControlText(
                    BerichtKopf.Name, mTextBoxProjektleiterName.Name, Strings.ComboBoxAlle);
            }
            else
            {
                TEmployee lProjektleiter = BcMitarbeiter.Liefere(mDecorator.Kontext, lProjektleiterID.Value);
                mDecorator.SetzeControlText(
                    BerichtKopf.Name, mTextBoxProjektleiterName.Name, lProjektleiter.GanzerName);
            }

            lZuständigerMitarbeiterID = lFilter.LiefereWert<Int32?>(FilterkriteriumArt.ZuständigerMitarbeiterID, null);
            // Same rule as for the project leader, applied to the employee responsible for tasks.
            if (lZuständigerMitarbeiterID == Konstanten.AlleID
                || lZuständigerMitarbeiterID == null)
            {
                mDecorator.SetzeControlText(
                    this.BerichtKopf.Name, this.mTextBoxZuständigerMitarbeiterName.Name, Strings.ComboBoxAlle);
            }
            else
            {
                TEmployee lZuständigerMitarbeiter =
                    BcMitarbeiter.Liefere(mDecorator.Kontext, lZuständigerMitarbeiterID.Value);
                mDecorator.SetzeControlText(
                    this.BerichtKopf.Name, this.mTextBoxZuständigerMitarbeiterName.Name,
                    lZuständigerMitarbeiter.GanzerName);
            }

            lAufgabenstatusIntID = lFilter.LiefereWert<Int32?>(FilterkriteriumArt.Aufgabenstatus, null);
            // Any stored status, including the all-ID, is cast to the enum and printed by its
            // Bezeichnung. Only a missing criterion prints the "all" text directly.
            if (lAufgabenstatusIntID.HasValue)
            {
                AufgabenStatus lAufgabenstatus = new((AufgabenStatus.Konstanten)lAufgabenstatusIntID.Value);
                mDecorator.SetzeControlText(
                    this.BerichtKopf.Name, this.mTextBoxAufgabenstatus.Name, lAufgabenstatus.Bezeichnung);
            }
            else
            {
                mDecorator.SetzeControlText(
                    this.BerichtKopf.Name, this.mTextBoxAufgabenstatus.Name, Strings.ComboBoxAlle);
            }

            lKostenträgerID = lFilter.LiefereWert<Int32?>(FilterkriteriumArt.Kostenträger, null);
            // The cost unit's designation is printed unless the criterion is missing or holds the
            // all-ID.
            if (lKostenträgerID.HasValue
                && lKostenträgerID.Value != Konstanten.AlleID)
            {
                TCostUnit lKostenträger = BcKostenträger.Liefere(mDecorator.Kontext, lKostenträgerID.Value);
                mDecorator.SetzeControlText(
                    this.BerichtKopf.Name, this.mTextBoxKostenträger.Name, lKostenträger.StrDesignation);
            }
            else
            {
                mDecorator.SetzeControlText(
                    this.BerichtKopf.Name, this.mTextBoxKostenträger.Name, Strings.ComboBoxAlle);
            }

            // The decorator builds the project-status text with ", " as separator and the "all"
            // text as fallback.
            lProjektStatus = mDecorator.BildeProjektStatusFilterAusgabe(", ", Strings.ComboBoxAlle);
            this.mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxProjektstatus.Name, lProjektStatus);

            #endregion Hauptbereich

            #region Projektnotizen

            // A missing criterion counts as true here, so the header shows "Ja" unless notes were
            // explicitly switched off.
            if (mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.ProjektNotizenAnzeigen, true))
            {
                mDecorator.SetzeControlText(
                    this.BerichtKopf.Name, this.mTextBoxNotizenAnzeigen.Name, "Ja");
            }
            else
            {
                mDecorator.SetzeControlText(
                    this.BerichtKopf.Name, this.mTextBoxNotizenAnzeigen.Name, "Nein");
            }

            #endregion Projektnotizen

            #region Fussbereich

            // The page footer label gets its text from BildeBerichtFussText, computed from the
            // context.
            mDecorator.SetzeControlText(this.SeitenFuss.Name, this.mLabelFuss.Name,
                                        BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            #endregion
        }

        /// <summary>
        /// This handler and the other empty ones below do nothing, because those sections need no
        /// work per format.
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

        // Unterbericht: die Aufgaben des aktuellen Projekts.
        public void BerichtEreignis_GruppenKopfAufgaben_Format()
        {
            // Acts only when the decorator's current record is a BerichtsDaten. For each project
            // group it asks the decorator for a sub-report and, if one is returned, binds it to
            // that project's task list.
            if (mDecorator.AktuellerDatensatz is BerichtsDaten lDatensatz)
            {
                mDecorator.ErzeugeUnterbericht(mSubReportControlAufgaben)?.SetzeDatenquelle(lDatensatz.Aufgaben);
            }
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

        /// <summary>
        /// Eventhandler für das FetchData-Ereignis des jeweiligen Reports
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Record fetching is handled by the decorator, which also holds the AktuellerDatensatz
            // read by the task group handler.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Eventhandler für das NoData-Ereignis des jeweiligen Reports
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }

        #endregion Methoden
    }
}
