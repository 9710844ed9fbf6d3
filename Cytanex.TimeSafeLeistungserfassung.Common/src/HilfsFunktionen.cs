using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.EAP.Common.Utilities;

namespace Cytanex.TimeSafeLeistungserfassung.Common
{
    public static class HilfsFunktionen
    {
        /// <summary>
        /// Erzeugt aus den übergebenen Datenbytes ein XDocument-Objekt.
        /// </summary>
        /// <param name="pDaten">array of byte</param>
        /// <returns>XDocument-Objekt</returns>
        public static XDocument ErzeugeXmlDokument(Byte[] pDaten)
        {
            if (pDaten == null)
            {
                return null;
            }
            using (MemoryStream m = new MemoryStream(pDaten))
            {
                return XDocument.Load(m);
            }
        }

        /// <summary>
        /// Stellt fest, ob der Eintrag in der Liste vorkommt.
        /// </summary>
        /// <param name="pListe">array of string</param>
        /// <param name="pEintrag">string</param>
        /// <returns>bool</returns>
        public static bool IstEintragVorhanden(string[] pListe, string pEintrag)
        {
            if (pListe == null)
            {
                return false;
            }
            return pListe.Contains(pEintrag);
        }

        /// <summary>
        /// Die Methode erzeugt eine tiefe Kopie eines Objekes
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pOriginalObjekt">Objekt, welches kopiert werden soll</param>
        /// <returns>Kopie des Objekts</returns>
        public static T Kopiere<T>(T pOriginalObjekt)
        {
            using (Stream memoryStream = new MemoryStream())
            {
                var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                binaryFormatter.Serialize(memoryStream, pOriginalObjekt);

                memoryStream.Seek(0, SeekOrigin.Begin);

                return (T)binaryFormatter.Deserialize(memoryStream);
            }
        }

