#nullable enable

using System;
using System.Linq.Expressions;
using System.ServiceModel;

namespace Cytanex.TimeSafeLeistungserfassung.Daten;

/// <summary>
/// Extension-Klasse für Reflexion.
/// </summary>
public static class ReflectionExtensions
{
  /// <summary>
  /// Diese untenstehende Routine kann verwendet werden um den aktuellen Namen eines Members zur Laufzeit
  /// auszulesen. Als Argument gibt man ihr ein Lambda mit der Property oder Feldnamen. Dank dem expression
  /// tree kann dieses dann inspiziert werden.
  /// Vielmehr ist das Lambda nicht nötig. Wir bräuchten auch das Typargument T nicht zu definieren,
  /// da dieses auch vom Compiler abgeleitet werden könnte. Faktisch ist CompilerMember(()=>CompilerMember)
  /// aber die kürzeste Lösung, weshalb wir sie so erhalten.
  /// </summary>
  /// <typeparam name="T"></typeparam>
  /// <param name="exp">Erwartet wird hier ein Lamda Ausdruck</param>
  /// <example>
  /// MemberName(()=>MemberName) ergibt in diesem Fall "MemberName".
  /// <para/>
  /// Die Anwendung als Extension-Methode wie var name = (()=>MemberName).GetMemberName() ist nicht erlaubt, da unklar bleibt, auf welchen Typ <typeparamref name="T"/> der ("()=>")-Ausdruck zu beziehen wäre.
  /// </example>
  public static string MemberName<T>(Expression<Func<T>> exp)
  {
    // The cast throws InvalidCastException when the lambda body is not a plain member access, e.g.
    // a method call or a converted value-type member.
    var body = (MemberExpression)exp.Body;
    return body.Member.Name;
  }
}

/// <summary>
/// Unterstützung für C# V6 "Namespace für Member verwenden"
/// </summary>
/// <typeparam name="T"></typeparam>
/// <remarks>
/// Verwendung: 
/// <para/>
/// using static MembersOf&lt;GeneratorSetting&gt;;
/// <para/>
/// string name = GetName(x =&gt; x.Value);
/// </remarks>
public static class MembersOf<T>
{
  public static string GetName<R>(Expression<Func<T, R>> expr)
  {
    // Value-type members returned as object get wrapped in a Convert node, so they throw here, not
    // just method calls.
    var eBody = expr.Body as MemberExpression;
    if (eBody == null)
    {
      throw new InvalidOperationException("Expression must be of member access");
    }
    return eBody.Member.Name;
  }

}

/// <summary>
/// Extension-Klasse für 'FileInfo'-Instanzen.
/// </summary>
public static class FileInfoExtensions
{
  /// <summary>
  /// Liefert, ob die Datei geöffnet/gesperrt ist.
  /// </summary>
  /// <param name="file"><see cref="System.IO.FileInfo"/>-Instanz, welche auf Geöffnet/Gesperrt geprüft werden soll</param>
  /// <returns><see langword="True"/>, wenn die Datei gesperrt ist</returns>
  public static bool IsLocked(this System.IO.FileInfo file)
  {
    System.IO.FileStream stream = null;

    try
    {
      // Exclusive read-write opening fails while any other handle is open; read-only files give
      // UnauthorizedAccessException, which is not caught.
      stream = file.Open(System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None);
    }
    catch (System.IO.IOException)
    {
      //..the file is unavailable because it is:
      //still being written to
      //or being processed by another thread
      //or does not exist (has already been processed)
      return true;
    }
    finally
    {
      // The stream is closed even on success, so the check holds no lock afterwards; the file may
      // be locked again right after returning.
      if (stream != null)
        stream.Close();
    }

    //..file is not locked
    return false;
  }
}
