using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
	/// <summary>
	/// Exception für Fehler im Zusammenhang mit un/gültigen Zahlungskonditionen
	/// </summary>
	public class ZahlungskonditionException : ExceptionBasis<ZahlungskonditionException.ExDetail>
	{
		#region Class ExDetail
		/// <summary>
		/// Detailinfo zur ZahlungskonditionException
		/// </summary>
		public enum ExDetail
		{
			/// <summary>
			/// der Zahlungskonditions-Datensatz wird im System verwendet und kann somit nicht gelöscht werden
			/// </summary>
			WirdVerwendet,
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
			/// <summary>
			/// Frist ist nicht definiert
			/// </summary>
			KeineFrist,
			/// <summary>
			/// Bezeichnung ist nicht definiert
			/// </summary>
			KeineBezeichnung,
		    // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
		    FehlendeDaten,
		    FehlendeZahlungsfrist,
		    InVerwendung,
		    KeineLöschrechte,
		    KeineSchreibrechte,
		    // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
		    AuftraggeberErforderlich,
		    KeineAusgewählt,
		    LeistungserfassungErforderlich,
		    NichtEindeutig,
		    ZahlungsFristPositiv,
		}
		#endregion

		#region +ZahlungskonditionException(Titel, pDetail, pMeldung)
		//----------------------------------------------------------------
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="pDetail">Detailinfo zur Exception</param>
		/// <param name="pMeldung">Meldung</param>
		/// <param name="pInner">Ausnahme, die Ausgelöst wurde</param>
		//----------------------------------------------------------------
		public ZahlungskonditionException(ExDetail pDetail, string pMeldung, Exception pInner)
			: base(pDetail, pMeldung, pInner)
		{ }
		#endregion

		#region +ZahlungskonditionException(Titel, pDetail, pInner)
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
		public ZahlungskonditionException(ExDetail pDetail) : this(pDetail, (Exception)null)
		{ }

		public ZahlungskonditionException(ExDetail pDetail, Exception pInner)
			: base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
		{ }
		#endregion

		#region -MeldungAusDetail(ExDetail pDetail, Exception pInner)
		/// <summary>
		/// Message per detail, built without using pInner. The resource texts must not contain
		/// placeholders, because no arguments are passed to string.Format.
		/// </summary>
		private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
		{
			switch (pDetail)
			{
				// Deleting is refused while the payment term is still referenced by other records.
				case ExDetail.WirdVerwendet:
				case ExDetail.InVerwendung:
					return string.Format(Properties.Strings.ExZahlungskonditionWirdVerwendet);

				case ExDetail.BerechtigungNeu:
					return string.Format(Properties.Strings.ExBerechtigungNeu);

				case ExDetail.BerechtigungLöschen:
				case ExDetail.KeineLöschrechte:
					return string.Format(Properties.Strings.ExBerechtigungLöschen);

				case ExDetail.RegelnPrüfen:
					return string.Format(Properties.Strings.ExRegelnPrüfen);

				case ExDetail.BerechtigungÄndern:
				case ExDetail.KeineSchreibrechte:
					return string.Format(Properties.Strings.ExBerechtigungÄndern);

				case ExDetail.KeineBezeichnung:
				case ExDetail.FehlendeDaten:
					return string.Format(Properties.Strings.ExZahlungskonditionKeineBezeichnung);

				// Uses a generic resource key without the area prefix, so the text may be shared
				// with other areas.
				case ExDetail.KeineFrist:
				case ExDetail.FehlendeZahlungsfrist:
					return string.Format(Properties.Strings.ExKeineFrist);

			}

			return typeof(ZahlungskonditionException).Name + " " + pDetail;
		}
		#endregion

		#region overrides
		/// <summary>
		/// Titel
		/// </summary>
		public override string Titel
		{
			// Title shared by every detail of this type.
			get { return Properties.Strings.ExZahlungskonditionTitel; }
		}
		#endregion
	}
}
