/*
 * Upgrades the application's SQL Server database schema and data one version at a time, from an
 * older recorded version to the newest one. FühreUpdateDurch loops while IstUpdateErforderlich
 * reports work. On each pass it switches on SystemEinstellungen.AktuelleDbVersion and calls one
 * step method, which runs embedded SQL resources and then writes and saves the next version, so
 * the shared context moves forward one version per pass. A database reporting v380 is examined
 * further by LiefereInstallierteVersionV38Kompatibel, which probes stored markers to find the
 * pending 4.x step. Other static helpers answer whether an update is possible or needed, patch
 * master-data columns, run employee scripts, rebuild indexes and seed sample data.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;

    /// <summary>
    /// All methods are static and keep no state of their own. Every piece of progress lives in the
    /// IKontext passed in: its SystemEinstellungen hold the version fields and its Speicher runs
    /// SQL and saves. The step methods do not check the current version before writing a new one,
    /// so the order of steps comes only from the dispatch in FühreUpdateDurch. A step called out of
    /// that order still records its target version.
    /// </summary>
    public class BcDBUpdates
    {
        /// <summary>
        /// Die minimal mögliche Datenbankversion (für Direkt-Upgrade) (TS3.8)
        /// </summary>
        private const DbVersion mMinimalMöglicheVersion = DbVersion.v380;

        /// <summary>
        /// Die maximale Datenbankversion damit das Updateskript gefunden wird.
        /// </summary>
        private const DbVersion mGeforderteDbVersion = DbVersion.v2610;

        /// <summary>
        /// Liefert ob ein Update von der übergebenen Version aus möglich ist.
        /// Dabei wird geprüft, ob Updates von der Version V300 - V30x nach V304 möglich sind und in Folgeschritten durchzuführen sind
        /// oder ob es sich um eine akutelle Datenbankversion (V304 und folgende) handelt die gleich geupdated werden kann.
        /// </summary>
        /// <param name="pAktuelleVersion">Aktuelle Version der Datebank</param>
        public static bool IstUpdateVonDieserVersionMöglich(DbVersion pAktuelleVersion)
        {
            // The result depends on DbVersion being ordered by release, because the check is a
            // plain enum comparison. Any value at or above v380 passes, so v13 and the whole
            // v1xx–v3xx range return false. Example: v370 → false, v380 → true, v2610 → true.
            return pAktuelleVersion >= mMinimalMöglicheVersion;
        }

        /// <summary>
        /// Liefert ob ein direktes Update von der übergebenen Version aus möglich ist.
        /// </summary>
        /// <param name="pAktuelleVersion">Aktuelle Version der Datebank</param>
        public static bool IstDirektesUpdateVonDieserVersionMöglich(DbVersion pAktuelleVersion)
        {
            // Same ordered comparison as the general check, with v1400 as the threshold. A v380
            // database passes IstUpdateVonDieserVersionMöglich but fails this check. Every value
            // from v1400 upward returns true.
            return pAktuelleVersion >= DbVersion.v1400;
        }

        /// <summary>
        /// Liefert die Datenbankversion für welche das Update von der alten Version aus notwendig ist, falls noch nicht vorhanden.
        /// Wird der Update Kontext generiert ist das Update direkt ohne Zwischenupdates möglich.
        /// </summary>
        /// <param name="pAktuelleVersion">Aktuelle Version der Datebank</param>
        public static DbVersion LiefereVersionFürZwischenUpdate(DbVersion pAktuelleVersion)
        {
            // Maps every version up to and including v380 to v1834 as the intermediate target.
            // Every later version, and any value not listed, falls into the shared default branch
            // and throws a NotSupportedException whose message contains the version. The explicit
            // cases for v1400 and later sit on that default and add no behavior of their own.
            switch (pAktuelleVersion)
            {
                case DbVersion.v13:
                case DbVersion.v100:
                case DbVersion.v101:
                case DbVersion.v102:
                case DbVersion.v103:
                case DbVersion.v104:
                case DbVersion.v105:
                case DbVersion.v110:
                case DbVersion.v200:
                case DbVersion.v210:
                case DbVersion.v211:
                case DbVersion.v220:
                case DbVersion.v300:
                case DbVersion.v301:
                case DbVersion.v302:
                case DbVersion.v310:
                case DbVersion.v320:
                case DbVersion.v321:
                case DbVersion.v330:
                case DbVersion.v340:
                case DbVersion.v350:
                case DbVersion.v360:
                case DbVersion.v370:
                case DbVersion.v380:
                    return DbVersion.v1834;

                case DbVersion.v1400:
                case DbVersion.v1401:
                case DbVersion.v1500:
                case DbVersion.v1510:
                case DbVersion.v1511:
                case DbVersion.v1600:
                case DbVersion.v1610:
                case DbVersion.v1611:
                case DbVersion.v1620:
                case DbVersion.v1621:
                case DbVersion.v1622:
                case DbVersion.v1630:
                case DbVersion.v1700:
                case DbVersion.v1701:
                case DbVersion.v1702:
                case DbVersion.v1800:
                case DbVersion.v1801:
                case DbVersion.v1810:
                case DbVersion.v1820:
                case DbVersion.v1821:
                case DbVersion.v1822:
                case DbVersion.v1830:
                case DbVersion.v1831:
                case DbVersion.v1832:
                case DbVersion.v1833:
                case DbVersion.v1834:
                case DbVersion.v1900:
                case DbVersion.v1901:
                case DbVersion.v1902:
                case DbVersion.v1903:
                case DbVersion.v2000:
                case DbVersion.v2001:
                case DbVersion.v2002:
                case DbVersion.v2003:
                case DbVersion.v2004:
                case DbVersion.v2005:
                case DbVersion.v2006:
                case DbVersion.v2007:
                case DbVersion.v2008:
                case DbVersion.v2009:
                case DbVersion.v2100:
                case DbVersion.v2101:
                case DbVersion.v2102:
                case DbVersion.v2103:
                case DbVersion.v2104:
                case DbVersion.v2110:
                case DbVersion.v2120:
                case DbVersion.v2130:
                case DbVersion.v2200:
                case DbVersion.v2201:
                case DbVersion.v2202:
                case DbVersion.v2203:
                case DbVersion.v2210:
                case DbVersion.v2211:
                case DbVersion.v2300:
                case DbVersion.v2301:
                case DbVersion.v2310:
                case DbVersion.v2400:
                case DbVersion.v2401:
                case DbVersion.v2402:
                case DbVersion.v2403:
                case DbVersion.v2500:
                case DbVersion.v2501:
                case DbVersion.v2600:
                case DbVersion.v2601:
                case DbVersion.v2602:
                case DbVersion.v2610:
                default:
                    throw new NotSupportedException(string.Format("Zu der Version {0} gibt es kein Update in mehreren Schritten!", pAktuelleVersion));
            }
        }

        /// <summary>
        /// Diese Methode prüft ob ein Update von der Datenbankversion vor V1900 notwendig ist
        /// </summary>
        /// <param name="pAktuelleVersion">Aktuelle Version der Datebank</param>
        public static bool IstUpdateAufVersionVor1900Notwendig(DbVersion pAktuelleVersion)
        {
            // The comparison is against v1400. Any version ordered below it, v380 and v13
            // included, yields true. v1400 and every later version yield false.
            if (pAktuelleVersion < DbVersion.v1400)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gibt die minimal mög. Version als Datenbankversion zurück
        /// </summary>
        /// <returns></returns>
        public static DbVersion MinimalMöglicheVersion
        {
            get
            {
                // Returns the constant so callers outside this class can show or compare the
                // minimum without access to the private field.
                return mMinimalMöglicheVersion;
            }
        }

        /// <summary>
        /// Ermittelt ob die Version der Datenbank identisch zur Version der Client-Exe-Datei ist.
        /// Dies entspricht den Datenbankversionen "V14.00" und größer.
        /// </summary>
        /// <param name="pClientVersion">Client-Exe-Datei-Version in v38-Format</param>
        /// <param name="pSystemEinstellungen">Systemeinstellungen aus der Datenbank</param>
        /// <returns>Gibt true zurück, wenn die Version der Datenbank identisch zum Client ist.</returns>
        public static bool IstClientVersionIdentischMitDbVersion(DbVersionv38Kompatibel pClientVersion, SystemEinstellungen pSystemEinstellungen)
        {
            // A missing AktuelleDbVersionAb2012 counts as a mismatch. Only databases that store
            // this integer can be compared with the client version at all.
            if (pSystemEinstellungen.AktuelleDbVersionAb2012.HasValue == false)
            {
                return false;
            }

            // Compares the stored integer with the numeric value of the client's v38-compatible
            // enum, so both sides must use the same numbering. Example: for a client at
            // DbVersionv38Kompatibel.v433, the stored value must equal
            // (int)DbVersionv38Kompatibel.v433 to return true.
            return pSystemEinstellungen.AktuelleDbVersionAb2012.Value == (Int32)pClientVersion;
        }

        /// <summary>
        /// Prüft ob die Datenbank upgedated werden muss
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        public static bool IstUpdateErforderlich(IKontext pKontext)
        {
            try
            {
                // A v13 database is rejected here with a DatenbankException of detail
                // UngueltigeDatenbankVersion. Its inner exception's text is formatted from the
                // current version and v380. The first catch below rethrows this exception
                // unchanged.
                if (pKontext.SystemEinstellungen.AktuelleDbVersion == DbVersion.v13)
                {
                    // Update von V1.3 sollte durch Service-Pack-Installer gemacht worden sein.
                    var lEx = new Exception(string.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ExUngueltigeDatenbankVersion, pKontext.SystemEinstellungen.AktuelleDbVersion, DbVersion.v380));
                    throw new DatenbankException(DatenbankException.ExDetail.UngueltigeDatenbankVersion, lEx);
                }

                // v38 nur bei Versionen vor v4.00 (Datenbank- Compatibillity)
                if (DbVersion.v2610 > pKontext.SystemEinstellungen.AktuelleDbVersion)
                {
                    return true;
                }
                else if (pKontext.SystemEinstellungen.AktuelleDbVersion == DbVersion.v380)
                {
                    var lVersion = LiefereInstallierteVersionV38Kompatibel(pKontext);

                    switch (lVersion)
                    {
                        case DbVersionv38Kompatibel.v380:
                        case DbVersionv38Kompatibel.v400:
                        case DbVersionv38Kompatibel.v410:
                        case DbVersionv38Kompatibel.v420:
                        case DbVersionv38Kompatibel.v421:
                        case DbVersionv38Kompatibel.v422:
                        case DbVersionv38Kompatibel.v430:
                        case DbVersionv38Kompatibel.v431:
                        case DbVersionv38Kompatibel.v432:
                        case DbVersionv38Kompatibel.v433:
                            return true;

                        default:
                            throw new NotImplementedException(string.Format("Die Version '{0}' wurde nicht behandelt!", lVersion));
                    }
                }

                // Reached for v2610 and for any value that is not ordered below it and is not
                // v380, meaning no update is pending.
                return false;
            }
            catch (DatenbankException)
            {
                // A DatenbankException is rethrown as it is, so its detail code reaches the
                // caller. Any other failure, such as a database error while reading the settings
                // or the plain Exception thrown by LiefereInstallierteVersionV38Kompatibel, is
                // wrapped with detail DatenbankDatenUngueltig, and the original is kept as the
                // inner exception.
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenbankDatenUngueltig, ex);
            }
        }

        public static bool WurdeUpdateVon3_80Auf4_00Durchgeführt(Cytanex.TimeSafeLeistungserfassung.Common.SystemEinstellungen pSystemEinstellungen)
        {
            // Marker for the 3.80→4.00 step: the step counts as done once the settings contain a
            // DateOfLastStatisticUpdate entry. LiefereInstallierteVersionV38Kompatibel and
            // PasseStammdatenAn both branch on this probe.
            return pSystemEinstellungen.ExistiertEintrag(Systemeinstellung.DateOfLastStatisticUpdate);
        }

        public static bool WurdeUpdateVon4_00Auf4_10Durchgeführt(IKontext pKontext)
        {
            // Unlike the other probes, which read only settings, this one queries the database
            // directly on its own connection built from the context's connection string. The
            // IstNET48Client flag is passed through to the connection factory. The using blocks
            // dispose the command and the connection even if the query throws.
            var lDatenbankverbindungParameter = new DatenbankverbindungParameter(pKontext.Parameter.ConnectionString);

            using (DbConnection lDbConnection = DbConnectionFactory.Erzeuge(lDatenbankverbindungParameter.ConnectionString, pKontext.Parameter.IstNET48Client))
            {
                using (DbCommand lDbCommand = lDbConnection.CreateCommand())
                {
                    // The table and column names are fixed literals formatted into the SQL text.
                    // Only the id value is sent as a named parameter.
                    lDbCommand.CommandText = String.Format("SELECT COUNT(*) FROM {0} WHERE {1}={2}", "BerichtsDefinition", "id", "@BerichtsDefinitionID");

                    DbParameter lDbParameter = lDbCommand.CreateParameter();
                    lDbParameter.ParameterName = "@BerichtsDefinitionID";
                    // The step counts as done when a BerichtsDefinition row with this fixed id
                    // exists. The id is bound as a Guid, not as a string.
                    lDbParameter.Value = new Guid("E4AF049D-E231-4FD3-AB15-187CEB6BAA16");
                    lDbCommand.Parameters.Add(lDbParameter);

                    lDbConnection.Open();

                    // SQL Server returns COUNT(*) as an int, so the direct unboxing cast to Int32
                    // matches. Any count above zero means the row is present.
                    return ((Int32)lDbCommand.ExecuteScalar()) > 0;
                }
            }
        }

        public static bool WurdeUpdateVon4_10Auf4_20Durchgeführt(Cytanex.TimeSafeLeistungserfassung.Common.SystemEinstellungen pSystemEinstellungen)
        {
            // Marker for the 4.10→4.20 step: the DateOfLastIndexStatisticUpdate settings entry is
            // present.
            return pSystemEinstellungen.ExistiertEintrag(Systemeinstellung.DateOfLastIndexStatisticUpdate);
        }

        public static bool WurdeUpdateVon4_20Auf4_21Durchgeführt(Cytanex.TimeSafeLeistungserfassung.Common.SystemEinstellungen pSystemEinstellungen)
        {
            // Marker for the 4.20→4.21 step: AktuelleDbVersionAb2012 only needs to hold a value.
            // The number itself is not examined here.
            return pSystemEinstellungen.AktuelleDbVersionAb2012.HasValue;
        }

        public static bool WurdeUpdateVon4_21Auf4_22Durchgeführt(Cytanex.TimeSafeLeistungserfassung.Common.SystemEinstellungen pSystemEinstellungen)
        {
            var lDbVersion = pSystemEinstellungen.AktuelleDbVersionAb2012;
            // From 4.22 on, the markers compare the stored integer with the value of the
            // v38-compatible enum member. Any stored number at or above
            // (int)DbVersionv38Kompatibel.v422 counts, and a null value always counts as not done.
            return lDbVersion.HasValue && lDbVersion.Value >= (int)DbVersionv38Kompatibel.v422;
        }

        public static bool WurdeUpdateVon4_22Auf4_30Durchgeführt(Cytanex.TimeSafeLeistungserfassung.Common.SystemEinstellungen pSystemEinstellungen)
        {
            var lDbVersion = pSystemEinstellungen.AktuelleDbVersionAb2012;
            // Same pattern as the 4.22 probe, with (int)DbVersionv38Kompatibel.v430 as the
            // threshold. The 4.31, 4.32 and 4.33 probes below follow it with their own enum
            // values.
            return lDbVersion.HasValue && lDbVersion.Value >= (int)DbVersionv38Kompatibel.v430;
        }

        public static bool WurdeUpdateVon4_30Auf4_31Durchgeführt(Cytanex.TimeSafeLeistungserfassung.Common.SystemEinstellungen pSystemEinstellungen)
        {
            var lDbVersion = pSystemEinstellungen.AktuelleDbVersionAb2012;
            return lDbVersion.HasValue && lDbVersion.Value >= (int)DbVersionv38Kompatibel.v431;
        }

        public static bool WurdeUpdateVon4_31Auf4_32Durchgeführt(Cytanex.TimeSafeLeistungserfassung.Common.SystemEinstellungen pSystemEinstellungen)
        {
            var lDbVersion = pSystemEinstellungen.AktuelleDbVersionAb2012;
            return lDbVersion.HasValue && lDbVersion.Value >= (int)DbVersionv38Kompatibel.v432;
        }

        public static bool WurdeUpdateVon4_32Auf4_33Durchgeführt(Cytanex.TimeSafeLeistungserfassung.Common.SystemEinstellungen pSystemEinstellungen)
        {
            var lDbVersion = pSystemEinstellungen.AktuelleDbVersionAb2012;
            return lDbVersion.HasValue && lDbVersion.Value >= (int)DbVersionv38Kompatibel.v433;
        }

        public static bool WurdeUpdateVon4_33Auf14_00Durchgeführt(Cytanex.TimeSafeLeistungserfassung.Common.SystemEinstellungen pSystemEinstellungen)
        {
            var lDbVersion = pSystemEinstellungen.AktuelleDbVersionAb2012;
            // This probe compares the stored integer with DbVersion.v1400 rather than with a
            // v38-compatible member. When LiefereInstallierteVersionV38Kompatibel gets true here,
            // it treats the database as beyond the v38 path and throws.
            return lDbVersion.HasValue && lDbVersion.Value >= (int)DbVersion.v1400;
        }

        public static bool WurdeUpdateVon14_00Auf14_01Durchgeführt(Cytanex.TimeSafeLeistungserfassung.Common.SystemEinstellungen pSystemEinstellungen)
        {
            var lDbVersion = pSystemEinstellungen.AktuelleDbVersionAb2012;
            // Compares the stored integer with DbVersion.v1500, the same way the probes above use
            // their own thresholds.
            return lDbVersion.HasValue && lDbVersion.Value >= (int)DbVersion.v1401;
        }

        public static bool WurdeUpdateVon14_01Auf14_10Durchgeführt(Cytanex.TimeSafeLeistungserfassung.Common.SystemEinstellungen pSystemEinstellungen)
        {
            var lDbVersion = pSystemEinstellungen.AktuelleDbVersionAb2012;
            return lDbVersion.HasValue && lDbVersion.Value >= (int)DbVersion.v1500;
        }

        public static void PasseStammdatenAn(IKontext pKontext)
        {
            try
            {
                // v13 --> v38
                string lCommandText;
                // Each statement is guarded by a sys.columns lookup of column name and table
                // object id, so running this method again skips columns that already exist instead
                // of failing on a duplicate ALTER. Object_ID resolves the dbo-qualified table
                // name, and an unknown table yields NULL, which matches no row.
                lCommandText = "IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'fibucode' and Object_ID = Object_ID(N'[dbo].[tMasterInvConditions]')) BEGIN ALTER TABLE[dbo].[tMasterInvConditions] ADD[fibucode] NVARCHAR(100) NULL END";
                // Commands go through the context's Speicher one at a time, in the order written.
                // A failure stops the sequence, and the catch below converts it.
                pKontext.Speicher.FühreBefehlAus(lCommandText);

                lCommandText = "IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'strDesignation_en' and Object_ID = Object_ID(N'[dbo].[tMasterInvConditions]')) BEGIN ALTER TABLE[dbo].[tMasterInvConditions] ADD[strDesignation_en] NVARCHAR(100) NULL END";
                pKontext.Speicher.FühreBefehlAus(lCommandText);

                lCommandText = "IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'strDesignation_fr' and Object_ID = Object_ID(N'[dbo].[tMasterInvConditions]')) BEGIN ALTER TABLE[dbo].[tMasterInvConditions] ADD[strDesignation_fr] NVARCHAR(100) NULL END";
                pKontext.Speicher.FühreBefehlAus(lCommandText);

                lCommandText = "IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'strText_en' and Object_ID = Object_ID(N'[dbo].[tMasterTextTemplates]')) BEGIN ALTER TABLE[dbo].[tMasterTextTemplates] ADD[strText_en] NVARCHAR(max) NULL END";
                pKontext.Speicher.FühreBefehlAus(lCommandText);

                lCommandText = "IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'strText_fr' and Object_ID = Object_ID(N'[dbo].[tMasterTextTemplates]')) BEGIN ALTER TABLE[dbo].[tMasterTextTemplates] ADD[strText_fr] NVARCHAR(max) NULL END";
                pKontext.Speicher.FühreBefehlAus(lCommandText);

                lCommandText = "IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'fibucode' and Object_ID = Object_ID(N'[dbo].[tTaxKeyValidities]')) BEGIN ALTER TABLE[dbo].[tTaxKeyValidities] ADD[fibucode] NVARCHAR(100) NULL END";
                pKontext.Speicher.FühreBefehlAus(lCommandText);

                lCommandText = "IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'zuabschlaege' and Object_ID = Object_ID(N'[dbo].[tInvoiceRptDefinition]')) BEGIN ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD [zuabschlaege] nvarchar(100) NULL END";
                pKontext.Speicher.FühreBefehlAus(lCommandText);

                // This single block is guarded only by strInvoiceText_en. If that column exists,
                // none of the other 21 localized columns in the block are added. If it is missing,
                // all 22 are added together in one statement.
                lCommandText = "IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'strInvoiceText_en' and Object_ID = Object_ID(N'[dbo].[tInvoiceRptDefinition]')) BEGIN ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[strInvoiceText_en] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[strInvoiceText_fr] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[strInvoiceRemarks_en] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[strInvoiceRemarks_fr] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[strProjectLabel_en] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[strProjectLabel_fr] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[strTimeServices_en] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[strTimeServices_fr] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[strExpServices_en] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[strExpServices_fr] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[strMatServices_en] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[strMatServices_fr] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[strLumpSums_en] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[strLumpSums_fr] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[strFees_en] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[strFees_fr] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[strAccPayments_en] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[strAccPayments_fr] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[zuabschlaege_en] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[zuabschlaege_fr] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[strTaxRate_en] nvarchar(max) NULL ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[strTaxRate_fr] nvarchar(max) NULL END";
                pKontext.Speicher.FühreBefehlAus(lCommandText);

                // The NOT NULL columns here carry a DEFAULT so that SQL Server can fill existing
                // rows when the column is added; without one, adding a NOT NULL column to a table
                // that has rows fails. qrrechnungvalidieren starts as 0.
                lCommandText = "IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'qrrechnungvalidieren' and Object_ID = Object_ID(N'[dbo].[tInvoiceRptDefinition]')) BEGIN ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[qrrechnungvalidieren] bit NOT NULL DEFAULT(0) END";
                pKontext.Speicher.FühreBefehlAus(lCommandText);

                // The position columns default to 1 through 9 in the order they are added here:
                // deckblatt 1, zusatzblatt 2, zeitleistungen 3, and so on up to qrrechnung 9.
                // Every existing definition thus gets a complete default ordering of its sections.
                lCommandText = "IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'positiondeckblatt' and Object_ID = Object_ID(N'[dbo].[tInvoiceRptDefinition]')) BEGIN ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[positiondeckblatt] int NOT NULL DEFAULT(1) END";
                pKontext.Speicher.FühreBefehlAus(lCommandText);

                lCommandText = "IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'positionzusatzblatt' and Object_ID = Object_ID(N'[dbo].[tInvoiceRptDefinition]')) BEGIN ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[positionzusatzblatt] int NOT NULL DEFAULT(2) END";
                pKontext.Speicher.FühreBefehlAus(lCommandText);

                lCommandText = "IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'positionzeitleistungen' and Object_ID = Object_ID(N'[dbo].[tInvoiceRptDefinition]')) BEGIN ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[positionzeitleistungen] int NOT NULL DEFAULT(3) END";
                pKontext.Speicher.FühreBefehlAus(lCommandText);

                lCommandText = "IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'positionspesenleistungen' and Object_ID = Object_ID(N'[dbo].[tInvoiceRptDefinition]')) BEGIN ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[positionspesenleistungen] int NOT NULL DEFAULT(4) END";
                pKontext.Speicher.FühreBefehlAus(lCommandText);

                lCommandText = "IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'positionmaterialleistungen' and Object_ID = Object_ID(N'[dbo].[tInvoiceRptDefinition]')) BEGIN ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[positionmaterialleistungen] int NOT NULL DEFAULT(5) END";
                pKontext.Speicher.FühreBefehlAus(lCommandText);

                lCommandText = "IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'positionpauschalen' and Object_ID = Object_ID(N'[dbo].[tInvoiceRptDefinition]')) BEGIN ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[positionpauschalen] int NOT NULL DEFAULT(6) END";
                pKontext.Speicher.FühreBefehlAus(lCommandText);

                lCommandText = "IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'positionhonorare' and Object_ID = Object_ID(N'[dbo].[tInvoiceRptDefinition]')) BEGIN ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[positionhonorare] int NOT NULL DEFAULT(7) END";
                pKontext.Speicher.FühreBefehlAus(lCommandText);

                lCommandText = "IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'positionakonto' and Object_ID = Object_ID(N'[dbo].[tInvoiceRptDefinition]')) BEGIN ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[positionakonto] int NOT NULL DEFAULT(8) END";
                pKontext.Speicher.FühreBefehlAus(lCommandText);

                lCommandText = "IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'positionqrrechnung' and Object_ID = Object_ID(N'[dbo].[tInvoiceRptDefinition]')) BEGIN ALTER TABLE[dbo].[tInvoiceRptDefinition] ADD[positionqrrechnung] int NOT NULL DEFAULT(9) END";
                pKontext.Speicher.FühreBefehlAus(lCommandText);

                // Update auf V4.00+?
                if (WurdeUpdateVon3_80Auf4_00Durchgeführt(pKontext.SystemEinstellungen))
                {
                    // Update BerichtsDefinition        Neue DB-Spalten hinzufügen
                    lCommandText = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'BerichtsDefinition' AND COLUMN_NAME = 'ersteller') BEGIN ALTER TABLE[dbo].[BerichtsDefinition] ADD [ersteller] [nvarchar](250) NULL DEFAULT('System') END";
                    // These guards use INFORMATION_SCHEMA and match the table name without a
                    // schema. Because the new columns are nullable, the DEFAULT applies only to
                    // rows inserted later, and existing rows get NULL. The UPDATE statements that
                    // follow fill those rows.
                    pKontext.Speicher.FühreBefehlAus(lCommandText);

                    lCommandText = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'BerichtsDefinition' AND COLUMN_NAME = 'erstelltam') BEGIN ALTER TABLE[dbo].[BerichtsDefinition] ADD [erstelltam] [datetime] NULL DEFAULT(GETDATE()) END";
                    pKontext.Speicher.FühreBefehlAus(lCommandText);

                    // Update BerichtsDefinition        Neue DB-Werte hinzufügen.
                    lCommandText = "UPDATE[dbo].[BerichtsDefinition] SET [ersteller] = 'System' WHERE [ersteller] IS NULL";
                    pKontext.Speicher.FühreBefehlAus(lCommandText);

                    // For existing rows, erstelltam is taken from the dtValue of the tSettings row
                    // with lSettingID 32. If that subquery finds no row, the column keeps its
                    // NULL.
                    lCommandText = "UPDATE [dbo].[BerichtsDefinition] SET [erstelltam]=(SELECT [dtValue] FROM [dbo].[tSettings] WHERE [lSettingID]=32) WHERE [erstelltam] IS NULL";
                    pKontext.Speicher.FühreBefehlAus(lCommandText);

                    // Update BerichtsDefinition        NOT NULL-Constraints einrichten.
                    lCommandText = "ALTER TABLE[dbo].[BerichtsDefinition] ALTER COLUMN[ersteller] [nvarchar](250) NOT NULL";
                    // These ALTERs must come after both UPDATEs, because ALTER COLUMN … NOT NULL
                    // fails while any row still holds NULL. Unlike the column additions above,
                    // they have no guard and run on every call in which the 4.00 marker is
                    // present.
                    pKontext.Speicher.FühreBefehlAus(lCommandText);

                    lCommandText = "ALTER TABLE[dbo].[BerichtsDefinition] ALTER COLUMN[erstelltam] [datetime] NOT NULL";
                    pKontext.Speicher.FühreBefehlAus(lCommandText);
                }
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenbankDatenUngueltig, ex);
            }
        }

        /// <summary>
        /// Mitarbeiter für ev. geändert Passworrt-Hash-Algorithmus-Anpassen
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        public static bool PasseMitarbeiterAn(IKontext pKontext)
        {
            try
            {
                // Picks the employee scripts still pending for the current version and runs them
                // oldest first. Each later group is a tail of the group before it. Example: v1510
                // runs the 16.30→17.00, 21.30→22.00 and 22.11→23.00 employee scripts and returns
                // true. The pre-14.00 group runs all six scripts.
                switch (pKontext.SystemEinstellungen.AktuelleDbVersion)
                {
                    case DbVersion.v100:
                    case DbVersion.v101:
                    case DbVersion.v102:
                    case DbVersion.v103:
                    case DbVersion.v104:
                    case DbVersion.v105:
                    case DbVersion.v110:
                    case DbVersion.v200:
                    case DbVersion.v210:
                    case DbVersion.v211:
                    case DbVersion.v220:
                    case DbVersion.v300:
                    case DbVersion.v301:
                    case DbVersion.v302:
                    case DbVersion.v310:
                    case DbVersion.v320:
                    case DbVersion.v321:
                    case DbVersion.v330:
                    case DbVersion.v340:
                    case DbVersion.v350:
                    case DbVersion.v360:
                    case DbVersion.v370:
                    case DbVersion.v380:
                        {
                            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_4_22_nach_4_30_Mitarbeiter);
                            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_4_33_nach_14_00_0_Mitarbeiter);
                            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_15_00_nach_15_10_0_Mitarbeiter);
                            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_16_30_nach_17_00_0_Mitarbeiter);
                            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_21_30_nach_22_00_0_Mitarbeiter);
                            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_22_11_nach_23_00_Mitarbeiter);

                            return true;
                        }

                    case DbVersion.v1400:
                    case DbVersion.v1401:
                    case DbVersion.v1500:
                        {
                            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_15_00_nach_15_10_0_Mitarbeiter);
                            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_16_30_nach_17_00_0_Mitarbeiter);
                            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_21_30_nach_22_00_0_Mitarbeiter);
                            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_22_11_nach_23_00_Mitarbeiter);

                            return true;
                        }

                    case DbVersion.v1510:
                    case DbVersion.v1511:
                    case DbVersion.v1600:
                    case DbVersion.v1610:
                    case DbVersion.v1611:
                    case DbVersion.v1620:
                    case DbVersion.v1621:
                    case DbVersion.v1622:
                    case DbVersion.v1630:
                        {
                            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_16_30_nach_17_00_0_Mitarbeiter);
                            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_21_30_nach_22_00_0_Mitarbeiter);
                            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_22_11_nach_23_00_Mitarbeiter);
                            return true;
                        }
                    case DbVersion.v1700:
                    case DbVersion.v1701:
                    case DbVersion.v1702:
                    case DbVersion.v1800:
                    case DbVersion.v1801:
                    case DbVersion.v1810:
                    case DbVersion.v1820:
                    case DbVersion.v1821:
                    case DbVersion.v1822:
                    case DbVersion.v1830:
                    case DbVersion.v1831:
                    case DbVersion.v1832:
                    case DbVersion.v1833:
                    case DbVersion.v1834:
                    case DbVersion.v1900:
                    case DbVersion.v1901:
                    case DbVersion.v1902:
                    case DbVersion.v1903:
                    case DbVersion.v2000:
                    case DbVersion.v2001:
                    case DbVersion.v2002:
                    case DbVersion.v2003:
                    case DbVersion.v2004:
                    case DbVersion.v2005:
                    case DbVersion.v2006:
                    case DbVersion.v2007:
                    case DbVersion.v2008:
                    case DbVersion.v2009:
                    case DbVersion.v2100:
                    case DbVersion.v2101:
                    case DbVersion.v2102:
                    case DbVersion.v2103:
                    case DbVersion.v2104:
                    case DbVersion.v2110:
                    case DbVersion.v2120:
                    case DbVersion.v2130:
                        {
                            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_21_30_nach_22_00_0_Mitarbeiter);
                            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_22_11_nach_23_00_Mitarbeiter);
                            return true;
                        }
                    case DbVersion.v2200:
                    case DbVersion.v2201:
                    case DbVersion.v2202:
                    case DbVersion.v2203:
                    case DbVersion.v2210:
                    case DbVersion.v2211:
                    case DbVersion.v2300:
                        {
                            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_22_11_nach_23_00_Mitarbeiter);
                            return true;
                        }
                    case DbVersion.v2301:
                    case DbVersion.v2310:
                    case DbVersion.v2400:
                    case DbVersion.v2401:
                    case DbVersion.v2402:
                    case DbVersion.v2403:
                    case DbVersion.v2500:
                    case DbVersion.v2501:
                    case DbVersion.v2600:
                    case DbVersion.v2601:
                    case DbVersion.v2602:
                    case DbVersion.v2610:
                        {
                            // From v2301 on, no employee script is pending and the method returns
                            // false. The bool tells the caller whether any script ran.
                            return false;
                        }

                    default:
                        // Versions not listed, v13 among them, throw UngueltigeDatenbankVersion.
                        // The first catch rethrows it unchanged, while any other error is wrapped
                        // as DatenbankDatenUngueltig.
                        throw new DatenbankException(DatenbankException.ExDetail.UngueltigeDatenbankVersion);
                }
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenbankDatenUngueltig, ex);
            }
        }

        public static void FühreUpdateDurch(IKontext pKontext, Boolean pDatenbankWurdeNeuErzeugt)
        {
            try
            {
                // These flags live only for this call, and a new call starts with all of them
                // false. Each one records that a script shared by two paths has already run. The
                // later step method receives the flag and leaves the script out.
                Boolean lUpdateScriptV_16_21_nach_16_22_1Ausgeführt = false;
                Boolean lUpdateScriptV_14_01_nach_15_00_1Ausgeführt = false;
                Boolean lUpdateScriptV_15_11_nach_16_00_1Ausgeführt = false;
                Boolean lUpdateScriptV_16_11_nach_16_20_1Ausgeführt = false;
                Boolean lUpdateScriptV_21_04_nach_21_10_1Ausgeführt = false;
                Boolean lUpdateScriptV_21_10_nach_21_20_1Ausgeführt = false;
                // Each pass performs at most one version step. The step writes the next version
                // into SystemEinstellungen and saves, and IstUpdateErforderlich reads that state
                // again at the top of the next pass. Example: at v2501, UpdateVon25_01Auf26_00
                // writes v2600, the next pass runs UpdateVon26_00Auf26_01, and so on until v2610,
                // where the condition becomes false.
                while (IstUpdateErforderlich(pKontext))
                {
                    // Runs the 16.21→16.22 part-1 script once, on the first pass whose version is
                    // at or above v380, before any step of that pass. The flag is later handed to
                    // UpdateVon16_21Auf16_22 so that step does not run the script again in this
                    // call.
                    if (!lUpdateScriptV_16_21_nach_16_22_1Ausgeführt && pKontext.SystemEinstellungen.AktuelleDbVersion >= mMinimalMöglicheVersion)
                    {
                        pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_16_21_nach_16_22_1);
                        lUpdateScriptV_16_21_nach_16_22_1Ausgeführt = true;
                    }

                    // The lower bound compares the DbVersion value numerically with
                    // DbVersionv38Kompatibel.v400, so it depends on both enums' numbering. The
                    // upper bound is DbVersion.v2110. Within that window the script runs on the
                    // first qualifying pass only.
                    if (!lUpdateScriptV_21_04_nach_21_10_1Ausgeführt && (Int32)pKontext.SystemEinstellungen.AktuelleDbVersion >= (Int32)DbVersionv38Kompatibel.v400 && pKontext.SystemEinstellungen.AktuelleDbVersion <= DbVersion.v2110)
                    {
                        pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_21_04_nach_21_10_1);
                        lUpdateScriptV_21_04_nach_21_10_1Ausgeführt = true;
                    }

                    // Same once-per-call pattern for the 21.10→21.20 part-1 script, for versions
                    // from v1400 through v2120 inclusive.
                    if (!lUpdateScriptV_21_10_nach_21_20_1Ausgeführt && pKontext.SystemEinstellungen.AktuelleDbVersion >= DbVersion.v1400 && pKontext.SystemEinstellungen.AktuelleDbVersion <= DbVersion.v2120)
                    {
                        pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_21_10_nach_21_20_1);
                        lUpdateScriptV_21_10_nach_21_20_1Ausgeführt = true;
                    }

                    switch (pKontext.SystemEinstellungen.AktuelleDbVersion)
                    {
                        case DbVersion.v380:
                            {
                                // Every 4.x database reports v380, so the pending step is found by
                                // probing markers. Each 4.x step keeps AktuelleDbVersion at v380,
                                // and the next pass probes again. This continues until the 4.33
                                // step writes v1400.
                                switch (LiefereInstallierteVersionV38Kompatibel(pKontext))
                                {
                                    case DbVersionv38Kompatibel.v380:
                                        UpdateVon3_80Auf4_00(pKontext, pDatenbankWurdeNeuErzeugt);
                                        break;
                                    case DbVersionv38Kompatibel.v400:
                                        UpdateVon4_00Auf4_10(pKontext);
                                        break;
                                    case DbVersionv38Kompatibel.v410:
                                        UpdateVon4_10Auf4_20(pKontext);
                                        break;
                                    case DbVersionv38Kompatibel.v420:
                                        UpdateVon4_20Auf4_21(pKontext);
                                        break;
                                    case DbVersionv38Kompatibel.v421:
                                        UpdateVon4_21Auf4_22(pKontext);
                                        break;
                                    case DbVersionv38Kompatibel.v422:
                                        UpdateVon4_22Auf4_30(pKontext);
                                        break;
                                    case DbVersionv38Kompatibel.v430:
                                        UpdateVon4_30Auf4_31(pKontext);
                                        break;
                                    case DbVersionv38Kompatibel.v431:
                                        UpdateVon4_31Auf4_32(pKontext);
                                        break;
                                    case DbVersionv38Kompatibel.v432:
                                        UpdateVon4_32Auf4_33(pKontext);
                                        break;
                                    case DbVersionv38Kompatibel.v433:
                                        {
                                            UpdateVon4_33Auf14_00(pKontext, pDatenbankWurdeNeuErzeugt);
                                            // UpdateVon4_33Auf14_00 already executes the part-1
                                            // scripts of 14.01→15.00, 15.11→16.00 and 16.11→16.20.
                                            // Setting these flags makes the matching later steps
                                            // skip those scripts when they run in this same call.
                                            lUpdateScriptV_14_01_nach_15_00_1Ausgeführt = true;
                                            lUpdateScriptV_15_11_nach_16_00_1Ausgeführt = true;
                                            lUpdateScriptV_16_11_nach_16_20_1Ausgeführt = true;
                                            break;
                                        }
                                }

                                break;
                            }

                        case DbVersion.v1400:
                            UpdateVon14_00Auf14_01(pKontext);
                            break;

                        case DbVersion.v1401:
                            // The flag is true only if this call earlier went through the
                            // 4.33→14.00 step.
                            UpdateVon14_01Auf15_00(pKontext, lUpdateScriptV_14_01_nach_15_00_1Ausgeführt);
                            break;

                        case DbVersion.v1500:
                            UpdateVon15_00Auf15_10(pKontext);
                            break;

                        case DbVersion.v1510:
                            UpdateVon15_10Auf15_11(pKontext);
                            break;

                        case DbVersion.v1511:
                            UpdateVon15_11Auf16_00(pKontext, lUpdateScriptV_15_11_nach_16_00_1Ausgeführt);
                            break;

                        case DbVersion.v1600:
                            UpdateVon16_00Auf16_10(pKontext);
                            break;

                        case DbVersion.v1610:
                            UpdateVon16_10Auf16_11(pKontext);
                            break;

                        case DbVersion.v1611:
                            UpdateVon16_11Auf16_20(pKontext, lUpdateScriptV_16_11_nach_16_20_1Ausgeführt);
                            break;

                        case DbVersion.v1620:
                            UpdateVon16_20Auf16_21(pKontext);
                            break;

                        case DbVersion.v1621:
                            UpdateVon16_21Auf16_22(pKontext, lUpdateScriptV_16_21_nach_16_22_1Ausgeführt);
                            break;

                        case DbVersion.v1622:
                            UpdateVon16_22Auf16_30(pKontext);
                            break;

                        case DbVersion.v1630:
                            UpdateVon16_30Auf17_00(pKontext);
                            break;

                        case DbVersion.v1700:
                            UpdateVon17_00Auf17_01(pKontext);
                            break;

                        case DbVersion.v1701:
                            UpdateVon17_01Auf17_02(pKontext);
                            break;

                        case DbVersion.v1702:
                            UpdateVon17_02Auf18_00(pKontext);
                            break;

                        case DbVersion.v1800:
                            UpdateVon18_00Auf18_01(pKontext);
                            break;

                        case DbVersion.v1801:
                            UpdateVon18_01Auf18_10(pKontext);
                            break;

                        case DbVersion.v1810:
                            UpdateVon18_10Auf18_20(pKontext);
                            break;

                        case DbVersion.v1820:
                            UpdateVon18_20Auf18_21(pKontext);
                            break;

                        case DbVersion.v1821:
                            UpdateVon18_21Auf18_22(pKontext);
                            break;

                        case DbVersion.v1822:
                            UpdateVon18_22Auf18_30(pKontext);
                            break;

                        case DbVersion.v1830:
                            UpdateVon18_30Auf18_31(pKontext);
                            break;

                        case DbVersion.v1831:
                            UpdateVon18_31Auf18_32(pKontext);
                            break;

                        case DbVersion.v1832:
                            UpdateVon18_32Auf18_33(pKontext);
                            break;

                        case DbVersion.v1833:
                            UpdateVon18_33Auf18_34(pKontext);
                            break;

                        case DbVersion.v1834:
                            UpdateVon18_34Auf19_00(pKontext);
                            break;

                        case DbVersion.v1900:
                            UpdateVon19_00Auf19_01(pKontext);
                            break;

                        case DbVersion.v1901:
                            UpdateVon19_01Auf19_02(pKontext);
                            break;

                        case DbVersion.v1902:
                            UpdateVon19_02Auf19_03(pKontext);
                            break;

                        case DbVersion.v1903:
                            // pDatenbankWurdeNeuErzeugt is passed on again, so this step can leave
                            // out its part-2 script for a freshly created database.
                            UpdateVon19_03Auf20_00(pKontext, pDatenbankWurdeNeuErzeugt);
                            break;

                        case DbVersion.v2000:
                            UpdateVon20_00Auf20_01(pKontext);
                            break;

                        case DbVersion.v2001:
                            UpdateVon20_01Auf20_02(pKontext);
                            break;

                        case DbVersion.v2002:
                            UpdateVon20_02Auf20_03(pKontext);
                            break;

                        case DbVersion.v2003:
                            UpdateVon20_03Auf20_04(pKontext);
                            break;

                        case DbVersion.v2004:
                            UpdateVon20_04Auf20_05(pKontext);
                            break;

                        case DbVersion.v2005:
                            UpdateVon20_05Auf20_06(pKontext);
                            break;

                        case DbVersion.v2006:
                            UpdateVon20_06Auf20_07(pKontext);
                            break;

                        case DbVersion.v2007:
                            UpdateVon20_07Auf20_08(pKontext);
                            break;

                        case DbVersion.v2008:
                            UpdateVon20_08Auf20_09(pKontext);
                            break;

                        case DbVersion.v2009:
                            UpdateVon20_09Auf21_00(pKontext);
                            break;

                        case DbVersion.v2100:
                            UpdateVon21_00Auf21_01(pKontext);
                            break;

                        case DbVersion.v2101:
                            UpdateVon21_01Auf21_02(pKontext);
                            break;

                        case DbVersion.v2102:
                            UpdateVon21_02Auf21_03(pKontext);
                            break;

                        case DbVersion.v2103:
                            UpdateVon21_03Auf21_04(pKontext);
                            break;

                        case DbVersion.v2104:
                            UpdateVon21_04Auf21_10(pKontext);
                            break;

                        case DbVersion.v2110:
                            UpdateVon21_10Auf21_20(pKontext);
                            break;

                        case DbVersion.v2120:
                            UpdateVon21_20Auf21_30(pKontext);
                            break;

                        case DbVersion.v2130:
                            UpdateVon21_30Auf22_00(pKontext);
                            break;

                        case DbVersion.v2200:
                            UpdateVon22_00Auf22_01(pKontext);
                            break;

                        case DbVersion.v2201:
                            UpdateVon22_01Auf22_02(pKontext);
                            break;

                        case DbVersion.v2202:
                            UpdateVon22_02Auf22_03(pKontext);
                            break;

                        case DbVersion.v2203:
                            UpdateVon22_03Auf22_10(pKontext);
                            break;

                        case DbVersion.v2210:
                            UpdateVon22_10Auf22_11(pKontext);
                            break;

                        case DbVersion.v2211:
                            UpdateVon22_11Auf23_00(pKontext);
                            break;

                        case DbVersion.v2300:
                            UpdateVon23_00Auf23_01(pKontext);
                            break;

                        case DbVersion.v2301:
                            UpdateVon23_01Auf23_10(pKontext);
                            break;

                        case DbVersion.v2310:
                            UpdateVon23_10Auf24_00(pKontext);
                            break;

                        case DbVersion.v2400:
                            UpdateVon24_00Auf24_01(pKontext);
                            break;

                        case DbVersion.v2401:
                            UpdateVon24_01Auf24_02(pKontext);
                            break;

                        case DbVersion.v2402:
                            UpdateVon24_02Auf24_03(pKontext);
                            break;

                        case DbVersion.v2403:
                            UpdateVon24_03Auf25_00(pKontext);
                            break;

                        case DbVersion.v2500:
                            UpdateVon25_00Auf25_01(pKontext);
                            break;

                        case DbVersion.v2501:
                            UpdateVon25_01Auf26_00(pKontext);
                            break;

                        case DbVersion.v2600:
                            UpdateVon26_00Auf26_01(pKontext);
                            break;

                        case DbVersion.v2601:
                            UpdateVon26_01Auf26_02(pKontext);
                            break;

                        case DbVersion.v2602:
                            UpdateVon26_02Auf26_10(pKontext);
                            break;

                        // No step is run for these versions. v2610 is the newest version, and
                        // IstUpdateErforderlich returns false for it, which ends the loop.
                        case DbVersion.v100:
                        case DbVersion.v101:
                        case DbVersion.v102:
                        case DbVersion.v103:
                        case DbVersion.v104:
                        case DbVersion.v105:
                        case DbVersion.v110:
                        case DbVersion.v200:
                        case DbVersion.v210:
                        case DbVersion.v211:
                        case DbVersion.v220:
                        case DbVersion.v300:
                        case DbVersion.v301:
                        case DbVersion.v302:
                        case DbVersion.v310:
                        case DbVersion.v320:
                        case DbVersion.v321:
                        case DbVersion.v330:
                        case DbVersion.v340:
                        case DbVersion.v350:
                        case DbVersion.v360:
                        case DbVersion.v370:
                        case DbVersion.v2610:
                            break;

                        default:
                            {
                                // Any other value, such as an undefined number cast to DbVersion,
                                // throws UngueltigeDatenbankVersion and stops the loop.
                                throw new DatenbankException(DatenbankException.ExDetail.UngueltigeDatenbankVersion);
                            }
                    }
                }
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // A failure inside a step leaves the version that the last completed step saved,
                // because every step saves its version only at its end. A later call therefore
                // starts again from that saved version, and every flag is reset.
                throw new DatenbankException(DatenbankException.ExDetail.DatenbankDatenUngueltig, ex);
            }
        }

        /// <summary>
        /// V38 liefert die installierte Kompatible DB-Version zurück.
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <returns>v38-Kompatibel</returns>
        public static DbVersionv38Kompatibel LiefereInstallierteVersionV38Kompatibel(IKontext pKontext)
        {
            // Walks the probes in release order. The first probe that fails names the current 4.x
            // level, because it marks the first step not yet done. Example:
            // DateOfLastStatisticUpdate present, the fixed report row present,
            // DateOfLastIndexStatisticUpdate present, AktuelleDbVersionAb2012 = (int)v422; the
            // 4.22→4.30 probe fails, so v422 is returned.
            if (WurdeUpdateVon3_80Auf4_00Durchgeführt(pKontext.SystemEinstellungen) == false)
            {
                return DbVersionv38Kompatibel.v380;
            }
            else
            {
                if (WurdeUpdateVon4_00Auf4_10Durchgeführt(pKontext))
                {
                    if (WurdeUpdateVon4_10Auf4_20Durchgeführt(pKontext.SystemEinstellungen))
                    {
                        if (WurdeUpdateVon4_20Auf4_21Durchgeführt(pKontext.SystemEinstellungen))
                        {
                            if (WurdeUpdateVon4_21Auf4_22Durchgeführt(pKontext.SystemEinstellungen))
                            {
                                if (WurdeUpdateVon4_22Auf4_30Durchgeführt(pKontext.SystemEinstellungen))
                                {
                                    if (WurdeUpdateVon4_30Auf4_31Durchgeführt(pKontext.SystemEinstellungen))
                                    {
                                        if (WurdeUpdateVon4_31Auf4_32Durchgeführt(pKontext.SystemEinstellungen))
                                        {
                                            if (WurdeUpdateVon4_32Auf4_33Durchgeführt(pKontext.SystemEinstellungen))
                                            {
                                                if (WurdeUpdateVon4_33Auf14_00Durchgeführt(pKontext.SystemEinstellungen))
                                                {
                                                    // A database that passes the 4.33→14.00 probe is
                                                    // outside the v38 path. A plain Exception is thrown,
                                                    // and IstUpdateErforderlich and FühreUpdateDurch
                                                    // wrap it as a DatenbankException of detail
                                                    // DatenbankDatenUngueltig.
                                                    throw new Exception(string.Format("Diese Datenbank Version ist nicht kompatibel zur Version v.3.8!"));
                                                }
                                                else
                                                {
                                                    return DbVersionv38Kompatibel.v433;
                                                }
                                            }
                                            else
                                            {
                                                return DbVersionv38Kompatibel.v432;
                                            }
                                        }
                                        else
                                        {
                                            return DbVersionv38Kompatibel.v431;
                                        }
                                    }
                                    else
                                    {
                                        return DbVersionv38Kompatibel.v430;
                                    }
                                }
                                else
                                {
                                    return DbVersionv38Kompatibel.v422;
                                }
                            }
                            else
                            {
                                return DbVersionv38Kompatibel.v421;
                            }
                        }
                        else
                        {
                            return DbVersionv38Kompatibel.v420;
                        }
                    }
                    else
                    {
                        return DbVersionv38Kompatibel.v410;
                    }
                }
                else
                {
                    // The statistics marker is present but the fixed report row is not, so the
                    // next step is 4.00→4.10.
                    return DbVersionv38Kompatibel.v400;
                }
            }
        }

        /// <summary>
        /// v3.8 --> v4.00
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pDatenbankWurdeNeuErzeugt"></param>
        private static void UpdateVon3_80Auf4_00(IKontext pKontext, Boolean pDatenbankWurdeNeuErzeugt)
        {
            // Runs the script parts 2 and 3 in that order. No part 1 is executed in this step.
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_3_80_nach_4_00_2);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_3_80_nach_4_00_3);

            if (pDatenbankWurdeNeuErzeugt)
            {
                // Part 4 runs only when the caller reports that the database was created in this
                // session.
                pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_3_80_nach_4_00_4);
            }

            // Every step method calls Aktualisiere on the context between its raw SQL and its
            // settings write, and this step follows that order.
            pKontext.Aktualisiere();

            // The version stays at v380, because 4.x progress is not held in AktuelleDbVersion but
            // in the markers that LiefereInstallierteVersionV38Kompatibel probes. The loop
            // advances only if the scripts left the DateOfLastStatisticUpdate entry behind.
            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v380;
            pKontext.Speicher.Speichere(false);
        }

        /// <summary>
        /// v4.00 --> v4.10
        /// </summary>
        /// <param name="pKontext"></param>
        private static void UpdateVon4_00Auf4_10(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_4_00_nach_4_1);

            pKontext.Aktualisiere();

            // Again v380. The next pass sees 4.00→4.10 as done only if the script created the
            // BerichtsDefinition row with the fixed id that the probe queries.
            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v380;
            pKontext.Speicher.Speichere(false);
        }

        /// <summary>
        /// v4.10 --> v4.20
        /// </summary>
        /// <param name="pKontext"></param>
        private static void UpdateVon4_10Auf4_20(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_4_10_nach_4_20_1);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_4_10_nach_4_20_2);

            pKontext.Aktualisiere();

            // The loop advances past 4.10 only if the DateOfLastIndexStatisticUpdate entry exists
            // after these scripts.
            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v380;
            pKontext.Speicher.Speichere(false);
        }

        /// <summary>
        /// v4.20 --> v4.21
        /// </summary>
        /// <param name="pKontext"></param>
        private static void UpdateVon4_20Auf4_21(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_4_20_nach_4_21_1);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_4_20_nach_4_21_2);

            // After the two 4.21 scripts, the insert and update triggers of four tables are
            // recreated, insert first, then update, for each table.
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_InsertTriggerTimeServices);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_UpdateTriggerTimeServices);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_InsertTriggerExpenseServices);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_UpdateTriggerExpenseServices);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_InsertTriggerMasterTextTemplates);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_UpdateTriggerMasterTextTemplates);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_InsertTriggerOrganizations);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_UpdateTriggerOrganizations);

            pKontext.Aktualisiere();

            // The next probe only needs AktuelleDbVersionAb2012 to hold some value after this step
            // has run.
            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v380;
            pKontext.Speicher.Speichere(false);
        }

        #region Update von V4.21

        /// <summary>
        /// v4.21 --> v4.22
        /// </summary>
        /// <param name="pKontext"></param>
        private static void UpdateVon4_21Auf4_22(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_4_21_nach_4_22_1);

            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_UpdateTriggerStructures);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_InsertTriggerAccPayments);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_UpdateTriggerAccPayments);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v380;
            // From this step on, the step writes its own marker: AktuelleDbVersionAb2012 receives
            // the v38-compatible number, and the 4.21→4.22 probe reads it on the next pass.
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (int)DbVersionv38Kompatibel.v422;
            pKontext.Speicher.Speichere(false);
        }

        /// <summary>
        /// V4.22 --> v4.30
        /// </summary>
        /// <param name="pKontext"></param>
        private static void UpdateVon4_22Auf4_30(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_4_22_nach_4_30_1);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v380;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (int)DbVersionv38Kompatibel.v430;
            pKontext.Speicher.Speichere(false);
        }

        /// <summary>
        /// V4.30 --> v4.31
        /// </summary>
        /// <param name="pKontext"></param>
        private static void UpdateVon4_30Auf4_31(IKontext pKontext)
        {
            // This step and the next two run no SQL and do not call Aktualisiere. They only move
            // the stored v38-compatible number forward by one level and save.
            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v380;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (int)DbVersionv38Kompatibel.v431;
            pKontext.Speicher.Speichere(false);
        }

        /// <summary>
        /// V4.31 --> v4.32
        /// </summary>
        /// <param name="pKontext"></param>
        private static void UpdateVon4_31Auf4_32(IKontext pKontext)
        {
            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v380;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (int)DbVersionv38Kompatibel.v432;
            pKontext.Speicher.Speichere(false);
        }

        /// <summary>
        /// V4.32 --> v4.33
        /// </summary>
        /// <param name="pKontext"></param>
        private static void UpdateVon4_32Auf4_33(IKontext pKontext)
        {
            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v380;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (int)DbVersionv38Kompatibel.v433;
            pKontext.Speicher.Speichere(false);
        }

        /// <summary>
        /// DbCommand
        /// </summary>
        /// <param name="pDbConnection">DatenbankVerbindung</param>
        /// <param name="pCommandText">DatenbankCommand</param>
        /// <returns>DatenbankCommand</returns>
        private static DbCommand ErzeugeCommand(DbConnection pDbConnection, String pCommandText)
        {
            // The caller owns and disposes the returned command. It runs on the connection passed
            // in, which must be open before the command executes.
            DbCommand lDbCommand = pDbConnection.CreateCommand();
            lDbCommand.CommandText = pCommandText;
            lDbCommand.CommandType = System.Data.CommandType.Text;
            return lDbCommand;
        }

        /// <summary>
        /// v433 --> v14.00
        /// </summary> 
        private static void UpdateVon4_33Auf14_00(IKontext pKontext, Boolean pDatenbankWurdeNeuErzeugt)
        {
            // Alte CHF-Daten anpassen
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_4_33_nach_14_00_1);

            // Übernahme der definierbaren Felder
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_4_33_nach_14_00_2);

            // Neue Tabellen und Trigger erzeugen
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_4_33_nach_14_00_3);

            // Part-1 scripts of later steps run here as well, plus part 3 of 15.00→15.10.
            // FühreUpdateDurch records the three part-1 scripts in flags, so
            // UpdateVon14_01Auf15_00, UpdateVon15_11Auf16_00 and UpdateVon16_11Auf16_20 skip them
            // later in the same call.
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_14_01_nach_15_00_1);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_15_00_nach_15_10_3);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_15_11_nach_16_00_1);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_16_11_nach_16_20_1);

            // Unterstützung des einmaligen Einfügens von Attributen
            List<Attribut> lBereitsErzeugteAttribute = new List<Attribut>();

            // lBereitsErzeugteAttribute collects every Attribut created in this method, free
            // fields and categories alike. BildeEindeutigeBezeichnung can then keep designations
            // unique per class across both phases. The IstNET48Client flag is passed to every
            // connection opened below.
            Boolean lLegacyModeActive = pKontext.Parameter.IstNET48Client;

            // Two connections are needed. Readers on lDbConnectionInner (free-field definitions,
            // later category members) stay open while the entity-table reader on lDbConnection
            // executes inside them. An ADO.NET connection holds only one open data reader at a
            // time unless multiple active result sets are enabled.
            using (DbConnection lDbConnection = DbConnectionFactory.Erzeuge(pKontext.Parameter.ConnectionString, lLegacyModeActive))
            using (DbConnection lDbConnectionInner = DbConnectionFactory.Erzeuge(pKontext.Parameter.ConnectionString, lLegacyModeActive))
            {
                lDbConnection.Open();
                lDbConnectionInner.Open();

                // lPosition restarts at 1 for each attribute class and keeps counting across data
                // types, while insFreeDefCount restarts for each data type. Example: Kontakt with
                // two Zeichen fields and one Datum field gives positions 1, 2, 3 and the source
                // columns strFreeDef1, strFreeDef2, dtFreeDef1.
                foreach (AttributKlasse lDatenklasse in Attribut.Klassen)
                {
                    Int32 lPosition = 1;

                    List<IZusätzlicheAttributDefinition> lEntitäten;
                    DbCommand lDbCommand;

                    // Each supported class pairs the legacy table to scan with the entities
                    // already loaded through the business layer, which become the owners of the
                    // new values. Aktivität and Dokument are skipped with continue, and any other
                    // class throws NotImplementedException.
                    switch (lDatenklasse.Wert)
                    {
                        case AttributKlasse.Entität.Kontakt:
                            lDbCommand = ErzeugeCommand(lDbConnection, string.Format("SELECT * FROM {0}", "tContacts"));
                            lEntitäten = new List<IZusätzlicheAttributDefinition>(BcKontakt.Liefere(pKontext));
                            break;

                        case AttributKlasse.Entität.Mitarbeiter:
                            lDbCommand = ErzeugeCommand(lDbConnection, string.Format("SELECT * FROM {0}", "tEmployees"));
                            lEntitäten = new List<IZusätzlicheAttributDefinition>(BcMitarbeiter.Liefere(pKontext));
                            break;

                        case AttributKlasse.Entität.Organisation:
                            lDbCommand = ErzeugeCommand(lDbConnection, string.Format("SELECT * FROM {0}", "tOrganizations"));
                            lEntitäten = new List<IZusätzlicheAttributDefinition>(BcOrganisation.Liefere(pKontext));
                            break;

                        case AttributKlasse.Entität.Projekt:
                            lDbCommand = ErzeugeCommand(lDbConnection, string.Format("SELECT * FROM {0}", "tProjects"));
                            lEntitäten = new List<IZusätzlicheAttributDefinition>(BcProjekt.Liefere(pKontext));
                            break;

                        case AttributKlasse.Entität.Aktivität:
                        case AttributKlasse.Entität.Dokument:
                            continue;

                        default:
                            throw new NotImplementedException();
                    }

                    // The list of data types is built once per class. Each data type gets its own
                    // query for free-field definitions.
                    List<AttributDatentyp> lDatentypen = AttributDatentypen.Instanz.ToList();
                    foreach (AttributDatentyp lDatentyp in lDatentypen)
                    {
                        // Definitions are read ordered by lMasterFreeFieldID, so the nth
                        // definition of a type maps to the nth numbered legacy column of that
                        // type. The class and type ids are formatted into the SQL as plain
                        // integers.
                        using (DbCommand lDbCommandInner = ErzeugeCommand(lDbConnectionInner, string.Format("SELECT * FROM tMasterFreeFields WHERE tinUsedIn={0} AND tinFieldType={1} ORDER BY {2} ASC", lDatenklasse.DatenbankID, lDatentyp.DatenbankID, "lMasterFreeFieldID")))
                        using (DbDataReader lDataReaderInner = lDbCommandInner.ExecuteReader())
                        {
                            Int32 insFreeDefCount = 1;

                            while (lDataReaderInner.Read())
                            {
                                Attribut lAttribut = new Attribut();

                                // The AttributID comes from the counter, class and data type
                                // through LiefereAttributIDFreiesFeldV433, not from a new Guid as
                                // for the category attributes below.
                                lAttribut.AttributID = Attribut.LiefereAttributIDFreiesFeldV433(insFreeDefCount, lDatenklasse, lDatentyp.Wert);
                                lAttribut.DatentypAdapter = lDatentyp;
                                lAttribut.KlasseAdapter = lDatenklasse;
                                lAttribut.Gruppe_de = "Allgemein";
                                lAttribut.Gruppe_en = "Common";
                                lAttribut.Gruppe_fr = "Généralité";
                                lAttribut.Position = lPosition;
                                lAttribut.ZeigeInListe = true;

                                String lBezeichnung_de = (String)lDataReaderInner["strDesignation"];
                                // The raw designation is made unique first, and only then is an
                                // empty or blank result replaced by "?".
                                lBezeichnung_de = BildeEindeutigeBezeichnung(lBezeichnung_de, lDatenklasse, lBereitsErzeugteAttribute);

                                if (String.IsNullOrWhiteSpace(lBezeichnung_de))
                                {
                                    lBezeichnung_de = "?";
                                }

                                lAttribut.Bezeichnung_de = lBezeichnung_de;

                                lAttribut.Beschreibung_de = "Datenübernahme";

                                lAttribut.Ersteller = "Datenübernahme";
                                lAttribut.ErstelltAm = DateTime.Now;

                                // The attribute is added to the store and to the tracking list
                                // before its values are read, so later definitions of the same
                                // class are made unique against it.
                                pKontext.Speicher.FügeHinzu(lAttribut);
                                lBereitsErzeugteAttribute.Add(lAttribut);

                                // The entity table is read again for each free-field definition.
                                // For each row, only a filled value becomes an AttributWert:
                                // non-blank text, a non-null date, or true for yes/no. False,
                                // blank and NULL create no value, and data types other than these
                                // three create none either.
                                using (DbDataReader lDataReaderList = lDbCommand.ExecuteReader())
                                {
                                    while (lDataReaderList.Read())
                                    {
                                        AttributWert lAttributWert = null;

                                        switch (lDatentyp.Wert)
                                        {
                                            case AttributDatentyp.Datentyp.Zeichen:
                                                {
                                                    String Wert = lDataReaderList[String.Format("strFreeDef{0}", insFreeDefCount)] as String;

                                                    if (string.IsNullOrWhiteSpace(Wert) == false)
                                                    {
                                                        lAttributWert = new AttributWert();
                                                        lAttributWert.WertZeichen = Wert;
                                                    }

                                                    break;
                                                }

                                            case AttributDatentyp.Datentyp.Datum:
                                                {
                                                    DateTime? Wert = lDataReaderList[String.Format("dtFreeDef{0}", insFreeDefCount)] as DateTime?;

                                                    if (Wert.HasValue)
                                                    {
                                                        lAttributWert = new AttributWert();
                                                        lAttributWert.WertDatum = Wert;
                                                    }

                                                    break;
                                                }

                                            case AttributDatentyp.Datentyp.JaNein:
                                                {
                                                    bool Wert = (bool)lDataReaderList[String.Format("bFreeDef{0}", insFreeDefCount)];

                                                    if (Wert)
                                                    {
                                                        lAttributWert = new AttributWert();
                                                        lAttributWert.WertJaNein = Wert;
                                                    }

                                                    break;
                                                }
                                        }

                                        if (lAttributWert != null)
                                        {
                                            // Each value gets a new Guid and is linked from both
                                            // sides: it is added to the attribute's AttributWerte
                                            // and to the owning entity's AttributWerte before
                                            // being stored.
                                            lAttributWert.AttributWertID = Guid.NewGuid();
                                            lAttributWert.Attribut = lAttribut;

                                            Int32 lEntitätMitFreiDefinierbaremFeldID = 0;
                                            // The entity id column depends on the class. The
                                            // loaded entity whose IDatenObjekt.ID equals that
                                            // number becomes the owner.
                                            switch (lDatenklasse.Wert)
                                            {
                                                case AttributKlasse.Entität.Kontakt:
                                                    lEntitätMitFreiDefinierbaremFeldID = (Int32)lDataReaderList["lContactID"];
                                                    break;

                                                case AttributKlasse.Entität.Mitarbeiter:
                                                    lEntitätMitFreiDefinierbaremFeldID = (Int32)lDataReaderList["lEmployeeID"];
                                                    break;

                                                case AttributKlasse.Entität.Organisation:
                                                    lEntitätMitFreiDefinierbaremFeldID = (Int32)lDataReaderList["lOrganizationID"];
                                                    break;

                                                case AttributKlasse.Entität.Projekt:
                                                    lEntitätMitFreiDefinierbaremFeldID = (Int32)lDataReaderList["lProjectID"];
                                                    break;
                                            }

                                            lAttributWert.Entität = lEntitäten.FirstOrDefault(x => ((IDatenObjekt)x).ID == lEntitätMitFreiDefinierbaremFeldID);

                                            lAttribut.AttributWerte.Add(lAttributWert);
                                            lAttributWert.Entität.AttributWerte.Add(lAttributWert);

                                            pKontext.Speicher.FügeHinzu(lAttributWert);
                                        }
                                    }
                                }

                                // Both counters advance once per definition, after all of its
                                // values are handled, so the next definition reads the next
                                // numbered column.
                                insFreeDefCount++;
                                lPosition++;
                            }
                        }
                    }
                }

                // Kategorien in v14.00-Attribut migrieren
                List<TContact> lKontakte = BcKontakt.Liefere(pKontext);

                // Category attributes come after the contact free fields. lPositionStart is the
                // number of Kontakt free-field definitions, so with 3 of them the categories get
                // positions 4, 5, … in designation order. A NULL or DBNull result leaves the start
                // at 0.
                Int32 lPositionStart = 0;

                // v38-freiedef-Positionen + 1
                using (DbCommand lDbCommand = ErzeugeCommand(lDbConnectionInner, string.Format("SELECT COUNT(*) AS Anzahl FROM tMasterFreeFields WHERE tinUsedIn={0}", (int)AttributKlasse.Entität.Kontakt)))
                {
                    object lResult = lDbCommand.ExecuteScalar();

                    if (lResult != null && lResult != DBNull.Value)
                    {
                        lPositionStart = Convert.ToInt32(lResult);
                    }
                }

                // Categories are read on the outer connection while each category's members are
                // read on the inner one. This again keeps the two open readers on separate
                // connections.
                using (DbCommand lDbCommand = ErzeugeCommand(lDbConnection, "SELECT * FROM tCategories ORDER BY strDesignation"))
                {
                    using (DbDataReader lDataReader = lDbCommand.ExecuteReader())
                    {
                        Int32 lPosition = lPositionStart + 1;
                        while (lDataReader.Read())
                        {
                            String lBezeichnung = (String)lDataReader["strDesignation"];

                            Attribut lAttribut = new Attribut();
                            // Category attributes use a new Guid, the yes/no data type and the
                            // Kontakt class. Beschreibung_de takes the category remarks through an
                            // as-cast, so a NULL remark stays null.
                            lAttribut.AttributID = Guid.NewGuid();
                            lAttribut.Datentyp = (int)AttributDatentyp.Datentyp.JaNein;
                            lAttribut.KlasseID = (int)AttributKlasse.Entität.Kontakt;
                            lAttribut.Position = lPosition;
                            lAttribut.ZeigeInListe = true;

                            lAttribut.Gruppe_de = "Kategorien";
                            lAttribut.Gruppe_en = "Categories";
                            lAttribut.Gruppe_fr = "Catégories";

                            String lBezeichnung_de = lBezeichnung;
                            // Uniqueness is checked against every entry in
                            // lBereitsErzeugteAttribute with the same class id, which includes the
                            // contact free-field attributes created above.
                            lBezeichnung_de = BildeEindeutigeBezeichnung(lBezeichnung_de, lAttribut.KlasseAdapter, lBereitsErzeugteAttribute);

                            if (String.IsNullOrWhiteSpace(lBezeichnung_de))
                            {
                                lBezeichnung_de = "?";
                            }

                            lAttribut.Bezeichnung_de = lBezeichnung_de;
                            lAttribut.Beschreibung_de = lDataReader["strRemarks"] as String;

                            lAttribut.Ersteller = "Datenübernahme";
                            lAttribut.ErstelltAm = DateTime.Now;

                            pKontext.Speicher.FügeHinzu(lAttribut);
                            lBereitsErzeugteAttribute.Add(lAttribut);

                            Int32 lCategoryID = (Int32)lDataReader["lCategoryID"];
                            using (DbCommand lDbCommandInner = ErzeugeCommand(lDbConnectionInner, String.Format("SELECT lContactID FROM tContactCategories WHERE lCategoryID={0}", lCategoryID)))
                            {
                                using (DbDataReader lDataReaderInner = lDbCommandInner.ExecuteReader())
                                {
                                    while (lDataReaderInner.Read())
                                    {
                                        // Every contact listed in tContactCategories for this
                                        // category receives a value of true. Here the value is
                                        // linked only through its Attribut and Entität properties
                                        // before being added to the store.
                                        AttributWert lAttributWert = new AttributWert();
                                        lAttributWert.WertJaNein = true;
                                        lAttributWert.AttributWertID = Guid.NewGuid();
                                        lAttributWert.Attribut = lAttribut;

                                        Int32 lKontaktID = (Int32)lDataReaderInner[0];
                                        lAttributWert.Entität = lKontakte.FirstOrDefault(x => x.LContactID == lKontaktID);

                                        pKontext.Speicher.FügeHinzu(lAttributWert);
                                    }
                                }
                            }

                            lPosition++;
                        }
                    }
                }
            }

            // Bezeichnung von CH/EN/FR wieder zusammenführen
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_4_33_nach_14_00_4);

            // After the designation merge script, the invoice print definitions are loaded in
            // their pre-14.00 form. Their text fields are then filled from the old global
            // settings.
            List<TInvoiceRptDefinition> lRechnungsdruckDefinitionen = BcRechnungsdruckDefinition.LiefereRechnungsdruckDefinitionen(pKontext, RechnungsdruckDefinitionKompatibilität.Vor1400);

            using (DbConnection lDbConnection = DbConnectionFactory.Erzeuge(pKontext.Parameter.ConnectionString, lLegacyModeActive))
            {
                lDbConnection.Open();

                using (DbCommand lDbCommand = lDbConnection.CreateCommand())
                {
                    lDbCommand.CommandText = "SELECT * FROM tSettings";
                    lDbCommand.CommandType = System.Data.CommandType.Text;

                    using (DbDataReader lDataReader = lDbCommand.ExecuteReader())
                    {
                        while (lDataReader.Read())
                        {
                            // Only non-blank setting values are used, and each one is copied into
                            // a definition field only when that field is blank, so existing texts
                            // are kept. Example: setting 20 holds "Danke"; every definition with
                            // an empty StrInvoiceText receives "Danke", and the others keep
                            // theirs.
                            String lValue = lDataReader["strValue"] as String;

                            if (String.IsNullOrWhiteSpace(lValue) == false)
                            {
                                foreach (TInvoiceRptDefinition lRechnungsdruckDefinition in lRechnungsdruckDefinitionen)
                                {
                                    // The setting id selects the target field. Ids not listed here
                                    // are ignored.
                                    switch ((Int32)lDataReader["lSettingID"])
                                    {
                                        case 19: // dtlInvoiceRemarks
                                            {
                                                if (String.IsNullOrWhiteSpace(lRechnungsdruckDefinition.StrInvoiceRemarks))
                                                {
                                                    lRechnungsdruckDefinition.StrInvoiceRemarks = lValue;
                                                }

                                                break;
                                            }

                                        case 20: // dtlInvoiceText
                                            {
                                                if (String.IsNullOrWhiteSpace(lRechnungsdruckDefinition.StrInvoiceText))
                                                {
                                                    lRechnungsdruckDefinition.StrInvoiceText = lValue;
                                                }

                                                break;
                                            }

                                        case 40: // dtlTimeSrvRpt
                                            {
                                                if (String.IsNullOrWhiteSpace(lRechnungsdruckDefinition.StrTimeServices))
                                                {
                                                    lRechnungsdruckDefinition.StrTimeServices = lValue;
                                                }

                                                break;
                                            }

                                        case 41: // dtlExpenseSrvRpt
                                            {
                                                if (String.IsNullOrWhiteSpace(lRechnungsdruckDefinition.StrExpServices))
                                                {
                                                    lRechnungsdruckDefinition.StrExpServices = lValue;
                                                }

                                                break;
                                            }

                                        case 42: // dtlMaterialSrvRpt
                                            {
                                                if (String.IsNullOrWhiteSpace(lRechnungsdruckDefinition.StrMatServices))
                                                {
                                                    lRechnungsdruckDefinition.StrMatServices = lValue;
                                                }

                                                break;
                                            }

                                        case 43: // dtlLumpSums
                                            {
                                                if (String.IsNullOrWhiteSpace(lRechnungsdruckDefinition.StrLumpSums))
                                                {
                                                    lRechnungsdruckDefinition.StrLumpSums = lValue;
                                                }

                                                break;
                                            }

                                        case 44: // dtlFees
                                            {
                                                if (String.IsNullOrWhiteSpace(lRechnungsdruckDefinition.StrFees))
                                                {
                                                    lRechnungsdruckDefinition.StrFees = lValue;
                                                }

                                                break;
                                            }

                                        case 45: // dtlProject
                                            {
                                                if (String.IsNullOrWhiteSpace(lRechnungsdruckDefinition.StrProjectLabel))
                                                {
                                                    lRechnungsdruckDefinition.StrProjectLabel = lValue;
                                                }

                                                break;
                                            }

                                        case 55: // dtlAccPayment
                                            {
                                                if (String.IsNullOrWhiteSpace(lRechnungsdruckDefinition.StrAccPayments))
                                                {
                                                    lRechnungsdruckDefinition.StrAccPayments = lValue;
                                                }

                                                break;
                                            }

                                        case 64: // dtlTaxRate
                                            {
                                                if (String.IsNullOrWhiteSpace(lRechnungsdruckDefinition.StrTaxRate))
                                                {
                                                    lRechnungsdruckDefinition.StrTaxRate = lValue;
                                                }

                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Trigger bereinigen, welche 'Projekt.bArchived' beim löschen der Zahlung setzten.
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_4_33_nach_14_00_5);
            // After script 5, the payment triggers are recreated in the order delete, insert,
            // update.
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_DeleteTriggerPayments);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_InsertTriggerPayments);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_UpdateTriggerPayments);

            pKontext.Aktualisiere();

            // From 14.00 on, both version fields hold the same DbVersion number. At this point the
            // loop in FühreUpdateDurch leaves the v380 branch.
            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1400;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1400;

            string lSQLSuperUserPasswort = BcSystemeinstellungen.LiefereEinstellung(pKontext, Systemeinstellung.SQLSuperUserPasswort, true).StrValue;
            SHA256Managed lTransformer = new SHA256Managed();
            // The SQL super user password setting is replaced by a Base64-encoded SHA-256 hash
            // over the UTF-16LE bytes that Encoding.Unicode produces. A 32-byte hash always gives
            // 44 Base64 characters.
            byte[] lStreamByteArray = lTransformer.ComputeHash(System.Text.Encoding.Unicode.GetBytes(lSQLSuperUserPasswort));

            pKontext.SystemEinstellungen.SQLSuperUserPasswort = Convert.ToBase64String(lStreamByteArray);

            foreach (TEmployee lMitarbeiter in BcMitarbeiter.Liefere(pKontext))
            {
                // Each employee's stored password is replaced by its HashUtil hash, and the
                // confirmation field is set to the same value so that both match when the entity
                // is saved.
                lMitarbeiter.StrPwd = HashUtil.BerechnePasswortHash(lMitarbeiter.StrPwd);
                lMitarbeiter._PwdBestätigung = lMitarbeiter.StrPwd;
            }

            // One save stores the new version fields together with the hashed passwords set above.
            pKontext.Speicher.Speichere(false);

            if (pDatenbankWurdeNeuErzeugt)
            {
                // Sample data is created only when the caller reports a new database, and it is
                // saved in its own call.
                ErzeugeDefaultDaten(pKontext);
                pKontext.Speicher.Speichere(false);
            }

            // Scripts 6 to 8 run last, after the version has been saved as v1400.
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_4_33_nach_14_00_6);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_4_33_nach_14_00_7);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_4_33_nach_14_00_8);
        }

        #endregion

        #region Update auf V14.00

        /// <summary>
        /// Prüft ob ein Update von der aktuell installierten Version aus möglich ist.
        /// </summary>
        /// <param name="pKontext">DB-Kontext</param>
        public static DBUpdatePrüfresultat IstUpdateMöglich(IKontext pKontext)
        {
            // Only v2211 is actually checked. Every other version, listed or not, is reported as
            // OK. The check belongs to the 22.11→23.00 step, which migrates invoice archive file
            // names.
            switch (pKontext.SystemEinstellungen.AktuelleDbVersion)
            {
                case DbVersion.v13:
                case DbVersion.v100:
                case DbVersion.v101:
                case DbVersion.v102:
                case DbVersion.v103:
                case DbVersion.v104:
                case DbVersion.v105:
                case DbVersion.v110:
                case DbVersion.v200:
                case DbVersion.v210:
                case DbVersion.v211:
                case DbVersion.v220:
                case DbVersion.v300:
                case DbVersion.v301:
                case DbVersion.v302:
                case DbVersion.v310:
                case DbVersion.v320:
                case DbVersion.v321:
                case DbVersion.v330:
                case DbVersion.v340:
                case DbVersion.v350:
                case DbVersion.v360:
                case DbVersion.v370:
                case DbVersion.v380:
                case DbVersion.v1400:
                case DbVersion.v1401:
                case DbVersion.v1500:
                case DbVersion.v1510:
                case DbVersion.v1511:
                case DbVersion.v1600:
                case DbVersion.v1610:
                case DbVersion.v1611:
                case DbVersion.v1620:
                case DbVersion.v1621:
                case DbVersion.v1622:
                case DbVersion.v1630:
                case DbVersion.v1700:
                case DbVersion.v1701:
                case DbVersion.v1702:
                case DbVersion.v1800:
                case DbVersion.v1801:
                case DbVersion.v1810:
                case DbVersion.v1820:
                case DbVersion.v1821:
                case DbVersion.v1822:
                case DbVersion.v1830:
                case DbVersion.v1831:
                case DbVersion.v1832:
                case DbVersion.v1833:
                case DbVersion.v1834:
                case DbVersion.v1900:
                case DbVersion.v1901:
                case DbVersion.v1902:
                case DbVersion.v1903:
                case DbVersion.v2000:
                case DbVersion.v2001:
                case DbVersion.v2002:
                case DbVersion.v2003:
                case DbVersion.v2004:
                case DbVersion.v2005:
                case DbVersion.v2006:
                case DbVersion.v2007:
                case DbVersion.v2008:
                case DbVersion.v2009:
                case DbVersion.v2100:
                case DbVersion.v2101:
                case DbVersion.v2102:
                case DbVersion.v2103:
                case DbVersion.v2104:
                case DbVersion.v2110:
                case DbVersion.v2120:
                case DbVersion.v2130:
                case DbVersion.v2200:
                case DbVersion.v2201:
                case DbVersion.v2202:
                case DbVersion.v2203:
                case DbVersion.v2210:
                    return DBUpdatePrüfresultat.OK;
                case DbVersion.v2211:
                    return IstUpdateVon22_11Auf23_00Möglich(pKontext);
                case DbVersion.v2300:
                case DbVersion.v2301:
                case DbVersion.v2310:
                case DbVersion.v2400:
                case DbVersion.v2401:
                case DbVersion.v2402:
                case DbVersion.v2403:
                case DbVersion.v2500:
                case DbVersion.v2501:
                case DbVersion.v2600:
                case DbVersion.v2601:
                case DbVersion.v2602:
                case DbVersion.v2610:
                default:
                    return DBUpdatePrüfresultat.OK;
            }
        }

        /// <summary>
        /// Prüft im Update von V22.11 nach V23.00 ob die PDF-Archiv-Konfiguration noch gültig ist (alle Pfade noch erreichbar/schreibbar etc.). Bei der Prüfung werden
        /// pro Mandant nur die als aktiv konfigurierten Pfade geprüft.
        /// </summary>
        /// <param name="pKontext">DB-Kontext</param>
        /// <returns>Gibt einen <see cref="DBUpdatePrüfresultat"/> zurück im Fehlerfall mit Fehlermeldung.</returns>
        private static DBUpdatePrüfresultat IstUpdateVon22_11Auf23_00Möglich(IKontext pKontext)
        {
            // Stops at the first Mandant whose archive configuration check returns
            // VerzeichnisNichtVorhanden and reports a failure naming that directory. Other check
            // results do not block the update.
            foreach (MandantEinstellung lMandantEinstellung in BcMandanteinstellung.Liefere(pKontext, Filterkriterien.LeereListe))
            {
                KeyValuePair<BcRechnungPdfArchivDateisystem.KonfigurationPrüfresultat, String> lPrüfresultat = BcRechnungPdfArchivDateisystem.PrüfeKonfiguration(pKontext.SystemEinstellungen, lMandantEinstellung, false);

                if (lPrüfresultat.Key == BcRechnungPdfArchivDateisystem.KonfigurationPrüfresultat.VerzeichnisNichtVorhanden)
                {
                    String lArchivdateiverzeichnis = BcRechnungPdfArchivDateisystem.LiefereDateiVerzeichnis(pKontext.SystemEinstellungen, lMandantEinstellung);
                    String lFehlermeldung = "Das Update kann nicht durchgeführt werden, da Sie keinen Lesezugriff auf das Verzeichnis '" + lArchivdateiverzeichnis + "' der Rechnungsarchivdateien haben.\r\n\r\n"
                                          + "Stellen Sie sicher, dass Sie Lesezugriff auf dieses Verzeichnis haben und führen Sie das Update danach erneut durch!";
                    // IstOK false with a user-facing message. The update itself is not started
                    // here.
                    return new DBUpdatePrüfresultat { IstOK = false, Fehlermeldung = lFehlermeldung };
                }
            }

            return DBUpdatePrüfresultat.OK;
        }

        /// <summary>
        /// V14.00 -> v14.01
        /// </summary>
        /// <param name="pKontext"></param>
        private static void UpdateVon14_00Auf14_01(IKontext pKontext)
        {
            // Version-only step: it sets both fields and saves without calling Aktualisiere first.
            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1401;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1401;
            pKontext.Speicher.Speichere(false);
        }

        /// <summary>
        /// v14.01 -> v15.00
        /// </summary>
        /// <param name="pKontext"></param>
        private static void UpdateVon14_01Auf15_00(IKontext pKontext, Boolean pUpdateScriptV_14_01_nach_15_00_1Ausgeführt)
        {
            // Skipped when the 4.33→14.00 step has already run this script in the same
            // FühreUpdateDurch call.
            if (!pUpdateScriptV_14_01_nach_15_00_1Ausgeführt)
            {
                pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_14_01_nach_15_00_1);
            }

            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_14_01_nach_15_00_2);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_InsertTriggerDokument);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_UpdateTriggerDokument);

            // Standard E-Rechnung-Definitionen 
            String lRechnungsstellerName = null;
            // The biller name comes from the license's customer name unless the license's purchase
            // variant is Vertriebspartner, in which case it stays null.
            if (pKontext.Lizenz.KaufVariante != TKaufVariante.Vertriebspartner)
            {
                lRechnungsstellerName = pKontext.Lizenz.KundenName;
            }

            String lRechnungsstellerUID_MwStNr = null;
            // Defaults for the two new e-invoice definitions come from the first Mandant setting
            // and the oldest bank connection. Either may be missing, and the fields it would fill
            // then stay null.
            MandantEinstellung lMandantEinstellung = BcMandanteinstellung.LiefereErsteEinstellung(pKontext);
            if (lMandantEinstellung != null)
            {
                lRechnungsstellerUID_MwStNr = lMandantEinstellung.MWStNrUID;
            }

            String lZahlungESRTeilnehmerNr = null;
            String lZahlungKundenidentifikationBankkontoNr = null;
            Bankverbindung lBankverbindung = BcBankverbindung.LiefereÄltesteBankverbindung(pKontext);
            if (lBankverbindung != null)
            {
                lZahlungESRTeilnehmerNr = lBankverbindung.Postkonto;
                lZahlungKundenidentifikationBankkontoNr = lBankverbindung.KundenidentifikationBankkontoNr;
            }

            ERechnungsdefinition lERechnungsdefinition1 = BcERechnungsdefinition.Erzeuge(pKontext);
            lERechnungsdefinition1.Bezeichnung = "PostFinance yellowbill V2.0 Webservice";
            lERechnungsdefinition1.Ersteller = "System";
            lERechnungsdefinition1.RechnungsstellerName = lRechnungsstellerName;
            lERechnungsdefinition1.RechnungsstellerUID_MwStNr = lRechnungsstellerUID_MwStNr;
            lERechnungsdefinition1.ZahlungESRTeilnehmerNr = lZahlungESRTeilnehmerNr;
            lERechnungsdefinition1.ZahlungKundenidentifikationBankkontoNr = lZahlungKundenidentifikationBankkontoNr;
            // The QR reference id is filled from the same bank customer identification number as
            // the field above.
            lERechnungsdefinition1.ZahlungQRReferenzID = lZahlungKundenidentifikationBankkontoNr;
            lERechnungsdefinition1.EinlieferformatAdapter = new ERechnungEinlieferformat(ERechnungEinlieferformat.Konstanten.YellowbillInvoiceWebService);
            lERechnungsdefinition1.KommunikationskanalAdapter = new ERechnungKommunikationskanal(ERechnungKommunikationskanal.Konstanten.ElektronischerWebservice);

            // The transport configuration is read with Lesen and stored on the definition as
            // serialized XML.
            ERechnungKonfigurationPostFinance_ybInvoiceV20WebService lERechnungKonfigurationPostFinance = ERechnungKonfigurationPostFinance_ybInvoiceV20WebService.Lesen();
            lERechnungsdefinition1.KonfigurationXml = lERechnungKonfigurationPostFinance.Serialisiere();

            ERechnungsdefinition lERechnungsdefinition2 = BcERechnungsdefinition.Erzeuge(pKontext);
            lERechnungsdefinition2.Bezeichnung = "Mailversand via SMTP-Server";
            lERechnungsdefinition2.Ersteller = "System";
            lERechnungsdefinition2.RechnungsstellerName = lRechnungsstellerName;
            lERechnungsdefinition2.RechnungsstellerUID_MwStNr = lRechnungsstellerUID_MwStNr;
            lERechnungsdefinition2.ZahlungESRTeilnehmerNr = lZahlungESRTeilnehmerNr;
            lERechnungsdefinition2.ZahlungKundenidentifikationBankkontoNr = lZahlungKundenidentifikationBankkontoNr;
            lERechnungsdefinition2.ZahlungQRReferenzID = lZahlungKundenidentifikationBankkontoNr;
            lERechnungsdefinition2.EinlieferformatAdapter = new ERechnungEinlieferformat(ERechnungEinlieferformat.Konstanten.PDFDateiMailversand);
            lERechnungsdefinition2.KommunikationskanalAdapter = new ERechnungKommunikationskanal(ERechnungKommunikationskanal.Konstanten.PDFDateiMailversand);

            ERechnungKonfigurationEMail lERechnungKonfigurationEMail = ERechnungKonfigurationEMail.Lesen();
            // The e-mail sender name is set to the same biller name, and it may be null.
            lERechnungKonfigurationEMail.AbsenderName = lRechnungsstellerName;
            lERechnungsdefinition2.KonfigurationXml = lERechnungKonfigurationEMail.Serialisiere();

            // Script 3 runs after both definitions are set up and before the refresh and the save
            // that records v1500.
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_14_01_nach_15_00_3);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1500;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1500;
            pKontext.Speicher.Speichere(false);
        }

        /// <summary>
        /// v15.00 -> v15.10
        /// </summary>
        /// <param name="pKontext"></param>
        private static void UpdateVon15_00Auf15_10(IKontext pKontext)
        {
            // The 15.00→15.10 employee script runs first. PasseMitarbeiterAn runs the same
            // resource for older versions.
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_15_00_nach_15_10_0_Mitarbeiter);

            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_15_00_nach_15_10_1);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_15_00_nach_15_10_2);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_15_00_nach_15_10_3);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1510;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1510;
            pKontext.Speicher.Speichere(false);
        }

        /// <summary>
        /// v15.10 -> v15.11
        /// </summary>
        /// <param name="pKontext"></param>
        private static void UpdateVon15_10Auf15_11(IKontext pKontext)
        {
            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1511;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1511;
            pKontext.Speicher.Speichere(false);
        }

        /// <summary>
        /// v15.11 -> v16.00
        /// </summary>
        /// <param name="pKontext"></param>
        private static void UpdateVon15_11Auf16_00(IKontext pKontext, Boolean pUpdateScriptV_15_11_nach_16_00_1Ausgeführt)
        {
            // Skipped when the 4.33→14.00 step has already run this part-1 script in this call.
            if (!pUpdateScriptV_15_11_nach_16_00_1Ausgeführt)
            {
                pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_15_11_nach_16_00_1);
            }

            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_15_11_nach_16_00_2);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1600;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1600;
            pKontext.Speicher.Speichere(false);
        }

        /// <summary>
        /// v16.00 -> v16.10
        /// </summary>
        /// <param name="pKontext"></param>
        private static void UpdateVon16_00Auf16_10(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_16_00_nach_16_10_1);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1610;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1610;
            pKontext.Speicher.Speichere(false);
        }

        /// <summary>
        /// v16.10 -> v16.11
        /// </summary>
        /// <param name="pKontext"></param>
        private static void UpdateVon16_10Auf16_11(IKontext pKontext)
        {
            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1611;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1611;
            pKontext.Speicher.Speichere(false);
        }

        /// <summary>
        /// v16.11 -> v16.20
        /// </summary>
        /// <param name="pKontext"></param>
        private static void UpdateVon16_11Auf16_20(IKontext pKontext, Boolean pUpdateScriptV_16_11_nach_16_20_1Ausgeführt)
        {
            // Same skip rule: the flag is set only if this call went through the 4.33→14.00 step.
            if (!pUpdateScriptV_16_11_nach_16_20_1Ausgeführt)
            {
                pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_16_11_nach_16_20_1);
            }

            // The project triggers are recreated, update before insert.
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_UpdateTriggerProjects);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_InsertTriggerProjects);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1620;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1620;
            pKontext.Speicher.Speichere(false);
        }

        /// <summary>
        /// v16.20 -> v16.21
        /// </summary>
        /// <param name="pKontext"></param>
        private static void UpdateVon16_20Auf16_21(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_16_20_nach_16_21_1);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1621;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1621;
            pKontext.Speicher.Speichere(false);
        }

        /// <summary>
        /// v16.21 -> v16.22
        /// </summary>
        /// <param name="pKontext"></param>
        private static void UpdateVon16_21Auf16_22(IKontext pKontext, Boolean pUpdateScriptV_16_21_nach_16_22_1Ausgeführt)
        {
            if (!pUpdateScriptV_16_21_nach_16_22_1Ausgeführt)
            {
                pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_16_21_nach_16_22_1);
            }

            // The structure triggers are recreated after part 2. The 19.03→20.00 step recreates
            // the same pair again.
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_16_21_nach_16_22_2);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_InsertTriggerStructures);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_UpdateTriggerStructures);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1622;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1622;
            pKontext.Speicher.Speichere(false);
        }

        /// <summary>
        /// v16.22 -> v16.30
        /// </summary>
        /// <param name="pKontext"></param>
        private static void UpdateVon16_22Auf16_30(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_16_22_nach_16_30_1);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1630;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1630;
            pKontext.Speicher.Speichere(false);
        }

        /// <summary>
        /// v16.30 -> v17.00
        /// </summary>
        /// <param name="pKontext"></param>
        private static void UpdateVon16_30Auf17_00(IKontext pKontext)
        {
            // The 16.30→17.00 employee script runs before the step's own two scripts.
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_16_30_nach_17_00_0_Mitarbeiter);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_16_30_nach_17_00_1);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_16_30_nach_17_00_2);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1700;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1700;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v17.00 --> v17.01
        /// </summary>
        private static void UpdateVon17_00Auf17_01(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_17_00_nach_17_01_1);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1701;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1701;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v17.01 --> v17.02
        /// </summary>
        private static void UpdateVon17_01Auf17_02(IKontext pKontext)
        {
            pKontext.Aktualisiere();

            // Sets the SearchCH_API_Schlüssel_Url setting to a fixed address, after the refresh
            // and before the version write.
            pKontext.SystemEinstellungen.SearchCH_API_Schlüssel_Url = "https://tel.search.ch/api/getkey";

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1702;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1702;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v17.02 --> v18.00
        /// </summary>
        private static void UpdateVon17_02Auf18_00(IKontext pKontext)
        {
            // No SQL in this step: it only refreshes and records v1800. Several later 18.x and
            // 19.x steps follow the same pattern.
            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1800;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1800;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v18.00 --> v18.01
        /// </summary>
        private static void UpdateVon18_00Auf18_01(IKontext pKontext)
        {
            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1801;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1801;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v18.01 --> v18.10
        /// </summary>
        private static void UpdateVon18_01Auf18_10(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_18_01_nach_18__10_1);

            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_18_01_nach_18__10_2);
            // The index script is given 180 as its second argument, the same value used for the
            // index batches in IndexiereDB.
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_18_01_nach_18__10_3Indizess, 180);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1810;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1810;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v18.10 --> v18.20
        /// </summary>
        private static void UpdateVon18_10Auf18_20(IKontext pKontext)
        {
            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1820;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1820;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v18.20 --> v18.21
        /// </summary>
        private static void UpdateVon18_20Auf18_21(IKontext pKontext)
        {
            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1821;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1821;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v18.21 --> v18.22
        /// </summary>
        private static void UpdateVon18_21Auf18_22(IKontext pKontext)
        {
            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1822;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1822;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v18.22 --> v18.30
        /// </summary>
        private static void UpdateVon18_22Auf18_30(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_18_22_nach_18__30_1);

            // The index script again gets 180 as its second argument, after part 1.
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_18_22_nach_18__30_2Indizess, 180);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1830;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1830;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v18.30 --> v18.31
        /// </summary>
        public static void UpdateVon18_30Auf18_31(IKontext pKontext)
        {
            // From here on the step methods are public, so they can also be called outside
            // FühreUpdateDurch. Called directly, a step still writes its target version whatever
            // the current one is.
            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1831;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1831;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v18.31 --> v18.32
        /// </summary>
        public static void UpdateVon18_31Auf18_32(IKontext pKontext)
        {
            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1832;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1832;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v18.32 --> v18.33
        /// </summary>
        public static void UpdateVon18_32Auf18_33(IKontext pKontext)
        {
            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1833;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1833;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v18.33 --> v18.34
        /// </summary>
        public static void UpdateVon18_33Auf18_34(IKontext pKontext)
        {
            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1834;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1834;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v18.34 --> v19.00
        /// </summary>
        public static void UpdateVon18_34Auf19_00(IKontext pKontext)
        {
            // The attribute value triggers are created after the two scripts.
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_18_34_nach_19_00_1);

            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_18_34_nach_19_00_2);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_InsertTriggerAttributWert);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_UpdateTriggerAttributWert);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1900;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1900;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v19.00 --> v19.01
        /// </summary>
        public static void UpdateVon19_00Auf19_01(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_19_00_nach_19_01_1);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1901;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1901;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v19.01 --> v19.02
        /// </summary>
        public static void UpdateVon19_01Auf19_02(IKontext pKontext)
        {
            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1902;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1902;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v19.02 --> v19.03
        /// </summary>
        public static void UpdateVon19_02Auf19_03(IKontext pKontext)
        {
            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v1903;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v1903;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v19.03 --> v20.00
        /// </summary>
        public static void UpdateVon19_03Auf20_00(IKontext pKontext, Boolean pDatenbankWurdeNeuErzeugt)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_19_03_nach_20_00_1);

            // Part 2 runs only for an existing database, the opposite of the condition in the
            // 3.80→4.00 step.
            if (!pDatenbankWurdeNeuErzeugt)
            {
                pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_19_03_nach_20_00_2);
            }

            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_19_03_nach_20_00_3);

            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_InsertTriggerStructures);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_UpdateTriggerStructures);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v2000;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v2000;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v20.00 --> v20.01
        /// </summary>
        public static void UpdateVon20_00Auf20_01(IKontext pKontext)
        {
            // Delegates to AktualisiereVersion, because this step has no schema change.
            AktualisiereVersion(pKontext, DbVersion.v2001);
        }


        /// <summary>
        /// v20.01 --> v20.02
        /// </summary>
        public static void UpdateVon20_01Auf20_02(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2002);
        }


        /// <summary>
        /// v20.02 --> v20.03
        /// </summary>
        public static void UpdateVon20_02Auf20_03(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_20_02_nach_20_03_1);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v2003;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v2003;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v20.03 --> v20.04
        /// </summary>
        public static void UpdateVon20_03Auf20_04(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2004);
        }


        /// <summary>
        /// v20.04 --> v20.05
        /// </summary>
        public static void UpdateVon20_04Auf20_05(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2005);
        }


        /// <summary>
        /// v20.05 --> v20.06
        /// </summary>
        public static void UpdateVon20_05Auf20_06(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2006);
        }


        /// <summary>
        /// v20.06 --> v20.07
        /// </summary>
        public static void UpdateVon20_06Auf20_07(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2007);
        }


        /// <summary>
        /// v20.07 --> v20.08
        /// </summary>
        public static void UpdateVon20_07Auf20_08(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2008);
        }


        /// <summary>
        /// v20.08 --> v20.09
        /// </summary>
        public static void UpdateVon20_08Auf20_09(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_20_08_nach_20_09_1);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_20_08_nach_20_09_2);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_UpdateTriggerPayments);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v2009;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v2009;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v20.09 --> v21.00
        /// </summary>
        public static void UpdateVon20_09Auf21_00(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_20_09_nach_21_00_1);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_20_09_nach_21_00_2);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = DbVersion.v2100;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)DbVersion.v2100;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// v21.00 --> v21.01
        /// </summary>
        public static void UpdateVon21_00Auf21_01(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2101);
        }


        /// <summary>
        /// v21.01 --> v21.02
        /// </summary>
        public static void UpdateVon21_01Auf21_02(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2102);
        }


        /// <summary>
        /// v21.02 --> v21.03
        /// </summary>
        public static void UpdateVon21_02Auf21_03(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2103);
        }


        /// <summary>
        /// v21.03 --> v21.04
        /// </summary>
        public static void UpdateVon21_03Auf21_04(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2104);
        }


        /// <summary>
        /// v21.04 --> v21.10
        /// </summary>
        public static void UpdateVon21_04Auf21_10(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_21_04_nach_21_10_1);
            AktualisiereVersion(pKontext, DbVersion.v2110);
        }


        /// <summary>
        /// v21.10 --> v21.20
        /// </summary>
        public static void UpdateVon21_10Auf21_20(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_21_10_nach_21_20_1);
            AktualisiereVersion(pKontext, DbVersion.v2120);
        }

        /// <summary>
        /// v21.20 --> v21.30
        /// </summary>
        public static void UpdateVon21_20Auf21_30(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2130);
        }


        /// <summary>
        /// v21.30 --> v22.00
        /// </summary>
        public static void UpdateVon21_30Auf22_00(IKontext pKontext)
        {
            // The 16.30→17.00 employee script runs again here, before part 1.
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_16_30_nach_17_00_0_Mitarbeiter);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_21_30_nach_22_00_1);

            AktualisiereVersion(pKontext, DbVersion.v2200);
        }


        /// <summary>
        /// v22.00 --> v22.01
        /// </summary>
        public static void UpdateVon22_00Auf22_01(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2201);
        }


        /// <summary>
        /// v22.01 --> v22.02
        /// </summary>
        public static void UpdateVon22_01Auf22_02(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_22_01_nach_22_02_1);

            AktualisiereVersion(pKontext, DbVersion.v2202);
        }


        /// <summary>
        /// v22.02 --> v22.03
        /// </summary>
        public static void UpdateVon22_02Auf22_03(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2203);
        }


        /// <summary>
        /// v22.03 --> v22.10
        /// </summary>
        public static void UpdateVon22_03Auf22_10(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2210);
        }


        /// <summary>
        /// v22.10 --> v22.11
        /// </summary>
        public static void UpdateVon22_10Auf22_11(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2211);
        }


        /// <summary>
        /// V22.11 --> v23.00
        /// </summary>
        public static void UpdateVon22_11Auf23_00(IKontext pKontext)
        {
            // Both scripts run first, and the file-name migration follows.
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_22_11_nach_23_00_1);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_22_11_nach_23_00_2);

            // Verbliebene Datei-Referenzen der Rechnungen migrieren
            String lDateinamenvorlage = Dateinamenvorlage.LiefereStandardVorlage(Dateinamenvorlage.Verwendung.Rechnung);

            foreach (MandantEinstellung lMandantEinstellung in BcMandanteinstellung.Liefere(pKontext, Filterkriterien.LeereListe))
            {
                // Only Mandants whose PDF archive is active and whose configuration checks out are
                // migrated. Invoices of other Mandants are not touched.
                if (BcRechnungPdfArchivDateisystem.IstAktiviertUndKonfigurationOK(pKontext.SystemEinstellungen, lMandantEinstellung, false))
                {
                    // A separate context per Mandant loads that Mandant's invoices together with
                    // their projects, which the directory lookup needs, and is saved and disposed
                    // before the next Mandant. The outer context holds none of these changes.
                    using (IKontext lKontext = KontextFactory.Neu(pKontext.Parameter))
                    {
                        Filterkriterien lFilterkriterien = new Filterkriterien(FilterkriteriumArt.RechnungNachMandantennummerFI, lMandantEinstellung.MandantEinstellungID);
                        foreach (TInvoice lRechnung in BcRechnung.Liefere(lKontext, lFilterkriterien, IncludeTabelle.Projekt))
                        {
                            String lDateiname = BcRechnungPdfArchivDateisystem.BildeDateiname(lRechnung, lDateinamenvorlage);
                            // An invoice gets PdfArchivdateiname only when the file built from the
                            // template exists in its project's Mandant archive directory. Invoices
                            // without such a file keep their current value.
                            if (File.Exists(Path.Combine(BcRechnungPdfArchivDateisystem.LiefereDateiVerzeichnis(lKontext.SystemEinstellungen, lRechnung.TProject.MandantEinstellung), lDateiname)))
                            {
                                lRechnung.PdfArchivdateiname = lDateiname;
                            }
                        }

                        lKontext.Speicher.Speichere(false);
                    }
                }
            }
            // Saves the outer context before refreshing it. The four activity mail templates are
            // then set to their defaults.
            pKontext.Speicher.Speichere(false);

            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.OutlookMailvorlageAktivitätBetreffErledigt = OutlookMailvorlage.LiefereStandardVorlageErledigung(OutlookMailvorlage.Verwendung.AktivitätBetreff);
            pKontext.SystemEinstellungen.OutlookMailvorlageAktivitätTextErledigt = OutlookMailvorlage.LiefereStandardVorlageErledigung(OutlookMailvorlage.Verwendung.AktivitätText);
            pKontext.SystemEinstellungen.OutlookMailvorlageAktivitätBetreffÄnderungZuständigkeit = OutlookMailvorlage.LiefereStandardVorlageÄnderungZuständigkeit(OutlookMailvorlage.Verwendung.AktivitätBetreff);
            pKontext.SystemEinstellungen.OutlookMailvorlageAktivitätTextÄnderungZuständigkeit = OutlookMailvorlage.LiefereStandardVorlageÄnderungZuständigkeit(OutlookMailvorlage.Verwendung.AktivitätText);

            pKontext.Speicher.Speichere(false);

            // AktualisiereVersion refreshes the context again and saves once more, this time with
            // v2300.
            AktualisiereVersion(pKontext, DbVersion.v2300);
        }


        /// <summary>
        /// v23.00 --> v23.01
        /// </summary>
        public static void UpdateVon23_00Auf23_01(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2301);
        }


        /// <summary>
        /// v23.01 --> v23.10
        /// </summary>
        public static void UpdateVon23_01Auf23_10(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2310);
        }


        /// <summary>
        /// v23.10 --> v24.00
        /// </summary>
        public static void UpdateVon23_10Auf24_00(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_23_10_nach_24_00_1);

            AktualisiereVersion(pKontext, DbVersion.v2400);
        }


        /// <summary>
        /// v24.00 --> v24.01
        /// </summary>
        public static void UpdateVon24_00Auf24_01(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2401);
        }


        /// <summary>
        /// v24.01 --> v24.02
        /// </summary>
        public static void UpdateVon24_01Auf24_02(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_24_01_nach_24_00_2);

            AktualisiereVersion(pKontext, DbVersion.v2402);
        }


        /// <summary>
        /// v24.02 --> v24.03
        /// </summary>
        public static void UpdateVon24_02Auf24_03(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2403);
        }


        /// <summary>
        /// v24.03 --> v25.00
        /// </summary>
        public static void UpdateVon24_03Auf25_00(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_24_03_nach_25_00_1);

            AktualisiereVersion(pKontext, DbVersion.v2500);
        }


        /// <summary>
        /// v25.00 --> v25.01
        /// </summary>
        public static void UpdateVon25_00Auf25_01(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2501);
        }


        /// <summary>
        /// v25.01 --> v26.00
        /// </summary>
        public static void UpdateVon25_01Auf26_00(IKontext pKontext)
        {
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_25_01_nach_26_00_1);
            pKontext.Speicher.FühreBefehlAus(Properties.Resources.Datenbank_25_01_nach_26_00_2);

            // Creates the OAuth mail definition only if none is found, then records v2600.
            ErzeugeERechnungsdefinitionEMailViaOAuth20(pKontext);

            AktualisiereVersion(pKontext, DbVersion.v2600);
        }


        /// <summary>
        /// v26.00 --> v26.01
        /// </summary>
        public static void UpdateVon26_00Auf26_01(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2601);
        }


        /// <summary>
        /// v26.01 --> v26.02
        /// </summary>
        public static void UpdateVon26_01Auf26_02(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2602);
        }


        /// <summary>
        /// v26.02 --> v26.10
        /// </summary>
        public static void UpdateVon26_02Auf26_10(IKontext pKontext)
        {
            AktualisiereVersion(pKontext, DbVersion.v2610);
        }


        /// <summary>
        /// Erzeugt die Standard-E-Mail-Versand-Definition des OAuth 2.0 Microsoft Graph API, falls noch nicht vorhanden.
        /// </summary>
        /// <param name="pKontext">DB-Kontext</param>
        private static void ErzeugeERechnungsdefinitionEMailViaOAuth20(IKontext pKontext)
        {
            // Returns early when any stored definition has Einlieferformat 3 and a LetzteÄnderung
            // value, so running this step again adds no second definition.
            if (pKontext.Speicher.LiefereAlle<ERechnungsdefinition>().Any(o => o.Einlieferformat == 3 && o.LetzteÄnderung.HasValue))
            {
                return;
            }

            // The UID and the bank fields are read with null-conditional access, so a missing
            // Mandant setting or bank connection leaves them null. The biller name is not set
            // here.
            String lRechnungsstellerUID_MwStNr =  BcMandanteinstellung.LiefereErsteEinstellung(pKontext)?.MWStNrUID;
            Bankverbindung lBankverbindung = BcBankverbindung.LiefereÄltesteBankverbindung(pKontext);

            ERechnungsdefinition lERechnungsdefinition = BcERechnungsdefinition.Erzeuge(pKontext);
            lERechnungsdefinition.Bezeichnung = "Mailversand via OAuth 2.0";
            lERechnungsdefinition.Ersteller = "System";
            lERechnungsdefinition.RechnungsstellerUID_MwStNr = lRechnungsstellerUID_MwStNr;
            lERechnungsdefinition.ZahlungESRTeilnehmerNr = lBankverbindung?.Postkonto;
            lERechnungsdefinition.ZahlungKundenidentifikationBankkontoNr = lBankverbindung?.KundenidentifikationBankkontoNr;
            lERechnungsdefinition.ZahlungQRReferenzID = lBankverbindung?.KundenidentifikationBankkontoNr;
            lERechnungsdefinition.EinlieferformatAdapter = new ERechnungEinlieferformat(ERechnungEinlieferformat.Konstanten.PDFDateiMailversandMSGraphOAuth);
            lERechnungsdefinition.KommunikationskanalAdapter = new ERechnungKommunikationskanal(ERechnungKommunikationskanal.Konstanten.PDFDateiMailversand);

            // The configuration is read with Lesen and stored on the definition as serialized XML,
            // as in the 14.01→15.00 step.
            ERechnungKonfigurationEMailMSGraphOAuth lERechnungKonfigurationEMailMSGraphOAuth = ERechnungKonfigurationEMailMSGraphOAuth.Lesen();
            lERechnungsdefinition.KonfigurationXml = lERechnungKonfigurationEMailMSGraphOAuth.Serialisiere();
        }


        #endregion


        public static void AktualisiereVersion(IKontext pKontext, DbVersion pDBVersion)
        {
            // Common ending of most steps: refresh, write the same value to both version fields,
            // save. Example: pDBVersion v2001 stores DbVersion.v2001 and (int)DbVersion.v2001. It
            // does not compare against the current version, so any caller can set any version.
            pKontext.Aktualisiere();

            pKontext.SystemEinstellungen.AktuelleDbVersion = pDBVersion;
            pKontext.SystemEinstellungen.AktuelleDbVersionAb2012 = (Int32)pDBVersion;
            pKontext.Speicher.Speichere(false);
        }


        /// <summary>
        /// Führt ein Update der Statistken durch.
        /// </summary>
        /// <param name="pKontext">Kontext.</param>
        public static void IndexiereDB(IKontext pKontext)
        {
            // Any exception from either batch is caught and discarded, so the caller is never told
            // about a failure. If the rebuild batch fails, the statistics batch is not attempted.
            try
            {
                // Rebuilds every index on each listed table in one batch. A table listed here but
                // missing from the database makes the whole batch fail.
                String lCommandText = "ALTER INDEX ALL ON tInvCurFactors REBUILD " +
                                      "ALTER INDEX ALL ON tLanguages REBUILD " +
                                      "ALTER INDEX ALL ON tSettings REBUILD " +
                                      "ALTER INDEX ALL ON Aktivitaetstyp REBUILD " +
                                      "ALTER INDEX ALL ON tLicenseKey REBUILD " +
                                      "ALTER INDEX ALL ON tToolsLoaded REBUILD " +
                                      "ALTER INDEX ALL ON Aktivitaetsschritt REBUILD " +
                                      "ALTER INDEX ALL ON tContacts REBUILD " +
                                      "ALTER INDEX ALL ON tTools REBUILD " +
                                      "ALTER INDEX ALL ON tMasterTaxKeys REBUILD " +
                                      "ALTER INDEX ALL ON tMasterTextTemplates REBUILD " +
                                      "ALTER INDEX ALL ON Datensicht REBUILD " +
                                      "ALTER INDEX ALL ON tMasterInvConditions REBUILD " +
                                      "ALTER INDEX ALL ON tMasterCurrencies REBUILD " +
                                      "ALTER INDEX ALL ON Dokument REBUILD " +
                                      "ALTER INDEX ALL ON tMasterPubHolidays REBUILD " +
                                      "ALTER INDEX ALL ON tMasterAccounts REBUILD " +
                                      "ALTER INDEX ALL ON tMasterMaterials REBUILD " +
                                      "ALTER INDEX ALL ON tMasterExpenses REBUILD " +
                                      "ALTER INDEX ALL ON tLumpSums REBUILD " +
                                      "ALTER INDEX ALL ON tMasterInvoiceState REBUILD " +
                                      "ALTER INDEX ALL ON tFeeTasks REBUILD " +
                                      "ALTER INDEX ALL ON tInvoices REBUILD " +
                                      "ALTER INDEX ALL ON tProjectTeam REBUILD " +
                                      "ALTER INDEX ALL ON tStructures REBUILD " +
                                      "ALTER INDEX ALL ON tExpenseServices REBUILD " +
                                      "ALTER INDEX ALL ON tIntHourlyRate REBUILD " +
                                      "ALTER INDEX ALL ON tMaterialServices REBUILD " +
                                      "ALTER INDEX ALL ON tCostCenter REBUILD " +
                                      "ALTER INDEX ALL ON tTimeServices REBUILD " +
                                      "ALTER INDEX ALL ON tProjectType REBUILD " +
                                      "ALTER INDEX ALL ON tOrganizations REBUILD " +
                                      "ALTER INDEX ALL ON tCostUnit REBUILD " +
                                      "ALTER INDEX ALL ON tAccPayments REBUILD " +
                                      "ALTER INDEX ALL ON tMasterActivities REBUILD " +
                                      "ALTER INDEX ALL ON tProjectDocuments REBUILD " +
                                      "ALTER INDEX ALL ON tActivities REBUILD " +
                                      "ALTER INDEX ALL ON tBookings REBUILD " +
                                      "ALTER INDEX ALL ON tBookingsLog REBUILD " +
                                      "ALTER INDEX ALL ON tEmployment REBUILD " +
                                      "ALTER INDEX ALL ON tDepartment REBUILD " +
                                      "ALTER INDEX ALL ON tTasks REBUILD " +
                                      "ALTER INDEX ALL ON BerichtsDefinition REBUILD " +
                                      "ALTER INDEX ALL ON tAuthorisationGroup REBUILD " +
                                      "ALTER INDEX ALL ON tCreditBalanceCorrections REBUILD " +
                                      "ALTER INDEX ALL ON tScale REBUILD " +
                                      "ALTER INDEX ALL ON tProjects REBUILD " +
                                      "ALTER INDEX ALL ON tEmployees REBUILD " +
                                      "ALTER INDEX ALL ON Attribut REBUILD " +
                                      "ALTER INDEX ALL ON tInvoiceRptDefinition REBUILD " +
                                      "ALTER INDEX ALL ON AttributAuswahlListeElement REBUILD " +
                                      "ALTER INDEX ALL ON tPrinter REBUILD " +
                                      "ALTER INDEX ALL ON AttributWert REBUILD " +
                                      "ALTER INDEX ALL ON tInvoiceRptFile REBUILD " +
                                      "ALTER INDEX ALL ON tTimeSrvRpt REBUILD " +
                                      "ALTER INDEX ALL ON tExpenseSrvRpt REBUILD " +
                                      "ALTER INDEX ALL ON tMaterialSrvRpt REBUILD " +
                                      "ALTER INDEX ALL ON Feiertagskalender REBUILD " +
                                      "ALTER INDEX ALL ON FIBUSchnittstelle REBUILD " +
                                      "ALTER INDEX ALL ON ESRDefinition REBUILD " +
                                      "ALTER INDEX ALL ON tPayments REBUILD " +
                                      "ALTER INDEX ALL ON MandantEinstellung REBUILD " +
                                      "ALTER INDEX ALL ON tFees REBUILD " +
                                      "ALTER INDEX ALL ON tScheduledItem REBUILD " +
                                      "ALTER INDEX ALL ON tFavorites REBUILD " +
                                      "ALTER INDEX ALL ON ERechnungsdefinition REBUILD " +
                                      "ALTER INDEX ALL ON tTaxKeyValidities REBUILD " +
                                      "ALTER INDEX ALL ON Verbindungstyp REBUILD " +
                                      "ALTER INDEX ALL ON Verbindung REBUILD " +
                                      "ALTER INDEX ALL ON ZuAbschlagVorlage REBUILD";

                // 180 is passed as the second argument, as for the other long-running index
                // scripts.
                pKontext.Speicher.FühreBefehlAus(lCommandText, 180);

                // Statistics are refreshed for the same list of tables, after the rebuild.
                lCommandText = "UPDATE STATISTICS tInvCurFactors " +
                               "UPDATE STATISTICS tLanguages " +
                               "UPDATE STATISTICS tSettings " +
                               "UPDATE STATISTICS Aktivitaetstyp " +
                               "UPDATE STATISTICS tLicenseKey " +
                               "UPDATE STATISTICS tToolsLoaded " +
                               "UPDATE STATISTICS Aktivitaetsschritt " +
                               "UPDATE STATISTICS tContacts " +
                               "UPDATE STATISTICS tTools " +
                               "UPDATE STATISTICS tMasterTaxKeys " +
                               "UPDATE STATISTICS tMasterTextTemplates " +
                               "UPDATE STATISTICS Datensicht " +
                               "UPDATE STATISTICS tMasterInvConditions " +
                               "UPDATE STATISTICS tMasterCurrencies " +
                               "UPDATE STATISTICS Dokument " +
                               "UPDATE STATISTICS tMasterPubHolidays " +
                               "UPDATE STATISTICS tMasterAccounts " +
                               "UPDATE STATISTICS tMasterMaterials " +
                               "UPDATE STATISTICS tMasterExpenses " +
                               "UPDATE STATISTICS tLumpSums " +
                               "UPDATE STATISTICS tMasterInvoiceState " +
                               "UPDATE STATISTICS tFeeTasks " +
                               "UPDATE STATISTICS tInvoices " +
                               "UPDATE STATISTICS tProjectTeam " +
                               "UPDATE STATISTICS tStructures " +
                               "UPDATE STATISTICS tExpenseServices " +
                               "UPDATE STATISTICS tIntHourlyRate " +
                               "UPDATE STATISTICS tMaterialServices " +
                               "UPDATE STATISTICS tCostCenter " +
                               "UPDATE STATISTICS tTimeServices " +
                               "UPDATE STATISTICS tProjectType " +
                               "UPDATE STATISTICS tOrganizations " +
                               "UPDATE STATISTICS tCostUnit " +
                               "UPDATE STATISTICS tAccPayments " +
                               "UPDATE STATISTICS tMasterActivities " +
                               "UPDATE STATISTICS tProjectDocuments " +
                               "UPDATE STATISTICS tActivities " +
                               "UPDATE STATISTICS tBookings " +
                               "UPDATE STATISTICS tBookingsLog " +
                               "UPDATE STATISTICS tEmployment " +
                               "UPDATE STATISTICS tDepartment " +
                               "UPDATE STATISTICS tTasks " +
                               "UPDATE STATISTICS BerichtsDefinition " +
                               "UPDATE STATISTICS tAuthorisationGroup " +
                               "UPDATE STATISTICS tCreditBalanceCorrections " +
                               "UPDATE STATISTICS tScale " +
                               "UPDATE STATISTICS tProjects " +
                               "UPDATE STATISTICS tEmployees " +
                               "UPDATE STATISTICS Attribut " +
                               "UPDATE STATISTICS tInvoiceRptDefinition " +
                               "UPDATE STATISTICS AttributAuswahlListeElement " +
                               "UPDATE STATISTICS tPrinter " +
                               "UPDATE STATISTICS AttributWert " +
                               "UPDATE STATISTICS tInvoiceRptFile " +
                               "UPDATE STATISTICS tTimeSrvRpt " +
                               "UPDATE STATISTICS tExpenseSrvRpt " +
                               "UPDATE STATISTICS tMaterialSrvRpt " +
                               "UPDATE STATISTICS Feiertagskalender " +
                               "UPDATE STATISTICS FIBUSchnittstelle " +
                               "UPDATE STATISTICS ESRDefinition " +
                               "UPDATE STATISTICS tPayments " +
                               "UPDATE STATISTICS MandantEinstellung " +
                               "UPDATE STATISTICS tFees " +
                               "UPDATE STATISTICS tScheduledItem " +
                               "UPDATE STATISTICS tFavorites " +
                               "UPDATE STATISTICS ERechnungsdefinition " +
                               "UPDATE STATISTICS tTaxKeyValidities " +
                               "UPDATE STATISTICS Verbindungstyp " +
                               "UPDATE STATISTICS Verbindung " +
                               "UPDATE STATISTICS ZuAbschlagVorlage";

                pKontext.Speicher.FühreBefehlAus(lCommandText, 180);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prüft ob die übergebene Bezeichnung für den übergebenen AttributKlassenTyp bereits in der Liste der übergebenen Liste vorhanden ist.
        /// Wird dies der Fall generiert sie einen fortlaufenden Index, hängt diesen an und gibt diese Bezeichnung zurück.
        /// </summary>
        /// <param name="pBezeichnung_de">Bezeichnung</param>
        /// <param name="pAttributKlasse">ATtributkiasse</param>
        /// <param name="pErzeugteAttribute">Liste von Attribute</param>
        /// <returns>Bezeichnung</returns>
        private static string BildeEindeutigeBezeichnung(string pBezeichnung_de, AttributKlasse pAttributKlasse, List<Attribut> pErzeugteAttribute)
        {
            // Compares case-insensitively with ToLower, and only against attributes that have the
            // same class id. The counter suffix is always appended to the original text, not to
            // the last candidate. Example: with "Farbe" and "Farbe1" taken, "Farbe1" is tried
            // after "Farbe", then "Farbe2" is returned.
            Int32 lZähler = 1;
            String lResultat = pBezeichnung_de;

            // Each try scans the whole list. A candidate is rejected if any earlier attribute of
            // the class has the same lower-cased designation.
            while (pErzeugteAttribute.Count(x => x.KlasseID == pAttributKlasse.DatenbankID && x.Bezeichnung_de.ToLower() == lResultat.ToLower()) > 0)
            {
                lResultat = pBezeichnung_de + lZähler.ToString();
                lZähler++;
            }

            return lResultat;
        }

        /// <summary>
        /// Erzeugt Default-Daten, wenn die Datenbank neu aufgesetzt wurde.
        /// </summary>
        /// <param name="pKontext">Datenbank-Kontext</param>
        private static void ErzeugeDefaultDaten(IKontext pKontext)
        {
            #region Tätigkeiten and Stammdaten

            // Two master activities with hourly rate 180 serve as templates. The first is used for
            // every absence and administration activity, the second only in the test project.
            TMasterActivity lTätigkeitStammdaten_ungeleistet = BcTätigkeitStammdaten.Erzeuge(pKontext);
            lTätigkeitStammdaten_ungeleistet.StrDesignation = "Abklärungen";
            lTätigkeitStammdaten_ungeleistet.DecHourlyRate = 180;
            pKontext.Speicher.Speichere(false);

            TMasterActivity lTätigkeitStammdaten_geleistet = BcTätigkeitStammdaten.Erzeuge(pKontext);
            lTätigkeitStammdaten_geleistet.StrDesignation = "Besprechung";
            lTätigkeitStammdaten_geleistet.DecHourlyRate = 180;
            pKontext.Speicher.Speichere(false);

            #endregion

            #region Organisationen

            // "Meine Firma" owns the internal projects 1 and 2, and "Kunde 1" owns the test
            // project.
            TOrganization lOrganisation_FirmaMeine = BcOrganisation.Erzeuge(pKontext);
            lOrganisation_FirmaMeine.StrDesignation = "Meine Firma";
            pKontext.Speicher.Speichere(false);

            TOrganization lOrganisation_Kunde = BcOrganisation.Erzeuge(pKontext);
            lOrganisation_Kunde.StrDesignation = "Kunde 1";
            pKontext.Speicher.Speichere(false);

            #endregion

            #region Projekt1: Absenzen

            TProject lProjekt1 = BcProjekt.ErzeugeProjekt(pKontext, lOrganisation_FirmaMeine);
            lProjekt1.StrProjectNo = "1";
            lProjekt1.StrDesignation = "Absenzen";
            lProjekt1.BVisibleForAll = true;
            lProjekt1.Status = ProjektStatusListe.Instanz[ProjektStatus.Konstanten.Open];
            pKontext.Speicher.Speichere(false);

            // The holiday activity is based on the master activity set as Ferientätigkeit in the
            // settings. Every absence activity gets rate 0.
            TActivity tätigkeitProjekt1Ferientätigkeit = BcTätigkeit.Erzeuge(pKontext, pKontext.SystemEinstellungen.Ferientätigkeit, lProjekt1);
            tätigkeitProjekt1Ferientätigkeit.DecHourlyRate = 0;
            pKontext.Speicher.Speichere(false);

            TActivity tätigkeitProjekt1Krankheit = BcTätigkeit.Erzeuge(pKontext, lTätigkeitStammdaten_ungeleistet, lProjekt1);
            tätigkeitProjekt1Krankheit.DecHourlyRate = 0;
            tätigkeitProjekt1Krankheit.StrDesignation = "Krankheit";
            pKontext.Speicher.Speichere(false);

            TActivity tätigkeitProjekt1Unfall = BcTätigkeit.Erzeuge(pKontext, lTätigkeitStammdaten_ungeleistet, lProjekt1);
            tätigkeitProjekt1Unfall.DecHourlyRate = 0;
            tätigkeitProjekt1Unfall.StrDesignation = "Unfall";
            pKontext.Speicher.Speichere(false);

            #endregion

            #region Projekt2: Administration

            TProject lProjekt2 = BcProjekt.ErzeugeProjekt(pKontext, lOrganisation_FirmaMeine);
            lProjekt2.StrProjectNo = "2";
            lProjekt2.StrDesignation = "Administration";
            lProjekt2.BVisibleForAll = true;
            lProjekt2.Status = ProjektStatusListe.Instanz[ProjektStatus.Konstanten.Open];
            pKontext.Speicher.Speichere(false);

            TActivity tätigkeitProjekt2Pause = BcTätigkeit.Erzeuge(pKontext, lTätigkeitStammdaten_ungeleistet, lProjekt2);
            tätigkeitProjekt2Pause.DecHourlyRate = 0;
            tätigkeitProjekt2Pause.StrDesignation = "Pause";
            pKontext.Speicher.Speichere(false);

            TActivity tätigkeitProjekt2Personalwesen = BcTätigkeit.Erzeuge(pKontext, lTätigkeitStammdaten_ungeleistet, lProjekt2);
            tätigkeitProjekt2Personalwesen.DecHourlyRate = 0;
            tätigkeitProjekt2Personalwesen.StrDesignation = "Personalwesen";
            pKontext.Speicher.Speichere(false);

            TActivity tätigkeitProjekt2Rechnungswesen = BcTätigkeit.Erzeuge(pKontext, lTätigkeitStammdaten_ungeleistet, lProjekt2);
            tätigkeitProjekt2Rechnungswesen.DecHourlyRate = 0;
            tätigkeitProjekt2Rechnungswesen.StrDesignation = "Rechnungswesen";
            pKontext.Speicher.Speichere(false);

            TActivity tätigkeitProjekt2Sonstiges = BcTätigkeit.Erzeuge(pKontext, lTätigkeitStammdaten_ungeleistet, lProjekt2);
            tätigkeitProjekt2Sonstiges.DecHourlyRate = 0;
            tätigkeitProjekt2Sonstiges.StrDesignation = "Sonstiges";
            pKontext.Speicher.Speichere(false);

            #endregion

            #region Testprojekt

            // Only the test project is invoiceable for time and expenses and gets status
            // Accounted. Projects 1 and 2 stay Open.
            TProject lProjekt3 = BcProjekt.ErzeugeProjekt(pKontext, lOrganisation_Kunde);
            lProjekt3.StrProjectNo = "3";
            lProjekt3.StrDesignation = "Testprojekt";
            lProjekt3.BVisibleForAll = true;
            lProjekt3.BTimeServicesInvoicible = true;
            lProjekt3.BExpenseServicesInvoicible = true;
            lProjekt3.Status = ProjektStatusListe.Instanz[ProjektStatus.Konstanten.Accounted];
            pKontext.Speicher.Speichere(false);

            // One activity is created from each master activity, without overriding designation or
            // rate.
            BcTätigkeit.Erzeuge(pKontext, lTätigkeitStammdaten_ungeleistet, lProjekt3);
            pKontext.Speicher.Speichere(false);

            BcTätigkeit.Erzeuge(pKontext, lTätigkeitStammdaten_geleistet, lProjekt3);
            pKontext.Speicher.Speichere(false);

            #endregion

            #region Spesenart und Materialart

            // Expense type used for internal accounting, with internal cost 0.6 and external cost
            // 1.0.
            TMasterExpense lMasterExpenseType = BcSpesenart.Erzeuge(pKontext);
            lMasterExpenseType.StrDesignation = "Fahrspesen";
            lMasterExpenseType.BUseForInternAccounting = true;
            lMasterExpenseType.DecInternallyCosts = 0.6m;
            lMasterExpenseType.DecExternallyCosts = 1.0m;
            pKontext.Speicher.Speichere(false);

			TMasterMaterial lMaterialType = BcMaterialart.Erzeuge(pKontext);
            lMaterialType.StrDesignation = "Verbrauchsmaterial";
			pKontext.Speicher.Speichere(false);

            #endregion
        }


        /// <summary>
        /// Prüfresultat eines DB-Updates
        /// </summary>
        public struct DBUpdatePrüfresultat
        {
            /// <summary>
            /// IstOK false marks a blocked update, and Fehlermeldung then carries the reason text.
            /// When the result is OK, Fehlermeldung is null.
            /// </summary>
            public bool IstOK;
            public string Fehlermeldung;

            public static DBUpdatePrüfresultat OK
            {
                get
                {
                    // Each access returns a new value with IstOK true and no message. Being a
                    // struct, it is copied by value anyway.
                    return new DBUpdatePrüfresultat { IstOK = true, Fehlermeldung = null };
                }
            }
        }
    }
}
