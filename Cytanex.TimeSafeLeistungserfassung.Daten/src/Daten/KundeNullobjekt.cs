/*
 * Stands in for the customer of a project that has none, so code holding an IKunde gets a usable
 * object. A single shared instance is reachable through SingletonInstanz, since the constructor is
 * private. Every getter returns a fixed value, mostly an empty string, 0, false or null, and every
 * setter discards what it is given, so the object never changes state. Its methods either do
 * nothing or return new empty lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Der Kunde eines Projekts ohne Kunden (Nullobjekt): leere Angaben, ID 0, nichts wird gespeichert.
    /// </summary>
    public sealed class KundeNullobjekt : IKunde
    {
        /// <summary>
        /// Because the object keeps no state, this one instance can serve as the customer of every
        /// project without one.
        /// </summary>
        public static readonly KundeNullobjekt SingletonInstanz = new KundeNullobjekt();

        /// <summary>
        /// Private, so other code cannot create a second instance.
        /// </summary>
        private KundeNullobjekt() { }

        #region IDatenObjekt

        /// <summary>
        /// There is nothing to load, because every value is fixed in the getters.
        /// </summary>
        public void Initialisiere() { }

        /// <summary>
        /// Immer 0: kein gespeicherter Kunde hat diese ID.
        /// </summary>
        public int ID { get { return 0; } set { } }

        /// <summary>
        /// This reads as neither deleted nor new whatever is assigned, because the setters ignore
        /// the value.
        /// </summary>
        public bool _AlsGelöschtMarkiert { get { return false; } set { } }

        public bool _IstNeu { get { return false; } set { } }

        /// <summary>
        /// LetzteÄnderung is null while LetzterÄnderer is an empty string, so each needs its own
        /// emptiness check.
        /// </summary>
        public DateTime? LetzteÄnderung { get { return null; } set { } }

        public string LetzterÄnderer { get { return string.Empty; } set { } }

        #endregion

        #region IListenObjekt

        public int ValueMember { get { return 0; } set { } }

        public string DisplayMember { get { return string.Empty; } set { } }

        public IListenObjekt Instanz { get { return this; } }

        #endregion

        #region IKunde

        public IKunde ListenObjektInstanz { get { return this; } }

        public IKunde KundenInstanz { get { return this; } }

        /// <summary>
        /// KundenID agrees with ID and ValueMember, which are all 0.
        /// </summary>
        public int KundenID { get { return 0; } }

        public string KundenName { get { return string.Empty; } set { } }

        public string KundenNameOhneZeilenumbruch { get { return string.Empty; } }

        public string KundenNr { get { return string.Empty; } set { } }

        public string KundenNameInklKundenNr { get { return string.Empty; } }

        public string KundenNameInklKundenNrOhneZeilenumbruch { get { return string.Empty; } }

        public string KundenNameInklOptionalerKundenNr { get { return string.Empty; } }

        public string KundenNameInklOptionalerKundenNrOhneZeilenumbruch { get { return string.Empty; } }

        public KundenTyp KundenTyp { get { return KundenTyp.Undefiniert; } }

        public string PLZ { get { return string.Empty; } set { } }

        public string Ort { get { return string.Empty; } set { } }

        public string Land { get { return string.Empty; } set { } }

        public string ISO_Ländercode { get { return string.Empty; } set { } }

        public string Adresse1 { get { return string.Empty; } set { } }

        public string Adresse2 { get { return string.Empty; } set { } }

        public string Adresse { get { return string.Empty; } }

        public string AdresseOhneKundenName { get { return string.Empty; } }

        public string Abteilung { get { return string.Empty; } set { } }

        public string Telefon { get { return string.Empty; } set { } }

        public string Fax { get { return string.Empty; } set { } }

        public string EMail { get { return string.Empty; } set { } }

        public string Homepage { get { return string.Empty; } set { } }

        /// <summary>
        /// Each call returns a new empty list, so items added to it are lost and the next call does
        /// not see them.
        /// </summary>
        public IList<TProject> LiefereProjekte() { return new List<TProject>(); }

        public int? DebitorenPersonenkontoNr { get { return null; } set { } }

        public string Notizen { get { return string.Empty; } set { } }

        /// <summary>
        /// These three e-invoice members return null rather than an empty string, unlike the name
        /// and address fields.
        /// </summary>
        public ERechnungsdefinition ERechnungsdefinition { get { return null; } }

        public string ERechnungsempfängerTeilnehmerNr { get { return null; } }

        public string ERechnungsstellerKundenidentifikation { get { return null; } }

        public Bitmap Bild { get { return null; } }

        public bool Aktiv { get { return false; } set { } }

        /// <summary>
        /// StrImportID also returns null, not an empty string.
        /// </summary>
        public string StrImportID { get { return null; } set { } }

        public string Ersteller { get { return string.Empty; } set { } }

        /// <summary>
        /// DateTime.MinValue serves as the creation date because this property is not nullable.
        /// </summary>
        public DateTime ErstelltAm { get { return DateTime.MinValue; } set { } }

        #endregion

        #region IZusätzlicheAttributDefinition

        /// <summary>
        /// The null customer still names Organisation as its attribute entity.
        /// </summary>
        public AttributKlasse.Entität AttributKlasseEntität { get { return AttributKlasse.Entität.Organisation; } }

        /// <summary>
        /// Each access builds a new empty list, so two reads never return the same instance and
        /// additions are not kept.
        /// </summary>
        public IList<AttributWert> AttributWerte { get { return new List<AttributWert>(); } }

        public IList<AttributWert> AttributWerteInklusiveVaterObjekte { get { return new List<AttributWert>(); } }

        public Image _DatenObjektBild { get { return null; } }

        public string AttributZuweisungsBezeichner { get { return string.Empty; } }

        public IList<IZusätzlicheAttributDefinition> LiefereVaterObjekteMitZusätzlichenAttributen() { return new List<IZusätzlicheAttributDefinition>(); }

        /// <summary>
        /// Refreshing from the store does nothing, and pSpeicher is not used.
        /// </summary>
        public void Aktualisiere(ISpeicher pSpeicher) { }

        public AttributWert LiefereAttributWert(Guid pAttributID) { return null; }

        public string LiefereAttributWertFormatiert(Guid pAttributID) { return string.Empty; }

        #endregion

        #region IBaumknoten

        public string KnotenText { get { return string.Empty; } }

        /// <summary>
        /// In a tree this appears as a customer node with empty text and no children.
        /// </summary>
        public BaumknotenArt KnotenArt { get { return BaumknotenArt.Kunde; } }

        public bool HatKinder { get { return false; } }

        public string LiefereBaumknotenImageKey(Dictionary<BaumknotenImageKey, string> pBaumknotenImageKeys, int pFerientätigkeitID)
        {
            // Unlike the other members, this one can fail: the dictionary indexer throws
            // KeyNotFoundException if the caller's map has no KundeKeinKunde entry.
            // pFerientätigkeitID is ignored.
            return pBaumknotenImageKeys[BaumknotenImageKey.KundeKeinKunde];
        }

        /// <summary>
        /// It has no parent project.
        /// </summary>
        public TProject VaterProjekt { get { return null; } }

        #endregion

        #region IMailLinkObjekt

        /// <summary>
        /// This is the text form of ID 0.
        /// </summary>
        public string IDalsText { get { return "0"; } }

        public string TypAlsText { get { return string.Empty; } }

        public string ObjektBezeichnung { get { return string.Empty; } }

        public string AnzuzeigenderText { get { return string.Empty; } }

        #endregion
    }
}
