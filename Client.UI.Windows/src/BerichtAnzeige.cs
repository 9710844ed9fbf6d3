using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows
{
    /// <summary>
    /// Zeigt einen Bericht oder ein Plug-in aus dem Menu des Hauptfensters: mit seinem Filterdialog und der
    /// Vorschau im <see cref="BerichtViewerDialog"/> (wie die Vorschau der Berichtsdefinitionen).
    /// </summary>
    internal static class BerichtAnzeige
    {
        public static void ZeigeAn(IBericht pBericht, IView pView)
        {
            using (BerichtViewerDialog lBerichtsVorschau = BerichtViewerDialog.Neu())
            {
                pBericht.ZeigeAnMitFilter(lBerichtsVorschau, LiefereFilterkriterien(pView));
                lBerichtsVorschau.DeAktivieren();
            }
        }

        /// <summary>
        /// Die Selektion der angezeigten View unter den Filterkriterien, welche die Plug-ins lesen: die selektierten
        /// Einträge der Liste (Adressen als Kontakt oder Organisation), ihre Projekte, der selektierte Kunde, die Adressen
        /// der Liste; aus der Rechnungserstellung zudem ihr Per-Datum.
        /// </summary>
        internal static Filterkriterien LiefereFilterkriterien(IView pView)
        {
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            BasisGrid lListe = pView == null ? null : LiefereControls<BasisGrid>(pView.Control).FirstOrDefault();
            if (lListe == null)
            {
                return lFilterkriterien;
            }
            List<IDatenObjekt> lSelektierte = lListe.LiefereSelektierteEinträge<object>().Select(LiefereDatenObjekt).OfType<IDatenObjekt>().ToList();
            List<IDatenObjekt> lProjekte = lSelektierte.OfType<TProject>().ToList<IDatenObjekt>();
            List<IDatenObjekt> lAdressen = lListe.LiefereEinträge<object>().Select(LiefereDatenObjekt).OfType<IKunde>().ToList<IDatenObjekt>();
            if (lSelektierte.Count > 0)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.SelektierteObjekte, lSelektierte);
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatenObjkte, lSelektierte);
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.KundeSelektion, lSelektierte);
            }
            if (lProjekte.Count > 0)
            {
                // Projekt (= ProjektID): die Liste der Projekte, bei einem Projekt zugleich seine ID (Zahl).
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, lProjekte);
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projekt_Projekt_Projekt, new Filterkriterium(lProjekte[0]));
            }
            if (lSelektierte.Count == 1 && lSelektierte[0] is IKunde lKunde)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Kunden, lKunde);
            }
            if (lAdressen.Count > 0)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.DetailFelderSichtbar, lAdressen);
            }
            Filterkriterium lPer = pView is RechnungserstellungGridMitFilter
                ? LiefereControls<BasisFilter>(pView.Control).Select(x => x.LiefereFilterKriterien().LiefereKriterium(FilterkriteriumArt.Datum)).FirstOrDefault(x => x != null)
                : null;
            if (lPer != null && lProjekte.Count > 0)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.PluginRechnungswesen, lProjekte);
                foreach (FilterkriteriumArt lArt in new[] { FilterkriteriumArt.ExakteProjektphasenDate, FilterkriteriumArt.AbrechnenPerDatum,
                    FilterkriteriumArt.Datum_Rechnung_Per, FilterkriteriumArt.DatumPer, FilterkriteriumArt.Per })
                {
                    lFilterkriterien.FügeHinzu(lArt, lPer.Datum);
                }
            }
            return lFilterkriterien;
        }

        /// <summary>
        /// Die Zeile einer Liste als Datenobjekt: eine Adresse als ihr Kontakt oder ihre Organisation.
        /// </summary>
        private static object LiefereDatenObjekt(object pEintrag)
        {
            return pEintrag is VMAdresse lAdresse ? lAdresse.LiefereAdresse() : pEintrag;
        }

        private static IEnumerable<T> LiefereControls<T>(Control pControl) where T : Control
        {
            foreach (Control lControl in pControl.Controls)
            {
                if (lControl is T lGesucht)
                {
                    yield return lGesucht;
                }
                foreach (T lKind in LiefereControls<T>(lControl))
                {
                    yield return lKind;
                }
            }
        }
    }
}
