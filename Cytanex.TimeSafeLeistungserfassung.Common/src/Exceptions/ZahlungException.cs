using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
	/// <summary>
	/// Exception für Fehler im Zahlungsprozess
	/// </summary>
	public class ZahlungException : ExceptionBasis<ZahlungException.ExDetail>
	{
		#region Class ExDetail
		/// <summary>
		/// Detailinfo zur ZahlungException
		/// </summary>
		public enum ExDetail
		{
			/// <summary>
			/// Folgende Regeln müssen beachtet werden, um die Zahlung zu erfassen
			/// </summary>
			RegelnPrüfen,
			/// <summary>
			/// Berechtigung zum Löschen von Zahlungen fehlt
			/// </summary>
			BerechtigungLöschen,
			/// <summary>
			/// Berechtigung für Neu und Duplizieren fehlt
			/// </summary>
			BerechtigungNeu,
			/// <summary>
			/// Berechtigung für Speichern fehlt
			/// </summary>
			BerechtigungÄndern,
			/// <summary>
			/// Zeitkonto ist nicht definiert
			/// </summary>
			AktivkontoIstNichtDefiniert,
			/// <summary>
			/// Rechnung ist nicht definiert
			/// </summary>
			RechnungIstNichtDefiniert,
			/// <summary>
			/// Die Zahlungen kann nicht gelöscht werden, die Buchungssätze der Zahlung wurden bereits verbucht
			/// </summary>
			ZahlungLöschenNichtMöglichVerbuchtInFIBU,
		    // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
		    BEREITS_VERBUCHT_IN_FIBU,
		    BEZIEHUNG_MIT_BANK_NICHT_DEFINIERT,
		    RechnungsNrInESRReferenzUngültig,
		}
		#endregion

		#region +ZahlungException(Titel, pDetail, pMeldung)
		//----------------------------------------------------------------
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="pDetail">Detailinfo zur Exception</param>
		/// <param name="pMeldung">Meldung</param>
		/// <param name="pInner">Ausnahme, die Ausgelöst wurde</param>
		//----------------------------------------------------------------
		/// <summary>
		/// Mit eigener Meldung, ohne innere Exception.
		/// </summary>
		public ZahlungException(ExDetail pDetail, string pMeldung) : this(pDetail, pMeldung, null)
		{ }

		public ZahlungException(ExDetail pDetail, string pMeldung, Exception pInner)
			: base(pDetail, pMeldung, pInner)
		{ }
		#endregion

		#region +ZahlungException(Titel, pDetail, pInner)
		//----------------------------------------------------------------
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="pDetail">Detailinfo zur Exception</param>
		/// <param name="pInner">Ausnahme, die Ausgelöst wurde</param>
		//----------------------------------------------------------------
		/// <summary>
		/// Ohne innere Exception; die Meldung folgt aus dem Detail.
		/// </summary>
		public ZahlungException(ExDetail pDetail) : this(pDetail, (Exception)null)
		{ }

		public ZahlungException(ExDetail pDetail, Exception pInner)
			: base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
		{ }
		#endregion

		#region -MeldungAusDetail(ExDetail pDetail, Exception pInner)
		/// <summary>
		/// Builds the message from the detail alone; pInner is not read here. The resource texts
		/// are passed to string.Format without arguments, so they must not contain placeholders.
		/// </summary>
		private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
		{
			switch (pDetail)
			{
				// RechnungIstNichtDefiniert has no case and ends in the fallback text below.
				case ExDetail.AktivkontoIstNichtDefiniert:
				case ExDetail.BEZIEHUNG_MIT_BANK_NICHT_DEFINIERT:
					return string.Format(Properties.Strings.ExZahlungAktivkontoIstNichtDefiniert);
				case ExDetail.RegelnPrüfen:
					return string.Format(Properties.Strings.ExRegelnPrüfen);

				case ExDetail.BerechtigungLöschen:
					return string.Format(Properties.Strings.ExBerechtigungLöschen);

				case ExDetail.BerechtigungNeu:
					return string.Format(Properties.Strings.ExBerechtigungNeu);

				case ExDetail.BerechtigungÄndern:
					return string.Format(Properties.Strings.ExBerechtigungÄndern);

				// Deleting is refused once the payment's postings are booked in the accounting
				// system; the text explains this to the user.
				case ExDetail.ZahlungLöschenNichtMöglichVerbuchtInFIBU:
				case ExDetail.BEREITS_VERBUCHT_IN_FIBU:
					return string.Format(Properties.Strings.ExZahlungLöschenNichtMöglichVerbuchtInFIBU);
			}

			// Fallback: type name plus enum name, e.g. "ZahlungException
			// RechnungIstNichtDefiniert".
			return typeof(ZahlungException).Name + " " + pDetail;
		}
		#endregion

		#region overrides
		/// <summary>
		/// Titel
		/// </summary>
		public override string Titel
		{
			// Shared title for all payment process errors.
			get { return Properties.Strings.ExZahlungsprozessTitel; }
		}
		#endregion
	}
}
