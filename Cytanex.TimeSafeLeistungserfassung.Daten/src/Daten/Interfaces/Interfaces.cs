using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces
{
    /// <summary>
    /// Definiert die Funktionalität eines Baumknotens für das Objekt- und Aktivitätsbrowser TreeView
    /// </summary>
    public interface IBaumknoten : IDatenObjekt
    {
        /// <summary>
        /// Text welcher angezeigt werden soll
        /// </summary>
        string KnotenText { get; }

        /// <summary>
        /// Typ des Knotens
        /// </summary>
        BaumknotenArt KnotenArt { get; }

        /// <summary>
        /// This tells the tree view whether the node has child nodes.
        /// </summary>
        bool HatKinder { get; }

        /// <summary>
        /// The caller supplies the mapping from image kind to key and the ID of the holiday
        /// activity. The implementation picks a key from that dictionary, so the dictionary should
        /// hold every key it may ask for.
        /// </summary>
        string LiefereBaumknotenImageKey(Dictionary<BaumknotenImageKey, string> pBaumknotenImageKeys, int pFerientätigkeitID);

        /// <summary>
        /// This is the project the node belongs to in the tree.
        /// </summary>
        TProject VaterProjekt { get; }
    }

    /// <summary>
    /// An entry that points to a parent entry forms a chain, so code that walks
    /// ÜbergeordneteBerechtigung must stop on null.
    /// </summary>
    public interface IBerechtigung
    {
        /// <summary>
        /// The flags are stored as a string rather than as a numeric bit mask.
        /// </summary>
        string Flags { get; set; }

        IBerechtigung ÜbergeordneteBerechtigung { get; }
    }

    /// <summary>
    /// Definiert welche Methoden und Eigenschaften jedes Datenobjekt in dieser Anwendung zwingend haben muss
    /// </summary>
    public interface IDatenObjekt
    {
        /// <summary>
        /// Initialisiert das Datenobjekt
        /// </summary>
        void Initialisiere();

        #region Eigenschaften:
        /// <summary>
        /// Eindeutige ID in der Datenbank welche auch in der DB als Primarykey definiert ist
        /// </summary>
        int ID { get; set; }

        /// <summary>
        /// Gibt an ob das Objekt unwiederruflich aus der Datenbank gelöscht werden kann, 
        /// oder ob es nur 'gelöscht', also mit True markiert werden soll
        /// </summary>
        bool _AlsGelöschtMarkiert { get; set; }

        /// <summary>
        /// Gibt an ob das Objekt neu in der DB gespeichert worden ist, oder ob es bereits 
        /// beim letzten Speichervorgang in der DB erfasst worden ist
        /// </summary>
        bool _IstNeu { get; set; }

        /// <summary>
        /// Zeitpunkt der letzten Änderung
        /// </summary>
        DateTime? LetzteÄnderung { get; set; }

        /// <summary>
        /// Wert welcher im Zeipunkt der letzten Änderungs in der Variablen '_Bearbeiter' gekapselt ist
        /// </summary>
        string LetzterÄnderer { get; set; }
        #endregion
    }

    /// <summary>
    /// This is for objects that have a Guid key in addition to the integer ID inherited from
    /// IDatenObjekt. The Guid overload of ISpeicher.Liefere can fetch such objects.
    /// </summary>
    public interface IDatenObjektMitGuidID : IDatenObjekt
    {
        Guid GuidID { get; set; }
    }

    /// <summary>
    /// This is a read-only view of one payment slip booking line. AufgabeDatum is optional, while
    /// BuchungsDatum is always set.
    /// </summary>
    public interface IESRZeile
    {
        string IBAN { get; }
        string Transaktionscode { get; }
        string TransaktionsID { get; }
        string TeilnehmerNummer { get; }
        string ReferenzNummer { get; }
        decimal Betrag { get; }
        string Währungssymbol { get; }
        DateTime? AufgabeDatum { get; }
        DateTime BuchungsDatum { get; }
        /// <summary>
        /// When this is true, the line carries a total rather than a single payment, so it should
        /// be kept out of the per-payment matching.
        /// </summary>
        bool IstTotalRecord { get; }
        string ZahlungspflichtigerName { get; }

        string ZahlungspflichtigerAdresse { get; }

        string Zahlungspflichtiger { get; }
    }

    /// <summary>
    /// This is the integer form of combined EntitätsCode bits.
    /// </summary>
    public interface IEntitätenFlags
    {
        int EntitätenFlags { get; set; }
    }

    /// <summary>
    /// These are read-only audit and billing details shown alongside a record. RechnungsNummer and
    /// the timestamps are nullable and stay empty until they apply.
    /// </summary>
    public interface IErweiterteDaten
    {
        int DatenbankID { get; }

        string Ersteller { get; }

        string Bearbeiter { get; }

        string Währungssymbol { get; }

        int? RechnungsNummer { get; }

        DateTime? Erstellt { get; }

        DateTime? Bearbeitet { get; }
    }

    public interface IGehörtZuMitarbeiter
    {
        TEmployee Mitarbeiter { get; }
    }

    public interface IKalendereintrag : IDatenObjekt
    {
        string Subjekt { get; }
        string Beschreibung { get; }
        DateTime ZeitVon { get; set; }
        DateTime ZeitBis { get; set; }
        string ZeitDauer { get; }
        TEmployee Owner { get; }
        bool Ganztägig { get; }
        string Ort { get; }
        AktivitätTerminAnzeigenAls.Option? AnzeigenAls { get; }
        KalendereintragTyp KalendereintragTyp { get; }

        bool Gesperrt { get; }
    }

    public interface IKunde : IListenObjekt, IDatenObjekt, IZusätzlicheAttributDefinition, IZusätzlicheAttribute, IBaumknoten, IMailLinkObjekt
    {
        /// <summary>
        /// The new modifier hides an inherited member of the same name, so callers typed as IKunde
        /// get an IKunde instead of the base type.
        /// </summary>
        new IKunde ListenObjektInstanz { get; }

        IKunde KundenInstanz { get; }

        /// <summary>
        /// This is given separately from the ID inherited from IDatenObjekt, and the two are not
        /// required to be the same.
        /// </summary>
        int KundenID { get; }

        string KundenName { get; set; }

        string KundenNameOhneZeilenumbruch { get; }

        string KundenNr { get; set; }

        string KundenNameInklKundenNr { get; }

        string KundenNameInklKundenNrOhneZeilenumbruch { get; }

        string KundenNameInklOptionalerKundenNr { get; }

        string KundenNameInklOptionalerKundenNrOhneZeilenumbruch { get; }

        KundenTyp KundenTyp { get; }

        string PLZ { get; set; }

        string Ort { get; set; }

        string Land { get; set; }
        
        string ISO_Ländercode { get; set; }

        string Adresse1 { get; set; }

        string Adresse2 { get; set; }

        string Adresse { get; }

        string AdresseOhneKundenName { get; }

        string Abteilung { get; set; }

        string Telefon { get; set; }

        string Fax { get; set; }

        string EMail { get; set; }

        string Homepage { get; set; }

        IList<TProject> LiefereProjekte();
                
        int? DebitorenPersonenkontoNr { get; set; }

        string Notizen { get; set; }
        
        ERechnungsdefinition ERechnungsdefinition { get; }

        string ERechnungsempfängerTeilnehmerNr { get; }
        string ERechnungsstellerKundenidentifikation { get; }
        Bitmap Bild { get; }

        bool Aktiv { get; set; }
                
        string StrImportID { get; set; }

        string Ersteller { get; set; }

        DateTime ErstelltAm { get; set; }
    }

    /// <summary>
    /// A booked service. It joins the data-object contract with read-only audit data.
    /// </summary>
    public interface ILeistung : IDatenObjekt, IErweiterteDaten
    {
        DateTime Datum { get; }
        string ExternerText { get; }
        string InternerText { get; }
        bool IstVerrechnet { get; }
        TEmployee Mitarbeiter { get; }
        TProject Projekt { get; }
        int ProjektID { get; }
        Leistungsart ArtDerLeistung { get; }
        decimal Menge { get; }
        decimal? InterneKosten { get; }
        decimal NettoBetrag { get; set; }
        decimal BruttoBetrag { get; set; }
        decimal? MWStSatz { get; set; }
        /// <summary>
        /// This is nullable separately from MWStSatz, so the rate that applies may be missing even
        /// when a stored rate exists.
        /// </summary>
        decimal? GültigerMWStSatz { get; }
        TMasterAccount Ertragskonto { get; }
        TMasterTaxKey MWStSchlüssel { get; }
        TMasterCurrency Währung { get; set; }
        TInvoice Rechnung { get; set; }
        /// <summary>
        /// These mark whether the current change was caused by the system or by another object.
        /// Save logic can use them to tell such changes apart from user edits.
        /// </summary>
        bool _ÄnderungDurchSystemVerursacht { get; set; }
        bool _ÄnderungDurchAnderesObjektVerursacht { get; set; }
        Image _DatenObjektBild { get; set; }

        /// <summary>
        /// Setzt die Sprache für das Leistungsobjekt
        /// </summary>
        /// <param name="pSprache">Die zu setzende Sprache</param>
        void SetzeSprache(TLanguage.SprachenDB pSprache);
    }

    /// <summary>
    /// Eigenschaften,welche ein ListenObjekt haben muss, damit es innerhalb einer Combobox mit den
    /// Eigenschaften 'ValueMember' und 'DisplayMember' gebinded werden kann
    /// </summary>
    public interface IListenObjekt
    {
        /// <summary>
        /// ID des Objekt's
        /// </summary>
        int ValueMember { get; set; }

        /// <summary>
        /// Zeichenkette welche die angehängte Combobox anzeigen soll
        /// </summary>
        string DisplayMember { get; set; }

        /// <summary>
        /// This returns the object as an IListenObjekt, and derived interfaces narrow it with new.
        /// </summary>
        IListenObjekt Instanz { get; }
    }

    public interface IMailLinkObjekt
    {
        string IDalsText { get; }

        string TypAlsText { get; }

        string ObjektBezeichnung { get; }

        string AnzuzeigenderText { get; }
    }

    /// <summary>
    /// An object that references one document in particular. DokumentZu states what kind of
    /// reference that is.
    /// </summary>
    public interface IObjektMitDokument : IObjektMitDokumenten
    {
        /// <summary>
        /// Unlike Dokument, this returns the document whatever its status.
        /// </summary>
        Dokument DokumentStatusUnabhängig { get; }
        Dokument Dokument { get; set; }
        string DokumentDateiName { get; }
        DokumentVerweis DokumentZu { get; }
    }

    public interface IObjektMitDokumenten
    {
        System.Collections.Generic.ICollection<Dokument> Dokumente { get; }
    }

    public interface IPerson : IDatenObjekt
    {
        string EMailAdresseGeschäft { get; set; }

        string EMailAdressePrivat { get; set; }

        string Webseite { get; set; }        
    }

    public interface IProjektControlling
    {
        TProject Projekt { get; }

        DateTime KontrolleBis { get; }
    }

    /// <summary>
    /// Definiert die Eigenschaften und Methoden welche eine Projektgruppe in TimeSafe Leistungserfassung hat
    /// </summary>
    public interface IProjektGruppe : IStructure, IBaumknoten
    {
        List<TActivity> _Tätigkeiten();
        List<IProjektGruppe> _Untergruppen();
        TStructure _Struktur();
        /// <summary>
        /// Projekt in welchem sich die Projektgruppe befindet
        /// </summary>
        TProject Projekt { get; }
        decimal? BudgetZeitErtrag { get; set; }
        decimal? BudgetZeitAufwand { get; set; }
    }

	/// <summary>
	/// This is the storage abstraction with change tracking. It is disposable, so its owner must
	/// dispose of it to release the underlying context.
	/// </summary>
	public interface ISpeicher : IDisposable
	{
		/// <summary>
		/// Ereignis, um einer Anwendung von dem Auslösen eines SQL Zugriffes zu informieren
		/// </summary>
		event EventHandler<SpeicherZugriffEventArgs> SpeicherZugriff;

    /// <summary>
    /// Speichert alle Änderungen an der Datenbank
    /// </summary>
    /// <param name="pÄnderungMarkieren">Wird true übergeben so wird jedes Objekt zuvor als 'Geändert' markiert, der Normalfall ist false</param>
    void Speichere(bool pÄnderungMarkieren);

		/// <summary>
		/// Verwirft alle Änderungen an der Datenbank, letztlich wird nur ein Instanz des aktuellen 
		/// Speichers erstellt, das hat, vergleichbar mit SpeichereÄnderungen, dieselbe Auswirkung
		/// </summary>
		void VerwerfeÄnderungen();

		/// <summary>
		/// This clears cached entities without saving, so pending changes may be lost.
		/// </summary>
		void LöscheCache();

    /// <summary>
    /// This reloads stored values into the given object or objects and overwrites unsaved edits.
    /// </summary>
    void Aktualisiere(IDatenObjekt pObjekt);
         
    void Aktualisiere(IEnumerable<IDatenObjekt> pObjekte);

    /// <summary>
    /// Aktualisiert die Datenbankobjekte aus der Datenbank
    /// </summary>
    void Aktualisiere<TEntity, TElement>(TEntity pObjekt, System.Linq.Expressions.Expression<Func<TEntity, ICollection<TElement>>> pNavigationProperty)
        where TEntity : class
        where TElement : class;

    /// <summary>
    /// Three lookups are offered: by integer key, by Guid key, or by the ID of an object already
    /// loaded.
    /// </summary>
    TEntität Liefere<TEntität>(int pID) where TEntität : class;

    TEntität Liefere<TEntität>(Guid pID) where TEntität : class;

    TEntität Liefere<TEntität>(IDatenObjekt pObjekt) where TEntität : class;


    /// <summary>
    /// Lädt zusätlich angehängte Eigenschaften
    /// </summary>
    IDatenObjekt Lade(IDatenObjekt pObjekt);

    IEnumerable<TEntität> LiefereAlle<TEntität>() where TEntität : class;

    /// <summary>
    /// Suche anhand Prädikat nach Objekten
    /// </summary>
    IEnumerable<TEntität> Suche<TEntität>(System.Linq.Expressions.Expression<Func<TEntität, bool>> pPredicate) where TEntität : class;

    /// <summary>
    /// This returns the default value, which is null for these class types, when no object matches.
    /// </summary>
    TEntität ErsterOderDefault<TEntität>(System.Linq.Expressions.Expression<Func<TEntität, bool>> pPredicate) where TEntität : class;

    /// <summary>
    /// Fügt dem Speicher ein neues Objekt hinzu und liefert das erstellte Objekt zurück
    /// </summary>
    /// <typeparam name="TEntität">Der DatenTyp des Objektes welches erzeugt werden soll</typeparam>
    /// <returns>Das erzeugte Objekt</returns>
    TEntität FügeHinzu<TEntität>() where TEntität : class, IDatenObjekt, new();

		/// <summary>
		/// These register objects the caller has already built. The parameterless overload creates
		/// the object itself.
		/// </summary>
		void FügeHinzu<TEntität>(TEntität pEntität) where TEntität : class, IDatenObjekt;

		void FügeHinzu<TEntität>(IEnumerable<TEntität> pEntitäten) where TEntität : class, IDatenObjekt;

		/// <summary>
		/// This always removes the object from storage, so a soft delete through
		/// _AlsGelöschtMarkiert has to be set by the caller beforehand.
		/// </summary>
		void Entferne<TEntität>(TEntität pEntität) where TEntität : class, IDatenObjekt;

		void Entferne<TEntität>(IEnumerable<TEntität> pEntitäten) where TEntität : class, IDatenObjekt;

	/// <summary>
	/// This reports whether the storage tracks the given object at all.
	/// </summary>
	bool VerfolgeÄnderungen(object pObjekt);

	/// <summary>
	/// Gibt an, ob das Objekt neu im Speicher erstellt wurde
	/// </summary>
	bool WurdeHinzugefügt(object pObjekt);

	/// <summary>
	/// Gibt an, ob es sich um ein neu im Speicher erstelltes oder aus der Datenbank geladene Entität handelt
	/// </summary>
	bool IstNeu(IDatenObjekt pObjekt);

	/// <summary>
	/// This reports the soft-delete flag as the storage sees it, which can differ from the object's
	/// own property until it is saved.
	/// </summary>
	bool AlsGelöschtMarkiert(IDatenObjekt pObjekt);

	/// <summary>
	/// Gibt an, ob das Objekt seit der letzten Aktualisierung geändert wurde
	/// </summary>
	bool WurdeGeändert(object pObjekt);

	/// <summary>
	/// Gibt an, ob die Eigenschaft des Objekts seit der letzten Aktualisierung geändert wurde
	/// </summary>
	bool WurdeGeändert(object pObjekt, string pEigenschaft);

		/// <summary>
		/// This returns the value loaded from the database before any unsaved edit.
		/// </summary>
		object OriginalWert(object pObjekt, string pEigenschaft);

	/// <summary>
	/// Gibt an, ob der Speicher die Änderungen automatisch verfolgt
	/// </summary>
	bool AutomatischeÄnderungsverfolgung { get; set; }

	/// <summary>
	/// Prüft die Änderungen im Speicher
	/// </summary>
	void PrüfeÄnderungen();

	/// <summary>
	/// These change the tracking state by hand and return a bool to report the outcome.
	/// </summary>
	bool MarkiereAlsUnverändert(object pObjekt);

	bool MarkiereAlsUnverändert(object pObjekt, string pEigenschaft);

	bool MarkiereAlsVerändert(object pObjekt);

	bool MarkiereAlsVerändert(object pObjekt, string pEigenschaft);

	/// <summary>
	/// Gibt an, ob in diesem Speicher Änderungen, sei es durch Löschung, Hinzufügung oder Aktualisierung 
	/// von Objekten vorhanden sind
	/// </summary>
	bool ÄnderungenVorhanden { get; }

    /// <summary>
    /// These are limited to IDatenObjekt types. They check or list pending changes for a single
    /// type.
    /// </summary>
    bool ÄnderungenAnDatenTypVorhanden<DatenTyp>() where DatenTyp : IDatenObjekt;

    List<DatenTyp> Änderungen<DatenTyp>() where DatenTyp : IDatenObjekt;

		/// <summary>
		/// When this is true, write operations should not be called.
		/// </summary>
		bool NurLesezugriff { get; }

		/// <summary>
		/// This resolves the entity type behind the runtime type of the object.
		/// </summary>
		Type BestimmeTyp(IDatenObjekt pObjekt);

	void ErzeugeBackup();

	/// <summary>
	/// This runs raw SQL with no typed mapping. A null timeout leaves the provider default in
	/// place. The caller owns the returned reader and must dispose of it.
	/// </summary>
	IDataReader FühreBefehlAus(string pBefehl, int? pCommandTimeout = null);

	/// <summary>
	/// This returns null when no backup time is known.
	/// </summary>
	DateTime? LiefereDatumLetzteSicherung();

	/// <summary>
	/// Liefert die Uhrzeit des Speichers
	/// </summary>
	DateTime LiefereUhrzeit();

	/// <summary>
	/// This returns the entity base type, not any derived runtime type of the object.
	/// </summary>
	Type LiefereBasisTyp(object pObjekt);
		
	/// <summary>
	/// These sort exceptions so that callers can react to storage failures and to unreachable
	/// storage in different ways.
	/// </summary>
	bool IstSpeicherFehler(Exception pException);

	bool IstFehlerZugriffNichtMöglich(Exception pException);
}
}
