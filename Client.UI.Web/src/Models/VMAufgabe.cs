/*
 * View model for a single task (TTask) in the web UI, holding its fields in a shape the views can
 * bind to. ÜbernehmeDatenAusAufgabe copies a loaded task into the model, reducing linked lookup
 * objects to IDs and splitting the reminder into a date and HH:mm text. ÜbernehmeDatenInAufgabe
 * writes edited values back, records validation problems in Fehler and makes status, percent done
 * and end date agree. It then re-reads the task, so the view shows the adjusted values. The
 * Liefere...Liste methods build localized choice lists from the shared lookup instances, and
 * BestimmeAufgabe loads the stored task by AufgabeID.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections.Generic;
using Inf = Cytanex.TimeSafeLeistungserfassung.Common;


namespace Client.UI.Web.Models
{
    /// <summary>
    /// Datenklasse mit Stammdaten, nicht besonders dynamisch
    /// </summary>
    public class VMAufgabe : VMBasis
    {
        #region Konstruktoren
        /// <summary>
        /// Erzeugt die VMAufgabe ohne Initialisierung.
        /// </summary>
        /// <param name="pTitel"></param>
        public VMAufgabe(string pTitel = null) : base(pTitel)
        {
        }

        /// <summary>
        /// Erzeugt die VMAufgabe ohne Initialisierung.
        /// </summary>
        public VMAufgabe() : base()
        {
        }

        /// <summary>
        /// Light constructor for list rows: it fills only the ID, subject, due date, overdue flag
        /// and icon, and every other property keeps its default. The ID comes from pAufgabe.ID
        /// here, while ÜbernehmeDatenAusAufgabe reads LTaskID.
        /// </summary>
        public VMAufgabe(TTask pAufgabe, string pIconName)
        {
            AufgabeID = pAufgabe.ID;
            Betreff = pAufgabe.StrSubject;
            Fällig = pAufgabe.DtDueDate;
            Überfällig = pAufgabe.Überfällig;
            IconName = pIconName;
        }
        #endregion

        /// <summary>
        /// Null means the task has no stored ID; AufgabeIstNeu and BestimmeAufgabe depend on that.
        /// </summary>
        public int? AufgabeID { get; set; }
        /// <summary>
        /// Set by ÜbernehmeDatenInAufgabe. When several checks fail, a later message overwrites an
        /// earlier one, so only the last problem found is kept.
        /// </summary>
        public string Fehler { get; set; }


        public TEmployee Zuständig { get; set; }

        public TEmployee Ersteller { get; set; }

        public TProject Projekt { get; set; }

        public TOrganization Organisation { get; set; }

        public TContact Kontakt { get; set; }

        public DateTime? Fällig { get; set; }

        public DateTime? BeginntAm { get; set; }

        public DateTime? ErledigtAm { get; set; }

        public int? Intervall { get; set; }

        /// <summary>
        /// Not nullable, so it holds -1 when the task has no interval unit (see
        /// ÜbernehmeDatenAusAufgabe).
        /// </summary>
        public int IntervallEinheitID { get; set; }

        public int? StatusID { get; set; }

        public int? PrioID { get; set; }

        /// <summary>
        /// Percent done. It is written back to LDone unchanged only for the in-progress, waiting
        /// and deferred states.
        /// </summary>
        public int? ErledigtZu { get; set; }

        public DateTime? ErinnerungDatum { get; set; }

        /// <summary>
        /// Reminder time of day as HH:mm text, for example "14:30". It is empty when there is no
        /// reminder and is combined with ErinnerungDatum when written back.
        /// </summary>
        public string ErinnerungZeit { get; set; }

        public DateTime ErstelltAm { get; set; }

        public string Text { get; set; }

        public string Betreff { get; set; }

        public bool Überfällig { get; set; }

        public string IconName { get; set; }

        //----- Für Darstellung der Grid-Liste -----
        internal bool AufgabeIstNeu { get => AufgabeID == null; }

        /// <summary>
        /// True when ÜbernehmeDatenInAufgabe has stored a validation message.
        /// </summary>
        internal bool FehlerVorhanden { get => !string.IsNullOrEmpty(Fehler); }

        public string DatumReadOnly { get; set; }
        //--------------

        internal void ÜbernehmeDatenAusAufgabe(TTask pAufgabe)
        {
            AufgabeID = pAufgabe.LTaskID;

            Zuständig = pAufgabe.Zuständig;
            Ersteller = pAufgabe.ErstellerInstanz;
            Projekt = pAufgabe.TProject;
            Organisation = pAufgabe.TOrganization;
            Kontakt = pAufgabe.TContact;
            Betreff = pAufgabe.StrSubject;
            Fällig = pAufgabe.DtDueDate;
            BeginntAm = pAufgabe.DtStart;
            ErledigtAm = pAufgabe.DtEnd;
            Intervall = pAufgabe.LInterval;
            // A missing unit becomes -1 because IntervallEinheitID cannot be null.
            if (pAufgabe.IntervallEinheit == null)
            {
                IntervallEinheitID = -1;
            }
            else
            {
                IntervallEinheitID = pAufgabe.IntervallEinheit.ID;
            }

            if (pAufgabe.AufgabenStatus == null)
            {
                StatusID = null;
            }
            else
            {
                StatusID = pAufgabe.AufgabenStatus.ID;
            }

            if (pAufgabe.Priorität == null)
            {
                PrioID = null;
            }
            else
            {
                PrioID = pAufgabe.Priorität.ID;
            }


            ErledigtZu = pAufgabe.LDone == null ? (int?)null : (int)pAufgabe.LDone;
            // The reminder timestamp is split: a reminder at 14:30 gives ErinnerungDatum at
            // midnight of that day and ErinnerungZeit "14:30".
            if (pAufgabe.DtRemember != null)
            {
                ErinnerungDatum = pAufgabe.DtRemember.Value.Date;
                ErinnerungZeit = pAufgabe.DtRemember.Value.ToString("HH:mm") ;
            }
            else
            {
                ErinnerungDatum = null;
                ErinnerungZeit = "";
            }
            ErstelltAm = pAufgabe.DtCreation;
            Text = pAufgabe.StrText;
        }

        /// <summary>
        /// Plain fields are written first, then the state, so the switch below can still override
        /// LDone, DtEnd and DtRemember. Finally the task is read back into this model. Missing
        /// subject or interval unit is reported through Fehler and does not throw.
        /// </summary>
        internal void ÜbernehmeDatenInAufgabe(TTask pAufgabe)
        {
            pAufgabe.StrSubject = Betreff;
            if (string.IsNullOrEmpty(pAufgabe.StrSubject))
            {
                Fehler = Ress.BetreffFehlt;
            }

            pAufgabe.DtDueDate = Fällig;
            pAufgabe.DtStart = BeginntAm;
            pAufgabe.DtEnd = ErledigtAm;
            pAufgabe.LInterval = Intervall;
            if (pAufgabe.LInterval != null)
            {
                // The unit is stored only when an interval is set. If pAufgabe then reports no
                // IntervallEinheit for that value, Fehler is set.
                pAufgabe.TinIntervalUnit = (byte?) IntervallEinheitID;
                if (pAufgabe.IntervallEinheit == null)
                {
                    Fehler = Ress.IntervallEinheitFehlt;
                }
            }
            else
            {
                pAufgabe.TinIntervalUnit = null;
            }
            // PrioID must have a value here, because .Value throws InvalidOperationException on
            // null. The ID is cast to the priority constant to look up the shared instance.
            pAufgabe.Priorität = AufgabenPrioritäten.Instanz[(AufgabenPriorität.Konstanten)PrioID.Value];

            // With no reminder date, DtRemember is cleared.
            if (ErinnerungDatum != null)
            {
                if (string.IsNullOrEmpty(ErinnerungZeit))
                {
                    pAufgabe.DtRemember = ErinnerungDatum;
                }
                else
                {
                    // MinutenFromString turns the time text into a minute count, which is added to
                    // the midnight date.
                    pAufgabe.DtRemember = ErinnerungDatum.Value.AddMinutes(KonvertierFunktionen.MinutenFromString(ErinnerungZeit));
                }
            }
            else
            {
                pAufgabe.DtRemember = null;
            }

            pAufgabe.StrText = Text;

            if (pAufgabe.DtEnd != null)
            {
                //Wenn das Ende abgegeben ist, muss als Status "Erledigt" angegeben werden, andernfalls kann das Aufgaben-Dialog-Objekt abstürzen
                pAufgabe.TinState = (byte)AufgabenStatus.Konstanten.Erledigt;
            }
            else if (StatusID != null)
            {
                // With no end date, the chosen status is used as is; with neither an end date nor
                // a status, the state is cleared below.
                pAufgabe.TinState = (byte)StatusID;
            }
            else
            {
                pAufgabe.TinState = null;
            }

            // Brings the dependent fields into line with the final state. A task with DtEnd set
            // becomes Erledigt, gets LDone 100, keeps its DtEnd and loses its reminder. Choosing
            // Erledigt without an end date sets DtEnd to today. The other listed states clear
            // DtEnd.
            switch(pAufgabe.TinState)
            {
                case (byte)AufgabenStatus.Konstanten.Erledigt:
                    pAufgabe.LDone = 100;
                    if (pAufgabe.DtEnd == null)
                    {
                        pAufgabe.DtEnd = DateTime.Today;
                    }
                    pAufgabe.DtRemember = null;
                    break;
                case (byte)AufgabenStatus.Konstanten.InBearbeitung:
                case (byte)AufgabenStatus.Konstanten.WartetAufJemandAnderen:
                case (byte)AufgabenStatus.Konstanten.Zurückgestellt:
                    pAufgabe.LDone = (byte?) ErledigtZu;
                    pAufgabe.DtEnd = null;
                    break;
                case (byte)AufgabenStatus.Konstanten.NichtBegonnen:
                    pAufgabe.LDone = 0;
                    pAufgabe.DtEnd = null;
                    break;
                case null:
                    pAufgabe.LDone = null;
                    pAufgabe.DtEnd = null;
                    break;
                // Any other state, such as Offen, leaves LDone and DtEnd as they are.
                default:
                    break;
            }

            // Reading back lets the view show the adjusted values, for example LDone 100 and the
            // end date set above.
            ÜbernehmeDatenAusAufgabe(pAufgabe);
        }

        /// <summary>
        /// Creates new AufgabenIntervallEinheit objects that pair a localized label with each
        /// shared entry's ID, for use as dropdown choices.
        /// </summary>
        public IEnumerable<AufgabenIntervallEinheit> LiefereIntervallEinheiten()
        {
            var lListe = new List<AufgabenIntervallEinheit>();

            foreach (var eintrag in AufgabenIntervallEinheiten.Instanz)
            {
                var bezeichnung = LiefereBezeichnung(eintrag);
                lListe.Add(new AufgabenIntervallEinheit(bezeichnung, eintrag.ID));
            }

            return lListe;
        }

        /// <summary>
        /// Maps each unit constant to its resource text; any other value falls back to the entry's
        /// ToString().
        /// </summary>
        string LiefereBezeichnung(AufgabenIntervallEinheit pIntervallEinheit)
        {
            switch (pIntervallEinheit.Wert)
            {
                case AufgabenIntervallEinheit.Konstanten.Tage:
                    return Ress.AufgabenIntervallEinheitTage;
                case AufgabenIntervallEinheit.Konstanten.Wochen:
                    return Ress.AufgabenIntervallEinheitWoche;
                case AufgabenIntervallEinheit.Konstanten.Monate:
                    return Ress.AufgabenIntervallEinheitMonate;
                case AufgabenIntervallEinheit.Konstanten.Jahre:
                    return Ress.AufgabenIntervallEinheitJahre;
                default:
                    return pIntervallEinheit.ToString();
            }

        }

        public IEnumerable<AufgabenStatus> LiefereStatusListe()
        {
            var lListe = new List<AufgabenStatus>();

            foreach (var eintrag in AufgabenStatusListe.Instanz)
            {
                var bezeichnung = LiefereBezeichnung(eintrag);
                lListe.Add(new AufgabenStatus(bezeichnung, eintrag.ID));
            }

            return lListe;
        }

        /// <summary>
        /// Same mapping for statuses, including Offen; any other value falls back to ToString().
        /// </summary>
        string LiefereBezeichnung(AufgabenStatus pAufgabenStatus)
        {
            switch (pAufgabenStatus.Wert)
            {
                case AufgabenStatus.Konstanten.NichtBegonnen:
                    return Ress.AufgabenStatusNichtBegonnen;
                case AufgabenStatus.Konstanten.InBearbeitung:
                    return Ress.AufgabenStatusInBearbeitung;
                case AufgabenStatus.Konstanten.Erledigt:
                    return Ress.AufgabenStatusErledigt;
                case AufgabenStatus.Konstanten.WartetAufJemandAnderen:
                    return Ress.AufgabenStatusWartetAufJemandAnderen;
                case AufgabenStatus.Konstanten.Zurückgestellt:
                    return Ress.AufgabenStatusZurückgestellt;
                case AufgabenStatus.Konstanten.Offen:
                    return Ress.AufgabenStatusOffen;
                default:
                    return pAufgabenStatus.ToString();
            }

        }

        public IEnumerable<AufgabenPriorität> LieferePrioritätenListe()
        {
            var lListe = new List<AufgabenPriorität>();

            foreach (var eintrag in AufgabenPrioritäten.Instanz)
            {
                var bezeichnung = LiefereBezeichnung(eintrag);
                lListe.Add(new AufgabenPriorität(bezeichnung, eintrag.ID));
            }

            return lListe;
        }

        /// <summary>
        /// Same mapping for priorities; a value other than Niedrig, Normal or Hoch falls back to
        /// ToString().
        /// </summary>
        string LiefereBezeichnung(AufgabenPriorität pAufgabenPriorität)
        {
            switch (pAufgabenPriorität.Wert)
            {
                case AufgabenPriorität.Konstanten.Niedrig:
                    return Ress.AufgabenPrioritätNiedrig;
                case AufgabenPriorität.Konstanten.Normal:
                    return Ress.AufgabenPrioritätNormal;
                case AufgabenPriorität.Konstanten.Hoch:
                    return Ress.AufgabenPrioritätHoch;
                default:
                    return pAufgabenPriorität.ToString();
            }

        }

        /// <summary>
        /// Flags that tell the view whether each linked record is present.
        /// </summary>
        public bool ZuständigerMAZugewiesen { get => Zuständig != null; }
        public bool ErstellerZugewiesen { get => Ersteller != null; }
        public bool ProjektZugewiesen { get => Projekt != null; }
        public bool OrganisationZugewiesen { get => Organisation != null; }
        public bool KontaktZugewiesen { get => Kontakt != null; }

        /// <summary>
        /// Only works for a stored task: a null AufgabeID throws ArgumentNullException. Otherwise
        /// the task is loaded through BcAktivität.Liefere in the given context.
        /// </summary>
        public TTask BestimmeAufgabe(Inf.Interfaces.IKontext pKontext)
        {
            if (AufgabeID == null)
            {
                throw new ArgumentNullException(Ress.KeineIdAngegeben);
            }

            return BcAktivität.Liefere(pKontext, AufgabeID.Value);
        }
    }
}
