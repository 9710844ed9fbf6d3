/*
 * Holds the OLE DB connection-string key names; the extension methods read SQLPassword and
 * AccessPassword from here.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Schlüsselkonstanten einer OLE-Datenbank-Verbindung.
    /// </summary>
    public static class OleDbKey
    {
        public static readonly string Provider = "Provider";
        public static readonly string DataSource = "Data Source";
        public static readonly string SQLInitialCatalog = "Initial Catalog";
        public static readonly string SQLUserID = "User ID";
        public static readonly string SQLPassword = "Password";
        public static readonly string SQLIntegratedSecurity = "Integrated Security";
        public static readonly string SQLPersistSecurityInfo = "Persist Security Info";
        /// <summary>
        /// The Access database password has its own key, separate from the SQL "Password" entry, so
        /// the password methods check both.
        /// </summary>
        public static readonly string AccessPassword = "Database Password";
    }
}
