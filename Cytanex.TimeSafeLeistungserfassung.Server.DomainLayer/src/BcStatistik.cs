/*
 * Answers the create, change, delete, read and save permission checks for the statistics area by
 * reading the logged-in user's right on that area from the context at each property access.
 * Nothing is cached in this class.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;


namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	/// <summary>
	/// Every right except Lesen requires the Schreiben right on the statistics area.
	/// </summary>
	public class BcStatistik : IZugriffsController
	{
		/// <summary>
		/// Held only to reach the logged-in user; a null context makes every property throw
		/// NullReferenceException.
		/// </summary>
		private IKontext mKontext = null;

		public BcStatistik(IKontext pKontext)
		{
			mKontext = pKontext;
		}


		public bool Neu
		{
			get
			{
				// The right must equal Schreiben exactly, so Lesen or any other value gives false.
				return (mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Statistik].Recht == BerechtigungsAdapter.Zugriffsrecht.Schreiben);
			}
		}

		public bool Ändern
		{
			get
			{
				return (mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Statistik].Recht == BerechtigungsAdapter.Zugriffsrecht.Schreiben);
			}
		}

		public bool Löschen
		{
			get
			{
				return (mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Statistik].Recht == BerechtigungsAdapter.Zugriffsrecht.Schreiben);
			}
		}

		/// <summary>
		/// Lesen is true for the Lesen and the Schreiben right.
		/// </summary>
		public bool Lesen
		{
			get
			{
				// Any right value other than these two yields false.
				return (mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Statistik].Recht == BerechtigungsAdapter.Zugriffsrecht.Lesen || mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Statistik].Recht == BerechtigungsAdapter.Zugriffsrecht.Schreiben);
			}
		}

		public bool Speichern
		{
			get
			{
				return (mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Statistik].Recht == BerechtigungsAdapter.Zugriffsrecht.Schreiben);
			}
		}
	}
}
