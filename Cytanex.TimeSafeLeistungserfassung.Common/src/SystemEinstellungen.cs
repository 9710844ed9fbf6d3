/*
 * Presents a tenant's system settings as typed properties over a set of TSetting rows, kept in a
 * dictionary keyed by the integer value of each Systemeinstellung. Every property reads through a
 * small typed reader (LiesInt, LiesBool, LiesDecimal, LiesString, LiesDatum) that falls back to a
 * default when the row or its value is missing. It writes through a matching writer that first
 * gets the row from EintragZumSchreiben, which creates the row and registers it with the context's
 * store on first write. Linked master data objects are held only in private cache fields, while
 * their IDs live in the rows. Reading such an object while its cache is still null raises
 * FordertDatenAn so a subscriber can supply it. Some settings share one row and use different
 * value columns of it, so writing one of them also creates the row the other reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;

namespace Cytanex.TimeSafeLeistungserfassung.Common
{
    /// <summary>
    /// Die Systemeinstellungen eines Mandanten: eine Sicht auf die Zeilen der Tabelle TSetting
    /// (eine Zeile je <see cref="Systemeinstellung"/>, Schlüssel = LSettingID). Die Werte werden
    /// direkt in den TSetting-Objekten gelesen und geschrieben; gespeichert wird mit dem Speicher
    /// des Kontexts. Verknüpfte Stammdaten (Stammwährung, Standard-MWST-Schlüssel, ...) setzt
    /// BcSystemeinstellungen.HoleStandardwerte; sind sie beim Lesen noch leer, wird
    /// <see cref="FordertDatenAn"/> ausgelöst, damit ein Handler sie nachlädt.
    /// </summary>
    public class SystemEinstellungen
    {
        /// <summary>
        /// Wird (z. B. nach einem Import) auf true gesetzt, wenn die Werte neu gelesen werden sollen.
        /// </summary>
        public static bool mAktualisiereWerte;

        /// <summary>
        /// May be null; the constructor accepts it as is, and then rows created on write are kept
        /// only in mEinträge and are not handed to any store.
        /// </summary>
        private readonly IKontext mKontext;
        /// <summary>
        /// Key is the Systemeinstellung cast to int, which is the same number as the row's
        /// LSettingID. Readers and writers go through this dictionary only, so a row created on
        /// write is visible to every later read on this instance.
        /// </summary>
        private readonly Dictionary<int, TSetting> mEinträge = new Dictionary<int, TSetting>();

        /// <summary>
        /// Caches for the linked master data objects. They are not stored in any row: only their
        /// IDs are, through the matching ...ID properties. They stay null until a setter or a
        /// FordertDatenAn handler assigns them.
        /// </summary>
        private TMasterCurrency mStammwährung;
        private TLanguage mSystemsprache;
        private TMasterActivity mFerientätigkeit;
        private TMasterInvoiceState mStandardRechnungStatus;
        private TMasterTaxKey mStandardMwStSchlüssel;
        private TMasterAccount mStandardErtragskonto;
        private TMasterInvCondition mStandardZahlungskondition;
        private TInvoiceRptDefinition mStandardRechnungsdruckDefinition;

        #region Event FordertDatenAn

        /// <summary>
        /// Passed to FordertDatenAn handlers. Kontext is the instance's own context, which may be
        /// null, and Einstellung names the row whose linked object is missing.
        /// </summary>
        public class FordertDatenAnEventArgs : EventArgs
        {
            public FordertDatenAnEventArgs(IKontext pKontext, Systemeinstellung pEinstellung)
            {
                Kontext = pKontext;
                Einstellung = pEinstellung;
            }

            public IKontext Kontext { get; private set; }
            public Systemeinstellung Einstellung { get; private set; }
        }

        /// <summary>
        /// pQuelle is the settings instance whose getter raised the event, so a handler can assign
        /// the loaded object through that instance's public setter.
        /// </summary>
        public delegate void FordertDatenAnEventHandler(SystemEinstellungen pQuelle, FordertDatenAnEventArgs pArgumente);

        /// <summary>
        /// Wird ausgelöst, wenn eine verknüpfte Stammdateneinstellung gelesen wird, die noch nicht
        /// geladen ist.
        /// </summary>
        public event FordertDatenAnEventHandler FordertDatenAn;

        #endregion

        public SystemEinstellungen(IKontext pKontext, IEnumerable<TSetting> pEinstellungen)
        {
            mKontext = pKontext;
            // A null sequence leaves the dictionary empty. Every reader then returns its default
            // until something is written.
            if (pEinstellungen != null)
            {
                foreach (TSetting lEinstellung in pEinstellungen)
                {
                    // The indexer overwrites rather than throws, so when two rows share an
                    // LSettingID the later one in the sequence wins.
                    mEinträge[lEinstellung.LSettingID] = lEinstellung;
                }
            }
        }

        #region Zugriff auf die Einträge

        /// <summary>
        /// True, wenn es für die Einstellung eine Zeile gibt.
        /// </summary>
        public bool ExistiertEintrag(Systemeinstellung pEinstellung)
        {
            // Only checks the dictionary. It is true for rows from the constructor and for rows
            // that EintragZumSchreiben has created since.
            return mEinträge.ContainsKey((int)pEinstellung);
        }

        private TSetting Eintrag(Systemeinstellung pEinstellung)
        {
            TSetting lEintrag;
            // TryGetValue leaves lEintrag null when the key is missing, so callers get null
            // instead of an exception and apply their own default.
            mEinträge.TryGetValue((int)pEinstellung, out lEintrag);
            return lEintrag;
        }

        /// <summary>
        /// Liefert die Zeile zum Schreiben; fehlt sie, wird sie angelegt (und mit dem Kontext
        /// gespeichert, wenn er sie kennt).
        /// </summary>
        private TSetting EintragZumSchreiben(Systemeinstellung pEinstellung)
        {
            // Reuses the existing row so that only the requested column changes; the other columns
            // of a shared row keep their values.
            TSetting lEintrag = Eintrag(pEinstellung);
            if (lEintrag == null)
            {
                // A new row gets the enum value as LSettingID, the enum member name as
                // description, and a lazy-load fetch group carrying the same ID. Its value columns
                // are left at their defaults until the caller sets one.
                lEintrag = new TSetting { LSettingID = (int)pEinstellung, StrDescription = pEinstellung.ToString(),
                    LayzLoadFetchGroup = new TSettingLazyLoadFetchGroup { LSettingID = (int)pEinstellung } };
                // The row is put into the dictionary before it is returned, so the caller's
                // assignment is what any later read on this instance sees.
                mEinträge[lEintrag.LSettingID] = lEintrag;
                // Both null-conditionals let this work without a context or store. In that case
                // the row exists only in memory and is never added for saving.
                mKontext?.Speicher?.FügeHinzu(lEintrag);
            }
            return lEintrag;
        }

        private int LiesInt(Systemeinstellung pEinstellung, int pStandard = 0)
        {
            TSetting lEintrag = Eintrag(pEinstellung);
            // Falls back to pStandard both when the row is missing and when its LValue is empty.
            // For example, with no AnzahlArbeitstageProWoche row, the getter returns 5.
            return lEintrag?.LValue ?? pStandard;
        }

        private void SchreibeInt(Systemeinstellung pEinstellung, int? pWert)
        {
            // Even a null pWert goes through EintragZumSchreiben, so writing creates the row if it
            // did not exist.
            EintragZumSchreiben(pEinstellung).LValue = pWert;
        }

        private bool LiesBool(Systemeinstellung pEinstellung)
        {
            TSetting lEintrag = Eintrag(pEinstellung);
            // A missing row reads as false, the same as a row whose BValue is false.
            return lEintrag != null && lEintrag.BValue;
        }

        private void SchreibeBool(Systemeinstellung pEinstellung, bool pWert)
        {
            EintragZumSchreiben(pEinstellung).BValue = pWert;
        }

        private decimal LiesDecimal(Systemeinstellung pEinstellung)
        {
            TSetting lEintrag = Eintrag(pEinstellung);
            // A missing row or an empty DblValue reads as 0.
            return lEintrag?.DblValue ?? 0m;
        }

        private void SchreibeDecimal(Systemeinstellung pEinstellung, decimal pWert)
        {
            EintragZumSchreiben(pEinstellung).DblValue = pWert;
        }

        private string LiesString(Systemeinstellung pEinstellung)
        {
            // Null when the row is missing or StrValue is null; callers that need a default apply
            // it themselves.
            return Eintrag(pEinstellung)?.StrValue;
        }

        private void SchreibeString(Systemeinstellung pEinstellung, string pWert)
        {
            EintragZumSchreiben(pEinstellung).StrValue = pWert;
        }

        private DateTime? LiesDatum(Systemeinstellung pEinstellung)
        {
            return Eintrag(pEinstellung)?.DtValue;
        }

        private void SchreibeDatum(Systemeinstellung pEinstellung, DateTime? pWert)
        {
            EintragZumSchreiben(pEinstellung).DtValue = pWert;
        }

        /// <summary>
        /// Löst FordertDatenAn aus, solange die verknüpften Stammdaten noch fehlen.
        /// </summary>
        private T Verknüpft<T>(ref T pFeld, Systemeinstellung pEinstellung) where T : class
        {
            // The event fires only while the cache is null and at least one handler is attached.
            // Once a non-null object is cached, later reads return it without raising the event.
            if (pFeld == null && FordertDatenAn != null)
            {
                // pFeld refers to the cache field itself. A handler that sets the object through
                // the public setter therefore changes pFeld, and the return below yields the
                // loaded object. If no handler fills it, the result stays null and every later
                // read raises the event again.
                FordertDatenAn(this, new FordertDatenAnEventArgs(mKontext, pEinstellung));
            }
            return pFeld;
        }

        #endregion

        #region Verknüpfte Stammdaten

        public int StammwährungID
        {
            // Missing row or empty LValue reads as 0, which callers can tell apart from a stored
            // ID only by that value.
            get { return LiesInt(Systemeinstellung.Stammwährung); }
            set { SchreibeInt(Systemeinstellung.Stammwährung, value); }
        }

        public TMasterCurrency Stammwährung
        {
            get { return Verknüpft(ref mStammwährung, Systemeinstellung.Stammwährung); }
            set
            {
                // Assigning null clears only the cached object; the stored ID row is left
                // unchanged. A non-null value also writes its ID, which creates the row if needed.
                mStammwährung = value;
                if (value != null) StammwährungID = value.ID;
            }
        }

        public int SystemspracheID
        {
            get { return LiesInt(Systemeinstellung.Systemsprache); }
            set { SchreibeInt(Systemeinstellung.Systemsprache, value); }
        }

        public TLanguage Systemsprache
        {
            get { return Verknüpft(ref mSystemsprache, Systemeinstellung.Systemsprache); }
            set
            {
                mSystemsprache = value;
                // Same pattern as Stammwährung: the object is cached in memory, and only its ID
                // reaches the row.
                if (value != null) SystemspracheID = value.ID;
            }
        }

        public int FerientätigkeitID
        {
            get { return LiesInt(Systemeinstellung.FerientätigkeitID); }
            set { SchreibeInt(Systemeinstellung.FerientätigkeitID, value); }
        }

        public TMasterActivity Ferientätigkeit
        {
            // Uses the same row as FerientätigkeitID, so the event argument names
            // FerientätigkeitID.
            get { return Verknüpft(ref mFerientätigkeit, Systemeinstellung.FerientätigkeitID); }
            set
            {
                mFerientätigkeit = value;
                if (value != null) FerientätigkeitID = value.ID;
            }
        }

        public int StandardRechnungStatusID
        {
            get { return LiesInt(Systemeinstellung.StandardRechnungsstatus); }
            set { SchreibeInt(Systemeinstellung.StandardRechnungsstatus, value); }
        }

        public TMasterInvoiceState StandardRechnungStatus
        {
            // The object and the ID share the StandardRechnungsstatus row; only the ID is
            // persisted.
            get { return Verknüpft(ref mStandardRechnungStatus, Systemeinstellung.StandardRechnungsstatus); }
            set
            {
                mStandardRechnungStatus = value;
                if (value != null) StandardRechnungStatusID = value.ID;
            }
        }

        public int StandardMwStSchlüsselID
        {
            get { return LiesInt(Systemeinstellung.StandardMWSTSchlüssel); }
            set { SchreibeInt(Systemeinstellung.StandardMWSTSchlüssel, value); }
        }

        public TMasterTaxKey StandardMwStSchlüssel
        {
            // The object and the ID share the StandardMWSTSchlüssel row; the object is kept only
            // in mStandardMwStSchlüssel.
            get { return Verknüpft(ref mStandardMwStSchlüssel, Systemeinstellung.StandardMWSTSchlüssel); }
            set
            {
                mStandardMwStSchlüssel = value;
                if (value != null) StandardMwStSchlüsselID = value.ID;
            }
        }

        public int StandardErtragskontoID
        {
            get { return LiesInt(Systemeinstellung.StandardErtragskonto); }
            set { SchreibeInt(Systemeinstellung.StandardErtragskonto, value); }
        }

        public TMasterAccount StandardErtragskonto
        {
            // Reading returns the cached account or raises FordertDatenAn while it is missing.
            get { return Verknüpft(ref mStandardErtragskonto, Systemeinstellung.StandardErtragskonto); }
            set
            {
                mStandardErtragskonto = value;
                if (value != null) StandardErtragskontoID = value.ID;
            }
        }

        public int StandardZahlungskonditionID
        {
            get { return LiesInt(Systemeinstellung.StandardZahlungskondition); }
            set { SchreibeInt(Systemeinstellung.StandardZahlungskondition, value); }
        }

        public TMasterInvCondition StandardZahlungskondition
        {
            // Reading returns the cached condition or raises FordertDatenAn while it is missing.
            get { return Verknüpft(ref mStandardZahlungskondition, Systemeinstellung.StandardZahlungskondition); }
            set
            {
                mStandardZahlungskondition = value;
                if (value != null) StandardZahlungskonditionID = value.ID;
            }
        }

        public int StandardRechnungsdruckDefinitionID
        {
            get { return LiesInt(Systemeinstellung.StandardRechnungsDruckdefinition); }
            set { SchreibeInt(Systemeinstellung.StandardRechnungsDruckdefinition, value); }
        }

        public TInvoiceRptDefinition StandardRechnungsdruckDefinition
        {
            // Reading returns the cached definition or raises FordertDatenAn while it is missing.
            get { return Verknüpft(ref mStandardRechnungsdruckDefinition, Systemeinstellung.StandardRechnungsDruckdefinition); }
            set
            {
                mStandardRechnungsdruckDefinition = value;
                if (value != null) StandardRechnungsdruckDefinitionID = value.ID;
            }
        }

        #endregion

        #region Nachschlagewerte

        public Rundungsart.Konstanten RundungsartRechnungen
        {
            // With no row or an empty LValue, this reads as Mathematisch0_05. Any stored integer
            // is cast without a range check, so a value outside the enum comes back as an unnamed
            // member.
            get { return (Rundungsart.Konstanten)LiesInt(Systemeinstellung.RundungsartRechnungen, (int)Rundungsart.Konstanten.Mathematisch0_05); }
            set { SchreibeInt(Systemeinstellung.RundungsartRechnungen, (int)value); }
        }

        /// <summary>
        /// Die Rundungsart der Rechnungen als Objekt (für Auswahllisten); setzt RundungsartRechnungen.
        /// </summary>
        public Rundungsart StandardRundungsartRechnungen { get; set; }

        public RechnungsdatumVorschlag.Konstanten RechnungsdatumVorschlagRechnungen
        {
            // Defaults to InvoiceDate when the row or its LValue is missing.
            get { return (RechnungsdatumVorschlag.Konstanten)LiesInt(Systemeinstellung.RechnungsdatumVorschlag, (int)RechnungsdatumVorschlag.Konstanten.InvoiceDate); }
            set { SchreibeInt(Systemeinstellung.RechnungsdatumVorschlag, (int)value); }
        }

        public RechnungsdatumVorschlag StandardRechnungsdatumVorschlag { get; set; }

        public ZeiteintragRundungsart.Art ZeiteintragRundungsart
        {
            // No explicit default, so a missing row reads as the enum member with value 0.
            get { return (ZeiteintragRundungsart.Art)LiesInt(Systemeinstellung.ZeiteintragRundungsart); }
            set { SchreibeInt(Systemeinstellung.ZeiteintragRundungsart, (int)value); }
        }

        public int RundungsschrittFürZeiteinträge
        {
            // Minutes. A missing row reads as 0.
            get { return LiesInt(Systemeinstellung.ZeiteintragRundungsschrittInMinuten); }
            set { SchreibeInt(Systemeinstellung.ZeiteintragRundungsschrittInMinuten, value); }
        }

        public ProjektbaumDarstellung.Option DarstellungProjektbaum
        {
            // A missing row reads as the Option member with value 0.
            get { return (ProjektbaumDarstellung.Option)LiesInt(Systemeinstellung.ProjektbaumDarstellung); }
            set { SchreibeInt(Systemeinstellung.ProjektbaumDarstellung, (int)value); }
        }

        public Arbeitsmodus BevorzugterArbeitsmodus
        {
            // Defaults to VonBis when the row or its LValue is missing.
            get { return (Arbeitsmodus)LiesInt(Systemeinstellung.BevorzugterArbeitsmodus, (int)Arbeitsmodus.VonBis); }
            set { SchreibeInt(Systemeinstellung.BevorzugterArbeitsmodus, (int)value); }
        }

        #endregion

        #region Version und Daten

        /// <summary>
        /// Datenbankversion bis 3.80 (Zahl der Einstellung Version).
        /// </summary>
        public DbVersion AktuelleDbVersion
        {
            // Uses the LValue column of the Version row; AktuelleDbVersionAb2012 uses the StrValue
            // column of the same row.
            get { return (DbVersion)LiesInt(Systemeinstellung.Version); }
            set { SchreibeInt(Systemeinstellung.Version, (int)value); }
        }

        /// <summary>
        /// Datenbankversion ab 2012 (DbVersionv38Kompatibel) im Text der Einstellung Version; leer
        /// bei älteren Datenbanken.
        /// </summary>
        public int? AktuelleDbVersionAb2012
        {
            get
            {
                int lVersion;
                string lText = LiesString(Systemeinstellung.Version);
                // Surrounding whitespace is removed before parsing. For example, " 4012 " gives
                // 4012, while empty, blank or non-numeric text gives null.
                if (!string.IsNullOrWhiteSpace(lText) && int.TryParse(lText.Trim(), out lVersion))
                {
                    return lVersion;
                }
                return null;
            }
            // A null value stores a null StrValue but still creates the Version row if it is
            // missing. LValue, and with it AktuelleDbVersion, is not touched.
            set { SchreibeString(Systemeinstellung.Version, value?.ToString()); }
        }

        public DateTime Systemstart
        {
            // A missing row or an empty DtValue reads as DateTime.MinValue rather than null.
            get { return LiesDatum(Systemeinstellung.Systemstart) ?? DateTime.MinValue; }
            set { SchreibeDatum(Systemeinstellung.Systemstart, value); }
        }

        public DateTime? JournalisierungsDatum
        {
            // Null when no date is stored.
            get { return LiesDatum(Systemeinstellung.Journalisierungsdatum); }
            set { SchreibeDatum(Systemeinstellung.Journalisierungsdatum, value); }
        }

        public DateTime? JournalisierungsDatumUmbuchen
        {
            // Separate row from JournalisierungsDatum; null when no date is stored.
            get { return LiesDatum(Systemeinstellung.JournalisierungsdatumUmbuchen); }
            set { SchreibeDatum(Systemeinstellung.JournalisierungsdatumUmbuchen, value); }
        }

        #endregion

        #region Arbeitszeit und Mitarbeiter

        public decimal SollarbeitszeitProWocheInStunden
        {
            // A missing row reads as 0 hours.
            get { return LiesDecimal(Systemeinstellung.SollarbeitszeitProWoche); }
            set { SchreibeDecimal(Systemeinstellung.SollarbeitszeitProWoche, value); }
        }

        public int AnzahlArbeitstageProWoche
        {
            // Defaults to 5 when the row or its LValue is missing.
            get { return LiesInt(Systemeinstellung.AnzahlArbeitstageProWoche, 5); }
            set { SchreibeInt(Systemeinstellung.AnzahlArbeitstageProWoche, value); }
        }

        /// <summary>
        /// Arbeitstage der Woche: Text mit sieben Zeichen '1'/'0' von Montag bis Sonntag.
        /// </summary>
        public Dictionary<DayOfWeek, bool> Arbeitstage
        {
            get
            {
                DayOfWeek[] lTage = { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday, DayOfWeek.Sunday };
                // Without a stored text, the default marks Monday to Friday as working days and
                // Saturday and Sunday as free.
                string lText = LiesString(Systemeinstellung.Arbeitstage) ?? "1111100";
                var lArbeitstage = new Dictionary<DayOfWeek, bool>();
                // The loop stops at the shorter of the two lengths. A five-character text such as
                // "11111" yields only Monday to Friday, and Saturday and Sunday have no key at
                // all. Any character other than '1' counts as false.
                for (int i = 0; i < lTage.Length && i < lText.Length; i++)
                {
                    lArbeitstage[lTage[i]] = lText[i] == '1';
                }
                // A new dictionary on every read. There is no setter, so changing it does not
                // change the stored text.
                return lArbeitstage;
            }
        }

        public bool ZeiteinträgeKonsolidieren
        {
            // A missing row reads as false.
            get { return LiesBool(Systemeinstellung.ZeiteinträgeKonsolidieren); }
            set { SchreibeBool(Systemeinstellung.ZeiteinträgeKonsolidieren, value); }
        }

        public decimal InternerStundensatzMitarbeiter
        {
            // A missing row reads as 0.
            get { return LiesDecimal(Systemeinstellung.InterneStundensatzMitarbeiter); }
            set { SchreibeDecimal(Systemeinstellung.InterneStundensatzMitarbeiter, value); }
        }

        public decimal ExternerStundensatzMitarbeiter
        {
            // A missing row reads as 0.
            get { return LiesDecimal(Systemeinstellung.ExternerStundensatzMitarbeiter); }
            set { SchreibeDecimal(Systemeinstellung.ExternerStundensatzMitarbeiter, value); }
        }

        public string StandardBerechtigungsFlags
        {
            // Stored and returned as raw text; this class does not interpret it.
            get { return LiesString(Systemeinstellung.StandardBerechtigungsFlags); }
            set { SchreibeString(Systemeinstellung.StandardBerechtigungsFlags, value); }
        }

        public decimal FerienanspruchBei100ProzentAnstellungInTagen
        {
            // Days. A missing row reads as 0.
            get { return LiesDecimal(Systemeinstellung.FerienanspruchBei100Prozent); }
            set { SchreibeDecimal(Systemeinstellung.FerienanspruchBei100Prozent, value); }
        }

        #endregion

        #region Rechnungen und Berichte

        public int FristNachMahnung
        {
            // A missing row reads as 0.
            get { return LiesInt(Systemeinstellung.FristNachMahnung); }
            set { SchreibeInt(Systemeinstellung.FristNachMahnung, value); }
        }

        public bool BerichtNrAnzeigen
        {
            get { return LiesBool(Systemeinstellung.BerichtNrAnzeigen); }
            set { SchreibeBool(Systemeinstellung.BerichtNrAnzeigen, value); }
        }

        /// <summary>
        /// Logo der Berichte (Bilddaten der Einstellung BerichteLogo); null ohne Logo.
        /// </summary>
        public Image BerichtsLogo
        {
            get
            {
                // The image bytes live in the ImgValue column. A missing row, null bytes or an
                // empty array all give null below.
                byte[] lBild = Eintrag(Systemeinstellung.BerichteLogo)?.ImgValue;
                if (lBild == null || lBild.Length == 0)
                {
                    return null;
                }
                using (var lStream = new MemoryStream(lBild))
                {
                    // Image.FromStream needs its stream for the whole life of the image. Copying
                    // it into a new Bitmap lets the using block dispose the stream and still
                    // return a usable image.
                    return new Bitmap(Image.FromStream(lStream));
                }
            }
            set
            {
                if (value == null)
                {
                    // Clearing the logo still creates the row if it is missing, and leaves it with
                    // a null ImgValue.
                    EintragZumSchreiben(Systemeinstellung.BerichteLogo).ImgValue = null;
                    return;
                }
                using (var lStream = new MemoryStream())
                {
                    // Whatever the source format, the logo is stored as PNG bytes.
                    value.Save(lStream, System.Drawing.Imaging.ImageFormat.Png);
                    EintragZumSchreiben(Systemeinstellung.BerichteLogo).ImgValue = lStream.ToArray();
                }
            }
        }

        /// <summary>
        /// Das Logo verkleinert auf höchstens 200 Pixel Höhe, für die Anzeige im Dialog.
        /// </summary>
        public Image BerichtsLogoSkaliert
        {
            get
            {
                // Decodes the stored bytes again on each call through BerichtsLogo.
                Image lLogo = BerichtsLogo;
                // Logos of 200 pixels height or less are returned at their own size and never
                // enlarged.
                if (lLogo == null || lLogo.Height <= 200)
                {
                    return lLogo;
                }
                // Keeps the aspect ratio with integer division. For example, 800×400 becomes
                // 400×200, and 1000×4000 becomes 50×200. Math.Max keeps the width at least 1, so
                // 1×500 gives 1 instead of 0.
                int lBreite = Math.Max(1, lLogo.Width * 200 / lLogo.Height);
                return new Bitmap(lLogo, new Size(lBreite, 200));
            }
        }

        public decimal BerichteRandLinksInCm
        {
            // Centimetres. A missing row reads as 0.
            get { return LiesDecimal(Systemeinstellung.BerichteRandLinks); }
            set { SchreibeDecimal(Systemeinstellung.BerichteRandLinks, value); }
        }

        public decimal BerichteRandRechtsInCm
        {
            // Centimetres. A missing row reads as 0.
            get { return LiesDecimal(Systemeinstellung.BerichteRandRechts); }
            set { SchreibeDecimal(Systemeinstellung.BerichteRandRechts, value); }
        }

        public decimal BerichteRandObenInCm
        {
            // Centimetres. A missing row reads as 0.
            get { return LiesDecimal(Systemeinstellung.BerichteRandOben); }
            set { SchreibeDecimal(Systemeinstellung.BerichteRandOben, value); }
        }

        public decimal BerichteRandUntenInCm
        {
            // Centimetres. A missing row reads as 0.
            get { return LiesDecimal(Systemeinstellung.BerichteRandUnten); }
            set { SchreibeDecimal(Systemeinstellung.BerichteRandUnten, value); }
        }

        /// <summary>
        /// Stilvorlage der Berichte (exportiertes Layout); null für die Originalwerte.
        /// </summary>
        public byte[] BerichtStyleSheet
        {
            // Raw bytes in the ImgValue column, returned without copying or decoding.
            get { return Eintrag(Systemeinstellung.BerichteStyleSheet)?.ImgValue; }
            // A null value still creates the row if it is missing.
            set { EintragZumSchreiben(Systemeinstellung.BerichteStyleSheet).ImgValue = value; }
        }

        public bool PdfArchiv
        {
            // A missing row reads as false.
            get { return LiesBool(Systemeinstellung.PdfArchiv); }
            set { SchreibeBool(Systemeinstellung.PdfArchiv, value); }
        }

        public bool PdfArchivEinzahlungsschein
        {
            // A missing row reads as false.
            get { return LiesBool(Systemeinstellung.PdfArchivEinzahlungsschein); }
            set { SchreibeBool(Systemeinstellung.PdfArchivEinzahlungsschein, value); }
        }

        /// <summary>
        /// PDF-Archiv im Dateisystem: BValue = aktiv, StrValue = Pfad.
        /// </summary>
        public bool PdfArchivDateisystemAktiv
        {
            // Shares its row with PdfArchivDateisystemPfad. Setting either one creates the row the
            // other reads, and changes only its own column.
            get { return LiesBool(Systemeinstellung.PdfArchivDateisystemAktivUndPfad); }
            set { SchreibeBool(Systemeinstellung.PdfArchivDateisystemAktivUndPfad, value); }
        }

        public string PdfArchivDateisystemPfad
        {
            // StrValue of the same row whose BValue holds PdfArchivDateisystemAktiv.
            get { return LiesString(Systemeinstellung.PdfArchivDateisystemAktivUndPfad); }
            set { SchreibeString(Systemeinstellung.PdfArchivDateisystemAktivUndPfad, value); }
        }

        public bool PdfArchivDateisystemDeleteDateiErstellen
        {
            // A missing row reads as false.
            get { return LiesBool(Systemeinstellung.PdfArchivDateisystemDeleteDatei); }
            set { SchreibeBool(Systemeinstellung.PdfArchivDateisystemDeleteDatei, value); }
        }

        /// <summary>
        /// Pfad des Ordners der Projektdokumente (StrValue), wie ihn BcSystemeinstellungen.LieferePfadProjektOrdnerUndDokument liest.
        /// </summary>
        public string ProjektPfadOrdnerDokumente
        {
            // Null when the row or its StrValue is missing.
            get { return LiesString(Systemeinstellung.PfadProjektOrdnerUndDokumente); }
            set { SchreibeString(Systemeinstellung.PfadProjektOrdnerUndDokumente, value); }
        }

        /// <summary>
        /// Intervall der Pendenzenprüfung in Minuten (LValue; 0 = keine Prüfung).
        /// </summary>
        public int PendenzenprüfungIntervallInMinuten
        {
            // A missing row reads as 0.
            get { return LiesInt(Systemeinstellung.IntervallPendenzenprüfungInMinuten); }
            set { SchreibeInt(Systemeinstellung.IntervallPendenzenprüfungInMinuten, value); }
        }

        /// <summary>
        /// In Tagen (LValue): liegt die letzte Datenbanksicherung länger zurück, wird erinnert; ohne Eintrag
        /// gilt <see cref="Konstanten.DBSicherungsIntervallInTagen"/>.
        /// </summary>
        public int AnzahlTageFürDatenbanksicherungsIntervall
        {
            // Without a row or an LValue, this falls back to the constant. If that constant is
            // null, it falls back to 0.
            get { return LiesInt(Systemeinstellung.DBSicherungsIntervall, DBSicherungsIntervallInTagen ?? 0); }
            set { SchreibeInt(Systemeinstellung.DBSicherungsIntervall, value); }
        }

        public string DateinamenvorlagePdfArchivdateien
        {
            // Null when no template is stored.
            get { return LiesString(Systemeinstellung.DateinamenvorlagePdfArchivdateien); }
            set { SchreibeString(Systemeinstellung.DateinamenvorlagePdfArchivdateien, value); }
        }

        public string DateinamenvorlageERechnungAnhänge
        {
            // Null when no template is stored.
            get { return LiesString(Systemeinstellung.DateinanmenvorlageERechnungAnhänge); }
            set { SchreibeString(Systemeinstellung.DateinanmenvorlageERechnungAnhänge, value); }
        }

        #endregion

        #region Schnittstellen und Programm

        public string SQLSuperUserPasswort
        {
            // Returned and stored as the text in the row, with no conversion in this class.
            get { return LiesString(Systemeinstellung.SQLSuperUserPasswort); }
            set { SchreibeString(Systemeinstellung.SQLSuperUserPasswort, value); }
        }

        public string SearchCH_API_Url
        {
            // Null when no URL is stored.
            get { return LiesString(Systemeinstellung.SearchCH_API_Url); }
            set { SchreibeString(Systemeinstellung.SearchCH_API_Url, value); }
        }

        public string SearchCH_API_Schlüssel
        {
            // Null when no key is stored.
            get { return LiesString(Systemeinstellung.SearchCH_API_Schlüssel); }
            set { SchreibeString(Systemeinstellung.SearchCH_API_Schlüssel, value); }
        }

        public string SearchCH_API_Schlüssel_Url
        {
            // Null when no URL is stored.
            get { return LiesString(Systemeinstellung.SearchCH_API_Schlüssel_Url); }
            set { SchreibeString(Systemeinstellung.SearchCH_API_Schlüssel_Url, value); }
        }

        public int SearchCH_AnzahlSuchresultate
        {
            // A missing row reads as 0.
            get { return LiesInt(Systemeinstellung.SearchCH_API_AnzahlResultate); }
            set { SchreibeInt(Systemeinstellung.SearchCH_API_AnzahlResultate, value); }
        }

        public string TSZ_Url
        {
            // Null when no URL is stored.
            get { return LiesString(Systemeinstellung.TSZ_Url); }
            set { SchreibeString(Systemeinstellung.TSZ_Url, value); }
        }

        public string TSZ_SicherheitsID
        {
            // Null when no ID is stored.
            get { return LiesString(Systemeinstellung.TimeSafeZeiterfassungREST_API_WebserviceSecurityID); }
            set { SchreibeString(Systemeinstellung.TimeSafeZeiterfassungREST_API_WebserviceSecurityID, value); }
        }

        public bool ExcelExportNurFürAdministratoen
        {
            // A missing row reads as false.
            get { return LiesBool(Systemeinstellung.ExcelExportNurFürAdministratoren); }
            set { SchreibeBool(Systemeinstellung.ExcelExportNurFürAdministratoren, value); }
        }

        public bool NeueVerbindungVonMitTauschen
        {
            // A missing row reads as false.
            get { return LiesBool(Systemeinstellung.NeueVerbindungVonMitTauschen); }
            set { SchreibeBool(Systemeinstellung.NeueVerbindungVonMitTauschen, value); }
        }

        public bool ZeigeOfferierteProjekteInLeistungserfassung
        {
            // A missing row reads as false.
            get { return LiesBool(Systemeinstellung.ZeigeOfferierteProjekteInLeistungserfassung); }
            set { SchreibeBool(Systemeinstellung.ZeigeOfferierteProjekteInLeistungserfassung, value); }
        }

        public string OutlookMailvorlageAktivitätBetreffÄnderungZuständigkeit
        {
            // Each of the four mail templates is a separate row, read and written as plain text.
            get { return LiesString(Systemeinstellung.VorlageEMailAktivitätBetreffÄnderungZuständigkeit); }
            set { SchreibeString(Systemeinstellung.VorlageEMailAktivitätBetreffÄnderungZuständigkeit, value); }
        }

        public string OutlookMailvorlageAktivitätTextÄnderungZuständigkeit
        {
            // Null when no template is stored.
            get { return LiesString(Systemeinstellung.VorlageEMailAktivitätTextÄnderungZuständigkeit); }
            set { SchreibeString(Systemeinstellung.VorlageEMailAktivitätTextÄnderungZuständigkeit, value); }
        }

        public string OutlookMailvorlageAktivitätBetreffErledigt
        {
            // Null when no template is stored.
            get { return LiesString(Systemeinstellung.VorlageEMailBetreffAktivitätErledigt); }
            set { SchreibeString(Systemeinstellung.VorlageEMailBetreffAktivitätErledigt, value); }
        }

        public string OutlookMailvorlageAktivitätTextErledigt
        {
            // Null when no template is stored.
            get { return LiesString(Systemeinstellung.VorlageEMailTextAktivitätErledigt); }
            set { SchreibeString(Systemeinstellung.VorlageEMailTextAktivitätErledigt, value); }
        }

        public bool AuthProviderTSLAktiv
        {
            // Each provider flag is its own row. A missing row reads as false, so a provider
            // counts as inactive until it is written.
            get { return LiesBool(Systemeinstellung.AuthProviderTSLAktiv); }
            set { SchreibeBool(Systemeinstellung.AuthProviderTSLAktiv, value); }
        }

        public bool AuthProviderActiveDirectoryAktiv
        {
            // A missing row reads as false.
            get { return LiesBool(Systemeinstellung.AuthProviderActiveDirectoryAktiv); }
            set { SchreibeBool(Systemeinstellung.AuthProviderActiveDirectoryAktiv, value); }
        }

        public bool AuthProviderMicrosoftEntraIDAktiv
        {
            // A missing row reads as false.
            get { return LiesBool(Systemeinstellung.AuthProviderEntraIDAktiv); }
            set { SchreibeBool(Systemeinstellung.AuthProviderEntraIDAktiv, value); }
        }

        public string AuthProviderMicrosoftEntraAnwendungsID
        {
            // Null when no ID is stored.
            get { return LiesString(Systemeinstellung.AuthProviderEntraIDAnwendungsID); }
            set { SchreibeString(Systemeinstellung.AuthProviderEntraIDAnwendungsID, value); }
        }

        public string AuthProviderMicrosoftEntraVerzeichnisID
        {
            // Null when no ID is stored.
            get { return LiesString(Systemeinstellung.AuthProviderEntraIDVerzeichnisID); }
            set { SchreibeString(Systemeinstellung.AuthProviderEntraIDVerzeichnisID, value); }
        }

        /// <summary>
        /// Der geheime Clientschlüssel, nur verschlüsselt (AesVerschluesselung) gespeichert.
        /// </summary>
        public string AuthProviderMicrosoftEntraGeheimerClientschlüssel_Verschlüsselt
        {
            // This property neither encrypts nor decrypts. It passes the stored text through
            // unchanged in both directions.
            get { return LiesString(Systemeinstellung.AuthProviderEntraGeheimnis); }
            set { SchreibeString(Systemeinstellung.AuthProviderEntraGeheimnis, value); }
        }

        public string AuthProviderMicrosoftEntraZertifikatFingerabdruck
        {
            // Null when no thumbprint is stored.
            get { return LiesString(Systemeinstellung.AuthProviderEntraZertifikatFingerabdruck); }
            set { SchreibeString(Systemeinstellung.AuthProviderEntraZertifikatFingerabdruck, value); }
        }

        #endregion
    }
}
