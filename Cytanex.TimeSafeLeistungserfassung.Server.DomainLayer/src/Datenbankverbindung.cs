/*
 * Holds one database connection setting that is stored as a config file, either in the
 * machine-wide application data folder or in the user's application data folder. On load the
 * password inside the connection string is decrypted. On save it is encrypted, or dropped for a
 * trusted connection, and the plain string is put back in memory afterwards. A change flag, set by
 * the file name and connection string setters, decides whether Speichern writes at all. Static
 * helpers build and check config file names, which DatenbankverbindungsManager uses to find these
 * files.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.EAP.Common;
using System;
using System.ComponentModel;
using System.IO;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class Datenbankverbindung : SpeicherbaresObjekt
    {

        #region Attribut(e)


        private string mKonfigurationsDateiname;
        /// <summary>
        /// Set by the setters of KonfigurationsDatei and ConnectionString but not by
        /// IstAllgemeineVerbindung or DatenbankBackend, so a change made only to those two is not
        /// written by Speichern.
        /// </summary>
        private bool mGeändert;
        private string mConnectionString;
        private bool mIstAllgemeineVerbindung;
        private int mID;
        private string mDatenbankBackend = string.Empty;

        #endregion


        public Datenbankverbindung()
        {
            // New instances start with the default connection string built for the local machine.
            mConnectionString = StandardConnectionString;
        }

        public int ID
        {
            get { return mID; }
            set { mID = value; }
        }



        [Description("Speicherort dieser Konfiguration")]
        [DisplayName("P1 Konfigurationsdatei")]
        public string KonfigurationsDatei
        {
            get { return mKonfigurationsDateiname; }
            set
            {
                mKonfigurationsDateiname = value;
                mGeändert = true;
            }
        }


        [Description("Datenbank Verbindungseinstellung zur TimeSafe Datenbank")]
        [DisplayName("P2 Datenbank Verbindung")]
        public string ConnectionString
        {
            get { return mConnectionString; }
            set
            {
                mConnectionString = value;
                mGeändert = true;
            }
        }


        [Description("Ist es eine Verbindung, welche für alle Benutzer zugänglich ist")]
        [DisplayName("P3 Allgemeine Verbindung")]
        public virtual bool IstAllgemeineVerbindung
        {
            get { return mIstAllgemeineVerbindung; }
            set
            {
                mIstAllgemeineVerbindung = value;
            }
        }


        [Description("Ist es eine SQL Azure Datenbank")]
        [DisplayName("P4 Vorgabe des Datenbank Backends")]
        public virtual string DatenbankBackend
        {
            get { return mDatenbankBackend; }
            set
            {
                mDatenbankBackend = value;
            }
        }


        public static string StandardConnectionString
        {
            // Built from the local machine name with a named instance, so it differs on each
            // machine.
            get { return $@"Data Source={System.Environment.MachineName}\TIMESAFE;Initial Catalog=TimeSafeLeistungserfassung;Connect Timeout=5;Persist Security Info=True;User ID=TimeSafe_usr;Password=<PASSWORD>;encrypt=True;trustservercertificate=True"; }
        }


        public static string KonfigurationsdateinamePräfix
        {
            get { return @"TimeSafeLeistungserfassungDbVerbindung"; }
        }


        public static string Konfigurationsdateiendung
        { get { return @".config"; } }


        public static string BildeKonfigurationsdateiname(ILizenzInformation pLizenzInformation, bool pIstAllgemeineVerbindung)
        {
            string lDateiname;
            // wenn OEM Version
            if (pLizenzInformation is null || (!(pLizenzInformation is null) && pLizenzInformation.KaufVariante == TKaufVariante.Vertriebspartner))
            {
                lDateiname = $"{KonfigurationsdateinamePräfix}{Konfigurationsdateiendung}";
            }
            else
            {
                lDateiname = $"{KonfigurationsdateinamePräfix}{pLizenzInformation.KundenName}{Konfigurationsdateiendung}";
            }
            // The name is passed through BildeGültigenDateinamen before the folder is added, and
            // the full path through BildeFreienDateinamen afterwards.
            lDateiname = Cytanex.TimeSafeLeistungserfassung.Common.HilfsFunktionen.BildeGültigenDateinamen(lDateiname);
            if (pIstAllgemeineVerbindung)
            {
                lDateiname = Path.Combine(SpeicherpfadAllgemeineVerbindung, lDateiname);
            }
            else
            {
                lDateiname = Path.Combine(SpeicherpfadPersönlicheVerbindung, lDateiname);
            }
            lDateiname = Cytanex.TimeSafeLeistungserfassung.Common.HilfsFunktionen.BildeFreienDateinamen(lDateiname);
            return lDateiname;
        }

        public static string BildeKonfigurationsdateiname(string pDateiname, bool pIstAllgemeineVerbindung)
        {
            // Same path building as the license overload, but the caller supplies the bare file
            // name.
            var lDateiname = Cytanex.TimeSafeLeistungserfassung.Common.HilfsFunktionen.BildeGültigenDateinamen(pDateiname);
            if (pIstAllgemeineVerbindung)
            {
                lDateiname = Path.Combine(SpeicherpfadAllgemeineVerbindung, lDateiname);
            }
            else
            {
                lDateiname = Path.Combine(SpeicherpfadPersönlicheVerbindung, lDateiname);
            }
            lDateiname = Cytanex.TimeSafeLeistungserfassung.Common.HilfsFunktionen.BildeFreienDateinamen(lDateiname);
            return lDateiname;
        }


        public static bool IstGültigerKonfigurationsdateiname(string pDateiname)
        {
            FileInfo lDatei = new FileInfo(pDateiname);
            // Checks only the file name part, case-sensitively, against the same prefix and
            // extension that the manager's search pattern uses.
            if (lDatei.Name.StartsWith(KonfigurationsdateinamePräfix)
                && lDatei.Name.EndsWith(Konfigurationsdateiendung)) { return true; }
            return false;
        }


        public static Datenbankverbindung Lesen(string pKonfigurationsDateiname)
        {
            Datenbankverbindung lDbVerbindung = Lesen<Datenbankverbindung>(pKonfigurationsDateiname);
            // The stored file name is turned into a full path in the folder chosen by the loaded
            // scope flag.
            lDbVerbindung.KonfigurationsDatei = LiefereKonfigurationsDateiNameVollständig(pKonfigurationsDateiname, lDbVerbindung.IstAllgemeineVerbindung);
            // Only the password part is decrypted; the rest of the string is kept as read.
            lDbVerbindung.ConnectionString = EntschlüssleDaten(lDbVerbindung.ConnectionString);
            // Both setters above set the change flag, so it is cleared here: a freshly read file
            // counts as unchanged.
            lDbVerbindung.mGeändert = false;
            return lDbVerbindung;
        }


        private static string LiefereKonfigurationsDateiNameVollständig(string pKonfigurationsDateiname, bool pIstAllgemeineVerbindungsdatei)
        {
            // Rooted paths are kept as given; relative ones are placed in the machine-wide or user
            // folder.
            if (Path.IsPathRooted(pKonfigurationsDateiname))
            {
                return pKonfigurationsDateiname;
            }
            // else; local file
            string lSpeicherort = LiefereSpeicherpfad(pIstAllgemeineVerbindungsdatei);
            return Path.Combine(lSpeicherort, pKonfigurationsDateiname);
        }


        public static string EntschlüssleDaten(string pConnectionString)
        {
            DatenbankverbindungParameter lParameter = new DatenbankverbindungParameter(pConnectionString);
            // Parses the string, replaces just the password with its decrypted form and rebuilds
            // the whole string.
            lParameter.Passwort = RsaVerschlüsselung.Entschlüssle(lParameter.Passwort);
            return lParameter.ConnectionString;
        }


        public static Datenbankverbindung Erzeuge(string pKonfigurationsDateiname, bool pIstAllgemeineVerbindung)
        {
            Datenbankverbindung lDbVerbindung = Lesen<Datenbankverbindung>(pKonfigurationsDateiname);
            lDbVerbindung.IstAllgemeineVerbindung = pIstAllgemeineVerbindung;
            lDbVerbindung.KonfigurationsDatei = pKonfigurationsDateiname;
            // Decrypts only when the base really read a file; otherwise the connection string is
            // taken as it is.
            if (lDbVerbindung.WurdeVomDateiSystemGelesen)
            {
                lDbVerbindung.ConnectionString = EntschlüssleDaten(lDbVerbindung.ConnectionString);
            }
            // Marked as changed so that the next Speichern writes the file even when nothing else
            // is edited.
            lDbVerbindung.mGeändert = true;
            return lDbVerbindung;
        }


        public override void Speichern()
        {
            if (!mGeändert) { return; }
            string lTemp = ConnectionString;
            DatenbankverbindungParameter lParameter = new DatenbankverbindungParameter(lTemp);
            // A trusted connection is saved with empty user name and password; otherwise the
            // password is encrypted before saving.
            if (lParameter.VertrauteVerbindung)
            {
                // Always make sure, that no value will be authenticated
                lParameter.Benutzername = string.Empty;
                lParameter.Passwort = string.Empty;

            }
            else
            {
                lParameter.Passwort = RsaVerschlüsselung.Verschlüssle(lParameter.Passwort);
            }
            ConnectionString = lParameter.ConnectionString;

            // The base writes the object while ConnectionString holds the encrypted form; the line
            // after restores the plain string in memory, and the flag is cleared last because that
            // setter sets it again.
            base.Speichern();
            ConnectionString = lTemp;
            mGeändert = false;
        }


        /// <summary>
        /// The save folder follows the current value of IstAllgemeineVerbindung.
        /// </summary>
        protected override string LiefereSpeicherpfad() { return LiefereSpeicherpfad(mIstAllgemeineVerbindung); }


        private static string LiefereSpeicherpfad(bool pIstAllgemeineVerbindung)
        {
            if (pIstAllgemeineVerbindung) { return SpeicherpfadAllgemeineVerbindung; }
            return SpeicherpfadPersönlicheVerbindung;
        }


        public static string SpeicherpfadAllgemeineVerbindung
        {
            // Machine-wide folder shared by all users.
            get { return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData); }
        }


        public static string SpeicherpfadPersönlicheVerbindung
        {
            // Per-user roaming folder.
            get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); }
        }
    }
}
