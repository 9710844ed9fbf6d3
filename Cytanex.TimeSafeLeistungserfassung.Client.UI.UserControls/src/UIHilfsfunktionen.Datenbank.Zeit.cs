/*
 * Backs up the context's database with one server-side BACKUP command, and holds text rules for
 * time entries. The backup takes the database name from the connection string and shows a wait
 * cursor while it runs. It confirms success only when no exception escaped. The Zeit helpers
 * depend only on the entry they are given and return resource strings.
 */
using System;
using System.Data.Common;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public static partial class UIHilfsfunktionen
    {
        /// <summary>
        /// Sichert die Datenbank des Kontexts in das Standardverzeichnis der Datenbanksicherungen des Servers
        /// (BACKUP DATABASE ohne Pfad; Dateiname: Datenbankname, Datum und Zeit).
        /// </summary>
        public static void SichereDatenbank(IKontext pKontext, IView pBesitzer)
        {
            var lParameter = new DatenbankverbindungParameter(pKontext.Parameter.ConnectionString);
            // Uses the local client time to the second, as name_yyyyMMdd_HHmmss.bak, so two
            // backups in the same second get the same file name.
            string lDatei = string.Format("{0}_{1:yyyyMMdd_HHmmss}.bak", lParameter.DatenbankName, DateTime.Now);
            if (pBesitzer != null)
                pBesitzer.Mauszeiger = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                using (DbConnection lVerbindung = DbConnectionFactory.Erzeuge(pKontext.Parameter.ConnectionString, pKontext.Parameter.IstNET48Client))
                {
                    lVerbindung.Open();
                    using (DbCommand lBefehl = lVerbindung.CreateCommand())
                    {
                        lBefehl.CommandText = "BACKUP DATABASE @Datenbank TO DISK = @Datei";
                        // Zero means no time limit, so a long backup is not cut off by the
                        // provider's default timeout.
                        lBefehl.CommandTimeout = 0;
                        DbParameter lDatenbank = lBefehl.CreateParameter();
                        lDatenbank.ParameterName = "@Datenbank";
                        lDatenbank.Value = lParameter.DatenbankName;
                        lBefehl.Parameters.Add(lDatenbank);
                        DbParameter lDateiParameter = lBefehl.CreateParameter();
                        lDateiParameter.ParameterName = "@Datei";
                        lDateiParameter.Value = lDatei;
                        lBefehl.Parameters.Add(lDateiParameter);
                        lBefehl.ExecuteNonQuery();
                    }
                }
            }
            finally
            {
                if (pBesitzer != null)
                    pBesitzer.Mauszeiger = System.Windows.Forms.Cursors.Default;
            }
            // This is reached only after the backup returns normally. On failure the exception
            // passes to the caller once the cursor is reset, and no confirmation is shown.
            Meldungen.ZeigeInfoMeldung(pBesitzer, Strings.Datenbanksicherungsbestätigung);
        }

        /// <summary>
        /// Regeln der Zeiteintrag-Editoren (P5039_ZeiteintragDetailDialog), geschrieben wie <see cref="SpesenMaterial"/>.
        /// </summary>
        public static class Zeit
        {
            /// <summary>"Nach Aufwand", wenn das Projekt seine Zeitleistungen verrechnet, sonst "Pauschal".</summary>
            public static string LiefereTextVerrechnungsart(TTimeService pZeiteintrag)
            {
                TProject lProjekt = pZeiteintrag?.TProject;
                // A null entry, or an entry without a project, gives an empty string instead of
                // either billing text.
                if (lProjekt == null)
                {
                    return string.Empty;
                }
                return lProjekt.BTimeServicesInvoicible ? Strings.VerrechnungsartNachAufwand : Strings.VerrechnungsartPauschal;
            }

            /// <summary>
            /// Die Meldung zu einer Überschneidung: der Text der Ausnahme und Datum, Von und Bis des Eintrags.
            /// </summary>
            public static string BildeMeldungÜberschneidungen(TTimeService pZeiteintrag)
            {
                if (pZeiteintrag == null)
                {
                    return Strings.ExZeiteintragÜberschneidungen;
                }
                // The start value fills both the date and the From time. The result is the
                // exception text, two line breaks, then the short date, start time, " - " and end
                // time in the current culture.
                return string.Format("{0}{1}{1}{2:d} {2:t} - {3:t}", Strings.ExZeiteintragÜberschneidungen, Environment.NewLine,
                    pZeiteintrag.DtFrom, pZeiteintrag.DtTo);
            }
        }
    }
}
