using System;

using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Eingabedaten eines mehrfachen Zeiteintrags: dieselbe Tätigkeit je Arbeitstag von DatumVon
    /// bis DatumBis, mit der Sollzeit oder einer festen Dauer. Er wird nicht gespeichert;
    /// BcZeiteintragMehrfach.ErzeugeZeiteinträge bildet daraus die einzelnen Zeiteinträge.
    /// </summary>
    public class ZeiteintragMehrfach : IDatenObjekt
    {
        public DateTime DatumVon { get; set; }
        public DateTime DatumBis { get; set; }
        public TEmployee TEmployee { get; set; }
        public TActivity TActivity { get; set; }

        /// <summary>True: je Tag die Sollzeit des Mitarbeiters; sonst die Dauer.</summary>
        public bool Sollarbeitszeit { get; set; }

        /// <summary>Die Dauer je Tag als Text (z. B. "8:00"), wenn nicht die Sollzeit gilt.</summary>
        public string Dauer { get; set; }

        public bool EintragAuchAnFeiertagen { get; set; }
        public string StrRemarks { get; set; }
        public string StrIntRemarks { get; set; }

        public TEmployee Mitarbeiter
        {
            get { return TEmployee; }
        }

        public TProject TProject
        {
            get { return TActivity?.TProject(); }
        }

        /// <summary>Das Projekt der Tätigkeit (wie TProject).</summary>
        public TProject Projekt => TProject;

        /// <summary>Der externe Text (StrRemarks), wie bei der Leistung.</summary>
        public string ExternerText => StrRemarks;

        /// <summary>Der interne Text (StrIntRemarks), wie bei der Leistung.</summary>
        public string InternerText => StrIntRemarks;

        public IKunde Kunde
        {
            get { return TProject?.Kunde; }
        }

        /// <summary>
        /// Ein (nicht gespeicherter) Zeiteintrag am ersten Tag des Zeitraums, für die Prüfungen
        /// von Journalisierung und Visierung, die auf einer Leistung arbeiten.
        /// </summary>
        public ILeistung AlsLeistung()
        {
            return new TTimeService { VonDB = DatumVon, TEmployee = TEmployee, TActivity = TActivity };
        }

        #region IDatenObjekt

        public void Initialisiere()
        {
        }

        public int ID { get; set; }
        public bool _AlsGelöschtMarkiert { get; set; }
        public bool _IstNeu { get; set; }
        public DateTime? LetzteÄnderung { get; set; }
        public string LetzterÄnderer { get; set; }

        #endregion
    }
}
