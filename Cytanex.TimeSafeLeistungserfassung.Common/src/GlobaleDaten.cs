/*
 * Passes the settings of an IKontext through a thin wrapper: each instance property reads its
 * value from the context given to the constructor and keeps no copy of its own. Startparameter is
 * the only separate state, and it is static, so all instances share it.
 */
using System;
using System.Data.OleDb;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Common
{
    public class GlobaleDaten 
	{
        private readonly IKontext mKontext;

        #region Konstruktoren

        /// <summary>
        /// Prozesseröffnung
        /// </summary>
        [Obsolete]
        public GlobaleDaten(IKontext pKontext)
        {
            // There is no null check, so a null context fails only later, on the first property
            // read.
            mKontext = pKontext;
        }

        #endregion

        #region Eigenschaften Public

        [Obsolete]
        public IBenutzer AngemeldeterBenutzer
        {
            get { return mKontext.AngemeldeterBenutzer; }
        }

        [Obsolete]
        public string ConnectionString
        {
            get { return mKontext.Parameter.ConnectionString; }
        }

        [Obsolete]
        public SystemEinstellungen SystemEinstellungen
        {
            get { return mKontext.SystemEinstellungen; }
        }

        [Obsolete]
        public ILizenzInformation Lizenz
        {
            get { return mKontext.Lizenz; }
        }

        /// <summary>
        /// Static, so it is shared process-wide and independent of any instance or context.
        /// </summary>
        public static string[] Startparameter { get; set; }

        #endregion
    }
}
