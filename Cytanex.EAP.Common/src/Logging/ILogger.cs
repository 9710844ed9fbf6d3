/*
 * Defines a logging contract: callers can check whether a Level is enabled, then log a message
 * with an optional exception and string format arguments.
 */
using System;

namespace Cytanex.EAP.Common.Logging
{
    /// <summary>
    /// Schnittstelle für eine Loggingklasse
    /// </summary>
    public interface ILogger
    {
        bool IsEnabled(Level pLevel);
        void Log(Level pLevel, string pInformation);
        void Log(Level pLevel, string pInformation, Exception pException);
        /// <summary>
        /// Format arguments are typed as strings rather than objects, so callers must convert
        /// values before passing them.
        /// </summary>
        void Log(Level pLevel, string pInformation, params string[] pFormatObjekte);
        void Log(Level pLevel, string pInformation, Exception pException, params string[] pFormatObjekte);
    }
}
