using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;

using Daten = Cytanex.TimeSafeLeistungserfassung.Daten;

using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public partial class SuchabfragenEF6x
    {
        #region Public Methods

        /// <summary>
        /// Es liefert beim Löschen etc. den grössten FibuBelegNr aller Fibu Belege
        /// </summary>
        public int LiefereGrössteFibuBelegNrZahlungen()
        {
            // The cast to int? keeps Max from failing on an empty sequence when EF translates it.
            // The trailing ?? 0 turns a null result into 0, so an empty table gives 0.
            return mTSLDB.tPayments.AsNoTracking().Select(p => (int?)p.LDocumentNo).DefaultIfEmpty(0).Max() ?? 0;
        }

        /// <summary>
        /// Builds a query for the largest whole number held in a text column. Only values that SQL
        /// Server reports as numeric, that contain no '.', ',', 'D' or 'E', and that are shorter
        /// than 11 characters are converted. This keeps decimals and scientific notation such as
        /// '1E5' out of convert(int). Ten-digit values are kept only if they sort below
        /// '2147483647' as text, so the int conversion cannot overflow. Table and column names are
        /// concatenated as they are, so only fixed names may be passed in.
        /// </summary>
        private static string BildeSqlSelectGrössteZahlInTextfeld(string pTabellenName, string pSpaltenName)
        {
            //Note: Damit eine Zahl ermittelt werden kann, muss lSpaltenName auf numericen Wert geprüft werden
            return "SELECT MAX(convert(int," + pSpaltenName + ")) AS lMaxId FROM " + pTabellenName + " WHERE (IsNumeric(" + pSpaltenName + ") = 1) AND NOT (" + pSpaltenName + " LIKE '%.%') AND NOT (" + pSpaltenName + " LIKE '%,%') AND (LEN(" + pSpaltenName + ") < 11) AND (((" + pSpaltenName + " < '2147483647') AND (LEN(" + pSpaltenName + ") > 9)) OR (LEN(" + pSpaltenName + ") < 10)) AND NOT (UPPER(" + pSpaltenName + ") LIKE '%D%') AND NOT (UPPER(" + pSpaltenName + ") LIKE '%E%')";
        }

        /// <summary>
        /// Es liefert beim Löschen etc. die grösste KundenNr aller Organisationen und Personen
        /// </summary>
        public int? LiefereGrössteKundenNr()
        {
            int? i = null;

            string lSQL = BildeSqlSelectGrössteZahlInTextfeld("tOrganizations", "strClientNo");
            using (IDataReader lDataReader = mSpeicher.FühreBefehlAus(lSQL))
            {
                if (lDataReader.Read())
                {
                    if (!lDataReader.IsDBNull(0))
                    {
                        i = lDataReader.GetInt32(0);
                    }
                }
            }

            lSQL = BildeSqlSelectGrössteZahlInTextfeld("tContacts", "strClientNo");
            using (IDataReader lDataReader = mSpeicher.FühreBefehlAus(lSQL))
            {
                //Note: Falls "strClientNo is Nothing" => -1
                if (lDataReader.Read())
                {
                    if (!lDataReader.IsDBNull(0))
                    {
                        int l = lDataReader.GetInt32(0);
                        // With no organisation number yet, i is null and compares as -1, so any
                        // contact number of zero or more wins. A result of null means neither
                        // table held a numeric value.
                        if (l > i.GetValueOrDefault(-1))
                        {
                            i = l;
                        }
                    }
                }
            }

            return i;
        }

        /// <summary>
        /// Es liefert beim Löschen etc. die grösste Projekt Nr aller Projekte
        /// </summary>
        public int LiefereGrössteProjektNr()
        {
            string lSQL = BildeSqlSelectGrössteZahlInTextfeld("tProjects", "strProjectNo");
            // This reader is not in a using block. It is closed only on the normal path at the
            // end, not if Read or GetInt32 throws.
            IDataReader lDataReader = mSpeicher.FühreBefehlAus(lSQL);
            int result;
            if (lDataReader.Read())
            {
                if (!lDataReader.IsDBNull(0))
                {
                    result = lDataReader.GetInt32(0);
                }
                else
                {
                    // An empty table and a table without a numeric project number both give 0.
                    result = 0;
                }
            }
            else
            {
                result = 0;
            }

            lDataReader.Close();
            return result;
        }

        /// <summary>
        /// Es liefert beim Löschen etc. die grösste RechnungsNr aller Rechnungen
        /// </summary>
        public int LiefereGrössteRechnungsNr()
        {
            // DefaultIfEmpty(0) makes an empty table return 0 instead of throwing.
            return mTSLDB.tInvoices.AsNoTracking().Select(p => p.LInvoiceNo).DefaultIfEmpty(0).Max();
        }

        public int LiefereKleinsteRechnungsNr()
        {
            // On an empty table this returns 0. A caller cannot tell that apart from a real
            // invoice number 0.
            return mTSLDB.tInvoices.AsNoTracking().Select(p => p.LInvoiceNo).DefaultIfEmpty(0).Min();
        }

        /// <summary>
        /// Es liefert das erste Jahr an dem ein Feiertag definiert ist. Falls kein Feiertag definiert ist, dann wird das Jahr pDefaultJahrFallsKeineFeiertage zurück gegeben
        /// </summary>
        /// <param name="pDefaultJahrFallsKeineFeiertage">Jahr, welches zurücvk gegeben wird, falls keine Feiertage definiert sind</param>
        public int LiefereErstesJahrFeiertage(int pDefaultJahrFallsKeineFeiertage)
        {
            DateTime lDefaultFallsNichtExistiert = new DateTime(pDefaultJahrFallsKeineFeiertage, 1, 1);
            // With no holidays the default date is used, so the result is
            // pDefaultJahrFallsKeineFeiertage itself. A year outside 1..9999 throws when the
            // DateTime is built.
            return mTSLDB.tMasterPubHolidays.AsNoTracking().Select(p => p.DtDate).DefaultIfEmpty(lDefaultFallsNichtExistiert).Min().Year;
        }

        /// <summary>
        /// Es liefert das letzte Jahr an dem ein Feiertag definiert ist. Falls kein Feiertag definiert ist, dann wird das Jahr pDefaultJahrFallsKeineFeiertage zurück gegeben
        /// </summary>
        /// <param name="pDefaultJahrFallsKeineFeiertage">Jahr, welches zurücvk gegeben wird, falls keine Feiertage definiert sind</param>
        public int LiefereLetztesJahrFeiertage(int pDefaultJahrFallsKeineFeiertage)
        {
            DateTime lDefaultFallsNichtExistiert = new DateTime(pDefaultJahrFallsKeineFeiertage, 1, 1);
            // Same fallback as the first year. With one holiday year, for example 2020, both
            // methods return 2020.
            return mTSLDB.tMasterPubHolidays.AsNoTracking().Select(p => p.DtDate).DefaultIfEmpty(lDefaultFallsNichtExistiert).Max().Year;
        }

        /// <summary>
        /// Es liefert den Lizenzschlüssel aus der Datenbank
        /// </summary>
        public Daten.TLicenseKey LiefereLizenzschlüssel()
        {
            IQueryable<Daten.TLicenseKey> lQuery = mTSLDB.tLicenseKey.AsQueryable();

            // In read-only mode the key is loaded untracked, so changes to it are not saved by
            // this context. Otherwise the entity is tracked and can be changed and saved.
            if (Speicher.NurLesezugriff)
            {
                return lQuery.AsNoTracking().FirstOrDefault();
            }
            else
            {
                return lQuery.FirstOrDefault();
            }
        }

        /// <summary>
        /// Liefert die eindeutigen Ortsangaben aller Adressen
        /// </summary>
        public Orte LiefereOrte()
        {
            Orte orte = new Hilfsklassen.Orte();

            // Each source table is read on its own and added to orte. Any duplicates across the
            // tables are left to Orte.FügeHinzu.
            string sql = string.Format("SELECT distinct {0} FROM {1} WHERE {0} IS NOT NULL AND LEN({0}) > 0", "strResidence", "tContacts");
            using (IDataReader rdr = mSpeicher.FühreBefehlAus(sql))
            {
                while (rdr.Read())
                {
                    // rdr[0] returns DBNull rather than null for a NULL column, so this check
                    // always passes. The WHERE clause already excludes NULL values.
                    if (rdr[0] != null)
                    {
                        orte.FügeHinzu(rdr[0] as string);
                    }
                }
            }

            // Dasselbe noch für Organisationen

            sql = string.Format("SELECT distinct {0} FROM {1} WHERE {0} IS NOT NULL AND LEN({0}) > 0", "strResidence", "tOrganizations");
            using (IDataReader rdr = mSpeicher.FühreBefehlAus(sql))
            {
                while (rdr.Read())
                {
                    if (rdr[0] != null)
                    {
                        orte.FügeHinzu(rdr[0] as string);
                    }
                }
            }

            // Dasselbe noch für Mitarbeiter

            sql = string.Format("SELECT distinct {0} FROM {1} WHERE {0} IS NOT NULL AND LEN({0}) > 0", "strResidence", "tEmployees");
            using (IDataReader rdr = mSpeicher.FühreBefehlAus(sql))
            {
                while (rdr.Read())
                {
                    if (rdr[0] != null)
                    {
                        orte.FügeHinzu(rdr[0] as string);
                    }
                }
            }

            return orte;
        }

        /// <summary>
        /// Liefert die eindeutigen Postleitzahlen + Ort aller Adressen
        /// </summary>
        public Postleitzahlen LieferePostleitzahlen()
        {
            // UNION removes pairs that are the same across all three tables. The same postcode can
            // still appear with different places. Places may be NULL, because only the postcode is
            // filtered.
            string sql = string.Format("SELECT distinct {0}, {1} FROM {2} WHERE {0} is NOT NULL AND LEN({0}) > 0", "strZipCode", "strResidence", "tContacts");
            sql += " UNION " + string.Format("SELECT distinct {0}, {1} FROM {2} WHERE {0} is NOT NULL AND LEN({0}) > 0", "strZipCode", "strResidence", "tOrganizations");
            sql += " UNION " + string.Format("SELECT distinct {0}, {1} FROM {2} WHERE {0} is NOT NULL AND LEN({0}) > 0", "strZipCode", "strResidence", "tEmployees");

            Postleitzahlen lNeueListe = new Postleitzahlen();
            using (IDataReader lDataReader = mSpeicher.FühreBefehlAus(sql))
            {
                while (lDataReader.Read())
                {
                    if (lDataReader[0] != null)
                    {
                        lNeueListe.FügeHinzu(lDataReader[0] as string, lDataReader[1] as string);
                    }
                }
            }

            return lNeueListe;
        }

        /// <summary>
        /// In TPTime gewisse Tätigkeiten durch den Anwender in der GUI verboten werden. Solche Tätigkeiten können mit dieser Suchabfrage bestimmt werden.
        /// </summary>
        public List<Daten.TMasterActivity> LieferePotentielleFerienTätigkeiten()
        {
            // Keeps only activities whose Tätigkeiten have no time entries pointing back to this
            // activity. These are master activities that have never been booked.
            return mTSLDB.tMasterActivities.AsQueryable()
                .Where(o => !o.Tätigkeiten.Any(x => x.Zeiteinträge.Any(y => y.Tätigkeit.LMasterActivityID == o.LMasterActivityID)))
                .ToList();
        }

        /// <summary>
        /// Aufwendungen verwendete Zeit (TimeService mit TProject)
        /// </summary>
        public long? LiefereSummeZeitVerwendetInSekunden(int pProjektID)
        {
            IQueryable<Daten.TTimeService> lQuery = mTSLDB.tTimeServices.AsQueryable();
            lQuery = lQuery.Where(o => o.Tätigkeit.ProjektstrukturEintraege.Any(x => x.Projektid == pProjektID));

            // DefaultIfEmpty(0) gives a sum of 0 when the project has no time services.
            return lQuery.AsNoTracking().Select(o => o.LDuration).DefaultIfEmpty(0).Sum();
        }

        /// <summary>
        /// Es liefert die Summe der Zeitvorgaben über alle Projektstrukturelemente
        /// </summary>
        public int? LiefereSummeZeitvorgabenInMinuten(int pProjektID)
        {
            // An empty sequence is padded with a null element, so Sum returns 0 rather than null
            // when no activity has a time budget.
            return mTSLDB.tActivities.AsQueryable().Where(o => o.ProjektstrukturEintraege.Any(x => x.Projektid == pProjektID)).Where(o => o.LTimeBudget != null).AsNoTracking().Select(o => o.LTimeBudget).DefaultIfEmpty().Sum();
        }

        public int LiefereZeitOffset(DateTime pZeitpunkt)
        {
            // The moment is passed as 'yyyyMMdd HH:mm:ss', a format SQL Server reads the same way
            // under any language setting. The result is database time minus pZeitpunkt in seconds.
            // For example, a server 90 seconds ahead of the caller gives 90.
            string sql = string.Format(" select DateDiff(ss, '{0}', GetDate()) ", pZeitpunkt.ToString("yyyyMMdd HH:mm:ss"));

            using (IDataReader reader = mSpeicher.FühreBefehlAus(sql))
            {
                //Note: Falls nichts gefunden wird 
                //Es kann und darf nicht sein
                //Aber was wäre eine vernünftige Annahme beim Implementieren
                if (reader.Read())
                {
                    // DATEDIFF returns int, so the direct cast fits. A gap of more than about 68
                    // years would overflow inside SQL Server.
                    int lZeitDifferenzInSekunden = (int)reader[0]; // Zeitdifferenz in Sekunden kann auch negativ sein
                    reader.Close();
                    return lZeitDifferenzInSekunden;
                }
            }
            // Reached only if the query returns no row. 0 is treated as no offset.
            return 0;
        }

        #endregion Public Methods
    }
}
