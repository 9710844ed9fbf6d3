/*
 * Reads the program folder and version data from the running assemblies and splits the entry
 * assembly's version into its own version parts.
 */
using System;
using System.IO;
using System.Reflection;

namespace Cytanex.EAP.Common.Utilities
{
	/// <summary>
	/// Zusammenfassung für AssemblyHilfsKlasse.
	/// </summary>
	public static class AssemblyHilfsKlasse
	{
		public static string AnwendungsVerzeichnis
		{
			get
			{
				// This is the assembly holding this class, which need not be the started program.
				string fUrl = Assembly.GetExecutingAssembly().Location;
				return Path.GetDirectoryName(fUrl);
			}
		}

		public static Version SoftwareVersion
		{
			get
			{
				// GetEntryAssembly can return null, for example under an unmanaged host, and the
				// next line then throws.
				Assembly fAss = Assembly.GetEntryAssembly();
				return fAss.GetName().Version;
			}
		}

        public static ITVersion CytanexVersion
		{
			get
			{
				return new ITVersion(AssemblyHilfsKlasse.SoftwareVersion);
			}
		}

        public struct ITVersion
		{
			public readonly int Version;
            public readonly int Release;
            public readonly int Revision;
            public readonly DateTime BuildDatum;
			
			internal ITVersion(Version pVersion)
			{
				Version = pVersion.Major;
				// Minor packs two digits: version 3.25.1200 gives Version 3, Release 2, Revision
				// 5, and a build date 1200 days after the base date.
				Release = pVersion.Minor / 10;
				Revision = pVersion.Minor % 10;
				BuildDatum = new DateTime(2000, 01, 01);
				BuildDatum =  BuildDatum.AddDays(pVersion.Build);
			}

		}
	}
}
