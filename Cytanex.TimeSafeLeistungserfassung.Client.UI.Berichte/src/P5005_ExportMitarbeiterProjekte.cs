/*
 * Writes a CSV with one row per project team membership of each employee, combining employee
 * number, name, organisational unit, cost centre and status with the project's customer, number,
 * name, type, cost unit, status and whether the employee leads it. ErzeugeDecorator must run
 * before the rights check or the export, because both read the decorator's context; Initialisiere
 * only checks that it exists. ZeigeAnMitFilter loads and sorts the employees, has ExportiereCSV
 * write them to a file in the temp folder and then opens that file. The preview, Run, data-source
 * and Excel members throw NotSupportedException.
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
    public class P5005_ExportMitarbeiterProjekte : IBericht
    {
        //========================================================================================

        BerichtDecorator mDecorator;

        //========================================================================================

        #region Konstruktoren

        public P5005_ExportMitarbeiterProjekte()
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
            // Access depends solely on the logged-in user's read right on projects; reading it
            // needs a decorator from ErzeugeDecorator.
            get { return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffProjekte.Lesen; }
        }

        public IBerichtDecorator ErzeugeDecorator(Common.Interfaces.IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the decorator held before with a new one built from the given
            // context and definition.
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return this.mDecorator;
        }

        public void Initialisiere()
        {
            if (this.mDecorator == null)
            {
                // Throws a plain Exception when ErzeugeDecorator has not run, since every later
                // step reads the decorator's context.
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
            // Unlike the active-only criterion in P5004, no status criterion is added here; the
            // employee status column lets the rows be told apart.
            List<TEmployee> lMitarbeiter = BcMitarbeiter.Liefere(this.mDecorator.Kontext, Filterkriterien.LeereListe);
            lMitarbeiter = BcMitarbeiter.Sortiere(lMitarbeiter);

            // The name returned by BildeFreienDateinamen is used for both writing and opening, so
            // both refer to the same file in the temp folder.
            string lDateiname = HilfsFunktionen.BildeFreienDateinamen(Path.Combine(Path.GetTempPath(), "MitarbeiterUndProjekte.csv"));
            ExportiereCSV(lMitarbeiter, lDateiname);
            HilfsFunktionen.StarteProgrammZuDatei(lDateiname);
        }
        private void ExportiereCSV(List<TEmployee> pMitarbeiterListe, string pDateiname)
        {
            try
            {
                char lTrenner = ';';
                // Overwrites any existing file (append is false) and writes in the platform's
                // default encoding.
                using (StreamWriter lWriter = new StreamWriter(pDateiname, false, Encoding.Default))
                {
					//Titel
					lWriter.Write("Personal-Nr"); lWriter.Write(lTrenner);
					// Thirteen headers, matching the thirteen values each data row writes in the
					// same order; a new column needs changes in both places.
					lWriter.Write("Name"); lWriter.Write(lTrenner);
					lWriter.Write("Organisationseinheit"); lWriter.Write(lTrenner);
					lWriter.Write("Kostenstelle"); lWriter.Write(lTrenner);
					lWriter.Write("Mitarbeiter Status"); lWriter.Write(lTrenner);
					lWriter.Write("Kunden-Nr"); lWriter.Write(lTrenner);
					lWriter.Write("Kunde"); lWriter.Write(lTrenner);
					lWriter.Write("Projekt-Nr"); lWriter.Write(lTrenner);
					lWriter.Write("Projekt"); lWriter.Write(lTrenner);
					lWriter.Write("Projekttyp"); lWriter.Write(lTrenner);
					lWriter.Write("Kostenträger"); lWriter.Write(lTrenner);
					lWriter.Write("Projekt Status"); lWriter.Write(lTrenner);
					lWriter.Write("Projektleiter"); lWriter.Write(lTrenner);
					lWriter.Write(lWriter.NewLine);

					// Created with the same separator so that AdaptiereWert works with the
					// character that actually separates the cells.
					CsvExport lExport = new CsvExport(lTrenner);
					// Rows come only from team memberships, so an employee without any ProjektTeam
					// entry produces no row at all.
					foreach (TEmployee lMitarbeiter in pMitarbeiterListe)
					{
						//Projekte nach Projektleiter sortieren und dann nach Projektname
						List<TProjectTeam> lProjektTeams = lMitarbeiter.ProjektTeam.OrderByDescending(lProjektTeamEintrag => lProjektTeamEintrag.BProjectLeader).ThenBy(lProjektTeamEintrag => lProjektTeamEintrag.TProject.StrProjectName).ToList();
						// OrderByDescending on the bool places leader entries (true) before the
						// others, then ThenBy sorts by project name; e.g. led project "B" and
						// member projects "A" and "C" come out as B, A, C.
						foreach (TProjectTeam lProjektTeam in lProjektTeams)
						{
							lWriter.Write(lExport.AdaptiereWert(lMitarbeiter.LPersonalNo)); lWriter.Write(lTrenner);
							lWriter.Write(lExport.AdaptiereWert(lMitarbeiter.GanzerName)); lWriter.Write(lTrenner);

							// A missing organisational unit, cost centre, project type or cost
							// unit writes an empty cell, so the later columns stay aligned.
							if (lMitarbeiter.TDepartment == null) { 
                                lWriter.Write(string.Empty); lWriter.Write(lTrenner); 
                            } else { 
                                lWriter.Write(lExport.AdaptiereWert(lMitarbeiter.TDepartment.StrDesignation)); lWriter.Write(lTrenner); 
                            }

							if (lMitarbeiter.TCostCenter == null) { 
                                lWriter.Write(string.Empty); lWriter.Write(lTrenner); 
                            } else { 
                                lWriter.Write(lExport.AdaptiereWert(lMitarbeiter.TCostCenter.StrDesignation)); lWriter.Write(lTrenner); 
                            }

							lWriter.Write(lExport.AdaptiereWert(lMitarbeiter.Status.Bezeichnung)); lWriter.Write(lTrenner);

							lWriter.Write(lExport.AdaptiereWert(lProjektTeam.TProject.Kunde.KundenNr)); lWriter.Write(lTrenner);
							lWriter.Write(lExport.AdaptiereWert(lProjektTeam.TProject.Kunde.KundenName)); lWriter.Write(lTrenner);
							lWriter.Write(lExport.AdaptiereWert(lProjektTeam.TProject.StrProjectNo)); lWriter.Write(lTrenner);
							lWriter.Write(lExport.AdaptiereWert(lProjektTeam.TProject.StrProjectName)); lWriter.Write(lTrenner);

							if (lProjektTeam.TProject.TProjectType == null) { 
                                lWriter.Write(string.Empty); lWriter.Write(lTrenner); 
                            } else { 
                                lWriter.Write(lExport.AdaptiereWert(lProjektTeam.TProject.TProjectType.StrDesignation)); lWriter.Write(lTrenner); 
                            }

							if (lProjektTeam.TProject.TCostUnit == null) { 
                                lWriter.Write(string.Empty); lWriter.Write(lTrenner); 
                            } else { 
                                lWriter.Write(lExport.AdaptiereWert(lProjektTeam.TProject.TCostUnit.StrDesignation)); lWriter.Write(lTrenner); 
                            }

							lWriter.Write(lExport.AdaptiereWert(lProjektTeam.TProject.Status.Bezeichnung)); lWriter.Write(lTrenner);

							// The leader flag is written as "Ja" or "Nein" rather than as the raw
							// bool.
							if(lProjektTeam.BProjectLeader)
							{ 
                                lWriter.Write(lExport.AdaptiereWert("Ja")); lWriter.Write(lTrenner); 
                            }
							else
							{ 
                                lWriter.Write(lExport.AdaptiereWert("Nein")); lWriter.Write(lTrenner); 
                            }

							// Each membership row ends with a separator after its last cell,
							// followed by the line break.
							lWriter.Write(lWriter.NewLine);
						}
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