        /// <summary>
        /// Speichert ein Byte-Array in einer Datei
        /// </summary>
        /// <param name="pDateiName">Dateiname</param>
        /// <param name="pDaten">Datenarray</param>
        /// <returns>true bei erfolgreichem Speichern</returns>
        public static bool SpeichereByteArrayInDatei(String pDateiName, Byte[] pDaten)
        {
            try
            {
                FileStream fs = new FileStream(pDateiName, FileMode.Create, FileAccess.Write);
                fs.Write(pDaten, 0, pDaten.Length);
                fs.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return true;
        }

        /// <summary>
        /// Entfernt alle ungültigen Zeichen aus einem Dateinamen
        /// </summary>
        /// <param name="pDateiname">Dateiname, der bereinigt werden soll</param>
        /// <returns>bereinigter Dateiname</returns>
        public static string EntferneUngültigeDateinamenZeichen(string pDateiname)
        {
            return System.Text.RegularExpressions.Regex.Replace(pDateiname, @"[^\w\.-]", "_");
        }

        /// <summary>
        /// Überprüft ob der übergebene Eintrag in der List vorhanden ist
        /// </summary>
        /// <typeparam name="T">Datentyp des Listeneintrags</typeparam>
        /// <param name="pListe">Die Liste</param>
        /// <param name="pEintrag">Der zu suchende Eintrag</param>
        /// <returns>true wenn vorhanden, sonst false</returns>
        public static bool IstEintragInListe<T>(List<T> pListe, T pEintrag)
        {
            if (pListe == null)
            {
                return false;
            }
            return pListe.Exists(pObjektInListe => pObjektInListe.Equals(pEintrag));
        }

        /// <summary>
        /// Überprüft ob der übergebene Eintrag in der IList vorhanden ist
        /// </summary>
        /// <typeparam name="T">Datentyp des IList-Eintrags</typeparam>
        /// <param name="pListe">Die IList</param>
        /// <param name="pEintrag">Der zu suchende Eintrag</param>
        /// <returns>true wenn vorhanden, sonst false</returns>
        public static bool IstEintragInListe<T>(IList<T> pListe, T pEintrag)
        {
            return pListe.Where(x => x.Equals(pEintrag)).Count() > 0;
        }

        /// <summary>
        /// Startet das registrierte Programm zu einer Datei
        /// </summary>
        /// <param name="pDateiname">Vollständiger Name der Datei</param>
        /// <param name="pArgumente">Argumentenliste</param>
        public static void StarteProgrammZuDatei(String pDateiname, String pArgumente = null)
        {
            try
            {
                System.Diagnostics.Process.Start(pDateiname, pArgumente);
            }
            catch (Exception) when (Environment.OSVersion.Platform == PlatformID.Unix && String.IsNullOrEmpty(pArgumente))
            {
                // Mono (6.6 bis 6.10) gibt Dateien und URLs nicht an xdg-open weiter ("Access denied"), das Programm zur Datei startet hier xdg-open
                System.Diagnostics.Process.Start("xdg-open", "\"" + pDateiname + "\"");
            }
            catch (Exception)
            {
                throw new Exception(String.Format("Dateiname: '{0}'{1}Argumente: '{2}'", pDateiname, Environment.NewLine, pArgumente));
            }
        }

        private enum LinkTyp
        {
            Undefiniert,
            Unbekannt,
            EMail,
            TSLLink,
            URI,
            TimeSafeBekannteApp
        }

        /// <summary>
        ///     <para>Aktuelle Priorität:</para>
        ///     <list type="number">
        ///         <listitem>EMail</listitem>
        ///         <listitem>TSL Link</listitem>
        ///         <listitem>TimeSafe bekannte Anwendung</listitem>
        ///         <listitem>URI</listitem>
        ///         <listitem>Unbekannt</listitem>
        ///     </list>
        /// </summary>
        /// <param name="pLinkText">Der zu testende Linktext</param>
        private static LinkTyp ErmittleLinkTyp(String pLinkText)
        {
            if (String.IsNullOrWhiteSpace(pLinkText))
            {
                return  LinkTyp.Undefiniert;
            }

            if (pLinkText.IstGültigeEMailAdresse())
            {
                return  LinkTyp.EMail;
            }

            if (TSLLink.ErzeugeAusURI(pLinkText) != null)
            {
                return  LinkTyp.TSLLink;
            }

            if (ProgrammSymbol.IstBekannteApplikation(pLinkText))
            {
                return  LinkTyp.TimeSafeBekannteApp;
            }

            if (pLinkText.IstGültigerURI())
            {
                return  LinkTyp.URI;
            }

            return LinkTyp.Unbekannt;
        }

        /// <summary>
        /// Führt einen Link aus. Dieser kann z.B. eine Windows Anwendung sein, eine EMail Adresse oder eine URL
        /// </summary>
        /// <param name="pLinkText">Der zu startende Link</param>
        public static void FühreLinkAus(String pLinkText)
        {
            LinkTyp ltLinkTyp = ErmittleLinkTyp(pLinkText);
            switch (ltLinkTyp)
            {
                case LinkTyp.Unbekannt:
                case LinkTyp.TimeSafeBekannteApp:
                    StarteProgrammZuDatei(pLinkText);
                    break;
                case LinkTyp.EMail:
                    StarteProgrammZuDatei(KomplettiereMailAdresse(pLinkText));
                    break;
                case LinkTyp.TSLLink:
                    StarteProgrammZuDatei(pLinkText);
                    break;
                case LinkTyp.URI:
                    StarteProgrammZuDatei(KomplettiereURL(pLinkText));
                    break;
                case LinkTyp.Undefiniert:
                    break;
                default:
                    throw new NotImplementedException(String.Format("Der LinkTyp '{0}' wird nicht untersützt!", ltLinkTyp));
            }
        }

        /// <summary>
        /// Liefert ein 16x16 Pixel grosses Symbol, abhängig von der Art des Links
        /// </summary>
        /// <param name="pLinkText">Der zu testende Linktext</param>
        public static Image LiefereBefehlsSymbol16x16(String pLinkText)
        {
            LinkTyp ltLinkTyp = ErmittleLinkTyp(pLinkText);
            switch (ltLinkTyp)
            {
                case LinkTyp.Undefiniert:
                    return null;
                case LinkTyp.Unbekannt:
                    return ProgrammSymbol.UnbekannteApplikation16x16;
                case LinkTyp.TimeSafeBekannteApp:
                    return ProgrammSymbol.Liefere16x16Bild(pLinkText);
                case LinkTyp.EMail:
                    return Properties.Resources.email_16;
                case LinkTyp.TSLLink:
                    switch (TSLLink.ErzeugeAusURI(pLinkText).Typ)
                    {
                        case "TTask":
                            return Properties.Resources.aufgabe_16;
                        case "TContact":
                            return Properties.Resources.kontakt_16;
                        case "TOrganization":
                            return Properties.Resources.organisation_16;
                        case "TProject":
                            return Properties.Resources.projekt_16;
                        case "TInvoice":
                            return Properties.Resources.rechnung_16;
                        default:
                            return Properties.Resources.haupticon_16;

                    }
                case LinkTyp.URI:
                    return Properties.Resources.homepage_16;
                default:
                    throw new NotImplementedException(String.Format("Der LinkTyp '{0}' wird nicht untersützt!", ltLinkTyp));
            }
        }

        /// <summary>
        /// Erzeugt eine Versionsnummer im Format V.RR.BB
        /// </summary>
        /// <param name="pVersion">Versionsnummer als DbVersion</param>
        /// <returns>Formatiert Versionsnummer</returns>
        public static string LiefereFormatierteVersionsnummer(Konstanten.DbVersion pVersion)
        {
            int iVersion = (int)pVersion;
            int iVersionMajor = iVersion / 100;
            int iVersionMinor = (iVersion % (iVersionMajor * 100)) / 10;
            int iVersionBuild = (iVersion % (iVersionMajor * 100 + iVersionMinor * 10));
            return LiefereFormatierteVersionsnummer(new Version(iVersionMajor, iVersionMinor, iVersionBuild));
        }

        /// <summary>
        /// Erzeugt eine Versionsnummer im Format V.RR.BB
        /// </summary>
        /// <param name="pVersion">Versionsnummer als DbVersionv38Kompatibel</param>
        /// <returns>Formatiert Versionsnummer</returns>
        public static string LiefereFormatierteVersionsnummer(Konstanten.DbVersionv38Kompatibel pVersion)
        {
            int iVersion = (int)pVersion;
            int iVersionMajor = iVersion / 100;
            int iVersionMinor = (iVersion % (iVersionMajor * 100)) / 10;
            int iVersionBuild = (iVersion % (iVersionMajor * 100 + iVersionMinor * 10));
            return LiefereFormatierteVersionsnummer(new Version(iVersionMajor, iVersionMinor, iVersionBuild));
        }

        /// <summary>
        /// Erzeugt eine Versionsnummer im Format V.RR.BB
        /// </summary>
        /// <param name="pVersion">Versionsnummer als System.Version</param>
        /// <returns>Formatiert Versionsnummer</returns>
        public static string LiefereFormatierteVersionsnummer(Version pVersion)
        {
            return string.Format("{0}.{1}.{2}", pVersion.Major, pVersion.Minor, pVersion.Build);
        }

        /// <summary>
        /// Bestimmt den Versionstyp der evtl. übergebenen Version
        /// </summary>
        /// <returns>true wenn die Revision weder 0 noch die Release-Revision ist</returns>
        public static bool IstBetaVersion(Version pVersion)
        {
            if (pVersion.Revision == 0)
            {
                return false;
            }
            if (pVersion.Revision == 1000)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Liefert einen versionswert zum Vergleich
        /// </summary>
        /// <param name="pVersion">Version</param>
        /// <returns>Integer Wert zum vergleichen</returns>
        public static Konstanten.DbVersionv38Kompatibel LiefereVersion(Version pVersion)
        {
            return (Konstanten.DbVersionv38Kompatibel) int.Parse(string.Format("{0}{1}{2}", pVersion.Major, pVersion.Minor, pVersion.Build));
        }

        /// <summary>
        /// Komplettiert die URL mit dem Protokoll, falls noch nicht vorhanden
        /// </summary>
        /// <param name="pURL">bestehende URL</param>
        /// <returns>korrigierte URL mit Protokoll</returns>
        public static string KomplettiereURL(String pURL)
        {
            if(Uri.IsWellFormedUriString(pURL, UriKind.RelativeOrAbsolute))
            {
                var x = new UriBuilder(pURL);
                return x.Uri.AbsoluteUri.ToString();
            }

            if (pURL.ToLower().Contains(Konstanten.URLProtokolHTTP))
            {
                return pURL;
            }
            if (pURL.ToLower().Contains(Konstanten.URLProtokolHTTPS))
            {
                return pURL;
            }
            return Konstanten.URLProtokolHTTP + pURL;
        }

        /// <summary>
        /// Komplettiert die Mailadresse mit dem Protokoll, falls noch nicht vorhanden
        /// </summary>
        /// <param name="pMailAdresse">bestehende Mailadresse</param>
        /// <returns>korrigierte Mailadresse mit Protokoll</returns>
        public static string KomplettiereMailAdresse(String pMailAdresse)
        {
            if (pMailAdresse.ToLower().Contains(Konstanten.URLProtokollMail))
            {
                return pMailAdresse;
            }
            return Konstanten.URLProtokollMail + pMailAdresse;
        }

        /// <summary>
        ///    Komplettiert die Telefonnummer mit dem Präfix, falls noch nicht vorhanden
        /// </summary>
        /// <param name="pTelefonNr">Telefonnummer</param>
        /// <returns>Telefonnumer mit Präfix</returns>
        public static string KomplettiereTelefonAufruf(String pTelefonNr)
        {
            if (pTelefonNr.ToLower().Contains(Konstanten.URLProtokollTelefon))
            {
                return pTelefonNr;
            }
            return Konstanten.URLProtokollTelefon + pTelefonNr;
        }

        /// <summary>
        /// Determines if a string represents an integer.
        /// </summary>
        /// <param name="Expression">The expression.</param>
        /// <returns>
        ///   <c>true</c> if the specified expression is an integer; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsInteger(object Expression)
        {
            int integerValue;
            return int.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out integerValue);
        }

        /// <summary>
        /// Determines if a object is numeric
        /// </summary>
        /// <param name="Expression">The expression that will be checked if it is a number.</param>
        /// <returns>
        ///   <c>true</c> if the specified expression is a number; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsNumeric(object Expression)
        {
            double resultValue;
            return Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out resultValue);
        }

