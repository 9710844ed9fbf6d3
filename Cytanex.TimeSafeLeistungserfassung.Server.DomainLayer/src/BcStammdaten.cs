/*
 * Works out which operations the logged-in user may perform on general master data, based on the
 * user's right for the Stammdaten area in the context. Full access allows creating, changing,
 * saving and deleting. Any right except Gesperrt allows reading. Deletion is also refused while
 * the context's store still reports the object as new.
 */
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

using I4 = Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Allgemeine Stammdaten 
    /// </summary>
    public class BcStammdaten : IZugriffsController, IZugriffsControllerBerechtigungen
    {
		#region Felder

        private IKontext mKontext;
        private I4.Interfaces.IDatenObjekt mStammdatenObjekt;

        #endregion
		
		#region Konstruktoren

        public BcStammdaten(IKontext pKontext)
            : this(pKontext, null)
        { }

        /// <summary>
        /// pObjekt is null when the one-argument constructor is used, and only Löschen reads it.
        /// </summary>
        public BcStammdaten(IKontext pKontext, I4.Interfaces.IDatenObjekt pObjekt)
		{
			mKontext = pKontext;

			mStammdatenObjekt = pObjekt;
		}

        #endregion
		
		#region Eigenschaften

        public bool Neu
        {
            get
            {
                return (mKontext.AngemeldeterBenutzer.Berechtigungen[I4.BerechtigungsAdapter.Bereich.Stammdaten].Recht == I4.BerechtigungsAdapter.Zugriffsrecht.Vollzugriff);
            }
        }

        public bool Ändern
        {
            get
            {
                return (mKontext.AngemeldeterBenutzer.Berechtigungen[I4.BerechtigungsAdapter.Bereich.Stammdaten].Recht == I4.BerechtigungsAdapter.Zugriffsrecht.Vollzugriff);
            }
        }

        public bool Speichern
        {
            // ÄndernBerechtigungen returns Ändern, so this is true exactly when Ändern is, which
            // requires full access.
            get { return Ändern || ÄndernBerechtigungen; }
        }

        public bool Löschen
        {
            get
			{
				// An object the store still reports as new cannot be deleted, even with full
				// access.
				if (mKontext.Speicher.IstNeu(mStammdatenObjekt)) { return false; }

                return (mKontext.AngemeldeterBenutzer.Berechtigungen[I4.BerechtigungsAdapter.Bereich.Stammdaten].Recht == I4.BerechtigungsAdapter.Zugriffsrecht.Vollzugriff);
            }
        }
		
		public bool Lesen
		{
			get 
			{
                // Gesperrt is the only right that blocks reading.
                return (mKontext.AngemeldeterBenutzer.Berechtigungen[I4.BerechtigungsAdapter.Bereich.Stammdaten].Recht != I4.BerechtigungsAdapter.Zugriffsrecht.Gesperrt);
			}
		}
		
		#endregion
		
		#region IZugriffsControllerBerechtigungen Member

        public bool ÄndernBerechtigungen
        {
        	get { return Ändern; }
        }

        #endregion
    }
}
