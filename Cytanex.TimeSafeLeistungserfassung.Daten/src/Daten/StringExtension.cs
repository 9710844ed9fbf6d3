#nullable enable

using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Cytanex.TimeSafeLeistungserfassung.Daten;

/// <summary>
/// Extension-Klasse für 'string'-Instanzen.
/// </summary>
public static class StringExtension
{
    /// <summary>
    /// Ersetzt das erste Vorkommnis eines Suchstrings durch den angegebenen Ersatzstring.
    /// </summary>
    public static string ErsetzeDenErsten(this string pThis
      , string pSuchstring
      , string pErsetzenMit
      , StringComparison pVergleich = StringComparison.Ordinal
    )
    {
      // An empty search string is found at index 0, so the replacement text is then inserted in
      // front of the whole text.
      var intIndex = pThis.IndexOf(pSuchstring, pVergleich);
      if (intIndex < 0)
      {
        return pThis;
      }
      // Example: "a-b-c" with "-" replaced by "+" gives "a+b-c"; only the first hit is replaced
      // and the rest of the text is kept.
      return pThis.Substring(0, intIndex) + pErsetzenMit + pThis.Substring(intIndex + pSuchstring.Length);
    }
    
    /// <summary>
    /// Liefert die Zeilen eines Textes als Array.
    /// </summary>
    public static string[] LiefereZeilen(this string pText
      , StringSplitOptions pStringSplitOptions = StringSplitOptions.RemoveEmptyEntries
    )
    {
      // Null and empty input both give null, not an empty array, so callers must check for null.
      if(string.IsNullOrEmpty(pText))
      {
        return null;
      }
      // Splitting on "\n" and "\r\n" means a lone "\r" stays in the line; by default, empty lines
      // are dropped.
      return pText.Split(new string[] { "\n", "\r\n" }, pStringSplitOptions);
    }

    /// <summary>
    /// Beschränkt die Länge eines Strings auf eine gegebene maximale Anzahl von Zeichen.
    /// </summary>
    /// <param name="pText">Der zu beschränkende Text</param>
    /// <param name="pMaximaleLänge">Die maximale Anzahl von Zeichen, welchen der Text haben darf</param>
    public static string BeschränkeLänge(this string pText, int pMaximaleLänge, bool pEntferneLeerzeichenHinten = true)
    {
      if (string.IsNullOrEmpty(pText))
        return pText;

      // Trailing whitespace is removed before the length check, so "ab   " with limit 2 returns
      // "ab" without cutting anything.
      if (pEntferneLeerzeichenHinten)
      {
        if (pText.TrimEnd().Length <= pMaximaleLänge)
          return pText.TrimEnd();
        else
          return (pText.TrimEnd().Substring(0, pMaximaleLänge));
      }

      // A negative limit makes Substring throw ArgumentOutOfRangeException.
      if (pText.Length <= pMaximaleLänge)
        return pText;

      else
        return (pText.Substring(0, pMaximaleLänge));
    }

    /// <summary>
    /// Liefert, ob der Text einen gültigen Dateinamen darstellt.
    /// </summary>
    /// <param name="pDateiname">Der zu prüfende Text</param>
    /// <returns>'True', wenn der Text einen gültigen und existierenden Dateinamen darstellt, ansonsten 'False'.</returns>
    public static bool IstDateiname(this string pDateiname)
    {
      try
      {
        // Any failure (missing path, invalid characters, no access, null) lands in the catch and
        // gives false, so only an existing file, not a directory, gives true.
        var attr = System.IO.File.GetAttributes(pDateiname);
        if (attr.HasFlag(System.IO.FileAttributes.Directory))
          return false;
        else
          return true;
      }
      catch
      {
        return false;
      }
    }

    /// <summary>
    /// Liefert den String oder 'pStringWennNull', wenn der String 'null' ist.
    /// </summary>
    /// <param name="pThis">Der String als 'this'-Paramter</param>
    /// <param name="pStringWennNull">Der String, welcher geliefert wird, wenn der String 'null' ist. Ist 'string.Empty' der Default.</param>
    /// <returns>Der String oder 'pStringWennNull', wenn der String 'null' ist.</returns>
    /// <remarks>Das Problem ist bei Extensions auf einem String-Parameter die Zuweisung des Aufrufs zur Extension. Wenn 'pThis' 'null' ist, wird keine Extension aufgerufen.</remarks>
    public static string AlsString(this string pThis, string pStringWennNull = "")
    {
      // When called as an extension on a null string, pThis is simply null; the method still runs
      // and returns the fallback.
      if(pThis == null)
      {
        return pStringWennNull;
      }
      return pThis;
    }

