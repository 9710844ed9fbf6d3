/*
 * Stores the user's last filter values, one entry per area and filter kind, in a per-database,
 * per-area XML file under the personal settings folder. BildeDateiname gives the path. Laden
 * restores an instance from that file, or creates a new one, and guarantees a non-null list.
 * ÜbernehmeEinstellungenAusFilter replaces the list with the current criteria. Speichern
 * serializes the instance back to the file, creating the folder first.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Festlegung der Filter-Einstellungen, z.B. letzte Einstellungen in einer Datei speichern und diese nächstes mal laden.
    /// </summary>
    [Serializable()] 
    public class FilterEinstellungen : SerialisierbareKlasse
    {
        /// <summary>
        /// Serialisierbare Struktur, in der die benutzerdefinierten Einstellungen des Filters abgelegt sind
        /// </summary>
        [Serializable()]
        public struct EinstellungEinesFilters
        {
            /// <summary>
            /// BereichKey and FilterkriteriumArt together identify an entry. The remaining fields
            /// hold the values copied from a Filterkriterium.
            /// </summary>
            public Navigation.Eintrag BereichKey;
            public FilterkriteriumArt FilterkriteriumArt;
            public Int32 FilterZahl;
            public DateTime FilterDatum;
            public Boolean FilterJaNein;
            /// <summary>
            /// Stays false when the criterion has no customer, so false can mean either "no
            /// customer" or "not an organisation".
            /// </summary>
            public Boolean FilterKundeIstOrganisation;
            public String FilterText;
            public System.Guid FilterUniqueIdentifier;
        }

        /// <summary>
        /// Find in SucheEinstellungZuSpalte needs this list non-null. Laden ensures that, but the
        /// Einstellungen setter accepts null.
        /// </summary>
        private List<EinstellungEinesFilters> mEinstellungen;
 
        /// <summary>Liefert den Dateinamen zurück in dem die letzten Einstellungen angelegt werden/wurden</summary>
        public static String BildeDateiname(Navigation.Eintrag pBereich, string pDatenbankName)
        {
            // For database "Demo" and an area whose ToString is "Projekte", the raw name is
            // "Demo-FilterProjekte.xml". It is then passed through BildeGültigenDateinamen before
            // being combined with the settings folder.
            string gültigeDatei = HilfsFunktionen.BildeGültigenDateinamen(string.Format("{0}-Filter{1}.xml", pDatenbankName, pBereich.ToString()));
            return Path.Combine(Konstanten.DateipfadPersönlicheEinstellungen, gültigeDatei);
        }

        /// <summary>Lädt die zuletzt gespeicherten Einstellungen wieder, wenn in der Datei keine Einstellungen sind, dann eine neue Instanz zurückgeben.</summary>
        public static FilterEinstellungen Laden(String pDateiname)
        {
            FilterEinstellungen lFilterEinstellungen;
            if (File.Exists(pDateiname))
                lFilterEinstellungen = (FilterEinstellungen)SerialisierbareKlasse.ErzeugeAusText(File.ReadAllText(pDateiname), typeof(FilterEinstellungen), new FilterEinstellungen());
            else
                lFilterEinstellungen = new FilterEinstellungen();

            // A deserialized file without a list would leave the field null, which is why it is
            // replaced with an empty list here.
            if (lFilterEinstellungen.mEinstellungen == null)
                lFilterEinstellungen.mEinstellungen = new List<EinstellungEinesFilters>();
            return lFilterEinstellungen;
        }

        /// <summary>Liefert bzw. legt die benutzerdefinierten Einstellungen fest</summary>
        public List<EinstellungEinesFilters> Einstellungen
        {
            get { return this.mEinstellungen; }
            set { this.mEinstellungen = value; }
        }

        /// <summary>Sucht die Einstellung zum Bereich und Filterkriterium in der Liste</summary>
        private EinstellungEinesFilters SucheEinstellungZuSpalte(Navigation.Eintrag pBereich, Common.FilterkriteriumArt pFilterkriterium)
        {
            // List.Find on structs returns default(EinstellungEinesFilters) when nothing matches,
            // never null. A caller can only detect a miss by the default key values.
            return this.mEinstellungen.Find(p1 => p1.BereichKey.Equals(pBereich) && (p1.FilterkriteriumArt.Equals(pFilterkriterium)));
        }

        /// <summary>Übernimmt die eingestellten Einstellungen aus dem Filter</summary>
        public void ÜbernehmeEinstellungenAusFilter(Navigation.Eintrag pBereich, Common.Filterkriterien pFilterkriterien)
        {
            // The whole list is replaced. Entries from earlier calls, including those for other
            // areas, are dropped, so a saved file holds only the area passed here.
            this.mEinstellungen = new List<EinstellungEinesFilters>();
            foreach (KeyValuePair<FilterkriteriumArt, Filterkriterium> lFilter in pFilterkriterien)
            {
                EinstellungEinesFilters lEinstellung = new EinstellungEinesFilters();
                lEinstellung.BereichKey = pBereich;
                lEinstellung.FilterkriteriumArt = lFilter.Key;
                lEinstellung.FilterZahl = lFilter.Value.Zahl;
                lEinstellung.FilterDatum = lFilter.Value.Datum;
                lEinstellung.FilterJaNein = lFilter.Value.JaNein;
                lEinstellung.FilterText = lFilter.Value.Text;
                lEinstellung.FilterUniqueIdentifier = lFilter.Value.UniqueIdentifier;
                Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IKunde lTemp = lFilter.Value.Kunde;
                if (lTemp != null)
                    lEinstellung.FilterKundeIstOrganisation = lTemp.KundenTyp == KundenTyp.Organisation;
                this.mEinstellungen.Add(lEinstellung);
            }
        }

        /// <summary>Speichert die Einstellungen</summary>
        public void Speichern(String pDateiname)
        {
            // The base class produces the text. WriteAllText overwrites any existing file in
            // UTF-8, and the folder is created first because a new user may not have it yet.
            String lText = this.Serialisieren();

            String lVZName = Path.GetDirectoryName(pDateiname);
            if (!Directory.Exists(lVZName))
                Directory.CreateDirectory(lVZName);
            File.WriteAllText(pDateiname, lText, Encoding.UTF8);
        }
    }
}
