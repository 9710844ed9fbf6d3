using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms.Design;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	/// <summary>
	/// Export Konfiguration für den DebiText -> Sage 50 Export.
	/// </summary>
	public class FIBUExportKonfigurationSage50DebiOLE : FIBUExportKonfiguration, IFIBUExportKonfiguration
	{
		#region Membervariablen

		/// <summary>
		/// Starts empty rather than null so that Prüfe reports a missing client path through its
		/// own check instead of failing on a null value.
		/// </summary>
		private string mPfadMandant = string.Empty;
		private bool mMWSTAbrechnungNachSaldosteuersatz;
		private string mPasswortMandant = string.Empty;
		/// <summary>
		/// Invoices and payments search for free voucher numbers from separate starting values.
		/// With the defaults, the invoice search begins at 1 and the payment search at 1000.
		/// </summary>
		private int mNächsteFreieBelegNrRechnung = 1;
		private int mNächsteFreieBelegNrZahlung = 1000;
		/// <summary>
		/// By default a personal account is created when none is defined or none is found.
		/// </summary>
		private bool mErstellePersonenkonto = true;
		private bool mKostenträgerBuchung;

		#endregion

		#region Konstruktoren

		/// <summary>
		/// Lesen returns an instance built by this constructor when no XML configuration is stored,
		/// so the field defaults above are the effective initial settings.
		/// </summary>
		public FIBUExportKonfigurationSage50DebiOLE()
		{
		}

		#endregion

		#region Öffentliche Methoden

		/// <summary>
		/// Prüfung ob alle Angaben korrekt sind und ein Export mit den gegebenen Einstellungen möglich ist
		/// </summary>
		public override void Prüfe()
		{
			// The blank check comes first so that an empty path gets its own message and is never
			// passed to Directory.Exists.
			if (string.IsNullOrWhiteSpace(PfadMandant))
				throw new BuchhaltungException(BuchhaltungException.ExDetail.EinstellungExportFIBUMandantPfadFehlt);

			// Directory.Exists also returns false when the path cannot be accessed. The result
			// only holds at the moment Prüfe runs.
			if (!Directory.Exists(PfadMandant))
				throw new BuchhaltungException(BuchhaltungException.ExDetail.EinstellungExportFIBUMandantPfadNichtGefunden);
		}

		#endregion

		#region Eigenschaften

		/// <summary>
		/// Erfolgt die MWST Abrechnung nach Pauschal-/Saldosteuersätzen?
		/// </summary>
		[LokalisiertesDescriptionAttribute("DescriptionAttributeSaldosteuersätze", "Erfolgt die MWST Abrechnung nach Pauschal-/Saldosteuersätzen?")]
		[LokalisiertesDisplayNameAttribute("DisplayNameAttributeSaldosteuersätze", "P03 MWST Abrechnung nach Pauschal/-Saldosteuersätzen")]
		public bool MWSTAbrechnungNachSaldosteuersatz
		{
			get { return mMWSTAbrechnungNachSaldosteuersatz; }
			set { mMWSTAbrechnungNachSaldosteuersatz = value; }
		}

		[Editor(typeof(FolderNameEditor), typeof(UITypeEditor))]
		[LokalisiertesDescriptionAttribute("DescriptionAttributePfadSage50Mandant", "Pfad des Sage 50 Mandanten")]
		[LokalisiertesDisplayNameAttribute("DisplayNameAttributePfadSage50Mandant", "P04 Pfad Sage 50 Mandant")]
		public string PfadMandant
		{
			get { return mPfadMandant; }
			set { mPfadMandant = value; }
		}

		[LokalisiertesDescriptionAttribute("DescriptionAttributePasswortSage50Mandant", "Passwort des Sage 50 Mandanten. ACHTUNG: Nur Grossbuchstaben verwenden!")]
		[LokalisiertesDisplayNameAttribute("DisplayNameAttributePasswortSage50Mandant", "P05 Passwort Sage 50 Mandant")]
		[Category("Security")]
		[PasswordPropertyText(true)]
		public string PasswortMandant
		{
			get { return mPasswortMandant; }
			set { mPasswortMandant = value; }
		}

		/// <summary>
		/// In Sage 50 wird ab dieser Zahl die nächste freie Belgenummer für Rechnungen gesucht
		/// </summary>
		[LokalisiertesDescriptionAttribute("DescriptionAttributeNächsteFreieBelegNrRechnungen", "In Sage 50 wird ab dieser Zahl die nächste freie Belgenummer für Rechnungen gesucht")]
		[LokalisiertesDisplayNameAttribute("DisplayNameAttributeNächsteFreieBelegNrRechnungen", "P06 Nächste freie Belegnummer Rechnungen")]
		public int NächsteFreieBelegNrRechnung
		{
			get { return mNächsteFreieBelegNrRechnung; }
			set { mNächsteFreieBelegNrRechnung = value; }
		}

		/// <summary>
		/// In Sage 50 wird ab dieser Zahl die nächste freie Belgenummer für Zahlungen gesucht
		/// </summary>
		[LokalisiertesDescriptionAttribute("DescriptionAttributeNächsteFreieBelegNrZahlungen", "In Sage 50 wird ab dieser Zahl die nächste freie Belgenummer für Zahlungen gesucht")]
		[LokalisiertesDisplayNameAttribute("DisplayNameAttributeNächsteFreieBelegNrZahlungen", "P07 Nächste freie Belegnummer Zahlungen")]
		public int NächsteFreieBelegNrZahlung
		{
			get { return mNächsteFreieBelegNrZahlung; }
			set { mNächsteFreieBelegNrZahlung = value; }
		}

		/// <summary>
		/// Erzeuge in Sage 50 ein Personenkonto, wenn zu einem Kontakt in TimeSafe kein Personenkonto definiert ist, bzw. das zum Kontakt in TimeSafe definierte Personenkonto nicht in Sage 50 gefunden wird?
		/// </summary>
		[LokalisiertesDescriptionAttribute("DescriptionAttributeErstellePersonenkonto", "Erzeuge in Sage 50 ein Personenkonto, wenn zu einem Kontakt in TimeSafe kein Personenkonto definiert ist, bzw. das zum Kontakt in TimeSafe definierte Personenkonto nicht in Sage 50 gefunden wird?")]
		[LokalisiertesDisplayNameAttribute("DisplayNameAttributeErstellePersonenkonto", "P08 Personenkonto erstellen")]
		public bool ErstellePersonenkonto
		{
			get { return mErstellePersonenkonto; }
			set { mErstellePersonenkonto = value; }
		}

		/// <summary>
		/// Soll eine Kostenträger Buchung mit dem Kostenträger der Projekte gemacht werden?
		/// </summary>
		[LokalisiertesDescriptionAttribute("DescriptionAttributeKostenträgerBuchung", "Soll eine Kostenträger Buchung mit dem Kostenträger der Projekte gemacht werden?")]
		[LokalisiertesDisplayNameAttribute("DisplayNameAttributeKostenträgerBuchung09", "P09 Kostenträger Buchung")]
		public bool KostenträgerBuchung
		{
			get { return mKostenträgerBuchung; }
			set { mKostenträgerBuchung = value; }
		}

		/// <summary>
		/// Hiermit wird entschieden, ob die Eigenschaft "MitKostenträger" ausgewertet werden muss
		/// </summary>
		[Browsable(false)]
		public override bool MitKostenrechnung
		{
			// Read-only mirror of P09 and hidden from the property grid, so switching cost-unit
			// posting on or off is the only way to change it.
			get { return KostenträgerBuchung; }
		}

		#endregion

		#region Hilfsmethoden

		/// <summary>
		/// Liest eine Export Konfiguration FIBUExportKonfigurationSage50DebiOLE aus der XML Konfiguration
		/// </summary>
		/// <param name="pXMLKonfiguration">Die XML Konfiguration</param>
		/// <returns>Die gelesene FIBUExportKonfigurationSage50DebiOLE Konfiguration</returns>
		public static FIBUExportKonfigurationSage50DebiOLE Lesen(string pXMLKonfiguration)
		{
			// A null, empty or whitespace-only configuration yields a fresh instance with the
			// default values instead of a deserialisation attempt.
			if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
				return new FIBUExportKonfigurationSage50DebiOLE();

			return pXMLKonfiguration.DeSerialisiere<FIBUExportKonfigurationSage50DebiOLE>();
		}

		#endregion
	}
}
