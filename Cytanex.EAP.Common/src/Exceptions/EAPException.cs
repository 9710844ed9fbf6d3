using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Security;
using System.Security.Principal;

using Cytanex.EAP.Common.Logging;

namespace Cytanex.EAP.Common.Exceptions
{
    /// <summary>
    /// Ist die Basisklasse für alle zugehörigen EAP-ExceptionKlassen
    /// Sie enthält alle wichtigste Informationen über dem Exception wie
    /// - Uhrzeit des Auftretens
    /// - Benutzer
    /// - Applikation
    /// - betroffene Maschine
    /// - Fehlermeldung
    /// - Stacktrace
    /// - ...
    /// 
    /// </summary>
    [Serializable()]
    public class EAPException : ApplicationException
    {
        /// <summary>
        /// Keys into mRunTimeInformationen. The properties below read the values back by these
        /// keys, and they also name the lines in the log text.
        /// </summary>
        private const string mKeyMaschinenName = "KeyMaschinenName";
        private const string mKeyThreadIdentity = "KeyThreadIdentity";
        private const string mKeyWindowsIdentity = "KeyWindowsIdentity";
        private const string mKeyApplikation = "KeyApplikation";
        private const string mKeyErzeugtAm = "KeyErzeugtAm";

        /// <summary>
        /// The same key is used by GetObjectData and by the deserialization constructor; both must
        /// match or the runtime information is lost.
        /// </summary>
        private const string mSerKeyRunTimeInformationen = "RunTimeInformationen";

        //LOGGER
        private static readonly ILogger mLogger = LogFactory.Neu(MethodBase.GetCurrentMethod().DeclaringType);

        //initialisierung
        private NameValueCollection mRunTimeInformationen = new NameValueCollection();


        #region Construktoren

        /// <summary>
        /// Bei Deserialisierung raufgerufenen Konstruktor
        /// Für Remoting nötig
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected EAPException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Deserialized instances take the context stored by the sender. They neither collect
            // it again nor log again.
            mRunTimeInformationen = (NameValueCollection)info.GetValue(mSerKeyRunTimeInformationen, typeof(NameValueCollection));
        }

        /// <summary>
        /// Parameterloser Konstruktor.
        /// </summary>
        /// <remarks>Es sollte darauf verzichtet werden, diesen Konstruktor zu verwenden, da er keine
        /// Fehlermeldung vorsieht.</remarks>
        protected EAPException()
            : base()
        {
            // Every construction logs at Error level at once, before the exception is even thrown.
            // Wrapping an EAPException in another one logs the chain again for each level.
            initializeEnvironmentInformation();
            logExceptionInformation(string.Empty);
        }


        /// <summary>
        /// Konstruktor zur Erzeugung einer Ausnahme vom Typ EAPException, um eine Fehlermeldung an
        /// den rufenden Programmmodul zu übergeben.
        /// </summary>
        /// <param name="pMessage">Die zu übergebende Fehlermeldung.</param>
        public EAPException(string pMessage)
            : base(pMessage)
        {
            // Information must be collected before logging, because the log text lists the
            // collected entries.
            initializeEnvironmentInformation();
            logExceptionInformation(pMessage);
        }


        /// <summary>
        /// Konstruktor zur Erzeugung einer Ausnahme des Typs EAPException
        /// wobei hier die aktuelle Ausnahme weitergereicht wird und diese Fehlermeldung in Beziehung
        /// mit der vorhergehenden Ausnahme gebracht wird.
        /// </summary>
        /// <param name="pMessage">Die Fehlermeldung.</param>
        /// <param name="pInner">Die innere Ausnahme.</param>
        public EAPException(string pMessage, Exception pInner)
            : base(pMessage, pInner)
        {
            initializeEnvironmentInformation();
            logExceptionInformation(pMessage, pInner);
        }

        #endregion
        #region Methoden
        private void logExceptionInformation(string pMessage)
        {
            logExceptionInformation(pMessage, null);
        }

        /// <summary>
        /// Builds the message followed by one "key = value" line per runtime entry. The inner
        /// exception, if any, goes to the logger separately.
        /// </summary>
        private void logExceptionInformation(string pMessage, Exception exc)
        {
            StringBuilder logBuilder = new StringBuilder(pMessage);
            foreach (string fKey in mRunTimeInformationen.Keys)
            {
                logBuilder.AppendFormat("{0}{1} = {2}",
                    Environment.NewLine, fKey, mRunTimeInformationen[fKey]);
            }
            // Uses the overload without format arguments, so braces in the message are logged
            // literally.
            mLogger.Log(Level.Error, logBuilder.ToString(), exc);
        }

