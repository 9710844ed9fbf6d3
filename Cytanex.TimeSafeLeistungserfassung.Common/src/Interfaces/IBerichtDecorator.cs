/*
 * Declares the operations used to adjust a report at run time, with sections and controls
 * addressed by name strings. It holds the report definition, context, filter criteria and current
 * record as settable properties. It groups layout moves and resizes, text and value setters, row
 * colour alternation, time and amount formatting, currency, language and invoice print settings,
 * subreport creation, printing and export.
 */
using System;
using System.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces
{
	/// <summary>
	/// IBericht.ErzeugeDecorator and IBericht.Decorator hand out this type; because it is
	/// IDisposable, whoever owns an instance has to dispose it.
	/// </summary>
	public interface IBerichtDecorator : IDisposable
	{
		BerichtsDefinition Berichtsdefinition { get; set; }
		IKontext Kontext { get; set; }

		/// <summary>
		/// This member is marked Obsolete without a message or error flag, so existing uses still
		/// compile, with a warning.
		/// </summary>
		[Obsolete()]
		GlobaleDaten GlobaleDaten { get; }

		Filterkriterien Filterkriterien { get; set; }
		
		/// <summary>
		/// The current record is typed as object, so readers must cast it to the record type of the
		/// current data source.
		/// </summary>
		object AktuellerDatensatz { get; set; }

		//Bericht
		void SetzeSeitenränder(float pRandLinksInCm, float pRandRechtsInCm, float pRandObenInCm, float pRandUntenInCm);
		/// <summary>
		/// A control is found by section name plus control name; the three-argument overload adds a
		/// reference control name but no section for it.
		/// </summary>
		void SetzeControlAufMaximaleBreite(string pSectionName, string pControlName);
		void SetzeControlAufMaximaleBreite(string pSectionName, string pControlName, string pControlNameAusrichtenAn);
		void VerschiebeControlGanzNachRechts(string pSectionName, string pControlName);
		void VerschiebeControlGanzNachLinks(string pSectionName, string pControlName, bool pBreiteMaximieren);
		void VerschiebeControlsNachRechts(string pSectionName);
		/// <summary>
		/// These getters return nullable floats, so null is a possible result and callers must
		/// check for it before using the value.
		/// </summary>
		float? LiefereControlTop(string pSectionName, string pControlName);
		float? LiefereControlLeft(string pSectionName, string pControlName);
		float? LiefereControlBreite(string pSectionName, string pControlName);
		float? LiefereControlHöhe(string pSectionName, string pControlName);
		void ÄndereAbstandVonOben(string pSectionName, string pControlName, float pVerschiebenUm);
		void ÄndereAbstandDerControlsVonOben(string pSectionName, float pVerschiebenUm);
		void PlatziereLinksNebenControl(string pSectionName, string pControlName, string pControlNameAusrichtenAn);
		void PlatziereRechtsNebenControl(string pSectionName, string pControlName, string pControlNameAusrichtenAn);
		/// <summary>
		/// The three overloads position a control by an absolute value, by another control named
		/// without a section, or by a control in a named section; each also takes
		/// pPositionRechtsBeibehalten.
		/// </summary>
		void ÄnderePositionLinks(string pSectionName, string pControlName, float pLinks, bool pPositionRechtsBeibehalten);
		void ÄnderePositionLinks(string pSectionName, string pControlName, string pControlNameAusrichtenAn, bool pPositionRechtsBeibehalten);
		void ÄnderePositionLinks(string pSectionName, string pControlName, string pSectionNameControlAusrichtenAn, string pControlNameAusrichtenAn, bool pPositionRechtsBeibehalten);
		/// <summary>
		/// Parameter names mix units: margins are in cm; this position, ÄndereControlBreite and
		/// ÄndereSectionHöhe are in inches; the other offsets and widths name no unit.
		/// </summary>
		void ÄnderePositionOben(string pSectionName, string pControlName, float pNeuePositionObenInInch);
		void ÄndereControlBreite(string pSectionName, string pControlName, float pNeueBreiteInInch, bool pRechtePositionBeibehalten);
		/// <summary>
		/// These overloads take the width as a literal float, from another control named without a
		/// section, or from a control in a named section.
		/// </summary>
		void SetzteControlBreite(string pSectionName, string pControlName, float pBreite);
		void SetzteControlBreite(string pSectionName, string pControlName, string pControlNameÜbernehmeVon);
		void SetzteControlBreite(string pSectionName, string pControlName, string pSectionNameControlÜbernehmeVon, string pControlNameÜbernehmeVon);

		//Länge und Geld
		bool ZeitInIndustrieminuten { get; set; }
		string IndustrieminutenFormatString { get; set; }
		/// <summary>
		/// Takes nullable seconds as long; ZeitInIndustrieminuten and IndustrieminutenFormatString
		/// are the settable format values beside it.
		/// </summary>
		string KonvertiereSekundenInString(long? pSekunden);
		string BeträgeFormatString { get; set; }

		void Alterniere(string pSectionName);
		/// <summary>
		/// pAktivieren is optional, so a call with the section name alone passes false.
		/// </summary>
		void DeaktiviereAlternierung(string pSectionName, bool pAktivieren = false);
		void SetzeStandardFarbe(string pSectionName, Color pFarbe);
		void SetzeAlternierendeFarbe(string pSectionName, Color pFarbe);
		void AlterniereNächstenDatensatz(string pSectionName, bool pAlterniere);

		void SetzeTextInControlsOhneInhalt(string pSectionName, string pText);
		void SetzeControlText(string pSectionName, string pControlName, string pText);
		/// <summary>
		/// This overload takes nullable seconds instead of text, matching the input of
		/// KonvertiereSekundenInString.
		/// </summary>
		void SetzeControlText(string pSectionName, string pControlName, long? pSekunden);
		void SetzeControlTextAusRessourcen(string pSectionName, string pControlName, string pSchlüssel);
		void SetzeControlWert(string pSectionName, string pControlName, object pWert);
		void SetzeControlFormatString(string pSectionName, string pControlName, string pFormatString);
		void SetzeSubReportControlReportName(string pSectionName, string pSubReportName, string pReportName);
		void SetzeControlSichtbar(string pSectionName, string pControlName, bool pSichtbar);
		void SetzeSectionSichtbar(string pSectionName, bool pSichtbar);
		void SetzeBild(string pSectionName, string pControlName, Image pBild);
		/// <summary>
		/// pNurFallsUndefiniert is optional and is false when omitted.
		/// </summary>
		void SetzeControlDataField(string pSectionName, string pControlName, string pDataField, bool pNurFallsUndefiniert = false);
		void SetzeControlHintergrundFarbe(string pSectionName, string pControlName, Color pColor);
		void SetzeControlVordergrundFarbe(string pSectionName, string pControlName, Color pColor);
		void SetzeGroupHeaderDataField(string pGroupHeaderName, string pDataField);
		void SetzeControlClassName(string pSectionName, string pControlName, string pClassName);
		void FormatiereControlText(string pSectionName, string pControlName);
		/// <summary>
		/// The params array accepts any number of text arguments after the format string, including
		/// none.
		/// </summary>
		void FormatiereControlText(string pSectionName, string pControlName, string pFormat, params string[] pTexte);

		string LiefereControlText(string pSectionName, string pControlName);
		string LiefereControlDataField(string pSectionName, string pControlName);
		bool IstSectionSichtbar(string pSectionName);
		bool IstControlSichtbar(string pSectionName, string pControlName);
		void ÄndereSectionHöhe(string pSectionName, float pHöheInInch);
		float? LiefereSectionHöhe(string pSectionName);
		void ÜbernehmeLayoutInBerichtsdefinition();
		void SetzeBerichtsLayoutZurück();

		//Fehler
		void ZeigeFehlermeldung(string pSectionName, string pMeldung);

		//Währung
		TMasterCurrency Währung { get; set; }
		IWährungsrechner Währungsrechner { get; }

		//Interne Unterberichte
		IBericht ErzeugeUnterbericht(object pSubReportControl);

		//Rechnung
		TLanguage.SprachenDB Sprache { get; set; }
		TInvoiceRptDefinition RechnungsdruckDefinition { get; set; }
		KulturAdapter KulturAdapter { get; }

		//Drucken
		void Drucke(TPrinter pDruckerDefinition);
		void Drucke();
		/// <summary>
		/// The three export overloads take the format alone, a file name without extension plus the
		/// format, or a folder, a name and the format; each returns a string.
		/// </summary>
		string Exportiere(BerichtExportFormat pBerichtExportFormat);
		string Exportiere(string pDateiNameOhneDateiEndung, BerichtExportFormat pBerichtExportFormat);
		string Exportiere(string pVerzeichnis, string pDateiNameOhneDateiEndung, BerichtExportFormat pBerichtExportFormat);
	}
}
