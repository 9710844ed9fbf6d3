using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Common
{
   /// <summary>
   /// Die Filterkriterien werden für die Ermittung verwendet ob ein Datanobjekt geändert dargestellt wird oder nicht.
   /// Die Filterkriterien sind zweigeteilt.
   /// 1. Dargestellte Arbeitspakete beziehen sich darauf wie viel Informationen dargestellt werden sollen (wird durch die Persistente Komponente vorgegeben)
   /// 2. Indirekte Filterkriterien dienen dazu ein bereits ermitteltes Datanobjekt 'anzuzeichen' ob erstmal geändert dargestellt wird oder nicht. (das ist der Filterkriterium-Arbeitspakete)
   /// </summary>
   [Serializable]
   [XmlType("TimeSafeLeistungserfassungFilterkriterien")]
   public class Filterkriterien : Dictionary<FilterkriteriumArt, Filterkriterium>
   {
      #region Fields

      /// <summary>
      /// Enthält eine einfache Zuordnung von Kriterien für Mitarbeiterauswahl (falls nicht alle oder idivideull gewählt werden kann)
      /// Mitarbeiter wurde damit Zuständiger und Ersteller geprüft und verziehen sich nur noch auf eine Prüfung für Mitarbeiter
      /// </summary>
      private Dictionary<FilterkriteriumArt, FilterkriteriumArt> mFilterkriterienMitarbeiterDatensichten =
          new Dictionary<FilterkriteriumArt, FilterkriteriumArt>
      {
         { FilterkriteriumArt.Mitarbeiter, FilterkriteriumArt.MitarbeiterIstAktuellerBenutzer },
         { FilterkriteriumArt.Zuständiger, FilterkriteriumArt.ZuständigerIstAktuellerBenutzer },
         { FilterkriteriumArt.Ersteller, FilterkriteriumArt.ErstellerIstAktuellerBenutzer },
         { FilterkriteriumArt.Projektleiter, FilterkriteriumArt.ProjektleiterIstAktuellerBenutzer },
      };

      /// <summary>
      /// Enthält eine liste mit allen möglichen Filterkriterien welche eine Zusätzliche Option "Alle" darstellen, wenn der Benutzer Datensichten nutzen kann
      /// </summary>
      private List<FilterkriteriumArt> mFilterkriterienMitOptionAlleDatensichten =
          new List<FilterkriteriumArt>
      {
         FilterkriteriumArt.Zuständiger,
         FilterkriteriumArt.ProjektStatus,
         FilterkriteriumArt.Kostenträger,
         FilterkriteriumArt.Projekttyp,
          FilterkriteriumArt.Projektleiter
      };

      #endregion Fields

      #region Constructors

      public Filterkriterien()
         : base()
      { }

      /// <summary>
      /// The dictionary copy constructor copies the entries, but both instances then share the same
      /// Filterkriterium objects as values.
      /// </summary>
      public Filterkriterien(Filterkriterien pFilterkriterien) : base(pFilterkriterien) { }

      #endregion Constructors

      #region Methods

      #region static methods

      /// <summary>
      /// Die Filterkriterien können aus einer XML Zeichenkette gelesen werden.
      /// Dafür müssen die Filterkriterien vorher in das XML Format geschrieben worden sein.
      /// </summary>
      /// <param name="pXMLKonfiguration">Die erstellten Filterkriterien im XML Format</param>
      /// <returns>Gibt Filterkriterien Objekt zurück. Falls eine Kofiguration nicht vorhanden ist wird eine leere Liste zurückgebeben</returns>
      public static Filterkriterien Lesen(string pXMLKonfiguration)
      {
         // A null, empty or whitespace-only string is not deserialized and yields a fresh empty
         // instance, so callers never get null for missing configuration.
         if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
            return LeereListe;
         else
         {
            // Only input that is not blank reaches deserialization, so the empty-configuration
            // case is already settled above.
            return pXMLKonfiguration.DeSerialisiere<Filterkriterien>();
         }
      }

      /// <summary>Laden die Konfiguration des Filterkriteriums aus einer Datei</summary>
      ///
      /// <param name="pDateiname"></param>
      /// <returns> die Konfiguration des Filterkriteriums aus der Datei oder eine leere Liste falls diese nicht vorhanden ist</returns>
      public static Filterkriterien Laden(string pDateiname)
      {
         // A missing file is treated like a missing configuration and returns a fresh empty
         // instance rather than throwing.
         if (!File.Exists(pDateiname))
            return LeereListe;

         // The whole file is read as text and handed to the same deserialization used by Lesen.
         string openedData = File.ReadAllText(pDateiname);
         return openedData.DeSerialisiere<Filterkriterien>();
      }

      /// <summary>
      /// Erstellt ein Filterkriterien mit den übergebenen Parameter
      /// </summary>
      /// <param name="pFilterkriteriumArt"></param>
      /// <param name="pFilterkriteriumWert"></param>
      public Filterkriterien(FilterkriteriumArt pFilterkriteriumArt, int pFilterkriteriumWert)
      {
          // Adds to an empty dictionary, so this call always succeeds.
          FügeHinzu(pFilterkriteriumArt, new Filterkriterium(pFilterkriteriumWert));
      }

      /// <summary>
      /// Erstellt ein Filterkriterien mit den übergebenen Parameter
      /// </summary>
      /// <param name="pFilterkriteriumArt"></param>
      /// <param name="pFilterkriteriumWert"></param>
      public Filterkriterien(FilterkriteriumArt pFilterkriteriumArt, Guid pFilterkriteriumWert)
      {
         FügeHinzu(pFilterkriteriumArt, new Filterkriterium(pFilterkriteriumWert));
      }

      /// <summary>
      /// Liefert eine leere Filterkriterien Objekt
      /// </summary>
      public static Filterkriterien LeereListe
      {
         get
         {
            // A new instance is built on every access, so callers may modify the result without
            // affecting other users of LeereListe.
            return new Filterkriterien();
         }
      }

      /// <summary>
      /// Liefert eine Kopie der Filterkriterien Liste
      /// </summary>
      /// <returns>die Kopie der Filterkriterien Liste</returns>
      public Filterkriterien ErzeugeKopie()
      {
         // The copy has its own key set, so adding or removing entries is independent, while the
         // Filterkriterium values stay shared with this instance.
         return new Filterkriterien(this);
      }

      /// <summary>
      /// Erstellt eine neue Liste von Filterkriterien mit dem übergebenen Filterkriterium
      /// </summary>
      /// <param name="pFilterkriteriumArt"></param>
      /// <param name="pFilterkriterium"></param>
      /// <returns>das erstelle Liste von Filterkriterien</returns>
      public static Filterkriterien ErzeugeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
      {
         // Starts from a fresh empty instance, so the following add always succeeds.
         Filterkriterien r = LeereListe;
         r.FügeHinzu(pFilterkriteriumArt, pFilterkriterium);
         return r;
      }

      #endregion static methods

      /// <summary>
      /// Vergleicht das übergebene Filterkriterium mit dem hinterlegten Wert in dieser Filterkriterienliste.
      /// Falls die Filterkriterienliste das Kriterium nicht enthält, wird pResultatFallsKriterieumNichtVorhanden zurückgegeben!
      /// </summary>
      /// <param name="pFilterkriteriumArt">das Filterkriterium für den Vergleich</param>
      /// <param name="pWert">der Wert welcher mit dem Hinterlegten Wert verglichen wird</param>
         /// <param name="pResultatFallsKriterieumNichtVorhanden">true falls das Kriterium nicht in der Filterkriterienliste als Vergleichswert verfügbar ist</param>
      /// <returns>true falls vorgegebenes Filterkriterium und diese Liste vollständig übereinstimmen</returns>
      public bool Vergleiche(FilterkriteriumArt pFilterkriteriumArt, int pWert, bool pResultatFallsKriterieumNichtVorhanden)
      {
         if (ContainsKey(pFilterkriteriumArt))
         {
            // Zahl falls back to the value of the attached list object when no number was stored,
            // so an entry built from an object still compares by its ID.
            int vergleichswert = this[pFilterkriteriumArt].Zahl;
            return pWert == vergleichswert;
         }

         // A missing key returns the caller's default, which decides whether an absent criterion
         // counts as a match.
         return pResultatFallsKriterieumNichtVorhanden;
      }

      /// <summary>
      /// Vergleicht das übergebene Filterkriterium mit dem hinterlegten Wert in dieser Filterkriterienliste.
      /// Falls die Filterkriterienliste das Kriterium nicht enthält, wird pResultatFallsKriterieumNichtVorhanden zurückgegeben!
      /// </summary>
      /// <param name="pFilterkriteriumArt">das Filterkriterium für den Vergleich</param>
      /// <param name="pWert">der Wert welcher mit dem Hinterlegten Wert verglichen wird</param>
      /// <param name="pResultatFallsKriterieumNichtVorhanden">true falls das Kriterium nicht in der Filterkriterienliste als Vergleichswert verfügbar ist</param>
      /// <returns>true falls vorgegebenes Filterkriterium und diese Liste vollständig übereinstimmen</returns>
      public bool Vergleiche(FilterkriteriumArt pFilterkriteriumArt, bool pWert, bool pResultatFallsKriterieumNichtVorhanden)
      {
         if (ContainsKey(pFilterkriteriumArt))
         {
            // An entry that was built from something other than a bool reports false here, because
            // JaNein keeps its default.
            bool vergleichswert = this[pFilterkriteriumArt].JaNein;
            return pWert == vergleichswert;
         }

         return pResultatFallsKriterieumNichtVorhanden;
      }

      #region Hinzufügen

      public bool FügeHinzu(FilterkriteriumArt pArt, string pWert) { return FügeHinzu(pArt, new Filterkriterium(pWert)); }

      public bool FügeHinzu(FilterkriteriumArt pArt, int pWert) { return FügeHinzu(pArt, new Filterkriterium(pWert)); }

      public bool FügeHinzu(FilterkriteriumArt pArt, Guid pWert) { return FügeHinzu(pArt, new Filterkriterium(pWert)); }

      public bool FügeHinzu(FilterkriteriumArt pArt, bool pWert) { return FügeHinzu(pArt, new Filterkriterium(pWert)); }

      public bool FügeHinzu(FilterkriteriumArt pArt, DateTime pWert) { return FügeHinzu(pArt, new Filterkriterium(pWert)); }

      public bool FügeHinzu(FilterkriteriumArt pArt, IBenutzer pWert) { return FügeHinzu(pArt, new Filterkriterium(pWert)); }

      public bool FügeHinzu(FilterkriteriumArt pArt, IKunde pWert) { return FügeHinzu(pArt, new Filterkriterium(pWert)); }

      public bool FügeHinzu(FilterkriteriumArt pArt, TStructure pWert) { return FügeHinzu(pArt, new Filterkriterium(pWert)); }

      public bool FügeHinzu(FilterkriteriumArt pArt, List<IDatenObjekt> pDatenObjekte) { return FügeHinzu(pArt, new Filterkriterium(pDatenObjekte)); }

      /// <summary>
      /// Fügt ein Ja/Nein-Filterkriterium mit dem Wert true hinzu (gelesen mit LiefereWert(pArt)).
      /// </summary>
      public bool FügeHinzu(FilterkriteriumArt pArt) { return FügeHinzu(pArt, true); }

      /// <summary>
      /// Fügt der Filterkriterienliste ein neuen Filterkriterium hinzu
      /// </summary>
      /// <param name="pFilterkriteriumArt">das Filterkriterium</param>
      /// <param name="pFilterkriterium">der Wert des Filterkriteriums</param>
      /// <returns>true falls das Filterkriterium hinzugefügt wurde, false falls es bereits vorhanden ist</returns>
      public bool FügeHinzu(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
      {
         // An existing key is never overwritten here; use Ändere to replace a value.
         if (ContainsKey(pFilterkriteriumArt))
            return false;

         Add(pFilterkriteriumArt, pFilterkriterium);
         return true;
      }

      /// <summary>
      /// Fügt der Filterkriterienliste ein neue Kriterien hinzu
      /// </summary>
      /// <param name="pFilterkriterien">Diese Filterkriterien werden der Filterkriterienliste hinzugefügt</param>
      /// <returns>Falls eines der Kriterien bereits vorhanden ist wird falsch zurückgegeben!</returns>
      public bool FügeHinzu(Filterkriterien pFilterkriterien)
      {
         bool r = true;
         // Every entry of pFilterkriterien is tried; keys that already exist are skipped and
         // make the result false.
         foreach (var i in pFilterkriterien)
         {
            r = FügeHinzu(i.Key, i.Value) && r;
         }

         return r;
      }

      #endregion

      #region Entferne

      /// <summary>
      /// Entfernt das Filterkriterium aus der Filterkriteriumliste
      /// </summary>
      /// <param name="pFilterkriteriumArt">Das zu löschende Filterkriterium</param>
      /// <returns>Falls das Filterkriterium zum zu löschende Filterkriterium nicht enthalten ist wird falsch zurückgegeben!</returns>
      public bool Entferne(FilterkriteriumArt pFilterkriteriumArt)
      {
         // Removing a missing key is not an error and only reports false.
         bool r = ContainsKey(pFilterkriteriumArt);
         if (r)
            Remove(pFilterkriteriumArt);

         return r;
      }

      #endregion

      #region Ändern

      public void Ändere(FilterkriteriumArt pFilterkriteriumArt, string pNeuerWert) { Ändere(pFilterkriteriumArt, new Filterkriterium(pNeuerWert)); }

      public void Ändere(FilterkriteriumArt pFilterkriteriumArt, bool pNeuerWert) { Ändere(pFilterkriteriumArt, new Filterkriterium(pNeuerWert)); }

      public void Ändere(FilterkriteriumArt pFilterkriteriumArt, int pNeuerWert) { Ändere(pFilterkriteriumArt, new Filterkriterium(pNeuerWert)); }

      public void Ändere(FilterkriteriumArt pFilterkriteriumArt, DateTime pNeuerWert) { Ändere(pFilterkriteriumArt, new Filterkriterium(pNeuerWert)); }

      public void Ändere(FilterkriteriumArt pFilterkriteriumArt, IKunde pNeuerWert) { Ändere(pFilterkriteriumArt, new Filterkriterium(pNeuerWert)); }

      public void Ändere(FilterkriteriumArt pFilterkriteriumArt, TProject pNeuerWert) { Ändere(pFilterkriteriumArt, new Filterkriterium(pNeuerWert)); }

      public void Ändere(FilterkriteriumArt pFilterkriteriumArt, TStructure pNeuerWert) { Ändere(pFilterkriteriumArt, new Filterkriterium(pNeuerWert)); }

      public void Ändere(FilterkriteriumArt pFilterkriteriumArt, IBenutzer pNeuerWert) { Ändere(pFilterkriteriumArt, new Filterkriterium(pNeuerWert)); }

      public void Ändere(FilterkriteriumArt pFilterkriteriumArt, TMasterInvoiceState pNeuerWert) { Ändere(pFilterkriteriumArt, new Filterkriterium(pNeuerWert)); }

      /// <summary>
      /// Führt die Änderung eines Filterkriteriums ausgenommen Datum von nach ohne Prüfung des Werte druch.
      /// </summary>
      /// <param name="pFilterkriteriumArt"></param>
      /// <param name="pFilterkriterium"></param>
      public void Ändere(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
      {
         // Only existing keys are replaced; for a missing key this call does nothing and gives no
         // signal, unlike FügeHinzu.
         if (ContainsKey(pFilterkriteriumArt))
            this[pFilterkriteriumArt] = pFilterkriterium;
      }

      #endregion

      #region liefere Wert

      /// <summary>
      /// Liefert den Wert des Filterkriteriums im verlangten Typ (z.B. LiefereWert&lt;int?&gt;) oder
      /// default(T), falls das Kriterium fehlt. Der Wert stammt aus demselben Feld des
      /// Filterkriteriums wie bei den Überladungen mit Standardwert.
      /// </summary>
      public T LiefereWert<T>(FilterkriteriumArt pFilterkriteriumArt)
      {
         if (!ContainsKey(pFilterkriteriumArt))
            return default(T);

         Filterkriterium lKriterium = this[pFilterkriteriumArt];
         Type lTyp = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
         object lWert;

         if (lTyp == typeof(bool)) lWert = lKriterium.JaNein;
         else if (lTyp == typeof(int)) lWert = lKriterium.Zahl;
         else if (lTyp == typeof(Guid)) lWert = lKriterium.UniqueIdentifier;
         else if (lTyp == typeof(DateTime)) lWert = lKriterium.Datum;
         else if (lTyp == typeof(string)) lWert = lKriterium.Text;
         else if (typeof(T).IsAssignableFrom(typeof(TProject)) && lKriterium.Projekt != null) lWert = lKriterium.Projekt;
         else if (typeof(T).IsAssignableFrom(typeof(TStructure)) && lKriterium.Projektelement != null) lWert = lKriterium.Projektelement;
         else if (typeof(T).IsAssignableFrom(typeof(TMasterInvoiceState)) && lKriterium.RechnungsStatus != null) lWert = lKriterium.RechnungsStatus;
         else if (typeof(T) == typeof(IKunde)) lWert = lKriterium.Kunde;
         else if (typeof(T) == typeof(IBenutzer)) lWert = lKriterium.Benutzer;
         else lWert = lKriterium.ListenObjekt;

         return lWert is T ? (T)lWert : default(T);
      }

      /// <summary>
      /// Wie LiefereWert&lt;T&gt;(pFilterkriteriumArt), aber mit pWertFallsNichtVorhanden, falls das
      /// Kriterium fehlt (Parameter defaultWert).
      /// </summary>
      public T LiefereWert<T>(FilterkriteriumArt pFilterkriteriumArt, T defaultWert)
      {
         if (!ContainsKey(pFilterkriteriumArt))
            return defaultWert;

         return LiefereWert<T>(pFilterkriteriumArt);
      }

      #region Boolean

      public bool LiefereWert(FilterkriteriumArt pFilterkriteriumArt, bool pWertFallsNichtVorhanden)
      {
         if (ContainsKey(pFilterkriteriumArt))
         {
            // A present key returns the stored JaNein even if the entry holds another kind of
            // value, in which case it is false.
            return this[pFilterkriteriumArt].JaNein;
         }

         return pWertFallsNichtVorhanden;
      }

      public bool? LiefereWert(FilterkriteriumArt pFilterkriteriumArt, bool? pWertFallsNichtVorhanden)
      {
         if (ContainsKey(pFilterkriteriumArt))
         {
            // A present key always gives a non-null result; null comes back only through the
            // caller's default.
            return this[pFilterkriteriumArt].JaNein;
         }

         return pWertFallsNichtVorhanden;
      }

      #endregion Boolean

      #region String, Int, Guid, DateTime, ...

      public string LiefereWert(FilterkriteriumArt pFilterkriteriumArt, string pWertFallsNichtVorhanden)
      {
         // The stored text can itself be null if the entry was built from a non-string value.
         if (ContainsKey(pFilterkriteriumArt))
            return this[pFilterkriteriumArt].Text;

         return pWertFallsNichtVorhanden;
      }

      public int LiefereWert(FilterkriteriumArt pFilterkriteriumArt, int pWertFallsNichtVorhanden)
      {
         // Returns Int32.MinValue for an entry that holds neither a number nor a list object.
         if (ContainsKey(pFilterkriteriumArt))
            return this[pFilterkriteriumArt].Zahl;

         return pWertFallsNichtVorhanden;
      }

      public int? LiefereWert(FilterkriteriumArt pFilterkriteriumArt, int? pWertFallsNichtVorhanden)
      {
         // A present key never yields null; an unset number shows up as Int32.MinValue instead.
         if (ContainsKey(pFilterkriteriumArt))
            return this[pFilterkriteriumArt].Zahl;

         return pWertFallsNichtVorhanden;
      }

      public Guid LiefereWert(FilterkriteriumArt pFilterkriteriumArt, Guid pWertFallsNichtVorhanden)
      {
         // An entry without a Guid returns Guid.Empty.
         if (ContainsKey(pFilterkriteriumArt))
            return this[pFilterkriteriumArt].UniqueIdentifier;

         return pWertFallsNichtVorhanden;
      }

      public Guid? LiefereWert(FilterkriteriumArt pFilterkriteriumArt, Guid? pWertFallsNichtVorhanden)
      {
         // A present key never yields null; an entry without a Guid shows up as Guid.Empty.
         if (ContainsKey(pFilterkriteriumArt))
            return this[pFilterkriteriumArt].UniqueIdentifier;

         return pWertFallsNichtVorhanden;
      }

      public DateTime LiefereWert(FilterkriteriumArt pFilterkriteriumArt, DateTime pWertFallsNichtVorhanden)
      {
         // An entry without a date returns DateTime.MinValue.
         if (ContainsKey(pFilterkriteriumArt))
            return this[pFilterkriteriumArt].Datum;

         return pWertFallsNichtVorhanden;
      }

      public DateTime? LiefereWert(FilterkriteriumArt pFilterkriteriumArt, DateTime? pWertFallsNichtVorhanden)
      {
         // A present key never yields null; an entry without a date shows up as DateTime.MinValue.
         if (ContainsKey(pFilterkriteriumArt))
            return this[pFilterkriteriumArt].Datum;

         return pWertFallsNichtVorhanden;
      }

      #endregion String, Int, Guid, DateTime, ...

      #region IKunde, IBenutzer, TStructure, ...

      public IKunde LiefereWert(FilterkriteriumArt pFilterkriteriumArt, IKunde pWertFallsNichtVorhanden)
      {
         if (ContainsKey(pFilterkriteriumArt))
            return this[pFilterkriteriumArt].Kunde;

         return pWertFallsNichtVorhanden;
      }

      public IBenutzer LiefereWert(FilterkriteriumArt pFilterkriteriumArt, IBenutzer pWertFallsNichtVorhanden)
      {
         if (ContainsKey(pFilterkriteriumArt))
            return this[pFilterkriteriumArt].Benutzer;

         return pWertFallsNichtVorhanden;
      }

      public TProject LiefereWert(FilterkriteriumArt pFilterkriteriumArt, TProject pWertFallsNichtVorhanden)
      {
         if (ContainsKey(pFilterkriteriumArt))
            return this[pFilterkriteriumArt].Projekt;

         return pWertFallsNichtVorhanden;
      }

      public List<IDatenObjekt> LiefereDatenObjekte(FilterkriteriumArt pFilterkriteriumArt)
      {
         // The stored list is returned as-is and can be null; only a missing key gives a new empty
         // list.
         if (ContainsKey(pFilterkriteriumArt))
            return this[pFilterkriteriumArt].DatenObjekte;

         // A fresh list per call, so callers may add to it without side effects.
         return new List<IDatenObjekt>();
      }

      public TStructure LiefereWert(FilterkriteriumArt pFilterkriteriumArt, TStructure pWertFallsNichtVorhanden)
      {
         // A stored entry wins even if its Projektelement is null.
         if (ContainsKey(pFilterkriteriumArt))
            return this[pFilterkriteriumArt].Projektelement;

         // Without an own entry the structure is taken from the project criterion, regardless of
         // which key was asked for.
         var projekt = LiefereWert(FilterkriteriumArt.Projekt, (TProject)null);
         if (projekt == null)
            return pWertFallsNichtVorhanden;

         // Example: no entry for the requested key, but a Projekt entry holding a project, returns
         // that project's Struktur() instead of the default.
         return projekt.Struktur();
      }

      public TMasterInvoiceState LiefereWert(FilterkriteriumArt pFilterkriteriumArt, TMasterInvoiceState pWertFallsNichtVorhanden)
      {
         if (ContainsKey(pFilterkriteriumArt))
            return this[pFilterkriteriumArt].RechnungsStatus;

         return pWertFallsNichtVorhanden;
      }

      #endregion IKunde, IBenutzer, TStructure, ...

      #endregion liefere Wert

      public bool LiefereWert(FilterkriteriumArt pFilterkriteriumArt)
      {
         // A missing key counts as false.
         return ContainsKey(pFilterkriteriumArt) && this[pFilterkriteriumArt].JaNein;
      }

      public Filterkriterien LiefereFilterkriterien(FilterkriteriumArt pFilterkriteriumArt)
      {
         Filterkriterien r = LeereListe;
         // The same Filterkriterium object is placed in the result, so changes to it show in both
         // instances.
         if (ContainsKey(pFilterkriteriumArt))
            r.Add(pFilterkriteriumArt, this[pFilterkriteriumArt]);

         return r;
      }

      public Filterkriterium LiefereKriterium(FilterkriteriumArt pFilterkriteriumArt)
      {
         // Returns null for a missing key instead of throwing like the indexer.
         return ContainsKey(pFilterkriteriumArt) ? this[pFilterkriteriumArt] : null;
      }

      /// <summary>
      /// Passt die Filterkriterien anhand der AlsDatensicht markierten Namens an.
      ///
      /// Beispiel:
      /// Der Benutzer darf nur die Daten eines Mitarbeiters anzeigen, es wird ein Kriterium Mitarbieter vorhanden. Als weiteres Kriterium wird (falls nicht vorhanden) ein Kriterium für MitarbeiterIdenisch angehängt
      /// so dass dieses Kriterium für die Datenerfassung angewandt werden kann.
      /// </summary>
      /// <param name="pAngemeldeterBenutzer">der angemeldeterBenutzer für um ihn zu vergleichen ob die DatensichtFilter zu ihn passen</param>
      /// <param name="pBenutzerDarfAlleDatenSehen">true wenn der Benutzer alle im System vorhandene Daten anzeigen darf</param>
      public void PasseDatensichtFilterAn(IBenutzer pAngemeldeterBenutzer, bool pBenutzerDarfAlleDatenSehen)
      {
         // The two type filters are ensured as empty text entries so later reads find a key;
         // existing values are left untouched.
         if (!ContainsKey(FilterkriteriumArt.Aktivitätstypen))
         {
            FügeHinzu(FilterkriteriumArt.Aktivitätstypen, string.Empty);
         }

         if (!ContainsKey(FilterkriteriumArt.Verbindungstypen))
         {
            FügeHinzu(FilterkriteriumArt.Verbindungstypen, string.Empty);
         }

         // Mitarbeiter
         foreach (var pair in mFilterkriterienMitarbeiterDatensichten)
         {
            // Only employee-type criteria that are already set are narrowed; missing ones are not
            // added here.
            if (ContainsKey(pair.Key))
            {
               // A user who may see everything keeps the chosen value unless the matching
               // ...IstAktuellerBenutzer flag demands their own data.
               if (pBenutzerDarfAlleDatenSehen)
               {
                  // Der Benutzer darf alle Dtaten sehen, der Filter ist allerdings auf Filtern --> dann können sich die Daten auf andere Benutzer beichen
                  if (this[pair.Key].Zahl != Konstanten.AlleID && ContainsKey(pair.Value) && this[pair.Value].JaNein)
                  {
                     // Only a specific selection (not AlleID) whose flag is true is replaced with
                     // the logged-in user's ID.
                     Ändere(pair.Key, pAngemeldeterBenutzer.ID);
                  }

                  continue;
               }

               // A user limited to own data always gets the criterion overwritten with their own
               // ID, whatever was chosen, including AlleID. The new entry holds only the number,
               // so any Benutzer object stored before is gone.
               Ändere(pair.Key, pAngemeldeterBenutzer.ID);
            }
         }
      }

      /// <summary>
      /// Ergänzt indirekte Filterkriterien anhand des angemeldeten Benutzers.
      ///
      /// Es werden nur Filter ergänzt welche auch möglich sind, laut dar der Art des Filters
      ///
      /// Indirekte Filterkriterien wird ein ...IstAktuellerBeutzer zum Namen des Filters hinzugefügt.
      /// </summary>
      /// <param name="pAngemeldeterBenutzer">der angemeldete Benutzer</param>
      public void ErgänzeDatensichtFilter(List<FilterkriteriumArt> pMöglicheFilterArten, IBenutzer pAngemeldeterBenutzer)
      {
         // Mitarbeiter
         foreach (var pair in mFilterkriterienMitarbeiterDatensichten)
         {
            // Flags are set only for criterion kinds that are possible here; the private overload
            // does nothing if the criterion itself is not set.
            if (pMöglicheFilterArten.Contains(pair.Key))
            {
               ErgänzeDatensichtFilter(pAngemeldeterBenutzer, pair.Key, pair.Value);
               continue;
            }
         }

         // This runs after the flags, so a criterion that was missing gets its AlleID default but
         // no ...IstAktuellerBenutzer flag in the same call.
         foreach (var filterArtMitAlle in mFilterkriterienMitOptionAlleDatensichten)
         {
            // AlleID is added only where the criterion is absent; an existing selection is never
            // reset to "all".
            if (pMöglicheFilterArten.Contains(filterArtMitAlle) && !ContainsKey(filterArtMitAlle))
            {
               FügeHinzu(filterArtMitAlle, Konstanten.AlleID);
               continue;
            }
         }
      }

      /// <summary>
      /// Ergänzt indirekte Filterkriterien anhand des angemeldeten Benutzers.
      ///
      /// Es werden nur Filter ergänzt welche auch möglich sind, laut dar die Art des Filters
      ///
      /// Indirekte Filterkriterien wird ein ...IstAktuellerBeutzer zum Namen des Filters hinzugefügt.
      /// </summary>
      /// <param name="pAngemeldeterBenutzer">der angemeldete Benutzer</param>
      /// <param name="pFilterkriteriumArt">der Art des Filterkriteriums</param>
      private void ErgänzeDatensichtFilter(IBenutzer pAngemeldeterBenutzer, FilterkriteriumArt pFilterkriteriumArt, FilterkriteriumArt pFilterkriteriumArtAngemeldeterBenutzerJaNein)
      {
         if (ContainsKey(pFilterkriteriumArt))
         {
            // Int32.MinValue serves as a "no ID" value before one is chosen.
            int id = int.MinValue;
            // A stored Benutzer object takes precedence; otherwise the number is used, which may
            // come from a list object through Zahl.
            if (this[pFilterkriteriumArt].Benutzer == null)
               id = this[pFilterkriteriumArt].Zahl;
            else
               id = this[pFilterkriteriumArt].Benutzer.ID;

            // Example: a criterion holding ID 12 and a logged-in user with ID 12 give true; AlleID
            // or any other ID gives false.
            bool istAnglmeldeterBenutzer = id == pAngemeldeterBenutzer.ID;

            // An existing flag is replaced, otherwise a new one is added, so afterwards the flag
            // always exists and reflects the current value.
            if (ContainsKey(pFilterkriteriumArtAngemeldeterBenutzerJaNein))
            {
               Ändere(pFilterkriteriumArtAngemeldeterBenutzerJaNein, istAnglmeldeterBenutzer);
               return;
            }
            else
            {
               FügeHinzu(pFilterkriteriumArtAngemeldeterBenutzerJaNein, istAnglmeldeterBenutzer);
               return;
            }
         }
      }

      public string BildeZeitraumText(string pTextZwischenDati)
      {
         // Uses the fixed DatumVon and DatumBis keys; missing keys come back as null, not
         // DateTime.MinValue.
         DateTime? datumVon = LiefereWert(FilterkriteriumArt.DatumVon, (DateTime?)null);
         DateTime? datumBis = LiefereWert(FilterkriteriumArt.DatumBis, (DateTime?)null);

         return BildeZeitraumText(pTextZwischenDati, datumVon, datumBis);
      }

      /// <summary>
      /// Bildet den Filterzeitraum für den Filterungszeitraum auf dem Reports über Datum von und Datum bis
      /// </summary>
      /// <param name="pTextZwischenDati">der zeichenkettenteil welcher angezeigt wird wenn Datum bis und Datum von vorhanden ist</param>
      /// <returns>den Filterzeitraum als zeichenketten oder leer falls kein Filter vorhanden ist</returns>
      public string BildeZeitraumText(string pTextZwischenDati, FilterkriteriumArt pFilterkriteriumArtDatumVon, FilterkriteriumArt pFilterkriteriumArtDatumBis)
      {
         // The caller picks which keys hold the range, so other date pairs can use the same
         // caption format.
         DateTime? datumVon = LiefereWert(pFilterkriteriumArtDatumVon, (DateTime?)null);
         DateTime? datumBis = LiefereWert(pFilterkriteriumArtDatumBis, (DateTime?)null);

         return BildeZeitraumText(pTextZwischenDati, datumVon, datumBis);
      }

      private static string BildeZeitraumText(string pTextZwischenDati, DateTime? pDatumVon, DateTime? pDatumBis)
      {
          string r = string.Empty;
         if (pDatumVon != null)
         {
            // The separator is attached to the start date right away, so a start date alone ends
            // with the separator, e.g. "<von><sep>".
            r = pDatumVon.Value.ToShortDateString() + pTextZwischenDati;
         }

         // With only an end date the separator goes in front, e.g. "<sep><bis>"; with both dates
         // the result is "<von><sep><bis>"; with neither it stays empty.
         if (pDatumBis != null && r == string.Empty)
         {
            r = pTextZwischenDati + pDatumBis.Value.ToShortDateString();
         }
         else if (pDatumBis != null && r != string.Empty)
         {
            // Dates use ToShortDateString, so the format follows the current culture.
            r += pDatumBis.Value.ToShortDateString();
         }

         return r;
      }

      #endregion Methods
   }
}
