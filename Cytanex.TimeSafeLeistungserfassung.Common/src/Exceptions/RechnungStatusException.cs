using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
	/// <summary>
	/// Exception für Fehler im Zusammenhang mit Rechnungsstatöüsen
	/// </summary>
	public class RechnungStatusException : ExceptionBasis<RechnungStatusException.ExDetail>
	{
		#region Class ExDetail
		/// <summary>
		/// Detailinfo zum RechnungStatusException
		/// </summary>
		public enum ExDetail
		{
			/// <summary>
			/// der Rechnungsstatus-Datensatz wird im System verwendet und kann somit nicht gelöscht werden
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
			/// Bezeichnung ist nicht definiert
			/// </summary>
			KeineBezeichnung,
		    // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
		    Cytanex_TimeSafe_10301_KeineStammdatenZugriff,
		    Cytanex_TimeSafe_10302_KeineStammdatenZugriff,
		    Cytanex_TimeSafe_10304_IstInVerwendung,
		    Cytanex_TimeSafe_10305_BezeichnungLeer,
		}
		#endregion

		#region +RechnungStatusException(Titel, pDetail, pMeldung)
		//----------------------------------------------------------------
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="pDetail">Detailinfo zur Exception</param>
		/// <param name="pMeldung">Meldung</param>
		/// <param name="pInner">Ausnahme, die Ausgelöst wurde</param>
		//----------------------------------------------------------------
		public RechnungStatusException(ExDetail pDetail, string pMeldung, Exception pInner)
			: base(pDetail, pMeldung, pInner)
		{ }
		#endregion

		#region +RechnungStatusException(Titel, pDetail, pInner)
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
		public RechnungStatusException(ExDetail pDetail) : this(pDetail, (Exception)null)
		{ }

		public RechnungStatusException(ExDetail pDetail, Exception pInner)
			: base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
		{ }
		#endregion

		#region -MeldungAusDetail(ExDetail pDetail, Exception pInner)
		/// <summary>
		/// Message per detail; pInner is not read. The resource texts are used without arguments,
		/// so any {n} in them throws a FormatException.
		/// </summary>
		private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
		{
			switch (pDetail)
			{
				// Deleting is refused while the invoice status is still used by other records.
				case ExDetail.WirdVerwendet:
				case ExDetail.Cytanex_TimeSafe_10304_IstInVerwendung:
					return string.Format(Properties.Strings.ExRechnungStatusWirdVerwendet);

				case ExDetail.BerechtigungNeu:
					return string.Format(Properties.Strings.ExBerechtigungNeu);

				case ExDetail.BerechtigungLöschen:
				case ExDetail.Cytanex_TimeSafe_10302_KeineStammdatenZugriff:
					return string.Format(Properties.Strings.ExBerechtigungLöschen);

				case ExDetail.RegelnPrüfen:
					return string.Format(Properties.Strings.ExRegelnPrüfen);

				case ExDetail.BerechtigungÄndern:
				case ExDetail.Cytanex_TimeSafe_10301_KeineStammdatenZugriff:
					return string.Format(Properties.Strings.ExBerechtigungÄndern);
				
				// A status without a description cannot be saved.
				case ExDetail.KeineBezeichnung:
				case ExDetail.Cytanex_TimeSafe_10305_BezeichnungLeer:
					return string.Format(Properties.Strings.ExRechnungsstatusBezeichnung);
			}

			// Fallback for details without a case: type name plus enum name.
			return typeof(RechnungStatusException).Name + " " + pDetail;
		}
		#endregion

		#region overrides
		/// <summary>
		/// Titel
		/// </summary>
		public override string Titel
		{
			// Title shared by every invoice status detail.
			get { return Properties.Strings.ExRechnungStatusTitel; }
		}
		#endregion
	}
}
