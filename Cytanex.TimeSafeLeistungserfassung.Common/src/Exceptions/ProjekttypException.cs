using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
	/// <summary>
	/// Typed error for project types, built the same way as the other exception classes: one
	/// message per ExDetail, one shared title.
	/// </summary>
	public class ProjekttypException : ExceptionBasis<ProjekttypException.ExDetail>
	{
		#region Konstruktoren

		/// <summary>
		/// Erstellt ein neues <see cref="ProjekttypException"/>-Objekt. Es ist aber auch möglich den Detailfehler von aussen zu übergeben.
		/// </summary>
		/// <param name="pDetail">Der Fehlerwert.</param>
		/// <param name="pMeldung">Eine eigene Meldung, falls vorhanden. Sonst der Standard.</param>
		/// <param name="pInner">Ori</param>
		public ProjekttypException(ExDetail pDetail, string pMeldung, Exception pInner)
			: base(pDetail, pMeldung, pInner)
		{
		}

		/// <summary>
		/// Ohne innere Exception; die Meldung folgt aus dem Detail.
		/// </summary>
		public ProjekttypException(ExDetail pDetail) : this(pDetail, (Exception)null)
		{ }

		/// <summary>
		/// Erstellt ein neues <see cref="ProjekttypException"/>-Objekt. Es ist aber auch möglich den Detailfehler von aussen zu übergeben.
		/// </summary>
		/// <param name="pDetail">Der Fehlerwert.</param>
		/// <param name="pInner">Ori</param>
		public ProjekttypException(ExDetail pDetail, Exception pInner)
			: base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
		{
		}

		#endregion Konstruktoren

		#region Aufzählung

		public enum ExDetail
		{
			KeineBezeichnung,
			WirdVerwendet,
			NichtEindeutigeBezeichnung,
			BerechtigungLöschen,
			BerechtigungNeu,
			RegelnPrüfen,
		    // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
		    BenutzerHatZugriffFürLöschenNicht,
		    BenutzerHatZugriffFürÄndernNicht,
		    KannAbhängigerProjekteWegenNicht,
		    NameExistiertBereits,
		    NameNichtGesetzt,
		    // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
		    DesignationIstZuLang,
		}

		#endregion Aufzählung

		#region Allgemein

		/// <summary>
		/// pInner is unused; the message depends only on pDetail.
		/// </summary>
		private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
		{
			switch (pDetail)
			{
				case ExDetail.KeineBezeichnung:
				case ExDetail.NameNichtGesetzt:
					return string.Format(Properties.Strings.ExProjekttypKeineBezeichnung);
				case ExDetail.NichtEindeutigeBezeichnung:
				case ExDetail.NameExistiertBereits:
					return string.Format(Properties.Strings.ExProjekttypBezeichnungNichtEindeutig);
				case ExDetail.BerechtigungLöschen:
				case ExDetail.BenutzerHatZugriffFürLöschenNicht:
					return string.Format(Properties.Strings.ExBerechtigungLöschen);
				case ExDetail.BerechtigungNeu:
				case ExDetail.BenutzerHatZugriffFürÄndernNicht:
					return string.Format(Properties.Strings.ExBerechtigungNeu);
				case ExDetail.RegelnPrüfen:
					return string.Format(Properties.Strings.ExRegelnPrüfen);
				// WirdVerwendet maps to the InVerwendung resource, so the enum name and the
				// resource name differ.
				case ExDetail.WirdVerwendet:
				case ExDetail.KannAbhängigerProjekteWegenNicht:
					return string.Format(Properties.Strings.ExProjekttypInVerwendung);
				// Unmapped values fall back to the class name plus the value name rather than
				// throwing.
				default:
					return typeof(ProjekttypException).Name + " " + pDetail.ToString();
			}
		}
		#endregion Allgemein
		#region informative Eigenschaften

		public override string Titel
		{
			get
			{
				return Properties.Strings.ExProjekttypTitel;
			}
		}

		#endregion informative Eigenschaften
	}
}
