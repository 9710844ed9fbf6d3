using System.Reflection;

// Die Web-Client-Version muss der Datenbankversion entsprechen (VMAnmeldung.IstClientVersionIdentischMitDbVersion:
// Major, Minor und Build ergeben 2610 = DbVersion.V2610); Home/Index zeigt daraus "2026, v26.1.0".
[assembly: AssemblyTitle("Client.UI.Web")]
[assembly: AssemblyProduct("TimeSafe Leistungserfassung Web-Client")]
[assembly: AssemblyVersion("26.1.0.0")]
[assembly: AssemblyFileVersion("26.1.0.0")]
