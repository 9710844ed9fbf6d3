using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
	/// <summary>
	/// Exception für Fehler im Zusammenhang mit Berichtsdefinitionen
	/// </summary>
	public class BerichtsdefinitionException : ExceptionBasis<BerichtsdefinitionException.ExDetail>
	{
		#region Class ExDetail
		/// <summary>
		/// Detailinfo zur BerichtsdefinitionException
		/// </summary>
		public enum ExDetail
		{
			/// <summary>
			/// Folgende Angabe fehlen bei der Berichtsdefinition: Titel
			/// </summary>
			KeinTitel,

			/// <summary>
			/// Folgende Angabe fehlen bei der Berichtsdefinition: DLL
			/// </summary>
			KeinDllName,

			/// <summary>
			/// Folgende Angabe fehlen bei der Berichtsdefinition: Klassenname
			/// </summary>
			KeinKlassenname,

			/// <summary>
			/// Beim Speichern der Berichtsdefinition sind die untenstehenden Fehler aufgetreten
			/// </summary>
			RegelnPrüfen,

			/// <summary>
			/// Berechtigung zum Löschen von Berichtsdefinitionen benötigt
			/// </summary>
			BerechtigungLöschen,

			/// <summary>
			/// Berechtigung zum Erfassen von Berichtsdefinitionen benötigt
			/// </summary>
			BerechtigungNeu,

			/// <summary>
			/// Berechtigung zum Ändern von Berichtsdefinitionen benötigt
			/// </summary>
			BerechtigungÄndern,
			/// <summary>
			/// Berichtsdefinition kann nicht gelöscht werden, da sie noch in anderen Datensätzen verwendet wird
			/// </summary>
			WirdVerwendet,
			/// <summary>
			/// Berichtsdefinition kann nicht geladen werden, weil die XML Datei fehlt
			/// </summary>
			KannNichtGeladenWerden,
			/// <summary>
			/// Berichtsdefinition kann nicht gelesen oder gespeichert werden, weil die XML Datei nicht geladen werden konnte
			/// </summary>
			XML,
			/// <summary>
			/// Der Berichts-Tag ist nicht eindeutig
			/// </summary>
			ReferenzNichtEindeutig,
			/// <summary>
			/// Das Objekt konnte nicht erzeugt werden
			/// </summary>
			ErzeugeObjekt,
		    // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
		    DLLNameIstLeer,
		    KeineBerechtigung,
		    KlassenNameIstLeer,
		    ReferenzExistiert,
		    TitelIstLeer,
		    // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
		    BerichtKonntenNichtErzeugtWerden,
		    Duplikat,
		    HatXMLAbfragenFehler,
		    NameFehlt,
		    XMLFehlerhaft,
		    XMLFehlt,
		}
		#endregion

		#region +BerichtsdefinitionException(Titel, pDetail, pMeldung)
		//----------------------------------------------------------------
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="pDetail">Detailinfo zur Exception</param>
		/// <param name="pMeldung">Meldung</param>
		/// <param name="pInner">Ausnahme, die Ausgelöst wurde</param>
		//----------------------------------------------------------------
		public BerichtsdefinitionException(ExDetail pDetail, string pMeldung, Exception pInner)
			: base(pDetail, pMeldung, pInner)
		{ }
		#endregion

		#region +BerichtsdefinitionException(Titel, pDetail, pInner)
		//----------------------------------------------------------------
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="pDetail">Detailinfo zur Exception</param>
		/// <param name="pInner">Ausnahme, die Ausgelöst wurde</param>
		//----------------------------------------------------------------
		public BerichtsdefinitionException(ExDetail pDetail, Exception pInner)
			: base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
		{ }
		#endregion

		#region +BerichtsdefinitionException(pDetail)
		//----------------------------------------------------------------
		/// <summary>
		/// Konstruktor ohne innere Exception; die Meldung folgt aus dem Detail
		/// </summary>
		/// <param name="pDetail">Detailinfo zur Exception</param>
		//----------------------------------------------------------------
		public BerichtsdefinitionException(ExDetail pDetail)
			: this(pDetail, (Exception)null)
		{ }
		#endregion

		#region -MeldungAusDetail(ExDetail pDetail, Exception pInner)
		/// <summary>
		/// Builds the user message for a detail when the caller gives no text of its own. Every
		/// detail without a case below falls through to the fallback at the end instead of
		/// throwing.
		/// </summary>
		private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
		{
			// The resource strings are passed to string.Format without arguments, so their text
			// must not contain placeholders like {0}; a placeholder would raise a FormatException
			// while the exception is being built.
			switch (pDetail)
			{
				case ExDetail.KeinTitel:
				case ExDetail.TitelIstLeer:
					return string.Format(Properties.Strings.ExBerichtsdefinitionKeineTitel);

				case ExDetail.KeinDllName:
				case ExDetail.DLLNameIstLeer:
					return string.Format(Properties.Strings.ExBerichtsdefinitionKeinDllName);

				case ExDetail.KeinKlassenname:
				case ExDetail.KlassenNameIstLeer:
					return string.Format(Properties.Strings.ExBerichtsdefinitionKeinKlassenname);

				case ExDetail.RegelnPrüfen:
					return string.Format(Properties.Strings.ExRegelnPrüfen);

				case ExDetail.BerechtigungLöschen:
					return string.Format(Properties.Strings.ExBerechtigungLöschen);

				case ExDetail.BerechtigungNeu:
					return string.Format(Properties.Strings.ExBerechtigungNeu);

				case ExDetail.BerechtigungÄndern:
				case ExDetail.KeineBerechtigung:
					return string.Format(Properties.Strings.ExBerechtigungÄndern);

				case ExDetail.WirdVerwendet:
					return string.Format(Properties.Strings.ExBerichtsdefinitionWirdVerwendet);
				// This detail is the only one here that reads pInner. It must be given a non-null
				// inner exception, otherwise building the message throws a NullReferenceException
				// before this exception exists.
				case ExDetail.KannNichtGeladenWerden:
					// The inner exception's message fills the first placeholder of the resource
					// text, so that text must have exactly one argument slot.
					return string.Format(Properties.Strings.ExBerichtsdefinitionKannNichtGeladenWerden, pInner.Message);
				case ExDetail.ReferenzNichtEindeutig:
				case ExDetail.ReferenzExistiert:
					return string.Format(Properties.Strings.ExBerichtsdefinitionReferenzNichtEindeutig);
			}

			// Fallback for details without their own text: the type name plus the enum name, e.g.
			// "BerichtsdefinitionException XML". This keeps the message non-empty and still
			// identifies the cause.
			return typeof(BerichtsdefinitionException).Name + " " + pDetail;
		}
		#endregion

		#region overrides
		/// <summary>
		/// Titel
		/// </summary>
		public override string Titel
		{
			// The title is the same for every detail; only the message varies with pDetail.
			get { return Properties.Strings.ExBerichtsdefinitionTitel; }
		}
		#endregion
	}
}
