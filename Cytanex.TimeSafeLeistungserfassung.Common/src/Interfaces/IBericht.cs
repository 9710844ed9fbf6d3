/*
 * Declares what a report object offers: small and large bitmaps, a decorator built from an
 * IKontext and a BerichtsDefinition, and several ways to set its data source from a list, a single
 * element or filter criteria. It also declares filter and permission checks, running with or
 * without syncDocument, and Excel export. Read-only flags report availability, rights, preview,
 * layout import and export, and main-report status, while DatenquelleTyp and DatenquelleTypBasis
 * expose types for the data source.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces
{
    public interface IBericht
    {
        Bitmap SymbolKlein { get; }
        Bitmap SymbolGross { get; }
        IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition);
        void Initialisiere();
        void ReInitialisiere();
        IBerichtDecorator Decorator { get; }
        void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster);
        void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien);
        /// <summary>
        /// The generic overloads accept either IList&lt;T&gt; or a single T, and the untyped
        /// DatenQuelle property can also be set directly.
        /// </summary>
        void SetzeDatenquelle<T>(IList<T> pElemente);
        void SetzeDatenquelle(Filterkriterien pFilterkriterien);
        void SetzeDatenquelle<T>(T pElement);
        IList DatenQuelle { get; set; }
        bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien);
        bool PrüfeBerechtigung(Filterkriterien pFilterkriterien);
        void Run();
        void Run(bool syncDocument);
        bool IstFürProgammVarianteVerfügbar { get; }
        bool HatBenutzerGenügendRechte { get; }
        bool IstAufrufbarFürObjekt(Type pObjektTyp);
        bool IstVorschauVerfügbar { get; }
        bool LayoutImportExportMöglich { get; }
        bool IstHauptbericht { get; }
        Type DatenquelleTyp { get; }
        Type DatenquelleTypBasis { get; }
        BerichtTyp Typ { get; }
        bool IstIndividuell { get; }
        bool ExcelExportIstMöglich { get; }
        void ExportiereInExcel();
    }
}
