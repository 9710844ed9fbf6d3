using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Common
{
   /// <summary>
   /// Der Filterkriterium beinhaltet den Wert (ID) und den Text (Name) des gewählten Objekts.
   /// Hierbei wird zu aller erst nach dar ID (Zahl) gefiltert und dann erst weiter über Text und übrige Werte.
   /// 
   /// (Ausnahme: Datum von und Datum bis uncinhalten ihren Wert nur im Datums Objekt!)
   /// </summary>
   [Serializable]
   [XmlType("TimeSafeLeistungserfassungFilterkriterium")]
   public class Filterkriterium
   {
      #region Fields

      /// <summary>
      /// Das Wert des Filterkriterium
      /// </summary>
      private int mZahl = Int32.MinValue;

      /// <summary>
      /// Das ListenObjekt welches dem Filterkriterium zugeordnet ist
      /// </summary>
      private IListenObjekt mListenObjekt;

      /// <summary>
      /// Der ZeichenketWert welches das Filterkriterium repräsentiert
      /// </summary>
      private string mText;

      /// <summary>
      /// der Boolwert welches das Filterkriterium repräsentiert
      /// </summary>
      private bool mJaNein;

      /// <summary>
      /// Das Kundenobjekt welches das Filterkriterium repräsentiert
      /// </summary>
      private IKunde mKunde;

      /// <summary>
      /// Das TMasterInvoiceState welches das Filterkriterium repräsentiert
      /// </summary>
      private TMasterInvoiceState mRechnungsStatus;

      /// <summary>
      /// Das Benutzerobjekt welches das Filterkriterium repräsentiert
      /// </summary>
      private IBenutzer mBenutzer;

      /// <summary>
      /// Das Projektelement welches das Filterkriterium repräsentiert
      /// </summary>
      private TStructure mProjektelement;

      /// <summary>
      /// Das Projekt welches das Filterkriterium repräsentiert
      /// </summary>
      private TProject mProjekt;

      /// <summary>
      /// Die DatenObjekte welches das Filterkriterium repräsentiert
      /// Die Übergebenen Objekte werden nicht gespeichert und müssen ggf erneut anhand der Konfigdatei geladen werden!
      /// </summary>
      [NonSerialized]
      private List<IDatenObjekt> mDatenObjekte;

      /// <summary>
      /// Das UniqueIdentifier welches das Filterkriterium repräsentiert
      /// </summary>
      private Guid mUniqueIdentifier = Guid.Empty;

      /// <summary>
      /// Das Datum welches das Filterkriterium repräsentiert
      /// </summary>
      private DateTime mDatum = DateTime.MinValue;

      private Konstanten.StammdatenStatus mStammdatenStatus;

      #endregion Fields

      #region Konstruktoren

      /// <summary>
      /// Erstellt ein Filterkriterium mit dem übergebenen Zahlenwert
      /// </summary>
      /// <param name="pZahl">der Zahlenwert des Filterkriteriums</param>
      public Filterkriterium(int pZahl)
      {
         // Setting mZahl stops the Zahl getter from falling back to a list object.
         mZahl = pZahl;
      }

      /// <summary>
      /// Ermittelt die im Filterkriterium hinterlegten Guid Werte.
      /// </summary>
      /// <returns>Falls das Filterkrterium keine Guid Werte beinhaltet oder leer ist, wird eine leere Liste zurückgegeben</returns>
      public IEnumerable<Guid> LiefereGuidWerte()
      {
         // Null or whitespace text yields an empty list instead of a single empty element.
         if (string.IsNullOrWhiteSpace(Text))
         {
            return new List<Guid>();
         }
         else
         {
            // The Select runs lazily; a part that is not a valid Guid throws only when the result
            // is enumerated, not here.
            return Text.Split(mTrennzeichenIDs).Select(x => Guid.Parse(x));
         }
      }

      /// <summary>
      /// Erstellt aus den übergebenen Werten ein neues Filterkriterium für den Filtertyp string (ID)
      /// </summary>
      /// <param name="pWerte">erstellt ein filterkriterium auf Basis des Typs String der übergebenen Test</param>
      /// <returns>Falls die übergebenen Werte leer sind wird ein Filterkriterium zurückgegeben welches die leere Guid als Text beinhaltet.</returns>
      public static Filterkriterium Erzeuge(IEnumerable<Guid> pWerte)
      {
         // Null and empty input both give a filter holding Guid.Empty as text, so an empty
         // selection filters to no real Guid instead of meaning "no filter".
         if (pWerte == null)
         {
            return UngültigerGuidFilter;
         }
         if (pWerte.Any() == false)
         {
            return UngültigerGuidFilter;
         }

         // Values are joined with the same separator that LiefereGuidWerte splits on, so the round
         // trip returns the same Guids.
         return new Filterkriterium(string.Join(mTrennzeichenIDs.ToString(), pWerte));
      }

      /// <summary>
      /// Ermittelt die im Filterkriterium hinterlegten Int32 Werte.
      /// </summary>
      /// <returns>Falls das Filterkrterium keine Int32 Werte beinhaltet oder leer ist, wird eine leere Liste zurückgegeben</returns>
      public IEnumerable<int> LiefereInt32Werte()
      {
         // Null or whitespace text yields an empty list instead of a single empty element.
         if (string.IsNullOrWhiteSpace(Text))
         {
            return new List<int>();
         }
         else
         {
            // Parsing is deferred; a non-numeric part throws when the result is enumerated.
            // Example: text "3,7" yields 3 and 7.
            return Text.Split(mTrennzeichenIDs).Select(x => Int32.Parse(x));
         }
      }

      /// <summary>
      /// Erstellt aus den übergebenen Werten ein neues Filterkriterium für den Filtertyp string (ID)
      /// </summary>
      /// <param name="pWerte">erstellt ein filterkriterium auf Basis des Typs String der übergebenen Test</param>
      /// <returns>Falls die übergebenen Werte leer sind wird ein Filterkriterium zurückgegeben welches eine negative Zahl beinhaltet.</returns>
      public static Filterkriterium Erzeuge(IEnumerable<int> pWerte)
      {
         // Null and empty input both give a number filter of Int32.MinValue, which the Zahl getter
         // also uses to mean "no number".
         if (pWerte == null)
         {
            return UngültigerZahlFilter;
         }
         if (pWerte.Any() == false)
         {
            return UngültigerZahlFilter;
         }

         // The numbers are stored as text, not in Zahl; example: 3 and 7 become "3,7", readable
         // with LiefereInt32Werte.
         return new Filterkriterium(string.Join(mTrennzeichenIDs.ToString(), pWerte));
      }

      /// <summary>
      /// Erstellt einen Filterkriterium für Guid werte welche im Filter ungültig sind. (erstellt einen Guid filter mit mit der Guid.Empty als Text)
      /// </summary>
      /// <returns>den ungültigen Filterkriterium</returns>
      public static Filterkriterium UngültigerGuidFilter
      {
         get
         {
            Guid leereGuid = Guid.Empty;
            // Stored as text, not as UniqueIdentifier, so it matches the text form produced by
            // Erzeuge for Guids.
            return new Filterkriterium(leereGuid.ToString());
         }
      }

      /// <summary>
      /// Erstellt einen Filterkriterium für Zahlenwerte welche im Filter ungültig sind. (erstellt einen Zahlenfilter mit dem Wert Int32.MinValue als Zahl)
      /// </summary>
      /// <returns>den ungültigen Filterkriterium</returns>
      public static Filterkriterium UngültigerZahlFilter
      {
         get
         {
            // Int32.MinValue is also the "unset" value, so Zahl falls back to a list object here,
            // but this instance has none and returns Int32.MinValue.
            return new Filterkriterium(Int32.MinValue);
         }
      }

      /// <summary>
      /// Erstellt ein Filterkriterium mit dem übergebenen Guid Werte
      /// </summary>
      /// <param name="pUniqueIdentifier">der Wert des Filterkriteriums</param>
      public Filterkriterium(Guid pUniqueIdentifier)
      {
         mUniqueIdentifier = pUniqueIdentifier;
      }

      /// <summary>
      /// Erstellt ein Filterkriterium welches aus der übergebenen Zeichnkette besteht
      /// </summary>
      /// <param name="pText">die Zeichenkette des Filterkriteriums</param>
      public Filterkriterium(string pText)
      {
         mText = pText;
      }

      /// <summary>
      /// Erstellt ein Filterkriterium welches aus dem übergebenen Wahrheitswert besteht
      /// </summary>
      /// <param name="pJaNein">der Wahrheitswert des Filterkriteriums</param>
      public Filterkriterium(bool pJaNein)
      {
         mJaNein = pJaNein;
      }

      /// <summary>
      /// Erstellt ein Filterkriterium welches aus dem übergebenen Datum besteht
      /// </summary>
      /// <param name="pDatum">das Datum des Filterkriteriums</param>
      public Filterkriterium(DateTime pDatum)
      {
         mDatum = pDatum;
      }

      /// <summary>
      /// Erstellt ein Filterkriterium mit dem übergebenen Datenobjekt
      /// </summary>
      /// <param name="pDatenObjekt">das ListenObjekt des Filterkriteriums</param>
      public Filterkriterium(IDatenObjekt pDatenObjekt)
      {
         // A null object leaves every field at its default, so Zahl then returns Int32.MinValue.
         if (pDatenObjekt == null)
            return;

         // The ID is stored first so Zahl reports it even if the object matches none of the types
         // below.
         mZahl = pDatenObjekt.ID;

         // A list object is kept in addition to the typed field below, so ListenObjekt returns
         // this instance directly.
         if (pDatenObjekt is IListenObjekt)
             mListenObjekt = (IListenObjekt)pDatenObjekt;
         // An object with a Guid key keeps it too (the reports read a chosen free-field entry by it).
         if (pDatenObjekt is IDatenObjektMitGuidID)
             mUniqueIdentifier = ((IDatenObjektMitGuidID)pDatenObjekt).GuidID;

         // The else-if chain stores only the first matching type, in this order; an object
         // implementing several of them fills only one typed field.
         if (pDatenObjekt is IKunde)
            mKunde = (IKunde)pDatenObjekt;

         else if (pDatenObjekt is TProject)
            mProjekt = (TProject)pDatenObjekt;

         else if (pDatenObjekt is TStructure)
            mProjektelement = (TStructure)pDatenObjekt;

         else if (pDatenObjekt is IBenutzer)
            mBenutzer = (IBenutzer)pDatenObjekt;

         else if (pDatenObjekt is TMasterInvoiceState)
            mRechnungsStatus = (TMasterInvoiceState)pDatenObjekt;
      }

      /// <summary>
      /// Erstellt ein Filterkriterium mit dem übergebenen Datenobjekt
      /// </summary>
      /// <param name="pListenObjekt">das ListenObjekt des Filterkriteriums</param>
      public Filterkriterium(IListenObjekt pListenObjekt)
      {
         mListenObjekt = pListenObjekt;
      }

      /// <summary>
      /// Erstellt ein Filterkriterium mit dem übergebenen Datenobjekt
      /// </summary>
      /// <param name="pKunde">das Kunde des Filterkriteriums</param>
      public Filterkriterium(IKunde pKunde)
      {
         mKunde = pKunde;
      }

      /// <summary>
      /// Erstellt ein Filterkriterium mit dem übergebenen RechnungsStatus
      /// </summary>
      /// <param name="pRechnungsStatus">das Rechnungsstatus des Filterkriteriums</param>
      public Filterkriterium(TMasterInvoiceState pRechnungsStatus)
      {
         mRechnungsStatus = pRechnungsStatus;
      }

      /// <summary>
      /// Erstellt ein Filterkriterium mit dem übergebenen Benutzer
      /// </summary>
      /// <param name="pBenutzer">das Benutzer des Filterkriteriums</param>
      public Filterkriterium(IBenutzer pBenutzer)
      {
         mBenutzer = pBenutzer;
      }

      /// <summary>
      /// Erstellt ein Filterkriterium mit dem übergebenen Projektelement
      /// </summary>
      /// <param name="pProjektelement">das Projektelement des Filterkriteriums</param>
      public Filterkriterium(TStructure pProjektelement)
      {
         mProjektelement = pProjektelement;
      }

      /// <summary>
      /// Erstellt ein Filterkriterium mit dem übergebenen DatenObjekten
      /// </summary>
      /// <param name="pDatenObjekte">die DatenObjekte des Filterkriteriums</param>
      public Filterkriterium(List<IDatenObjekt> pDatenObjekte)
      {
         mDatenObjekte = pDatenObjekte;
         // Ein einziges Objekt ist zugleich die Zahl (ID), wie beim Filterkriterium eines Datenobjekts.
         if (pDatenObjekte != null && pDatenObjekte.Count == 1)
            mZahl = pDatenObjekte[0].ID;
      }

      public Filterkriterium(TProject pProjekt)
      {
         mProjekt = pProjekt;
      }

      public Filterkriterium(Konstanten.StammdatenStatus pStammdatenStatus)
      {
         mStammdatenStatus = pStammdatenStatus;
         // The status is also stored as a number so Zahl and the int comparisons work on it.
         mZahl = (int)pStammdatenStatus;
      }

#endregion Konstruktoren

      #region Eigenschaften

      /// <summary>
      /// Liefert das ListenObjekt des Filterkriteriums
      /// </summary>
      public IListenObjekt ListenObjekt
      {
         get
         {
            // The first non-null object wins, in this order; this decides which value Zahl falls
            // back to.
            if (mListenObjekt != null)
               return mListenObjekt;

            if (mKunde != null)
               return mKunde;

            if (mProjekt != null)
               return mProjekt;

            if (mProjektelement != null)
               return mProjektelement;

            if (mRechnungsStatus != null)
               return mRechnungsStatus;

            if (mBenutzer != null)
               return mBenutzer;

            return null;
         }
         // The setter affects only the explicit list object; the typed fields and thus the
         // fallback chain stay unchanged.
         set
         {
            mListenObjekt = value;
         }
      }

      /// <summary>
      /// Liefert den Zahlenwert des Filterkriteriums
      /// </summary>
      public int Zahl
      {
         get
         {
            // Int32.MinValue means no number was set; then the ID comes from the list object, if
            // any.
            if (mZahl == Int32.MinValue)
            {
               if (ListenObjekt == null)
                  return mZahl;

               // Example: an entry built from a customer object without a stored number returns
               // that customer's ValueMember.
               return ListenObjekt.ValueMember;
            }

            return mZahl;
         }
      }

      /// <summary>
      /// Liefert den Guid des Filterkriteriums
      /// </summary>
      public Guid UniqueIdentifier
      {
         get
         {
            return mUniqueIdentifier;
         }
      }

      /// <summary>
      /// Liefert den Zeichenkettenwert des Filterkriteriums
      /// </summary>
      public string Text
      {
         get
         {
            return mText;
         }
      }

      /// <summary>
      /// Liefert den Wahrheitswert des Filterkriteriums
      /// </summary>
      public bool JaNein
      {
         get
         {
            return mJaNein;
         }
      }

      /// <summary>
      /// Liefert das Datum des Filterkriteriums
      /// </summary>
      public DateTime Datum
      {
         get
         {
            return mDatum;
         }
      }

      /// <summary>
      /// Liefert das KundenObjekt des Filterkriteriums
      /// </summary>
      public IKunde Kunde
      {
         get
         {
            return mKunde;
         }
      }

      /// <summary>
      /// Liefert den RechnungsStatus des Filterkriteriums
      /// </summary>
      public TMasterInvoiceState RechnungsStatus
      {
         get
         {
            return mRechnungsStatus;
         }
      }

      /// <summary>
      /// Liefert den Benutzer des Filterkriteriums
      /// </summary>
      public IBenutzer Benutzer
      {
         get
         {
            return mBenutzer;
         }
      }

      /// <summary>
      /// Liefert das Projektelement des Filterkriteriums
      /// </summary>
      public TStructure Projektelement
      {
         get
         {
            return mProjektelement;
         }
      }

      /// <summary>
      /// Liefert das Projekt des Filterkriteriums
      /// </summary>
      public TProject Projekt
      {
         get
         {
            return mProjekt;
         }
      }

      /// <summary>
      /// Liefert die DatenObjekte des Filterkriteriums
      /// </summary>
      public List<IDatenObjekt> DatenObjekte
      {
         get
         {
            // Can be null when the entry was built without a list of data objects.
            return mDatenObjekte;
         }
      }

      public Konstanten.StammdatenStatus StammdatenStatus
      {
         get
         {
            return mStammdatenStatus;
         }
      }


      /// <summary>
      /// Shared separator for splitting and joining ID lists; the values themselves must not
      /// contain it.
      /// </summary>
      private static char mTrennzeichenIDs = ',';

      #endregion Eigenschaften
   }
}
