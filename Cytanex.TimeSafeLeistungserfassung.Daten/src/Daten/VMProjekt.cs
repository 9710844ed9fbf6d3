/*
 * Wraps one TProject as a read-only view model. Most properties pass straight through to the
 * wrapped project, its client (Kunde) and related records, and a few turn optional references into
 * display text. It also holds three groups of figures that the project itself does not carry:
 * budget totals, post-calculation totals and time-control values. Each group is filled by its own
 * Weise...Zu method and paired with an Abgefüllt flag that callers set themselves. The
 * post-calculation Ertrag, Aufwand and Gewinn values reuse the budget actuals, so they stay null
 * until WeiseBudgetierungsZahlenZu has run.
 */
using System;
using System.Drawing;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Implements IDatenObjekt by delegating the identity and change-tracking members to the
    /// wrapped project.
    /// </summary>
    public class VMProjekt : IDatenObjekt
    {
        /// <summary>
        /// The wrapped project, assigned only in the constructor; every pass-through property reads
        /// its current state at access time rather than a snapshot.
        /// </summary>
        private TProject mProjekt;

        /// <summary>
        /// Budget totals copied from BudgetierungsZahlenProjekt; they stay null until
        /// WeiseBudgetierungsZahlenZu runs or a setter assigns them.
        /// </summary>
        private decimal? mBudgetierungErtragBudget;
        private decimal? mBudgetierungErtragIstwert;
        private decimal? mBudgetierungErtragDifferenz;
        private decimal? mBudgetierungAufwandBudget;
        private decimal? mBudgetierungAufwandIstwert;
        private decimal? mBudgetierungAufwandDifferenz;
        private decimal? mBudgetierungGewinnBudget;
        private decimal? mBudgetierungGewinnIstwert;
        private decimal? mBudgetierungGewinnDifferenz;

        /// <summary>
        /// Changes only through its property; WeiseBudgetierungsZahlenZu does not touch it.
        /// </summary>
        private bool mBudgetierungDatenAbgefüllt;

        /// <summary>
        /// Post-calculation figures taken from the total row by WeiseNachkalkulationsZahlenZu.
        /// </summary>
        private decimal? mNachkalkulationUmsatzrentabilität;
        private decimal? mNachkalkulationVerrechnet;
        private decimal? mNachkalkulationNochNichtVerrechnet;

        private bool mNachkalkulationDatenAbgefüllt;

        /// <summary>
        /// Time-control values kept as the strings delivered by ZeitkontrolleRecord; only the
        /// minute deviation is numeric.
        /// </summary>
        private string mZeitkontrolleZeitvorgabe;
        private string mZeitkontrolleVerwendet;
        private string mZeitkontrolleRestaufwand;
        private string mZeitkontrolleErledigtZuProzentual;
        private string mZeitkontrolleErwartetesTotal;
        private string mZeitkontrolleAbweichung;
        private string mZeitkontrolleAbweichungProzentual;
        private long? mZeitkontrolleAbweichungInMinuten;

        private bool mZeitkontrolleDatenAbgefüllt;

        /// <summary>
        /// Accepts the project as passed; the properties that use ?. tolerate a null project, the
        /// others need one.
        /// </summary>
        public VMProjekt(TProject pProjekt)
        {
            mProjekt = pProjekt;
        }

        /// <summary>
        /// Does no work; all values are read from the project on demand or assigned through the
        /// Weise...Zu methods.
        /// </summary>
        public void Initialisiere()
        {
            return;
        }

        /// <summary>
        /// Returns the wrapped instance itself, so changes made through the Base setters of this
        /// class are visible on it.
        /// </summary>
        public TProject LiefereProjekt()
        {
            return mProjekt;
        }

        public int LProjectID => mProjekt.LProjectID;

        /// <summary>
        /// Null-conditional access yields null when the project or its client setting is missing,
        /// instead of throwing.
        /// </summary>
        public string MandantEinstellungAlsText => mProjekt?.MandantEinstellung?.Bezeichnung;

        public string BankverbindungAlsText => mProjekt?.Bankverbindung?.Bezeichnung;

        public string SpracheAlsText => mProjekt?.TLanguage?.StrDesignation;

        public string RechnungsdruckDefinitionAlsText => mProjekt?.TInvoiceRptDefinition?.StrDesignation;

        /// <summary>
        /// These pass-through properties read mProjekt without ?., so they require a project.
        /// </summary>
        public string NichtInFibuVerbuchenAlsText => mProjekt.NichtInFibuVerbuchenAlsText;

        public string SpesenNachAufwandAlsText => mProjekt.SpesenNachAufwandAlsText;

        public string KeineMWSTAlsText => mProjekt.KeineMWSTAlsText;

        public string ProduktivAlsText => mProjekt.ProduktivAlsText;

        public string ZeitleistungenNachAufwandAlsText => mProjekt.ZeitleistungenNachAufwandAlsText;

        public string FürAlleSichtbarAlsText => mProjekt.FürAlleSichtbarAlsText;

        public decimal? DecHourlyRate => mProjekt.DecHourlyRate;

        public decimal? DecHourlyRateDefault => mProjekt.DecHourlyRateDefault;

        public DateTime DtCreation => mProjekt.DtCreation;

        public DateTime? DtEdited => mProjekt.DtEdited;

        public DateTime? DtStart => mProjekt.DtStart;

        public DateTime? DtEnd => mProjekt.DtEnd;

        public DateTime? DtOrder => mProjekt.DtOrder;

        public string Bestellreferenz => mProjekt.Bestellreferenz;

        public string StrCreator => mProjekt.StrCreator;

        public string StrEditor => mProjekt.StrEditor;

        /// <summary>
        /// Besides the Base members, the only pass-through with a setter; assigning it changes the
        /// image stored on the wrapped project.
        /// </summary>
        public Image _DatenObjektBild { get => mProjekt._DatenObjektBild; set => mProjekt._DatenObjektBild = value; }

        public string _StatusText => mProjekt._StatusText;

        public string _Kostenträger => mProjekt._Kostenträger;

        public string _Projekttyp => mProjekt._Projekttyp;

        public string StrNotice1 => mProjekt.StrNotice1;

        public string StrNotice1Title => mProjekt.StrNotice1Title;

        public string StrNotice2 => mProjekt.StrNotice2;

        public string StrNotice2Title => mProjekt.StrNotice2Title;

        public string StrNotice3 => mProjekt.StrNotice3;

        public string StrNotice3Title => mProjekt.StrNotice3Title;

        public string StrNotice4 => mProjekt.StrNotice4;

        public string StrNotice4Title => mProjekt.StrNotice4Title;

        public string StrProjectNo => mProjekt.StrProjectNo;

        public string RundungsartAlsText => mProjekt.RundungsartAlsText;

        /// <summary>
        /// Three cases. Without a payment condition the result is null. With a condition but no
        /// project language, its StrDesignation_de text is used. Otherwise LiefereBezeichnung picks
        /// the designation for the language's Sprache.
        /// </summary>
        public string ZahlungskonditionAlsText => mProjekt?.TMasterInvCondition == null ? null : mProjekt?.TLanguage == null ? mProjekt?.TMasterInvCondition.StrDesignation_de : mProjekt.TMasterInvCondition.LiefereBezeichnung(mProjekt.TLanguage.Sprache);

        public string StrInvoiceText => mProjekt.StrInvoiceText;

        public string LeiterKommasepariert => mProjekt.LeiterKommasepariert;

        public string MitgliederKommasepariert => mProjekt.MitgliederKommasepariert;

        public int? AnzahlAktiveHonoraraufträge => mProjekt.AnzahlAktiveHonoraraufträge;

        public string Name => mProjekt.Name;

        /// <summary>
        /// Returns an empty string, not null, when TMasterAccount is not set.
        /// </summary>
        public string VorgabeErtragskontoAlsText => mProjekt.TMasterAccount == null ? string.Empty : mProjekt.TMasterAccount._KontoNrBezeichnung;

        /// <summary>
        /// BNoTax wins over any tax key: when it is set, the KeineMWStVerrechnen resource text is
        /// shown even if TMasterTaxKey exists. Without BNoTax, a missing key falls back to the
        /// MWSTSchlüsselStammdaten text; otherwise the key's designation is used.
        /// </summary>
        public string VorgabeMehrwertsteuerAlsText => mProjekt.BNoTax ? Strings.KeineMWStVerrechnen : mProjekt.TMasterTaxKey == null ? Strings.MWSTSchlüsselStammdaten : mProjekt.TMasterTaxKey.StrDesignation;

        public string ZuAbschlagVorlageAlsText => mProjekt.ZuAbschlagVorlage?.Bezeichnung;

        /// <summary>
        /// The client properties below dereference mProjekt.Kunde directly, so they require the
        /// project to have a Kunde.
        /// </summary>
        public int _KundeID => mProjekt.Kunde.ID;

        public string _KundenNr => mProjekt._KundenNr;

        public string _KundenName => mProjekt._KundenName;

        public string _KundeAdresse => mProjekt.Kunde.Adresse;

        public string _KundeAdresseOhneKundenName => mProjekt.Kunde.AdresseOhneKundenName;

        public string _KundeAdresse1 => mProjekt.Kunde.Adresse1;

        public string _KundeAdresse2 => mProjekt.Kunde.Adresse2;

        public string _KundePLZ => mProjekt.Kunde.PLZ;

        public string _KundeOrt => mProjekt.Kunde.Ort;

        public string _KundeISO_Ländercode => mProjekt.Kunde.ISO_Ländercode;

        public string _KundeLand => mProjekt.Kunde.Land;

        public string _KundeNotizen => mProjekt.Kunde.Notizen;

        public int? _KundeDebitorenPersonenkontoNr => mProjekt.Kunde.DebitorenPersonenkontoNr;

        public string _KundeEMail => mProjekt.Kunde.EMail;

        public string _KundeTelefon => mProjekt.Kunde.Telefon;

        public string _KundeFax => mProjekt.Kunde.Fax;

        public string _KundeHomepage => mProjekt.Kunde.Homepage;

        public string _KundeImportID => mProjekt.Kunde.StrImportID;

        public bool _KundeAktiv => mProjekt.Kunde.Aktiv;

        /// <summary>
        /// Unlike its neighbours, yields an empty string when the project, its client or the
        /// e-invoice definition is missing.
        /// </summary>
        public string _KundeERechnungsdefinition => mProjekt?.Kunde?.ERechnungsdefinition == null ? string.Empty : mProjekt.Kunde.ERechnungsdefinition.Bezeichnung;

        public string _KundeERechnungsempfängerTeilnehmerNr => mProjekt.Kunde.ERechnungsempfängerTeilnehmerNr;

        public string _KundeERechnungsstellerKundenidentifikation => mProjekt.Kunde.ERechnungsstellerKundenidentifikation;

        public string KontaktOrganisation => mProjekt.KontaktOrganisation;

        public string KontaktAnrede => mProjekt.KontaktAnrede;

        public string KontaktBriefanrede => mProjekt.KontaktBriefanrede;

        public string KontaktNachname => mProjekt.KontaktNachname;

        public string KontaktVorname => mProjekt.KontaktVorname;

        public string KontaktGanzerName => mProjekt.KontaktGanzerName;

        public string KontaktAdresse1 => mProjekt.KontaktAdresse1;

        public string KontaktPLZ => mProjekt.KontaktPLZ;

        public string KontaktOrt => mProjekt.KontaktOrt;

        public string KontaktLand => mProjekt.KontaktLand;

        public string KontaktEMailGeschäft => mProjekt.KontaktEMailGeschäft;

        public string KontaktEMailPrivat => mProjekt.KontaktEMailPrivat;

        public string KontaktTelefonHauptnummer => mProjekt.KontaktTelefonHauptnummer;

        public string KontaktTelefonDirekt => mProjekt.KontaktTelefonDirekt;

        public string KontaktTelefonMobil => mProjekt.KontaktTelefonMobil;

        public string VermittlerAnrede => mProjekt.VermittlerAnrede;

        public string VermittlerNachname => mProjekt.VermittlerNachname;

        public string VermittlerVorname => mProjekt.VermittlerVorname;

        public string VermittlerGanzerName => mProjekt.VermittlerGanzerName;

        public string VermittlerOrganisation => mProjekt.VermittlerOrganisation;

        public string VermittlerAdresse1 => mProjekt.VermittlerAdresse1;

        public string VermittlerPLZ => mProjekt.VermittlerPLZ;

        public string VermittlerOrt => mProjekt.VermittlerOrt;


        #region Base

        /// <summary>
        /// The Base members write through to the wrapped project, so an ID or deletion mark set
        /// here is stored on the TProject returned by LiefereProjekt.
        /// </summary>
        public int ID { get => mProjekt.ID; set => mProjekt.ID = value; }

        public bool _AlsGelöschtMarkiert { get => mProjekt._AlsGelöschtMarkiert; set => mProjekt._AlsGelöschtMarkiert = value; }

        public bool _IstNeu { get => mProjekt._IstNeu; set => mProjekt._IstNeu = value; }

        public DateTime? LetzteÄnderung { get => mProjekt.LetzteÄnderung; set => mProjekt.LetzteÄnderung = value; }

        public string LetzterÄnderer { get => mProjekt.LetzterÄnderer; set => mProjekt.LetzterÄnderer = value; }

        #endregion Base

        #region Budgetzahlen

        /// <summary>
        /// Copies nine totals (budget, actual and difference for Ertrag, Aufwand and Gewinn)
        /// through the public setters. It leaves _BudgetierungDatenAbgefüllt unchanged, so callers
        /// mark the data as loaded separately.
        /// </summary>
        public void WeiseBudgetierungsZahlenZu(BudgetierungsZahlenProjekt pBudgetierungsZahlen)
        {
            _BudgetierungErtragBudget = pBudgetierungsZahlen.ErtragTotal.Budget;
            _BudgetierungErtragIstwert = pBudgetierungsZahlen.ErtragTotal.Istwert;
            _BudgetierungErtragDifferenz = pBudgetierungsZahlen.ErtragTotal.Differenz;

            _BudgetierungAufwandBudget = pBudgetierungsZahlen.AufwandTotal.Budget;
            _BudgetierungAufwandIstwert = pBudgetierungsZahlen.AufwandTotal.Istwert;
            _BudgetierungAufwandDifferenz = pBudgetierungsZahlen.AufwandTotal.Differenz;

            _BudgetierungGewinnBudget = pBudgetierungsZahlen.GewinnTotal.Budget;
            _BudgetierungGewinnIstwert = pBudgetierungsZahlen.GewinnTotal.Istwert;
            _BudgetierungGewinnDifferenz = pBudgetierungsZahlen.GewinnTotal.Differenz;
        }

        public decimal? _BudgetierungErtragBudget { get => mBudgetierungErtragBudget; set => mBudgetierungErtragBudget = value; }

        public decimal? _BudgetierungErtragIstwert { get => mBudgetierungErtragIstwert; set => mBudgetierungErtragIstwert = value; }

        public decimal? _BudgetierungErtragDifferenz { get => mBudgetierungErtragDifferenz; set => mBudgetierungErtragDifferenz = value; }

        public decimal? _BudgetierungAufwandBudget { get => mBudgetierungAufwandBudget; set => mBudgetierungAufwandBudget = value; }

        public decimal? _BudgetierungAufwandIstwert { get => mBudgetierungAufwandIstwert; set => mBudgetierungAufwandIstwert = value; }

        public decimal? _BudgetierungAufwandDifferenz { get => mBudgetierungAufwandDifferenz; set => mBudgetierungAufwandDifferenz = value; }

        public decimal? _BudgetierungGewinnBudget { get => mBudgetierungGewinnBudget; set => mBudgetierungGewinnBudget = value; }

        public decimal? _BudgetierungGewinnIstwert { get => mBudgetierungGewinnIstwert; set => mBudgetierungGewinnIstwert = value; }

        public decimal? _BudgetierungGewinnDifferenz { get => mBudgetierungGewinnDifferenz; set => mBudgetierungGewinnDifferenz = value; }

        #endregion Budgetzahlen

        #region Budgetierung Abfüllung

        public bool _BudgetierungDatenAbgefüllt { get => mBudgetierungDatenAbgefüllt; set => mBudgetierungDatenAbgefüllt = value; }

        #endregion Budgetierung Abfüllung

        #region Nachkalkulationszahlen

        public void WeiseNachkalkulationsZahlenZu(NachkalkulationsZahlen lNachkalkulationsZahlen)
        {
            // Only the first record of type Total is read; all other rows are ignored.
            var lTotalZeile = lNachkalkulationsZahlen.Records.FirstOrDefault(x => x.Art == NachkalkulationsRecord.RecordTyp.Total);

            _NachkalkulationUmsatzrentabilität = lTotalZeile.Umsatzrentabilität;
            // The billed amount is the sum of the billed-unpaid and billed-paid revenue, e.g. 1200
            // unpaid plus 800 paid gives 2000.
            _NachkalkulationVerrechnet = lTotalZeile.ErtragVerrechnetNichtBezahlt + lTotalZeile.ErtragVerrechnetBezahlt;
            _NachkalkulationNochNichtVerrechnet = lTotalZeile.ErtragNichtVerrechnet;
        }

        /// <summary>
        /// These three have no storage of their own and read the budget actuals, so they are null
        /// until WeiseBudgetierungsZahlenZu has been called.
        /// </summary>
        public decimal? _NachkalkulationErtrag => _BudgetierungErtragIstwert;

        public decimal? _NachkalkulationAufwand => _BudgetierungAufwandIstwert;

        public decimal? _NachkalkulationGewinn => _BudgetierungGewinnIstwert;

        public decimal? _NachkalkulationUmsatzrentabilität { get => mNachkalkulationUmsatzrentabilität; set => mNachkalkulationUmsatzrentabilität = value; }

        public decimal? _NachkalkulationVerrechnet { get => mNachkalkulationVerrechnet; set => mNachkalkulationVerrechnet = value; }

        public decimal? _NachkalkulationNochNichtVerrechnet { get => mNachkalkulationNochNichtVerrechnet; set => mNachkalkulationNochNichtVerrechnet = value; }

        #endregion Nachkalkulationszahlen

        #region Nachkalkulationen Abfüllung

        /// <summary>
        /// Like the budget flag, it is not set by WeiseNachkalkulationsZahlenZu and changes only
        /// through this property.
        /// </summary>
        public bool _NachkalkulationDatenAbgefüllt { get => mNachkalkulationDatenAbgefüllt; set => mNachkalkulationDatenAbgefüllt = value; }

        #endregion Nachkalkulation Abfüllung


        #region Zeitkontrolle Daten

        /// <summary>
        /// Copies all eight time-control values; the setters store the strings as received, and
        /// blank-to-null conversion happens on read.
        /// </summary>
        public void WeiseZeitkontrolleDatenZu(ZeitkontrolleRecord pZeitkontrolleRecord)
        {
            _ZeitkontrolleZeitvorgabe = pZeitkontrolleRecord._Zeitvorgabe;
            _ZeitkontrolleVerwendet = pZeitkontrolleRecord._Verwendet;
            _ZeitkontrolleRestaufwand = pZeitkontrolleRecord._Restaufwand;
            _ZeitkontrolleErledigtZuProzentual = pZeitkontrolleRecord._ErledigtZuProzentual;
            _ZeitkontrolleErwartetesTotal = pZeitkontrolleRecord._ErwartetesTotal;
            _ZeitkontrolleAbweichung = pZeitkontrolleRecord._Abweichung;
            _ZeitkontrolleAbweichungProzentual = pZeitkontrolleRecord._AbweichungProzentual;
            _ZeitkontrolleAbweichungInMinuten = pZeitkontrolleRecord._AbweichungInMinuten;
        }


        /// <summary>
        /// The getter maps null, empty and whitespace-only text to null, e.g. "  " reads back as
        /// null while "8:00" is returned unchanged.
        /// </summary>
        public string _ZeitkontrolleZeitvorgabe { get => LiefereNullFallsLeer(mZeitkontrolleZeitvorgabe); set => mZeitkontrolleZeitvorgabe = value; }

        /// <summary>
        /// Returned as stored, without the blank-to-null conversion the other time-control texts
        /// get.
        /// </summary>
        public string _ZeitkontrolleVerwendet { get => mZeitkontrolleVerwendet; set => mZeitkontrolleVerwendet = value; }

        public string _ZeitkontrolleRestaufwand { get => LiefereNullFallsLeer(mZeitkontrolleRestaufwand); set => mZeitkontrolleRestaufwand = value; }

        public string _ZeitkontrolleErledigtZuProzentual { get => LiefereNullFallsLeer(mZeitkontrolleErledigtZuProzentual); set => mZeitkontrolleErledigtZuProzentual = value; }

        public string _ZeitkontrolleErwartetesTotal { get => LiefereNullFallsLeer(mZeitkontrolleErwartetesTotal); set => mZeitkontrolleErwartetesTotal = value; }

        public string _ZeitkontrolleAbweichung { get => LiefereNullFallsLeer(mZeitkontrolleAbweichung); set => mZeitkontrolleAbweichung = value; }

        public string _ZeitkontrolleAbweichungProzentual { get => LiefereNullFallsLeer(mZeitkontrolleAbweichungProzentual); set => mZeitkontrolleAbweichungProzentual = value; }

        /// <summary>
        /// Numeric counterpart of _ZeitkontrolleAbweichung, returned without conversion.
        /// </summary>
        public long? _ZeitkontrolleAbweichungInMinuten { get => mZeitkontrolleAbweichungInMinuten; set => mZeitkontrolleAbweichungInMinuten = value; }

        #endregion Zeitkontrolle Daten

        #region Zeitkontrolle Abfüllung

        /// <summary>
        /// Set only through this property; WeiseZeitkontrolleDatenZu does not change it.
        /// </summary>
        public bool _ZeitkontrolleDatenAbgefüllt { get => mZeitkontrolleDatenAbgefüllt; set => mZeitkontrolleDatenAbgefüllt = value; }

        #endregion Zeitkontrolle Abfüllung

        #region Private

        /// <summary>
        /// Uses string.IsNullOrWhiteSpace so that readers get a single null for null, empty or
        /// space-only text.
        /// </summary>
        private string LiefereNullFallsLeer(string pText)
        {
            if (string.IsNullOrWhiteSpace(pText))
            {
                return null;
            }
            else
            {
                return pText;
            }
        }

        #endregion Private
    }
}
