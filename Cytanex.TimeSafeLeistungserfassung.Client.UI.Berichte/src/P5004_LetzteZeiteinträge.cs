/*
 * Produces a CSV listing, for each active employee, the start of their most recent time entry
 * outside the project named "Absenzen" with its customer, project and activity, followed by one
 * column per activity of that project holding the date of the employee's latest entry for it. The
 * report host must call ErzeugeDecorator first, because the decorator's context feeds the rights
 * check and every data load; Initialisiere only verifies that it exists. ZeigeAnMitFilter loads
 * and sorts employees, picks a temp file name, lets ExportiereCSV write the file and then opens
 * it. The preview, Run, data-source and Excel members throw NotSupportedException.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using BerichtDecorator = Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.BerichtDecorator;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Report plugin presented as a main, individual list report without preview, Excel export or
    /// layout import/export, and not offered for any object type.
    /// </summary>
    public class P5004_LetzteZeiteinträge : IBericht
    {
        //========================================================================================

        BerichtDecorator mDecorator;

        //========================================================================================

        #region Konstruktoren

        public P5004_LetzteZeiteinträge()
        {
        }

        #endregion //Konstruktoren

        //========================================================================================

        #region IBericht - Implementierung

        public System.Collections.IList DatenQuelle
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
            get
            {
                return mDecorator;
            }
        }

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        public bool HatBenutzerGenügendRechte
        {
            // Access depends solely on the logged-in user's read right on projects, read through
            // the decorator's context.
            get { return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffProjekte.Lesen; }
        }

        public IBerichtDecorator ErzeugeDecorator(Common.Interfaces.IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Every call builds a new decorator and replaces the one held before, so later loads
            // use the latest context.
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return this.mDecorator;
        }

        public void Initialisiere()
        {
            if (this.mDecorator == null)
            {
                // Guards the rest of the report: without a decorator there is no context for
                // loading employees or time entries.
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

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

        public Type DatenquelleTyp
        {
            get { return typeof(TProject); }
        }

        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        /// <summary>
        /// Any criteria pass both checks, since the export builds its own criteria internally.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public void ReInitialisiere()
        {
        }

        public void Run()
        {
            throw new NotSupportedException();
        }

        public void Run(bool syncDocument)
        {
            throw new NotSupportedException();
        }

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

        public Bitmap SymbolGross
        {
            get { return Resources.plugins_32; }
        }

        public Bitmap SymbolKlein
        {
            get { return Resources.plugins_16; }
        }

        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Liste); }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Builds its own criteria set so that only employees with status ID 1 are loaded.
            Filterkriterien lFilterkriterienZumLadenAllerAktivenMitarbeiter = new Filterkriterien();
            lFilterkriterienZumLadenAllerAktivenMitarbeiter.Add(FilterkriteriumArt.LieferungBeschränktAufMitarbeiterStatusId, new Filterkriterium(1)); //nur aktive

            List<TEmployee> lMitarbeiter = BcMitarbeiter.Liefere(this.mDecorator.Kontext, lFilterkriterienZumLadenAllerAktivenMitarbeiter);
            lMitarbeiter = BcMitarbeiter.Sortiere(lMitarbeiter);

            // The candidate path lies in the user's temp folder; the name returned by
            // BildeFreienDateinamen is used both for writing and for opening, so the two always
            // refer to the same file.
            string lDateiname = HilfsFunktionen.BildeFreienDateinamen(Path.Combine(Path.GetTempPath(), "Mitarbeiter - Letzte Zeiteinträge.csv"));
            ExportiereCSV(lMitarbeiter, lDateiname);
            // Runs only after ExportiereCSV returns; if the export throws, the wrapped exception
            // propagates and no program is started.
            HilfsFunktionen.StarteProgrammZuDatei(lDateiname);
        }
        private void ExportiereCSV(List<TEmployee> pMitarbeiterListe, string pDateiname)
        {
            try
            {
                // The same separator goes to CsvExport below, so AdaptiereWert works with the
                // character that actually separates the cells.
                char lTrenner = ';';

                //Systemeinstellung referenzieren
                int lAbsenzID = mDecorator.Kontext.SystemEinstellungen.FerientätigkeitID;

                //Tätigkeiten aus dem Absenzen-Projekt holen
                TProject lAbsenzenProjekt = BcProjekt.Liefere(mDecorator.Kontext).FirstOrDefault(x => x.Name == "Absenzen");
                // Stays empty when no project is named exactly "Absenzen" (first match wins); then
                // no absence columns are written and the non-absence filter further down is
                // skipped.
                List<TActivity> lTätigkeiten = new List<TActivity>();
                if (lAbsenzenProjekt != null)
                {
                    List<TStructure> lStruktur = new List<TStructure>(lAbsenzenProjekt.Strukturen);

                    Sortierungsfunktionen.StrukturEintragSortierer lStrukturEintragSortierer = new Sortierungsfunktionen.StrukturEintragSortierer();
                    // Sorting fixes the order of the absence columns; the header loop and the
                    // per-employee loop both walk lTätigkeiten, so headers and values stay
                    // aligned.
                    lStruktur.Sort(lStrukturEintragSortierer);

                    foreach (TStructure lStrukturEintrag in lStruktur)
                    {
                        // Only structure entries that are activities become columns; all other
                        // entries are skipped.
                        if (lStrukturEintrag.IstTätigkeit)
                            lTätigkeiten.Add(lStrukturEintrag.TActivity);
                    }
                }


				// Overwrites any existing file (append is false) and writes in the platform's
				// default encoding.
				using (StreamWriter lWriter = new StreamWriter(pDateiname, false, Encoding.Default))
                {
					CsvExport lExport = new CsvExport(lTrenner);
					//Titel
					lWriter.Write(lExport.AdaptiereWert("Mitarbeiter/in")); lWriter.Write(lTrenner);
					// The six empty cells after "Mitarbeiter/in" place the next label above column
					// 8, "Datum und Zeit"; three more empties place the absence label above column
					// 12, the first absence activity column.
					lWriter.Write(string.Empty); lWriter.Write(lTrenner);
					lWriter.Write(string.Empty); lWriter.Write(lTrenner);
					lWriter.Write(string.Empty); lWriter.Write(lTrenner);
					lWriter.Write(string.Empty); lWriter.Write(lTrenner);
					lWriter.Write(string.Empty); lWriter.Write(lTrenner);
					lWriter.Write(string.Empty); lWriter.Write(lTrenner);
					lWriter.Write("Letzter Zeiteintrag (ohne Absenzen)"); lWriter.Write(lTrenner);
					lWriter.Write(string.Empty); lWriter.Write(lTrenner);
					lWriter.Write(string.Empty); lWriter.Write(lTrenner);
					lWriter.Write(string.Empty); lWriter.Write(lTrenner);


					// Without the project the title row carries a notice instead, and the header
					// row then has only the 11 fixed columns.
					if (lAbsenzenProjekt == null)
					{
						lWriter.Write("Kein Projekt mit der Bezeichung 'Absenzen' gefunden!"); lWriter.Write(lTrenner);
					}
					else
					{
						lWriter.Write("Letzte Absenzen"); lWriter.Write(lTrenner);
					}


					lWriter.Write(lWriter.NewLine);

					// Eleven fixed headers, matching the eleven values written per employee before
					// the absence columns.
					lWriter.Write("Personal Nr."); lWriter.Write(lTrenner);
					lWriter.Write("Login"); lWriter.Write(lTrenner);
					lWriter.Write("Name"); lWriter.Write(lTrenner);
					lWriter.Write("E-Mail Geschäft"); lWriter.Write(lTrenner);
					lWriter.Write("Tel. intern"); lWriter.Write(lTrenner);
					lWriter.Write("Organisationseinheit"); lWriter.Write(lTrenner);
					lWriter.Write("Kostenstelle"); lWriter.Write(lTrenner);
					lWriter.Write("Datum und Zeit"); lWriter.Write(lTrenner);
					lWriter.Write("Kunde"); lWriter.Write(lTrenner);
					lWriter.Write("Projekt"); lWriter.Write(lTrenner);
					lWriter.Write("Tätigkeit"); lWriter.Write(lTrenner);
					
					foreach (TActivity lAbsenzTätigkeit in lTätigkeiten)
					{
						// One header per absence activity, labelled with its name including
						// groups.
						lWriter.Write(lExport.AdaptiereWert(lAbsenzTätigkeit.Struktur().BezeichnungMitGruppen));
						lWriter.Write(lTrenner);
					}

					lWriter.Write(lWriter.NewLine);

					foreach (TEmployee lMitarbeiter in pMitarbeiterListe)
					{
						lWriter.Write(lExport.AdaptiereWert(lMitarbeiter.LPersonalNo)); lWriter.Write(lTrenner);
						lWriter.Write(lExport.AdaptiereWert(lMitarbeiter.StrLogin)); lWriter.Write(lTrenner);
						lWriter.Write(lExport.AdaptiereWert(lMitarbeiter.GanzerName)); lWriter.Write(lTrenner);
						lWriter.Write(lExport.AdaptiereWert(lMitarbeiter.StrEMailOffice)); lWriter.Write(lTrenner);
						lWriter.Write(lExport.AdaptiereWert(lMitarbeiter.StrPhoneInternal)); lWriter.Write(lTrenner);

						if (lMitarbeiter.TDepartment == null)
						{
							lWriter.Write(string.Empty); lWriter.Write(lTrenner);
						}
						else
						{
							lWriter.Write(lExport.AdaptiereWert(lMitarbeiter.TDepartment.StrDesignation)); lWriter.Write(lTrenner);
						}

						if (lMitarbeiter.TCostCenter == null)
						{
							lWriter.Write(string.Empty); lWriter.Write(lTrenner);
						}
						else
						{
							lWriter.Write(lExport.AdaptiereWert(lMitarbeiter.TCostCenter.StrDesignation)); lWriter.Write(lTrenner);
						}

						// Time entries are loaded per employee inside the loop, restricted to this
						// employee's ID.
						Filterkriterien lFilterkriteriumAlle = new Filterkriterien();
						lFilterkriteriumAlle.FügeHinzu(FilterkriteriumArt.LieferungBeschränktAufMitarbeiterId, new Filterkriterium(lMitarbeiter.ID));
						List<TTimeService> lZeiteinträge = BcZeiteintrag.Liefere(this.mDecorator.Kontext, lFilterkriteriumAlle);

                        //Absezen rausfiltern, da wir dies bei den letzten Absenzen dann separat ausgeben
                        List<TTimeService> lZeiteinträgeOhneAbsenz;
                        // Entries are excluded by project ID, while the absence columns below
                        // search the unfiltered lZeiteinträge by activity ID.
                        if (lAbsenzenProjekt != null)
                            lZeiteinträgeOhneAbsenz = lZeiteinträge.Where(lZeiteintrag => lZeiteintrag.ProjektID != lAbsenzenProjekt.ID).ToList();
                        else
                            lZeiteinträgeOhneAbsenz = lZeiteinträge;

						// With no qualifying entries, "n.d." and three empty cells still fill the
						// four columns for date, customer, project and activity.
						if (lZeiteinträgeOhneAbsenz.Count == 0)
						{
							lWriter.Write(lExport.AdaptiereWert("n.d.")); lWriter.Write(lTrenner);
							lWriter.Write(string.Empty); lWriter.Write(lTrenner);
							lWriter.Write(string.Empty); lWriter.Write(lTrenner);
							lWriter.Write(string.Empty); lWriter.Write(lTrenner);
						}
						else
						{
							// Max finds the latest start, and FirstOrDefault then returns the
							// first entry in list order with exactly that start; e.g. entries
							// starting at 08:00 and 13:00 on the same day yield the 13:00 entry,
							// and two entries both at 13:00 yield whichever BcZeiteintrag listed
							// first.
							DateTime lDatumLetzterZeiteintrag = lZeiteinträgeOhneAbsenz.Max(y => y.DtFrom);
                            TTimeService lLetzterZeiteinträgeOhneAbsenz = lZeiteinträgeOhneAbsenz.FirstOrDefault(x => x.DtFrom == lDatumLetzterZeiteintrag);
							
							// The full start timestamp is written, including the time of day.
							lWriter.Write(lExport.AdaptiereWert(lLetzterZeiteinträgeOhneAbsenz.DtFrom)); lWriter.Write(lTrenner);
							lWriter.Write(lExport.AdaptiereWert(lLetzterZeiteinträgeOhneAbsenz.KundenName)); lWriter.Write(lTrenner);
							lWriter.Write(lExport.AdaptiereWert(lLetzterZeiteinträgeOhneAbsenz.ProjektName)); lWriter.Write(lTrenner);
							lWriter.Write(lExport.AdaptiereWert(lLetzterZeiteinträgeOhneAbsenz.TätigkeitNameInklusiveGruppen)); lWriter.Write(lTrenner);
						}


						foreach (TActivity lAbsenzTätigkeit in lTätigkeiten)
						{
							// An activity with no matching entries gets "n.d."; otherwise its
							// latest start is used.
							List<TTimeService> lZeiteinträgeAbsenzen = lZeiteinträge.Where(lZeiteintrag => lZeiteintrag.TActivity.ID == lAbsenzTätigkeit.ID).ToList();
							if (lZeiteinträgeAbsenzen.Count == 0)
							{
								lWriter.Write(lExport.AdaptiereWert("n.d."));
								lWriter.Write(lTrenner);
							}
							else
							{
								DateTime lDatumLetzterZeiteintrag = lZeiteinträgeAbsenzen.Max(y => y.DtFrom);
								// Only the date part is written here, unlike the full timestamp in
								// the non-absence column.
								lWriter.Write(lExport.AdaptiereWert(lDatumLetzterZeiteintrag.Date));
								lWriter.Write(lTrenner);
							}
						}

						// Each data row holds 11 fixed cells plus one per absence activity, every
						// cell followed by the separator.
						lWriter.Write(lWriter.NewLine);
					}

				}
			}
            catch (Exception e)
            {
                // Any failure, including file I/O, is rethrown as a new Exception whose message
                // appends the original message on a new line and keeps it as the inner exception;
                // the file may already be partly written.
                throw new Exception(string.Format("Beim Exportieren der Daten in eine CSV-Datei ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, e.Message), e);
            }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Delegates with an empty criteria set.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        #endregion
    }
}
