using System;


namespace Cytanex.TimeSafeLeistungserfassung {

	/// <summary>
	/// Ermöglicht das Komponieren von Zeichenketten mit Platzhaltern.
	/// </summary>
	/// <remarks>
	/// Beispieleinsatz:
	///		VorlageMitPlatzhaltern.LieferePlatzhalterMitPräfixSuffix("Projekt") ist ... {Projekt}
	/// 
	///		Vorlage für die Bezeichnung ist ... VorlageMitPlatzhaltern.LieferePlatzhalterMitPräfixSuffix(@"Projekt") erledigt, @"ProjektBezeichnung" erstellt
	///		Wert für {Projekt}                ist ... "P1234 - Firmenjubiläum 2024 bei der Grammehlfabrik"
	///		Wert für {ProjektBezeichnung}     ist ... "Bestellung eines eigenen Stadtmaskottchens inkl. Einrichtung"
	///		Ergebnis ist:                       ... "P1234 - Firmenjubiläum 2024 bei der Grammehlfabrik erledigt, 
	///                                                 P7890 - Bestellung eines eigenen Stadtmaskottchens inkl. Einrichtung erstellt"
	/// </remarks>
	public static class VorlageMitPlatzhaltern
	{
		public static class StandardFormatzeichenfolge
		{

			public readonly static string Datum = "yyyy-MM-dd";
			public readonly static string DatumUhrzeit = "yyyy-MM-ddTHH:mm:ss";

		} // StandardFormatzeichenfolge


		#region Konstanten

		private readonly static string mPlatzhalterPräfix = "{";
		private readonly static string mPlatzhalterSuffix = "}";

		#endregion // Konstanten


		/// <summary>
		/// Gibt <c>true</c> zurück, wenn die Vorlage den angegebenen Platzhalter enthält,
		/// andernfalls wird <c>false</c> zurückgegeben.
		/// </summary>
		/// <param name="pVorlage">Die zu prüfende Vorlage.</param>
		/// <param name="pPlatzhalter">Der Platzhalter für den geprüft werden soll.</param>
		public static bool IstPlatzhalterEnthalten(string pVorlage, string pPlatzhalter)
		{
			var lPlatzhalter = LieferePlatzhalterMitPräfix(pPlatzhalter);

			return pVorlage.Contains(lPlatzhalter);

		} // IstPlatzhalterEnthalten


		/// <summary>
		/// Ersetzt den angegebenen Platzhalter im angegebenen <see cref="pZeichenkette"/>
		/// mit der ebenfalls angegebenen Ersetzung.
		/// </summary>
		/// <param name="pZeichenkette">Die Zeichenkette, deren Platzhalter ersetzt werden sollen.</param>
		/// <param name="pPlatzhalter">Der Platzhalter, der ersetzt werden soll.</param>
		/// <param name="pErsetzeDurchWert">Der Wert, der für den Platzhalter verwendet werden soll.</param>
		public static string ErsetzePlatzhalter(string pZeichenkette, string pPlatzhalter, string pErsetzeDurchWert)
		{

			if (string.IsNullOrWhiteSpace(pZeichenkette))
			{
				// Wenn es keine Zeichenkette gibt, mache nichts
				return pZeichenkette;
			}


			var lPlatzhalter = LieferePlatzhalterMitPräfixSuffix(pPlatzhalter);
			return pZeichenkette.Replace(lPlatzhalter, pErsetzeDurchWert);

		} // ErsetzePlatzhalter((overload))


		/// <summary>
		/// Ersetzt den <see cref="pPlatzhalter"/> in der angegebenen Zeichenkette mit der angegebenen <see cref="pWert"/>.
		/// Ist der Wert eine Ganzzahl, wird er als Zahl formatiert, andernfalls wird er unverändert eingesetzt.
		/// </summary>
		public static string ErsetzePlatzhalterInID(string pZeichenkette, string pPlatzhalter, string pWert, string pStandardFormatzeichenfolge)
		{

			if (string.IsNullOrWhiteSpace(pZeichenkette))
			{
				// Wenn es keine Zeichenkette gibt, mache nichts
				return pZeichenkette;
			}

			int lInt;
			if (int.TryParse(pWert, out lInt))
			{
				return VorlageMitPlatzhaltern.ErsetzePlatzhalter(
					pZeichenkette: pZeichenkette,
					pPlatzhalter: pPlatzhalter,
					pWert: lInt,
					pStandardFormatzeichenfolge: pStandardFormatzeichenfolge);
			}
			else
			{
				return VorlageMitPlatzhaltern.ErsetzePlatzhalter(
					pZeichenkette: pZeichenkette,
					pPlatzhalter: pPlatzhalter,
					pErsetzeDurchWert: pWert);
			}

		} // ErsetzePlatzhalterInID


		public static string ErsetzePlatzhalter(string pZeichenkette, string pPlatzhalter, DateTime? pDatum, string pStandardFormatzeichenfolge)
		{

			if (string.IsNullOrWhiteSpace(pZeichenkette))
			{
				// Wenn es keine Zeichenkette gibt, mache nichts
				return pZeichenkette;
			}

			if (!pDatum.HasValue)
			{
				// Wenn kein Datum vorhanden ist, kann der Platzhalter nicht ersetzt werden.
				return pZeichenkette;
			}
			else
			{
				return VorlageMitPlatzhaltern.ErsetzePlatzhalter(
					pZeichenkette: pZeichenkette,
					pPlatzhalter: pPlatzhalter,
					pWert: pDatum.Value,
					pStandardFormatzeichenfolge: pStandardFormatzeichenfolge);
			}

		} // ErsetzePlatzhalter((overload))


