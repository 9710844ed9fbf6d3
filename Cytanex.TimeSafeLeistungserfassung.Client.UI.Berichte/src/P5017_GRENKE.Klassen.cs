/*
 * Holds the configuration, CSV import, record and log types nested in a report dialog, plus a
 * yearly cost-unit budget entity. Konfiguration stores the process codes, the CSV separator and
 * the header-row flag. After Initialisiere, each code's request for its asset account passes
 * through the Konfiguration's own event, so an external handler resolves Aktivkonto every time it
 * is read. Import reads the file into a DataTable with those settings. Validiere then classifies
 * each row, and Adaptiere turns it into a Datensatz carrying the assigned account. Protokoll
 * collects log entries and raises events when entries are added or cleared.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using System;
using static Cytanex.EAP.Common.Utilities.CsvImportExport;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing.Design;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte {
    public partial class P5017_GRENKE : BasisDialog, IBericht {
        public class Konfiguration {
            private Boolean mErsteZeileEnthältSpaltenüberschriften;
            /// <summary>
            /// Default list of four codes, each with an empty account number, so Prüfe fails until
            /// an account number is assigned to every code.
            /// </summary>
            private List<GRENKE.VorgangsCode> mGRENKEVorgangsCodes = new List<GRENKE.VorgangsCode>() { new GRENKE.VorgangsCode("AAU"), new GRENKE.VorgangsCode("BGF"), new GRENKE.VorgangsCode("BGV"), new GRENKE.VorgangsCode("ZRB") };
            private Char mCsvTrennzeichen = ';';

            public Konfiguration() {
            }

            /// <summary>
            /// Subscribes the bridge handler to every code in the current list. Call it after the
            /// list is final (after Lesen or after assigning GRENKEVorgangsCodes). Codes added
            /// later have no subscriber, so their Aktivkonto returns null.
            /// </summary>
            public void Initialisiere() {
                foreach (GRENKE.VorgangsCode lGRENKEVorgangsCode in mGRENKEVorgangsCodes) {
                    lGRENKEVorgangsCode.FordertAktivkontoAn += new GRENKE.VorgangsCode.FordertAktivkontoAnEventHandler(GRENKEVorgangsCode_FordertAktivkontoAn);
                }
            }

            public event FordertAktivkontoAnEventHandler FordertAktivkontoAn;

            /// <summary>
            /// Returns null when nobody has subscribed. With several subscribers, the multicast
            /// delegate returns the result of the last handler invoked.
            /// </summary>
            protected virtual TMasterAccount OnFordertAktivkontoAn(String pKontoNr) {
                if (FordertAktivkontoAn != null) {
                    FordertAktivkontoAnEventArgs lArgumente = new FordertAktivkontoAnEventArgs();
                    lArgumente.KontoNr = pKontoNr;

                    return FordertAktivkontoAn(this, lArgumente);
                }

                return null;
            }

            /// <summary>
            /// Forwards only the account number. The handler of the Konfiguration event sees the
            /// Konfiguration as sender, not the originating code.
            /// </summary>
            private TMasterAccount GRENKEVorgangsCode_FordertAktivkontoAn(GRENKE.VorgangsCode pQuelle, GRENKE.VorgangsCode.FordertAktivkontoAnEventArgs pArgumente) {
                return OnFordertAktivkontoAn(pArgumente.KontoNr);
            }

            public class FordertAktivkontoAnEventArgs : EventArgs {
                public String KontoNr { get; internal set; }
            }

            public delegate TMasterAccount FordertAktivkontoAnEventHandler(Konfiguration pQuelle, FordertAktivkontoAnEventArgs pArgumente);

            /// <summary>
            /// Throws on the first code that has a blank account number, or whose number does not
            /// resolve to an account. Resolution runs through the events, so without Initialisiere
            /// and a subscriber every code with a number fails the second check.
            /// </summary>
            public void Prüfe() {
                foreach (GRENKE.VorgangsCode lGRENKEVorgangsCode in mGRENKEVorgangsCodes) {
                    // Checked first so that a blank number is reported as unassigned rather than
                    // as not found.
                    if (String.IsNullOrWhiteSpace(lGRENKEVorgangsCode.AktivkontoNr))
                        throw new Exception($"Für den GRENKE Vorgangscode '{lGRENKEVorgangsCode.Bezeichnung}' wurde in der Konfiguration noch kein Aktivkonto zugewiesen!");

                    if (lGRENKEVorgangsCode.Aktivkonto == null)
                        throw new Exception($"Das in der Konfiguration zugewiesene Aktivkonto '{lGRENKEVorgangsCode.AktivkontoNr}' für den GRENKE Vorgangscode '{lGRENKEVorgangsCode.Bezeichnung}' existiert nicht!");
                }
            }

            [DisplayName(@"P1 Aktivkonto zu GRENKE Vorgangscode"), Description(@"Zu jedem GRENKE Vorgangscode muss ein Aktivkonto definiert werden."), Editor(typeof(PropertyGridGRENKECodeEditor), typeof(UITypeEditor))]
            public List<GRENKE.VorgangsCode> GRENKEVorgangsCodes {
                get { return mGRENKEVorgangsCodes; }
                set { mGRENKEVorgangsCodes = value; }
            }

            [DisplayName(@"P2 Trennzeichen in csv-Datei"), Description(@"Für das Einlesen der GRENKE Daten")]
            public Char CsvTrennzeichen {
                get { return mCsvTrennzeichen; }
                set { mCsvTrennzeichen = value; }
            }

            [DisplayName(@"P3 Enthält die csv-Datei in der ersten Zeile Spaltenüberschriften"), Description(@"Werden in der ersten Zeile der GRENKE csv-Datei Spaltenüberschriften angeliefert?")]
            public Boolean ErsteZeileEnthältSpaltenüberschriften {
                get { return mErsteZeileEnthältSpaltenüberschriften; }
                set { mErsteZeileEnthältSpaltenüberschriften = value; }
            }

            /// <summary>
            /// Blank or whitespace input yields defaults (semicolon, no header row, the four
            /// default codes). The returned object is not yet wired, so Initialisiere still has to
            /// be called.
            /// </summary>
            public static Konfiguration Lesen(String pXMLKonfiguration) {
                if (String.IsNullOrWhiteSpace(pXMLKonfiguration))
                    return new Konfiguration();

                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }
        }

        public class PropertyGridGRENKECodeEditor : CollectionEditor {
            public PropertyGridGRENKECodeEditor() : base(typeof(List<GRENKE.VorgangsCode>)) { }

            /// <summary>
            /// Opens the collection editor centred on its parent at 800 by 600 pixels instead of
            /// the base size and position.
            /// </summary>
            protected override CollectionForm CreateCollectionForm() {
                CollectionForm lForm = base.CreateCollectionForm();
                lForm.StartPosition = FormStartPosition.CenterParent;
                lForm.Size = new System.Drawing.Size(800, 600);
                return lForm;
            }
        }

        public class GRENKE {
            public GRENKE() {
            }

            public class Import {
                /// <summary>
                /// Supplies the separator and header flag for reading, and the code list for row
                /// classification and account lookup.
                /// </summary>
                private Konfiguration mKonfiguration;

                public Import(Konfiguration pKonfiguration) {
                    mKonfiguration = pKonfiguration;
                }

                /// <summary>
                /// Columns are addressed by position only, so header names are ignored. Every row
                /// needs at least twelve columns, otherwise indexing past the end throws.
                /// </summary>
                private enum SpaltenIndex {
                    Buchungsdatum = 0,
                    RechnungsNr = 1,
                    ESR = 2,
                    Debitorname = 3,
                    Kundennummer = 4,
                    Ankaufsart = 5,
                    Ursprungsbetrag = 6,
                    AnteiligerBetrag = 7,
                    MWSTaufAnteil = 8,
                    Notiz = 9,
                    Währung = 10,
                    Vorgang = 11
                }

                /// <summary>
                /// Wraps any reading error in an exception with a German prefix and keeps the
                /// original as inner exception.
                /// </summary>
                public DataTable LeseDatenEin(String pCsvDateiName) {
                    try {
                        return LeseCsvDatenEin(pCsvDateiName);
                    }
                    catch (Exception e) {
                        throw new Exception($"Beim Einlesen der Daten aus der csv-Datei ist der folgende Fehler aufgetreten:{Environment.NewLine}{e.Message}", e);
                    }
                }

                private DataTable LeseCsvDatenEin(String pCSVDatei) {
                    Cytanex.EAP.Common.Utilities.CsvImportExport.Import lImport = new Cytanex.EAP.Common.Utilities.CsvImportExport.Import(pCSVDatei);
                    lImport.Separator = mKonfiguration.CsvTrennzeichen;
                    lImport.IgnoreEmptyLines = true;
                    // The encoding comes from the ANSI code page of the current thread's culture,
                    // so the same file may decode differently under another culture.
                    lImport.Encoding = System.Text.Encoding.GetEncoding(Thread.CurrentThread.CurrentCulture.TextInfo.ANSICodePage);
                    lImport.UseTitleRow = mKonfiguration.ErsteZeileEnthältSpaltenüberschriften;
                    return lImport.GetDataTable();
                }

                /// <summary>
                /// Returns the raw cell text without trimming, so a value with surrounding spaces
                /// will not match a configured code.
                /// </summary>
                public String LiefereVorgangscode(DataRow pDataRow) {
                    return pDataRow[(Int32)SpaltenIndex.Vorgang].ToString();
                }

                /// <summary>
                /// Blank yields null. Decimal.Parse uses the current culture and throws on
                /// malformed text.
                /// </summary>
                public Decimal? LiefereAnteiligenBetrag(DataRow pDataRow) {
                    String lSpaltenwert = pDataRow[(Int32)SpaltenIndex.AnteiligerBetrag].ToString();
                    if (String.IsNullOrWhiteSpace(lSpaltenwert))
                        return null;

                    return Decimal.Parse(lSpaltenwert);
                }

                /// <summary>
                /// A row is ignored when its code matches no configured Bezeichnung (case-sensitive
                /// ==) or its share amount is negative. A blank amount becomes 0 via
                /// GetValueOrDefault, so it is kept. For example, -12.50 is ignored, while an empty
                /// cell or 0 is not.
                /// </summary>
                public Boolean IgnoriereDatensatz(DataRow pDataRow) {
                    String lVorgangsCodeCSV = LiefereVorgangscode(pDataRow);
                    GRENKE.VorgangsCode lVorgangsCode = mKonfiguration.GRENKEVorgangsCodes.FirstOrDefault(x => x.Bezeichnung == lVorgangsCodeCSV);
                    if (lVorgangsCode == null)
                        return true;

                    return LiefereAnteiligenBetrag(pDataRow).GetValueOrDefault() < 0;
                }

                public enum ValidierungsResultat {
                    OK = 0,
                    Ignorieren,
                    Fehler
                }

                /// <summary>
                /// Parses every field into a throwaway Datensatz only to surface format errors; any
                /// exception becomes Fehler with that exception. Parsing comes before the ignore
                /// check, so a row with an unknown code and a bad date yields Fehler, not
                /// Ignorieren. This keeps Adaptiere from throwing on rows that passed.
                /// </summary>
                public KeyValuePair<ValidierungsResultat, Exception> Validiere(DataRow pDataRow) {
                    try {
                        Datensatz lDatensatz = new Datensatz();

                        String lFeldInhalt = pDataRow[(Int32)SpaltenIndex.Buchungsdatum].ToString();
                        // DateTime.Parse follows the current culture, so the date format must
                        // match the machine's culture.
                        lDatensatz.Buchungsdatum = DateTime.Parse(lFeldInhalt);

                        lFeldInhalt = pDataRow[(Int32)SpaltenIndex.RechnungsNr].ToString();
                        lDatensatz.RechnungsNr = LiefereRechnungsNr(lFeldInhalt);

                        lDatensatz.ESR = pDataRow[(Int32)SpaltenIndex.ESR].ToString();

                        lDatensatz.Debitorname = pDataRow[(Int32)SpaltenIndex.Debitorname].ToString();

                        lDatensatz.KundenNr = pDataRow[(Int32)SpaltenIndex.Kundennummer].ToString();

                        lDatensatz.Ankaufsart = pDataRow[(Int32)SpaltenIndex.Ankaufsart].ToString();

                        lFeldInhalt = pDataRow[(Int32)SpaltenIndex.Ursprungsbetrag].ToString();
                        // A blank original amount stays null. The two share amounts below are
                        // non-nullable, so blank cells leave them at 0.
                        if (!String.IsNullOrWhiteSpace(lFeldInhalt)) {
                            lDatensatz.BetragUrsprung = Decimal.Parse(lFeldInhalt);
                        }

                        lFeldInhalt = pDataRow[(Int32)SpaltenIndex.AnteiligerBetrag].ToString();
                        if (!String.IsNullOrWhiteSpace(lFeldInhalt)) {
                            lDatensatz.BetragAnteilig = Decimal.Parse(lFeldInhalt);
                        }

                        lFeldInhalt = pDataRow[(Int32)SpaltenIndex.MWSTaufAnteil].ToString();
                        if (!String.IsNullOrWhiteSpace(lFeldInhalt)) {
                            lDatensatz.BetragMwStAufAnteil = Decimal.Parse(lFeldInhalt);
                        }

                        lDatensatz.Notiz = pDataRow[(Int32)SpaltenIndex.Notiz].ToString();

                        lDatensatz.Währung = pDataRow[(Int32)SpaltenIndex.Währung].ToString();

                        lDatensatz.Vorgang = LiefereVorgangscode(pDataRow);

                        // Reached only if all fields parsed, so validity outranks ignoring.
                        if (IgnoriereDatensatz(pDataRow))
                            return new KeyValuePair<ValidierungsResultat, Exception>(ValidierungsResultat.Ignorieren, null);

                        return new KeyValuePair<ValidierungsResultat, Exception>(ValidierungsResultat.OK, null);
                    }
                    catch (Exception e) {
                        return new KeyValuePair<ValidierungsResultat, Exception>(ValidierungsResultat.Fehler, e);
                    }
                }

                /// <summary>
                /// Has no exception handling, so call it only for rows Validiere accepted. The
                /// result keeps the defaults VorgangsAktion Ignorieren and Status Eingelesen, with
                /// Aktion set to the fixed text Eingelesen.
                /// </summary>
                public Datensatz Adaptiere(DataRow pDataRow) {
                    Datensatz lDatensatz = new Datensatz();

                    String lFeldInhalt = pDataRow[(Int32)SpaltenIndex.Buchungsdatum].ToString();
                    lDatensatz.Buchungsdatum = DateTime.Parse(lFeldInhalt);

                    lFeldInhalt = pDataRow[(Int32)SpaltenIndex.RechnungsNr].ToString();
                    lDatensatz.RechnungsNr = LiefereRechnungsNr(lFeldInhalt);

                    lDatensatz.ESR = pDataRow[(Int32)SpaltenIndex.ESR].ToString();

                    lDatensatz.Debitorname = pDataRow[(Int32)SpaltenIndex.Debitorname].ToString();

                    lDatensatz.KundenNr = pDataRow[(Int32)SpaltenIndex.Kundennummer].ToString();

                    lDatensatz.Ankaufsart = pDataRow[(Int32)SpaltenIndex.Ankaufsart].ToString();

                    lFeldInhalt = pDataRow[(Int32)SpaltenIndex.Ursprungsbetrag].ToString();
                    if (!String.IsNullOrWhiteSpace(lFeldInhalt)) {
                        lDatensatz.BetragUrsprung = Decimal.Parse(lFeldInhalt);
                    }

                    lFeldInhalt = pDataRow[(Int32)SpaltenIndex.AnteiligerBetrag].ToString();
                    if (!String.IsNullOrWhiteSpace(lFeldInhalt)) {
                        lDatensatz.BetragAnteilig = Decimal.Parse(lFeldInhalt);
                    }

                    lFeldInhalt = pDataRow[(Int32)SpaltenIndex.MWSTaufAnteil].ToString();
                    if (!String.IsNullOrWhiteSpace(lFeldInhalt)) {
                        lDatensatz.BetragMwStAufAnteil = Decimal.Parse(lFeldInhalt);
                    }

                    lDatensatz.Notiz = pDataRow[(Int32)SpaltenIndex.Notiz].ToString();

                    lDatensatz.Währung = pDataRow[(Int32)SpaltenIndex.Währung].ToString();

                    lDatensatz.Vorgang = LiefereVorgangscode(pDataRow);
                    lDatensatz.Aktion = "Eingelesen";

                    // Reading Aktivkonto raises the code's event. The account stays null when the
                    // code is not configured or no handler resolves it.
                    GRENKE.VorgangsCode lZugewiesenerVorgangsCode = mKonfiguration.GRENKEVorgangsCodes.FirstOrDefault(x => x.Bezeichnung == lDatensatz.Vorgang);
                    if (lZugewiesenerVorgangsCode != null) {
                        lDatensatz.Aktivkonto = lZugewiesenerVorgangsCode.Aktivkonto;
                    }

                    return lDatensatz;
                }

                /// <summary>
                /// Drops leading characters until the first one satisfies IstGanzeZahl, then parses
                /// the rest. For example, RE12345 becomes 12345. Trailing non-digits or an
                /// overflowing number make Int32.Parse throw. Text with no qualifying character
                /// shrinks to empty, and indexing it throws; in Validiere this becomes Fehler.
                /// </summary>
                private Int32? LiefereRechnungsNr(String pDatenFeld) {
                    if (String.IsNullOrWhiteSpace(pDatenFeld))
                        return null;

                    while (!pDatenFeld[0].ToString().IstGanzeZahl()) {
                        pDatenFeld = pDatenFeld.Substring(1);
                    };

                    return Int32.Parse(pDatenFeld);
                }
            }

            /// <summary>
            /// In-memory row of the import. Its IDatenObjekt members are fixed stubs whose setters
            /// discard values.
            /// </summary>
            public class Datensatz : IDatenObjekt {
                public enum VerarbeitungsStatus {
                    Eingelesen = 0,
                    Fehler,
                    OK
                }

                public enum VorgangAktion {
                    ZahlungErzeugen = 0,
                    Ignorieren,
                    RechnungErzeugen
                }

                private VerarbeitungsStatus mStatus;
                /// <summary>
                /// New records start with the action Ignorieren until something assigns another
                /// action.
                /// </summary>
                private VorgangAktion mVorgangsAktion = VorgangAktion.Ignorieren;

                public Datensatz() {
                }

                public Int32? ZeilenNr { get; set; }

                public DateTime Buchungsdatum { get; set; }

                public Int32? RechnungsNr { get; set; }

                public Int32? ZahlungsNr { get; set; }

                public String ESR { get; set; }

                public String Debitorname { get; set; }

                public String KundenNr { get; set; }

                public String Ankaufsart { get; set; }

                public Decimal? BetragUrsprung { get; set; }

                public Decimal BetragAnteilig { get; set; }

                public Decimal BetragMwStAufAnteil { get; set; }

                public String Notiz { get; set; }

                public String Währung { get; set; }

                public String Vorgang { get; set; }

                public String Aktion { get; set; }

                public VerarbeitungsStatus Status {
                    get { return mStatus; }
                    set { mStatus = value; }
                }

                public VorgangAktion VorgangsAktion {
                    get { return mVorgangsAktion; }
                    set { mVorgangsAktion = value; }
                }

                /// <summary>
                /// Display text for the action. A payment action on a record with Status Fehler
                /// shows as ignored. Any value outside the three defined members, such as a casted
                /// integer, throws NotSupportedException.
                /// </summary>
                public String VorgangsAktionAlsText {
                    get {
                        switch (VorgangsAktion) {
                            case VorgangAktion.ZahlungErzeugen:
                                if (Status == VerarbeitungsStatus.Fehler)
                                    return "Ignorieren (Fehler)";

                                return "Zahlung erzeugen";
                            case VorgangAktion.Ignorieren:
                                return "Ignorieren";
                            case VorgangAktion.RechnungErzeugen:
                                return "Rechnung erzeugen";
                            default:
                                throw new NotSupportedException($"Der Vorgang '{VorgangsAktion}' wurde nicht behandelt!");
                        }
                    }
                }

                public TMasterAccount Aktivkonto { get; set; }

                /// <summary>
                /// Empty string instead of null when no account is assigned, for display binding.
                /// </summary>
                public String AktivkontoNrBezeichnung {
                    get {
                        if (Aktivkonto == null)
                            return String.Empty;

                        return Aktivkonto._KontoNrBezeichnung;
                    }
                }

                public String ProjektNr { get; set; }

                public String ProjektBezeichnung { get; set; }

                public void Initialisiere() {
                }

                #region IDatenObjekt Members

                /// <summary>
                /// Always Int32.MinValue; the setter discards its value, like the other stub
                /// members below.
                /// </summary>
                public Int32 ID {
                    get { return Int32.MinValue; }
                    set { }
                }

                public Boolean _IstNeu {
                    get { return false; }
                    set { }
                }

                public Boolean _AlsGelöschtMarkiert {
                    get { return false; }
                    set { }
                }

                public Nullable<DateTime> LetzteÄnderung {
                    get { return null; }
                    set { }
                }

                public String LetzterÄnderer {
                    get { return null; }
                    set { }
                }
                #endregion
            }

            [DefaultProperty("Bezeichnung")]
            public class VorgangsCode {
                private String mBezeichnung;

                /// <summary>
                /// Parameterless constructor giving an empty code and an empty account number, for
                /// example for items created by the collection editor.
                /// </summary>
                public VorgangsCode() : this(string.Empty, string.Empty) {

                }

                public VorgangsCode(string pVorgangsCodeBezeichnung)
                    : this(pVorgangsCodeBezeichnung, string.Empty) {

                }
                /// <summary>
                /// The initializer runs before each constructor body, and the three-argument
                /// constructor then overwrites it.
                /// </summary>
                private string mAktivkontoNr = string.Empty;

                public VorgangsCode(string pVorgangsCodeBezeichnung, string pAktivkontoNr) {
                    mBezeichnung = pVorgangsCodeBezeichnung;
                    mAktivkontoNr = pAktivkontoNr;
                }

                public event FordertAktivkontoAnEventHandler FordertAktivkontoAn;

                /// <summary>
                /// Same pattern as in Konfiguration: null without a subscriber, otherwise the last
                /// handler's result.
                /// </summary>
                protected virtual TMasterAccount OnFordertAktivkontoAn(String pKontoNr) {
                    if (FordertAktivkontoAn != null) {
                        FordertAktivkontoAnEventArgs lArgumente = new FordertAktivkontoAnEventArgs();
                        lArgumente.KontoNr = pKontoNr;

                        return FordertAktivkontoAn(this, lArgumente);
                    }

                    return null;
                }

                public class FordertAktivkontoAnEventArgs : EventArgs {
                    /// <summary>
                    /// The internal setter limits filling the arguments to this assembly.
                    /// </summary>
                    public String KontoNr { get; internal set; }
                }

                public delegate TMasterAccount FordertAktivkontoAnEventHandler(VorgangsCode pQuelle, FordertAktivkontoAnEventArgs pArgumente);

                [DisplayName(@"Code")]
                public String Bezeichnung {
                    get { return mBezeichnung; }
                    set { mBezeichnung = value; }
                }

                [DisplayName(@"Konto-Nr.")]
                public string AktivkontoNr {
                    get { return mAktivkontoNr; }
                    set { mAktivkontoNr = value; }

                }

                /// <summary>
                /// Has three outcomes: Undefiniert for a blank number, a German not-found message
                /// when the handler yields null, and otherwise the account's number and name. Each
                /// read raises the event.
                /// </summary>
                [DisplayName(@"Konto-Nr. und Bezeichnung")]
                public string AktivkontoBezeichnung {
                    get {
                        if (string.IsNullOrWhiteSpace(mAktivkontoNr))
                            return "Undefiniert";

                        TMasterAccount lAktivkonto = Aktivkonto;
                        if (lAktivkonto == null) {
                            return $"Das Aktivkonto mit der Nummer '{mAktivkontoNr}' wurde nicht gefunden!";
                        }

                        return lAktivkonto._KontoNrBezeichnung;
                    }
                }

                [Browsable(false)]
                public TMasterAccount Aktivkonto {
                    get {
                        if (string.IsNullOrWhiteSpace(mAktivkontoNr)) {
                            return null;
                        }

                        return OnFordertAktivkontoAn(mAktivkontoNr);
                    }
                }

                public override string ToString() {
                    return $"GRENKE-Vorgangscode '{mBezeichnung}'";
                }
            }
        }

        /// <summary>
        /// In-memory log with change notification, so a view can follow additions and clears.
        /// </summary>
        private class Protokoll {
            public delegate void EintragHinzugefügtEventHandler(Protokoll pQuelle, EintragHinzugefügtEventArgs pArgumente);
            public event EintragHinzugefügtEventHandler EintragHinzugefügt;
            protected virtual void OnEintragHinzugefügt(EintragHinzugefügtEventArgs pArgumente) {
                if (EintragHinzugefügt != null) {
                    EintragHinzugefügt(this, pArgumente);
                }
            }

            public delegate void GelöschtEventHandler(Protokoll pQuelle, GelöschtEventArgs pArgumente);
            public event GelöschtEventHandler Gelöscht;
            protected virtual void OnGelöscht(GelöschtEventArgs pArgumente) {
                if (Gelöscht != null) {
                    Gelöscht(this, pArgumente);
                }
            }

            public class EintragHinzugefügtEventArgs : EventArgs {
                private Eintrag mEintrag;
                public EintragHinzugefügtEventArgs(Eintrag pEintrag) {
                    mEintrag = pEintrag;
                }

                public Eintrag Eintrag { get { return mEintrag; } }
            }

            public class GelöschtEventArgs : EventArgs {
                public GelöschtEventArgs() { }

                /// <summary>
                /// Shared instance because the arguments carry no data.
                /// </summary>
                public static readonly GelöschtEventArgs Empty = new GelöschtEventArgs();
            }

            private List<Eintrag> mEinträge;
            /// <summary>
            /// The constructor's Zurücksetzen raises Gelöscht, but no handler can be attached yet,
            /// so only the clear takes effect.
            /// </summary>
            public Protokoll() {
                mEinträge = new List<Eintrag>();
                Zurücksetzen();
            }

            /// <summary>
            /// The event fires after the entry is in the list, so handlers already see it in
            /// Einträge.
            /// </summary>
            public void FügeEintragHinzu(String pText, Eintrag.EintragsArt pArt) {
                Eintrag lEintrag = new Eintrag(pText, pArt);
                Einträge.Add(lEintrag);

                OnEintragHinzugefügt(new EintragHinzugefügtEventArgs(lEintrag));
            }

            public void Zurücksetzen() {
                mEinträge.Clear();

                OnGelöscht(GelöschtEventArgs.Empty);
            }

            /// <summary>
            /// Returns the live list. Adding to it directly bypasses EintragHinzugefügt.
            /// </summary>
            public List<Eintrag> Einträge {
                get { return mEinträge; }
            }

            /// <summary>
            /// True as soon as any entry has type Fehler. An empty log yields false.
            /// </summary>
            public Boolean HatFehlereinträge {
                get { return Einträge.Where(lLogEintrag => lLogEintrag.Typ == Eintrag.EintragsArt.Fehler).Count() > 0; }
            }

            public class Eintrag : IDatenObjekt {
                /// <summary>
                /// InformationIgnoriert implicitly gets the value 3.
                /// </summary>
                public enum EintragsArt {
                    Information = 1,
                    Fehler = 2,
                    InformationIgnoriert
                }

                private String mText;
                private EintragsArt mTyp;

                public Eintrag(String pText, EintragsArt pTyp) {
                    mText = pText;
                    mTyp = pTyp;
                }

                public String Text {
                    get { return mText; }
                }

                public EintragsArt Typ {
                    get { return mTyp; }
                }

                #region IDatenObjekt Members

                public void Initialisiere() {
                }

                /// <summary>
                /// Fixed stub values; setters discard, matching Datensatz.
                /// </summary>
                public Int32 ID {
                    get { return Int32.MinValue; }
                    set { }
                }

                public Boolean _IstNeu {
                    get { return false; }
                    set { }
                }

                public Boolean _AlsGelöschtMarkiert {
                    get { return false; }
                    set { }
                }

                public DateTime? LetzteÄnderung {
                    get { return null; }
                    set { }
                }

                public String LetzterÄnderer {
                    get { return null; }
                    set { }
                }
                #endregion
            }
        }
    }

    /// <summary>
    /// Mapped to the table _KSTKTRBudget; kstktrbudgetid is the key.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Table(@"_KSTKTRBudget")]
    public class P5016_KSTKTRBudget {
        [Key]
        public Guid kstktrbudgetid { get; set; }
        public Int32 lCostUnitID { get; set; }
        public Int32 jahr { get; set; }
        public Decimal? budget { get; set; }
        public virtual P5016_tCostUnit tCostUnit { get; set; }
        /// <summary>
        /// Returns n.d without a cost unit and the designation alone when the number is blank.
        /// Otherwise number and designation are joined with a space, for example 100 and Verwaltung
        /// give 100 Verwaltung.
        /// </summary>
        public String Kostenträger {
            get {
                if (tCostUnit == null)
                    return "n.d";

                if (String.IsNullOrWhiteSpace(tCostUnit.strCostUnitNo)) {
                    return tCostUnit.strDesignation;
                }

                return tCostUnit.strCostUnitNo + " " + tCostUnit.strDesignation;
            }
        }

        /// <summary>
        /// Searches the related cost unit's budget collection for the entry with jahr minus one and
        /// takes the first match. Null results when the cost unit is missing, no such entry exists,
        /// or its budget is null.
        /// </summary>
        public Decimal? BudgetVorjahr {
            get {
                if (tCostUnit == null)
                    return null;

                P5016_KSTKTRBudget lDatensatzVorjahr = tCostUnit.C_KSTKTRBudget.FirstOrDefault(x => x.jahr == (jahr - 1));
                if (lDatensatzVorjahr == null)
                    return null;

                return lDatensatzVorjahr.budget;
            }
        }

        /// <summary>
        /// Null if either value is null, otherwise this year minus last year: 1200 and 1000 give
        /// 200. BudgetVorjahr is evaluated twice, each time searching the collection again.
        /// </summary>
        public Decimal? BudgetDifferenz {
            get {
                if (budget == null || BudgetVorjahr == null)
                    return null;

                return budget.GetValueOrDefault() - BudgetVorjahr.GetValueOrDefault();
            }
        }
    }
}
