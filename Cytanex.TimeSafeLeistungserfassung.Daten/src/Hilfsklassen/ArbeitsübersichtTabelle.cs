using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    /// <summary>
    /// Klasse stellt eine Tabelle zur Arbeitübersicht dar.
    /// </summary>
    public class ArbeitsübersichtTabelle
    {
        #region Konstruktor 

        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        public ArbeitsübersichtTabelle()
            : base()
        {
            // Columns must be registered here before any row is built, because a row only gets
            // cells for the columns that exist at that moment.
            mSpalten = new Dictionary<string, Spalte>();
            mZeilen = new List<Zeile>();
        }

        #endregion

        #region Sortierung

        /// <summary>
        /// Sortiert die Zeilen
        /// </summary>
        public void Sortiere()
        {
            // Rows are sorted by their value in the total column, largest first, and the total row
            // always goes last.
            IComparer<Zeile> lTotalComparer = new TotalComparer();
            mZeilen.Sort(lTotalComparer);
        }

        #endregion

        #region Spalte
        private Dictionary<string, Spalte> mSpalten;

        #region Implementierung der Spalten


        /// <summary>
        /// Liefert den Spaltenschlüssel für die Kundenspalte
        /// </summary>
        public string SpaltenschlüsselKunde
        {
            get
            {
                // Gives "key_IKunde". All these type-based keys are "key_" plus the short type
                // name, so two types with the same name in different namespaces would share one
                // key.
                return BildeSpaltenschlüssel<IKunde>();
            }
        }

        /// <summary>
        /// Liefert den Spaltenschlüssel für die Projektspalte
        /// </summary>
        public string SpaltenschlüsselProjekt
        {
            get
            {
                return BildeSpaltenschlüssel<TProject>();
            }
        }

        /// <summary>
        /// Liefert den Spaltenschlüssel für die Projekttypspalte
        /// </summary>
        public string SpaltenschlüsselProjekttyp
        {
            get
            {
                return BildeSpaltenschlüssel<TProjectType>();
            }
        }

        /// <summary>
        /// Liefert den Spaltenschlüssel für die Kostenträgerspalte
        /// </summary>
        public string SpaltenschlüsselKostenträger
        {
            get
            {
                return BildeSpaltenschlüssel<TCostUnit>();
            }
        }

        /// <summary>
        /// Liefert den Spaltenschlüssel für die Mitarbeiterspalte
        /// </summary>
        public string SpaltenschlüsselMitarbeiter
        {
            get
            {
                return BildeSpaltenschlüssel<TEmployee>();
            }

        }

        /// <summary>
        /// Liefert den Spaltenschlüssel für die Organisationseinheitspalte
        /// </summary>
        public string SpaltenschlüsselOrganisationseinheit
        {
            get
            {
                return BildeSpaltenschlüssel<TDepartment>();
            }
        }

        /// <summary>
        /// Liefert den Spaltenschlüssel für die Kostenstellespalte
        /// </summary>
        public string SpaltenschlüsselKostenstelle
        {
            get
            {
                return BildeSpaltenschlüssel<TCostCenter>();
            }
        }

        /// <summary>
        /// Hilfsmethode diene zum bilden eines allgemeinen Spaltenschlüssel
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        private string BildeSpaltenschlüssel<T>()
        {
            // For example, TProject gives "key_TProject".
            return string.Format("key_{0}", typeof(T).Name);
        }

        /// <summary>
        /// Hilfsmittel zur Ermittlung des Spaltenschlüssel
        /// </summary>
        /// <param name="pDatum"></param>
        /// <returns></returns>
        public string BildeSpaltenschlüssel(DateTime pDatum)
        {
            // Parts are not zero-padded, so 5 March 2024 gives "2024-3-5". Day keys have three
            // parts and month keys two, so the two kinds never share a key.
            return string.Format("{0}-{1}-{2}", pDatum.Year, pDatum.Month, pDatum.Day);
        }

        /// <summary>
        /// Hilfsmittel zur Berechnung des Spaltenschlüssels
        /// </summary>
        /// <param name="pMonat"></param>
        /// <param name="pJahr"></param>
        /// <returns></returns>
        public string BildeSpaltenschlüssel(int pMonat, int pJahr)
        {
            // The year comes first although it is the second parameter: month 11 of 2024 gives
            // "2024-11".
            return string.Format("{0}-{1}", pJahr, pMonat);
        }

        /// <summary>
        /// Erzeugt eine neue Spalte mit gegebenem Schlüssel Key und Titel
        /// </summary>
        /// <param name="pKey"></param>
        /// <param name="pÜberschrift"></param>
        /// <returns></returns>
        public Spalte NeueSpalte(string pKey, string pÜberschrift)
        {
            // The column is only created here. The caller must add it to Spalten under the same
            // key before creating rows.
            return new BezeichnungsSpalte(pKey) { Spaltenkopf = { Text = pÜberschrift } };
        }

        /// <summary>
        /// Erzeugt eine Spalte mit gegebenem Datum
        /// </summary>
        /// <param name="pDatum"></param>
        /// <param name="pÜberschrift"></param>
        /// <returns></returns>
        public Spalte NeueSpalte(DateTime pDatum, string pÜberschrift)
        {
            // The key comes from the date, so two day columns for the same day share a key. Adding
            // both to Spalten fails on the duplicate.
            return new WerteSpalte(BildeSpaltenschlüssel(pDatum), pDatum) { Spaltenkopf = { Text = pÜberschrift } };
        }

        /// <summary>
        /// Erzeugt eine Spalte für den Monat und Jahr
        /// </summary>
        /// <param name="pMonat"></param>
        /// <param name="pJahr"></param>
        /// <param name="pÜberschrift"></param>
        /// <returns></returns>
        public Spalte NeueSpalte(int pMonat, int pJahr, string pÜberschrift)
        {
            // Month columns have no date, so their Tag is null.
            return new WerteSpalte(BildeSpaltenschlüssel(pMonat, pJahr)) { Spaltenkopf = { Text = pÜberschrift } };
        }

        /// <summary>
        /// Spaltenschlüssel für die Summenspalte
        /// </summary>
        public string SchlüsselTotalSpalte
        {
            get
            {
                return "TotalSpalteKey";
            }
        }

        /// <summary>
        /// Erzeugt eine Spalte für die Summenspalte
        /// </summary>
        /// <param name="pÜberschrift"></param>
        /// <returns></returns>
        public Spalte NeueTotalSpalte(string pÜberschrift)
        {
            // The total column is what Zeile.Total reads and writes. Without it in Spalten, every
            // Total stays null and Sortiere leaves the order unchanged.
            return new TotalSpalte(SchlüsselTotalSpalte) { Spaltenkopf = { Text = pÜberschrift } };
        }
        #endregion

        #region Öffentliche Eigenschaften
        /// <summary>
        /// Liefert die Dictionary mit den Spalten
        /// </summary>
        public Dictionary<string, Spalte> Spalten
        {
            get { return mSpalten; }
        }

        /// <summary>
        /// Liefert die Anzahl der Wertespalten zurück.
        /// </summary>
        public int AnzahlWerteSpalten
        {
            get
            {
                // This count includes the total column, because TotalSpalte derives from
                // WerteSpalte.
                return mSpalten.Count(x => x.Value.IstWertSpalte);
            }
        }

        /// <summary>
        /// Basisklasse einer Spalte der Arbeits'obersicht'Tabelle
        /// </summary>
        public abstract class Spalte
        {
            #region Konstruktor und Initialisierung
            /// <summary>
            /// Konstruktor der Klasse
            /// </summary>
            /// <param name="pKey"></param>
            public Spalte(string pKey)
                : this(pKey, typeof(string))
            {
            }

            /// <summary>
            /// Konstruktor der Klasse
            /// </summary>
            /// <param name="pSchlüssel"></param>
            /// <param name="pDatenTyp"></param>
            public Spalte(string pSchlüssel, Type pDatenTyp)
                : base()
            {
                mSchlüssel = pSchlüssel;
                mDatentyp = pDatenTyp;
                // Every column starts with its own header, so the object initializers in
                // NeueSpalte can set Spaltenkopf.Text without creating one.
                mSpaltenkopf = new SpaltenKopf();
            }
            #endregion

            #region Öffentliche Eigenschaften
            private string mSchlüssel;

            /// <summary>
            /// Schlüssel der Spalte
            /// </summary>
            public string Schlüssel
            {
                get { return mSchlüssel; }
                set { mSchlüssel = value; }
            }

            private Type mDatentyp;

            /// <summary>
            /// Datentyp
            /// </summary>
            public Type Datentyp
            {
                get { return mDatentyp; }
                set { mDatentyp = value; }
            }

            /// <summary>
            /// Ist die Summenspalte
            /// </summary>
            public abstract bool IstTotalSpalte
            {
                get;
            }

            /// <summary>
            /// Ist eine Wertespalte
            /// </summary>
            public abstract bool IstWertSpalte
            {
                get;
            }

            
            private SpaltenKopf mSpaltenkopf;
            /// <summary>
            /// Spaltenkopf bezüglich Text und Ausrichtung
            /// </summary>
            public SpaltenKopf Spaltenkopf
            {
                get { return mSpaltenkopf; }
                set { mSpaltenkopf = value; }
            } 
            #endregion

        }

        /// <summary>
        /// Spalte, die einen Bezeichnung enthalten kann.
        /// </summary>
        public class BezeichnungsSpalte : Spalte
        {
            #region Konstruktor der Klasse
            /// <summary>
            /// Konstruktor der Klasse
            /// </summary>
            /// <param name="pKey"></param>
            public BezeichnungsSpalte(string pKey)
                : base(pKey)
            {
            }

            /// <summary>
            /// Konstruktor die Klasse
            /// </summary>
            /// <param name="pKey"></param>
            /// <param name="pDatenTyp"></param>
            public BezeichnungsSpalte(string pKey, Type pDatenTyp)
                : base(pKey, pDatenTyp) { }

            #endregion

            #region Schnittstellenerfüllung Spalte
            /// <summary>
            /// Ist die Summenspalte
            /// </summary>
            public override bool IstTotalSpalte
            {
                get { return false; }
            }

            /// <summary>
            /// Ist eine Wertespalte
            /// </summary>
            public override bool IstWertSpalte
            {
                get { return false; }
            }
            #endregion
        }

        /// <summary>
        /// Spalte, die eine Wertespalte enthält
        /// </summary>
        public class WerteSpalte : Spalte
        {
            #region Konstruktor der Klasse
            /// <summary>
            /// Konstruktor der Klasse
            /// </summary>
            /// <param name="pKey"></param>
            public WerteSpalte(string pKey)
                : this(pKey, null)
            { }

            /// <summary>
            /// Konstruktor der Klasse
            /// </summary>
            /// <param name="pKey"></param>
            /// <param name="pDatum"></param>
            public WerteSpalte(string pKey, DateTime? pDatum)
                : this(pKey, pDatum, typeof(string))
            { }

            /// <summary>
            /// Konstruktor der Klasse
            /// </summary>
            /// <param name="pKey"></param>
            /// <param name="pDatum"></param>
            /// <param name="pDatenTyp"></param>
            public WerteSpalte(string pKey, DateTime? pDatum, Type pDatenTyp)
                : base(pKey, pDatenTyp)
            {
                mDatum = pDatum;
            }
            #endregion

            #region Sschnittstellenerfüllung Spalte
            /// <summary>
            /// Ist die Summenspalte
            /// </summary>
            public override bool IstTotalSpalte
            {
                get { return false; }
            }

            /// <summary>
            /// Ist eine Wertespalte
            /// </summary>
            public override bool IstWertSpalte
            {
                get { return true; }
            }
            #endregion

            #region Spezifische Methoden und Eigenschaften

            
            private DateTime? mDatum;

            /// <summary>
            /// Liefert den Tag der Spalte
            /// </summary>
            public DateTime? Tag
            {
                get { return mDatum; }
            }
            #endregion
        }

        /// <summary>
        /// Summenspalte
        /// </summary>
        public class TotalSpalte : WerteSpalte
        {

            #region Konstruktor der Klasse
            /// <summary>
            /// Konstruktor der Klasse
            /// </summary>
            /// <param name="pKey"></param>
            public TotalSpalte(string pKey)
                : base(pKey) { }
            #endregion

            #region Schnittstellenelfüllung WerteSpalte

            /// <summary>
            /// Ist eine Summenspalte
            /// </summary>
            public override bool IstTotalSpalte
            {
                // IstWertSpalte stays true from WerteSpalte, so writing to this column still goes
                // through the value branch of the row indexer. That branch skips summing only
                // because of the key check.
                get { return true; }
            }

            #endregion
        }

        /// <summary>
        /// Klasse stellt den Spaltenkopf dar.
        /// </summary>
        public class SpaltenKopf
        {
            private string mText;

            /// <summary>
            /// Text der Spalte
            /// </summary>
            public string Text
            {
                get { return mText; }
                set { mText = value; }
            }

            #region Aufzählung für die Ausrichtung
            public enum Ausrichtung
            {
                Links,
                Zentriert,
                Rechts
            }
            #endregion

            private Ausrichtung mTextAusrichtung;

            /// <summary>
            /// Ausrichtung des Textes
            /// </summary>
            public Ausrichtung TextAusrichtung
            {
                get { return mTextAusrichtung; }
                set { mTextAusrichtung = value; }
            }
        }
        #endregion

        #endregion

        #region Zeile und Zelle
        private List<Zeile> mZeilen;

        /// <summary>
        /// Liefert die Liste der Zeilen
        /// </summary>
        public List<Zeile> Zeilen
        {
            get { return mZeilen; }
        }

        /// <summary>
        /// Liefert eine Neue Zeile mit den Parametern zurück
        /// </summary>
        /// <param name="pProjekt"></param>
        /// <param name="pMitarbeiter"></param>
        /// <returns></returns>
        public Zeile NeueZeile(TProject pProjekt, TEmployee pMitarbeiter)
        {
            // The row is not added to Zeilen here; the caller does that. Only the label columns
            // present in Spalten are filled; value cells stay null.
            Zeile lNeueZeile = new Zeile(this, pProjekt, pMitarbeiter);

            if (Spalten.ContainsKey(SpaltenschlüsselKunde))
            {
                // pProjekt and its Kunde are dereferenced without a check, so neither may be null
                // when the customer column exists.
                lNeueZeile[SpaltenschlüsselKunde] = pProjekt.Kunde.KundenNameInklKundenNr;
            }
            if (Spalten.ContainsKey(SpaltenschlüsselProjekt))
            {
                lNeueZeile[SpaltenschlüsselProjekt] = pProjekt.NameMitProjektNummer;
            }
            if (Spalten.ContainsKey(SpaltenschlüsselProjekttyp))
            {
                // A missing project type gives an empty label rather than null.
                if (pProjekt.TProjectType == null)
                {
                    lNeueZeile[SpaltenschlüsselProjekttyp] = string.Empty;
                }
                else
                    lNeueZeile[SpaltenschlüsselProjekttyp] = pProjekt.TProjectType.DisplayMember;
            }
            if (Spalten.ContainsKey(SpaltenschlüsselKostenträger))
            {
                if (pProjekt.TCostUnit == null)
                {
                    lNeueZeile[SpaltenschlüsselKostenträger] = string.Empty;
                }
                else
                    lNeueZeile[SpaltenschlüsselKostenträger] = pProjekt.TCostUnit.DisplayMember;
            }
            if (Spalten.ContainsKey(SpaltenschlüsselMitarbeiter))
            {
                // pMitarbeiter must not be null when the employee column exists.
                lNeueZeile[SpaltenschlüsselMitarbeiter] = pMitarbeiter.GanzerName;
            }
            if (Spalten.ContainsKey(SpaltenschlüsselOrganisationseinheit))
            {
                if (pMitarbeiter.TDepartment == null)
                {
                    lNeueZeile[SpaltenschlüsselOrganisationseinheit] = string.Empty;
                }
                else
                    lNeueZeile[SpaltenschlüsselOrganisationseinheit] = pMitarbeiter.TDepartment.DisplayMember;
            }
            if (Spalten.ContainsKey(SpaltenschlüsselKostenstelle))
            {
                if (pMitarbeiter.TCostCenter == null)
                {
                    lNeueZeile[SpaltenschlüsselKostenstelle] = string.Empty;
                }
                else
                    lNeueZeile[SpaltenschlüsselKostenstelle] = pMitarbeiter.TCostCenter.DisplayMember;
            }

            return lNeueZeile;
        }

        /// <summary>
        /// Erzeugt eine Summenzeile
        /// </summary>
        /// <returns></returns>
        public Zeile NeueTotalZeile()
        {
            // The total row should be added to Zeilen before any data values are set. Values set
            // earlier are never added to its sums.
            return new ZeileMitTotal(this);
        }

        /// <summary>
        /// Stellt für Projekt und Mitarbeiter so vorhanden die Zeile mit diesen Werten bereit.
        /// </summary>
        /// <param name="pProjekt"></param>
        /// <param name="pMitarbeiter"></param>
        /// <returns></returns>
        public Zeile LiefereZeile(TProject pProjekt, TEmployee pMitarbeiter)
        {
           // The total row has no project or employee, so it is never returned here. Null is
           // returned when no row matches.
           return mZeilen.Find(x =>x.Projekt != null && x.Projekt.Equals(pProjekt) && 
                                             (x.Mitarbeiter != null && x.Mitarbeiter.Equals(pMitarbeiter)));
        }

        /// <summary>
        /// Stellt die Summenzeile bereit.
        /// </summary>
        public Zeile TotalZeile
        {
            get 
            {
                // Returns the first total row in the list; null until one has been added.
                return mZeilen.Find(x => x.IstTotalZeile);
            }
        }

        /// <summary>
        /// Basisklasse, die eine Zeile darstellt.
        /// </summary>
        public class Zeile : IDatenObjekt
        {
            #region Konstruktor der Klasse

            /// <summary>
            /// Konstruktor der Klasse
            /// </summary>
            /// <param name="pTabelle"></param>
            /// <param name="pProjekt"></param>
            /// <param name="pMitarbeiter"></param>
            public Zeile(ArbeitsübersichtTabelle pTabelle, TProject pProjekt, TEmployee pMitarbeiter)
                : base()
            {
                mTabelle = pTabelle;
                mProjekt = pProjekt;
                mMitarbeiter = pMitarbeiter;

                mZellen = new Dictionary<string, Zelle>();
                // The cells are a snapshot of the table's columns. A column added later has no
                // cell in this row, so indexing it throws KeyNotFoundException.
                foreach (Spalte lSpalte in pTabelle.Spalten.Values)
                {
                    Zelle lZelle = new Zelle(lSpalte, this);
                    mZellen.Add(lSpalte.Schlüssel, lZelle);
                }
            }
            #endregion

            #region IDatenObjekt

            #region Methoden aus IDatenobjekt
            /// <summary>
            /// Initialisiert die Zelle
            /// </summary>
            public void Initialisiere()
            {
            }
            #endregion

            #region Private Membervariabeln

            private ArbeitsübersichtTabelle mTabelle;
            private Dictionary<string, Zelle> mZellen;
            private TProject mProjekt;
            private TEmployee mMitarbeiter;

            #endregion

            #region Öffentliche Eigenschaften

            /// <summary>
            /// Liefert für diese Zeile die Liste der Zellen.
            /// </summary>
            public Dictionary<string, Zelle> Zellen
            {
                get { return mZellen; }
            }

            /// <summary>
            /// Liefert das Projekt dieser Zeile
            /// </summary>
            public TProject Projekt
            {
                get
                {
                    return mProjekt;
                }
            }

            /// <summary>
            /// Liefert den Mitarbeiter zur Zeile
            /// </summary>
            public TEmployee Mitarbeiter
            {
                get
                {
                    return mMitarbeiter;
                }
            }

            /// <summary>
            /// Liefert für die Spalte als object zurück
            /// </summary>
            /// <param name="pSpalte"></param>
            /// <returns></returns>
            public object this[Spalte pSpalte]
            {
                get
                {
                    return this[pSpalte.Schlüssel];
                }

                set
                {
                    this[pSpalte.Schlüssel] = value;
                }
            }

            /// <summary>
            /// Liefert für die Spaltenschlüssel als object zurück.
            /// </summary>
            /// <param name="pSpaltenschlüssel"></param>
            /// <returns></returns>
            public object this[string pSpaltenschlüssel]
            {
                // Throws KeyNotFoundException for a key that had no column when the row was
                // created.
                get { return mZellen[pSpaltenschlüssel].Wert;}

                set 
                {
                    // For a value column, the assigned value is also added to this row's total, to
                    // the total row's cell for the same column, and to the total row's total.
                    // Totals are only ever increased by the assigned value; reassigning a cell
                    // adds the new value on top and does not remove the old one.
                    mZellen[pSpaltenschlüssel].Wert = value;
                    if (mZellen[pSpaltenschlüssel].Spalte.IstWertSpalte)
                    {
                        // The key check keeps Total's own write (which comes back through this
                        // indexer) from adding to itself again. The total row check keeps the
                        // total row from adding its sums into itself.
                        if (!IstTotalZeile && pSpaltenschlüssel != mTabelle.SchlüsselTotalSpalte)
                        {
                            if (mTabelle.TotalZeile != null)
                            {
                                // Value cells must hold long or null, because the casts throw
                                // InvalidCastException for any other boxed type, such as int.
                                mTabelle.TotalZeile[pSpaltenschlüssel] = ((long?)mTabelle.TotalZeile[pSpaltenschlüssel]).Addiere((long?)value);
                            }
                            this.Total = this.Total.Addiere((long?)value);
                        }
                        // For example, setting 3 and then 5 in two day columns of one row gives
                        // that row Total 8 and adds 8 to the total row's Total.
                        if (mTabelle.TotalZeile != null && !IstTotalZeile && pSpaltenschlüssel != mTabelle.SchlüsselTotalSpalte)
                        {
                            mTabelle.TotalZeile.Total = mTabelle.TotalZeile.Total.Addiere((long?)value);
                        }
                    }
                }
            }

            /// <summary>
            /// Liefert oder setzt den Wert in der Summenspalte.
            /// </summary>
            public long? Total
            {
                get 
                {
                    // Rows built before the total column was registered have no total cell and
                    // report null.
                    if (mZellen.ContainsKey(mTabelle.SchlüsselTotalSpalte))
                    {
                        return (long?)this[mTabelle.SchlüsselTotalSpalte];
                    }

                    return null;
                }

                set 
                {
                    if (mZellen.ContainsKey(mTabelle.SchlüsselTotalSpalte))
                    {
                        // Writing through the indexer reaches the value branch, but the total key
                        // check there stops any further summing.
                        this[mTabelle.SchlüsselTotalSpalte] = value;
                    }
                }
            }

            /// <summary>
            /// Gibt den Wert zurück, ob die Zeile eine summenzeile ist.
            /// </summary>
            public virtual bool IstTotalZeile
            {
                get { return false; }
            }

            #endregion
            #region Schnittstellenerfüllung IDatenObjekt

            public int ID
            {
                get
                {
                    // These rows and cells are never persisted. The IDatenObjekt members return
                    // fixed values and their setters discard what is assigned.
                    return int.MinValue;
                }
                set
                {
                }
            }

            public bool _AlsGelöschtMarkiert
            {
                get
                {
                    return false;
                }
                set
                {
                }
            }

            public bool _IstNeu
            {
                get
                {
                    return false;
                }
                set
                {
                }
            }

            public DateTime? LetzteÄnderung
            {
                get
                {
                    return null;
                }
                set
                {
                }
            }

            public string LetzterÄnderer
            {
                get
                {
                    return null;
                }
                set
                {
                }
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Zeile mit Summe bildung
        /// </summary>
        public class ZeileMitTotal : Zeile
        {
            #region Konstruktor der Klasse
            /// <summary>
            /// Konstruktor der Klasse
            /// </summary>
            /// <param name="pTabelle"></param>
            public ZeileMitTotal(ArbeitsübersichtTabelle pTabelle)
                : base(pTabelle, null, null) { }
            #endregion

            #region Überschreibung

            /// <summary>
            /// Gibt den Wert zurück, ob die Zeile eine summenzeile ist.
            /// </summary>
            public override bool IstTotalZeile
            {
                get
                {
                    return true;
                }
            }

            #endregion
        }

        /// <summary>
        /// Klasse stellt eine Zelle in der ArbeitsübersichtTabelle dar.
        /// </summary>
        public class Zelle : IDatenObjekt
        {
            #region Konstruktor
            /// <summary>
            /// Konstruktor der Klasse
            /// </summary>
            /// <param name="pSpalte"></param>
            /// <param name="pZeile"></param>
            public Zelle(Spalte pSpalte, Zeile pZeile)
                : base()
            {
                mSpalte = pSpalte;
                mZeile = pZeile;
            }
            #endregion

            #region IDatenObjekt Methoden

            /// <summary>
            /// Initialisiert das Objekt 
            /// </summary>
            public void Initialisiere()
            {
            }
            #endregion

            #region Private Membervariabeln

            private Spalte mSpalte;
            private Zeile mZeile;
            private object mWert;
            #endregion

            #region Öffentliche Eigenschaften

            /// <summary>
            /// Liefert oder setzt die Spalte
            /// </summary>
            public Spalte Spalte
            {
                get { return mSpalte; }
                set { mSpalte = value; }
            }

            /// <summary>
            /// Liefert oder setzt die Zeile
            /// </summary>
            public Zeile Zeile
            {
                get { return mZeile; }
                set { mZeile = value; }
            }

            /// <summary>
            /// Liefert oder setzt den Wert der Zelle
            /// </summary>
            public object Wert
            {
                get { return mWert; }
                set { mWert = value; }
            }
            #endregion

            #region IDatenObjekt Schnittstellenerfüllung

            public int ID
            {
                get
                {
                    return int.MinValue;
                }
                set
                {
                }
            }

            public bool _AlsGelöschtMarkiert
            {
                get
                {
                    return false;
                }
                set
                {
                }
            }

            public bool _IstNeu
            {
                get
                {
                    return false;
                }
                set
                {
                }
            }

            public DateTime? LetzteÄnderung
            {
                get
                {
                    return null;
                }
                set
                {
                }
            }

            public string LetzterÄnderer
            {
                get
                {
                    return null;
                }
                set
                {
                }
            }
            #endregion
        }
        #endregion

        #region Comparer
        internal class TotalComparer : IComparer<Zeile>
        {

            #region IComparer<Zeile> Member

            public int Compare(Zeile x, Zeile y)
            {
                // false sorts before true, so the total row ends up after all data rows.
                int lResult = x.IstTotalZeile.CompareTo(y.IstTotalZeile);
                if (lResult == 0)           // beide sind nicht die Summenzeile
                {
                    // A row without a total compares as equal to every row, so the ordering is not
                    // consistent when totals are missing.
                    if (x.Total == null || y.Total == null)
                    {
                        return 0;
                    }
                    // The arguments are swapped to sort in descending order.
                    return y.Total.Value.CompareTo(x.Total.Value);
                }
                return lResult;
            }
            #endregion

        }
        #endregion
    }
}
