// Stand-in for System.DirectoryServices.AccountManagement (not shipped by Mono), written from BcActiveDirectory:
// PrincipalContext for a domain or the machine with ValidateCredentials, UserPrincipal.FindByIdentity with
// UserPrincipalName. The directory is the text file ActiveDirectory.txt beside this assembly (or the file named by
// ACTIVEDIRECTORY_DATEN): "Domäne;SamAccountName;UserPrincipalName;Passwort" per line. A domain that is not in the
// file cannot be reached (PrincipalServerDownException), as when no domain controller answers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.DirectoryServices.AccountManagement
{
	public enum ContextType
	{
		Machine = 0,
		Domain = 1,
		ApplicationDirectory = 2
	}

	public enum IdentityType
	{
		SamAccountName = 0,
		Name = 1,
		UserPrincipalName = 2,
		DistinguishedName = 3,
		Sid = 4,
		Guid = 5
	}

	/// <summary>
	/// Thrown when the domain of a context cannot be reached.
	/// </summary>
	public class PrincipalServerDownException : Exception
	{
		public PrincipalServerDownException(string pMeldung) : base(pMeldung)
		{
		}
	}

	/// <summary>
	/// A directory user as read from the file.
	/// </summary>
	internal class Verzeichniseintrag
	{
		public string Domäne;
		public string SamAccountName;
		public string UserPrincipalName;
		public string Passwort;

		private static List<Verzeichniseintrag> mAlle;

		public static List<Verzeichniseintrag> Alle
		{
			get
			{
				if (mAlle == null)
				{
					string lDatei = Environment.GetEnvironmentVariable("ACTIVEDIRECTORY_DATEN");
					if (string.IsNullOrEmpty(lDatei))
					{
						lDatei = Path.Combine(Path.GetDirectoryName(typeof(PrincipalContext).Assembly.Location), "ActiveDirectory.txt");
					}
					mAlle = (File.Exists(lDatei) ? File.ReadAllLines(lDatei) : new string[0])
						.Where(x => !string.IsNullOrWhiteSpace(x) && !x.TrimStart().StartsWith("#"))
						.Select(x => x.Split(';'))
						.Where(x => x.Length >= 4)
						.Select(x => new Verzeichniseintrag { Domäne = x[0].Trim(), SamAccountName = x[1].Trim(), UserPrincipalName = x[2].Trim(), Passwort = x[3] })
						.ToList();
				}
				return mAlle;
			}
		}
	}

	public class PrincipalContext : IDisposable
	{
		private readonly string mDomäne;

		public PrincipalContext(ContextType contextType, string name) : this(contextType, name, null, null)
		{
		}

		public PrincipalContext(ContextType contextType, string name, string userName, string password)
		{
			ContextType = contextType;
			// Without a name the context is the domain of this computer (here: the first domain of the file);
			// the machine context is the computer itself.
			string lDomäne = contextType == ContextType.Machine ? Environment.MachineName : (name ?? Verzeichniseintrag.Alle.Select(x => x.Domäne).FirstOrDefault());
			if (lDomäne == null || (!Verzeichniseintrag.Alle.Any(x => string.Equals(x.Domäne, lDomäne, StringComparison.OrdinalIgnoreCase)) && contextType != ContextType.Machine))
			{
				throw new PrincipalServerDownException("The server could not be contacted.");
			}
			mDomäne = lDomäne;
			Name = name;
		}

		public ContextType ContextType { get; private set; }

		public string Name { get; private set; }

		internal IEnumerable<Verzeichniseintrag> Benutzer
		{
			get { return Verzeichniseintrag.Alle.Where(x => string.Equals(x.Domäne, mDomäne, StringComparison.OrdinalIgnoreCase)); }
		}

		/// <summary>
		/// True when the user (SAM name, DOMÄNE\Name or UPN) exists in this context and the password matches.
		/// </summary>
		public bool ValidateCredentials(string userName, string password)
		{
			Verzeichniseintrag lEintrag = Finde(userName);
			return lEintrag != null && lEintrag.Passwort == (password ?? string.Empty);
		}

		internal Verzeichniseintrag Finde(string pName)
		{
			if (string.IsNullOrEmpty(pName))
			{
				return null;
			}
			string lName = pName.Contains("\\") ? pName.Substring(pName.IndexOf('\\') + 1) : pName;
			return Benutzer.FirstOrDefault(x => string.Equals(x.SamAccountName, lName, StringComparison.OrdinalIgnoreCase)
				|| string.Equals(x.UserPrincipalName, lName, StringComparison.OrdinalIgnoreCase));
		}

		public void Dispose()
		{
		}
	}

	public class UserPrincipal : IDisposable
	{
		private UserPrincipal(Verzeichniseintrag pEintrag)
		{
			SamAccountName = pEintrag.SamAccountName;
			UserPrincipalName = pEintrag.UserPrincipalName;
		}

		public string SamAccountName { get; private set; }

		public string UserPrincipalName { get; private set; }

		/// <summary>
		/// The user this process runs as (Environment.UserName), as found in the directory file; null if not there.
		/// </summary>
		public static UserPrincipal Current
		{
			get
			{
				Verzeichniseintrag lEintrag = Verzeichniseintrag.Alle.FirstOrDefault(x => string.Equals(x.SamAccountName, Environment.UserName, StringComparison.OrdinalIgnoreCase));
				return lEintrag == null ? null : new UserPrincipal(lEintrag);
			}
		}

		public static UserPrincipal FindByIdentity(PrincipalContext context, string identityValue)
		{
			Verzeichniseintrag lEintrag = context.Finde(identityValue);
			return lEintrag == null ? null : new UserPrincipal(lEintrag);
		}

		public static UserPrincipal FindByIdentity(PrincipalContext context, IdentityType identityType, string identityValue)
		{
			Verzeichniseintrag lEintrag;
			switch (identityType)
			{
				case IdentityType.SamAccountName:
					lEintrag = context.Benutzer.FirstOrDefault(x => string.Equals(x.SamAccountName, identityValue, StringComparison.OrdinalIgnoreCase));
					break;
				case IdentityType.UserPrincipalName:
					lEintrag = context.Benutzer.FirstOrDefault(x => string.Equals(x.UserPrincipalName, identityValue, StringComparison.OrdinalIgnoreCase));
					break;
				default:
					lEintrag = context.Finde(identityValue);
					break;
			}
			return lEintrag == null ? null : new UserPrincipal(lEintrag);
		}

		public void Dispose()
		{
		}
	}
}
