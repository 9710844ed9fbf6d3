using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Die Rechnungen, die nach den Kriterien des Verbuchungsfilters in die FIBU zu verbuchen sind; die Rechnungen der
    /// Liste werden wie die eines Projekts angezeigt, bearbeitet und gelöscht (<see cref="GuiControllerRechnungen"/>).
    /// </summary>
    public class GuiControllerFIBURechnungen : GuiControllerRechnungen
    {
        /// <summary>
        /// Die Schnittstelle, in welche verbucht wird (wechselt mit dem Mandanten des Filters).
        /// </summary>
        public IFIBUExportAnbieter FIBUExportAnbieter { get; set; }

        public GuiControllerFIBURechnungen(IKontext pKontext, IFIBUExportAnbieter pFIBUExportAnbieter, IFilterView pFilterView, IListeView pListeView)
            : base(pKontext, pFilterView, pListeView, ListeViewVerwendung.CheckboxSelektion)
        {
            FIBUExportAnbieter = pFIBUExportAnbieter;
        }

        public override void AktualisiereListe()
        {
            if (mListeView == null || mListeView.Control.Disposing)
            {
                return;
            }
            Filterkriterien lFilterkriterien = FilterView.LiefereFilterKriterien();
            // Wie BcBuchhaltung.LiefereRechnungen: "nur Daten ohne Belegnummer" lässt verbuchte Rechnungen weg.
            if (FIBUExportAnbieter.Konfiguration.NurDatenOhneBelegNr)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.NurDatenOhneBeleg, true);
            }
            mListeView.SetzeDatenquelle(BcRechnung.Liefere(mKontext, lFilterkriterien));
            mListeView.AktualisiereDarstellung(false);
            SetzeGültigeAktionen(mListeView);
        }
    }
}
