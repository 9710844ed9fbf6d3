using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
	/// <summary>
	/// Exception für Fehler im Zusammenhang mit freie feldern
	/// </summary>
	public class FreiesFeldException : ExceptionBasis<FreiesFeldException.ExDetail>
	{
		#region Class ExDetail
		/// <summary>
		/// Detailinfo zur FreiesFeldException
		/// </summary>
		public enum ExDetail
		{
			/// <summary>
			/// Titel ist nicht definiert
			/// </summary>
			KeineBezeichnung,
			/// <summary>
			/// Art ist nicht definiert
			/// </summary>
			KeineArt,
			/// <summary>
			/// Verwendung ist nicht definiert
			/// </summary>
			KeineVerwendung,
			/// <summary>
			/// Es sind nicht alle Kombinationen von Referenzwerten verwendet worden
			/// </summary>
			MaxAnzahlKombination,
			/// <summary>
			/// Berechtigung für Neu fehlt
			/// </summary>
			BerechtigungNeu,
			/// <summary>
			/// Berechtigung für Löschen fehlt
			/// </summary>
			BerechtigungLöschen,
			/// <summary>
			/// Berechtigung für Ändern fehlt
			/// </summary>
			BerechtigungÄndern,
			/// <summary>
			/// Folgenden Regeln müssen beachtet werden
			/// </summary>
			RegelnPrüfen,
		    // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
		    KEINE_RECHTE_LÖSCHEN,
		}
		#endregion

		#region +FreiesFeldException(Titel, pDetail, pMeldung)
		//----------------------------------------------------------------
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="pDetail">Detailinfo zur Exception</param>
		/// <param name="pMeldung">Meldung</param>
		/// <param name="pInner">Ausnahme, die Ausgelöst wurde</param>
		//----------------------------------------------------------------
		public FreiesFeldException(ExDetail pDetail, string pMeldung, Exception pInner)
			: base(pDetail, pMeldung, pInner)
		{ }
		#endregion

		#region +FreiesFeldException(Titel, pDetail, pInner)
		//----------------------------------------------------------------
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="pDetail">Detailinfo zur Exception</param>
		/// <param name="pInner">Ausnahme, die Ausgelöst wurde</param>
		//----------------------------------------------------------------
		public FreiesFeldException(ExDetail pDetail, Exception pInner)
			: base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
		{ }
		#endregion

		#region -MeldungAusDetail(ExDetail pDetail, Exception pInner)
		/// <summary>
		/// Message per detail; pInner is unused. KeineArt and KeineVerwendung have no case and get
		/// the fallback text.
		/// </summary>
		private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
		{
			switch (pDetail)
			{
				case ExDetail.KeineBezeichnung:
					return string.Format(Properties.Strings.ExFreiesFeldKeineBezeichnung);
				case ExDetail.BerechtigungNeu:
					return string.Format(Properties.Strings.ExBerechtigungNeu);

				case ExDetail.BerechtigungLöschen:
				case ExDetail.KEINE_RECHTE_LÖSCHEN:
					return string.Format(Properties.Strings.ExBerechtigungLöschen);

				case ExDetail.RegelnPrüfen:
					return string.Format(Properties.Strings.ExRegelnPrüfen);

				case ExDetail.BerechtigungÄndern:
					return string.Format(Properties.Strings.ExBerechtigungÄndern);

				// Raised when not all combinations of reference values have been used; the
				// resource must hold no placeholders, since no arguments are passed.
				case ExDetail.MaxAnzahlKombination:
					return string.Format(Properties.Strings.ExMaxAnzahlKombination);

			}

			// Fallback, e.g. "FreiesFeldException KeineArt".
			return typeof(FreiesFeldException).Name + " " + pDetail;
		}
		#endregion

		#region overrides
		/// <summary>
		/// Titel
		/// </summary>
		public override string Titel
		{
			// Title shared by every custom field detail.
			get { return Properties.Strings.ExFreiesFeldTitel; }
		}
		#endregion
	}
}
