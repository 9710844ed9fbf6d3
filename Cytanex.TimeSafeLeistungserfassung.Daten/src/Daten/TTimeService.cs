/*
 * Maps one time entry to the tTimeServices table through Entity Framework attributes: a start, an
 * optional end, a duration and an invoiced duration in seconds, an hourly rate, and links to
 * activity, employee, invoice, account, currency and tax key. The mapped columns hold the stored
 * values, while the NotMapped text properties (_Von, _Bis, _Dauer, _DauerVerrechenbar) parse user
 * input and keep LDuration and LDurationInvoiced in step with VonDB and DtTo. Private flags record
 * whether the start, the duration or the invoiced duration were typed by the user, and the
 * formatting helpers read those flags to decide what to display. Initialisiere resets the flags
 * after loading and captures the original activity and employee IDs, which the TActivity setter
 * then compares against before copying activity defaults. Money values are derived as
 * StundensatzDB times seconds divided by 3600, and the NettoBetragGerundet setter works backwards
 * from an amount to an invoiced duration and a rate.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Properties;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Diagnostics;
    using System.Drawing;

    /// <summary>
    /// Beschreibung des <see cref="TTimeService"/>.
    /// </summary>
    [Table("tTimeServices")]
    [DebuggerDisplay("TTimeService: {LTimeServiceID} ")]
    public class TTimeService : IDatenObjekt, IListenObjekt, IÄnderungsverfolgung, IGehörtZuMitarbeiter, IUmbuchbaresDatenObjekt, ILeistung, IErweiterteDaten, IKalendereintrag
    {
        #region Daten ****************************************************

        #region Variablen *********************************************

        /// <summary>
        /// Cached project ID, filled by the TActivity setter or lazily by the ProjektID getter;
        /// once set, the getter no longer looks at the project.
        /// </summary>
        private int? mProjektID;

        private bool mAlsGelöschtMarkiert;

        private bool mIstNeu;

        private bool mAlsZurückgestelltMarkiert;

        /// <summary>
        /// Backs IstMarkiertFürUmbuchung; starts as false and Initialisiere sets it back to false.
        /// </summary>
        private bool? mIstMarkiertFürUmbuchung = false;

        /// <summary>
        /// Set by Initialisiere to whether the loaded computed duration differs from the invoiced
        /// one; it is only read back through _AndereDauerVerrechnen.
        /// </summary>
        private bool mAndereDauerVerrechnen;

        /// <summary>
        /// Activity ID captured at load time; IstAndereTätigkeit compares against it until an
        /// activity has been assigned through the TActivity setter.
        /// </summary>
        private int mOriginalWertTätigkeitsID;

        private int mOriginalWertMitarbeiterID;

        /// <summary>
        /// Three states: true after a non-empty _Dauer, false after _Bis, _Von or an empty _Dauer,
        /// null after Initialisiere. Only the value true changes what LiefereDauerFormatiert
        /// returns.
        /// </summary>
        private bool? mDauerDurchBenutzerDefiniert = false;

        /// <summary>
        /// When true, AktualisereDauerVerrechenbar leaves LDurationInvoiced untouched, so edits to
        /// start, end or duration no longer overwrite the invoiced duration.
        /// </summary>
        private bool mAndereDauerDurchBenutzerDefiniert;

        private bool? mIstStempeleintrag = false;

        /// <summary>
        /// Three states read by the formatting helpers: null means loaded and not edited, true
        /// means the start was typed via _Von, false means it was cleared or replaced by a typed
        /// duration.
        /// </summary>
        private bool? mVonDurchBenutzerDefiniert;

        /// <summary>
        /// Last activity passed through the TActivity setter; once set, IstAndereTätigkeit compares
        /// against its ID instead of the original one.
        /// </summary>
        private TActivity? mZuletztGesetzteTätigkeit;
        /// <summary>
        /// Cached list symbol, filled on first read of _DatenObjektBild.
        /// </summary>
        private Image? mDatenObjektBild;
        private bool mÄnderungDurchAnderesObjektVerursacht;
        private bool mÄnderungDurchSystemVerursacht;

        #endregion
        #region Zugriff auf DB *************************************

        /// <summary>
        /// Resets the in-memory state of a loaded record and must run after the column values are
        /// present, because it compares them. Example: dtFrom 08:00, dtTo 09:30 and
        /// lDurationInvoiced 3600 give a computed 5400, so both "other duration" flags become true
        /// and later start or end edits keep the invoiced 3600.
        /// </summary>
        public void Initialisiere()
        {
            mAndereDauerVerrechnen = BerechneteDauerInSekunden != LDurationInvoiced;
            mAndereDauerDurchBenutzerDefiniert = BerechneteDauerInSekunden != LDurationInvoiced;
            // Null marks start and duration as loaded rather than typed, which makes
            // LiefereVonAlsText show the start only when an end exists and LiefereDauerFormatiert
            // show the duration only when no end exists.
            mVonDurchBenutzerDefiniert = null;
            mDauerDurchBenutzerDefiniert = null;
            // Baselines for detecting a changed activity or employee later on.
            mOriginalWertTätigkeitsID = LActivityID;
            mOriginalWertMitarbeiterID = LEmployeeID;
            mIstNeu = false;
            mAlsGelöschtMarkiert = false;
            mAlsZurückgestelltMarkiert = false;
            mIstMarkiertFürUmbuchung = false;
            mIstStempeleintrag = false;
            mÄnderungDurchAnderesObjektVerursacht = false;
            mÄnderungDurchSystemVerursacht = false;
        }

        /// <summary>
        /// Required by the language interface; the entry has no language-dependent columns to
        /// switch.
        /// </summary>
        public void SetzeSprache(TLanguage.SprachenDB pSprache)
        {
            //keine DB-Felder die geändert werden müssen
        }
        #endregion
        #region Datenstruktur **************************************

        [Key]
        [Column("lTimeServiceID")]
        public int LTimeServiceID { get; set; }

        /// <summary>
        /// Entity Framework adds the original lInvoiceID to the WHERE clause of updates and
        /// deletes, so a concurrent change of the invoice assignment makes the save fail with a
        /// concurrency exception.
        /// </summary>
        [ConcurrencyCheck]
        [Column("lInvoiceID")]
        public int? LInvoiceID { get; set; }

        [Column("lEmployeeID")]
        public int LEmployeeID { get; set; }

        [Column("lCurrencyID")]
        public int LCurrencyID { get; set; }

        [Column("lTaxKeyID")]
        public int? LTaxKeyID { get; set; }

        [Column("lIncomeAccountID")]
        public int LIncomeAccountID { get; set; }

        [Column("lActivityID")]
        public int LActivityID { get; set; }

        /// <summary>
        /// Das exakte Startdatum und die Uhrzeit der Leistungserfassung.
        /// ACHTUNG: zwecks rückwärtskompatibilität heißt das Property von außen <see cref="DtFrom"/>.
        /// </summary>
        [Column("dtFrom")]
        public DateTime VonDB { get; set; }

        /// <summary>
        /// Das exakte Enddatum und die Uhrzeit der Leistungserfassung.
        /// </summary>
        [Column("dtTo")]
        public DateTime? DtTo { get; set; }

        /// <summary>
        /// Die berechnete Dauer in Sekunden.
        /// Diese Dauer wird durch das Verändern des Bis-Zeitpunktes automatisch neu berechnet.
        /// </summary>
        [Column("lDuration")]
        public int LDuration { get; set; }

        /// <summary>
        /// Die verrechenbare Dauer in Sekunden für diese Leistungserfassung.
        /// Dieser Wert kann von der <see cref="BerechneteDauerInSekunden"/> abweichen.
        /// </summary>
        [Column("lDurationInvoiced")]
        public int LDurationInvoiced { get; set; }

        /// <summary>
        /// Raw stored rate; writing through DecHourlyRate rounds it, while writing here does not.
        /// </summary>
        [Column("decHourlyRate")]
        public decimal StundensatzDB { get; set; }

        [Column("decTaxRate")]
        public decimal? DecTaxRate { get; set; }

        [Column("bForInvoice")]
        public bool BForInvoice { get; set; }

        [Column("bProductive")]
        public bool BProductive { get; set; }

        [Column("strRemarks")]
        public string? StrRemarks { get; set; }

        [Column("strIntRemarks")]
        public string? StrIntRemarks { get; set; }

        /// <summary>
        /// Limits the creator name to 50 characters for validation and column length.
        /// </summary>
        [StringLength(50)]
        [Column("strCreator")]
        public string? StrCreator { get; set; }

        [StringLength(50)]
        [Column("strEditor")]
        public string? StrEditor { get; set; }

        [Column("dtCreated")]
        public DateTime? DtCreated { get; set; }

        [Column("dtEdited")]
        public DateTime? DtEdited { get; set; }

        //Relation zur Tätigkeit, welcher diese Arbeitszeit zugeordnet ist.
        public virtual TActivity? Tätigkeit { get; set; }

        //Relation zum Mitarbeiter, welcher die Arbeitszeit dokumentiert hat.
        public virtual TEmployee? TEmployee { get; set; }

        //Relation zur Rechnung, welche diese Arbeitszeit enthält.
        public virtual TInvoice? TInvoice { get; set; }

        public virtual TMasterAccount? TMasterAccount { get; set; }

        public virtual TMasterCurrency? TMasterCurrency { get; set; }

        public virtual TMasterTaxKey? TMasterTaxKey { get; set; }

        #endregion
        #region Zugriff auf Kopierte Werte *************************

        /// <summary>
        /// Startzeitpunkt von außen. Beim Setzen wird ein vorhandener Bis-Zeitpunkt
        /// anhand der Dauer mitverschoben.
        /// </summary>
        [NotMapped]
        public DateTime DtFrom
        {
            get => VonDB;

            set
            {
                // Moves the end together with the start, keeping LDuration. Example: VonDB 08:00,
                // LDuration 5400, DtTo 09:30; setting 10:00 gives DtTo 11:30. Without an end only
                // the start changes.
                VonDB = value;
                if (DtTo.HasValue)
                {
                    DtTo = VonDB.AddSeconds(LDuration);
                }
            }
        }

        /// <summary>
        /// Stundensatz von außen. Beim Setzen wird der Wert gerundet.
        /// </summary>
        [NotMapped]
        public decimal DecHourlyRate
        {
            get => StundensatzDB;

            // The value is rounded by Rundungsart before it is stored; the getter returns the
            // stored rate unchanged.
            set => StundensatzDB = Rundungsart.Runde(this, value);
        }

        public TTimeService()
        {
        }

        #endregion
        #region Zugriff auf Relationen *****************************

        /// <summary>
        /// Sobald die Tätigkeit auf die Leistungserfassung gesetzt wird, 
        /// werden alle notwendigen Werte (Produktiv, Verändert, usw...) 
        /// gleich von der Tätigkeit in die <see cref="TTimeService"/> kopiert.
        /// </summary>
        [NotMapped]
        public TActivity TActivity
        {
            get => Tätigkeit;

            set
            {
                // The relation is assigned before the null check, so setting null clears the
                // activity but keeps the copied flags, account, tax key, cached project ID and
                // last activity.
                Tätigkeit = value;
                if (value is null)
                {
                    return;
                }
                // Defaults are copied only when the activity ID differs from the last assigned or
                // originally loaded one, so re-assigning the same activity keeps any flags the
                // user changed.
                if (IstAndereTätigkeit(value))
                {
                    // Entries already linked to an invoice keep their billing flag and tax key.
                    if (LInvoiceID == null)
                    {
                        BForInvoice = Tätigkeit.BForInvoice;
                    }
                    BProductive = Tätigkeit.BProductive;
                    // This check uses the loaded invoice's document number rather than LInvoiceID,
                    // so the income account is kept only once the invoice navigation is loaded and
                    // numbered.
                    if (TInvoice?.LDocumentNo == null)
                    {
                        TMasterAccount = Tätigkeit.TMasterAccount;
                    }
                    if (LInvoiceID == null)
                    {
                        TMasterTaxKey = Tätigkeit.TMasterTaxKey;
                    }
                }
                mZuletztGesetzteTätigkeit = value;
                // Refreshes the project cache from the new activity; the ProjektID getter only
                // falls back to the project lookup while this cache is empty.
                mProjektID = Tätigkeit.TProject().LProjectID;

                //Unverrechnet und nicht verrechenbar: keine verrechenbare Dauer.
                if (LInvoiceID == null && BForInvoice == false)
                {
                    // Example: switching an uninvoiced entry to an activity with BForInvoice false
                    // copies false at the line above and then zeroes the invoiced duration here.
                    LDurationInvoiced = 0;
                }
            }
        }

        /// <summary>
        /// Returns whether the given activity's ID differs from the current reference ID. Example:
        /// loaded with activity 5 and Initialisiere run, assigning activity 5 returns false and
        /// copies nothing; assigning 7 afterwards returns true. Without Initialisiere the baseline
        /// is 0, so any activity with a non-zero ID counts as different.
        /// </summary>
        private bool IstAndereTätigkeit(TActivity pTätigkeit)
        {
            if (pTätigkeit is null)
            {
                return false;
            }
            int lActualActivityID = mOriginalWertTätigkeitsID;
            if (mZuletztGesetzteTätigkeit != null)
            {
                lActualActivityID = mZuletztGesetzteTätigkeit.ID;
            }
            return lActualActivityID != pTätigkeit.ID;
        }

        [NotMapped]
        public int ProjektID
        {
            // Returns int.MinValue when neither the cache nor a project is available.
            get
            {
                mProjektID ??= Projekt?.LProjectID;
                return mProjektID ?? int.MinValue;
            }
        }

        [NotMapped]
        public string? ProjektName => Projekt is null ? string.Empty : Projekt.NameMitOptProjektNummer;

        [NotMapped]
        public string? ProjektNameOhneProjektNr => Projekt is null ? string.Empty : Projekt.Name;

        [NotMapped]
        public string? ProjektNr => Projekt is null ? string.Empty : Projekt.StrProjectNo;

        [NotMapped]
        public TInvoice? Rechnung
        {
            get => TInvoice;
            set => TInvoice = value;
        }

        [NotMapped]
        public int? RechnungsNummer => TInvoice?.LInvoiceNo;

        /// <summary>
        /// int.MinValue stands for "no structure" here, as in the other ID properties of this
        /// class.
        /// </summary>
        [NotMapped]
        public int StrukturID => TStructure is null ? int.MinValue : TStructure.LStructureID;

        /// <summary>
        /// Combines the project name with the customer name, e.g. "Project (Customer)"; missing
        /// parts become empty strings.
        /// </summary>
        [NotMapped]
        public string Subjekt => $"{ProjektName} ({KundenName})";

        [NotMapped]
        public TProject? TProject => Tätigkeit?.TProject();

        [NotMapped]
        public TStructure? TStructure
        {
            // The structure is derived from the activity; setting one assigns its activity through
            // the TActivity setter, so the default-copying logic applies, and null clears the
            // activity.
            get => Tätigkeit?.Struktur();

            set
            {
                if (value is null)
                {
                    TActivity = null;
                    return;
                }

                TActivity = value.TActivity;
            }
        }

        [NotMapped]
        public string? TätigkeitName => Tätigkeit is null ? string.Empty : Tätigkeit.StrDesignation;

        [NotMapped]
        public string? TätigkeitNameInklusiveGruppen => TStructure is null ? string.Empty : TStructure.BezeichnungMitGruppen;

        [NotMapped]
        public int TätigkeitsID => Tätigkeit is null ? int.MinValue : Tätigkeit.LActivityID;

        [NotMapped]
        public int TätigkeitsVaterStrukturID => TStructure is null ? int.MinValue : TStructure.TStructureParent.LStructureID;

        /// <summary>
        /// The setter ignores the value; the list value is always the primary key.
        /// </summary>
        [NotMapped]
        public int ValueMember
        {
            get => LTimeServiceID;

            set
            {
            }
        }

        /// <summary>
        /// Billable entries show the "by effort" text, non-billable ones the "flat rate" text from
        /// the resources.
        /// </summary>
        [NotMapped]
        public string VerrechnungartAlsText => BForInvoice ? Strings.VerrechnungsartNachAufwand : Strings.VerrechnungsartPauschal;

        [NotMapped]
        public TMasterCurrency? Währung
        {
            get => TMasterCurrency;

            set => TMasterCurrency = value;
        }

        [NotMapped]
        public string Währungssymbol => TMasterCurrency!.StrCurrency;

        [NotMapped]
        public DateTime ZeitBis
        {
            // Without a stored end, the end is derived as start plus LDuration.
            get => DtTo ?? VonDB.AddSeconds(LDuration);

            set
            {
                // DtTo is written first so that BerechneteDauerInSekunden uses the new end.
                // Example: Von 08:00 and LDuration equal to LDurationInvoiced at 3600; setting
                // 10:00 makes both 7200. If the two durations differ, only DtTo changes and
                // LDuration keeps its old value.
                DtTo = value;

                //Die Dauer anpassen, aber nur wenn verrechenbar
                //und Dauer und Dauer Verrechenbar gleich sind.
                if (BForInvoice && LDuration == LDurationInvoiced)
                {
                    LDuration = BerechneteDauerInSekunden;

                    LDurationInvoiced = BerechneteDauerInSekunden;
                }
            }
        }

        [NotMapped]
        public string ZeitDauer
        {
            get
            {
                // The difference is turned into a DateTime only to format it, so a span of a day
                // or more shows only the hours beyond whole days: 26 h 15 min gives "02:15".
                TimeSpan lDauer = ZeitBis - ZeitVon;
                DateTime lDate = new(lDauer.Ticks);
                return lDate.ToString("HH:mm");
            }
        }

        [NotMapped]
        public DateTime ZeitVon
        {
            // Unlike DtFrom, this writes the start without moving DtTo or touching LDuration.
            get => VonDB;

            set => VonDB = value;
        }

        #endregion
        #region Eigenschaften ****************************************

        #region _ - Techn.Eigenschaften

        /// <summary>
        /// Diese Eigenschaft zeigt an, ob das Termin als gelöscht Makiert wurde.
        /// </summary>
        [NotMapped]
        public bool _AlsGelöschtMarkiert
        {
            get => mAlsGelöschtMarkiert;
            set => mAlsGelöschtMarkiert = value;
        }

        /// <summary>
        /// Diese Eigenschaft zeigt an, wenn das Termin neu ist und noch nicht
        /// persistent auf der Datenbank abgelegt wurde.
        /// </summary>
        [NotMapped]
        public bool _IstNeu
        {
            // Marks an entry that has not yet been saved; Initialisiere resets it to false.
            get => mIstNeu;
            set => mIstNeu = value;
        }

        /// <summary>
        /// Diese Eigenschaft zeigt an, ob das Termin als Zurückgestellt Makiert wurde.
        /// </summary>
        [NotMapped]
        public bool _AlsZurückgestelltMarkiert
        {
            get => mAlsZurückgestelltMarkiert;
            set => mAlsZurückgestelltMarkiert = value;
        }

        /// <summary>
        /// Diese Eigenschaft zeigt an, ob die Dauer
        /// und Dauer verrechenbar unterschiedlich sind.
        /// </summary>
        [NotMapped]
        public bool _AndereDauerVerrechnen
        {
            get => mAndereDauerVerrechnen;
            set => mAndereDauerVerrechnen = value;
        }

        /// <summary>
        /// Die Tätigkeits-ID, wie sie beim Laden vorhanden war.
        /// </summary>
        [NotMapped]
        public int _OriginalWertTätigkeitsID
        {
            // Writable so the baseline used by IstAndereTätigkeit can be replaced from outside.
            get => mOriginalWertTätigkeitsID;
            set => mOriginalWertTätigkeitsID = value;
        }

        /// <summary>
        /// Die Mitarbeiter-ID, wie sie beim Laden vorhanden war.
        /// </summary>
        [NotMapped]
        public int _OriginalWertMitarbeiterID
        {
            get => mOriginalWertMitarbeiterID;
            set => mOriginalWertMitarbeiterID = value;
        }

        #endregion
        #region _ - Einzelzugriff auf DB-Eigenschaften

        #region _ - Bis ______________________________________________

        /// <summary>
        /// Called at the end of the _Bis, _Dauer and _Von setters, after LDuration has been
        /// updated. Unless the user has defined the invoiced duration, it mirrors LDuration for
        /// billable entries and sets 0 otherwise. Example: BForInvoice true and LDuration 5400 give
        /// LDurationInvoiced 5400.
        /// </summary>
        private void AktualisereDauerVerrechenbar()
        {
            //Die Dauer verrechenbar soll nur gesetzt werden,
            //wenn sie nicht vorher benutzerdefiniert gesetzt wurde.
            if (!mAndereDauerDurchBenutzerDefiniert)
            {
                if (BForInvoice)
                {
                    LDurationInvoiced = LDuration;
                }
                else
                {
                    LDurationInvoiced = 0;
                }
            }
        }

        /// <summary>
        /// Converts an amount into invoiced seconds at the current rate: amount × 3600 / rate,
        /// truncated, made absolute, rounded half-up to whole minutes, at least 60 and capped.
        /// Example: amount 101 at rate 120 gives 3030, then (3030 + 30) / 60 × 60 = 3060. An amount
        /// of 0 returns 0 before the minimum applies.
        /// </summary>
        private int BerechneDauerVerrechenbar(decimal pBetrag)
        {
            if (pBetrag == 0.0M)
            {
                return 0;
            }
            long lDauerInSekunden;
            //Bei StundenSatz = 0 kann ich das Netto-Betrag durch den StundenSatz nicht dividieren!
            if (StundensatzDB == 0.0M)
            {
                // With a zero rate the current invoiced duration is kept and only passes through
                // the minute rounding and the minimum below.
                lDauerInSekunden = LDurationInvoiced;
            }
            else
            {
                //Berechnung der Dauer-Verrechenbar in Sekunden.
                lDauerInSekunden = Math.Abs((long)(pBetrag * 3600.0M / StundensatzDB));
            }
            //Auf ganze Minuten runden.
            lDauerInSekunden = (lDauerInSekunden + 30) / 60 * 60;
            // Example: 20 seconds round to (20 + 30) / 60 × 60 = 0 and are then raised to one
            // minute.
            if (lDauerInSekunden < 60)
            {
                lDauerInSekunden = 60;
            }
            if (lDauerInSekunden > int.MaxValue)
            {
                // Caps at 2147483640, the largest whole number of minutes in seconds that still
                // fits an int.
                lDauerInSekunden = int.MaxValue / 60 * 60;
            }
            return (int)lDauerInSekunden;
        }
        #endregion Bis ________________________________________________

        [NotMapped]
        public string _Bis
        {
            // Formats the stored end through the MinutenVonDatumToString extension; a null end is
            // passed to it as is.
            get => DtTo.MinutenVonDatumToString();

            set
            {
                //Wenn Eigenschaft mit (null oder String.Empty) gesetzt wird...
                if (string.IsNullOrWhiteSpace(value))
                {
                    //DB-Wert auf null setzen.
                    DtTo = null;

                    //Beim Setzen von DtTo auf null dafür sorgen, dass auch die Dauer 0 ist
                    LDuration = 0;
                }
                else
                {
                    //Jetzt hat der Benutzer den Bis-Zeitpunkt geändert..
                    //=> Automatik ausschalten
                    mDauerDurchBenutzerDefiniert = false;

                    //Datum von VonDB mit der Uhrzeit 00:00
                    DateTime pVonDBDatum = new(VonDB.Year, VonDB.Month, VonDB.Day);

                    //Die Anzahl der Sekunden aus dem String dazuzählen
                    long lSekundenInt32 = KonvertierFunktionen.SekundenFromString(value);
                    // The end is always placed on VonDB's calendar day. Example: if
                    // SekundenFromString returns 63000, DtTo becomes that day at 17:30.
                    pVonDBDatum = pVonDBDatum.AddSeconds(lSekundenInt32);

                    DtTo = pVonDBDatum;

                    // Recomputed after DtTo is set so that it reflects the new end minus the
                    // start.
                    LDuration = BerechneteDauerInSekunden;
                }

                // Runs in both branches, so clearing the end also zeroes an automatically
                // maintained invoiced duration.
                AktualisereDauerVerrechenbar();
            }
        }

        [NotMapped]
        public string _BisMitFührenderNull
        {
            get { return DtTo.MinutenVonDatumToString(true); }
        }

        [NotMapped]
        public DateTime? _BisGrafisch
        {
            // Same fallback as ZeitBis (start plus LDuration), exposed as nullable for the
            // graphical calendar.
            get => (DtTo ?? VonDB.AddSeconds(LDuration));
        }

        [NotMapped]
        public Image? _DatenObjektBild
        {
            get
            {
                // Loaded once from the LeistungSymbole instance and then cached; the setter can
                // replace or clear the cached image.
                if (mDatenObjektBild is null)
                {
                    mDatenObjektBild = LeistungSymbole.Instanz[LeistungSymbol.Art.Zeit].BildKlein;
                }
                return mDatenObjektBild;
            }
            set => mDatenObjektBild = value;
        }

        [NotMapped]
        public string? _Dauer
        {
            get => LiefereDauerFormatiert();
            set
            {
                // An empty value zeroes the duration but leaves VonDB and DtTo as they are.
                if (string.IsNullOrWhiteSpace(value))
                {
                    LDuration = 0;
                    mDauerDurchBenutzerDefiniert = false;
                }
                else
                {
                    // A typed duration turns the entry into date plus duration: the start time is
                    // moved to midnight, the end is dropped and the parsed seconds are stored.
                    // Example: a parse result of 5400 gives VonDB at 00:00, DtTo null and
                    // LDuration 5400, and a billable, auto-maintained invoiced duration of 5400.
                    mDauerDurchBenutzerDefiniert = true;

                    // False (not null) makes LiefereVonAlsText hide the start, since it now only
                    // holds the date.
                    mVonDurchBenutzerDefiniert = false;
                    //Am Anfang enthält VonDB das richtige Datum, aber die Uhrzeit ist irgendwas
                    //=> Die Uhrzeit auf 00:00 Uhr setzen.
                    VonDB = new DateTime(VonDB.Year, VonDB.Month, VonDB.Day);

                    //Die Dauer wurde angepasst,
                    //=> der Bis-Zeitpunkt muss ausgelöscht werden!
                    DtTo = null;

                    LDuration = (int)KonvertierFunktionen.SekundenFromString(value, true);
                }

                // Runs after LDuration has its final value in both branches.
                AktualisereDauerVerrechenbar();
            }
        }

        [NotMapped]
        public string? _DauerMitFührenderNull => LiefereDauerFormatiert(true);

        /// <summary>
        /// Shows the duration text only when it is the leading value. A typed duration is always
        /// shown; otherwise new entries (ID 0) and entries with a typed start show nothing, because
        /// their duration follows from start and end. Loaded entries show the duration only when
        /// they have no end.
        /// </summary>
        private string? LiefereDauerFormatiert(bool pMitFührenderNull = false)
        {
            if ((mDauerDurchBenutzerDefiniert == true))
            {
                return BerechneteDauerInSekunden.SekundenToString(pMitFührenderNull);
            }
            else
            {
                //Spezialfall für neue Zeiteinträge (ID=0)
                if (ID == 0)
                {
                    return null;
                }
                if (mVonDurchBenutzerDefiniert == true)
                {
                    return null;
                }
                //Ohne Bis-Zeitpunkt wird die Dauer angezeigt.
                if (DtTo is null)
                {
                    return BerechneteDauerInSekunden.SekundenToString(pMitFührenderNull);
                }
                return null;
            }
        }

        [NotMapped]
        public string _DauerBerrechnet
        {
            // Always formats the computed duration, regardless of the input flags.
            get => BerechneteDauerInSekunden.SekundenToString();
        }

        [NotMapped]
        public TimeSpan _DauerGrafisch
        {
            get
            {
                // Entries without an end use the stored duration; with an end the full difference,
                // whole days included, is returned.
                if (DtTo is null)
                {
                    //Nur für Grafischen Kalender!
                    return TimeSpan.FromSeconds(LDuration);
                }
                else
                {
                    return DtTo.Value.Subtract(VonDB);
                }
            }
        }

        [NotMapped]
        public string _DauerNichtVerrechenbar
        {
            get => LiefereDauerNichtVerrechenbarFormatiert();
        }

        [NotMapped]
        public string _DauerNichtVerrechenbarMitFührenderNull
        {
            get => LiefereDauerNichtVerrechenbarFormatiert(true);
        }

        private string LiefereDauerNichtVerrechenbarFormatiert(bool pMitFührenderNull = false)
        {
            // Blank when the invoiced duration is not smaller than the duration.
            if (_DauerNichtVerrechenbarInSekunden is null || _DauerNichtVerrechenbarInSekunden == 0)
            {
                return string.Empty;
            }
            else
            {
                return _DauerNichtVerrechenbarInSekunden.SekundenToString(pMitFührenderNull);
            }
        }

        [NotMapped]
        public int? _DauerNichtVerrechenbarInSekunden
        {
            get
            {
                // Example: LDuration 5400 and LDurationInvoiced 3600 give 1800; an invoiced
                // duration equal to or above the duration gives null.
                int result = LDuration - LDurationInvoiced;
                if (result > 0)
                    return result;
                else
                    return null;
            }
        }

        [NotMapped]
        public string? _DauerVerrechenbar
        {
            get => LiefereDauerVerrechenbarFormatiert();
            set
            {
                //Wenn Eigenschaft mit (null oder String.Empty) gesetzt wird...
                //=> Die Dauer ist dann wieder von der Berechnung gesteuert.
                if (string.IsNullOrWhiteSpace(value))
                {
                    // The flag follows the input even for non-billable entries, so a non-empty
                    // value there still blocks automatic updates although the stored value is
                    // forced to 0.
                    mAndereDauerDurchBenutzerDefiniert = false;
                }
                else
                {
                    mAndereDauerDurchBenutzerDefiniert = true;
                }
                if (BForInvoice)
                {
                    //Wird "_DauerVerrechenbar" mit (null oder String.Empty) gesetzt,
                    //mache ich die Dauer-Verrechenbar gleich der Dauer.
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        // A blank input on a billable entry restores the invoiced duration to the
                        // current duration.
                        LDurationInvoiced = LDuration;
                    }

                    else
                    {
                        LDurationInvoiced = (int)KonvertierFunktionen.SekundenFromString(value, true);
                    }
                }
                else
                {
                    LDurationInvoiced = 0;
                }
            }
        }

        [NotMapped]
        public string? _DauerVerrechenbarMitFührenderNull => LiefereDauerVerrechenbarFormatiert(true);

        /// <summary>
        /// A user-defined value is always shown; non-billable entries show zero; a blank result
        /// means "same as the duration"; only a differing automatic value is shown.
        /// </summary>
        private string? LiefereDauerVerrechenbarFormatiert(bool pMitFührenderNull = false)
        {
            if (mAndereDauerDurchBenutzerDefiniert)
            {
                return LDurationInvoiced.SekundenToString(pMitFührenderNull);
            }

            if (BForInvoice == false)
            {
                return 0.SekundenToString(pMitFührenderNull);
            }
            if (LDurationInvoiced == LDuration)
            {
                return null;
            }
            return LDurationInvoiced.SekundenToString(pMitFührenderNull);
        }

        [NotMapped]
        public string? _DauerVerrechenbarBerrechnet
        {
            get
            {
                // Blank for zero, unlike _DauerVerrechenbarBerrechnet1zu1, which formats every
                // value.
                if (LDurationInvoiced == 0)
                {
                    return string.Empty;
                }
                return LDurationInvoiced.SekundenToString();
            }
        }

        [NotMapped]
        public string _DauerVerrechenbarBerrechnet1zu1
        {
            get => LDurationInvoiced.SekundenToString();
        }

        [NotMapped]
        public bool? _IstStempeleintrag
        {
            get => mIstStempeleintrag;
            set => mIstStempeleintrag = value;
        }

        /// <summary>
        /// A missing customer or project becomes an empty string, so the result is at least " / ".
        /// </summary>
        [NotMapped]
        public string? _KundeProjektGrafisch => Kunde?.ToString() + " / " + TProject?.Name;

        [NotMapped]
        public string? _Von
        {
            get => LiefereVonAlsText();
            set
            {
                //Datum von VonDB mit der Uhrzeit 00:00
                DateTime pVonDBDatum = new(VonDB.Year, VonDB.Month, VonDB.Day);

                //Die Anzahl der Sekunden aus dem String dazuzählen
                long lSekundenInt32 = KonvertierFunktionen.SekundenFromString(value);
                pVonDBDatum = pVonDBDatum.AddSeconds(lSekundenInt32);

                // Unlike DtFrom, the end is not moved; the duration follows the new start instead.
                VonDB = pVonDBDatum;

                if (string.IsNullOrWhiteSpace(value))
                {
                    mVonDurchBenutzerDefiniert = false;
                    //Beim Leeren von "Von" dafür sorgen,
                    //dass auch die Dauer 0 ist
                    LDuration = 0;
                }
                else
                {
                    //Die Dauer muss die errechnete Zeit von "Von" bis zum Bis-Zeitpunkt sein.
                    mDauerDurchBenutzerDefiniert = false;
                    mVonDurchBenutzerDefiniert = true;
                    // Example: DtTo 17:00 and a parse result of 32400 give VonDB 09:00 and
                    // LDuration 28800. Without an end, BerechneteDauerInSekunden returns LDuration
                    // unchanged.
                    LDuration = BerechneteDauerInSekunden;
                }

                AktualisereDauerVerrechenbar();
            }
        }

        [NotMapped]
        public string? _VonMitFührenderNull => LiefereVonAlsText(true);

        /// <summary>
        /// A typed start is always shown; new entries (ID 0) and entries whose start was cleared or
        /// replaced by a typed duration (flag false) show nothing. Loaded entries show the start
        /// only when an end exists, so date-plus-duration entries hide their midnight time.
        /// </summary>
        private string? LiefereVonAlsText(bool pMitFührenderNull = false)
        {
            if (mVonDurchBenutzerDefiniert == true)
            {
                return VonDB.MinutenVonDatumToString(pMitFührenderNull);
            }
            else
            {
                //Spezialfall für neue Zeiteinträge (ID=0)
                if (ID == 0)
                {
                    return null;
                }

                if (mVonDurchBenutzerDefiniert is not null)
                {
                    return null;
                }

                //Ohne Bis-Zeitpunkt wird kein "Von" angezeigt.
                if (DtTo is null)
                {
                    return null;
                }

                return VonDB.MinutenVonDatumToString(pMitFührenderNull);
            }
        }

        [NotMapped]
        public bool _ÄnderungDurchAnderesObjektVerursacht
        {
            get => mÄnderungDurchAnderesObjektVerursacht;
            set => mÄnderungDurchAnderesObjektVerursacht = value;
        }

        [NotMapped]
        public bool _ÄnderungDurchSystemVerursacht
        {
            get => mÄnderungDurchSystemVerursacht;
            set => mÄnderungDurchSystemVerursacht = value;
        }

        #endregion _ - Einzelzugriff auf DB-Eigenschaften
        #endregion Eigenschaften

        #region Implementierungen ************************************

        #region ILeistung

        [NotMapped]
        public AktivitätTerminAnzeigenAls.Option? AnzeigenAls => null;

        [NotMapped]
        public Leistungsart ArtDerLeistung => Leistungsart.Zeit;

        [NotMapped]
        public string? Bearbeiter => StrEditor;

        [NotMapped]
        public DateTime? Bearbeitet => DtEdited;

        [NotMapped]
        public int BerechneteDauerInSekunden
        {
            get
            {
                //Enddatum vorhanden?
                if (DtTo is not null)
                {
                    //Dann die Dauer aus Von und Bis ausrechnen
                    TimeSpan lTimeSpan = DtTo.Value.Subtract(VonDB);
                    // Only the hours, minutes and seconds parts are combined. Example: 22:00 to
                    // 02:00 the next day gives 4 h, so 14400, and the different dates send it
                    // through Math.Abs.
                    int lDauer = lTimeSpan.Hours * 3600 + lTimeSpan.Minutes * 60 + lTimeSpan.Seconds;
                    if (VonDB.Date == DtTo.Value.Date)
                    {
                        // On the same date the value is returned with its sign.
                        return lDauer;
                    }
                    return Math.Abs(lDauer);
                }
                //sonst die Dauer aus der Datenbank
                return LDuration;
            }
        }

        [NotMapped]
        public string? Beschreibung => StrRemarks;

        [NotMapped]
        public decimal BruttoBetrag
        {
            // Computed by KonvertierFunktionen; the setter discards the value, so writing
            // BruttoBetragGerundet has no effect.
            get => KonvertierFunktionen.BerechneBruttoBetrag(this);
            set
            {
            }
        }

        [NotMapped]
        public decimal BruttoBetragGerundet
        {
            get
            {
                decimal lBruttoBetrag = BruttoBetrag;
                Rundungsart lRundungsart = Rundungsart.Liefere(this);
                // The rounding type is chosen for this entry by Rundungsart.Liefere and then
                // applied to the gross amount.
                return lRundungsart.Runde(lBruttoBetrag);
            }
            set => BruttoBetrag = value;
        }

        [NotMapped]
        public int DatenbankID => ID;

        [NotMapped]
        public DateTime Datum => VonDB;

        [NotMapped]
        public DateTime DatumOhneZeit => Datum.Date;

        [NotMapped]
        public string? DisplayMember
        {
            get => string.Empty;

            set
            {
            }
        }

        [NotMapped]
        public string? Ersteller
        {
            get => StrCreator;
            set => StrCreator = value;
        }

        [NotMapped]
        public DateTime? Erstellt => DtCreated;

        [NotMapped]
        public DateTime ErstelltAm
        {
            // A missing creation time is reported as DateTime.MinValue.
            get => DtCreated ?? DateTime.MinValue;

            set => DtCreated = value;
        }

        [NotMapped]
        public TMasterAccount? Ertragskonto => TMasterAccount;

        [NotMapped]
        public string ErtragskontoNrBezeichnung => Ertragskonto is null ? string.Empty : Ertragskonto._KontoNrBezeichnung;

        [NotMapped]
        public string? ExternerText => StrRemarks;

        /// <summary>
        /// Entries without an end are treated as all-day calendar items.
        /// </summary>
        [NotMapped]
        public bool Ganztägig => DtTo is null;

        /// <summary>
        /// Locked when an invoice is loaded, or when the entry has no end. The check uses the
        /// TInvoice navigation, not LInvoiceID.
        /// </summary>
        [NotMapped]
        public bool Gesperrt => IstVerrechnet ? true : DtTo is null;

        [NotMapped]
        public decimal? GültigerMWStSatz => KonvertierFunktionen.LiefereMWStSatz(this);

        [NotMapped]
        public int ID
        {
            // Alias of the primary key; 0 marks a new entry in the formatting helpers.
            get => LTimeServiceID;
            set => LTimeServiceID = value;
        }

        [NotMapped]
        public IListenObjekt Instanz => this;

        [NotMapped]
        public decimal? InterneKosten => null;

        [NotMapped]
        public string? InternerText => StrIntRemarks;

        [NotMapped]
        public bool? IstMarkiertFürUmbuchung { get => mIstMarkiertFürUmbuchung; set => mIstMarkiertFürUmbuchung = value; }

        /// <summary>
        /// Depends on the loaded invoice navigation, not on LInvoiceID.
        /// </summary>
        [NotMapped]
        public bool IstVerrechnet => TInvoice is not null;

        [NotMapped]
        public KalendereintragTyp KalendereintragTyp => KalendereintragTyp.Zeiteintrag;

        /// <summary>
        /// The customer is reached through activity, then project; any missing link gives null.
        /// </summary>
        [NotMapped]
        public IKunde? Kunde => TProject?.Kunde;

        [NotMapped]
        public int? KundenID => Kunde?.KundenID;

        [NotMapped]
        public string? KundenName => Kunde is null ? string.Empty : Kunde.KundenNameInklKundenNr;

        [NotMapped]
        public string? KundenNameOhneKundenNr => Kunde is null ? string.Empty : Kunde.KundenName;

        [NotMapped]
        public string? KundenNr => Kunde is null ? string.Empty : Kunde.KundenNr;

        [NotMapped]
        public string? LetzterÄnderer
        {
            get => StrEditor;
            set => StrEditor = value;
        }

        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            get => DtEdited;
            set => DtEdited = value;
        }

        [NotMapped]
        //Gibt es für IÄnderungsverfolgung, aber die Leistungen haben keine Vater-Objekte.
        public DateTime? VaterObjektLetzteÄnderung
        {
            get => null;
            set
            {
            }
        }

        [NotMapped]
        //Gibt es für IÄnderungsverfolgung, aber die Leistungen haben keine Vater-Objekte.
        public string? VaterObjektLetzterÄnderer
        {
            get => null;
            set
            {
            }
        }

        [NotMapped]
        public string MandantEinstellungAlsText => Projekt.MandantEinstellungAlsText;

        /// <summary>
        /// The quantity is the duration in seconds, not hours.
        /// </summary>
        [NotMapped]
        public decimal Menge => LDuration;

        [NotMapped]
        public TEmployee? Mitarbeiter => TEmployee;

        /// <summary>
        /// int.MinValue when no employee is loaded.
        /// </summary>
        [NotMapped]
        public int MitarbeiterID => Mitarbeiter is null ? int.MinValue : Mitarbeiter.LEmployeeID;
        [NotMapped]
        public string? MitarbeiterName => Mitarbeiter is null ? string.Empty : Mitarbeiter.GanzerName;

        [NotMapped]
        public string? MitarbeiterNameInvers => Mitarbeiter is null ? string.Empty : Mitarbeiter.GanzerNameInvers;

        [NotMapped]
        public decimal? MWStSatz
        {
            get => DecTaxRate;

            set => DecTaxRate = value;
        }

        [NotMapped]
        public TMasterTaxKey? MWStSchlüssel => TMasterTaxKey;

        /// <summary>
        /// NetoBetrag gibt die StundenBetrag zurück,<br/>
        /// Berechnung => StundensatzDB * LDurationInvoiced/ 1h.
        /// Wird auch für Auswertung/Journal benutzt.
        /// </summary>
        [NotMapped]
        public decimal NettoBetrag
        {
            //Wird auch für Auswertung/Journal benutzt.
            get => StundensatzDB * LDurationInvoiced / 3600.0M;
            // The setter discards the value; amounts are changed through NettoBetragGerundet.
            set
            {
            }
        }

        /// <summary>
        /// "NettoBetragDauerXStundensatz" gibt die StundenBetrag für gesamte Dauer (ohne DauerVerrechenbar) zurück.<br/>
        /// Berechnung => StundensatzDB * Dauer/ 1h.
        /// </summary>
        [NotMapped]
        public decimal NettoBetragDauerXStundensatz => StundensatzDB * LDuration / 3600.0M;

        [NotMapped]
        public decimal NettoBetragDauerXStundensatzGerundet
        {
            get
            {
                decimal lNettoBetrag = NettoBetragDauerXStundensatz;
                Rundungsart lRundungsart = Rundungsart.Liefere(this);
                return lRundungsart.Runde(lNettoBetrag);
            }
        }

        /// <summary>
        /// Der gerundete NETTO-Betrag.
        /// </summary>
        [NotMapped]
        public decimal NettoBetragGerundet
        {
            // The getter rounds NettoBetrag with the entry's rounding type. The setter derives an
            // invoiced duration from the amount at the current rate, then a rounded rate from the
            // amount and that duration. If the rounded net still misses the amount, it tries
            // shorter durations in 60-second steps, recomputing the rate each time, and falls back
            // to the first pair if none hits exactly.
            get
            {
                decimal lNettoBetrag = NettoBetrag;
                Rundungsart lRundungsart = Rundungsart.Liefere(this);
                return lRundungsart.Runde(lNettoBetrag);
            }
            set
            {
                if (BForInvoice == false)
                {
                    return;
                }

                //Bei Änderung des NettoBetrags kalkuliere ich neue "Dauer verrechenbar"
                //LDurationInvoiced errechnen basierent auf Betrag + StundenSatz
                LDurationInvoiced = BerechneDauerVerrechenbar(value);

                //Ist Dauer verrechenbar 0, dann wird der NettoBetrag ignoriert.
                if (LDurationInvoiced == 0)
                {
                    // BerechneDauerVerrechenbar returns 0 only for a zero amount, so here the rate
                    // stays unchanged and the invoiced duration is 0.
                    return;
                }

                Rundungsart lRundungsart = Rundungsart.Liefere(this);

                //StundenSatz aus NettoBetrag und Dauer verrechenbar berechnen
                StundensatzDB = lRundungsart.Runde(value * 3600.0M / LDurationInvoiced);

                // Captured after the first rate calculation, so a failed search restores that
                // first pair, not the values from before the setter ran.
                int lDauerVerrechenbarAlt = LDurationInvoiced;
                decimal lStundensatzAlt = StundensatzDB;

                //Prüfen, ob nach Verkleinerung der LDurationInvoiced der
                //NettoBetrag genau erreichbar ist.   
                bool lPerformanceDauerVerrechenbarÄnderungErfolgreich = false;
                // The loop reads the getter, which rounds with the current rate and duration, and
                // stops at one minute. Example: amount 100 at rate 120 gives 3000 seconds and rate
                // 120, the net is exactly 100, and the loop never runs.
                while (lPerformanceDauerVerrechenbarÄnderungErfolgreich == false
                       //Überprüfe ob gerundeter Nettobetrag noch vom gewünschten abweicht...
                       && Math.Abs(NettoBetragGerundet - value) > 0.0M
                       //Das Minimum der LDurationInvoiced ist 60
                       && LDurationInvoiced > 60)
                {
                    //Versuch bei der nächsten kleineren Verrechnungzeit den NettoBetrag zu erreichen..
                    LDurationInvoiced -= 60;

                    //Und danach.. wieder den StundenSatz neu calculieren damit der NettoBetrag
                    //erreicht werden kann...
                    StundensatzDB = lRundungsart.Runde(value * 3600.0M / LDurationInvoiced);

                    //GerundeteNetto vs _Netto neu überprüfen..
                    if (Math.Abs(NettoBetragGerundet - value) <= 0.0M)
                    {
                        lPerformanceDauerVerrechenbarÄnderungErfolgreich = true;
                    }
                }
                if (lPerformanceDauerVerrechenbarÄnderungErfolgreich == false)
                {
                    //DauerVerrechenbar wieder zurücksetzen....
                    LDurationInvoiced = lDauerVerrechenbarAlt;
                    StundensatzDB = lStundensatzAlt;
                }
            }
        }

        [NotMapped]
        public decimal? NettoBetragNichtVerrechenbar
        {
            get
            {
                // Example: rate 120 with 1800 non-invoiced seconds gives 60; no positive
                // difference gives null.
                if (_DauerNichtVerrechenbarInSekunden is null || _DauerNichtVerrechenbarInSekunden.Value == 0)
                    return null;

                return StundensatzDB * _DauerNichtVerrechenbarInSekunden.Value / 3600.0M;
            }
        }

        /// <summary>
        /// Time entries carry no location.
        /// </summary>
        [NotMapped]
        public string Ort => string.Empty;

        [NotMapped]
        public TEmployee? Owner => TEmployee;

        [NotMapped]
        public string? ProduktivAlsText => BProductive
                                                    ? Strings.Ja
                                                    : Strings.Nein;

        [NotMapped]
        public TProject? Projekt => TProject;

        /// <summary>
        /// Uses the parent of the activity's structure; empty when no structure is available.
        /// </summary>
        [NotMapped]
        public string? ProjektGruppenNameInklusiveGruppen => TStructure is null ? string.Empty : TStructure.TStructureParent.BezeichnungMitGruppen;

        #endregion ILeistung

        #endregion Implementierungen

        #endregion Daten
    }
}
