using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
	/// <summary>
	/// Typed error for holidays: missing name, invalid duration or date, permissions and rules.
	/// </summary>
	public class FeiertagException : ExceptionBasis<FeiertagException.ExDetail>
	{
		#region Konstruktoren

		/// <summary>
		/// Erstellt ein neues FeiertagExceptionobjekt. Es ist aber auch möglich den Detailfehler von aussen zu übergeben.
		/// </summary>
		/// <param name="pDetail">Der Fehlerwert.</param>
		/// <param name="pMeldung">Eine eigene Meldung, falls vorhanden. Sonst der Standard.</param>
		/// <param name="pInner">Ori</param>
		public FeiertagException(ExDetail pDetail, string pMeldung, Exception pInner)
			: base(pDetail, pMeldung, pInner)
		{
		}

		/// <summary>
		/// Ohne innere Exception; die Meldung folgt aus dem Detail.
		/// </summary>
		public FeiertagException(ExDetail pDetail) : this(pDetail, (Exception)null)
		{ }

		/// <summary>
		/// Erstellt ein neues FeiertagExceptionobjekt. Es ist aber auch möglich den Detailfehler von aussen zu übergeben.
		/// </summary>
		/// <param name="pDetail">Der Fehlerwert.</param>
		/// <param name="pInner">Ori</param>
		public FeiertagException(ExDetail pDetail, Exception pInner)
			: base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
		{
		}

		#endregion Konstruktoren

		#region Aufzählung

		public enum ExDetail
		{
			KeineBezeichnung,
			DauerUngültig,
			DatumUngültig,
			BerechtigungLöschen,
			BerechtigungNeu,
			RegelnPrüfen,
		    // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
		    FeiertagExtComment,
		    FeiertagKeinGültigerZeitpunkt,
		    KeinZugriffFeiertagLöschen,
		    // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
		    DatumIstLeer,
		    DauerIstNull,
		    NameIstLeer,
		}

		#endregion Aufzählung

		#region Allgemein

		/// <summary>
		/// Every enum value has a case, so the fallback is only reached by a cast integer outside
		/// the enum.
		/// </summary>
		private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
		{
			switch (pDetail)
			{
				case ExDetail.KeineBezeichnung:
				case ExDetail.FeiertagExtComment:
					return string.Format(Properties.Strings.ExFeiertagKeineBezeichnung);
				case ExDetail.DauerUngültig:
					return string.Format(Properties.Strings.ExFeiertagDauerUngültig);
				case ExDetail.DatumUngültig:
				case ExDetail.FeiertagKeinGültigerZeitpunkt:
					return string.Format(Properties.Strings.ExFeiertagDatumUngültig);
				case ExDetail.BerechtigungLöschen:
				case ExDetail.KeinZugriffFeiertagLöschen:
					return string.Format(Properties.Strings.ExBerechtigungLöschen);
				case ExDetail.BerechtigungNeu:
					return string.Format(Properties.Strings.ExBerechtigungNeu);
				// Uses the holiday-specific rules text instead of the shared one.
				case ExDetail.RegelnPrüfen:
					return string.Format(Properties.Strings.ExFeiertagRegelnPrüfen);
				// For out-of-range values, ToString gives the number, e.g. "FeiertagException 42".
				default:
					return typeof(FeiertagException).Name + " " + pDetail.ToString();
			}
		}
		#endregion Allgemein
		#region informative Eigenschaften

		public override string Titel
		{
			get
			{
				return Properties.Strings.ExFeiertagTitel;
			}
		}

		#endregion informative Eigenschaften
	}
}
