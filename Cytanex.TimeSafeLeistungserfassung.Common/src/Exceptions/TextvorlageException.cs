/*
 * Carries text template errors, with MeldungAusDetail turning a detail value into a message when
 * the caller does not supply one. Unlike the other exceptions here, this class has no one-argument
 * constructor. Every call therefore passes an inner exception argument, or both a text and an
 * inner exception. Titel is a fixed heading.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
	public class TextvorlageException : ExceptionBasis<TextvorlageException.ExDetail>
	{
		#region Konstruktoren

		/// <summary>
		/// Erstellt ein neues TextvorlageException-Objekt. Es ist aber auch möglich den Detailfehler von aussen zu übergeben.
		/// </summary>
		/// <param name="pDetail">Der Fehlerwert.</param>
		/// <param name="pMeldung">Eine eigene Meldung, falls vorhanden. Sonst der Standard.</param>
		public TextvorlageException(ExDetail pDetail, string pMeldung, Exception pInner)
			: base(pDetail, pMeldung, pInner)
		{
		}

		/// <summary>
		/// Erstellt ein neues TextvorlageException-Objekt. Es ist aber auch möglich den Detailfehler von aussen zu übergeben.
		/// </summary>
		/// <param name="pDetail">Der Fehlerwert.</param>
		public TextvorlageException(ExDetail pDetail, Exception pInner)
			: base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
		{
		}

		#endregion Konstruktoren

		#region enumerierte Eigenschaften

		/// <summary>
		/// Positional numbering from zero applies, so inserting a member before the end renumbers
		/// all later members.
		/// </summary>
		public enum ExDetail
		{
			KürzelNichtEindeutig,
			KeinText,
			KeineLeistungsart,
			ZuweisungDerLeistungsArtFehlgeschlagen,
			ErstellenEinesNeuenTextvorlagenArtCodesFehlgeschlagen,
			RegelnPrüfen,
			BerechtigungLöschen,
			BerechtigungNeu,
			BerechtigungÄndern,
			KürzelZuLange,
			KürzelEnthältLeerzeichen,
		    // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
		    KeineBerechtigung,
		    KeineBerechtigungZumLöschen,
		    KeineReferenzentität,
		    TextLeer,
		}

		#endregion enumerierte Eigenschaften

		#region Allgemein

		/// <summary>
		/// KeinText and TextLeer, KeineLeistungsart and KeineReferenzentität, and each permission
		/// pair share one resource. ZuweisungDerLeistungsArtFehlgeschlagen and
		/// ErstellenEinesNeuenTextvorlagenArtCodesFehlgeschlagen have no case and reach default.
		/// </summary>
		private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
		{
			switch (pDetail)
			{
				case ExDetail.KürzelZuLange:
					// This is the only case that passes an argument: 10 is substituted into the
					// resource's first placeholder, and if the resource has no {0}, the number is
					// silently dropped.
					return string.Format(Properties.Strings.ExTextvorlageKürzelZuLange, 10);
				case ExDetail.KürzelEnthältLeerzeichen:
					return string.Format(Properties.Strings.ExTextvorlageKürzelEnthältLeerzeichen);

				case ExDetail.KürzelNichtEindeutig:
					return string.Format(Properties.Strings.ExTextvorlageKürzelNichtEindeutig);
				case ExDetail.KeinText:
				case ExDetail.TextLeer:
					return string.Format(Properties.Strings.ExTextvorlageKeinText);
				case ExDetail.KeineLeistungsart:
				case ExDetail.KeineReferenzentität:
					return string.Format(Properties.Strings.ExTextvorlageKeineLeistungsart);
				case ExDetail.RegelnPrüfen:
					return string.Format(Properties.Strings.ExTextvorlageRegelnPrüfen);
				
				case ExDetail.BerechtigungLöschen:
				case ExDetail.KeineBerechtigungZumLöschen:
					return string.Format(Properties.Strings.ExBerechtigungLöschen);
				case ExDetail.BerechtigungNeu:
					return string.Format(Properties.Strings.ExBerechtigungNeu);
				case ExDetail.BerechtigungÄndern:
				case ExDetail.KeineBerechtigung:
					return string.Format(Properties.Strings.ExBerechtigungÄndern);

				default:
					// For example, ZuweisungDerLeistungsArtFehlgeschlagen yields
					// "TextvorlageException ZuweisungDerLeistungsArtFehlgeschlagen".
					return typeof(TextvorlageException).Name + " " + pDetail.ToString();
			}
		}
		#endregion Allgemein

		#region informative Eigenschaften

		/// <summary>
		/// Returns ExTextvorlageTitel whatever the detail.
		/// </summary>
		public override string Titel
		{
			get
			{
				return Properties.Strings.ExTextvorlageTitel;
			}
		}

		#endregion informative Eigenschaften
	}
}
