/*
 * Supplies a fixed list entry standing for "all". It returns itself as Instanz, the localized
 * all-label as display text and Konstanten.AlleID as value. The static IstGleich overloads test a
 * criterion's Zahl, or a plain integer, against that same ID.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	using Cytanex.TimeSafeLeistungserfassung.Common;
	using Cytanex.TimeSafeLeistungserfassung.Daten;
	using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Properties;

	#region JahrNullObjekt

	public class JahrNullObjekt : IListenObjekt
	{
		#region Konstruktoren

		public JahrNullObjekt()
		{
		}

		#endregion


		#region IListenObjekt Member

		public IListenObjekt Instanz
		{
			get
			{
				return this;
			}
		}

		public string DisplayMember
		{
			get
			{
				return Strings.ComboBoxAlle;
			}
			// Writes are ignored, so the text always comes from Strings.ComboBoxAlle.
			set
			{ }
		}

		public int ValueMember
		{
			get
			{
				return Konstanten.AlleID;
			}
			set
			{ }
		}

		#endregion


		#region Statische Methoden

		/// <summary>
		/// Needs a non-null criterion and forwards its Zahl to the int overload.
		/// </summary>
		public static bool IstGleich(Filterkriterium pFilterkriterium)
		{
			return IstGleich(pFilterkriterium.Zahl);
		}

		public static bool IstGleich(int pWert)
		{
			return (pWert == Konstanten.AlleID); 
		}

		#endregion
	}


	#endregion
}
