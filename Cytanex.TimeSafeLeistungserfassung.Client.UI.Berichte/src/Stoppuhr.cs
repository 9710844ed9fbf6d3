using System;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Misst die Dauer zwischen Start und Stopp (z.B. eines Telefonanrufs) mit Start- und Endzeitpunkt.
	/// </summary>
	public class Stoppuhr
	{
		/// <summary>Der Zeitpunkt des letzten Starts.</summary>
		public DateTime Startzeit { get; private set; }

		/// <summary>Der Zeitpunkt des letzten Stopps.</summary>
		public DateTime Endzeit { get; private set; }

		/// <summary>Kennzeichnet, ob die Stoppuhr läuft (gestartet und noch nicht gestoppt).</summary>
		public bool Gestartet { get; private set; }

		/// <summary>Die gemessene Dauer zwischen Start- und Endzeitpunkt.</summary>
		public TimeSpan Zeitspanne
		{
			get { return Endzeit - Startzeit; }
		}

		/// <summary>
		/// Startet die Messung.
		/// </summary>
		public void Start()
		{
			Startzeit = DateTime.Now;
			Gestartet = true;
		}

		/// <summary>
		/// Beendet die Messung.
		/// </summary>
		public void Stopp()
		{
			Endzeit = DateTime.Now;
			Gestartet = false;
		}
	}
}