		/// <summary>
		/// Ersetzt den <see cref="pPlatzhalter"/> in der angegebenen Zeichenkette mit der angegebenen <see cref="pWert"/>.
		/// Wenn es für den Platzhalter eine benutzerdefinierte Formatierung gibt, wird die für die Ersetzung benutzt.
		/// Andernfalls wird die angegebene Standard-Formatierung (falls vorhanden) verwendet.
		/// </summary>
		public static string ErsetzePlatzhalter<T>(string pZeichenkette, string pPlatzhalter, T pWert, string pStandardFormatzeichenfolge)
			where T : IFormattable
		{
			var lFormatzeichenfolge = LiefereFormatzeichenfolge(pZeichenkette, pPlatzhalter);

			if (string.IsNullOrWhiteSpace(lFormatzeichenfolge))
			{
				// Es wurde keine benutzerdefinierte Formatierung angegeben, verwende die Standardformatierung
				return VorlageMitPlatzhaltern.ErsetzePlatzhalter(
					pZeichenkette: pZeichenkette,
					pPlatzhalter: pPlatzhalter,
					pErsetzeDurchWert: pWert.ToString(pStandardFormatzeichenfolge, null));
			}
			else
			{

				try
				{

					// Benutzerdefinierte Formatierung
					var lWert = pWert.ToString(lFormatzeichenfolge, null);

					var lFindeVorlage = VorlageMitPlatzhaltern.LiefereSuchbegriffFormatzeichenfolge(pPlatzhalter) + lFormatzeichenfolge + mPlatzhalterSuffix;

					return pZeichenkette.Replace(lFindeVorlage, lWert);

				}
				catch (System.Exception ex)
				{
					throw new System.FormatException($"Die Formatierung für den Platzhalter '{pPlatzhalter}' ist fehlgeschlagen. Prüfen Sie bitte die Vorlage in den Systemeinstellungen!", ex);
				}

			} // if (string.IsNullOrWhiteSpace(lFormatzeichenfolge))

		} // ErsetzePlatzhalter((overload))


		/// <summary>
		/// Liefert den Text, der nach der Erkennung eines Platzhalters nach einer Benutzerdefinierten Formatierung sucht.
		/// </summary>
		/// <example>
		/// LiefereSuchbegriffFormatzeichenfolge("Beispielplatzhalter") gibt "{Beispielplatzhalter:" zurück.
		/// </example>
		public static string LiefereSuchbegriffFormatzeichenfolge(string pPlatzhalter)
		{

			var lPräfix = VorlageMitPlatzhaltern.LieferePlatzhalterMitPräfix(pPlatzhalter);
			return lPräfix + ":";

		} // LiefereSuchbegriffFormatzeichenfolge


		/// <summary>
		/// Liefert die Formatzeichenfolge, die dem angegebenen Platzhalter aus der Zeichenkette nachfolgt.
		/// Wird der Platzhalter in der Zeichenkette nicht gefunden, wird <c>null</c> zurückgegeben.
		/// </summary>
		/// <param name="pZeichenkette">Die Zeichenkette, in der der Platzhalter gesucht werden soll.</param>
		/// <param name="pPlatzhalter">Der Platzhalter, für den die Formatzeichenfolge erfragt werden soll.</param>
		/// <returns>
		/// Benutzerdefinierte Formatierung oder <c>null</c>, falls keine Formatierung angegeben ist.
		/// </returns>
		public static string LiefereFormatzeichenfolge(string pZeichenkette, string pPlatzhalter)
		{
			var lFormatPräfix = VorlageMitPlatzhaltern.LiefereSuchbegriffFormatzeichenfolge(pPlatzhalter);

			var lPräfixPosition = pZeichenkette.IndexOf(lFormatPräfix);

			if (lPräfixPosition == -1)
			{
				// Der lPlatzhalter wurde nicht gefunden
				return null;
			}

			var lFormatbeginn = lPräfixPosition + lFormatPräfix.Length;
			var lSuffixPosition = pZeichenkette.IndexOf(mPlatzhalterSuffix, lFormatbeginn);

			var lFormatzeichenfolge = string.Empty;
			for (int i = lFormatbeginn; i < lSuffixPosition; i++)
			{
				lFormatzeichenfolge += pZeichenkette.Substring(i, 1);
			}

			return lFormatzeichenfolge;

		} // LiefereFormatzeichenfolge


		public static string LieferePlatzhalterMitPräfix(string pPlatzhalter)
		{
			return mPlatzhalterPräfix + pPlatzhalter.ToString();

		} // LieferePlatzhalterMitPräfix


		/// <summary>
		/// Liefert den um Präfix- und Suffix korrekt erweiterten Platzhalterstring.
		/// </summary>
		public static string LieferePlatzhalterMitPräfixSuffix(string pPlatzhalter)
		{
			return LieferePlatzhalterMitPräfix(pPlatzhalter) + mPlatzhalterSuffix;

		} // LieferePlatzhalterMitPräfixSuffix


		/// <summary>
		/// Liefert den um Präfix- und Suffix korrekt erweiterten Platzhalterstring unter Angabe 
		/// einer benutzerdefinierten Formatierung.
		/// </summary>
		public static string LieferePlatzhalterMitPräfixSuffix(string pPlatzhalter, string pFormatzeichenfolge)
		{
			return LieferePlatzhalterMitPräfix(pPlatzhalter) + ":" + pFormatzeichenfolge + mPlatzhalterSuffix;
			
		} // LieferePlatzhalterMitPräfixSuffix
	
	} // class
}
