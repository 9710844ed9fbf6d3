/*
 * Opens an external document search for one selected project, following the same configuration and
 * link-building steps as the organization plugin but adding a per-project read check.
 * ErzeugeDecorator must run first because ZeigeAnMitFilter reaches the context, store and report
 * definition through mDecorator. Within ZeigeAnMitFilter the selection is validated, the project
 * is loaded again via Kontext.Speicher and checked with BcProjekt, and then the XML configuration
 * yields a d3SearchExplorer. Its BildeLink result is passed to
 * HilfsFunktionen.StarteProgrammZuDatei, and any exception is rethrown wrapped in a single
 * Exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System.ComponentModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class P5036_d3Mandatsdokumente : IBericht
    {
        #region Nested Types

        /// <summary>
        /// A separate nested settings type from the one in the organization plugin, so changing a
        /// default here does not affect the other.
        /// </summary>
        public class Konfiguration
        {
            #region Felder
            /// <summary>
            /// Default used whenever Lesen receives blank XML; Prüfe rejects only a null or empty
            /// value.
            /// </summary>
            private string mSearchExplorerUrl = "d3://searchdxplorer";
            private string mDokArtKey = "doctype";
            /// <summary>
            /// With this empty default and DokArtKey "doctype", ZeigeAnMitFilter adds no
            /// document-type parameter; only "doc_field_1" with the project ID is added.
            /// </summary>
            private string mDokArtValue = string.Empty;
            private string mFieldNoKey = "doc_field_1";
            #endregion Felder

            /// <summary>
            /// Null, empty and whitespace-only input all return a fresh default instance; other
            /// text is handed to the DeSerialisiere extension, and any exception it throws reaches
            /// the catch in ZeigeAnMitFilter.
            /// </summary>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                // return a base config if xml is null or empty
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    return new Konfiguration();
                }

                // Deserialize the config from xml
                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }

            #region Öffentliche Eigenschaften

            [DisplayName("d3 Search Explorer Url")]
            [Description("Definieren Sie hier den d3 Search Explorer Namespace")]
            public string SearchExplorerUrl
            {
                get { return mSearchExplorerUrl; }
                set { mSearchExplorerUrl = value; }
            }

            [DisplayName("d3 Parameter Key Dokumentart")]
            [Description("Definieren Sie hier den d3 Parameter Key für die Dokumentart.")]
            public string DokArtKey
            {
                get { return mDokArtKey; }
                set { mDokArtKey = value; }
            }

            [DisplayName("d3 Dokumentarkürzel")]
            [Description("Definieren Sie hier den Wert für dieDokumentart.")]
            public string DokArtValue
            {
                get { return mDokArtValue; }
                set { mDokArtValue = value; }
            }

            [DisplayName("d3 Parameter Name Feldnummer")]
            [Description("Definieren Sie hier den d3 Key für die Feldnummer.")]
            public string FieldNoKey
            {
                get { return mFieldNoKey; }
                set { mFieldNoKey = value; }
            }
            #endregion Öffentliche Eigenschaften

            /// <summary>
            /// Validates only the URL; blank keys are allowed and simply suppress their parameter.
            /// </summary>
            public void Prüfe()
            {
                if (string.IsNullOrEmpty(SearchExplorerUrl))
                {
                    throw new Exception("Url zum d3 Search Explorer ist in der Konfiguration nicht definiert!");
                }
            }
        }
        #endregion

        #region Felder
        /// <summary>
        /// Assigned by ErzeugeDecorator; Initialisiere throws while it is still null, and
        /// ZeigeAnMitFilter would otherwise fail on mDecorator.Kontext.
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// Replaced on each ZeigeAnMitFilter call with a fresh read of the definition's XML.
        /// </summary>
        private Konfiguration mKonfiguration;
        #endregion

        #region IBericht Members

        public IList DatenQuelle
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        public bool HatBenutzerGenügendRechte
        {
            // Unconditionally true; per-project read access is checked inside ZeigeAnMitFilter
            // through BcProjekt instead.
            get { return true; }
        }

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Accepts TProject and any type derived from it.
            return typeof (TProject).IsAssignableFrom(pObjektTyp);
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
            get { return true; }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return false; }
        }

        public Type DatenquelleTyp
        {
            // Matches the type accepted by IstAufrufbarFürObjekt; DatenquelleTypBasis returns the
            // same value.
            get { return typeof (TProject); }
        }

        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public void ReInitialisiere()
        {
        }

        public void Run()
        {
            throw new NotImplementedException();
        }

        public void Run(bool syncDocument)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotImplementedException();
        }

        public Bitmap SymbolGross
        {
            get { return Resources.plugins_32; }
        }

        public Bitmap SymbolKlein
        {
            get { return Resources.plugins_16; }
        }

        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Uebersichtsbericht); }
        }


        /// <summary>
        /// The three selection guards share one hint built from Strings.Projekt and return without
        /// opening anything: a missing data-object key, a list that is null or does not hold
        /// exactly one entry, or an entry that is not a TProject. Example: an empty selection gives
        /// Count 0 and stops at the second guard.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            try
            {
                if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.DatenObjkte))
                {
                    Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte ein " + Strings.Projekt + "!");
                    return;
                }
                var datenObjekte = pFilterkriterien[FilterkriteriumArt.DatenObjkte]?.DatenObjekte;
                if (datenObjekte == null || datenObjekte.Count != 1)
                {
                    Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte ein " + Strings.Projekt + "!");
                    return;
                }
                var projekt = datenObjekte[0] as TProject;
                if (projekt == null)
                {
                    Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte ein " + Strings.Projekt + "!");
                    return;
                }
                // Loads the project again through the context's store and gives that result to
                // BcProjekt; the as cast yields null if the store returns something other than a
                // TProject.
                var refreshed = mDecorator.Kontext.Speicher.Lade(projekt) as TProject;
                var bc = new BcProjekt(mDecorator.Kontext, refreshed);
                // A user without read access gets an info message and no link; this is the only
                // per-object permission check in this class.
                if (!bc.Lesen)
                {
                    Meldungen.ZeigeInfoMeldung("Sie verfügen nicht über Lesezugriff auf das selektierte " + Strings.Projekt + "!");
                    return;
                }
                // Only a null XML string stops here; an empty one continues and Lesen returns the
                // defaults.
                if (mDecorator.Berichtsdefinition.XMLKonfiguration == null)
                {
                    Meldungen.ZeigeInfoMeldung("Es ist keine XML-Konfiguration für das Plugins vorhanden! Fügen Sie eine Konfiguration via Plugin-Manager hinzu.");
                    return;
                }
                mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
                mKonfiguration.Prüfe();
                var searchExplorer = new d3SearchExplorer(mKonfiguration.SearchExplorerUrl);
                // Both document-type key and value must be non-blank for that parameter; otherwise
                // it is skipped without notice.
                if (!string.IsNullOrWhiteSpace(mKonfiguration.DokArtKey) && !string.IsNullOrWhiteSpace(mKonfiguration.DokArtValue))
                {
                    searchExplorer.FügeParameterHinzu(mKonfiguration.DokArtKey, mKonfiguration.DokArtValue);
                }
                if (!string.IsNullOrWhiteSpace(mKonfiguration.FieldNoKey))
                {
                    // Uses the ID of the object from the selection, not of the reloaded copy, as
                    // the field value.
                    searchExplorer.FügeParameterHinzu(mKonfiguration.FieldNoKey, projekt.ID);
                }
                // The link built from the URL and parameters is handed to StarteProgrammZuDatei
                // with a null second argument.
                HilfsFunktionen.StarteProgrammZuDatei(searchExplorer.BildeLink(), null);
            }
            catch (Exception ex)
            {
                // Wraps every exception, including the missing-URL error from Prüfe, under a fixed
                // header and a line break, and keeps the original as InnerException.
                throw new Exception($"Beim Ausführen des Plugins ist der folgende Fehler aufgetreten:{Environment.NewLine}{ex.Message}", ex);
            }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Forwards with a newly created Filterkriterien, leaving the outcome to the selection
            // guards of the main overload.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        #endregion
    }
}
