using System;


namespace Cytanex.TimeSafeLeistungserfassung.Common {

	/// <summary>
	/// Vereinfacht den Umgang mit COM-Objekten.
	/// </summary>
	public static class COMObjektHelfer {

		/// <summary>
		/// Instanziiert und liefert das COM-Objekt vom angegebenen Typ.
		/// Standardmäßig wird nur ein Versuch unternommen, Ausnahmen werden weitergeleitet.
		/// Bei Angabe einer von 1 abweichenden maximalen Anzahl an Versuchen werden bei 
		/// Ausnahmen weitere Versuche unternommen, bis die maximale Anzahl an Versuchen 
		/// erreicht wurde. Die Exception des letzten Versuchs wird dann weitergeleitet.
		/// </summary>
		/// <param name="pTyp">Der Typ des zu instanziierenden COM-Objekts.</param>
		/// <param name="pMaxAnzahlVersuche">Die maximale Wiederholungszahl bei COM-Instanziierung.</param>
		public static object ErzeugeInstanz(Type pTyp, int pMaxAnzahlVersuche = 1) {

			int i = 1;
			while (i <= pMaxAnzahlVersuche) {

				try {

					return System.Activator.CreateInstance(pTyp);

				}
				catch {

					if (i < pMaxAnzahlVersuche) {
						// Wird fortgesetzt, bei erreichter maximaler Fehlerzahl wird die letzte Exception losgelassen
						continue;
					}

					throw;

				}
				finally {
					i++;
				}

			}

			return null;

		} // ErzeugeInstanz

	} // class


}
