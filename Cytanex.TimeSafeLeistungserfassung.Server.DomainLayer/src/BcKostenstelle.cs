namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	using System.Collections.Generic;
	using Cytanex.TimeSafeLeistungserfassung.Common;
	using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
	using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Daten;
	using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
	using System.Linq;
	using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;

	/// <summary>
	/// Enthält die gesamte Geschäftslogik für Kostenstellen
	/// in Client-Anwendungen 
	/// </summary>
	/// <note>
	/// Mit den statischen Methoden können Geschäftsobjekte gesucht,
	/// neue Objekte erzeugt oder Objekte gelöscht werden.
	/// Die Instanzmethoden führen Prüfungen aus und sorgen dafür,
	/// beim Speichern eines Geschäftsobjekts die nötigen
	/// Aktionen auszuführen (zum Beispiel notwendige Daten
	/// vollständig garantieren).
	/// </note>
	public class BcKostenstelle : IBcKomponente
	{
		#region Felder
		/// <summary>
		/// Der Kontext
		/// </summary>
		private IKontext mKontext;
		#endregion

		#region Konstruktoren
		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="BcKostenstelle"/> Klasse
		/// </summary>
		/// <param name="pKontext">Der Kontext</param>
		public BcKostenstelle(IKontext pKontext)
		{
			this.mKontext = pKontext;
		}
		#endregion

		#region Öffentliche Methoden
		#region Statische Methoden

		#region 'Sortiere'-Methoden
		/// <summary>
		/// Sortiert die Übergebene Liste der Kostenstellen mithilfe
		/// der Standardsortierung der Klasse <see cref="BcKostenstelle.DefaultComparer"/>.
		/// Die übergebene Liste wird direkt geändert und
		/// als Rückgabewert zurückgeliefert.
		/// </summary>
		/// <param name="pKostenstellen">Die zu sortierende Liste</param>
		/// <returns>Die sortierte Liste pKostenstellen</returns>
		public static List<TCostCenter> Sortiere(List<TCostCenter> pKostenstellen)
		{
			// Sorts the given list in place; the returned reference is the same list.
			return BcKostenstelle.Sortiere(pKostenstellen, new BcKostenstelle.DefaultComparer());
		}

		/// <summary>
		/// Sortiert die Übergebene Liste der Kostenstellen mithilfe
		/// des übergebenen Vergleichsobjekts pComparer. Die übergebene
		/// Liste wird direkt geändert und als Rückgabewert zurückgeliefert.
		/// </summary>
		/// <param name="pKostenstellen">Die zu sortierende Liste</param>
		/// <param name="pComparer">Das Vergleichsobjekt</param>
		/// <returns>Die sortierte Liste pKostenstelle</returns>
		public static List<TCostCenter> Sortiere(List<TCostCenter> pKostenstellen, IComparer<TCostCenter> pComparer)
		{
			// Comparer initialisieren: Wenn der angegebene Comparer null ist,
			//                          wird der Standard-Comparer verwendet
			IComparer<TCostCenter> sortierObjekt;
			// A null comparer falls back to the default ordering by cost center number.
			if (pComparer == null)
			{
				sortierObjekt = new BcKostenstelle.DefaultComparer();
			}
			else
			{
				sortierObjekt = pComparer;
			}

			// Liste mit gewähltem Comparer sortieren
			pKostenstellen.Sort(sortierObjekt);

			// Sortierte Liste zurückgeben
			return pKostenstellen;
		}
		#endregion

		#region 'Liefere'-Methoden
		/// <summary>
		/// Sucht eine Kostenstelle anhand ihrer ID
		/// </summary>
		/// <param name="pKontext">Der Systemkontext</param>
		/// <param name="pID">Die ID der gesuchten Kostenstelle</param>
		/// <returns>Die Kostenstelle mit der gesuchten ID oder 'null'</returns>
		/// <exception cref="DatenbankException"/>
		public static TCostCenter Liefere(IKontext pKontext, int pID)
		{
			TCostCenter kostenstelle = pKontext.Speicher.Liefere<TCostCenter>(pID);
			// The entity is refreshed from the store so that the caller sees current database
			// values rather than a cached state.
			pKontext.Speicher.Aktualisiere(kostenstelle);
			return kostenstelle;
		}

		/// <summary>
		/// Liefert die Kostenstellen mit dem angegebenen Status sowie optional unabhängig davon die angegebene Kostenstelle
		/// </summary>
		/// <param name="pKontext">Der Kontext</param>
		/// <param name="pStatus">Der gewünschte Status</param>
		/// <param name="pInklusiveKostenstelle">Die in die Liste zusätzlich einzufügende Kostenstelle</param>
		public static List<TCostCenter> Liefere(IKontext pKontext, StammdatenStatus pStatus, TCostCenter pInklusiveKostenstelle = null)
		{
			// Filterkriterien für die Kostenstellensuche erzeugen
			Filterkriterien kriterien = Filterkriterien.LeereListe;
			// The status enum is passed to the filter as its integer value.
			kriterien.FügeHinzu(FilterkriteriumArt.CostCenter_Status, (int) pStatus);

			// Ausführen der Suche
			List<TCostCenter> ergebnis = BcKostenstelle.Liefere(pKontext, kriterien);
			// The extra cost center is added even if its status does not match the filter. This
			// keeps, for example, a currently assigned entry selectable in a list of active ones.
			// It is appended at the end rather than sorted in, and it is not added a second time
			// if the search already returned it.
			if (pInklusiveKostenstelle != null && !ergebnis.Contains(pInklusiveKostenstelle))
			{
				ergebnis.Add(pInklusiveKostenstelle);
			}
			return ergebnis;
		}

		/// <summary>
		/// Sucht alle Kostenstellen
		/// </summary>
		/// <param name="pKontext">Der Systemkontext</param>
		/// <returns>Liste der gefundenen Kostenstellen (sortiert)</returns>
		/// <exception cref="DatenbankException"/>
		public static List<TCostCenter> Liefere(IKontext pKontext)
		{
			return BcKostenstelle.Liefere(pKontext, Filterkriterien.LeereListe);
		}

		/// <summary>
		/// Sucht Kostenstellen anhand der angegebenen Suchkriterien
		/// </summary>
		/// <param name="pKontext">Der Systemkontext</param>
		/// <param name="pFilterkriterien">Die Suchkriterien</param>
		/// <exception cref="DatenbankException"/>
		/// <remarks>
		/// Diese Methode verwendet das Implementierungsdetail, dass intern das EF6x-Provider-Objekt verwaltet
		/// </remarks>
		public static List<TCostCenter> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
		{
			try
			{
				// The search queries are available only on the EF6x storage, so the store is cast
				// to that type.
				SpeicherEF6x speicher = pKontext.Speicher as SpeicherEF6x;
				return speicher.Suchabfragen.SucheKostenstellen(pFilterkriterien);
			}
			catch (System.Exception e)
			{
				// Every failure during the search, whatever its cause, reaches the caller as a
				// DatenbankException with the detail Suche.
				throw new DatenbankException(DatenbankException.ExDetail.Suche, e);
			}
		}
		#endregion

		#region 'Erzeuge'-Methoden
		/// <summary>
		/// Erzeugt eine neue, leere Kostenstelle. Die Kostenstelle wird erzeugt
		/// </summary>
		/// <param name="pKontext">Der Systemkontext</param>
		/// <returns>Die neue Kostenstelle, falls das Anlegen der Kostenstelle möglich ist, ansonsten null</returns>
		/// <exception cref="DatenbankException"/>
		public static TCostCenter Erzeuge(IKontext pKontext)
		{
			try
			{
				// Neue Kostenstelle erzeugen
				TCostCenter kostenstelle = pKontext.Speicher.FügeHinzu<TCostCenter>();
				// Newly created cost centers start out active.
				kostenstelle.BActive = true;
				return kostenstelle;
			}
			catch (System.Exception e)
			{
				// Any failure while adding the new entity is reported as DatensatzNichtAngelegt.
				throw new DatenbankException(DatenbankException.ExDetail.DatensatzNichtAngelegt, e);
			}
		}
		#endregion

		#region 'Lösche'-Methoden
		/// <summary>
		/// Löscht die angegebene Kostenstelle aus der Datenbank.
		/// Wenn die Kostenstelle nicht existiert, wird eine Exception geworfen.
		/// Wenn die Kostenstelle noch verwendet wird, wird eine Exception geworfen.
		/// </summary>
		/// <param name="pKontext">Der aktuelle Kontext</param>
		/// <param name="pKostenstelle">Die zu löschende Kostenstelle</param>
		/// <exception cref="KostenstelleException"/>
		/// <exception cref="DatenbankException"/>
		public static void Lösche(IKontext pKontext, TCostCenter pKostenstelle)
		{
			try
			{
				// The delete rules are instance methods that read the current user from the
				// context, so a component is built for this one call.
				BcKostenstelle logik = new BcKostenstelle(pKontext);

				// Prüfe Regeln zum Löschen
				logik.PrüfeRegelnLöschen(pKostenstelle);

				// Kostenstelle löschen
				pKontext.Speicher.Entferne(pKostenstelle);
			}
			catch (KostenstelleException)
			{
				// Exceptions that are already specific are rethrown as they are, so that only
				// unexpected errors get wrapped as DatensatzNichtGelöscht. These catch blocks must
				// stay ahead of the general System.Exception catch.
				throw;
			}
			catch (DatenbankException)
			{
				throw;
			}
			catch (System.Exception ex)
			{
				throw new DatenbankException(DatenbankException.ExDetail.DatenLöschen, ex);
			}
		}
		#endregion

		#endregion

		#region IBcKomponente
		/// <summary>
		/// Die Methode wird direkt aufgerufen, bevor ein Geschäftsobjekt gespeichert wird
		/// </summary>
		/// <param name="pObjekt">Das zu speichernde Geschäftsobjekt</param>
		public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
		{
			// Nichts zu tun
		}

		/// <summary>
		/// Diese Methode wird aufgerufen, bevor ein Datenobjekt gespeichert
		/// wird. Hier werden alle Gültigkeitsprüfungen durchgeführt und Aktionen
		/// getätigt, die bei jedem Speichern durchgeführt werden müssen.
		/// </summary>
		/// <param name="pObjekt">Das Datenobjekt, das gespeichert werden soll</param>
		/// <exception cref="KostenstelleException"/>
		/// <exception cref="DatenbankException"/>
		public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
		{
			try
			{
				TCostCenter kostenstelle = pObjekt as TCostCenter;
				if (kostenstelle == null)
				{
					// Objects that are not cost centers are ignored, so the save check passes for
					// them.
					return;
				}

				// Whitespace-only text counts as missing, for example "   " is rejected just like
				// null.
				if (string.IsNullOrWhiteSpace(kostenstelle.StrDesignation))
				{
					// Ohne Bezeichnung / Name geht es nicht
					throw new KostenstelleException(KostenstelleException.ExDetail.BezeichnungNichtEindeutig);
				}
				if (string.IsNullOrWhiteSpace(kostenstelle.StrCostCenterNo))
				{
					// Ohne Kostenstellennummer geht es nicht
					throw new KostenstelleException(KostenstelleException.ExDetail.NummerNichtEindeutig);
				}
				if (!BcKostenstelle.IstNummerEindeutig(this.mKontext, kostenstelle))
				{
					// Die Kostenstellennummer muss eindeutig sein
					throw new KostenstelleException(KostenstelleException.ExDetail.NummerNichtEindeutig);
				}
			}
			catch (KostenstelleException)
			{
				// Validation and database errors keep their own type. Only unexpected failures
				// turn into PrüfungFehlgeschlagen.
				throw;
			}
			catch (DatenbankException)
			{
				throw;
			}
			catch (System.Exception ex)
			{
				throw new KostenstelleException(KostenstelleException.ExDetail.PrüfungFehlgeschlagen, ex.Message, ex);
			}
		}

		/// <summary>
		/// Prüft, ob die Kostenstellennummer des angegebenen Datensatzes eindeutig ist
		/// </summary>
		/// <param name="pKontext">Der Kontext</param>
		/// <param name="pKostenstelle">Die zu prüfende Kostenstelle</param>
		/// <returns>True, wenn es sich bei der Kostenstellennummer um eine gültige, eindeutige Nummer handelt</returns>
		public static bool IstNummerEindeutig(IKontext pKontext, TCostCenter pKostenstelle)
		{
			// Wenn kein Kostenstelle selektiert ist, gibt's ja auch kein Problem
			if (pKostenstelle == null || string.IsNullOrEmpty(pKostenstelle.StrCostCenterNo))
			{
				// A null object or an empty number counts as unique here. PrüfeRegelnSpeichern
				// rejects blank numbers before calling this, so on the save path the query only
				// runs for a filled-in number.
				return true;
			}
			Filterkriterien kriterien = Filterkriterien.LeereListe;
			kriterien.FügeHinzu(FilterkriteriumArt.KostenstelleNr, pKostenstelle.StrCostCenterNo);
			if (!pKontext.Speicher.IstNeu(pKostenstelle))
			{
				// An existing record is excluded by its own ID; otherwise saving an unchanged cost
				// center would find itself and count its own number as a duplicate. New records
				// have no stored row yet, so no exclusion is added for them.
				kriterien.FügeHinzu(FilterkriteriumArt.KostenstelleUngleich, pKostenstelle.ID);
			}
			// The number is unique only when the search returns no other cost center carrying it.
			return BcKostenstelle.Liefere(pKontext, kriterien).Count == 0;
		}

		/// <summary>
		/// Diese Methode wird aufgerufen, bevor ein Datenobjekt gelöscht wird
		/// wird. Hier werden alle Prüfungen durchgeführt und Aktionen
		/// getätigt, die vor dem Löschen noch durchgeführt werden müssen.
		/// </summary>
		/// <param name="pObjekt">Das Datenobjekt, das gelöscht werden soll</param>
		/// <exception cref="KostenstelleException"/>
		/// <exception cref="DatenbankException"/>
		public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
		{
			try
			{
				TCostCenter kostenstelle = pObjekt as TCostCenter;
				if (kostenstelle == null)
				{
					// Objects that are not cost centers are ignored, so the delete check passes
					// for them.
					return;
				}

				// Berechtigung überprüfen
				if (!this.mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen)
				{
					// Delete rights are checked before the usage query, so a user without rights
					// triggers no employee search.
					throw new KostenstelleException(KostenstelleException.ExDetail.BerechtigungFehlt);
				}

				// Prüfen, ob noch Mitarbeiter die Kostenstelle verwenden
				Filterkriterien kriterien = Filterkriterien.LeereListe;
				kriterien.FügeHinzu(FilterkriteriumArt.KostenstelleDieLetzteAusgewählt, kostenstelle.ID);
				// A single employee still referencing this cost center is enough to block
				// deletion.
				if (BcMitarbeiter.Liefere(this.mKontext, kriterien).Any())
				{
					throw new KostenstelleException(KostenstelleException.ExDetail.KostenstelleVerwendet);
				}
			}
			catch (KostenstelleException)
			{
				// Only KostenstelleException passes through unchanged. Any other error, including
				// a DatenbankException from the employee search, becomes PrüfungFehlgeschlagen.
				// The save check behaves differently and lets DatenbankException through.
				throw;
			}
			catch (System.Exception ex)
			{
				throw new KostenstelleException(KostenstelleException.ExDetail.PrüfungFehlgeschlagen, ex.Message, ex);
			}
		}
		#endregion
		#endregion

		#region Geschachtelte Klassen
		/// <summary>
		/// Ein Objekt zur Sortierung von Kostenstelles
		/// </summary>
		public class DefaultComparer : IComparer<TCostCenter>
		{
			#region IComparer<Kostenstelle> Mitglieder
			/// <summary>
			/// Vergleicht zwei Geschäftsobjekte
			/// </summary>
			/// <param name="x">Das erste Kostenstelles</param>
			/// <param name="y">Das zweite Kostenstelles</param>
			/// <returns>-1 falls x kleiner ist als y, 0 falls beide gleich sind, 1 falls x größer ist als y</returns>
			public int Compare(TCostCenter x, TCostCenter y)
			{
				// Kostenstellennummern zwischenspeichern
				string filialenNr1 = string.Empty;
				string filialenNr2 = string.Empty;
				// A null entry is compared as an empty string, so null entries sort before entries
				// with a number. The ordering is by ordinal-insensitive string comparison of the
				// number, for example "10" sorts before "9".
				if (x != null) { filialenNr1 = x.StrCostCenterNo; }
				if (y != null) { filialenNr2 = y.StrCostCenterNo; }

				// Vergleich durchführen
				return (filialenNr1 ?? string.Empty).CompareTo(filialenNr2 ?? string.Empty);
			}
			#endregion
		}
		#endregion
	}
}
