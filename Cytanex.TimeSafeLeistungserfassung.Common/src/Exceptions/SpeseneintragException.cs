/*
 * Carries expense entry errors, with the detail value choosing the message unless the caller
 * supplies one. A one-argument call forwards a null inner exception to the two-argument
 * constructor, which asks MeldungAusDetail for the text. The three-argument constructor bypasses
 * that lookup, so its text need not match the detail. Each path ends in the base constructor with
 * detail, text and inner exception, and Titel adds a fixed heading.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
	public class SpeseneintragException : ExceptionBasis<SpeseneintragException.ExDetail>
	{
		#region Konstruktoren

		/// <summary>
		/// Erstellt ein neues SpeseneintragExceptionobjekt. Es ist aber auch möglich den Detailfehler von aussen zu übergeben.
		/// </summary>
		/// <param name="pDetail">Der Fehlerwert.</param>
		/// <param name="pMeldung">Eine eigene Meldung, falls vorhanden. Sonst der Standard.</param>
		/// <param name="pInner">Ori</param>
		public SpeseneintragException(ExDetail pDetail, string pMeldung, Exception pInner)
			: base(pDetail, pMeldung, pInner)
		{
		}

		/// <summary>
		/// Erstellt ein neues SpeseneintragExceptionobjekt. Es ist aber auch möglich den Detailfehler von aussen zu übergeben.
		/// </summary>
		/// <param name="pDetail">Der Fehlerwert.</param>
		/// <param name="pInner">Ori</param>
		public SpeseneintragException(ExDetail pDetail, Exception pInner)
			: base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
		{
		}

		/// <summary>
		/// Erstellt ein neues SpeseneintragExceptionobjekt ohne innere Exception; die Meldung folgt aus dem Detail.
		/// </summary>
		/// <param name="pDetail">Der Fehlerwert.</param>
		public SpeseneintragException(ExDetail pDetail)
			: this(pDetail, (Exception)null)
		{
		}

		#endregion Konstruktoren

		#region Aufzählung

		/// <summary>
		/// Values are numbered by position from zero; inserting a member before the end renumbers
		/// every member after it, and the blank line does not count.
		/// </summary>
		public enum ExDetail
		{
			KeinZugriff,
			KeinMitarbeiter,
			KeinProjekt,
			KeineSpesenart,
			KeineMenge,
			RegelnPrüfen,
			SpeseneintragVerrechnet,
			SpeseneintragNachAustrittsdatumMitarbeiter,
			SpeseneintragVorJournalisierungsdatum,
			SpeseneintragVorJournalisierungsdatumUmbuchen,

			SpeseneintragVorVisierung,
			SpeseneintragGelöscht,
			UmgebuchtDefinitionFehlt,
			BerechtigungÄndern,
			BerechtigungLöschen,
			BetragGrösserMaximalwert,
			TextZuLange,
			InternerTextZuLange,
			SpeseneintragVorEintrittsdatumMitarbeiter,
			SpeseneintragVorSystemstartdatum,
			SpeseneintragInternAbgerechnet,
		    // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
		    Fakturiert,
		    Internabgerechnet,
		    Journalisiert,
		    JournalisiertUmbuchung,
		    ProjektAbgeschlossen,
		    UmbuchbarkeitUnbestimmt,
		    UngültigesAustrittsdatum,
		    UngültigesEintrittsdatum,
		    VisiertMitarbeiter,
		    // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
		    BetragNegativ,
		    DatumLeer,
		    DatumZukunftFehler,
		    DatumZukunftWarnung,
		    ExternerTextLeer,
		    InternerTextLeer,
		    Menge,
		    SpeseneintragKeinTag,
		    SpeseneintragMengeNegativ,
		    SpeseneintragTagGesperrt,
		}

		#endregion Aufzählung

		#region Allgemein

		/// <summary>
		/// Each case maps a single detail, but SpeseneintragVorJournalisierungsdatum,
		/// SpeseneintragVorSystemstartdatum and BetragGrösserMaximalwert share
		/// ExLeistungNichtÄnderbarTitel. RegelnPrüfen, TextZuLange, InternerTextZuLange and every
		/// value from Fakturiert on have no case and reach default.
		/// </summary>
		private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
		{
			// string.Format without arguments still treats braces in the resource as format items.
			switch (pDetail)
			{
				case ExDetail.KeinMitarbeiter:
					return string.Format(Properties.Strings.ExSpeseneintragKeinMitarbeiter);
				case ExDetail.KeinProjekt:
					// Inline text rather than a Properties.Strings entry.
					return string.Format("Weisen Sie dem Speseneintrag bitte ein Projekt zu!");
				case ExDetail.KeineSpesenart:
					return string.Format(Properties.Strings.ExSpeseneintragKeineSpesenart);
				case ExDetail.KeineMenge:
					return string.Format(Properties.Strings.ExSpeseneintragKeineMenge);
				case ExDetail.SpeseneintragGelöscht:
					return string.Format(Properties.Strings.ExSpeseneintragGelöscht);
				case ExDetail.SpeseneintragVerrechnet:
					return string.Format(Properties.Strings.ExSpeseneintragVerrechnet);
				// SpeseneintragInternAbgerechnet has its own resource, distinct from the one for
				// SpeseneintragVerrechnet.
				case ExDetail.SpeseneintragInternAbgerechnet:
					return string.Format(Properties.Strings.ExSpeseneintragInternAbgerechnet);
				case ExDetail.SpeseneintragVorJournalisierungsdatum:
					// These direct returns skip string.Format, so their resources are used without
					// placeholder parsing.
					return Properties.Strings.ExLeistungNichtÄnderbarTitel;
				case ExDetail.SpeseneintragVorJournalisierungsdatumUmbuchen:
					return Properties.Strings.ExLeistungNichtUmbuchbarTitel;
				case ExDetail.SpeseneintragVorVisierung:
					return string.Format(Properties.Strings.ExSpeseneintragVorVisierung);
				
				case ExDetail.SpeseneintragVorSystemstartdatum:
					return Properties.Strings.ExLeistungNichtÄnderbarTitel;
				case ExDetail.SpeseneintragVorEintrittsdatumMitarbeiter:
					// The employee date cases reuse the ExLeistung resources that the material
					// entry errors also use.
					return string.Format(Properties.Strings.ExLeistungVorEintrittsdatumMitarbeiter);
				case ExDetail.SpeseneintragNachAustrittsdatumMitarbeiter:
					return string.Format(Properties.Strings.ExLeistungNachAustrittsdatumMitarbeiter);
				case ExDetail.UmgebuchtDefinitionFehlt:
					return string.Format(Properties.Strings.ExUmgebuchtDefinitionFehlt);
				case ExDetail.BerechtigungLöschen:
					return string.Format(Properties.Strings.ExBerechtigungLöschen);
				case ExDetail.BerechtigungÄndern:
					return string.Format(Properties.Strings.ExBerechtigungÄndern);
				case ExDetail.KeinZugriff:
					return string.Format(Properties.Strings.ExKeinZugriff);
				case ExDetail.BetragGrösserMaximalwert:
					return Properties.Strings.ExLeistungNichtÄnderbarTitel;
				// For example, Fakturiert yields "SpeseneintragException Fakturiert", built from
				// the type name, a space and the member name.
				default:
					return typeof(SpeseneintragException).Name + " " + pDetail.ToString();
			}
		}
		#endregion Allgemein
		#region informative Eigenschaften

		/// <summary>
		/// Fixed heading from ExSpeseneintragTitel, read anew on each access and independent of the
		/// detail.
		/// </summary>
		public override string Titel
		{
			get
			{
				return Properties.Strings.ExSpeseneintragTitel;
			}
		}

		#endregion informative Eigenschaften
	}
}
