/*
 * Builds a section report that sums time entries into rows per group (employee, customer, cost
 * unit, project type or project), optionally split further by activity, and shows each row's
 * duration and its percentage of its group. A caller first creates the decorator with
 * ErzeugeDecorator. Then either ZeigeAnMitFilter opens a filter dialog with preset and
 * rights-based criteria, or SetzeDatenquelle(Filterkriterien) reads the grouping and activity
 * options, loads the entries, turns them into sorted BerichtsDaten rows and sets them as the
 * report's data source. When the report runs, BerichtEreignis_ReportStart reads the same two
 * options, held in GruppierungNach and BerichtFilterOptionTätigkeitenAnzeigen, to show or hide
 * group sections and set column headings, so the data must be prepared before the run. The nested
 * BerichtsDaten class holds one row: the type of the grouping key picks its constructor overload,
 * and its ID fields drive the report's group breaks.
 */
#region Using Directives

using System.Collections;
using System.Collections.Generic;
using System.Linq;

using GrapeCity.ActiveReports;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;

using System;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
   public class B0009_Arbeitsübersicht : SectionReport, IBericht, IBerichtEreignisse
   {
      #region Felder

      /// <summary>
      /// Set from the BerichtTaetigkeitenAnzeigen criterion in SetzeDatenquelle and false on a new
      /// instance. When true, rows are also split by activity and KundeID, Kunde, ProjektID and
      /// Projekt get filled. ReportStart then shows the customer and project sub-group sections
      /// that break on those IDs.
      /// </summary>
      public bool BerichtFilterOptionTätigkeitenAnzeigen;

      /// <summary>
      /// Instanz des aktuellen Berichts
      /// </summary>
      public B0009_Arbeitsübersicht mReport;

      /// <summary>
      /// Der Decorator
      /// </summary>
      protected BerichtDecorator mDecorator;

      /// <summary>
      /// Hier wird die Gruppierung gespeichert
      /// </summary>
      public BerichtGruppierung.Konstanten GruppierungNach = BerichtGruppierung.Konstanten.GruppierungNachProjekt;

      #endregion

      #region Eigenschaften

      /// <summary>
      /// Holds the display name of the Mandant chosen in the filter, or the combo's "all" text when
      /// no MandantID criterion exists. Only SetzeDatenquelle(Filterkriterien) writes it, so it
      /// stays null until that method has run.
      /// </summary>
      public string FilterMandantbezeichnung { get; private set; }


      /// <summary>
      /// Dient als Hinweis ob die Mandantbezeichnung angezeigt werden soll.
      /// Das ist davon abhängig, ob der Mandant mit mehreren Mandanten arbeitet oder nicht.
      /// </summary>
      public bool MandantbezeichnungEinblenden
      {
         // True only when more than one Mandant exists: a count of 1 gives false and 2 gives true.
         // This is the same threshold at which ZeigeAnMitFilter makes the Mandant combo visible.
         // It reads mDecorator.Kontext, so the decorator must already exist.
         get { return BcMandanteinstellung.LiefereAnzahl(mDecorator.Kontext) > 1; }
      }

      #endregion

      #region "Konstruktor/Destruktor"



      /// <summary>
      /// Konstruktor
      /// </summary>
      public B0009_Arbeitsübersicht()
      {
         // Creates all sections and controls. The decorator is not created here, so
         // ErzeugeDecorator must still be called before Initialisiere, SetzeDatenquelle or
         // ZeigeAnMitFilter.
         InitializeComponent();

         // mReport always refers to this same instance. SetzeDatenquelle and ReportStart read the
         // grouping option, the activity flag and the decorator through it.
         mReport = this;
      }

      #endregion

      #region "IBericht-Member"

      /// <summary>
      /// Liefert das Bild, welches für den Bericht für die Vorschau verwendet wird
      /// </summary>
      public virtual System.Drawing.Bitmap SymbolKlein
      {
         // Both the small and the large symbol come from the project resources and use the
         // employee report images.
         get { return Properties.Resources.bericht_mitarbeiter_16; }
      }


      /// <summary>
      /// Liefert das Bild der die Vorlage repräsentiert (grosses Bild)
      /// </summary>
      public virtual System.Drawing.Bitmap SymbolGross
      {
         get { return Properties.Resources.bericht_mitarbeiter_32; }
      }



      /// <summary>
      /// Gibt an, ob der Bericht über die API exportiert werden kann.
      /// </summary>
      public bool ExcelExportIstMöglich
      {
         // Always false, so callers that check this flag first never reach ExportiereInExcel,
         // which throws NotSupportedException.
         get { return false; }
      }



      /// <summary>
      /// Exportiert des aktuellen Bericht in Excel
      /// </summary>
      public void ExportiereInExcel()
      {
         throw new System.NotSupportedException();
      }



      /// <summary>
      /// Liefert den Berichtsdecorator
      /// </summary>
      public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator Decorator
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
      /// <param name="pKontext"></param>
      /// <param name="pBerichtsDefinition"></param>
      /// <returns></returns>
      public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
      {
         // Replaces any earlier decorator. Every later step that dereferences mDecorator or
         // Decorator depends on this call having been made first: Initialisiere, SetzeDatenquelle,
         // ZeigeAnMitFilter, the rights and variant properties, and the report events.
         mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

         return mDecorator;
      }



      /// <summary>
      /// Alle Kopf-, Fuss-, Detail- und Gruppierungssektionen des Reports initialisieren
      /// --> Ruft die jeweiligen Ereignis_(Eigenschaft) auf, welche die jeweiligen Eigenschaftswerte der Sektionen setzt
      /// </summary>
      public virtual void Initialisiere()
      {
         // Enforces the required call order by raising a message that names the missing decorator,
         // rather than failing later on a null reference.
         if (mDecorator == null)
         {
            throw new System.Exception("Es wurde kein Berichtsdecorator erzeugt!");
         }

         // Passes the report itself so the decorator can set up its sections.
         mDecorator.Initialisiere(this);
      }



      /// <summary>
      /// Reinitialisiert alles, was zur Berichtspapier gehört
      /// </summary>
      public void ReInitialisiere()
      {
         // Delegates to the decorator. There is no null guard here, so ErzeugeDecorator must have
         // run.
         mDecorator.Reinitialisiere();
      }



      /// <summary>
      /// Gibt an, ob der Bericht mit diesen Filterkriterien aufrufbar ist. Damit kann
      /// der Bericht zum Beispiel entscheiden, ob er sich für die Auswahl im Ausgabebaum
      /// darstellt, wenn z.B. ein Mitarbeiter markiert wurde.
      /// </summary>
      /// <param name="pFilterkriterien"></param>
      /// <returns></returns>
      public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
      {
         // The report is offered only when the criteria carry a grouping choice, because
         // SetzeDatenquelle takes GruppierungNach from exactly that entry.
         return pFilterkriterien.ContainsKey(FilterkriteriumArt.GruppierungInStatistikberichten);
      }



      /// <summary>
      /// Prüft, ob der Mitarbeiter, welcher gerade angemeldet ist, den Bericht sehen darf.
      /// Dieser Bericht ist für jeden angemeldeten Mitarbeiter sichtbar.
      /// </summary>
      /// <param name="pFilterkriterien"></param>
      /// <returns></returns>
      public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
      {
         // Returns true for every user. Restrictions come later, from
         // ErgänzeFilterkriterienVorgaben and the read-only filter controls, not from hiding the
         // report.
         return true;
      }



      /// <summary>
      /// Reads DataSource back as an IList. Any data source that is not an IList, such as a single
      /// object set through SetzeDatenquelle&lt;T&gt;(T), reads back as null.
      /// </summary>
      public System.Collections.IList DatenQuelle
      {
         get
         {
            return base.DataSource as IList;
         }
         set
         {
            base.DataSource = value;
         }
      }

      /// <summary>
      /// Whichever generic overload C# binds for the List&lt;BerichtsDaten&gt; passed by
      /// SetzeDatenquelle(Filterkriterien), both overloads store that same object in DataSource.
      /// </summary>
      public void SetzeDatenquelle<T>(T pElement)
      {
         base.DataSource = pElement;
      }

      public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
      {
         base.DataSource = pElemente;
      }

      public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
      {
         // Runs the whole data preparation. It stores the criteria, copies the grouping and
         // activity options into fields, resolves the Mandant name for the header, loads the time
         // entries with all related tables, converts them with ErzeugeBerichtsdaten and sets the
         // result as the data source. The criteria are stored first because the checks below read
         // them back through mReport.Decorator, which is this same decorator.
         mDecorator.Filterkriterien = pFilterkriterien;

         // Gruppierung
         if (mReport.Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.GruppierungInStatistikberichten))
         {
            Filterkriterium crit = mReport.Decorator.Filterkriterien[FilterkriteriumArt.GruppierungInStatistikberichten];
            // The criterion's number is cast straight to the enum. A number that matches no case
            // falls to the default branch of ErzeugeBerichtsdaten and is grouped like project
            // grouping. When the criterion is absent, GruppierungNach keeps its previous value,
            // which is project grouping on a new instance.
            GruppierungNach = (BerichtGruppierung.Konstanten)crit.Zahl;
         }

         // Tätigkeiten anzeigen
         if (mReport.Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.BerichtTaetigkeitenAnzeigen))
         {
            Filterkriterium crit = mReport.Decorator.Filterkriterien[FilterkriteriumArt.BerichtTaetigkeitenAnzeigen];
            // When this criterion is absent the field is not reset, so a reused instance keeps the
            // previous run's choice.
            this.BerichtFilterOptionTätigkeitenAnzeigen = crit.JaNein;
         }

         // Mandantbezeichnung für die Filteranzeige ermitteln
         if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.MandantID))
         {
            // Looks the Mandant up by the criterion's UniqueIdentifier and keeps only its display
            // text for the report header.
            FilterMandantbezeichnung = BcMandanteinstellung.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien[FilterkriteriumArt.MandantID].UniqueIdentifier).DisplayMember;
         }
         else
         {
            // No Mandant criterion means all Mandanten, shown with the same text the combo uses
            // for its "all" entry.
            FilterMandantbezeichnung = Strings.ComboBoxAlle;
         }

         // Zeiteinträge laden
         List<TTimeService> zeiteinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);

         // Neue Berichtsdaten erzeugen und gruppieren
         List<B0009_Arbeitsübersicht.BerichtsDaten> berichtsdaten = this.ErzeugeBerichtsdaten(zeiteinträge);

         // Datenquelle setzen
         SetzeDatenquelle(berichtsdaten);
      }


      /// <summary>
      /// Abhängig von der gewählten Gruppierung werden Berichtsdaten aus den Zeiteinträgen erzeugt 
      /// und danach nach der gewählten Gruppierung sortiert.
      /// </summary>
      /// <param name="pZeiteinträge">Datenquelle</param>
      /// <returns>Berichtsdaten nach Gruppierung</returns>
      private List<BerichtsDaten> ErzeugeBerichtsdaten(List<TTimeService> pZeiteinträge)
      {
         // Turns time entries into one row per distinct grouping key. It then sorts by Gruppe,
         // Kunde, KundeID, Projekt, ProjektID, Dauer descending, EintragFeld1 and EintragFeld2, so
         // rows of one group, customer and project sit together and larger durations come first.
         // The report's sections that break on GruppeID, KundeID and ProjektID need that order.
         // Finally each row gets Anteil, its percentage of its GruppeID's Dauer total. An empty
         // entry list yields an empty result.
         IEnumerable<BerichtsDaten> gruppendaten;

         // Each case picks the key fields and thereby the BerichtsDaten constructor overload. The
         // default branch covers project grouping and any value without its own case.
         switch (GruppierungNach)
         {
            case BerichtGruppierung.Konstanten.GruppierungNachMitarbeiter:
               // With activities shown, the key gains TActivity, so one project splits into one
               // row per activity.
               if (BerichtFilterOptionTätigkeitenAnzeigen)
               {
                  // Anonymous-type keys compare member by member, so entries with the same
                  // employee, project and activity merge. For example, entries of 60 and 30 give
                  // one row with Dauer 90, and their invoiced durations are summed the same way.
                  gruppendaten = from lZeiteintrag in pZeiteinträge
                                 group lZeiteintrag by new
                                 {
                                    mMitarbeiter = lZeiteintrag.TEmployee,
                                    mProjekt = lZeiteintrag.TProject,
                                    mTätigkeit = lZeiteintrag.TActivity
                                 }
                                    into lGruppierteListe
                                 select new BerichtsDaten(lGruppierteListe.Key.mMitarbeiter, lGruppierteListe.Key.mProjekt, lGruppierteListe.Key.mTätigkeit,
                                    lGruppierteListe.Sum(x => x.LDuration), lGruppierteListe.Sum(x => x.LDurationInvoiced));
               }
               else
               {
                  // Without activities there is one row per employee and project. The two-part
                  // constructor fills EintragFeld1 with the customer name and EintragFeld2 with
                  // the project designation.
                  gruppendaten = from lZeiteintrag in pZeiteinträge
                                 group lZeiteintrag by new
                                 {
                                    mMitarbeiter = lZeiteintrag.TEmployee,
                                    mProjekt = lZeiteintrag.TProject,
                                 }
                                    into lGruppierteListe
                                 select new BerichtsDaten(lGruppierteListe.Key.mMitarbeiter, lGruppierteListe.Key.mProjekt,
                                    lGruppierteListe.Sum(x => x.LDuration), lGruppierteListe.Sum(x => x.LDurationInvoiced));

               }
               break;

            // Customer grouping keys on the entry's Kunde property, so the IKunde constructor
            // overloads are chosen.
            case BerichtGruppierung.Konstanten.GruppierungNachKunde:
               if (BerichtFilterOptionTätigkeitenAnzeigen)
               {
                  gruppendaten = from lZeiteintrag in pZeiteinträge
                                 group lZeiteintrag by new
                                 {
                                    mKunde = lZeiteintrag.Kunde,
                                    mProjekt = lZeiteintrag.TProject,
                                    mTätigkeit = lZeiteintrag.TActivity
                                 }
                                    into lGruppierteListe
                                 select new BerichtsDaten(lGruppierteListe.Key.mKunde, lGruppierteListe.Key.mProjekt, lGruppierteListe.Key.mTätigkeit,
                                    lGruppierteListe.Sum(x => x.LDuration), lGruppierteListe.Sum(x => x.LDurationInvoiced));
               }
               else
               {
                  // One row per customer and project. Here EintragFeld1 holds the project
                  // designation and EintragFeld2 stays blank, which matches the headings
                  // ReportStart sets for customer grouping.
                  gruppendaten = from lZeiteintrag in pZeiteinträge
                                 group lZeiteintrag by new
                                 {
                                    mKunde = lZeiteintrag.Kunde,
                                    mProjekt = lZeiteintrag.TProject,
                                 }
                                    into lGruppierteListe
                                 select new BerichtsDaten(lGruppierteListe.Key.mKunde, lGruppierteListe.Key.mProjekt,
                                    lGruppierteListe.Sum(x => x.LDuration), lGruppierteListe.Sum(x => x.LDurationInvoiced));

               }
               break;
            case BerichtGruppierung.Konstanten.GruppierungNachKostenträger:
               if (BerichtFilterOptionTätigkeitenAnzeigen)
               {
                  gruppendaten = from lZeiteintrag in pZeiteinträge
                                 group lZeiteintrag by new
                                 {
                                    // The cost unit is read through the entry's project inside the
                                    // key selector, so every entry needs a project in this branch.
                                    // Entries whose project has no cost unit share one null-key
                                    // group, which is labelled as having no cost unit.
                                    mKostenträger = lZeiteintrag.TProject.TCostUnit,
                                    mProjekt = lZeiteintrag.TProject,
                                    mTätigkeit = lZeiteintrag.TActivity
                                 }
                                    into lGruppierteListe
                                 select new BerichtsDaten(lGruppierteListe.Key.mKostenträger, lGruppierteListe.Key.mProjekt, lGruppierteListe.Key.mTätigkeit,
                                    lGruppierteListe.Sum(x => x.LDuration), lGruppierteListe.Sum(x => x.LDurationInvoiced));
               }
               else
               {
                  gruppendaten = from lZeiteintrag in pZeiteinträge
                                 group lZeiteintrag by new
                                 {
                                    mKostenträger = lZeiteintrag.TProject.TCostUnit,
                                    mProjekt = lZeiteintrag.TProject,
                                 }
                                    into lGruppierteListe
                                 select new BerichtsDaten(lGruppierteListe.Key.mKostenträger, lGruppierteListe.Key.mProjekt,
                                    lGruppierteListe.Sum(x => x.LDuration), lGruppierteListe.Sum(x => x.LDurationInvoiced));

               }
               break;
            case BerichtGruppierung.Konstanten.GruppierungNachProjekttyp:
               if (BerichtFilterOptionTätigkeitenAnzeigen)
               {
                  gruppendaten = from lZeiteintrag in pZeiteinträge
                                 group lZeiteintrag by new
                                 {
                                    // Same pattern with the project type: all entries whose
                                    // project has no type collect in one group with the
                                    // no-project-type text.
                                    mProjekttyp = lZeiteintrag.TProject.TProjectType,
                                    mProjekt = lZeiteintrag.TProject,
                                    mTätigkeit = lZeiteintrag.TActivity
                                 }
                                    into lGruppierteListe
                                 select new BerichtsDaten(lGruppierteListe.Key.mProjekttyp, lGruppierteListe.Key.mProjekt, lGruppierteListe.Key.mTätigkeit,
                                    lGruppierteListe.Sum(x => x.LDuration), lGruppierteListe.Sum(x => x.LDurationInvoiced));
               }
               else
               {
                  gruppendaten = from lZeiteintrag in pZeiteinträge
                                 group lZeiteintrag by new
                                 {
                                    mProjekttyp = lZeiteintrag.TProject.TProjectType,
                                    mProjekt = lZeiteintrag.TProject,
                                 }
                                    into lGruppierteListe
                                 select new BerichtsDaten(lGruppierteListe.Key.mProjekttyp, lGruppierteListe.Key.mProjekt,
                                    lGruppierteListe.Sum(x => x.LDuration), lGruppierteListe.Sum(x => x.LDurationInvoiced));

               }
               break;
            default:
               if (BerichtFilterOptionTätigkeitenAnzeigen)
               {
                  // Project grouping has no outer group. Its constructors give every row a blank
                  // GruppeID, so all rows form one group and Anteil becomes each row's share of
                  // the grand total.
                  gruppendaten = from lZeiteintrag in pZeiteinträge
                                 group lZeiteintrag by new
                                 {
                                    mProjekt = lZeiteintrag.TProject,
                                    mTätigkeit = lZeiteintrag.TActivity
                                 }
                                    into lGruppierteListe
                                 select new BerichtsDaten(lGruppierteListe.Key.mProjekt, lGruppierteListe.Key.mTätigkeit,
                                    lGruppierteListe.Sum(x => x.LDuration), lGruppierteListe.Sum(x => x.LDurationInvoiced));
               }
               else
               {
                  gruppendaten = from lZeiteintrag in pZeiteinträge
                                 group lZeiteintrag by new
                                 {
                                    // One row per project, with customer name and project
                                    // designation as the two entry fields.
                                    mProjekt = lZeiteintrag.TProject,
                                 }
                                    into lGruppierteListe
                                 select new BerichtsDaten(lGruppierteListe.Key.mProjekt,
                                    lGruppierteListe.Sum(x => x.LDuration), lGruppierteListe.Sum(x => x.LDurationInvoiced));

               }

               break;
         }

         // Sortieren
         gruppendaten = from lDatensatz in gruppendaten
                        orderby lDatensatz.Gruppe,
                           lDatensatz.Kunde, lDatensatz.KundeID,
                           lDatensatz.Projekt, lDatensatz.ProjektID,
                           lDatensatz.Dauer descending,
                           lDatensatz.EintragFeld1, lDatensatz.EintragFeld2
                        select lDatensatz;


         // Ergebnisliste hier schon explizit erzeugen, damit zwischen den verschiedenen Gruppen 
         // nicht mehr gewechselt werden muss.
         List<BerichtsDaten> ergebnisliste = gruppendaten.ToList();

         // Summieren
         var gruppensummen = from lDatensatz in ergebnisliste
                             group lDatensatz by new { lDatensatz.GruppeID } into lGruppierteDatensätze
                             select new { GruppeID = lGruppierteDatensätze.Key.GruppeID, GruppenSumme = (decimal)lGruppierteDatensätze.Sum(Y => Y.Dauer) };

         // Relativen Anteil erstellen
         foreach (BerichtsDaten lDatensatz in ergebnisliste)
         {
            // Finds the Dauer total of the row's group. Every row's GruppeID occurs in
            // gruppensummen, because both are built from ergebnisliste.
            var gruppenSumme = gruppensummen.First(lGruppenSumme => lGruppenSumme.GruppeID == lDatensatz.GruppeID);
            // A zero total, such as a group whose entries all have zero duration, leaves Anteil at
            // its default 0 instead of dividing by zero.
            if (gruppenSumme != null && gruppenSumme.GruppenSumme != 0)
            {
               // Computes the percentage of the group total in decimal. A row of 30 in a group
               // summing to 120 gets 30 * 100 / 120 = 25.
               lDatensatz.Anteil = (decimal)lDatensatz.Dauer * 100 / gruppenSumme.GruppenSumme;
            }
         }

         // Returns the same row objects that received Anteil, in sorted order.
         return ergebnisliste;
      }

      public virtual bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
      {
         // Offered for employee and department objects only. Any other type, or null, gives false.
         return typeof(TEmployee).Equals(pObjektTyp) || typeof(TDepartment).Equals(pObjektTyp);
      }

      /// <summary>
      /// Gibt an, ob eine Vorschau vorhanden ist
      /// </summary>
      public bool IstVorschauVerfügbar
      {
         get { return true; }
      }


      /// <summary>
      /// Gibt an, ob eine Berichtsdefinition Filterkriterien/Ausgabekriterien exportiert/importiert werden können
      /// </summary>
      public bool LayoutImportExportMöglich
      {
         get { return true; }
      }

      /// <summary>
      /// Gibt zurück, ob es sich um einen Hauptbericht handelt. Hauptberichte werden auch als solche im Ausgabebaum-Desktop-Client angezeigt.
      /// </summary>
      public bool IstHauptbericht
      {
         get { return true; }
      }

      /// <summary>
      /// Gibt den Typ der Datenquelle in der spezialisierten Form zurück
      /// </summary>
      public System.Type DatenquelleTyp
      {
         get
         {
            // The rows are the nested BerichtsDaten class, and DatenquelleTypBasis returns this
            // same type.
            return typeof(BerichtsDaten);
         }
      }

      /// <summary>
      /// Gibt den Typ der Basis von der Datenquelle 
      /// </summary>
      public System.Type DatenquelleTypBasis
      {
         get { return DatenquelleTyp; }
      }

      /// <summary>
      /// Starts from an empty criteria object, so only the presets and restrictions from
      /// ErgänzeFilterkriterienVorgaben apply.
      /// </summary>
      public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
      {
         this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
      }

      /// <summary>
      /// Ergänzt Filterkriterien vorsorglich so, dass dieser Bericht wie gewünscht startet.
      /// </summary>
      /// <param name="pFilterkriterien"></param>
      protected virtual void ErgänzeFilterkriterienVorgaben(ref Filterkriterien pFilterkriterien)
      {
         // A null argument is replaced by an empty list. Because of ref, the replacement reaches
         // ZeigeAnMitFilter.
         if (pFilterkriterien == null)
         {
            pFilterkriterien = Filterkriterien.LeereListe;
         }

         // Presets the period from the first day of the current month to today: on the 17th of a
         // month it covers the 1st to the 17th. MitarbeiterStatus is preset to 0.
         pFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(Daten.DateTimeExtensions.ErsterTagDesMonats(DateTime.Today)));
         pFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(DateTime.Today));
         pFilterkriterien.FügeHinzu(FilterkriteriumArt.MitarbeiterStatus, new Filterkriterium(0));

         // For users who may see only their own entries, the employee, organisational unit and
         // cost centre criteria are overwritten with their own values, whatever the caller passed.
         if (!this.DarfLeistungenAndererMitarbeiterSehen)
         {
            // Removes before adding, so the criterion ends up holding the logged-in user's ID.
            pFilterkriterien.Entferne(FilterkriteriumArt.MitarbeiterID);
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.MitarbeiterID, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.ID));

            // The unit and cost centre criteria are always removed here. Each is added back only
            // if the user's employee record has a value, so a user without a department ends with
            // no unit filter.
            pFilterkriterien.Entferne(FilterkriteriumArt.OrganisationseinheitID);
            if (mDecorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment != null)
            {
               pFilterkriterien.FügeHinzu(FilterkriteriumArt.OrganisationseinheitID, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment.ID));
            }

            pFilterkriterien.Entferne(FilterkriteriumArt.KostenstelleID);
            if (mDecorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten.TCostCenter != null)
            {
               pFilterkriterien.FügeHinzu(FilterkriteriumArt.KostenstelleID, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten.TCostCenter.ID));
            }
         }
         else
         {
            // Leistungen anderer gesehen, prüfen, ob der übermittelte Mitarbeiter relevant ist bzw. sehen darf
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.MitarbeiterID))
            {
               // Looks up the requested employee and keeps the criterion only if the logged-in
               // user may read that employee's entries. Otherwise the filter falls back to the
               // user's own ID.
               int lMitarbeiterID = pFilterkriterien[FilterkriteriumArt.MitarbeiterID].Zahl;
               Daten.TEmployee lMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, lMitarbeiterID);
               if (!mDecorator.Kontext.AngemeldeterBenutzer.DarfLeistungenLesen(lMitarbeiter))
               {
                  pFilterkriterien.Entferne(FilterkriteriumArt.MitarbeiterID);
                  pFilterkriterien.FügeHinzu(FilterkriteriumArt.MitarbeiterID, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.ID));
               }
            }

            // Organisationseinheit, prüfen, ob die übermittelte Organisationseinheit gesehen werden darf
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.OrganisationseinheitID))
            {
               // An unreadable organisational unit is dropped, and the filter is narrowed to the
               // logged-in user's employee ID.
               int lOrganisationseinheitID = pFilterkriterien[FilterkriteriumArt.OrganisationseinheitID].Zahl;
               Daten.TDepartment lOrganisationseinheit = BcOrganisationseinheit.Liefere(mDecorator.Kontext, lOrganisationseinheitID);
               if (!mDecorator.Kontext.AngemeldeterBenutzer.DarfLeistungenLesen(lOrganisationseinheit))
               {
                  // Organisationseinheit-Filterkriterium entfernen und auf den angemeldeten Mitarbeiter einschränken
                  pFilterkriterien.Entferne(FilterkriteriumArt.OrganisationseinheitID);
                  pFilterkriterien.FügeHinzu(FilterkriteriumArt.MitarbeiterID, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.ID));
               }
            }
            // Applies to users who may see other employees but not other units and who belong to a
            // department. If no unit criterion is left, they get their own department as the unit
            // filter.
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.OrganisationseinheitID)
               && mDecorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment != null
               && !this.DarfLeistungenAndererOrganisatsionseinheitenSehen)
            {
               pFilterkriterien.FügeHinzu(FilterkriteriumArt.OrganisationseinheitID, new Filterkriterium(this.Decorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment.ID));
            }
         }
      }

      /// <summary>
      /// Zeigt den Bericht mit einer vorgefilterten Filtermaske an
      /// </summary>
      /// <param name="pFilterkriterien"></param>
      public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
      {
         // Presets and restrictions are applied before the dialog is built, so its controls start
         // with the adjusted values.
         ErgänzeFilterkriterienVorgaben(ref pFilterkriterien);

         // Filterkriterien an den Decorator weitergeben, damit die beiden Filter-Klassen es schon bei der Erstellung erhalten.
         mDecorator.Filterkriterien = pFilterkriterien;
         
         // The using block disposes the dialog once ShowDialog returns.
         using (FilterDialogBasis lFilterForm = new FilterDialogMitarbeiterVonBisGruppierung())
         {
            lFilterForm.Bericht = this;
            lFilterForm.Vorschaufenster = pVorschaufenster;

            // Controls dem Kontext hinzufügen und Kontext der Filtermaske anhängen
            IFilterControlsLogik lFilterControlsKontext = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterForm.FilterControls, mDecorator.Filterkriterien);
            // The standard logic receives the decorator's context, the dialog's filter controls
            // and the criteria stored just above. Afterwards the grouping combo is filled with the
            // five grouping options in a fixed order.
            lFilterForm.FilterControlsLogik = lFilterControlsKontext;


            // Die Datenquelle für den Gruppierungsfilter erstellen
            List<BerichtGruppierung> lDatenquelle = new List<BerichtGruppierung>()
            {
               new BerichtGruppierung(BerichtGruppierung.Konstanten.GruppierungNachMitarbeiter),
               new BerichtGruppierung(BerichtGruppierung.Konstanten.GruppierungNachKunde),
               new BerichtGruppierung(BerichtGruppierung.Konstanten.GruppierungNachKostenträger),
               new BerichtGruppierung(BerichtGruppierung.Konstanten.GruppierungNachProjekttyp),
               new BerichtGruppierung(BerichtGruppierung.Konstanten.GruppierungNachProjekt)
            };

            ((FilterControlComboBox)lFilterForm[FilterkriteriumArt.GruppierungInStatistikberichten])._Datenquelle = lDatenquelle;

            // Wenn der Anwender nur eigene Daten einsehen darf, dann werden für ihn nur die eigenen Filterkombos sichtbar
            if (DarfLeistungenAndererMitarbeiterSehen)
            {
               // Users who may see other employees but not other units get only the unit combo
               // locked, which matches the unit criterion forced in
               // ErgänzeFilterkriterienVorgaben.
               if (!DarfLeistungenAndererOrganisatsionseinheitenSehen)
               {
                  ((FilterControlComboBox)lFilterForm[FilterkriteriumArt.OrganisationseinheitID])._Schreibgeschützt = true;
               }
            }
            else
            {
               // For own-data users the employee combo loses its "all" option and is locked, as
               // are the status, unit and cost centre combos, so the forced values cannot be
               // changed.
               FilterControlComboBox lCmbMitarbeiter = (FilterControlComboBox)lFilterForm[FilterkriteriumArt.MitarbeiterID];
               lCmbMitarbeiter._OptionAlle = false;
               lCmbMitarbeiter._Schreibgeschützt = true;
               ((FilterControlComboBox)lFilterForm[FilterkriteriumArt.MitarbeiterStatus])._Schreibgeschützt = true;
               ((FilterControlComboBox)lFilterForm[FilterkriteriumArt.OrganisationseinheitID])._Schreibgeschützt = true;
               ((FilterControlComboBox)lFilterForm[FilterkriteriumArt.KostenstelleID])._Schreibgeschützt = true;
            }

            // The Mandant combo lists the Mandanten sorted by name, preceded by an "all" entry.
            FilterControlComboBox cmbMandant = (FilterControlComboBox)lFilterForm[FilterkriteriumArt.MandantID];
            List<MandantEinstellung> lMandanten = BcMandanteinstellung.Liefere(mDecorator.Kontext);
            lMandanten = lMandanten.OrderBy(x => x.Bezeichnung).ToList();

            // The count is taken before the "all" entry is inserted, so it counts only real
            // Mandanten. Three Mandanten give a four-entry list and a visible combo; one gives a
            // two-entry list and a hidden combo.
            var lMandantenanzahl = lMandanten.Count;

            // The "all" entry uses the shared AlleUniqueidentifier as its ID and the common "all"
            // combo text.
            lMandanten.Insert(0, new MandantEinstellung() { GuidID = Cytanex.TimeSafeLeistungserfassung.Common.Konstanten.AlleUniqueidentifier, Bezeichnung = Strings.ComboBoxAlle });

            cmbMandant._Datenquelle = lMandanten;
            cmbMandant.Visible = lMandantenanzahl > 1;

            // Die Mindestgrösse festlegen, wenn mehrere Mandanten vorhanden sind.
            if (lMandantenanzahl > 1)
            {
               // Fixes the dialog's current size as its minimum when the Mandant combo is shown.
               lFilterForm.MinimumSize = new System.Drawing.Size(lFilterForm.Width, lFilterForm.Height);
            }

            // Loads the control data first, then shows the dialog modally, so this method returns
            // only after the dialog closes.
            lFilterForm.LadeDaten();
            lFilterForm.ShowDialog();
         }
      }

      /// <summary>
      /// Gibt an, ob der Bericht im aktuellen Programm verfügbar ist
      /// </summary>
      public virtual bool IstFürProgammVarianteVerfügbar
      {
         // Available only for two product variants of the license. It reads mDecorator, so the
         // decorator must exist.
         get { return (mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.TimeSafeLeistungserfassung || mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.BrutonetProjektmanagement); }
      }

      /// <summary>
      /// Gibt an, ob der anzumeldene Benutzer den Bericht überhaupt sehen darf
      /// </summary>
      public virtual bool HatBenutzerGenügendRechte
      {
         // Always true; access is narrowed through the filter restrictions instead.
         get { return true; }
      }

      /// <summary>
      /// Prüft ob, die Rechte gegeben sind, dass der angemeldete Benutzer Leistungen anderer sehen darf.
      /// </summary>
      protected virtual bool DarfLeistungenAndererMitarbeiterSehen
      {
         // Inverts the user's own-entries-only flag. ErgänzeFilterkriterienVorgaben and
         // ZeigeAnMitFilter branch on this value.
         get { return !Decorator.Kontext.AngemeldeterBenutzer.DarfNurEigeneLeistungenSehen; }
      }

      /// <summary>
      /// Prüft ob, die Rechte gegeben sind, dass der angemeldete Benutzer Leistungen anderer Organisationseinheiten sehen darf.
      /// </summary>
      protected virtual bool DarfLeistungenAndererOrganisatsionseinheitenSehen
      {
         // Taken from the user's right to read other users' entries. It is consulted only when
         // DarfLeistungenAndererMitarbeiterSehen is true.
         get { return Decorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten; }
      }


      /// <summary>
      /// Gibt den Berichtstyp an
      /// </summary>
      public BerichtTyp Typ
      {
         get { return new BerichtTyp(BerichtTyp.Konstanten.Standard); }
      }

      /// <summary>
      /// Gibt an, ob der Bericht siene Filterkriterien individuell einstellen kann.
      /// Dann würden diese Einstellungen gespeichert und so wie zuletzt geladen.
      /// </summary>
      public virtual bool IstIndividuell
      {
         get { return false; }
      }

      /// <summary>
      /// Führt den Bericht aus
      /// </summary>
      void IBericht.Run()
      {
         // These explicit IBericht implementations forward to SectionReport.Run, with the sync
         // flag passed through unchanged.
         base.Run();
      }

      /// <summary>
      /// Führt den Bericht aus
      /// </summary>
      void IBericht.Run(bool syncDocument)
      {
         base.Run(syncDocument);
      }

      #endregion

      #region Ereignisse des Berichts

      /// <summary>
      /// Wird beim starten des Berichtes aufgerufen
      /// </summary>
      public void BerichtEreignis_ReportStart(SectionReport rpt)
      {
         // Clears the decorator's current row before the run, then fills the logo and footer text
         // from the context's settings.
         mDecorator.AktuellerDatensatz = null;

         // Bild im Kopfteil einsetzen
         mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);

         // FussText im Fussteil einsetzen
         mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

         #region Gruppierung initialisieren

         // The outer group header breaks on GruppeID. It is hidden for project grouping, where all
         // rows share one blank GruppeID.
         GruppierungKopf.Visible = (mReport.GruppierungNach != BerichtGruppierung.Konstanten.GruppierungNachProjekt);
         
         #region Berichtspapier-Spaltenüberschriften-Gruppierungen

         // Nach Kunde
         if (mReport.GruppierungNach == BerichtGruppierung.Konstanten.GruppierungNachKunde)
         {
            // With customer grouping and activities, the outer header is hidden as well. The
            // customer sub-group header, which breaks on KundeID, then shows the customer.
            if (mReport.BerichtFilterOptionTätigkeitenAnzeigen)
            {
               this.GruppierungKopf.Visible = false;
            }
         }

         // The customer and project sub-group sections are shown only with activities. That is the
         // only case in which BerichtsDaten fills KundeID, ProjektID, Kunde and Projekt; otherwise
         // they stay null or blank.
         GruppierungKopfProjekt.Visible = GruppierungFussProjekt.Visible =
            GruppierungKopfKunde.Visible = GruppierungFussKunde.Visible =
            mReport.BerichtFilterOptionTätigkeitenAnzeigen;
         #endregion


         // The headings follow how the constructors fill the entry fields. Customer grouping puts
         // the project designation in EintragFeld1 and leaves EintragFeld2 blank.
         if (mReport.GruppierungNach == BerichtGruppierung.Konstanten.GruppierungNachKunde)
         {
            mReport.Decorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelSpalte1.Name, Strings.Projekt);
            mReport.Decorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelSpalte2.Name, " ");
         }
         else
         {
            // With activities, EintragFeld1 is blank and EintragFeld2 holds the activity path, so
            // one combined heading and a blank second heading are used.
            if (mReport.BerichtFilterOptionTätigkeitenAnzeigen)
            {
               mReport.Decorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelSpalte1.Name, Strings.KundeProjektTätigkeit);
               mReport.Decorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelSpalte2.Name, " ");
            }
            else
            {
               // In all other cases EintragFeld1 is the customer name and EintragFeld2 the project
               // designation.
               mReport.Decorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelSpalte1.Name, Strings.Kunde);
               mReport.Decorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelSpalte2.Name, Strings.Projekt);
            }
         }

         #endregion
      }



      /// <summary>
      /// Wird während des Ausführens des Berichtes aufgerufen
      /// --> BerichtKopf_Format
      /// </summary>
      public void BerichtEreignis_BerichtKopf_Format()
      {
      }

      /// <summary>
      /// Wird während des Ausführens des Berichtes aufgerufen
      /// --> SeitenKopf_Format
      /// </summary>
      public void BerichtEreignis_SeitenKopf_Format()
      {
      }

      /// <summary>
      /// Wird während des Ausführens des Berichtes aufgerufen
      /// </summary>
      public void BerichtEreignis_GruppenKopfDatum_Format()
      {
      }

      /// <summary>
      /// Wird während des Ausführens des Berichtes aufgerufen
      /// </summary>
      public void BerichtEreignis_DetailFormat()
      {
      }

      /// <summary>
      /// Wird während des Ausführens des Berichtes aufgerufen
      /// </summary>
      public void BerichtEreignis_GruppenFussDatum_Format()
      {
      }

      /// <summary>
      /// Wird während des Ausführens des Berichtes aufgerufen
      /// </summary>
      public void BerichtEreignis_GruppierungKopf_Format()
      {
      }

      /// <summary>
      /// Wird während des Ausführens des Berichtes aufgerufen
      /// </summary>
      public void BerichtEreignis_GruppierungFuss_Format()
      {
      }

      /// <summary>
      /// Wird während des Ausführens des Berichtes aufgerufen
      /// </summary>
      public void BerichtEreignis_SeitenFuss_Format()
      {
      }

      /// <summary>
      /// Wird während des Ausführens des Berichtes aufgerufen
      /// </summary>
      public void BerichtEreignis_BerichtFuss_Format()
      {
      }

      /// <summary>
      /// Wird während des Ausführens des Berichtes aufgerufen
      /// Innerhalb von FetchData werden noch weitere berechnete Felder erstellt, wenn es sich innerhalb
      /// der Datenquelle nicht vermeiden lässt.
      /// </summary>
      public void BerichtEreignis_FetchData(bool pEOF)
      {
         // Row fetching is handed to the decorator together with the end-of-data flag.
         mDecorator.Behandle_FetchData_Ereignis(pEOF);
      }

      /// <summary>
      /// Wird während des Ausführens des Berichtes aufgerufen
      /// </summary>
      public void BerichtEreignis_NoData()
      {
      }


      #endregion

      #region Vom Designer generierter Code

      /// <summary>
      /// Sections and controls created by InitializeComponent. ReportStart addresses several of
      /// them by name through the decorator.
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
      private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
      private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
      private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
      private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
      private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
      private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
      private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
      /// <summary>
      /// Column-heading group header with no DataField, set in InitializeComponent to repeat on
      /// pages.
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
      private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAnteil;
      private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
      private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerwendet;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelZeitraum;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpalte2;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpalte1;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEintrag1;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauer;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnteil;
      /// <summary>
      /// Outer group header, bound to GruppeID and showing Gruppe.
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppierungKopf;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextGruppe;
      private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppierungFuss;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeGruppe;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEintrag2;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeTotal;
      private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
      private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOrgEinheit;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrgEinheit;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiterStatus;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiterStatus;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiter;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
      /// <summary>
      /// Customer sub-group header, bound to KundeID.
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppierungKopfKunde;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
      private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppierungFussKunde;
      /// <summary>
      /// Project sub-group header, bound to ProjektID.
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppierungKopfProjekt;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
      private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppierungFussProjekt;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeKunde;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeProjekt;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKostenstelle;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenstelle;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMandantbezeichnung;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandantbezeichnung;
      /// <summary>
      /// Group section that carries the line below the report header.
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfHeaderLinie;
      private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussHeaderLinie;

      /// <summary>
      /// Gibt die verwendeten Ressourcen frei
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         base.Dispose(disposing);
      }

      /// <summary>
      /// Creates the controls and binds the text boxes to BerichtsDaten properties (EintragFeld1,
      /// EintragFeld2, Dauer, Anteil, Gruppe, Kunde, Projekt). It binds the group headers to
      /// GruppeID, KundeID and ProjektID, then adds the sections in nesting order: outer group,
      /// customer, project, detail and the matching footers. These names must stay in step with
      /// BerichtsDaten and with the sort in ErzeugeBerichtsdaten, because a group header breaks
      /// whenever its bound value changes between consecutive rows.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0009_Arbeitsübersicht));
         this.mTextBoxEintrag1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxAnteil = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxEintrag2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
         this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.mLabelTitelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mLabelOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mTextBoxOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mLabelMitarbeiterStatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mTextBoxMitarbeiterStatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mTextBoxSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
         this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.mLabelAnteil = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLabelVerwendet = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLabelSpalte2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLabelSpalte1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.mTextGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxSummeGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxSummeKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mLabelKostenstelle = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mTextBoxKostenstelle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mLabelMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mTextBoxMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
         this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
         this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
         this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
         this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
         this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
         this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
         this.GruppierungKopf = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
         this.GruppierungFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
         this.GruppierungKopfKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
         this.GruppierungFussKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
         this.GruppierungKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
         this.GruppierungFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
         this.GruppenKopfHeaderLinie = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
         this.GruppenFussHeaderLinie = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEintrag1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnteil)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEintrag2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelOrgEinheit)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrgEinheit)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiterStatus)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiterStatus)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeTotal)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelAnteil)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelVerwendet)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelSpalte2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelSpalte1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextGruppe)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeGruppe)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeKunde)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeProjekt)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelKostenstelle)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenstelle)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
         // 
         // mTextBoxEintrag1
         // 
         this.mTextBoxEintrag1.DataField = "EintragFeld1";
         resources.ApplyResources(this.mTextBoxEintrag1, "mTextBoxEintrag1");
         this.mTextBoxEintrag1.Name = "mTextBoxEintrag1";
         // 
         // mTextBoxDauer
         // 
         this.mTextBoxDauer.DataField = "Dauer";
         resources.ApplyResources(this.mTextBoxDauer, "mTextBoxDauer");
         this.mTextBoxDauer.Name = "mTextBoxDauer";
         // 
         // mTextBoxAnteil
         // 
         this.mTextBoxAnteil.DataField = "Anteil";
         resources.ApplyResources(this.mTextBoxAnteil, "mTextBoxAnteil");
         this.mTextBoxAnteil.Name = "mTextBoxAnteil";
         // 
         // mTextBoxEintrag2
         // 
         this.mTextBoxEintrag2.DataField = "EintragFeld2";
         resources.ApplyResources(this.mTextBoxEintrag2, "mTextBoxEintrag2");
         this.mTextBoxEintrag2.Name = "mTextBoxEintrag2";
         // 
         // mKundenlogo
         // 
         resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
         this.mKundenlogo.ImageBytes = null;
         this.mKundenlogo.Name = "mKundenlogo";
         this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
         // 
         // mLabelReportTitel
         // 
         resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
         this.mLabelReportTitel.Name = "mLabelReportTitel";
         // 
         // mLineBerichtKopf
         // 
         resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
         this.mLineBerichtKopf.LineWeight = 1F;
         this.mLineBerichtKopf.Name = "mLineBerichtKopf";
         this.mLineBerichtKopf.X1 = 0F;
         this.mLineBerichtKopf.X2 = 6.596851F;
         this.mLineBerichtKopf.Y1 = 0.102F;
         this.mLineBerichtKopf.Y2 = 0.102F;
         // 
         // mLabelTitelZeitraum
         // 
         resources.ApplyResources(this.mLabelTitelZeitraum, "mLabelTitelZeitraum");
         this.mLabelTitelZeitraum.Name = "mLabelTitelZeitraum";
         // 
         // mTextBoxZeitraum
         // 
         resources.ApplyResources(this.mTextBoxZeitraum, "mTextBoxZeitraum");
         this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
         // 
         // mLabelOrgEinheit
         // 
         resources.ApplyResources(this.mLabelOrgEinheit, "mLabelOrgEinheit");
         this.mLabelOrgEinheit.Name = "mLabelOrgEinheit";
         // 
         // mTextBoxOrgEinheit
         // 
         resources.ApplyResources(this.mTextBoxOrgEinheit, "mTextBoxOrgEinheit");
         this.mTextBoxOrgEinheit.Name = "mTextBoxOrgEinheit";
         // 
         // mLabelMitarbeiterStatus
         // 
         resources.ApplyResources(this.mLabelMitarbeiterStatus, "mLabelMitarbeiterStatus");
         this.mLabelMitarbeiterStatus.Name = "mLabelMitarbeiterStatus";
         // 
         // mTextBoxMitarbeiterStatus
         // 
         resources.ApplyResources(this.mTextBoxMitarbeiterStatus, "mTextBoxMitarbeiterStatus");
         this.mTextBoxMitarbeiterStatus.Name = "mTextBoxMitarbeiterStatus";
         // 
         // mLabelMitarbeiter
         // 
         resources.ApplyResources(this.mLabelMitarbeiter, "mLabelMitarbeiter");
         this.mLabelMitarbeiter.Name = "mLabelMitarbeiter";
         // 
         // mTextBoxMitarbeiter
         // 
         resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
         this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
         // 
         // mLabelTotal
         // 
         resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
         this.mLabelTotal.Name = "mLabelTotal";
         // 
         // mTextBoxSummeTotal
         // 
         this.mTextBoxSummeTotal.CanShrink = true;
         resources.ApplyResources(this.mTextBoxSummeTotal, "mTextBoxSummeTotal");
         this.mTextBoxSummeTotal.Name = "mTextBoxSummeTotal";
         // 
         // mLineTotal1
         // 
         resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
         this.mLineTotal1.LineWeight = 1F;
         this.mLineTotal1.Name = "mLineTotal1";
         this.mLineTotal1.X1 = 0F;
         this.mLineTotal1.X2 = 6.692914F;
         this.mLineTotal1.Y1 = 0F;
         this.mLineTotal1.Y2 = 0F;
         // 
         // mLineTotal2
         // 
         resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
         this.mLineTotal2.LineWeight = 1F;
         this.mLineTotal2.Name = "mLineTotal2";
         this.mLineTotal2.X1 = 0F;
         this.mLineTotal2.X2 = 6.692914F;
         this.mLineTotal2.Y1 = 0.2F;
         this.mLineTotal2.Y2 = 0.2F;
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
         this.mLineSeitenFuss.X2 = 6.692914F;
         this.mLineSeitenFuss.Y1 = 0.06259843F;
         this.mLineSeitenFuss.Y2 = 0.06259843F;
         // 
         // mLabelAnteil
         // 
         resources.ApplyResources(this.mLabelAnteil, "mLabelAnteil");
         this.mLabelAnteil.Name = "mLabelAnteil";
         // 
         // mLabelVerwendet
         // 
         resources.ApplyResources(this.mLabelVerwendet, "mLabelVerwendet");
         this.mLabelVerwendet.Name = "mLabelVerwendet";
         // 
         // mLabelSpalte2
         // 
         resources.ApplyResources(this.mLabelSpalte2, "mLabelSpalte2");
         this.mLabelSpalte2.Name = "mLabelSpalte2";
         // 
         // mLabelSpalte1
         // 
         resources.ApplyResources(this.mLabelSpalte1, "mLabelSpalte1");
         this.mLabelSpalte1.Name = "mLabelSpalte1";
         // 
         // mLineSpaltenüberschriften
         // 
         resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
         this.mLineSpaltenüberschriften.LineWeight = 1F;
         this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
         this.mLineSpaltenüberschriften.X1 = 0F;
         this.mLineSpaltenüberschriften.X2 = 6.692914F;
         this.mLineSpaltenüberschriften.Y1 = 0.2590551F;
         this.mLineSpaltenüberschriften.Y2 = 0.2590551F;
         // 
         // mTextGruppe
         // 
         resources.ApplyResources(this.mTextGruppe, "mTextGruppe");
         this.mTextGruppe.DataField = "Gruppe";
         this.mTextGruppe.Name = "mTextGruppe";
         // 
         // mTextBoxSummeGruppe
         // 
         resources.ApplyResources(this.mTextBoxSummeGruppe, "mTextBoxSummeGruppe");
         this.mTextBoxSummeGruppe.Name = "mTextBoxSummeGruppe";
         // 
         // mTextBoxKunde
         // 
         resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
         this.mTextBoxKunde.DataField = "Kunde";
         this.mTextBoxKunde.Name = "mTextBoxKunde";
         // 
         // mTextBoxProjekt
         // 
         resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
         this.mTextBoxProjekt.DataField = "Projekt";
         this.mTextBoxProjekt.Name = "mTextBoxProjekt";
         // 
         // mTextBoxSummeKunde
         // 
         resources.ApplyResources(this.mTextBoxSummeKunde, "mTextBoxSummeKunde");
         this.mTextBoxSummeKunde.Name = "mTextBoxSummeKunde";
         // 
         // mTextBoxSummeProjekt
         // 
         resources.ApplyResources(this.mTextBoxSummeProjekt, "mTextBoxSummeProjekt");
         this.mTextBoxSummeProjekt.Name = "mTextBoxSummeProjekt";
         // 
         // mLabelKostenstelle
         // 
         resources.ApplyResources(this.mLabelKostenstelle, "mLabelKostenstelle");
         this.mLabelKostenstelle.Name = "mLabelKostenstelle";
         // 
         // mTextBoxKostenstelle
         // 
         resources.ApplyResources(this.mTextBoxKostenstelle, "mTextBoxKostenstelle");
         this.mTextBoxKostenstelle.Name = "mTextBoxKostenstelle";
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
         // Detail
         // 
         this.Detail.CanShrink = true;
         this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxEintrag1,
            this.mTextBoxDauer,
            this.mTextBoxAnteil,
            this.mTextBoxEintrag2});
         this.Detail.Height = 0.2632874F;
         this.Detail.KeepTogether = true;
         this.Detail.Name = "Detail";
         // 
         // BerichtKopf
         // 
         this.BerichtKopf.CanShrink = true;
         this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLabelTitelZeitraum,
            this.mTextBoxZeitraum,
            this.mLabelOrgEinheit,
            this.mTextBoxOrgEinheit,
            this.mLabelMitarbeiterStatus,
            this.mTextBoxMitarbeiterStatus,
            this.mLabelMitarbeiter,
            this.mTextBoxMitarbeiter,
            this.mLabelKostenstelle,
            this.mTextBoxKostenstelle,
            this.mLabelMandantbezeichnung,
            this.mTextBoxMandantbezeichnung});
         this.BerichtKopf.Height = 2.116437F;
         this.BerichtKopf.Name = "BerichtKopf";
         // 
         // BerichtFuss
         // 
         this.BerichtFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTotal,
            this.mTextBoxSummeTotal,
            this.mLineTotal1,
            this.mLineTotal2});
         this.BerichtFuss.Height = 0.3958333F;
         this.BerichtFuss.Name = "BerichtFuss";
         // 
         // SeitenKopf
         // 
         this.SeitenKopf.Height = 0F;
         this.SeitenKopf.Name = "SeitenKopf";
         // 
         // SeitenFuss
         // 
         this.SeitenFuss.CanShrink = true;
         this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
         this.SeitenFuss.Height = 0.3893701F;
         this.SeitenFuss.Name = "SeitenFuss";
         // 
         // GruppenKopfSpaltenüberschriften
         // 
         this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelAnteil,
            this.mLabelVerwendet,
            this.mLabelSpalte2,
            this.mLabelSpalte1,
            this.mLineSpaltenüberschriften});
         this.GruppenKopfSpaltenüberschriften.Height = 0.3333332F;
         this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
         this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
         // 
         // GruppenFussSpaltenüberschriften
         // 
         this.GruppenFussSpaltenüberschriften.Height = 0F;
         this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
         // 
         // GruppierungKopf
         // 
         this.GruppierungKopf.BackColor = System.Drawing.Color.Gray;
         this.GruppierungKopf.CanShrink = true;
         this.GruppierungKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextGruppe,
            this.mTextBoxSummeGruppe});
         this.GruppierungKopf.DataField = "GruppeID";
         this.GruppierungKopf.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
         this.GruppierungKopf.Height = 0.2916667F;
         this.GruppierungKopf.Name = "GruppierungKopf";
         // 
         // GruppierungFuss
         // 
         this.GruppierungFuss.Height = 0.07291666F;
         this.GruppierungFuss.Name = "GruppierungFuss";
         // 
         // GruppierungKopfKunde
         // 
         this.GruppierungKopfKunde.BackColor = System.Drawing.Color.Gainsboro;
         this.GruppierungKopfKunde.CanShrink = true;
         this.GruppierungKopfKunde.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxKunde,
            this.mTextBoxSummeKunde});
         this.GruppierungKopfKunde.DataField = "KundeID";
         this.GruppierungKopfKunde.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
         this.GruppierungKopfKunde.Height = 0.2917323F;
         this.GruppierungKopfKunde.Name = "GruppierungKopfKunde";
         // 
         // GruppierungFussKunde
         // 
         this.GruppierungFussKunde.Height = 0.1354167F;
         this.GruppierungFussKunde.Name = "GruppierungFussKunde";
         // 
         // GruppierungKopfProjekt
         // 
         this.GruppierungKopfProjekt.CanShrink = true;
         this.GruppierungKopfProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjekt,
            this.mTextBoxSummeProjekt});
         this.GruppierungKopfProjekt.DataField = "ProjektID";
         this.GruppierungKopfProjekt.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
         this.GruppierungKopfProjekt.Name = "GruppierungKopfProjekt";
         // 
         // GruppierungFussProjekt
         // 
         this.GruppierungFussProjekt.Height = 0F;
         this.GruppierungFussProjekt.Name = "GruppierungFussProjekt";
         // 
         // GruppenKopfHeaderLinie
         // 
         this.GruppenKopfHeaderLinie.CanGrow = false;
         this.GruppenKopfHeaderLinie.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLineBerichtKopf});
         this.GruppenKopfHeaderLinie.Height = 0.162F;
         this.GruppenKopfHeaderLinie.Name = "GruppenKopfHeaderLinie";
         // 
         // GruppenFussHeaderLinie
         // 
         this.GruppenFussHeaderLinie.Height = 0F;
         this.GruppenFussHeaderLinie.Name = "GruppenFussHeaderLinie";
         this.GruppenFussHeaderLinie.Visible = false;
         // 
         // B0009_Arbeitsübersicht
         // 
         this.MasterReport = false;
         this.PageSettings.DefaultPaperSize = false;
         this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
         this.PageSettings.PaperHeight = 11.69291F;
         this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
         this.PageSettings.PaperWidth = 8.267716F;
         this.PrintWidth = 6.772F;
         this.Script = resources.GetString("$this.Script");
         this.Sections.Add(this.BerichtKopf);
         this.Sections.Add(this.SeitenKopf);
         this.Sections.Add(this.GruppenKopfHeaderLinie);
         this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
         this.Sections.Add(this.GruppierungKopf);
         this.Sections.Add(this.GruppierungKopfKunde);
         this.Sections.Add(this.GruppierungKopfProjekt);
         this.Sections.Add(this.Detail);
         this.Sections.Add(this.GruppierungFussProjekt);
         this.Sections.Add(this.GruppierungFussKunde);
         this.Sections.Add(this.GruppierungFuss);
         this.Sections.Add(this.GruppenFussSpaltenüberschriften);
         this.Sections.Add(this.GruppenFussHeaderLinie);
         this.Sections.Add(this.SeitenFuss);
         this.Sections.Add(this.BerichtFuss);
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEintrag1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnteil)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEintrag2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelOrgEinheit)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrgEinheit)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiterStatus)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiterStatus)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeTotal)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelAnteil)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelVerwendet)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelSpalte2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelSpalte1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextGruppe)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeGruppe)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeKunde)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeProjekt)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelKostenstelle)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenstelle)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      }

      #endregion

      /// <summary>
      /// Berichtsdatenklasse
      /// </summary>
      public class BerichtsDaten
      {
         /// <summary>
         /// References to the source entities. Which ones are set depends on the constructor, and
         /// the Instanz properties throw when the requested one is null.
         /// </summary>
         private IKunde mInstanzKunde;
         private TProject mInstanzProjekt;
         private TCostUnit mInstanzKostenträger;
         private TProjectType mInstanzProjekttyp;
         private TActivity mInstanzTätgikeit;
         private TEmployee mInstanzMitarbeiter;

         /// <summary>
         /// GruppeID is the value the outer group header breaks on. A missing group entity yields a
         /// single blank, so all such rows fall into one group.
         /// </summary>
         private string mGruppeID;
         private string mGruppe;
         /// <summary>
         /// KundeID, Kunde, ProjektID and Projekt are filled only by the activity constructors.
         /// Otherwise the IDs stay null and the names keep their one-space defaults.
         /// </summary>
         private int? mKundeID;
         private string mKunde = " ";
         private int? mProjektID;
         private string mProjekt = " ";
         private string mEintragFeld1;
         private string mEintragFeld2;
         /// <summary>
         /// Summed durations of the merged entries; set once by the chained private constructor.
         /// </summary>
         private long mDauer;
         private long mDauerVerrechenbar;
         /// <summary>
         /// Percentage of the group's Dauer total, written by ErzeugeBerichtsdaten after sorting.
         /// </summary>
         private decimal mAnteil;

         /// <summary>
         /// Konstruktor für Gruppierung nach Kostenträger mit Projekt
         /// </summary>
         /// <param name="pKostenträger">Kostenträger</param>
         /// <param name="pProjekt">Projekt</param>
         /// <param name="pDauer">Dauer</param>
         /// <param name="pDauerVerrechenbar">Dauer verrechenbar</param>
         public BerichtsDaten(TCostUnit pKostenträger, TProject pProjekt, long pDauer, long pDauerVerrechenbar)
            : this(pDauer, pDauerVerrechenbar)
         {
            // Cost-unit grouping without activities. GruppeID is the cost unit's ID as text and
            // Gruppe its number and designation joined by a space. A null cost unit gives a blank
            // ID and the no-cost-unit text.
            mInstanzKostenträger = pKostenträger;
            mInstanzProjekt = pProjekt;

            if (pKostenträger == null)
            {
               mGruppeID = " ";
               mGruppe = Strings.KeinKostenträgerZugewiesen;
            }
            else
            {
               mGruppeID = pKostenträger.ID.ToString();
               mGruppe = pKostenträger.StrCostUnitNo + " " + pKostenträger.StrDesignation;
            }

            if (pProjekt == null)
            {
               mEintragFeld1 = " ";
               mEintragFeld2 = " ";
            }
            else
            {
               // Reads the project's Kunde without a check, so a non-null project must have a
               // customer here.
               mEintragFeld1 = pProjekt.Kunde.KundenName;
               mEintragFeld2 = pProjekt.StrDesignation;

               mInstanzKunde = pProjekt.Kunde;
               mInstanzProjekttyp = pProjekt.TProjectType;
               // Stores the project's own customer, type and cost unit. The cost unit assigned
               // above is overwritten with the same project's value.
               mInstanzKostenträger = pProjekt.TCostUnit;
            }
         }

         /// <summary>
         /// Konstruktor für Gruppierung nach Kostenträger mit Tätigkeit
         /// </summary>
         /// <param name="pKostenträger">Kostenträger</param>
         /// <param name="pProjekt">Projekt</param>
         /// <param name="pTätigkeit">Tätigkeit</param>
         /// <param name="pDauer">Dauer</param>
         /// <param name="pDauerVerrechenbar">Dauer verrechenbar</param>
         public BerichtsDaten(TCostUnit pKostenträger, TProject pProjekt, TActivity pTätigkeit, long pDauer, long pDauerVerrechenbar)
            : this(pDauer, pDauerVerrechenbar)
         {
            // Cost-unit grouping with activities. The group fields are set exactly as in the
            // two-part constructor.
            mInstanzKostenträger = pKostenträger;
            mInstanzProjekt = pProjekt;
            mInstanzTätgikeit = pTätigkeit;

            if (pKostenträger == null)
            {
               mGruppeID = " ";
               mGruppe = Strings.KeinKostenträgerZugewiesen;
            }
            else
            {
               mGruppeID = pKostenträger.ID.ToString();
               mGruppe = pKostenträger.StrCostUnitNo + " " + pKostenträger.StrDesignation;
            }

            // With activities, EintragFeld1 stays blank and the customer, project and activity
            // details move into Kunde, Projekt and EintragFeld2. They are filled only when both
            // project and activity are present, so a row without an activity keeps null IDs and
            // blank names.
            mEintragFeld1 = " ";
            if (pProjekt == null || pTätigkeit == null)
            {
               mEintragFeld2 = " ";
            }
            else
            {
               mKundeID = pProjekt.Kunde.KundenID;
               mKunde = pProjekt.Kunde.KundenName;
               mProjektID = pProjekt.ID;
               mProjekt = pProjekt.Name;
               // EintragFeld2 takes the activity's name together with its groups, as returned by
               // Struktur().
               mEintragFeld2 = pTätigkeit.Struktur().BezeichnungMitGruppen;
            }

            // Instance references are copied from the project even when the activity is null.
            if (pProjekt != null)
            {
               mInstanzKunde = pProjekt.Kunde;
               mInstanzProjekttyp = pProjekt.TProjectType;
               mInstanzKostenträger = pProjekt.TCostUnit;
            }
         }

         /// <summary>
         /// Konstruktor für Gruppierung nach Mitarbeiter mit Projekt
         /// </summary>
         /// <param name="pMitarbeiter">Mitarbeiter</param>
         /// <param name="pProjekt">Projekt</param>
         /// <param name="pDauer">Dauer</param>
         /// <param name="pDauerVerrechenbar">Dauer verrechenbar</param>
         public BerichtsDaten(TEmployee pMitarbeiter, TProject pProjekt, long pDauer, long pDauerVerrechenbar)
            : this(pDauer, pDauerVerrechenbar)
         {
            // Employee grouping. GruppeID is the employee ID and Gruppe the full name; a null
            // employee gives a blank for both.
            mInstanzMitarbeiter = pMitarbeiter;
            mInstanzProjekt = pProjekt;

            if (pMitarbeiter == null)
            {
               mGruppeID = " ";
               mGruppe = " ";
            }
            else
            {
               mGruppeID = pMitarbeiter.ID.ToString();
               mGruppe = pMitarbeiter.GanzerName;
            }

            if (pProjekt == null)
            {
               mEintragFeld1 = " ";
               mEintragFeld2 = " ";
            }
            else
            {
               // The customer name and project designation fill the two entry fields; a non-null
               // project must have a customer.
               mEintragFeld1 = pProjekt.Kunde.KundenName;
               mEintragFeld2 = pProjekt.StrDesignation;

               mInstanzKunde = pProjekt.Kunde;
               mInstanzProjekttyp = pProjekt.TProjectType;
               mInstanzKostenträger = pProjekt.TCostUnit;
            }
         }

         /// <summary>
         /// Konstruktor für Gruppierung nach Mitarbeiter mit Tätigkeit
         /// </summary>
         /// <param name="pMitarbeiter">Mitarbeiter</param>
         /// <param name="pProjekt">Projekt</param>
         /// <param name="pTätigkeit">Tätigkeit</param>
         /// <param name="pDauer">Dauer</param>
         /// <param name="pDauerVerrechenbar">Dauer verrechenbar</param>
         public BerichtsDaten(TEmployee pMitarbeiter, TProject pProjekt, TActivity pTätigkeit, long pDauer, long pDauerVerrechenbar)
            : this(pDauer, pDauerVerrechenbar)
         {
            // Employee grouping with activities. The detail fields follow the same rules as the
            // other activity constructors.
            mInstanzMitarbeiter = pMitarbeiter;
            mInstanzProjekt = pProjekt;
            mInstanzTätgikeit = pTätigkeit;

            if (pMitarbeiter == null)
            {
               mGruppeID = " ";
               mGruppe = " ";
            }
            else
            {
               mGruppeID = pMitarbeiter.ID.ToString();
               mGruppe = pMitarbeiter.GanzerName;
            }

            mEintragFeld1 = " ";
            if (pProjekt == null || pTätigkeit == null)
            {
               mEintragFeld2 = " ";
            }
            else
            {
               mKundeID = pProjekt.Kunde.KundenID;
               mKunde = pProjekt.Kunde.KundenName;
               mProjektID = pProjekt.ID;
               mProjekt = pProjekt.Name;
               mEintragFeld2 = pTätigkeit.Struktur().BezeichnungMitGruppen;
            }

            if (pProjekt != null)
            {
               mInstanzKunde = pProjekt.Kunde;
               mInstanzProjekttyp = pProjekt.TProjectType;
               mInstanzKostenträger = pProjekt.TCostUnit;
            }
         }

         /// <summary>
         /// Konstruktor für Gruppierung nach Kunde mit Projekt
         /// </summary>
         /// <param name="pKunde">Kunde</param>
         /// <param name="pProjekt">Projekt</param>
         /// <param name="pDauer">Dauer</param>
         /// <param name="pDauerVerrechenbar">Dauer verrechenbar</param>
         public BerichtsDaten(IKunde pKunde, TProject pProjekt, long pDauer, long pDauerVerrechenbar)
            : this(pDauer, pDauerVerrechenbar)
         {
            // Customer grouping. GruppeID is KundenID as text and Gruppe the customer name; a null
            // customer gives blanks.
            mInstanzKunde = pKunde;
            mInstanzProjekt = pProjekt;

            if (pKunde == null)
            {
               mGruppeID = " ";
               mGruppe = " ";
            }
            else
            {
               mGruppeID = pKunde.KundenID.ToString();
               mGruppe = pKunde.KundenName;
            }

            if (pProjekt == null)
            {
               mEintragFeld1 = " ";
               mEintragFeld2 = " ";
            }
            else
            {
               // Only the project designation is shown, because the customer is already the group.
               mEintragFeld1 = pProjekt.StrDesignation;
               mEintragFeld2 = " ";

               // mInstanzKunde is replaced by the project's own customer.
               mInstanzKunde = pProjekt.Kunde;
               mInstanzProjekttyp = pProjekt.TProjectType;
               mInstanzKostenträger = pProjekt.TCostUnit;
            }
         }

         /// <summary>
         /// Konstruktor für Gruppierung nach Kunde mit Tätigkeit
         /// </summary>
         /// <param name="pKunde">Kunde</param>
         /// <param name="pProjekt">Projekt</param>
         /// <param name="pTätigkeit">Tätigkeit</param>
         /// <param name="pDauer">Dauer</param>
         /// <param name="pDauerVerrechenbar">Dauer verrechenbar</param>
         public BerichtsDaten(IKunde pKunde, TProject pProjekt, TActivity pTätigkeit, long pDauer, long pDauerVerrechenbar)
            : this(pDauer, pDauerVerrechenbar)
         {
            // Customer grouping with activities. The group fields are as in the two-part customer
            // constructor.
            mInstanzKunde = pKunde;
            mInstanzProjekt = pProjekt;
            mInstanzTätgikeit = pTätigkeit;

            if (pKunde == null)
            {
               mGruppeID = " ";
               mGruppe = " ";
            }
            else
            {
               mGruppeID = pKunde.KundenID.ToString();
               mGruppe = pKunde.KundenName;
            }

            mEintragFeld1 = " ";
            if (pProjekt == null || pTätigkeit == null)
            {
               mEintragFeld2 = " ";
            }
            else
            {
               mKundeID = pProjekt.Kunde.KundenID;
               mKunde = pProjekt.Kunde.KundenName;
               mProjektID = pProjekt.ID;
               mProjekt = pProjekt.Name;
               mEintragFeld2 = pTätigkeit.Struktur().BezeichnungMitGruppen;
            }

            if (pProjekt != null)
            {
               mInstanzKunde = pProjekt.Kunde;
               mInstanzProjekttyp = pProjekt.TProjectType;
               mInstanzKostenträger = pProjekt.TCostUnit;
            }
         }

         /// <summary>
         /// Konstruktor für Gruppierung nach Projekttyp mit Projekt
         /// </summary>
         /// <param name="pProjektTyp">Projekttyp</param>
         /// <param name="pProjekt">Projekt</param>
         /// <param name="pDauer">Dauer</param>
         /// <param name="pDauerVerrechenbar">Dauer verrechenbar</param>
         public BerichtsDaten(TProjectType pProjektTyp, TProject pProjekt, long pDauer, long pDauerVerrechenbar)
            : this(pDauer, pDauerVerrechenbar)
         {
            // Project-type grouping. A null type gives a blank ID and the no-project-type text.
            mInstanzProjekttyp = pProjektTyp;
            mInstanzProjekt = pProjekt;

            if (pProjektTyp == null)
            {
               mGruppeID = " ";
               mGruppe = Strings.KeinProjekttypZugewiesen;
            }
            else
            {
               mGruppeID = pProjektTyp.ID.ToString();
               mGruppe = pProjektTyp.StrDesignation;
            }

            if (pProjekt == null)
            {
               mEintragFeld1 = " ";
               mEintragFeld2 = " ";
            }
            else
            {
               mEintragFeld1 = pProjekt.Kunde.KundenName;
               mEintragFeld2 = pProjekt.StrDesignation;

               this.mInstanzKunde = pProjekt.Kunde;
               this.mInstanzProjekttyp = pProjekt.TProjectType;
               this.mInstanzKostenträger = pProjekt.TCostUnit;
            }
         }

         /// <summary>
         /// Konstruktor für Gruppierung nach Projekttyp mit Tätigkeit
         /// </summary>
         /// <param name="pProjektTyp">Projekttyp</param>
         /// <param name="pProjekt">Projekt</param>
         /// <param name="pTätigkeit">Tätigkeit</param>
         /// <param name="pDauer">Dauer</param>
         /// <param name="pDauerVerrechenbar">Dauer verrechenbar</param>
         public BerichtsDaten(TProjectType pProjektTyp, TProject pProjekt, TActivity pTätigkeit, long pDauer, long pDauerVerrechenbar)
            : this(pDauer, pDauerVerrechenbar)
         {
            // Project-type grouping with activities; the detail fields follow the shared activity
            // rules.
            mInstanzProjekttyp = pProjektTyp;
            mInstanzProjekt = pProjekt;
            mInstanzTätgikeit = pTätigkeit;

            if (pProjektTyp == null)
            {
               mGruppeID = " ";
               mGruppe = Strings.KeinProjekttypZugewiesen;
            }
            else
            {
               mGruppeID = pProjektTyp.ID.ToString();
               mGruppe = pProjektTyp.StrDesignation;
            }

            mEintragFeld1 = " ";
            if (pProjekt == null || pTätigkeit == null)
            {
               mEintragFeld2 = " ";
            }
            else
            {
               mKundeID = pProjekt.Kunde.KundenID;
               mKunde = pProjekt.Kunde.KundenName;
               mProjektID = pProjekt.ID;
               mProjekt = pProjekt.Name;
               mEintragFeld2 = pTätigkeit.Struktur().BezeichnungMitGruppen;
            }

            if (pProjekt != null)
            {
               mInstanzKunde = pProjekt.Kunde;
               mInstanzKostenträger = pProjekt.TCostUnit;
               mInstanzProjekttyp = pProjekt.TProjectType;
            }
         }

         /// <summary>
         /// Konstruktor für Gruppierung nach Projekt mit Projekt
         /// </summary>
         /// <param name="pProjekt">Projekt</param>
         /// <param name="pDauer">Dauer</param>
         /// <param name="pDauerVerrechenbar">Dauer verrechenbar</param>
         public BerichtsDaten(TProject pProjekt, long pDauer, long pDauerVerrechenbar)
            : this(pDauer, pDauerVerrechenbar)
         {
            // Project grouping. GruppeID and Gruppe are a blank for every row, so the report sees
            // a single group.
            mInstanzProjekt = pProjekt;
            mGruppeID = " ";
            mGruppe = " ";

            if (pProjekt == null)
            {
               mEintragFeld1 = " ";
               mEintragFeld2 = " ";
            }
            else
            {
               mEintragFeld1 = pProjekt.Kunde.KundenName;
               mEintragFeld2 = pProjekt.StrDesignation;

               mInstanzKunde = pProjekt.Kunde;
               mInstanzKostenträger = pProjekt.TCostUnit;
               mInstanzProjekttyp = pProjekt.TProjectType;
            }
         }

         /// <summary>
         /// Konstruktor für Gruppierung nach Projekt mit Tätigkeit
         /// </summary>
         /// <param name="pProjekt">Projekt</param>
         /// <param name="pTätigkeit">Tätigkeit</param>
         /// <param name="pDauer">Dauer</param>
         /// <param name="pDauerVerrechenbar">Dauer verrechenbar</param>
         public BerichtsDaten(TProject pProjekt, TActivity pTätigkeit, long pDauer, long pDauerVerrechenbar)
            : this(pDauer, pDauerVerrechenbar)
         {
            // Project grouping with activities. There is a single blank group, and the details
            // follow the shared activity rules.
            mInstanzProjekt = pProjekt;
            mInstanzTätgikeit = pTätigkeit;
            mGruppeID = " ";
            mGruppe = " ";

            mEintragFeld1 = " ";
            if (pProjekt == null || pTätigkeit == null)
            {
               mEintragFeld2 = " ";
            }
            else
            {
               mKundeID = pProjekt.Kunde.KundenID;
               mKunde = pProjekt.Kunde.KundenName;
               mProjektID = pProjekt.ID;
               mProjekt = pProjekt.Name;
               mEintragFeld2 = pTätigkeit.Struktur().BezeichnungMitGruppen;
            }

            if (pProjekt != null)
            {
               mInstanzKunde = pProjekt.Kunde;
               mInstanzKostenträger = pProjekt.TCostUnit;
               mInstanzProjekttyp = pProjekt.TProjectType;
            }
         }

         /// <summary>
         /// Every public constructor chains here first, so the durations are stored before the
         /// group and entry fields are set.
         /// </summary>
         private BerichtsDaten(long pDauer, long pDauerVerrechenbar)
         {
            mDauer = pDauer;
            mDauerVerrechenbar = pDauerVerrechenbar;
         }

         public B0009_Arbeitsübersicht.BerichtsDaten Instanz
         {
            get { return this; }
         }

         /// <summary>
         /// Throws whenever the stored customer is null, for example for a row built from a null
         /// project in a grouping other than by customer.
         /// </summary>
         public IKunde InstanzKunde
         {
            get
            {
               if (mInstanzKunde == null)
               {
                  throw new Exception("Der Zugriff auf 'InstanzKunde' ist bei dieser Gruppierung des Berichts nicht möglich!");
               }
               return mInstanzKunde;
            }
         }

         /// <summary>
         /// Every constructor sets this from pProjekt, so it throws only for rows built from a null
         /// project.
         /// </summary>
         public TProject InstanzProjekt
         {
            get
            {
               if (mInstanzProjekt == null)
               {
                  throw new Exception("Der Zugriff auf 'InstanzProjekt' ist bei dieser Gruppierung des Berichts nicht möglich!");
               }
               return mInstanzProjekt;
            }
         }

         /// <summary>
         /// Set from pKostenträger and then from the project's cost unit; throws when neither
         /// supplied a value.
         /// </summary>
         public TCostUnit InstanzKostenträger
         {
            get
            {
               if (mInstanzKostenträger == null)
               {
                  throw new Exception("Der Zugriff auf 'InstanzKostenträger' ist bei dieser Gruppierung des Berichts nicht möglich!");
               }
               return mInstanzKostenträger;
            }
         }

         /// <summary>
         /// Set from pProjektTyp and then from the project's type; throws when neither supplied a
         /// value.
         /// </summary>
         public TProjectType InstanzProjekttyp
         {
            get
            {
               if (mInstanzProjekttyp == null)
               {
                  throw new Exception("Der Zugriff auf 'InstanzProjekttyp' ist bei dieser Gruppierung des Berichts nicht möglich!");
               }
               return mInstanzProjekttyp;
            }
         }

         /// <summary>
         /// Only the activity constructors set this, so rows built without activities always throw
         /// here.
         /// </summary>
         public TActivity InstanzTätgikeit
         {
            get
            {
               if (mInstanzTätgikeit == null)
               {
                  throw new Exception("Der Zugriff auf 'InstanzTätgikeit' ist bei dieser Gruppierung des Berichts nicht möglich!");
               }
               return mInstanzTätgikeit;
            }
         }

         /// <summary>
         /// Only the employee constructors set this, so rows from any other grouping always throw
         /// here.
         /// </summary>
         public TEmployee InstanzMitarbeiter
         {
            get
            {
               if (mInstanzMitarbeiter == null)
               {
                  throw new Exception("Der Zugriff auf 'InstanzMitarbeiter' ist bei dieser Gruppierung des Berichts nicht möglich!");
               }
               return mInstanzMitarbeiter;
            }
         }

         /// <summary>
         /// Break value for the outer group header, held as text.
         /// </summary>
         public string GruppeID
         {
            get { return mGruppeID; }
         }

         public string Gruppe
         {
            get { return mGruppe; }
         }

         public int? KundeID
         {
            get { return mKundeID; }
         }

         public string Kunde
         {
            get { return mKunde; }
         }

         public int? ProjektID
         {
            get { return mProjektID; }
         }

         public string Projekt
         {
            get { return mProjekt; }
         }

         /// <summary>
         /// First detail column. Depending on the constructor it holds the customer name, the
         /// project designation or a blank.
         /// </summary>
         public string EintragFeld1
         {
            get { return mEintragFeld1; }
         }

         public string EintragFeld2
         {
            get { return mEintragFeld2; }
         }

         /// <summary>
         /// Sorted descending within a project and summed per group to give the base for Anteil.
         /// </summary>
         public long Dauer
         {
            get { return this.mDauer; }
         }

         /// <summary>
         /// Summed invoiced duration of the merged entries.
         /// </summary>
         public long DauerVerrechenbar
         {
            get { return this.mDauerVerrechenbar; }
         }

         public decimal Anteil
         {
            get { return this.mAnteil; }
            // Writable so that ErzeugeBerichtsdaten can set it once the group totals are known; it
            // stays 0 for zero-total groups.
            set { this.mAnteil = value; }
         }
      }
   }
}
