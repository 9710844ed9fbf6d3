/*
 * Builds the filter criteria for reminder and task entries: a user-or-team criterion for the
 * logged-in user, plus a fixed kind value and a display-until flag.
 */
using System;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
	/// <summary>
	/// Filter für die Tabelle Erinnerungen_Aufgaben.
	/// </summary>
	public class ErinnerungenAufgabenFilter:BasisFilter
	{
		#region Konstruktor
		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="ErinnerungenAufgabenFilter"/>-Klasse.
		/// </summary>
		public ErinnerungenAufgabenFilter()
		{

		}
		#endregion Konstruktor

		#region Überschriebene Methoden
		public override Filterkriterien LiefereFilterKriterien()
		{
			var k = new Filterkriterien();
			// The null-conditional also covers a missing context, so the user criterion is added
			// even without a signed-in user.
			if (mKontext?.AngemeldeterBenutzer == null)
			{
				// Int32.MinValue stands in for the user ID here.
				k.Add(FilterkriteriumArt.BenutzerID_ODER_TeamIdUEbergeordneterBenutzer, new Filterkriterium(Int32.MinValue));
			}
			else
			{
				k.Add(FilterkriteriumArt.BenutzerID_ODER_TeamIdUEbergeordneterBenutzer, new Filterkriterium(mKontext.AngemeldeterBenutzer.ID));
			}

			// These two criteria are added regardless of the user branch.
			k.Add(FilterkriteriumArt.ErinnerungAufgabeArt, new Filterkriterium(3));
			k.Add(FilterkriteriumArt.ErinnerungAnzeigenBis, new Filterkriterium(true));

			return k;
		}
		#endregion
	}
}
