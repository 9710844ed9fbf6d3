/*
 * Builds the data behind a per-customer detail report of time and material entries for a period,
 * as a section report that is offered for customers. ErzeugeBerichtsdaten reads the filter
 * criteria, loads time entries, drops those booked on absence projects, and optionally loads
 * material entries. It then walks the customers of all affected projects and builds one
 * BerichtsDaten each, with project rows, grouped material rows, two on-call (Pikett) lists and
 * time entries split by organisational unit. Several display flags and the grouping are stored in
 * fields while the criteria are read.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using System;
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using Geschäftslogik = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Summary description for B1023_Detail_zu_Projektleistungen_renvelioAT.
    /// </summary>
    public partial class B1023_Detail_zu_Projektleistungen_renvelioAT :
        GrapeCity.ActiveReports.SectionReport,
        Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht,
        IBerichtEreignisse
    {
        #region IBericht#####################################################

        /// <summary>
        /// Matches the exact type only: Type.Equals is false for any other type, including types
        /// that implement IKunde, and a null argument throws.
        /// </summary>
        public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return pObjektTyp.Equals(typeof (Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IKunde));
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

        /// <summary>
        /// Each element built by ErzeugeBerichtsdaten is of this type, one per customer, which
        /// matches IKunde as the base type below.
        /// </summary>
        public System.Type DatenquelleTyp
        {
            get { return typeof (BerichtsDaten); }
        }

        public System.Type DatenquelleTypBasis
        {
            get { return typeof (Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IKunde); }
        }

        /// <summary>
        /// Passes a newly constructed Filterkriterien to the two-argument overload.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        #endregion IBericht
        
        /// <summary>
        /// Returns one BerichtsDaten per customer that has at least one remaining time entry or,
        /// with material shown, one material entry; with none, the list is empty.
        /// </summary>
        private List<BerichtsDaten> ErzeugeBerichtsdaten(Filterkriterien pFilterkriterien)
        {
            List<BerichtsDaten> lBerichtsdaten = new List<BerichtsDaten>();
            

            #region Wichtige Objekte laden#######

            // A user without a unit gets -1 below, so the own-unit list then stays empty unless an
            // employee also has department -1, and all time entries go to the other-units list.
            int? lIDEigeneOrgEinheit = mDecorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten.LDepartmentID;
            if (!lIDEigeneOrgEinheit.HasValue)
            {
                Meldungen.ZeigeInfoMeldung("Achtung, der angemeldete Benutzer ist in keiner Organisationseinheit.");
                lIDEigeneOrgEinheit = -1;
            }

            int lFerientätigkeitID = mDecorator.Kontext.SystemEinstellungen.FerientätigkeitID;
            var lFerientätigkeit = Geschäftslogik.BcTätigkeitStammdaten.Liefere(mDecorator.Kontext, lFerientätigkeitID);
            // Collects the parent project ID of every activity under the configured holiday
            // activity; time entries on these projects are removed below.
            List<int> lAbsenzenProjekteIDListe = lFerientätigkeit.Tätigkeiten.Select(x => x.VaterProjekt.ID).ToList();

            mZeigeMaterialleistungen = pFilterkriterien.LiefereWert(FilterkriteriumArt.ZeigeMaterialpositionen, false);
            mDetailZuProjektleistungenAnzeigen = pFilterkriterien.LiefereWert(FilterkriteriumArt.ZeigeDetailPositionen, false);
            mVolltextZuLeistungenAnzeigen = pFilterkriterien.LiefereWert(FilterkriteriumArt.ZeigeAnmerkung, false);
            // DatumVon and DatumBis are read from the decorator's criteria, not pFilterkriterien,
            // and must be set: .Value on a missing date throws InvalidOperationException.
            DateTime lDatumVon = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.DatumVon, (DateTime?)null).Value;
            DateTime lDatumBis = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, (DateTime?)null).Value;
            string lZeitraum = mDecorator.Filterkriterien.BildeZeitraumText(" - ");
            bool lZeigeGeleisteteDauer = pFilterkriterien.LiefereWert(FilterkriteriumArt.ZeigeDauerGeleistet, false);
            var lGruppierung = pFilterkriterien.LiefereKriterium(FilterkriteriumArt.Gruppierung);
            // The enum cast does no range check, so any stored number is accepted as a grouping
            // value.
            mGruppierung = (BerichtGruppierung.Konstanten)lGruppierung.Zahl;
            // Der Verrechnungsstatus des Dialogs gilt für die Abfragen der Leistungen (sie lesen LeistungenVerrechnungsstatus);
            // Reserviert behandeln sie nicht: damit werden wie mit "Alle" alle Leistungen geladen (auch nach einem Lauf mit anderem Status).
            int lVerrechnungsstatus = pFilterkriterien.LiefereWert(FilterkriteriumArt.Verrechnungsstatus, (int)Verrechnungsstatus.Konstanten.Alle);
            // FügeHinzu and Entferne change pFilterkriterien itself, before the Liefere calls
            // below read it.
            if (lVerrechnungsstatus != (int)Verrechnungsstatus.Konstanten.Reserviert)
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, lVerrechnungsstatus);
            else
                pFilterkriterien.Entferne(FilterkriteriumArt.LeistungenVerrechnungsstatus); // kein Status eines früheren Laufs

            //Zeitdaten laden
            List<TTimeService> lZeitleistungen = Geschäftslogik.BcZeiteintrag.Liefere(mDecorator.Kontext, pFilterkriterien, Daten.Interfaces.IncludeTabelle.KEINE);
            //Alle Zeiteinträge, die zu Ferien- oder Krank-Tätigkeiten gehören, herausfiltern
            lZeitleistungen = lZeitleistungen.Where(lZeiteintrag => !IstLeistungZuAbsenzenProjekt(lZeiteintrag, lAbsenzenProjekteIDListe)).ToList();
            //Alle Projekte im Zeiteinträgen ermitteln
            List<TProject> lProjekte = lZeitleistungen.Select(lZeiteintrag => lZeiteintrag.TProject).Distinct().ToList();

            //MaterialleistungenLaden
            List<TMaterialService> lMaterialleistungen = new List<TMaterialService>();
            if (mZeigeMaterialleistungen)
            {
                lMaterialleistungen = Geschäftslogik.BcMaterialeintrag.Liefere(mDecorator.Kontext, pFilterkriterien, IncludeTabelle.KEINE);
                // Adds projects that only have material entries, so their customers also get a
                // report entry.
                lProjekte = lProjekte.Union(lMaterialleistungen.Select(lMaterialleistung => lMaterialleistung.TProject)).Distinct().ToList();
            }

            #endregion
            #region Berichtsdaten ermitteln#####
            // Customers follow the order of _KundenName on their projects; Distinct keeps the
            // first occurrence, so that order stays.
            foreach (var lKunde in lProjekte.OrderBy(lProjekt => lProjekt._KundenName).Select(lProjekt => lProjekt.Kunde).Distinct().ToList())
            {
                #region Kundendaten ermitteln
                // Address and VAT rate are taken once per customer from the first of its projects
                // that supplies a value.
                string lKundenadresse = null;
                decimal? lMwSt = null;

                List<Projektleistung> lZeilenProjektleistungen = new List<Projektleistung>();
                List<Materialleistung> lZeilenMaterialleistungen = new List<Materialleistung>();
                List<TMaterialService> lZeilenPikettBereitschaftsMaterialleistungen = new List<TMaterialService>();
                List<TMaterialService> lZeilenPikettProEinsatzMaterialleistungen = new List<TMaterialService>();
                List<TTimeService> lZeilenZeitleistungenEigeneOE = new List<TTimeService>();
                List<TTimeService> lZeilenZeitleistungenFremdeOE = new List<TTimeService>();
                List<TTimeService> lZeilenZeitleistungenGesamt = new List<TTimeService>();

                foreach (var lKundenProjekt in lProjekte.Where(lProjekt => lProjekt.Kunde.ID == lKunde.ID))
                {
                    // A later project never overwrites an address that is already non-blank.
                    if (string.IsNullOrWhiteSpace(lKundenadresse))
                        lKundenadresse = lKundenProjekt.Rechnungsadresse;

                    List<TTimeService> lKundeZeitleistungen = lZeitleistungen.FindAll(x => x.TProject.ID == lKundenProjekt.ID);
                    List<TMaterialService> lKundeMaterialleistungen = lMaterialleistungen.FindAll(x => x.TProject.ID == lKundenProjekt.ID);

                    //Mehrwertsteuer ermitteln
                    if (!lMwSt.HasValue)
                    {
                        // Material entries are searched only when the project has no time entries;
                        // if it has time entries but none carries a rate, the next project is
                        // tried instead.
                        if (lKundeZeitleistungen.Count > 0)
                        {
                            var lZeitleistung = lKundeZeitleistungen.FirstOrDefault(x => x.GültigerMWStSatz.HasValue);
                            if (lZeitleistung != null)
                                lMwSt = lZeitleistung.GültigerMWStSatz;
                        }
                        else if (lKundeMaterialleistungen.Count > 0)
                        {
                            var lMaterialleistung = lKundeMaterialleistungen.FirstOrDefault(x => x.GültigerMWStSatz.HasValue);
                            if (lMaterialleistung != null)
                                lMwSt = lMaterialleistung.GültigerMWStSatz;
                        }
                    }

                    // Each time entry becomes one row; the duration is the worked one if
                    // ZeigeDauerGeleistet is set, otherwise the invoiced one.
                    var lPjLeistungenNeu = lKundeZeitleistungen.Select(lZeitleistung => new Projektleistung
                    (lKundenProjekt,
                        lZeitleistung.TEmployee,
                        lZeitleistung.DatumOhneZeit,
                        lZeitleistung.ExternerText,
                        lZeigeGeleisteteDauer ? lZeitleistung.LDuration : lZeitleistung.LDurationInvoiced,
                        lZeitleistung.NettoBetrag,
                        lZeitleistung.TätigkeitName
                     ));
                    lZeilenProjektleistungen.AddRange(lPjLeistungenNeu);
                    
                    // The result is the same on every pass; it only excludes Pikett materials from
                    // the grouping below.
                    int[] lPikettMaterialartenIDs = BildePikettMaterialartenIDs();

                    // Entries with equal material, date and DecExternallyCosts merge into one row
                    // with summed quantity and net amount; for example quantities 2 and 3 of one
                    // material on one day at one price give a single row with 5.
                    var lMatLeistungenNeu = lKundeMaterialleistungen
                        .Where(lMaterialeintrag => !lPikettMaterialartenIDs.Contains(lMaterialeintrag.TMasterMaterial.ID))
                        .GroupBy(lMaterialeintrag => new { lMaterialeintrag.TMasterMaterial, lMaterialeintrag.Datum, lMaterialeintrag.DecExternallyCosts })
                        .Select(lGruppierteListe => new Materialleistung(lKundenProjekt, lGruppierteListe.Key.TMasterMaterial, lGruppierteListe.Key.Datum,
                                                                         lGruppierteListe.Key.DecExternallyCosts, lGruppierteListe.Sum(x => x.Menge), lGruppierteListe.Sum(x => x.NettoBetrag)));
                    lZeilenMaterialleistungen.AddRange(lMatLeistungenNeu);

                    // On-call entries stay ungrouped; an ID in both configured arrays puts the
                    // entry into both lists.
                    var lLeistungenPikettBereitschaftNeu = lKundeMaterialleistungen.Where(lMaterialeintrag => mKonfiguration.PikettBereitschaftIDs.Contains(lMaterialeintrag.TMasterMaterial.ID));
                    lZeilenPikettBereitschaftsMaterialleistungen.AddRange(lLeistungenPikettBereitschaftNeu);

                    var lLeistungenPikettProEinsatzNeu = lKundeMaterialleistungen.Where(lMaterialeintrag => mKonfiguration.PikettProEinsatzIDs.Contains(lMaterialeintrag.TMasterMaterial.ID));
                    lZeilenPikettProEinsatzMaterialleistungen.AddRange(lLeistungenPikettProEinsatzNeu);

                    // Own unit means the employee's department equals the logged-in user's; every
                    // other entry, including those without a department, goes to the second list.
                    lZeilenZeitleistungenEigeneOE.AddRange(lKundeZeitleistungen.Where(x => x.Mitarbeiter.LDepartmentID == lIDEigeneOrgEinheit).ToList());
                    lZeilenZeitleistungenFremdeOE.AddRange(lKundeZeitleistungen.Where(x => x.Mitarbeiter.LDepartmentID != lIDEigeneOrgEinheit).ToList());

                    // Sorting again after each project keeps the lists accumulated over all of a
                    // customer's projects ordered by date, employee name and text.
                    lZeilenZeitleistungenEigeneOE = lZeilenZeitleistungenEigeneOE.OrderBy(x => x.DatumOhneZeit).ThenBy(x => x.MitarbeiterName).ThenBy(x => x.ExternerText).ToList();
                    lZeilenZeitleistungenFremdeOE = lZeilenZeitleistungenFremdeOE.OrderBy(x => x.DatumOhneZeit).ThenBy(x => x.MitarbeiterName).ThenBy(x => x.ExternerText).ToList();

                    // The total list is not sorted and keeps the project and query order.
                    lZeilenZeitleistungenGesamt.AddRange(lKundeZeitleistungen);
                }

                #endregion
                //Berichtsdaten erfassen
                lBerichtsdaten.Add(new BerichtsDaten
                (lKunde,
                 lKundenadresse,
                 lMwSt,
                 lZeilenProjektleistungen,
                 lZeilenMaterialleistungen,
                 lZeilenPikettBereitschaftsMaterialleistungen,
                 lZeilenPikettProEinsatzMaterialleistungen,
                 lZeitraum,
                 lZeilenZeitleistungenEigeneOE,
                 lZeilenZeitleistungenFremdeOE,
                 lZeilenZeitleistungenGesamt
                 ));
            }
            #endregion
            return lBerichtsdaten;
        }

        /// <summary>
        /// Concatenates both configured arrays, on-call readiness first; with lengths 2 and 1 the
        /// result has 3 IDs, the per-call ID at index 2.
        /// </summary>
        private int[] BildePikettMaterialartenIDs()
        {
            int[] lResult = new int[mKonfiguration.PikettBereitschaftIDs.Length + mKonfiguration.PikettProEinsatzIDs.Length];
            mKonfiguration.PikettBereitschaftIDs.CopyTo(lResult, 0);
            mKonfiguration.PikettProEinsatzIDs.CopyTo(lResult, mKonfiguration.PikettBereitschaftIDs.Length);
            return lResult;
        }

        /// <summary>
        /// True when the entry's project is one of the absence projects; the list lookup is linear
        /// in its length.
        /// </summary>
        private bool IstLeistungZuAbsenzenProjekt(TTimeService pZeitleistung, List<int> pAbsenzenProjekteIDListe)
        {
            return pAbsenzenProjekteIDListe.Contains(pZeitleistung.TProject.ID);
        }
    }
}
