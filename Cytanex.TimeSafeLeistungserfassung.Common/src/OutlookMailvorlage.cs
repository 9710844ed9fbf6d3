/*
 * Builds the default subject and body templates for activity notification mails and fills their
 * {Name} or {Name:format} placeholders from a TTask. Placeholder names are the names of the
 * PlatzhalterWert members, turned into text by VorlageMitPlatzhaltern. The Verwendung value
 * decides which placeholders are offered, and the three link placeholders are kept out of the
 * subject list. The public ErsetzePlatzhalter walks the placeholder values and hands each one to a
 * private switch, which picks the matching activity property and the VorlageMitPlatzhaltern
 * overload for its type. Three static lists decide the default date formats and which placeholders
 * count as links.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;


namespace Cytanex.TimeSafeLeistungserfassung.Common {

	public class OutlookMailvorlage
	{
		/// <summary>
		/// Placeholders listed here get the default format yyyy-MM-dd when the template gives no
		/// format of its own after a colon.
		/// </summary>
		private static List<PlatzhalterWert> mPlatzhalterDatum = new List<PlatzhalterWert> { PlatzhalterWert.AktivitätFällig, PlatzhalterWert.AktivitätBeginntAm, PlatzhalterWert.AktivitätErstelltAm, PlatzhalterWert.AktivitätEndet };
		/// <summary>
		/// The current date and time default to yyyy-MM-ddTHH:mm:ss; the completion template
		/// overrides this with dd.MM.yyyy.
		/// </summary>
		private static List<PlatzhalterWert> mPlatzhalterDatumUhrzeit = new List<PlatzhalterWert> { PlatzhalterWert.AktuellesDatumUndUhrzeit };
		/// <summary>
		/// Link placeholders are offered only for the mail text, see IstPlatzzhalterFürVerwendung.
		/// </summary>
		private static List<PlatzhalterWert> mPlatzhalterTSLLink = new List<PlatzhalterWert> { PlatzhalterWert.LinkAktivität, PlatzhalterWert.LinkAktivitätProjekt, PlatzhalterWert.LinkAktivitätAdresse };


		/// <summary>
		/// Enthält die ID's für Platzhalter, die in der Mailvorlage verwendet werden können.
		/// </summary>
		public enum PlatzhalterWert {
			/// <summary>
			/// Each member's name is the placeholder text, so renaming a member changes what
			/// templates must contain, e.g. {AktivitätID}; a new member also needs a case in the
			/// private ErsetzePlatzhalter, or replacement throws.
			/// </summary>
			AktivitätID,

			Aktivitätstyp,
			AktivitätBetreff,
			AktivitätText,
			AktivitätFällig,
			AktivitätBeginntAm,
			AktivitätErstelltAm,
			AktivitätOrt,
			AktivitätEndet,
			AktivitätAnzeigenAls,

			AktivitätErstellerVorname,
			AktivitätErstellerNachname,
			AktivitätZuständigVorname,
			AktivitätZuständigNachname,

			AktivitätProjektNr,
			AktivitätProjektBezeichnung,

			AktivitätAdresseKundenNr,
			AktivitätAdresseBezeichnung,

			AktuellesDatumUndUhrzeit,

			LinkAktivität,
			LinkAktivitätProjekt,
			LinkAktivitätAdresse,

		}


		/// <summary>
		/// Verwendungszwecke der Mailvorlage
		/// </summary>
		public enum Verwendung {
			AktivitätBetreff,
			AktivitätText,
		}

		/// <summary>
		/// Returns the default template for a change of responsibility; the subject yields Die
		/// Aktivität "{AktivitätBetreff}" wurde dir zur Bearbeitung zugewiesen, which
		/// ErsetzePlatzhalter fills later.
		/// </summary>
		public static string LiefereStandardVorlageÄnderungZuständigkeit(Verwendung pVerwendung)
		{
			switch (pVerwendung)
			{
				case Verwendung.AktivitätBetreff:

					var lPlatzhalterAktivitätBetreff = VorlageMitPlatzhaltern.LieferePlatzhalterMitPräfixSuffix(PlatzhalterWert.AktivitätBetreff.ToString());

					return $"Die Aktivität \"{lPlatzhalterAktivitätBetreff}\" wurde dir zur Bearbeitung zugewiesen";

				case Verwendung.AktivitätText:

					var lPlatzhalterVornameZuständig = VorlageMitPlatzhaltern.LieferePlatzhalterMitPräfixSuffix(PlatzhalterWert.AktivitätZuständigVorname.ToString());
					var lPlatzhalterAktivitätLink = VorlageMitPlatzhaltern.LieferePlatzhalterMitPräfixSuffix(PlatzhalterWert.LinkAktivität.ToString());

					// Lines are separated by CR LF, and the link placeholder sits in the text, the
					// only use for which it is offered.
					return $"Hallo {lPlatzhalterVornameZuständig}" +
							"\r\n\r\nkönntest du dich bitte um diese Aktivität kümmern?" +
							"\r\nMit dem folgenden Link gelangst du zur Aktivität: " + lPlatzhalterAktivitätLink +
							"\r\n\r\nBesten Dank!";


				// Reached only by a Verwendung value outside the two members, such as a cast
				// integer.
				default:
					throw new System.NotSupportedException($"Eine Outlook-Mailvorlage für die Verwendung '{pVerwendung}' wird nicht unterstützt!");

			} // switch
		} // Liefere Standardvorlage


		public static string LiefereStandardVorlageErledigung(Verwendung pVerwendung)
		{
			switch (pVerwendung)
			{
				case Verwendung.AktivitätBetreff:

					var lPlatzhalterAktivitätBetreff = VorlageMitPlatzhaltern.LieferePlatzhalterMitPräfixSuffix(PlatzhalterWert.AktivitätBetreff.ToString());
					// Produces {AktuellesDatumUndUhrzeit:dd.MM.yyyy}, so this date overrides the
					// default date-time format and shows only the day.
					var lPlatzhalterAktuellesDatum = VorlageMitPlatzhaltern.LieferePlatzhalterMitPräfixSuffix(PlatzhalterWert.AktuellesDatumUndUhrzeit.ToString(), "dd.MM.yyyy");

					return $"Die von dir erstellte Aktivität \"{lPlatzhalterAktivitätBetreff}\" wurde am {lPlatzhalterAktuellesDatum} von mir erledigt";

				case Verwendung.AktivitätText:

					var lPlatzhalterVornameErsteller = VorlageMitPlatzhaltern.LieferePlatzhalterMitPräfixSuffix(PlatzhalterWert.AktivitätErstellerVorname.ToString());
					var lPlatzhalterAktivitätLink = VorlageMitPlatzhaltern.LieferePlatzhalterMitPräfixSuffix(PlatzhalterWert.LinkAktivität.ToString());

					return $"Hallo {lPlatzhalterVornameErsteller}" +
							"\r\n\r\nMit dem folgenden Link gelangst du zur Aktivität: " + lPlatzhalterAktivitätLink;


				default:
					throw new System.NotSupportedException($"Eine Outlook-Mailvorlage für die Verwendung '{pVerwendung}' wird nicht unterstützt!");

			} // switch
		} // Liefere Standardvorlage


		/// <summary>
		/// Liefert die Liste an Platzhaltern, die in einer Mailvorlage zur Verfügung stehen.
		/// Die Platzhalter werden um das korrekte Prefix und Suffix erweitert.
		/// </summary>
		public static List<string> LieferePlatzhalter(OutlookMailvorlage.Verwendung pVerwendung)
		{

			// Each allowed value becomes its full form, e.g. AktivitätOrt becomes {AktivitätOrt},
			// in enum order.
			var Ergebnis = new List<string>();

			foreach (var lPlatzhalterWert in LieferePlatzhalterWerte(pVerwendung))
			{
				var lPlatzhalter = VorlageMitPlatzhaltern.LieferePlatzhalterMitPräfixSuffix(lPlatzhalterWert.ToString());
				Ergebnis.Add(lPlatzhalter);
			}

			return Ergebnis;
		} // LieferePlatzhalter


		/// <summary>
		/// Liefert die Liste an möglichen Platzhalterwerten.
		/// </summary>
		/// <param name="pVerwendung">Verwendungsart für den die Platzhalterwerte benötigt werden.</param>
		private static List<PlatzhalterWert> LieferePlatzhalterWerte(OutlookMailvorlage.Verwendung pVerwendung)
		{

			var Ergebnis = new List<PlatzhalterWert>();

			// Enum.GetValues yields the members in value order, which here is declaration order,
			// so both the offered list and the replacement order follow the enum.
			foreach (PlatzhalterWert lPlatzhalterWert in Enum.GetValues(typeof(PlatzhalterWert)))
			{
				if (IstPlatzzhalterFürVerwendung(lPlatzhalterWert, pVerwendung))
				{
					Ergebnis.Add(lPlatzhalterWert);
				}
			}

			return Ergebnis;

		} // LieferePlatzhalterWerte


		/// <summary>
		/// Gibt true zurück, wenn der Platzhalter für die angegebenen Verwendung vorgesehen/eingeschränkt ist.
		/// </summary>
		private static bool IstPlatzzhalterFürVerwendung(PlatzhalterWert pPlatzhalter, Verwendung pVerwendung)
		{
			if (pVerwendung == Verwendung.AktivitätText)
			{
				// Im Mailtext können alle Platzhalter verwendet werden.
				return true;
			}

			// For the subject, every placeholder except the three links is allowed.
			return !mPlatzhalterTSLLink.Contains(pPlatzhalter);
		} // IstPlatzzhalterFürVerwendung



		/// <summary>
		/// Ersetzt in der angegebenen Vorlage alle Platzhalter <see cref="PlatzhalterWert"/> mit den passenden Werten.
		/// </summary>
		public static string ErsetzePlatzhalter(string pMailvorlage, TTask pAktivität, System.Func<IMailLinkObjekt, string> pErzeugeHtmlHyperlink)
		{
			// A null or whitespace template passes through every step unchanged and is returned as
			// it came.
			var lErsetzt = pMailvorlage;

			// Subject plus text list covers every placeholder, non-link ones twice; the second
			// pass finds nothing left unless an inserted value itself contains the placeholder.
			// Links are replaced in either use, since the filter only limits what is offered.
			var lPlatzhalterWerte = LieferePlatzhalterWerte(Verwendung.AktivitätBetreff);
			lPlatzhalterWerte.AddRange(LieferePlatzhalterWerte(Verwendung.AktivitätText));

			foreach (var lPlatzhalterWert in lPlatzhalterWerte)
			{
				lErsetzt = OutlookMailvorlage.ErsetzePlatzhalter(
					pZeichenkette: lErsetzt,
					pPlatzhalterWert: lPlatzhalterWert,
					pAktivität: pAktivität,
					pErzeugeHtmlHyperlink: pErzeugeHtmlHyperlink);
			}

			return lErsetzt;

		} // ErsetzePlatzhalter


		// Ersetzt innerhalb der angegebenen Zeichenkette den Platzhalterwert mit den lokal angegebenen Werten.
		private static string ErsetzePlatzhalter(string pZeichenkette, PlatzhalterWert pPlatzhalterWert, TTask pAktivität, System.Func<IMailLinkObjekt, string> pErzeugeHtmlHyperlink)
		{

			if (string.IsNullOrWhiteSpace(pZeichenkette))
			{
				// Wenn es keine Zeichenkette gibt, mache nichts
				return pZeichenkette;
			}

			var lPlatzhalterWert = pPlatzhalterWert.ToString();

			// The test only looks for "{Name", so it also matches {Name:format};
			// {LinkAktivitätProjekt} also passes the test for LinkAktivität, whose Replace then
			// finds nothing and leaves the text unchanged.
			if (!VorlageMitPlatzhaltern.IstPlatzhalterEnthalten(pZeichenkette, lPlatzhalterWert))
			{
				// Die Zeichenkette enthält den zu ersetzenden Platzhalter nicht
				return pZeichenkette;
			}

			// Die Standard-Formatzeichenfolge für den aktuellen Platzhalter liefern
			var lStandardFormatzeichenfolge = OutlookMailvorlage.LiefereStandardFormatzeichenfolge(pPlatzhalterWert);

			string lErgebnis;

			// Because of the early return above, property reads and the link delegate run only for
			// placeholders whose prefix occurs in the text.
			switch (pPlatzhalterWert)
			{
				case PlatzhalterWert.AktivitätID:
					// The ID goes through the IFormattable overload with no default format, so
					// {AktivitätID} gives e.g. 42 and {AktivitätID:D5} gives 00042.
					return VorlageMitPlatzhaltern.ErsetzePlatzhalter<System.Int32>(pZeichenkette, lPlatzhalterWert, pAktivität.ID, lStandardFormatzeichenfolge);

				case PlatzhalterWert.Aktivitätstyp:
					// Text values use the plain overload, which replaces only {Name}; a
					// {Name:format} form of these stays in the text.
					return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, lPlatzhalterWert, pAktivität.AktivitaetstypAlsText);

				case PlatzhalterWert.AktivitätBetreff:
					return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, lPlatzhalterWert, pAktivität.StrSubject);

				case PlatzhalterWert.AktivitätText:
					return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, lPlatzhalterWert, pAktivität.StrText);

				case PlatzhalterWert.AktivitätFällig:
					// Date placeholders get yyyy-MM-dd unless the template carries its own format
					// after a colon.
					return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, lPlatzhalterWert, pAktivität.DtDueDate, lStandardFormatzeichenfolge);

				case PlatzhalterWert.AktivitätBeginntAm:
					return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, lPlatzhalterWert, pAktivität.DtStart, lStandardFormatzeichenfolge);

				case PlatzhalterWert.AktivitätErstelltAm:
					return VorlageMitPlatzhaltern.ErsetzePlatzhalter<System.DateTime>(pZeichenkette, lPlatzhalterWert, pAktivität.DtCreation, lStandardFormatzeichenfolge);

				case PlatzhalterWert.AktivitätOrt:
					return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, lPlatzhalterWert, pAktivität.Ort);

				case PlatzhalterWert.AktivitätEndet:
					return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, lPlatzhalterWert, pAktivität.DtEnd, lStandardFormatzeichenfolge);

				case PlatzhalterWert.AktivitätAnzeigenAls:
					return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, lPlatzhalterWert, pAktivität.TerminAnzeigenAlsAlsText);

				case PlatzhalterWert.AktivitätErstellerVorname:
					// A missing creator gives null, and string.Replace with a null value removes
					// the placeholder, leaving an empty spot.
					return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, lPlatzhalterWert, pAktivität.ErstellerInstanz?.StrFirstName);

				case PlatzhalterWert.AktivitätErstellerNachname:
					return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, lPlatzhalterWert, pAktivität.ErstellerInstanz?.StrLastName);

				case PlatzhalterWert.AktivitätZuständigVorname:
					return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, lPlatzhalterWert, pAktivität.Zuständig?.StrFirstName);

				case PlatzhalterWert.AktivitätZuständigNachname:
					return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, lPlatzhalterWert, pAktivität.Zuständig?.StrLastName);

				case PlatzhalterWert.AktivitätProjektNr:
					// A project number that parses as int is formatted as a number, e.g. "42" with
					// {AktivitätProjektNr:D5} becomes 00042; other text, including null, goes in
					// as it is.
					return VorlageMitPlatzhaltern.ErsetzePlatzhalterInID(pZeichenkette, lPlatzhalterWert, pAktivität.TProject?.StrProjectNo, lStandardFormatzeichenfolge);

				case PlatzhalterWert.AktivitätProjektBezeichnung:
					return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, lPlatzhalterWert, pAktivität.TProject?.StrProjectName);

				case PlatzhalterWert.AktivitätAdresseKundenNr:
					return VorlageMitPlatzhaltern.ErsetzePlatzhalterInID(pZeichenkette, lPlatzhalterWert, pAktivität.OrganisationOderKontakt?.KundenNr, lStandardFormatzeichenfolge);

				case PlatzhalterWert.AktivitätAdresseBezeichnung:
					return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, lPlatzhalterWert, pAktivität.OrganisationOderKontaktBezeichnung);


				case PlatzhalterWert.AktuellesDatumUndUhrzeit:
					// DateTime.Now is read at the moment of replacement; ToString gets a null
					// provider, so the current culture applies to culture-dependent parts of the
					// format.
					return VorlageMitPlatzhaltern.ErsetzePlatzhalter<System.DateTime>(pZeichenkette, lPlatzhalterWert, System.DateTime.Now, lStandardFormatzeichenfolge);




				case PlatzhalterWert.LinkAktivität:
					// The delegate renders the HTML link for the object it is given; here the
					// activity itself is passed as IMailLinkObjekt.
					lErgebnis = pErzeugeHtmlHyperlink(pAktivität);
					return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, lPlatzhalterWert, lErgebnis);

				case PlatzhalterWert.LinkAktivitätProjekt:
					// TProject is passed as it is, so the delegate receives null when the activity
					// has no project.
					lErgebnis = pErzeugeHtmlHyperlink(pAktivität.TProject);
					return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, lPlatzhalterWert, lErgebnis);

				case PlatzhalterWert.LinkAktivitätAdresse:
					lErgebnis = pErzeugeHtmlHyperlink(pAktivität.OrganisationOderKontakt);
					return VorlageMitPlatzhaltern.ErsetzePlatzhalter(pZeichenkette, lPlatzhalterWert, lErgebnis);


				default:
					// Reached for an enum member without a case, as soon as a template contains
					// that placeholder.
					throw new System.NotImplementedException($"Der Code für das Ersetzen des Platzhalters '{pPlatzhalterWert}' ist nicht implementiert!");

			} // switch

		} // ErsetzePlatzhalter


		/// <summary>
		/// Liefert die Standardwertformatierung für den angegebenen Platzhalter.
		/// </summary>
		private static string LiefereStandardFormatzeichenfolge(PlatzhalterWert pPlatzhalter)
		{

			// Date placeholders are checked first; anything in neither list gets null, so only a
			// format written in the template applies.
			if (mPlatzhalterDatum.Contains(pPlatzhalter))
			{
				return VorlageMitPlatzhaltern.StandardFormatzeichenfolge.Datum;
			}

			if (mPlatzhalterDatumUhrzeit.Contains(pPlatzhalter))
			{
				return VorlageMitPlatzhaltern.StandardFormatzeichenfolge.DatumUhrzeit;
			}

			return null;

		} // LiefereStandardFormatzeichenfolge

	}  // class

}
