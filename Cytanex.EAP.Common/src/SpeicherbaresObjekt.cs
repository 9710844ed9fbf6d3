/*
 * Base class for settings objects stored as XML files. Lesen finds the file through KompletterPfad
 * and deserializes it. If the file is unreadable, Lesen falls back to a new default instance; if
 * the file is missing, it creates defaults and writes them at once with Speichern. Subclasses need
 * a public parameterless constructor for both the new() constraint and XmlSerializer, and they can
 * move the storage folder by overriding LiefereSpeicherpfad.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.ComponentModel;

using Cytanex.EAP.Common.Logging;


namespace Cytanex.EAP.Common {
    public abstract class SpeicherbaresObjekt {
        /// <summary>
        /// Set by Lesen; Speichern writes to this path, so an instance not obtained through Lesen
        /// has nowhere to save.
        /// </summary>
        protected string mKompletterDateiname;
        /// <summary>
        /// Private, so XmlSerializer neither writes nor reads it; it becomes true only after a
        /// successful deserialization.
        /// </summary>
        private bool mWurdeVomDateiSystemGelesen;
        
        private static readonly ILogger mLogger = LogFactory.Neu(MethodBase.GetCurrentMethod().DeclaringType);


        public string Dateiname {
            get { return mKompletterDateiname; }
        }

        public SpeicherbaresObjekt()
        {}

        // steht zur Serialiserung it 
        // siehe: SpeicherungLesen(Type pType, string pKonfigurationsDate)
        protected static TSpeicherbaresObjekt Lesen<TSpeicherbaresObjekt>(string pKonfigurationsDateiName) 
            where TSpeicherbaresObjekt : SpeicherbaresObjekt, new()
        {
            // A throwaway instance is needed because KompletterPfad calls the overridable
            // LiefereSpeicherpfad of the concrete type.
            TSpeicherbaresObjekt fObj = new TSpeicherbaresObjekt();
            string fKomplett = fObj.KompletterPfad(pKonfigurationsDateiName);

            if (File.Exists(fKomplett))
            {
                Stream fStream = null;
                try
                {
                    fStream = new FileStream(fKomplett, FileMode.Open, FileAccess.Read, FileShare.Read);
                    XmlSerializer fSer = new XmlSerializer(typeof(TSpeicherbaresObjekt));
                    fObj = (TSpeicherbaresObjekt)fSer.Deserialize(fStream);
                    fObj.mWurdeVomDateiSystemGelesen = true;
                }
                catch
                {
                    // Any read or parse failure yields defaults with the flag left false; the
                    // faulty file is left untouched.
                    fObj = new TSpeicherbaresObjekt();
                }
                finally
                {
                    // fStream is still null if opening failed; the resulting exception from Close
                    // is swallowed here.
                    try
                    {
                        fStream.Close();
                    }
                    catch (Exception)
                    {   
                    }
                }

                // Assigned after deserialization because XmlSerializer creates a fresh object that
                // does not carry the path.
                fObj.mKompletterDateiname = fKomplett;
            }
            else
            {
                fObj = new TSpeicherbaresObjekt();
                fObj.mKompletterDateiname = fKomplett;
                // Writes the defaults so the file exists on the next Lesen; a write error is only
                // logged.
                fObj.Speichern();
            }

            return fObj;
        }

        /// <summary>
        /// FileMode.Create overwrites the whole file. Serializing this.GetType() includes the
        /// subclass's public members. Errors are logged and never rethrown, so callers get no
        /// signal that saving failed.
        /// </summary>
        public virtual void Speichern()
        {
            Stream fStream = null;
            try
            {
                fStream = new FileStream(mKompletterDateiname, FileMode.Create, FileAccess.Write, FileShare.None);
                XmlSerializer fSer = new XmlSerializer(this.GetType());
                fSer.Serialize(fStream, this);
            }
            catch (Exception ex)
            {
                mLogger.Log(Level.Error,
                      MethodBase.GetCurrentMethod().Name + " - Fehler ", ex);
            }
            finally
            {
                if (fStream != null)
                {
                    fStream.Close();
                }
            }
        }

		[Browsable(false)]
		public bool WurdeVomDateiSystemGelesen {
			get { return mWurdeVomDateiSystemGelesen; }
		}

        /// <summary>
        /// Defaults to the current user's roaming application data folder.
        /// </summary>
        protected virtual string LiefereSpeicherpfad()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        }
        

        /// die Datei mit der Konfigurationsdatei wird versucht aus Anwendungsverzeichnis/Local Settings oder Aus Anwendungsverzeichnis zu lesen.
        protected string KompletterPfad(string pKonfigurationsDateiName)
        {
            // Standartliche Dateiname
            string fDateiPfadB;

            // Verzeichnisdateinamen soll besonder sein
            string fDateiPfadA;
            
            // A rooted name is used as is for both candidates.
            if (Path.IsPathRooted(pKonfigurationsDateiName))
            {
                fDateiPfadB = pKonfigurationsDateiName;
                fDateiPfadA = pKonfigurationsDateiName;
            }
            else
            {
                
                // Candidate A lies in the storage folder; candidate B lies next to the assembly
                // containing this class.
                fDateiPfadA = Path.Combine(LiefereSpeicherpfad(), pKonfigurationsDateiName);
                fDateiPfadB = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), pKonfigurationsDateiName);
            }

            string fErgebnis;
            // A wins over B. If neither exists, A is returned as the place to create the file,
            // e.g. "Einstellungen.xml" resolves to the application data folder.
            if (File.Exists(fDateiPfadA))
            {
                fErgebnis = fDateiPfadA;
            }
            else if (File.Exists(fDateiPfadB))
            {
                fErgebnis = fDateiPfadB;
            }
            else
            {
                // wenn noch gar nicht gesucht wuerde, dann
                // suche im PathA.
                fErgebnis = fDateiPfadA;
            }

            return fErgebnis;
        }
    }
}
