using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("TimeSafe Leistungserfassung")]
[assembly: AssemblyProduct("TimeSafe Leistungserfassung")]
[assembly: ComVisible(false)]
// The version is compared with the database version at login (BcDBUpdates.IstClientVersionIdentischMitDbVersion).
[assembly: AssemblyVersion("26.1.0.0")]
[assembly: AssemblyFileVersion("26.1.0.0")]