        /// <summary>
        /// Bildet aus dem übergebenen Dateinamen einen gültigen Dateinamen
        /// </summary>
        /// <param name="pDateiname">Dateiname zu überprüfen</param>
        /// <returns>gültiger Dateiname</returns>
        public static string BildeGültigenDateinamen(String pDateiname)
        {
            StringBuilder sb = new StringBuilder(pDateiname);
            foreach (var c in Path.GetInvalidFileNameChars())
            {
                sb = sb.Replace(c, '_');
            }
            return sb.ToString();
        }

        /// <summary>
        /// Bildet aus dem übergebenen Dateinamen einen gültigen Dateinamen, der bis zu 255 Zeichen lang sein kann
        /// </summary>
        /// <param name="pVollständigerDateiname">Vollständiger Dateiname zu überprüfen</param>
        /// <returns>gültiger Dateiname</returns>
        public static string BildeGültigenVollständigenDateinamen(String pVollständigerDateiname)
        {
            if (String.IsNullOrWhiteSpace(pVollständigerDateiname) || pVollständigerDateiname.Length < 255)
            {
                return pVollständigerDateiname;
            }
            string strExtension = Path.GetExtension(pVollständigerDateiname);
            return pVollständigerDateiname.Substring(0, 255 - strExtension.Length) + strExtension;
        }

