using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
	/// <summary>
	/// Exception für Fehler im Zusammenhang mit Druckerdefinitionen
	/// </summary>
	public class DruckerdefinitionException : ExceptionBasis<DruckerdefinitionException.ExDetail>
	{
		#region Class ExDetail
		/// <summary>
		/// Detailinfo zur DruckerdefinitionException
		/// </summary>
		public enum ExDetail
		{
			/// <summary>
			/// Titel ist nicht definiert
			/// </summary>
			KeineBezeichnung,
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
			/// AnzahlKopien ist nicht definiert
			/// </summary>
			KeineAnzahlKopien,
			/// <summary>
			/// Der Drucker ist nicht definiert
			/// </summary>
			KeinDrucker,
			/// <summary>
			/// der Druckerdefinition-Datensatz wird im System verwendet und kann somit nicht gelöscht werden
			/// </summary>
			WirdVerwendet,
		    // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
		    AnzahlKopienNichtGesetzt,
		    FehlerDruckerDefinitionAnRechnungsBlatt,
		    KeineBerechtigung,
		    KeineBerechtigungZumLöschen,
		    Pflichtfeldattribut,
		    ProgramierCodeNichtGesetzt,
		}
		#endregion

		#region +DruckerdefinitionException(Titel, pDetail, pMeldung)
		//----------------------------------------------------------------
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="pDetail">Detailinfo zur Exception</param>
		/// <param name="pMeldung">Meldung</param>
		/// <param name="pInner">Ausnahme, die Ausgelöst wurde</param>
		//----------------------------------------------------------------
		public DruckerdefinitionException(ExDetail pDetail, string pMeldung, Exception pInner)
			: base(pDetail, pMeldung, pInner)
		{ }
		#endregion

		#region +DruckerdefinitionException(Titel, pDetail, pInner)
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
		public DruckerdefinitionException(ExDetail pDetail) : this(pDetail, (Exception)null)
		{ }

		public DruckerdefinitionException(ExDetail pDetail, Exception pInner)
			: base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
		{ }
		#endregion

		#region -MeldungAusDetail(ExDetail pDetail, Exception pInner)
		/// <summary>
		/// Message per detail; pInner is unused. The resource texts are formatted without
		/// arguments, so a placeholder in any of them would throw a FormatException.
		/// </summary>
		private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
		{
			switch (pDetail)
			{
				case ExDetail.KeineBezeichnung:
				case ExDetail.Pflichtfeldattribut:
					return string.Format(Properties.Strings.ExDruckerdefinitionKeineBezeichnung);
				case ExDetail.BerechtigungNeu:
					return string.Format(Properties.Strings.ExBerechtigungNeu);

				case ExDetail.BerechtigungLöschen:
				case ExDetail.KeineBerechtigungZumLöschen:
					return string.Format(Properties.Strings.ExBerechtigungLöschen);

				case ExDetail.RegelnPrüfen:
					return string.Format(Properties.Strings.ExRegelnPrüfen);

				case ExDetail.BerechtigungÄndern:
				case ExDetail.KeineBerechtigung:
					return string.Format(Properties.Strings.ExBerechtigungÄndern);

				// The printer and number of copies are required fields; each gets its own text so
				// the user knows which one is missing.
				case ExDetail.KeinDrucker:
				case ExDetail.ProgramierCodeNichtGesetzt:
					return string.Format(Properties.Strings.ExDruckerdefinitionKeinDrucker);
				case ExDetail.KeineAnzahlKopien:
				case ExDetail.AnzahlKopienNichtGesetzt:
					return string.Format(Properties.Strings.ExDruckerdefinitionKeineAnzahlKopien);
				// Deleting is refused while other records still refer to this printer definition.
				case ExDetail.WirdVerwendet:
				case ExDetail.FehlerDruckerDefinitionAnRechnungsBlatt:
					return string.Format(Properties.Strings.ExDruckerdefinitionWirdVerwendet);

			}

			// Fallback for unmapped details: type name plus enum name.
			return typeof(DruckerdefinitionException).Name + " " + pDetail;
		}
		#endregion

		#region overrides
		/// <summary>
		/// Titel
		/// </summary>
		public override string Titel
		{
			// Title shared by every detail of this type.
			get { return Properties.Strings.ExDruckerdefinitionTitel; }
		}
		#endregion
	}
}
