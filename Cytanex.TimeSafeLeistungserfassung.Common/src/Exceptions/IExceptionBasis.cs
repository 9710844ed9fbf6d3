/*
 * Declares three read-only string properties, Titel, Meldung and DetailKey, with getters only.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
	public interface IExceptionBasis
	{
		string Titel { get; }
		string Meldung { get; }
		string DetailKey { get; }
	}
}
