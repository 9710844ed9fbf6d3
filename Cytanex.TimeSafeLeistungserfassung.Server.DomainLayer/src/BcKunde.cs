/*
 * Static helpers that read contact details, load customers and sort them, for two kinds of
 * customer: organisations and contacts. Contact-only fields are read through LiefereKontakt, which
 * yields null for null or non-contact customers, so those getters return null instead of throwing.
 * BestimmeKunde reads a signed ID: the null object's ID returns its singleton, non-negative IDs
 * load organisations, and negative IDs load contacts. The filtered list loads organisations first,
 * then contacts, into one list that Sortiere can order by name.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Entität = Cytanex.TimeSafeLeistungserfassung.Daten.AttributKlasse.Entität;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	public class BcKunde
	{
		public static string BestimmeEMailGeschäft(IKunde pKunde)
		{
			if (pKunde == null)
			{
				return null;
			}

			switch (pKunde.KundenTyp)
			{
				case KundenTyp.Organisation:
					return pKunde.EMail;
				case KundenTyp.Kontakt:
					// The cast relies on every Kontakt-type customer being a TContact; any other
					// implementation would throw InvalidCastException here.
					return ((TContact)pKunde).StrEMailOffice;
				default:
					throw new NotSupportedException(string.Format("Der Kundentyp '{0}' wird nicht unterstützt!", pKunde.KundenTyp));
			}
		}

		public static string BestimmeEMailPrivat(IKunde pKunde)
		{
			TContact kontakt = LiefereKontakt(pKunde);
			if (kontakt == null)
			{
				return null;
			}
			return kontakt.StrEMailPrivate;
		}

		public static string BestimmeTelNrDirekt(IKunde pKunde)
		{
			TContact kontakt = LiefereKontakt(pKunde);
			if (kontakt == null)
			{
				return null;
			}
			return kontakt.StrPhoneDirect;
		}

		public static string BestimmeTelNrMobil(IKunde pKunde)
		{
			TContact kontakt = LiefereKontakt(pKunde);
			if (kontakt == null)
			{
				return null;
			}
			return kontakt.StrPhoneMobile;
		}

		public static string BestimmeTelNrPrivat(IKunde pKunde)
		{
			TContact kontakt = LiefereKontakt(pKunde);
			if (kontakt == null)
			{
				return null;
			}
			return kontakt.StrPhonePrivate;
		}

		private static TContact LiefereKontakt(IKunde pKunde)
		{
			if (pKunde == null)
			{
				return null;
			}

			if (pKunde.KundenTyp != KundenTyp.Kontakt)
			{
				return null;
			}

			return (TContact)pKunde;
		}

		public static IKunde BestimmeKunde(IKontext pKontext, int pKundenID)
		{
			// Checked before the sign test so the null object's ID never reaches the organisation
			// or contact branch.
			if (pKundenID == KundeNullobjekt.SingletonInstanz.ID)
			{
				return KundeNullobjekt.SingletonInstanz;
			}

			if (pKundenID >= 0)
			{
				return BcOrganisation.Liefere(pKontext, pKundenID);
			}
			// Contacts use negated IDs, e.g. -42 loads the contact with ID 42.
			return BcKontakt.Liefere(pKontext, -pKundenID);
		}

		public static List<IKunde> Liefere(IKontext pKontext)
		{
			return Liefere(pKontext, Filterkriterien.LeereListe);
		}

		public static IKunde Liefere(IKontext pKontext, int pID, Entität pEntität)
		{
			switch (pEntität)
			{
				case Entität.Kontakt:
					{
						return BcKontakt.Liefere(pKontext, pID);
					}

				case Entität.Organisation:
					{
						return BcOrganisation.Liefere(pKontext, pID);
					}

				default:
					{
						throw new NotImplementedException(string.Format("Für die Entität '{0}' wurde die Operation nicht implementiert!", pEntität));
					}
			}
		}

		public static List<IKunde> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
		{
			List<IKunde> kunden = new List<IKunde>();

			List<TOrganization> organisationen = BcOrganisation.Liefere(pKontext, pFilterkriterien);
			kunden.AddRange(organisationen);

			// Added only after the organisations are loaded, so this criterion affects just the
			// contact query; it also changes the caller's criteria object.
			pFilterkriterien.FügeHinzu(FilterkriteriumArt.GreaterThanEqual, true);
			List<TContact> kontakte = BcKontakt.Liefere(pKontext, pFilterkriterien);
			kunden.AddRange(kontakte);
			return kunden;
		}

		public static string ErmittleISOLändercode(IKunde pKunde)
		{
			// A stored code wins; otherwise it is derived from country and postal code, with "CH"
			// passed as the third argument.
			if (!string.IsNullOrWhiteSpace(pKunde.ISO_Ländercode))
			{
				return pKunde.ISO_Ländercode;
			}

			return ISOLändercode.Ermittle(pKunde.Land, pKunde.PLZ, "CH");
		}

		public static List<IKunde> Sortiere(List<IKunde> pKundenListe)
		{
			return Sortiere(pKundenListe, new DefaultComparer());
		}

		public static List<IKunde> Sortiere(List<IKunde> pKundenListe, IComparer<IKunde> pComparer)
		{
			IComparer<IKunde> comparer;

			if (pComparer == null)
			{
				comparer = new DefaultComparer();
			}
			else
			{
				comparer = pComparer;
			}

			// Sorts in place, so the returned list is the same instance the caller passed.
			pKundenListe.Sort(comparer);
			return pKundenListe;
		}

		public class DefaultComparer : IComparer<IKunde>
		{
			public int Compare(IKunde x, IKunde y)
			{
				// Orders by KundenName using string.CompareTo, which is culture-sensitive.
				return x.KundenName.CompareTo(y.KundenName);
			}
		}
	}
}
