/*
 * Implements IBericht as a plugin that opens an external link for one selected contact instead of
 * rendering a report. A caller first creates the BerichtDecorator through ErzeugeDecorator,
 * because Initialisiere, the rights check and ZeigeAnMitFilter all rely on it. ZeigeAnMitFilter
 * checks that the filter holds exactly one TContact. It then reads the nested Konfiguration from
 * the report definition's XML, builds a d3SearchExplorer link from those settings and the
 * contact's ID, and starts that link. The data-source, run and Excel export members are not
 * supported and throw NotSupportedException.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class P5035_d3Kontaktdokumente : IBericht
    {
        /// <summary>
        /// Set only by ErzeugeDecorator and null until then, so every member that dereferences it
        /// needs that call first.
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// Rebuilt from the XML on every ZeigeAnMitFilter call, so a changed configuration in the
        /// report definition applies on the next run.
        /// </summary>
        private Konfiguration mKonfiguration;

        public P5035_d3Kontaktdokumente()
        {

        }

        public IList DatenQuelle { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IBerichtDecorator Decorator => mDecorator;
        public bool ExcelExportIstMöglich => false;
        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The right depends only on read access to addresses. It dereferences mDecorator, so
        /// ErzeugeDecorator must have run.
        /// </summary>
        public bool HatBenutzerGenügendRechte => mDecorator.Kontext.AngemeldeterBenutzer.ZugriffAdressen.Lesen;

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // Fails early with a clear message when ErzeugeDecorator was skipped, instead of with
            // a null dereference later.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Accepts TContact and any type that derives from it or implements it; for other
            // object types the plugin is not offered.
            return typeof(TContact).IsAssignableFrom(pObjektTyp);
        } 

        public bool IstFürProgammVarianteVerfügbar => true;

        public bool IstHauptbericht => true;

        public bool IstIndividuell => true;

        public bool IstVorschauVerfügbar => false;

        public bool LayoutImportExportMöglich => false;

        public Type DatenquelleTyp => typeof(Daten.Interfaces.IKunde);
        public Type DatenquelleTypBasis => DatenquelleTyp;

        /// <summary>
        /// Accepts every filter. The only rights rule in this class is HatBenutzerGenügendRechte.
        /// </summary>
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
            throw new NotSupportedException();
        }

        public void Run(bool syncDocument)
        {
            throw new NotSupportedException();
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new NotSupportedException();
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotSupportedException();
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotSupportedException();
        }

        public Bitmap SymbolGross => Properties.Resources.plugins_32;

        public Bitmap SymbolKlein => Properties.Resources.plugins_16;

        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.PluginKEY);


        #region Hilfsklassen

        /// <summary>
        /// Field initializers supply the defaults, which Lesen returns unchanged when it receives
        /// blank XML.
        /// </summary>
        public class Konfiguration
        {
            private string mSearchExplorerUrl = "d3://searchdxplorer";
            private string mDokArtKey = "doctype";
            /// <summary>
            /// Empty by default, so ZeigeAnMitFilter skips the document-type parameter until a
            /// value is configured.
            /// </summary>
            private string mDokArtValue = string.Empty;
            private string mFieldNoKey = "doc_field_1";            

            public Konfiguration()
            {
            }

            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                // Null, empty or whitespace-only input yields an instance with all defaults, and
                // no deserialization is attempted.
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    return new Konfiguration();
                }

                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }

            public void Prüfe()
            {
                // Only the URL is mandatory. An empty key merely suppresses its parameter in
                // ZeigeAnMitFilter.
                if (string.IsNullOrEmpty(SearchExplorerUrl))
                {
                    throw new Exception("Url zum d3 Search Explorer ist in der Konfiguration nicht definiert!");
                }
            }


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
        }

        #endregion Hilfsklassen

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            try
            {


                // Each of the three checks below shows the same info message and opens no link:
                // the selection entry is missing, it does not hold exactly one object, or the
                // object is not a TContact.
                if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.KundeSelektion))
                {
                    Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte einen Kontakt!");
                    return;
                }

                var datenObjekte = pFilterkriterien[FilterkriteriumArt.KundeSelektion]?.DatenObjekte;

                if (datenObjekte == null || datenObjekte.Count != 1)
                {
                    Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte einen Kontakt!");
                    return;
                }

                var kontakt = datenObjekte[0] as TContact;

                if (kontakt == null)
                {
                    Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte einen Kontakt!");
                    return;
                }

                // Only null is rejected here. An empty or whitespace string reaches
                // Konfiguration.Lesen and runs with the default settings.
                if (mDecorator.Berichtsdefinition.XMLKonfiguration == null)
                {
                    Meldungen.ZeigeInfoMeldung("Es ist keine XML-Konfiguration für das Plugins vorhanden! Fügen Sie eine Konfiguration via Plugin-Manager hinzu.");
                    return;
                }

                //Url zum öffnen bilden
                mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
                // Throws when the URL is empty. The catch below wraps that exception like any
                // other.
                mKonfiguration.Prüfe();

                d3SearchExplorer d3Open = new d3SearchExplorer(mKonfiguration.SearchExplorerUrl);

                // A document-type parameter needs both a key and a value. With the defaults the
                // key is "doctype" but the value is empty, so the parameter is skipped.
                if (!string.IsNullOrWhiteSpace(mKonfiguration.DokArtKey) && !string.IsNullOrWhiteSpace(mKonfiguration.DokArtValue))
                {
                    d3Open.FügeParameterHinzu(mKonfiguration.DokArtKey, mKonfiguration.DokArtValue);
                }

                // Worked default case: only one parameter is added, "doc_field_1" set to the
                // selected contact's ID.
                if (!string.IsNullOrWhiteSpace(mKonfiguration.FieldNoKey))
                {
                    d3Open.FügeParameterHinzu(mKonfiguration.FieldNoKey, kontakt.ID);
                }

                HilfsFunktionen.StarteProgrammZuDatei(d3Open.BildeLink(), null);

            }
            catch (Exception ex)
            {
                // Every exception thrown in the block, including Prüfe's, is rethrown with a
                // German prefix message and the original kept as the inner exception. The
                // info-message returns above end without throwing.
                throw new Exception($"Beim Ausführen des Plugins ist der folgende Fehler aufgetreten:{Environment.NewLine}{ex.Message}", ex);
            }
        }

        /// <summary>
        /// Passes a freshly constructed Filterkriterien. Unless it already contains a
        /// KundeSelektion entry, the user only sees the select-a-contact message.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }
    }
}
