namespace Client.UI.Web.Models
{
    using System.Linq;

    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;

    /// <summary>
    /// Datenklasse der Favoriten-Daten.
    /// </summary>
    public class VMFavorit : VMBasis
    {
        public VMFavorit(string pTitel = null) : base(pTitel) { }
        public VMFavorit() { }
        /// <summary>
        /// Builds the view model from a stored favourite. pFavorit.TActivity must be loaded, since
        /// its ID is read directly and a null activity throws.
        /// </summary>
        public VMFavorit(TFavorite pFavorit, string pIconName)
        {
            FavoritID = pFavorit.ID;
            TätigkeitID = pFavorit.TActivity.ID;
            Bezeichnung = pFavorit.StrDesignation;
            IconName = pIconName;
        }

        /// <summary>
        /// Ruft den Wert der Favorit-ID ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public int? FavoritID { get; set; }

        /// <summary>
        /// Ruft den Wert der Tätigkeit-ID ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public int TätigkeitID { get; set; }

        /// <summary>
        /// Ruft den Wert der Bezeichnung ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Ruft den Wert der Tätigkeit ab.
        /// </summary>
        public string Taetigkeit { get; private set; }

        /// <summary>
        /// Ruft den Icon-Namen des Favorits ab, der initialisiert oder bearbeitet werden soll.
        /// </summary>
        public string IconName { get; set; }

        /// <summary>
        /// Ruft den Wert des Fehlers ab, der in der Baumstruktur angezeigt werden soll.
        /// </summary>
        public string Fehler { get; private set; }

        internal TFavorite BestimmeFavorit(IKontext pKontext)
        {
            // Looks only in the signed-in user's own favourite list, so another user's favourite
            // ID yields null. A null FavoritID matches nothing and also yields null.
            return pKontext.AngemeldeterBenutzer.LiefereFavoritenListe(false).Where(lFavorit => lFavorit.ID == FavoritID).FirstOrDefault();
        }

        internal void ÜbernehmeDatenAusFavorit(TFavorite pFavorit)
        {
            Bezeichnung = pFavorit.StrDesignation;
            // Taetigkeit is set only here, because its setter is private; it stays null for models
            // built by the other constructors.
            Taetigkeit = pFavorit.TActivity._BezeichnungMitProjektUndGruppe;
        }

        internal void ÜbernehmeDatenInFavorit(TFavorite pFavorit)
        {
            pFavorit.StrDesignation = Bezeichnung;

            // An empty or null designation falls back to the activity's name with project and
            // group, so a saved favourite always carries a non-empty designation as long as that
            // name is non-empty.
            if (string.IsNullOrEmpty(pFavorit.StrDesignation))
            {
                pFavorit.StrDesignation = pFavorit.TActivity._BezeichnungMitProjektUndGruppe;
            }
        }
    }
}
