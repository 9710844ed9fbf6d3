/*
 * Access controller that grants nothing: every permission property it implements for the address,
 * general, additional-field and extended-data controller interfaces returns false. It holds no
 * state and needs no context, so it can stand in wherever these interfaces are expected and all
 * access must be denied.
 */
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class BcKundeNullobjekt : IZugriffsControllerAdressen, IZugriffsController, 
        IZugriffsControllerFreieFelder, IZugriffsControllerErweiterteDaten
    {
        #region Zugriffscontroller
        /// <summary>
        /// Each of the nine properties returns the constant false.
        /// </summary>
        public bool Lesen
        {
            get
            {
                return false;
            }
        }

        public bool LesenErweiterteDaten
        {
            get
            {
                return false;
            }
        }

        public bool Löschen
        {
            get
            {
                return false;
            }
        }



        public bool Massenänderung
        {
            get
            {
                return false;
            }
        }

        public bool LesenZusätze
        {
            get
            {
                return false;
            }
        }

        public bool ÄndernZusätze
        {
            get
            {
                return false;
            }
        }

        public bool Neu
        {
            get
            {
                return false;
            }
        }

        public bool Speichern
        {
            get
            {
                return false;
            }
        }

        public bool Ändern
        {
            get
            {
                return false;
            }
        }

        #endregion
    }
}
