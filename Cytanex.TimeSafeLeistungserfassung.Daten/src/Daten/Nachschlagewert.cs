using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Basis der Nachschlagewerte (Status, Typen, Optionen): ein Wert einer Konstanten-Aufzählung
    /// mit ID und lokalisierter Bezeichnung. Die Bezeichnung stammt aus der Ressource
    /// "Klassenname + Wertname" (z.B. AufgabenStatusErledigt), fehlt diese, ist es der Wertname.
    /// </summary>
    /// <typeparam name="TKonstante">Die Aufzählung der möglichen Werte.</typeparam>
    public abstract class Nachschlagewert<TKonstante> : IListenObjekt where TKonstante : struct, Enum
    {
        private TKonstante mWert;
        private string mBezeichnung;

        /// <summary>
        /// Konstruktor, welcher aus einer Konstante befüllt wird.
        /// </summary>
        protected Nachschlagewert(TKonstante pWert)
        {
            mWert = pWert;
        }

        /// <summary>
        /// Konstruktor, welcher aus der gespeicherten ID befüllt wird.
        /// </summary>
        protected Nachschlagewert(int pID)
        {
            mWert = (TKonstante)Enum.ToObject(typeof(TKonstante), pID);
        }

        /// <summary>
        /// Konstruktor für Value-/Display-Member mit eigener Bezeichnung.
        /// </summary>
        protected Nachschlagewert(string pBezeichnung, int pID)
            : this(pID)
        {
            mBezeichnung = pBezeichnung;
        }

        /// <summary>
        /// Der Wert als Konstante.
        /// </summary>
        public TKonstante Wert
        {
            get { return mWert; }
        }

        /// <summary>
        /// Die ID, unter welcher der Wert in der Datenbank steht.
        /// </summary>
        public int ID
        {
            get { return Convert.ToInt32(mWert); }
            set { mWert = (TKonstante)Enum.ToObject(typeof(TKonstante), value); }
        }

        /// <summary>
        /// Die ID, unter welcher der Wert in der Datenbank steht (wie <see cref="ID"/>).
        /// </summary>
        public int DatenbankID
        {
            get { return ID; }
        }

        /// <summary>
        /// Die lokalisierte Bezeichnung.
        /// </summary>
        public string Bezeichnung
        {
            get
            {
                if (mBezeichnung != null)
                    return mBezeichnung;

                // Ein Wert mit mehreren Namen zeigt den zuerst deklarierten (ToString wählt beliebig).
                string lName = typeof(TKonstante).GetFields(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(f => f.GetValue(null).Equals(mWert))?.Name ?? mWert.ToString();
                return Properties.Strings.ResourceManager.GetString(GetType().Name + lName, Properties.Strings.Culture) ?? lName;
            }
            set { mBezeichnung = value; }
        }

        #region IListenObjekt Members

        /// <summary>
        /// Das '<see cref="IListenObjekt.ValueMember"/>' für das <see cref="IListenObjekt"/>.
        /// </summary>
        public int ValueMember
        {
            get { return ID; }
            set { ID = value; }
        }

        /// <summary>
        /// Das '<see cref="IListenObjekt.DisplayMember"/>' für das <see cref="IListenObjekt"/>.
        /// </summary>
        public string DisplayMember
        {
            get { return Bezeichnung; }
            set { Bezeichnung = value; }
        }

        /// <summary>
        /// Das '<see cref="IListenObjekt.Instanz"/>' für das <see cref="IListenObjekt"/>.
        /// </summary>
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
    /// Basis der Listen aller Nachschlagewerte eines Typs (z.B. ProjektStatusListe.Instanz): je
    /// Konstante genau ein Objekt, so dass Vergleiche über die Referenz gelingen.
    /// </summary>
    public abstract class Nachschlageliste<T, TKonstante> : List<T> where TKonstante : struct, Enum
    {
        private readonly Dictionary<TKonstante, T> mNachKonstante = new Dictionary<TKonstante, T>();
        private readonly Func<TKonstante, T> mErzeuge;

        /// <summary>
        /// Füllt die Liste mit einem Objekt je Konstante (gleichwertige Konstanten nur einmal).
        /// </summary>
        protected Nachschlageliste(Func<TKonstante, T> pErzeuge)
        {
            mErzeuge = pErzeuge;
            foreach (TKonstante lKonstante in Enum.GetValues(typeof(TKonstante)))
            {
                if (mNachKonstante.ContainsKey(lKonstante))
                    continue;
                T lEintrag = pErzeuge(lKonstante);
                mNachKonstante.Add(lKonstante, lEintrag);
                Add(lEintrag);
            }
        }

        /// <summary>
        /// Liefert das Objekt zur Konstante; eine unbekannte ID erhält ein eigenes neues Objekt.
        /// </summary>
        public T this[TKonstante pKonstante]
        {
            get
            {
                T lEintrag;
                if (mNachKonstante.TryGetValue(pKonstante, out lEintrag))
                    return lEintrag;
                return mErzeuge(pKonstante);
            }
        }
    }
}
