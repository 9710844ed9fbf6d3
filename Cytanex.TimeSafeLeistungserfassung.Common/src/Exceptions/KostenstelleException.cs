using Cytanex.TimeSafeLeistungserfassung.Daten;

using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
	/// <summary>
	/// Typed error for cost centres: each ExDetail value maps to a localized message and all share
	/// the cost-centre dialog title.
	/// </summary>
	public class KostenstelleException : ExceptionBasis<KostenstelleException.ExDetail>
	{
		#region Konstruktoren

		/// <summary>
		/// Erstellt ein neues KostenstelleExceptionobjekt. Es ist aber auch möglich den Detailfehler von aussen zu übergeben.
		/// </summary>
		/// <param name="pDetail">Der Fehlerwert.</param>
		/// <param name="pMeldung">Eine eigene Meldung, falls vorhanden. Sonst der Standard.</param>
		/// <param name="pInner">Ori</param>
		public KostenstelleException(ExDetail pDetail, string pMeldung, Exception pInner)
			: base(pDetail, pMeldung, pInner)
		{
		}

		/// <summary>
		/// Ohne innere Exception; die Meldung folgt aus dem Detail.
		/// </summary>
		public KostenstelleException(ExDetail pDetail) : this(pDetail, (Exception)null)
		{ }

		/// <summary>
		/// Erstellt ein neues KostenstelleExceptionobjekt. Es ist aber auch möglich den Detailfehler von aussen zu übergeben.
		/// </summary>
		/// <param name="pDetail">Der Fehlerwert.</param>
		/// <param name="pInner">Ori</param>
		public KostenstelleException(ExDetail pDetail, Exception pInner)
			: base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
		{
		}

		#endregion Konstruktoren

		#region Aufzählung

		/// <summary>
		/// Values without their own case in MeldungAusDetail get the fallback text built from the
		/// class name and the value name.
		/// </summary>
		public enum ExDetail
		{
			KeineBezeichnung,
			BezeichnungNichtEindeutig,
			KeineNummer,
			NummerNichtEindeutig,
			WirdVerwendet,
			BerechtigungLöschen,
			BerechtigungNeu,
			RegelnPrüfen,
		    // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
		    BerechtigungFehlt,
		    KostenstelleVerwendet,
		    PrüfungFehlgeschlagen,
		    // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
		    BezeichnungFehlt,
		    BezeichnungZuKurz,
		    KostenstelleFehlt,
		    KostenstelleZuKurz,
		}

		#endregion Aufzählung

		#region Allgemein

		/// <summary>
		/// Builds the default message for the two-argument constructor; pInner is never read here,
		/// so the inner exception does not change the text.
		/// </summary>
		private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
		{
			switch (pDetail)
			{
				case ExDetail.KeineBezeichnung:
					return string.Format(Properties.Strings.ExKostenstelleKeineBezeichnung);
				case ExDetail.BezeichnungNichtEindeutig:
					return string.Format(Properties.Strings.ExKostenstelleBezeichnungNichtEindeutig);
				case ExDetail.BerechtigungLöschen:
				case ExDetail.BerechtigungFehlt:
					return string.Format(Properties.Strings.ExBerechtigungLöschen);
				case ExDetail.BerechtigungNeu:
					return string.Format(Properties.Strings.ExBerechtigungNeu);
				case ExDetail.RegelnPrüfen:
					return string.Format(Properties.Strings.ExRegelnPrüfen);
				case ExDetail.KeineNummer:
					return string.Format(Properties.Strings.ExKostenstelleKeineNummer);
				case ExDetail.NummerNichtEindeutig:
					return string.Format(Properties.Strings.ExKostenstelleNummerNichtEindeutig);
				case ExDetail.WirdVerwendet:
				case ExDetail.KostenstelleVerwendet:
					return string.Format(Properties.Strings.ExKostenstelleWirdVerwendet);
				// Fallback for values with no case, e.g. a new enum member: yields
				// "KostenstelleException " plus the member name, so a missing mapping stays
				// visible instead of throwing.
				default:
					return typeof(KostenstelleException).Name + " " + pDetail.ToString();
			}
		}
		#endregion Allgemein
		#region informative Eigenschaften

		public override string Titel
		{
			get
			{
				// Every detail value shares this one title; only the message varies.
				return Properties.Strings.ExKostenstelleTitel;
			}
		}

		#endregion informative Eigenschaften
	}
}