        /// <summary>
        /// Each entry has its own try block, so one failing lookup cannot stop the others. Every
        /// key is always set, either to its value or to a fallback text.
        /// </summary>
        protected void initializeEnvironmentInformation()
        {
            try
            {
                // The "r" pattern is culture-invariant, so the text does not depend on the
                // thread's culture.
                mRunTimeInformationen[mKeyErzeugtAm] =
                    DateTime.Now.ToString("r");
            }
            catch
            {
                mRunTimeInformationen[mKeyErzeugtAm] =
                    "Information could not be accessed.";
            }

            try
            {
                mRunTimeInformationen[mKeyMaschinenName] =
                    Environment.MachineName;
            }
            catch (SecurityException)
            {
                mRunTimeInformationen[mKeyMaschinenName] =
                    "Permission Denied";
            }
            catch
            {
                mRunTimeInformationen[mKeyMaschinenName] =
                    "Information could not be accessed.";
            }

            try
            {
                // The thread principal can differ from the Windows account read below, so both are
                // kept. A null identity lands in the general catch.
                mRunTimeInformationen[mKeyThreadIdentity] =
                    Thread.CurrentPrincipal.Identity.Name;
            }
            catch (SecurityException)
            {
                mRunTimeInformationen[mKeyThreadIdentity] =
                    "Permission Denied";
            }
            catch
            {
                mRunTimeInformationen[mKeyThreadIdentity] =
                    "Information could not be accessed.";

            }

            try
            {
                mRunTimeInformationen[mKeyWindowsIdentity] =
                    WindowsIdentity.GetCurrent().Name;
            }
            catch (SecurityException)
            {
                mRunTimeInformationen[mKeyWindowsIdentity] =
                    "Permission Denied";
            }
            catch
            {
                mRunTimeInformationen[mKeyWindowsIdentity] =
                    "Information could not be accessed.";
            }

            try
            {
                mRunTimeInformationen[mKeyApplikation] =
                    AppDomain.CurrentDomain.FriendlyName;
            }
            catch (SecurityException)
            {
                mRunTimeInformationen[mKeyApplikation] =
                    "Permission Denied";
            }
            catch
            {
                mRunTimeInformationen[mKeyApplikation] =
                    "Information could not be accessed.";
            }
        }

        #endregion
        #region Properties
        /// <summary>
        /// Returns the stored creation text or its fallback text; deserialized instances return the
        /// sender's value.
        /// </summary>
        public string AufgetretenAm
        {
            get { return mRunTimeInformationen[mKeyErzeugtAm]; }
        }

        /// <summary>
        /// Name der Maschine, der die Ausnahme verursacht hat.
        /// </summary>
        public string MachineName
        {
            get { return mRunTimeInformationen[mKeyMaschinenName]; }
        }

        /// <summary>
        /// AppDomainName des Programms, wo Die Ausnahme aufgetreten ist
        /// </summary>
        public string AppDomainName
        {
            get { return mRunTimeInformationen[mKeyApplikation]; }
        }

        /// <summary>
        /// ThreadIdentityName des Threadbenutzers, wo Die Ausnahme aufgetreten ist
        /// </summary>
        public string ThreadIdentityName
        {
            get { return mRunTimeInformationen[mKeyThreadIdentity]; }
        }

        /// <summary>
        /// WindowsIdentityName des Windowsbenutzers, bei dem die Ausnahme aufgetreten ist.
        /// </summary>
        public string WindowsIdentityName
        {
            get { return mRunTimeInformationen[mKeyWindowsIdentity]; }
        }

        /// <summary>
        /// Returns the live collection, not a copy. Changes made by callers show in the properties
        /// above and in later serialization.
        /// </summary>
        public NameValueCollection RuntimeInformation
        {
            get { return mRunTimeInformationen; }
        }

        /// <summary>
        /// liefert die unterste EAPException einer möglichen Hierarchie von EAPExceptions im Bauminnern
        /// des EAPException - Baums 
        /// </summary>
        /// <returns>die unterste EAPException in dem EAPExceptionbaum</returns>
        public EAPException UntersteEAPException
        {
            // Follows InnerException only while it is an EAPException. Example: A(EAP) -> B(EAP)
            // -> SqlException returns B; with no inner exception it returns this.
            get
            {
                if (this.InnerException == null)
                {
                    return this;
                }
                else if (this.InnerException is EAPException)
                {
                    EAPException fEx = (EAPException)this.InnerException;
                    return fEx.UntersteEAPException;
                }
                else
                {
                    return this;
                }
            }
        }

        /// <summary>
        /// liefert die Message der EAPException-Instanz
        /// </summary>
        public virtual string Meldung
        {
            get
            {
                // Reached only when an empty string was passed as message. A null message makes
                // Exception.Message return the framework's default text instead.
                if (this.Message == string.Empty || this.Message == null)
                {
                    // Basisklassen haben keinen null (string.Empty). Dies ist nur in unserem Fall bei der tiefsten EAPException
                    // Messagedesigner
                    if (this.InnerException is EAPException)
                    {
                        EAPException fDetailEx = (EAPException)this.InnerException;
                        return fDetailEx.Meldung;
                    }
                    else
                    {

                        if (this.InnerException == null)
                        {
                            return string.Empty; // Message ist überflüssig
                        }
                        else
                        {
                            return this.InnerException.Message; // die Fremmdmessage
                        }
                    }
                }
                else
                {
                    return this.Message;
                }
            }
        }

        /// <summary>
        /// liefert die unterste Exception aus der vollständigen
        /// Hierarchie der Exceptions, die untergeordnet zu eine EAPException verknüpft sind
        /// EAPException --->Exception |---->Exception 
        ///                 |---->DbException
        ///                        |----> SqlException return this
        /// </summary>
        /// <returns>die unterste Exception</returns>
        public Exception UntersteException
        {
            // GetBaseException follows InnerException to the end whatever its type, unlike
            // UntersteEAPException.
            get { return this.GetBaseException(); }
        }

        /// <summary>
        /// Joins the type names of nested EAPExceptions with dots, e.g. "OuterEx.InnerEx". A
        /// non-EAP inner exception ends the chain.
        /// </summary>
        public virtual string DetailKey
        {
            get
            {
                if (InnerException is EAPException)
                {
                    EAPException fEx = (EAPException)InnerException;

                    return this.GetType().Name + "." + fEx.DetailKey;
                }

                return this.GetType().Name;
            }
        }
        #endregion
        /// <summary>
        /// überschriebene Methode zur Serialisierung von Werten bei Remoteaufrufen
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Adds the runtime collection, then lets the base class store message, inner exception
            // and stack trace.
            info.AddValue(mSerKeyRunTimeInformationen,
                mRunTimeInformationen, typeof(NameValueCollection));

            base.GetObjectData(info, context);
        }


    }
}
