/*
 * Turns a stored license key string into ILizenzInformation by decoding it with ProduktKeyDecoder
 * and deriving status, purchase type, variant and module rights from the decoded values. Static
 * methods read the key record from the storage context, replace it, or check a new string. A
 * missing, empty or one specific key leads to BcLeererDemoLizenzKey instead. The constructor lets
 * no decoding error escape; it keeps the error so that LizenzStatus reports UngültigFehlerhaft.
 * Most getters switch on LizenzStatus, which is recomputed on each call.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.EAP.DomainLayer.BusinessComponents;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	public class BcLizenzKey : ILizenzInformation
	{
		//Private Variablen
		private ProduktKeyDecoder mDecoder;
		/// <summary>
		/// Holds whatever exception the constructor caught. Once set, LizenzStatus reports
		/// UngültigFehlerhaft even if a decoder exists.
		/// </summary>
		private Exception mLizenzFehler;
		private string mKey;
		private int mFlagZusatzTools;
		/// <summary>
		/// Keeps this Standard value, with mFlagZusatzTools at 0, whenever the decoded product
		/// number is not a four-digit integer.
		/// </summary>
		private int mProdukteNrOhneFlagZusatzTools = (int)TProduktVariante.TimeSafeLeistungserfassungStandard;

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="pKey"></param>
		public BcLizenzKey(string pKey)
		{
			try
			{
				mKey = pKey;
				// With an empty key no decoder is created, so the license reports
				// UngültigFehlerhaft.
				if (pKey != string.Empty)
				{
					mDecoder = new ProduktKeyDecoder(pKey);
					SetzeProdukteNrUndFlagZusatzTools();
				}
			}
			catch (Exception ex)
			{
				// Any failure, including one in SetzeProdukteNrUndFlagZusatzTools, is recorded
				// here instead of being thrown.
				mLizenzFehler = ex;
			}
		}

		/// <summary>
		/// Prüft die angegebene Lizenz
		/// </summary>
		/// <param name="pNeuerSchlüssel"></param>
		/// <returns></returns>
		public static ILizenzInformation Prüfe(string pNeuerSchlüssel)
		{
			try
			{
				return new BcLizenzKey(pNeuerSchlüssel);
			}
			catch (ExceptionBasis<object>)
			{
				throw;
			}
			catch (Exception e)
			{
				// Exceptions not derived from ExceptionBasis<object> are wrapped as
				// DatenbankException with the DatenLesen detail. Aktualisiere does the same.
				throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, e);
			}
		}

		/// <summary>
		/// Ändert die LizenzInformation
		/// </summary>
		/// <param name="pKontext"></param>
		/// <param name="pLizenzSchlüssel"></param>
		/// <returns></returns>
		public static ILizenzInformation Aktualisiere(IKontext pKontext, string pLizenzSchlüssel)
		{
			try
			{
				// Loads the current key record with a refresh from the store, so the entity being
				// removed matches the database.
				TLicenseKey lLicenseKey = LiefereCodiertenSchlüssel(pKontext, true);
				if (lLicenseKey != null)
				{
					pKontext.Speicher.Entferne<TLicenseKey>(lLicenseKey);
					// Removal is saved on its own before the new record is added, so the store
					// holds no two key records at the save point.
					pKontext.Speicher.Speichere(true);
				}

				//Neuen Key speichern
				lLicenseKey = new TLicenseKey();
				lLicenseKey.StrLicenseKey = pLizenzSchlüssel;
				pKontext.Speicher.FügeHinzu<TLicenseKey>(lLicenseKey);
				pKontext.Speicher.Speichere(true);

				// The result is built straight from the string. The demo substitution of
				// LiefereLizenzInformation does not apply here, so an empty string yields
				// UngültigFehlerhaft.
				return new BcLizenzKey(pLizenzSchlüssel);
			}
			catch (ExceptionBasis<object>)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, e);
			}
		}

		/// <summary>
		/// Liefert die verschlüsselte Lizenz
		/// </summary>
		/// <param name="pKontext"></param>
		/// <returns></returns>
		public static TLicenseKey LiefereCodiertenSchlüssel(IKontext pKontext, bool pAktualisiere)
		{
			// Needs a SpeicherEF6x. With another storage type, the `as` cast gives null and the
			// next line throws NullReferenceException.
			SpeicherEF6x lSpeicher = pKontext.Speicher as SpeicherEF6x;
			TLicenseKey lLizenzschlüsselCodiert = lSpeicher.Suchabfragen.LiefereLizenzschlüssel();
			if (pAktualisiere) lSpeicher.Aktualisiere(lLizenzschlüsselCodiert);
			return lLizenzschlüsselCodiert;
		}
		/// <summary>
		/// Liefert die Infos des Produktcodes.
		/// </summary>
		/// <param name="pConnectionString"></param>
		/// <returns></returns>
		public static ILizenzInformation LiefereLizenzInformation(string pConnectionString, bool pIstAufruferNET48Client)
		{
			// The temporary context is disposed after the call, which passes false, so no refresh
			// of the key record is requested.
			using (IKontext lKontext = KontextFactory.Neu(pConnectionString, pIstAufruferNET48Client))
			{
				return LiefereLizenzInformation(lKontext, false);
			}
		}

		/// <summary>
		/// Liefert die Infos des Produktcodes.
		/// </summary>
		/// <param name="pKontext"></param>
		/// <param name="pAktualisiere"><c>True</c> wenn aktuelle Daten von DB geholt werden sollen; <c>False</c> Wenn es eine schnelle Abfrage sein soll?</param>
		/// <returns></returns>
		public static ILizenzInformation LiefereLizenzInformation(IKontext pKontext, bool pAktualisiere)
		{
			return LiefereLizenzInformation(LiefereCodiertenSchlüssel(pKontext, pAktualisiere));
		}

		/// <summary>
		/// Liefert die Infos des Produktcodes.
		/// </summary>
		/// <param name="pLizenzschlüsselCodiert"></param>
		/// <returns></returns>
		private static ILizenzInformation LiefereLizenzInformation(TLicenseKey pLizenzschlüsselCodiert)
		{
			ILizenzInformation lLizenzInformation;

			// Any of these three cases returns the demo license instead of decoding.
			if (pLizenzschlüsselCodiert == null
				|| string.IsNullOrEmpty(pLizenzschlüsselCodiert.StrLicenseKey)
				|| pLizenzschlüsselCodiert.StrLicenseKey == "1aL78qc466Sd9UbK51")
			{
				lLizenzInformation = new BcLeererDemoLizenzKey();
			}
			else
			{
				lLizenzInformation = new BcLizenzKey(pLizenzschlüsselCodiert.StrLicenseKey);
			}
			return lLizenzInformation;
		}

		/// <summary>
		/// Setzt die Produktenummer und FlagZusatzTools anhand der Eigenschaft ProduktNr des ProduktKeyDecoders.
		/// </summary>
		private void SetzeProdukteNrUndFlagZusatzTools()
		{
			string lProduktNr = mDecoder.ProduktNummer.ToString();
			//Hinweis: Die Lizenzen, die sich auch auf die Zentrale beziehen, sind 30xx. Die letzte Stelle ist das Add-on (zusatz...)
			if (lProduktNr.Length != 4)
			{
				// Example: decoded number 312 has length 3, so both fields keep their initial
				// values.
				return; //ungültige Lizenz. Lizenzstatus prüft dies nachher.
			}
			if (!lProduktNr.IstGanzeZahl())
			{
				return; //ungültige Lizenz. Lizenzstatus prüft dies nachher.
			}

			mProdukteNrOhneFlagZusatzTools = int.Parse(lProduktNr.Substring(0, 1) + "0" + lProduktNr.Substring(2, 2));
			mFlagZusatzTools = int.Parse(lProduktNr.Substring(1, 1));
		}

		#region ILizenzInformation
		public virtual TLizenzStatus LizenzStatus
		{
			get
			{
				// This check comes first, so a missing decoder or a caught error is never mistaken
				// for expiry.
				if (mDecoder == null || mLizenzFehler != null)
				{
					return TLizenzStatus.UngültigFehlerhaft;
				}
				else if (!mDecoder.UnlimitiertGültig && mDecoder.GültigBis < DateTime.Today)
				{
					// An expiry date of today still counts as valid, because only dates strictly
					// before today expire. Expiry is checked before the variant, so an expired key
					// of an unknown variant reports UngültigAbgelaufen.
					return TLizenzStatus.UngültigAbgelaufen;
				}
						
				// The variant must be one of the four listed; any other number, such as the
				// Standard default kept after a malformed product number, is judged by this
				// switch.
				switch ((TProduktVariante)mProdukteNrOhneFlagZusatzTools)
				{
					case TProduktVariante.TimeSafeLeistungserfassungProfessional:
					case TProduktVariante.TimeSafeLeistungserfassungLight:
					case TProduktVariante.TimeSafeLeistungserfassungStandard:
					case TProduktVariante.TimeSafeLeistungserfassungVertriebsPartner:
						return TLizenzStatus.Gültig;
					default:
						return TLizenzStatus.UngültigFehlerhaft;
				}
			}
		}

		public virtual TKaufVariante KaufVariante
		{
			get
			{
				// KaufVariante does not consult LizenzStatus, so expired or unknown-variant keys
				// still get a purchase type.
				if (mDecoder == null || mLizenzFehler != null)
				{
					return TKaufVariante.Demoversion;
				}

				// The order matters: an unlimited key counts as Kauf even for the partner variant.
				// The name test is exact and case-sensitive after trimming.
				if (mDecoder.UnlimitiertGültig) return TKaufVariante.Kauf;
				if (mProdukteNrOhneFlagZusatzTools == (int)TProduktVariante.TimeSafeLeistungserfassungVertriebsPartner) return TKaufVariante.Vertriebspartner;
				if (mDecoder.KundenName.Trim() == "Demoversion") return TKaufVariante.Demoversion;
				return TKaufVariante.Miete;
			}
		}

		public virtual DateTime GültigBis
		{
			get
			{
				switch (LizenzStatus)
				{
					case TLizenzStatus.UngültigFehlerhaft:
						return DateTime.MinValue;

					case TLizenzStatus.Gültig:
					case TLizenzStatus.UngültigAbgelaufen:
						// Expired licenses still expose the decoded date, so callers can show when
						// they ran out.
						return mDecoder.GültigBis;

					default:
						throw new NotImplementedException("Unbekannter Lizenzstatus: " + LizenzStatus.ToString());
				}
			}
		}

		public virtual bool UnlimitiertGültig
		{
			get
			{
				switch (LizenzStatus)
				{
					case TLizenzStatus.UngültigFehlerhaft:
						return false;

					case TLizenzStatus.Gültig:
					case TLizenzStatus.UngültigAbgelaufen:
						return mDecoder.UnlimitiertGültig;

					default:
						throw new NotImplementedException("Unbekannter Lizenzstatus: " + LizenzStatus.ToString());
				}
			}
		}

		public virtual string KundenName
		{
			get
			{
				switch (LizenzStatus)
				{
					case TLizenzStatus.UngültigFehlerhaft:
						return "UNGÜLTIGE LIZENZ";

					case TLizenzStatus.Gültig:
					case TLizenzStatus.UngültigAbgelaufen:
						return mDecoder.KundenName;

					default:
						throw new NotImplementedException("Unbekannter Lizenzstatus: " + LizenzStatus.ToString());
				}
			}
		}

		/// <summary>
		/// Liefert die Produktenummer
		/// </summary>
		/// <returns></returns>
		public int ProdukteNr
		{
			get
			{
				// Returns the full decoded number, flag digit included, unlike ProduktVariante.
				// Example: 3412 here, against variant 3012.
				if (mDecoder == null) return 0;
				return mDecoder.ProduktNummer;
			}
		}

		public virtual int AnzahlUser
		{
			get
			{
				switch (LizenzStatus)
				{
					case TLizenzStatus.UngültigFehlerhaft:
						return 0;

					case TLizenzStatus.UngültigAbgelaufen:
					case TLizenzStatus.Gültig:
						return mDecoder.AnzahlUser;

					default:
						throw new NotImplementedException("Unbekannter Lizenzstatus: " + LizenzStatus.ToString());
				}
			}
		}

		public virtual bool ModulOfflineClient
		{
			// Each add-on is on when all bits of its enum value are set in the flag digit, or when
			// the variant is the partner variant. The flag test does not look at LizenzStatus.
			get { return ((mFlagZusatzTools & (int)TLizenzModuleMitAddOn.OfflineClient) == (int)TLizenzModuleMitAddOn.OfflineClient || ProduktVariante == TProduktVariante.TimeSafeLeistungserfassungVertriebsPartner); }
		}

		public virtual bool ModulWebClient
		{
			get { return ((mFlagZusatzTools & (int)TLizenzModuleMitAddOn.WebClient) == (int)TLizenzModuleMitAddOn.WebClient || ProduktVariante == TProduktVariante.TimeSafeLeistungserfassungVertriebsPartner); }
		}

		public virtual bool ModulPersonaleinsatzplanung
		{
			get { return ((mFlagZusatzTools & (int)TLizenzModuleMitAddOn.Personaleinsatzplanung) == (int)TLizenzModuleMitAddOn.Personaleinsatzplanung || ProduktVariante == TProduktVariante.TimeSafeLeistungserfassungVertriebsPartner); }
		}
		
		public bool ModulAktivitäten
		{
			get { return (ProduktVariante == TProduktVariante.TimeSafeLeistungserfassungProfessional || ProduktVariante == TProduktVariante.TimeSafeLeistungserfassungVertriebsPartner); }
		}

		public bool ModulArbeitsübersicht
		{
			get { return (ProduktVariante == TProduktVariante.TimeSafeLeistungserfassungProfessional || ProduktVariante == TProduktVariante.TimeSafeLeistungserfassungVertriebsPartner); }
		}

		public bool ModulRechnungswesen
		{
			// Tested with "not Light", so a faulty license, whose variant is KEIN, still reports
			// these three modules as available.
			get { return (ProduktVariante != TProduktVariante.TimeSafeLeistungserfassungLight); }
		}

		public bool ModulBudgetierungNachkalkulation
		{
			get { return (ProduktVariante != TProduktVariante.TimeSafeLeistungserfassungLight); }
		}

		public bool ModulZeitkontrolle
		{
			get { return (ProduktVariante != TProduktVariante.TimeSafeLeistungserfassungLight); }
		}

		public bool ModulFIBUSchnittstelle
		{
			get { return (ProduktVariante == TProduktVariante.TimeSafeLeistungserfassungProfessional || ProduktVariante == TProduktVariante.TimeSafeLeistungserfassungVertriebsPartner); }
		}

		public bool ModulERechnung
		{
			get { return (ProduktVariante == TProduktVariante.TimeSafeLeistungserfassungProfessional || ProduktVariante == TProduktVariante.TimeSafeLeistungserfassungVertriebsPartner); }
		}


		public virtual string Key
		{
			get { return mKey; }
		}

		/// <summary>
		/// Liefert die Angabe, um welche Lizenzvariante (DEMO, OFFLINE-CLIENT, WEB-CLIENT usw) es sich handelt.
		/// </summary>
		/// <returns></returns>
		public virtual TProduktVariante ProduktVariante
		{
			get
			{
				switch (LizenzStatus)
				{
					case TLizenzStatus.UngültigFehlerhaft:
						// Expired licenses keep their decoded variant, so module getters reflect
						// what was licensed; only faulty ones fall back to KEIN.
						return TProduktVariante.KEIN;

					case TLizenzStatus.UngültigAbgelaufen:
					case TLizenzStatus.Gültig:
						return (TProduktVariante)mProdukteNrOhneFlagZusatzTools;

					default:
						throw new NotImplementedException("Unbekannter Lizenzstatus: " + LizenzStatus.ToString());
				}
			}
		}

		public int? MaximaleAnzahlLeistungen
		{
			// Returns null rather than a count, while the demo license returns 100.
			get { return null; }
		}

		#endregion

	}
}