        /// <summary>
        /// Bildet aus dem übergebenen Dateinamen eine eindeutige Version
        /// </summary>
        /// <param name="pVollständigerDateiname">Vollständiger Dateiname zu überprüfen</param>
        /// <returns>gültiger Dateiname</returns>
        public static string BildeFreienDateinamen(String pVollständigerDateiname)
        {
            FileInfo fiFileInfo = new FileInfo(pVollständigerDateiname);
            String strTemp = fiFileInfo.Name;
            Int32 iCounter = 1;
            while (fiFileInfo.Directory.GetFiles(strTemp, SearchOption.TopDirectoryOnly).Count() > 0)
            {
                strTemp = string.Format("{0}{1}{2}", Path.GetFileNameWithoutExtension(fiFileInfo.FullName), iCounter, fiFileInfo.Extension);
                iCounter++;
            }
            return Path.Combine(fiFileInfo.Directory.FullName, strTemp);
        }

        /// <summary>
        /// Stellt fest, ob die angegebene Datei gesperrt ist
        /// </summary>
        /// <param name="pVollständigerDateiname">Vollständiger Dateiname der gesperrt sein könnte</param>
        /// <returns>true wenn gesperrt, sonst false</returns>
        public static bool IstDateiGelocked(string pVollständigerDateiname)
        {
            return IstDateiGelocked(new FileInfo(pVollständigerDateiname));
        }

