/*
 * Supplies per-project figures for a section report. The nested data class combines a project's
 * budget records with its recorded entries, filtered by two cutoff dates, into nullable decimal
 * totals. The nested configuration class reads the selected material type from XML. Static
 * defaults (context, currency, material type, cutoff dates) are set through SetzeStandardWerte and
 * read by every computed property, so they must be set before any figure is read. Derived figures
 * chain on one another, and zero results come back as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using Common.Interfaces;

    // <summary>
    /// Summary description for B1087_Gesamtauftragsliste.
    /// </summary>
    public partial class B1087_Gesamtauftragsliste : SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Explicit interface implementations so that callers holding only an IBericht can start
        /// the report; both simply forward to the SectionReport base.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        /// <summary>
        /// Wird von der Berichtsvorlage benutzt. Diese Klasse wird von TimeSafe instantiiert 
        /// </summary>
        public class BerichtsDaten
        {
            /// <summary>
            /// Static state shared by all instances: calling SetzeStandardWerte again changes the
            /// figures of every existing instance.
            /// </summary>
            private static TMasterCurrency mWährung;
            private static IKontext mKontext;
            private static int mMaterialartID;
            private static DateTime mLeistungsPerDatum;
            private static DateTime mRechnungsPerDatum;

            /// <summary>
            /// Per-instance state for one project; the budget figures are built once in the
            /// constructor.
            /// </summary>
            private TProject mProjekt;
            private BudgetierungsZahlenProjekt mBudgetierungsZahlen;
            private List<ILeistung> mProjektLeistungen;

            /// <summary>
            /// Exposes the object itself as a property.
            /// </summary>
            public BerichtsDaten Instanz
            {
                get { return this; }
            }

            public static void SetzeStandardWerte(IKontext pKontext, TMasterCurrency pWährung, int pMaterialartID, DateTime pLeistungsPerDatum, DateTime pRechnungsPerDatum)
            {
                mKontext = pKontext;
                mWährung = pWährung;
                mMaterialartID = pMaterialartID;
                mLeistungsPerDatum = pLeistungsPerDatum;
                mRechnungsPerDatum = pRechnungsPerDatum;
            }

            /// <summary>
            /// The entry list is kept by reference, and the filtered views below re-evaluate it on
            /// every access.
            /// </summary>
            public BerichtsDaten(TProject pProjekt, List<ILeistung> pProjektLeistungen)
            {
                mProjekt = pProjekt;
                mBudgetierungsZahlen = new BudgetierungsZahlenProjekt(mProjekt);
                mProjektLeistungen = pProjektLeistungen;
            }

            public List<ILeistung> Leistungen
            {
                get { return mProjektLeistungen; }
            }
            /// <summary>
            /// Compares date parts only, so entries on the cutoff day count whatever their time;
            /// the bound is inclusive.
            /// </summary>
            public List<ILeistung> LeistungenPerDatum
            {
                get
                { return mProjektLeistungen.Where(x => x.Datum.Date <= mLeistungsPerDatum.Date).ToList(); }
            }

            /// <summary>
            /// Entries without a Rechnung are excluded; invoice dates up to and including the
            /// invoice cutoff day count.
            /// </summary>
            public List<ILeistung> LeistungenPerRechnungsdatum
            {
                get
                { return mProjektLeistungen.Where(x => x.Rechnung != null && x.Rechnung.DtInvoiceDate.Date <= mRechnungsPerDatum.Date).ToList(); }
            }

            public TProject Projekt
            {
                get { return mProjekt; }
            }

            public string ProjektBezeichnung
            {
                get { return $"{mProjekt.StrProjectNo} {mProjekt.Name}"; }
            }

            public string Kunde
            {
                get { return mProjekt.Kunde.KundenNameOhneZeilenumbruch; }
            }
            public decimal? BudgetErtragZeitleistungen
            {
                // Takes the first revenue record of the matching Leistungsart; later matching
                // records are ignored.
                get { return LiefereNullableWert(mBudgetierungsZahlen.Daten.FirstOrDefault(x => x.Art == BudgetierungsRecord.RecordTyp.Ertrag && x.Leistungsart == Leistungsart.Zeit).Budget); }
            }
            public decimal? BudgetErtragMaterial
            {
                get { return LiefereNullableWert(mBudgetierungsZahlen.Daten.FirstOrDefault(x => x.Art == BudgetierungsRecord.RecordTyp.Ertrag && x.Leistungsart == Leistungsart.Material).Budget); }
            }
            public decimal? BudgetErtragSpesen
            {
                get { return LiefereNullableWert(mBudgetierungsZahlen.Daten.FirstOrDefault(x => x.Art == BudgetierungsRecord.RecordTyp.Ertrag && x.Leistungsart == Leistungsart.Spesen).Budget); }
            }
            public decimal? BudgetErtragTotal
            {
                // Missing parts count as zero, e.g. 1000 + null + 200 gives 1200; if all three are
                // null the sum is 0, which becomes null.
                get { return LiefereNullableWert((BudgetErtragZeitleistungen ?? 0) + (BudgetErtragMaterial ?? 0) + (BudgetErtragSpesen ?? 0)); }
            }

            public decimal? AufwandZeitleistungen
            {
                get
                {
                    // Cost total of time entries up to the entry cutoff date, in the shared
                    // currency.
                    var mSummeAufwandZeitleist = BcLeistungen.BildeSummeAufwand(mKontext, LeistungenPerDatum.Where(x => x.ArtDerLeistung == Leistungsart.Zeit).ToList(), mWährung, mWährung);
                    return LiefereNullableWert(mSummeAufwandZeitleist);
                }
            }

            public decimal? AufwandMaterialart
            {
                get
                {
                    // Narrows material entries to TMaterialService and keeps only those whose
                    // LMasterMaterialID equals the configured material type.
                    var mSummeMaterialart = BcLeistungen.BildeSummeAufwand(mKontext, LeistungenPerDatum.Where(x => x.ArtDerLeistung == Leistungsart.Material).Select(x => x as TMaterialService).ToList().Where(x =>  x.LMasterMaterialID == mMaterialartID).ToList<ILeistung>(), mWährung, mWährung);
                    return LiefereNullableWert(mSummeMaterialart);
                }
            }

            public decimal? AufwandMaterialAbzüglichMaterialart
            {
                get
                {
                    var mAufwandMaterial = BcLeistungen.BildeSummeAufwand(mKontext, LeistungenPerDatum.Where(x => x.ArtDerLeistung == Leistungsart.Material).ToList(), mWährung, mWährung);                    
                    // Total material cost minus the configured material type's share, e.g. 500 -
                    // 120 = 380.
                    return LiefereNullableWert(mAufwandMaterial - (AufwandMaterialart ?? 0));
                }
            }



            public decimal? AufwandSpesen
            {
                get
                {
                    var mSummeAufwand = BcLeistungen.BildeSummeAufwand(mKontext, LeistungenPerDatum.Where(x => x.ArtDerLeistung == Leistungsart.Spesen).ToList(), mWährung, mWährung);
                    return LiefereNullableWert(mSummeAufwand);
                }
            }

            public decimal? VerrechneteLeistungen
            {
                get
                {
                    // Net revenue of entries invoiced up to the invoice cutoff date; unlike the
                    // cost figures, this uses the invoice date rather than the entry date.
                    var mSummeNettoErtrag = BcLeistungen.BildeSummeNettoErtrag(mKontext, LeistungenPerRechnungsdatum, mWährung);
                    return LiefereNullableWert(mSummeNettoErtrag);
                }
            }

            public decimal? AbrechnungEigenleistungen
            {
                // Invoiced revenue less material and expense costs, leaving the part attributable
                // to the project's own work, e.g. 10000 - 120 - 380 - 500 = 9000.
                get { return LiefereNullableWert((VerrechneteLeistungen ?? 0) - (AufwandMaterialart ?? 0) - (AufwandMaterialAbzüglichMaterialart ?? 0) - (AufwandSpesen ?? 0)); }
            }

            public decimal? AngefangeneArbeiten
            {
                get
                {
                    // Time cost not yet covered by billing for own work, e.g. 12000 - 9000 = 3000.
                    var mResultat = LiefereNullableWert((AufwandZeitleistungen ?? 0) - (AbrechnungEigenleistungen ?? 0));
                    // A null result compares as false here and is returned unchanged; only a
                    // negative value, where billing exceeds cost, is turned into null.
                    if (mResultat < 0)
                    {
                        return null;
                    }
                    return mResultat;
                }
            }

            public decimal? ResthonorarGemVertrag
            {
                //BudgetErtragTotal - verrechneteLeistungen
                get
                {
                    // Budgeted revenue still open, e.g. 15000 - 10000 = 5000; billing beyond the
                    // budget gives a negative value, which is blanked to null.
                    var mResultat = LiefereNullableWert((BudgetErtragTotal ?? 0) - (VerrechneteLeistungen ?? 0));
                    if(mResultat < 0)
                    {
                        return null;
                    }
                    return mResultat;
                }
            }

            /// <summary>
            /// Maps zero to null, so the report shows empty fields instead of zeros.
            /// </summary>
            private decimal? LiefereNullableWert(decimal pWert)
            {
                return pWert == 0 ? null : (decimal?)pWert;
            }
            /// <summary>
            /// Null stays null; any other value goes through the zero check above.
            /// </summary>
            private decimal? LiefereNullableWert(decimal? pWert)
            {
                return pWert == null ? null : LiefereNullableWert((decimal)pWert);
            }
        }

        /// <summary>
        /// Instanz stellt allfällige Konfigurations-Daten in XML-Format bereit, die für diesen Bericht zur Verfügung stehen. 
        /// Wird von TimeSafe bei der Instanzierung des Berichts beschrieben und in TimeSafe nach der Anzeige des Berichts 
        /// ausgelesen und bei Änderungen in TimeSafe gespeichert.
        /// </summary>
        public class Konfiguration
        {
            /// <summary>
            /// Without a stored configuration, the material type defaults to Konstanten.AlleID.
            /// </summary>
            public int MaterialartID { get; set; } = Konstanten.AlleID;
            /// <summary>
            /// Liest die Berichtskonfiguration aus der Übergabe-XML
            /// </summary>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                // Empty or whitespace XML yields the defaults instead of being deserialized.
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration)) return new Konfiguration();
                var Result = pXMLKonfiguration.DeSerialisiere<Konfiguration>();
                return Result;
            }
        }
    }
}
