/*
 * Holds the per-request state that business logic reads: the caller's parameters, the logged-in
 * user, system settings, license info, currencies, a currency converter and a store. Settings,
 * license, currencies and converter are loaded lazily on first access through helper calls that
 * receive this context. Aktualisiere reloads or refreshes these values. Speicher must be assigned
 * before Aktualisiere or Dispose is called.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	/// <summary>
	/// Zentraler Kontext für jede Anfrage der Geschäfstlogik.
	///
	/// Er soll
	/// 1. alle für die jeweilige Instanz von Geschäftslogik benötigten Informationen enthalten,
	/// 2. von außen bei jedem Aufruf von Geschäftslogik angegeben werden
	/// und deshalb
	/// 3. im .netServer selbst NICHT gehalten(!) werden
	/// </summary>
	public class Kontext : IKontext, IDisposable
	{
		/// <summary>
		/// New Guid per instance, exposed through ID to tell contexts apart.
		/// </summary>
		Guid mDebugID;
		IKontextParameter mParameter;
		IBenutzer mAngemeldeterBenutzer;
		SystemEinstellungen mSystemEinstellungen;
		IWährungsrechner mWährungsrechner;
		List<TMasterCurrency> mWährungen;
		ILizenzInformation mLizenz;
		ISpeicher mSpeicher;

		public Kontext(IKontextParameter pKontextParameter)
		{
			mParameter = pKontextParameter;
			mDebugID = Guid.NewGuid();
		}

		/// <summary>
		/// Loads Währungen if needed and refreshes each currency in the store, then reloads
		/// settings and license with the flag true, where the lazy getters pass false. The currency
		/// list itself is not reloaded.
		/// </summary>
		public void Aktualisiere()
		{
			foreach (var währung in Währungen)
			{
				Speicher.Aktualisiere(währung);
			}
			mSystemEinstellungen = BcSystemeinstellungen.HoleStandardwerte(this,true);
			mLizenz = BcLizenzKey.LiefereLizenzInformation(this, true);
			// Must follow the settings reload so the converter uses the refreshed Stammwährung.
			mWährungsrechner = new BcWährungsrechner(this, SystemEinstellungen.Stammwährung);
			if (mAngemeldeterBenutzer != null)
			{
				Speicher.Aktualisiere(mAngemeldeterBenutzer.MitarbeiterDaten);
			}
		}

        public Guid ID
		{
			get
			{ return mDebugID; }
		}

        public IKontextParameter Parameter
		{
			get
			{ return mParameter; }
		}

        public IBenutzer AngemeldeterBenutzer
		{
			get
			{ return mAngemeldeterBenutzer; }
			set
			{ mAngemeldeterBenutzer = value; }
		}

        public SystemEinstellungen SystemEinstellungen
		{
			get
			{
				if (mSystemEinstellungen == null) { mSystemEinstellungen = BcSystemeinstellungen.HoleStandardwerte(this,false); }
				return mSystemEinstellungen;
			}
			set
			{ mSystemEinstellungen = value; }
		}

        public IWährungsrechner Währungsrechner
		{
			get
			{
				// Reading Stammwährung loads SystemEinstellungen first if it is still null.
				if(mWährungsrechner == null) { mWährungsrechner = new BcWährungsrechner(this, SystemEinstellungen.Stammwährung); }
				return mWährungsrechner;
			}
		}

        public List<TMasterCurrency> Währungen
		{
			get
			{
				if (mWährungen == null) 
				{
                    // Fetched and sorted once; later reads return the same list instance.
                    mWährungen = BcWährung.Liefere(this);
                    mWährungen = BcWährung.Sortiere(mWährungen);
				}
                return mWährungen;
            }
        }

		public ILizenzInformation Lizenz
		{
			get
			{
				if (mLizenz == null) { mLizenz = BcLizenzKey.LiefereLizenzInformation(this, false); }
				return mLizenz;
			}
			set
			{ mLizenz = value; }
		}

		public ISpeicher Speicher 
		{ 
			get
			{ return mSpeicher; }
			set
			{ mSpeicher = value; } 
		}

		public void Dispose()
		{
			// Settings are cleaned up only if they were loaded; the store is cast to IDisposable,
			// so it must be set and implement that interface.
			if (mSystemEinstellungen != null) {
				BcSystemeinstellungen.Aufräumen(mSystemEinstellungen);
			}
			((IDisposable)mSpeicher).Dispose();
		}
	}
}
