using Codecrete.SwissQRBill.Generator;
using GrapeCity.ActiveReports;
using Cytanex.Kompression;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Geschäftslogik für die Verwaltung von Berichten.
    /// </summary>
    public class BcBerichte
    {
        /// <summary>
        /// Erzeugt eine Instanz des gegebenen Berichtes.
        /// Falls dabei ein Fehler aufkommt, wird dieser im Parameter Berichtsdefinition/ExceptionBeiErzeugung
        /// gespeichert und null zurückgegeben.
        /// </summary>
        /// <param name="pKontext">Siehe dazu {Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext}.</param>
        /// <param name="pBerichtsdefinition">Die Berichtsdefinition.</param>        
        /// <returns>Die Instanz des Berichtes.</returns>
        public static IBericht Erzeuge(IKontext           pKontext
                                      ,BerichtsDefinition  pBerichtsdefinition)
        {
            IBericht bericht;
            // Tells a null result from CreateInstance apart from a real exception, because both
            // end up in the same catch block.
            bool nullErhalten     = false;
            string bezeichnung    = null;
            try
            {
                // The name is lower-cased and stripped of ".dll" or ".exe", because Assembly.Load
                // expects a display name and not a file name. Example: "Berichte.DLL" becomes
                // "berichte".
                string dateiname = pBerichtsdefinition.DLLName.ToLower();

                if (dateiname.EndsWith("dll"))
                {
                    dateiname = System.IO.Path.GetFileNameWithoutExtension(dateiname);
                }
                if (dateiname.EndsWith("exe"))
                {
                    dateiname = System.IO.Path.GetFileNameWithoutExtension(dateiname);
                }

                Assembly assembly = Assembly.Load(dateiname);
                // The class name is resolved relative to the assembly's own name, so Klassenname
                // must not repeat the namespace prefix.
                bezeichnung = assembly.GetName().Name + "." + pBerichtsdefinition.Klassenname;
                bericht = (IBericht)assembly.CreateInstance(bezeichnung);
                // An unknown class gives null, not an exception. The next line then throws a
                // NullReferenceException, which is wrapped in a clearer message below.
                nullErhalten = bericht == null;
                bericht.ErzeugeDecorator(pKontext, pBerichtsdefinition);
                pBerichtsdefinition.ExceptionBeiErzeugung = null;
            }
            catch (Exception e)
            {
                Exception exDetail = e;
                if (nullErhalten)
                {
                    exDetail = new Exception("Das Erzeugen der Instanz '" + bezeichnung + "' hat null geliefert, aber keinen Fehler ausgelöst!", e);
                }

                // The definition may be null. A null definition fails on its first access and is
                // only recorded in the event log.
                if (pBerichtsdefinition != null)
                {
                    pBerichtsdefinition.ExceptionBeiErzeugung = exDetail;
                }
                bericht = null;

                // Writing to the event log can fail, for example because of missing rights or a
                // missing source. That failure is swallowed so that the caller still gets null
                // instead of an exception.
                try
                {
                    string eventLogName = "Application";
                    using (EventLog eventLogger = new EventLog(eventLogName))
                    {
                        eventLogger.Source = eventLogName;
                        eventLogger.WriteEntry(Konstanten.ProduktName + System.Environment.NewLine +
                                                System.Environment.NewLine + 
                                                AllgemeineException.ErzeugeExceptionDetailsInfos(exDetail),
                                                EventLogEntryType.Error);
                    }
                }
                catch
                {
                }
            }

            return bericht;
        }

        /// <summary>
        /// Sortiert die gegebenen Berichteplugins nach Nummer und Titel.
        /// </summary>
        /// <param name="pBerichtePlugins"></param>
        public static void Sortiere(List<IBericht> pBerichtePlugins)
        {
            pBerichtePlugins.Sort(delegate (IBericht p1, IBericht p2)
            {
                // A missing Nummer is treated as empty, so reports without a number sort before
                // all numbered ones. The comparison is a culture-sensitive string comparison, so
                // "10" sorts before "9".
                string p1Nummer = p1.Decorator.Berichtsdefinition.Nummer;
                if (p1Nummer == null)
                {
                    p1Nummer = string.Empty;
                }

                string p2Nummer = p2.Decorator.Berichtsdefinition.Nummer;
                if (p2Nummer == null)
                {
                    p2Nummer = string.Empty;
                }

                int result = p1Nummer.CompareTo(p2Nummer);
                if (result != 0)
                {
                    return result;
                }
                // Titel is not null-checked; a report with a null Titel throws when the numbers
                // are equal.
                return p1.Decorator.Berichtsdefinition.Titel.CompareTo(p2.Decorator.Berichtsdefinition.Titel);
            });
        }

        /// <summary>
        /// Liefert alle im System verfügbaren Berichte eines bestimmten Typs, die dem Benutzer auch zur Verfügung stehen sollen.
        /// </summary>
        /// <param name="pBerichtTyp">Der gewünschte Berichttyp. Siehe dazu {Cytanex.TimeSafeLeistungserfassung.Ressourcen.CsBerichtTyp}.</param>
        /// <returns>List(Of Bericht)</returns>
        public static List<IBericht> Liefere(IKontext       pKontext
                                            ,BerichtTyp     pBerichtTyp)
        {
            // Relies on BerichtTyp.ID matching the values of BerichtTyp.Konstanten.
            return Liefere(pKontext
                          ,(BerichtTyp.Konstanten)pBerichtTyp.ID);
        }

        /// <summary>
        /// Liefert alle im System verfügbaren Berichte eines bestimmten Typs, die dem Benutzer auch zur Verfügung stehen sollen.
        /// </summary>
        /// <param name="pBerichtTyp">Der gewünschte Berichttyp. Siehe dazu {Cytanex.TimeSafeLeistungserfassung.Ressourcen.CsBerichtTyp}.</param>
        /// <returns>List(Of Bericht)</returns>
        public static List<IBericht> Liefere(IKontext              pKontext
                                            ,BerichtTyp.Konstanten pBerichtTyp)
        {
            // Only reports marked for display and of the given type are asked for in the query.
            Filterkriterien filterkriterien = Filterkriterien.LeereListe;
            filterkriterien.FügeHinzu(FilterkriteriumArt.IstAnzuzeigen, true);
            filterkriterien.FügeHinzu(FilterkriteriumArt.BerichtTyp, (int)pBerichtTyp);
            return Liefere(pKontext
                          ,filterkriterien);
        }

        /// <summary>
        /// Liefert alle im System verfügbaren Berichte, die einem Filterkriterium entsprechen und die dem Benutzer auch zur Verfügung stehen sollen.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien</param>
        /// <returns></returns>
        public static List<IBericht> Liefere(IKontext         pKontext
                                            ,Filterkriterien  pFilterkriterien)
        {
            try
            {
                List<BerichtsDefinition> berichtsdefinitionen = (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheBerichtsdefinitionen(pFilterkriterien);
                // With no type filter, GetValueOrDefault returns the plugin's own type, so the
                // type check below always passes.
                int? berichtTyp = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.BerichtTyp);
                List<IBericht> resultliste = new List<IBericht>();

                foreach (BerichtsDefinition berichtsdefinition in berichtsdefinitionen)
                {
                    try
                    {
                        // Erzeuge returns null on failure. The property access then throws, and
                        // the catch below skips that report silently; its error stays in
                        // ExceptionBeiErzeugung.
                        IBericht plugin = Erzeuge(pKontext, berichtsdefinition);
                        // Besides the type, a report must fit the program variant and the user's
                        // rights, and must be a main report; sub-reports are never listed.
                        if (plugin.Typ.ID == berichtTyp.GetValueOrDefault(plugin.Typ.ID)
                                && plugin.IstFürProgammVarianteVerfügbar
                                && plugin.HatBenutzerGenügendRechte
                                && plugin.IstHauptbericht)
                        {
                            resultliste.Add(plugin);
                        }
                    }
                    catch
                    {
                    }
                }

                return resultliste;
            }
            catch (Exception e)
            {
                // Only failures of the query itself get here, because per-report failures are
                // caught inside the loop.
                throw new DatenbankException(DatenbankException.ExDetail.BerichtLieferungFehlgeschlagen, e);
            }

        }

		#region Layout-Import/Export

		/// <summary>
		/// Exportiert das Layout des gegebenen Berichtes in die gegebene Datei.
		/// Die RPX-Datei muss schon vorhanden sein.
		/// </summary>
		/// <param name="pReport"></param>
		/// <param name="pRPXDateiname"></param>
		public static void ExportiereLayout(SectionReport   pReport
                                           ,string          pRPXDateiname)
        {
            // FileMode.Create overwrites an existing file and also creates a missing one.
            using (FileStream lFileStream = new FileStream(pRPXDateiname, FileMode.Create))
            {
                using (XmlWriter lXmlWriter = XmlWriter.Create(lFileStream))
                {
                    pReport.SaveLayout(lXmlWriter);
                }
            }
        }

		/// <summary>
		/// Exportiert das Layout des gegebenen Berichtes in ein Byte-Feld.
		/// </summary>
		/// <param name="pReport"></param>
		/// <returns></returns>
		public static byte[] ExportiereLayout(SectionReport pReport)
        {
            // hole den RPX-Stream und schreibe ihn in ein Byte-Feld
            using (MemoryStream lMemoryStream = new MemoryStream())
            {
                // The bytes are read while the writer is still open, so the writer is flushed
                // to the stream first.
                using (XmlWriter lXmlWriter = XmlWriter.Create(lMemoryStream))
                {
                    pReport.SaveLayout(lXmlWriter);
                    lXmlWriter.Flush();
                    long lLength = lMemoryStream.Length;
                    // GetBuffer returns the internal buffer, which is usually larger than the
                    // data. Only the first Length bytes are copied. Example: 5000 bytes written
                    // into an 8192-byte buffer give a 5000-byte array.
                    byte[] lTempBuffer = lMemoryStream.GetBuffer();

                    byte[] lLayout = new byte[lLength];
                    Array.Copy(lTempBuffer, lLayout, lLength);
                    return lLayout;
				}
            }
        }

        /// <summary>
        /// Liefert die Version des Berichtlayouts.
        /// </summary>
        /// <param name="pBerichtLayout">Das XML-Dokument des Berichtlayouts.</param>
        /// <returns>Die Version des Berichtlayouts.</returns>
        public static decimal LiefereBerichtLayoutVersion(XDocument pBerichtLayout)
        {
            if (pBerichtLayout == null)
            {
                // The message text ends up as the exception's parameter name, since this
                // constructor overload takes a paramName.
                throw new ArgumentNullException("Der Parameter 'pBerichtLayout' darf nicht null sein!");
            }
            const string XML_VERSION_NAME = "Version";

            // Only attributes on the root element are searched. Root is null for an empty document
            // and would throw here.
            XAttribute versionAttribut = pBerichtLayout.Root.Attributes().FirstOrDefault(x => x.Name == XML_VERSION_NAME);
            if (versionAttribut == null)
            {
                throw new Exception("Das Attribut 'Version' konnte nicht im Bericht-Layout gefunden werden!");
            }

            // The current culture is cloned because its own NumberFormat may be read-only. Setting
            // "." as separator means "1.5" reads as 1.5 even under a German culture, where "," is
            // the usual separator.
            CultureInfo provider = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            provider.NumberFormat.NumberDecimalSeparator = ".";
            decimal result = Convert.ToDecimal(versionAttribut.Value, provider);

            return result;
        }

        /// <summary>
        /// Liefert zurück, ob das gegebene Attribut im Bericht-Layout vorhanden ist.
        /// </summary>
        /// <param name="pBerichtLayout">Das XML-Dokument des Berichtlayouts.</param>
        /// <param name="pAttributName">Der Name des gesuchten Attributes.</param>
        /// <returns>True, falls das gegebene Attribut vorhanden ist.</returns>
        public static bool IstAttributVorhanden(XDocument pBerichtLayout
                                               ,string    pAttributName)
        {
            if (pBerichtLayout == null)
            {
                throw new ArgumentNullException("Der Parameter 'pBerichtLayout' darf nicht null sein!");
            }

            XAttribute versionAttribut = pBerichtLayout.Root.Attributes().FirstOrDefault(x => x.Name == pAttributName);
            return versionAttribut != null;
        }

        /// <summary>
        /// Importiert das Layout aus einem Byte-Feld in den gegebenen Bericht.
        /// </summary>
        /// <param name="pReport"></param>
        /// <param name="pLayout"></param>
        public static void ImportiereLayout(SectionReport   pReport
                                           ,byte[]          pLayout)
        {
            // A null layout leaves the report unchanged. SetzeStilVorlageAufOriginalwert relies on
            // this so that the built-in layout stays in place.
            if (pLayout == null)
            {
                return;
            }

            // LoadLayout can replace the report's data source, so it is saved here and restored
            // after loading.
            object lDataSource = pReport.DataSource;
            
            using (MemoryStream lMemoryStream = new MemoryStream(pLayout))
            {
                using (XmlReader lXmlReader = XmlReader.Create(lMemoryStream))
                {
					pReport.LoadLayout(lXmlReader);
				}
            }
            pReport.DataSource = lDataSource;
		}

        /// <summary>
        /// Importiert die Layout-Definition eines Rpx-Berichts.
        /// </summary>
        /// <param name="pReport"></param>
        /// <param name="pRPXDateiname"></param>
        public static void ImportiereLayout(SectionReport    pReport
                                           ,string           pRPXDateiname)
        {
            using (FileStream lFileStream = new FileStream(pRPXDateiname, FileMode.Open, FileAccess.Read))
            {
                using (XmlReader lXmlReader = XmlReader.Create(lFileStream))
                {
                    pReport.LoadLayout(lXmlReader);
                }
            }
        }

		#endregion

		#region Globales Stil-Template

		/// <summary>
		/// ThreadStatic runs the field initializer only on the first thread. Other threads start
		/// with null, which the IsNullOrWhiteSpace check below handles.
		/// </summary>
		[ThreadStatic]
        private static string mStyleSheetDateiName = string.Empty;

        /// <summary>
        /// Importiert das Stil-Template in den gegebenen Bericht.
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pReport"></param>
        public static void LadeStilVorlage(IKontext     pKontext
                                          ,SectionReport  pReport)
        {
            // ein entsprechendes File im Temp-Verzeichnis erzeugen und danach die ganze Vorlage importieren.
            string StyleSheetDateiName = ExportiereStyleSheetDatei(pKontext);
            pReport.LoadStyles(StyleSheetDateiName);
        }

        /// <summary>
        /// Exportiert das im IKontext hinterlegte Stil-Template in eine temporäre Datei.
        /// Dafür wird der Dateiname in {mStyleSheetDateiName} hinterlegt.
        /// Der Dateiname muss nachher gelöscht werden.
        /// </summary>
        /// <param name="pKontext"></param>
        /// <returns>Der Dateiname.</returns>
        private static string ExportiereStyleSheetDatei(IKontext pKontext) 
        {
            // The file is written again whenever this thread has no name yet or the file has been
            // removed, for example by a temp cleanup. Otherwise the existing file is reused.
            if (string.IsNullOrWhiteSpace(mStyleSheetDateiName) || !File.Exists(mStyleSheetDateiName))
            {
                // Dateiname erzeugen
                mStyleSheetDateiName = Path.Combine(Path.GetTempPath(), "TimeSafeStilvorlage.tmp");
                // Vorhandenes File löschen.
                try
                {
                    // Deleting may fail when another process holds the file. BildeFreienDateinamen
                    // then returns a name that is not in use.
                    File.Delete(mStyleSheetDateiName);
                }
                catch
                {
                }
                // Dateiname korrigieren falls ein Konflikt besteht
                mStyleSheetDateiName = HilfsFunktionen.BildeFreienDateinamen(mStyleSheetDateiName);

                // The double cast through object is needed because IBericht and SectionReport are
                // not related at compile time.
                SectionReport styleVorlage = (SectionReport)(object)LiefereStilVorlage(pKontext);
                styleVorlage.SaveStyles(mStyleSheetDateiName);
            }
            return mStyleSheetDateiName;
        }

        /// <summary>
        /// Importiert die Layout-Definition eines Rpx-Berichts.
        /// </summary>
        /// <param name="pKontext"></param>
        /// <returns>Der Bericht.</returns>
        public static IBericht LiefereStilVorlage(IKontext pKontext)
        {
            StilVorlage styleSheetReport = new StilVorlage();
            // The decorator is created without a report definition, since the style template is
            // not a registered report.
            styleSheetReport.ErzeugeDecorator(pKontext, null);

            ImportiereLayout((SectionReport)(object)styleSheetReport
                            ,pKontext.SystemEinstellungen.BerichtStyleSheet);
            return styleSheetReport;
        }

        /// <summary>
        /// Speichert das Stil-Template des gegebenen Berichtes in den IKontext.
        /// </summary>
        /// <param name="pReport"></param>
        /// <param name="pKontext"></param>
        public static void SpeichereStilVorlage(SectionReport  pReport
                                               ,IKontext       pKontext)
        {
            try
            {
                // The stored template changes, but any temp file already written keeps the old
                // styles. Clearing the name forces the next load to write the file again.
                pKontext.SystemEinstellungen.BerichtStyleSheet = ExportiereLayout(pReport);

                // Datei löschen und dadurch die Vorlage erneut erzeugen lassen.
                mStyleSheetDateiName = string.Empty;
            }
            catch (Exception e)
            {
                throw new AllgemeineException(AllgemeineException.ExDetail.BerichtstilVorlageKannNichtGespeichertWerden, e);
            }
        }

        /// <summary>
        /// Setzt den Berichtsstil auf die Originalwerte zurück.
        /// </summary>
        /// <param name="pKontext"></param>
        public static void SetzeStilVorlageAufOriginalwert(IKontext pKontext)
        {
            try
            {
                pKontext.SystemEinstellungen.BerichtStyleSheet = null;

                // Datei löschen und dadurch die Vorlage erneut erzeugen lassen.
                mStyleSheetDateiName = string.Empty;
            }
            catch (Exception e)
            {
                throw new AllgemeineException(AllgemeineException.ExDetail.BerichtstilVorlageKannNichtZurückgesetztWerden, e);
            }
        }

        #endregion
    }
}
