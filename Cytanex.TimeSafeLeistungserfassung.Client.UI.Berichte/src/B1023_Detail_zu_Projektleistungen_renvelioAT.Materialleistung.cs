using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using System.Globalization;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Ein projektbezogene Auflistung der Leistungen
    /// </summary>
    public partial class B1023_Detail_zu_Projektleistungen_renvelioAT :
        GrapeCity.ActiveReports.SectionReport,
        IBericht,
        IBerichtEreignisse
    {

        #region Interne Struktur

        public partial class Materialleistung : IZusätzlicheAttribute
        {

            public Materialleistung(TProject pProjekt,
                                    TMasterMaterial pMaterialart,
                                    DateTime pDatumLeistung,
                                    decimal? pPreisProStück,
                                    decimal pAnzahl,
                                    decimal pBetrag)
            {
                // The customer is taken from the project at construction, so pProjekt must not be
                // null here, even though LiefereAttributWert later checks Projekt for null.
                Kunde = pProjekt.Kunde;
                Projekt = pProjekt;
                Materialart = pMaterialart;
                // The full timestamp is kept, and DatumLeistung strips the time part on every
                // read, so bookings on the same day group together.
                mDatumLeistung = pDatumLeistung;
                // A null unit price is kept as null rather than zero, so the report can tell a
                // missing price apart from a price of 0.
                PreisProStück = pPreisProStück;
                Anzahl = pAnzahl;
                Betrag = pBetrag;
            }

            /// <summary>
            /// Der Kunde
            /// </summary>
            public IKunde Kunde { get; private set; }

            /// <summary>
            /// Projekt, auf welches die Leistungen gebucht wurden
            /// </summary>
            public TProject Projekt { get; private set; }

            /// <summary>
            /// Datum der Leistung
            /// </summary>
            public DateTime DatumLeistung
            {
                // Keine Zeitanteile
                get { return mDatumLeistung.Date; }
            }

            /// <summary>
            /// Der Projektname
            /// </summary>
            public string ProjektName
            {
                get { return this.Projekt.StrProjectName; }
            }

            /// <summary>
            /// Projektnummer
            /// </summary>
            public string ProjektNr
            {
                get { return this.Projekt.StrProjectNo; }
            }

            public double ProjektNummer
            {
                get
                {
                    // The project number is read from the leading token of the project name, not
                    // from StrProjectNo. A name with no space yields one part and returns -1, as
                    // does a first token that does not parse; e.g. "12.5 Umbau" gives 12.5.
                    string[] nrParts = this.ProjektName.Split(' ');
                    if (nrParts.Length > 1)
                    {
                        double value;
                        // A null provider means the current culture decides the decimal separator,
                        // so "12,5" and "12.5" parse differently depending on the machine.
                        if (Double.TryParse(nrParts[0], NumberStyles.Float, null, out value))
                            return value;
                        return -1;
                    }
                    return -1;
                }
            }

            /// <summary>
            /// Der Name des Materials
            /// </summary>
            public string Artikel
            {
                get
                {
                    return this.Materialart.StrDesignation;
                }
            }

            /// <summary>
            /// Die Materialart
            /// </summary>
            public TMasterMaterial Materialart { get; private set; }

            /// <summary>
            /// Preis pro Stück
            /// </summary>
            public decimal? PreisProStück { get; private set; }

            /// <summary>
            /// Die (offene) Anzahl
            /// </summary>
            public decimal Anzahl { get; private set; }

            /// <summary>
            /// Der Betrag
            /// </summary>
            public decimal Betrag { get; private set; }

            #region IZusätzlicheAttribute

            /// <summary>
            /// Returns this same object, so attribute-based report fields can reach the booking
            /// itself through IZusätzlicheAttribute.
            /// </summary>
            public Materialleistung Instanz
            {
                get { return this; }
            }

            /// <summary>
            /// Liefert den Wert für das angegeben Attribut oder einen <see cref="KeinAttributWert"/>, wenn das Attribut nicht zugewiesen wurde.
            /// </summary>
            /// <param name="pAttributID">GUID des Attributs.</param>
            public AttributWert LiefereAttributWert(Guid pAttributID)
            {
                // Without a project there are no attributes, so a KeinAttributWert is returned
                // instead of a null.
                if (Projekt == null)
                {
                    return new KeinAttributWert();
                }
                return Projekt.LiefereAttributWert(pAttributID);
            }

            /// <summary>
            /// Liefert den Wert zu einem Attribut als Zeichenkette. 
            /// Bedeutung und Verwendungszweck entsprechen <see cref="AttributWert.Wert"/> 
            /// bzw, <see cref="AttributWert.WertFormatiert"/> dieses Objekts.
            /// Intern wird zunächst <see cref="LiefereAttributWert"/> 
            /// aufgerufen und danach <see cref="AttributWert.WertFormatiert"/> ausgewertet.
            /// </summary>
            /// <param name="pAttributID">GUID des Attributs.</param>
            public string LiefereAttributWertFormatiert(Guid pAttributID)
            {
                return LiefereAttributWert(pAttributID).WertFormatiert;
            }
            #endregion
        }
        #endregion //Interne Struktur

        #region Konfiguration

        /// <summary>
        /// Definiert die anzuzeigenden Informationen
        /// </summary>
        public class Konfiguration
        {
            /// <summary>
            /// These defaults stay in effect for any list the XML text does not set, and are
            /// replaced as a whole when it does.
            /// </summary>
            private int[] mPikettProEinsatzIDs = { 2, 5 };
            private int[] mPikettBereitschaftIDs = { 3, 4 };

            #region Konstruktor

            /// <summary>
            /// Erzeugt eine neue Instanz der Klasse Konfiguration.
            /// </summary>
            public Konfiguration() { }

            /// <summary>
            /// Erzeugt eine neue Instanz der Klasse Konfiguration.
            /// </summary>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                // An empty or whitespace-only setting falls back to the defaults, per-call {2, 5}
                // and standby {3, 4}, instead of being deserialized.
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    return new Konfiguration();
                }
                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }

            #endregion

            #region Eigenschaften

            /// <summary>
            /// Die als Betrag zu berechnenden Einsätze
            /// </summary>
            public int[] PikettProEinsatzIDs
            {
                get { return mPikettProEinsatzIDs; }
                // The setter is needed for XML deserialization; a null array from the XML text is
                // stored as is.
                set { mPikettProEinsatzIDs = value; }
            }

            /// <summary>
            /// Die Leistungsarten der Pikett-Bereitschaft
            /// </summary>
            public int[] PikettBereitschaftIDs
            {
                get { return mPikettBereitschaftIDs; }
                set { mPikettBereitschaftIDs = value; }
            }
            #endregion
        }

        #endregion

    }
}
