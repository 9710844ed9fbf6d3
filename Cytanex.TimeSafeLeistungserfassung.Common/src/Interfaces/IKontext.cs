/*
 * Declares a disposable context that holds currency data, parameters, system settings, licence,
 * signed-in user and storage, with a read-only Guid ID and one parameterless Aktualisiere method.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces
{
	public interface IKontext : IDisposable
	{
		void Aktualisiere();

		IWährungsrechner Währungsrechner { get; }
		List<TMasterCurrency> Währungen { get; }
		IKontextParameter Parameter { get; }
		SystemEinstellungen SystemEinstellungen { get; set; }
		ILizenzInformation Lizenz { get; set; }
		IBenutzer AngemeldeterBenutzer { get; set; }
		ISpeicher Speicher { get; set; }
		Guid ID { get; }
	}
}
