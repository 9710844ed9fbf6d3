/*
 * Holds the report settings kept as XML in the report definition, mainly the key of the free field
 * whose selection list offers the lead partners. Lesen yields a default instance for blank input
 * and otherwise deserializes the XML. PrüfeKonfiguration must return true before
 * GuidFreiesFeldLeadpartner.Value is used; on failure it shows an info message and returns false.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Logik = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Strings = Cytanex.TimeSafeLeistungserfassung.Properties.Strings;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	partial class B1095_ZeitleistungenDesLeadpartners
	{
		#region Konfiguration

		public class Konfiguration
		{

			public Konfiguration()
			{
				// A new instance holds Guid.Empty rather than null, so it passes the HasValue
				// check and its key is judged only by the attribute lookup.
				GuidFreiesFeldLeadpartner = Guid.Empty;
			}

			public Guid? GuidFreiesFeldLeadpartner { get; set; }

			public static Konfiguration Lesen(string pXMLKonfiguration)
			{
				if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
					return new Konfiguration();

				return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
			}

			public bool PrüfeKonfiguration(IKontext pKontext)
			{
				if (!GuidFreiesFeldLeadpartner.HasValue)
				{
					Meldungen.ZeigeInfoMeldung("In der Konfiguration ist kein Schlüssel für das freie Feld Leadpartner hinterlegt. Ergänzen Sie diesen in der XML-Konfiguration des Berichts 1095.");
					return false;
				}

				// Callers read the attribute's selection list elements right after this check
				// without testing for null, so the lookup has to succeed here.
				if (BcAttribut.Liefere(pKontext, GuidFreiesFeldLeadpartner.Value) == null)
				{
					Meldungen.ZeigeInfoMeldung(string.Format("Es existiert kein freies Feld für den Leadpartner mit der ID '{0}'. Bitte überprüfen Sie die Konfiguration.", GuidFreiesFeldLeadpartner));
					return false;
				}

				return true;
			}
		}

		#endregion

	}
}
