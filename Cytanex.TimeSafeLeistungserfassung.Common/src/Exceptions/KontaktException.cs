/*
 * Builds contact errors from a detail value and, when the caller gives no text, turns that value
 * into a user message from Properties.Strings. The one-argument constructor hands a null inner
 * exception to the two-argument one. That constructor calls MeldungAusDetail and then passes
 * detail, text and inner exception to ExceptionBasis. The three-argument constructor skips that
 * lookup and uses the caller's text unchanged, so that text need not match the detail. Titel
 * returns the same resource whatever the detail.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
	public class KontaktException : ExceptionBasis<KontaktException.ExDetail>
	{
		#region Konstruktoren

		/// <summary>
		/// Erstellt ein neues KontaktExceptionobjekt. Es ist aber auch möglich den Detailfehler von aussen zu übergeben.
		/// </summary>
		/// <param name="pDetail">Der Fehlerwert.</param>
		/// <param name="pMeldung">Eine eigene Meldung, falls vorhanden. Sonst der Standard.</param>
		/// <param name="pInner">Ori</param>
		public KontaktException(ExDetail pDetail, string pMeldung, Exception pInner)
			: base(pDetail, pMeldung, pInner)
		{
		}

		/// <summary>
		/// Ohne innere Exception; die Meldung folgt aus dem Detail.
		/// </summary>
		public KontaktException(ExDetail pDetail) : this(pDetail, (Exception)null)
		{ }

		/// <summary>
		/// Erstellt ein neues KontaktExceptionobjekt. Es ist aber auch möglich den Detailfehler von aussen zu übergeben.
		/// </summary>
		/// <param name="pDetail">Der Fehlerwert.</param>
		/// <param name="pInner">Ori</param>
		public KontaktException(ExDetail pDetail, Exception pInner)
			: base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
		{
		}

		#endregion Konstruktoren

		#region Aufzählung

		/// <summary>
		/// Members are numbered by position from zero, so inserting a value before the end shifts
		/// the number of every later value, while appending keeps the existing numbers.
		/// </summary>
		public enum ExDetail
		{
			KeineOrganisation,
			KeineAdresse1,
			KeinePLZ,
			KeinOrt,
			RegelnPrüfen,
			KontaktGelöscht,
			KeineEMailAdresse,
			KeineTelNr,
			KeineWebseite,
			KeinZugriff,
			LöschenProjekte,
			LöschenAktivität,
			LöschenVerbindungen,
			BerechtigungNeu,
			BerechtigungÄndern,
			BerechtigungLöschen,
			OrganisationswechselNichtMöglich,
			KundenNrNichtEindeutig,
			LöschenProjekteAbweichenderRechnungskontakt,
			MöglichesDuplikat,
			LöschenAbgebrochen,
		    // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
		    KontaktIstAktivitätAssoziert,
		    KontaktIstAlsAbweichendenRechnungsadresseInProjektAssoziert,
		    KontaktIstProjektAssozziert,
		    KontaktLöschenNichtErlaubt,
		    KontaktMitDokumenten,
		    // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
		    EMailAdresseUnbekannt,
		    PersonDoppelt,
		}

		#endregion Aufzählung

		#region Allgemein

		/// <summary>
		/// Several details share one resource; for example, LöschenProjekte and
		/// KontaktIstProjektAssozziert both give ExKontaktLöschenProjekte, so only the detail value
		/// tells such cases apart. The values without a case, LöschenAbgebrochen,
		/// EMailAdresseUnbekannt and PersonDoppelt, reach default.
		/// </summary>
		private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
		{
			// string.Format with no arguments still parses the resource as a format string, so any
			// literal brace in these resources has to be doubled.
			switch (pDetail)
			{
				case ExDetail.KundenNrNichtEindeutig:
					return string.Format(Properties.Strings.ExOrganisationKundenNrNichtEindeutig);
				case ExDetail.MöglichesDuplikat:
					return string.Format(Properties.Strings.ExOrganisationMöglichesDuplikat);
				case ExDetail.KeineOrganisation:
					return string.Format(Properties.Strings.ExKontaktKeineOrganisation);
				case ExDetail.KeineAdresse1:
					return string.Format(Properties.Strings.ExKontaktKeineAdresse1);
				case ExDetail.KeinePLZ:
					return string.Format(Properties.Strings.ExKontaktKeinePLZ);
				case ExDetail.KeinOrt:
					return string.Format(Properties.Strings.ExKontaktKeinOrt);
				case ExDetail.KontaktGelöscht:
					return string.Format(Properties.Strings.ExKontaktGelöschtMeldung);
				case ExDetail.KeineEMailAdresse:
					return string.Format(Properties.Strings.ExKontaktKeineEMail);
				case ExDetail.KeineTelNr:
					return string.Format(Properties.Strings.ExKontaktKeineTelNr);
				case ExDetail.KeineWebseite:
					return string.Format(Properties.Strings.ExKontaktKeineWebseite);
				case ExDetail.OrganisationswechselNichtMöglich:
					// Unlike the cases around it, this resource is returned without string.Format,
					// so its text is not parsed for placeholders.
					return Properties.Strings.ExKontaktOrganisationswechselNichtMöglich;
				case ExDetail.KeinZugriff:
					return string.Format(Properties.Strings.ExKeinZugriff);
				case ExDetail.BerechtigungNeu:
					return string.Format(Properties.Strings.ExBerechtigungNeu);
				case ExDetail.BerechtigungLöschen:
				case ExDetail.KontaktLöschenNichtErlaubt:
					return string.Format(Properties.Strings.ExBerechtigungLöschen);
				case ExDetail.BerechtigungÄndern:
					return string.Format(Properties.Strings.ExBerechtigungÄndern);
				case ExDetail.LöschenProjekte:
				case ExDetail.KontaktIstProjektAssozziert:
					return string.Format(Properties.Strings.ExKontaktLöschenProjekte);
				case ExDetail.LöschenProjekteAbweichenderRechnungskontakt:
				case ExDetail.KontaktIstAlsAbweichendenRechnungsadresseInProjektAssoziert:
					return string.Format(Properties.Strings.ExKontaktLöschenProjekteAbweichenderRechnungskontakt);
				case ExDetail.LöschenAktivität:
				case ExDetail.KontaktIstAktivitätAssoziert:
					return string.Format(Properties.Strings.ExKontaktLöschenAktivitäten);
				case ExDetail.LöschenVerbindungen:
				case ExDetail.KontaktMitDokumenten:
					return string.Format(Properties.Strings.ExKontaktLöschenVerbindungen);
				case ExDetail.RegelnPrüfen:
					return string.Format(Properties.Strings.ExRegelnPrüfen);
				// Joins the type name and the member name with a space; for example, PersonDoppelt
				// gives "KontaktException PersonDoppelt".
				default:
					return typeof(KontaktException).Name + " " + pDetail.ToString();
			}
		}
		#endregion Allgemein
		#region informative Eigenschaften

		/// <summary>
		/// Reads the resource on each access rather than storing it at construction.
		/// </summary>
		public override string Titel
		{
			get
			{
				return Properties.Strings.ExKontaktTitel;
			}
		}

		#endregion informative Eigenschaften
	}
}
