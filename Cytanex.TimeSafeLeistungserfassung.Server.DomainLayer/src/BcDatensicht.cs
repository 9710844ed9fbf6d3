/*
 * Handles saved data views: static helpers create, fetch, delete and sort them, and the instance
 * side answers access questions and checks save and delete rules. Store failures surface as
 * DatenbankException, while rule breaches raise DatensichtException. Deleting first builds an
 * instance for the context and runs PrüfeRegelnLöschen, which builds a second instance bound to
 * the view so that Löschen can judge it. A view passes only if it is held in the database and
 * belongs to the current user, or the user is an administrator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Entität = Cytanex.TimeSafeLeistungserfassung.Daten.AttributKlasse.Entität;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	public class BcDatensicht : IBcKomponente, IZugriffsController
	{
		#region Membervariablen

		private IKontext mKontext;
		/// <summary>
		/// Null when the instance is built with the single-argument constructor, in which case
		/// Löschen returns false.
		/// </summary>
		private Datensicht mDatensicht;
		#endregion

		/// <summary>
		/// Orders views by Position, and by Bezeichnung when positions are equal; for example
		/// (2,B), (1,C), (1,A) sort as (1,A), (1,C), (2,B).
		/// </summary>
		public class DefaultComparer : IComparer<Datensicht>
		{
			public int Compare(Datensicht x, Datensicht y)
			{
				int vErgebnis = x.Position.CompareTo(y.Position);
				if (vErgebnis == 0)
				{
					return x.Bezeichnung.CompareTo(y.Bezeichnung);
				}
				else
				{
					return vErgebnis;
				}
			}
		}

		#region KonstruktorenUndDestruktoren

		public BcDatensicht(IKontext pKontext)
			: this(pKontext, null)
		{
		}

		public BcDatensicht(IKontext pKontext, Datensicht pDatensicht)
		{
			mKontext = pKontext;
			mDatensicht = pDatensicht;
		}
		#endregion

		#region ÖffentlicheMethoden

		/// <summary>
		/// Erzeugt ein neues Datensicht-Element.
		/// </summary>
		public static Datensicht Erzeuge(IKontext pKontext, Entität pEntität)
		{
			try
			{
				// Both the view and its lazy-load fetch group are added to the store. The view
				// starts private, is bound to the logged-in user's employee record, and stores the
				// entity kind as its integer value.
				Datensicht vDatensicht = pKontext.Speicher.FügeHinzu<Datensicht>();
				vDatensicht.Datensichtid = Guid.NewGuid();
				vDatensicht.LayzLoadFetchGroup = pKontext.Speicher.FügeHinzu<DatensichtLazyLoadFetchGroup>();
				vDatensicht.Mitarbeiter = pKontext.AngemeldeterBenutzer.MitarbeiterDaten;
				vDatensicht.KlasseID = (int)pEntität;
				vDatensicht.IstPrivat = true;

				return vDatensicht;
			}
			catch (Exception ex)
			{
				throw new DatenbankException(DatenbankException.ExDetail.FehlerBeimHinzufügenBekannt, ex);
			}
		}

		/// <summary>
		/// Liefert ein Element.
		/// </summary>
		public static Datensicht Liefere(IKontext pKontext, Guid pID)
		{
			return pKontext.Speicher.Liefere<Datensicht>(pID);
		}

		/// <summary>
		/// Liefert alle Elemente.
		/// </summary>
		public static List<Datensicht> Liefere(IKontext pKontext)
		{
			return Liefere(pKontext, Filterkriterien.LeereListe);
		}

		/// <summary>
		/// Liefert abhängig vom Filter die Elemente.
		/// </summary>
		public static List<Datensicht> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
		{
			try
			{
				return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheDatensichten(pFilterkriterien);
			}
			catch (Exception ex)
			{
				throw new DatenbankException(DatenbankException.ExDetail.FehlerBeiAbfrageBekannt, ex);
			}
		}

		/// <summary>
		/// Löscht das angegebene Element.
		/// </summary>
		public static void Lösche(IKontext pKontext, Datensicht pDatensicht)
		{
			try
			{
				BcDatensicht lBcDatensicht = new BcDatensicht(pKontext);
				lBcDatensicht.PrüfeRegelnLöschen(pDatensicht);

				// The view is detached from its employee and the employee is flagged as changed by
				// another object before the fetch group and the view leave the store.
				pDatensicht.Mitarbeiter.Datensichten.Remove(pDatensicht);
				pDatensicht.Mitarbeiter._ÄnderungDurchAnderesObjektVerursacht = true;

				pKontext.Speicher.Entferne<DatensichtLazyLoadFetchGroup>(pDatensicht.LayzLoadFetchGroup);
				pKontext.Speicher.Entferne<Datensicht>(pDatensicht);
			}
			catch (DatensichtException)
			{
				// Rule breaches from PrüfeRegelnLöschen pass through unwrapped; only other
				// failures become DatenbankException.
				throw;
			}
			catch (Exception ex)
			{
				throw new DatenbankException(DatenbankException.ExDetail.FehlerBeimEntfernenBekannt, ex);
			}
		}

		/// <summary>
		/// Löscht alle Datensichten des Mitarbeiters.
		/// </summary>
		public static void LöscheAlle(IKontext pKontext, TEmployee pMitarbeiter)
		{
			// The loop ends because each Lösche call removes the first view from the collection; a
			// view that may not be deleted throws and stops the loop.
			while (pMitarbeiter.Datensichten.Count > 0)
			{
				Lösche(pKontext, pMitarbeiter.Datensichten.First());
			}
		}

		public static List<Datensicht> Sortiere(List<Datensicht> pDatensichten)
		{
			return Sortiere(pDatensichten, new DefaultComparer());
		}

		/// <summary>
		/// Sorts the given list in place and returns that same list; a null comparer falls back to
		/// DefaultComparer.
		/// </summary>
		public static List<Datensicht> Sortiere(List<Datensicht> pDatensichten, IComparer<Datensicht> pComparer)
		{
			IComparer<Datensicht> vComparer;
			if (pComparer == null)
            {
				vComparer = new DefaultComparer();
            }
			else
            {
				vComparer = pComparer;
            }

			pDatensichten.Sort(vComparer);
			return pDatensichten;
		}

		public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
		{
		}

		public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
		{
			Datensicht lDatensicht = pObjekt as Datensicht;
			if (lDatensicht == null)
			{
				return;
			}

			// A name made only of whitespace counts as missing.
			if (String.IsNullOrWhiteSpace(lDatensicht.Bezeichnung))
			{
				throw new DatensichtException(DatensichtException.ExDetail.BezeichnungFehlt);
			}
		}

		public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
		{
			Datensicht lDatensicht = pObjekt as Datensicht;
			if (lDatensicht == null)
			{
				return;
			}

			BcDatensicht lBcDatensicht = new BcDatensicht(mKontext, lDatensicht);
			if (!lBcDatensicht.Löschen)
			{
				throw new DatensichtException(DatensichtException.ExDetail.LöschenNichtErlaubt);
			}
		}

		public static void ÄndereSichtbarkeit(IKontext pKontext, ref Datensicht pDatensicht)
		{
			// Each call flips the view between private and shared.
			pDatensicht.IstPrivat = !pDatensicht.IstPrivat;
		}
		#endregion

		#region IZugriffscontroller

		/// <summary>
		/// Creating, reading and saving are always allowed.
		/// </summary>
		public bool Neu { get { return true; } }

		/// <summary>
		/// Edit rights come from the logged-in user's layout permission for this view.
		/// </summary>
		public bool Ändern { get { return mKontext.AngemeldeterBenutzer.DarfLayoutÄndern(mDatensicht); } }

		public bool Löschen
		{
			get
			{
				if (mDatensicht == null)
				{
					return false;
				}

				// Views kept anywhere other than the database cannot be deleted, even by
				// administrators.
				if (mDatensicht.Ablage == Datensicht.Speichermedium.Datenbank)
				{
					if (mDatensicht.Mitarbeiter.ID == mKontext.AngemeldeterBenutzer.ID || mKontext.AngemeldeterBenutzer.IstAdministrator)
					{
						return true;
					}
				}

				return false;
			}
		}

		public bool Lesen { get { return true; } }

		public bool Speichern { get { return true; } }

		#endregion
	}
}
