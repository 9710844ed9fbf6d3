using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Liest und schreibt die Rechte eines Mitarbeiters oder einer Berechtigungsgruppe
    /// (<see cref="IBerechtigung.Flags"/>): Zeichen 0 ist '1' für Administrator, sonst '0'; das
    /// Zeichen an der Stelle eines <see cref="Bereich"/> ist '0' + <see cref="Zugriffsrecht"/>.
    /// Fehlende Stellen gelten als <see cref="Zugriffsrecht.Keine"/>.
    /// </summary>
    public class BerechtigungsAdapter
    {
        /// <summary>
        /// Bereiche, für welche ein Recht vergeben wird; die Zahl ist die Stelle in den Flags.
        /// </summary>
        public enum Bereich
        {
            DetailTrackingAktivitäten = 1,
            BerichteZeitleistungen = 2,
            BerichteDefinition = 3,
            Vorschlag = 4,
            fremde_Vorschläge = 5,
            Vorschläge_Sperren = 6,
            ProffixExport = 7,
            Projekt = 8,
            Berichte = 9,
            Auswertung = 10,
            Rechnungswesen = 11,
            ProjektBlatt = 12,
            ÜbersteuertesBuchen = 13,
            empfangeneLeistungsbuchungen = 14,
            Leistungen = 15,
            LeistungenAndererMitarbeiter = 16,
            Projekte = 17,
            Adressen = 18,
            AdressenZusätze = 19,
            Vernüpfungen = 20,
            MitarbeiterPersonalien = 21,
            MitarbeiterAdministration = 22,
            MitarbeiterZusätze = 23,
            Stammdaten = 24,
            Systemeinstellungen = 25,
            Statistik = 26,
            AufgabenAndererMitarbeiter = 27,
            Visieren = 28,
            Übersteuerung = 29,
            UebersichtSuchenKundenAdressenbuch = 30,
            ErfassenKundenadressenZusätzlicheDaten = 31,
            Aktivitaeten = 32,
            MitarbeiterOrganisationseinheiten = 33,
            ProjektAktivität = 34,
            Aktivitäten = 35,
            ContactsOrganisations = 36,
            KundenLieferant = 37,
            Systembenutzer = 38,
            BerechtigungsgruppeMitarbeiter = 39,
            Berechtigungsgruppe = 40,
            Funktionsstufe = 41,
            Kontakte = 42,
            AllgemeineZusätze = 43,
            Timeservices = 44,
            Arbeitsberichte = 45,
            Arbeitsberichtsvorversion = 46,
            Administration = 47,
            EigeneBerechtigungen = 48,
            Projekteinstellung = 49,
            ZusätzeMitarbeiter = 50,
            MitarbeiterVisierung = 51,
            PersonalzeitErfassung = 52,
            Organisationen = 53,
            FreieFelderOrganisation = 54,
            Stammdaten__Mitarbeiterverwaltung = 55,
            Stammdaten__Benutzerverwaltung = 56,
            Rechnung = 57,
            Rechnungskontext = 58,
            Spesenabrechnung = 59,
            ZugriffAbrechnung = 60,
            Verbindung = 61,
            Kundenabrechnung = 62,
        }

        /// <summary>
        /// Die Rechte in einem Bereich; die Zahl steht als Zeichen '0' + Zahl in den Flags.
        /// Jeder Bereich kennt die Stufen Keine, Lesen und Vollzugriff (das Recht eines Administrators);
        /// die Aufrufer nennen sie je Bereich anders, diese Namen stehen für dieselbe Zahl.
        /// Einzelne Bereiche kennen dazu eingeschränkte Stufen mit eigener Zahl.
        /// </summary>
        public enum Zugriffsrecht
        {
            Keine = 0,
            Kein = Keine,
            Keines = Keine,
            Keiner = Keine,
            Keinen = Keine,
            keine = Keine,
            Nichts = Keine,
            KeinZugriff = Keine,
            Gesperrt = Keine,
            Verboten = Keine,
            RechtKeineAnzeigen = Keine,
            RechtNichtVorhanden = Keine,

            Lesen = 1,
            Leserecht = Lesen,
            Lesend = Lesen,

            Vollzugriff = 2,
            Schreiben = Vollzugriff,
            Ändern = Vollzugriff,
            ändern = Vollzugriff,
            SchreibenLesen = Vollzugriff,
            Schreibzugriff = Vollzugriff,
            SchreibeUndLese = Vollzugriff,
            Lesend_und_Schreibend = Vollzugriff,
            SchreibenMöglich = Vollzugriff,
            Bearbeiten = Vollzugriff,
            Mutieren = Vollzugriff,
            Voll = Vollzugriff,
            VollenZugriff = Vollzugriff,
            VollerZugriff = Vollzugriff,
            VollStaendig = Vollzugriff,
            Alle = Vollzugriff,
            AlleDaten = Vollzugriff,
            RechtAdministrator = Vollzugriff,
            J = Vollzugriff,
            Leistungsbereich = Vollzugriff,
            RechtMussGeprüftWerden = Vollzugriff,

            VollzugriffOhneLöschen = 3,
            UnterNutzerObjekten = 4,
            LokalerAdmin = 5,
            BestätigungErforderlich = 6,
            LeserechtAberKeinenZugriff = 7,
            LeistungsbereichEigeneOE = 8,
            LeistungsbereichFremdeDaten = 9,
            LeistungsbereichEigeneDatenUndOE = 10,
            RechtLesenSchreibenEigene = 11,
            RechtLesenSchreibenFremde = 12,
            NurLesendFürEigeneProjekte = 13,
            VollerZugriffFürEigeneProjekte = 14,
            EigeneDaten = 15,
            EigeneUndLeitungDaten = 16,
            TeamProjekteUndLeitungDaten = 17,
        }

        private const char ZeichenNull = '0';
        private char[] mFlags;

        /// <param name="pBerechtigung">Mitarbeiter oder Berechtigungsgruppe; null ergibt keine Rechte.</param>
        public BerechtigungsAdapter(IBerechtigung pBerechtigung)
        {
            Aktualisiere(pBerechtigung);
        }

        /// <summary>
        /// Liest die Flags des Objekts neu.
        /// </summary>
        public void Aktualisiere(IBerechtigung pBerechtigung)
        {
            mFlags = (pBerechtigung?.Flags ?? string.Empty).ToCharArray();
        }

        /// <summary>
        /// Die Flags mit allen Änderungen.
        /// </summary>
        public string Flags
        {
            get { return new string(mFlags); }
        }

        public bool Administrator
        {
            get { return mFlags.Length > 0 && mFlags[0] == '1'; }
            set { Setze(0, value ? '1' : ZeichenNull); }
        }

        /// <summary>
        /// Das Recht in einem Bereich; ein Administrator hat in jedem Bereich Vollzugriff.
        /// Zuweisen von null ändert nichts.
        /// </summary>
        public Berechtigung this[Bereich pBereich]
        {
            get
            {
                if (Administrator)
                    return new Berechtigung(pBereich, Zugriffsrecht.Vollzugriff);
                int lStelle = (int)pBereich;
                Zugriffsrecht lRecht = lStelle < mFlags.Length && mFlags[lStelle] >= ZeichenNull
                    ? (Zugriffsrecht)(mFlags[lStelle] - ZeichenNull)
                    : Zugriffsrecht.Keine;
                return new Berechtigung(pBereich, lRecht);
            }
            set
            {
                if (value == null)
                    return;
                Setze((int)pBereich, (char)(ZeichenNull + (int)value.Recht));
            }
        }

        /// <summary>
        /// Die Rechte, welche im Bereich zur Auswahl stehen.
        /// </summary>
        public List<Berechtigung> LiefereBerechtigungen(Bereich pBereich)
        {
            return new[] { Zugriffsrecht.Keine, Zugriffsrecht.Lesen, Zugriffsrecht.Vollzugriff }
                .Select(x => new Berechtigung(pBereich, x))
                .ToList();
        }

        /// <summary>
        /// Schreibt die Flags in das Objekt zurück.
        /// </summary>
        public void Speichern(ref IBerechtigung pBerechtigung)
        {
            if (pBerechtigung != null)
                pBerechtigung.Flags = Flags;
        }

        private void Setze(int pStelle, char pZeichen)
        {
            if (mFlags.Length <= pStelle)
            {
                int lAlteLänge = mFlags.Length;
                Array.Resize(ref mFlags, pStelle + 1);
                for (int i = lAlteLänge; i < mFlags.Length; i++)
                    mFlags[i] = ZeichenNull;
            }
            mFlags[pStelle] = pZeichen;
        }
    }

    /// <summary>
    /// Ein Recht in einem Bereich; zwei Berechtigungen sind gleich, wenn Bereich und Recht gleich sind.
    /// </summary>
    public class Berechtigung : IListenObjekt
    {
        public Berechtigung(BerechtigungsAdapter.Bereich pBereich, BerechtigungsAdapter.Zugriffsrecht pRecht)
        {
            Bereich = pBereich;
            Recht = pRecht;
        }

        public BerechtigungsAdapter.Bereich Bereich { get; private set; }

        public BerechtigungsAdapter.Zugriffsrecht Recht { get; set; }

        public BerechtigungsAdapter.Zugriffsrecht Wert
        {
            get { return Recht; }
        }

        /// <summary>
        /// Die Bezeichnung aus der Ressource "Zugriffsrecht" + Name, sonst der Name (für die Stufen Keine, Lesen
        /// und Vollzugriff dieser Name, nicht einer ihrer anderen Namen).
        /// </summary>
        public string Bezeichnung
        {
            get
            {
                string lName = Recht == BerechtigungsAdapter.Zugriffsrecht.Keine ? nameof(BerechtigungsAdapter.Zugriffsrecht.Keine)
                    : Recht == BerechtigungsAdapter.Zugriffsrecht.Lesen ? nameof(BerechtigungsAdapter.Zugriffsrecht.Lesen)
                    : Recht == BerechtigungsAdapter.Zugriffsrecht.Vollzugriff ? nameof(BerechtigungsAdapter.Zugriffsrecht.Vollzugriff)
                    : Recht.ToString();
                return Properties.Strings.ResourceManager.GetString("Zugriffsrecht" + lName, Properties.Strings.Culture) ?? lName;
            }
        }

        public int ValueMember
        {
            get { return (int)Recht; }
            set { Recht = (BerechtigungsAdapter.Zugriffsrecht)value; }
        }

        public string DisplayMember
        {
            get { return Bezeichnung; }
            set { }
        }

        public IListenObjekt Instanz
        {
            get { return this; }
        }

        public override bool Equals(object obj)
        {
            Berechtigung lAndere = obj as Berechtigung;
            return lAndere != null && lAndere.Bereich == Bereich && lAndere.Recht == Recht;
        }

        public override int GetHashCode()
        {
            return ((int)Bereich * 397) ^ (int)Recht;
        }

        public override string ToString()
        {
            return Bezeichnung;
        }
    }
}
