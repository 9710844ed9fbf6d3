using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
#region P5001_Export_Vermittler - Version=26.0.0.1000

	/// <summary>
	/// Klasse für den Bericht P5001_Export_Vermittler.
	/// </summary>
	public class P5001_Export_Vermittler: IBericht
	{
		#region Klassenvariablen - Version=20.31.0.100

		///<summary>
		///Verwalteter Berichtsdekorator
		///</summary>
		private BerichtDecorator mDecorator;

		#endregion Klassenvariablen - Version=20.31.0.100
		#region P5001_Export_Vermittler - Version=26.0.0.1000

		/// <summary>
		/// Standard-Konstruktor.
		/// </summary>
		public P5001_Export_Vermittler()
		{
		}

		#endregion P5001_Export_Vermittler - Version=26.0.0.1000

		#region IBericht Members - Version=20.31.0.100

		#region Eigenschaften - Version=20.31.0.100

		/// <summary>
		/// Datenquelle des Berichts als Liste.
		/// </summary>
		public IList DatenQuelle
		{
			get
			{
				throw new NotImplementedException();
			}
			set
			{
				throw new NotImplementedException();
			}
		}

		/// <summary>
		/// Enthält die spezifische Logik rund um den Bericht
		/// </summary>
		public IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}

		/// <summary>
		/// Ob der Excel-Export des Berichts möglich ist.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Exportieren in Excel-Datei
		/// </summary>
		public void ExportiereInExcel()
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Ob der Benutzer die Berechtigung zum Anzeigen dieses Berichts hat
		/// </summary>
		public bool HatBenutzerGenügendRechte
		{
			get
			{
                // Access to this report follows read access on projects. It dereferences
                // mDecorator, so ErzeugeDecorator must have been called first.
                return ((IZugriffsController)mDecorator.Kontext.AngemeldeterBenutzer.ZugriffProjekte).Lesen;
			}
		}

		/// <summary>
		/// Erzeugt einen Decorator für diesen Bericht
		/// </summary>
		/// <param name="pKontext">Kontext</param>
		///<param name="pBerichtsDefinition">
		///Berichtsdefinition
		///</param>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// Each call replaces the decorator held by this report, and all later members use the
			// newest one.
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

        /// <summary>
        /// Führt die Grundeinstellungen für den Bericht durch.
        /// </summary>
        public void Initialisiere()
        {
            // This fails early when ErzeugeDecorator has not run, instead of a later null
            // dereference in the export.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

		/// <summary>
		/// Ermittelt ob der Bericht für den übergebenen Objekttyp sinnvoll anzeigbar ist
		/// </summary>
		/// <param name="pObjektTyp">Objekttyp</param>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// Returning false means the report is never offered as callable for any object type.
			return false;
		}

		/// <summary>
		/// Diese Property kann bei Berichten gesetzt werden die nur in bestimmten Programmvarianten erscheinen sollen.
		/// <returns>Die Information ob der Bericht verfügbar ist.</returns>
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar
		{
			get
			{
				// Offered in every program variant.
				return true;	// wird immer angeboten
			}
		}

		/// <summary>
		/// Hauptbericht - Klasse 1
		/// </summary>
		public bool IstHauptbericht
		{
			get { return true; }
		}

		/// <summary>
		/// Information ob dieser Bericht als individueller Bericht zählt
		/// </summary>
		public bool IstIndividuell
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// ob die Vorschau für diesen Bericht verfügbar ist.
		/// </summary>
		public bool IstVorschauVerfügbar
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Information ob der Layout-Import- und -Export für diesen Bericht möglich ist.
		/// </summary>
		public bool LayoutImportExportMöglich
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Datenquelle dieses Berichts, kann null sein falls keine vorhanden ist.
		/// Für das Filtern wird nach der Datenquelle gesucht in der eine Property mit dem Wert der TPropertyFilterkriterium.PropertyName vorhanden ist.
		/// Existiert keine der Datenquellen dann kann der Bericht nicht gefiltert werden
		/// </summary>
		public Type DatenquelleTyp
		{
			get
			{
				return typeof(TProject);
			}
		}

		/// <summary>
		/// Datenquelle dieses Berichts (passend für die Filterkriterien), kann null sein falls keine vorhanden ist.
		/// Für das Filtern wird nach der Datenquelle gesucht in der eine Property mit dem Wert der TPropertyFilterkriterium.PropertyName vorhanden ist.
		/// Existiert keine der Datenquellen dann kann der Bericht nicht gefiltert werden
		/// </summary>
		public Type DatenquelleTypBasis
		{
			// The filter base type is the same as the data source type, TProject.
			get { return DatenquelleTyp; }
		}

		/// <summary>
		/// Prüfung ob die Berechtigungsbeschränkungen verletzt werden
		/// </summary>
		/// <param name="pFilterkriterien"></param>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// Prüfung, ob die Filterkriterien für einen Bericht der z.B. aus dem Outlook aufgerufen wird ausreichen.
		/// </summary>
		/// <param name="pFilterkriterien"></param>
		/// <returns></returns>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// Reinitialisiert den Bericht
		/// </summary>
		public void ReInitialisiere()
		{
		}

		/// <summary>
		/// Zeigt den Bericht in der Vorschau an
		/// </summary>
        /// <param name="syncDocument">
        /// Ob der Berichtsserver synchronisiert werden soll
        /// </param>
        public void Run(bool syncDocument)
		{
			throw new NotImplementedException();
		}
		/// <summary>
		/// Zeigt den Bericht an.
		/// </summary>
		public void Run()
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Setzt eine Objektinstanz als Datenquelle des Berichts.
		/// </summary>
		/// <typeparam name="T">Der Typ des zu setzenden Datenbankobjektes.</typeparam>
		/// <param name="pElement">Das Datenbankobjekt dass die Datenquelle des Berichts sein soll.</param>
		public void SetzeDatenquelle<T>(T pElement)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Setzt die Datenquelle des Berichts anhand von Filterkriterien.
		/// </summary>
		/// <param name="pFilterkriterien">Die Filterkriterien für die Datenquelle.</param>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Setzt eine Recordmenge als Datenquelle des Berichts.
		/// </summary>
		/// <typeparam name="T">Der Typ der zu setzenden Datenbankobjekt-Menge.</typeparam>
		/// <param name="pElemente">Die Menge der Datenbankobjekte die die Datenquelle des Berichts sein sollen.</param>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Symbol, 32x32
		/// </summary>
		public Bitmap SymbolGross
		{
			get
			{
                return Resources.plugins_32;
            }
		}

		/// <summary>
		/// Symbol, 16x16
		/// </summary>
		public Bitmap SymbolKlein
		{
			get
			{
				return Resources.plugins_16;
			}
		}

		/// <summary>
		/// Berichtstyp.
		/// </summary>
		public BerichtTyp Typ
		{
            get { return new BerichtTyp(BerichtTyp.Konstanten.ExportVermittler); }
		}

		/// <summary>
		/// Anzeigen des Berichts anhand der übergebenen Filterkriterien.
		/// </summary>
		/// <param name="pVorschaufenster">Das Berichtsvorschau-Fenster in welchem der Bericht angezeigt wird.</param>
		/// <param name="pFilterkriterien">Filterkriterien mit welchen der Bericht gefiltert wird.</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
            // The project list is loaded with the contacts include, which the intermediary column
            // reads through TContact2.
            List<TProject> projekte = BcProjekt.Liefere(mDecorator.Kontext, Filterkriterien.LeereListe, Daten.Interfaces.IncludeTabelle.Kontakt);
            // The target is built from the fixed name VermittlerExport.csv in the user's temp
            // folder and passed through BildeFreienDateinamen before anything is written.
            string lDatei = HilfsFunktionen.BildeFreienDateinamen(Path.Combine(Path.GetTempPath(), "VermittlerExport.csv"));
            ExportiereCSV(projekte, lDatei);
            // The file is only opened after ExportiereCSV has returned, so the using block has
            // already flushed and closed the writer.
            HilfsFunktionen.StarteProgrammZuDatei(lDatei, null);
		}

        /// <summary>
        /// Exportiert die angegebenen Projekte in eine CSV-Datei.
        /// </summary>
        /// <param name="pProjekte">Die zu exportierenden Projekte</param>
        /// <param name="pDateiname">Der Dateiname, in dem exportiert wird (wird ggf. angelegt oder überschrieben)</param>
        private void ExportiereCSV(List<TProject> pProjekte, string pDateiname)
        {
            try
            {
                // The same separator is used for the header, for every data row, for CsvExport and
                // for the project leader replacement. Changing it here changes it everywhere in
                // this file.
                char lTrennzeichen = ';';
                // Passing false for append means an existing file at this path is overwritten,
                // never extended. Encoding.Default on .NET Framework is the machine's ANSI code
                // page, so the bytes written depend on the system settings.
                using (StreamWriter streamWriter =
                    new StreamWriter(pDateiname, false, System.Text.Encoding.Default))
                {
                    // Bezeichnung der Spalten
                    streamWriter.Write("Kunden-Nr");
                    streamWriter.Write(lTrennzeichen);

                    streamWriter.Write("Kunde");
                    streamWriter.Write(lTrennzeichen);

                    streamWriter.Write("PLZ");
                    streamWriter.Write(lTrennzeichen);

                    streamWriter.Write("Ort");
                    streamWriter.Write(lTrennzeichen);

                    streamWriter.Write("Projekt Name");
                    streamWriter.Write(lTrennzeichen);

                    streamWriter.Write("Projekttyp");
                    streamWriter.Write(lTrennzeichen);

                    streamWriter.Write("Vermittler");
                    streamWriter.Write(lTrennzeichen);

                    streamWriter.Write("Status");
                    streamWriter.Write(lTrennzeichen);
                    streamWriter.Write("Bestellung");
                    streamWriter.Write(lTrennzeichen);

                    streamWriter.Write("Start");
                    streamWriter.Write(lTrennzeichen);

                    streamWriter.Write("Ende");
                    streamWriter.Write(lTrennzeichen);

                    streamWriter.Write("Projektleiter");
                    streamWriter.Write(lTrennzeichen);

                    streamWriter.Write("Frei def. Feld");
                    // The header row ends with a line break written right after the last caption.
                    streamWriter.Write(streamWriter.NewLine);
                    
                    // CsvExport gets the same separator so that it can adapt values against the
                    // character actually used between columns.
                    CsvExport csvExport = new CsvExport(lTrennzeichen);

                    // The attribute id of free text field 1 is looked up once here and reused for
                    // every project in the loop.
                    Guid freies1Key = TProject.LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.Text);

                    foreach (TProject lProjekt in pProjekte)
                    {
                        // The intermediary is the project's second contact. Its organization's
                        // customer name wins over the contact's own full name. A project without a
                        // second contact gets an empty cell, so the row keeps its column count.
                        string lVermittler = lProjekt.TContact2 == null
                            ? ""
                            : (lProjekt.TContact2.TOrganization == null ? lProjekt.TContact2.GanzerName : lProjekt.TContact2.TOrganization.KundenName);

                        string lProjekttyp = lProjekt.TProjectType == null
                            ? string.Empty
                            : lProjekt.TProjectType.StrDesignation;
                        string lProjektleiter = BcProjekt.LiefereProjektleiterListeFormatiert(lProjekt);
                        // Project leaders come back as one formatted string, and a semicolon
                        // inside it would split the value into extra columns, so every separator
                        // is turned into a comma before AdaptiereWert sees it.
                        lProjektleiter = lProjektleiter.Replace(lTrennzeichen, ',');
                        streamWriter.Write(csvExport.AdaptiereWert(lProjekt.Kunde.KundenNr));
                        streamWriter.Write(lTrennzeichen);

                        streamWriter.Write(csvExport.AdaptiereWert(lProjekt.Kunde.KundenName));
                        streamWriter.Write(lTrennzeichen);

                        streamWriter.Write(csvExport.AdaptiereWert(lProjekt.Kunde.PLZ));
                        streamWriter.Write(lTrennzeichen);

                        streamWriter.Write(csvExport.AdaptiereWert(lProjekt.Kunde.Ort));
                        streamWriter.Write(lTrennzeichen);

                        streamWriter.Write(csvExport.AdaptiereWert(lProjekt.Name));
                        streamWriter.Write(lTrennzeichen);

                        streamWriter.Write(csvExport.AdaptiereWert(lProjekttyp));
                        streamWriter.Write(lTrennzeichen);

                        streamWriter.Write(csvExport.AdaptiereWert(lVermittler));
                        streamWriter.Write(lTrennzeichen);

                        streamWriter.Write(csvExport.AdaptiereWert(lProjekt.Status.Bezeichnung));
                        streamWriter.Write(lTrennzeichen);
                        // The cast to object makes the compiler pick the object overload of
                        // AdaptiereWert for the date values, whatever their declared type.
                        streamWriter.Write(csvExport.AdaptiereWert((object)lProjekt.DtOrder));
                        streamWriter.Write(lTrennzeichen);

                        streamWriter.Write(csvExport.AdaptiereWert((object)lProjekt.DtStart));
                        streamWriter.Write(lTrennzeichen);

                        streamWriter.Write(csvExport.AdaptiereWert((object)lProjekt.DtEnd));
                        streamWriter.Write(lTrennzeichen);

                        streamWriter.Write(csvExport.AdaptiereWert(lProjektleiter));
                        streamWriter.Write(lTrennzeichen);

                        // The "as string" cast yields null when the stored value is not a string,
                        // so AdaptiereWert must accept null here.
                        streamWriter.Write(csvExport.AdaptiereWert(lProjekt.LiefereAttributWert(freies1Key).Wert as string));
                        streamWriter.Write(lTrennzeichen);

                        streamWriter.Write(streamWriter.NewLine);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is wrapped with a German message that puts the original message on
                // a new line. The original stays available as InnerException.
                throw new Exception(
                    string.Format("Beim Exportieren der Daten in eine CSV-Datei ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, ex.Message),
                    ex);
            }
        }

		/// <summary>
		/// Anzeigen des Berichts.
		/// </summary>
		/// <param name="pVorschaufenster">Das Berichtsvorschau-Fenster in welchem der Bericht angezeigt wird.</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Without criteria, an empty Filterkriterien instance is passed to the overload that
			// does the work.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		#endregion Eigenschaften - Version=20.31.0.100

		#endregion IBericht Members - Version=20.31.0.100
	}

	#endregion P5001_Export_Vermittler - Version=26.0.0.1000
}
