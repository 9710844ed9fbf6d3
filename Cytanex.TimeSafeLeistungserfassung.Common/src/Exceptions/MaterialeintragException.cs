/*
 * Carries material entry errors, where a detail value picks the user message if the caller
 * supplies none. Every constructor ends in ExceptionBasis with detail, text and inner exception.
 * The one-argument constructor passes a null inner exception to the two-argument one, which gets
 * its text from MeldungAusDetail. The three-argument constructor takes the caller's text
 * unchanged. Titel adds a heading that does not vary with the detail.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
	public class MaterialeintragException : ExceptionBasis<MaterialeintragException.ExDetail>
	{
		#region Konstruktoren

		/// <summary>
		/// Erstellt ein neues MaterialeintragExceptionobjekt. Es ist aber auch möglich den Detailfehler von aussen zu übergeben.
		/// </summary>
		/// <param name="pDetail">Der Fehlerwert.</param>
		/// <param name="pMeldung">Eine eigene Meldung, falls vorhanden. Sonst der Standard.</param>
		/// <param name="pInner">Ori</param>
		public MaterialeintragException(ExDetail pDetail, string pMeldung, Exception pInner)
			: base(pDetail, pMeldung, pInner)
		{
		}

		/// <summary>
		/// Erstellt ein neues MaterialeintragExceptionobjekt. Es ist aber auch möglich den Detailfehler von aussen zu übergeben.
		/// </summary>
		/// <param name="pDetail">Der Fehlerwert.</param>
		/// <param name="pInner">Ori</param>
		public MaterialeintragException(ExDetail pDetail, Exception pInner)
			: base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
		{
		}

		/// <summary>
		/// Erstellt ein neues MaterialeintragExceptionobjekt ohne innere Exception; die Meldung folgt aus dem Detail.
		/// </summary>
		/// <param name="pDetail">Der Fehlerwert.</param>
		public MaterialeintragException(ExDetail pDetail)
			: this(pDetail, (Exception)null)
		{
		}

		#endregion Konstruktoren

		#region Aufzählung

		/// <summary>
		/// Numbering is by position from zero, so a value inserted before the end renumbers all
		/// values after it; the blank line has no effect.
		/// </summary>
		public enum ExDetail
		{
			KeinZugriff,
			KeinMitarbeiter,
			KeinProjekt,
			KeineMenge,
			KeineMaterialart,
			RegelnPrüfen,
			MaterialeintragVerrechnet,
			MaterialeintragNachAustrittsdatumMitarbeiter,
			MaterialeintragVorJournalisierungsdatum,
			MaterialeintragVorJournalisierungsdatumUmbuchen,

			MaterialeintragVorVisierung,
			MaterialeintragGelöscht,
			UmgebuchtDefinitionFehlt,
			BerechtigungÄndern,
			BerechtigungLöschen,
			BetragGrösserMaximalwert,
			MaterialeintragVorEintrittsdatumMitarbeiter,
			MaterialeintragVorSystemstartdatum,
		    // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
		    Anzahl,
		    AusserhalbMinMaxArbeitszeitSpesen,
		    DarfLöschenNicht,
		    Gefatuart,
		    ProjektArchiviert,
		    SpeichernDatumAustritt,
		    SpeichernDatumEintritt,
		    SpeichernDatumSystemstart,
		    SpeichernDatumUmbuchen,
		    SpeichernDatumVisierung,
		}

		#endregion Aufzählung

		#region Allgemein

		/// <summary>
		/// Several details return the same resource: MaterialeintragVorJournalisierungsdatum,
		/// MaterialeintragVorSystemstartdatum and BetragGrösserMaximalwert all give
		/// ExLeistungNichtÄnderbarTitel. The employee entry and exit date cases reuse the
		/// ExLeistung texts. As a result, the message alone cannot tell these cases apart.
		/// </summary>
		private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
		{
			switch (pDetail)
			{
				case ExDetail.KeinMitarbeiter:
					return string.Format(Properties.Strings.ExMaterialeintragKeinMitarbeiter);
				case ExDetail.KeinProjekt:
					// This text is written inline instead of coming from Properties.Strings.
					return string.Format("Weisen Sie dem Materialeintrag bitte ein Projekt zu!");
				case ExDetail.KeineMaterialart:
					return string.Format(Properties.Strings.ExMaterialeintragKeineMaterialart);
				case ExDetail.KeineMenge:
					return string.Format(Properties.Strings.ExMaterialeintragKeineMenge);
				case ExDetail.MaterialeintragGelöscht:
					return string.Format(Properties.Strings.ExMaterialeintragGelöscht);
				case ExDetail.MaterialeintragVerrechnet:
					return string.Format(Properties.Strings.ExMaterialeintragVerrechnet);
				case ExDetail.MaterialeintragVorJournalisierungsdatum:
					// Returned without string.Format, so the resource is not parsed for
					// placeholders; the same holds for the other cases here that return a resource
					// directly.
					return Properties.Strings.ExLeistungNichtÄnderbarTitel;
				case ExDetail.MaterialeintragVorJournalisierungsdatumUmbuchen:
					return Properties.Strings.ExLeistungNichtUmbuchbarTitel;
				
				case ExDetail.MaterialeintragVorVisierung:
					return string.Format(Properties.Strings.ExMaterialeintragVorVisierung);
				case ExDetail.UmgebuchtDefinitionFehlt:
					return string.Format(Properties.Strings.ExUmgebuchtDefinitionFehlt);
				case ExDetail.MaterialeintragVorSystemstartdatum:
                    return Properties.Strings.ExLeistungNichtÄnderbarTitel;
				
				case ExDetail.MaterialeintragVorEintrittsdatumMitarbeiter:
					return string.Format(Properties.Strings.ExLeistungVorEintrittsdatumMitarbeiter);
				case ExDetail.MaterialeintragNachAustrittsdatumMitarbeiter:
					return string.Format(Properties.Strings.ExLeistungNachAustrittsdatumMitarbeiter);
				case ExDetail.BerechtigungLöschen:
					return string.Format(Properties.Strings.ExBerechtigungLöschen);
				case ExDetail.BerechtigungÄndern:
					return string.Format(Properties.Strings.ExBerechtigungÄndern);
				case ExDetail.KeinZugriff:
					return string.Format(Properties.Strings.ExKeinZugriff);
				// BetragGrösserMaximalwert is reported with the same resource as the date cases
				// above.
				case ExDetail.BetragGrösserMaximalwert:
					return Properties.Strings.ExLeistungNichtÄnderbarTitel;

				// Reached by every value without a case of its own, including RegelnPrüfen and all
				// values from Anzahl on; for example, ProjektArchiviert gives
				// "MaterialeintragException ProjektArchiviert".
				default:
					return typeof(MaterialeintragException).Name + " " + pDetail.ToString();
			}
		}
		#endregion Allgemein

		#region informative Eigenschaften

		/// <summary>
		/// Returns ExMaterialeintragTitel for every detail, while the message varies with the
		/// detail.
		/// </summary>
		public override string Titel
		{
			get
			{
				return Properties.Strings.ExMaterialeintragTitel;
			}
		}

		#endregion informative Eigenschaften
	}
}
