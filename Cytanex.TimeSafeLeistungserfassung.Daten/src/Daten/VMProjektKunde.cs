/*
 * Exposes a project for lists that show it together with its client. The number, name and client
 * properties pass through to the wrapped TProject and its Kunde. The IListenObjekt members
 * ValueMember and DisplayMember are read from and written to the project. The Base members also
 * write through, so LiefereProjekt returns the same instance with any change applied.
 */
using System;

using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    public class VMProjektKunde : IDatenObjekt, IListenObjekt
    {
        /// <summary>
        /// The wrapped project, assigned only in the constructor.
        /// </summary>
        private TProject mProjekt;

        public VMProjektKunde(TProject pProjekt)
        {
            mProjekt = pProjekt;
        }

        /// <summary>
        /// Does no work; every value is read from the project on demand.
        /// </summary>
        public void Initialisiere()
        {
            return;
        }

        public string Nr => mProjekt.StrProjectNo;

        public string Name => mProjekt.NameMitOptProjektNummer;

        public string KundenNr => mProjekt._KundenNr;

        /// <summary>
        /// Reads through mProjekt.Kunde, so the project must have a client.
        /// </summary>
        public string KundenName => mProjekt.Kunde.KundenNameInklOptionalerKundenNrOhneZeilenumbruch;

        public string NameInklusiveKunde => mProjekt.NameInklusiveKunde;

        public string NameInklusiveProjektNrKundeKundenNr => mProjekt.NameInklusiveProjektNrKundeKundenNr;


        #region Base

        public int ID { get => mProjekt.ID; set => mProjekt.ID=value; }

        public bool _AlsGelöschtMarkiert { get => mProjekt._AlsGelöschtMarkiert; set => mProjekt._AlsGelöschtMarkiert = value; }

        public bool _IstNeu { get => mProjekt._IstNeu; set => mProjekt._IstNeu = value; }

        public DateTime? LetzteÄnderung { get => mProjekt.LetzteÄnderung; set => mProjekt.LetzteÄnderung = value; }

        public string LetzterÄnderer { get => mProjekt.LetzterÄnderer; set => mProjekt.LetzterÄnderer = value; }

        #endregion Base

        #region IListenObjekt

        public int ValueMember { get => mProjekt.ValueMember; set => mProjekt.ValueMember = value; }

        public string DisplayMember { get => mProjekt.DisplayMember; set => mProjekt.DisplayMember = value; }

        /// <summary>
        /// Returns this wrapper itself, not the wrapped project.
        /// </summary>
        public IListenObjekt Instanz => this;

        #endregion IListenObjekt

        public TProject LiefereProjekt()
        {
            return mProjekt;
        }
    }
}
