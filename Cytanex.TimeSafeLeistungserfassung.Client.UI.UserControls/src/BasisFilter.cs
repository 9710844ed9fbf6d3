using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

using System.Collections.Generic;
using System.Data.SqlClient;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Basis der Filter-Views: hält gesetzte Filterkriterien und angehängte Filter (z. B. das Suchfeld). Die
    /// Kriterien des Filters sind die eigenen, ergänzt um die der angehängten Filter; deren Aktionen (FiltereDaten)
    /// werden an die Beobachter weitergereicht.
    /// </summary>
    public class BasisFilter : BasisControl, IFilterView
    {
        #region Property-Variablen
        readonly Filterkriterien mFilterkriterien = new Filterkriterien();
        readonly List<FilterkriteriumArt> mGesperrteFilterkriterien = new List<FilterkriteriumArt>();
        readonly List<IFilterView> mFilter = new List<IFilterView>();
        #endregion

        #region IFilterView

        /// <summary>
        /// Die gesetzten Kriterien, ergänzt um die der angehängten Filter (eigene Kriterien haben Vorrang).
        /// </summary>
        public virtual Filterkriterien LiefereFilterKriterien()
        {
            Filterkriterien lKriterien = new Filterkriterien();
            foreach (var lKriterium in mFilterkriterien)
            {
                lKriterien[lKriterium.Key] = lKriterium.Value;
            }
            foreach (IFilterView lFilter in mFilter)
            {
                foreach (var lKriterium in lFilter.LiefereFilterKriterien())
                {
                    if (!lKriterien.ContainsKey(lKriterium.Key))
                    {
                        lKriterien[lKriterium.Key] = lKriterium.Value;
                    }
                }
            }
            return lKriterien;
        }

        public virtual void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
        {
            SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, false);
        }

        /// <summary>
        /// Ein Kriterium, das ein angehängter Filter anbietet, geht an diesen; die übrigen werden hier gehalten.
        /// Gesperrte Kriterien bleiben, wie sie sind.
        /// </summary>
        public virtual void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium, bool pIstStandardFilter)
        {
            if (mGesperrteFilterkriterien.Contains(pFilterkriteriumArt))
            {
                return;
            }
            foreach (IFilterView lFilter in mFilter)
            {
                if (lFilter.LiefereMöglicheFilterArten().Contains(pFilterkriteriumArt))
                {
                    lFilter.SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, pIstStandardFilter);
                    return;
                }
            }
            mFilterkriterien[pFilterkriteriumArt] = pFilterkriterium;
        }

        public virtual void SperreFilterkriterium(FilterkriteriumArt pFilterkriteriumArt)
        {
            if (!mGesperrteFilterkriterien.Contains(pFilterkriteriumArt))
            {
                mGesperrteFilterkriterien.Add(pFilterkriteriumArt);
            }
        }

        public virtual void EntferneFilterkriterium(FilterkriteriumArt pFilterkriteriumArt)
        {
            mFilterkriterien.Remove(pFilterkriteriumArt);
            foreach (IFilterView lFilter in mFilter)
            {
                lFilter.EntferneFilterkriterium(pFilterkriteriumArt);
            }
        }

        /// <summary>
        /// Hängt einen Filter an; mit pHöreAufAktionen werden seine Aktionen an die Beobachter dieses Filters
        /// weitergereicht.
        /// </summary>
        public virtual void FügeFilterHinzu(IFilterView pFilterView, bool pHöreAufAktionen = true)
        {
            if (pFilterView == null || mFilter.Contains(pFilterView))
            {
                return;
            }
            mFilter.Add(pFilterView);
            if (pHöreAufAktionen)
            {
                FügeObservableHinzu(pFilterView);
            }
        }

        public virtual void FügeFilterkriteriumHinzu(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
        {
            SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium);
        }

        /// <summary>
        /// Setzt die angehängten Filter auf ihre Standardwerte und verwirft die hier gesetzten Kriterien.
        /// </summary>
        public virtual void SetzeStandardFilter()
        {
            mFilterkriterien.Clear();
            foreach (IFilterView lFilter in mFilter)
            {
                lFilter.SetzeStandardFilter();
            }
        }

        public virtual List<FilterkriteriumArt> LiefereMöglicheFilterArten()
        {
            List<FilterkriteriumArt> lArten = new List<FilterkriteriumArt>();
            foreach (IFilterView lFilter in mFilter)
            {
                lArten.AddRange(lFilter.LiefereMöglicheFilterArten());
            }
            return lArten;
        }

        #endregion

        #region zuletzt verwendete Filterkriterien

        /// <summary>
        /// Setzt die zuletzt für den Bereich gespeicherten Kriterien (Ableitungen, die sie speichern).
        /// </summary>
        public virtual void SetzeZuletztVerwendeteFilterkriterien(Navigation.Eintrag pBereich)
        {
        }

        /// <summary>
        /// Speichert die aktuellen Kriterien des Filters für den Bereich in der Datei des Benutzers.
        /// </summary>
        public void SpeichereFilterkriterienInDatei(Navigation.Eintrag pBereich)
        {
            FilterEinstellungen lEinstellungen = new FilterEinstellungen();
            lEinstellungen.ÜbernehmeEinstellungenAusFilter(pBereich, LiefereFilterKriterien());
            lEinstellungen.Speichern(FilterEinstellungen.BildeDateiname(pBereich, LiefereDatenbankName()));
        }

        protected FilterEinstellungen LadeFilterkriterienAusDatei(Navigation.Eintrag pBereich)
        {
            return FilterEinstellungen.Laden(FilterEinstellungen.BildeDateiname(pBereich, LiefereDatenbankName()));
        }

        /// <summary>
        /// Die Einstellungen gelten je Datenbank (Mandant).
        /// </summary>
        static string LiefereDatenbankName()
        {
            string lConnectionString = WinUI.KontextDaten.ConnectionString;
            if (string.IsNullOrEmpty(lConnectionString))
            {
                return string.Empty;
            }
            return new SqlConnectionStringBuilder(lConnectionString).InitialCatalog;
        }

        #endregion
    }
}