    /// <summary>
    /// Formatiert eine Nummer in das Standard Telefon- oder Telefax-Format
    /// </summary>
    /// <param name="pNummer">Die zu formatierende Nummer</param>
    /// <returns>Die formatierte Nummer</returns>
    /// <remarks>
    /// Formatieren einer eingegebenen Nummer in das Standard-Telefon-Format mit Präfix, ausser sie beginnt schon mit Präfix. Konversion auf Int64 soll sichergestellt werden, dass nur Ziffern eingegeben wurden.
    /// <para/>
    /// Codevorlage ist aus http://www.xinotes.net/notes/note/1216/ kopiert.
    /// </remarks>
    /// <seealso cref="http://www.xinotes.net/notes/note/1216/">http://www.xinotes.net/notes/note/1216/</seealso>
    public static string FormatiereTelFaxNummer(this string pNummer)
    {
      if (string.IsNullOrWhiteSpace(pNummer))
        return pNummer;

      try
      {
        // "+423" must be tested before "+41", otherwise a shorter prefix could be matched first;
        // everything after the prefix must parse as Int64, or the catch returns the input
        // unchanged.
        if (pNummer.StartsWith("+423"))
          return ("+423 " + String.Format("{0:### ## ##}", Int64.Parse(pNummer.Substring(4))));
        else if (pNummer.StartsWith("+41"))
          return ("+41 " + String.Format("{0:## ### ## ##}", Int64.Parse(pNummer.Substring(3))));
        else
          return pNummer;
      }
      catch
      {
        return pNummer;
      }
    }

    /// <summary>
    /// Ersetzt ein Zeichen im Text mit einem neuen Zeichen.
    /// </summary>
    /// <param name="pText">Der Text, in welchem das Zeichen ersetzt werden soll.</param>
    /// <param name="pNeuesZeichen">Das neue Zeichen, mit welchem das im Text befindliche ersetzt wird.</param>
    /// <param name="pPosition">Die Position ds zu ersetzenden Zeichens.</param>
    /// <returns>Der Text mit dem ersetzten Zeichen oder falls keines ersetzt wurde den ursprünglichen Text</returns>
    public static string ErsetzeZeichen(this string pText, char pNeuesZeichen, int pPosition)
    {
      // Positions outside 0 to Length-1 are ignored and the text comes back unchanged; a null text
      // throws.
      if (pText.Length > pPosition && pPosition > -1)
      {
        StringBuilder sb = new StringBuilder(pText);
        sb[pPosition] = pNeuesZeichen;
        return sb.ToString();
      }
      else
        return pText;
    }

    /// <summary>
    /// Entfernt alle Leerzeichen im Text.
    /// </summary>
    /// <param name="pText">Der zu überprüfende Text</param>
    public static string EntferneLeerzeichen(this string pText)
    {
      if (pText == null)
        return pText;
      else
        return Regex.Replace(pText, @"\s+", "");
    }

    /// <summary>
    /// Liefert, ob ein Text nur alphanumerische Zeichen enthält.
    /// </summary>
    /// <param name="pText">Der zu überprüfende Text</param>
    public static bool IstAlphanumerisch(this string pText)
    {
      // Null counts as alphanumeric, while IstNumerisch treats null as false.
      if (pText == null)
        return true;

      int intL = pText.Length;
      for (int i = 0; i < intL; i++)
      {
        // Only ASCII 0-9, A-Z and a-z pass; umlauts such as "ä" make the result false.
        var x = pText[i];

        //..Ziffern
        if (x >= 48 && x <= 57)
          continue;

        //..Gross
        if (x >= 65 && x <= 90)
          continue;

        //..Klein
        if (x >= 97 && x <= 122)
          continue;

        //..Alles andere verstehen wir nicht
        return false;
      }
      return true;
    }

    /// <summary>
    /// Gibt String.Empty zurück, wenn das Objekt null ist.
    /// </summary>
    public static string LiefereEmptyFallsNull(this string pText)
    {
      // An empty string gives string.Empty as well, so the result is never null.
      if (string.IsNullOrEmpty(pText))
      {
        return string.Empty;
      }
      return pText;
    }

