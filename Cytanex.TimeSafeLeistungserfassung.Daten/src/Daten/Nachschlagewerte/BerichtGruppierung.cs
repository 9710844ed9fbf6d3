/*
 * Defines the grouping choices a report can use as a lookup value. The nested enum gives every
 * grouping a fixed integer. The three constructors build an instance from an enum constant, from a
 * bare stored ID, or from a designation with an ID, and each hands its arguments straight to the
 * Nachschlagewert base.
 */
using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Gruppierung, nach welcher ein Bericht seine Zeilen zusammenfasst.
    /// </summary>
    public partial class BerichtGruppierung : Nachschlagewert<BerichtGruppierung.Konstanten>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Konstanten
        {
            /// <summary>
            /// The numbers run without gaps from 1 to 59, one per name. Names that read alike are
            /// separate values with their own IDs: KeineGruppierung (1), tKeineGruppierung (23),
            /// Keine (45) and keine (51), or Mitarbeiter (2) and NachMitarbeiter (43). So a stored
            /// 45 reads back as Keine and never as KeineGruppierung.
            /// </summary>
            KeineGruppierung = 1,
            Mitarbeiter = 2,
            Projekt = 3,
            Kunde = 4,
            Datum = 5,
            Mitarbeiter_Projekttyp = 6,
            Woche = 7,
            MitarbeiterProjekt = 8,
            ProjektMitarbeiter = 9,
            SpesenMitarbeiterUndDatum = 10,
            Gruppe1 = 11,
            Gruppe2 = 12,
            Gruppe3 = 13,
            GruppierungNachProjekt = 14,
            Mitarbeiter_Projekttyp_TaetigkeitName = 15,
            GruppierungNachKunde = 16,
            GruppierungNachKostenträger = 17,
            GruppierungNachProjekttyp = 18,
            Leistungsdatum = 19,
            Kunde_Projekt = 20,
            Monat = 21,
            Vermittler = 22,
            tKeineGruppierung = 23,
            Organisationseinheit = 24,
            Kostenträger = 25,
            Projekttyp = 26,
            Kostenstelle = 27,
            Ertragskonto = 28,
            OrganisationseinheitMitarbeiter = 29,
            NachTagTätigkeit = 30,
            NachDatumTätigkeit = 31,
            NachWocheTätigkeit = 32,
            Projekband = 33,
            Tätigkeit = 34,
            VerrechnungsMitarbeiter = 35,
            KwMonat = 36,
            KwJahr = 37,
            OrgehKunde = 38,
            OrgehMitarbeiter = 39,
            Standard = 40,
            Mandant = 41,
            NachTätigkeit = 42,
            NachMitarbeiter = 43,
            NachMitarbeiterUndTätigkeit = 44,
            Keine = 45,
            ArbeitsrapportGruppiertNachDatumModusVergleichTSZ = 46,
            ArbeitsrapportGruppiertNachProjekt = 47,
            KundeProjekt = 48,
            KundeMitarbeiter = 49,
            KostenstelleProjekt = 50,
            keine = 51,
            Projektgruppe = 52,
            Projektmitarbeiter = 53,
            NachKostenträger = 54,
            GruppierungNachMitarbeiter = 55,
            Währung = 56,
            Verrechnungsart = 57,
            ProjektleiterMitarbeiterLeistung = 58,
            FakturentypMitarbeiterLeistung = 59,
        }

        /// <summary>
        /// The int form takes a stored ID. For example, new BerichtGruppierung(8) stands for
        /// MitarbeiterProjekt and 9 for ProjektMitarbeiter, so the word order in such names marks
        /// distinct values.
        /// </summary>
        public BerichtGruppierung(Konstanten pWert) : base(pWert) { }

        public BerichtGruppierung(int pID) : base(pID) { }

        public BerichtGruppierung(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }
    }
}
