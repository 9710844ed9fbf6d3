/*
 * Declares, as nested constant classes, the names of the tables and views of one SQL Server
 * database: each object's name, its column count, the declared widths of its text columns, and
 * every column name both bare and prefixed with the object name. Other code reaches a value by
 * type path, such as TimeSafeDatenbank.Tabellen.tTasks.t_lTaskID, and puts it into SQL text. No
 * member holds state or runs code, so nothing here has to be called in any order. The Name,
 * SpaltenAnzahl, l_, column and t_ lists in each nested class are kept in step by hand, because no
 * value is derived from another.
 */
using System.Data.SqlClient;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
  /// <summary>
  /// Holds the database schema names as compile-time constants so the data layer can build SQL text
  /// without literal table or column names. Because every member is const, the C# compiler copies
  /// the values into each calling assembly. Changing a name here has no effect until those
  /// assemblies are rebuilt.
  /// </summary>
  public class TimeSafeDatenbank
  {
    #region Tabellen
    /// <summary>
    /// One nested class per table or view. Each class follows the same layout. Name is the object
    /// name. SpaltenAnzahl is the column count the class declares. The l_ constants are the maximum
    /// lengths of text columns. The bare constants are the column names. The t_ constants are the
    /// same columns qualified with the object name.
    /// </summary>
    public static class Tabellen
    {
      #region Aktivitaetsschritt
      /// <summary>
      /// Columns of the Aktivitaetsschritt table. Each row points to a task through lTaskID and to
      /// an employee through lEmployeeID.
      /// </summary>
      public sealed class Aktivitaetsschritt
      {
        /// <summary>
        /// Every t_ value below is written out in full rather than built from Name. Renaming the
        /// table therefore means editing Name and all eight t_ lines together. A t_ string left
        /// with the old prefix compiles without complaint and fails only when the server runs the
        /// SQL.
        /// </summary>
        public const string Name = "Aktivitaetsschritt";
        /// <summary>
        /// Eight, matching the eight column constants below.
        /// </summary>
        public const int SpaltenAnzahl = 8;

        /// <summary>
        /// A length of -1 is the value SqlClient uses for a (max) column, so beschreibung has no
        /// fixed upper bound. Code that checks lengths has to treat -1 as unlimited rather than as
        /// a negative limit.
        /// </summary>
        public const int l_beschreibung = -1;
        /// <summary>
        /// Writes longer than 250 characters are rejected or cut off by the database, depending on
        /// how the parameter is sized, so callers should trim to this length first.
        /// </summary>
        public const int l_letzteränderer = 250;

        /// <summary>
        /// The column name is the table name in lower case followed by id. Dokument declares a
        /// column with exactly this text, so a join between the two tables compares this class's
        /// t_aktivitaetsschrittid with Dokument.t_aktivitaetsschrittid.
        /// </summary>
        public const string aktivitaetsschrittid = "aktivitaetsschrittid";
        public const string beschreibung = "beschreibung";
        /// <summary>
        /// datum is a separate column from erstelltam and letzteänderungam. Neither the bare name
        /// nor the t_ form says which of the three dates a query means, so callers pick the
        /// constant by name.
        /// </summary>
        public const string datum = "datum";
        public const string erstelltam = "erstelltam";
        /// <summary>
        /// lEmployeeID and lTaskID keep the older l-prefixed naming, while every other column here
        /// is a German lower-case word. Both styles can occur in one row, so the string has to be
        /// taken from the constant exactly as declared.
        /// </summary>
        public const string lEmployeeID = "lEmployeeID";
        /// <summary>
        /// The identifier and the string both contain ä. The source file must be saved in an
        /// encoding that keeps that character. A code page without ä would alter both the C# member
        /// name and the column name sent to the server.
        /// </summary>
        public const string letzteänderungam = "letzteänderungam";
        public const string letzteränderer = "letzteränderer";
        public const string lTaskID = "lTaskID";

        /// <summary>
        /// Use the t_ forms in joins where another table has a column of the same name, such as
        /// lTaskID or lEmployeeID. A bare name would be ambiguous there. Each value is the object
        /// name, a dot, and the column name, for example "Aktivitaetsschritt.datum".
        /// </summary>
        public const string t_aktivitaetsschrittid = "Aktivitaetsschritt.aktivitaetsschrittid";
        /// <summary>
        /// Neither part of a t_ value is wrapped in brackets or quotes. A caller that needs quoting
        /// has to quote the two parts separately. [Aktivitaetsschritt.datum] is read by the server
        /// as one identifier whose name contains a dot, not as a qualified column.
        /// </summary>
        public const string t_beschreibung = "Aktivitaetsschritt.beschreibung";
        public const string t_datum = "Aktivitaetsschritt.datum";
        public const string t_erstelltam = "Aktivitaetsschritt.erstelltam";
        public const string t_lEmployeeID = "Aktivitaetsschritt.lEmployeeID";
        /// <summary>
        /// The t_ form keeps the ä of the bare name. Building it at run time from Name and
        /// letzteänderungam gives the same string, because both constants carry the same
        /// characters.
        /// </summary>
        public const string t_letzteänderungam = "Aktivitaetsschritt.letzteänderungam";
        public const string t_letzteränderer = "Aktivitaetsschritt.letzteränderer";
        public const string t_lTaskID = "Aktivitaetsschritt.lTaskID";
      }
      #endregion

      #region Aktivitaetstyp
      /// <summary>
      /// Columns of the Aktivitaetstyp table, which tTasks references through its aktivitaetstypid
      /// column.
      /// </summary>
      public sealed class Aktivitaetstyp
      {
        /// <summary>
        /// tTasks declares a bare aktivitaetstypid with the same text as the column below. A query
        /// joining the two compares tTasks.t_aktivitaetstypid with
        /// Aktivitaetstyp.t_aktivitaetstypid, not the bare name twice.
        /// </summary>
        public const string Name = "Aktivitaetstyp";
        /// <summary>
        /// Ten, one for each column constant declared below.
        /// </summary>
        public const int SpaltenAnzahl = 10;

        /// <summary>
        /// Three text columns share a limit of 250. A caller that checks before writing compares
        /// value.Length with the constant: a 250-character bezeichnung passes, and one of 251 does
        /// not.
        /// </summary>
        public const int l_bezeichnung = 250;
        public const int l_ersteller = 250;
        public const int l_letzteränderer = 250;

        /// <summary>
        /// Newer classes name this column aktiv, while older ones such as tCostCenter and
        /// tMasterActivities use bActive. A helper that filters several tables on their active flag
        /// cannot use one literal and has to take the constant from each class.
        /// </summary>
        public const string aktiv = "aktiv";
        /// <summary>
        /// aktivitaetstypart has no l_ entry, unlike bezeichnung, ersteller and letzteränderer. So
        /// this class declares no length to check it against.
        /// </summary>
        public const string aktivitaetstypart = "aktivitaetstypart";
        public const string aktivitaetstypid = "aktivitaetstypid";
        public const string bezeichnung = "bezeichnung";
        public const string ersteller = "ersteller";
        public const string erstelltam = "erstelltam";
        public const string letzteänderungam = "letzteänderungam";
        public const string letzteränderer = "letzteränderer";
        public const string mailbenachrichtigung = "mailbenachrichtigung";
        public const string synchronisieren = "synchronisieren";

        /// <summary>
        /// t_aktiv is the form to use whenever tTasks and Aktivitaetstyp are in one query together
        /// with another class that also has an aktiv column.
        /// </summary>
        public const string t_aktiv = "Aktivitaetstyp.aktiv";
        public const string t_aktivitaetstypart = "Aktivitaetstyp.aktivitaetstypart";
        public const string t_aktivitaetstypid = "Aktivitaetstyp.aktivitaetstypid";
        public const string t_bezeichnung = "Aktivitaetstyp.bezeichnung";
        public const string t_ersteller = "Aktivitaetstyp.ersteller";
        public const string t_erstelltam = "Aktivitaetstyp.erstelltam";
        public const string t_letzteänderungam = "Aktivitaetstyp.letzteänderungam";
        public const string t_letzteränderer = "Aktivitaetstyp.letzteränderer";
        public const string t_mailbenachrichtigung = "Aktivitaetstyp.mailbenachrichtigung";
        public const string t_synchronisieren = "Aktivitaetstyp.synchronisieren";
      }
      #endregion

      #region Attribut
      /// <summary>
      /// Attribute definitions with display texts in German, English and French. A caller picks the
      /// column by the user's language suffix (_de, _en, _fr), so all three sets must stay present
      /// together.
      /// </summary>
      public sealed class Attribut
      {
        /// <summary>
        /// Attribut shares the bare name attributid with AttributWert and
        /// AttributAuswahlListeElement. A query that reads a definition together with its values or
        /// list entries compares t_attributid on both sides.
        /// </summary>
        public const string Name = "Attribut";
        /// <summary>
        /// Twenty, one for each column constant declared below.
        /// </summary>
        public const int SpaltenAnzahl = 20;

        /// <summary>
        /// The description columns are (max) while the name and group columns stop at 250, so only
        /// descriptions can hold long text.
        /// </summary>
        public const int l_beschreibung_de = -1;
        public const int l_beschreibung_en = -1;
        public const int l_beschreibung_fr = -1;
        /// <summary>
        /// Each language variant has its own constant even though all three are 250. A length check
        /// should use the constant of the column it writes, so that a later change to one
        /// language's width takes effect without touching the others.
        /// </summary>
        public const int l_bezeichnung_de = 250;
        public const int l_bezeichnung_en = 250;
        public const int l_bezeichnung_fr = 250;
        public const int l_ersteller = 250;
        public const int l_formatstring = 250;
        public const int l_gruppe_de = 250;
        public const int l_gruppe_en = 250;
        public const int l_gruppe_fr = 250;
        public const int l_letzteränderer = 250;

        /// <summary>
        /// attributid is the key-style name reused in the two dependent classes. Because it is
        /// identical there, an unqualified attributid in a join between them is ambiguous to the
        /// server.
        /// </summary>
        public const string attributid = "attributid";
        public const string beschreibung_de = "beschreibung_de";
        public const string beschreibung_en = "beschreibung_en";
        public const string beschreibung_fr = "beschreibung_fr";
        /// <summary>
        /// A caller choosing the column by language can build the name as "bezeichnung_" + code.
        /// That yields a declared column only for de, en and fr. For it, the result is
        /// bezeichnung_it, which this class does not declare, so the query fails at the server
        /// rather than at compile time.
        /// </summary>
        public const string bezeichnung_de = "bezeichnung_de";
        public const string bezeichnung_en = "bezeichnung_en";
        public const string bezeichnung_fr = "bezeichnung_fr";
        public const string datentyp = "datentyp";
        public const string ersteller = "ersteller";
        public const string erstelltam = "erstelltam";
        /// <summary>
        /// formatstring has its own limit of 250 in l_formatstring. Nothing in this class ties it
        /// to datentyp; the two are separate columns.
        /// </summary>
        public const string formatstring = "formatstring";
        /// <summary>
        /// The gruppe columns use the same language suffixes as bezeichnung and beschreibung, so
        /// the "_" + code rule in the comment above applies to them unchanged.
        /// </summary>
        public const string gruppe_de = "gruppe_de";
        public const string gruppe_en = "gruppe_en";
        public const string gruppe_fr = "gruppe_fr";
        /// <summary>
        /// klasseid also appears in Datensicht. Joins between the two tables need the t_ forms.
        /// </summary>
        public const string klasseid = "klasseid";
        public const string letzteänderungam = "letzteänderungam";
        public const string letzteränderer = "letzteränderer";
        /// <summary>
        /// position also exists in Datensicht. It is one more name that needs the t_ form when both
        /// tables appear in one query.
        /// </summary>
        public const string position = "position";
        public const string summierungstyp = "summierungstyp";
        public const string zeigeinliste = "zeigeinliste";

        /// <summary>
        /// The t_ values follow Name with a dot. t_klasseid, for example, reads Attribut.klasseid,
        /// which is what separates it from Datensicht.klasseid in a join.
        /// </summary>
        public const string t_attributid = "Attribut.attributid";
        public const string t_beschreibung_de = "Attribut.beschreibung_de";
        public const string t_beschreibung_en = "Attribut.beschreibung_en";
        public const string t_beschreibung_fr = "Attribut.beschreibung_fr";
        public const string t_bezeichnung_de = "Attribut.bezeichnung_de";
        public const string t_bezeichnung_en = "Attribut.bezeichnung_en";
        public const string t_bezeichnung_fr = "Attribut.bezeichnung_fr";
        public const string t_datentyp = "Attribut.datentyp";
        public const string t_ersteller = "Attribut.ersteller";
        public const string t_erstelltam = "Attribut.erstelltam";
        public const string t_formatstring = "Attribut.formatstring";
        public const string t_gruppe_de = "Attribut.gruppe_de";
        public const string t_gruppe_en = "Attribut.gruppe_en";
        public const string t_gruppe_fr = "Attribut.gruppe_fr";
        public const string t_klasseid = "Attribut.klasseid";
        public const string t_letzteänderungam = "Attribut.letzteänderungam";
        public const string t_letzteränderer = "Attribut.letzteränderer";
        public const string t_position = "Attribut.position";
        public const string t_summierungstyp = "Attribut.summierungstyp";
        public const string t_zeigeinliste = "Attribut.zeigeinliste";
      }
      #endregion

      #region AttributAuswahlListeElement
      /// <summary>
      /// Selection-list entries for an Attribut, linked through attributid. The display text comes
      /// in three languages, and referenzwert holds the value that is stored.
      /// </summary>
      public sealed class AttributAuswahlListeElement
      {
        /// <summary>
        /// The class name has capitals inside it, such as AttributAuswahlListeElement, while the
        /// key column below is all lower case. The t_ prefix follows the class name exactly.
        /// </summary>
        public const string Name = "AttributAuswahlListeElement";
        /// <summary>
        /// Eight: aktiv, the three anzeigewert columns, attributauswahllisteelementid, attributid,
        /// referenzwert and sortierindex. The number is typed in, not counted, so adding a column
        /// constant means raising it by hand.
        /// </summary>
        public const int SpaltenAnzahl = 8;

        /// <summary>
        /// Only the three display texts carry limits in this class. referenzwert and sortierindex
        /// have no l_ entry.
        /// </summary>
        public const int l_anzeigewert_de = 250;
        public const int l_anzeigewert_en = 250;
        public const int l_anzeigewert_fr = 250;

        public const string aktiv = "aktiv";
        public const string anzeigewert_de = "anzeigewert_de";
        public const string anzeigewert_en = "anzeigewert_en";
        public const string anzeigewert_fr = "anzeigewert_fr";
        /// <summary>
        /// The key name is the class name in lower case plus id, the same pattern as
        /// Aktivitaetsschritt and Feiertagskalender.
        /// </summary>
        public const string attributauswahllisteelementid = "attributauswahllisteelementid";
        public const string attributid = "attributid";
        /// <summary>
        /// referenzwert is kept apart from the three anzeigewert columns. The stored value
        /// therefore does not change with the display language, which only selects one of the
        /// anzeigewert columns.
        /// </summary>
        public const string referenzwert = "referenzwert";
        /// <summary>
        /// sortierindex determines the order of the entries. Without an ORDER BY on this column,
        /// the database gives no guaranteed order.
        /// </summary>
        public const string sortierindex = "sortierindex";

        /// <summary>
        /// t_attributid here and Attribut.t_attributid differ only in the prefix. That prefix is
        /// all that lets the server tell the two sides of a definition-to-entries join apart.
        /// </summary>
        public const string t_aktiv = "AttributAuswahlListeElement.aktiv";
        public const string t_anzeigewert_de = "AttributAuswahlListeElement.anzeigewert_de";
        public const string t_anzeigewert_en = "AttributAuswahlListeElement.anzeigewert_en";
        public const string t_anzeigewert_fr = "AttributAuswahlListeElement.anzeigewert_fr";
        public const string t_attributauswahllisteelementid = "AttributAuswahlListeElement.attributauswahllisteelementid";
        public const string t_attributid = "AttributAuswahlListeElement.attributid";
        public const string t_referenzwert = "AttributAuswahlListeElement.referenzwert";
        public const string t_sortierindex = "AttributAuswahlListeElement.sortierindex";
      }
      #endregion

      #region AttributWert
      /// <summary>
      /// Attribute values. The row carries one typed value column (wertdatum, wertdezimalzahl,
      /// wertganzzahl, wertjanein or wertzeichen), chosen by the datentyp of the linked Attribut.
      /// It also carries an owner reference in one of the lContactID, lEmployeeID, lOrganizationID,
      /// lProjectID, lTaskID or verbindungid columns.
      /// </summary>
      public sealed class AttributWert
      {
        /// <summary>
        /// This table has erstelltam but no ersteller, letzteänderungam or letzteränderer, unlike
        /// Attribut. Code that stamps the last editor on every row it writes cannot use those names
        /// here.
        /// </summary>
        public const string Name = "AttributWert";
        /// <summary>
        /// Fourteen, one for each column constant declared below.
        /// </summary>
        public const int SpaltenAnzahl = 14;

        /// <summary>
        /// wertzeichen is the only text value column, and it is (max), so string attribute values
        /// have no length limit.
        /// </summary>
        public const int l_wertzeichen = -1;

        /// <summary>
        /// Same text as Attribut.attributid. Reading a value together with its datentyp joins
        /// AttributWert.t_attributid to Attribut.t_attributid.
        /// </summary>
        public const string attributid = "attributid";
        public const string attributwertid = "attributwertid";
        public const string erstelltam = "erstelltam";
        /// <summary>
        /// The six owner columns use the names of the tables they share them with: lContactID as in
        /// tContacts, lEmployeeID as in tEmployees, lOrganizationID as in tOrganizations,
        /// lProjectID and lTaskID as in tProjects and tTasks, and verbindungid as in Verbindung.
        /// </summary>
        public const string lContactID = "lContactID";
        public const string lEmployeeID = "lEmployeeID";
        public const string lOrganizationID = "lOrganizationID";
        public const string lProjectID = "lProjectID";
        public const string lTaskID = "lTaskID";
        /// <summary>
        /// verbindungid is the only owner reference in the newer lower-case style. The other five
        /// keep the l-prefix of the older tables.
        /// </summary>
        public const string verbindungid = "verbindungid";
        /// <summary>
        /// The five typed value columns sort alphabetically here, from wertdatum to wertzeichen.
        /// Their order carries no meaning, because each constant is reached by its name.
        /// </summary>
        public const string wertdatum = "wertdatum";
        public const string wertdezimalzahl = "wertdezimalzahl";
        public const string wertganzzahl = "wertganzzahl";
        public const string wertjanein = "wertjanein";
        public const string wertzeichen = "wertzeichen";

        /// <summary>
        /// Every owner column has a t_ twin here. A query that reads values for one contact, for
        /// example, filters on t_lContactID so that a joined tContacts.lContactID cannot be
        /// confused with it.
        /// </summary>
        public const string t_attributid = "AttributWert.attributid";
        public const string t_attributwertid = "AttributWert.attributwertid";
        public const string t_erstelltam = "AttributWert.erstelltam";
        public const string t_lContactID = "AttributWert.lContactID";
        public const string t_lEmployeeID = "AttributWert.lEmployeeID";
        public const string t_lOrganizationID = "AttributWert.lOrganizationID";
        public const string t_lProjectID = "AttributWert.lProjectID";
        public const string t_lTaskID = "AttributWert.lTaskID";
        public const string t_verbindungid = "AttributWert.verbindungid";
        public const string t_wertdatum = "AttributWert.wertdatum";
        public const string t_wertdezimalzahl = "AttributWert.wertdezimalzahl";
        public const string t_wertganzzahl = "AttributWert.wertganzzahl";
        public const string t_wertjanein = "AttributWert.wertjanein";
        public const string t_wertzeichen = "AttributWert.wertzeichen";
      }
      #endregion

      #region BerichtsDefinition
      /// <summary>
      /// Report definitions with titles, groups and descriptions in German, English, French and
      /// Italian. Each text also has a separate German _mandat variant.
      /// </summary>
      public sealed class BerichtsDefinition
      {
        /// <summary>
        /// tInvoiceRptFile declares a bare berichtsdefinitionid, while the key here is id. The join
        /// therefore compares two different names: tInvoiceRptFile.t_berichtsdefinitionid with
        /// BerichtsDefinition.t_id.
        /// </summary>
        public const string Name = "BerichtsDefinition";
        /// <summary>
        /// Twenty-nine, one for each column constant declared below.
        /// </summary>
        public const int SpaltenAnzahl = 29;

        /// <summary>
        /// All five description columns, including the _mandat one, are (max). A length check has
        /// to treat -1 on each of them as unlimited.
        /// </summary>
        public const int l_beschreibung_de = -1;
        public const int l_beschreibung_de_mandat = -1;
        public const int l_beschreibung_en = -1;
        public const int l_beschreibung_fr = -1;
        public const int l_beschreibung_it = -1;
        /// <summary>
        /// dllname and klassenname are limited to 255 characters each, which caps the length of any
        /// stored assembly or type name.
        /// </summary>
        public const int l_dllname = 255;
        public const int l_ersteller = 250;
        /// <summary>
        /// Group and title columns stop at 255 here, not at the 250 used for ersteller and
        /// letzteränderer in the same class. A check must not reuse one number for both.
        /// </summary>
        public const int l_gruppe_de = 255;
        public const int l_gruppe_de_mandat = 255;
        public const int l_gruppe_en = 255;
        public const int l_gruppe_fr = 255;
        public const int l_gruppe_it = 255;
        public const int l_klassenname = 255;
        public const int l_letzteränderer = 250;
        /// <summary>
        /// nummer holds at most 10 characters.
        /// </summary>
        public const int l_nummer = 10;
        /// <summary>
        /// referenz allows 255, the same as the group and title columns.
        /// </summary>
        public const int l_referenz = 255;
        /// <summary>
        /// Titles come in five variants: de, de_mandat, en, fr and it. Each has its own 255
        /// constant, although the values are equal.
        /// </summary>
        public const int l_titel_de = 255;
        public const int l_titel_de_mandat = 255;
        public const int l_titel_en = 255;
        public const int l_titel_fr = 255;
        public const int l_titel_it = 255;
        /// <summary>
        /// xmlkonfiguration is (max), so configuration XML of any size fits. A query that selects
        /// it reads the whole document.
        /// </summary>
        public const int l_xmlkonfiguration = -1;

        /// <summary>
        /// autostart has no l_ entry, and neither do im_menue_sichtbar, layoutdatei and
        /// modifiziert.
        /// </summary>
        public const string autostart = "autostart";
        public const string beschreibung_de = "beschreibung_de";
        /// <summary>
        /// The name puts a language suffix first and then _mandat. Code that builds a column name
        /// from a language code, such as "titel_" + "de", gets titel_de and has to append "_mandat"
        /// itself to reach this variant. Only de has one.
        /// </summary>
        public const string beschreibung_de_mandat = "beschreibung_de_mandat";
        public const string beschreibung_en = "beschreibung_en";
        public const string beschreibung_fr = "beschreibung_fr";
        public const string beschreibung_it = "beschreibung_it";
        public const string dllname = "dllname";
        public const string ersteller = "ersteller";
        public const string erstelltam = "erstelltam";
        public const string gruppe_de = "gruppe_de";
        public const string gruppe_de_mandat = "gruppe_de_mandat";
        public const string gruppe_en = "gruppe_en";
        public const string gruppe_fr = "gruppe_fr";
        public const string gruppe_it = "gruppe_it";
        /// <summary>
        /// This table's key column is named plainly id, not bezeichnungid like most German-named
        /// tables. The t_id form keeps it unambiguous in joins.
        /// </summary>
        public const string id = "id";
        /// <summary>
        /// im_menue_sichtbar uses underscores between its words, unlike most lower-case names in
        /// this file, which run the words together.
        /// </summary>
        public const string im_menue_sichtbar = "im_menue_sichtbar";
        public const string klassenname = "klassenname";
        /// <summary>
        /// layoutdatei sits next to dllname and klassenname but, unlike them, has no l_ entry in
        /// this class.
        /// </summary>
        public const string layoutdatei = "layoutdatei";
        public const string letzteänderungam = "letzteänderungam";
        public const string letzteränderer = "letzteränderer";
        /// <summary>
        /// modifiziert is a separate column from letzteänderungam. The name alone does not link the
        /// two.
        /// </summary>
        public const string modifiziert = "modifiziert";
        public const string nummer = "nummer";
        public const string referenz = "referenz";
        public const string titel_de = "titel_de";
        public const string titel_de_mandat = "titel_de_mandat";
        public const string titel_en = "titel_en";
        public const string titel_fr = "titel_fr";
        public const string titel_it = "titel_it";
        public const string xmlkonfiguration = "xmlkonfiguration";

        /// <summary>
        /// The t_ values begin with BerichtsDefinition with a capital D. A hand-typed prefix has to
        /// match that spelling.
        /// </summary>
        public const string t_autostart = "BerichtsDefinition.autostart";
        public const string t_beschreibung_de = "BerichtsDefinition.beschreibung_de";
        public const string t_beschreibung_de_mandat = "BerichtsDefinition.beschreibung_de_mandat";
        public const string t_beschreibung_en = "BerichtsDefinition.beschreibung_en";
        public const string t_beschreibung_fr = "BerichtsDefinition.beschreibung_fr";
        public const string t_beschreibung_it = "BerichtsDefinition.beschreibung_it";
        public const string t_dllname = "BerichtsDefinition.dllname";
        public const string t_ersteller = "BerichtsDefinition.ersteller";
        public const string t_erstelltam = "BerichtsDefinition.erstelltam";
        public const string t_gruppe_de = "BerichtsDefinition.gruppe_de";
        public const string t_gruppe_de_mandat = "BerichtsDefinition.gruppe_de_mandat";
        public const string t_gruppe_en = "BerichtsDefinition.gruppe_en";
        public const string t_gruppe_fr = "BerichtsDefinition.gruppe_fr";
        public const string t_gruppe_it = "BerichtsDefinition.gruppe_it";
        public const string t_id = "BerichtsDefinition.id";
        public const string t_im_menue_sichtbar = "BerichtsDefinition.im_menue_sichtbar";
        public const string t_klassenname = "BerichtsDefinition.klassenname";
        public const string t_layoutdatei = "BerichtsDefinition.layoutdatei";
        public const string t_letzteänderungam = "BerichtsDefinition.letzteänderungam";
        public const string t_letzteränderer = "BerichtsDefinition.letzteränderer";
        public const string t_modifiziert = "BerichtsDefinition.modifiziert";
        public const string t_nummer = "BerichtsDefinition.nummer";
        public const string t_referenz = "BerichtsDefinition.referenz";
        public const string t_titel_de = "BerichtsDefinition.titel_de";
        public const string t_titel_de_mandat = "BerichtsDefinition.titel_de_mandat";
        public const string t_titel_en = "BerichtsDefinition.titel_en";
        public const string t_titel_fr = "BerichtsDefinition.titel_fr";
        public const string t_titel_it = "BerichtsDefinition.titel_it";
        public const string t_xmlkonfiguration = "BerichtsDefinition.xmlkonfiguration";
      }
      #endregion

      #region d3View_Mandate
      /// <summary>
      /// Column names of the d3View_Mandate view. The names and lengths are identical to
      /// View_Mandate, so code written for one also compiles against the other's constants.
      /// </summary>
      public sealed class d3View_Mandate
      {
        /// <summary>
        /// Apart from the t_ prefix, every constant here equals the one in View_Mandate. Switching
        /// a query between the two views means swapping the class in every constant used, because a
        /// t_ value from one class names the other object.
        /// </summary>
        public const string Name = "d3View_Mandate";
        /// <summary>
        /// Seventeen: eleven text columns with l_ entries plus ComplianceOfficerID, KundenID,
        /// LetzteÄnderung, MandantID, MandatsleiterID and SachbearbeiterID.
        /// </summary>
        public const int SpaltenAnzahl = 17;

        /// <summary>
        /// ComplianceOfficer and Sachbearbeiter allow 250, while Mandatsleiter allows 101. The
        /// three person columns do not share one limit.
        /// </summary>
        public const int l_ComplianceOfficer = 250;
        public const int l_Kundenname = 250;
        public const int l_Kundennummer = 50;
        /// <summary>
        /// Status texts are at most 7 characters here, while MandatsStatus allows 13.
        /// </summary>
        public const int l_KundenStatus = 7;
        public const int l_Mandant = 250;
        /// <summary>
        /// 101 is one more than twice 50, a width that differs from the 250 used for
        /// ComplianceOfficer and Sachbearbeiter.
        /// </summary>
        public const int l_Mandatsleiter = 101;
        public const int l_Mandatsname = 100;
        public const int l_Mandatsnummer = 50;
        public const int l_MandatsStatus = 13;
        public const int l_Mandatstyp = 100;
        public const int l_Sachbearbeiter = 250;

        /// <summary>
        /// ComplianceOfficer, Mandatsleiter and Sachbearbeiter each have a matching ...ID constant.
        /// The text forms are bounded by their l_ entries, while the ID forms have none declared.
        /// </summary>
        public const string ComplianceOfficer = "ComplianceOfficer";
        public const string ComplianceOfficerID = "ComplianceOfficerID";
        public const string KundenID = "KundenID";
        public const string Kundenname = "Kundenname";
        public const string Kundennummer = "Kundennummer";
        public const string KundenStatus = "KundenStatus";
        /// <summary>
        /// Capital L and capital Ä in both the identifier and the string. Writing LetzteAenderung
        /// by hand names a column the view does not have.
        /// </summary>
        public const string LetzteÄnderung = "LetzteÄnderung";
        public const string Mandant = "Mandant";
        public const string MandantID = "MandantID";
        public const string Mandatsleiter = "Mandatsleiter";
        public const string MandatsleiterID = "MandatsleiterID";
        public const string Mandatsname = "Mandatsname";
        public const string Mandatsnummer = "Mandatsnummer";
        public const string MandatsStatus = "MandatsStatus";
        public const string Mandatstyp = "Mandatstyp";
        public const string Sachbearbeiter = "Sachbearbeiter";
        public const string SachbearbeiterID = "SachbearbeiterID";

        /// <summary>
        /// The prefix starts with a lower-case d and a digit. As in every t_ value, it is unquoted,
        /// so SQL text uses it as a plain qualified name.
        /// </summary>
        public const string t_ComplianceOfficer = "d3View_Mandate.ComplianceOfficer";
        public const string t_ComplianceOfficerID = "d3View_Mandate.ComplianceOfficerID";
        public const string t_KundenID = "d3View_Mandate.KundenID";
        public const string t_Kundenname = "d3View_Mandate.Kundenname";
        public const string t_Kundennummer = "d3View_Mandate.Kundennummer";
        public const string t_KundenStatus = "d3View_Mandate.KundenStatus";
        public const string t_LetzteÄnderung = "d3View_Mandate.LetzteÄnderung";
        public const string t_Mandant = "d3View_Mandate.Mandant";
        public const string t_MandantID = "d3View_Mandate.MandantID";
        public const string t_Mandatsleiter = "d3View_Mandate.Mandatsleiter";
        public const string t_MandatsleiterID = "d3View_Mandate.MandatsleiterID";
        public const string t_Mandatsname = "d3View_Mandate.Mandatsname";
        public const string t_Mandatsnummer = "d3View_Mandate.Mandatsnummer";
        public const string t_MandatsStatus = "d3View_Mandate.MandatsStatus";
        public const string t_Mandatstyp = "d3View_Mandate.Mandatstyp";
        public const string t_Sachbearbeiter = "d3View_Mandate.Sachbearbeiter";
        public const string t_SachbearbeiterID = "d3View_Mandate.SachbearbeiterID";
      }
      #endregion

      #region Datensicht
      /// <summary>
      /// Saved data views. filterxml, filtererweitertxml and spaltenxml hold (max) XML, istprivat
      /// marks a view as private, and lEmployeeID links it to an employee.
      /// </summary>
      public sealed class Datensicht
      {
        /// <summary>
        /// Three of the nine columns are (max) XML, so SELECT * returns all three in full.
        /// Selecting only bezeichnung, datensichtid, istprivat and position avoids reading them.
        /// </summary>
        public const string Name = "Datensicht";
        /// <summary>
        /// Nine, matching the nine bare names from bezeichnung to spaltenxml.
        /// </summary>
        public const int SpaltenAnzahl = 9;

        /// <summary>
        /// bezeichnung allows 500 characters here, while most other tables allow 250.
        /// </summary>
        public const int l_bezeichnung = 500;
        /// <summary>
        /// filtererweitertxml, filterxml and spaltenxml all carry -1. A length check must skip them
        /// rather than reject every non-empty value as longer than -1.
        /// </summary>
        public const int l_filtererweitertxml = -1;
        public const int l_filterxml = -1;
        public const int l_spaltenxml = -1;

        public const string bezeichnung = "bezeichnung";
        public const string datensichtid = "datensichtid";
        public const string filtererweitertxml = "filtererweitertxml";
        public const string filterxml = "filterxml";
        /// <summary>
        /// istprivat has no l_ entry. It sits beside lEmployeeID, which names the employee in the
        /// older l-prefixed style while the rest of the class is lower-case German.
        /// </summary>
        public const string istprivat = "istprivat";
        public const string klasseid = "klasseid";
        public const string lEmployeeID = "lEmployeeID";
        /// <summary>
        /// position here has the same text as Attribut.position, so queries over both tables need
        /// the t_ forms.
        /// </summary>
        public const string position = "position";
        public const string spaltenxml = "spaltenxml";

        /// <summary>
        /// t_bezeichnung is Datensicht.bezeichnung. Several classes have a bare bezeichnung
        /// (Aktivitaetstyp, ERechnungsdefinition, Feiertagskalender and others), so a multi-table
        /// query needs this form.
        /// </summary>
        public const string t_bezeichnung = "Datensicht.bezeichnung";
        public const string t_datensichtid = "Datensicht.datensichtid";
        public const string t_filtererweitertxml = "Datensicht.filtererweitertxml";
        public const string t_filterxml = "Datensicht.filterxml";
        public const string t_istprivat = "Datensicht.istprivat";
        public const string t_klasseid = "Datensicht.klasseid";
        public const string t_lEmployeeID = "Datensicht.lEmployeeID";
        public const string t_position = "Datensicht.position";
        public const string t_spaltenxml = "Datensicht.spaltenxml";
      }
      #endregion

      #region Dokument
      /// <summary>
      /// Stored files. daten holds the content, anzahlbytes the size and komprimierung a
      /// compression setting. A row links to an activity step, an invoice, or to an invoice as an
      /// attachment through anhangerechnunglInvoiceID.
      /// </summary>
      public sealed class Dokument
      {
        /// <summary>
        /// Dokument has two invoice columns, lInvoiceID and anhangerechnunglInvoiceID, both holding
        /// invoice references under different names. A query has to choose the one it means.
        /// </summary>
        public const string Name = "Dokument";
        /// <summary>
        /// Thirteen, one per bare name from aktivitaetsschrittid to lInvoiceID.
        /// </summary>
        public const int SpaltenAnzahl = 13;

        /// <summary>
        /// dateiname is (max), unlike tProjectDocuments.strFilename, which stops at 550. Copying a
        /// name from here into that table can exceed its limit.
        /// </summary>
        public const int l_dateiname = -1;
        /// <summary>
        /// ersteller and letzteränderer allow 250 here, as in the other lower-case German tables.
        /// </summary>
        public const int l_ersteller = 250;
        public const int l_letzteränderer = 250;

        public const string aktivitaetsschrittid = "aktivitaetsschrittid";
        /// <summary>
        /// The name is anhangerechnung joined directly to lInvoiceID with no separator. It is a
        /// different column from lInvoiceID in the same row.
        /// </summary>
        public const string anhangerechnunglInvoiceID = "anhangerechnunglInvoiceID";
        /// <summary>
        /// anzahlbytes and daten are separate columns. Updating the content does not by itself
        /// change the stored size, so a writer sets both in the same statement.
        /// </summary>
        public const string anzahlbytes = "anzahlbytes";
        public const string art = "art";
        public const string dateiname = "dateiname";
        /// <summary>
        /// daten has no l_ entry, so nothing in this class bounds its size. A query that lists
        /// documents can leave it out and select it only when the content is needed.
        /// </summary>
        public const string daten = "daten";
        public const string dokumentid = "dokumentid";
        public const string ersteller = "ersteller";
        public const string erstelltam = "erstelltam";
        /// <summary>
        /// komprimierung and art have no l_ entries in this class.
        /// </summary>
        public const string komprimierung = "komprimierung";
        public const string letzteänderungam = "letzteänderungam";
        public const string letzteränderer = "letzteränderer";
        public const string lInvoiceID = "lInvoiceID";

        /// <summary>
        /// t_aktivitaetsschrittid is the side of the Dokument-to-Aktivitaetsschritt join that
        /// belongs to this table.
        /// </summary>
        public const string t_aktivitaetsschrittid = "Dokument.aktivitaetsschrittid";
        public const string t_anhangerechnunglInvoiceID = "Dokument.anhangerechnunglInvoiceID";
        public const string t_anzahlbytes = "Dokument.anzahlbytes";
        public const string t_art = "Dokument.art";
        public const string t_dateiname = "Dokument.dateiname";
        public const string t_daten = "Dokument.daten";
        public const string t_dokumentid = "Dokument.dokumentid";
        public const string t_ersteller = "Dokument.ersteller";
        public const string t_erstelltam = "Dokument.erstelltam";
        public const string t_komprimierung = "Dokument.komprimierung";
        public const string t_letzteänderungam = "Dokument.letzteänderungam";
        public const string t_letzteränderer = "Dokument.letzteränderer";
        public const string t_lInvoiceID = "Dokument.lInvoiceID";
      }
      #endregion

      #region ERechnungsdefinition
      /// <summary>
      /// E-invoicing definitions: the biller's address data, payment details (IBAN, QR IBAN, BIC,
      /// reference) and configuration XML. tContacts and tOrganizations point here through
      /// erechnungsdefinitionid.
      /// </summary>
      public sealed class ERechnungsdefinition
      {
        /// <summary>
        /// Columns fall into two families, rechnungssteller... and zahlung_..., and several names
        /// in both contain ä or ü. A reader that maps columns by prefix can use these prefixes to
        /// group them.
        /// </summary>
        public const string Name = "ERechnungsdefinition";
        /// <summary>
        /// Twenty-seven, one for each column constant declared below.
        /// </summary>
        public const int SpaltenAnzahl = 27;

        /// <summary>
        /// bezeichnung, ersteller and letzteränderer allow 250, the same as in most lower-case
        /// tables.
        /// </summary>
        public const int l_bezeichnung = 250;
        public const int l_ersteller = 250;
        /// <summary>
        /// konfigurationxml is (max), as in FIBUSchnittstelle.
        /// </summary>
        public const int l_konfigurationxml = -1;
        public const int l_letzteränderer = 250;
        public const int l_rechnungsstelleradresse = 250;
        /// <summary>
        /// Country codes here allow 20 characters, while ESRDefinition and tInvoices limit theirs
        /// to 2. Values copied across must fit the smaller limit.
        /// </summary>
        public const int l_rechnungsstellerisoländercode = 20;
        /// <summary>
        /// Name and town allow 100 here, while ESRDefinition keeps 70 for the payee name and 35 for
        /// the town. A 50-character town fits here but not in
        /// ESRDefinition.qr_zahlungsempfänger_ort.
        /// </summary>
        public const int l_rechnungsstellername = 100;
        public const int l_rechnungsstellerort = 100;
        /// <summary>
        /// The postal code is limited to 10 characters, while
        /// ESRDefinition.qr_zahlungsempfänger_plz allows 16.
        /// </summary>
        public const int l_rechnungsstellerplz = 10;
        public const int l_rechnungsstellerpostfach = 100;
        public const int l_rechnungsstelleruid_mwstnr = 100;
        /// <summary>
        /// Each zahlung_ text column allows 100, apart from zahlung_isoländercode, which allows 20.
        /// </summary>
        public const int l_zahlung_bic = 100;
        public const int l_zahlung_esrteilnehmernrpostkonto = 100;
        public const int l_zahlung_ibannr = 100;
        /// <summary>
        /// 20, like rechnungsstellerisoländercode. Both country codes in this class share the wider
        /// limit.
        /// </summary>
        public const int l_zahlung_isoländercode = 20;
        public const int l_zahlung_kundenidentifikationbankkontonr = 100;
        public const int l_zahlung_qr_iban = 100;
        public const int l_zahlung_qr_referenz_id = 100;

        public const string aktiv = "aktiv";
        public const string bezeichnung = "bezeichnung";
        public const string einlieferformat = "einlieferformat";
        public const string erechnungsdefinitionid = "erechnungsdefinitionid";
        public const string ersteller = "ersteller";
        public const string erstelltam = "erstelltam";
        public const string kommunikationskanal = "kommunikationskanal";
        public const string konfigurationxml = "konfigurationxml";
        public const string letzteänderungam = "letzteänderungam";
        public const string letzteränderer = "letzteränderer";
        /// <summary>
        /// Two umlauts in one name. The constant keeps them, and a member name typed with ae or
        /// ae-style spelling will not compile against this class.
        /// </summary>
        public const string rechnungsempfängerdarfbetragändern = "rechnungsempfängerdarfbetragändern";
        public const string rechnungsstelleradresse = "rechnungsstelleradresse";
        public const string rechnungsstellerisoländercode = "rechnungsstellerisoländercode";
        public const string rechnungsstellermwstbefreit = "rechnungsstellermwstbefreit";
        public const string rechnungsstellername = "rechnungsstellername";
        public const string rechnungsstellerort = "rechnungsstellerort";
        public const string rechnungsstellerplz = "rechnungsstellerplz";
        public const string rechnungsstellerpostfach = "rechnungsstellerpostfach";
        public const string rechnungsstelleruid_mwstnr = "rechnungsstelleruid_mwstnr";
        /// <summary>
        /// zahlung_art has no l_ entry, so it is not bounded by any constant here.
        /// </summary>
        public const string zahlung_art = "zahlung_art";
        public const string zahlung_bic = "zahlung_bic";
        public const string zahlung_esrteilnehmernrpostkonto = "zahlung_esrteilnehmernrpostkonto";
        public const string zahlung_ibannr = "zahlung_ibannr";
        public const string zahlung_isoländercode = "zahlung_isoländercode";
        public const string zahlung_kundenidentifikationbankkontonr = "zahlung_kundenidentifikationbankkontonr";
        public const string zahlung_qr_iban = "zahlung_qr_iban";
        /// <summary>
        /// zahlung_qr_referenz_id allows 100, the same as ESRDefinition.qr_referenz_id.
        /// </summary>
        public const string zahlung_qr_referenz_id = "zahlung_qr_referenz_id";

        /// <summary>
        /// All twenty-seven t_ values start with ERechnungsdefinition, with capital E and R,
        /// followed by a dot.
        /// </summary>
        public const string t_aktiv = "ERechnungsdefinition.aktiv";
        public const string t_bezeichnung = "ERechnungsdefinition.bezeichnung";
        public const string t_einlieferformat = "ERechnungsdefinition.einlieferformat";
        public const string t_erechnungsdefinitionid = "ERechnungsdefinition.erechnungsdefinitionid";
        public const string t_ersteller = "ERechnungsdefinition.ersteller";
        public const string t_erstelltam = "ERechnungsdefinition.erstelltam";
        public const string t_kommunikationskanal = "ERechnungsdefinition.kommunikationskanal";
        public const string t_konfigurationxml = "ERechnungsdefinition.konfigurationxml";
        public const string t_letzteänderungam = "ERechnungsdefinition.letzteänderungam";
        public const string t_letzteränderer = "ERechnungsdefinition.letzteränderer";
        public const string t_rechnungsempfängerdarfbetragändern = "ERechnungsdefinition.rechnungsempfängerdarfbetragändern";
        public const string t_rechnungsstelleradresse = "ERechnungsdefinition.rechnungsstelleradresse";
        public const string t_rechnungsstellerisoländercode = "ERechnungsdefinition.rechnungsstellerisoländercode";
        public const string t_rechnungsstellermwstbefreit = "ERechnungsdefinition.rechnungsstellermwstbefreit";
        public const string t_rechnungsstellername = "ERechnungsdefinition.rechnungsstellername";
        public const string t_rechnungsstellerort = "ERechnungsdefinition.rechnungsstellerort";
        public const string t_rechnungsstellerplz = "ERechnungsdefinition.rechnungsstellerplz";
        public const string t_rechnungsstellerpostfach = "ERechnungsdefinition.rechnungsstellerpostfach";
        public const string t_rechnungsstelleruid_mwstnr = "ERechnungsdefinition.rechnungsstelleruid_mwstnr";
        public const string t_zahlung_art = "ERechnungsdefinition.zahlung_art";
        public const string t_zahlung_bic = "ERechnungsdefinition.zahlung_bic";
        public const string t_zahlung_esrteilnehmernrpostkonto = "ERechnungsdefinition.zahlung_esrteilnehmernrpostkonto";
        public const string t_zahlung_ibannr = "ERechnungsdefinition.zahlung_ibannr";
        public const string t_zahlung_isoländercode = "ERechnungsdefinition.zahlung_isoländercode";
        public const string t_zahlung_kundenidentifikationbankkontonr = "ERechnungsdefinition.zahlung_kundenidentifikationbankkontonr";
        public const string t_zahlung_qr_iban = "ERechnungsdefinition.zahlung_qr_iban";
        public const string t_zahlung_qr_referenz_id = "ERechnungsdefinition.zahlung_qr_referenz_id";
      }
      #endregion

      #region ESRDefinition
      /// <summary>
      /// Payment slip definitions. The qr_ columns describe the payee. Their limits are 70 for name
      /// and street, 16 for house number and postal code, 35 for town and 2 for the country code.
      /// tInvoices uses the same limits for the payer, so payer data that fits one also fits the
      /// other.
      /// </summary>
      public sealed class ESRDefinition
      {
        /// <summary>
        /// MandantEinstellung declares a bare esrdefinitionid with the same text as the column
        /// here. Its t_ form is the other side of that join.
        /// </summary>
        public const string Name = "ESRDefinition";
        /// <summary>
        /// Twenty-three, one for each column constant declared below.
        /// </summary>
        public const int SpaltenAnzahl = 23;

        /// <summary>
        /// The printed texts are stored per language (de, en, fr) and are (max).
        /// </summary>
        public const int l_ausgabe_auf_bericht_de = -1;
        public const int l_ausgabe_auf_bericht_en = -1;
        public const int l_ausgabe_auf_bericht_fr = -1;
        /// <summary>
        /// bezeichnung, ersteller, kundenidentifikationbankkontonr, letzteränderer and postkonto
        /// share 250.
        /// </summary>
        public const int l_bezeichnung = 250;
        /// <summary>
        /// einzahlungfuer and zugunstenvon are (max), unlike the bounded qr_ payee columns. Two
        /// ways of holding payee text sit side by side with different limits.
        /// </summary>
        public const int l_einzahlungfuer = -1;
        public const int l_ersteller = 250;
        public const int l_kundenidentifikationbankkontonr = 250;
        public const int l_letzteränderer = 250;
        public const int l_postkonto = 250;
        /// <summary>
        /// The QR IBAN column allows 100, the same as ERechnungsdefinition.zahlung_qr_iban.
        /// </summary>
        public const int l_qr_qriban_iban = 100;
        public const int l_qr_referenz_id = 100;
        public const int l_qr_zahlungsempfänger_hausnummer = 16;
        /// <summary>
        /// Exactly two characters wide. A three-letter or numeric country code does not fit.
        /// PythagorasLandmapping.ISOCodeAlpha2 gives a two-letter code to fill it.
        /// </summary>
        public const int l_qr_zahlungsempfänger_isoländercode = 2;
        /// <summary>
        /// A 71-character name fails this limit, while the same name fits
        /// ERechnungsdefinition.l_rechnungsstellername, which is 100.
        /// </summary>
        public const int l_qr_zahlungsempfänger_name = 70;
        public const int l_qr_zahlungsempfänger_ort = 35;
        public const int l_qr_zahlungsempfänger_plz = 16;
        /// <summary>
        /// strasse_postfach is one column of 70 for street or postbox, with the house number
        /// separate at 16.
        /// </summary>
        public const int l_qr_zahlungsempfänger_strasse_postfach = 70;
        public const int l_zugunstenvon = -1;

        public const string ausgabe_auf_bericht_de = "ausgabe_auf_bericht_de";
        public const string ausgabe_auf_bericht_en = "ausgabe_auf_bericht_en";
        public const string ausgabe_auf_bericht_fr = "ausgabe_auf_bericht_fr";
        public const string bezeichnung = "bezeichnung";
        public const string einzahlungfuer = "einzahlungfuer";
        public const string ersteller = "ersteller";
        public const string erstelltam = "erstelltam";
        /// <summary>
        /// esrdefinitionid is the name other classes use to refer to this table.
        /// </summary>
        public const string esrdefinitionid = "esrdefinitionid";
        public const string kundenidentifikationbankkontonr = "kundenidentifikationbankkontonr";
        public const string letzteänderungam = "letzteänderungam";
        public const string letzteränderer = "letzteränderer";
        public const string postkonto = "postkonto";
        /// <summary>
        /// The name repeats qr: qr_ is the column-group prefix, and qriban_iban follows it.
        /// </summary>
        public const string qr_qriban_iban = "qr_qriban_iban";
        public const string qr_referenz_id = "qr_referenz_id";
        public const string qr_zahlungsempfänger_hausnummer = "qr_zahlungsempfänger_hausnummer";
        public const string qr_zahlungsempfänger_isoländercode = "qr_zahlungsempfänger_isoländercode";
        public const string qr_zahlungsempfänger_name = "qr_zahlungsempfänger_name";
        public const string qr_zahlungsempfänger_ort = "qr_zahlungsempfänger_ort";
        public const string qr_zahlungsempfänger_plz = "qr_zahlungsempfänger_plz";
        public const string qr_zahlungsempfänger_strasse_postfach = "qr_zahlungsempfänger_strasse_postfach";
        /// <summary>
        /// qr_zahlungsreferenztyp has no length constant, so it is not a text column.
        /// </summary>
        public const string qr_zahlungsreferenztyp = "qr_zahlungsreferenztyp";
        /// <summary>
        /// standardaktivkontoid is in the lower-case style, while account references in older
        /// tables use l...AccountID names.
        /// </summary>
        public const string standardaktivkontoid = "standardaktivkontoid";
        public const string zugunstenvon = "zugunstenvon";

        /// <summary>
        /// The t_ prefix is ESRDefinition with ESR in capitals.
        /// </summary>
        public const string t_ausgabe_auf_bericht_de = "ESRDefinition.ausgabe_auf_bericht_de";
        public const string t_ausgabe_auf_bericht_en = "ESRDefinition.ausgabe_auf_bericht_en";
        public const string t_ausgabe_auf_bericht_fr = "ESRDefinition.ausgabe_auf_bericht_fr";
        public const string t_bezeichnung = "ESRDefinition.bezeichnung";
        public const string t_einzahlungfuer = "ESRDefinition.einzahlungfuer";
        public const string t_ersteller = "ESRDefinition.ersteller";
        public const string t_erstelltam = "ESRDefinition.erstelltam";
        public const string t_esrdefinitionid = "ESRDefinition.esrdefinitionid";
        public const string t_kundenidentifikationbankkontonr = "ESRDefinition.kundenidentifikationbankkontonr";
        public const string t_letzteänderungam = "ESRDefinition.letzteänderungam";
        public const string t_letzteränderer = "ESRDefinition.letzteränderer";
        public const string t_postkonto = "ESRDefinition.postkonto";
        public const string t_qr_qriban_iban = "ESRDefinition.qr_qriban_iban";
        public const string t_qr_referenz_id = "ESRDefinition.qr_referenz_id";
        public const string t_qr_zahlungsempfänger_hausnummer = "ESRDefinition.qr_zahlungsempfänger_hausnummer";
        public const string t_qr_zahlungsempfänger_isoländercode = "ESRDefinition.qr_zahlungsempfänger_isoländercode";
        public const string t_qr_zahlungsempfänger_name = "ESRDefinition.qr_zahlungsempfänger_name";
        public const string t_qr_zahlungsempfänger_ort = "ESRDefinition.qr_zahlungsempfänger_ort";
        public const string t_qr_zahlungsempfänger_plz = "ESRDefinition.qr_zahlungsempfänger_plz";
        public const string t_qr_zahlungsempfänger_strasse_postfach = "ESRDefinition.qr_zahlungsempfänger_strasse_postfach";
        public const string t_qr_zahlungsreferenztyp = "ESRDefinition.qr_zahlungsreferenztyp";
        public const string t_standardaktivkontoid = "ESRDefinition.standardaktivkontoid";
        public const string t_zugunstenvon = "ESRDefinition.zugunstenvon";
      }
      #endregion

      #region Feiertagskalender
      /// <summary>
      /// Holiday calendars, referenced by tEmployment.feiertagskalenderid and
      /// tMasterPubHolidays.feiertagskalenderid.
      /// </summary>
      public sealed class Feiertagskalender
      {
        /// <summary>
        /// Apart from bezeichnung and its key, every column is one of ersteller, erstelltam,
        /// letzteänderungam and letzteränderer, the names shared by many classes here.
        /// </summary>
        public const string Name = "Feiertagskalender";
        /// <summary>
        /// Six: bezeichnung, ersteller, erstelltam, feiertagskalenderid, letzteänderungam and
        /// letzteränderer.
        /// </summary>
        public const int SpaltenAnzahl = 6;

        public const int l_bezeichnung = 250;
        public const int l_ersteller = 250;
        public const int l_letzteränderer = 250;

        public const string bezeichnung = "bezeichnung";
        public const string ersteller = "ersteller";
        public const string erstelltam = "erstelltam";
        /// <summary>
        /// Same text as tEmployment.feiertagskalenderid and tMasterPubHolidays.feiertagskalenderid,
        /// so joins with either need the t_ forms.
        /// </summary>
        public const string feiertagskalenderid = "feiertagskalenderid";
        public const string letzteänderungam = "letzteänderungam";
        public const string letzteränderer = "letzteränderer";

        /// <summary>
        /// The t_ prefix is Feiertagskalender with a capital F.
        /// </summary>
        public const string t_bezeichnung = "Feiertagskalender.bezeichnung";
        public const string t_ersteller = "Feiertagskalender.ersteller";
        public const string t_erstelltam = "Feiertagskalender.erstelltam";
        public const string t_feiertagskalenderid = "Feiertagskalender.feiertagskalenderid";
        public const string t_letzteänderungam = "Feiertagskalender.letzteänderungam";
        public const string t_letzteränderer = "Feiertagskalender.letzteränderer";
      }
      #endregion

      #region FIBUSchnittstelle
      /// <summary>
      /// Accounting-interface settings. format selects the variant and konfigurationxml holds (max)
      /// XML. MandantEinstellung points here through fibuschnittstelleid.
      /// </summary>
      public sealed class FIBUSchnittstelle
      {
        /// <summary>
        /// The class name has capital FIBU, while the key column fibuschnittstelleid is lower case.
        /// The t_ prefix follows the class name.
        /// </summary>
        public const string Name = "FIBUSchnittstelle";
        /// <summary>
        /// Eight, counting format and konfigurationxml.
        /// </summary>
        public const int SpaltenAnzahl = 8;

        public const int l_bezeichnung = 250;
        public const int l_ersteller = 250;
        public const int l_konfigurationxml = -1;
        public const int l_letzteränderer = 250;

        public const string bezeichnung = "bezeichnung";
        public const string ersteller = "ersteller";
        public const string erstelltam = "erstelltam";
        public const string fibuschnittstelleid = "fibuschnittstelleid";
        /// <summary>
        /// format has no l_ entry, so this class gives it no length limit.
        /// </summary>
        public const string format = "format";
        public const string konfigurationxml = "konfigurationxml";
        public const string letzteänderungam = "letzteänderungam";
        public const string letzteränderer = "letzteränderer";

        /// <summary>
        /// t_fibuschnittstelleid is the side of the join that pairs with
        /// MandantEinstellung.t_fibuschnittstelleid.
        /// </summary>
        public const string t_bezeichnung = "FIBUSchnittstelle.bezeichnung";
        public const string t_ersteller = "FIBUSchnittstelle.ersteller";
        public const string t_erstelltam = "FIBUSchnittstelle.erstelltam";
        public const string t_fibuschnittstelleid = "FIBUSchnittstelle.fibuschnittstelleid";
        public const string t_format = "FIBUSchnittstelle.format";
        public const string t_konfigurationxml = "FIBUSchnittstelle.konfigurationxml";
        public const string t_letzteänderungam = "FIBUSchnittstelle.letzteänderungam";
        public const string t_letzteränderer = "FIBUSchnittstelle.letzteränderer";
      }
      #endregion

      #region MandantEinstellung
      /// <summary>
      /// Settings per tenant. tProjects points here through mandanteinstellungid. The row links a
      /// payment slip definition and an accounting interface.
      /// </summary>
      public sealed class MandantEinstellung
      {
        /// <summary>
        /// tProjects holds mandanteinstellungid with the same text as the key here. A project is
        /// linked to its tenant settings by comparing the two t_ forms.
        /// </summary>
        public const string Name = "MandantEinstellung";
        /// <summary>
        /// Eleven, from bezeichnung to pdfarchivdateisystempfad.
        /// </summary>
        public const int SpaltenAnzahl = 11;

        public const int l_bezeichnung = 250;
        public const int l_ersteller = 250;
        public const int l_letzteränderer = 250;
        /// <summary>
        /// mwstnruid allows 250 here, while ERechnungsdefinition.rechnungsstelleruid_mwstnr allows
        /// 100.
        /// </summary>
        public const int l_mwstnruid = 250;
        /// <summary>
        /// pdfarchivdateisystempfad is (max), so a stored archive path has no fixed limit.
        /// </summary>
        public const int l_pdfarchivdateisystempfad = -1;

        public const string bezeichnung = "bezeichnung";
        public const string ersteller = "ersteller";
        public const string erstelltam = "erstelltam";
        /// <summary>
        /// Same text as ESRDefinition.esrdefinitionid, and fibuschnittstelleid matches
        /// FIBUSchnittstelle. Reading a tenant together with both settings joins three tables, with
        /// t_ forms on both sides of each ON clause.
        /// </summary>
        public const string esrdefinitionid = "esrdefinitionid";
        public const string fibuschnittstelleid = "fibuschnittstelleid";
        public const string letzteänderungam = "letzteänderungam";
        public const string letzteränderer = "letzteränderer";
        public const string mandanteinstellungid = "mandanteinstellungid";
        public const string mwstnruid = "mwstnruid";
        /// <summary>
        /// naechsterechnungsnr is the next invoice number for this tenant. If two writers read and
        /// then increment it outside one transaction, both get the same number.
        /// </summary>
        public const string naechsterechnungsnr = "naechsterechnungsnr";
        public const string pdfarchivdateisystempfad = "pdfarchivdateisystempfad";

        /// <summary>
        /// The t_ prefix is MandantEinstellung with a capital E inside the name.
        /// </summary>
        public const string t_bezeichnung = "MandantEinstellung.bezeichnung";
        public const string t_ersteller = "MandantEinstellung.ersteller";
        public const string t_erstelltam = "MandantEinstellung.erstelltam";
        public const string t_esrdefinitionid = "MandantEinstellung.esrdefinitionid";
        public const string t_fibuschnittstelleid = "MandantEinstellung.fibuschnittstelleid";
        public const string t_letzteänderungam = "MandantEinstellung.letzteänderungam";
        public const string t_letzteränderer = "MandantEinstellung.letzteränderer";
        public const string t_mandanteinstellungid = "MandantEinstellung.mandanteinstellungid";
        public const string t_mwstnruid = "MandantEinstellung.mwstnruid";
        public const string t_naechsterechnungsnr = "MandantEinstellung.naechsterechnungsnr";
        public const string t_pdfarchivdateisystempfad = "MandantEinstellung.pdfarchivdateisystempfad";
      }
      #endregion

      #region PythagorasLandmapping
      /// <summary>
      /// Country mapping with ISO codes and names in several languages, plus five freely usable
      /// name columns.
      /// </summary>
      public sealed class PythagorasLandmapping
      {
        /// <summary>
        /// The key column is ID in capitals, unlike the lower-case ...id keys of most German-named
        /// classes.
        /// </summary>
        public const string Name = "PythagorasLandmapping";
        /// <summary>
        /// Fourteen: ID, three ISO code columns, five language names and five NameIndividuell
        /// columns.
        /// </summary>
        public const int SpaltenAnzahl = 14;

        /// <summary>
        /// ISOCodeAlpha2 is declared 3 wide like ISOCodeAlpha3, so nothing in the length alone
        /// stops a three-character value in the two-letter column.
        /// </summary>
        public const int l_ISOCodeAlpha2 = 3;
        public const int l_ISOCodeAlpha3 = 3;
        /// <summary>
        /// All name columns, including the five NameIndividuell ones, share 255.
        /// </summary>
        public const int l_NameDE = 255;
        public const int l_NameEN = 255;
        public const int l_NameES = 255;
        public const int l_NameFR = 255;
        public const int l_NameIndividuell1 = 255;
        public const int l_NameIndividuell2 = 255;
        public const int l_NameIndividuell3 = 255;
        public const int l_NameIndividuell4 = 255;
        public const int l_NameIndividuell5 = 255;
        public const int l_NameIT = 255;

        /// <summary>
        /// Same text as View_Leistungen.ID and View_Mandate_MFiles.ID, but those two are declared
        /// (max) text by their l_ID. The constant alone gives no type, so equal names do not mean
        /// equal kinds of value.
        /// </summary>
        public const string ID = "ID";
        public const string ISOCodeAlpha2 = "ISOCodeAlpha2";
        public const string ISOCodeAlpha3 = "ISOCodeAlpha3";
        /// <summary>
        /// ISOCodeNumerisch has no length constant, so it is not a text column.
        /// </summary>
        public const string ISOCodeNumerisch = "ISOCodeNumerisch";
        /// <summary>
        /// The language columns are NameDE, NameEN, NameES, NameFR and NameIT: an upper-case suffix
        /// with no underscore, unlike the _de/_en/_fr suffixes of Attribut. ES appears only in this
        /// class.
        /// </summary>
        public const string NameDE = "NameDE";
        public const string NameEN = "NameEN";
        public const string NameES = "NameES";
        public const string NameFR = "NameFR";
        /// <summary>
        /// The five NameIndividuell columns are numbered 1 to 5. A loop building "NameIndividuell"
        /// + i reaches all of them, and i = 6 names a column this class does not declare.
        /// </summary>
        public const string NameIndividuell1 = "NameIndividuell1";
        public const string NameIndividuell2 = "NameIndividuell2";
        public const string NameIndividuell3 = "NameIndividuell3";
        public const string NameIndividuell4 = "NameIndividuell4";
        public const string NameIndividuell5 = "NameIndividuell5";
        public const string NameIT = "NameIT";

        /// <summary>
        /// t_ID is PythagorasLandmapping.ID. It is needed whenever another class with an ID column
        /// is in the same query.
        /// </summary>
        public const string t_ID = "PythagorasLandmapping.ID";
        public const string t_ISOCodeAlpha2 = "PythagorasLandmapping.ISOCodeAlpha2";
        public const string t_ISOCodeAlpha3 = "PythagorasLandmapping.ISOCodeAlpha3";
        public const string t_ISOCodeNumerisch = "PythagorasLandmapping.ISOCodeNumerisch";
        public const string t_NameDE = "PythagorasLandmapping.NameDE";
        public const string t_NameEN = "PythagorasLandmapping.NameEN";
        public const string t_NameES = "PythagorasLandmapping.NameES";
        public const string t_NameFR = "PythagorasLandmapping.NameFR";
        public const string t_NameIndividuell1 = "PythagorasLandmapping.NameIndividuell1";
        public const string t_NameIndividuell2 = "PythagorasLandmapping.NameIndividuell2";
        public const string t_NameIndividuell3 = "PythagorasLandmapping.NameIndividuell3";
        public const string t_NameIndividuell4 = "PythagorasLandmapping.NameIndividuell4";
        public const string t_NameIndividuell5 = "PythagorasLandmapping.NameIndividuell5";
        public const string t_NameIT = "PythagorasLandmapping.NameIT";
      }
      #endregion

      #region sysdiagrams
      /// <summary>
      /// Column names of the sysdiagrams table. Note that the lower-case class name here matches
      /// the database object exactly.
      /// </summary>
      public sealed class sysdiagrams
      {
        /// <summary>
        /// Lower case, like the object it names. The t_ prefix is sysdiagrams followed by a dot.
        /// </summary>
        public const string Name = "sysdiagrams";
        /// <summary>
        /// Five, one each for definition, diagram_id, name, principal_id and version.
        /// </summary>
        public const int SpaltenAnzahl = 5;

        /// <summary>
        /// Only name has a declared length. definition, diagram_id, principal_id and version have
        /// none here.
        /// </summary>
        public const int l_name = 128;

        /// <summary>
        /// definition has no l_ entry, so no constant here bounds it.
        /// </summary>
        public const string definition = "definition";
        public const string diagram_id = "diagram_id";
        public const string name = "name";
        public const string principal_id = "principal_id";
        public const string version = "version";

        /// <summary>
        /// The t_ forms use the lower-case prefix exactly as in Name.
        /// </summary>
        public const string t_definition = "sysdiagrams.definition";
        public const string t_diagram_id = "sysdiagrams.diagram_id";
        public const string t_name = "sysdiagrams.name";
        public const string t_principal_id = "sysdiagrams.principal_id";
        public const string t_version = "sysdiagrams.version";
      }
      #endregion

      #region tAccPayments
      /// <summary>
      /// Advance payments on a project. lAccPaymInvID and lInvoiceID are two separate invoice
      /// references on the same row.
      /// </summary>
      public sealed class tAccPayments
      {
        /// <summary>
        /// Uses the older naming with type prefixes (dec, dt, l, str). The creator and editor
        /// columns are dtCreated, dtEdited, strCreator and strEditor, not erstelltam and
        /// letzteränderer.
        /// </summary>
        public const string Name = "tAccPayments";
        /// <summary>
        /// Sixteen, one for each column constant declared below.
        /// </summary>
        public const int SpaltenAnzahl = 16;

        /// <summary>
        /// Creator and editor names here allow 50 characters, while tables using
        /// ersteller/letzteränderer allow 250. A name copied from one style to the other can exceed
        /// the limit.
        /// </summary>
        public const int l_strCreator = 50;
        public const int l_strEditor = 50;
        /// <summary>
        /// strIntText and strText are both (max). tFees, tFeeTasks and tLumpSums have the same
        /// pair.
        /// </summary>
        public const int l_strIntText = -1;
        public const int l_strText = -1;

        public const string decAmount = "decAmount";
        /// <summary>
        /// decTaxRate sits beside lTaxKeyID on the same row. The row therefore carries its own rate
        /// next to the key whose dated rates are kept in tTaxKeyValidities.
        /// </summary>
        public const string decTaxRate = "decTaxRate";
        public const string dtCreated = "dtCreated";
        public const string dtDueDate = "dtDueDate";
        public const string dtEdited = "dtEdited";
        /// <summary>
        /// The key is lAccPaymentID, while the second invoice reference is lAccPaymInvID. The two
        /// names match up to lAccPaym and differ after it, so they are easy to confuse.
        /// </summary>
        public const string lAccPaymentID = "lAccPaymentID";
        public const string lAccPaymInvID = "lAccPaymInvID";
        public const string lCurrencyID = "lCurrencyID";
        public const string lIncomeAccountID = "lIncomeAccountID";
        public const string lInvoiceID = "lInvoiceID";
        public const string lProjectID = "lProjectID";
        public const string lTaxKeyID = "lTaxKeyID";
        public const string strCreator = "strCreator";
        public const string strEditor = "strEditor";
        public const string strIntText = "strIntText";
        public const string strText = "strText";

        /// <summary>
        /// All sixteen t_ values begin with tAccPayments, lower-case t first.
        /// </summary>
        public const string t_decAmount = "tAccPayments.decAmount";
        public const string t_decTaxRate = "tAccPayments.decTaxRate";
        public const string t_dtCreated = "tAccPayments.dtCreated";
        public const string t_dtDueDate = "tAccPayments.dtDueDate";
        public const string t_dtEdited = "tAccPayments.dtEdited";
        public const string t_lAccPaymentID = "tAccPayments.lAccPaymentID";
        public const string t_lAccPaymInvID = "tAccPayments.lAccPaymInvID";
        public const string t_lCurrencyID = "tAccPayments.lCurrencyID";
        public const string t_lIncomeAccountID = "tAccPayments.lIncomeAccountID";
        public const string t_lInvoiceID = "tAccPayments.lInvoiceID";
        public const string t_lProjectID = "tAccPayments.lProjectID";
        public const string t_lTaxKeyID = "tAccPayments.lTaxKeyID";
        public const string t_strCreator = "tAccPayments.strCreator";
        public const string t_strEditor = "tAccPayments.strEditor";
        public const string t_strIntText = "tAccPayments.strIntText";
        public const string t_strText = "tAccPayments.strText";
      }
      #endregion

      #region tActivities
      /// <summary>
      /// Activity rates. Besides decHourlyRate there are 24 numbered rates. tMasterActivities has
      /// the same 24 columns.
      /// </summary>
      public sealed class tActivities
      {
        /// <summary>
        /// No creator, editor or active-flag columns. The key lActivityID has the same text as the
        /// activity column in tFavorites and tTimeServices.
        /// </summary>
        public const string Name = "tActivities";
        /// <summary>
        /// Thirty-five, one for each column constant declared below.
        /// </summary>
        public const int SpaltenAnzahl = 35;

        /// <summary>
        /// The only text column in the class, limited to 500. All other columns are flags, rates,
        /// ids and numbers.
        /// </summary>
        public const int l_strControllingRemarks = 500;

        public const string bForInvoice = "bForInvoice";
        /// <summary>
        /// bProductive and bForInvoice also exist in tTimeServices, and bProductive in tProjects.
        /// An entry and its activity carry these flags under the same names, so a query over both
        /// needs the t_ forms.
        /// </summary>
        public const string bProductive = "bProductive";
        /// <summary>
        /// bUseEmpHRate chooses between the activity's own rate and the employee's rate.
        /// </summary>
        public const string bUseEmpHRate = "bUseEmpHRate";
        /// <summary>
        /// The unnumbered rate is separate from decHourlyRate1. A loop from 1 to 24 over
        /// "decHourlyRate" + i never yields this column, so code covering all rates adds it on its
        /// own.
        /// </summary>
        public const string decHourlyRate = "decHourlyRate";
        /// <summary>
        /// The numbered columns sort as text, so 1, 10 to 19, 2, 20 to 24, then 3 to 9. Code that
        /// builds the names in a loop ("decHourlyRate" + i) reaches the same strings regardless of
        /// this order.
        /// </summary>
        public const string decHourlyRate1 = "decHourlyRate1";
        public const string decHourlyRate10 = "decHourlyRate10";
        public const string decHourlyRate11 = "decHourlyRate11";
        public const string decHourlyRate12 = "decHourlyRate12";
        public const string decHourlyRate13 = "decHourlyRate13";
        public const string decHourlyRate14 = "decHourlyRate14";
        public const string decHourlyRate15 = "decHourlyRate15";
        public const string decHourlyRate16 = "decHourlyRate16";
        public const string decHourlyRate17 = "decHourlyRate17";
        public const string decHourlyRate18 = "decHourlyRate18";
        public const string decHourlyRate19 = "decHourlyRate19";
        public const string decHourlyRate2 = "decHourlyRate2";
        public const string decHourlyRate20 = "decHourlyRate20";
        public const string decHourlyRate21 = "decHourlyRate21";
        public const string decHourlyRate22 = "decHourlyRate22";
        public const string decHourlyRate23 = "decHourlyRate23";
        public const string decHourlyRate24 = "decHourlyRate24";
        public const string decHourlyRate3 = "decHourlyRate3";
        public const string decHourlyRate4 = "decHourlyRate4";
        public const string decHourlyRate5 = "decHourlyRate5";
        public const string decHourlyRate6 = "decHourlyRate6";
        public const string decHourlyRate7 = "decHourlyRate7";
        public const string decHourlyRate8 = "decHourlyRate8";
        public const string decHourlyRate9 = "decHourlyRate9";
        public const string lActivityID = "lActivityID";
        /// <summary>
        /// lExpectedTimeDifference and lTimeBudget are numeric columns in the l-prefixed style.
        /// Neither has an l_ entry.
        /// </summary>
        public const string lExpectedTimeDifference = "lExpectedTimeDifference";
        public const string lIncomeAccountID = "lIncomeAccountID";
        public const string lMasterActivityID = "lMasterActivityID";
        public const string lTaxKeyID = "lTaxKeyID";
        /// <summary>
        /// lTimeBudget is per activity. tProjects has its own decTimeBudgetInc and decTimeBudgetExp
        /// under different names.
        /// </summary>
        public const string lTimeBudget = "lTimeBudget";
        public const string strControllingRemarks = "strControllingRemarks";

        /// <summary>
        /// Each of the twenty-five rate columns has a t_ twin. A loop can build those as Name +
        /// ".decHourlyRate" + i, which gives the same strings, for example
        /// tActivities.decHourlyRate7.
        /// </summary>
        public const string t_bForInvoice = "tActivities.bForInvoice";
        public const string t_bProductive = "tActivities.bProductive";
        public const string t_bUseEmpHRate = "tActivities.bUseEmpHRate";
        public const string t_decHourlyRate = "tActivities.decHourlyRate";
        public const string t_decHourlyRate1 = "tActivities.decHourlyRate1";
        public const string t_decHourlyRate10 = "tActivities.decHourlyRate10";
        public const string t_decHourlyRate11 = "tActivities.decHourlyRate11";
        public const string t_decHourlyRate12 = "tActivities.decHourlyRate12";
        public const string t_decHourlyRate13 = "tActivities.decHourlyRate13";
        public const string t_decHourlyRate14 = "tActivities.decHourlyRate14";
        public const string t_decHourlyRate15 = "tActivities.decHourlyRate15";
        public const string t_decHourlyRate16 = "tActivities.decHourlyRate16";
        public const string t_decHourlyRate17 = "tActivities.decHourlyRate17";
        public const string t_decHourlyRate18 = "tActivities.decHourlyRate18";
        public const string t_decHourlyRate19 = "tActivities.decHourlyRate19";
        public const string t_decHourlyRate2 = "tActivities.decHourlyRate2";
        public const string t_decHourlyRate20 = "tActivities.decHourlyRate20";
        public const string t_decHourlyRate21 = "tActivities.decHourlyRate21";
        public const string t_decHourlyRate22 = "tActivities.decHourlyRate22";
        public const string t_decHourlyRate23 = "tActivities.decHourlyRate23";
        public const string t_decHourlyRate24 = "tActivities.decHourlyRate24";
        public const string t_decHourlyRate3 = "tActivities.decHourlyRate3";
        public const string t_decHourlyRate4 = "tActivities.decHourlyRate4";
        public const string t_decHourlyRate5 = "tActivities.decHourlyRate5";
        public const string t_decHourlyRate6 = "tActivities.decHourlyRate6";
        public const string t_decHourlyRate7 = "tActivities.decHourlyRate7";
        public const string t_decHourlyRate8 = "tActivities.decHourlyRate8";
        public const string t_decHourlyRate9 = "tActivities.decHourlyRate9";
        public const string t_lActivityID = "tActivities.lActivityID";
        public const string t_lExpectedTimeDifference = "tActivities.lExpectedTimeDifference";
        public const string t_lIncomeAccountID = "tActivities.lIncomeAccountID";
        public const string t_lMasterActivityID = "tActivities.lMasterActivityID";
        public const string t_lTaxKeyID = "tActivities.lTaxKeyID";
        public const string t_lTimeBudget = "tActivities.lTimeBudget";
        public const string t_strControllingRemarks = "tActivities.strControllingRemarks";
      }
      #endregion

      #region tAuthorisationGroup
      /// <summary>
      /// Authorization groups. strRights is 100 wide, the same as tEmployees.strRights.
      /// </summary>
      public sealed class tAuthorisationGroup
      {
        /// <summary>
        /// Spelled Authorisation with an s. The key lAuthorisationGroupID has the same text as
        /// tEmployees.lAuthorisationGroupID.
        /// </summary>
        public const string Name = "tAuthorisationGroup";
        /// <summary>
        /// Three: lAuthorisationGroupID, strDesignation and strRights.
        /// </summary>
        public const int SpaltenAnzahl = 3;

        /// <summary>
        /// strDesignation allows 100 here, the width most older classes use for it.
        /// </summary>
        public const int l_strDesignation = 100;
        public const int l_strRights = 100;

        public const string lAuthorisationGroupID = "lAuthorisationGroupID";
        public const string strDesignation = "strDesignation";
        /// <summary>
        /// strRights has the same name and width in tEmployees, so a query over both needs
        /// t_strRights.
        /// </summary>
        public const string strRights = "strRights";

        /// <summary>
        /// The t_ prefix is tAuthorisationGroup, singular Group.
        /// </summary>
        public const string t_lAuthorisationGroupID = "tAuthorisationGroup.lAuthorisationGroupID";
        public const string t_strDesignation = "tAuthorisationGroup.strDesignation";
        public const string t_strRights = "tAuthorisationGroup.strRights";
      }
      #endregion

      #region tBookings
      /// <summary>
      /// Booking entries per employee and date. tBookingsLog holds their log text through
      /// lBookingID.
      /// </summary>
      public sealed class tBookings
      {
        /// <summary>
        /// No text columns, so the class has no l_ constants and goes straight from SpaltenAnzahl
        /// to the column names.
        /// </summary>
        public const string Name = "tBookings";
        /// <summary>
        /// Three: dtDate, lBookingID and lEmployeeID.
        /// </summary>
        public const int SpaltenAnzahl = 3;


        public const string dtDate = "dtDate";
        /// <summary>
        /// Same text as tBookingsLog.lBookingID.
        /// </summary>
        public const string lBookingID = "lBookingID";
        public const string lEmployeeID = "lEmployeeID";

        /// <summary>
        /// t_lBookingID is this table's side of the join with tBookingsLog.
        /// </summary>
        public const string t_dtDate = "tBookings.dtDate";
        public const string t_lBookingID = "tBookings.lBookingID";
        public const string t_lEmployeeID = "tBookings.lEmployeeID";
      }
      #endregion

      #region tBookingsLog
      /// <summary>
      /// Log lines stored apart from tBookings. Both classes declare a bare lBookingID, so a
      /// booking is read with its log lines by joining tBookings.t_lBookingID to
      /// tBookingsLog.t_lBookingID.
      /// </summary>
      public sealed class tBookingsLog
      {
        /// <summary>
        /// Name is tBookingsLog, with Bookings plural as in tBookings.
        /// </summary>
        public const string Name = "tBookingsLog";
        /// <summary>
        /// Three, matching lBookingID, lBookingsLogID and strText.
        /// </summary>
        public const int SpaltenAnzahl = 3;

        /// <summary>
        /// 500, the same as tCreditBalanceCorrections.l_strRemarks. A log text of 501 characters
        /// exceeds it.
        /// </summary>
        public const int l_strText = 500;

        public const string lBookingID = "lBookingID";
        /// <summary>
        /// The key name keeps Bookings plural inside it, matching the class name.
        /// </summary>
        public const string lBookingsLogID = "lBookingsLogID";
        public const string strText = "strText";

        /// <summary>
        /// t_lBookingID and tBookings.t_lBookingID are the two sides of the join described above.
        /// </summary>
        public const string t_lBookingID = "tBookingsLog.lBookingID";
        public const string t_lBookingsLogID = "tBookingsLog.lBookingsLogID";
        public const string t_strText = "tBookingsLog.strText";
      }
      #endregion

      #region tContacts
      /// <summary>
      /// Contacts (persons). lOrganizationID links to tOrganizations. The erechnung columns hold
      /// e-invoicing participant data.
      /// </summary>
      public sealed class tContacts
      {
        /// <summary>
        /// Mixes both naming styles in one row: older str/l/b columns, and newer lower-case ones
        /// such as briefanrede, geburtsdatum, ersteller and letzteänderungam. A copy routine that
        /// maps by name has to handle both.
        /// </summary>
        public const string Name = "tContacts";
        /// <summary>
        /// Thirty-eight, one for each column constant declared below.
        /// </summary>
        public const int SpaltenAnzahl = 38;

        /// <summary>
        /// briefanrede and both erechnung columns allow 250.
        /// </summary>
        public const int l_briefanrede = 250;
        public const int l_erechnungsempfängerteilnehmernr = 250;
        public const int l_erechnungsstellerkundenidentifikation = 250;
        public const int l_ersteller = 250;
        /// <summary>
        /// Twenty characters, while invoice payer codes allow 2. Copying into
        /// tInvoices.zahlungspflichtiger_isoländercode needs a length check.
        /// </summary>
        public const int l_isoländercode = 20;
        public const int l_letzteränderer = 250;
        /// <summary>
        /// 250 here and in tOrganizations, but 50 in tEmployees.strAddress1. The same column name
        /// has different limits in different classes, so a check must use the constant of the class
        /// being written.
        /// </summary>
        public const int l_strAddress1 = 250;
        public const int l_strAddress2 = 250;
        /// <summary>
        /// strAddrNo allows 13, much narrower than the address lines.
        /// </summary>
        public const int l_strAddrNo = 13;
        public const int l_strCapacity = 100;
        public const int l_strClientNo = 50;
        public const int l_strDepartment = 100;
        /// <summary>
        /// E-mail fields here allow 50 characters, while tOrganizations.emailadresse allows 250.
        /// </summary>
        public const int l_strEMailOffice = 50;
        public const int l_strEMailPrivate = 50;
        public const int l_strFax = 50;
        /// <summary>
        /// 100 here but 50 in tEmployees.strFirstName. View_Kontakte repeats 100 for its own
        /// strFirstName.
        /// </summary>
        public const int l_strFirstName = 100;
        public const int l_strImportID = 200;
        public const int l_strLastName = 100;
        public const int l_strNation = 100;
        public const int l_strPhone = 50;
        public const int l_strPhoneDirect = 50;
        public const int l_strPhoneMobile = 50;
        public const int l_strPhonePrivate = 50;
        /// <summary>
        /// strRemarks is (max).
        /// </summary>
        public const int l_strRemarks = -1;
        public const int l_strResidence = 100;
        public const int l_strSalutation = 100;
        public const int l_strWebPageURL = 100;
        /// <summary>
        /// 10, the same as ERechnungsdefinition.l_rechnungsstellerplz, and less than
        /// tInvoices.l_zahlungspflichtiger_plz at 16. A zip code copied from here to an invoice
        /// always fits by length, because 10 is not more than 16.
        /// </summary>
        public const int l_strZipCode = 10;

        public const string aktiv = "aktiv";
        /// <summary>
        /// Same text as tProjects.bNoTax. A query over contact and project needs the t_ form to say
        /// which flag it reads.
        /// </summary>
        public const string bNoTax = "bNoTax";
        public const string briefanrede = "briefanrede";
        public const string erechnungsdefinitionid = "erechnungsdefinitionid";
        public const string erechnungsempfängerteilnehmernr = "erechnungsempfängerteilnehmernr";
        public const string erechnungsstellerkundenidentifikation = "erechnungsstellerkundenidentifikation";
        public const string ersteller = "ersteller";
        public const string erstelltam = "erstelltam";
        /// <summary>
        /// tEmployees stores a birth date as dtBirthdate, so the two classes use different names
        /// for the same kind of date.
        /// </summary>
        public const string geburtsdatum = "geburtsdatum";
        public const string isoländercode = "isoländercode";
        public const string lContactID = "lContactID";
        public const string letzteänderungam = "letzteänderungam";
        public const string letzteränderer = "letzteränderer";
        public const string lOrganizationID = "lOrganizationID";
        /// <summary>
        /// lPAccNo has no l_ entry in this class.
        /// </summary>
        public const string lPAccNo = "lPAccNo";
        public const string lTaxKeyID = "lTaxKeyID";
        public const string strAddress1 = "strAddress1";
        public const string strAddress2 = "strAddress2";
        public const string strAddrNo = "strAddrNo";
        public const string strCapacity = "strCapacity";
        public const string strClientNo = "strClientNo";
        public const string strDepartment = "strDepartment";
        public const string strEMailOffice = "strEMailOffice";
        public const string strEMailPrivate = "strEMailPrivate";
        public const string strFax = "strFax";
        public const string strFirstName = "strFirstName";
        /// <summary>
        /// strImportID allows 200, the same as tOrganizations.strImportID.
        /// </summary>
        public const string strImportID = "strImportID";
        public const string strLastName = "strLastName";
        public const string strNation = "strNation";
        public const string strPhone = "strPhone";
        public const string strPhoneDirect = "strPhoneDirect";
        public const string strPhoneMobile = "strPhoneMobile";
        public const string strPhonePrivate = "strPhonePrivate";
        public const string strRemarks = "strRemarks";
        public const string strResidence = "strResidence";
        public const string strSalutation = "strSalutation";
        public const string strWebPageURL = "strWebPageURL";
        public const string strZipCode = "strZipCode";

        /// <summary>
        /// Thirty-eight t_ values, each tContacts followed by a dot and the bare name.
        /// </summary>
        public const string t_aktiv = "tContacts.aktiv";
        public const string t_bNoTax = "tContacts.bNoTax";
        public const string t_briefanrede = "tContacts.briefanrede";
        public const string t_erechnungsdefinitionid = "tContacts.erechnungsdefinitionid";
        public const string t_erechnungsempfängerteilnehmernr = "tContacts.erechnungsempfängerteilnehmernr";
        public const string t_erechnungsstellerkundenidentifikation = "tContacts.erechnungsstellerkundenidentifikation";
        public const string t_ersteller = "tContacts.ersteller";
        public const string t_erstelltam = "tContacts.erstelltam";
        public const string t_geburtsdatum = "tContacts.geburtsdatum";
        public const string t_isoländercode = "tContacts.isoländercode";
        public const string t_lContactID = "tContacts.lContactID";
        public const string t_letzteänderungam = "tContacts.letzteänderungam";
        public const string t_letzteränderer = "tContacts.letzteränderer";
        public const string t_lOrganizationID = "tContacts.lOrganizationID";
        public const string t_lPAccNo = "tContacts.lPAccNo";
        public const string t_lTaxKeyID = "tContacts.lTaxKeyID";
        public const string t_strAddress1 = "tContacts.strAddress1";
        public const string t_strAddress2 = "tContacts.strAddress2";
        public const string t_strAddrNo = "tContacts.strAddrNo";
        public const string t_strCapacity = "tContacts.strCapacity";
        public const string t_strClientNo = "tContacts.strClientNo";
        public const string t_strDepartment = "tContacts.strDepartment";
        public const string t_strEMailOffice = "tContacts.strEMailOffice";
        public const string t_strEMailPrivate = "tContacts.strEMailPrivate";
        public const string t_strFax = "tContacts.strFax";
        public const string t_strFirstName = "tContacts.strFirstName";
        public const string t_strImportID = "tContacts.strImportID";
        public const string t_strLastName = "tContacts.strLastName";
        public const string t_strNation = "tContacts.strNation";
        public const string t_strPhone = "tContacts.strPhone";
        public const string t_strPhoneDirect = "tContacts.strPhoneDirect";
        public const string t_strPhoneMobile = "tContacts.strPhoneMobile";
        public const string t_strPhonePrivate = "tContacts.strPhonePrivate";
        public const string t_strRemarks = "tContacts.strRemarks";
        public const string t_strResidence = "tContacts.strResidence";
        public const string t_strSalutation = "tContacts.strSalutation";
        public const string t_strWebPageURL = "tContacts.strWebPageURL";
        public const string t_strZipCode = "tContacts.strZipCode";
      }
      #endregion

      #region tCostCenter
      /// <summary>
      /// Cost centres with a number, a name and an active flag. The key lCostCenterID has the same
      /// text as tEmployees.lCostCenterID.
      /// </summary>
      public sealed class tCostCenter
      {
        /// <summary>
        /// Name and class name are both tCostCenter, American spelling.
        /// </summary>
        public const string Name = "tCostCenter";
        /// <summary>
        /// Four: bActive, lCostCenterID, strCostCenterNo and strDesignation.
        /// </summary>
        public const int SpaltenAnzahl = 4;

        /// <summary>
        /// 50 for the number and 100 for the designation. tCostUnit has the same two limits.
        /// </summary>
        public const int l_strCostCenterNo = 50;
        public const int l_strDesignation = 100;

        /// <summary>
        /// bActive, the older-style active flag, not aktiv.
        /// </summary>
        public const string bActive = "bActive";
        public const string lCostCenterID = "lCostCenterID";
        public const string strCostCenterNo = "strCostCenterNo";
        public const string strDesignation = "strDesignation";

        /// <summary>
        /// The t_ prefix is tCostCenter followed by a dot.
        /// </summary>
        public const string t_bActive = "tCostCenter.bActive";
        public const string t_lCostCenterID = "tCostCenter.lCostCenterID";
        public const string t_strCostCenterNo = "tCostCenter.strCostCenterNo";
        public const string t_strDesignation = "tCostCenter.strDesignation";
      }
      #endregion

      #region tCostUnit
      /// <summary>
      /// Built like tCostCenter, with Unit in place of Center. Its key lCostUnitID has the same
      /// text as tProjects.lCostUnitID.
      /// </summary>
      public sealed class tCostUnit
      {
        /// <summary>
        /// Name differs from tCostCenter only in Unit, so a copy-paste between the two classes has
        /// to change every prefix.
        /// </summary>
        public const string Name = "tCostUnit";
        /// <summary>
        /// Four: bActive, lCostUnitID, strCostUnitNo and strDesignation.
        /// </summary>
        public const int SpaltenAnzahl = 4;

        /// <summary>
        /// 50, the same as tCostCenter.l_strCostCenterNo.
        /// </summary>
        public const int l_strCostUnitNo = 50;
        public const int l_strDesignation = 100;

        public const string bActive = "bActive";
        public const string lCostUnitID = "lCostUnitID";
        public const string strCostUnitNo = "strCostUnitNo";
        public const string strDesignation = "strDesignation";

        /// <summary>
        /// The t_ prefix is tCostUnit.
        /// </summary>
        public const string t_bActive = "tCostUnit.bActive";
        public const string t_lCostUnitID = "tCostUnit.lCostUnitID";
        public const string t_strCostUnitNo = "tCostUnit.strCostUnitNo";
        public const string t_strDesignation = "tCostUnit.strDesignation";
      }
      #endregion

      #region tCreditBalanceCorrections
      /// <summary>
      /// Balance corrections per employee and date. decCarry and decHolidayClaim are decimals, and
      /// lTimeCorr is a numeric time correction.
      /// </summary>
      public sealed class tCreditBalanceCorrections
      {
        /// <summary>
        /// The key is abbreviated as lCredBalCorrID, not lCreditBalanceCorrectionID.
        /// </summary>
        public const string Name = "tCreditBalanceCorrections";
        /// <summary>
        /// Seven, from decCarry to strRemarks.
        /// </summary>
        public const int SpaltenAnzahl = 7;

        /// <summary>
        /// strRemarks allows 500 here, while tContacts.strRemarks is (max).
        /// </summary>
        public const int l_strRemarks = 500;

        public const string decCarry = "decCarry";
        public const string decHolidayClaim = "decHolidayClaim";
        public const string dtDate = "dtDate";
        /// <summary>
        /// lCredBalCorrID is an abbreviation, so code that derives key names from table names
        /// cannot produce it.
        /// </summary>
        public const string lCredBalCorrID = "lCredBalCorrID";
        public const string lEmployeeID = "lEmployeeID";
        public const string lTimeCorr = "lTimeCorr";
        public const string strRemarks = "strRemarks";

        /// <summary>
        /// The t_ prefix is the full class name tCreditBalanceCorrections.
        /// </summary>
        public const string t_decCarry = "tCreditBalanceCorrections.decCarry";
        public const string t_decHolidayClaim = "tCreditBalanceCorrections.decHolidayClaim";
        public const string t_dtDate = "tCreditBalanceCorrections.dtDate";
        public const string t_lCredBalCorrID = "tCreditBalanceCorrections.lCredBalCorrID";
        public const string t_lEmployeeID = "tCreditBalanceCorrections.lEmployeeID";
        public const string t_lTimeCorr = "tCreditBalanceCorrections.lTimeCorr";
        public const string t_strRemarks = "tCreditBalanceCorrections.strRemarks";
      }
      #endregion

      #region tDepartment
      /// <summary>
      /// A two-column lookup whose key lDepartmentID has the same text as tEmployees.lDepartmentID.
      /// </summary>
      public sealed class tDepartment
      {
        /// <summary>
        /// Name is tDepartment, singular.
        /// </summary>
        public const string Name = "tDepartment";
        /// <summary>
        /// Two: lDepartmentID and strDesignation.
        /// </summary>
        public const int SpaltenAnzahl = 2;

        /// <summary>
        /// 100, the same width most older classes give strDesignation.
        /// </summary>
        public const int l_strDesignation = 100;

        /// <summary>
        /// The same name is used in tEmployees.
        /// </summary>
        public const string lDepartmentID = "lDepartmentID";
        public const string strDesignation = "strDesignation";

        /// <summary>
        /// t_lDepartmentID pairs with tEmployees.t_lDepartmentID in a join.
        /// </summary>
        public const string t_lDepartmentID = "tDepartment.lDepartmentID";
        public const string t_strDesignation = "tDepartment.strDesignation";
      }
      #endregion

      #region tEmployees
      /// <summary>
      /// Employee master data, including login, rights and Outlook synchronization settings.
      /// </summary>
      public sealed class tEmployees
      {
        /// <summary>
        /// VisierungMitarbeiter calls its employee column mitarbeiterid rather than lEmployeeID. A
        /// join from there compares VisierungMitarbeiter.t_mitarbeiterid with
        /// tEmployees.t_lEmployeeID.
        /// </summary>
        public const string Name = "tEmployees";
        /// <summary>
        /// Fifty-nine, one for each column constant declared below.
        /// </summary>
        public const int SpaltenAnzahl = 59;

        /// <summary>
        /// The alternative Outlook folder paths allow 1000 characters, while the category lists
        /// allow 250.
        /// </summary>
        public const int l_outlookaufgabenabweichenderordner = 1000;
        public const int l_outlookaufgabenkategorien = 250;
        public const int l_outlooktermineabweichenderordner = 1000;
        public const int l_outlookterminekategorien = 250;
        /// <summary>
        /// 50 here against 250 in tContacts and tOrganizations for the same column name.
        /// </summary>
        public const int l_strAddress1 = 50;
        public const int l_strAddress2 = 50;
        public const int l_strCreator = 50;
        public const int l_strEditor = 50;
        public const int l_strEMailOffice = 50;
        public const int l_strEMailPrivate = 50;
        public const int l_strFirstName = 50;
        public const int l_strLastName = 50;
        /// <summary>
        /// 50, the same as View_MandateTeammitglieder.l_MitarbeiterLogin.
        /// </summary>
        public const int l_strLogin = 50;
        public const int l_strNation = 50;
        public const int l_strNativePlace = 50;
        /// <summary>
        /// strOldAgeInsuranceNo holds at most 20 characters, including any separators.
        /// </summary>
        public const int l_strOldAgeInsuranceNo = 20;
        public const int l_strPhoneDirect = 50;
        /// <summary>
        /// 10 for strPhoneInternal, the smallest phone limit in the class. The others allow 50.
        /// </summary>
        public const int l_strPhoneInternal = 10;
        public const int l_strPhoneMobile = 50;
        public const int l_strPhonePrivate = 50;
        /// <summary>
        /// strPwd is limited to 50 characters. Whatever form is stored there, including any encoded
        /// form, must fit within 50.
        /// </summary>
        public const int l_strPwd = 50;
        public const int l_strRemarks = 500;
        public const int l_strResidence = 50;
        public const int l_strRights = 100;
        /// <summary>
        /// strSyncFolder allows 500, half the 1000 of the two abweichenderordner columns.
        /// </summary>
        public const int l_strSyncFolder = 500;
        public const int l_strZipCode = 10;

        public const string aktivitaetskontextsichtbar = "aktivitaetskontextsichtbar";
        /// <summary>
        /// The b-prefixed flags from bConsolidateTime to bUseRounding have no l_ entries.
        /// </summary>
        public const string bConsolidateTime = "bConsolidateTime";
        public const string bExpandTreeStructure = "bExpandTreeStructure";
        public const string bFastLogin = "bFastLogin";
        public const string bLastActivitiesAutoRefresh = "bLastActivitiesAutoRefresh";
        public const string bLoggedIn = "bLoggedIn";
        public const string bShowClientNo = "bShowClientNo";
        public const string bShowProjectNo = "bShowProjectNo";
        public const string bUseHourlyRateAlways = "bUseHourlyRateAlways";
        public const string bUseRounding = "bUseRounding";
        public const string decExternallyHourlyRate = "decExternallyHourlyRate";
        public const string dtBirthdate = "dtBirthdate";
        public const string dtCreated = "dtCreated";
        public const string dtEdited = "dtEdited";
        public const string dtEntryDate = "dtEntryDate";
        public const string dtExitDate = "dtExitDate";
        /// <summary>
        /// German words with the older l prefix; the name sorts among the English l... columns.
        /// </summary>
        public const string lAnzahlZeilenInListen = "lAnzahlZeilenInListen";
        public const string lAuthorisationGroupID = "lAuthorisationGroupID";
        public const string lCostCenterID = "lCostCenterID";
        public const string lDepartmentID = "lDepartmentID";
        public const string lEmployeeID = "lEmployeeID";
        /// <summary>
        /// Same text as tInvoices.lLanguageID and tLanguages.lLanguageID, while tProjects uses
        /// spracheid for its language.
        /// </summary>
        public const string lLanguageID = "lLanguageID";
        public const string lLastActivitiesCount = "lLastActivitiesCount";
        public const string lPersonalNo = "lPersonalNo";
        public const string lScaleID = "lScaleID";
        /// <summary>
        /// outlookabgleichintervallinminuten is a number of minutes. For example, 15 means one sync
        /// every 15 minutes.
        /// </summary>
        public const string outlookabgleichintervallinminuten = "outlookabgleichintervallinminuten";
        /// <summary>
        /// The outlook... columns form one group of nine, with abgleichen flags, folder paths,
        /// category lists, an interval and an age limit.
        /// </summary>
        public const string outlookaufgabenabgleichen = "outlookaufgabenabgleichen";
        public const string outlookaufgabenabweichenderordner = "outlookaufgabenabweichenderordner";
        public const string outlookaufgabenkategorien = "outlookaufgabenkategorien";
        public const string outlookemailaktivitaeten = "outlookemailaktivitaeten";
        public const string outlooktermineabgleichen = "outlooktermineabgleichen";
        public const string outlooktermineabweichenderordner = "outlooktermineabweichenderordner";
        public const string outlookterminekategorien = "outlookterminekategorien";
        /// <summary>
        /// outlookterminemaxalterintagen is an age limit in days.
        /// </summary>
        public const string outlookterminemaxalterintagen = "outlookterminemaxalterintagen";
        public const string strAddress1 = "strAddress1";
        public const string strAddress2 = "strAddress2";
        public const string strCreator = "strCreator";
        public const string strEditor = "strEditor";
        public const string strEMailOffice = "strEMailOffice";
        public const string strEMailPrivate = "strEMailPrivate";
        public const string strFirstName = "strFirstName";
        public const string strLastName = "strLastName";
        public const string strLogin = "strLogin";
        public const string strNation = "strNation";
        public const string strNativePlace = "strNativePlace";
        public const string strOldAgeInsuranceNo = "strOldAgeInsuranceNo";
        public const string strPhoneDirect = "strPhoneDirect";
        public const string strPhoneInternal = "strPhoneInternal";
        public const string strPhoneMobile = "strPhoneMobile";
        public const string strPhonePrivate = "strPhonePrivate";
        public const string strPwd = "strPwd";
        public const string strRemarks = "strRemarks";
        public const string strResidence = "strResidence";
        public const string strRights = "strRights";
        public const string strSyncFolder = "strSyncFolder";
        public const string strZipCode = "strZipCode";
        /// <summary>
        /// tagesansichttermine and tagesansichtzeit are lower-case German names in an otherwise
        /// mostly English-prefixed class.
        /// </summary>
        public const string tagesansichttermine = "tagesansichttermine";
        public const string tagesansichtzeit = "tagesansichtzeit";
        /// <summary>
        /// tinPrefWorkMode uses the tin prefix, as do tinState, tinPriority and tinRundungsart
        /// elsewhere.
        /// </summary>
        public const string tinPrefWorkMode = "tinPrefWorkMode";

        /// <summary>
        /// Fifty-nine t_ values, each tEmployees followed by a dot and the bare name.
        /// </summary>
        public const string t_aktivitaetskontextsichtbar = "tEmployees.aktivitaetskontextsichtbar";
        public const string t_bConsolidateTime = "tEmployees.bConsolidateTime";
        public const string t_bExpandTreeStructure = "tEmployees.bExpandTreeStructure";
        public const string t_bFastLogin = "tEmployees.bFastLogin";
        public const string t_bLastActivitiesAutoRefresh = "tEmployees.bLastActivitiesAutoRefresh";
        public const string t_bLoggedIn = "tEmployees.bLoggedIn";
        public const string t_bShowClientNo = "tEmployees.bShowClientNo";
        public const string t_bShowProjectNo = "tEmployees.bShowProjectNo";
        public const string t_bUseHourlyRateAlways = "tEmployees.bUseHourlyRateAlways";
        public const string t_bUseRounding = "tEmployees.bUseRounding";
        public const string t_decExternallyHourlyRate = "tEmployees.decExternallyHourlyRate";
        public const string t_dtBirthdate = "tEmployees.dtBirthdate";
        public const string t_dtCreated = "tEmployees.dtCreated";
        public const string t_dtEdited = "tEmployees.dtEdited";
        public const string t_dtEntryDate = "tEmployees.dtEntryDate";
        public const string t_dtExitDate = "tEmployees.dtExitDate";
        public const string t_lAnzahlZeilenInListen = "tEmployees.lAnzahlZeilenInListen";
        public const string t_lAuthorisationGroupID = "tEmployees.lAuthorisationGroupID";
        public const string t_lCostCenterID = "tEmployees.lCostCenterID";
        public const string t_lDepartmentID = "tEmployees.lDepartmentID";
        public const string t_lEmployeeID = "tEmployees.lEmployeeID";
        public const string t_lLanguageID = "tEmployees.lLanguageID";
        public const string t_lLastActivitiesCount = "tEmployees.lLastActivitiesCount";
        public const string t_lPersonalNo = "tEmployees.lPersonalNo";
        public const string t_lScaleID = "tEmployees.lScaleID";
        public const string t_outlookabgleichintervallinminuten = "tEmployees.outlookabgleichintervallinminuten";
        public const string t_outlookaufgabenabgleichen = "tEmployees.outlookaufgabenabgleichen";
        public const string t_outlookaufgabenabweichenderordner = "tEmployees.outlookaufgabenabweichenderordner";
        public const string t_outlookaufgabenkategorien = "tEmployees.outlookaufgabenkategorien";
        public const string t_outlookemailaktivitaeten = "tEmployees.outlookemailaktivitaeten";
        public const string t_outlooktermineabgleichen = "tEmployees.outlooktermineabgleichen";
        public const string t_outlooktermineabweichenderordner = "tEmployees.outlooktermineabweichenderordner";
        public const string t_outlookterminekategorien = "tEmployees.outlookterminekategorien";
        public const string t_outlookterminemaxalterintagen = "tEmployees.outlookterminemaxalterintagen";
        public const string t_strAddress1 = "tEmployees.strAddress1";
        public const string t_strAddress2 = "tEmployees.strAddress2";
        public const string t_strCreator = "tEmployees.strCreator";
        public const string t_strEditor = "tEmployees.strEditor";
        public const string t_strEMailOffice = "tEmployees.strEMailOffice";
        public const string t_strEMailPrivate = "tEmployees.strEMailPrivate";
        public const string t_strFirstName = "tEmployees.strFirstName";
        public const string t_strLastName = "tEmployees.strLastName";
        public const string t_strLogin = "tEmployees.strLogin";
        public const string t_strNation = "tEmployees.strNation";
        public const string t_strNativePlace = "tEmployees.strNativePlace";
        public const string t_strOldAgeInsuranceNo = "tEmployees.strOldAgeInsuranceNo";
        public const string t_strPhoneDirect = "tEmployees.strPhoneDirect";
        public const string t_strPhoneInternal = "tEmployees.strPhoneInternal";
        public const string t_strPhoneMobile = "tEmployees.strPhoneMobile";
        public const string t_strPhonePrivate = "tEmployees.strPhonePrivate";
        public const string t_strPwd = "tEmployees.strPwd";
        public const string t_strRemarks = "tEmployees.strRemarks";
        public const string t_strResidence = "tEmployees.strResidence";
        public const string t_strRights = "tEmployees.strRights";
        public const string t_strSyncFolder = "tEmployees.strSyncFolder";
        public const string t_strZipCode = "tEmployees.strZipCode";
        public const string t_tagesansichttermine = "tEmployees.tagesansichttermine";
        public const string t_tagesansichtzeit = "tEmployees.tagesansichtzeit";
        public const string t_tinPrefWorkMode = "tEmployees.tinPrefWorkMode";
      }
      #endregion

      #region tEmployment
      /// <summary>
      /// Employment periods. Each row holds a percentage valid from dtValidFrom, so the row in
      /// force on a date is the latest one whose dtValidFrom is on or before that date. A single
      /// row set to 80 covers everything from its start date onward.
      /// </summary>
      public sealed class tEmployment
      {
        /// <summary>
        /// Name is tEmployment, singular. Rows are read per employee through lEmployeeID.
        /// </summary>
        public const string Name = "tEmployment";
        /// <summary>
        /// Five: decPercent, dtValidFrom, feiertagskalenderid, lEmployeeID and lEmploymentID.
        /// </summary>
        public const int SpaltenAnzahl = 5;


        public const string decPercent = "decPercent";
        public const string dtValidFrom = "dtValidFrom";
        /// <summary>
        /// Each employment row names its own holiday calendar. The calendar can therefore change at
        /// the same dtValidFrom as the percentage.
        /// </summary>
        public const string feiertagskalenderid = "feiertagskalenderid";
        public const string lEmployeeID = "lEmployeeID";
        public const string lEmploymentID = "lEmploymentID";

        /// <summary>
        /// t_lEmployeeID is needed whenever tEmployees is joined, because both declare lEmployeeID.
        /// </summary>
        public const string t_decPercent = "tEmployment.decPercent";
        public const string t_dtValidFrom = "tEmployment.dtValidFrom";
        public const string t_feiertagskalenderid = "tEmployment.feiertagskalenderid";
        public const string t_lEmployeeID = "tEmployment.lEmployeeID";
        public const string t_lEmploymentID = "tEmployment.lEmploymentID";
      }
      #endregion

      #region tExpenseServices
      /// <summary>
      /// Expense entries. lInvoiceID links the entry to an invoice, and decAmountInvoiced holds the
      /// amount charged on it.
      /// </summary>
      public sealed class tExpenseServices
      {
        /// <summary>
        /// Uses strCreator and dtCreated for its creator and creation date, and has no erstelltam.
        /// </summary>
        public const string Name = "tExpenseServices";
        /// <summary>
        /// Twenty-two, one for each column constant declared below.
        /// </summary>
        public const int SpaltenAnzahl = 22;

        /// <summary>
        /// Creator and editor names allow 50, as in the other older-style tables.
        /// </summary>
        public const int l_strCreator = 50;
        public const int l_strEditor = 50;
        public const int l_strIntRemarks = -1;
        public const int l_strRemarks = -1;

        public const string bForInvoice = "bForInvoice";
        public const string decAmountInvoiced = "decAmountInvoiced";
        /// <summary>
        /// decExternallyCosts and decInternallyCosts have the same names as in tMasterExpenses and
        /// tMasterMaterials, so a query over an entry and its master needs the t_ forms.
        /// </summary>
        public const string decExternallyCosts = "decExternallyCosts";
        public const string decInternallyCosts = "decInternallyCosts";
        /// <summary>
        /// decQuantity has no counterpart in the master class.
        /// </summary>
        public const string decQuantity = "decQuantity";
        public const string decTaxRate = "decTaxRate";
        /// <summary>
        /// dtCleared records a clearing date, separate from the invoice link.
        /// </summary>
        public const string dtCleared = "dtCleared";
        public const string dtCreated = "dtCreated";
        public const string dtDate = "dtDate";
        public const string dtEdited = "dtEdited";
        public const string lCurrencyID = "lCurrencyID";
        public const string lEmployeeID = "lEmployeeID";
        public const string lExpenseServiceID = "lExpenseServiceID";
        public const string lIncomeAccountID = "lIncomeAccountID";
        public const string lInvoiceID = "lInvoiceID";
        /// <summary>
        /// Same text as tMasterExpenses.lMasterExpenseID.
        /// </summary>
        public const string lMasterExpenseID = "lMasterExpenseID";
        /// <summary>
        /// This class has no lProjectID column. lStructureID is its only structure or project
        /// reference, and tStructures carries projektid.
        /// </summary>
        public const string lStructureID = "lStructureID";
        public const string lTaxKeyID = "lTaxKeyID";
        public const string strCreator = "strCreator";
        public const string strEditor = "strEditor";
        public const string strIntRemarks = "strIntRemarks";
        public const string strRemarks = "strRemarks";

        /// <summary>
        /// Twenty-two t_ values, each tExpenseServices followed by a dot.
        /// </summary>
        public const string t_bForInvoice = "tExpenseServices.bForInvoice";
        public const string t_decAmountInvoiced = "tExpenseServices.decAmountInvoiced";
        public const string t_decExternallyCosts = "tExpenseServices.decExternallyCosts";
        public const string t_decInternallyCosts = "tExpenseServices.decInternallyCosts";
        public const string t_decQuantity = "tExpenseServices.decQuantity";
        public const string t_decTaxRate = "tExpenseServices.decTaxRate";
        public const string t_dtCleared = "tExpenseServices.dtCleared";
        public const string t_dtCreated = "tExpenseServices.dtCreated";
        public const string t_dtDate = "tExpenseServices.dtDate";
        public const string t_dtEdited = "tExpenseServices.dtEdited";
        public const string t_lCurrencyID = "tExpenseServices.lCurrencyID";
        public const string t_lEmployeeID = "tExpenseServices.lEmployeeID";
        public const string t_lExpenseServiceID = "tExpenseServices.lExpenseServiceID";
        public const string t_lIncomeAccountID = "tExpenseServices.lIncomeAccountID";
        public const string t_lInvoiceID = "tExpenseServices.lInvoiceID";
        public const string t_lMasterExpenseID = "tExpenseServices.lMasterExpenseID";
        public const string t_lStructureID = "tExpenseServices.lStructureID";
        public const string t_lTaxKeyID = "tExpenseServices.lTaxKeyID";
        public const string t_strCreator = "tExpenseServices.strCreator";
        public const string t_strEditor = "tExpenseServices.strEditor";
        public const string t_strIntRemarks = "tExpenseServices.strIntRemarks";
        public const string t_strRemarks = "tExpenseServices.strRemarks";
      }
      #endregion

      #region tExpenseSrvRpt
      /// <summary>
      /// Print settings for expenses per invoice layout and sheet type. tMaterialSrvRpt and
      /// tTimeSrvRpt have the same key pair.
      /// </summary>
      public sealed class tExpenseSrvRpt
      {
        /// <summary>
        /// Name is tExpenseSrvRpt; Srv and Rpt are kept abbreviated exactly as in the database
        /// object.
        /// </summary>
        public const string Name = "tExpenseSrvRpt";
        /// <summary>
        /// Four: two flags and the key pair.
        /// </summary>
        public const int SpaltenAnzahl = 4;


        public const string bDspEffectiveAmount = "bDspEffectiveAmount";
        public const string bDspGlobalInvEntries = "bDspGlobalInvEntries";
        /// <summary>
        /// Same text as tInvoiceRptDefinition.lInvoiceRptDefinitionID, tInvoices and tProjects.
        /// </summary>
        public const string lInvoiceRptDefinitionID = "lInvoiceRptDefinitionID";
        /// <summary>
        /// The pair lInvoiceRptDefinitionID plus lSheetType appears in all four classes
        /// tExpenseSrvRpt, tInvoiceRptFile, tMaterialSrvRpt and tTimeSrvRpt.
        /// </summary>
        public const string lSheetType = "lSheetType";

        /// <summary>
        /// The t_ forms are needed when one query reads two of the four ...Rpt classes, because the
        /// pair has the same names in each.
        /// </summary>
        public const string t_bDspEffectiveAmount = "tExpenseSrvRpt.bDspEffectiveAmount";
        public const string t_bDspGlobalInvEntries = "tExpenseSrvRpt.bDspGlobalInvEntries";
        public const string t_lInvoiceRptDefinitionID = "tExpenseSrvRpt.lInvoiceRptDefinitionID";
        public const string t_lSheetType = "tExpenseSrvRpt.lSheetType";
      }
      #endregion

      #region tFavorites
      /// <summary>
      /// Saved favourites per employee, each pointing at an activity through lActivityID, with its
      /// own sort order and name.
      /// </summary>
      public sealed class tFavorites
      {
        /// <summary>
        /// Name is tFavorites, American spelling.
        /// </summary>
        public const string Name = "tFavorites";
        /// <summary>
        /// Five, from lActivityID to strDesignation.
        /// </summary>
        public const int SpaltenAnzahl = 5;

        /// <summary>
        /// strDesignation allows 200 here, twice the 100 most older classes give it.
        /// </summary>
        public const int l_strDesignation = 200;

        public const string lActivityID = "lActivityID";
        public const string lEmployeeID = "lEmployeeID";
        public const string lFavoriteID = "lFavoriteID";
        /// <summary>
        /// Named lSortOrder here, but lSortIndex in tMasterActivities and tStructures, lSortKey in
        /// tScale, and sortierindex in AttributAuswahlListeElement.
        /// </summary>
        public const string lSortOrder = "lSortOrder";
        public const string strDesignation = "strDesignation";

        /// <summary>
        /// t_lActivityID pairs with tActivities.t_lActivityID.
        /// </summary>
        public const string t_lActivityID = "tFavorites.lActivityID";
        public const string t_lEmployeeID = "tFavorites.lEmployeeID";
        public const string t_lFavoriteID = "tFavorites.lFavoriteID";
        public const string t_lSortOrder = "tFavorites.lSortOrder";
        public const string t_strDesignation = "tFavorites.strDesignation";
      }
      #endregion

      #region tFees
      /// <summary>
      /// Fee entries created from a fee task (lFeeTaskID). dtInvoicedAt and lInvoiceID record the
      /// billing.
      /// </summary>
      public sealed class tFees
      {
        /// <summary>
        /// Uses the newer names ersteller, erstelltam, letzteänderungam and letzteränderer, while
        /// tFeeTasks uses strCreator and dtCreated. A fee and its task record creation under
        /// different column names.
        /// </summary>
        public const string Name = "tFees";
        /// <summary>
        /// Fourteen, from decAmount to strText.
        /// </summary>
        public const int SpaltenAnzahl = 14;

        /// <summary>
        /// 250 here but 50 in tFeeTasks.l_strCreator. A creator name copied from a fee to its task
        /// can exceed the task's limit.
        /// </summary>
        public const int l_ersteller = 250;
        public const int l_letzteränderer = 250;
        public const int l_strIntText = -1;
        public const int l_strText = -1;

        public const string decAmount = "decAmount";
        public const string decTaxRate = "decTaxRate";
        public const string dtDueDate = "dtDueDate";
        /// <summary>
        /// dtInvoicedAt sits beside lInvoiceID; both are separate columns.
        /// </summary>
        public const string dtInvoicedAt = "dtInvoicedAt";
        public const string ersteller = "ersteller";
        public const string erstelltam = "erstelltam";
        public const string lCurrencyID = "lCurrencyID";
        public const string letzteänderungam = "letzteänderungam";
        public const string letzteränderer = "letzteränderer";
        public const string lFeeID = "lFeeID";
        /// <summary>
        /// Same text as tFeeTasks.lFeeTaskID.
        /// </summary>
        public const string lFeeTaskID = "lFeeTaskID";
        public const string lInvoiceID = "lInvoiceID";
        public const string strIntText = "strIntText";
        public const string strText = "strText";

        /// <summary>
        /// The t_ prefix is tFees.
        /// </summary>
        public const string t_decAmount = "tFees.decAmount";
        public const string t_decTaxRate = "tFees.decTaxRate";
        public const string t_dtDueDate = "tFees.dtDueDate";
        public const string t_dtInvoicedAt = "tFees.dtInvoicedAt";
        public const string t_ersteller = "tFees.ersteller";
        public const string t_erstelltam = "tFees.erstelltam";
        public const string t_lCurrencyID = "tFees.lCurrencyID";
        public const string t_letzteänderungam = "tFees.letzteänderungam";
        public const string t_letzteränderer = "tFees.letzteränderer";
        public const string t_lFeeID = "tFees.lFeeID";
        public const string t_lFeeTaskID = "tFees.lFeeTaskID";
        public const string t_lInvoiceID = "tFees.lInvoiceID";
        public const string t_strIntText = "tFees.strIntText";
        public const string t_strText = "tFees.strText";
      }
      #endregion

      #region tFeeTasks
      /// <summary>
      /// Recurring fee tasks per project. lInterval sets the repetition, and dtEndDate ends it.
      /// </summary>
      public sealed class tFeeTasks
      {
        /// <summary>
        /// Uses strCreator, strEditor, dtCreated and dtEdited, the older style.
        /// </summary>
        public const string Name = "tFeeTasks";
        /// <summary>
        /// Fifteen, from decAmount to strText.
        /// </summary>
        public const int SpaltenAnzahl = 15;

        public const int l_strCreator = 50;
        public const int l_strEditor = 50;
        public const int l_strIntText = -1;
        public const int l_strText = -1;

        public const string decAmount = "decAmount";
        public const string dtCreated = "dtCreated";
        public const string dtDueDate = "dtDueDate";
        public const string dtEdited = "dtEdited";
        public const string dtEndDate = "dtEndDate";
        public const string lCurrencyID = "lCurrencyID";
        public const string lFeeTaskID = "lFeeTaskID";
        public const string lIncomeAccountID = "lIncomeAccountID";
        /// <summary>
        /// tTasks also has lInterval, paired there with tinIntervalUnit. This class has no unit
        /// column.
        /// </summary>
        public const string lInterval = "lInterval";
        public const string lProjectID = "lProjectID";
        public const string lTaxKeyID = "lTaxKeyID";
        public const string strCreator = "strCreator";
        public const string strEditor = "strEditor";
        public const string strIntText = "strIntText";
        public const string strText = "strText";

        /// <summary>
        /// t_lProjectID is the side that joins to tProjects.t_lProjectID.
        /// </summary>
        public const string t_decAmount = "tFeeTasks.decAmount";
        public const string t_dtCreated = "tFeeTasks.dtCreated";
        public const string t_dtDueDate = "tFeeTasks.dtDueDate";
        public const string t_dtEdited = "tFeeTasks.dtEdited";
        public const string t_dtEndDate = "tFeeTasks.dtEndDate";
        public const string t_lCurrencyID = "tFeeTasks.lCurrencyID";
        public const string t_lFeeTaskID = "tFeeTasks.lFeeTaskID";
        public const string t_lIncomeAccountID = "tFeeTasks.lIncomeAccountID";
        public const string t_lInterval = "tFeeTasks.lInterval";
        public const string t_lProjectID = "tFeeTasks.lProjectID";
        public const string t_lTaxKeyID = "tFeeTasks.lTaxKeyID";
        public const string t_strCreator = "tFeeTasks.strCreator";
        public const string t_strEditor = "tFeeTasks.strEditor";
        public const string t_strIntText = "tFeeTasks.strIntText";
        public const string t_strText = "tFeeTasks.strText";
      }
      #endregion

      #region tIntHourlyRate
      /// <summary>
      /// Internal hourly rate per employee, valid from dtValidFrom onward. The rate in force on a
      /// date is the latest row not after that date.
      /// </summary>
      public sealed class tIntHourlyRate
      {
        /// <summary>
        /// Name is tIntHourlyRate, with Int abbreviated.
        /// </summary>
        public const string Name = "tIntHourlyRate";
        /// <summary>
        /// Four: decHourlyRate, dtValidFrom, lEmployeeID and lIntHourlyRateID.
        /// </summary>
        public const int SpaltenAnzahl = 4;


        /// <summary>
        /// Same text as decHourlyRate in tActivities, tMasterActivities, tProjects, tProjectTeam
        /// and tTimeServices. An unqualified decHourlyRate is ambiguous whenever two of them are
        /// joined.
        /// </summary>
        public const string decHourlyRate = "decHourlyRate";
        public const string dtValidFrom = "dtValidFrom";
        public const string lEmployeeID = "lEmployeeID";
        public const string lIntHourlyRateID = "lIntHourlyRateID";

        /// <summary>
        /// The t_ prefix is tIntHourlyRate.
        /// </summary>
        public const string t_decHourlyRate = "tIntHourlyRate.decHourlyRate";
        public const string t_dtValidFrom = "tIntHourlyRate.dtValidFrom";
        public const string t_lEmployeeID = "tIntHourlyRate.lEmployeeID";
        public const string t_lIntHourlyRateID = "tIntHourlyRate.lIntHourlyRateID";
      }
      #endregion

      #region tInvCurFactors
      /// <summary>
      /// Currency factors stored per invoice, so amounts on an issued invoice use the factor
      /// recorded for that invoice.
      /// </summary>
      public sealed class tInvCurFactors
      {
        /// <summary>
        /// Name is tInvCurFactors, with Inv and Cur abbreviated.
        /// </summary>
        public const string Name = "tInvCurFactors";
        /// <summary>
        /// Four: decFactor, lCurrencyID, lInvCurFactorID and lInvoiceID.
        /// </summary>
        public const int SpaltenAnzahl = 4;


        /// <summary>
        /// Same name as tMasterCurrencies.decFactor. A query comparing an invoice factor with the
        /// master factor needs both t_ forms.
        /// </summary>
        public const string decFactor = "decFactor";
        public const string lCurrencyID = "lCurrencyID";
        public const string lInvCurFactorID = "lInvCurFactorID";
        public const string lInvoiceID = "lInvoiceID";

        /// <summary>
        /// t_lInvoiceID pairs with tInvoices.t_lInvoiceID.
        /// </summary>
        public const string t_decFactor = "tInvCurFactors.decFactor";
        public const string t_lCurrencyID = "tInvCurFactors.lCurrencyID";
        public const string t_lInvCurFactorID = "tInvCurFactors.lInvCurFactorID";
        public const string t_lInvoiceID = "tInvCurFactors.lInvoiceID";
      }
      #endregion

      #region tInvoiceRptDefinition
      /// <summary>
      /// Invoice layout definitions. Label texts are stored per language. The base label is limited
      /// to 100 characters, while the _en and _fr variants are (max). The position columns set the
      /// order of the invoice sections.
      /// </summary>
      public sealed class tInvoiceRptDefinition
      {
        /// <summary>
        /// Name is tInvoiceRptDefinition. tInvoices, tProjects and the ...Rpt classes carry
        /// lInvoiceRptDefinitionID with the same text as the key here.
        /// </summary>
        public const string Name = "tInvoiceRptDefinition";
        /// <summary>
        /// Forty-five: the key, nine position columns, qrrechnungvalidieren, strDesignation, and
        /// eleven label groups of three (base, _en, _fr).
        /// </summary>
        public const int SpaltenAnzahl = 45;

        /// <summary>
        /// 100, the same as tInvoices.l_strAccPayments.
        /// </summary>
        public const int l_strAccPayments = 100;
        /// <summary>
        /// The English and French labels have no limit, but tInvoices.strAccPayments allows only
        /// 100. A long translation copied to an invoice can exceed that.
        /// </summary>
        public const int l_strAccPayments_en = -1;
        public const int l_strAccPayments_fr = -1;
        /// <summary>
        /// strDesignation has only one column here, with no _en or _fr variant.
        /// </summary>
        public const int l_strDesignation = 100;
        public const int l_strExpServices = 100;
        public const int l_strExpServices_en = -1;
        public const int l_strExpServices_fr = -1;
        public const int l_strFees = 100;
        public const int l_strFees_en = -1;
        public const int l_strFees_fr = -1;
        /// <summary>
        /// Remarks and invoice text are (max) in all three languages, unlike the section labels,
        /// whose base column stops at 100.
        /// </summary>
        public const int l_strInvoiceRemarks = -1;
        public const int l_strInvoiceRemarks_en = -1;
        public const int l_strInvoiceRemarks_fr = -1;
        public const int l_strInvoiceText = -1;
        public const int l_strInvoiceText_en = -1;
        public const int l_strInvoiceText_fr = -1;
        public const int l_strLumpSums = 100;
        public const int l_strLumpSums_en = -1;
        public const int l_strLumpSums_fr = -1;
        public const int l_strMatServices = 100;
        public const int l_strMatServices_en = -1;
        public const int l_strMatServices_fr = -1;
        public const int l_strProjectLabel = 100;
        public const int l_strProjectLabel_en = -1;
        public const int l_strProjectLabel_fr = -1;
        public const int l_strTaxRate = 100;
        public const int l_strTaxRate_en = -1;
        public const int l_strTaxRate_fr = -1;
        public const int l_strTimeServices = 100;
        public const int l_strTimeServices_en = -1;
        public const int l_strTimeServices_fr = -1;
        /// <summary>
        /// zuabschlaege follows the same pattern as the str labels: 100 for the base, (max) for _en
        /// and _fr.
        /// </summary>
        public const int l_zuabschlaege = 100;
        public const int l_zuabschlaege_en = -1;
        public const int l_zuabschlaege_fr = -1;

        /// <summary>
        /// The only key-style column; the others are positions, a flag and labels.
        /// </summary>
        public const string lInvoiceRptDefinitionID = "lInvoiceRptDefinitionID";
        /// <summary>
        /// Unlike most classes here, these position constants are not in alphabetical order. They
        /// are listed as deckblatt, zusatzblatt, zeitleistungen, spesenleistungen,
        /// materialleistungen, pauschalen, honorare, akonto, qrrechnung.
        /// </summary>
        public const string positiondeckblatt = "positiondeckblatt";
        public const string positionzusatzblatt = "positionzusatzblatt";
        public const string positionzeitleistungen = "positionzeitleistungen";
        public const string positionspesenleistungen = "positionspesenleistungen";
        public const string positionmaterialleistungen = "positionmaterialleistungen";
        public const string positionpauschalen = "positionpauschalen";
        public const string positionhonorare = "positionhonorare";
        public const string positionakonto = "positionakonto";
        public const string positionqrrechnung = "positionqrrechnung";
        /// <summary>
        /// qrrechnungvalidieren has no position prefix and no l_ entry.
        /// </summary>
        public const string qrrechnungvalidieren = "qrrechnungvalidieren";
        /// <summary>
        /// German goes in the unsuffixed column. Appending "_de" yields strAccPayments_de, which no
        /// class here declares.
        /// </summary>
        public const string strAccPayments = "strAccPayments";
        public const string strAccPayments_en = "strAccPayments_en";
        public const string strAccPayments_fr = "strAccPayments_fr";
        public const string strDesignation = "strDesignation";
        public const string strExpServices = "strExpServices";
        public const string strExpServices_en = "strExpServices_en";
        public const string strExpServices_fr = "strExpServices_fr";
        public const string strFees = "strFees";
        public const string strFees_en = "strFees_en";
        public const string strFees_fr = "strFees_fr";
        public const string strInvoiceRemarks = "strInvoiceRemarks";
        public const string strInvoiceRemarks_en = "strInvoiceRemarks_en";
        public const string strInvoiceRemarks_fr = "strInvoiceRemarks_fr";
        public const string strInvoiceText = "strInvoiceText";
        public const string strInvoiceText_en = "strInvoiceText_en";
        public const string strInvoiceText_fr = "strInvoiceText_fr";
        public const string strLumpSums = "strLumpSums";
        public const string strLumpSums_en = "strLumpSums_en";
        public const string strLumpSums_fr = "strLumpSums_fr";
        public const string strMatServices = "strMatServices";
        public const string strMatServices_en = "strMatServices_en";
        public const string strMatServices_fr = "strMatServices_fr";
        public const string strProjectLabel = "strProjectLabel";
        public const string strProjectLabel_en = "strProjectLabel_en";
        public const string strProjectLabel_fr = "strProjectLabel_fr";
        public const string strTaxRate = "strTaxRate";
        public const string strTaxRate_en = "strTaxRate_en";
        public const string strTaxRate_fr = "strTaxRate_fr";
        public const string strTimeServices = "strTimeServices";
        public const string strTimeServices_en = "strTimeServices_en";
        public const string strTimeServices_fr = "strTimeServices_fr";
        /// <summary>
        /// zuabschlaege has no str prefix, yet follows the same three-column pattern as the str
        /// labels.
        /// </summary>
        public const string zuabschlaege = "zuabschlaege";
        public const string zuabschlaege_en = "zuabschlaege_en";
        public const string zuabschlaege_fr = "zuabschlaege_fr";

        /// <summary>
        /// Forty-five t_ values, each tInvoiceRptDefinition followed by a dot.
        /// </summary>
        public const string t_lInvoiceRptDefinitionID = "tInvoiceRptDefinition.lInvoiceRptDefinitionID";
        public const string t_positiondeckblatt = "tInvoiceRptDefinition.positiondeckblatt";
        public const string t_positionzusatzblatt = "tInvoiceRptDefinition.positionzusatzblatt";
        public const string t_positionzeitleistungen = "tInvoiceRptDefinition.positionzeitleistungen";
        public const string t_positionspesenleistungen = "tInvoiceRptDefinition.positionspesenleistungen";
        public const string t_positionmaterialleistungen = "tInvoiceRptDefinition.positionmaterialleistungen";
        public const string t_positionpauschalen = "tInvoiceRptDefinition.positionpauschalen";
        public const string t_positionhonorare = "tInvoiceRptDefinition.positionhonorare";
        public const string t_positionakonto = "tInvoiceRptDefinition.positionakonto";
        public const string t_positionqrrechnung = "tInvoiceRptDefinition.positionqrrechnung";
        public const string t_qrrechnungvalidieren = "tInvoiceRptDefinition.qrrechnungvalidieren";
        public const string t_strAccPayments = "tInvoiceRptDefinition.strAccPayments";
        public const string t_strAccPayments_en = "tInvoiceRptDefinition.strAccPayments_en";
        public const string t_strAccPayments_fr = "tInvoiceRptDefinition.strAccPayments_fr";
        public const string t_strDesignation = "tInvoiceRptDefinition.strDesignation";
        public const string t_strExpServices = "tInvoiceRptDefinition.strExpServices";
        public const string t_strExpServices_en = "tInvoiceRptDefinition.strExpServices_en";
        public const string t_strExpServices_fr = "tInvoiceRptDefinition.strExpServices_fr";
        public const string t_strFees = "tInvoiceRptDefinition.strFees";
        public const string t_strFees_en = "tInvoiceRptDefinition.strFees_en";
        public const string t_strFees_fr = "tInvoiceRptDefinition.strFees_fr";
        public const string t_strInvoiceRemarks = "tInvoiceRptDefinition.strInvoiceRemarks";
        public const string t_strInvoiceRemarks_en = "tInvoiceRptDefinition.strInvoiceRemarks_en";
        public const string t_strInvoiceRemarks_fr = "tInvoiceRptDefinition.strInvoiceRemarks_fr";
        public const string t_strInvoiceText = "tInvoiceRptDefinition.strInvoiceText";
        public const string t_strInvoiceText_en = "tInvoiceRptDefinition.strInvoiceText_en";
        public const string t_strInvoiceText_fr = "tInvoiceRptDefinition.strInvoiceText_fr";
        public const string t_strLumpSums = "tInvoiceRptDefinition.strLumpSums";
        public const string t_strLumpSums_en = "tInvoiceRptDefinition.strLumpSums_en";
        public const string t_strLumpSums_fr = "tInvoiceRptDefinition.strLumpSums_fr";
        public const string t_strMatServices = "tInvoiceRptDefinition.strMatServices";
        public const string t_strMatServices_en = "tInvoiceRptDefinition.strMatServices_en";
        public const string t_strMatServices_fr = "tInvoiceRptDefinition.strMatServices_fr";
        public const string t_strProjectLabel = "tInvoiceRptDefinition.strProjectLabel";
        public const string t_strProjectLabel_en = "tInvoiceRptDefinition.strProjectLabel_en";
        public const string t_strProjectLabel_fr = "tInvoiceRptDefinition.strProjectLabel_fr";
        public const string t_strTaxRate = "tInvoiceRptDefinition.strTaxRate";
        public const string t_strTaxRate_en = "tInvoiceRptDefinition.strTaxRate_en";
        public const string t_strTaxRate_fr = "tInvoiceRptDefinition.strTaxRate_fr";
        public const string t_strTimeServices = "tInvoiceRptDefinition.strTimeServices";
        public const string t_strTimeServices_en = "tInvoiceRptDefinition.strTimeServices_en";
        public const string t_strTimeServices_fr = "tInvoiceRptDefinition.strTimeServices_fr";
        public const string t_zuabschlaege = "tInvoiceRptDefinition.zuabschlaege";
        public const string t_zuabschlaege_en = "tInvoiceRptDefinition.zuabschlaege_en";
        public const string t_zuabschlaege_fr = "tInvoiceRptDefinition.zuabschlaege_fr";
      }
      #endregion

      #region tInvoiceRptFile
      /// <summary>
      /// Report files per invoice layout and sheet type, with printer and report definition links.
      /// </summary>
      public sealed class tInvoiceRptFile
      {
        /// <summary>
        /// Name is tInvoiceRptFile.
        /// </summary>
        public const string Name = "tInvoiceRptFile";
        /// <summary>
        /// Six, from berichtsdefinitionid to strInvRptFile.
        /// </summary>
        public const int SpaltenAnzahl = 6;

        /// <summary>
        /// strInvRptFile allows 200.
        /// </summary>
        public const int l_strInvRptFile = 200;

        /// <summary>
        /// berichtsdefinitionid refers by name to BerichtsDefinition, whose key is only id.
        /// </summary>
        public const string berichtsdefinitionid = "berichtsdefinitionid";
        /// <summary>
        /// lIndRptID has no same-named column in any other class here.
        /// </summary>
        public const string lIndRptID = "lIndRptID";
        public const string lInvoiceRptDefinitionID = "lInvoiceRptDefinitionID";
        /// <summary>
        /// Same text as tPrinter.lPrinterID.
        /// </summary>
        public const string lPrinterID = "lPrinterID";
        public const string lSheetType = "lSheetType";
        public const string strInvRptFile = "strInvRptFile";

        /// <summary>
        /// t_berichtsdefinitionid is one side of the join, and BerichtsDefinition.t_id the other.
        /// </summary>
        public const string t_berichtsdefinitionid = "tInvoiceRptFile.berichtsdefinitionid";
        public const string t_lIndRptID = "tInvoiceRptFile.lIndRptID";
        public const string t_lInvoiceRptDefinitionID = "tInvoiceRptFile.lInvoiceRptDefinitionID";
        public const string t_lPrinterID = "tInvoiceRptFile.lPrinterID";
        public const string t_lSheetType = "tInvoiceRptFile.lSheetType";
        public const string t_strInvRptFile = "tInvoiceRptFile.strInvRptFile";
      }
      #endregion

      #region tInvoices
      /// <summary>
      /// Invoices. They carry copies of the label texts from tInvoiceRptDefinition, the payer data
      /// for the QR slip, payment totals and dunning state.
      /// </summary>
      public sealed class tInvoices
      {
        /// <summary>
        /// lInvoiceID has the same text in tAccPayments, tExpenseServices, tFees, tLumpSums,
        /// tMaterialServices, tPayments, tTimeServices, tInvCurFactors and Dokument. Any join from
        /// here to one of them needs t_lInvoiceID on both sides.
        /// </summary>
        public const string Name = "tInvoices";
        /// <summary>
        /// Fifty-one, one for each column constant declared below.
        /// </summary>
        public const int SpaltenAnzahl = 51;

        /// <summary>
        /// 250, the same as tProjects.l_bestellreferenz, so a project's order reference copied onto
        /// an invoice fits by length.
        /// </summary>
        public const int l_bestellreferenz = 250;
        public const int l_erechnunglog = -1;
        public const int l_interne_bemerkungen = -1;
        public const int l_letzteränderer = 250;
        /// <summary>
        /// (max), and MandantEinstellung.pdfarchivdateisystempfad is (max) as well, so neither part
        /// of a stored archive location has a declared limit.
        /// </summary>
        public const int l_pdfarchivdateiname = -1;
        public const int l_strAccPayments = 100;
        /// <summary>
        /// The invoice address is one (max) column here, while tProjects.strInvoiceAddress is
        /// limited to 250. Copying from project to invoice always fits; the reverse may not.
        /// </summary>
        public const int l_strAddress = -1;
        /// <summary>
        /// 100, the same as tMasterInvConditions.l_strDesignation.
        /// </summary>
        public const int l_strCondition = 100;
        public const int l_strExpServices = 100;
        public const int l_strFees = 100;
        public const int l_strInvoiceRemarks = -1;
        public const int l_strInvoiceText = -1;
        public const int l_strLumpSums = 100;
        public const int l_strMatServices = 100;
        /// <summary>
        /// strPeriod allows 150, a width no other column here uses.
        /// </summary>
        public const int l_strPeriod = 150;
        public const int l_strProjectLabel = 100;
        public const int l_strProjectText = -1;
        public const int l_strTaxRate = 100;
        public const int l_strTimeServices = 100;
        /// <summary>
        /// Payer address limits: 70 for name and address line, 35 for town, 16 for postal code, and
        /// 2 for the country code. These match the ESRDefinition payee limits.
        /// </summary>
        public const int l_zahlungspflichtiger_adresse1 = 70;
        public const int l_zahlungspflichtiger_isoländercode = 2;
        public const int l_zahlungspflichtiger_name = 70;
        public const int l_zahlungspflichtiger_ort = 35;
        public const int l_zahlungspflichtiger_plz = 16;
        /// <summary>
        /// 100, the same as the base zuabschlaege column in tInvoiceRptDefinition.
        /// </summary>
        public const int l_zuabschlaege = 100;

        /// <summary>
        /// Same text as tProjects.bankverbindungid. View_Bankverbindungen spells its id
        /// BankverbindungID, with capitals.
        /// </summary>
        public const string bankverbindungid = "bankverbindungid";
        /// <summary>
        /// bBeforev300 is a flag column. Its name is kept exactly as in the database.
        /// </summary>
        public const string bBeforev300 = "bBeforev300";
        /// <summary>
        /// bestelldatum and bestellreferenz are newer lower-case columns among the older-style
        /// ones.
        /// </summary>
        public const string bestelldatum = "bestelldatum";
        public const string bestellreferenz = "bestellreferenz";
        public const string decAmount = "decAmount";
        /// <summary>
        /// decCurFactor is the currency factor on the invoice. tInvCurFactors can hold further
        /// factors per currency for the same invoice.
        /// </summary>
        public const string decCurFactor = "decCurFactor";
        /// <summary>
        /// dtInvoiceDate and dtPerDate are separate date columns.
        /// </summary>
        public const string dtInvoiceDate = "dtInvoiceDate";
        public const string dtLastDunning = "dtLastDunning";
        public const string dtPerDate = "dtPerDate";
        public const string erechnungeingereichtam = "erechnungeingereichtam";
        public const string erechnunglog = "erechnunglog";
        public const string erstelltam = "erstelltam";
        public const string interne_bemerkungen = "interne_bemerkungen";
        /// <summary>
        /// An id, unlike the strCreator text columns elsewhere. tTasks also has lCreatorID.
        /// </summary>
        public const string lCreatorID = "lCreatorID";
        public const string lCurrencyID = "lCurrencyID";
        /// <summary>
        /// Same name as tPayments.lDocumentNo, so queries over both need the t_ forms.
        /// </summary>
        public const string lDocumentNo = "lDocumentNo";
        public const string letzteänderungam = "letzteänderungam";
        public const string letzteränderer = "letzteränderer";
        /// <summary>
        /// letztezahlung and summezahlungen hold the date and total of payments. tPayments holds
        /// the single payments through lInvoiceID.
        /// </summary>
        public const string letztezahlung = "letztezahlung";
        public const string lInvoiceID = "lInvoiceID";
        /// <summary>
        /// lInvoiceNo and lInvoiceID differ by two letters, and one is not the other. Swapping them
        /// in a WHERE clause still compiles and runs, but compares the wrong column.
        /// </summary>
        public const string lInvoiceNo = "lInvoiceNo";
        public const string lInvoiceRptDefinitionID = "lInvoiceRptDefinitionID";
        public const string lLanguageID = "lLanguageID";
        /// <summary>
        /// Same text as tMasterInvoiceState.lMasterInvoiceStateID.
        /// </summary>
        public const string lMasterInvoiceStateID = "lMasterInvoiceStateID";
        /// <summary>
        /// lNoOfDunnings counts the reminders sent, and dtLastDunning holds the date of the latest
        /// one.
        /// </summary>
        public const string lNoOfDunnings = "lNoOfDunnings";
        public const string lProjectID = "lProjectID";
        public const string lTermOfPayment = "lTermOfPayment";
        /// <summary>
        /// mahngebuehren has no l_ entry.
        /// </summary>
        public const string mahngebuehren = "mahngebuehren";
        public const string pdfarchivdateiname = "pdfarchivdateiname";
        public const string strAccPayments = "strAccPayments";
        public const string strAddress = "strAddress";
        public const string strCondition = "strCondition";
        public const string strExpServices = "strExpServices";
        public const string strFees = "strFees";
        public const string strInvoiceRemarks = "strInvoiceRemarks";
        public const string strInvoiceText = "strInvoiceText";
        public const string strLumpSums = "strLumpSums";
        public const string strMatServices = "strMatServices";
        /// <summary>
        /// strPeriod is bounded by l_strPeriod above.
        /// </summary>
        public const string strPeriod = "strPeriod";
        public const string strProjectLabel = "strProjectLabel";
        public const string strProjectText = "strProjectText";
        public const string strTaxRate = "strTaxRate";
        public const string strTimeServices = "strTimeServices";
        public const string summezahlungen = "summezahlungen";
        public const string tinRundungsart = "tinRundungsart";
        /// <summary>
        /// The payer has only one address line, zahlungspflichtiger_adresse1; no adresse2 is
        /// declared.
        /// </summary>
        public const string zahlungspflichtiger_adresse1 = "zahlungspflichtiger_adresse1";
        public const string zahlungspflichtiger_isoländercode = "zahlungspflichtiger_isoländercode";
        public const string zahlungspflichtiger_name = "zahlungspflichtiger_name";
        public const string zahlungspflichtiger_ort = "zahlungspflichtiger_ort";
        public const string zahlungspflichtiger_plz = "zahlungspflichtiger_plz";
        public const string zuabschlaege = "zuabschlaege";

        /// <summary>
        /// Fifty-one t_ values, each tInvoices followed by a dot.
        /// </summary>
        public const string t_bankverbindungid = "tInvoices.bankverbindungid";
        public const string t_bBeforev300 = "tInvoices.bBeforev300";
        public const string t_bestelldatum = "tInvoices.bestelldatum";
        public const string t_bestellreferenz = "tInvoices.bestellreferenz";
        public const string t_decAmount = "tInvoices.decAmount";
        public const string t_decCurFactor = "tInvoices.decCurFactor";
        public const string t_dtInvoiceDate = "tInvoices.dtInvoiceDate";
        public const string t_dtLastDunning = "tInvoices.dtLastDunning";
        public const string t_dtPerDate = "tInvoices.dtPerDate";
        public const string t_erechnungeingereichtam = "tInvoices.erechnungeingereichtam";
        public const string t_erechnunglog = "tInvoices.erechnunglog";
        public const string t_erstelltam = "tInvoices.erstelltam";
        public const string t_interne_bemerkungen = "tInvoices.interne_bemerkungen";
        public const string t_lCreatorID = "tInvoices.lCreatorID";
        public const string t_lCurrencyID = "tInvoices.lCurrencyID";
        public const string t_lDocumentNo = "tInvoices.lDocumentNo";
        public const string t_letzteänderungam = "tInvoices.letzteänderungam";
        public const string t_letzteränderer = "tInvoices.letzteränderer";
        public const string t_letztezahlung = "tInvoices.letztezahlung";
        public const string t_lInvoiceID = "tInvoices.lInvoiceID";
        public const string t_lInvoiceNo = "tInvoices.lInvoiceNo";
        public const string t_lInvoiceRptDefinitionID = "tInvoices.lInvoiceRptDefinitionID";
        public const string t_lLanguageID = "tInvoices.lLanguageID";
        public const string t_lMasterInvoiceStateID = "tInvoices.lMasterInvoiceStateID";
        public const string t_lNoOfDunnings = "tInvoices.lNoOfDunnings";
        public const string t_lProjectID = "tInvoices.lProjectID";
        public const string t_lTermOfPayment = "tInvoices.lTermOfPayment";
        public const string t_mahngebuehren = "tInvoices.mahngebuehren";
        public const string t_pdfarchivdateiname = "tInvoices.pdfarchivdateiname";
        public const string t_strAccPayments = "tInvoices.strAccPayments";
        public const string t_strAddress = "tInvoices.strAddress";
        public const string t_strCondition = "tInvoices.strCondition";
        public const string t_strExpServices = "tInvoices.strExpServices";
        public const string t_strFees = "tInvoices.strFees";
        public const string t_strInvoiceRemarks = "tInvoices.strInvoiceRemarks";
        public const string t_strInvoiceText = "tInvoices.strInvoiceText";
        public const string t_strLumpSums = "tInvoices.strLumpSums";
        public const string t_strMatServices = "tInvoices.strMatServices";
        public const string t_strPeriod = "tInvoices.strPeriod";
        public const string t_strProjectLabel = "tInvoices.strProjectLabel";
        public const string t_strProjectText = "tInvoices.strProjectText";
        public const string t_strTaxRate = "tInvoices.strTaxRate";
        public const string t_strTimeServices = "tInvoices.strTimeServices";
        public const string t_summezahlungen = "tInvoices.summezahlungen";
        public const string t_tinRundungsart = "tInvoices.tinRundungsart";
        public const string t_zahlungspflichtiger_adresse1 = "tInvoices.zahlungspflichtiger_adresse1";
        public const string t_zahlungspflichtiger_isoländercode = "tInvoices.zahlungspflichtiger_isoländercode";
        public const string t_zahlungspflichtiger_name = "tInvoices.zahlungspflichtiger_name";
        public const string t_zahlungspflichtiger_ort = "tInvoices.zahlungspflichtiger_ort";
        public const string t_zahlungspflichtiger_plz = "tInvoices.zahlungspflichtiger_plz";
        public const string t_zuabschlaege = "tInvoices.zuabschlaege";
      }
      #endregion

      #region tLanguages
      /// <summary>
      /// Languages. bInvoiceOnly marks languages offered only for invoices.
      /// </summary>
      public sealed class tLanguages
      {
        /// <summary>
        /// Name is tLanguages.
        /// </summary>
        public const string Name = "tLanguages";
        /// <summary>
        /// Three: bInvoiceOnly, lLanguageID and strDesignation.
        /// </summary>
        public const int SpaltenAnzahl = 3;

        /// <summary>
        /// 100, the usual width for strDesignation.
        /// </summary>
        public const int l_strDesignation = 100;

        public const string bInvoiceOnly = "bInvoiceOnly";
        /// <summary>
        /// The key that tEmployees and tInvoices refer to by the same name, and tProjects by
        /// spracheid.
        /// </summary>
        public const string lLanguageID = "lLanguageID";
        public const string strDesignation = "strDesignation";

        /// <summary>
        /// The t_ prefix is tLanguages.
        /// </summary>
        public const string t_bInvoiceOnly = "tLanguages.bInvoiceOnly";
        public const string t_lLanguageID = "tLanguages.lLanguageID";
        public const string t_strDesignation = "tLanguages.strDesignation";
      }
      #endregion

      #region tLicenseKey
      /// <summary>
      /// The single-column license table.
      /// </summary>
      public sealed class tLicenseKey
      {
        /// <summary>
        /// Name is tLicenseKey.
        /// </summary>
        public const string Name = "tLicenseKey";
        /// <summary>
        /// One, the only column in the class.
        /// </summary>
        public const int SpaltenAnzahl = 1;

        /// <summary>
        /// strLicenseKey allows 100.
        /// </summary>
        public const int l_strLicenseKey = 100;

        /// <summary>
        /// The table has no separate key column, so a row can be told apart only by this value.
        /// </summary>
        public const string strLicenseKey = "strLicenseKey";

        /// <summary>
        /// The only t_ constant in the class.
        /// </summary>
        public const string t_strLicenseKey = "tLicenseKey.strLicenseKey";
      }
      #endregion

      #region tLumpSums
      /// <summary>
      /// Lump sums per project. automatischgeneriert marks generated rows, and zuabschlag links to
      /// surcharges or discounts.
      /// </summary>
      public sealed class tLumpSums
      {
        /// <summary>
        /// Name is tLumpSums.
        /// </summary>
        public const string Name = "tLumpSums";
        /// <summary>
        /// Seventeen, from automatischgeneriert to zuabschlag.
        /// </summary>
        public const int SpaltenAnzahl = 17;

        public const int l_strCreator = 50;
        public const int l_strEditor = 50;
        public const int l_strIntText = -1;
        public const int l_strText = -1;

        /// <summary>
        /// ZuAbschlagVorlage has automatischgenerieren, while this column is automatischgeneriert.
        /// The two names differ only in the ending.
        /// </summary>
        public const string automatischgeneriert = "automatischgeneriert";
        public const string decAmount = "decAmount";
        public const string decTaxRate = "decTaxRate";
        public const string dtCreated = "dtCreated";
        public const string dtDueDate = "dtDueDate";
        public const string dtEdited = "dtEdited";
        public const string lCurrencyID = "lCurrencyID";
        public const string lIncomeAccountID = "lIncomeAccountID";
        public const string lInvoiceID = "lInvoiceID";
        public const string lLumpSumID = "lLumpSumID";
        public const string lProjectID = "lProjectID";
        public const string lTaxKeyID = "lTaxKeyID";
        public const string strCreator = "strCreator";
        public const string strEditor = "strEditor";
        public const string strIntText = "strIntText";
        public const string strText = "strText";
        /// <summary>
        /// Singular here; tInvoices and tInvoiceRptDefinition use the plural zuabschlaege, and
        /// tProjects uses zuabschlagvorlageid.
        /// </summary>
        public const string zuabschlag = "zuabschlag";

        /// <summary>
        /// The t_ prefix is tLumpSums.
        /// </summary>
        public const string t_automatischgeneriert = "tLumpSums.automatischgeneriert";
        public const string t_decAmount = "tLumpSums.decAmount";
        public const string t_decTaxRate = "tLumpSums.decTaxRate";
        public const string t_dtCreated = "tLumpSums.dtCreated";
        public const string t_dtDueDate = "tLumpSums.dtDueDate";
        public const string t_dtEdited = "tLumpSums.dtEdited";
        public const string t_lCurrencyID = "tLumpSums.lCurrencyID";
        public const string t_lIncomeAccountID = "tLumpSums.lIncomeAccountID";
        public const string t_lInvoiceID = "tLumpSums.lInvoiceID";
        public const string t_lLumpSumID = "tLumpSums.lLumpSumID";
        public const string t_lProjectID = "tLumpSums.lProjectID";
        public const string t_lTaxKeyID = "tLumpSums.lTaxKeyID";
        public const string t_strCreator = "tLumpSums.strCreator";
        public const string t_strEditor = "tLumpSums.strEditor";
        public const string t_strIntText = "tLumpSums.strIntText";
        public const string t_strText = "tLumpSums.strText";
        public const string t_zuabschlag = "tLumpSums.zuabschlag";
      }
      #endregion

      #region tMasterAccounts
      /// <summary>
      /// Account master. tinType is a small numeric type code, and strAccountNo holds at most 13
      /// characters.
      /// </summary>
      public sealed class tMasterAccounts
      {
        /// <summary>
        /// Name is tMasterAccounts.
        /// </summary>
        public const string Name = "tMasterAccounts";
        /// <summary>
        /// Five, from aktiv to tinType.
        /// </summary>
        public const int SpaltenAnzahl = 5;

        public const int l_strAccountNo = 13;
        public const int l_strDesignation = 100;

        /// <summary>
        /// Uses aktiv, while tMasterActivities, tMasterExpenses and tMasterMaterials in the same
        /// Master family use bActive.
        /// </summary>
        public const string aktiv = "aktiv";
        /// <summary>
        /// Account references elsewhere are named lIncomeAccountID, lExpenseAccountID,
        /// lPassiveAccountID, lAccountNoID, standardaktivkontoid or ertragskontoid, never
        /// lMasterAccountID.
        /// </summary>
        public const string lMasterAccountID = "lMasterAccountID";
        public const string strAccountNo = "strAccountNo";
        public const string strDesignation = "strDesignation";
        public const string tinType = "tinType";

        /// <summary>
        /// The t_ prefix is tMasterAccounts.
        /// </summary>
        public const string t_aktiv = "tMasterAccounts.aktiv";
        public const string t_lMasterAccountID = "tMasterAccounts.lMasterAccountID";
        public const string t_strAccountNo = "tMasterAccounts.strAccountNo";
        public const string t_strDesignation = "tMasterAccounts.strDesignation";
        public const string t_tinType = "tMasterAccounts.tinType";
      }
      #endregion

      #region tMasterActivities
      /// <summary>
      /// Master activities with the same 24 numbered rates as tActivities.
      /// tActivities.lMasterActivityID points here.
      /// </summary>
      public sealed class tMasterActivities
      {
        /// <summary>
        /// Shares bUseEmpHRate, the 25 rate columns, lIncomeAccountID, lMasterActivityID and
        /// lTaxKeyID with tActivities. It lacks bForInvoice, bProductive, lActivityID,
        /// lExpectedTimeDifference, lTimeBudget and strControllingRemarks, and adds bActive,
        /// lCurrencyID, lSortIndex and strDesignation.
        /// </summary>
        public const string Name = "tMasterActivities";
        /// <summary>
        /// Thirty-three, one for each column constant declared below.
        /// </summary>
        public const int SpaltenAnzahl = 33;

        /// <summary>
        /// The only text column in the class.
        /// </summary>
        public const int l_strDesignation = 100;

        public const string bActive = "bActive";
        public const string bUseEmpHRate = "bUseEmpHRate";
        public const string decHourlyRate = "decHourlyRate";
        /// <summary>
        /// The same string as tActivities.decHourlyRate1. Copying rates from master to activity can
        /// use one list of bare names for both; only the t_ prefix differs.
        /// </summary>
        public const string decHourlyRate1 = "decHourlyRate1";
        public const string decHourlyRate10 = "decHourlyRate10";
        public const string decHourlyRate11 = "decHourlyRate11";
        public const string decHourlyRate12 = "decHourlyRate12";
        public const string decHourlyRate13 = "decHourlyRate13";
        public const string decHourlyRate14 = "decHourlyRate14";
        public const string decHourlyRate15 = "decHourlyRate15";
        public const string decHourlyRate16 = "decHourlyRate16";
        public const string decHourlyRate17 = "decHourlyRate17";
        public const string decHourlyRate18 = "decHourlyRate18";
        public const string decHourlyRate19 = "decHourlyRate19";
        public const string decHourlyRate2 = "decHourlyRate2";
        public const string decHourlyRate20 = "decHourlyRate20";
        public const string decHourlyRate21 = "decHourlyRate21";
        public const string decHourlyRate22 = "decHourlyRate22";
        public const string decHourlyRate23 = "decHourlyRate23";
        public const string decHourlyRate24 = "decHourlyRate24";
        public const string decHourlyRate3 = "decHourlyRate3";
        public const string decHourlyRate4 = "decHourlyRate4";
        public const string decHourlyRate5 = "decHourlyRate5";
        public const string decHourlyRate6 = "decHourlyRate6";
        public const string decHourlyRate7 = "decHourlyRate7";
        public const string decHourlyRate8 = "decHourlyRate8";
        public const string decHourlyRate9 = "decHourlyRate9";
        public const string lCurrencyID = "lCurrencyID";
        public const string lIncomeAccountID = "lIncomeAccountID";
        public const string lMasterActivityID = "lMasterActivityID";
        /// <summary>
        /// lSortIndex, as in tStructures.
        /// </summary>
        public const string lSortIndex = "lSortIndex";
        public const string lTaxKeyID = "lTaxKeyID";
        public const string strDesignation = "strDesignation";

        /// <summary>
        /// The t_ prefix is tMasterActivities.
        /// </summary>
        public const string t_bActive = "tMasterActivities.bActive";
        public const string t_bUseEmpHRate = "tMasterActivities.bUseEmpHRate";
        public const string t_decHourlyRate = "tMasterActivities.decHourlyRate";
        public const string t_decHourlyRate1 = "tMasterActivities.decHourlyRate1";
        public const string t_decHourlyRate10 = "tMasterActivities.decHourlyRate10";
        public const string t_decHourlyRate11 = "tMasterActivities.decHourlyRate11";
        public const string t_decHourlyRate12 = "tMasterActivities.decHourlyRate12";
        public const string t_decHourlyRate13 = "tMasterActivities.decHourlyRate13";
        public const string t_decHourlyRate14 = "tMasterActivities.decHourlyRate14";
        public const string t_decHourlyRate15 = "tMasterActivities.decHourlyRate15";
        public const string t_decHourlyRate16 = "tMasterActivities.decHourlyRate16";
        public const string t_decHourlyRate17 = "tMasterActivities.decHourlyRate17";
        public const string t_decHourlyRate18 = "tMasterActivities.decHourlyRate18";
        public const string t_decHourlyRate19 = "tMasterActivities.decHourlyRate19";
        public const string t_decHourlyRate2 = "tMasterActivities.decHourlyRate2";
        public const string t_decHourlyRate20 = "tMasterActivities.decHourlyRate20";
        public const string t_decHourlyRate21 = "tMasterActivities.decHourlyRate21";
        public const string t_decHourlyRate22 = "tMasterActivities.decHourlyRate22";
        public const string t_decHourlyRate23 = "tMasterActivities.decHourlyRate23";
        public const string t_decHourlyRate24 = "tMasterActivities.decHourlyRate24";
        public const string t_decHourlyRate3 = "tMasterActivities.decHourlyRate3";
        public const string t_decHourlyRate4 = "tMasterActivities.decHourlyRate4";
        public const string t_decHourlyRate5 = "tMasterActivities.decHourlyRate5";
        public const string t_decHourlyRate6 = "tMasterActivities.decHourlyRate6";
        public const string t_decHourlyRate7 = "tMasterActivities.decHourlyRate7";
        public const string t_decHourlyRate8 = "tMasterActivities.decHourlyRate8";
        public const string t_decHourlyRate9 = "tMasterActivities.decHourlyRate9";
        public const string t_lCurrencyID = "tMasterActivities.lCurrencyID";
        public const string t_lIncomeAccountID = "tMasterActivities.lIncomeAccountID";
        public const string t_lMasterActivityID = "tMasterActivities.lMasterActivityID";
        public const string t_lSortIndex = "tMasterActivities.lSortIndex";
        public const string t_lTaxKeyID = "tMasterActivities.lTaxKeyID";
        public const string t_strDesignation = "tMasterActivities.strDesignation";
      }
      #endregion

      #region tMasterCurrencies
      /// <summary>
      /// Currencies with a factor valid at dtValidAt. strCurrency holds at most 10 characters.
      /// </summary>
      public sealed class tMasterCurrencies
      {
        /// <summary>
        /// The key lMasterCurrencyID differs from lCurrencyID, the name used by the many classes
        /// that refer to a currency. A join compares, for example, tInvoices.t_lCurrencyID with
        /// tMasterCurrencies.t_lMasterCurrencyID.
        /// </summary>
        public const string Name = "tMasterCurrencies";
        /// <summary>
        /// Five, from decFactor to strDebtorAccountNo.
        /// </summary>
        public const int SpaltenAnzahl = 5;

        public const int l_strCurrency = 10;
        /// <summary>
        /// strDebtorAccountNo allows 100, while strCurrency allows 10.
        /// </summary>
        public const int l_strDebtorAccountNo = 100;

        public const string decFactor = "decFactor";
        /// <summary>
        /// dtValidAt, not dtValidFrom as in tEmployment, tIntHourlyRate and tTaxKeyValidities.
        /// </summary>
        public const string dtValidAt = "dtValidAt";
        public const string lMasterCurrencyID = "lMasterCurrencyID";
        public const string strCurrency = "strCurrency";
        public const string strDebtorAccountNo = "strDebtorAccountNo";

        /// <summary>
        /// The t_ prefix is tMasterCurrencies.
        /// </summary>
        public const string t_decFactor = "tMasterCurrencies.decFactor";
        public const string t_dtValidAt = "tMasterCurrencies.dtValidAt";
        public const string t_lMasterCurrencyID = "tMasterCurrencies.lMasterCurrencyID";
        public const string t_strCurrency = "tMasterCurrencies.strCurrency";
        public const string t_strDebtorAccountNo = "tMasterCurrencies.strDebtorAccountNo";
      }
      #endregion

      #region tMasterExpenses
      /// <summary>
      /// Expense master data. The _en, _fr and _it names sit next to strDesignation, which holds
      /// the name in German.
      /// </summary>
      public sealed class tMasterExpenses
      {
        /// <summary>
        /// Name is tMasterExpenses.
        /// </summary>
        public const string Name = "tMasterExpenses";
        /// <summary>
        /// Thirteen, from bActive to strDesignation.
        /// </summary>
        public const int SpaltenAnzahl = 13;

        /// <summary>
        /// All four names share 100, so a translation that fits the German column also fits by
        /// length.
        /// </summary>
        public const int l_bezeichnung_en = 100;
        public const int l_bezeichnung_fr = 100;
        public const int l_bezeichnung_it = 100;
        public const int l_strDesignation = 100;

        public const string bActive = "bActive";
        public const string bezeichnung_en = "bezeichnung_en";
        public const string bezeichnung_fr = "bezeichnung_fr";
        public const string bezeichnung_it = "bezeichnung_it";
        /// <summary>
        /// bUseForInternAccounting has no counterpart in tMasterMaterials.
        /// </summary>
        public const string bUseForInternAccounting = "bUseForInternAccounting";
        public const string decExternallyCosts = "decExternallyCosts";
        public const string decInternallyCosts = "decInternallyCosts";
        public const string lCurrencyID = "lCurrencyID";
        /// <summary>
        /// This class has both an expense and an income account id. tMasterMaterials has only
        /// lIncomeAccountID.
        /// </summary>
        public const string lExpenseAccountID = "lExpenseAccountID";
        public const string lIncomeAccountID = "lIncomeAccountID";
        public const string lMasterExpenseID = "lMasterExpenseID";
        public const string lTaxKeyID = "lTaxKeyID";
        public const string strDesignation = "strDesignation";

        /// <summary>
        /// The t_ prefix is tMasterExpenses.
        /// </summary>
        public const string t_bActive = "tMasterExpenses.bActive";
        public const string t_bezeichnung_en = "tMasterExpenses.bezeichnung_en";
        public const string t_bezeichnung_fr = "tMasterExpenses.bezeichnung_fr";
        public const string t_bezeichnung_it = "tMasterExpenses.bezeichnung_it";
        public const string t_bUseForInternAccounting = "tMasterExpenses.bUseForInternAccounting";
        public const string t_decExternallyCosts = "tMasterExpenses.decExternallyCosts";
        public const string t_decInternallyCosts = "tMasterExpenses.decInternallyCosts";
        public const string t_lCurrencyID = "tMasterExpenses.lCurrencyID";
        public const string t_lExpenseAccountID = "tMasterExpenses.lExpenseAccountID";
        public const string t_lIncomeAccountID = "tMasterExpenses.lIncomeAccountID";
        public const string t_lMasterExpenseID = "tMasterExpenses.lMasterExpenseID";
        public const string t_lTaxKeyID = "tMasterExpenses.lTaxKeyID";
        public const string t_strDesignation = "tMasterExpenses.strDesignation";
      }
      #endregion

      #region tMasterInvConditions
      /// <summary>
      /// Payment terms. lTermOfPayment is numeric, and it is also copied to
      /// tInvoices.lTermOfPayment.
      /// </summary>
      public sealed class tMasterInvConditions
      {
        /// <summary>
        /// Name is tMasterInvConditions.
        /// </summary>
        public const string Name = "tMasterInvConditions";
        /// <summary>
        /// Six, from fibucode to strDesignation_fr.
        /// </summary>
        public const int SpaltenAnzahl = 6;

        /// <summary>
        /// The same name and limit as tTaxKeyValidities.fibucode.
        /// </summary>
        public const int l_fibucode = 100;
        public const int l_strDesignation = 100;
        public const int l_strDesignation_en = 100;
        public const int l_strDesignation_fr = 100;

        public const string fibucode = "fibucode";
        /// <summary>
        /// Same text as tProjects.lMasterInvCondID.
        /// </summary>
        public const string lMasterInvCondID = "lMasterInvCondID";
        public const string lTermOfPayment = "lTermOfPayment";
        /// <summary>
        /// German goes in the unsuffixed strDesignation, with _en and _fr beside it, as in
        /// tInvoiceRptDefinition.
        /// </summary>
        public const string strDesignation = "strDesignation";
        public const string strDesignation_en = "strDesignation_en";
        public const string strDesignation_fr = "strDesignation_fr";

        /// <summary>
        /// The t_ prefix is tMasterInvConditions.
        /// </summary>
        public const string t_fibucode = "tMasterInvConditions.fibucode";
        public const string t_lMasterInvCondID = "tMasterInvConditions.lMasterInvCondID";
        public const string t_lTermOfPayment = "tMasterInvConditions.lTermOfPayment";
        public const string t_strDesignation = "tMasterInvConditions.strDesignation";
        public const string t_strDesignation_en = "tMasterInvConditions.strDesignation_en";
        public const string t_strDesignation_fr = "tMasterInvConditions.strDesignation_fr";
      }
      #endregion

      #region tMasterInvoiceState
      /// <summary>
      /// A two-column lookup whose key lMasterInvoiceStateID has the same text as the column in
      /// tInvoices.
      /// </summary>
      public sealed class tMasterInvoiceState
      {
        /// <summary>
        /// Name is tMasterInvoiceState, singular.
        /// </summary>
        public const string Name = "tMasterInvoiceState";
        /// <summary>
        /// Two: lMasterInvoiceStateID and strDesignation.
        /// </summary>
        public const int SpaltenAnzahl = 2;

        /// <summary>
        /// 100, the usual width for strDesignation.
        /// </summary>
        public const int l_strDesignation = 100;

        /// <summary>
        /// Joining an invoice to its state compares tInvoices.t_lMasterInvoiceStateID with this
        /// class's t_ form.
        /// </summary>
        public const string lMasterInvoiceStateID = "lMasterInvoiceStateID";
        public const string strDesignation = "strDesignation";

        /// <summary>
        /// The t_ prefix is tMasterInvoiceState.
        /// </summary>
        public const string t_lMasterInvoiceStateID = "tMasterInvoiceState.lMasterInvoiceStateID";
        public const string t_strDesignation = "tMasterInvoiceState.strDesignation";
      }
      #endregion

      #region tMasterMaterials
      /// <summary>
      /// Built like tMasterExpenses without bUseForInternAccounting and lExpenseAccountID, and with
      /// the key lMasterMaterialID, giving eleven columns against thirteen.
      /// </summary>
      public sealed class tMasterMaterials
      {
        /// <summary>
        /// Name is tMasterMaterials.
        /// </summary>
        public const string Name = "tMasterMaterials";
        /// <summary>
        /// Eleven, from bActive to strDesignation.
        /// </summary>
        public const int SpaltenAnzahl = 11;

        /// <summary>
        /// The three translations and strDesignation all allow 100.
        /// </summary>
        public const int l_bezeichnung_en = 100;
        public const int l_bezeichnung_fr = 100;
        public const int l_bezeichnung_it = 100;
        public const int l_strDesignation = 100;

        /// <summary>
        /// bActive, as in the other Master tables apart from tMasterAccounts.
        /// </summary>
        public const string bActive = "bActive";
        public const string bezeichnung_en = "bezeichnung_en";
        public const string bezeichnung_fr = "bezeichnung_fr";
        public const string bezeichnung_it = "bezeichnung_it";
        public const string decExternallyCosts = "decExternallyCosts";
        public const string decInternallyCosts = "decInternallyCosts";
        public const string lCurrencyID = "lCurrencyID";
        public const string lIncomeAccountID = "lIncomeAccountID";
        /// <summary>
        /// Same text as tMaterialServices.lMasterMaterialID.
        /// </summary>
        public const string lMasterMaterialID = "lMasterMaterialID";
        public const string lTaxKeyID = "lTaxKeyID";
        public const string strDesignation = "strDesignation";

        /// <summary>
        /// The t_ prefix is tMasterMaterials.
        /// </summary>
        public const string t_bActive = "tMasterMaterials.bActive";
        public const string t_bezeichnung_en = "tMasterMaterials.bezeichnung_en";
        public const string t_bezeichnung_fr = "tMasterMaterials.bezeichnung_fr";
        public const string t_bezeichnung_it = "tMasterMaterials.bezeichnung_it";
        public const string t_decExternallyCosts = "tMasterMaterials.decExternallyCosts";
        public const string t_decInternallyCosts = "tMasterMaterials.decInternallyCosts";
        public const string t_lCurrencyID = "tMasterMaterials.lCurrencyID";
        public const string t_lIncomeAccountID = "tMasterMaterials.lIncomeAccountID";
        public const string t_lMasterMaterialID = "tMasterMaterials.lMasterMaterialID";
        public const string t_lTaxKeyID = "tMasterMaterials.lTaxKeyID";
        public const string t_strDesignation = "tMasterMaterials.strDesignation";
      }
      #endregion

      #region tMasterPubHolidays
      /// <summary>
      /// Public holidays per calendar. decDuration allows part days. bValidEveryYear repeats the
      /// date each year, so only the day and month of dtDate matter for such rows.
      /// </summary>
      public sealed class tMasterPubHolidays
      {
        /// <summary>
        /// Name is tMasterPubHolidays.
        /// </summary>
        public const string Name = "tMasterPubHolidays";
        /// <summary>
        /// Ten, from bValidEveryYear to strDesignation.
        /// </summary>
        public const int SpaltenAnzahl = 10;

        /// <summary>
        /// ersteller and letzteränderer allow 250, the lower-case-style creator columns.
        /// </summary>
        public const int l_ersteller = 250;
        public const int l_letzteränderer = 250;
        /// <summary>
        /// 100 here, against 250 for bezeichnung in Feiertagskalender.
        /// </summary>
        public const int l_strDesignation = 100;

        public const string bValidEveryYear = "bValidEveryYear";
        public const string decDuration = "decDuration";
        public const string dtDate = "dtDate";
        public const string ersteller = "ersteller";
        public const string erstelltam = "erstelltam";
        /// <summary>
        /// Same text as Feiertagskalender.feiertagskalenderid.
        /// </summary>
        public const string feiertagskalenderid = "feiertagskalenderid";
        public const string letzteänderungam = "letzteänderungam";
        public const string letzteränderer = "letzteränderer";
        public const string lMasterPubHolidayID = "lMasterPubHolidayID";
        public const string strDesignation = "strDesignation";

        /// <summary>
        /// The t_ prefix is tMasterPubHolidays.
        /// </summary>
        public const string t_bValidEveryYear = "tMasterPubHolidays.bValidEveryYear";
        public const string t_decDuration = "tMasterPubHolidays.decDuration";
        public const string t_dtDate = "tMasterPubHolidays.dtDate";
        public const string t_ersteller = "tMasterPubHolidays.ersteller";
        public const string t_erstelltam = "tMasterPubHolidays.erstelltam";
        public const string t_feiertagskalenderid = "tMasterPubHolidays.feiertagskalenderid";
        public const string t_letzteänderungam = "tMasterPubHolidays.letzteänderungam";
        public const string t_letzteränderer = "tMasterPubHolidays.letzteränderer";
        public const string t_lMasterPubHolidayID = "tMasterPubHolidays.lMasterPubHolidayID";
        public const string t_strDesignation = "tMasterPubHolidays.strDesignation";
      }
      #endregion

      #region tMasterTaxKeys
      /// <summary>
      /// Tax keys. Rates over time are in tTaxKeyValidities.
      /// </summary>
      public sealed class tMasterTaxKeys
      {
        /// <summary>
        /// Its key lMasterTaxKeyID has no same-named partner. Other classes refer to a tax key
        /// through lTaxKeyID, and ZuAbschlagVorlage through mwstschlüsselid.
        /// </summary>
        public const string Name = "tMasterTaxKeys";
        /// <summary>
        /// Four: bActive, lMasterTaxKeyID, lPassiveAccountID and strDesignation.
        /// </summary>
        public const int SpaltenAnzahl = 4;

        public const int l_strDesignation = 100;

        public const string bActive = "bActive";
        public const string lMasterTaxKeyID = "lMasterTaxKeyID";
        /// <summary>
        /// lPassiveAccountID has no same-named column in any other class.
        /// </summary>
        public const string lPassiveAccountID = "lPassiveAccountID";
        public const string strDesignation = "strDesignation";

        /// <summary>
        /// The t_ prefix is tMasterTaxKeys.
        /// </summary>
        public const string t_bActive = "tMasterTaxKeys.bActive";
        public const string t_lMasterTaxKeyID = "tMasterTaxKeys.lMasterTaxKeyID";
        public const string t_lPassiveAccountID = "tMasterTaxKeys.lPassiveAccountID";
        public const string t_strDesignation = "tMasterTaxKeys.strDesignation";
      }
      #endregion

      #region tMasterTextTemplates
      /// <summary>
      /// Text templates chosen by strShortCut (at most 10 characters) and lServiceTypeCode, with
      /// texts in the base, _en and _fr columns.
      /// </summary>
      public sealed class tMasterTextTemplates
      {
        /// <summary>
        /// Name is tMasterTextTemplates.
        /// </summary>
        public const string Name = "tMasterTextTemplates";
        /// <summary>
        /// Six, from lMasterTextTemplateID to strText_fr.
        /// </summary>
        public const int SpaltenAnzahl = 6;

        /// <summary>
        /// Ten. A shortcut of 11 characters does not fit.
        /// </summary>
        public const int l_strShortCut = 10;
        public const int l_strText = -1;
        public const int l_strText_en = -1;
        public const int l_strText_fr = -1;

        public const string lMasterTextTemplateID = "lMasterTextTemplateID";
        /// <summary>
        /// lServiceTypeCode has no l_ entry.
        /// </summary>
        public const string lServiceTypeCode = "lServiceTypeCode";
        public const string strShortCut = "strShortCut";
        public const string strText = "strText";
        public const string strText_en = "strText_en";
        public const string strText_fr = "strText_fr";

        /// <summary>
        /// The t_ prefix is tMasterTextTemplates.
        /// </summary>
        public const string t_lMasterTextTemplateID = "tMasterTextTemplates.lMasterTextTemplateID";
        public const string t_lServiceTypeCode = "tMasterTextTemplates.lServiceTypeCode";
        public const string t_strShortCut = "tMasterTextTemplates.strShortCut";
        public const string t_strText = "tMasterTextTemplates.strText";
        public const string t_strText_en = "tMasterTextTemplates.strText_en";
        public const string t_strText_fr = "tMasterTextTemplates.strText_fr";
      }
      #endregion

      #region tMaterialServices
      /// <summary>
      /// Material entries, built like tExpenseServices but with a link to tMasterMaterials.
      /// </summary>
      public sealed class tMaterialServices
      {
        /// <summary>
        /// Name is tMaterialServices.
        /// </summary>
        public const string Name = "tMaterialServices";
        /// <summary>
        /// Twenty. Compared with tExpenseServices' twenty-two, it lacks bForInvoice and dtCleared,
        /// and lMasterMaterialID replaces lMasterExpenseID.
        /// </summary>
        public const int SpaltenAnzahl = 20;

        /// <summary>
        /// Creator and editor names allow 50.
        /// </summary>
        public const int l_strCreator = 50;
        public const int l_strEditor = 50;
        public const int l_strIntRemarks = -1;
        public const int l_strRemarks = -1;

        /// <summary>
        /// decAmountInvoiced has the same name as in tExpenseServices.
        /// </summary>
        public const string decAmountInvoiced = "decAmountInvoiced";
        public const string decExternallyCosts = "decExternallyCosts";
        public const string decInternallyCosts = "decInternallyCosts";
        public const string decQuantity = "decQuantity";
        public const string decTaxRate = "decTaxRate";
        public const string dtCreated = "dtCreated";
        public const string dtDate = "dtDate";
        public const string dtEdited = "dtEdited";
        public const string lCurrencyID = "lCurrencyID";
        public const string lEmployeeID = "lEmployeeID";
        public const string lIncomeAccountID = "lIncomeAccountID";
        public const string lInvoiceID = "lInvoiceID";
        /// <summary>
        /// Same text as tMasterMaterials.lMasterMaterialID.
        /// </summary>
        public const string lMasterMaterialID = "lMasterMaterialID";
        public const string lMaterialServiceID = "lMaterialServiceID";
        public const string lStructureID = "lStructureID";
        public const string lTaxKeyID = "lTaxKeyID";
        public const string strCreator = "strCreator";
        public const string strEditor = "strEditor";
        public const string strIntRemarks = "strIntRemarks";
        public const string strRemarks = "strRemarks";

        /// <summary>
        /// The t_ prefix is tMaterialServices.
        /// </summary>
        public const string t_decAmountInvoiced = "tMaterialServices.decAmountInvoiced";
        public const string t_decExternallyCosts = "tMaterialServices.decExternallyCosts";
        public const string t_decInternallyCosts = "tMaterialServices.decInternallyCosts";
        public const string t_decQuantity = "tMaterialServices.decQuantity";
        public const string t_decTaxRate = "tMaterialServices.decTaxRate";
        public const string t_dtCreated = "tMaterialServices.dtCreated";
        public const string t_dtDate = "tMaterialServices.dtDate";
        public const string t_dtEdited = "tMaterialServices.dtEdited";
        public const string t_lCurrencyID = "tMaterialServices.lCurrencyID";
        public const string t_lEmployeeID = "tMaterialServices.lEmployeeID";
        public const string t_lIncomeAccountID = "tMaterialServices.lIncomeAccountID";
        public const string t_lInvoiceID = "tMaterialServices.lInvoiceID";
        public const string t_lMasterMaterialID = "tMaterialServices.lMasterMaterialID";
        public const string t_lMaterialServiceID = "tMaterialServices.lMaterialServiceID";
        public const string t_lStructureID = "tMaterialServices.lStructureID";
        public const string t_lTaxKeyID = "tMaterialServices.lTaxKeyID";
        public const string t_strCreator = "tMaterialServices.strCreator";
        public const string t_strEditor = "tMaterialServices.strEditor";
        public const string t_strIntRemarks = "tMaterialServices.strIntRemarks";
        public const string t_strRemarks = "tMaterialServices.strRemarks";
      }
      #endregion

      #region tMaterialSrvRpt
      /// <summary>
      /// Three columns. It has bDspEffectiveAmount but not bDspGlobalInvEntries, which
      /// tExpenseSrvRpt adds.
      /// </summary>
      public sealed class tMaterialSrvRpt
      {
        /// <summary>
        /// Name is tMaterialSrvRpt.
        /// </summary>
        public const string Name = "tMaterialSrvRpt";
        /// <summary>
        /// Three: bDspEffectiveAmount, lInvoiceRptDefinitionID and lSheetType.
        /// </summary>
        public const int SpaltenAnzahl = 3;


        /// <summary>
        /// Same name as tExpenseSrvRpt.bDspEffectiveAmount.
        /// </summary>
        public const string bDspEffectiveAmount = "bDspEffectiveAmount";
        public const string lInvoiceRptDefinitionID = "lInvoiceRptDefinitionID";
        public const string lSheetType = "lSheetType";

        /// <summary>
        /// The t_ prefix is tMaterialSrvRpt.
        /// </summary>
        public const string t_bDspEffectiveAmount = "tMaterialSrvRpt.bDspEffectiveAmount";
        public const string t_lInvoiceRptDefinitionID = "tMaterialSrvRpt.lInvoiceRptDefinitionID";
        public const string t_lSheetType = "tMaterialSrvRpt.lSheetType";
      }
      #endregion

      #region tOrganizations
      /// <summary>
      /// Organizations (companies). bUseForInvoiceAddress decides whether the organization address
      /// is used on invoices.
      /// </summary>
      public sealed class tOrganizations
      {
        /// <summary>
        /// Name is tOrganizations.
        /// </summary>
        public const string Name = "tOrganizations";
        /// <summary>
        /// Twenty-five, one for each column constant declared below.
        /// </summary>
        public const int SpaltenAnzahl = 25;

        /// <summary>
        /// emailadresse is a single lower-case e-mail column of 250, where tContacts has
        /// strEMailOffice and strEMailPrivate.
        /// </summary>
        public const int l_emailadresse = 250;
        public const int l_erechnungsempfängerteilnehmernr = 250;
        public const int l_erechnungsstellerkundenidentifikation = 250;
        public const int l_ersteller = 250;
        /// <summary>
        /// 20, the same as tContacts.l_isoländercode.
        /// </summary>
        public const int l_isoländercode = 20;
        public const int l_letzteränderer = 250;
        public const int l_strAddress1 = 250;
        public const int l_strAddress2 = 250;
        public const int l_strClientNo = 50;
        /// <summary>
        /// strDesignation allows 250 here, above the 100 used in most older classes.
        /// </summary>
        public const int l_strDesignation = 250;
        public const int l_strFax = 50;
        public const int l_strImportID = 200;
        public const int l_strNation = 100;
        public const int l_strPhone = 50;
        public const int l_strRemarks = -1;
        public const int l_strResidence = 100;
        public const int l_strWebPageURL = 100;
        public const int l_strZipCode = 10;

        public const string aktiv = "aktiv";
        public const string bUseForInvoiceAddress = "bUseForInvoiceAddress";
        /// <summary>
        /// debitorenpknr has no l_ entry.
        /// </summary>
        public const string debitorenpknr = "debitorenpknr";
        public const string emailadresse = "emailadresse";
        public const string erechnungsdefinitionid = "erechnungsdefinitionid";
        public const string erechnungsempfängerteilnehmernr = "erechnungsempfängerteilnehmernr";
        public const string erechnungsstellerkundenidentifikation = "erechnungsstellerkundenidentifikation";
        public const string ersteller = "ersteller";
        public const string erstelltam = "erstelltam";
        public const string isoländercode = "isoländercode";
        public const string letzteänderungam = "letzteänderungam";
        public const string letzteränderer = "letzteränderer";
        /// <summary>
        /// Same text as tContacts.lOrganizationID, tProjects.lOrganizationID,
        /// tTasks.lOrganizationID and AttributWert.lOrganizationID.
        /// </summary>
        public const string lOrganizationID = "lOrganizationID";
        public const string strAddress1 = "strAddress1";
        public const string strAddress2 = "strAddress2";
        public const string strClientNo = "strClientNo";
        public const string strDesignation = "strDesignation";
        public const string strFax = "strFax";
        public const string strImportID = "strImportID";
        public const string strNation = "strNation";
        public const string strPhone = "strPhone";
        public const string strRemarks = "strRemarks";
        public const string strResidence = "strResidence";
        public const string strWebPageURL = "strWebPageURL";
        public const string strZipCode = "strZipCode";

        /// <summary>
        /// The t_ prefix is tOrganizations.
        /// </summary>
        public const string t_aktiv = "tOrganizations.aktiv";
        public const string t_bUseForInvoiceAddress = "tOrganizations.bUseForInvoiceAddress";
        public const string t_debitorenpknr = "tOrganizations.debitorenpknr";
        public const string t_emailadresse = "tOrganizations.emailadresse";
        public const string t_erechnungsdefinitionid = "tOrganizations.erechnungsdefinitionid";
        public const string t_erechnungsempfängerteilnehmernr = "tOrganizations.erechnungsempfängerteilnehmernr";
        public const string t_erechnungsstellerkundenidentifikation = "tOrganizations.erechnungsstellerkundenidentifikation";
        public const string t_ersteller = "tOrganizations.ersteller";
        public const string t_erstelltam = "tOrganizations.erstelltam";
        public const string t_isoländercode = "tOrganizations.isoländercode";
        public const string t_letzteänderungam = "tOrganizations.letzteänderungam";
        public const string t_letzteränderer = "tOrganizations.letzteränderer";
        public const string t_lOrganizationID = "tOrganizations.lOrganizationID";
        public const string t_strAddress1 = "tOrganizations.strAddress1";
        public const string t_strAddress2 = "tOrganizations.strAddress2";
        public const string t_strClientNo = "tOrganizations.strClientNo";
        public const string t_strDesignation = "tOrganizations.strDesignation";
        public const string t_strFax = "tOrganizations.strFax";
        public const string t_strImportID = "tOrganizations.strImportID";
        public const string t_strNation = "tOrganizations.strNation";
        public const string t_strPhone = "tOrganizations.strPhone";
        public const string t_strRemarks = "tOrganizations.strRemarks";
        public const string t_strResidence = "tOrganizations.strResidence";
        public const string t_strWebPageURL = "tOrganizations.strWebPageURL";
        public const string t_strZipCode = "tOrganizations.strZipCode";
      }
      #endregion

      #region tPayments
      /// <summary>
      /// Single payments against an invoice. lDocumentNo is a document number, and tInvoices has a
      /// column of the same name.
      /// </summary>
      public sealed class tPayments
      {
        /// <summary>
        /// Name is tPayments.
        /// </summary>
        public const string Name = "tPayments";
        /// <summary>
        /// Six, from decAmount to lPaymentID.
        /// </summary>
        public const int SpaltenAnzahl = 6;


        /// <summary>
        /// decAmount also exists in tInvoices, so a sum of payments per invoice needs t_decAmount
        /// on the payment side.
        /// </summary>
        public const string decAmount = "decAmount";
        public const string dtDate = "dtDate";
        /// <summary>
        /// lAccountNoID is spelled with No inside, unlike the ...AccountID names elsewhere.
        /// </summary>
        public const string lAccountNoID = "lAccountNoID";
        public const string lDocumentNo = "lDocumentNo";
        public const string lInvoiceID = "lInvoiceID";
        public const string lPaymentID = "lPaymentID";

        /// <summary>
        /// The t_ prefix is tPayments.
        /// </summary>
        public const string t_decAmount = "tPayments.decAmount";
        public const string t_dtDate = "tPayments.dtDate";
        public const string t_lAccountNoID = "tPayments.lAccountNoID";
        public const string t_lDocumentNo = "tPayments.lDocumentNo";
        public const string t_lInvoiceID = "tPayments.lInvoiceID";
        public const string t_lPaymentID = "tPayments.lPaymentID";
      }
      #endregion

      #region tPrinter
      /// <summary>
      /// Printer settings: device, paper bin by name and code, and number of copies.
      /// </summary>
      public sealed class tPrinter
      {
        /// <summary>
        /// Name is tPrinter.
        /// </summary>
        public const string Name = "tPrinter";
        /// <summary>
        /// Six, from lCopies to strPaperBin.
        /// </summary>
        public const int SpaltenAnzahl = 6;

        /// <summary>
        /// Designation, device name and paper bin name all allow 500.
        /// </summary>
        public const int l_strDesignation = 500;
        public const int l_strDeviceName = 500;
        public const int l_strPaperBin = 500;

        /// <summary>
        /// lCopies and lPaperBinCode have no l_ entries.
        /// </summary>
        public const string lCopies = "lCopies";
        public const string lPaperBinCode = "lPaperBinCode";
        public const string lPrinterID = "lPrinterID";
        public const string strDesignation = "strDesignation";
        public const string strDeviceName = "strDeviceName";
        public const string strPaperBin = "strPaperBin";

        /// <summary>
        /// The t_ prefix is tPrinter.
        /// </summary>
        public const string t_lCopies = "tPrinter.lCopies";
        public const string t_lPaperBinCode = "tPrinter.lPaperBinCode";
        public const string t_lPrinterID = "tPrinter.lPrinterID";
        public const string t_strDesignation = "tPrinter.strDesignation";
        public const string t_strDeviceName = "tPrinter.strDeviceName";
        public const string t_strPaperBin = "tPrinter.strPaperBin";
      }
      #endregion

      #region tProjectDocuments
      /// <summary>
      /// File names linked to a project, limited to 550 characters.
      /// </summary>
      public sealed class tProjectDocuments
      {
        /// <summary>
        /// Name is tProjectDocuments.
        /// </summary>
        public const string Name = "tProjectDocuments";
        /// <summary>
        /// Three: lProjectDocumentID, lProjectID and strFilename.
        /// </summary>
        public const int SpaltenAnzahl = 3;

        public const int l_strFilename = 550;

        /// <summary>
        /// The key is lProjectDocumentID, singular Document.
        /// </summary>
        public const string lProjectDocumentID = "lProjectDocumentID";
        public const string lProjectID = "lProjectID";
        public const string strFilename = "strFilename";

        /// <summary>
        /// The t_ prefix is tProjectDocuments.
        /// </summary>
        public const string t_lProjectDocumentID = "tProjectDocuments.lProjectDocumentID";
        public const string t_lProjectID = "tProjectDocuments.lProjectID";
        public const string t_strFilename = "tProjectDocuments.strFilename";
      }
      #endregion

      #region tProjects
      /// <summary>
      /// Projects (mandates). Budgets are split into income (Inc) and expense (Exp) columns for
      /// each service type.
      /// </summary>
      public sealed class tProjects
      {
        /// <summary>
        /// Name is tProjects.
        /// </summary>
        public const string Name = "tProjects";
        /// <summary>
        /// Fifty-eight, one for each column constant declared below.
        /// </summary>
        public const int SpaltenAnzahl = 58;

        /// <summary>
        /// 250, the same as tInvoices.l_bestellreferenz.
        /// </summary>
        public const int l_bestellreferenz = 250;
        public const int l_strCreator = 50;
        public const int l_strEditor = 50;
        public const int l_strInvoiceAddress = 250;
        public const int l_strInvoiceText = -1;
        /// <summary>
        /// The four notices follow one pattern: body (max), title 100. A loop over i from 1 to 4
        /// building "strNotice" + i and "strNotice" + i + "Title" reaches all eight names; i = 5
        /// names a column that does not exist.
        /// </summary>
        public const int l_strNotice1 = -1;
        public const int l_strNotice1Title = 100;
        public const int l_strNotice2 = -1;
        public const int l_strNotice2Title = 100;
        public const int l_strNotice3 = -1;
        public const int l_strNotice3Title = 100;
        public const int l_strNotice4 = -1;
        public const int l_strNotice4Title = 100;
        public const int l_strProjectName = 100;
        public const int l_strProjectNo = 50;
        /// <summary>
        /// warnhinweis is (max) and is one of the three columns VProjekte does not have.
        /// </summary>
        public const int l_warnhinweis = -1;

        public const string bankverbindungid = "bankverbindungid";
        /// <summary>
        /// FIBU is in capitals inside the name, as in the FIBUSchnittstelle class.
        /// </summary>
        public const string bDoNotBookToFIBU = "bDoNotBookToFIBU";
        public const string bestellreferenz = "bestellreferenz";
        public const string bExpenseServicesInvoicible = "bExpenseServicesInvoicible";
        public const string bNoTax = "bNoTax";
        public const string bProductive = "bProductive";
        public const string bTimeServicesInvoicible = "bTimeServicesInvoicible";
        public const string bVisibleForAll = "bVisibleForAll";
        /// <summary>
        /// decExpBudgetExp carries Exp twice. The first belongs to the type part, as Time and
        /// Material do in the neighbouring names, and the last is the side. Fee and LumpSum have
        /// only Inc.
        /// </summary>
        public const string decExpBudgetExp = "decExpBudgetExp";
        public const string decExpBudgetInc = "decExpBudgetInc";
        public const string decFeeBudgetInc = "decFeeBudgetInc";
        /// <summary>
        /// decHourlyRate and decHourlyRateDefault are separate columns.
        /// </summary>
        public const string decHourlyRate = "decHourlyRate";
        public const string decHourlyRateDefault = "decHourlyRateDefault";
        public const string decLumpSumBudgetInc = "decLumpSumBudgetInc";
        public const string decMaterialBudgetExp = "decMaterialBudgetExp";
        public const string decMaterialBudgetInc = "decMaterialBudgetInc";
        public const string decTimeBudgetExp = "decTimeBudgetExp";
        public const string decTimeBudgetInc = "decTimeBudgetInc";
        /// <summary>
        /// dtCreation here, where tAccPayments and others say dtCreated. tTasks also uses
        /// dtCreation.
        /// </summary>
        public const string dtCreation = "dtCreation";
        public const string dtEdited = "dtEdited";
        public const string dtEnd = "dtEnd";
        public const string dtOrder = "dtOrder";
        public const string dtStart = "dtStart";
        public const string ertragskontomaterialausstammdaten = "ertragskontomaterialausstammdaten";
        public const string ertragskontospesenausstammdaten = "ertragskontospesenausstammdaten";
        /// <summary>
        /// lBrokerID has no same-named column in any other class.
        /// </summary>
        public const string lBrokerID = "lBrokerID";
        public const string lContactID = "lContactID";
        public const string lCostUnitID = "lCostUnitID";
        public const string lCurrencyID = "lCurrencyID";
        public const string lIncomeAccountID = "lIncomeAccountID";
        public const string lInvoiceRptDefinitionID = "lInvoiceRptDefinitionID";
        public const string lMasterInvCondID = "lMasterInvCondID";
        public const string lOrganizationID = "lOrganizationID";
        public const string lProjectID = "lProjectID";
        /// <summary>
        /// Same text as tProjectType.lProjectTypeID.
        /// </summary>
        public const string lProjectTypeID = "lProjectTypeID";
        public const string lTaxKeyID = "lTaxKeyID";
        public const string mandanteinstellungid = "mandanteinstellungid";
        /// <summary>
        /// rechnungskontaktid and rechnungsorganisationsid pick the billing recipient separately
        /// from lContactID and lOrganizationID. VProjekte has no rechnungsorganisationsid column.
        /// </summary>
        public const string rechnungskontaktid = "rechnungskontaktid";
        public const string rechnungsorganisationsid = "rechnungsorganisationsid";
        /// <summary>
        /// spracheid holds the language here, while tInvoices and tEmployees use lLanguageID.
        /// Linking a project's language to tLanguages compares tProjects.t_spracheid with
        /// tLanguages.t_lLanguageID.
        /// </summary>
        public const string spracheid = "spracheid";
        public const string strCreator = "strCreator";
        public const string strEditor = "strEditor";
        public const string strInvoiceAddress = "strInvoiceAddress";
        public const string strInvoiceText = "strInvoiceText";
        public const string strNotice1 = "strNotice1";
        public const string strNotice1Title = "strNotice1Title";
        public const string strNotice2 = "strNotice2";
        public const string strNotice2Title = "strNotice2Title";
        public const string strNotice3 = "strNotice3";
        public const string strNotice3Title = "strNotice3Title";
        public const string strNotice4 = "strNotice4";
        public const string strNotice4Title = "strNotice4Title";
        public const string strProjectName = "strProjectName";
        public const string strProjectNo = "strProjectNo";
        /// <summary>
        /// tinRundungsart is also on tInvoices, so each invoice keeps the rounding type it was made
        /// with.
        /// </summary>
        public const string tinRundungsart = "tinRundungsart";
        /// <summary>
        /// tTasks also has tinState, so a query over both needs the t_ forms.
        /// </summary>
        public const string tinState = "tinState";
        public const string warnhinweis = "warnhinweis";
        /// <summary>
        /// Same text as ZuAbschlagVorlage.zuabschlagvorlageid.
        /// </summary>
        public const string zuabschlagvorlageid = "zuabschlagvorlageid";

        /// <summary>
        /// The t_ prefix is tProjects.
        /// </summary>
        public const string t_bankverbindungid = "tProjects.bankverbindungid";
        public const string t_bDoNotBookToFIBU = "tProjects.bDoNotBookToFIBU";
        public const string t_bestellreferenz = "tProjects.bestellreferenz";
        public const string t_bExpenseServicesInvoicible = "tProjects.bExpenseServicesInvoicible";
        public const string t_bNoTax = "tProjects.bNoTax";
        public const string t_bProductive = "tProjects.bProductive";
        public const string t_bTimeServicesInvoicible = "tProjects.bTimeServicesInvoicible";
        public const string t_bVisibleForAll = "tProjects.bVisibleForAll";
        public const string t_decExpBudgetExp = "tProjects.decExpBudgetExp";
        public const string t_decExpBudgetInc = "tProjects.decExpBudgetInc";
        public const string t_decFeeBudgetInc = "tProjects.decFeeBudgetInc";
        public const string t_decHourlyRate = "tProjects.decHourlyRate";
        public const string t_decHourlyRateDefault = "tProjects.decHourlyRateDefault";
        public const string t_decLumpSumBudgetInc = "tProjects.decLumpSumBudgetInc";
        public const string t_decMaterialBudgetExp = "tProjects.decMaterialBudgetExp";
        public const string t_decMaterialBudgetInc = "tProjects.decMaterialBudgetInc";
        public const string t_decTimeBudgetExp = "tProjects.decTimeBudgetExp";
        public const string t_decTimeBudgetInc = "tProjects.decTimeBudgetInc";
        public const string t_dtCreation = "tProjects.dtCreation";
        public const string t_dtEdited = "tProjects.dtEdited";
        public const string t_dtEnd = "tProjects.dtEnd";
        public const string t_dtOrder = "tProjects.dtOrder";
        public const string t_dtStart = "tProjects.dtStart";
        public const string t_ertragskontomaterialausstammdaten = "tProjects.ertragskontomaterialausstammdaten";
        public const string t_ertragskontospesenausstammdaten = "tProjects.ertragskontospesenausstammdaten";
        public const string t_lBrokerID = "tProjects.lBrokerID";
        public const string t_lContactID = "tProjects.lContactID";
        public const string t_lCostUnitID = "tProjects.lCostUnitID";
        public const string t_lCurrencyID = "tProjects.lCurrencyID";
        public const string t_lIncomeAccountID = "tProjects.lIncomeAccountID";
        public const string t_lInvoiceRptDefinitionID = "tProjects.lInvoiceRptDefinitionID";
        public const string t_lMasterInvCondID = "tProjects.lMasterInvCondID";
        public const string t_lOrganizationID = "tProjects.lOrganizationID";
        public const string t_lProjectID = "tProjects.lProjectID";
        public const string t_lProjectTypeID = "tProjects.lProjectTypeID";
        public const string t_lTaxKeyID = "tProjects.lTaxKeyID";
        public const string t_mandanteinstellungid = "tProjects.mandanteinstellungid";
        public const string t_rechnungskontaktid = "tProjects.rechnungskontaktid";
        public const string t_rechnungsorganisationsid = "tProjects.rechnungsorganisationsid";
        public const string t_spracheid = "tProjects.spracheid";
        public const string t_strCreator = "tProjects.strCreator";
        public const string t_strEditor = "tProjects.strEditor";
        public const string t_strInvoiceAddress = "tProjects.strInvoiceAddress";
        public const string t_strInvoiceText = "tProjects.strInvoiceText";
        public const string t_strNotice1 = "tProjects.strNotice1";
        public const string t_strNotice1Title = "tProjects.strNotice1Title";
        public const string t_strNotice2 = "tProjects.strNotice2";
        public const string t_strNotice2Title = "tProjects.strNotice2Title";
        public const string t_strNotice3 = "tProjects.strNotice3";
        public const string t_strNotice3Title = "tProjects.strNotice3Title";
        public const string t_strNotice4 = "tProjects.strNotice4";
        public const string t_strNotice4Title = "tProjects.strNotice4Title";
        public const string t_strProjectName = "tProjects.strProjectName";
        public const string t_strProjectNo = "tProjects.strProjectNo";
        public const string t_tinRundungsart = "tProjects.tinRundungsart";
        public const string t_tinState = "tProjects.tinState";
        public const string t_warnhinweis = "tProjects.warnhinweis";
        public const string t_zuabschlagvorlageid = "tProjects.zuabschlagvorlageid";
      }
      #endregion

      #region tProjectTeam
      /// <summary>
      /// Project team members. bProjectLeader marks the leader, and decHourlyRate holds a
      /// team-specific rate.
      /// </summary>
      public sealed class tProjectTeam
      {
        /// <summary>
        /// Name is tProjectTeam.
        /// </summary>
        public const string Name = "tProjectTeam";
        /// <summary>
        /// Five, from bProjectLeader to lProjectTeamID.
        /// </summary>
        public const int SpaltenAnzahl = 5;


        /// <summary>
        /// bProjectLeader has no l_ entry.
        /// </summary>
        public const string bProjectLeader = "bProjectLeader";
        public const string decHourlyRate = "decHourlyRate";
        public const string lEmployeeID = "lEmployeeID";
        public const string lProjectID = "lProjectID";
        public const string lProjectTeamID = "lProjectTeamID";

        /// <summary>
        /// The t_ prefix is tProjectTeam.
        /// </summary>
        public const string t_bProjectLeader = "tProjectTeam.bProjectLeader";
        public const string t_decHourlyRate = "tProjectTeam.decHourlyRate";
        public const string t_lEmployeeID = "tProjectTeam.lEmployeeID";
        public const string t_lProjectID = "tProjectTeam.lProjectID";
        public const string t_lProjectTeamID = "tProjectTeam.lProjectTeamID";
      }
      #endregion

      #region tProjectType
      /// <summary>
      /// A two-column lookup whose key has the same text as tProjects.lProjectTypeID.
      /// </summary>
      public sealed class tProjectType
      {
        /// <summary>
        /// Name is tProjectType, singular.
        /// </summary>
        public const string Name = "tProjectType";
        /// <summary>
        /// Two: lProjectTypeID and strDesignation.
        /// </summary>
        public const int SpaltenAnzahl = 2;

        /// <summary>
        /// 100, the usual width for strDesignation.
        /// </summary>
        public const int l_strDesignation = 100;

        /// <summary>
        /// lProjectTypeID is joined from tProjects.t_lProjectTypeID.
        /// </summary>
        public const string lProjectTypeID = "lProjectTypeID";
        public const string strDesignation = "strDesignation";

        /// <summary>
        /// The t_ prefix is tProjectType.
        /// </summary>
        public const string t_lProjectTypeID = "tProjectType.lProjectTypeID";
        public const string t_strDesignation = "tProjectType.strDesignation";
      }
      #endregion

      #region tScale
      /// <summary>
      /// Scales. lSortKey sets their order, and bUsed marks scales in use. tEmployees.lScaleID
      /// points here.
      /// </summary>
      public sealed class tScale
      {
        /// <summary>
        /// Name is tScale.
        /// </summary>
        public const string Name = "tScale";
        /// <summary>
        /// Four: bUsed, lScaleID, lSortKey and strDesignation.
        /// </summary>
        public const int SpaltenAnzahl = 4;

        public const int l_strDesignation = 100;

        public const string bUsed = "bUsed";
        public const string lScaleID = "lScaleID";
        /// <summary>
        /// lSortKey, one of several sort-column names in this file.
        /// </summary>
        public const string lSortKey = "lSortKey";
        public const string strDesignation = "strDesignation";

        /// <summary>
        /// The t_ prefix is tScale.
        /// </summary>
        public const string t_bUsed = "tScale.bUsed";
        public const string t_lScaleID = "tScale.lScaleID";
        public const string t_lSortKey = "tScale.lSortKey";
        public const string t_strDesignation = "tScale.strDesignation";
      }
      #endregion

      #region tScheduledItem
      /// <summary>
      /// Planned items per employee and structure element. The item has a from-to range and a
      /// separate lDuration.
      /// </summary>
      public sealed class tScheduledItem
      {
        /// <summary>
        /// Name is tScheduledItem.
        /// </summary>
        public const string Name = "tScheduledItem";
        /// <summary>
        /// Eight, from bIsFixed to strRemarks.
        /// </summary>
        public const int SpaltenAnzahl = 8;

        /// <summary>
        /// strRemarks allows 1000 here, 500 in tCreditBalanceCorrections and tEmployees, and (max)
        /// in tContacts.
        /// </summary>
        public const int l_strRemarks = 1000;

        /// <summary>
        /// bIsFixed has no l_ entry.
        /// </summary>
        public const string bIsFixed = "bIsFixed";
        public const string dtFrom = "dtFrom";
        public const string dtTo = "dtTo";
        /// <summary>
        /// Same name as tTimeServices.lDuration.
        /// </summary>
        public const string lDuration = "lDuration";
        public const string lEmployeeID = "lEmployeeID";
        public const string lScheduledItemID = "lScheduledItemID";
        public const string lStructureID = "lStructureID";
        public const string strRemarks = "strRemarks";

        /// <summary>
        /// The t_ prefix is tScheduledItem.
        /// </summary>
        public const string t_bIsFixed = "tScheduledItem.bIsFixed";
        public const string t_dtFrom = "tScheduledItem.dtFrom";
        public const string t_dtTo = "tScheduledItem.dtTo";
        public const string t_lDuration = "tScheduledItem.lDuration";
        public const string t_lEmployeeID = "tScheduledItem.lEmployeeID";
        public const string t_lScheduledItemID = "tScheduledItem.lScheduledItemID";
        public const string t_lStructureID = "tScheduledItem.lStructureID";
        public const string t_strRemarks = "tScheduledItem.strRemarks";
      }
      #endregion

      #region tSettings
      /// <summary>
      /// Key-value settings. Each row stores its value in one of the typed columns: bValue,
      /// dblValue, dtValue, imgValue, lValue or strValue (max).
      /// </summary>
      public sealed class tSettings
      {
        /// <summary>
        /// Name is tSettings.
        /// </summary>
        public const string Name = "tSettings";
        /// <summary>
        /// Eight, from bValue to strValue.
        /// </summary>
        public const int SpaltenAnzahl = 8;

        /// <summary>
        /// strDescription allows 100, and strValue is (max).
        /// </summary>
        public const int l_strDescription = 100;
        public const int l_strValue = -1;

        public const string bValue = "bValue";
        /// <summary>
        /// The dbl prefix appears only in this class.
        /// </summary>
        public const string dblValue = "dblValue";
        public const string dtValue = "dtValue";
        /// <summary>
        /// imgValue has no l_ entry.
        /// </summary>
        public const string imgValue = "imgValue";
        /// <summary>
        /// lSettingID has no same-named column elsewhere.
        /// </summary>
        public const string lSettingID = "lSettingID";
        public const string lValue = "lValue";
        public const string strDescription = "strDescription";
        public const string strValue = "strValue";

        /// <summary>
        /// The t_ prefix is tSettings.
        /// </summary>
        public const string t_bValue = "tSettings.bValue";
        public const string t_dblValue = "tSettings.dblValue";
        public const string t_dtValue = "tSettings.dtValue";
        public const string t_imgValue = "tSettings.imgValue";
        public const string t_lSettingID = "tSettings.lSettingID";
        public const string t_lValue = "tSettings.lValue";
        public const string t_strDescription = "tSettings.strDescription";
        public const string t_strValue = "tSettings.strValue";
      }
      #endregion

      #region tStructures
      /// <summary>
      /// Project structure tree. lParentID points to the parent row, and lSortIndex orders
      /// siblings. Walking up through lParentID must stop at a row without a parent.
      /// </summary>
      public sealed class tStructures
      {
        /// <summary>
        /// Name is tStructures.
        /// </summary>
        public const string Name = "tStructures";
        /// <summary>
        /// Nine, from aktivitaetid to strDesignation.
        /// </summary>
        public const int SpaltenAnzahl = 9;

        public const int l_strDesignation = 100;

        /// <summary>
        /// Lower-case aktivitaetid next to lStructureID and lParentID in the older style.
        /// tActivities names its key lActivityID, so the join compares t_aktivitaetid with
        /// tActivities.t_lActivityID.
        /// </summary>
        public const string aktivitaetid = "aktivitaetid";
        public const string bActive = "bActive";
        public const string decBudgetExp = "decBudgetExp";
        public const string decBudgetInc = "decBudgetInc";
        public const string lParentID = "lParentID";
        public const string lSortIndex = "lSortIndex";
        public const string lStructureID = "lStructureID";
        /// <summary>
        /// projektid, not lProjectID, so a join to tProjects compares two different names.
        /// </summary>
        public const string projektid = "projektid";
        public const string strDesignation = "strDesignation";

        /// <summary>
        /// The t_ prefix is tStructures.
        /// </summary>
        public const string t_aktivitaetid = "tStructures.aktivitaetid";
        public const string t_bActive = "tStructures.bActive";
        public const string t_decBudgetExp = "tStructures.decBudgetExp";
        public const string t_decBudgetInc = "tStructures.decBudgetInc";
        public const string t_lParentID = "tStructures.lParentID";
        public const string t_lSortIndex = "tStructures.lSortIndex";
        public const string t_lStructureID = "tStructures.lStructureID";
        public const string t_projektid = "tStructures.projektid";
        public const string t_strDesignation = "tStructures.strDesignation";
      }
      #endregion

      #region tTasks
      /// <summary>
      /// Tasks and appointments, including Outlook link data. Both von/bis and dtStart/dtEnd exist
      /// as time fields.
      /// </summary>
      public sealed class tTasks
      {
        /// <summary>
        /// Name is tTasks.
        /// </summary>
        public const string Name = "tTasks";
        /// <summary>
        /// Thirty, one for each column constant declared below.
        /// </summary>
        public const int SpaltenAnzahl = 30;

        /// <summary>
        /// letzteränderer allows 250.
        /// </summary>
        public const int l_letzteränderer = 250;
        /// <summary>
        /// ort and strSubject allow 255, unlike the 250 of letzteränderer and outlookkategorien.
        /// </summary>
        public const int l_ort = 255;
        /// <summary>
        /// The Outlook entry and store ids are (max).
        /// </summary>
        public const int l_outlookitementryid = -1;
        public const int l_outlookitemstoreid = -1;
        /// <summary>
        /// 250, the same as the category lists in tEmployees.
        /// </summary>
        public const int l_outlookkategorien = 250;
        public const int l_strSubject = 255;
        public const int l_strText = -1;

        public const string aktivitaetstypid = "aktivitaetstypid";
        /// <summary>
        /// bis and von are lower-case German time columns, alongside dtStart and dtEnd.
        /// </summary>
        public const string bis = "bis";
        public const string dtCreation = "dtCreation";
        public const string dtDueDate = "dtDueDate";
        public const string dtEnd = "dtEnd";
        public const string dtRemember = "dtRemember";
        public const string dtRememberAgain = "dtRememberAgain";
        public const string dtStart = "dtStart";
        public const string lContactID = "lContactID";
        public const string lCreatorID = "lCreatorID";
        /// <summary>
        /// lDone has no l_ entry.
        /// </summary>
        public const string lDone = "lDone";
        public const string letzteänderungam = "letzteänderungam";
        public const string letzteränderer = "letzteränderer";
        /// <summary>
        /// Paired with tinIntervalUnit in this class.
        /// </summary>
        public const string lInterval = "lInterval";
        public const string lOrganizationID = "lOrganizationID";
        public const string lProjectID = "lProjectID";
        /// <summary>
        /// lResponsibleID and lCreatorID are separate id columns.
        /// </summary>
        public const string lResponsibleID = "lResponsibleID";
        /// <summary>
        /// Same text as Aktivitaetsschritt.lTaskID and AttributWert.lTaskID.
        /// </summary>
        public const string lTaskID = "lTaskID";
        public const string ort = "ort";
        public const string outlookitementryid = "outlookitementryid";
        public const string outlookitemstoreid = "outlookitemstoreid";
        public const string outlookkategorien = "outlookkategorien";
        public const string outlooksichtbarkeit = "outlooksichtbarkeit";
        public const string strSubject = "strSubject";
        public const string strText = "strText";
        /// <summary>
        /// terminanzeigenals has no l_ entry.
        /// </summary>
        public const string terminanzeigenals = "terminanzeigenals";
        public const string tinIntervalUnit = "tinIntervalUnit";
        public const string tinPriority = "tinPriority";
        public const string tinState = "tinState";
        public const string von = "von";

        /// <summary>
        /// The t_ prefix is tTasks.
        /// </summary>
        public const string t_aktivitaetstypid = "tTasks.aktivitaetstypid";
        public const string t_bis = "tTasks.bis";
        public const string t_dtCreation = "tTasks.dtCreation";
        public const string t_dtDueDate = "tTasks.dtDueDate";
        public const string t_dtEnd = "tTasks.dtEnd";
        public const string t_dtRemember = "tTasks.dtRemember";
        public const string t_dtRememberAgain = "tTasks.dtRememberAgain";
        public const string t_dtStart = "tTasks.dtStart";
        public const string t_lContactID = "tTasks.lContactID";
        public const string t_lCreatorID = "tTasks.lCreatorID";
        public const string t_lDone = "tTasks.lDone";
        public const string t_letzteänderungam = "tTasks.letzteänderungam";
        public const string t_letzteränderer = "tTasks.letzteränderer";
        public const string t_lInterval = "tTasks.lInterval";
        public const string t_lOrganizationID = "tTasks.lOrganizationID";
        public const string t_lProjectID = "tTasks.lProjectID";
        public const string t_lResponsibleID = "tTasks.lResponsibleID";
        public const string t_lTaskID = "tTasks.lTaskID";
        public const string t_ort = "tTasks.ort";
        public const string t_outlookitementryid = "tTasks.outlookitementryid";
        public const string t_outlookitemstoreid = "tTasks.outlookitemstoreid";
        public const string t_outlookkategorien = "tTasks.outlookkategorien";
        public const string t_outlooksichtbarkeit = "tTasks.outlooksichtbarkeit";
        public const string t_strSubject = "tTasks.strSubject";
        public const string t_strText = "tTasks.strText";
        public const string t_terminanzeigenals = "tTasks.terminanzeigenals";
        public const string t_tinIntervalUnit = "tTasks.tinIntervalUnit";
        public const string t_tinPriority = "tTasks.tinPriority";
        public const string t_tinState = "tTasks.tinState";
        public const string t_von = "tTasks.von";
      }
      #endregion

      #region tTaxKeyValidities
      /// <summary>
      /// Tax rates over time. The rate for a date is the latest dtValidFrom not after that date.
      /// For example, with rows from 2 January and 1 July, a 15 March entry uses the first rate.
      /// </summary>
      public sealed class tTaxKeyValidities
      {
        /// <summary>
        /// Name is tTaxKeyValidities.
        /// </summary>
        public const string Name = "tTaxKeyValidities";
        /// <summary>
        /// Five, from decPercentage to lTaxKeyValidityID.
        /// </summary>
        public const int SpaltenAnzahl = 5;

        /// <summary>
        /// 100, the same as tMasterInvConditions.l_fibucode.
        /// </summary>
        public const int l_fibucode = 100;

        /// <summary>
        /// decPercentage here, decTaxRate on the entry rows, and decPercent in tEmployment.
        /// </summary>
        public const string decPercentage = "decPercentage";
        public const string dtValidFrom = "dtValidFrom";
        public const string fibucode = "fibucode";
        /// <summary>
        /// Same text as the lTaxKeyID columns in the entry and master classes.
        /// </summary>
        public const string lTaxKeyID = "lTaxKeyID";
        public const string lTaxKeyValidityID = "lTaxKeyValidityID";

        /// <summary>
        /// The t_ prefix is tTaxKeyValidities.
        /// </summary>
        public const string t_decPercentage = "tTaxKeyValidities.decPercentage";
        public const string t_dtValidFrom = "tTaxKeyValidities.dtValidFrom";
        public const string t_fibucode = "tTaxKeyValidities.fibucode";
        public const string t_lTaxKeyID = "tTaxKeyValidities.lTaxKeyID";
        public const string t_lTaxKeyValidityID = "tTaxKeyValidities.lTaxKeyValidityID";
      }
      #endregion

      #region tTimeServices
      /// <summary>
      /// Time entries. lDuration is the recorded time, and lDurationInvoiced is the time charged.
      /// The two can differ.
      /// </summary>
      public sealed class tTimeServices
      {
        /// <summary>
        /// Name is tTimeServices.
        /// </summary>
        public const string Name = "tTimeServices";
        /// <summary>
        /// Twenty-one, one for each column constant declared below.
        /// </summary>
        public const int SpaltenAnzahl = 21;

        /// <summary>
        /// Creator and editor names allow 50.
        /// </summary>
        public const int l_strCreator = 50;
        public const int l_strEditor = 50;
        public const int l_strIntRemarks = -1;
        public const int l_strRemarks = -1;

        public const string bForInvoice = "bForInvoice";
        public const string bProductive = "bProductive";
        public const string decHourlyRate = "decHourlyRate";
        public const string decTaxRate = "decTaxRate";
        public const string dtCreated = "dtCreated";
        public const string dtEdited = "dtEdited";
        /// <summary>
        /// dtFrom and dtTo have the same names as in tScheduledItem.
        /// </summary>
        public const string dtFrom = "dtFrom";
        public const string dtTo = "dtTo";
        /// <summary>
        /// Same text as tActivities.lActivityID.
        /// </summary>
        public const string lActivityID = "lActivityID";
        public const string lCurrencyID = "lCurrencyID";
        /// <summary>
        /// Same name as tScheduledItem.lDuration.
        /// </summary>
        public const string lDuration = "lDuration";
        public const string lDurationInvoiced = "lDurationInvoiced";
        public const string lEmployeeID = "lEmployeeID";
        public const string lIncomeAccountID = "lIncomeAccountID";
        public const string lInvoiceID = "lInvoiceID";
        public const string lTaxKeyID = "lTaxKeyID";
        public const string lTimeServiceID = "lTimeServiceID";
        public const string strCreator = "strCreator";
        public const string strEditor = "strEditor";
        public const string strIntRemarks = "strIntRemarks";
        public const string strRemarks = "strRemarks";

        /// <summary>
        /// The t_ prefix is tTimeServices.
        /// </summary>
        public const string t_bForInvoice = "tTimeServices.bForInvoice";
        public const string t_bProductive = "tTimeServices.bProductive";
        public const string t_decHourlyRate = "tTimeServices.decHourlyRate";
        public const string t_decTaxRate = "tTimeServices.decTaxRate";
        public const string t_dtCreated = "tTimeServices.dtCreated";
        public const string t_dtEdited = "tTimeServices.dtEdited";
        public const string t_dtFrom = "tTimeServices.dtFrom";
        public const string t_dtTo = "tTimeServices.dtTo";
        public const string t_lActivityID = "tTimeServices.lActivityID";
        public const string t_lCurrencyID = "tTimeServices.lCurrencyID";
        public const string t_lDuration = "tTimeServices.lDuration";
        public const string t_lDurationInvoiced = "tTimeServices.lDurationInvoiced";
        public const string t_lEmployeeID = "tTimeServices.lEmployeeID";
        public const string t_lIncomeAccountID = "tTimeServices.lIncomeAccountID";
        public const string t_lInvoiceID = "tTimeServices.lInvoiceID";
        public const string t_lTaxKeyID = "tTimeServices.lTaxKeyID";
        public const string t_lTimeServiceID = "tTimeServices.lTimeServiceID";
        public const string t_strCreator = "tTimeServices.strCreator";
        public const string t_strEditor = "tTimeServices.strEditor";
        public const string t_strIntRemarks = "tTimeServices.strIntRemarks";
        public const string t_strRemarks = "tTimeServices.strRemarks";
      }
      #endregion

      #region tTimeSrvRpt
      /// <summary>
      /// Print options for time entries per invoice layout and sheet type. bDspNoText and
      /// bDspTextOnly are separate flags.
      /// </summary>
      public sealed class tTimeSrvRpt
      {
        /// <summary>
        /// Name is tTimeSrvRpt.
        /// </summary>
        public const string Name = "tTimeSrvRpt";
        /// <summary>
        /// Seven, from bDspEffectiveDuration to lSheetType.
        /// </summary>
        public const int SpaltenAnzahl = 7;


        /// <summary>
        /// Duration here where the expense and material classes have bDspEffectiveAmount.
        /// </summary>
        public const string bDspEffectiveDuration = "bDspEffectiveDuration";
        public const string bDspGlobalInvEntries = "bDspGlobalInvEntries";
        public const string bDspNoText = "bDspNoText";
        public const string bDspTextOnly = "bDspTextOnly";
        /// <summary>
        /// bGroupByProjectGroups appears only in this class.
        /// </summary>
        public const string bGroupByProjectGroups = "bGroupByProjectGroups";
        public const string lInvoiceRptDefinitionID = "lInvoiceRptDefinitionID";
        public const string lSheetType = "lSheetType";

        /// <summary>
        /// The t_ prefix is tTimeSrvRpt.
        /// </summary>
        public const string t_bDspEffectiveDuration = "tTimeSrvRpt.bDspEffectiveDuration";
        public const string t_bDspGlobalInvEntries = "tTimeSrvRpt.bDspGlobalInvEntries";
        public const string t_bDspNoText = "tTimeSrvRpt.bDspNoText";
        public const string t_bDspTextOnly = "tTimeSrvRpt.bDspTextOnly";
        public const string t_bGroupByProjectGroups = "tTimeSrvRpt.bGroupByProjectGroups";
        public const string t_lInvoiceRptDefinitionID = "tTimeSrvRpt.lInvoiceRptDefinitionID";
        public const string t_lSheetType = "tTimeSrvRpt.lSheetType";
      }
      #endregion

      #region tTools
      /// <summary>
      /// External tools per employee. tToolsLoaded records which are loaded.
      /// </summary>
      public sealed class tTools
      {
        /// <summary>
        /// Name is tTools.
        /// </summary>
        public const string Name = "tTools";
        /// <summary>
        /// Five, from lEmployeeID to strRemarks.
        /// </summary>
        public const int SpaltenAnzahl = 5;

        public const int l_strDesignation = 100;
        /// <summary>
        /// strPath and strRemarks allow 500.
        /// </summary>
        public const int l_strPath = 500;
        public const int l_strRemarks = 500;

        public const string lEmployeeID = "lEmployeeID";
        /// <summary>
        /// Same text as tToolsLoaded.lToolID.
        /// </summary>
        public const string lToolID = "lToolID";
        public const string strDesignation = "strDesignation";
        public const string strPath = "strPath";
        public const string strRemarks = "strRemarks";

        /// <summary>
        /// The t_ prefix is tTools.
        /// </summary>
        public const string t_lEmployeeID = "tTools.lEmployeeID";
        public const string t_lToolID = "tTools.lToolID";
        public const string t_strDesignation = "tTools.strDesignation";
        public const string t_strPath = "tTools.strPath";
        public const string t_strRemarks = "tTools.strRemarks";
      }
      #endregion

      #region tToolsLoaded
      /// <summary>
      /// Two columns: its own key and lToolID, which has the same text as the key of tTools.
      /// </summary>
      public sealed class tToolsLoaded
      {
        /// <summary>
        /// Name is tToolsLoaded.
        /// </summary>
        public const string Name = "tToolsLoaded";
        /// <summary>
        /// Two: lToolID and lToolLoadedID.
        /// </summary>
        public const int SpaltenAnzahl = 2;


        /// <summary>
        /// Joined to tTools by comparing the two t_lToolID forms.
        /// </summary>
        public const string lToolID = "lToolID";
        public const string lToolLoadedID = "lToolLoadedID";

        /// <summary>
        /// The t_ prefix is tToolsLoaded.
        /// </summary>
        public const string t_lToolID = "tToolsLoaded.lToolID";
        public const string t_lToolLoadedID = "tToolsLoaded.lToolLoadedID";
      }
      #endregion

      #region Verbindung
      /// <summary>
      /// Generic links between two records. vonid and nachid hold the record ids, while vonklasseid
      /// and nachklasseid hold the kind of record each id belongs to. An id alone does not identify
      /// the record. An optional time range is set by start and ende.
      /// </summary>
      public sealed class Verbindung
      {
        /// <summary>
        /// Name is Verbindung.
        /// </summary>
        public const string Name = "Verbindung";
        /// <summary>
        /// Thirteen, from bemerkungen to vonklasseid.
        /// </summary>
        public const int SpaltenAnzahl = 13;

        /// <summary>
        /// bemerkungen is (max).
        /// </summary>
        public const int l_bemerkungen = -1;
        public const int l_ersteller = 250;
        public const int l_letzteränderer = 250;

        public const string bemerkungen = "bemerkungen";
        /// <summary>
        /// ende and start are lower-case names; View_Verbindungen shows them as VerbindungEnde and
        /// VerbindungStart.
        /// </summary>
        public const string ende = "ende";
        public const string ersteller = "ersteller";
        public const string erstelltam = "erstelltam";
        public const string letzteänderungam = "letzteänderungam";
        public const string letzteränderer = "letzteränderer";
        /// <summary>
        /// nachid is lower case here; View_Verbindungen exposes NachID.
        /// </summary>
        public const string nachid = "nachid";
        public const string nachklasseid = "nachklasseid";
        /// <summary>
        /// start and ende bound the optional time range.
        /// </summary>
        public const string start = "start";
        public const string verbindungid = "verbindungid";
        public const string verbindungstypid = "verbindungstypid";
        public const string vonid = "vonid";
        /// <summary>
        /// vonklasseid and nachklasseid share the klasseid suffix with Attribut and Datensicht.
        /// </summary>
        public const string vonklasseid = "vonklasseid";

        /// <summary>
        /// The t_ prefix is Verbindung.
        /// </summary>
        public const string t_bemerkungen = "Verbindung.bemerkungen";
        public const string t_ende = "Verbindung.ende";
        public const string t_ersteller = "Verbindung.ersteller";
        public const string t_erstelltam = "Verbindung.erstelltam";
        public const string t_letzteänderungam = "Verbindung.letzteänderungam";
        public const string t_letzteränderer = "Verbindung.letzteränderer";
        public const string t_nachid = "Verbindung.nachid";
        public const string t_nachklasseid = "Verbindung.nachklasseid";
        public const string t_start = "Verbindung.start";
        public const string t_verbindungid = "Verbindung.verbindungid";
        public const string t_verbindungstypid = "Verbindung.verbindungstypid";
        public const string t_vonid = "Verbindung.vonid";
        public const string t_vonklasseid = "Verbindung.vonklasseid";
      }
      #endregion

      #region Verbindungstyp
      /// <summary>
      /// Link types referenced by Verbindung.verbindungstypid. bezeichnung allows 500 characters.
      /// </summary>
      public sealed class Verbindungstyp
      {
        /// <summary>
        /// Name is Verbindungstyp.
        /// </summary>
        public const string Name = "Verbindungstyp";
        /// <summary>
        /// Seven, from aktiv to verbindungstypid.
        /// </summary>
        public const int SpaltenAnzahl = 7;

        public const int l_bezeichnung = 500;
        /// <summary>
        /// ersteller and letzteränderer allow 250.
        /// </summary>
        public const int l_ersteller = 250;
        public const int l_letzteränderer = 250;

        /// <summary>
        /// aktiv, the newer-style active flag.
        /// </summary>
        public const string aktiv = "aktiv";
        public const string bezeichnung = "bezeichnung";
        public const string ersteller = "ersteller";
        public const string erstelltam = "erstelltam";
        public const string letzteänderungam = "letzteänderungam";
        public const string letzteränderer = "letzteränderer";
        public const string verbindungstypid = "verbindungstypid";

        /// <summary>
        /// The t_ prefix is Verbindungstyp.
        /// </summary>
        public const string t_aktiv = "Verbindungstyp.aktiv";
        public const string t_bezeichnung = "Verbindungstyp.bezeichnung";
        public const string t_ersteller = "Verbindungstyp.ersteller";
        public const string t_erstelltam = "Verbindungstyp.erstelltam";
        public const string t_letzteänderungam = "Verbindungstyp.letzteänderungam";
        public const string t_letzteränderer = "Verbindungstyp.letzteränderer";
        public const string t_verbindungstypid = "Verbindungstyp.verbindungstypid";
      }
      #endregion

      #region View_BankStammnummern
      /// <summary>
      /// View of bank base numbers per customer.
      /// </summary>
      public sealed class View_BankStammnummern
      {
        /// <summary>
        /// Name is View_BankStammnummern.
        /// </summary>
        public const string Name = "View_BankStammnummern";
        /// <summary>
        /// Four, from BankStammnummer to Kundennummer.
        /// </summary>
        public const int SpaltenAnzahl = 4;

        /// <summary>
        /// 250 here, while View_Kunden.BankStammnummer1 and BankStammnummer2 are (max).
        /// </summary>
        public const int l_BankStammnummer = 250;
        public const int l_Kundenname = 250;
        public const int l_Kundennummer = 50;

        public const string BankStammnummer = "BankStammnummer";
        /// <summary>
        /// KundenID has the same text in several view classes here.
        /// </summary>
        public const string KundenID = "KundenID";
        public const string Kundenname = "Kundenname";
        public const string Kundennummer = "Kundennummer";

        /// <summary>
        /// The t_ prefix is View_BankStammnummern.
        /// </summary>
        public const string t_BankStammnummer = "View_BankStammnummern.BankStammnummer";
        public const string t_KundenID = "View_BankStammnummern.KundenID";
        public const string t_Kundenname = "View_BankStammnummern.Kundenname";
        public const string t_Kundennummer = "View_BankStammnummern.Kundennummer";
      }
      #endregion

      #region View_Bankverbindungen
      /// <summary>
      /// View of bank connections per customer. IBAN and account number are (max) here, unlike the
      /// 100-character IBAN columns in ERechnungsdefinition.
      /// </summary>
      public sealed class View_Bankverbindungen
      {
        /// <summary>
        /// Name is View_Bankverbindungen.
        /// </summary>
        public const string Name = "View_Bankverbindungen";
        /// <summary>
        /// Twelve, from BankIBAN to VerbindungStart.
        /// </summary>
        public const int SpaltenAnzahl = 12;

        public const int l_BankIBAN = -1;
        public const int l_BankKontoart = 250;
        public const int l_BankKontonummer = -1;
        public const int l_BankName = 250;
        /// <summary>
        /// BankOrt allows 100.
        /// </summary>
        public const int l_BankOrt = 100;
        /// <summary>
        /// BankWährung allows 250, while tMasterCurrencies.strCurrency allows 10.
        /// </summary>
        public const int l_BankWährung = 250;

        public const string BankIBAN = "BankIBAN";
        public const string BankID = "BankID";
        public const string BankKontoart = "BankKontoart";
        public const string BankKontonummer = "BankKontonummer";
        public const string BankName = "BankName";
        public const string BankOrt = "BankOrt";
        /// <summary>
        /// BankverbindungID with capitals, where tInvoices and tProjects have lower-case
        /// bankverbindungid.
        /// </summary>
        public const string BankverbindungID = "BankverbindungID";
        public const string BankWährung = "BankWährung";
        public const string KundenID = "KundenID";
        public const string LetzteÄnderung = "LetzteÄnderung";
        /// <summary>
        /// VerbindungEnde and VerbindungStart have the same names as in View_Verbindungen.
        /// </summary>
        public const string VerbindungEnde = "VerbindungEnde";
        public const string VerbindungStart = "VerbindungStart";

        /// <summary>
        /// The t_ prefix is View_Bankverbindungen.
        /// </summary>
        public const string t_BankIBAN = "View_Bankverbindungen.BankIBAN";
        public const string t_BankID = "View_Bankverbindungen.BankID";
        public const string t_BankKontoart = "View_Bankverbindungen.BankKontoart";
        public const string t_BankKontonummer = "View_Bankverbindungen.BankKontonummer";
        public const string t_BankName = "View_Bankverbindungen.BankName";
        public const string t_BankOrt = "View_Bankverbindungen.BankOrt";
        public const string t_BankverbindungID = "View_Bankverbindungen.BankverbindungID";
        public const string t_BankWährung = "View_Bankverbindungen.BankWährung";
        public const string t_KundenID = "View_Bankverbindungen.KundenID";
        public const string t_LetzteÄnderung = "View_Bankverbindungen.LetzteÄnderung";
        public const string t_VerbindungEnde = "View_Bankverbindungen.VerbindungEnde";
        public const string t_VerbindungStart = "View_Bankverbindungen.VerbindungStart";
      }
      #endregion

      #region View_Kontakte
      /// <summary>
      /// Contact view. Status is at most 7 characters, like the customer status columns in the
      /// other views.
      /// </summary>
      public sealed class View_Kontakte
      {
        /// <summary>
        /// Name is View_Kontakte.
        /// </summary>
        public const string Name = "View_Kontakte";
        /// <summary>
        /// Ten, from lContactID to strZipCode.
        /// </summary>
        public const int SpaltenAnzahl = 10;

        public const int l_Status = 7;
        /// <summary>
        /// The address and name limits equal those in tContacts.
        /// </summary>
        public const int l_strAddress1 = 250;
        public const int l_strAddress2 = 250;
        public const int l_strFirstName = 100;
        public const int l_strLastName = 100;
        public const int l_strNation = 100;
        public const int l_strResidence = 100;
        public const int l_strSalutation = 100;
        public const int l_strZipCode = 10;

        /// <summary>
        /// Same text as tContacts.lContactID.
        /// </summary>
        public const string lContactID = "lContactID";
        public const string Status = "Status";
        public const string strAddress1 = "strAddress1";
        public const string strAddress2 = "strAddress2";
        public const string strFirstName = "strFirstName";
        public const string strLastName = "strLastName";
        public const string strNation = "strNation";
        public const string strResidence = "strResidence";
        public const string strSalutation = "strSalutation";
        public const string strZipCode = "strZipCode";

        /// <summary>
        /// The t_ prefix is View_Kontakte.
        /// </summary>
        public const string t_lContactID = "View_Kontakte.lContactID";
        public const string t_Status = "View_Kontakte.Status";
        public const string t_strAddress1 = "View_Kontakte.strAddress1";
        public const string t_strAddress2 = "View_Kontakte.strAddress2";
        public const string t_strFirstName = "View_Kontakte.strFirstName";
        public const string t_strLastName = "View_Kontakte.strLastName";
        public const string t_strNation = "View_Kontakte.strNation";
        public const string t_strResidence = "View_Kontakte.strResidence";
        public const string t_strSalutation = "View_Kontakte.strSalutation";
        public const string t_strZipCode = "View_Kontakte.strZipCode";
      }
      #endregion

      #region View_Kunden
      /// <summary>
      /// Customer view with compliance and classification columns. Each text column is paired with
      /// an ID column.
      /// </summary>
      public sealed class View_Kunden
      {
        /// <summary>
        /// Name is View_Kunden.
        /// </summary>
        public const string Name = "View_Kunden";
        /// <summary>
        /// Nineteen, from AIAKlassifizierung to SachbearbeiterID.
        /// </summary>
        public const int SpaltenAnzahl = 19;

        public const int l_AIAKlassifizierung = 250;
        /// <summary>
        /// BankStammnummer1 and BankStammnummer2 are (max).
        /// </summary>
        public const int l_BankStammnummer1 = -1;
        public const int l_BankStammnummer2 = -1;
        public const int l_ComplianceOfficer = 250;
        public const int l_FATCAStatus = 250;
        public const int l_Kundenadresse = 250;
        public const int l_Kundenname = 250;
        public const int l_Kundennummer = 50;
        /// <summary>
        /// Spelled Kundenstatus with lower-case s here, KundenStatus in the other views.
        /// </summary>
        public const int l_Kundenstatus = 7;
        /// <summary>
        /// Mandatsleiter allows 250 here but 101 in the mandate views.
        /// </summary>
        public const int l_Mandatsleiter = 250;
        public const int l_Risikokategorie = 250;
        public const int l_Sachbearbeiter = 250;

        public const string AIAKlassifizierung = "AIAKlassifizierung";
        public const string AIAKlassifizierungID = "AIAKlassifizierungID";
        public const string BankStammnummer1 = "BankStammnummer1";
        public const string BankStammnummer2 = "BankStammnummer2";
        public const string ComplianceOfficer = "ComplianceOfficer";
        public const string ComplianceOfficerID = "ComplianceOfficerID";
        public const string FATCAStatus = "FATCAStatus";
        public const string FATCAStatusID = "FATCAStatusID";
        public const string Kundenadresse = "Kundenadresse";
        public const string KundenID = "KundenID";
        public const string Kundenname = "Kundenname";
        public const string Kundennummer = "Kundennummer";
        /// <summary>
        /// The lower-case s matters wherever the string is compared exactly.
        /// </summary>
        public const string Kundenstatus = "Kundenstatus";
        public const string Mandatsleiter = "Mandatsleiter";
        public const string MandatsleiterID = "MandatsleiterID";
        public const string Risikokategorie = "Risikokategorie";
        public const string RisikokategorieID = "RisikokategorieID";
        public const string Sachbearbeiter = "Sachbearbeiter";
        public const string SachbearbeiterID = "SachbearbeiterID";

        /// <summary>
        /// The t_ prefix is View_Kunden.
        /// </summary>
        public const string t_AIAKlassifizierung = "View_Kunden.AIAKlassifizierung";
        public const string t_AIAKlassifizierungID = "View_Kunden.AIAKlassifizierungID";
        public const string t_BankStammnummer1 = "View_Kunden.BankStammnummer1";
        public const string t_BankStammnummer2 = "View_Kunden.BankStammnummer2";
        public const string t_ComplianceOfficer = "View_Kunden.ComplianceOfficer";
        public const string t_ComplianceOfficerID = "View_Kunden.ComplianceOfficerID";
        public const string t_FATCAStatus = "View_Kunden.FATCAStatus";
        public const string t_FATCAStatusID = "View_Kunden.FATCAStatusID";
        public const string t_Kundenadresse = "View_Kunden.Kundenadresse";
        public const string t_KundenID = "View_Kunden.KundenID";
        public const string t_Kundenname = "View_Kunden.Kundenname";
        public const string t_Kundennummer = "View_Kunden.Kundennummer";
        public const string t_Kundenstatus = "View_Kunden.Kundenstatus";
        public const string t_Mandatsleiter = "View_Kunden.Mandatsleiter";
        public const string t_MandatsleiterID = "View_Kunden.MandatsleiterID";
        public const string t_Risikokategorie = "View_Kunden.Risikokategorie";
        public const string t_RisikokategorieID = "View_Kunden.RisikokategorieID";
        public const string t_Sachbearbeiter = "View_Kunden.Sachbearbeiter";
        public const string t_SachbearbeiterID = "View_Kunden.SachbearbeiterID";
      }
      #endregion

      #region View_Leistungen
      /// <summary>
      /// Combined view of services. ID is a text column of (max) length here, not an integer like
      /// the table keys. Code must read it as a string.
      /// </summary>
      public sealed class View_Leistungen
      {
        /// <summary>
        /// Name is View_Leistungen.
        /// </summary>
        public const string Name = "View_Leistungen";
        /// <summary>
        /// Thirteen, from ID to Waehrung.
        /// </summary>
        public const int SpaltenAnzahl = 13;

        /// <summary>
        /// Leistungsart allows 8.
        /// </summary>
        public const int l_Leistungsart = 8;
        public const int l_MandatsNr = 50;
        /// <summary>
        /// Mitarbeiter allows 101, the same as the leader columns in the mandate views.
        /// </summary>
        public const int l_Mitarbeiter = 101;
        public const int l_TaetigkeitArt = 100;
        /// <summary>
        /// 10, the same as tMasterCurrencies.l_strCurrency.
        /// </summary>
        public const int l_Waehrung = 10;
        /// <summary>
        /// l_ID and l_Text come after l_Waehrung instead of in alphabetical order, and ID leads the
        /// column list. Order in this class carries no meaning.
        /// </summary>
        public const int l_ID = -1;
        public const int l_Text = -1;

        public const string ID = "ID";
        /// <summary>
        /// Betrag and Stundensatz have no l_ entries.
        /// </summary>
        public const string Betrag = "Betrag";
        public const string Datum = "Datum";
        public const string Leistungsart = "Leistungsart";
        public const string MandatsNr = "MandatsNr";
        /// <summary>
        /// MinutenErfasst and MinutenVerrechenbar are minute counts. For example, 90 minutes at a
        /// Stundensatz of 120 gives 180.
        /// </summary>
        public const string MinutenErfasst = "MinutenErfasst";
        public const string MinutenVerrechenbar = "MinutenVerrechenbar";
        public const string Mitarbeiter = "Mitarbeiter";
        /// <summary>
        /// RechnungsNr has no l_ entry.
        /// </summary>
        public const string RechnungsNr = "RechnungsNr";
        public const string Stundensatz = "Stundensatz";
        public const string TaetigkeitArt = "TaetigkeitArt";
        public const string Text = "Text";
        public const string Waehrung = "Waehrung";

        /// <summary>
        /// The t_ prefix is View_Leistungen.
        /// </summary>
        public const string t_ID = "View_Leistungen.ID";
        public const string t_Betrag = "View_Leistungen.Betrag";
        public const string t_Datum = "View_Leistungen.Datum";
        public const string t_Leistungsart = "View_Leistungen.Leistungsart";
        public const string t_MandatsNr = "View_Leistungen.MandatsNr";
        public const string t_MinutenErfasst = "View_Leistungen.MinutenErfasst";
        public const string t_MinutenVerrechenbar = "View_Leistungen.MinutenVerrechenbar";
        public const string t_Mitarbeiter = "View_Leistungen.Mitarbeiter";
        public const string t_RechnungsNr = "View_Leistungen.RechnungsNr";
        public const string t_Stundensatz = "View_Leistungen.Stundensatz";
        public const string t_TaetigkeitArt = "View_Leistungen.TaetigkeitArt";
        public const string t_Text = "View_Leistungen.Text";
        public const string t_Waehrung = "View_Leistungen.Waehrung";
      }
      #endregion

      #region View_Mandate
      /// <summary>
      /// Mandate view. It has the same columns and lengths as d3View_Mandate.
      /// </summary>
      public sealed class View_Mandate
      {
        /// <summary>
        /// Name is View_Mandate.
        /// </summary>
        public const string Name = "View_Mandate";
        /// <summary>
        /// Seventeen, the same list as d3View_Mandate.
        /// </summary>
        public const int SpaltenAnzahl = 17;

        public const int l_ComplianceOfficer = 250;
        public const int l_Kundenname = 250;
        public const int l_Kundennummer = 50;
        /// <summary>
        /// KundenStatus allows 7.
        /// </summary>
        public const int l_KundenStatus = 7;
        public const int l_Mandant = 250;
        public const int l_Mandatsleiter = 101;
        public const int l_Mandatsname = 100;
        public const int l_Mandatsnummer = 50;
        /// <summary>
        /// MandatsStatus allows 13 here.
        /// </summary>
        public const int l_MandatsStatus = 13;
        public const int l_Mandatstyp = 100;
        public const int l_Sachbearbeiter = 250;

        public const string ComplianceOfficer = "ComplianceOfficer";
        public const string ComplianceOfficerID = "ComplianceOfficerID";
        public const string KundenID = "KundenID";
        public const string Kundenname = "Kundenname";
        public const string Kundennummer = "Kundennummer";
        public const string KundenStatus = "KundenStatus";
        /// <summary>
        /// LetzteÄnderung with a capital Ä.
        /// </summary>
        public const string LetzteÄnderung = "LetzteÄnderung";
        public const string Mandant = "Mandant";
        public const string MandantID = "MandantID";
        public const string Mandatsleiter = "Mandatsleiter";
        public const string MandatsleiterID = "MandatsleiterID";
        public const string Mandatsname = "Mandatsname";
        public const string Mandatsnummer = "Mandatsnummer";
        public const string MandatsStatus = "MandatsStatus";
        public const string Mandatstyp = "Mandatstyp";
        public const string Sachbearbeiter = "Sachbearbeiter";
        public const string SachbearbeiterID = "SachbearbeiterID";

        /// <summary>
        /// The t_ prefix is View_Mandate.
        /// </summary>
        public const string t_ComplianceOfficer = "View_Mandate.ComplianceOfficer";
        public const string t_ComplianceOfficerID = "View_Mandate.ComplianceOfficerID";
        public const string t_KundenID = "View_Mandate.KundenID";
        public const string t_Kundenname = "View_Mandate.Kundenname";
        public const string t_Kundennummer = "View_Mandate.Kundennummer";
        public const string t_KundenStatus = "View_Mandate.KundenStatus";
        public const string t_LetzteÄnderung = "View_Mandate.LetzteÄnderung";
        public const string t_Mandant = "View_Mandate.Mandant";
        public const string t_MandantID = "View_Mandate.MandantID";
        public const string t_Mandatsleiter = "View_Mandate.Mandatsleiter";
        public const string t_MandatsleiterID = "View_Mandate.MandatsleiterID";
        public const string t_Mandatsname = "View_Mandate.Mandatsname";
        public const string t_Mandatsnummer = "View_Mandate.Mandatsnummer";
        public const string t_MandatsStatus = "View_Mandate.MandatsStatus";
        public const string t_Mandatstyp = "View_Mandate.Mandatstyp";
        public const string t_Sachbearbeiter = "View_Mandate.Sachbearbeiter";
        public const string t_SachbearbeiterID = "View_Mandate.SachbearbeiterID";
      }
      #endregion

      #region View_Mandate_MFiles
      /// <summary>
      /// Mandate view with customer type flags (Einzelfirma, Privatkunde, Unternehmen). It also has
      /// address data and two e-invoicing address columns.
      /// </summary>
      public sealed class View_Mandate_MFiles
      {
        /// <summary>
        /// Name is View_Mandate_MFiles.
        /// </summary>
        public const string Name = "View_Mandate_MFiles";
        /// <summary>
        /// Twenty-seven, from Adresse1 to Unternehmen.
        /// </summary>
        public const int SpaltenAnzahl = 27;

        public const int l_Adresse1 = 250;
        public const int l_Adresse2 = 250;
        /// <summary>
        /// Both e-invoicing columns allow 250.
        /// </summary>
        public const int l_ERechnungTeilnehmerNrEMail = 250;
        public const int l_ERechnungTeilnehmerNrEMail1 = 250;
        /// <summary>
        /// ID is (max) here.
        /// </summary>
        public const int l_ID = -1;
        public const int l_KontaktpersonNachname = 100;
        public const int l_KontaktpersonVorname = 100;
        public const int l_KundeNachname = 100;
        public const int l_Kundenname = 250;
        public const int l_KundenStatus = 7;
        /// <summary>
        /// KundenTyp allows 12, the same as VonKundenTyp and NachKundenTyp in View_Verbindungen.
        /// </summary>
        public const int l_KundenTyp = 12;
        public const int l_KundeVorname = 100;
        public const int l_Land = 100;
        /// <summary>
        /// LandISO allows 20, the same as the isoländercode columns.
        /// </summary>
        public const int l_LandISO = 20;
        /// <summary>
        /// MandatName and MandatNr here, Mandatsname and Mandatsnummer in View_Mandate.
        /// </summary>
        public const int l_MandatName = 100;
        public const int l_MandatNr = 50;
        public const int l_Mandatsleiter = 101;
        /// <summary>
        /// MandatsStatus is 7 wide here but 13 in View_Mandate, so a value that fits there can be
        /// too long here.
        /// </summary>
        public const int l_MandatsStatus = 7;
        public const int l_Ort = 100;
        public const int l_PLZ = 10;
        public const int l_Sachbearbeiter = 250;

        public const string Adresse1 = "Adresse1";
        public const string Adresse2 = "Adresse2";
        /// <summary>
        /// Einzelfirma, Privatkunde and Unternehmen have no l_ entries.
        /// </summary>
        public const string Einzelfirma = "Einzelfirma";
        public const string ERechnungTeilnehmerNrEMail = "ERechnungTeilnehmerNrEMail";
        public const string ERechnungTeilnehmerNrEMail1 = "ERechnungTeilnehmerNrEMail1";
        public const string ID = "ID";
        public const string KontaktpersonNachname = "KontaktpersonNachname";
        public const string KontaktpersonVorname = "KontaktpersonVorname";
        public const string KundeNachname = "KundeNachname";
        public const string Kundenname = "Kundenname";
        public const string KundenStatus = "KundenStatus";
        public const string KundenTyp = "KundenTyp";
        public const string KundeVorname = "KundeVorname";
        public const string Land = "Land";
        public const string LandISO = "LandISO";
        /// <summary>
        /// MandatID has no same-named column elsewhere.
        /// </summary>
        public const string MandatID = "MandatID";
        public const string MandatName = "MandatName";
        public const string MandatNr = "MandatNr";
        public const string Mandatsleiter = "Mandatsleiter";
        public const string MandatsleiterID = "MandatsleiterID";
        public const string MandatsStatus = "MandatsStatus";
        public const string Ort = "Ort";
        public const string PLZ = "PLZ";
        public const string Privatkunde = "Privatkunde";
        public const string Sachbearbeiter = "Sachbearbeiter";
        public const string SachbearbeiterID = "SachbearbeiterID";
        public const string Unternehmen = "Unternehmen";

        /// <summary>
        /// The t_ prefix is View_Mandate_MFiles.
        /// </summary>
        public const string t_Adresse1 = "View_Mandate_MFiles.Adresse1";
        public const string t_Adresse2 = "View_Mandate_MFiles.Adresse2";
        public const string t_Einzelfirma = "View_Mandate_MFiles.Einzelfirma";
        public const string t_ERechnungTeilnehmerNrEMail = "View_Mandate_MFiles.ERechnungTeilnehmerNrEMail";
        public const string t_ERechnungTeilnehmerNrEMail1 = "View_Mandate_MFiles.ERechnungTeilnehmerNrEMail1";
        public const string t_ID = "View_Mandate_MFiles.ID";
        public const string t_KontaktpersonNachname = "View_Mandate_MFiles.KontaktpersonNachname";
        public const string t_KontaktpersonVorname = "View_Mandate_MFiles.KontaktpersonVorname";
        public const string t_KundeNachname = "View_Mandate_MFiles.KundeNachname";
        public const string t_Kundenname = "View_Mandate_MFiles.Kundenname";
        public const string t_KundenStatus = "View_Mandate_MFiles.KundenStatus";
        public const string t_KundenTyp = "View_Mandate_MFiles.KundenTyp";
        public const string t_KundeVorname = "View_Mandate_MFiles.KundeVorname";
        public const string t_Land = "View_Mandate_MFiles.Land";
        public const string t_LandISO = "View_Mandate_MFiles.LandISO";
        public const string t_MandatID = "View_Mandate_MFiles.MandatID";
        public const string t_MandatName = "View_Mandate_MFiles.MandatName";
        public const string t_MandatNr = "View_Mandate_MFiles.MandatNr";
        public const string t_Mandatsleiter = "View_Mandate_MFiles.Mandatsleiter";
        public const string t_MandatsleiterID = "View_Mandate_MFiles.MandatsleiterID";
        public const string t_MandatsStatus = "View_Mandate_MFiles.MandatsStatus";
        public const string t_Ort = "View_Mandate_MFiles.Ort";
        public const string t_PLZ = "View_Mandate_MFiles.PLZ";
        public const string t_Privatkunde = "View_Mandate_MFiles.Privatkunde";
        public const string t_Sachbearbeiter = "View_Mandate_MFiles.Sachbearbeiter";
        public const string t_SachbearbeiterID = "View_Mandate_MFiles.SachbearbeiterID";
        public const string t_Unternehmen = "View_Mandate_MFiles.Unternehmen";
      }
      #endregion

      #region View_MandateTeammitglieder
      /// <summary>
      /// Team members per mandate. MitarbeiterNameVorname is 101 wide like the leader columns in
      /// the mandate views.
      /// </summary>
      public sealed class View_MandateTeammitglieder
      {
        /// <summary>
        /// Name is View_MandateTeammitglieder.
        /// </summary>
        public const string Name = "View_MandateTeammitglieder";
        /// <summary>
        /// Seven, from Mandatsleiter to MitarbeiterPersonalnummer.
        /// </summary>
        public const int SpaltenAnzahl = 7;

        /// <summary>
        /// Mandatsname and Mandatsnummer allow 100 and 50, as in View_Mandate.
        /// </summary>
        public const int l_Mandatsname = 100;
        public const int l_Mandatsnummer = 50;
        public const int l_MitarbeiterLogin = 50;
        public const int l_MitarbeiterNameVorname = 101;

        /// <summary>
        /// Mandatsleiter has no l_ entry here, unlike the same-named column in View_Mandate.
        /// </summary>
        public const string Mandatsleiter = "Mandatsleiter";
        public const string Mandatsname = "Mandatsname";
        public const string Mandatsnummer = "Mandatsnummer";
        public const string MitarbeiterID = "MitarbeiterID";
        public const string MitarbeiterLogin = "MitarbeiterLogin";
        public const string MitarbeiterNameVorname = "MitarbeiterNameVorname";
        /// <summary>
        /// MitarbeiterPersonalnummer has no l_ entry.
        /// </summary>
        public const string MitarbeiterPersonalnummer = "MitarbeiterPersonalnummer";

        /// <summary>
        /// The t_ prefix is View_MandateTeammitglieder.
        /// </summary>
        public const string t_Mandatsleiter = "View_MandateTeammitglieder.Mandatsleiter";
        public const string t_Mandatsname = "View_MandateTeammitglieder.Mandatsname";
        public const string t_Mandatsnummer = "View_MandateTeammitglieder.Mandatsnummer";
        public const string t_MitarbeiterID = "View_MandateTeammitglieder.MitarbeiterID";
        public const string t_MitarbeiterLogin = "View_MandateTeammitglieder.MitarbeiterLogin";
        public const string t_MitarbeiterNameVorname = "View_MandateTeammitglieder.MitarbeiterNameVorname";
        public const string t_MitarbeiterPersonalnummer = "View_MandateTeammitglieder.MitarbeiterPersonalnummer";
      }
      #endregion

      #region View_Projekte
      /// <summary>
      /// Project view with customer data. ProjektStatus allows 13 characters.
      /// </summary>
      public sealed class View_Projekte
      {
        /// <summary>
        /// Name is View_Projekte.
        /// </summary>
        public const string Name = "View_Projekte";
        /// <summary>
        /// Eleven, from KundenID to Projekttyp.
        /// </summary>
        public const int SpaltenAnzahl = 11;

        public const int l_Kundenname = 250;
        public const int l_Kundennummer = 50;
        public const int l_KundenStatus = 7;
        /// <summary>
        /// Projektleiter allows 101.
        /// </summary>
        public const int l_Projektleiter = 101;
        public const int l_Projektname = 100;
        public const int l_Projektnummer = 50;
        public const int l_ProjektStatus = 13;
        public const int l_Projekttyp = 100;

        public const string KundenID = "KundenID";
        public const string Kundenname = "Kundenname";
        public const string Kundennummer = "Kundennummer";
        public const string KundenStatus = "KundenStatus";
        /// <summary>
        /// LetzteÄnderung with a capital Ä.
        /// </summary>
        public const string LetzteÄnderung = "LetzteÄnderung";
        public const string Projektleiter = "Projektleiter";
        public const string ProjektleiterID = "ProjektleiterID";
        public const string Projektname = "Projektname";
        public const string Projektnummer = "Projektnummer";
        public const string ProjektStatus = "ProjektStatus";
        public const string Projekttyp = "Projekttyp";

        /// <summary>
        /// The t_ prefix is View_Projekte.
        /// </summary>
        public const string t_KundenID = "View_Projekte.KundenID";
        public const string t_Kundenname = "View_Projekte.Kundenname";
        public const string t_Kundennummer = "View_Projekte.Kundennummer";
        public const string t_KundenStatus = "View_Projekte.KundenStatus";
        public const string t_LetzteÄnderung = "View_Projekte.LetzteÄnderung";
        public const string t_Projektleiter = "View_Projekte.Projektleiter";
        public const string t_ProjektleiterID = "View_Projekte.ProjektleiterID";
        public const string t_Projektname = "View_Projekte.Projektname";
        public const string t_Projektnummer = "View_Projekte.Projektnummer";
        public const string t_ProjektStatus = "View_Projekte.ProjektStatus";
        public const string t_Projekttyp = "View_Projekte.Projekttyp";
      }
      #endregion

      #region View_Verbindungen
      /// <summary>
      /// Link view with both ends resolved to names and addresses. The Von and Nach column groups
      /// mirror each other.
      /// </summary>
      public sealed class View_Verbindungen
      {
        /// <summary>
        /// Name is View_Verbindungen.
        /// </summary>
        public const string Name = "View_Verbindungen";
        /// <summary>
        /// Twenty-two: LetzteÄnderung, eight Nach columns, five Verbindung columns and eight Von
        /// columns.
        /// </summary>
        public const int SpaltenAnzahl = 22;

        public const int l_NachAdresse1 = 250;
        public const int l_NachAdresse2 = 250;
        public const int l_NachKundenNr = 50;
        public const int l_NachKundenTyp = 12;
        public const int l_NachName = 250;
        public const int l_NachOrt = 100;
        public const int l_NachPLZ = 10;
        /// <summary>
        /// 500, the same as Verbindungstyp.l_bezeichnung.
        /// </summary>
        public const int l_Verbindungstyp = 500;
        public const int l_VonAdresse1 = 250;
        public const int l_VonAdresse2 = 250;
        public const int l_VonKundenNr = 50;
        public const int l_VonKundenTyp = 12;
        public const int l_VonName = 250;
        public const int l_VonOrt = 100;
        public const int l_VonPLZ = 10;

        public const string LetzteÄnderung = "LetzteÄnderung";
        public const string NachAdresse1 = "NachAdresse1";
        public const string NachAdresse2 = "NachAdresse2";
        /// <summary>
        /// NachID and VonID have capitals here.
        /// </summary>
        public const string NachID = "NachID";
        public const string NachKundenNr = "NachKundenNr";
        public const string NachKundenTyp = "NachKundenTyp";
        public const string NachName = "NachName";
        public const string NachOrt = "NachOrt";
        public const string NachPLZ = "NachPLZ";
        public const string VerbindungEnde = "VerbindungEnde";
        /// <summary>
        /// VerbindungID with capitals, where Verbindung has verbindungid.
        /// </summary>
        public const string VerbindungID = "VerbindungID";
        public const string VerbindungStart = "VerbindungStart";
        public const string Verbindungstyp = "Verbindungstyp";
        public const string VerbindungstypID = "VerbindungstypID";
        public const string VonAdresse1 = "VonAdresse1";
        public const string VonAdresse2 = "VonAdresse2";
        public const string VonID = "VonID";
        public const string VonKundenNr = "VonKundenNr";
        public const string VonKundenTyp = "VonKundenTyp";
        public const string VonName = "VonName";
        public const string VonOrt = "VonOrt";
        public const string VonPLZ = "VonPLZ";

        /// <summary>
        /// The t_ prefix is View_Verbindungen.
        /// </summary>
        public const string t_LetzteÄnderung = "View_Verbindungen.LetzteÄnderung";
        public const string t_NachAdresse1 = "View_Verbindungen.NachAdresse1";
        public const string t_NachAdresse2 = "View_Verbindungen.NachAdresse2";
        public const string t_NachID = "View_Verbindungen.NachID";
        public const string t_NachKundenNr = "View_Verbindungen.NachKundenNr";
        public const string t_NachKundenTyp = "View_Verbindungen.NachKundenTyp";
        public const string t_NachName = "View_Verbindungen.NachName";
        public const string t_NachOrt = "View_Verbindungen.NachOrt";
        public const string t_NachPLZ = "View_Verbindungen.NachPLZ";
        public const string t_VerbindungEnde = "View_Verbindungen.VerbindungEnde";
        public const string t_VerbindungID = "View_Verbindungen.VerbindungID";
        public const string t_VerbindungStart = "View_Verbindungen.VerbindungStart";
        public const string t_Verbindungstyp = "View_Verbindungen.Verbindungstyp";
        public const string t_VerbindungstypID = "View_Verbindungen.VerbindungstypID";
        public const string t_VonAdresse1 = "View_Verbindungen.VonAdresse1";
        public const string t_VonAdresse2 = "View_Verbindungen.VonAdresse2";
        public const string t_VonID = "View_Verbindungen.VonID";
        public const string t_VonKundenNr = "View_Verbindungen.VonKundenNr";
        public const string t_VonKundenTyp = "View_Verbindungen.VonKundenTyp";
        public const string t_VonName = "View_Verbindungen.VonName";
        public const string t_VonOrt = "View_Verbindungen.VonOrt";
        public const string t_VonPLZ = "View_Verbindungen.VonPLZ";
      }
      #endregion

      #region VisierungMitarbeiter
      /// <summary>
      /// Sign-off records per employee and date (per).
      /// </summary>
      public sealed class VisierungMitarbeiter
      {
        /// <summary>
        /// Name is VisierungMitarbeiter.
        /// </summary>
        public const string Name = "VisierungMitarbeiter";
        /// <summary>
        /// Five, from ersteller to visierungmitarbeiterid.
        /// </summary>
        public const int SpaltenAnzahl = 5;

        /// <summary>
        /// ersteller allows 250. There is no letzteränderer.
        /// </summary>
        public const int l_ersteller = 250;

        public const string ersteller = "ersteller";
        public const string erstelltam = "erstelltam";
        /// <summary>
        /// mitarbeiterid, not lEmployeeID.
        /// </summary>
        public const string mitarbeiterid = "mitarbeiterid";
        public const string per = "per";
        public const string visierungmitarbeiterid = "visierungmitarbeiterid";

        /// <summary>
        /// The t_ prefix is VisierungMitarbeiter.
        /// </summary>
        public const string t_ersteller = "VisierungMitarbeiter.ersteller";
        public const string t_erstelltam = "VisierungMitarbeiter.erstelltam";
        public const string t_mitarbeiterid = "VisierungMitarbeiter.mitarbeiterid";
        public const string t_per = "VisierungMitarbeiter.per";
        public const string t_visierungmitarbeiterid = "VisierungMitarbeiter.visierungmitarbeiterid";
      }
      #endregion

      #region VProjekte
      /// <summary>
      /// Project view with most tProjects columns. It lacks rechnungsorganisationsid, warnhinweis
      /// and zuabschlagvorlageid, so code that reads those must use tProjects.
      /// </summary>
      public sealed class VProjekte
      {
        /// <summary>
        /// Name is VProjekte.
        /// </summary>
        public const string Name = "VProjekte";
        /// <summary>
        /// Fifty-five, three fewer than tProjects.
        /// </summary>
        public const int SpaltenAnzahl = 55;

        /// <summary>
        /// The limits equal the tProjects ones.
        /// </summary>
        public const int l_bestellreferenz = 250;
        public const int l_strCreator = 50;
        public const int l_strEditor = 50;
        public const int l_strInvoiceAddress = 250;
        public const int l_strInvoiceText = -1;
        public const int l_strNotice1 = -1;
        public const int l_strNotice1Title = 100;
        public const int l_strNotice2 = -1;
        public const int l_strNotice2Title = 100;
        public const int l_strNotice3 = -1;
        public const int l_strNotice3Title = 100;
        public const int l_strNotice4 = -1;
        public const int l_strNotice4Title = 100;
        public const int l_strProjectName = 100;
        public const int l_strProjectNo = 50;

        /// <summary>
        /// The bare names equal the tProjects ones.
        /// </summary>
        public const string bankverbindungid = "bankverbindungid";
        public const string bDoNotBookToFIBU = "bDoNotBookToFIBU";
        public const string bestellreferenz = "bestellreferenz";
        public const string bExpenseServicesInvoicible = "bExpenseServicesInvoicible";
        public const string bNoTax = "bNoTax";
        public const string bProductive = "bProductive";
        public const string bTimeServicesInvoicible = "bTimeServicesInvoicible";
        public const string bVisibleForAll = "bVisibleForAll";
        public const string decExpBudgetExp = "decExpBudgetExp";
        public const string decExpBudgetInc = "decExpBudgetInc";
        public const string decFeeBudgetInc = "decFeeBudgetInc";
        public const string decHourlyRate = "decHourlyRate";
        public const string decHourlyRateDefault = "decHourlyRateDefault";
        public const string decLumpSumBudgetInc = "decLumpSumBudgetInc";
        public const string decMaterialBudgetExp = "decMaterialBudgetExp";
        public const string decMaterialBudgetInc = "decMaterialBudgetInc";
        public const string decTimeBudgetExp = "decTimeBudgetExp";
        public const string decTimeBudgetInc = "decTimeBudgetInc";
        public const string dtCreation = "dtCreation";
        public const string dtEdited = "dtEdited";
        public const string dtEnd = "dtEnd";
        public const string dtOrder = "dtOrder";
        public const string dtStart = "dtStart";
        public const string ertragskontomaterialausstammdaten = "ertragskontomaterialausstammdaten";
        public const string ertragskontospesenausstammdaten = "ertragskontospesenausstammdaten";
        public const string lBrokerID = "lBrokerID";
        public const string lContactID = "lContactID";
        public const string lCostUnitID = "lCostUnitID";
        public const string lCurrencyID = "lCurrencyID";
        public const string lIncomeAccountID = "lIncomeAccountID";
        public const string lInvoiceRptDefinitionID = "lInvoiceRptDefinitionID";
        public const string lMasterInvCondID = "lMasterInvCondID";
        public const string lOrganizationID = "lOrganizationID";
        public const string lProjectID = "lProjectID";
        public const string lProjectTypeID = "lProjectTypeID";
        public const string lTaxKeyID = "lTaxKeyID";
        public const string mandanteinstellungid = "mandanteinstellungid";
        /// <summary>
        /// rechnungskontaktid is present here, while rechnungsorganisationsid is not.
        /// </summary>
        public const string rechnungskontaktid = "rechnungskontaktid";
        public const string spracheid = "spracheid";
        public const string strCreator = "strCreator";
        public const string strEditor = "strEditor";
        public const string strInvoiceAddress = "strInvoiceAddress";
        public const string strInvoiceText = "strInvoiceText";
        public const string strNotice1 = "strNotice1";
        public const string strNotice1Title = "strNotice1Title";
        public const string strNotice2 = "strNotice2";
        public const string strNotice2Title = "strNotice2Title";
        public const string strNotice3 = "strNotice3";
        public const string strNotice3Title = "strNotice3Title";
        public const string strNotice4 = "strNotice4";
        public const string strNotice4Title = "strNotice4Title";
        public const string strProjectName = "strProjectName";
        public const string strProjectNo = "strProjectNo";
        public const string tinRundungsart = "tinRundungsart";
        public const string tinState = "tinState";

        /// <summary>
        /// The t_ prefix is VProjekte.
        /// </summary>
        public const string t_bankverbindungid = "VProjekte.bankverbindungid";
        public const string t_bDoNotBookToFIBU = "VProjekte.bDoNotBookToFIBU";
        public const string t_bestellreferenz = "VProjekte.bestellreferenz";
        public const string t_bExpenseServicesInvoicible = "VProjekte.bExpenseServicesInvoicible";
        public const string t_bNoTax = "VProjekte.bNoTax";
        public const string t_bProductive = "VProjekte.bProductive";
        public const string t_bTimeServicesInvoicible = "VProjekte.bTimeServicesInvoicible";
        public const string t_bVisibleForAll = "VProjekte.bVisibleForAll";
        public const string t_decExpBudgetExp = "VProjekte.decExpBudgetExp";
        public const string t_decExpBudgetInc = "VProjekte.decExpBudgetInc";
        public const string t_decFeeBudgetInc = "VProjekte.decFeeBudgetInc";
        public const string t_decHourlyRate = "VProjekte.decHourlyRate";
        public const string t_decHourlyRateDefault = "VProjekte.decHourlyRateDefault";
        public const string t_decLumpSumBudgetInc = "VProjekte.decLumpSumBudgetInc";
        public const string t_decMaterialBudgetExp = "VProjekte.decMaterialBudgetExp";
        public const string t_decMaterialBudgetInc = "VProjekte.decMaterialBudgetInc";
        public const string t_decTimeBudgetExp = "VProjekte.decTimeBudgetExp";
        public const string t_decTimeBudgetInc = "VProjekte.decTimeBudgetInc";
        public const string t_dtCreation = "VProjekte.dtCreation";
        public const string t_dtEdited = "VProjekte.dtEdited";
        public const string t_dtEnd = "VProjekte.dtEnd";
        public const string t_dtOrder = "VProjekte.dtOrder";
        public const string t_dtStart = "VProjekte.dtStart";
        public const string t_ertragskontomaterialausstammdaten = "VProjekte.ertragskontomaterialausstammdaten";
        public const string t_ertragskontospesenausstammdaten = "VProjekte.ertragskontospesenausstammdaten";
        public const string t_lBrokerID = "VProjekte.lBrokerID";
        public const string t_lContactID = "VProjekte.lContactID";
        public const string t_lCostUnitID = "VProjekte.lCostUnitID";
        public const string t_lCurrencyID = "VProjekte.lCurrencyID";
        public const string t_lIncomeAccountID = "VProjekte.lIncomeAccountID";
        public const string t_lInvoiceRptDefinitionID = "VProjekte.lInvoiceRptDefinitionID";
        public const string t_lMasterInvCondID = "VProjekte.lMasterInvCondID";
        public const string t_lOrganizationID = "VProjekte.lOrganizationID";
        public const string t_lProjectID = "VProjekte.lProjectID";
        public const string t_lProjectTypeID = "VProjekte.lProjectTypeID";
        public const string t_lTaxKeyID = "VProjekte.lTaxKeyID";
        public const string t_mandanteinstellungid = "VProjekte.mandanteinstellungid";
        public const string t_rechnungskontaktid = "VProjekte.rechnungskontaktid";
        public const string t_spracheid = "VProjekte.spracheid";
        public const string t_strCreator = "VProjekte.strCreator";
        public const string t_strEditor = "VProjekte.strEditor";
        public const string t_strInvoiceAddress = "VProjekte.strInvoiceAddress";
        public const string t_strInvoiceText = "VProjekte.strInvoiceText";
        public const string t_strNotice1 = "VProjekte.strNotice1";
        public const string t_strNotice1Title = "VProjekte.strNotice1Title";
        public const string t_strNotice2 = "VProjekte.strNotice2";
        public const string t_strNotice2Title = "VProjekte.strNotice2Title";
        public const string t_strNotice3 = "VProjekte.strNotice3";
        public const string t_strNotice3Title = "VProjekte.strNotice3Title";
        public const string t_strNotice4 = "VProjekte.strNotice4";
        public const string t_strNotice4Title = "VProjekte.strNotice4Title";
        public const string t_strProjectName = "VProjekte.strProjectName";
        public const string t_strProjectNo = "VProjekte.strProjectNo";
        public const string t_tinRundungsart = "VProjekte.tinRundungsart";
        public const string t_tinState = "VProjekte.tinState";
      }
      #endregion

      #region ZuAbschlagVorlage
      /// <summary>
      /// Surcharge and discount templates. prozentsatz is the rate. leistungsartenflags is a bit
      /// set of service types. External texts come in three languages, and there is one internal
      /// text.
      /// </summary>
      public sealed class ZuAbschlagVorlage
      {
        /// <summary>
        /// Name is ZuAbschlagVorlage.
        /// </summary>
        public const string Name = "ZuAbschlagVorlage";
        /// <summary>
        /// Sixteen, from aktiv to zuabschlagvorlageid.
        /// </summary>
        public const int SpaltenAnzahl = 16;

        /// <summary>
        /// bezeichnung, ersteller and letzteränderer allow 250.
        /// </summary>
        public const int l_bezeichnung = 250;
        public const int l_ersteller = 250;
        public const int l_letzteränderer = 250;
        /// <summary>
        /// The external texts and the internal text are all (max).
        /// </summary>
        public const int l_textextern_de = -1;
        public const int l_textextern_en = -1;
        public const int l_textextern_fr = -1;
        public const int l_textintern = -1;

        public const string aktiv = "aktiv";
        public const string automatischgenerieren = "automatischgenerieren";
        public const string bezeichnung = "bezeichnung";
        public const string ersteller = "ersteller";
        public const string erstelltam = "erstelltam";
        /// <summary>
        /// ertragskontoid has no same-named column elsewhere.
        /// </summary>
        public const string ertragskontoid = "ertragskontoid";
        /// <summary>
        /// Several service types combine as bits in one value, so tests should use bitwise AND
        /// rather than equality.
        /// </summary>
        public const string leistungsartenflags = "leistungsartenflags";
        public const string letzteänderungam = "letzteänderungam";
        public const string letzteränderer = "letzteränderer";
        /// <summary>
        /// mwstschlüsselid contains ü.
        /// </summary>
        public const string mwstschlüsselid = "mwstschlüsselid";
        /// <summary>
        /// prozentsatz has no l_ entry.
        /// </summary>
        public const string prozentsatz = "prozentsatz";
        public const string textextern_de = "textextern_de";
        public const string textextern_en = "textextern_en";
        public const string textextern_fr = "textextern_fr";
        public const string textintern = "textintern";
        /// <summary>
        /// Same text as tProjects.zuabschlagvorlageid.
        /// </summary>
        public const string zuabschlagvorlageid = "zuabschlagvorlageid";

        public const string t_aktiv = "ZuAbschlagVorlage.aktiv";
        public const string t_automatischgenerieren = "ZuAbschlagVorlage.automatischgenerieren";
        public const string t_bezeichnung = "ZuAbschlagVorlage.bezeichnung";
        public const string t_ersteller = "ZuAbschlagVorlage.ersteller";
        public const string t_erstelltam = "ZuAbschlagVorlage.erstelltam";
        public const string t_ertragskontoid = "ZuAbschlagVorlage.ertragskontoid";
        /// <summary>
        /// In SQL the test reads (t_leistungsartenflags &amp; 4) &lt;&gt; 0. With a stored 5 that
        /// is true, whereas t_leistungsartenflags = 4 is false.
        /// </summary>
        public const string t_leistungsartenflags = "ZuAbschlagVorlage.leistungsartenflags";
        public const string t_letzteänderungam = "ZuAbschlagVorlage.letzteänderungam";
        public const string t_letzteränderer = "ZuAbschlagVorlage.letzteränderer";
        public const string t_mwstschlüsselid = "ZuAbschlagVorlage.mwstschlüsselid";
        public const string t_prozentsatz = "ZuAbschlagVorlage.prozentsatz";
        public const string t_textextern_de = "ZuAbschlagVorlage.textextern_de";
        public const string t_textextern_en = "ZuAbschlagVorlage.textextern_en";
        public const string t_textextern_fr = "ZuAbschlagVorlage.textextern_fr";
        public const string t_textintern = "ZuAbschlagVorlage.textintern";
        public const string t_zuabschlagvorlageid = "ZuAbschlagVorlage.zuabschlagvorlageid";
      }
      #endregion
    }
    #endregion
  }
}
