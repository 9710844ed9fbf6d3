/*
 * Builds a CSV export of every project and opens it with the program registered for the file type,
 * instead of showing a report preview. The class fits the report interface, but most of its
 * members throw NotSupportedException or return fixed values; the export runs only through
 * ZeigeAnMitFilter. ErzeugeDecorator must run before anything that reads mDecorator, since the
 * context for all queries and the access check comes from it. ZeigeAnMitFilter loads and sorts the
 * projects, ExportiereCSV writes the header, and then for each project it writes one total row
 * from SchreibeDatenProjekt and one row per structure node from SchreibeDatenProjektGruppe. Each
 * node row is filled from the nested NachkalkulationProjektgruppe.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Report plug-in that only produces a file. Preview, Excel export, layout import and export,
    /// and the Run overloads are all switched off or throw.
    /// </summary>
    public class P5014_Export_Projekte : IBericht
    {
        #region Private Konstanten
        /// <summary>
        /// Placeholder written into the subgroup column of level 0 and level 1 node rows, which
        /// have no subgroup of their own.
        /// </summary>
        private const string KeineProjektgruppe = "<Keine Projektgruppe>";
        /// <summary>
        /// The same separator is written between columns and passed to the CsvExport constructor,
        /// so the row writing and the value formatting use one delimiter.
        /// </summary>
        private const char Trennzeichen = ';';
        #endregion

        #region Private Felder
        /// <summary>
        /// Set only by ErzeugeDecorator and null until then. Its Kontext is read by the access
        /// check, the project query and every calculation in the nested class.
        /// </summary>
        private BerichtDecorator mDecorator;
        #endregion

        #region Konstruktoren
        public P5014_Export_Projekte()
        {
        }
        #endregion

        #region IBericht Member

        /// <summary>
        /// The report loads its own projects in ZeigeAnMitFilter, so it neither accepts nor hands
        /// out a data source list and both accessors throw.
        /// </summary>
        public IList DatenQuelle
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Returning false tells callers not to offer the Excel export, whose method below throws.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Access follows the read right on projects of the signed-in user. It dereferences
        /// mDecorator, so ErzeugeDecorator must have run first.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                return ((IZugriffsController)mDecorator.Kontext.AngemeldeterBenutzer.ZugriffProjekte).Lesen;
            }
        }

        /// <summary>
        /// Each call creates a new decorator and replaces the stored one. Later calls then work
        /// with the context given here.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisation only checks the order of calls: it fails when no decorator has been
        /// created yet and prepares nothing else.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null) throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
        }

        /// <summary>
        /// Returning false keeps the report out of object-specific calls; it is only offered as a
        /// main report.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
            get { return true; }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// The data source type is reported as TProject even though no data source can be set. The
        /// base type returns the same value.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(TProject); }
        }

        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        /// <summary>
        /// Both checks accept any criteria, since ZeigeAnMitFilter ignores the criteria anyway.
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
        /// Nothing is cached between exports, so there is nothing to reset.
        /// </summary>
        public void ReInitialisiere()
        {
        }

        /// <summary>
        /// Both Run overloads throw. The export can only be started through ZeigeAnMitFilter.
        /// </summary>
        public void Run()
        {
            throw new NotSupportedException();
        }

        public void Run(bool syncDocument)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// All three SetzeDatenquelle overloads throw because the project list is always loaded
        /// inside ZeigeAnMitFilter.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new NotSupportedException();
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotSupportedException();
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Both icons come from the shared resource file, one in the large size and one in the
        /// small size.
        /// </summary>
        public Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.plugins_32; }
        }

        public Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.plugins_16; }
        }

        public BerichtTyp Typ
        {
            // A new BerichtTyp instance is created on every read, built from the Export_Projekte
            // constant.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Export_Projekte); }
        }

        /// <summary>
        /// Delegates with empty criteria. The second overload ignores its criteria, so both
        /// overloads export the same data.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// pVorschaufenster is not used either. The result goes to a file and not to the preview
        /// window.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Filterkriterien.LeereListe is passed and pFilterkriterien is never used, so the
            // export always covers every project. TMasterCurrency is included because every row
            // writes the project currency and converts amounts into it.
            List<TProject> vProjekte = BcProjekt.Liefere(mDecorator.Kontext, Filterkriterien.LeereListe, IncludeTabelle.Währung);

            // Rows are ordered by project number, so a project's total row and its group rows stay
            // together in the file.
            vProjekte = vProjekte.OrderBy(lProjekt => lProjekt.StrProjectNo).ToList();

            // BildeFreienDateinamen is given "Projekte.csv" in the temp folder so that a file left
            // open from an earlier export is not overwritten.
            string vDateinamen = HilfsFunktionen.BildeFreienDateinamen(Path.Combine(Path.GetTempPath(), @"Projekte.csv"));
            // If ExportiereCSV throws, the exception leaves this method before the next line, so
            // no program is started for a missing or partial file.
            ExportiereCSV(vProjekte, vDateinamen);
            // Opens the finished file with its associated program. The second argument is passed
            // as null.
            HilfsFunktionen.StarteProgrammZuDatei(vDateinamen, null);
        }

        /// <summary>
        /// Writes the header and all data rows into pDateiname. The file is created anew or
        /// overwritten, since append is false.
        /// </summary>
        private void ExportiereCSV(List<TProject> pProjekte, string pDateiname)
        {
            try
            {
                // Encoding.Default is the system ANSI code page, which keeps umlauts in the
                // headers readable when the file is opened in a spreadsheet program that expects
                // that encoding.
                using (StreamWriter vWriter = new StreamWriter(pDateiname, false, Encoding.Default))
                {
                    // The header has 25 columns and every column ends with a separator, including
                    // the last one. The data rows in SchreibeDatenProjekt and
                    // SchreibeDatenProjektGruppe must keep exactly this order and count.
                    vWriter.Write("Projektnummer");
                    vWriter.Write(Trennzeichen);
                    vWriter.Write("Projektgruppe");
                    vWriter.Write(Trennzeichen);
                    vWriter.Write("Projektuntergruppe");
                    vWriter.Write(Trennzeichen);

                    // Columns 4 and 5 hold the converted net amounts of the time and lump-sum
                    // entries.
                    vWriter.Write("Nettobetrag Leistung");
                    vWriter.Write(Trennzeichen);
                    vWriter.Write("Nettobetrag Pauschalen");
                    vWriter.Write(Trennzeichen);

                    // Columns 6 to 8 hold the expense sums: internal cost, external cost and
                    // billable amount.
                    vWriter.Write("Spesen Interne Kosten");
                    vWriter.Write(Trennzeichen);
                    vWriter.Write("Spesen Externe Kosten");
                    vWriter.Write(Trennzeichen);
                    vWriter.Write("Spesen Betrag verrechenbar");
                    vWriter.Write(Trennzeichen);

                    // Columns 9 to 11 hold the same three sums for material entries.
                    vWriter.Write("Material Interne Kosten");
                    vWriter.Write(Trennzeichen);
                    vWriter.Write("Material Externe Kosten");
                    vWriter.Write(Trennzeichen);
                    vWriter.Write("Material Betrag verrechenbar");
                    vWriter.Write(Trennzeichen);

                    // Columns 12 to 15 hold billed and paid revenue, in the order time, expenses,
                    // material, lump sums. The next two blocks repeat this order.
                    vWriter.Write("Zeitleistung [Verrechnet (bezahlt)]");
                    vWriter.Write(Trennzeichen);
                    vWriter.Write("Spesen [Verrechnet (bezahlt)]");
                    vWriter.Write(Trennzeichen);
                    vWriter.Write("Material [Verrechnet (bezahlt)]");
                    vWriter.Write(Trennzeichen);
                    vWriter.Write("Pauschalen [Verrechnet (bezahlt)]");
                    vWriter.Write(Trennzeichen);

                    // Columns 16 to 19 hold billed but unpaid revenue.
                    vWriter.Write("Zeitleistung [Verrechnet (unbez.)]");
                    vWriter.Write(Trennzeichen);
                    vWriter.Write("Spesen [Verrechnet (unbez.)]");
                    vWriter.Write(Trennzeichen);
                    vWriter.Write("Material [Verrechnet (unbez.)]");
                    vWriter.Write(Trennzeichen);
                    vWriter.Write("Pauschalen [Verrechnet (unbez.)]");
                    vWriter.Write(Trennzeichen);

                    // Columns 20 to 23 hold revenue that has not been billed yet.
                    vWriter.Write("Zeitleistung [Nicht verrechnet]");
                    vWriter.Write(Trennzeichen);
                    vWriter.Write("Spesen [Nicht verrechnet]");
                    vWriter.Write(Trennzeichen);
                    vWriter.Write("Material [Nicht verrechnet]");
                    vWriter.Write(Trennzeichen);
                    vWriter.Write("Pauschalen [Nicht verrechnet]");
                    vWriter.Write(Trennzeichen);
                    
                    // The currency code of the project is the last value in every row and is
                    // followed by a trailing separator like all the others.
                    vWriter.Write("Projektwährung");
                    vWriter.Write(Trennzeichen);

                    // Writing NewLine ends the header row in the same way as the WriteLine calls
                    // that end the data rows.
                    vWriter.Write(vWriter.NewLine);

                    int i = 0;
                    // A single CsvExport instance formats every value of every row in the file.
                    CsvExport vCsvExport = new CsvExport(Trennzeichen);
                    foreach (TProject lProjekt in pProjekte)
                    {
                        #region Projekt-Gesamtbetrag schreiben

                        // Each project first gets one total row and then one row per group. A
                        // spreadsheet sum over the whole file therefore counts every amount twice.
                        SchreibeDatenProjekt(vWriter, vCsvExport, lProjekt);

                        #endregion Projekt-Gesamtbetrag schreiben

                        #region Projektgruppen schreiben

                        // A project with two structure nodes gives three rows: its total row
                        // first, then one row for each node in the order returned by
                        // LiefereGruppen.
                        foreach (TStructure lProjektGruppe in BcProjekt.LiefereGruppen(lProjekt))
                        {
                            // A node deeper than level 2 writes nothing, so the file gets one row
                            // fewer than the node count.
                            SchreibeDatenProjektGruppe(vWriter, vCsvExport, lProjektGruppe);
                        }

                        #endregion Projektgruppen schreiben

                        ++i;

                        // Flushing after each project writes out the finished rows before the next
                        // project's database queries start.
                        vWriter.Flush();
                    }
                }
            }
            catch (Exception ex)
            {
                // The original exception is kept as inner exception, and its message is appended
                // to a message the user can read.
                throw new Exception($"Beim Exportieren der Daten in eine CSV-Datei ist der folgende Fehler aufgetreten:{Environment.NewLine}{ex.Message}", ex);
            }
        }

        /// <summary>
        /// Writes the "Projekt total" row. Net amounts and cost sums come from every entry of the
        /// project, and the paid, unpaid and not-billed revenue comes from the Projektdaten
        /// post-calculation.
        /// </summary>
        private void SchreibeDatenProjekt(StreamWriter pWriter, CsvExport pCsvExport, TProject pProjekt)
        {
            //Projektwährung
            TMasterCurrency vProjektWährung = pProjekt.TMasterCurrency;

            //Projekt-Nachkalkulation wird berechnet (unter Nutzung aller Leistungen des Projekts)
            Projektdaten vProjektDaten = new Projektdaten(pProjekt, Decorator);

            // This filter has only the project, so the four queries return entries from all of the
            // project's structure nodes and not only those of one group.
            Filterkriterien vFilter = new Filterkriterien();
            vFilter.FügeHinzu(FilterkriteriumArt.Projekt, new Filterkriterium(pProjekt));
            // Every project costs four entry queries here, plus the ones made by Projektdaten.
            // Large exports therefore spend most of their time in these calls.
            List<TTimeService> vZeiteinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, vFilter, IncludeTabelle.KEINE);
            List<TLumpSum> vPauschaleinträge = BcPauschale.Liefere(mDecorator.Kontext, vFilter, IncludeTabelle.KEINE);
            List<TExpenseService> vSpeseneinträge = BcSpeseneintrag.Liefere(mDecorator.Kontext, vFilter, IncludeTabelle.KEINE);
            List<TMaterialService> vMaterialeinträge = BcMaterialeintrag.Liefere(mDecorator.Kontext, vFilter, IncludeTabelle.KEINE);

            // All amounts are converted into the project currency, so that entries recorded in
            // other currencies can be added up.
            BcWährungsrechner vWährungsrechner = new BcWährungsrechner(mDecorator.Kontext, pProjekt.TMasterCurrency);

            #region Nettobetrag Leistung, Nettobetrag Pauschalen

            // Example: two time entries with rounded net amounts of 100 and 50 in the project
            // currency give 150. Entries in another currency are converted first.
            decimal vBetragLeistung;
            vBetragLeistung = 0;
            foreach (TTimeService vLeistungszeit in vZeiteinträge)
            {
                // Time uses the rounded net amount and lump sums use NettoBetrag. The invoice and
                // rounding mode are passed along, so the conversion can depend on the entry's
                // invoice.
                vBetragLeistung += vWährungsrechner.Umrechnen(vLeistungszeit.NettoBetragGerundet, vLeistungszeit.Währung, vLeistungszeit.TInvoice, Rundungsart.Liefere(vLeistungszeit));
            }

            // Lump sums use NettoBetrag instead of a rounded amount, but they are converted the
            // same way, with the invoice and rounding mode of each entry.
            decimal vBetragPauschalen;
            vBetragPauschalen = 0;
            foreach (TLumpSum vPauschale in vPauschaleinträge)
            {
                vBetragPauschalen += vWährungsrechner.Umrechnen(vPauschale.NettoBetrag, vPauschale.Währung, vPauschale.TInvoice, Rundungsart.Liefere(vPauschale));
            }

            #endregion

            #region Spesen Interne Kosten, Spesen Externe Kosten, Spesen Betrag verrechenbar

            // Expense and material sums are formed by the business classes from the same lists and
            // in the project currency, without a loop here.
            decimal vSpesenInterneKosten = BcSpeseneintrag.BildeSummeInterneKosten(mDecorator.Kontext, vSpeseneinträge, pProjekt.TMasterCurrency);
            decimal vSpesenExterneKosten = BcSpeseneintrag.BildeSummeExterneKosten(mDecorator.Kontext, vSpeseneinträge, pProjekt.TMasterCurrency);
            decimal vSpesenBetragVerrechenbar = BcSpeseneintrag.BildeSummeBetragVerrechenbar(mDecorator.Kontext, vSpeseneinträge, pProjekt.TMasterCurrency);

            #endregion

            #region Material Interne Kosten, Material Externe Kosten, Material Betrag verrechenbar

            decimal vMaterialInterneKosten = BcMaterialeintrag.BildeSummeInterneKosten(mDecorator.Kontext, vMaterialeinträge, pProjekt.TMasterCurrency);
            decimal vMaterialExterneKosten = BcMaterialeintrag.BildeSummeExterneKosten(mDecorator.Kontext, vMaterialeinträge, pProjekt.TMasterCurrency);
            decimal vMaterialBetragVerrechenbar = BcMaterialeintrag.BildeSummeBetragVerrechenbar(mDecorator.Kontext, vMaterialeinträge, pProjekt.TMasterCurrency);

            #endregion

            #region PROJEKTDATEN EXPORTIEREN

            #region Projektgruppe für Gesamtprojekt

            // The written values must keep the header order, since CSV columns are matched by
            // position only.
            pWriter.Write(pCsvExport.AdaptiereWert(pProjekt.StrProjectNo));
            pWriter.Write(Trennzeichen);
            // "Projekt total" fills both the group and subgroup columns, which marks this as the
            // project total row rather than a group row.
            pWriter.Write(pCsvExport.AdaptiereWert("Projekt total"));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert("Projekt total"));
            pWriter.Write(Trennzeichen);
            // Columns 4 to 11 come from the entry lists loaded above. The revenue columns that
            // follow come from Projektdaten instead.
            pWriter.Write(pCsvExport.AdaptiereWert(vBetragLeistung));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vBetragPauschalen));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vSpesenInterneKosten));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vSpesenExterneKosten));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vSpesenBetragVerrechenbar));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vMaterialInterneKosten));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vMaterialExterneKosten));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vMaterialBetragVerrechenbar));
            pWriter.Write(Trennzeichen);
            // Each revenue block reads the Zeit, Spesen, Material and Pauschalen calculations in
            // that order, so that it lines up with the header.
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektDaten.NachkalkulationZeit.ErtragVerrechnetBezahlt));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektDaten.NachkalkulationSpesen.ErtragVerrechnetBezahlt));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektDaten.NachkalkulationMaterial.ErtragVerrechnetBezahlt));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektDaten.NachkalkulationPauschalen.ErtragVerrechnetBezahlt));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektDaten.NachkalkulationZeit.ErtragVerrechnetNichtBezahlt));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektDaten.NachkalkulationSpesen.ErtragVerrechnetNichtBezahlt));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektDaten.NachkalkulationMaterial.ErtragVerrechnetNichtBezahlt));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektDaten.NachkalkulationPauschalen.ErtragVerrechnetNichtBezahlt));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektDaten.NachkalkulationZeit.ErtragNichtVerrechnet));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektDaten.NachkalkulationSpesen.ErtragNichtVerrechnet));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektDaten.NachkalkulationMaterial.ErtragNichtVerrechnet));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektDaten.NachkalkulationPauschalen.ErtragNichtVerrechnet));
            pWriter.Write(Trennzeichen);
            // The currency code comes from the project loaded with IncludeTabelle.Währung. Without
            // that include the currency may be missing here.
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektWährung.StrCurrency));
            pWriter.Write(Trennzeichen);
            #endregion

            // The row ends after the trailing separator of the currency column.
            pWriter.WriteLine();

            #endregion
        }
        /// <summary>
        /// Writes one row for a group or subgroup. Only entries booked directly on this structure
        /// are counted, which keeps parent and child rows from overlapping.
        /// </summary>
        private void SchreibeDatenProjektGruppe(StreamWriter pWriter, CsvExport pCsvExport, TStructure pProjektGruppe)
        {
            //Projektwährung
            TMasterCurrency vProjektWährung = pProjektGruppe.Projekt.TMasterCurrency;

            //Nachkalkulation wird berechnet
            NachkalkulationProjektgruppe vProjektdaten = new NachkalkulationProjektgruppe(mDecorator.Kontext, pProjektGruppe);
            // BerechneDaten must run before the entry lists and revenue properties are read; until
            // then they are null or 0.
            vProjektdaten.BerechneDaten();

            #region Projektnummer, Projektgruppe, Projektuntergruppe

            // Level 0 and level 1 groups write the same three cells: their own designation as
            // group and the KeineProjektgruppe placeholder as subgroup. Only level 2 has a parent
            // designation to put in the group column. Any deeper level returns before anything is
            // written, so no partial row is left in the file.
            switch (pProjektGruppe.Ebene)
            {
                // Level 0 nodes are the only level whose lump sums are counted in
                // NachkalkulationProjektgruppe.
                case 0:

                    pWriter.Write(pCsvExport.AdaptiereWert(pProjektGruppe.Projekt.StrProjectNo));
                    pWriter.Write(Trennzeichen);
                    pWriter.Write(pCsvExport.AdaptiereWert(pProjektGruppe.StrDesignation));
                    pWriter.Write(Trennzeichen);
                    pWriter.Write(pCsvExport.AdaptiereWert(KeineProjektgruppe));
                    pWriter.Write(Trennzeichen);
                    break;

                case 1:
                    pWriter.Write(pCsvExport.AdaptiereWert(pProjektGruppe.Projekt.StrProjectNo));
                    pWriter.Write(Trennzeichen);
                    pWriter.Write(pCsvExport.AdaptiereWert(pProjektGruppe.StrDesignation));
                    pWriter.Write(Trennzeichen);
                    pWriter.Write(pCsvExport.AdaptiereWert(KeineProjektgruppe));
                    pWriter.Write(Trennzeichen);
                    break;

                // Example: a level 2 node "Design" under "Phase A" writes project number, "Phase
                // A", "Design".
                case 2:
                    pWriter.Write(pCsvExport.AdaptiereWert(pProjektGruppe.Projekt.StrProjectNo));
                    pWriter.Write(Trennzeichen);
                    // TStructureParent must be set for every level 2 group, otherwise this line
                    // throws and the whole export fails through the catch in ExportiereCSV.
                    pWriter.Write(pCsvExport.AdaptiereWert(pProjektGruppe.TStructureParent.StrDesignation));
                    pWriter.Write(Trennzeichen);
                    pWriter.Write(pCsvExport.AdaptiereWert(pProjektGruppe.StrDesignation));
                    pWriter.Write(Trennzeichen);
                    break;

                default:
                    // BerechneDaten and its queries have already run for such a node before this
                    // return, and their results are discarded.
                    return;
            }

            #endregion

            #region Nettobetrag Leistung, Nettobetrag Pauschalen

            // A new converter is built for each node row, always for the currency of the node's
            // project.
            BcWährungsrechner vWährungsrechner = new BcWährungsrechner(mDecorator.Kontext, pProjektGruppe.Projekt.TMasterCurrency);

            // Same summing as in the total row, but only over the entries booked directly on this
            // node.
            decimal vBetragLeistung;
            vBetragLeistung = 0;
            foreach (TTimeService vLeistungszeit in vProjektdaten.Zeiteinträge)
            {
                vBetragLeistung += vWährungsrechner.Umrechnen(vLeistungszeit.NettoBetragGerundet, vLeistungszeit.Währung, vLeistungszeit.TInvoice, Rundungsart.Liefere(vLeistungszeit));
            }

            decimal vBetragPauschalen;
            vBetragPauschalen = 0;
            // For nodes below level 0 this list is empty, so column 5 is 0 for them.
            foreach (TLumpSum vPauschale in vProjektdaten.Pauschaleinträge)
            {
                vBetragPauschalen += vWährungsrechner.Umrechnen(vPauschale.NettoBetrag, vPauschale.Währung, vPauschale.TInvoice, Rundungsart.Liefere(vPauschale));
            }

            #endregion

            #region Spesen Interne Kosten, Spesen Externe Kosten, Spesen Betrag verrechenbar

            // The sums use the node's own lists, which come from the nested class after
            // BerechneDaten has run.
            decimal vSpesenInterneKosten = BcSpeseneintrag.BildeSummeInterneKosten(mDecorator.Kontext, vProjektdaten.Speseneinträge, vProjektWährung);
            decimal vSpesenExterneKosten = BcSpeseneintrag.BildeSummeExterneKosten(mDecorator.Kontext, vProjektdaten.Speseneinträge, vProjektWährung);
            decimal vSpesenBetragVerrechenbar = BcSpeseneintrag.BildeSummeBetragVerrechenbar(mDecorator.Kontext, vProjektdaten.Speseneinträge, vProjektWährung);

            #endregion

            #region Material Interne Kosten, Material Externe Kosten, Material Betrag verrechenbar

            decimal vMaterialInterneKosten = BcMaterialeintrag.BildeSummeInterneKosten(mDecorator.Kontext, vProjektdaten.Materialeinträge, vProjektWährung);
            decimal vMaterialExterneKosten = BcMaterialeintrag.BildeSummeExterneKosten(mDecorator.Kontext, vProjektdaten.Materialeinträge, vProjektWährung);
            decimal vMaterialBetragVerrechenbar = BcMaterialeintrag.BildeSummeBetragVerrechenbar(mDecorator.Kontext, vProjektdaten.Materialeinträge, vProjektWährung);

            #endregion

            #region PROJEKTDATEN EXPORTIEREN

            // Columns 1 to 3 were written in the switch above, so the row continues here at column
            // 4.
            pWriter.Write(pCsvExport.AdaptiereWert(vBetragLeistung));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vBetragPauschalen));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vSpesenInterneKosten));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vSpesenExterneKosten));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vSpesenBetragVerrechenbar));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vMaterialInterneKosten));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vMaterialExterneKosten));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vMaterialBetragVerrechenbar));
            pWriter.Write(Trennzeichen);
            // These revenue values come from the per-node calculation and not from Projektdaten.
            // Their order matches the total row.
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektdaten.ZeitErtragVerrechnetBezahlt));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektdaten.SpesenErtragVerrechnetBezahlt));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektdaten.MaterialErtragVerrechnetBezahlt));
            pWriter.Write(Trennzeichen);
            // For a level 0 node the lump-sum revenue is taken for the whole project, so it
            // repeats the project's lump-sum figures.
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektdaten.PauschalErtragVerrechnetBezahlt));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektdaten.ZeitErtragVerrechnetUnbezahlt));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektdaten.SpesenErtragVerrechnetUnbezahlt));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektdaten.MaterialErtragVerrechnetUnbezahlt));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektdaten.PauschalErtragVerrechnetUnbezahlt));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektdaten.ZeitErtragNichtVerrechnet));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektdaten.SpesenErtragNichtVerrechnet));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektdaten.MaterialErtragNichtVerrechnet));
            pWriter.Write(Trennzeichen);
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektdaten.PauschalErtragNichtVerrechnet));
            pWriter.Write(Trennzeichen);

            // The currency code again comes from the node's project.
            pWriter.Write(pCsvExport.AdaptiereWert(vProjektWährung.StrCurrency));
            pWriter.Write(Trennzeichen);

            #endregion

            // Ends the node row after its trailing separator.
            pWriter.WriteLine();
        }

        /// <summary>
        /// Post-calculation for one project structure node. It gathers the entries booked directly
        /// on the node and splits their revenue by billing status in the project currency.
        /// </summary>
        private class NachkalkulationProjektgruppe
        {
            /// <summary>
            /// Set only in the constructor. All queries and sums of this node run in this context.
            /// </summary>
            private IKontext mKontext;
            /// <summary>
            /// The structure node whose direct entries and revenue are calculated.
            /// </summary>
            private readonly TStructure mProjektgruppe;
            /// <summary>
            /// Taken from the node's project when the object is created. Every sum and conversion
            /// in this class targets this currency.
            /// </summary>
            private readonly TMasterCurrency mProjektWährung;

            /// <summary>
            /// The lists stay null until BerechneDaten has run HoleLeistungen. Reading them before
            /// that gives null.
            /// </summary>
            internal List<TTimeService> Zeiteinträge { get; private set; }
            internal List<TLumpSum> Pauschaleinträge { get; private set; }
            internal List<TExpenseService> Speseneinträge { get; private set; }
            internal List<TMaterialService> Materialeinträge { get; private set; }

            /// <summary>
            /// All revenue properties keep their default of 0 until BerechneDaten sets them.
            /// </summary>
            internal decimal ZeitErtragVerrechnetBezahlt { get; private set; }
            internal decimal ZeitErtragVerrechnetUnbezahlt { get; private set; }
            internal decimal ZeitErtragNichtVerrechnet { get; private set; }

            internal decimal SpesenErtragVerrechnetBezahlt { get; private set; }
            internal decimal SpesenErtragVerrechnetUnbezahlt { get; private set; }
            internal decimal SpesenErtragNichtVerrechnet { get; private set; }
            internal decimal MaterialErtragVerrechnetBezahlt { get; private set; }
            internal decimal MaterialErtragVerrechnetUnbezahlt { get; private set; }
            internal decimal MaterialErtragNichtVerrechnet { get; private set; }

            internal decimal PauschalErtragVerrechnetBezahlt { get; private set; }
            internal decimal PauschalErtragVerrechnetUnbezahlt { get; private set; }
            internal decimal PauschalErtragNichtVerrechnet { get; private set; }

            /// <summary>
            /// Only stores the inputs. No query runs until BerechneDaten is called.
            /// </summary>
            internal NachkalkulationProjektgruppe(IKontext pKontext, TStructure pProjektgruppe)
            {
                mKontext = pKontext;
                mProjektgruppe = pProjektgruppe;
                mProjektWährung = pProjektgruppe.Projekt.TMasterCurrency;
            }

            /// <summary>
            /// Loads the node's direct entries and then forms the twelve revenue sums, one for each
            /// category and billing status.
            /// </summary>
            internal void BerechneDaten()
            {
                // Must run first, because the ToList calls below read the lists it fills.
                HoleLeistungen();

                // The three lists are widened to ILeistung because
                // BcLeistungen.BildeSummeNettoErtrag takes one list type for time, expense and
                // material entries alike.
                List<ILeistung> vZeiteinträge = Zeiteinträge.ToList<ILeistung>();
                // Expense and material entries are widened the same way as the time entries.
                List<ILeistung> vSpeseneinträge = Speseneinträge.ToList<ILeistung>();
                List<ILeistung> vMaterialeinträge = Materialeinträge.ToList<ILeistung>();

                // Each category is summed three times, once per billing status: NichtSelektiert
                // fills the not-billed column, Bezahlt the billed-and-paid column and Verrechnet
                // the billed-but-unpaid column. Swapping two of these constants silently moves
                // amounts between CSV columns.
                ZeitErtragNichtVerrechnet = BcLeistungen.BildeSummeNettoErtrag(mKontext, vZeiteinträge, mProjektWährung, Verrechnungsstatus.Konstanten.NichtSelektiert);
                // Same list and currency, but only entries with status Bezahlt count, which feeds
                // the paid column.
                ZeitErtragVerrechnetBezahlt = BcLeistungen.BildeSummeNettoErtrag(mKontext, vZeiteinträge, mProjektWährung, Verrechnungsstatus.Konstanten.Bezahlt);
                // Verrechnet gives the billed but unpaid column.
                ZeitErtragVerrechnetUnbezahlt = BcLeistungen.BildeSummeNettoErtrag(mKontext, vZeiteinträge, mProjektWährung, Verrechnungsstatus.Konstanten.Verrechnet);

                SpesenErtragNichtVerrechnet = BcLeistungen.BildeSummeNettoErtrag(mKontext, vSpeseneinträge, mProjektWährung, Verrechnungsstatus.Konstanten.NichtSelektiert);
                SpesenErtragVerrechnetBezahlt = BcLeistungen.BildeSummeNettoErtrag(mKontext, vSpeseneinträge, mProjektWährung, Verrechnungsstatus.Konstanten.Bezahlt);
                SpesenErtragVerrechnetUnbezahlt = BcLeistungen.BildeSummeNettoErtrag(mKontext, vSpeseneinträge, mProjektWährung, Verrechnungsstatus.Konstanten.Verrechnet);

                MaterialErtragNichtVerrechnet = BcLeistungen.BildeSummeNettoErtrag(mKontext, vMaterialeinträge, mProjektWährung, Verrechnungsstatus.Konstanten.NichtSelektiert);
                MaterialErtragVerrechnetBezahlt = BcLeistungen.BildeSummeNettoErtrag(mKontext, vMaterialeinträge, mProjektWährung, Verrechnungsstatus.Konstanten.Bezahlt);
                MaterialErtragVerrechnetUnbezahlt = BcLeistungen.BildeSummeNettoErtrag(mKontext, vMaterialeinträge, mProjektWährung, Verrechnungsstatus.Konstanten.Verrechnet);

                //Eine Pauschale steht nur auf Projektstufe!
                if (mProjektgruppe.Ebene == 0)
                {
                    // Lump-sum revenue is asked for at project level by project and status, with
                    // the same three status constants as above. The two null arguments are passed
                    // unchanged.
                    PauschalErtragNichtVerrechnet = BcProjekt.LieferePauschalenErtrag(mKontext, mProjektgruppe.Projekt, mProjektWährung, null, null, Verrechnungsstatus.Konstanten.NichtSelektiert);
                    PauschalErtragVerrechnetBezahlt = BcProjekt.LieferePauschalenErtrag(mKontext, mProjektgruppe.Projekt, mProjektWährung, null, null, Verrechnungsstatus.Konstanten.Bezahlt);
                    PauschalErtragVerrechnetUnbezahlt = BcProjekt.LieferePauschalenErtrag(mKontext, mProjektgruppe.Projekt, mProjektWährung, null, null, Verrechnungsstatus.Konstanten.Verrechnet);
                }
                else
                    PauschalErtragVerrechnetUnbezahlt = PauschalErtragVerrechnetBezahlt = PauschalErtragNichtVerrechnet = 0;
            }

            /// <summary>
            /// Fills all four entry lists. Lump sums are queried only for level 0 nodes, and every
            /// other node gets an empty list.
            /// </summary>
            private void HoleLeistungen()
            {
                Zeiteinträge = LiefereZeiteinträgeDirektUnterProjektgruppe();
                Materialeinträge = LiefereMaterialeinträgeDirektUnterProjektgruppe();
                Speseneinträge = LiefereSpeseneinträgeDirektUnterProjektgruppe();

                //Eine Pauschale steht nur auf Projektstufe!
                if (mProjektgruppe.Ebene == 0)
                {
                    Pauschaleinträge = LieferePauschalen();
                }
                else
                {
                    //Für den Fall, dass die Welt anders ist als sie sein sollte!
                    Pauschaleinträge = new List<TLumpSum>();
                }
            }

            /// <summary>
            /// Filters on the project and on the node. The result still contains entries of nodes
            /// below this one, which the caller drops.
            /// </summary>
            private List<TTimeService> LiefereZeiteinträgeUnterProjektgruppe()
            {
                Filterkriterien vFilter = new Filterkriterien();
                vFilter.FügeHinzu(FilterkriteriumArt.Projekt, new Filterkriterium(mProjektgruppe.TProject));
                vFilter.FügeHinzu(FilterkriteriumArt.Projektgruppe, new Filterkriterium(mProjektgruppe));
                return BcZeiteintrag.Liefere(mKontext, vFilter, IncludeTabelle.KEINE);
            }

            /// <summary>
            /// Example: node 10 has a child 11. A time entry with TätigkeitsVaterStrukturID 11 is
            /// dropped from node 10's list and kept for node 11.
            /// </summary>
            private List<TTimeService> LiefereZeiteinträgeDirektUnterProjektgruppe()
            {
                // The filtered query returns entries anywhere under the group. Keeping only
                // entries whose TätigkeitsVaterStrukturID equals this group's ID means entries of
                // a subgroup appear in the subgroup's row and are not added to its parent's row as
                // well.
                return LiefereZeiteinträgeUnterProjektgruppe().Where(lEintrag => lEintrag.TätigkeitsVaterStrukturID == mProjektgruppe.LStructureID).ToList();
            }

            /// <summary>
            /// Same two-part filter as for time entries, applied to expense entries.
            /// </summary>
            private List<TExpenseService> LiefereSpeseneinträgeUnterProjektgruppe()
            {
                Filterkriterien vFilter = new Filterkriterien();
                vFilter.FügeHinzu(FilterkriteriumArt.Projekt, new Filterkriterium(mProjektgruppe.TProject));
                vFilter.FügeHinzu(FilterkriteriumArt.Projektgruppe, new Filterkriterium(mProjektgruppe));
                return BcSpeseneintrag.Liefere(mKontext, vFilter, IncludeTabelle.KEINE);
            }

            private List<TExpenseService> LiefereSpeseneinträgeDirektUnterProjektgruppe()
            {
                // Expense entries are matched on StrukturID, whereas time entries are matched on
                // TätigkeitsVaterStrukturID, so the two kinds are tied to a group through
                // different keys.
                return LiefereSpeseneinträgeUnterProjektgruppe().Where(lEintrag => lEintrag.StrukturID == mProjektgruppe.LStructureID).ToList();
            }

            /// <summary>
            /// Same two-part filter, applied to material entries.
            /// </summary>
            private List<TMaterialService> LiefereMaterialeinträgeUnterProjektgruppe()
            {
                Filterkriterien vFilter = new Filterkriterien();
                vFilter.FügeHinzu(FilterkriteriumArt.Projekt, new Filterkriterium(mProjektgruppe.TProject));
                vFilter.FügeHinzu(FilterkriteriumArt.Projektgruppe, new Filterkriterium(mProjektgruppe));
                return BcMaterialeintrag.Liefere(mKontext, vFilter, IncludeTabelle.KEINE);
            }

            /// <summary>
            /// Material entries are tied to the node through StrukturID, the same key that expense
            /// entries use.
            /// </summary>
            private List<TMaterialService> LiefereMaterialeinträgeDirektUnterProjektgruppe()
            {
                return LiefereMaterialeinträgeUnterProjektgruppe().Where(lEintrag => lEintrag.StrukturID == mProjektgruppe.LStructureID).ToList();
            }

            /// <summary>
            /// Filters only on the project, so every lump sum of the project is returned. This is
            /// why the list is loaded only for level 0 nodes.
            /// </summary>
            private List<TLumpSum> LieferePauschalen()
            {
                Filterkriterien vFilter = new Filterkriterien();
                vFilter.FügeHinzu(FilterkriteriumArt.Projekt, new Filterkriterium(mProjektgruppe.Projekt));
                return BcPauschale.Liefere(mKontext, vFilter, IncludeTabelle.KEINE);
            }
        }
        #endregion
    }
}