        /// <summary>
        /// Stellt fest, ob die angegebene Datei gesperrt ist
        /// </summary>
        /// <param name="pFileInfo">FileInfo der gesperrt sein könnte</param>
        /// <returns>true wenn gesperrt, sonst false</returns>
        public static bool IstDateiGelocked(FileInfo pFileInfo)
        {
            FileStream stream = null;

            try
            {
                stream = pFileInfo.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
            //file is not locked
            return false;
        }


        /// <summary>
        /// Stellt fest, ob das angegebene Verzeichnis existiert
        /// </summary>
        /// <param name="pVerzeichnis">Vollständiger Verzeichnisname</param>
        /// <returns>true wenn vorhanden</returns>
        public static bool ExistiertVerzeichnis(String pVerzeichnis)
        {
            if (String.IsNullOrWhiteSpace(pVerzeichnis))
            {
                return false;
            }
            String strVerzeichnis = pVerzeichnis;
            try
            {
                strVerzeichnis = Path.HasExtension(pVerzeichnis) ? Path.GetDirectoryName(pVerzeichnis) : strVerzeichnis;
                if (String.IsNullOrEmpty(strVerzeichnis))
                {
                    strVerzeichnis = pVerzeichnis;
                }
            }
            catch
            {
                // ignore
            }
            try
            {
                return Directory.Exists(strVerzeichnis);
            }
            catch 
            {
                return false;
            }
        }

        /// <summary>
        /// Stellt fest, ob der aktuelle Benutzer in das Verzeichnis eine Datei anlegen darf
        /// </summary>
        /// <param name="pVerzeichnis">Zu prüfendes Verzeichnis</param>
        /// <returns>true bei Schreibrecht für den Benutzer</returns>
        public static bool HatBenutzerSchreibrecht(String pVerzeichnis)
        {
            try
            {
                using (File.Create(Path.Combine(pVerzeichnis, "TimeSafeAccessTestFile.txt"))) { }
                File.Delete(Path.Combine(pVerzeichnis, "TimeSafeAccessTestFile.txt"));
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Erzeugt einen URL String zum Download der aktuelle Software
        /// </summary>
        /// <param name="pKontext">Programmkontext</param>
        /// <returns>vollständiger url</returns>
        public static string BildeURLDownloadLink(Common.Interfaces.IKontext pKontext)
        {
            System.UriBuilder url = new System.UriBuilder(Konstanten.URLDownloadLink);
            url.Query = Konstanten.URLParameterFirma + pKontext.Lizenz.KundenName;
            url.Query = url.Query.Substring(1) + Konstanten.URLSyntaxUND + Konstanten.URLParameterMitarbeiterNachname + pKontext.AngemeldeterBenutzer.MitarbeiterDaten.StrLastName;
            url.Query = url.Query.Substring(1) + Konstanten.URLSyntaxUND + Konstanten.URLParameterMitarbeiterVorname + pKontext.AngemeldeterBenutzer.MitarbeiterDaten.StrFirstName;
            url.Query = url.Query.Substring(1) + Konstanten.URLSyntaxUND + Konstanten.URLParameterMitarbeiterMail + pKontext.AngemeldeterBenutzer.MitarbeiterDaten.EMailAdresseGeschäft;
            url.Query = url.Query.Substring(1) + Konstanten.URLSyntaxUND + Konstanten.URLParameterMitarbeiterPhone + pKontext.AngemeldeterBenutzer.MitarbeiterDaten.StrPhoneDirect;

            String strVersion = LiefereFormatierteVersionsnummer( AssemblyHilfsKlasse.SoftwareVersion);
            url.Query = url.Query.Substring(1) + Konstanten.URLSyntaxUND + Konstanten.URLParameterVersion + strVersion;
            url.Query = url.Query.Substring(1) + Konstanten.URLSyntaxUND + Konstanten.URLParameterProdukt + Konstanten.URLParameterProduktWert;
            url.Query = url.Query.Substring(1) + Konstanten.URLSyntaxUND + Konstanten.URLParameterKey + pKontext.Lizenz.Key;

            return BereinigeURLfürFormular(Konstanten.URLDownloadLink, url.Uri.AbsoluteUri);
        }

        /// <summary>
        /// Erzeugt einen URL String zur Supportanfrage
        /// </summary>
        /// <param name="pKontext">Programmkontext</param>
        /// <returns>vollständiger url</returns>
        public static string BildeURLSupportanfrage(Common.Interfaces.IKontext pKontext)
        {
            System.UriBuilder url = new System.UriBuilder(Konstanten.URLSupportanfrage);
            url.Query = Konstanten.URLParameterFirma + pKontext.Lizenz.KundenName;
            url.Query = url.Query.Substring(1) + Konstanten.URLSyntaxUND + Konstanten.URLParameterMitarbeiterName + pKontext.AngemeldeterBenutzer.MitarbeiterDaten.StrLastName;
            url.Query = url.Query.Substring(1) + Konstanten.URLSyntaxUND + Konstanten.URLParameterMitarbeiterVorname + pKontext.AngemeldeterBenutzer.MitarbeiterDaten.StrFirstName;
            url.Query = url.Query.Substring(1) + Konstanten.URLSyntaxUND + Konstanten.URLParameterMitarbeiterMail + pKontext.AngemeldeterBenutzer.MitarbeiterDaten.EMailAdresseGeschäft;
            url.Query = url.Query.Substring(1) + Konstanten.URLSyntaxUND + Konstanten.URLParameterMitarbeiterPhone + pKontext.AngemeldeterBenutzer.MitarbeiterDaten.StrPhoneDirect;

            String strVersion = LiefereFormatierteVersionsnummer( AssemblyHilfsKlasse.SoftwareVersion);
            url.Query = url.Query.Substring(1) + Konstanten.URLSyntaxUND + Konstanten.URLParameterVersion + strVersion;
            url.Query = url.Query.Substring(1) + Konstanten.URLSyntaxUND + Konstanten.URLParameterProdukt + Konstanten.URLParameterProduktWert;
            url.Query = url.Query.Substring(1) + Konstanten.URLSyntaxUND + Konstanten.URLParameterKey + pKontext.Lizenz.Key;

            return BereinigeURLfürFormular(Konstanten.URLSupportanfrage, url.Uri.AbsoluteUri);
        }

        /// <summary>
        /// Setzt in die URL für die gewünschte Formularseite eine Formular-Anker # ein, damit die Formulare korrekt angezeigt werden!
        /// </summary>
        /// <param name="pBasisURL">Basis URL (ohne Parameter)</param>
        /// <param name="pAbsoluterURL">Vollständige URL incl. Parametern</param>
        /// <returns>Bereinigte URL</returns>
        private static string BereinigeURLfürFormular(string pBasisURL, string pAbsoluterURL)
        {
            string strErsetzeAnfang = pBasisURL + "?";
            string strErsetzeEnde = pBasisURL + "#form&";
            return pAbsoluterURL.Replace(strErsetzeAnfang, strErsetzeEnde);
        }

        #region KnowledgeBase

        /// <summary>
        /// Erzeugt einen URL String zur Knowledgebase
        /// </summary>
        /// <returns>vollständiger url</returns>
        public static string BildeURLKnowledgeBase()
        {
                System.UriBuilder url = new System.UriBuilder(Konstanten.UrlKnowledgeBase);
                url.Query = Konstanten.KnowledgeBaseTagsLeistungserfassung;
                var x= url.Uri.AbsoluteUri;

                var toReplaceString = "?" + Konstanten.KnowledgeBaseTagsLeistungserfassung;
                var replacString = "#" + Konstanten.KnowledgeBaseTagsLeistungserfassung;

                return x.Replace(toReplaceString, replacString);
        }

        /// <summary>
        /// Erzeugt einen URL String zum Knowledgebase Artikel / Suchanfrage
        /// </summary>
        /// <param name="pArtikelnummer">Artikelnummer</param>
        /// <returns>vollständiger url</returns>
        public static string BildeURLKnowledgeBaseARtikel(int pArtikelnummer)
        {
            return BildeURLKnowledgeBaseArtikel(pArtikelnummer, null);
        }

        /// <summary>
        /// Erzeugt einen URL String zum Knowledgebase Artikel / Suchanfrage
        /// </summary>
        /// <param name="pSuchbegriff">Suchbegriff</param>
        /// <returns>vollständiger url</returns>
        public static string BildeURLKnowledgeBaseARtikel(string pSuchbegriff)
        {
            return BildeURLKnowledgeBaseArtikel(null, pSuchbegriff);
        }

        /// <summary>
        /// Erzeugt einen URL String zum Knowledgebase Artikel / Suchanfrage
        /// </summary>
        /// <param name="pArtikelnummer">Artikelnummer</param>
        /// <param name="pSuchbegriff">Suchbegriff</param>
        /// <returns>vollständiger url</returns>
        private static string BildeURLKnowledgeBaseArtikel(int? pArtikelnummer, string pSuchbegriff)
        {
            System.UriBuilder url = new System.UriBuilder(Konstanten.UrlKnowledgeBase);
            if (pArtikelnummer != null)
            {
                string strArtikelnummer = "KB" + pArtikelnummer.ToString().PadLeft(4, '0');
                url.Query = Konstanten.URLParameterSearch + strArtikelnummer;
                url.Query = url.Query.Substring(1) + Konstanten.URLSyntaxUND + Konstanten.URLParameterEntry + strArtikelnummer;
            }
            else if (!string.IsNullOrWhiteSpace(pSuchbegriff))
            {
                url.Query = Konstanten.URLParameterSearch + pSuchbegriff;
            }
            return BereinigeURLfürFormular(Konstanten.UrlKnowledgeBase, url.Uri.AbsoluteUri);
        }

        #endregion KnowledgeBase

        /// <summary>
        /// Überprüft eine URL auf eine vorhandene Protokolldefinition
        /// </summary>
        /// <param name="pURL">Zu prüfende URL, gibt die gültige URL zurück</param>
        public static void PrüfeURLAufProtokollangabe(ref string pURL)
        {
            if (String.IsNullOrWhiteSpace(pURL))
            {
                return;
            }
            //Protokollangabe in URL suchen
            if(pURL.IndexOf(Konstanten.URLProtokolHTTP, StringComparison.OrdinalIgnoreCase) < 0 && pURL.IndexOf(Konstanten.URLProtokolHTTPS, StringComparison.OrdinalIgnoreCase) < 0)
            {
                pURL = Konstanten.URLProtokolHTTP + pURL;
            }
        }

    }
}
