/*
 * Adapts the project's ILogger interface to a log4net logger obtained once per owner type. Each
 * method switches on Level and forwards to the matching log4net member (Debug, Info, Warn, Error,
 * Fatal). A Level value outside these five makes IsEnabled return false and makes every Log
 * overload do nothing.
 */
using System;

namespace Cytanex.EAP.Common.Logging
{
    internal class log4netLog : ILogger
    {
        private log4net.ILog mLogger;

        public log4netLog(Type pBesitzer)
        {
            // log4net names the logger after the type, so log configuration can target it by
            // namespace and class.
            this.mLogger = log4net.LogManager.GetLogger(pBesitzer);
        }
        #region ILogger Members

        public bool IsEnabled(Level pLevel)
        {
            // Lets callers skip building expensive messages when the level is off.
            switch (pLevel)
            {
                case Level.Debug:
                    return this.mLogger.IsDebugEnabled;
                case Level.Info:
                    return this.mLogger.IsInfoEnabled;
                case Level.Warnung:
                    return this.mLogger.IsWarnEnabled;
                case Level.Error:
                    return this.mLogger.IsErrorEnabled;
                case Level.Fatal:
                    return this.mLogger.IsFatalEnabled;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Formats the message itself before dispatching, because log4net's exception-taking
        /// methods have no format variant. string.Format runs even when pFormatObjekte is empty, so
        /// literal braces in pInformation must be doubled or a FormatException is thrown.
        /// </summary>
        public void Log(Level pLevel, string pInformation, Exception pException, params string[] pFormatObjekte)
        {
            pInformation = string.Format(pInformation, pFormatObjekte);

            switch (pLevel)
            {
                case Level.Debug:
                    this.mLogger.Debug(pInformation, pException);
                    break;
                case Level.Info:
                    this.mLogger.Info(pInformation, pException);
                    break;
                case Level.Warnung:
                    this.mLogger.Warn(pInformation, pException);
                    break;
                case Level.Error:
                    this.mLogger.Error(pInformation, pException);
                    break;
                case Level.Fatal:
                    this.mLogger.Fatal(pInformation, pException);
                    break;
            }
        }

        /// <summary>
        /// Leaves the formatting to log4net's XxxFormat methods instead of formatting here.
        /// </summary>
        public void Log(Level pLevel, string pInformation, params string[] pFormatObjekte)
        {
            switch (pLevel)
            {
                case Level.Debug:
                    this.mLogger.DebugFormat(pInformation, pFormatObjekte);
                    break;
                case Level.Info:
                    this.mLogger.InfoFormat(pInformation, pFormatObjekte);
                    break;
                case Level.Warnung:
                    this.mLogger.WarnFormat(pInformation, pFormatObjekte);
                    break;
                case Level.Error:
                    this.mLogger.ErrorFormat(pInformation, pFormatObjekte);
                    break;
                case Level.Fatal:
                    this.mLogger.FatalFormat(pInformation, pFormatObjekte);
                    break;
            }
        }

        /// <summary>
        /// Passes pInformation unformatted, so braces in it need no escaping.
        /// </summary>
        public void Log(Level pLevel, string pInformation)
        {
            switch (pLevel)
            {
                case Level.Debug:
                    this.mLogger.Debug(pInformation);
                    break;
                case Level.Info:
                    this.mLogger.Info(pInformation);
                    break;
                case Level.Warnung:
                    this.mLogger.Warn(pInformation);
                    break;
                case Level.Error:
                    this.mLogger.Error(pInformation);
                    break;
                case Level.Fatal:
                    this.mLogger.Fatal(pInformation);
                    break;
            }
        }

        /// <summary>
        /// The exception goes to log4net unchanged. This overload is the one EAPException uses to
        /// log itself on construction.
        /// </summary>
        public void Log(Level pLevel, string pInformation, Exception pException)
        {
            switch (pLevel)
            {
                case Level.Debug:
                    this.mLogger.Debug(pInformation, pException);
                    break;
                case Level.Info:
                    this.mLogger.Info(pInformation, pException);
                    break;
                case Level.Warnung:
                    this.mLogger.Warn(pInformation, pException);
                    break;
                case Level.Error:
                    this.mLogger.Error(pInformation, pException);
                    break;
                case Level.Fatal:
                    this.mLogger.Fatal(pInformation, pException);
                    break;
            }
        }

        #endregion
    }
}
