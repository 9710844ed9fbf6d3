using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.ComponentModel.DataAnnotations;

namespace Client.UI.Web.Models
{
    /// <summary>
    /// Flat copy of an activity for display; all values are read once in the constructor. The label
    /// with the project shows the project number according to the given user setting.
    /// </summary>
    public class VMTätigkeit
    {
        public VMTätigkeit(TActivity pTätigkeit, String pIconName, bool pProjektnummerAnzeigen)
        {
            ID = pTätigkeit.ID;
            // Needs the activity's structure and project with customer loaded; a missing link
            // throws here, not later in the view.
            BezeichnungMitGruppen = pTätigkeit.Struktur().BezeichnungMitGruppen;
            BezeichnungMitGruppenUndProjektMitOptProjektNummer = pProjektnummerAnzeigen ? pTätigkeit.Struktur().BezeichnungMitGruppenUndProjektMitProjektNummer : pTätigkeit.Struktur().BezeichnungMitGruppenUndProjekt;
            KundenName = pTätigkeit.TProject().Kunde.KundenName;
            IconName = pIconName;
        }

        public int ID { get; set; }

        public String BezeichnungMitGruppen { get; set; }

        public String BezeichnungMitGruppenUndProjektMitOptProjektNummer { get; set; }

        public string KundenName { get; set; }

        public string IconName { get; set; }
    }
}
