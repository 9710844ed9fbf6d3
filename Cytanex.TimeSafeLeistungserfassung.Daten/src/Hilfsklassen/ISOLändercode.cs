using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    /// <summary>
    /// Ein Land mit seinem ISO-3166-Ländercode (zwei Buchstaben), wie ihn QR-Rechnung und
    /// E-Rechnung verlangen. <see cref="Bezeichnung"/> ist der Code.
    /// </summary>
    public class ISOLändercode : IListenObjekt
    {
        public enum Konstanten
        {
            Schweiz,
            Fürstentum,
            Deutschland,
            Österreich,
            Frankreich,
            Italien,
        }

        /// <summary>
        /// Code und Landesnamen (deutsch, französisch, italienisch, englisch) je Konstante.
        /// </summary>
        private static readonly Dictionary<Konstanten, string[]> mLänder = new Dictionary<Konstanten, string[]>
        {
            { Konstanten.Schweiz, new[] { "CH", "Schweiz", "Suisse", "Svizzera", "Switzerland" } },
            { Konstanten.Fürstentum, new[] { "LI", "Liechtenstein", "Fürstentum Liechtenstein", "FL" } },
            { Konstanten.Deutschland, new[] { "DE", "Deutschland", "Allemagne", "Germania", "Germany" } },
            { Konstanten.Österreich, new[] { "AT", "Österreich", "Autriche", "Austria" } },
            { Konstanten.Frankreich, new[] { "FR", "Frankreich", "France", "Francia" } },
            { Konstanten.Italien, new[] { "IT", "Italien", "Italie", "Italia", "Italy" } },
        };

        public ISOLändercode(Konstanten pLand)
        {
            Wert = pLand;
        }

        public Konstanten Wert { get; private set; }

        /// <summary>
        /// Der Ländercode, z.B. "CH".
        /// </summary>
        public string Bezeichnung
        {
            get { return mLänder[Wert][0]; }
        }

        /// <summary>
        /// Der deutsche Landesname.
        /// </summary>
        public string Landesname
        {
            get { return mLänder[Wert][1]; }
        }

        /// <summary>
        /// Der Ländercode zu einer Landesangabe: ein Code oder ein bekannter Landesname wird zum
        /// Code; ohne Land zählt die Postleitzahl (Liechtenstein: LI); sonst gilt pStandard.
        /// </summary>
        public static string Ermittle(string pLand, string pPostleitzahl, string pStandard)
        {
            string lCode = LiefereCode(pLand);
            if (lCode != null)
                return lCode;
            if (string.IsNullOrWhiteSpace(pLand) && IstPostleitzahlFL(pPostleitzahl))
                return mLänder[Konstanten.Fürstentum][0];
            return pStandard;
        }

        /// <summary>
        /// Der Ländercode einer Adresszeile, die nur aus einem Ländercode oder einem bekannten
        /// Landesnamen besteht; null, wenn keine Zeile ein Land nennt.
        /// </summary>
        public static string Ermittle(string[] pAdressZeilen)
        {
            if (pAdressZeilen == null)
                return null;
            return pAdressZeilen.Select(LiefereCode).LastOrDefault(x => x != null);
        }

        /// <summary>
        /// True für eine Liechtensteiner Postleitzahl (9485 bis 9498, auch mit Vorsatz "FL-").
        /// </summary>
        public static bool IstPostleitzahlFL(string pPostleitzahl)
        {
            if (string.IsNullOrWhiteSpace(pPostleitzahl))
                return false;
            string lZiffern = new string(pPostleitzahl.Where(char.IsDigit).ToArray());
            int lPLZ;
            return lZiffern.Length == 4 && int.TryParse(lZiffern, out lPLZ) && lPLZ >= 9485 && lPLZ <= 9498;
        }

        private static string LiefereCode(string pText)
        {
            if (string.IsNullOrWhiteSpace(pText))
                return null;
            string lText = pText.Trim();
            foreach (string[] lLand in mLänder.Values)
            {
                if (lLand.Any(x => string.Equals(x, lText, StringComparison.CurrentCultureIgnoreCase)))
                    return lLand[0];
            }
            return null;
        }

        #region IListenObjekt Members

        public int ValueMember
        {
            get { return (int)Wert; }
            set { Wert = (Konstanten)value; }
        }

        public string DisplayMember
        {
            get { return Bezeichnung; }
            set { }
        }

        public IListenObjekt Instanz
        {
            get { return this; }
        }

        #endregion

        public override string ToString()
        {
            return Bezeichnung;
        }
    }

    /// <summary>
    /// Die Länder zur Auswahl, je Konstante ein Objekt.
    /// </summary>
    public class ISOLändercodes : Nachschlageliste<ISOLändercode, ISOLändercode.Konstanten>
    {
        public static readonly ISOLändercodes Instanz = new ISOLändercodes();

        private ISOLändercodes() : base(pLand => new ISOLändercode(pLand)) { }
    }
}
