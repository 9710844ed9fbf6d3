/*
 * Represents a Format choice as both a list entry and a data object. The Format value is the only
 * real state: DatenbankID, ValueMember and ID all read and write it through an sbyte cast, and
 * Bezeichnung derives its label from it. The IDatenObjekt bookkeeping members return fixed values
 * and ignore writes, so an instance never reports itself as new, deleted or changed.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    public class ESRGutschrift : IListenObjekt, IDatenObjekt
    {
        /// <summary>
        /// The id is narrowed to sbyte before conversion, so 0 gives VESRBESRV11 and 1 gives
        /// Camt054; any other id gives a Format value without a name.
        /// </summary>
        public ESRGutschrift(int pDatenbankID) : this((Format)(sbyte)pDatenbankID)
        {
        }

        private string mBezeichnung = string.Empty;
        private Format mWert;

        public ESRGutschrift(Format pGutschriftsanzeige)
        {
            mWert = pGutschriftsanzeige;
        }

        public sbyte DatenbankID
        {
            get { return (sbyte)mWert; }
            set { mWert = (Format) value; }
        }

        public Format Wert
        {
            get { return mWert; }
            set { mWert = value; }
        }

        /// <summary>
        /// Both named formats always return their fixed label. The text passed to the setter is
        /// returned only for values outside the enum, so setting it on VESRBESRV11 has no visible
        /// effect.
        /// </summary>
        public string Bezeichnung
        {
            get
            {
                switch (Wert)
                {
                    case Format.VESRBESRV11:
                        return "VESR / BESR V11";
                    case Format.Camt054:
                        return "camt.054 (ISO 20022)";
                  
                    default:
                        return mBezeichnung;
                }
            }
            set { mBezeichnung = value; }
        }

        /// <summary>
        /// ValueMember and DisplayMember expose the id and the label for IListenObjekt; writing
        /// ValueMember changes the format itself.
        /// </summary>
        public int ValueMember
        {
            get { return DatenbankID; }
            set { DatenbankID = (sbyte)value; }
        }

        public string DisplayMember
        {
            get { return Bezeichnung; }
            set { Bezeichnung = value; }
        }

        public IListenObjekt Instanz => this;

        public void Initialisiere()
        {
        }

        #region ESR_Anzeige Format

        public enum Format : sbyte
        {
            VESRBESRV11 = 0,

            Camt054 = 1
        }

        #endregion


        #region Interface IDatenObjekt

        public int ID
        {
            get { return DatenbankID; }
            set { DatenbankID = (sbyte) value; }
        }

        /// <summary>
        /// The getter is always false and the setter discards its value, so this object is never
        /// marked as deleted or new.
        /// </summary>
        public bool _AlsGelöschtMarkiert
        {
            get { return false; }
            set { }
        }

        public bool _IstNeu
        {
            get { return false; }
            set { }
        }

        public System.DateTime? LetzteÄnderung
        {
            get { return default(System.DateTime?); }
            set { }
        }

        public string LetzterÄnderer
        {
            get { return null; }
            set { }
        }

        #endregion
    }
}