    /// <summary>
    /// Liefert, ob der Text eine natürliche Zahl ist (0, 1, 2, 3, ...).
    /// </summary>
    /// <param name="pText">Der zu überprüfende Text</param>
    public static bool IstNatürlicheZahl(this string pText)
    {
      Int64 decTmpValue;
      // "0" counts as natural; leading and trailing whitespace and a leading "+" are accepted by
      // TryParse, and values beyond Int64 give false.
      if (Int64.TryParse(pText, out decTmpValue) && 0 <= decTmpValue)
      {
        return true;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Liefert, ob der Text ab dem angegebenen Zeichenindex eine natürliche Zahl ist (0, 1, 2, 3, ...).
    /// </summary>
    /// <param name="pText">Der zu überprüfende Text</param>
    /// <param name="pStartIndex">Der Zeichenindex, ab welchem die Zahl beginnt</param>
    public static bool IstNatürlicheZahl(this string pText, int pStartIndex)
    {
      // A start index at or past the end gives false instead of throwing; a negative index makes
      // Substring throw.
      return (pText.Length > pStartIndex && pText.Substring(pStartIndex).IstNatürlicheZahl());
    }

    /// <summary>
    /// Liefert, ob der Text eine ganze Zahl ist (..., -1, 0, 1, 2, ...).
    /// </summary>
    /// <param name="pText">Der zu überprüfende Text</param>
    public static bool IstGanzeZahl(this string pText)
    {
      Int64 _;
      return Int64.TryParse(pText, out _);
    }

    /// <summary>
    /// Liefert, ob der Text eine natürliche Zahl ist (0, 1, 2, 3, ...) und grösser als die übergebene Zahl.
    /// </summary>
    /// <param name="pText">Der zu überprüfende Text</param>
    /// <param name="pZahl">Die zu prüfende Zahl</param>
    public static bool IstGrösserAls(this string pText, int pZahl)
    {
      // Parses as Int32, so texts beyond Int32 give false even though IstNatürlicheZahl would
      // accept them.
      if (Int32.TryParse(pText, out var intValue))
      {
        // Negative values are rejected even when pZahl is lower, e.g. "-1" against -5 gives false.
        return (intValue >= 0 && intValue > pZahl);
      }
      return false;
    }

    /// <summary>
    /// Liefert, ob der Text ab dem angegebenen Zeichenindex eine natürliche Zahl ist (0, 1, 2, 3, ...) und grösser als die übergebene Zahl.
    /// </summary>
    /// <param name="pText">Der zu überprüfende Text</param>
    /// <param name="pZahl">Die zu prüfende Zahl</param>
    /// <param name="pStartIndex">Der Zeichenindex, ab welchem die Zahl beginnt</param>
    public static bool IstGrösserAls(this string pText, int pZahl, int pStartIndex)
    {
      return (pText.Length > pStartIndex && pText.Substring(pStartIndex).IstGrösserAls(pZahl));
    }

    /// <summary>
    /// Liefert, ob ein Text nur numerische Zeichen (0-9) enthält.
    /// </summary>
    /// <param name="pText">Der zu überprüfende Text</param>
    public static bool IstNumerisch(this string pText)
    {
      // Unlike TryParse-based checks, an empty string passes here, because the loop never runs.
      if (pText == null)
        return false;

      int intL = pText.Length;
      for (int i = 0; i < intL; i++)
      {
        var x = pText[i];

        //..Ziffern
        if (x >= 48 && x <= 57)
          continue;

        return false;
      }

      return true;
    }

    /// <summary>
    /// Liefert die Anzahl Vorkommnisse eines Teiltextes in einem Text.
    /// </summary>
    /// <param name="pText">Der Text</param>
    /// <param name="pSuchtext">Der zu findende Teiltext im Text</param>
    /// <returns>Die Anzahl Vorkommnisse von 'pSuchtext' im Text 'pText'.</returns>
    /// <remarks>
    /// Lösung aus https://stackoverflow.com/questions/541954/how-would-you-count-occurrences-of-a-string-within-a-string
    /// </remarks>
    public static int AnzahlVorkommnisse(this string pText, string pSuchtext)
    {
      int res = 0;
      int pos = 0;
      // An empty search text returns 0; otherwise IndexOf would find it at every position.
      if (pSuchtext != null && pSuchtext.Length == 0)
      {
        return res;
      }
      // The comparison ignores case through lower-casing, and counts hits without overlap: "aaaa"
      // with "aa" gives 2.
      while ((pos = pText.ToLowerInvariant().IndexOf(pSuchtext.ToLowerInvariant(), pos)) != -1)
      {
        pos = pos + pSuchtext.Length;
        res += 1;
      }
      return res;
    }

    /// <summary>
    /// Liefert eine Teilzeichenfolge des Textes, beginnend von einem gegebenen Startindex und mit einer gegebenen maximalen Länge.
    /// </summary>
    /// <param name="pText">Der zu bearbeitende Text</param>
    /// <param name="pStartIndex">Der zu verwendende Startintex</param>
    /// <param name="pMaximaleLänge">Die zu verwendende maximale Länge</param>
    /// <returns>Die Teilzeichenfolge des Textes, beginnend von 'pStartIndex' und mit maximaler Länge 'pMaximaleLänge'.</returns>
    public static string Teilzeichenfolge(this string pText, int pStartIndex, int pMaximaleLänge)
    {
      if (string.IsNullOrWhiteSpace(pText))
        return pText;
      
      // The remaining length from the start index is compared with the limit, so the result never
      // reaches past the end of the text.
      if (pText.Length - pStartIndex > pMaximaleLänge)
        return pText.Substring(pStartIndex, pMaximaleLänge);
      else
        return pText.Substring(pStartIndex);
    }

    /// <summary>
    /// Liefert, ob der angegebene Text im aktuellen Text gefunden werden kann.
    /// </summary>
    /// <param name="pText">Der aktuelle Text</param>
    /// <param name="pZeichenkette">Ein String, welcher geprüft werden kann</param>
    /// <returns>Wenn der angegebene Text im aktuellen Text gefunden werden kann, liefert die Routine <see langword="true" />, andernfalls <see langword="false" />.</returns>
    public static bool Enthält(this string pText, string pZeichenkette)
    {
      // Whitespace-only text gives false even if the search text is whitespace.
      if (string.IsNullOrWhiteSpace(pText))
        return false;
      
      // The comparison is case-sensitive and ordinal.
      return pText.Contains(pZeichenkette);
    }

    /// <summary>
    /// Liefert die Länge des Textes (0, wenn der Text 'null' oder leer ist).
    /// </summary>
    public static int Länge(this string pText)
    {
      if (string.IsNullOrEmpty(pText))
        return 0;
      else
        return pText.Length;
    }

    /// <summary>
    /// Liefert, ob ein String eine das von <see cref="http://www.regular-expressions.info/email.html"/> definierten Format der Eingabe einer E-Mail entspricht.
    /// </summary>
    /// <param name="pText">Der zu überprüfende E-Mail-Text</param>
    /// <returns><see langword="true"/> wenn die E-Mail das geforderte Format einhält.</returns>
    public static bool IstGültigeEMailAdresse(this string pText)
    {
      const string strMatchEmailPattern =
      @"^(?(\"")(\"".+?\""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$";

      // A null text makes Regex.IsMatch throw ArgumentNullException.
      return System.Text.RegularExpressions.Regex.IsMatch(pText, strMatchEmailPattern);
    }

    /// <summary>
    /// Liefert, ob ein String eine gültige URI ist.
    /// </summary>
    /// <param name="pText">Der zu validierende Text</param>
    /// <returns><see langword="true"/> wenn die URI gültig ist.</returns>
    /// <remarks>
    /// <see cref="O:System.Uri.IsWellFormedUriString"/> handelt etwas anders als Erwartet: Es geht mit z.B. "blabla.ch" als False, wird also als Absolute URL interpretiert. Die vorliegende Version konvertiert die Eingabe erst in eine absolute URL indem "http://" vorangestellt wird, falls dies nötig ist.
    /// </remarks>
    public static bool IstGültigerURI(this string pText)
    {
      string url = pText;
      if (!url.ToLower().StartsWith("http"))
      {
        url = "http://" + url;
      }
      Uri uriResult;
      // Only http and https schemes count as valid.
      return Uri.TryCreate(url, UriKind.Absolute, out uriResult) && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
    }
  }
