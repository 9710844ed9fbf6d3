using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusammenfassung für B1098_HonoraraufträgeCsvExport.
    /// </summary>
    public partial class B1098_HonoraraufträgeCsvExport : GrapeCity.ActiveReports.SectionReport, IBericht
    {
        #region Konstruktor
        public B1098_HonoraraufträgeCsvExport()
        {
        }
        #endregion


        #region IBerichtsdaten Member

        protected BerichtDecorator mDecorator;
    
        /// <summary>
        /// Decorator mit den Berichtsdaten
        /// </summary>
        public IBerichtDecorator Decorator { get { return mDecorator; } }
        /// <summary>
        /// Kleines Symbol für diesen Bericht. Das Symbol ist 16x16 Pixels gross
        /// </summary>
        public virtual Bitmap SymbolKlein { get { return Resources.export_16; } }
        /// <summary>
        /// Grosses Symbol für diesen Bericht. Das Symbol ist 32x32 Pixels gross
        /// </summary>
        public virtual Bitmap SymbolGross { get { return Resources.export_32; } }

        /// <summary>
        /// Gibt an, ob der Bericht Excel Export möglich ist
        /// </summary>
        public bool ExcelExportIstMöglich { get { return true; } }

        /// <summary>
        /// Writes one semicolon-separated line per fee contract, after a header line, into a file
        /// in the temp folder and returns its path. Any failure is rethrown with a German message
        /// that wraps the original exception.
        /// </summary>
        private string ExportiereInCSVDatei(List<TFeeTask> pHonoraraufträge)
        {
            try
            {
                string tDateiname;

                string tVerzeichnis = Path.GetTempPath();
                // The date is written with dots in every culture (a short date may hold slashes).
                // BildeFreienDateinamen then returns a name that is not yet
                // taken, so repeated exports on the same day do not overwrite each other.
                string tDateinameOhneEndung = "Honoraraufträge" + DateTime.Now.Date.ToString("dd.MM.yyyy");
                tDateiname = HilfsFunktionen.BildeFreienDateinamen(Path.Combine(tVerzeichnis, tDateinameOhneEndung + ".csv"));
                
                // wählen des Seperator
                char seperator = ';';
                // erstellen der Exportdatei
                using (StreamWriter sw = new StreamWriter(tDateiname, false, Encoding.Default))
                {
                    // Every column, including the last one, ends with the separator. Each data
                    // line follows the same pattern, so header and rows keep the same column
                    // count.
                    sw.Write(string.Format("Kunde{0}", seperator));
                    sw.Write(string.Format("Projekt{0}", seperator));
                    sw.Write(string.Format("Text{0}", seperator));
                    sw.Write(string.Format("Interner Text{0}", seperator));
                    sw.Write(string.Format("Nettobetrag{0}", seperator));
                    sw.Write(string.Format("Bruttobetrag{0}", seperator));
                    sw.Write(string.Format("Nächste Fälligkeit{0}", seperator));
                    sw.Write(string.Format("Enddatum{0}", seperator));
                    sw.Write(string.Format("Intervall{0}", seperator));
                    sw.Write(string.Format("Ertragskonto{0}", seperator));
                    sw.WriteLine();

                    CsvExport csvExport = new CsvExport(seperator);
                    foreach (TFeeTask honorarauftrag in pHonoraraufträge)
                    {
                        Rundungsart rundungsart = Rundungsart.Liefere(honorarauftrag);
                        // Amounts are converted from the contract currency with the contract's own
                        // rounding. The null target lets the converter choose its default
                        // currency.
                        decimal nettoBetrag = mDecorator.Kontext.Währungsrechner.Umrechnen(honorarauftrag.NettoBetrag, honorarauftrag.Währung, null, rundungsart);
                        decimal bruttoBetrag = mDecorator.Kontext.Währungsrechner.Umrechnen(honorarauftrag.BruttoBetrag, honorarauftrag.Währung, null, rundungsart);
                        // AdaptiereWert formats each value for the configured separator. Customer,
                        // project and revenue account are dereferenced without null checks, so the
                        // query must include those tables.
                        sw.Write(string.Format("{0}{1}", csvExport.AdaptiereWert(honorarauftrag.Projekt.Kunde.KundenName), seperator));
                        sw.Write(string.Format("{0}{1}", csvExport.AdaptiereWert(honorarauftrag.Projekt.Name), seperator));
                        sw.Write(string.Format("{0}{1}", csvExport.AdaptiereWert(honorarauftrag.ExternerText), seperator));
                        sw.Write(string.Format("{0}{1}", csvExport.AdaptiereWert(honorarauftrag.InternerText), seperator));
                        sw.Write(string.Format("{0}{1}", csvExport.AdaptiereWert(nettoBetrag), seperator));
                        sw.Write(string.Format("{0}{1}", csvExport.AdaptiereWert(bruttoBetrag), seperator));
                        sw.Write(string.Format("{0}{1}", csvExport.AdaptiereWert(honorarauftrag.DtDueDate), seperator));
                        sw.Write(string.Format("{0}{1}", csvExport.AdaptiereWert(honorarauftrag.DtEndDate), seperator));
                        sw.Write(string.Format("{0}{1}", csvExport.AdaptiereWert(honorarauftrag.LInterval), seperator));
                        sw.Write(string.Format("{0}{1}", csvExport.AdaptiereWert(honorarauftrag.Ertragskonto._KontoNrBezeichnung), seperator));
                        sw.WriteLine();
                    }
                }

                return tDateiname;
            }
            catch (Exception tEx)
            {
                throw new Exception(string.Format("Beim Exportieren der Daten in eine CSV-Datei ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, tEx.Message), tEx);
            }
        }

        
        /// <summary>
        /// Getter/Setter für die Datenquelle des Berichts
        /// </summary>
        public IList DatenQuelle
        {
            // Returns null when the data source is not an IList.
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Hat der Benutzer genügend Berechtigungen, den Bericht auszuführen?
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte { get { return Decorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten; } }

        /// <summary>
        /// Erzeugt ein Decorator für diesen Bericht.
        /// </summary>
        /// <param name="pKontext">Der Kontext, der die Datenbankverbindung kapselt</param>
        /// <param name="pBerichtsDefinition">Die Berichtsdefinition, die von der Datenbank gelesen wurde</param>
        /// <returns>erzeugter Decorator</returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisiert den Bericht anhand des Decorators.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Re-Initialisiert an anhand des Decorators.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Liefert eine Aussage, ob der Bericht für ein bestimmtes Objekt aufrufbar ist.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        /// <summary>
        /// Gibt an, ob der Bericht für die verwendete Programmvariante verfügbar ist
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Ist der Datenaustausch ins Layout möglich?
        /// </summary>
        public bool LayoutImportExportMöglich { get { return false; } }

        /// <summary>
        /// Ist die Berichtsdefinition als Hauptbericht gekennzeichnet
        /// </summary>
        public bool IstHauptbericht { get { return true; } }

        /// <summary>
        /// Ist die Berichtsdefinition als Individueller Bericht gekennzeichnet 
        /// </summary>
        public bool IstIndividuell { get { return true; } }

        /// <summary>
        /// Ist die Berichtsdefinition als Vorschau-Bericht gekennzeichnet und wird in der Berichtsauswahl angezeigt.
        /// </summary>
        public bool IstVorschauVerfügbar { get { return true; } }

        /// <summary>
        /// Liefert den Datenquellentyp 
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof (List<TFeeTask>); }
        }

        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        /// <summary>
        /// Prüft, ob der Benutzer für die übergebenen Filterkriterien berechtigt ist.
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien, welche die Datenquelle einschränken.</param>
        /// <returns>True, wenn der entsprechende Benutzer eine genügende Berechtigung besitzt</returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Prüft, ob der Filter auch innerhalb der vorhandenen Daten liegt.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Legt die Datenquelle des Berichts auf das übergebene Element fest.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        /// <summary>
        /// Legt die Datenquelle des Berichts auf die übergebenen Elemente fest.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Legt die Datenquelle des Berichts anhand des übergebenen Filterkriteriums fest.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
        }

        /// <summary>
        /// Liefert den Berichtstyp des Berichts
        /// </summary>
        public BerichtTyp Typ { get { return new BerichtTyp(BerichtTyp.Konstanten.Auflistung); } }


        /// <summary>
        /// Zeigt den Bericht an, anhand des übergeben Filters.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster) { ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien()); }
        /// <summary>
        /// Zeigt den Bericht an, anhand des übergeben Filters.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            // The dialog receives the filter-based export overload as its callback. The report is
            // therefore produced by the dialog's action, not by rendering this SectionReport.
            using (FilterDialogB1098 tDialog = new FilterDialogB1098(ExportiereInCSVDatei))
            {
                tDialog.Bericht = this;
                tDialog.Vorschaufenster = pVorschaufenster;
                IFilterControlsLogik tFilterControlsLogik
                      = new FilterControlsStandardLogik(mDecorator.Kontext, tDialog.FilterControls, mDecorator.Filterkriterien);
                tDialog.FilterControlsLogik = tFilterControlsLogik;

                tDialog.LadeDaten();
                tDialog.ShowDialog();
            }
        }


        /// <summary>
        /// Prepares the filter, loads the fee contracts and opens the resulting CSV file with the
        /// associated program.
        /// </summary>
        public void ExportiereInCSVDatei(Filterkriterien pFilterkriterien)
        {
            // The invoiced flag is removed when it is set to no, so the absence of the criterion
            // means invoiced contracts are left out (the filter dialog offers no such flag).
            if (pFilterkriterien.Where(o => o.Key == FilterkriteriumArt.ZeigeMitFakturiert).FirstOrDefault().Value?.JaNein != true)
            {
                pFilterkriterien.Entferne(FilterkriteriumArt.ZeigeMitFakturiert);
            }

            // A caller-supplied invoicing status is kept. Only when none is given is the status
            // MitGeschrieben added as the default.
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.ArbeitsrapportFakturiertStatus))
            {
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.ArbeitsrapportFakturiertStatus, (int)ArbeitsrapportFakturiertStatus.MitGeschrieben);
            }

            // IncludeTabelle.ALLE loads the related project, customer and account data that the
            // CSV columns dereference.
            List<TFeeTask> honoraraufträge = BcHonorarauftrag.Liefere(mDecorator.Kontext,
                                                                      pFilterkriterien,
                                                                      IncludeTabelle.ALLE);

            string tEinzelDateiname = ExportiereInCSVDatei(honoraraufträge);
            try
            {
                HilfsFunktionen.StarteProgrammZuDatei(tEinzelDateiname, null);
            }
            catch (Exception)
            {
                HilfsFunktionen.StarteProgrammZuDatei(Path.GetFullPath(tEinzelDateiname), null);
            }
        }

        #endregion


        #region Implementierung von IBericht

        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion
    }
}
