/*
 * Wraps one rounding mode for billing amounts around an enum value, which also serves as ID, so
 * equality, hash code and the == operator compare only that value. Liefere picks the mode for an
 * ILeistung, and the Runde overloads, RundeMWStBetragGruppiertNachSatzUndErtragskonto and
 * RundeRechungstotal apply it at three stages: single amounts, grouped VAT amounts and the
 * Rechnung total. Each mode rounds either the single amounts or the total, and one mode rounds
 * both. The persistence members required by the interfaces return fixed values and ignore writes.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
	public class Rundungsart : IDatenObjekt, IListenObjekt {

		#region    Konstanten, Definitionen

		/// <summary>
		/// The numbers are the ID, so renumbering a member changes equality, hash code and every ID
		/// read or set through ID and ValueMember.
		/// </summary>
		public enum Konstanten
		{
			Mathematisch0_05 = 1,
			Mathematisch0_01 = 2,
			OhneRechnungstotal0_01 = 3,
			OhneRechnungstotal0_05 = 4,
			Mathematisch0_05__MWSt0_01 = 5,
			/// <summary>
			/// Rundet auf den nächsten vollen Wert auf (nur für Berichte, nicht wählbar).
			/// </summary>
			Rundungsart_NachObenAufVollenWertRunden = 6
		}

		#endregion    Konstanten, Definitionen

		public Rundungsart(Konstanten pRundungsart)
		{
			mRundungsart = pRundungsart;
		}

		public void Initialisiere() { }

		public static Rundungsart Liefere(ILeistung pLeistung)
		{

			// Without a Leistung or its Projekt, the Mathematisch0_05 instance from
			// Rundungsarten.Instanz is used; a set Rechnung takes precedence over the Projekt.
			if ((pLeistung == null) || (pLeistung.Projekt == null))
			{
				return Rundungsart.Default;
			}
			if (pLeistung.Rechnung == null)
			{
				return pLeistung.Projekt.Rundungsart;
			}
			return pLeistung.Rechnung.Rundungsart;

		}
		public static Rundungsart Default
		{
			get
			{
				return Rundungsarten.Instanz[Konstanten.Mathematisch0_05];
			}
		}

		public Konstanten Art
		{
			get
			{
				return mRundungsart;
			}
			set
			{
				mRundungsart = value;
			}
		}

		/// <summary>
		/// Orders the modes as 0.01, 0.05, 0.05 with VAT at 0.01, then the two modes without total
		/// rounding; any other value, including the ceiling mode, gets 100 and sorts last.
		/// </summary>
		public int SortierIndex
		{
			get
			{
				switch (mRundungsart)
				{
					case Konstanten.Mathematisch0_05: return 2;
					case Konstanten.Mathematisch0_05__MWSt0_01: return 3;
					case Konstanten.Mathematisch0_01: return 1;
					case Konstanten.OhneRechnungstotal0_01: return 4;
					case Konstanten.OhneRechnungstotal0_05: return 5;
					default: return 100;
				}
			}
		}

		private Konstanten mRundungsart;
		/// <summary>
		/// Read only in Bezeichnung's default branch, so a value set here shows only for modes
		/// without a resource string, such as the ceiling mode.
		/// </summary>
		private string mBezeichnung = string.Empty;
		public string Bezeichnung
		{
			get
			{
				switch (mRundungsart)
				{
					case Konstanten.Mathematisch0_05: return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RundungsartMathematisch0_05;
					case Konstanten.Mathematisch0_05__MWSt0_01: return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RundungsartMathematisch0_05__MWSt0_01;
					case Konstanten.Mathematisch0_01: return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RundungsartMathematisch0_01;
					case Konstanten.OhneRechnungstotal0_01: return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RundungsartOhneRechnungstotal0_01;
					case Konstanten.OhneRechnungstotal0_05: return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RundungsartOhneRechnungstotal0_05;
					default: return mBezeichnung;
				}
			}
			set
			{
				mBezeichnung = value;
			}
		}

		/// <summary>
		/// Like RundeEinzelpositionen, this throws for Rundungsart_NachObenAufVollenWertRunden,
		/// which only Runde handles.
		/// </summary>
		public string Beschreibung
		{
			get
			{
				switch (mRundungsart)
				{
					case Konstanten.Mathematisch0_05: return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RundungsartMathematisch0_05Beschreibung;
					case Konstanten.Mathematisch0_05__MWSt0_01: return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RundungsartMathematisch0_05__MWSt0_01Beschreibung;
					case Konstanten.Mathematisch0_01: return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RundungsartMathematisch0_01Beschreibung;
					case Konstanten.OhneRechnungstotal0_01: return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RundungartOhneBeschreibung;
					case Konstanten.OhneRechnungstotal0_05: return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RundungartOhneBeschreibung;
					default: throw new NotImplementedException(string.Format("Die Rundungsart '{0}' wurde nicht behandelt!", mRundungsart));
				}
			}
		}

		/// <summary>
		/// Matches Runde: the two OhneRechnungstotal modes return amounts unchanged there and round
		/// only in RundeRechungstotal.
		/// </summary>
		public bool RundeEinzelpositionen
		{
			get
			{
				switch (mRundungsart)
				{
					case Konstanten.Mathematisch0_05: return true;
					case Konstanten.Mathematisch0_05__MWSt0_01: return true;
					case Konstanten.Mathematisch0_01: return true;
					case Konstanten.OhneRechnungstotal0_01: return false;
					case Konstanten.OhneRechnungstotal0_05: return false;
					default: throw new NotImplementedException(string.Format("Die Rundungsart '{0}' wurde nicht behandelt!", mRundungsart));
				}
			}
		}

		public override bool Equals(object obj)
		{
			// Objects of another type become null here and so compare unequal.
			var x = obj as Rundungsart;
			return Equals(x);
		}

		public bool Equals(Rundungsart pRundungsart)
		{
			// The cast selects the overloaded ==, which returns false for a null argument before
			// reading ID.
			if (pRundungsart == (Rundungsart)null)
				return false;
			return (ID == pRundungsart.ID);
		}

		public override int GetHashCode()
		{
			return ID;
		}

		public static bool operator ==(Rundungsart a, Rundungsart b)
		{
			if (object.ReferenceEquals(a, b))
				return true;
			// Casting to object avoids calling this operator recursively.
			if (((object)a == null) || ((object)b == null))
				return false;
			return (a.ID == b.ID);
		}

		public static bool operator !=(Rundungsart a, Rundungsart b)
		{
			return !(a == b);
		}

		/// <summary>
		/// Null Leistung or missing Projekt falls back to the default mode through Liefere; a null
		/// amount stays null.
		/// </summary>
		public static decimal? Runde(ILeistung pLeistung, decimal? pBetrag)
		{
			return Liefere(pLeistung).Runde(pBetrag);
		}

		public static decimal Runde(ILeistung pLeistung, decimal pBetrag)
		{
			return Liefere(pLeistung).Runde(pBetrag);
		}

		public decimal? Runde(decimal? pBetrag)
		{
			if (pBetrag.HasValue)
				return Runde(pBetrag.Value);
			else
				return pBetrag;
		}

		/// <summary>
		/// Examples: Mathematisch0_01 turns 12.345 into 12.34 because Math.Round rounds midpoints
		/// to even, and the ceiling mode turns 12.01 into 13 and -12.5 into -12.
		/// </summary>
		public decimal Runde(decimal pBetrag)
		{
			switch (mRundungsart)
			{
				case Konstanten.Mathematisch0_01: return Math.Round(pBetrag, 2);
				case Konstanten.OhneRechnungstotal0_01: return pBetrag;
				case Konstanten.OhneRechnungstotal0_05: return pBetrag;
				case Konstanten.Mathematisch0_05: return RundeAufFünfRappen(pBetrag);
				case Konstanten.Mathematisch0_05__MWSt0_01: return RundeAufFünfRappen(pBetrag);
				case Konstanten.Rundungsart_NachObenAufVollenWertRunden: return Math.Ceiling(pBetrag);
				default: throw new NotImplementedException(string.Format("Rundungsart {0} wurde nicht behandelt!", mRundungsart));
			}
		}

		/// <summary>
		/// Der MWSt-Betrag wird gruppiert nach folgenden Merkmalen berechnet:
		/// * Ertragskonto
		/// * MWSt-Satz
		/// </summary>
		public decimal RundeMWStBetragGruppiertNachSatzUndErtragskonto(decimal pBetrag)
		{
			switch (mRundungsart)
			{
				case Konstanten.Mathematisch0_01: return Math.Round(pBetrag, 2);
				case Konstanten.OhneRechnungstotal0_01: return pBetrag;
				case Konstanten.OhneRechnungstotal0_05: return pBetrag;
				case Konstanten.Mathematisch0_05: return RundeAufFünfRappen(pBetrag);
				// This mode leaves VAT amounts unrounded here while Runde rounds single amounts to
				// five Rappen.
				case Konstanten.Mathematisch0_05__MWSt0_01: return pBetrag;
				default: throw new NotImplementedException(string.Format("Rundungsart {0} wurde nicht behandelt!", mRundungsart));
			}
		}

		/// <summary>
		/// Complements Runde: modes that already rounded single amounts pass the total through, the
		/// OhneRechnungstotal modes round it here, and Mathematisch0_05__MWSt0_01 rounds in both
		/// places.
		/// </summary>
		public decimal RundeRechungstotal(decimal pBetrag)
		{
			switch (mRundungsart)
			{
				case Konstanten.Mathematisch0_05: return pBetrag ;
				case Konstanten.Mathematisch0_01: return pBetrag;
				case Konstanten.OhneRechnungstotal0_01:  return Math.Round(pBetrag, 2);
				case Konstanten.OhneRechnungstotal0_05:  return RundeAufFünfRappen(pBetrag);
				case Konstanten.Mathematisch0_05__MWSt0_01: return RundeAufFünfRappen(pBetrag);
				default: throw new NotImplementedException(string.Format("Rundungsart {0} wurde nicht behandelt!", mRundungsart));
			}
		}

		/// <summary>
		/// Rundet einen Betrag auf 5-Rappen-Basis. Beispiele:
		/// (0.000) => 0.000
		/// (0.025) => 0.050
		/// (0.050) => 0.050
		/// (0.075) => 0.100
		/// (0.100) => 0.100
		/// </summary>
		private decimal RundeAufFünfRappen(decimal pBetrag)
		{
			decimal vorgabe;
			// The offset takes the sign of the amount because the int cast truncates toward zero,
			// so negative amounts round as mirror images of positive ones, e.g. -0.025 gives
			// -0.05.
			if (pBetrag < 0.0M)
				vorgabe = -0.0250M;
			else
				vorgabe = +0.0250M;
			// Trace for 0.075: 0.075 + 0.025 = 0.1, times 20 = 2, plus 0.0000000001 then truncated
			// to 2, divided by 20 = 0.1; for 0.074 the product is 1.98, truncated to 1, giving
			// 0.05; for zero, Math.Sign adds nothing and 0.5 truncates to 0.
			return (int)(((pBetrag + vorgabe) * 20.0M) + Math.Sign(pBetrag) * 0.0000000001M) / 20.0M;
		}
		#region    IListenObjekt Member

		public int ID
		{
			get
			{
				// The setter accepts any int, and values outside the enum fall into the default
				// branches above.
				return (int)mRundungsart;
			}
			set
			{
				mRundungsart = (Konstanten)value;
			}
		}

		/// <summary>
		/// This and the following members report fixed values and discard writes.
		/// </summary>
		public bool _AlsGelöschtMarkiert
		{
			get
			{
				return false;
			}
			set
			{
				//ignorieren
			}
		}

		public bool _IstNeu
		{
			get
			{
				return false;
			}
			set
			{
				//ignorieren
			}
		}

		public DateTime? LetzteÄnderung
		{
			get
			{
				return null;
			}
			set
			{
				//ignorieren
			}
		}

		public string LetzterÄnderer
		{
			get
			{
				return null;
			}
			set
			{
				//ignorieren
			}
		}

		public int ValueMember
		{
			get
			{
				return this.ID;
			}

			set
			{
				ID = value;
			}
		}

		/// <summary>
		/// Goes through Bezeichnung, so a value set here is returned only for modes without a
		/// resource string.
		/// </summary>
		public string DisplayMember
		{
			get
			{
				return this.Bezeichnung;
			}

			set
			{
				this.Bezeichnung = value;
			}
		}

		public IListenObjekt Instanz
		{
			get
			{
				return this;
			}
		}
		#endregion    IListenObjekt Member

	}
}
