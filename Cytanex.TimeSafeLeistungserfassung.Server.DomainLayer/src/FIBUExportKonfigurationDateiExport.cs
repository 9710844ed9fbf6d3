/*
 * Abstract base for export settings that write a single target file. It holds four settings in
 * protected fields with defaults: the target file path, whether only records without a document
 * number are exported, the document number given to exported records, and the amount that number
 * is changed by. The properties pass these fields through and carry localized description and
 * display attributes, so they can be edited in a property grid. BildeMeldungVorExport builds the
 * numbered pre-export notice from the current values, and Prüfe only requires a non-blank target
 * path.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	/// <summary>
	/// Export Konfiguration für einen einfache Datei-Export. Dazu gehören TimeSafeCSV, ProfitexCSV, SageStartCSV, AbacusXML, BananaBHTXT
	/// </summary>
	public abstract class FIBUExportKonfigurationDateiExport : FIBUExportKonfiguration, IFIBUExportKonfiguration
	{
		#region Membervariablen

		/// <summary>
		/// Starts as null, so Prüfe rejects a fresh instance until Ziel has been set.
		/// </summary>
		protected string mDateinameZiel;

		/// <summary>
		/// Defaults: export only records without a document number, number them from 1000 and
		/// change the number by 1. The two int? fields may be null, and BildeMeldungVorExport then
		/// shows different notice text.
		/// </summary>
		protected bool mNurDatenOhneBelegNr = true;
		protected int? mErzeugteBelegNrFürExportierteDaten = 1000;
		protected int? mBelegNrVerändernUm = 1;

		#endregion

		#region Konstruktoren

		public FIBUExportKonfigurationDateiExport()
		{
		}
		#endregion

		#region Öffentliche Methoden

		/// <summary>
		/// Erstellt eine Meldung mit wichtigen Informationen bevor eine Buchhaltungsexport durchgeführt wird
		/// </summary>
		/// <param name="pFIBUExportFormat"></param>
		public string BildeMeldungVorExport(FIBUExportFormat.Konstanten pFIBUExportFormat)
		{
			int lMeldungszeile = 1;

			string lMeldung = string.Format(Strings.FIBUExportMeldungVorExport1, Environment.NewLine);
			lMeldung += string.Format(Strings.FIBUExportMeldungVorExport2, lMeldungszeile, new FIBUExportFormat(pFIBUExportFormat).Bezeichnung, Ziel);
			lMeldungszeile++;

			if (!BelegNr.HasValue)
			{
				lMeldung += string.Format(Strings.FIBUExportMeldungVorExport3, Environment.NewLine, lMeldungszeile);
				lMeldungszeile++;
			}
			else
			{
				lMeldung += string.Format(Strings.FIBUExportMeldungVorExport4, Environment.NewLine, lMeldungszeile, BelegNr);
				lMeldungszeile++;

				if (BelegNrVerändernUm.HasValue)
				{
					lMeldung += string.Format(Strings.FIBUExportMeldungVorExport5, Environment.NewLine, lMeldungszeile++, BelegNrVerändernUm);
					lMeldungszeile++;
				}
			}

			// The closing text is added in every case, whichever branches ran above.
			lMeldung += string.Format(Strings.FIBUExportMeldungVorExport6, Environment.NewLine);

			return lMeldung;
		}
		#endregion

		#region Eigenschaften

		/// <summary>
		/// FileNameEditor lets the path be chosen with a file dialog when the property is edited in
		/// a property grid.
		/// </summary>
		[Editor(typeof(FileNameEditor), typeof(UITypeEditor))]
		[LokalisiertesDescriptionAttribute("DescriptionAttributeDateiName", "Pfad und Dateiname der zu erstellenden Datei")]
		[LokalisiertesDisplayNameAttribute("DisplayNameAttributeDateiName", "P4 Dateiname der Export Datei")]
		public virtual string Ziel
		{
			get
			{
				return mDateinameZiel;
			}

			set
			{
				mDateinameZiel = value;
			}
		}

		/// <summary>
		/// Exportiere nur Rechnungen und Zahlungen denen noch keine Belegnummer zugewiesen ist?
		/// </summary>
		[LokalisiertesDescriptionAttribute("DescriptionAttributeNurDatenOhneBelegnummer", "Exportiere nur Rechnungen und Zahlungen denen noch keine Belegnummer zugewiesen ist?")]
		[LokalisiertesDisplayNameAttribute("DisplayNameAttributeNurDatenOhneBelegnummer", "P5 Exportiere nur Daten ohne Belegnummer")]
		[Browsable(true)]
		public override bool NurDatenOhneBelegNr
		{
			get { return mNurDatenOhneBelegNr; }
			set { mNurDatenOhneBelegNr = value; }
		}

		/// <summary>
		/// Rechnungen und Zahlungen erhalten diese Belegnummer, nachdem sie exportiert wurden
		/// </summary>
		[LokalisiertesDescriptionAttribute("DescriptionAttributeBelegNr", "Rechnungen und Zahlungen erhalten diese Belegnummer, nachdem sie exportiert wurden")]
		[LokalisiertesDisplayNameAttribute("DisplayNameAttributeBelegNr", "P6 Belegnummer der exportierten Rechnungen und Zahlungen")]
		[Browsable(true)]
		public int? BelegNr
		{
			get { return mErzeugteBelegNrFürExportierteDaten; }
			set { mErzeugteBelegNrFürExportierteDaten = value; }
		}

		/// <summary>
		/// Diese Zahl wird nach einem erfolgreichem Export zur Belegnummer (P5) addiert
		/// </summary>
		[LokalisiertesDescriptionAttribute("DescriptionAttributeBelegNrVerändernUm", "Diese Zahl wird nach einem erfolgreichem Export zur Belegnummer (P5) addiert")]
		[LokalisiertesDisplayNameAttribute("DisplayNameAttributeBelegNrVerändernUm", "P7 Belegnummer nach erfolgreichem Export verändern um")]
		[Browsable(true)]
		public int? BelegNrVerändernUm
		{
			get { return mBelegNrVerändernUm; }
			set { mBelegNrVerändernUm = value; }
		}
		#endregion

		#region Interface

		/// <summary>
		/// Prüfung ob alle Angaben korrekt sind und ein Export mit den gegebenen Einstellungen möglich ist
		/// </summary>
		public override void Prüfe()
		{
			// A null, empty or whitespace-only target path is rejected with a
			// BuchhaltungException, so the export cannot start without a file name.
			if (string.IsNullOrWhiteSpace(Ziel))
				throw new BuchhaltungException(BuchhaltungException.ExDetail.EinstellungExportFIBUAbacusTXTZielleer);
		}

		#endregion

	}
}
